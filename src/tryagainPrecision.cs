using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class tryagainPrecision : MonoBehaviour {


	public GameObject egs;
	public masterPrecision mP;
	public startPrecision sP;
	public GameObject menumenubutton;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// Starts another round by clearing the spawn count and endGame and putting 60 seconds back,
	/// then hides the end screen.
	/// </summary>
	void OnMouseDown() {
		menumenubutton.SetActive (true);
		sP.gameOn = true;
		mP.howManySpawn = 0;
		mP.timer = 60f;
		mP.endGame = false;
		GLOBAL.showAd ();
		egs.SetActive (false);

	}
}
