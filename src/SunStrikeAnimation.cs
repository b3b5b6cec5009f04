/*
 * Plays a strike at the pointer: it spawns 1.5 units above the mouse, waits 1.7 seconds, then
 * steps through 22 sprites at framesPerSecond. It also switches the collider on backanimation
 * during the first frames and plays the "SunstrikeBack" clip at frame 10. Sound values go to
 * PlaySound.soundPlay at start and on the first frame. The object destroys itself only when the
 * frame counter passes 60, so the last sprite stays shown long after frame 22.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SunStrikeAnimation : MonoBehaviour {
	
	
	/// <summary>
	/// Frames shown in order: sprite1 while the counter is between 0 and 1, sprite22 between 21 and
	/// 22.
	/// </summary>
	public Sprite sprite1; 
	public Sprite sprite2; 
	public Sprite sprite3; 
	public Sprite sprite4; 
	public Sprite sprite5; 
	public Sprite sprite6; 
	public Sprite sprite7; 
	public Sprite sprite8; 
	public Sprite sprite9; 
	public Sprite sprite10;
	public Sprite sprite11; 
	public Sprite sprite12;
	public Sprite sprite13; 
	public Sprite sprite14;
	public Sprite sprite15;
	public Sprite sprite16;
	public Sprite sprite17;
	public Sprite sprite18;
	public Sprite sprite19;
	public Sprite sprite20;
	public Sprite sprite21;
	public Sprite sprite22;
	
	public GameObject backanimation;


	/// <summary>
	/// Frames advanced per second: at 10, each sprite lasts 0.1 s and the object is removed about 6
	/// s into the animation.
	/// </summary>
	public float framesPerSecond;
	private float deathTimer;
	public float timeBetweenAnimations;
	
	private SpriteRenderer spriteRenderer;
	
	/// <summary>
	/// 1 is just spawned, 2 is waiting 1.7 s, 3 is animating.
	/// </summary>
	private int stage;
	private float waittime;
	private bool played;
	
	// Use this for initialization
	void Start () {
		
		spriteRenderer = GetComponent<SpriteRenderer> ();
		
		stage = 1;
		// Both coordinates come from the mouse position in world space, with y raised 1.5 units
		// and z forced to 0.
		transform.position = new Vector3(Camera.main.ScreenToWorldPoint(Input.mousePosition).x,Camera.main.ScreenToWorldPoint(Input.mousePosition).y+1.5f,0);
		
		// The collider stays off through the wait and is switched on only when the first sprite
		// appears.
		backanimation.GetComponent<Collider2D>().enabled = false;
		PlaySound.soundPlay = 61;
	}
	
	// Update is called once per frame
	void Update () {
		// Stage 1 moves to 2 in the same Update call, so the wait starts on the first frame.
		if (stage == 1) {
			stage = 2;
		}
		if (stage == 2) {
			waittime += Time.deltaTime;
			// Stage 3 is tested right after this, so the animation begins in the same call that
			// ends the wait.
			if (waittime > 1.7f) {
				stage = 3;
				waittime = 0;
			}
		}
		if (stage == 3) {
			// The counter is measured in frames, not seconds: with framesPerSecond 12 and
			// deltaTime 0.05, it grows 0.6 per call, so sprite1 lasts about two calls. A value
			// exactly on a whole number matches no range and keeps the previous sprite.
			deathTimer += Time.deltaTime*framesPerSecond;
			if (deathTimer > 0 && deathTimer < 1) {
				spriteRenderer.sprite = sprite1;
				backanimation.GetComponent<Collider2D>().enabled = true;
				// played keeps sound 62 to a single write during the first frame.
				if(!played){
					PlaySound.soundPlay = 62;
					played = true;
				}
			}
			if (deathTimer > 1f && deathTimer < 2) {
				spriteRenderer.sprite = sprite2;
				played = false;
			}
			if (deathTimer > 2f && deathTimer < 3) {
				spriteRenderer.sprite = sprite3;
			}
			if (deathTimer > 3f && deathTimer < 4) {
				spriteRenderer.sprite = sprite4;
				// No range between 1 and 3 changes the collider, so it stays on through sprites 1
				// to 3 and turns off here.
				backanimation.GetComponent<Collider2D>().enabled = false;
			}
			if (deathTimer > 4f && deathTimer < 5) {
				spriteRenderer.sprite = sprite5;
				backanimation.GetComponent<Collider2D>().enabled = false;
			}
			if (deathTimer > 5f && deathTimer < 6) {
				spriteRenderer.sprite = sprite6;
			}
			if (deathTimer > 6f && deathTimer < 7) {
				spriteRenderer.sprite = sprite7;
			}
			if (deathTimer > 7f && deathTimer < 8) {
				spriteRenderer.sprite = sprite8;
			}
			if (deathTimer > 8f && deathTimer < 9) {
				spriteRenderer.sprite = sprite9;
			}
			if (deathTimer > 9f && deathTimer < 10) {
				spriteRenderer.sprite = sprite10;
				backanimation.GetComponent<Animation>().Play("SunstrikeBack");
				backanimation.GetComponent<Collider2D>().enabled = false;
			}

			if (deathTimer > 10f && deathTimer < 11) {
				spriteRenderer.sprite = sprite11;
			}
			if (deathTimer > 11f && deathTimer < 12) {
				spriteRenderer.sprite = sprite12;
			}
			if (deathTimer > 12f && deathTimer < 13) {
				spriteRenderer.sprite = sprite13;
			}
			if (deathTimer > 13f && deathTimer < 14) {
				spriteRenderer.sprite = sprite14;
			}
			if (deathTimer > 14f && deathTimer < 15) {
				spriteRenderer.sprite = sprite15;
			}
			if (deathTimer > 15f && deathTimer < 16) {
				spriteRenderer.sprite = sprite16;
			}
			if (deathTimer > 16f && deathTimer < 17) {
				spriteRenderer.sprite = sprite17;
			}
			if (deathTimer > 17f && deathTimer < 18) {
				spriteRenderer.sprite = sprite18;
			}
			if (deathTimer > 18f && deathTimer < 19) {
				spriteRenderer.sprite = sprite19;
			}
			if (deathTimer > 19f && deathTimer < 20) {
				spriteRenderer.sprite = sprite20;
			}
			if (deathTimer > 20f && deathTimer < 21) {
				spriteRenderer.sprite = sprite21;
			}
			if (deathTimer > 21f && deathTimer < 22) {
				spriteRenderer.sprite = sprite22;
			}
			// Frames 22 to 60 change nothing, so the last sprite is held until this point.
			if (deathTimer > 60f){
				Destroy(this.gameObject);
			}
			
			
		}
	}
}
