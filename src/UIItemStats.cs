using UnityEngine;

/// <summary>
/// Shows what the items give, by the formulas GameMaster uses: health from Item1 and Item5, mana
/// from Item2 and Item5, regeneration per second from Item3 and Item4.
/// </summary>
public class UIItemStats : MonoBehaviour {

	// Use this for initialization
	void Start () {
		checkText ();
	}

	public void checkText () {
		GetComponent<GUIText>().text = "Health " + (300 + (GLOBAL.Item1 * 50) + (GLOBAL.Item5 * 100))
			+ "  Mana " + (300 + (GLOBAL.Item2 * 50) + (GLOBAL.Item5 * 100))
			+ "  Health regen " + (1 + GLOBAL.Item3) + "/s  Mana regen " + (1 + GLOBAL.Item4) + "/s";
	}
}
