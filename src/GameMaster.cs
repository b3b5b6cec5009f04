/*
 * Runs a timed survival match across six levels and holds the state that other scripts share
 * through public static fields. Start and startLevel fill health and mana from the item counts and
 * choose which star icons show. Each frame, Update derives gameOn from the UI and menu flags,
 * regenerates mana and health, and ends the match when health drops below 1. While gameOn, it also
 * advances gameTime; whatever the flags, it awards and saves up to three stars per level at fixed
 * gameTime marks and keeps one live copy of each enemy prefab whose time window is open. Level 6
 * instead spawns creeps on a growing real-time interval, and setting Reset starts a short sequence
 * that counts the game and rewinds gameTime to -2.
 */
using UnityEngine;
using UnityEngine.UI;
using AdmobUnity;

/// <summary>
/// The Inspector-assigned GameObject fields belong to each instance, while most numbers and flags
/// are static, so a single value is shared by every GameMaster and by every script that reads it as
/// GameMaster.name.
/// </summary>
public class GameMaster : MonoBehaviour {

    public speedicon speediconion;
    public static bool Testing = true;
    public static float second = 1f;
    public static int delay = 10;
    /// <summary>
    /// Recomputed on every mana tick as 1 plus GLOBAL.Item4, so a value written from outside lasts
    /// only until the next tick.
    /// </summary>
    public static int MPregen = 1;
    /// <summary>
    /// Its playTheGold(10) is called on every frame in which Pumpkin.gotHit is true.
    /// </summary>
    public playGold pg;
    public static bool adon;

    public static bool updateGold;
    public static bool earnGold;
    /// <summary>
    /// Grows at 1.2 times real time, and only while gameOn is true; every star mark and spawn
    /// window in Update is measured against it. Example: the first star mark of 180 comes after 150
    /// seconds of unpaused play. The reset sequence rewinds it to -2, and neither Start nor
    /// startLevel changes it.
    /// </summary>
    public static float gameTime;
    private int firstgame;

    private void Start()
    {     
        // Copies GLOBAL.Item8 into uiIcons and raises its changeBack flag; startLevel repeats both
        // steps at the start of each run.
        uiIcons.manyTimes8 = GLOBAL.Item8;
        uiIcons.changeBack = true;
        // Max health is 300, plus 50 per Item1, plus 100 per Item5. Start, startLevel and the
        // game-over branch of Update all use this same formula. Example: Item1 = 2 and Item5 = 1
        // give 300 + 100 + 100 = 500, and health starts full at that value.
        maxhealth = 300 + (GLOBAL.Item1 * 50) + (GLOBAL.Item5 * 100);
        health = 300 + (GLOBAL.Item1 * 50) + (GLOBAL.Item5 * 100);
        // Mana has the same shape with Item2 in place of Item1, so Item5 raises both pools by 100
        // each. Example: Item2 = 3 and Item5 = 0 give 450 for both mana and max mana.
        mana = 300 + (GLOBAL.Item2 * 50) + (GLOBAL.Item5 * 100);
        maxmana = 300 + (GLOBAL.Item2 * 50) + (GLOBAL.Item5 * 100);
        // Writes a sound index into the shared PlaySound field; which clip the number selects is
        // decided inside PlaySound.
        PlaySound.soundPlay = 2; 

	    // Asks GLOBAL for its banner ad once, when this object starts.
	    GLOBAL.BannerAd(); 

        // updateStars at the end of Start repeats these hides. The result is that the menu icons
        // match the saved star counts and the three in-level stars stay hidden.
        star1.SetActive(false);
        star2.SetActive(false);
        star3.SetActive(false);

        starmenu11.SetActive(false);
        starmenu12.SetActive(false);
        starmenu13.SetActive(false);

        starmenu21.SetActive(false);
        starmenu22.SetActive(false);
        starmenu23.SetActive(false);

        starmenu31.SetActive(false);
        starmenu32.SetActive(false);
        starmenu33.SetActive(false);

        starmenu41.SetActive(false);
        starmenu42.SetActive(false);
        starmenu43.SetActive(false);

        starmenu51.SetActive(false);
        starmenu52.SetActive(false);
        starmenu53.SetActive(false);

        starmenu61.SetActive(false);
        starmenu62.SetActive(false);
        starmenu63.SetActive(false);

        updateGold = true;

        // PlayerPrefs.GetInt returns 0 for a key that was never saved, so on a first run these
        // three counters start at zero.
        gamesPlayed = PlayerPrefs.GetInt("gamesPlayed");

        highestScore = PlayerPrefs.GetInt("highestScore");

        heroesCaught = PlayerPrefs.GetInt("heroesCaught");

        // While inMenu is true, Update never switches gameOn on, so gameTime and health
        // regeneration wait until other code clears inMenu.
        inMenu = true;

        // A unit vector along +z; this class only stores it.
        moveToward = new Vector3(0f, 0f, 1f);

        // The four lanes share x = -12 and step down in y from 2.8 to 0. Their z values differ by
        // a thousandth each, so every lane sits at its own depth.
        lane1 = new Vector3(-12f, 2.8f, -.101f);
        lane2 = new Vector3(-12f, 1.8f, -.102f);
        lane3 = new Vector3(-12f, .9f, -.103f);
        lane4 = new Vector3(-12f, 0f, -.104f);

        streak = true;

        updateHook = true;
        // Lights the menu icons from the saved per-level counts at once, so the level menu is
        // correct on its first frame.
        updateStars();

    }

    public static GameObject postTwitter;    
    public static GameObject postScore;

    /// <summary>
    /// Rebuilds the level-menu star icons from GLOBAL.hookstarlevel1 to 6. For level N, the icons
    /// starmenuN1, N2 and N3 light for counts above 0, 1 and 2. Because the tests are greater-than,
    /// a count above 3 still shows three icons, and a count of 0 or below shows none. The method
    /// also hides star1 to star3, the in-level stars, and leaves them hidden, so a call during a
    /// run clears that run's stars without changing the saved counts.
    /// </summary>
    public void updateStars()
    {

        star1.SetActive(false);
        star2.SetActive(false);
        star3.SetActive(false);

        // Everything is cleared first, so a count that went down since the last call leaves no
        // stale icon lit.
        starmenu11.SetActive(false);
        starmenu12.SetActive(false);
        starmenu13.SetActive(false);

        starmenu21.SetActive(false);
        starmenu22.SetActive(false);
        starmenu23.SetActive(false);

        starmenu31.SetActive(false);
        starmenu32.SetActive(false);
        starmenu33.SetActive(false);

        starmenu41.SetActive(false);
        starmenu42.SetActive(false);
        starmenu43.SetActive(false);

        starmenu51.SetActive(false);
        starmenu52.SetActive(false);
        starmenu53.SetActive(false);

        starmenu61.SetActive(false);
        starmenu62.SetActive(false);
        starmenu63.SetActive(false);

        // Worked case: hookstarlevel1 = 2 passes the > 0 and > 1 tests and fails > 2, so
        // starmenu11 and starmenu12 light and starmenu13 stays hidden.
        if (GLOBAL.hookstarlevel1 > 0)
        {
            starmenu11.SetActive(true);
        }
        if (GLOBAL.hookstarlevel1 > 1)
        {
            starmenu12.SetActive(true);
        }
        if (GLOBAL.hookstarlevel1 > 2)
        {
            // Each higher test relights the lower icons as well, so every block on its own gives
            // the full picture for its count.
            starmenu11.SetActive(true); starmenu12.SetActive(true);
            starmenu13.SetActive(true);
        }
        // Levels 2 to 6 repeat the same pattern with their own saved count and row of icons.
        if (GLOBAL.hookstarlevel2 > 0)
        {
            starmenu21.SetActive(true);
        }
        if (GLOBAL.hookstarlevel2 > 1)
        {
            starmenu21.SetActive(true); starmenu22.SetActive(true);
        }
        if (GLOBAL.hookstarlevel2 > 2)
        {
            starmenu21.SetActive(true); starmenu22.SetActive(true); 
            starmenu23.SetActive(true);
        }
        if (GLOBAL.hookstarlevel3 > 0)
        {
            starmenu31.SetActive(true);
        }
        if (GLOBAL.hookstarlevel3 > 1)
        {
            starmenu31.SetActive(true); starmenu32.SetActive(true);
        }
        if (GLOBAL.hookstarlevel3 > 2)
        {
            starmenu31.SetActive(true); starmenu32.SetActive(true);
            starmenu33.SetActive(true);
        }
        if (GLOBAL.hookstarlevel4 > 0)
        {
            starmenu41.SetActive(true);
        }
        if (GLOBAL.hookstarlevel4 > 1)
        {
            starmenu41.SetActive(true);
            starmenu42.SetActive(true);
        }
        if (GLOBAL.hookstarlevel4 > 2)
        {
            starmenu41.SetActive(true);
            starmenu42.SetActive(true);
            starmenu43.SetActive(true);
        }
        if (GLOBAL.hookstarlevel5 > 0)
        {
            starmenu51.SetActive(true);
        }
        if (GLOBAL.hookstarlevel5 > 1)
        {
            starmenu51.SetActive(true); 
            starmenu52.SetActive(true);
        }
        if (GLOBAL.hookstarlevel5 > 2)
        {
            starmenu51.SetActive(true);
            starmenu52.SetActive(true);
            starmenu53.SetActive(true);
        }
        if (GLOBAL.hookstarlevel6 > 0)
        {
            starmenu61.SetActive(true);
        }
        if (GLOBAL.hookstarlevel6 > 1)
        {
            starmenu61.SetActive(true); 
            starmenu62.SetActive(true);
        }
        if (GLOBAL.hookstarlevel6 > 2)
        {
            starmenu61.SetActive(true); 
            starmenu62.SetActive(true);
            starmenu63.SetActive(true);
        }
    }

