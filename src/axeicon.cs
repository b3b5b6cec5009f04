using UnityEngine;

/// <summary>
/// Axe ability: while axeOn, heroes past x = 7.5 are pushed back and scored, each costing the axe
/// one health. The axe goes when its health is below 1.
/// </summary>
public class axeicon : MonoBehaviour {

	public static bool axeOn;
	public static int axeHealth;
	/// <summary>
	/// Set to put axeHealth on the label.
	/// </summary>
	public static bool updateHealth;

	public GUIText healthText;

	// Update is called once per frame
	void Update () {
		if (axeOn && axeHealth < 1) {
			axeOn = false;
		}
		GetComponent<Renderer> ().enabled = GameMaster.mana >= 90 && !axeOn;
		if (updateHealth) {
			updateHealth = false;
			healthText.text = axeHealth.ToString ();
		}
	}

	void OnMouseDown () {
		if (GameMaster.gameOn == true && GetComponent<Renderer> ().enabled) {
			PlaySound.soundPlay = 7;
			GetComponent<Renderer> ().enabled = false;
			GameMaster.mana -= 90;
			axeOn = true;
			axeHealth = 5;
			updateHealth = true;
		}
	}
}
