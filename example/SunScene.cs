/*
 * Builds the sun mode's scene and reports it as one status line. SunMaster gets four spell prefabs
 * with matching costs, and eight spell buttons share one bar. Every prefab field of EnemySpawner
 * is filled by reflection, the three stars are shared between master and spawner, and six level
 * buttons come with eighteen star objects. Status splits live clones into spells and enemies by
 * name and reads mana and stars from statics and PlayerPrefs.
 */
using System.Linq;
using UnityEngine;

/// <summary>
/// The sun screen: the master with its four spell prefabs and their costs, eight spell buttons and
/// the bar, the spawner with a prefab per field and its three stars, the level select with six level
/// buttons and their stars, the menu button, the mana bar and labels, the best label and the sound
/// player.
/// </summary>
public static class SunScene
{
    /// <summary>EnemySpawner's fields and the names their Find strings expect.</summary>
    static readonly string[,] Enemies =
    {
        { "prefab", "prefab" }, { "Abaddon1", "Abaddon1" }, { "Dazzle1", "Dazzle1" }, { "witch1", "Witch" },
        { "antimage1", "antimage1" }, { "antimage", "antimage" }, { "meepo", "meepo" }, { "NS1", "NS1" }, { "SB1", "SB" },
        { "Lanaya", "Lanaya" }, { "Medusa1", "Medusa" }, { "Wraith", "Wraith1" }, { "Maiden1", "Maiden" }, { "Puck1", "Puck" },
        { "Pudge1", "Pudge" }, { "Sniper1", "Sniper" }, { "Winter1", "Winter1" }, { "Storm1", "Storm1" },
        { "Morph1", "Morph1" }, { "Creep1", "Creep" }, { "Mega1", "Mega" },
    };

    /// <summary>
    /// These are the prefab names that Status counts as spells; it lists every other clone as an
    /// enemy.
    /// </summary>
    static readonly string[] SpellNames = { "Meatball", "Wave", "EMPspell", "SunStrike" };

