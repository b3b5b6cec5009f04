/*
 * Runs the timed round: while startPrecision.gameOn is true, it counts timer down and builds up
 * enemySpawnTimer, spawning a copy of pre each time that passes 1.3 s. When timer drops below
 * zero, it ends the round and shows the end screen.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class masterPrecision : MonoBehaviour {


	public int score;
	public float timer;
	public float enemySpawnTimer;
	public startPrecision start;
	public GameObject pre;
	public int howManySpawn;
	public GameObject mmP;
	public GameObject endgamescreen;
	public bool endGame;
	public int manyCaught;

	// Use this for initialization
	void Start () {
		GLOBAL.BannerAd ();

	}
	
	// Update is called once per frame
	void Update () {

		if (start.gameOn == true) {
			timer -= Time.deltaTime;
			if (timer < 0) {
				GLOBAL.loadAd ();
				endGame = true;
				start.gameOn = false;
				mmP.SetActive (false);
				endgamescreen.SetActive (true);
			}


			// Spawn time builds up only below 37 spawns, which caps the targets per round.
			if (howManySpawn < 37) {
				enemySpawnTimer += Time.deltaTime;
			} 
		}
		// This check runs even when the game is off, so a timer pushed above 1.3 from outside
		// still spawns one target.
		if (enemySpawnTimer > 1.3f) {
			howManySpawn++;
			enemySpawnTimer = 0f;
			Instantiate (pre, transform.position, transform.rotation);
		}




		
	}

	/// <summary>
	/// Only score and timer are reset; howManySpawn, manyCaught and endGame are left unchanged.
	/// </summary>
	public void resetGame() {
		score = 0;
		timer = 60f;

	}

}
