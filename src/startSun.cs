using UnityEngine;

/// <summary>
/// Level button of the sun screen.
/// </summary>
public class startSun : MonoBehaviour {

	public int level;
	public SunMaster sun;
	public GameObject menu;
	public GameObject menumenubutton;

	void OnMouseDown () {
		SunMaster.LEVEL = level;
		SunMaster.inGame = true;
		SunMaster.inMenu = false;
		SunMaster.gameEnd = false;
		// Starts the clock that MenuMenuSun stopped.
		Time.timeScale = 1;
		sun.updateStars ();
		menu.SetActive (false);
		menumenubutton.SetActive (true);
	}
}
