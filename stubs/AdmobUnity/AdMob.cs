// Stand-in for the AdmobUnity ads plug-in: each call only logs what the ad service would show.
// No network, no real ads.
using UnityEngine;

namespace AdmobUnity
{
	public static class AdMob
	{
		static bool interstitialLoaded;

		public static void ShowBanner ()
		{
			Debug.Log ("ad: banner shown");
		}

		public static void LoadInterstitial ()
		{
			interstitialLoaded = true;
			Debug.Log ("ad: interstitial loaded");
		}

		public static bool IsInterstitialLoaded ()
		{
			return interstitialLoaded;
		}

		public static void ShowInterstitial ()
		{
			interstitialLoaded = false;
			Debug.Log ("ad: interstitial shown");
		}
	}
}
