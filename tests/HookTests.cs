/*
 * Checks the hook mode's level flow: spawning by game time, the end at no health, starting again,
 * stars, achievements and level 6's creeps. Every test starts from a NewRun and a freshly built
 * scene.
 */
using UnityEngine;
using Xunit;

public class HookLevelTests
{
    public HookLevelTests()
    {
        Play.NewRun();
        Play.Load(HookScene.Build);
    }

    [Fact]
    public void ALevelSpawnsHeroesInTheirWindowsEndsAtNoHealthAndRestarts()
    {
        Play.Do("click Level1");
        // By 2 seconds the sniper is out but not the Wraith, which appears between 2 and 6
        // seconds.
        Play.Do("wait 2");
        Assert.Equal(1, Play.Count("Sniper1(Clone)"));
        Assert.Equal(0, Play.Count("Wraith1(Clone)"));
        Play.Do("wait 4");
        Assert.Equal(1, Play.Count("Sniper1(Clone)"));
        Assert.Equal(1, Play.Count("Wraith1(Clone)"));

        // Health 0 ends the level within the short wait: end screen shown, game off, one loss
        // saved.
        GameMaster.health = 0;
        Play.Do("wait 0.02");
        Assert.NotNull(Play.Find("EndScreen"));
        Assert.False(GameMaster.gameOn);
        Assert.Equal(1, PlayerPrefs.GetInt("GAMESLOST"));
        int played = GameMaster.gamesPlayed;

        // Clicking a level from the end screen starts again: game time restarts at -2, gamesPlayed
        // is saved one higher, the end screen and old heroes are gone and level 2's Drow1 is out 2
        // seconds later.
        Play.Do("click Level2");
        Play.Do("wait 0.05");
        Assert.Equal(-2f, GameMaster.gameTime);
        Assert.Equal(played + 1, PlayerPrefs.GetInt("gamesPlayed"));
        Assert.Null(Play.Find("EndScreen"));
        Assert.Equal(0, Play.Count("Sniper1(Clone)"));
        Play.Do("wait 2");
        Assert.Equal(1, Play.Count("Drow1(Clone)"));
    }

    [Fact]
    public void StarsComeInOrderAt180240And300GameSecondsAndAreSavedOnce()
    {
        Play.Do("click Level3");
        Play.Do("wait 0.05");
        // Game time is set straight to each side of the limit: 179 gives no star, and 181 gives
        // the first, saved as hookstar3 1 and HOOKSTARS 1.
        GameMaster.gameTime = 179f;
        Play.Do("wait 0.5");
        Assert.Null(Play.Find("Star1"));

        GameMaster.gameTime = 181f;
        Play.Do("wait 0.5");
        Assert.NotNull(Play.Find("Star1"));
        Assert.Null(Play.Find("Star2"));
        Assert.Equal(1, PlayerPrefs.GetInt("hookstar3"));
        Assert.Equal(1, PlayerPrefs.GetInt("HOOKSTARS"));

        // A jump to 301 gives the third star; the saved HOOKSTARS is 3 at once, while
        // GLOBAL.HOOKSTARS is checked only a second later.
        GameMaster.gameTime = 301f;
        Play.Do("wait 0.02");
        Assert.NotNull(Play.Find("Star3"));
        Assert.Equal(3, GLOBAL.hookstarlevel3);
        Assert.Equal(3, PlayerPrefs.GetInt("HOOKSTARS"));
        Play.Do("wait 1");
        Assert.Equal(3, GLOBAL.HOOKSTARS);
    }

    [Fact]
    public void AchievementsFireAt3And6And9StarsOfLevels1To4()
    {
        // Level 5's 3 stars must not count. Level 1's 2 plus level 2's 3 make 5, enough for the
        // 3-star achievement 26 but not the 6-star 28.
        GLOBAL.hookstarlevel5 = 3;
        GLOBAL.hookstarlevel1 = 2;
        Play.Do("click Level2");
        Play.Do("wait 0.05");
        GameMaster.gameTime = 301f;
        Play.Do("wait 0.02");
        Assert.Equal(1, PlayerPrefs.GetInt("uiachievement26"));
        Assert.Equal(0, GLOBAL.uiachievement28);
        Assert.Equal("Earn 3 Stars In Hook", Play.Text("BannerLine1"));

        GLOBAL.hookstarlevel1 = 3;
        // Health 0 ends level 2 so Level3 can be clicked; 3 + 3 + 3 make 9, which fires 28 and 30
        // and shows "9/9".
        GameMaster.health = 0;
        Play.Do("wait 0.02");
        Play.Do("click Level3");
        Play.Do("wait 0.05");
        GameMaster.gameTime = 301f;
        Play.Do("wait 0.02");
        Assert.Equal(1, PlayerPrefs.GetInt("uiachievement28"));
        Assert.Equal(1, PlayerPrefs.GetInt("uiachievement30"));
        Assert.Equal("Earn 9 Stars In Hook", Play.Text("BannerLine1"));
        Assert.Equal("9/9", Play.Text("BannerLine2"));
    }

    [Fact]
    public void Level6SendsCreepsWithGapsThatWidenBySeconds()
    {
        Play.Do("click Level6");
        Play.Do("wait 0.05");
        // Counting from the click: at 2.55 seconds no creep, 3.55 one, 6.55 one, 7.55 two, 11.55
        // two, 12.55 three, so the gaps grow by about a second each.
        Play.Do("wait 2.5");
        Assert.Equal(0, Play.Count("Creep1(Clone)"));
        Play.Do("wait 1");
        Assert.Equal(1, Play.Count("Creep1(Clone)"));
        Play.Do("wait 3");
        Assert.Equal(1, Play.Count("Creep1(Clone)"));
        Play.Do("wait 1");
        Assert.Equal(2, Play.Count("Creep1(Clone)"));
        Play.Do("wait 4");
        Assert.Equal(2, Play.Count("Creep1(Clone)"));
        Play.Do("wait 1");
        Assert.Equal(3, Play.Count("Creep1(Clone)"));
    }
}
