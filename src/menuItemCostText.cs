/*
 * Shows the price of one upgrade step on a GUIText. It uses the same item numbering, per-level
 * base tables and item-number multiplier as the matching purchase button, which calls changeText
 * after each purchase. For a maxed item (level 10) the text is left unchanged, because the tables
 * have no entry at index 10.
 */
using UnityEngine;

public class menuItemCostText : MonoBehaviour {

	public int whichButton;

	/// <summary>
	/// These values must stay identical to the tables in menuItemCostButton, since the label is
	/// only correct if it uses the same prices the button charges.
	/// </summary>
	int[] goldCosts = new int[]{100, 200, 400, 800, 1600, 3200, 6400, 12800, 25600, 51200};
	int[] gemCosts = new int[]{1, 1, 1, 1, 2, 3, 6, 13, 25, 51};

	public void changeText(){
		// For example, whichButton 8 is item 4 paid in gold; at level 2 it shows 400 * 4 = 1600. A
		// whichButton value outside 1 to 20 leaves the text untouched.
		switch(whichButton){
		case 1:
			// The level-10 guard keeps the lookup inside the ten-entry tables. Adding an integer
			// to an empty string is what turns the price into text.
			if (GLOBAL.Item1 != 10){
				GetComponent<GUIText>().text = gemCosts[GLOBAL.Item1] + "";
			}
			break;
		case 2:
			if (GLOBAL.Item1 != 10){
				GetComponent<GUIText>().text = goldCosts[GLOBAL.Item1] + "";
			}
			break;
		case 3:
			if (GLOBAL.Item2 != 10){
				GetComponent<GUIText>().text = gemCosts[GLOBAL.Item2]*2 + "";
			}
			break;
		case 4:
			if (GLOBAL.Item2 != 10){
				GetComponent<GUIText>().text = goldCosts[GLOBAL.Item2]*2 + "";
			}
			break;
		case 5:
			if (GLOBAL.Item3 != 10){
				GetComponent<GUIText>().text = gemCosts[GLOBAL.Item3]*3 + "";
			}
			break;
		case 6:
			if (GLOBAL.Item3 != 10){
				GetComponent<GUIText>().text = goldCosts[GLOBAL.Item3]*3 + "";
			}
			break;
		case 7:
			if (GLOBAL.Item4 != 10){
				GetComponent<GUIText>().text = gemCosts[GLOBAL.Item4]*4 + "";
			}
			break;
		case 8:
			if (GLOBAL.Item4 != 10){
				GetComponent<GUIText>().text = goldCosts[GLOBAL.Item4]*4 + "";
			}
			break;
		case 9:
			if (GLOBAL.Item5 != 10){
				GetComponent<GUIText>().text = gemCosts[GLOBAL.Item5]*5 + "";
			}
			break;
		case 10:
			if (GLOBAL.Item5 != 10){
				GetComponent<GUIText>().text = goldCosts[GLOBAL.Item5]*5 + "";
			}
			break;
		case 11:
			if (GLOBAL.Item6 != 10){
				GetComponent<GUIText>().text = gemCosts[GLOBAL.Item6]*6 + "";
			}
			break;
		case 12:
			if (GLOBAL.Item6 != 10){
				GetComponent<GUIText>().text = goldCosts[GLOBAL.Item6]*6 + "";
			}
			break;
		case 13:
			if (GLOBAL.Item7 != 10){
				GetComponent<GUIText>().text = gemCosts[GLOBAL.Item7]*7 + "";
			}
			break;
		case 14:
			if (GLOBAL.Item7 != 10){
				GetComponent<GUIText>().text = goldCosts[GLOBAL.Item7]*7 + "";
			}
			break;
		case 15:
			if (GLOBAL.Item8 != 10){
				GetComponent<GUIText>().text = gemCosts[GLOBAL.Item8]*8 + "";
			}
			break;
		case 16:
			if (GLOBAL.Item8 != 10){
				GetComponent<GUIText>().text = goldCosts[GLOBAL.Item8]*8 + "";
			}
			break;
		case 17:
			if (GLOBAL.Item9 != 10){
				GetComponent<GUIText>().text = gemCosts[GLOBAL.Item9]*9 + "";
			}
			break;
		case 18:
			if (GLOBAL.Item9 != 10){
				GetComponent<GUIText>().text = goldCosts[GLOBAL.Item9]*9 + "";
			}
			break;
		case 19:
			if (GLOBAL.Item10 != 10){
				GetComponent<GUIText>().text = gemCosts[GLOBAL.Item10]*10 + "";
			}
			break;
		case 20:
			if (GLOBAL.Item10 != 10){
				GetComponent<GUIText>().text = goldCosts[GLOBAL.Item10]*10 + "";
			}
			break;
		}
	}

	/// <summary>
	/// Refreshes on every activation, so the label reflects purchases made while it was hidden.
	/// </summary>
	void OnEnable(){
		changeText();
	}

}
