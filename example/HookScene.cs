/*
 * Builds the hook mode's scene and reports its state as one status line. Build makes the "_GM"
 * GameMaster, wires its fields, the level buttons and stars, and builds one prefab per Heroes
 * entry. Hero makes each prefab, derives a kind from its name, and builds partner, side creep or
 * chained Arc prefabs by recursion. Field sets public fields by name through reflection. Status
 * finds the same objects by name and reads their components, so Build must run first and the names
 * here must stay as they are.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The hook screen: "_GM" with GameMaster and every field wired, the hook, the level select and
/// end screen (both holding the six level buttons), the icons, the song, the axe, the pumpkin,
/// the labels, the banner, the mana bar, the sound player and the analytics.
/// </summary>
public static class HookScene
{
    /// <summary>Each hero prefab with the game seconds it is spawned between; the name is its Find name.</summary>
    const string Heroes = "AA1 26 96, Abbadon1 221 9999, Abbadon2 68 138, Antimage1 126 9999, Antimage2 161 9999, "
        + "Antimage3 180 9999, Arc1 7 90, BH1 18 88, BH2 266 9999, Chen1 110 180, Dazzle1 0 9999, Demon1 5 75, "
        + "Demon2 243 9999, Drow1 0 70, Drow2 221 9999, Druid1 35 105, Enchantress1 11 81, Enchantress2 180 9999, "
        + "Furion1 56 126, Jakiro1 11 81, Jugger1 26 96, Jugger2 200 9999, Kunkka1 68 138, Kunkka2 40 9999, "
        + "Kunkka3 200 9999, Lanaya1 56 126, Lanaya2 143 9999, Lanaya3 150 9999, Lifestealer1 200 9999, Lock1 0 9999, "
        + "Luna1 11 81, Maiden1 0 70, Meepo11 81 151, Meepo21 56 126, Mirana1 161 9999, Morphling1 180 9999, "
        + "NS1 45 115, Puck1 180 9999, Puck2 35 105, Puck3 18 88, Puck4 0 9999, QoP1 95 165, QoP2 243 9999, "
        + "QoP3 120 9999, Riki1 143 9999, Riki2 110 180, Riki3 90 9999, Rubick1 243 9999, Rubick2 266 9999, "
        + "Rubick3 60 9999, SB1 95 165, SB2 126 9999, SK1 18 88, SK2 266 9999, Slardar1 35 105, Slark1 110 180, "
        + "Slark2 95 165, Slark3 210 9999, Slark4 95 165, Sniper1 0 70, Sniper2 180 99999, Storm1 81 151, "
        + "Stumpy1 0 9999, Tide1 126 9999, Troll1 45 115, Tusk1 126 9999, Tusk2 35 105, Tusk3 10 9999, "
        + "Ursa1 68 138, Viper1 81 151, Viper2 45 115, Void1 26 96, Void2 143 9999, Winter1 143 9999, "
        + "Wisp1 5 75, Wisp2 20 9999, Witch1 81 151, Wraith1 5 75, Wraith2 200 9999";

    /// <summary>The whichSound of the heroes whose catch has a sound.</summary>
    static readonly Dictionary<string, int> CatchSounds = new Dictionary<string, int>
    {
        { "AA", 1 }, { "BH", 4 }, { "Drow", 9 }, { "Enchantress", 11 }, { "Furion", 12 }, { "Jugger", 13 },
        { "Lanaya", 14 }, { "Meepo", 17 }, { "NS", 19 }, { "Puck", 20 }, { "QoP", 21 }, { "Riki", 22 },
        { "Slark", 25 }, { "Sniper", 26 }, { "Tusk", 29 }, { "Wisp", 35 }, { "Lifestealer", 36 }, { "Arc", 37 },
    };

    /// <summary>Kinds whose routine does not walk them forward, so they also get normal.</summary>
    static readonly string[] Walkers = { "BH", "Chen", "Druid", "Meepo", "Tide", "Storm" };

    public static void Build()
    {
        GameObject gmObject = Scene.Obj("_GM", -12f, 0f);
        GameMaster gm = gmObject.AddComponent<GameMaster>();
        gm.pg = gmObject.AddComponent<playGold>();
        gm.speediconion = Scene.Add<speedicon>("SpeedIcon");
        gm.bS = Scene.Add<backgroundScript>("Background");
        gm.guitexts = Scene.Obj("Texts");

        GameObject hook = Scene.Obj("hook", 0f, -3f);
        hook.AddComponent<HookNew>().speed = 12f;
        hook.AddComponent<Collider>().radius = 0.4f;
        hook.AddComponent<Rigidbody>();

        GameObject menu = Scene.Obj("Menu");
        gm.endScreen = Scene.Obj("EndScreen");
        gm.endScreen.SetActive(false);
        gm.menuButton = Scene.Obj("MenuButton");
        gm.menuButton.SetActive(false);
        // Each holder gets its own six buttons named Level1 to Level6, and all of them point menu
        // at the level select, even those on the end screen. While the end screen is inactive, a
        // Find for "Level3", as a click action or a LEVEL argument does, reaches the level
        // select's button.
        foreach (GameObject holder in new[] { menu, gm.endScreen })
        {
            for (int level = 1; level <= 6; level++)
            {
                startHook button = Scene.Add<startHook>("Level" + level, 0f, 0f, holder);
                button.level = level;
                button.gm = gm;
                button.menu = menu;
            }
        }
        gm.star1 = Scene.Obj("Star1");
        gm.star2 = Scene.Obj("Star2");
        gm.star3 = Scene.Obj("Star3");
        for (int level = 1; level <= 6; level++)
        {
            for (int star = 1; star <= 3; star++)
            {
                // Fills the eighteen fields starmenu11 to starmenu63, level digit first: level 2,
                // star 3 sets starmenu23 to a new LevelStar23 under the menu.
                Field(gm, "starmenu" + level + star, Scene.Obj("LevelStar" + level + star, 0f, 0f, menu));
            }
        }

        // Each entry reads "name min max", so "Drow1 0 70" builds a Drow1 prefab with minlevel 0
        // and maxlevel 70 and stores it in the Drow1 field.
        foreach (string entry in Heroes.Split(", "))
        {
            string[] parts = entry.Split(' ');
            HookEnemyScript hero = Hero<HookEnemyScript>(parts[0], int.Parse(parts[1]), int.Parse(parts[2]));
            // The prefab keeps the name "Abbadon1" while the field it goes into is spelled
            // "Abaddon1"; every other name is also its field name.
            string field = parts[0].StartsWith("Abbadon") ? parts[0].Replace("Abbadon", "Abaddon") : parts[0];
            Field(gm, field, hero.gameObject);
        }
        gm.Creep1 = Hero<HookEnemyScript>("Creep1", -1, 0).gameObject;

        // CaughtCount writes GameMaster.currentScore into this GUIText when its flag is set, and
        // Status reads it back through Scene.Text("Caught").
        Scene.Add<CaughtCount>("Caught").gameObject.AddComponent<GUIText>();
        GameObject banner = Scene.Obj("Banner");
        banner.AddComponent<Animation>();
        AchievementAnimation achievement = banner.AddComponent<AchievementAnimation>();
        achievement.line1 = Scene.Label("BannerLine1", banner);
        achievement.line2 = Scene.Label("BannerLine2", banner);
        Scene.Add<manaBarScript>("ManaBar");
        Scene.Add<singingAnimation>("Song");
        Icon<songIcon>("SongIcon");
        Icon<StormIcon>("StormIcon");
        Icon<godIcon>("GodIcon");
        Icon<axeicon>("AxeIcon").healthText = Scene.Label("AxeHealth");
        GameObject axe = Scene.Obj("Axe", 7.5f, 1.5f);
        axe.AddComponent<SpriteRenderer>();
        axe.AddComponent<Animation>();
        axe.AddComponent<AxeAnimation>();
        Scene.Add<Pumpkin>("Pumpkin", 3f, -1.5f).gameObject.AddComponent<Collider>();
        Scene.Obj("wispRest");
        Scene.Add<GoogleAnalytics>("Analytics");
        Scene.Sounds();
    }

    /// <summary>
    /// A hero prefab: blank sprites, a collider, and the flags its name names. Kinds with partners,
    /// side creeps or effects get those prefabs too.
    /// </summary>
    static T Hero<T>(string name, int minlevel, int maxlevel) where T : HookEnemyScript, new()
    {
        GameObject prefab = Host.Prefab(name);
        prefab.AddComponent<SpriteRenderer>();
        prefab.AddComponent<Collider>();
        prefab.AddComponent<ParticleSystem>();
        T hero = prefab.AddComponent<T>();
        // A Meepo's partner is a plain walker.
        string kind = typeof(T) == typeof(Meepo2) ? "Partner" : name.TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9');
        // For "Sniper1" this looks up a public field isSniper. If HookEnemyScript has no such
        // field, nothing is set and normal becomes true; Walkers get normal even when their flag
        // exists.
        FieldInfo flag = typeof(HookEnemyScript).GetField("is" + kind);
        flag?.SetValue(hero, true);
        hero.normal = flag == null || Walkers.Contains(kind);
        hero.blink = kind == "QoP" || kind == "Antimage";
        hero.qopblinksound = kind == "QoP";
        hero.antiblinksound = kind == "Antimage";
        hero.whichSound = CatchSounds.TryGetValue(kind, out int sound) ? sound : 0;
        // Only the exact kind "Creep" moves at 1; "SideCreep" keeps 1.2.
        hero.speed = kind == "Creep" ? 1f : 1.2f;
        hero.minlevel = minlevel;
        hero.maxlevel = maxlevel;
        hero.framesPerSecond = 10f;
        // Drow gets Drow0 to Drow12 for its walk and DrowStorm0 to DrowStorm3 as its second set.
        hero.sprites = Scene.Sprites(kind, 13);
        hero.sprites2 = Scene.Sprites(kind + "Storm", 4);
        foreach (string effect in new[] { "lightning", "snowBall", "ring", "orb", "blinkIn", "blinkOut", "XMarks",
            "relocate", "TP", "meepoDeath", "wraithDeath", "leap" })
        {
            // All twelve effect fields are filled on every hero whatever its kind, looked up on
            // the runtime type, so Meepo2 must expose them as public fields too.
            Field(hero, effect, Host.Prefab(effect));
        }
        if (kind == "Tide" || kind == "Winter")
        {
            hero.childObject = Host.Prefab(kind + "Child", prefab);
            hero.childObject.AddComponent<SpriteRenderer>();
        }
        if (kind == "Chen" || kind == "Druid")
        {
            hero.SideCreep = Hero<HookEnemyScript>("SideCreep", -1, 0).gameObject;
        }
        if (kind == "Meepo")
        {
            // Meepo11 pairs with Meepo12 in field meepo12, and any other Meepo name gets Meepo22
            // in meepo22; the partner shares the hero's level range.
            string partner = name == "Meepo11" ? "Meepo12" : "Meepo22";
            Field(hero, name == "Meepo11" ? "meepo12" : "meepo22", Hero<Meepo2>(partner, minlevel, maxlevel).gameObject);
        }
        if (name.StartsWith("Arc"))
        {
            // "Arc1" gives whichArc 1, and each Arc below 4 builds the next, so the one Arc1 entry
            // yields Arc1, Arc2, Arc3 and Arc4 linked through otherArc, all with the same level
            // range.
            hero.whichArc = int.Parse(name.Substring(3));
            if (hero.whichArc < 4)
            {
                hero.otherArc = Hero<HookEnemyScript>("Arc" + (hero.whichArc + 1), minlevel, maxlevel).gameObject;
            }
        }
        return hero;
    }

    static T Icon<T>(string name) where T : Component, new()
    {
        GameObject icon = Scene.Obj(name);
        icon.AddComponent<SpriteRenderer>();
        return icon.AddComponent<T>();
    }

    static void Field(object owner, string name, object value)
    {
        // If the name matches no public field, GetField returns null and SetValue throws, so every
        // name passed in must match a field exactly.
        owner.GetType().GetField(name).SetValue(owner, value);
    }

    /// <summary>
    /// Game time, health, mana, score and the caught label, stars, the end screen, abilities, gold,
    /// the live heroes (with "hooked" while they ride the hook, "hidden" while unseen) and what was heard.
    /// </summary>
    public static string Status()
    {
        // A hero is marked "hooked" when its position equals the hook's and "hidden" when its
        // Renderer is disabled. "(Clone)" is dropped from names, so live copies read like their
        // prefabs.
        Vector3 hook = GameObject.Find("hook").transform.position;
        string heroes = string.Join(" ", Host.Objects.Where(obj => obj.GetComponent<HookEnemyScript>() != null)
            .Select(obj => obj.name.Replace("(Clone)", "") + obj.transform.position + (obj.transform.position == hook ? "hooked" : "")
                + (obj.GetComponent<Renderer>().enabled ? "" : "hidden")));
        string stars = string.Join(" ", new[] { GLOBAL.hookstarlevel1, GLOBAL.hookstarlevel2, GLOBAL.hookstarlevel3,
            GLOBAL.hookstarlevel4, GLOBAL.hookstarlevel5, GLOBAL.hookstarlevel6 }.Select((n, i) => "L" + (i + 1) + ":" + n));
        string icons = string.Join(" ", new[] { "SongIcon", "StormIcon", "GodIcon", "AxeIcon" }
            .Where(name => GameObject.Find(name).GetComponent<Renderer>().enabled));
        return "level " + GameMaster.level + " time " + GameMaster.gameTime.ToString("0.0") + " health " + GameMaster.health
            + "/" + GameMaster.maxhealth + " mana " + GameMaster.mana + "/" + GameMaster.maxmana + " score " + GameMaster.currentScore
            + " caught " + Scene.Text("Caught") + " hooked " + GLOBAL.ENEMIESHOOKED + " | stars " + stars + " HOOKSTARS " + GLOBAL.HOOKSTARS
            + " banner " + Scene.Text("BannerLine1") + " | shown " + Scene.Shown("Menu", "EndScreen", "MenuButton", "Star1", "Star2", "Star3")
            + " | icons " + icons + (singingAnimation.songOn ? " song" : "") + (StormIcon.storm ? " storm" : "")
            + (axeicon.axeOn ? " axe(" + axeicon.axeHealth + ")" : "") + " gold " + GLOBAL.GOLD + " lost " + GLOBAL.GAMESLOST
            + " played " + GameMaster.gamesPlayed + " | hook " + hook + (HookNew.flying ? " flying" : "")
            + " | heroes " + heroes + " | " + Scene.Heard();
    }
}
