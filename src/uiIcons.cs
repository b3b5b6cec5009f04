using UnityEngine;

public class uiIcons : MonoBehaviour {

	/// <summary>
	/// Static, so one value is shared by every instance; these start at 0 and false.
	/// </summary>
	public static int manyTimes8;
	public static bool changeBack;
}
