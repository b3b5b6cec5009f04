/*
 * Checks catching heroes with the hook and each hero's own rule. After the first test, which
 * throws the hook with a press, tests skip the menu by clearing inMenu, make heroes with Spawn and
 * fake contact with Touch and Away instead of throwing. The constructor runs for every test, so
 * each starts from NewRun's reset state and a rebuilt scene, and takes the game master and the
 * hook from it.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class HookCatchTests
{
    readonly GameMaster gm;
    readonly GameObject hook;

    public HookCatchTests()
    {
        Play.NewRun();
        Play.Load(HookScene.Build);
        gm = Play.Find("_GM").GetComponent<GameMaster>();
        hook = Play.Find("hook");
    }

    [Fact]
    public void APressAtAHeroHooksItAndItRidesHomeScoresAndRespawnsFaster()
    {
        Play.Do("click Level1");
        Play.Do("wait 2");
        GameObject sniper = Play.Find("Sniper1(Clone)");
        Vector3 at = sniper.transform.position;
        // The aim leads the hero in x by 1.2 × distance / 12, the way a hero moving 1.2 a second
        // walks during a hook flight at 12 a second; a distance of 10 gives a lead of 1.
        float lead = 1.2f * (at - hook.transform.position).magnitude / 12f;

        Play.Do("press " + (at.x + lead) + " " + at.y);
        Play.Do("wait 1");
        Assert.Equal(hook.transform.position, sniper.transform.position);
        Assert.Equal(1, GLOBAL.ENEMIESHOOKED);
        Play.Do("wait 1.5");

        // 1.5 seconds later the hook is home: the catch scored 1, the hero's speed is 1.25 and it
        // is back behind x -11 with y between -1 and 3.3.
        Assert.False(HookNew.flying);
        Assert.Equal(1, GameMaster.currentScore);
        Assert.Equal("1", Play.Text("Caught"));
        HookEnemyScript hero = sniper.GetComponent<HookEnemyScript>();
        Assert.Equal(1.25f, hero.speed, 3);
        Assert.True(sniper.transform.position.x < -11f);
        Assert.InRange(sniper.transform.position.y, -1f, 3.3f);
    }

    /// <summary>A live copy of a hero prefab of the scene, on at x, y, for any game time.</summary>
    HookEnemyScript Spawn(GameObject prefab, float x, float y)
    {
        HookEnemyScript hero = Object.Instantiate(prefab, new Vector3(0f, 0f, 0f), Quaternion.identity).GetComponent<HookEnemyScript>();
        // The level bounds are widened so the current level cannot matter for this hero.
        hero.minlevel = -9999;
        hero.maxlevel = 9999;
        // The wait comes before the placing, so the hero's first frame runs before the test sets
        // its position.
        Play.Do("wait 0.02");
        hero.transform.position = new Vector3(x, y, 0f);
        return hero;
    }

    /// <summary>The hook, held out, touches the hero.</summary>
    void Touch(HookEnemyScript hero)
    {
        // Speed 0 keeps the hook where the test puts it, and flying marks it as thrown, so its
        // contact counts as a hit.
        hook.GetComponent<HookNew>().speed = 0f;
        HookNew.flying = true;
        hook.transform.position = hero.transform.position;
        Play.Do("wait 0.02");
    }

    void Away()
    {
        // At y -30 the hook is away from the heroes, so the next Touch is a new contact.
        hook.transform.position = new Vector3(0f, -30f, 0f);
        Play.Do("wait 0.02");
    }

    [Fact]
    public void AnEscapePastTheEndCostsTheLevelTimes25Health()
    {
        GameMaster.inMenu = false;
        // At level 6 an escape costs 6 × 25 = 150, leaving 150 of 300 health; x 8.2 is past the
        // end, and the hero goes back behind x -11 without scoring.
        GameMaster.level = 6;
        HookEnemyScript hero = Spawn(gm.Sniper1, 8.2f, 0f);
        Play.Do("wait 0.02");

        Assert.Equal(150, GameMaster.health);
        Assert.Equal(0, GameMaster.currentScore);
        Assert.True(hero.transform.position.x < -11f);
    }

    [Fact]
    public void FurionShowsItselfWhereItsTeleportLanded()
    {
        GameMaster.inMenu = false;
        HookEnemyScript furion = Spawn(gm.Furion1, -5f, 1f);
        // Furion starts hidden; 3 seconds later its renderer and collider are both on.
        Assert.False(furion.GetComponent<Renderer>().enabled);

        Play.Do("wait 3");
        Assert.True(furion.GetComponent<Renderer>().enabled);
        Assert.True(furion.GetComponent<Collider>().enabled);
    }

    [Fact]
    public void WraithAndTideNeedTwoHits()
    {
        GameMaster.inMenu = false;
        HookEnemyScript wraith = Spawn(gm.Wraith1, 0f, 0f);
        HookEnemyScript tide = Spawn(gm.Tide1, 0f, 2f);

        // The first touch on each only marks it: Wraith's collider goes off and Tide's child fades
        // to alpha 0, and nothing is hooked. Wraith's collider is back 3 seconds later.
        Touch(wraith);
        Touch(tide);
        Assert.Equal(0, GLOBAL.ENEMIESHOOKED);
        Assert.False(wraith.GetComponent<Collider>().enabled);
        Assert.Equal(0f, tide.childObject.GetComponent<SpriteRenderer>().color.a);
        Away();
        Play.Do("wait 3");
        Assert.True(wraith.GetComponent<Collider>().enabled);

        // Away between the two touches gives the hook a new contact for Tide; both second hits
        // hook, so the count reaches 2 and Tide rides with the hook.
        Touch(wraith);
        Away();
        Touch(tide);
        Play.Do("wait 0.02");
        Assert.Equal(2, GLOBAL.ENEMIESHOOKED);
        Assert.Equal(hook.transform.position, tide.transform.position);
    }

    [Fact]
    public void KunkkaSnapsBackToItsMarkAndSlipsTheHook()
    {
        GameMaster.inMenu = false;
        HookEnemyScript kunkka = Spawn(gm.Kunkka2, -8f, 1f);
        // After 5.1 seconds Kunkka2 has left an XMarks clone, whose position is the mark checked
        // below.
        Play.Do("wait 5.1");
        Vector3 mark = Play.Find("XMarks(Clone)").transform.position;

        Touch(kunkka);
        Play.Do("wait 1");
        Assert.Equal(hook.transform.position, kunkka.transform.position);
        Play.Do("wait 3.2");

        // 4.2 seconds after the touch Kunkka is off the hook and within 0.5 of the mark, has not
        // scored and has kept speed 1.2.
        Assert.NotEqual(hook.transform.position, kunkka.transform.position);
        Assert.True((kunkka.transform.position - mark).magnitude < 0.5f);
        Assert.Equal(0, GameMaster.currentScore);
        Assert.Equal(1.2f, kunkka.speed);
    }

    [Fact]
    public void AHookedMeepoResetsItsPartner()
    {
        GameMaster.inMenu = false;
        // Game time is set before spawning; the partner Meepo12 clone is then found in the scene.
        GameMaster.gameTime = 100f;
        HookEnemyScript meepo = Spawn(gm.Meepo11, -5f, 1f);
        HookEnemyScript partner = Play.Find("Meepo12(Clone)").GetComponent<Meepo2>();

        Touch(meepo);
        // Clearing flying right after the touch ends the throw with the Meepo on it; a score of 2
        // and both speeds at 1.25 show that the partner was reset too.
        HookNew.flying = false;
        Play.Do("wait 0.05");

        Assert.Equal(2, GameMaster.currentScore);
        Assert.Equal(1.25f, meepo.speed, 3);
        Assert.Equal(1.25f, partner.speed, 3);
    }

    [Fact]
    public void OnlyTheFirstArcSurvivesBeingHooked()
    {
        GameMaster.inMenu = false;
        HookEnemyScript first = Spawn(gm.Arc1, -5f, 1f);
        HookEnemyScript other = Spawn(first.otherArc, -5f, 2.5f);

        // Touching the second Arc removes it without a catch; the first one stays as a clone and
        // rides the hook.
        Touch(other);
        Assert.Equal(0, Play.Count("Arc2(Clone)"));
        Away();
        Touch(first);
        Play.Do("wait 0.02");
        Assert.Equal(1, Play.Count("Arc1(Clone)"));
        Assert.Equal(hook.transform.position, first.transform.position);
    }

    [Fact]
    public void AnArcThatEscapedSpawnsItsFollowerAgain()
    {
        GameMaster.inMenu = false;
        GameMaster.gameTime = 10f;
        HookEnemyScript first = Spawn(gm.Arc1, -5f, 1f);
        Play.Do("wait 2.6");
        Assert.Equal(1, Play.Count("Arc2(Clone)"));

        // x 8.2 is past the end, so the first Arc escapes, and 2.6 seconds later a second follower
        // clone is counted.
        first.transform.position = new Vector3(8.2f, 1f, 0f);
        Play.Do("wait 2.6");
        Assert.Equal(2, Play.Count("Arc2(Clone)"));
    }

    [Fact]
    public void NoRoutineMovesAHeroWhileTheSongPlays()
    {
        GameMaster.inMenu = false;
        // Each name must match a public GameMaster field holding that prefab, since the next line
        // reads the fields by name through reflection.
        string[] kinds = { "Sniper1", "Tusk1", "Puck1", "Slark1", "Mirana1", "Demon1", "Kunkka1", "Furion1", "Lanaya1",
            "Rubick1", "Morphling1", "Void1", "SK1", "Wraith1", "Arc1", "Slardar1", "Storm1", "Winter1", "QoP1", "Chen1" };
        // Heroes stand at x -10 with y from 0 to 1.9 in steps of 0.1.
        HookEnemyScript[] heroes = kinds.Select((kind, i) => Spawn((GameObject)typeof(GameMaster).GetField(kind).GetValue(gm), -10f, i * 0.1f)).ToArray();
        singingAnimation.singingOn = true;
        Play.Do("wait 0.02");
        Vector3[] before = heroes.Select(hero => hero.transform.position).ToArray();

        Play.Do("wait 4");

        // No hero moves in the 4 seconds after singingOn is set, yet the first one, the sniper,
        // has moved 2 seconds later.
        Assert.Equal(before, heroes.Select(hero => hero.transform.position).ToArray());
        Play.Do("wait 2");
        Assert.True(heroes[0].transform.position.x > before[0].x);
    }
}
