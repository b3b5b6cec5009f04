using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class BestSuntext : MonoBehaviour {

	public SunMaster sun;

	// Use this for initialization
	void Start () {
		// Font scales with screen width, e.g. 1000 px gives 20.
		GetComponent<GUIText>().fontSize = Screen.width / 50;
	}

	// Update is called once per frame
	void Update () {
		
		// Reads highScore every frame, so changes show at once.
		GetComponent<GUIText>().text = "Most Caught: " + sun.highScore.ToString();
	}
}
