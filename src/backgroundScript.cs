using UnityEngine;

/// <summary>
/// Has no members; it gives GameMaster.bS a component to hold in HookScene.
/// </summary>
public class backgroundScript : MonoBehaviour {
}
