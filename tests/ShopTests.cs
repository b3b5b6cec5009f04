/*
 * Checks the shop scene: buying item levels with gold or gems, the gold mine, saving, the team
 * picture and the sound code. Tests set GLOBAL values after NewRun and before Play.Load, so the
 * scene reads them when it is built.
 */
using UnityEngine;
using Xunit;

public class ShopTests
{
    public ShopTests()
    {
        Play.NewRun();
    }

    [Fact]
    public void BuyingItem3WithGoldChargesSavesAndShowsTheNextPrices()
    {
        GLOBAL.GOLD = 1000;
        Play.Load(ShopScene.Build);
        Assert.Equal("300", Play.Text("Item3GoldPrice"));

        // 1000 - 300 leaves 700; level 1 is saved as ITEM3, and the next prices are 600 gold,
        // doubled, and 3 gems.
        Play.Do("click Item3Gold");

        Assert.Equal(700, GLOBAL.GOLD);
        Assert.Equal(1, GLOBAL.Item3);
        Assert.Equal(1, PlayerPrefs.GetInt("ITEM3"));
        Assert.Equal("600", Play.Text("Item3GoldPrice"));
        Assert.Equal("3", Play.Text("Item3GemsPrice"));
        Assert.Equal("1", Play.Text("Item3Level"));
        Assert.Contains("Health regen 2/s", Play.Text("Stats"));
        Play.Do("wait 0.02");
        Assert.Contains("sound buyStoreSound", Play.Log());
    }

    [Fact]
    public void TooLittleGoldOrGemsBuysNothing()
    {
        // 299 is one gold short of the 300 price.
        GLOBAL.GOLD = 299;
        Play.Load(ShopScene.Build);

        Play.Do("click Item3Gold");
        Play.Do("click Item3Gems");

        Assert.Equal(299, GLOBAL.GOLD);
        Assert.Equal(0, GLOBAL.Item3);
        Assert.Equal("300", Play.Text("Item3GoldPrice"));
    }

    [Fact]
    public void TheTenthLevelRemovesBothButtonsAndCountsTheItemOnce()
    {
        GLOBAL.GEMS = 100;
        GLOBAL.Item1 = 9;
        GLOBAL.Item2 = 10;
        Play.Load(ShopScene.Build);
        // Item 2 at level 10 has no buttons from the load on.
        Assert.Null(Play.Find("Item2Gold"));
        Assert.Null(Play.Find("Item2Gems"));

        // Item 1's tenth level costs 51 gems, 100 - 51 = 49; reaching 10 adds one to ITEMSMAXED
        // and removes both buttons, and the gems price stays at 51.
        Play.Do("click Item1Gems");

        Assert.Equal(49, GLOBAL.GEMS);
        Assert.Equal(10, GLOBAL.Item1);
        Assert.Equal(1, GLOBAL.ITEMSMAXED);
        Assert.Equal(1, PlayerPrefs.GetInt("ITEMSMAXED"));
        Assert.Null(Play.Find("Item1Gold"));
        Assert.Null(Play.Find("Item1Gems"));
        Assert.Equal("51", Play.Text("Item1GemsPrice"));
    }

    [Fact]
    public void TheGoldMineUpgradesForGemsUntilLevel10()
    {
        GLOBAL.GEMS = 3;
        Play.Load(ShopScene.Build);
        Assert.Equal("1/min", Play.Text("MineRate"));

        // Two clicks cost 1 + 2 = 3 gems and raise the mine from level 1 to 3; a third click with
        // 0 gems changes nothing.
        Play.Do("click MineUp");
        Play.Do("click MineUp");

        Assert.Equal(0, GLOBAL.GEMS);
        Assert.Equal(3, GLOBAL.goldcollector1level);
        Assert.Equal(0, PlayerPrefs.GetInt("GEMS"));
        Assert.Equal(3, PlayerPrefs.GetInt("goldcollector1level"));
        Assert.Equal("3", Play.Text("MinePrice"));
        Assert.Equal("3/min", Play.Text("MineRate"));
        Play.Do("click MineUp");
        Assert.Equal(3, GLOBAL.goldcollector1level);

        // From level 9 with 9 gems one click reaches 10, the button goes and the rate is 10/min.
        GLOBAL.GEMS = 9;
        GLOBAL.goldcollector1level = 9;
        Play.Do("click MineUp");
        Assert.Equal(10, GLOBAL.goldcollector1level);
        Assert.Null(Play.Find("MineUp"));
        Assert.Equal("10/min", Play.Text("MineRate"));
    }

    [Fact]
    public void ProgressIsReadBackOnTheNextRun()
    {
        GLOBAL.GOLD = 100;
        GLOBAL.GEMS = 1;
        Play.Load(ShopScene.Build);
        Play.Do("click Item1Gold");
        Play.Do("click MineUp");

        // Example runs the program as its own process in this working folder, so it reads the
        // PlayerPrefs.txt these clicks saved: item 1 at level 1 with a next gold price of 200, and
        // the mine at 2/min.
        string[] lines = Play.Example("shop", "");

        Assert.Contains("levels 1,0,0,0,0,0,0,0,0,0 ", lines[0]);
        Assert.Contains("1:L1 1gems/200gold", lines[0]);
        Assert.Contains("mine 2/min next 2gems", lines[0]);
    }

    [Fact]
    public void TheTeamPictureAndPauseScreenAreSetAtLoad()
    {
        GLOBAL.TEAMLOCKED = 2;
        Play.Load(ShopScene.Build);

        // TEAMLOCKED 2 selects the sprite named team2, and no PauseScreen is left after the load.
        Assert.Equal("team2", Play.Find("YourPick").GetComponent<SpriteRenderer>().sprite.name);
        Assert.Null(Play.Find("PauseScreen"));
    }

    [Fact]
    public void ASoundCodePlaysItsClipOnceAndIsCleared()
    {
        Play.Load(ShopScene.Build);

        // Code 9 logs buyStoreSound once, and the code is reset to 0.
        PlaySound.soundPlay = 9;
        Play.Do("wait 0.05");

        Assert.Equal(new[] { "sound buyStoreSound" }, Play.Log());
        Assert.Equal(0, PlaySound.soundPlay);
    }
}
