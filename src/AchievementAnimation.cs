using UnityEngine;

/// <summary>
/// The achievement banner.
/// </summary>
public class AchievementAnimation : MonoBehaviour {

	public GUIText line1;
	public GUIText line2;

	private static AchievementAnimation banner;

	void Awake () {
		banner = this;
	}

	/// <summary>
	/// Shows GLOBAL.AchievementText1 and AchievementText2 on the banner.
	/// </summary>
	public static void fireBanner () {
		banner.line1.text = GLOBAL.AchievementText1;
		banner.line2.text = GLOBAL.AchievementText2;
		banner.GetComponent<Animation> ().Play ("AchievementBanner");
	}
}
