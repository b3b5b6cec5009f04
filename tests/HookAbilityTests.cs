/*
 * Checks the hook mode's mana abilities (song, storm, god's wrath, axe) and the pumpkin's gold by
 * driving the scene through Play's actions. xUnit builds a new instance for each test, so the
 * constructor's NewRun and Load give every test an empty save, the start-of-run static values and
 * a freshly built scene.
 */
using UnityEngine;
using Xunit;

public class HookAbilityTests
{
    public HookAbilityTests()
    {
        Play.NewRun();
        Play.Load(HookScene.Build);
    }

    static bool Shows(string icon)
    {
        return Play.Find(icon).GetComponent<Renderer>().enabled;
    }

    [Fact]
    public void TheSongSpends90ManaAndHeroesStandStillUntilItEnds()
    {
        Play.Do("click Level1");
        Play.Do("wait 2");
        Transform sniper = Play.Find("Sniper1(Clone)").transform;
        Assert.True(Shows("SongIcon"));

        Play.Do("click SongIcon");
        // Mana starts at 300, as the next test asserts, so 210 means the song cost 90.
        Assert.Equal(210, GameMaster.mana);
        Play.Do("wait 0.02");
        Assert.Contains("sound sirenSongSound", Play.Log());
        Assert.False(Shows("SongIcon"));
        // The sniper's x is unchanged 4.5 seconds later but larger after one more second, so the
        // song holds heroes for between 4.5 and 5.5 seconds.
        float x = sniper.position.x;
        Play.Do("wait 4.5");
        Assert.Equal(x, sniper.position.x);
        Play.Do("wait 1");
        Assert.True(sniper.position.x > x);
        // Both sides carry the same 0.66 factor and are compared to 3 decimals, so the bar's y
        // scale must equal 18.6 × mana / maxmana.
        Assert.Equal(0.66f * 18.6f * GameMaster.mana / GameMaster.maxmana, 0.66f * Play.Find("ManaBar").transform.localScale.y, 3);
    }

    [Fact]
    public void AnIconDoesNothingBelowItsManaOrWhileTheGameIsOff()
    {
        // This click comes before any level is started, at full mana, and still does nothing.
        Play.Do("click GodIcon");
        Assert.False(godIcon.KillAll);
        Assert.Equal(300, GameMaster.mana);

        Play.Do("click Level1");
        Play.Do("wait 0.05");
        // Mana drops below the icons' costs only after the level has started, so the mana check
        // alone has to block these two clicks.
        GameMaster.mana = 80;
        Play.Do("wait 0.02");
        Play.Do("click StormIcon");
        Play.Do("click AxeIcon");
        Assert.False(StormIcon.storm);
        Assert.False(axeicon.axeOn);
        Assert.Equal(80, GameMaster.mana);
    }

    [Fact]
    public void TheStormPushesHeroesBackForFiveSeconds()
    {
        Play.Do("click Level1");
        Play.Do("wait 2");
        Transform sniper = Play.Find("Sniper1(Clone)").transform;
        float x = sniper.position.x;

        Play.Do("click StormIcon");
        Play.Do("wait 2");
        Assert.True(StormIcon.storm);
        Assert.True(sniper.position.x < x);
        Play.Do("wait 3.5");
        Assert.False(StormIcon.storm);
    }

    [Fact]
    public void GodsWrathResetsEveryHeroOnceAndStrikesLightningOnce()
    {
        Play.Do("click Level1");
        // After 6 seconds one Sniper and one Wraith are out (see the level tests), and the wrath
        // counts each of them once: score 2 and two lightning clones.
        Play.Do("wait 6");
        Assert.Equal(0, GameMaster.currentScore);

        Play.Do("click GodIcon");
        Play.Do("wait 0.5");

        Assert.Equal(2, GameMaster.currentScore);
        Assert.Equal(2, Play.Count("lightning(Clone)"));
        Assert.Contains("sound godsWrathSound", Play.Log());
        Assert.False(godIcon.KillAll || godIcon.resetKill);
    }

    [Fact]
    public void TheAxePushesBackAndScoresHeroesUntilItsHealthIsGone()
    {
        Play.Do("click Level1");
        Play.Do("wait 2");
        Transform sniper = Play.Find("Sniper1(Clone)").transform;
        Play.Do("click AxeIcon");
        Play.Do("wait 0.02");
        Assert.Equal("5", Play.Text("AxeHealth"));
        Assert.True(Play.Find("Axe").GetComponent<Renderer>().enabled);

        // At x 7.6, near the end, the sniper meets the axe: it lands between -17.4 and -17.2,
        // scores 1 and takes 1 of the axe's 5 health, not the player's.
        sniper.position = new Vector3(7.6f, 1f, 0f);
        Play.Do("wait 0.05");
        Assert.InRange(sniper.position.x, -17.4f, -17.2f);
        Assert.Equal(1, GameMaster.currentScore);
        Assert.Equal("4", Play.Text("AxeHealth"));
        Assert.Equal(300, GameMaster.health);

        // With 1 health left the next hit takes the axe away, so a hero at 7.9 then escapes and
        // costs 1 × 25 health, 300 down to 275.
        axeicon.axeHealth = 1;
        sniper.position = new Vector3(7.6f, 1f, 0f);
        Play.Do("wait 0.05");
        Assert.False(axeicon.axeOn);
        sniper.position = new Vector3(7.9f, 1f, 0f);
        Play.Do("wait 0.2");
        Assert.Equal(275, GameMaster.health);
    }

    [Fact]
    public void HookingThePumpkinPaysGoldOnceAndSavesIt()
    {
        Play.Do("click Level6");
        Play.Do("wait 0.05");

        // The press at (3, -1.5) is where this test expects level 6's pumpkin; one catch pays 10
        // gold, held and saved, and the hit flag ends cleared.
        Play.Do("press 3 -1.5");
        Play.Do("wait 1");

        Assert.Equal(10, GLOBAL.GOLD);
        Assert.Equal(10, PlayerPrefs.GetInt("GOLD"));
        Assert.False(Pumpkin.gotHit);
    }
}
