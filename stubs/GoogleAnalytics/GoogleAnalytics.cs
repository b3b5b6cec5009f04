// Stand-in for the GoogleAnalytics plug-in: it only logs the screens it would report. No network.
using UnityEngine;

public class GoogleAnalytics : MonoBehaviour {

	public static GoogleAnalytics instance;

	void Awake () {
		instance = this;
	}

	public void LogScreen (string title) {
		Debug.Log ("analytics: " + title);
	}
}
