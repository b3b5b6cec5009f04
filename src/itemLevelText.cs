using UnityEngine;

/// <summary>
/// Level label for one item; whichItem runs 1 to 10.
/// </summary>
public class itemLevelText : MonoBehaviour {

	public int whichItem;

	// Use this for initialization
	void Start () {
		checkLevel ();
	}

	public void checkLevel () {
		int[] levels = new int[] {GLOBAL.Item1, GLOBAL.Item2, GLOBAL.Item3, GLOBAL.Item4, GLOBAL.Item5,
			GLOBAL.Item6, GLOBAL.Item7, GLOBAL.Item8, GLOBAL.Item9, GLOBAL.Item10};
		GetComponent<GUIText>().text = levels[whichItem - 1] + "";
	}
}
