using UnityEngine;

/// <summary>
/// The axe: shown while axeicon.axeOn, and its animation plays each time axeAnimate is set.
/// </summary>
public class AxeAnimation : MonoBehaviour {

	public static bool axeAnimate;

	// Update is called once per frame
	void Update () {
		GetComponent<Renderer> ().enabled = axeicon.axeOn;
		if (axeAnimate) {
			axeAnimate = false;
			GetComponent<Animation> ().Play ("AxeSwing");
		}
	}
}
