/*
 * On each click, moves the bar object to 1.15 units above this button and copies whichButton into
 * the static SunMaster.SpellSelected.
 */
using UnityEngine;

public class SunAbilityButtons : MonoBehaviour {
	public int whichButton;


	public GameObject bar;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void OnMouseDown(){
		bar.transform.position = new Vector3(this.transform.position.x, this.transform.position.y+1.15f,0);
		// Only the values 1 to 8 are copied; any other whichButton still moves the bar but leaves
		// the selected spell as it was.
		switch(whichButton){
		case 1:
			SunMaster.SpellSelected = 1;
			break;
		case 2:
			SunMaster.SpellSelected = 2;
			break;
		case 3:
			SunMaster.SpellSelected = 3;
			break;
		case 4:
			SunMaster.SpellSelected = 4;
			break;
		case 5:
			SunMaster.SpellSelected = 5;
			break;
		case 6:
			SunMaster.SpellSelected = 6;
			break;
		case 7:
			SunMaster.SpellSelected = 7;
			break;
		case 8:
			SunMaster.SpellSelected = 8;
			break;
		}
	}
}
