/*
 * Start button: a click turns gameOn on, shows the menu button and hides the menu. The arrows show
 * only on the first click ever, which is recorded in the PlayerPrefs key "firstPrecision".
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class startPrecision : MonoBehaviour {

	public bool gameOn;
	public bool menuOn;

	public GameObject menu;
	public GameObject menumenubutton;
	public GameObject arrows;

	// Use this for initialization
	void Start () {
		menuOn = true;
		arrows.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown() {
		// GetInt returns 0 when the key is missing, so the arrows show on the first run.
		if (PlayerPrefs.GetInt ("firstPrecision") == 0) {
			arrows.SetActive (true);
			PlayerPrefs.SetInt ("firstPrecision", 1);
		}
		gameOn = true;
		menuOn = false;
		menumenubutton.SetActive (true);
		menu.SetActive (false);	
	}
}
