/*
 * Puts a spawned target at one of 21 fixed points at random, then waits to be hooked or hit. A
 * hook contact while hook.hookUpdate is true marks it caught, sends the hook back and adds a catch
 * on masterPrecision. A caught target then follows the hook and is destroyed once both hook flags
 * are false. A pumpkinDrop clone touching it after 0.5 s destroys it and returns its spawn slot.
 * Every target is destroyed when mP.endGame becomes true.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class enemyPercision : MonoBehaviour {

	public Hookerino hook;
	public masterPrecision mP;
	public bool caught;
	/// <summary>
	/// Age in seconds, used only to ignore drops during the first 0.5 s.
	/// </summary>
	float aliveTime;

	// Use this for initialization
	void Start () {
		// Both objects are looked up by name, so "hooknew" and "_GM" must exist in the scene when
		// the target starts.
		hook = GameObject.Find ("hooknew").GetComponent<Hookerino>() ;
		mP = GameObject.Find ("_GM").GetComponent<masterPrecision> ();
		// The integer Range excludes its upper bound, so it returns 1 to 21 and every value has a
		// case.
		switch(UnityEngine.Random.Range(1,22)){
		case 1:
			transform.position = new Vector2 (0.4f,1.5f); 
			break;
		case 2:
			transform.position = new Vector2 (0.35f,2.66f); 
			break;
		case 3:
			transform.position = new Vector2 (6f,2.5f); 
			break;
		case 4:
			transform.position = new Vector2 (6f,3.66f); 
			break;
		case 5:
			transform.position = new Vector2 (6f,0f); 
			break;
		case 6:
			transform.position = new Vector2 (8f,1f); 
			break;
		case 7:
			transform.position = new Vector2 (8f,2.4f); 
			break;
		case 8:
			transform.position = new Vector2 (8f,3.7f); 
			break;
		case 9:
			transform.position = new Vector2 (4.3f,1.23f); 
			break;
		case 10:
			transform.position = new Vector2 (-1.2f,0.37f); 
			break;
		case 11:
			transform.position = new Vector2 (-6f,0.7f); 
			break;
		case 12:
			transform.position = new Vector2 (-8f,-0.7f); 
			break;
		case 13:
			transform.position = new Vector2 (-8f,0.5f); 
			break;
		case 14:
			transform.position = new Vector2 (-6f,2f); 
			break;
		case 15:
			transform.position = new Vector2 (-8f,4f); 
			break;
		case 16:
			transform.position = new Vector2 (-4.5f,3.15f); 
			break;
		case 17:
			transform.position = new Vector2 (-1.26f,1.57f); 
			break;
		case 18:
			transform.position = new Vector2 (-3f,1.6f); 
			break;
		case 19:
			transform.position = new Vector2 (2.2f,1f); 
			break;
		case 20:
			transform.position = new Vector2 (8f,-1.5f); 
			break;
		case 21:
			transform.position = new Vector2 (-1.17f,2.6f); 
			break;
		}
		

	}
	
	// Update is called once per frame
	void Update () {
		aliveTime += Time.deltaTime;
		if (mP.endGame == true) {
			Destroy (this.gameObject);
		}
		if (caught == true) {
			// Copying the hook's position each frame makes the target follow the hook back.
			transform.position = hook.transform.position;
			if (hook.hookUpdate == false && hook.hookBackUpdate == false) {
					Destroy (gameObject);
			}
		} 
	
	}


	void OnTriggerEnter2D(Collider2D other) {
		// The hook flag must be true here, so a hook that is not extending passes through without
		// catching.
		if (other.gameObject.name == "hooknew" && hook.hookUpdate == true) {
			Debug.Log ("hooked");
			hook.returnHook = true;
			caught = true;
			mP.manyCaught++;
		}
		if (other.gameObject.name == "pumpkinDrop(Clone)" && aliveTime > 0.5) {
			// A timer of 2 is already above the 1.3 threshold in masterPrecision, so a replacement
			// spawns at once, and the decrement keeps the net spawn count unchanged.
			mP.enemySpawnTimer = 2f;
			mP.howManySpawn --;
			Destroy (this.gameObject);
		}
	}

}
