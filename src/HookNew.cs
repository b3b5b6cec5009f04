using UnityEngine;

/// <summary>
/// The hook of the hook screen. A press while the game is on throws it at the pointer; it flies
/// there and back home at speed. Heroes it touches ride it until it is home.
/// </summary>
public class HookNew : MonoBehaviour {

	/// <summary>
	/// True from the throw until the hook is home.
	/// </summary>
	public static bool flying;
	/// <summary>
	/// Heroes hooked on this throw.
	/// </summary>
	public static int Combo;

	public float speed;

	private Vector3 home;
	private Vector3 target;
	private bool goingOut;

	// Use this for initialization
	void Start () {
		home = transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButtonDown (0) && GameMaster.gameOn && !flying) {
			Combo = 0;
			flying = true;
			goingOut = true;
			target = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			target.z = home.z;
		}
		if (flying) {
			transform.position = Vector3.MoveTowards (transform.position, goingOut ? target : home, speed * Time.deltaTime);
			if (goingOut && transform.position == target) {
				goingOut = false;
			} else if (!goingOut && transform.position == home) {
				flying = false;
			}
		}
	}
}
