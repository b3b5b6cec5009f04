using UnityEngine;

public class meatBallScript : MonoBehaviour {
	
	Vector3 moveToward;
	Vector3 startposition;
	Vector3 heading;
	float aliveTimer;
	bool soundPlayed;
	public static Vector3 direction;
	float dropTime;
	
	// Use this for initialization
	void Start () {
		startposition = this.transform.position;
		moveToward = SunMaster.mousePress;
		// The heading is fixed at spawn from the spawn point to the press point.
		heading = moveToward - startposition;
	}
	
	// Update is called once per frame
	void Update () {
		aliveTimer += Time.deltaTime;
		// Sound 89 plays once, after 1.2 s.
		if (aliveTimer > 1.2f && !soundPlayed) {
			PlaySound.soundPlay = 89;
			soundPlayed = true;
		}
		if(aliveTimer > 1.3f){
				dropTime = 2;
			}
		if (aliveTimer > 4.75) {
			Destroy (this.gameObject);
				}
		// The target lies 100 units from the spawn point along the heading. Speed is 2 units/s,
		// then 4 after 1.3 s.
		this.transform.position = Vector3.MoveTowards(this.transform.position,startposition+heading.normalized*100,Time.deltaTime*(2+dropTime));
		// This field is static, so the last instance to update sets it for all.
		direction = heading.normalized;
		
		float angle = Mathf.Atan2(heading.y, heading.x) * Mathf.Rad2Deg;
		transform.rotation = Quaternion.AngleAxis(angle, Vector3.forward);
	}
}
