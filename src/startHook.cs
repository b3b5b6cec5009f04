using UnityEngine;

/// <summary>
/// Level button of the hook screen. Reset makes GameMaster restart the clock at -2 three frames on.
/// </summary>
public class startHook : MonoBehaviour {

	public int level;
	public GameMaster gm;
	public GameObject menu;

	void OnMouseDown () {
		GameMaster.level = level;
		GameMaster.inMenu = false;
		GameMaster.endGame = false;
		GameMaster.Reset = true;
		gm.startLevel (level);
		menu.SetActive (false);
		gm.endScreen.SetActive (false);
		gm.menuButton.SetActive (true);
	}
}
