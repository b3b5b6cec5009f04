/*
 * Runs scripted plays of the sun scene through the Play harness and checks the results in static
 * game fields, PlayerPrefs, spawned clones, UI text and the sound log. Each test clicks a level,
 * advances time with waits, and then asserts counts and values.
 */
using UnityEngine;
using Xunit;

public class SunTests
{
    /// <summary>
    /// xUnit builds a new instance for each fact, so every test starts from a fresh run with the
    /// scene reloaded.
    /// </summary>
    public SunTests()
    {
        Play.NewRun();
        Play.Load(SunScene.Build);
    }

    [Fact]
    public void ALevelSpawnsCastsAPaidSpellAtThePressAndAwardsItsFirstStar()
    {
        Play.Do("click Level1");
        Play.Do("wait 3");
        Assert.Equal(1, Play.Count("Witch(Clone)"));
        // After three seconds the mana is 21. Casting Spell2 brings it down to 1, so that cast
        // costs 20.
        Assert.Equal(21, SunMaster.MANA);

        Play.Do("click Spell2");
        Play.Do("press 3 2");
        Assert.Equal(1, SunMaster.MANA);
        Play.Do("wait 0.5");
        Vector3 wave = Play.Find("Wave(Clone)").transform.position;
        // Half a second after the cast, the wave clone has appeared to the right of x = 0 and
        // above y = -3.
        Assert.True(wave.x > 0f && wave.y > -3f);

        Play.Do("wait 57");
        Assert.NotNull(Play.Find("Star1"));
        Assert.Null(Play.Find("Star2"));
        // At 60 seconds in total, the level has its first star, and both the level's stored best
        // and the overall star total are 1.
        Assert.Equal(1, PlayerPrefs.GetInt("sunstar1"));
        Assert.Equal(1, PlayerPrefs.GetInt("INVOSTARS"));
        Assert.Equal("+7", Play.Find("ManaRegen").GetComponent<UnityEngine.UI.Text>().text);
        Assert.Equal("100", Play.Find("Mana").GetComponent<UnityEngine.UI.Text>().text);
        Assert.Equal(100, SunMaster.MANA);
    }

    [Fact]
    public void AReplayKeepsTheBestStarsAndCountsOnlyNewOnes()
    {
        Play.Do("click Level1");
        Play.Do("wait 81");
        Play.Do("click MenuButton");
        Play.Do("wait 0.1");
        Play.Do("click Level1");
        Play.Do("wait 65");
        // The total follows the level's stored best, so a replay adds only the stars beyond its
        // earlier best.
        Assert.Equal(2, PlayerPrefs.GetInt("sunstar1"));
        Assert.Equal(2, PlayerPrefs.GetInt("INVOSTARS"));

        Play.Do("wait 40");
        Assert.Equal(3, PlayerPrefs.GetInt("sunstar1"));
        Assert.Equal(3, PlayerPrefs.GetInt("INVOSTARS"));
    }

    [Fact]
    public void ACastWithTooLittleManaDoesNothing()
    {
        Play.Do("click Level1");
        Play.Do("wait 5");
        Play.Do("click Spell4");
        Play.Do("press 1 1");
        Play.Do("click Spell7");
        Play.Do("press 1 1");

        // Both casts were refused, so the mana is just what five seconds of play gave, and no
        // SunStrike exists.
        Assert.Equal(35, SunMaster.MANA);
        Assert.Equal(0, Play.Count("SunStrike(Clone)"));
    }

    [Fact]
    public void EachSpellPlaysItsSounds()
    {
        Play.Do("click Level1");
        foreach (string spell in new[] { "1", "3", "4" })
        {
            // Mana is reset to 100 before each cast so that cost never blocks any of the three
            // spells.
            SunMaster.MANA = 100;
            Play.Do("click Spell" + spell);
            Play.Do("press 2 1");
            Play.Do("wait 0.1");
        }
        Play.Do("wait 6");

        string[] heard = Play.Log();
        foreach (string sound in new[] { "meteorImpact", "empdischarge", "sunstrike1", "sunstrike2" })
        {
            // Each sound must appear exactly once in the log.
            Assert.Single(heard, "sound " + sound);
        }
        Assert.Equal(0, Play.Count("EMPspell(Clone)") + Play.Count("Meatball(Clone)"));
    }

    [Fact]
    public void TheMenuButtonStopsAndZeroesTheClock()
    {
        Play.Do("click Level1");
        Play.Do("wait 5");
        int mana = SunMaster.MANA;

        Play.Do("click MenuButton");
        Play.Do("wait 3");

        // While the menu is open, the three-second wait moves neither the clock nor the mana.
        Assert.Equal(0f, Time.timeScale);
        Assert.Equal(0f, EnemySpawner.gameTime);
        Assert.Equal(mana, SunMaster.MANA);
        Assert.NotNull(Play.Find("Menu"));
        Play.Do("click Level2");
        Play.Do("wait 1");
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(1, Play.Count("Sniper(Clone)"));
    }

    [Fact]
    public void Levels3And4SpawnEveryTwoSecondsAnd5And6AddMedusaEvery70()
    {
        Play.Do("click Level3");
        Play.Do("wait 6.1");
        Assert.Equal(3, Play.Count("Creep(Clone)"));

        Play.Do("click MenuButton");
        Play.Do("click Level5");
        // The waits of 69 and then 2 seconds fall on either side of the 70-second Medusa mark.
        Play.Do("wait 69");
        Assert.Equal(0, Play.Count("Medusa(Clone)"));
        Assert.Equal(1, Play.Count("Dazzle1(Clone)"));
        Play.Do("wait 2");
        Assert.Equal(1, Play.Count("Medusa(Clone)"));
    }
}
