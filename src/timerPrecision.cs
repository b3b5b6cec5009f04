using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class timerPrecision : MonoBehaviour {


	public masterPrecision timer;

	// Use this for initialization
	void Start () {
		GetComponent<GUIText>().fontSize = Screen.width / 20;
	}
	
	// Update is called once per frame
	void Update () {

		// The cast truncates toward zero: 59.9 shows 59, and -0.5 shows 0.
		int t = (int)timer.timer;
		GetComponent<GUIText>().text = t.ToString();
	}
}
