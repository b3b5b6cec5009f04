using UnityEngine;
using UnityEngine.SceneManagement;

public class EMPscript : MonoBehaviour {

	private float timer;
	private GameObject EMP;
	private bool empShown;
	// Use this for initialization
	void Start () {


		// GameObject.Find returns only active objects, so EMP must be active when this starts.
		GetComponent<ParticleSystem> ().startSize = 0.1f;
		EMP = GameObject.Find("EMP");
		EMP.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {


		timer += Time.deltaTime;

		// Particles grow with elapsed time until 2.9 s.
		if (timer < 2.9f){
			GetComponent<ParticleSystem> ().startSize = timer;
					}
		// empShown makes EMP appear and sound 91 play once. The object goes after 5 s.
		if (timer > 2.9f && !empShown) {
			empShown = true;
			EMP.SetActive (true);
			PlaySound.soundPlay = 91;
		}
		if (timer > 5f) {

			Destroy (gameObject);

		}
	}
}
