using UnityEngine;

/// <summary>
/// Master of the sun screen: mana, the pointer and casting the picked spell. EnemySpawner runs the
/// level's spawns and stars.
/// </summary>
public class SunMaster : MonoBehaviour {

	public static int MANA;
	public static int maxMANA = 100;
	public static int LEVEL;
	/// <summary>
	/// The spell button last picked, 1 to 8; 0 before any pick.
	/// </summary>
	public static int SpellSelected;
	public static bool inMenu;
	public static bool inGame;
	public static bool gameEnd;
	/// <summary>
	/// World point of the last press in a level. Spells read it when they start.
	/// </summary>
	public static Vector3 mousePress;

	public int highScore;

	/// <summary>
	/// Spell prefabs and their mana costs, both by SpellSelected - 1.
	/// </summary>
	public GameObject[] spells;
	public int[] costs;

	/// <summary>
	/// star1 to star3 are EnemySpawner's in-level stars. levelStars holds the level-select stars,
	/// three a level, level 1 first.
	/// </summary>
	public GameObject star1, star2, star3;
	public GameObject[] levelStars;

	/// <summary>
	/// Seconds since the last mana tick. The remainder is kept.
	/// </summary>
	private float manaTimer;

	// Use this for initialization
	void Start () {
		// The level select is showing at load.
		inMenu = true;
		inGame = false;
		updateStars ();
	}
	
	// Update is called once per frame
	void Update () {
		// Scaled time, so mana stands still while the menu has stopped the clock.
		manaTimer += Time.deltaTime;
		if (manaTimer > 1f) {
			manaTimer--;
			MANA += 7 + GLOBAL.Item4;
			if (MANA > maxMANA) {
				MANA = maxMANA;
			}
		}

		if (inGame && Input.GetMouseButtonDown (0)) {
			mousePress = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			mousePress.z = 0;
			// Buttons without a spell prefab cast nothing.
			if (SpellSelected > 0 && SpellSelected <= spells.Length && MANA >= costs[SpellSelected - 1]) {
				MANA -= costs[SpellSelected - 1];
				Instantiate (spells[SpellSelected - 1], transform.position, transform.rotation);
			}
		}
	}

	/// <summary>
	/// Hides the in-level stars, so EnemySpawner can award them again, and shows the level-select
	/// stars from the saved sunstar1 to sunstar6.
	/// </summary>
	public void updateStars () {
		star1.SetActive (false);
		star2.SetActive (false);
		star3.SetActive (false);
		for (int level = 1; level <= 6; level++) {
			int stars = PlayerPrefs.GetInt ("sunstar" + level);
			for (int star = 0; star < 3; star++) {
				levelStars[(level - 1) * 3 + star].SetActive (star < stars);
			}
		}
	}
}
