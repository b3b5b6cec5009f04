/*
 * Checks the precision mode: catching creatures, a returning hook, the 60-second round with its
 * end and restart, and the menu button. Each test gets a fresh run and scene and takes the master
 * and the hook from it.
 */
using UnityEngine;
using Xunit;

public class PrecisionTests
{
    readonly masterPrecision master;
    readonly Hookerino hook;

    public PrecisionTests()
    {
        Play.NewRun();
        Play.Load(PrecisionScene.Build);
        master = Play.Find("_GM").GetComponent<masterPrecision>();
        hook = Play.Find("hooknew").GetComponent<Hookerino>();
    }

    [Fact]
    public void APressAtACreatureCatchesItAndItRidesHome()
    {
        Play.Do("click Start");
        Play.Do("wait 1.4");
        enemyPercision creature = Play.First<enemyPercision>();
        Vector3 at = creature.transform.position;

        // The press aims straight at the creature, with no lead.
        Play.Do("press " + at.x + " " + at.y);
        Play.Do("wait 1.2");
        Assert.True(creature.caught);
        Assert.Equal("1/37", Play.Text("Caught"));
        Assert.Equal(hook.transform.position, creature.transform.position);
        Play.Do("wait 1.5");

        // The caught creature is gone 1.5 seconds after the catch, and both hook flags are off.
        Assert.False(creature);
        Assert.False(hook.hookUpdate || hook.hookBackUpdate);
    }

    [Fact]
    public void AReturningHookCatchesNothing()
    {
        Play.Do("click Start");
        Play.Do("wait 1.4");
        enemyPercision creature = Play.First<enemyPercision>();
        // Nothing is aimed at by the press at (0, 4); after 0.8 seconds the hook is on its way
        // back, and a creature put onto it is not caught.
        Play.Do("press 0 4");
        Play.Do("wait 0.8");
        Assert.True(hook.hookBackUpdate);

        creature.transform.position = hook.transform.position;
        Play.Do("wait 0.05");

        Assert.False(creature.caught);
        Assert.Equal("0/37", Play.Text("Caught"));
    }

    [Fact]
    public void TheRoundEndsOnceAt0SecondsWithAtMost37CreaturesAndTryAgainRestartsIt()
    {
        Play.Do("click Start");
        // By 59.5 seconds all 37 have spawned and none is lost; a second later the round is over:
        // end screen, no menu button, no creatures, one ad line in the log and the timer at "0".
        Play.Do("wait 59.5");
        Assert.Equal(37, master.howManySpawn);
        Assert.Equal(37, Play.Count("Creature(Clone)"));

        Play.Do("wait 1");
        Assert.NotNull(Play.Find("EndScreen"));
        Assert.Null(Play.Find("MenuButton"));
        Assert.Equal(0, Play.Count("Creature(Clone)"));
        Assert.Equal(new[] { "ad: interstitial loaded" }, Play.Log());
        Assert.Equal("0", Play.Text("Timer"));

        // Try again shows the ad and restarts: 2 seconds later the timer reads 58 and one creature
        // is out.
        Play.Do("click TryAgain");
        Assert.Contains("ad: interstitial shown", Play.Log());
        Play.Do("wait 2");
        Assert.Null(Play.Find("EndScreen"));
        Assert.Equal("58", Play.Text("Timer"));
        Assert.Equal(1, Play.Count("Creature(Clone)"));
    }

    [Fact]
    public void TheMenuButtonStopsTheCountdown()
    {
        Play.Do("click Start");
        Play.Do("wait 5");
        Play.Do("click MenuButton");
        string timer = Play.Text("Timer");

        // The timer text is the same 3 seconds after the menu click.
        Play.Do("wait 3");

        Assert.Equal(timer, Play.Text("Timer"));
        Assert.NotNull(Play.Find("Menu"));
        Assert.Null(Play.Find("MenuButton"));
    }
}
