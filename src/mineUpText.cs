/*
 * Shows the gem price of the next gold collector upgrade, read from the same level - 1 index as
 * mineUpButton. At level 10 the previous text is kept.
 */
using UnityEngine;

public class mineUpText : MonoBehaviour {

	int[] upgradeCost = new int[] {1, 2, 3, 4, 5, 6, 7, 8, 9, 10};

	// Use this for initialization
	void Start () {
		changeText();
	}

	void OnEnable(){
		changeText();
	}
	
	public void changeText () {
		if (GLOBAL.goldcollector1level < 10){
			GetComponent<GUIText>().text = upgradeCost[GLOBAL.goldcollector1level-1] + "";
		}
	}
}
