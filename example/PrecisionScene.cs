using System.Linq;
using UnityEngine;

/// <summary>
/// The precision screen: "_GM" with masterPrecision and the creature prefab, the hook "hooknew",
/// the menu with the start button and the arrows, the in-round menu button, the end screen with try
/// again, and the timer and caught labels.
/// </summary>
public static class PrecisionScene
{
    public static void Build()
    {
        masterPrecision master = Scene.Add<masterPrecision>("_GM");
        master.timer = 60f;
        master.pre = Host.Prefab("Creature");
        master.pre.AddComponent<SpriteRenderer>();
        master.pre.AddComponent<Collider2D>();
        master.pre.AddComponent<enemyPercision>();

        GameObject menu = Scene.Obj("Menu");
        startPrecision start = Scene.Add<startPrecision>("Start", 0f, 0f, menu);
        start.menu = menu;
        start.arrows = Scene.Obj("Arrows");
        start.menumenubutton = master.mmP = Scene.Obj("MenuButton");
        menuMenuPrecision menuButton = master.mmP.AddComponent<menuMenuPrecision>();
        menuButton.menu = menu;
        menuButton.startbutton = start;
        master.start = start;

        GameObject hook = Scene.Obj("hooknew", 0f, -4f);
        Hookerino hookerino = hook.AddComponent<Hookerino>();
        hookerino.speed = 12f;
        hookerino.start = start;
        hook.AddComponent<Collider2D>().radius = 0.4f;
        hook.AddComponent<Rigidbody2D>();

        master.endgamescreen = Scene.Obj("EndScreen");
        tryagainPrecision again = Scene.Add<tryagainPrecision>("TryAgain", 0f, 0f, master.endgamescreen);
        again.egs = master.endgamescreen;
        again.mP = master;
        again.sP = start;
        again.menumenubutton = master.mmP;
        master.endgamescreen.SetActive(false);

        Scene.Label("Timer").gameObject.AddComponent<timerPrecision>().timer = master;
        Scene.Label("Caught").gameObject.AddComponent<howManyCoughtPrecision>().mP = master;
    }

    /// <summary>Timer and caught labels, spawn count, live creatures, screens, the hook and what was heard.</summary>
    public static string Status()
    {
        masterPrecision master = GameObject.Find("_GM").GetComponent<masterPrecision>();
        Vector3 hook = GameObject.Find("hooknew").transform.position;
        string creatures = string.Join(" ", Host.Objects.Where(obj => obj.GetComponent<enemyPercision>() != null)
            .Select(obj => obj.transform.position + (obj.GetComponent<enemyPercision>().caught ? "caught" : "")));
        return "timer " + Scene.Text("Timer") + " caught " + Scene.Text("Caught") + " spawned " + master.howManySpawn
            + " | shown " + Scene.Shown("Menu", "Arrows", "MenuButton", "EndScreen") + " | hook " + hook
            + " | creatures " + creatures + " | " + Scene.Heard();
    }
}
