/*
 * Builds the shop scene and reports it as one status line. Each of ten items gets two price
 * labels, a level label, and a gems and a gold button that share those labels, the stats label and
 * each other. Status finds every label again by its name.
 */
using System.Linq;
using UnityEngine;

/// <summary>
/// The shop screen: for each of the ten items a gem button and a gold button with their price
/// labels and a level label; the stats label; the gold mine button and labels; the team picture;
/// the pause screen; the sound player.
/// </summary>
public static class ShopScene
{
    public static void Build()
    {
        UIItemStats stats = Scene.Label("Stats").gameObject.AddComponent<UIItemStats>();
        for (int item = 1; item <= 10; item++)
        {
            menuItemCostText gemsPrice = Scene.Label("Item" + item + "GemsPrice").gameObject.AddComponent<menuItemCostText>();
            menuItemCostText goldPrice = Scene.Label("Item" + item + "GoldPrice").gameObject.AddComponent<menuItemCostText>();
            // Labels and buttons share one numbering, odd for gems and even for gold, so item 3
            // gives 5 and 6.
            gemsPrice.whichButton = item * 2 - 1;
            goldPrice.whichButton = item * 2;
            itemLevelText level = Scene.Label("Item" + item + "Level").gameObject.AddComponent<itemLevelText>();
            level.whichItem = item;
            menuItemCostButton gems = Scene.Add<menuItemCostButton>("Item" + item + "Gems");
            menuItemCostButton gold = Scene.Add<menuItemCostButton>("Item" + item + "Gold");
            foreach (menuItemCostButton button in new[] { gems, gold })
            {
                button.mict1 = gemsPrice;
                button.mict2 = goldPrice;
                button.ilt1 = level;
                button.UIS = stats;
                // Each button links to the other button of its item: gems to gold and gold to
                // gems.
                button.otherButton = (button == gems ? gold : gems).gameObject;
            }
            gems.whichButton = item * 2 - 1;
            gold.whichButton = item * 2;
        }
        // The mine button holds its price and rate labels, which Status reads as MinePrice and
        // MineRate.
        mineUpButton mine = Scene.Add<mineUpButton>("MineUp");
        mine.text1 = Scene.Label("MinePrice").gameObject.AddComponent<mineUpText>();
        mine.ma1 = Scene.Label("MineRate").gameObject.AddComponent<mineamount>();
        GameObject pick = Scene.Obj("YourPick");
        pick.AddComponent<SpriteRenderer>();
        pick.AddComponent<YourPick>().sprites = Scene.Sprites("team", 3);
        // Status shows the pause as "hidden" whenever Find no longer reaches PauseScreen.
        Scene.Add<hidePause>("Pause").pauseScreen = Scene.Obj("PauseScreen");
        Scene.Sounds();
    }

    /// <summary>Gold, gems, item levels, every label, the mine, the team picture and what was heard.</summary>
    public static string Status()
    {
        string levels = string.Join(",", new[] { GLOBAL.Item1, GLOBAL.Item2, GLOBAL.Item3, GLOBAL.Item4, GLOBAL.Item5,
            GLOBAL.Item6, GLOBAL.Item7, GLOBAL.Item8, GLOBAL.Item9, GLOBAL.Item10 });
        // An item shows "(maxed)" once Find no longer reaches its gold button, and the mine shows
        // "(max)" once MineUp is gone.
        string items = string.Join(" ", Enumerable.Range(1, 10).Select(item => item + ":L" + Scene.Text("Item" + item + "Level")
            + " " + Scene.Text("Item" + item + "GemsPrice") + "gems/" + Scene.Text("Item" + item + "GoldPrice") + "gold"
            + (GameObject.Find("Item" + item + "Gold") == null ? "(maxed)" : "")));
        // The team picture is reported by the name of whatever sprite its renderer currently
        // holds.
        SpriteRenderer pick = GameObject.Find("YourPick").GetComponent<SpriteRenderer>();
        return "gold " + GLOBAL.GOLD + " gems " + GLOBAL.GEMS + " | levels " + levels + " maxed " + GLOBAL.ITEMSMAXED
            + " | " + items + " | " + Scene.Text("Stats") + " | mine " + Scene.Text("MineRate") + " next " + Scene.Text("MinePrice")
            + "gems" + (GameObject.Find("MineUp") == null ? "(max)" : "") + " | pick " + pick.sprite.name
            + " | pause " + (GameObject.Find("PauseScreen") == null ? "hidden" : "shown") + " | " + Scene.Heard();
    }
}
