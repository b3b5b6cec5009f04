using UnityEngine;

/// <summary>
/// The song: songIcon sets singingOn, and heroes stand still while songOn, for 5 s.
/// </summary>
public class singingAnimation : MonoBehaviour {

	public static bool singingOn;
	public static bool songOn;

	private float songTimer;

	// Update is called once per frame
	void Update () {
		if (singingOn) {
			singingOn = false;
			songOn = true;
			songTimer = 0;
		}
		if (songOn) {
			songTimer += Time.deltaTime;
			if (songTimer > 5f) {
				songOn = false;
			}
		}
	}
}
