using UnityEngine;

public class hidePause : MonoBehaviour {

	public GameObject pauseScreen;

	// Use this for initialization
	void Start () {
		// Hidden at load whatever its state in the scene.
		pauseScreen.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
	}
}
