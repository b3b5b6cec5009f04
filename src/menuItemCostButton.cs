/*
 * Upgrade buttons for ten items, each served by a pair of buttons. Odd whichButton values spend
 * gems and even values spend gold, and item n owns buttons 2n-1 and 2n. A click checks the balance
 * against the price for the item's current level. If the balance covers it, the price is deducted,
 * the level in GLOBAL is raised and saved with PlayerPrefs, and the linked labels are refreshed.
 * When a level reaches 10 the item counts as maxed and both buttons of the pair are destroyed.
 * Start and OnEnable run the same maxed check, so a pair for an item that is already maxed is
 * removed as soon as it is shown.
 */
using UnityEngine;

public class menuItemCostButton : MonoBehaviour {

	/// <summary>
	/// Selects the item and the currency. The item number is (whichButton + 1) / 2, and the price
	/// multiplier equals that number. For example, whichButton 5 is item 3 paid in gems at three
	/// times the base gem price. A value outside 1 to 20 matches no block, so every handler does
	/// nothing.
	/// </summary>
	public int whichButton;
	/// <summary>
	/// mict1 and mict2 are the two cost labels. They are refreshed on Start, on OnEnable and after
	/// every purchase that leaves the item below level 10, so they must be assigned whenever the
	/// item is not maxed.
	/// </summary>
	public menuItemCostText mict1;
	public menuItemCostText mict2;
	public itemLevelText ilt1;
	/// <summary>
	/// The partner button of the pair. It is destroyed together with this one, so neither currency
	/// option remains once the item is maxed.
	/// </summary>
	public GameObject otherButton;
	/// <summary>
	/// ilt1 and UIS are called after each purchase, once the new level is already in GLOBAL and
	/// PlayerPrefs.
	/// </summary>
	public UIItemStats UIS;

	/// <summary>
	/// Base gold price, indexed by the item's current level (0 to 9) and doubling at each level.
	/// The charged price is this value times the item number; for example, item 2 at level 3 costs
	/// 800 * 2 = 1600 gold. There is no index 10, which is why level 10 is treated as maxed before
	/// any lookup. These values must match the copy in menuItemCostText, or the shown and charged
	/// prices differ.
	/// </summary>
	int[] goldCosts = new int[]{100, 200, 400, 800, 1600, 3200, 6400, 12800, 25600, 51200};
	/// <summary>
	/// Base gem price per level, multiplied by the item number in the same way. For example, item 4
	/// at level 8 costs 25 * 4 = 100 gems.
	/// </summary>
	int[] gemCosts = new int[]{1, 1, 1, 1, 2, 3, 6, 13, 25, 51};