    public static void Build()
    {
        SunMaster master = Scene.Add<SunMaster>("SunMaster", 0f, -3f);
        GameObject meatball = Host.Prefab("Meatball");
        meatball.AddComponent<meatBallScript>();
        GameObject wave = Host.Prefab("Wave");
        wave.AddComponent<moveWave>();
        GameObject emp = Host.Prefab("EMPspell");
        emp.AddComponent<ParticleSystem>();
        emp.AddComponent<EMPscript>();
        Host.Prefab("EMP", emp);
        GameObject strike = Host.Prefab("SunStrike");
        strike.AddComponent<SpriteRenderer>();
        SunStrikeAnimation animation = strike.AddComponent<SunStrikeAnimation>();
        animation.framesPerSecond = 10f;
        Sprite[] sprites = Scene.Sprites("sunstrike", 22);
        for (int i = 0; i < sprites.Length; i++)
        {
            // Fills sprite1 to sprite22 in order, so sprites[0], named sunstrike0, goes to
            // sprite1.
            typeof(SunStrikeAnimation).GetField("sprite" + (i + 1)).SetValue(animation, sprites[i]);
        }
        animation.backanimation = Host.Prefab("SunstrikeBack", strike);
        animation.backanimation.AddComponent<Collider2D>();
        animation.backanimation.AddComponent<Animation>();
        // spells and costs are parallel arrays: the meatball costs 30, the wave 20, the EMP 50 and
        // the sun strike 40.
        master.spells = new[] { meatball, wave, emp, strike };
        master.costs = new[] { 30, 20, 50, 40 };

        GameObject bar = Scene.Obj("SpellBar");
        for (int button = 1; button <= 8; button++)
        {
            // Buttons sit one unit apart around x 0: button 1 at -3.5 and button 8 at 3.5, all at
            // y -4.5.
            SunAbilityButtons spell = Scene.Add<SunAbilityButtons>("Spell" + button, button - 4.5f, -4.5f);
            spell.whichButton = button;
            spell.bar = bar;
        }

        EnemySpawner spawner = Scene.Add<EnemySpawner>("Spawner", -8f, 1f);
        spawner.master = master;
        for (int i = 0; i < Enemies.GetLength(0); i++)
        {
            // Each row names a field and the prefab put into it, so field witch1 gets prefab
            // Witch. All 21 rows must match public fields, or GetField returns null and the call
            // throws.
            typeof(EnemySpawner).GetField(Enemies[i, 0]).SetValue(spawner, Host.Prefab(Enemies[i, 1]));
        }
        // The master and the spawner hold the same three star objects.
        master.star1 = spawner.star1 = Scene.Obj("Star1");
        master.star2 = spawner.star2 = Scene.Obj("Star2");
        master.star3 = spawner.star3 = Scene.Obj("Star3");

        GameObject menu = Scene.Obj("Menu");
        GameObject menuButton = Scene.Obj("MenuButton");
        MenuMenuSun menuMenu = menuButton.AddComponent<MenuMenuSun>();
        menuMenu.menu = menu;
        menuMenu.sun = master;
        // The menu button starts inactive, so Status leaves it out of "shown" until something
        // activates it.
        menuButton.SetActive(false);
        master.levelStars = new GameObject[18];
        for (int level = 1; level <= 6; level++)
        {
            startSun button = Scene.Add<startSun>("Level" + level, 0f, 0f, menu);
            button.level = level;
            button.sun = master;
            button.menu = menu;
            button.menumenubutton = menuButton;
            for (int star = 1; star <= 3; star++)
            {
                // Level stars sit in one array of 18, three per level, so level 2, star 3 lands at
                // index (2-1)*3+3-1 = 5.
                master.levelStars[(level - 1) * 3 + star - 1] = Scene.Obj("LevelStar" + level + star, 0f, 0f, menu);
            }
        }

        Scene.Add<ManaBar>("ManaBar");
        // The two UI texts differ only by whichText, 1 for ManaRegen and 2 for Mana, and Status
        // reads both.
        Scene.Add<UnityEngine.UI.Text>("ManaRegen").gameObject.AddComponent<ManaRegenText>().whichText = 1;
        Scene.Add<UnityEngine.UI.Text>("Mana").gameObject.AddComponent<ManaRegenText>().whichText = 2;
        Scene.Label("Best").gameObject.AddComponent<BestSuntext>().sun = master;
        Scene.Sounds();
    }

    /// <summary>
    /// Level, spawner clock, mana and its labels, the picked spell, live spells and enemies, stars,
    /// the menu, the time scale and what was heard.
    /// </summary>
    public static string Status()
    {
        // Sun stars per level come from PlayerPrefs keys sunstar1 to sunstar6, which read 0 for a
        // key never saved.
        string sunstars = string.Join(" ", Enumerable.Range(1, 6).Select(level => "L" + level + ":" + PlayerPrefs.GetInt("sunstar" + level)));
        // Only objects whose names end in "(Clone)" count as live.
        var live = Host.Objects.Where(obj => obj.name.EndsWith("(Clone)")).ToList();
        string spells = string.Join(" ", live.Where(obj => SpellNames.Contains(obj.name.Replace("(Clone)", "")))
            .Select(obj => obj.name.Replace("(Clone)", "") + obj.transform.position));
        string enemies = string.Join(" ", live.Where(obj => !SpellNames.Contains(obj.name.Replace("(Clone)", "")))
            .Select(obj => obj.name.Replace("(Clone)", "")));
        return "level " + SunMaster.LEVEL + " clock " + EnemySpawner.gameTime.ToString("0.0") + " mana " + SunMaster.MANA + "/"
            + SunMaster.maxMANA + " labels " + GameObject.Find("ManaRegen").GetComponent<UnityEngine.UI.Text>().text + " "
            + GameObject.Find("Mana").GetComponent<UnityEngine.UI.Text>().text + " \"" + Scene.Text("Best") + "\" spell " + SunMaster.SpellSelected
            + " | spells " + spells + " | enemies " + enemies + " | shown " + Scene.Shown("Star1", "Star2", "Star3", "Menu", "MenuButton")
            + " | sunstars " + sunstars + " INVOSTARS " + GLOBAL.INVOSTARS + " | timeScale " + Time.timeScale + " | " + Scene.Heard();
    }
}
