using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class howManyCoughtPrecision : MonoBehaviour {


	public masterPrecision mP;

	// Use this for initialization
	void Start () {
		// Font scales with screen width, e.g. 1080 px gives 54.
		GetComponent<GUIText>().fontSize = Screen.width / 20;
	}
	
	// Update is called once per frame
	void Update () {
		// 37 matches the spawn cap in masterPrecision.
		GetComponent<GUIText>().text = mP. manyCaught.ToString()+"/37";
	}
}