	// Use this for initialization
	void Start () {
		// Each block handles one pair and runs only when whichButton belongs to that pair. If the
		// item is at level 10, both buttons are removed; otherwise both labels show the price for
		// the current level.
		if (whichButton == 1 || whichButton == 2){
			if (GLOBAL.Item1 == 10){
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 3 || whichButton == 4){
			if (GLOBAL.Item2 == 10){
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 5 || whichButton == 6){
			if (GLOBAL.Item3 == 10){
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 7 || whichButton == 8){
			if (GLOBAL.Item4 == 10){
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 9 || whichButton == 10){
			if (GLOBAL.Item5 == 10){
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 11 || whichButton == 12){
			if (GLOBAL.Item6 == 10){
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 13 || whichButton == 14){
			if (GLOBAL.Item7 == 10){
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 15 || whichButton == 16){
			if (GLOBAL.Item8 == 10){
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 17 || whichButton == 18){
			if (GLOBAL.Item9 == 10){
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 19 || whichButton == 20){
			if (GLOBAL.Item10 == 10){
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
	}

	/// <summary>
	/// Unity runs this every time the object becomes active, and before Start on the first
	/// activation. Reopening the menu therefore reflects levels changed while it was hidden, either
	/// removing the pair or updating its prices.
	/// </summary>
	void OnEnable(){
		if (whichButton == 1 || whichButton == 2){
			if (GLOBAL.Item1 == 10){
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 3 || whichButton == 4){
			if (GLOBAL.Item2 == 10){
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 5 || whichButton == 6){
			if (GLOBAL.Item3 == 10){
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 7 || whichButton == 8){
			if (GLOBAL.Item4 == 10){
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 9 || whichButton == 10){
			if (GLOBAL.Item5 == 10){
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 11 || whichButton == 12){
			if (GLOBAL.Item6 == 10){
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 13 || whichButton == 14){
			if (GLOBAL.Item7 == 10){
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 15 || whichButton == 16){
			if (GLOBAL.Item8 == 10){
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 17 || whichButton == 18){
			if (GLOBAL.Item9 == 10){
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 19 || whichButton == 20){
			if (GLOBAL.Item10 == 10){
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
	}

	/// <summary>
	/// Unity calls this when the collider is clicked. The blocks are separate ifs rather than
	/// else-ifs, but each tests a different fixed whichButton value, so at most one runs even
	/// though a purchase changes the level partway through. When the balance is short of the price,
	/// nothing changes.
	/// </summary>
	void OnMouseDown(){
		//Gems
		if (whichButton == 1 && GLOBAL.GEMS >= gemCosts[GLOBAL.Item1]){
			// Gem purchase for item 1 with multiplier 1; at level 4 the price is gemCosts[4] = 2
			// gems. The sound request is a static field, written before the purchase is applied.
			PlaySound.soundPlay = 9;
			// The price is read with the level as it was before the increment. Incrementing first
			// would charge the next level's price, and at level 9 would read index 10, past the
			// end of the array.
			GLOBAL.GEMS -= gemCosts[GLOBAL.Item1];
			GLOBAL.Item1++;
			// Saves the new level under key ITEM1; each item uses its own ITEMn key.
			PlayerPrefs.SetInt("ITEM1",GLOBAL.Item1);
			ilt1.checkLevel();
			UIS.checkText();
			// Reaching 10 adds this item to ITEMSMAXED exactly once. Both buttons of the pair are
			// destroyed in the same step, so no later click can increment the count again for this
			// item.
			if (GLOBAL.Item1 == 10){
				GLOBAL.ITEMSMAXED++;
				PlayerPrefs.SetInt("ITEMSMAXED",GLOBAL.ITEMSMAXED);
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				// Below the maximum, both labels are updated to show the next level's price.
				mict1.changeText();
				mict2.changeText();
			}
		}
		//Gold
		if (whichButton == 2 && GLOBAL.GOLD >= goldCosts[GLOBAL.Item1]){
			// Gold purchase for item 1. Starting from level 0 the steps cost 100, 200, 400 and so
			// on, up to 51200 for the step from level 9 to 10.
			PlaySound.soundPlay = 9;
			GLOBAL.GOLD -= goldCosts[GLOBAL.Item1];
			GLOBAL.Item1++;
			PlayerPrefs.SetInt("ITEM1",GLOBAL.Item1);
			ilt1.checkLevel();
			UIS.checkText();
			if (GLOBAL.Item1 == 10){
				GLOBAL.ITEMSMAXED++;
				PlayerPrefs.SetInt("ITEMSMAXED",GLOBAL.ITEMSMAXED);
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		// Gem purchase for item 2, at twice the base price; level 9 costs 51 * 2 = 102 gems. The
		// remaining blocks repeat this pattern with multipliers 3 to 10 and keys ITEM3 to ITEM10.
		if (whichButton == 3 && GLOBAL.GEMS >= gemCosts[GLOBAL.Item2]*2){
			PlaySound.soundPlay = 9;
			GLOBAL.GEMS -= gemCosts[GLOBAL.Item2]*2;
			GLOBAL.Item2++;
			PlayerPrefs.SetInt("ITEM2",GLOBAL.Item2);
			ilt1.checkLevel();
			UIS.checkText();
			if (GLOBAL.Item2 == 10){
				GLOBAL.ITEMSMAXED++;
				PlayerPrefs.SetInt("ITEMSMAXED",GLOBAL.ITEMSMAXED);
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		// Gold purchase for item 2; the first step, from level 0, costs 100 * 2 = 200 gold.
		if (whichButton == 4 && GLOBAL.GOLD >= goldCosts[GLOBAL.Item2]*2){
			PlaySound.soundPlay = 9;
			GLOBAL.GOLD -= goldCosts[GLOBAL.Item2]*2;
			GLOBAL.Item2++;
			PlayerPrefs.SetInt("ITEM2",GLOBAL.Item2);
			ilt1.checkLevel();
			UIS.checkText();
			if (GLOBAL.Item2 == 10){
				GLOBAL.ITEMSMAXED++;
				PlayerPrefs.SetInt("ITEMSMAXED",GLOBAL.ITEMSMAXED);
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 5 && GLOBAL.GEMS >= gemCosts[GLOBAL.Item3]*3){
			PlaySound.soundPlay = 9;
			GLOBAL.GEMS -= gemCosts[GLOBAL.Item3]*3;
			GLOBAL.Item3++;
			PlayerPrefs.SetInt("ITEM3",GLOBAL.Item3);
			ilt1.checkLevel();
			UIS.checkText();
			if (GLOBAL.Item3 == 10){
				GLOBAL.ITEMSMAXED++;
				PlayerPrefs.SetInt("ITEMSMAXED",GLOBAL.ITEMSMAXED);
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		// Gold purchase for item 3; at level 5 the price is 3200 * 3 = 9600 gold.
		if (whichButton == 6 && GLOBAL.GOLD >= goldCosts[GLOBAL.Item3]*3){
			PlaySound.soundPlay = 9;
			GLOBAL.GOLD -= goldCosts[GLOBAL.Item3]*3;
			GLOBAL.Item3++;
			PlayerPrefs.SetInt("ITEM3",GLOBAL.Item3);
			ilt1.checkLevel();
			UIS.checkText();
			if (GLOBAL.Item3 == 10){
				GLOBAL.ITEMSMAXED++;
				PlayerPrefs.SetInt("ITEMSMAXED",GLOBAL.ITEMSMAXED);
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 7 && GLOBAL.GEMS >= gemCosts[GLOBAL.Item4]*4){
			PlaySound.soundPlay = 9;
			GLOBAL.GEMS -= gemCosts[GLOBAL.Item4]*4;
			GLOBAL.Item4++;
			PlayerPrefs.SetInt("ITEM4",GLOBAL.Item4);
			ilt1.checkLevel();
			UIS.checkText();
			if (GLOBAL.Item4 == 10){
				GLOBAL.ITEMSMAXED++;
				PlayerPrefs.SetInt("ITEMSMAXED",GLOBAL.ITEMSMAXED);
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 8 && GLOBAL.GOLD >= goldCosts[GLOBAL.Item4]*4){
			PlaySound.soundPlay = 9;
			GLOBAL.GOLD -= goldCosts[GLOBAL.Item4]*4;
			GLOBAL.Item4++;
			PlayerPrefs.SetInt("ITEM4",GLOBAL.Item4);
			ilt1.checkLevel();
			UIS.checkText();
			if (GLOBAL.Item4 == 10){
				GLOBAL.ITEMSMAXED++;
				PlayerPrefs.SetInt("ITEMSMAXED",GLOBAL.ITEMSMAXED);
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		// Gem purchase for item 5; at level 7 the price is 6 * 5 = 30 gems.
		if (whichButton == 9 && GLOBAL.GEMS >= gemCosts[GLOBAL.Item5]*5){
			PlaySound.soundPlay = 9;
			GLOBAL.GEMS -= gemCosts[GLOBAL.Item5]*5;
			GLOBAL.Item5++;
			PlayerPrefs.SetInt("ITEM5",GLOBAL.Item5);
			ilt1.checkLevel();
			UIS.checkText();
			if (GLOBAL.Item5 == 10){
				GLOBAL.ITEMSMAXED++;
				PlayerPrefs.SetInt("ITEMSMAXED",GLOBAL.ITEMSMAXED);
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 10 && GLOBAL.GOLD >= goldCosts[GLOBAL.Item5]*5){
			PlaySound.soundPlay = 9;
			GLOBAL.GOLD -= goldCosts[GLOBAL.Item5]*5;
			GLOBAL.Item5++;
			PlayerPrefs.SetInt("ITEM5",GLOBAL.Item5);
			ilt1.checkLevel();
			UIS.checkText();
			if (GLOBAL.Item5 == 10){
				GLOBAL.ITEMSMAXED++;
				PlayerPrefs.SetInt("ITEMSMAXED",GLOBAL.ITEMSMAXED);
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 11 && GLOBAL.GEMS >= gemCosts[GLOBAL.Item6]*6){
			PlaySound.soundPlay = 9;
			GLOBAL.GEMS -= gemCosts[GLOBAL.Item6]*6;
			GLOBAL.Item6++;
			PlayerPrefs.SetInt("ITEM6",GLOBAL.Item6);
			ilt1.checkLevel();
			UIS.checkText();
			if (GLOBAL.Item6 == 10){
				GLOBAL.ITEMSMAXED++;
				PlayerPrefs.SetInt("ITEMSMAXED",GLOBAL.ITEMSMAXED);
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 12 && GLOBAL.GOLD >= goldCosts[GLOBAL.Item6]*6){
			PlaySound.soundPlay = 9;
			GLOBAL.GOLD -= goldCosts[GLOBAL.Item6]*6;
			GLOBAL.Item6++;
			PlayerPrefs.SetInt("ITEM6",GLOBAL.Item6);
			ilt1.checkLevel();
			UIS.checkText();
			if (GLOBAL.Item6 == 10){
				GLOBAL.ITEMSMAXED++;
				PlayerPrefs.SetInt("ITEMSMAXED",GLOBAL.ITEMSMAXED);
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 13 && GLOBAL.GEMS >= gemCosts[GLOBAL.Item7]*7){
			PlaySound.soundPlay = 9;
			GLOBAL.GEMS -= gemCosts[GLOBAL.Item7]*7;
			GLOBAL.Item7++;
			PlayerPrefs.SetInt("ITEM7",GLOBAL.Item7);
			ilt1.checkLevel();
			UIS.checkText();
			if (GLOBAL.Item7 == 10){
				GLOBAL.ITEMSMAXED++;
				PlayerPrefs.SetInt("ITEMSMAXED",GLOBAL.ITEMSMAXED);
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 14 && GLOBAL.GOLD >= goldCosts[GLOBAL.Item7]*7){
			PlaySound.soundPlay = 9;
			GLOBAL.GOLD -= goldCosts[GLOBAL.Item7]*7;
			GLOBAL.Item7++;
			PlayerPrefs.SetInt("ITEM7",GLOBAL.Item7);
			ilt1.checkLevel();
			UIS.checkText();
			if (GLOBAL.Item7 == 10){
				GLOBAL.ITEMSMAXED++;
				PlayerPrefs.SetInt("ITEMSMAXED",GLOBAL.ITEMSMAXED);
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		// Gem purchase for item 8; the first four steps each cost 1 * 8 = 8 gems, because the base
		// gem table is flat until level 4.
		if (whichButton == 15 && GLOBAL.GEMS >= gemCosts[GLOBAL.Item8]*8){
			PlaySound.soundPlay = 9;
			GLOBAL.GEMS -= gemCosts[GLOBAL.Item8]*8;
			GLOBAL.Item8++;
			PlayerPrefs.SetInt("ITEM8",GLOBAL.Item8);
			ilt1.checkLevel();
			UIS.checkText();
			if (GLOBAL.Item8 == 10){
				GLOBAL.ITEMSMAXED++;
				PlayerPrefs.SetInt("ITEMSMAXED",GLOBAL.ITEMSMAXED);
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 16 && GLOBAL.GOLD >= goldCosts[GLOBAL.Item8]*8){
			PlaySound.soundPlay = 9;
			GLOBAL.GOLD -= goldCosts[GLOBAL.Item8]*8;
			GLOBAL.Item8++;
			PlayerPrefs.SetInt("ITEM8",GLOBAL.Item8);
			ilt1.checkLevel();
			UIS.checkText();
			if (GLOBAL.Item8 == 10){
				GLOBAL.ITEMSMAXED++;
				PlayerPrefs.SetInt("ITEMSMAXED",GLOBAL.ITEMSMAXED);
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 17 && GLOBAL.GEMS >= gemCosts[GLOBAL.Item9]*9){
			PlaySound.soundPlay = 9;
			GLOBAL.GEMS -= gemCosts[GLOBAL.Item9]*9;
			GLOBAL.Item9++;
			PlayerPrefs.SetInt("ITEM9",GLOBAL.Item9);
			ilt1.checkLevel();
			UIS.checkText();
			if (GLOBAL.Item9 == 10){
				GLOBAL.ITEMSMAXED++;
				PlayerPrefs.SetInt("ITEMSMAXED",GLOBAL.ITEMSMAXED);
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		if (whichButton == 18 && GLOBAL.GOLD >= goldCosts[GLOBAL.Item9]*9){
			PlaySound.soundPlay = 9;
			GLOBAL.GOLD -= goldCosts[GLOBAL.Item9]*9;
			GLOBAL.Item9++;
			PlayerPrefs.SetInt("ITEM9",GLOBAL.Item9);
			ilt1.checkLevel();
			UIS.checkText();
			if (GLOBAL.Item9 == 10){
				GLOBAL.ITEMSMAXED++;
				PlayerPrefs.SetInt("ITEMSMAXED",GLOBAL.ITEMSMAXED);
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		// Gem purchase for item 10; the final step, from level 9, costs 51 * 10 = 510 gems.
		if (whichButton == 19 && GLOBAL.GEMS >= gemCosts[GLOBAL.Item10]*10){
			PlaySound.soundPlay = 9;
			GLOBAL.GEMS -= gemCosts[GLOBAL.Item10]*10;
			GLOBAL.Item10++;
			PlayerPrefs.SetInt("ITEM10",GLOBAL.Item10);
			ilt1.checkLevel();
			UIS.checkText();
			if (GLOBAL.Item10 == 10){
				GLOBAL.ITEMSMAXED++;
				PlayerPrefs.SetInt("ITEMSMAXED",GLOBAL.ITEMSMAXED);
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
		// Gold purchase for item 10, the largest price in the tables: the step from level 9 costs
		// 51200 * 10 = 512000 gold, well within int range.
		if (whichButton == 20 && GLOBAL.GOLD >= goldCosts[GLOBAL.Item10]*10){
			PlaySound.soundPlay = 9;
			GLOBAL.GOLD -= goldCosts[GLOBAL.Item10]*10;
			GLOBAL.Item10++;
			PlayerPrefs.SetInt("ITEM10",GLOBAL.Item10);
			ilt1.checkLevel();
			UIS.checkText();
			if (GLOBAL.Item10 == 10){
				GLOBAL.ITEMSMAXED++;
				PlayerPrefs.SetInt("ITEMSMAXED",GLOBAL.ITEMSMAXED);
				Destroy(otherButton);
				Destroy(gameObject);
			} else {
				mict1.changeText();
				mict2.changeText();
			}
		}
	}
}
