using UnityEngine;

public class manaBarScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		float x = GameMaster.mana;
		float y = GameMaster.maxmana;
		// Height follows the mana fraction: full gives 18.6, half gives 9.3. maxmana must be
		// nonzero.
		transform.localScale = new Vector3(0.66f, x/y*18.6f, 1f);
	}
}