    /// <summary>
    /// Prepares a run on level whichLevel. It refreshes health and mana from the items, counts the
    /// start, and shows the in-level stars already earned. level and gameTime are not changed here.
    /// Only exact counts of 1, 2 and 3 light stars, and a whichLevel outside 1–6 leaves all three
    /// hidden.
    /// </summary>
    public void startLevel(int whichLevel)
    {
        // uiIcons gets the current Item8 count at every run start, so a count changed between runs
        // is picked up here.
        uiIcons.manyTimes8 = GLOBAL.Item8;
        uiIcons.changeBack = true;
        // Sets the first wait of the level 6 creep spawner in Update: the first creep comes once
        // more than 0.9 seconds of frame time have built up. Every run resets this value, whatever
        // level is chosen.
        creepBetween = .9f; 
	
        // The run counter is saved right away, so a run counts as started even if it never reaches
        // an end.
        GLOBAL.GAMESSTARTED++;
        PlayerPrefs.SetInt("GAMESSTARTED", GLOBAL.GAMESSTARTED);
	
        // Puts the axe state back for the new run: its animation flag on and axeHealth at 0.
        AxeAnimation.axeAnimate = true;
        axeicon.axeHealth = 0;
        // Uses the same item formula as Start, so every run begins at full health and mana,
        // however the last run ended.
        maxhealth = 300 + (GLOBAL.Item1 * 50) + (GLOBAL.Item5 * 100);
        health = 300 + (GLOBAL.Item1 * 50) + (GLOBAL.Item5 * 100);
        mana = 300 + (GLOBAL.Item2 * 50) + (GLOBAL.Item5 * 100);
        maxmana = 300 + (GLOBAL.Item2 * 50) + (GLOBAL.Item5 * 100);

        // The in-level stars are cleared first, so stars shown for a previous level never carry
        // over.
        star1.SetActive(false);
        star2.SetActive(false);
        star3.SetActive(false);

        // Only the case for whichLevel runs. Here the tests are exact matches, so a saved count of
        // 4 lights no star, while updateStars would show three menu icons for it.
        switch (whichLevel)
        {
            case 1:
                if (GLOBAL.hookstarlevel1 == 1)
                {
                    // star1 was hidden just above, so this activeSelf test always passes at this
                    // point; the guard only skips a SetActive call that would change nothing.
                    if (!star1.activeSelf)
                    {
                        star1.SetActive(true);
                    }
                }
                // With hookstarlevel1 = 2, only this block matches: star1 and star2 light and
                // star3 stays hidden.
                if (GLOBAL.hookstarlevel1 == 2)
                {
                    if (!star1.activeSelf)
                    {
                        star1.SetActive(true);
                    }
                    if (!star2.activeSelf)
                    {
                        star2.SetActive(true);
                    }
                }
                if (GLOBAL.hookstarlevel1 == 3)
                {
                    if (!star1.activeSelf)
                    {
                        star1.SetActive(true);
                    }
                    if (!star2.activeSelf)
                    {
                        star2.SetActive(true);
                    }
                    if (!star3.activeSelf)
                    {
                        star3.SetActive(true);
                    }
                }
                break;
            // Cases 2 to 6 repeat case 1, each with its own saved count.
            case 2:
                if (GLOBAL.hookstarlevel2 == 1)
                {
                    if (!star1.activeSelf)
                    {
                        star1.SetActive(true);
                    }
                }
                if (GLOBAL.hookstarlevel2 == 2)
                {
                    if (!star1.activeSelf)
                    {
                        star1.SetActive(true);
                    }
                    if (!star2.activeSelf)
                    {
                        star2.SetActive(true);
                    }
                }
                if (GLOBAL.hookstarlevel2 == 3)
                {
                    if (!star1.activeSelf)
                    {
                        star1.SetActive(true);
                    }
                    if (!star2.activeSelf)
                    {
                        star2.SetActive(true);
                    }
                    if (!star3.activeSelf)
                    {
                        star3.SetActive(true);
                    }
                }
                break;
            case 3:
                if (GLOBAL.hookstarlevel3 == 1)
                {
                    if (!star1.activeSelf)
                    {
                        star1.SetActive(true);
                    }
                }
                if (GLOBAL.hookstarlevel3 == 2)
                {
                    if (!star1.activeSelf)
                    {
                        star1.SetActive(true);
                    }
                    if (!star2.activeSelf)
                    {
                        star2.SetActive(true);
                    }
                }
                if (GLOBAL.hookstarlevel3 == 3)
                {
                    if (!star1.activeSelf)
                    {
                        star1.SetActive(true);
                    }
                    if (!star2.activeSelf)
                    {
                        star2.SetActive(true);
                    }
                    if (!star3.activeSelf)
                    {
                        star3.SetActive(true);
                    }
                }
                break;
            case 4:
                if (GLOBAL.hookstarlevel4 == 1)
                {
                    if (!star1.activeSelf)
                    {
                        star1.SetActive(true);
                    }
                }
                if (GLOBAL.hookstarlevel4 == 2)
                {
                    if (!star1.activeSelf)
                    {
                        star1.SetActive(true);
                    }
                    if (!star2.activeSelf)
                    {
                        star2.SetActive(true);
                    }
                }
                if (GLOBAL.hookstarlevel4 == 3)
                {
                    if (!star1.activeSelf)
                    {
                        star1.SetActive(true);
                    }
                    if (!star2.activeSelf)
                    {
                        star2.SetActive(true);
                    }
                    if (!star3.activeSelf)
                    {
                        star3.SetActive(true);
                    }
                }
                break;
            case 5:
                if (GLOBAL.hookstarlevel5 == 1)
                {
                    if (!star1.activeSelf)
                    {
                        star1.SetActive(true);
                    }
                }
                if (GLOBAL.hookstarlevel5 == 2)
                {
                    if (!star1.activeSelf)
                    {
                        star1.SetActive(true);
                    }
                    if (!star2.activeSelf)
                    {
                        star2.SetActive(true);
                    }
                }
                if (GLOBAL.hookstarlevel5 == 3)
                {
                    if (!star1.activeSelf)
                    {
                        star1.SetActive(true);
                    }
                    if (!star2.activeSelf)
                    {
                        star2.SetActive(true);
                    }
                    if (!star3.activeSelf)
                    {
                        star3.SetActive(true);
                    }
                }
                break;
            case 6:
                if (GLOBAL.hookstarlevel6 == 1)
                {
                    if (!star1.activeSelf)
                    {
                        star1.SetActive(true);
                    }
                }
                if (GLOBAL.hookstarlevel6 == 2)
                {
                    if (!star1.activeSelf)
                    {
                        star1.SetActive(true);
                    }
                    if (!star2.activeSelf)
                    {
                        star2.SetActive(true);
                    }
                }
                if (GLOBAL.hookstarlevel6 == 3)
                {
                    if (!star1.activeSelf)
                    {
                        star1.SetActive(true);
                    }
                    if (!star2.activeSelf)
                    {
                        star2.SetActive(true);
                    }
                    if (!star3.activeSelf)
                    {
                        star3.SetActive(true);
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Grants up to three one-time achievements from the total stars of levels 1 to 4; stars from
    /// levels 5 and 6 are not counted. Every star award in Update calls it right after the new
    /// count is saved.
    /// </summary>
    void checkAchievement7()
    {
        int stars;
        // With counts of 0 to 3 per level, the sum ranges from 0 to 12. Example: counts 3, 2, 1
        // and 0 sum to 6, which passes the 3 and 6 tests but not the 9 test.
        stars = GLOBAL.hookstarlevel1 + GLOBAL.hookstarlevel2 + GLOBAL.hookstarlevel3 + GLOBAL.hookstarlevel4; 

        // stars > 2 means at least 3 stars. The tests below need at least 6 and at least 9.
        if (stars>2 && GLOBAL.uiachievement26 != 1)
        {
            // The flag is set before the banner fires, so later calls in this session see 1 and
            // skip the block; the saved key keeps the value in PlayerPrefs.
            GLOBAL.uiachievement26 = 1;
            PlayerPrefs.SetInt("uiachievement26", 1);
            // Both texts are shared GLOBAL fields set just before fireBanner. If one call passes
            // several thresholds, each later block overwrites both texts after the earlier
            // fireBanner call.
            GLOBAL.AchievementText1 = "Earn 3 Stars In Hook";
            GLOBAL.AchievementText2 = "3/3";
            AchievementAnimation.fireBanner();           
        }
        if (stars > 5 && GLOBAL.uiachievement28 != 1)
        {
            GLOBAL.uiachievement28 = 1;
            PlayerPrefs.SetInt("uiachievement28", 1);
            GLOBAL.AchievementText1 = "Earn 6 Stars In Hook";
            GLOBAL.AchievementText2 = "6/6";
            AchievementAnimation.fireBanner();
        }
        if (stars > 8 && GLOBAL.uiachievement30 != 1)
        {
            GLOBAL.uiachievement30 = 1;
            PlayerPrefs.SetInt("uiachievement30", 1);
            GLOBAL.AchievementText1 = "Earn 9 Stars In Hook";
            GLOBAL.AchievementText2 = "9/9";
            AchievementAnimation.fireBanner();
        }
    }

    /// <summary>
    /// Raised when the reset sequence passes resetWait &gt; 1 and lowered when the sequence
    /// completes; its only use here is to keep that step from repeating.
    /// </summary>
    private bool resetSpeeds;
    public static bool explosionOn, explosionOff, inMenu,
        streak;
    /// <summary>
    /// Loaded from PlayerPrefs in Start. Of the three, this class changes and saves only
    /// gamesPlayed, at the end of the reset sequence.
    /// </summary>
    public static int gamesPlayed, highestScore, heroesCaught;

    /// <summary>
    /// Selects which level block of Update runs. Values 1 to 6 each have a block; any other value
    /// awards no stars and spawns nothing. This class never assigns it, and startLevel leaves it
    /// unchanged.
    /// </summary>
    public static int level;

    /// <summary>
    /// Update rewrites gameOn every frame. It is false whenever GLOBAL.inUI is true, true when
    /// neither inUI nor inMenu is set, and left unchanged when only inMenu is set. pauseOn and
    /// pauseOff are one-frame signals that Update clears.
    /// </summary>
    public static bool gameOn, Survival, pauseOn, pauseOff,
        updateHook, isHit;

    public static bool hookFlyingOutStart,
                hookFlyingOutUpdate;
    public static float hookFlyingOutTimer;
    public static bool hookFlyingIsCatching;
    public static float hookFlyingIsCatchingTimer;

    public static bool hookFlyingInStart,
        hookFlyingInUpdate;
    public static float hookFlyingInTimer;

    public static Vector3 moveToward;
    public Vector3 llama; 

    
    public static bool fired;

    /// <summary>
    /// HPregen is recomputed on each frame in which health is below max, as 1 plus GLOBAL.Item3
    /// points per second.
    /// </summary>
    public static int maxhealth, health, HPregen;
    /// <summary>
    /// The fraction of a health point built up between whole-point heals; it keeps its remainder
    /// while health is full.
    /// </summary>
    private float healing;

    public static int maxmana, mana;
    /// <summary>
    /// Seconds gathered toward the next mana tick; only the mana block in Update uses it.
    /// </summary>
    private float manaTimer;

    /// <summary>
    /// Set by outside code to start the reset sequence at the end of Update; the sequence clears it
    /// when done.
    /// </summary>
    public static bool Reset;

    /// <summary>
    /// star1 to star3 are the in-level stars, and starmenuXY is icon Y of level X in the menu. The
    /// rest are objects that Update clones. Instantiate names a clone after its original with
    /// "(Clone)" added, and each spawn check searches for that name, so an assigned object's name
    /// must match the string in its check.
    /// </summary>
    public GameObject star1, star2, star3,

        starmenu11, starmenu12, starmenu13,
        starmenu21, starmenu22, starmenu23,
        starmenu31, starmenu32, starmenu33,
        starmenu41, starmenu42, starmenu43,
        starmenu51, starmenu52, starmenu53,
        starmenu61, starmenu62, starmenu63,

        Abaddon1, Abaddon2, 
        AA1, Antimage1, Antimage2, Antimage3, 
        Arc1, BH1, BH2, Chen1, Dazzle1, Demon1, Demon2, Drow1, Drow2, Druid1, 
        Enchantress1, Enchantress2, Furion1, 
        Jakiro1, Jugger1, Jugger2,
        Kunkka1, Kunkka2, Kunkka3,
        Lanaya1, Lanaya2, Lanaya3, Lifestealer1, Lock1, Luna1,
        Maiden1, Meepo11, Meepo21, 
        Morphling1,
        Mirana1, NS1, 
        Puck1, Puck2, Puck3, Puck4, 
        QoP1, QoP2, QoP3, 
        Riki1, Riki2, Riki3, 
        Rubick1, Rubick2, Rubick3, 
        SB1, SB2,
        Slardar1, Slark1, Slark2, Slark3, Slark4, 
        Sniper1, Sniper2, 
        Stumpy1, SK1, SK2, 
        Storm1, 
        Tide1,
        Troll1,
        Tusk1, Tusk2, Tusk3,
        Ursa1, 
        Viper1, Viper2,
        Void1, Void2,
        Winter1,  
        Wisp1, Wisp2, 
        Witch1,
        Wraith1, Wraith2
        ; 

    public static int currentScore; 

    /// <summary>
    /// Counts frames, not seconds: the reset sequence adds 1 on each frame.
    /// </summary>
    private float resetWait;
    public static Vector3 lane1, lane2, lane3, lane4;

    public static int hideHook, showHook;

    public static int doubleKills, tripleKills, 
        ultraKills, rampageKills; 

    public static bool gameStarted;
    /// <summary>
    /// Set to zero on game over; this class does nothing else with it.
    /// </summary>
    public static float menuCooldown; 
    public static int animationOn, 
        qualityHL;

    public static bool endGame;
    /// <summary>
    /// On game over, endScreen is shown and menuButton is hidden.
    /// </summary>
    public GameObject endScreen, menuButton;
    /// <summary>
    /// A copy of health taken every frame; as a public field it shows in the Inspector.
    /// </summary>
    public int check1;

    /// <summary>
    /// creepSpawn gathers frame time toward the next level 6 creep, and creepBetween is the current
    /// wait, which grows by one second after each creep.
    /// </summary>
    private float creepSpawn, creepBetween;

    /// <summary>
    /// The object cloned by the level 6 spawner, at this object's position and rotation.
    /// </summary>
    public GameObject Creep1;

    public static bool textOn;

    public backgroundScript bS;
    public GameObject guitexts;
    

    /// <summary>
    /// Runs the match one frame at a time in this order: gameOn, mana, game over, gameTime and
    /// healing, pause signals, gold, the current level's block, then the reset sequence. Only
    /// gameTime and healing wait for gameOn. Mana, the level blocks and the reset sequence run
    /// every frame, so spawn checks continue while the UI is open, but against a frozen gameTime.
    /// </summary>
    void Update()
    {
        // inUI takes priority over inMenu: while it is true, the game is off even when a level is
        // running.
        if (GLOBAL.inUI)
        {
            gameOn = false;
        }
        else if (!GLOBAL.inUI && !GameMaster.inMenu)
        {
            gameOn = true;
        }

        #region MPregeneration
        // Mana regeneration is not gated by gameOn, so it also runs in menus and in the UI.
        // Subtracting 1 instead of zeroing keeps the remainder, so ticks average one per second. A
        // long frame leaves manaTimer above 1, and the extra ticks are paid out one per later frame.
        manaTimer += Time.deltaTime;

        if (manaTimer > 1f)
        {
            manaTimer--;
            // Each tick gives 1 plus GLOBAL.Item4 mana. Example: Item4 = 2 gives 3 mana per
            // second.
            MPregen = 1;
            MPregen += GLOBAL.Item4;
            // Max mana is rebuilt on every tick, so an item change moves the cap within about a
            // second. If the cap drops, the clamp below cuts mana down to it on that same tick.
            maxmana = 300 + (GLOBAL.Item2 * 50) + (GLOBAL.Item5 * 100);
            mana += MPregen;
            if (maxmana < mana)
            {
                mana = maxmana;
            }
        }
        #endregion
        // Copied after mana regeneration and before the game-over check, so the Inspector shows
        // the health this frame started with.
        check1 = health;

        #region end game

        // Game over fires when health falls below 1. Setting endGame keeps this block from running
        // on later frames until endGame is false again.
        if (health < 1 && !endGame) 
        {
            endGame = true;
            // Together, gameOn false and inMenu true keep gameOn off on later frames, because
            // Update only sets it true when neither inUI nor inMenu is set; gameTime stops
            // advancing at this point.
            gameOn = false;
            inMenu = true;
            // Health is refilled from the item formula at once. Example: with no items, it returns
            // to 300.
            health = 300 + (GLOBAL.Item1 * 50) + (GLOBAL.Item5 * 100);
            // The menu button is hidden while the end screen is up.
            menuButton.SetActive(false);
            menuCooldown = 0f;
            // The loss count is saved at once, before the end screen is shown.
            GLOBAL.GAMESLOST++;
            PlayerPrefs.SetInt("GAMESLOST", GLOBAL.GAMESLOST);

	    // Asks GLOBAL to load an ad when the match ends.
	    GLOBAL.loadAd(); 

            endScreen.SetActive(true);            
        }
        #endregion

        if (gameOn)
        {
            // Example: 10 real seconds of unpaused play add 12 to gameTime, so the 240 mark for
            // the second star is reached after 200 seconds.
            gameTime += Time.deltaTime * 1.2f; 
            #region general gameplay
            // Healing runs only below the cap, and at most one point is added per frame; any
            // excess stays in healing for later frames. Example: Item3 = 1 gives 2 points per
            // second. At 60 frames a second, healing grows by about 0.033 per frame and passes 1
            // about every 30 frames.
            if (maxhealth > health)
            {   
                HPregen = 1;
                HPregen += GLOBAL.Item3;
                healing += HPregen * Time.deltaTime;

                if (healing > 1f)
                {
                    healing--;
                    health++;
                }

                if (health > maxhealth)
                {
                    health = maxhealth;
                }
            }
            #endregion
        }

        #region pause
        // pauseOn and pauseOff are cleared on the frame Update sees them, so code that sets them
        // gets a one-frame signal; nothing else reacts to them here.
        if (pauseOn)
        {
            pauseOn = false;
        }

        if (pauseOff)
        {
            pauseOff = false;
        }
        #endregion
        // While Pumpkin.gotHit stays true, each frame plays the gold first and then raises
        // Pumpkin.resetHit.
        if (Pumpkin.gotHit)
        { 
                pg.playTheGold(10);     
        }
        if (Pumpkin.gotHit)
        {
            Pumpkin.resetHit = true;
        }
        
        // Level 1 awards stars first, then spawns. Each star step needs the previous count and a
        // gameTime mark: 180 for the first star, 240 for the second, 300 for the third. The three
        // ifs run in order within one frame, so a large jump in gameTime could pass more than one
        // of them at once. A level that already has three stars skips them all.
        if (level == 1)
        {
            #region star stuff 
            if (GLOBAL.hookstarlevel1 == 0)
            {
                if (gameTime > 180f)
                {
                    // The activeSelf guard stops a second award while star1 is lit. The count also
                    // moves to 1 in the same step, so the == 0 test fails on later frames.
                    if (!star1.activeSelf)
                    {                        
                        star1.SetActive(true);
                        GLOBAL.hookstarlevel1 = 1;
                        // Each award saves the level's count under its own key, hookstar1 to
                        // hookstar6. It then adds one to HOOKSTARS, the total across all levels,
                        // and checks the star achievements.
                        PlayerPrefs.SetInt("hookstar1", 1);
                        GLOBAL.HOOKSTARS++;
                        PlayerPrefs.SetInt("HOOKSTARS", GLOBAL.HOOKSTARS);
                        checkAchievement7();
                    }
                }
            }
            if (GLOBAL.hookstarlevel1 == 1)
            {
                if (gameTime > 240f)
                {
                    if (!star2.activeSelf)
                    {                        
                        star2.SetActive(true);
                        GLOBAL.hookstarlevel1 = 2;
                        PlayerPrefs.SetInt("hookstar1", 2);
                        GLOBAL.HOOKSTARS++;
                        PlayerPrefs.SetInt("HOOKSTARS", GLOBAL.HOOKSTARS);
                        checkAchievement7();
                    }
                }
            }
            if (GLOBAL.hookstarlevel1 == 2)
            {
                if (gameTime > 300f)
                {
                    if (!star3.activeSelf)
                    {                        
                        star3.SetActive(true);
                        GLOBAL.hookstarlevel1 = 3;
                        PlayerPrefs.SetInt("hookstar1", 3);
                        GLOBAL.HOOKSTARS++;
                        PlayerPrefs.SetInt("HOOKSTARS", GLOBAL.HOOKSTARS);
                        checkAchievement7();
                    }
                }
            }

            #endregion 
            #region enemy spawn

            #region early wave units 0-3:40
            // Rule for every unit below: while gameTime is in the window [start, end) and no
            // active object with the prefab's clone name is found, one copy is made at this
            // object's position and rotation. These checks therefore keep at most one copy of each
            // prefab alive, and a copy removed inside its window is replaced on the next frame.
            // GameObject.Find skips inactive objects, so a disabled copy does not block a new one.
            if (gameTime >= 0f && gameTime < 70f)
            {
                #region Sniper1
                if (GameObject.Find("Sniper1(Clone)") == null)
                {
                    Instantiate
                        (Sniper1, transform.position, transform.rotation);
                }
                #endregion
        }
            // Each early window lasts 70 units of gameTime, and the starts are spaced 5, 6, 7 and
            // so on apart, so at any moment several windows overlap.
            if (gameTime >= 5f && gameTime < 75f)
            {
                #region Wraith1
                if (GameObject.Find("Wraith1(Clone)") == null)
                {
                    // Each spawn writes its sound index. When several units spawn in the same
                    // frame, each write replaces the previous value of PlaySound.soundPlay.
                    PlaySound.soundPlay = 47;
                    Instantiate
                        (Wraith1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 11f && gameTime < 81f)
            {
                #region Enchantress1
                if (GameObject.Find("Enchantress1(Clone)") == null)
                {
                    PlaySound.soundPlay = 49;
                    Instantiate
                        (Enchantress1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 18f && gameTime < 88f)
            {
                #region SK1
                if (GameObject.Find("SK1(Clone)") == null)
                {
                    Instantiate
                        (SK1, transform.position, transform.rotation);
                    PlaySound.soundPlay = 67;
                }
                #endregion
            }
            if (gameTime >= 26f && gameTime < 96f)
            {
                #region Jugger1
                if (GameObject.Find("Jugger1(Clone)") == null)
                {
                    PlaySound.soundPlay = 46;
                    Instantiate
                        (Jugger1, transform.position, transform.rotation);
                }
                #endregion
            }            
            if (gameTime >= 35f && gameTime < 105f)
            {
                #region Druid1
                if (GameObject.Find("Druid1(Clone)") == null)
                {
                    Instantiate
                        (Druid1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 45f && gameTime < 115f)
            {
                #region Troll1
                if (GameObject.Find("Troll1(Clone)") == null)
                {
                    Instantiate
                        (Troll1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 56f && gameTime < 126f)
            {
                #region Furion1
                if (GameObject.Find("Furion1(Clone)") == null)
                {
                    PlaySound.soundPlay = 59;
                    Instantiate
                        (Furion1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 68f && gameTime < 138f)
            {
                #region Ursa1
                if (GameObject.Find("Ursa1(Clone)") == null)
                {
                    Instantiate
                        (Ursa1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 81f && gameTime < 151f)
            {
                #region Meepo11
                if (GameObject.Find("Meepo11(Clone)") == null)
                {
                    PlaySound.soundPlay = 45;
                    Instantiate
                        (Meepo11, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 95f && gameTime < 165f)
            {
                #region SB1
                if (GameObject.Find("SB1(Clone)") == null)
                {
                    Instantiate
                        (SB1, transform.position, transform.rotation);
                }
                #endregion
            }
            // The last early window closes at gameTime 180, the same mark as the first star.
            if (gameTime >= 110f && gameTime < 180f)
            {
                #region Chen1
                if (GameObject.Find("Chen1(Clone)") == null)
                {
                    Instantiate
                        (Chen1, transform.position, transform.rotation);
                }
                #endregion
            }
            #endregion


            #region wave units 3:40 - end
            // From 126 on, the windows end at 9999, which gameTime reaches only after about 8330
            // seconds of play, so each of these units keeps respawning for the rest of a normal
            // run. Their starts are spaced 17, 18, 19 and so on apart.
            if (gameTime >= 126f && gameTime < 9999f)
            {
                #region Antimage1
                if (GameObject.Find("Antimage1(Clone)") == null)
                {
                    PlaySound.soundPlay = 48;
                    Instantiate
                        (Antimage1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 143f && gameTime < 9999f)
            {
                #region Riki1
                if (GameObject.Find("Riki1(Clone)") == null)
                {
                    PlaySound.soundPlay = 57;
                    Instantiate
                        (Riki1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 161f && gameTime < 9999f)
            {
                #region Mirana1
                if (GameObject.Find("Mirana1(Clone)") == null)
                {
                    PlaySound.soundPlay = 55;
                    Instantiate
                        (Mirana1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 180f && gameTime < 9999f)
            {
                #region Puck1
                if (GameObject.Find("Puck1(Clone)") == null)
                {
                    PlaySound.soundPlay = 51;
                    Instantiate
                        (Puck1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 200f && gameTime < 9999f)
            {
                #region Lifestealer1
                if (GameObject.Find("Lifestealer1(Clone)") == null)
                {
                    PlaySound.soundPlay = 107;
                    Instantiate
                        (Lifestealer1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 221f && gameTime < 9999f)
            {
                #region Abaddon1
                if (GameObject.Find("Abbadon1(Clone)") == null)
                {
                    Instantiate
                        (Abaddon1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 243f && gameTime < 9999f)
            {
                #region Rubick1
                if (GameObject.Find("Rubick1(Clone)") == null)
                {
                    PlaySound.soundPlay = 46;
                    Instantiate
                        (Rubick1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 266f && gameTime < 9999f)
            {
                #region SK2
                if (GameObject.Find("SK2(Clone)") == null)
                {
                    Instantiate
                        (SK2, transform.position, transform.rotation);
                    PlaySound.soundPlay = 67;
                }
                #endregion
            }
            #endregion //wave units
            #endregion //level 1
        }


        // Level 2 follows the level 1 layout with its own units and the saved key hookstar2, using
        // the same star marks.
        if (level == 2)
        {
            #region star stuff 
            if (GLOBAL.hookstarlevel2 == 0)
            {
                if (gameTime > 180f)
                {
                    if (!star1.activeSelf)
                    {                        
                        star1.SetActive(true);
                        GLOBAL.hookstarlevel2 = 1;
                        PlayerPrefs.SetInt("hookstar2", 1);
                        GLOBAL.HOOKSTARS++;
                        PlayerPrefs.SetInt("HOOKSTARS", GLOBAL.HOOKSTARS);
                        checkAchievement7();
                    }
                }
            }
            if (GLOBAL.hookstarlevel2 == 1)
            {
                if (gameTime > 240f)
                {
                    if (!star2.activeSelf)
                    {                        
                        star2.SetActive(true);
                        GLOBAL.hookstarlevel2 = 2;
                        PlayerPrefs.SetInt("hookstar2", 2);
                        GLOBAL.HOOKSTARS++;
                        PlayerPrefs.SetInt("HOOKSTARS", GLOBAL.HOOKSTARS);
                        checkAchievement7();
                    }
                }
            }
            if (GLOBAL.hookstarlevel2 == 2)
            {
                if (gameTime > 300f)
                {
                    if (!star3.activeSelf)
                    {                        
                        star3.SetActive(true);
                        GLOBAL.hookstarlevel2 = 3;
                        PlayerPrefs.SetInt("hookstar2", 3);
                        GLOBAL.HOOKSTARS++;
                        PlayerPrefs.SetInt("HOOKSTARS", GLOBAL.HOOKSTARS);
                        checkAchievement7();
                    }
                }
            }

            #endregion 
            #region enemy spawn

            #region early wave units 0-3:40
            // The early wave uses the same starts and 70-unit windows as level 1, with different
            // prefabs.
            if (gameTime >= 0f && gameTime < 70f)
            {
                #region Drow1
                if (GameObject.Find("Drow1(Clone)") == null)
                {
                    PlaySound.soundPlay = 56;                        
                    Instantiate
                        (Drow1, transform.position, transform.rotation);
                }
                #endregion
            }


            if (gameTime >= 5f && gameTime < 75f)
            {
                #region Demon1
                if (GameObject.Find("Demon1(Clone)") == null)
                {                    
                    Instantiate
                        (Demon1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 11f && gameTime < 81f)
            {
                #region Luna1
                if (GameObject.Find("Luna1(Clone)") == null)
                {
                    Instantiate
                        (Luna1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 18f && gameTime < 88f)
            {
                #region BH1
                if (GameObject.Find("BH1(Clone)") == null)
                {
                    PlaySound.soundPlay = 109;
                    Instantiate
                        (BH1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 26f && gameTime < 96f)
            {
                #region Void1
                if (GameObject.Find("Void1(Clone)") == null)
                {
                    Instantiate
                        (Void1, transform.position, transform.rotation);
                }
                #endregion
            }            
            if (gameTime >= 35f && gameTime < 105f)
            {
                #region Puck2
                if (GameObject.Find("Puck2(Clone)") == null)
                {
                    PlaySound.soundPlay = 51;
                    Instantiate
                        (Puck2, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 45f && gameTime < 115f)
            {
                #region NS1
                if (GameObject.Find("NS1(Clone)") == null)
                {
                    Instantiate
                        (NS1, transform.position, transform.rotation);
                    PlaySound.soundPlay = 66;
                }
                #endregion
            }
            if (gameTime >= 56f && gameTime < 126f)
            {
                #region Lanaya1
                if (GameObject.Find("Lanaya1(Clone)") == null)
                {
                    PlaySound.soundPlay = 52;
                    Instantiate
                        (Lanaya1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 68f && gameTime < 138f)
            {
                #region Abbadon2
                if (GameObject.Find("Abbadon2(Clone)") == null)
                {
                    Instantiate
                        (Abaddon2, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 81f && gameTime < 151f)
            {
                #region Viper1
                if (GameObject.Find("Viper1(Clone)") == null)
                {
                    Instantiate
                        (Viper1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 95f && gameTime < 165f)
            {
                #region QoP1
                if (GameObject.Find("QoP1(Clone)") == null)
                {
                    PlaySound.soundPlay = 58;
                    Instantiate
                        (QoP1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 110f && gameTime < 180f)
            {
                #region Slark1
                if (GameObject.Find("Slark1(Clone)") == null)
                {
                    PlaySound.soundPlay = 53;
                    Instantiate
                        (Slark1, transform.position, transform.rotation);
                }
                #endregion
            }
            #endregion


            #region wave units 3:40 - end
            // The late wave uses level 1's starts, from 126 to 266.
            if (gameTime >= 126f && gameTime < 9999f)
            {
                #region Tusk1
                if (GameObject.Find("Tusk1(Clone)") == null)
                {
                    Instantiate
                        (Tusk1, transform.position, transform.rotation);
                }
                #endregion
            }


            if (gameTime >= 143f && gameTime < 9999f)
            {
                #region Void2
                if (GameObject.Find("Void2(Clone)") == null)
                {
                    Instantiate
                        (Void2, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 161f && gameTime < 9999f)
            {
                #region Mirana1
                if (GameObject.Find("Mirana1(Clone)") == null)
                {
                    PlaySound.soundPlay = 55;
                    Instantiate
                        (Mirana1, transform.position, transform.rotation);
                }
                #endregion
            }
            // This window's upper bound is 99999 instead of 9999; that only matters for runs
            // longer than 9999 units of gameTime.
            if (gameTime >= 180f && gameTime < 99999f)
            {
                #region Sniper2
                if (GameObject.Find("Sniper2(Clone)") == null)
                {
                    PlaySound.soundPlay = 46;
                    Instantiate
                        (Sniper2, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 200f && gameTime < 9999f)
            {
                #region Wraith2
                if (GameObject.Find("Wraith2(Clone)") == null)
                {
                    PlaySound.soundPlay = 47;
                    Instantiate
                        (Wraith2, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 221f && gameTime < 9999f)
            {
                #region Drow2
                if (GameObject.Find("Drow2(Clone)") == null)
                {
                    PlaySound.soundPlay = 56;
                    Instantiate
                        (Drow2, transform.position, transform.rotation);
                }
                #endregion
            }
            
            if (gameTime >= 243f && gameTime < 9999f)
            {
                #region Demon2
                if (GameObject.Find("Demon2(Clone)") == null)
                {
                    Instantiate
                        (Demon2, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 266f && gameTime < 9999f)
            {
                #region BH2
                if (GameObject.Find("BH2(Clone)") == null)
                {
                    PlaySound.soundPlay = 109;
                    Instantiate
                        (BH2, transform.position, transform.rotation);
                }
                #endregion
            }
            #endregion //waveunits
            #endregion //level 2
        }


        // Level 3 has the same layout again, saving under hookstar3, with the same star marks and
        // window times.
        if (level == 3)
        {
            #region star stuff 
            if (GLOBAL.hookstarlevel3 == 0)
            {
                if (gameTime > 180f)
                {
                    if (!star1.activeSelf)
                    {                        
                        star1.SetActive(true);
                        GLOBAL.hookstarlevel3 = 1;
                        PlayerPrefs.SetInt("hookstar3", 1);
                        GLOBAL.HOOKSTARS++;
                        PlayerPrefs.SetInt("HOOKSTARS", GLOBAL.HOOKSTARS);
                        checkAchievement7();
                    }
                }
            }
            if (GLOBAL.hookstarlevel3 == 1)
            {
                if (gameTime > 240f)
                {
                    if (!star2.activeSelf)
                    {                        
                        star2.SetActive(true);
                        GLOBAL.hookstarlevel3 = 2;
                        PlayerPrefs.SetInt("hookstar3", 2);
                        GLOBAL.HOOKSTARS++;
                        PlayerPrefs.SetInt("HOOKSTARS", GLOBAL.HOOKSTARS);
                        checkAchievement7();
                    }
                }
            }
            if (GLOBAL.hookstarlevel3 == 2)
            {
                if (gameTime > 300f)
                {
                    if (!star3.activeSelf)
                    {                      
                        star3.SetActive(true);
                        GLOBAL.hookstarlevel3 = 3;
                        PlayerPrefs.SetInt("hookstar3", 3);
                        GLOBAL.HOOKSTARS++;
                        PlayerPrefs.SetInt("HOOKSTARS", GLOBAL.HOOKSTARS);
                        checkAchievement7();
                    }
                }
            }

            #endregion 
            #region enemy spawn

            #region early wave units 0-3:40
            // Early units for level 3, on the same 0 to 110 starts and 70-unit windows.
            if (gameTime >= 0f && gameTime < 70f)
            {
                #region Maiden1
                if (GameObject.Find("Maiden1(Clone)") == null)
                {
                    Instantiate
                        (Maiden1, transform.position, transform.rotation);
                }
                #endregion
            }
            
            if (gameTime >= 5f && gameTime < 75f)
            {
                #region Wisp1
                if (GameObject.Find("Wisp1(Clone)") == null)
                {
                    PlaySound.soundPlay = 105;
                    Instantiate
                        (Wisp1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 11f && gameTime < 81f)
            {
                #region Jakiro1
                if (GameObject.Find("Jakiro1(Clone)") == null)
                {
                    Instantiate
                        (Jakiro1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 18f && gameTime < 88f)
            {
                #region Puck3
                if (GameObject.Find("Puck3(Clone)") == null)
                {
                    PlaySound.soundPlay = 51;
                    Instantiate
                        (Puck3, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 26f && gameTime < 96f)
            {
                #region AA1
                if (GameObject.Find("AA1(Clone)") == null)
                {
                    PlaySound.soundPlay = 100;
                    Instantiate
                        (AA1, transform.position, transform.rotation);
                }
                #endregion
            }            
            if (gameTime >= 35f && gameTime < 105f)
            {
                #region Tusk2
                if (GameObject.Find("Tusk2(Clone)") == null)
                {
                    PlaySound.soundPlay = 99;
                    Instantiate
                        (Tusk2, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 45f && gameTime < 115f)
            {
                #region Viper2
                if (GameObject.Find("Viper2(Clone)") == null)
                {
                    Instantiate
                        (Viper2, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 56f && gameTime < 126f)
            {
                #region Meepo21
                if (GameObject.Find("Meepo21(Clone)") == null)
                {
                    PlaySound.soundPlay = 45;
                    Instantiate
                        (Meepo21, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 68f && gameTime < 138f)
            {
                #region Kunkka1
                if (GameObject.Find("Kunkka1(Clone)") == null)
                {
                    Instantiate
                        (Kunkka1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 81f && gameTime < 151f)
            {
                #region Witch1
                if (GameObject.Find("Witch1(Clone)") == null)
                {
                    Instantiate
                        (Witch1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 95f && gameTime < 165f)
            {
                #region Slark2
                if (GameObject.Find("Slark2(Clone)") == null)
                {
                    PlaySound.soundPlay = 53;
                    Instantiate
                        (Slark2, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 110f && gameTime < 180f)
            {
                #region Riki2
                if (GameObject.Find("Riki2(Clone)") == null)
                {
                    PlaySound.soundPlay = 57;
                    Instantiate
                        (Riki2, transform.position, transform.rotation);
                }
                #endregion
            }
            #endregion


            #region wave units 3:40 - end
            // Late units for level 3, starting from 126 and running to the end of the run.
            if (gameTime >= 126f && gameTime < 9999f)
            {
                #region SB2
                if (GameObject.Find("SB2(Clone)") == null)
                {
                    Instantiate
                        (SB2, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 143f && gameTime < 9999f)
            {
                #region Lanaya2
                if (GameObject.Find("Lanaya2(Clone)") == null)
                {
                    PlaySound.soundPlay = 52;
                    Instantiate
                        (Lanaya2, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 161f && gameTime < 9999f)
            {
                #region Antimage2
                if (GameObject.Find("Antimage2(Clone)") == null)
                {
                    Instantiate
                        (Antimage2, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 180f && gameTime < 9999f)
            {
                #region Enchantress2
                if (GameObject.Find("Enchantress2(Clone)") == null)
                {
                    PlaySound.soundPlay = 49;
                    Instantiate
                        (Enchantress2, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 200f && gameTime < 9999f)
            {
                #region Jugger2
                if (GameObject.Find("Jugger2(Clone)") == null)
                {
                    PlaySound.soundPlay = 46;
                    Instantiate
                        (Jugger2, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 221f && gameTime < 9999f)
            {
                #region Drow2
                if (GameObject.Find("Drow2(Clone)") == null)
                {
                    PlaySound.soundPlay = 56;
                    Instantiate
                        (Drow2, transform.position, transform.rotation);
                }
                #endregion
            }
            
            if (gameTime >= 243f && gameTime < 9999f)
            {
                #region QoP2
                if (GameObject.Find("QoP2(Clone)") == null)
                {
                    PlaySound.soundPlay = 58;
                    Instantiate
                        (QoP2, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 266f && gameTime < 9999f)
            {
                #region Rubick2
                if (GameObject.Find("Rubick2(Clone)") == null)
                {
                    PlaySound.soundPlay = 46;
                    Instantiate
                        (Rubick2, transform.position, transform.rotation);
                }
                #endregion
            }
            #endregion //waveunits
            #endregion //level 3
        }


        // Level 4 awards stars like the others but has no early wave.
        if (level == 4)
        {
            #region star stuff 
            if (GLOBAL.hookstarlevel4 == 0)
            {
                if (gameTime > 180f)
                {
                    if (!star1.activeSelf)
                    {                        
                        star1.SetActive(true);
                        GLOBAL.hookstarlevel4 = 1;
                        PlayerPrefs.SetInt("hookstar4", 1);
                        GLOBAL.HOOKSTARS++;
                        PlayerPrefs.SetInt("HOOKSTARS", GLOBAL.HOOKSTARS);
                        checkAchievement7();
                    }
                }
            }
            if (GLOBAL.hookstarlevel4 == 1)
            {
                if (gameTime > 240f)
                {
                    if (!star2.activeSelf)
                    {                        
                        star2.SetActive(true);
                        GLOBAL.hookstarlevel4 = 2;
                        PlayerPrefs.SetInt("hookstar4", 2);
                        GLOBAL.HOOKSTARS++;
                        PlayerPrefs.SetInt("HOOKSTARS", GLOBAL.HOOKSTARS);
                        checkAchievement7();
                    }
                }
            }
            if (GLOBAL.hookstarlevel4 == 2)
            {
                if (gameTime > 300f)
                {
                    if (!star3.activeSelf)
                    {                        
                        star3.SetActive(true);
                        GLOBAL.hookstarlevel4 = 3;
                        PlayerPrefs.SetInt("hookstar4", 3);
                        GLOBAL.HOOKSTARS++;
                        PlayerPrefs.SetInt("HOOKSTARS", GLOBAL.HOOKSTARS);
                        checkAchievement7();
                    }
                }
            }

            #endregion 
            #region enemy spawn

            #region wave units
            // Every window here is open-ended. The starts are 0, 10, 20, 40, 60, 90, 120, 150, 180
            // and 210, so from gameTime 210 on, all ten units respawn as they are removed.
            if (gameTime >= 0f && gameTime < 9999f)
            {
                #region Puck4
                if (GameObject.Find("Puck4(Clone)") == null)
                {
                    PlaySound.soundPlay = 51;
                    Instantiate
                        (Puck4, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 10f && gameTime < 9999f)
            {
                #region Tusk3
                if (GameObject.Find("Tusk3(Clone)") == null)
                {
                    PlaySound.soundPlay = 99;
                    Instantiate
                        (Tusk3, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 20f && gameTime < 9999f)
            {
                #region Wisp2
                if (GameObject.Find("Wisp2(Clone)") == null)
                {
                    PlaySound.soundPlay = 105;
                    Instantiate
                        (Wisp2, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 40f && gameTime < 9999f)
            {
                #region Kunkka2
                if (GameObject.Find("Kunkka2(Clone)") == null)
                {
                    Instantiate
                        (Kunkka2, transform.position, transform.rotation);
                }
                #endregion
            }            
            if (gameTime >= 60f && gameTime < 9999f)
            {
                #region Rubick3
                if (GameObject.Find("Rubick3(Clone)") == null)
                {
                    PlaySound.soundPlay = 46;
                    Instantiate
                        (Rubick3, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 90f && gameTime < 9999f)
            {
                #region Riki3
                if (GameObject.Find("Riki3(Clone)") == null)
                {
                    Instantiate
                        (Riki3, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 120f && gameTime < 9999f)
            {
                #region QoP3
                if (GameObject.Find("QoP3(Clone)") == null)
                {
                    Instantiate
                        (QoP3, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 150f && gameTime < 9999f)
            {
                #region Lanaya3
                if (GameObject.Find("Lanaya3(Clone)") == null)
                {
                    Instantiate
                        (Lanaya3, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 180f && gameTime < 9999f)
            {
                #region Antimage3
                if (GameObject.Find("Antimage3(Clone)") == null)
                {
                    Instantiate
                        (Antimage3, transform.position, transform.rotation);
                }
                #endregion
            }            
            if (gameTime >= 210f && gameTime < 9999f)
            {
                #region Slark3
                if (GameObject.Find("Slark3(Clone)") == null)
                {
                    PlaySound.soundPlay = 53;
                    Instantiate
                        (Slark3, transform.position, transform.rotation);
                }
                #endregion
            }
            #endregion
            #endregion
        }


        // Level 5 runs its spawn checks before its star checks, the reverse of levels 1 to 4.
        if (level == 5)
        {
            #region enemy spawn

            #region early wave units 0-3:40
            // Several units here reuse prefabs from levels 1 to 3 with the same windows they have
            // there, such as Drow1 at 0 to 70 and Riki2 at 110 to 180.
            if (gameTime >= 0f && gameTime < 70f)
            {
                #region Drow1
                if (GameObject.Find("Drow1(Clone)") == null)
                {
                    PlaySound.soundPlay = 56;
                    Instantiate
                        (Drow1, transform.position, transform.rotation);
                }
                #endregion
            }
            // Arc1's window runs from 7 to 90, 83 units long, unlike the 70-unit windows of the
            // other early units.
            if (gameTime >= 7f && gameTime < 90f)
            {
                #region Arc1
                if (GameObject.Find("Arc1(Clone)") == null)
                {
                    PlaySound.soundPlay = 118;
                    Instantiate
                        (Arc1, transform.position, transform.rotation);
                }
                #endregion
            }

            if (gameTime >= 5f && gameTime < 75f)
            {
                #region Wisp1
                if (GameObject.Find("Wisp1(Clone)") == null)
                {
                    PlaySound.soundPlay = 105;
                    Instantiate
                        (Wisp1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 11f && gameTime < 81f)
            {
                #region Enchantress1
                if (GameObject.Find("Enchantress1(Clone)") == null)
                {
                    PlaySound.soundPlay = 49;
                    Instantiate
                        (Enchantress1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 18f && gameTime < 88f)
            {
                #region BH1
                if (GameObject.Find("BH1(Clone)") == null)
                {
                    PlaySound.soundPlay = 109;
                    Instantiate
                        (BH1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 26f && gameTime < 96f)
            {
                #region Jugger1
                if (GameObject.Find("Jugger1(Clone)") == null)
                {
                    PlaySound.soundPlay = 46;
                    Instantiate
                        (Jugger1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 35f && gameTime < 105f)
            {
                #region Slardar1
                if (GameObject.Find("Slardar1(Clone)") == null)
                {
                    Instantiate
                        (Slardar1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 56f && gameTime < 126f)
            {
                #region Lanaya1
                if (GameObject.Find("Lanaya1(Clone)") == null)
                {
                    PlaySound.soundPlay = 52;
                    Instantiate
                        (Lanaya1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 68f && gameTime < 138f)
            {
                #region Ursa1
                if (GameObject.Find("Ursa1(Clone)") == null)
                {
                    Instantiate
                        (Ursa1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 81f && gameTime < 151f)
            {
                #region Storm1
                if (GameObject.Find("Storm1(Clone)") == null)
                {
                    Instantiate
                        (Storm1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 95f && gameTime < 165f)
            {
                #region Slark4
                if (GameObject.Find("Slark4(Clone)") == null)
                {
                    PlaySound.soundPlay = 53;
                    Instantiate
                        (Slark4, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 110f && gameTime < 180f)
            {
                #region Riki2
                if (GameObject.Find("Riki2(Clone)") == null)
                {
                    PlaySound.soundPlay = 57;
                    Instantiate
                        (Riki2, transform.position, transform.rotation);
                }
                #endregion
            }
            #endregion

            #region wave units 3:40 - end
            // Late units for level 5, on the same 126 to 266 starts as levels 1 to 3.
            if (gameTime >= 126f && gameTime < 9999f)
            {
                #region Tide1
                if (GameObject.Find("Tide1(Clone)") == null)
                {
                    Instantiate
                        (Tide1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 143f && gameTime < 9999f)
            {
                #region Winter1
                if (GameObject.Find("Winter1(Clone)") == null)
                {
                    Instantiate
                        (Winter1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 161f && gameTime < 9999f)
            {
                #region Antimage2
                if (GameObject.Find("Antimage2(Clone)") == null)
                {
                    Instantiate
                        (Antimage2, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 180f && gameTime < 9999f)
            {
                #region Morphling1
                if (GameObject.Find("Morphling1(Clone)") == null)
                {
                    Instantiate
                        (Morphling1, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 200f && gameTime < 9999f)
            {
                #region Kunkka3
                if (GameObject.Find("Kunkka3(Clone)") == null)
                {
                    Instantiate
                        (Kunkka3, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 221f && gameTime < 9999f)
            {
                #region Abaddon1
                if (GameObject.Find("Abbadon1(Clone)") == null)
                {
                    Instantiate
                        (Abaddon1, transform.position, transform.rotation);
                }
                #endregion
            }
            
            if (gameTime >= 243f && gameTime < 9999f)
            {
                #region QoP2
                if (GameObject.Find("QoP2(Clone)") == null)
                {
                    PlaySound.soundPlay = 58;
                    Instantiate
                        (QoP2, transform.position, transform.rotation);
                }
                #endregion
            }
            if (gameTime >= 266f && gameTime < 9999f)
            {
                #region Rubick2
                if (GameObject.Find("Rubick2(Clone)") == null)
                {
                    PlaySound.soundPlay = 46;
                    Instantiate
                        (Rubick2, transform.position, transform.rotation);
                }
                #endregion
            }
            #endregion //waveunits
            #endregion //enemyspawn
            #region star stuff 
            // Level 5 stars save under hookstar5 and count toward HOOKSTARS, but not toward the
            // sum in checkAchievement7.
            if (GLOBAL.hookstarlevel5 == 0)
            {
                if (gameTime > 180f)
                {
                    if (!star1.activeSelf)
                    {                        
                        star1.SetActive(true);
                        GLOBAL.hookstarlevel5 = 1;
                        PlayerPrefs.SetInt("hookstar5", 1);
                        GLOBAL.HOOKSTARS++;
                        PlayerPrefs.SetInt("HOOKSTARS", GLOBAL.HOOKSTARS);
                        checkAchievement7();
                    }
                }
            }
            if (GLOBAL.hookstarlevel5 == 1)
            {
                if (gameTime > 240f)
                {
                    if (!star2.activeSelf)
                    {                        
                        star2.SetActive(true);
                        GLOBAL.hookstarlevel5 = 2;
                        PlayerPrefs.SetInt("hookstar5", 2);
                        GLOBAL.HOOKSTARS++;
                        PlayerPrefs.SetInt("HOOKSTARS", GLOBAL.HOOKSTARS);
                        checkAchievement7();
                    }
                }
            }
            if (GLOBAL.hookstarlevel5 == 2)
            {
                if (gameTime > 300f)
                {
                    if (!star3.activeSelf)
                    {                      
                        star3.SetActive(true);
                        GLOBAL.hookstarlevel5 = 3;
                        PlayerPrefs.SetInt("hookstar5", 3);
                        GLOBAL.HOOKSTARS++;
                        PlayerPrefs.SetInt("HOOKSTARS", GLOBAL.HOOKSTARS);
                        checkAchievement7();
                    }
                }
            }

            #endregion 
        }


        // Level 6 has no unit windows; it clones Creep1 on a timer instead, and nothing here
        // limits how many creeps are alive.
        if (level == 6)
        {
            #region star stuff 
            // Stars here use the same 180, 240 and 300 marks under hookstar6. Like level 5, they
            // count toward HOOKSTARS but not toward checkAchievement7.
            if (GLOBAL.hookstarlevel6 == 0)
            {
                if (gameTime > 180f)
                {
                    if (!star1.activeSelf)
                    {                        
                        star1.SetActive(true);
                        GLOBAL.hookstarlevel6 = 1;
                        PlayerPrefs.SetInt("hookstar6", 1);
                        GLOBAL.HOOKSTARS++;
                        PlayerPrefs.SetInt("HOOKSTARS", GLOBAL.HOOKSTARS);
                        checkAchievement7();
                    }
                }
            }
            if (GLOBAL.hookstarlevel6 == 1)
            {
                if (gameTime > 240f)
                {
                    if (!star2.activeSelf)
                    {                        
                        star2.SetActive(true);
                        GLOBAL.hookstarlevel6 = 2;
                        PlayerPrefs.SetInt("hookstar6", 2);
                        GLOBAL.HOOKSTARS++;
                        PlayerPrefs.SetInt("HOOKSTARS", GLOBAL.HOOKSTARS);
                        checkAchievement7();
                    }
                }
            }
            if (GLOBAL.hookstarlevel6 == 2)
            {
                if (gameTime > 300f)
                {
                    if (!star3.activeSelf)
                    {                      
                        star3.SetActive(true);
                        GLOBAL.hookstarlevel6 = 3;
                        PlayerPrefs.SetInt("hookstar6", 3);
                        GLOBAL.HOOKSTARS++;
                        PlayerPrefs.SetInt("HOOKSTARS", GLOBAL.HOOKSTARS);
                        checkAchievement7();
                    }
                }
            }

            #endregion 
            #region creep spawn
            // Time.deltaTime is added without the 1.2 factor and whether or not gameOn is true, so
            // creeps keep coming while the UI is open.
            creepSpawn += Time.deltaTime;

            // Worked timing after startLevel: creepBetween starts at 0.9, so creeps come after
            // waits of more than 0.9, then 1.9, then 2.9 seconds, each wait one second longer than
            // the last.
            if (creepSpawn > creepBetween)
            {
                // The n-th creep after startLevel needs a wait of more than n - 0.1 seconds, so by
                // the tenth creep the waits are close to 10 seconds. Zeroing creepSpawn drops any
                // time that went past the mark.
                creepBetween += 1f; 
                creepSpawn = 0f;
                Instantiate
                            (Creep1, transform.position, transform.rotation);
            }
            #endregion


        }

            #region reset game
            // The reset sequence counts frames. With Reset set before frame 1, resetWait becomes
            // 1, 2 and 3 on frames 1 to 3: frame 2 raises resetSpeeds and frame 3 finishes. The
            // sequence does not change level, health or mana.
            if (Reset)
        {
            resetWait += 1f;

            // resetSpeeds is raised once, on the second frame; the guard keeps this step from
            // repeating, and nothing else happens in this branch.
            if (resetWait > 1f && !resetSpeeds)
            {
				
                resetSpeeds = true;
            }
            if (resetWait > 2f)
            {
                // After a reset, the next level 6 creep waits for more than 3 seconds instead of
                // startLevel's 0.9.
                creepBetween = 3f;
                Reset = false;
                resetSpeeds = false;
                // Another sound index write, made once when the reset finishes.
                PlaySound.soundPlay = 14;
                resetWait = 0f;
                // The count is saved. When a GoogleAnalytics instance exists, it is also sent as a
                // screen name carrying the new total.
                gamesPlayed += 1;
                PlayerPrefs.SetInt("gamesPlayed", gamesPlayed);
                // The instance is tested first, so a scene without the analytics object skips the
                // log and still finishes the reset.
                if (GoogleAnalytics.instance)
                {	    
                    GoogleAnalytics.instance.LogScreen("Games Played:" + gamesPlayed);
                }            
		        // A negative start gives a short lead-in. At 1.2 times real time, gameTime climbs
		        // from -2 to 0 in about 1.7 seconds of play, and no window that starts at 0 opens
		        // before then.
		        gameTime = -2f;
            }
        }
        #endregion
    }
}
