using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class menuMenuPrecision : MonoBehaviour {
	public GameObject menu;
	public startPrecision startbutton;

	// Use this for initialization
	void Start () {
		// Starts hidden; startPrecision shows it when a round begins.
		this.gameObject.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// Clearing gameOn stops the countdown and spawn timing in masterPrecision.
	/// </summary>
	void OnMouseDown() {
		menu.SetActive (true);
		startbutton.gameOn = false;
		startbutton.menuOn = true;
		this.gameObject.SetActive (false);
	}
}
