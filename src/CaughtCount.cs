using UnityEngine;

/// <summary>
/// Label of the heroes caught. Set updateText2 to show GameMaster.currentScore.
/// </summary>
public class CaughtCount : MonoBehaviour {

	public static bool updateText2;

	// Use this for initialization
	void Start () {
		updateText2 = true;
	}
	
	// Update is called once per frame
	void Update () {
		if (updateText2) {
			updateText2 = false;
			GetComponent<GUIText> ().text = GameMaster.currentScore.ToString ();
		}
	}
}
