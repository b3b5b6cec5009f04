using UnityEngine;

/// <summary>
/// God's wrath: KillAll for one frame of heroes' updates makes every hero reset once, then resetKill
/// for one frame strikes its lightning.
/// </summary>
public class godIcon : MonoBehaviour {

	public static bool KillAll;
	public static bool resetKill;

	/// <summary>
	/// Frames KillAll has been seen here, so heroes that update before or after this icon all see
	/// it once.
	/// </summary>
	private int killFrames;

	// Update is called once per frame
	void Update () {
		GetComponent<Renderer> ().enabled = GameMaster.mana >= 90 && !KillAll && !resetKill;
		if (resetKill) {
			resetKill = false;
		}
		if (KillAll && killFrames++ > 0) {
			KillAll = false;
			resetKill = true;
		}
	}

	void OnMouseDown () {
		if (GameMaster.gameOn == true && GetComponent<Renderer> ().enabled) {
			PlaySound.soundPlay = 1;
			GetComponent<Renderer> ().enabled = false;
			GameMaster.mana -= 90;
			KillAll = true;
			killFrames = 0;
		}
	}
}
