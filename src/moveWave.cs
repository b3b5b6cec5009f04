/*
 * Moves the object in a straight line from where it spawned toward the last SunMaster.mousePress,
 * facing that way, and destroys it after 1.75 s.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class moveWave : MonoBehaviour {
	
	Vector3 moveToward;
	Vector3 startposition;
	Vector3 heading;
	float aliveTimer;
	/// <summary>
	/// Static, so with several instances it holds the heading of whichever one updated last.
	/// </summary>
	public static Vector3 direction;
	
	// Use this for initialization
	void Start () {
		startposition = this.transform.position;
		moveToward = SunMaster.mousePress;
		heading = moveToward - startposition;
	}
	
	// Update is called once per frame
	void Update () {
	
		
		aliveTimer += Time.deltaTime;
		if (aliveTimer > 1.75) {
			Destroy (this.gameObject);
		}
		// The far target 100 units out keeps it from stopping at the click point. Speed falls with
		// age, from 9 units/s at spawn to 5.5 at 1.75 s.
		this.transform.position = Vector3.MoveTowards(this.transform.position,startposition+heading.normalized*100,Time.deltaTime*(9-(aliveTimer*2)));
		direction = heading.normalized;
		
		float angle = Mathf.Atan2(heading.y, heading.x) * Mathf.Rad2Deg;
		transform.rotation = Quaternion.AngleAxis(angle, Vector3.forward);
	}
}
