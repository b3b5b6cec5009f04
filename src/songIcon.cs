/*
 * Shows the icon only while GameMaster.mana is at least 90 and no song is on. A click during play
 * spends 90 mana, hides the icon, writes sound 6 and sets singingAnimation.singingOn.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class songIcon : MonoBehaviour {

	// Update is called once per frame
	void Update () {

		if (GameMaster.mana >= 90 && !singingAnimation.songOn) {
			GetComponent<Renderer> ().enabled = true;
		} else {
				GetComponent<Renderer> ().enabled = false;



		}
	}

	void OnMouseDown() {
		// Checking the renderer ignores clicks while the icon is hidden.
		if (GameMaster.gameOn == true && GetComponent<Renderer> ().enabled) {
			if (GoogleAnalytics.instance) {
				GoogleAnalytics.instance.LogScreen ("Ability3");
			}
			PlaySound.soundPlay = 6;
				GetComponent<Renderer> ().enabled = false;
				GameMaster.mana -= 90;
				singingAnimation.singingOn = true;
			}



		}
}
