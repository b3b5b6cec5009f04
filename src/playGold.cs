using UnityEngine;

public class playGold : MonoBehaviour {

	/// <summary>
	/// Adds the gold and saves the new total.
	/// </summary>
	public void playTheGold (int amount) {
		GLOBAL.GOLD += amount;
		PlayerPrefs.SetInt ("GOLD", GLOBAL.GOLD);
	}
}
