using UnityEngine;

/// <summary>
/// The pumpkin: gotHit when the hook touches it, and GameMaster pays gold while it is set.
/// resetHit clears it.
/// </summary>
public class Pumpkin : MonoBehaviour {

	public static bool gotHit;
	public static bool resetHit;

	// Update is called once per frame
	void Update () {
		if (resetHit) {
			resetHit = false;
			gotHit = false;
		}
	}

	void OnCollisionEnter (Collision col) {
		if (col.gameObject.name == "hook") {
			gotHit = true;
		}
	}
}
