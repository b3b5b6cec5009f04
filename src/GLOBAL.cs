using UnityEngine;
using AdmobUnity;

/// <summary>
/// Progress shared by every screen. Values the scripts save are read back at start from PlayerPrefs
/// under the same keys; the rest start at 0.
/// </summary>
public static class GLOBAL {

	public static int Item1 = PlayerPrefs.GetInt ("ITEM1");
	public static int Item2 = PlayerPrefs.GetInt ("ITEM2");
	public static int Item3 = PlayerPrefs.GetInt ("ITEM3");
	public static int Item4 = PlayerPrefs.GetInt ("ITEM4");
	public static int Item5 = PlayerPrefs.GetInt ("ITEM5");
	public static int Item6 = PlayerPrefs.GetInt ("ITEM6");
	public static int Item7 = PlayerPrefs.GetInt ("ITEM7");
	public static int Item8 = PlayerPrefs.GetInt ("ITEM8");
	public static int Item9 = PlayerPrefs.GetInt ("ITEM9");
	public static int Item10 = PlayerPrefs.GetInt ("ITEM10");

	public static int GEMS = PlayerPrefs.GetInt ("GEMS");
	public static int GOLD = PlayerPrefs.GetInt ("GOLD");
	public static int HOOKSTARS = PlayerPrefs.GetInt ("HOOKSTARS");
	public static int INVOSTARS = PlayerPrefs.GetInt ("INVOSTARS");
	public static int ITEMSMAXED = PlayerPrefs.GetInt ("ITEMSMAXED");
	public static int GAMESSTARTED = PlayerPrefs.GetInt ("GAMESSTARTED");
	public static int GAMESLOST = PlayerPrefs.GetInt ("GAMESLOST");
	public static int ENEMIESHOOKED;

	/// <summary>
	/// Stars earned on each hook level, 0 to 3.
	/// </summary>
	public static int hookstarlevel1 = PlayerPrefs.GetInt ("hookstar1");
	public static int hookstarlevel2 = PlayerPrefs.GetInt ("hookstar2");
	public static int hookstarlevel3 = PlayerPrefs.GetInt ("hookstar3");
	public static int hookstarlevel4 = PlayerPrefs.GetInt ("hookstar4");
	public static int hookstarlevel5 = PlayerPrefs.GetInt ("hookstar5");
	public static int hookstarlevel6 = PlayerPrefs.GetInt ("hookstar6");

	public static int uiachievement26 = PlayerPrefs.GetInt ("uiachievement26");
	public static int uiachievement28 = PlayerPrefs.GetInt ("uiachievement28");
	public static int uiachievement30 = PlayerPrefs.GetInt ("uiachievement30");

	/// <summary>
	/// Gold mine level, 1 to 10.
	/// </summary>
	public static int goldcollector1level = PlayerPrefs.GetInt ("goldcollector1level", 1);

	public static int TEAMLOCKED;

	public static bool inUI;

	/// <summary>
	/// The two lines AchievementAnimation.fireBanner shows.
	/// </summary>
	public static string AchievementText1;
	public static string AchievementText2;

	public static void BannerAd () {
		AdMob.ShowBanner ();
	}

	public static void loadAd () {
		AdMob.LoadInterstitial ();
	}

	/// <summary>
	/// Shows the interstitial only when one has been loaded.
	/// </summary>
	public static void showAd () {
		if (AdMob.IsInterstitialLoaded ()) {
			AdMob.ShowInterstitial ();
		}
	}
}
