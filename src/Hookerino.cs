using UnityEngine;

/// <summary>
/// The hook of the precision screen. A press while the round is on throws it at the pointer; it
/// turns back there, or as soon as returnHook is set, and flies home.
/// </summary>
public class Hookerino : MonoBehaviour {

	/// <summary>
	/// hookUpdate is true while the hook goes out, hookBackUpdate while it comes back. Both are
	/// false once it is home.
	/// </summary>
	public bool hookUpdate;
	public bool hookBackUpdate;
	public bool returnHook;

	public float speed;
	public startPrecision start;

	private Vector3 home;
	private Vector3 target;

	// Use this for initialization
	void Start () {
		home = transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButtonDown (0) && start.gameOn && !hookUpdate && !hookBackUpdate) {
			hookUpdate = true;
			target = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			target.z = home.z;
		}
		if (hookUpdate) {
			transform.position = Vector3.MoveTowards (transform.position, target, speed * Time.deltaTime);
			if (transform.position == target || returnHook) {
				hookUpdate = false;
				hookBackUpdate = true;
				returnHook = false;
			}
		}
		if (hookBackUpdate) {
			transform.position = Vector3.MoveTowards (transform.position, home, speed * Time.deltaTime);
			if (transform.position == home) {
				hookBackUpdate = false;
			}
		}
	}
}
