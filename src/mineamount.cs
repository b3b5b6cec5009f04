using UnityEngine;

public class mineamount : MonoBehaviour {
	
	int oldlevel;

	// Use this for initialization
	void Start () {
		changeText();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// oldlevel starts at 0, so the first call writes any level from 1, e.g. level 3 shows "3/min".
	/// </summary>
	public void changeText () {
		if (GLOBAL.goldcollector1level != oldlevel){
			GetComponent<GUIText>().text = GLOBAL.goldcollector1level + "/min";
		}
		oldlevel = GLOBAL.goldcollector1level;
	}
}
