using UnityEngine;

/// <summary>
/// Storm ability: heroes are pushed back while storm is on, for 5 s.
/// </summary>
public class StormIcon : MonoBehaviour {

	public static bool storm;

	private float stormTimer;

	// Update is called once per frame
	void Update () {
		// Shown only at 90 mana or more and while no storm blows, like songIcon.
		GetComponent<Renderer> ().enabled = GameMaster.mana >= 90 && !storm;
		if (storm) {
			stormTimer += Time.deltaTime;
			if (stormTimer > 5f) {
				storm = false;
			}
		}
	}

	void OnMouseDown () {
		if (GameMaster.gameOn == true && GetComponent<Renderer> ().enabled) {
			GetComponent<Renderer> ().enabled = false;
			GameMaster.mana -= 90;
			storm = true;
			stormTimer = 0;
		}
	}
}
