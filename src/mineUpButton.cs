/*
 * Buys the next level of gold collector 1 for gems. The price is upgradeCost at index level - 1,
 * so at level 1 it costs 1 gem and at level 9 it costs 9. GEMS and the new level are both saved,
 * and at level 10 the button destroys itself. Because Destroy takes effect later, the labels are
 * still refreshed afterwards.
 */
using UnityEngine;

public class mineUpButton : MonoBehaviour {

	public mineUpText text1;
	public mineamount ma1;
	
	int[] upgradeCost = new int[] {1, 2, 3, 4, 5, 6, 7, 8, 9, 10};

	// Use this for initialization
	void Start () {
		if (GLOBAL.goldcollector1level == 10){
			Destroy(gameObject);
		}
	}

	void OnEnable(){
		if (GLOBAL.goldcollector1level == 10){
			Destroy(gameObject);
		}
	}

	void OnMouseDown(){

		if(GLOBAL.GEMS >= upgradeCost[GLOBAL.goldcollector1level-1]){
			GLOBAL.GEMS -= upgradeCost[GLOBAL.goldcollector1level-1];
			GLOBAL.goldcollector1level++;
			PlayerPrefs.SetInt("GEMS",GLOBAL.GEMS);
			PlayerPrefs.SetInt("goldcollector1level",GLOBAL.goldcollector1level);
			if (GLOBAL.goldcollector1level == 10){
				Destroy(gameObject);
			}
			text1.changeText();
			ma1.changeText();
		}
	}

}
