/// <summary>
/// The partner a Meepo spawns: a hero in its own right. Its resetHit is the field the first Meepo
/// sets when it is hooked.
/// </summary>
public class Meepo2 : HookEnemyScript {
}
