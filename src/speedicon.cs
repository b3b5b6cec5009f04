using UnityEngine;

/// <summary>
/// Has no members; HookScene adds it as GameMaster.speediconion.
/// </summary>
public class speedicon : MonoBehaviour {
}
