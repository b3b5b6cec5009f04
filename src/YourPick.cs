/*
 * Shows the sprite at index GLOBAL.TEAMLOCKED from sprites once at start; that index must lie
 * within the array.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class YourPick : MonoBehaviour
{
	public Sprite[] sprites;

	SpriteRenderer spriteRenderer;

	// Use this for initialization
	void Start ()
	{

		spriteRenderer = GetComponent<SpriteRenderer> ();
		spriteRenderer.sprite = sprites [GLOBAL.TEAMLOCKED];
	}
}
