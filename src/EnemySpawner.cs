/*
 * Runs a timed wave schedule for six levels and awards up to three stars per run. Each frame while
 * SunMaster.inGame is set, it adds frame time to a static clock and uses SunMaster.LEVEL to choose
 * a level's spawn rules. Some levels keep one enemy of a kind alive within a time window, and
 * others spawn on a repeating timer. Every level shows star objects as the clock passes its marks
 * and stores the best star count per level, plus a running total, in PlayerPrefs and
 * GLOBAL.INVOSTARS. Setting SunMaster.gameEnd resets the clock and betweenEnemies.
 */
using UnityEngine;

public class EnemySpawner : MonoBehaviour
{
   public GameObject prefab;

    public GameObject Abaddon1;
    public GameObject Dazzle1;
    public GameObject witch1;
    public GameObject antimage1;
    public GameObject antimage;
    public GameObject meepo;
    public GameObject NS1;
    public GameObject SB1;
    public GameObject Lanaya;
    public GameObject Medusa1;
    public GameObject Wraith;
    public GameObject Maiden1;
    public GameObject Puck1;
    public GameObject Pudge1;
    public GameObject Sniper1;
    public GameObject Winter1;
    public GameObject Storm1;
    public GameObject Morph1;
    public GameObject Creep1;
    public GameObject Mega1;

    /// <summary>
    /// Set to 4 whenever SunMaster.gameEnd is seen.
    /// </summary>
    public float betweenEnemies;
    public SunMaster master;

    /// <summary>
    /// Seconds of play in the current run. Being static, it is one value shared by every
    /// EnemySpawner, and each instance adds its own frame time to it.
    /// </summary>
    public static float gameTime;

    /// <summary>
    /// Scene objects this class turns on as the run passes 60, 80 and 100 seconds. Their active
    /// state also records that the award was already made.
    /// </summary>
    public GameObject star1;
    public GameObject star2;
    public GameObject star3;

    void Start()
    {

    }


    /// <summary>
    /// Per-instance accumulator for the repeating spawns on levels 3 to 6. It is not touched by the
    /// gameEnd reset, so it keeps any partial count into the next run.
    /// </summary>
    private float spawnTimer;

    void Update()
    {

        // This runs before the inGame block, so if both flags are set in one frame the clock
        // restarts at zero and then gains that frame's time.
        if (SunMaster.gameEnd)
        {
            gameTime = 0;
            betweenEnemies = 4;
        }

        if (SunMaster.inGame)
        {
            // Uses scaled time, so with Time.timeScale at 0 the clock stops even if inGame stays
            // true.
            gameTime = gameTime + Time.deltaTime;

            // The level blocks are separate if statements, but LEVEL holds one value, so only one
            // block acts per frame.
            if (SunMaster.LEVEL == 1 )
            {

                // Windows use strict bounds, so a value of exactly 20, 40 or 60 spawns nothing
                // that frame. GameObject.Find matches only active objects by name, and Instantiate
                // names each copy after its prefab with "(Clone)" added. At most one of the
                // window's enemy is alive, and a new one appears the frame after the last is
                // destroyed.
                if (gameTime > 0 && gameTime < 20 && GameObject.Find("Witch(Clone)") == null)
                {
                    Instantiate(witch1, transform.position, transform.rotation);
                }
                if (gameTime > 20 && gameTime < 40 && GameObject.Find("Maiden(Clone)") == null)
                {
                    Instantiate(Maiden1, transform.position, transform.rotation);
                }

                if (gameTime > 40 && gameTime < 60 && GameObject.Find("Sniper(Clone)") == null)
                {
                    Instantiate(Sniper1, transform.position, transform.rotation);
                }

                // The windows do not overlap, so from here to 9999 seconds only Pudge is kept
                // alive, though earlier enemies still in the scene remain.
                if (gameTime > 60 && gameTime < 9999 && GameObject.Find("Pudge(Clone)") == null)
                {
                    Instantiate(Pudge1, transform.position, transform.rotation);
                }

              

                // Star thresholds are 60, 80 and 100 seconds on every level. The activeSelf check
                // makes each award happen once while the star stays shown. Only a star beyond the
                // level's saved count is saved and added to the total, so a replay keeps the best.
                if (gameTime > 60 && star1.activeSelf == false)
                {
                    star1.SetActive(true);

                    // GetInt returns 0 for a key that was never saved. For example, with sunstar1
                    // saved as 2 and a run reaching 100 seconds, stars 1 and 2 appear with no
                    // award, and star 3 saves 3 and adds one to the total.
                    if (PlayerPrefs.GetInt("sunstar1") < 1)
                    {
                        PlayerPrefs.SetInt("sunstar1", 1);
                        // The in-memory total is raised first and then written under INVOSTARS, so
                        // the stored value matches GLOBAL.INVOSTARS.
                        GLOBAL.INVOSTARS++;
                        PlayerPrefs.SetInt("INVOSTARS", GLOBAL.INVOSTARS);
                    }
                }

                if (gameTime > 80 && star2.activeSelf == false)
                {
                    star2.SetActive(true);
                    // The checks run in order, so a long frame that crosses several thresholds
                    // still leaves the highest count.
                    if (PlayerPrefs.GetInt("sunstar1") < 2)
                    {
                        PlayerPrefs.SetInt("sunstar1", 2);
                        GLOBAL.INVOSTARS++;
                        PlayerPrefs.SetInt("INVOSTARS", GLOBAL.INVOSTARS);
                    }
                }


                if (gameTime > 100 && star3.activeSelf == false)
                {
                    star3.SetActive(true);
                    if (PlayerPrefs.GetInt("sunstar1") < 3)
                    {
                        PlayerPrefs.SetInt("sunstar1", 3);
                        GLOBAL.INVOSTARS++;
                        PlayerPrefs.SetInt("INVOSTARS", GLOBAL.INVOSTARS);
                    }
                }
            }


            // Same scheme as level 1, with Sniper, Pudge, Puck and then SB over the same 20-second
            // windows.
            if (SunMaster.LEVEL == 2)
            {

                if (gameTime > 0 && gameTime < 20 && GameObject.Find("Sniper(Clone)") == null)
                {
                    Instantiate(Sniper1, transform.position, transform.rotation);
                }
                if (gameTime > 20 && gameTime < 40 && GameObject.Find("Pudge(Clone)") == null)
                {
                    Instantiate(Pudge1, transform.position, transform.rotation);
                }

                if (gameTime > 40 && gameTime < 60 && GameObject.Find("Puck(Clone)") == null)
                {
                    Instantiate(Puck1, transform.position, transform.rotation);
                }

                if (gameTime > 60 && gameTime < 9999 && GameObject.Find("SB(Clone)") == null)
                {
                    Instantiate(SB1, transform.position, transform.rotation);
                }

                

                // Level 2 keeps its best count under sunstar2. Each level has its own key,
                // sunstar1 to sunstar6.
                if (gameTime > 60 && star1.activeSelf == false)
                {
                    star1.SetActive(true);

                    if (PlayerPrefs.GetInt("sunstar2") < 1)
                    {
                        PlayerPrefs.SetInt("sunstar2", 1);
                        GLOBAL.INVOSTARS++;
                        PlayerPrefs.SetInt("INVOSTARS", GLOBAL.INVOSTARS);
                    }
                }

                if (gameTime > 80 && star2.activeSelf == false)
                {
                    star2.SetActive(true);
                    if (PlayerPrefs.GetInt("sunstar2") < 2)
                    {
                        PlayerPrefs.SetInt("sunstar2", 2);
                        GLOBAL.INVOSTARS++;
                        PlayerPrefs.SetInt("INVOSTARS", GLOBAL.INVOSTARS);
                    }
                }


                if (gameTime > 100 && star3.activeSelf == false)
                {
                    star3.SetActive(true);
                    if (PlayerPrefs.GetInt("sunstar2") < 3)
                    {
                        PlayerPrefs.SetInt("sunstar2", 3);
                        GLOBAL.INVOSTARS++;
                        PlayerPrefs.SetInt("INVOSTARS", GLOBAL.INVOSTARS);
                    }
                }
            }


            // Creeps come on a fixed timer with no check for living ones, so they keep piling up.
            if (SunMaster.LEVEL == 3)
            {

                spawnTimer = spawnTimer + Time.deltaTime;
                // The leftover past 2 is dropped on reset. For example, at 0.5 s per frame the
                // count reaches 2.5 on the fifth frame, so a spawn comes every 2.5 s. At most one
                // creep spawns per frame.
                if (spawnTimer > 2)
                {
                    Instantiate(Creep1, transform.position, transform.rotation);
                    spawnTimer = 0;
                }


                if (gameTime > 60 && star1.activeSelf == false)
                {
                    star1.SetActive(true);

                    if (PlayerPrefs.GetInt("sunstar3") < 1)
                    {
                        PlayerPrefs.SetInt("sunstar3", 1);
                        GLOBAL.INVOSTARS++;
                        PlayerPrefs.SetInt("INVOSTARS", GLOBAL.INVOSTARS);
                    }
                }

                if (gameTime > 80 && star2.activeSelf == false)
                {
                    star2.SetActive(true);
                    if (PlayerPrefs.GetInt("sunstar3") < 2)
                    {
                        PlayerPrefs.SetInt("sunstar3", 2);
                        GLOBAL.INVOSTARS++;
                        PlayerPrefs.SetInt("INVOSTARS", GLOBAL.INVOSTARS);
                    }
                }


                if (gameTime > 100 && star3.activeSelf == false)
                {
                    star3.SetActive(true);
                    if (PlayerPrefs.GetInt("sunstar3") < 3)
                    {
                        PlayerPrefs.SetInt("sunstar3", 3);
                        GLOBAL.INVOSTARS++;
                        PlayerPrefs.SetInt("INVOSTARS", GLOBAL.INVOSTARS);
                    }
                }
            }


            // Same timed stream as level 3, using the Mega1 prefab.
            if (SunMaster.LEVEL == 4)
            {

                spawnTimer = spawnTimer + Time.deltaTime;
                if (spawnTimer > 2)
                {
                    Instantiate(Mega1, transform.position, transform.rotation);
                    spawnTimer = 0;
                }


                if (gameTime > 60 && star1.activeSelf == false)
                {
                    star1.SetActive(true);

                    if (PlayerPrefs.GetInt("sunstar4") < 1)
                    {
                        PlayerPrefs.SetInt("sunstar4", 1);
                        GLOBAL.INVOSTARS++;
                        PlayerPrefs.SetInt("INVOSTARS", GLOBAL.INVOSTARS);
                    }
                }

                if (gameTime > 80 && star2.activeSelf == false)
                {
                    star2.SetActive(true);
                    if (PlayerPrefs.GetInt("sunstar4") < 2)
                    {
                        PlayerPrefs.SetInt("sunstar4", 2);
                        GLOBAL.INVOSTARS++;
                        PlayerPrefs.SetInt("INVOSTARS", GLOBAL.INVOSTARS);
                    }
                }


                if (gameTime > 100 && star3.activeSelf == false)
                {
                    star3.SetActive(true);
                    if (PlayerPrefs.GetInt("sunstar4") < 3)
                    {
                        PlayerPrefs.SetInt("sunstar4", 3);
                        GLOBAL.INVOSTARS++;
                        PlayerPrefs.SetInt("INVOSTARS", GLOBAL.INVOSTARS);
                    }
                }
            }

            // Medusa runs on spawnTimer, while the other three follow gameTime windows.
            if (SunMaster.LEVEL == 5)
            {

                spawnTimer = spawnTimer + Time.deltaTime;
                // Medusa first appears once spawnTimer passes 70 seconds, then about every 70
                // seconds, with no alive check.
                if (spawnTimer > 70)
                {
                    Instantiate(Medusa1, transform.position, transform.rotation);
                    spawnTimer = 0;
                }



                // Unlike levels 1 and 2, these windows overlap. Dazzle is kept alive from the
                // start, Abaddon joins after 25 s and Wraith after 50 s, so up to three run at
                // once until 200 s. Each check matches only a clone named exactly as quoted.
                if (gameTime > 0 && gameTime < 200 && GameObject.Find("Dazzle1(Clone)") == null)
                {
                    Instantiate(Dazzle1, transform.position, transform.rotation);
                }
                if (gameTime > 25 && gameTime < 200 && GameObject.Find("Abaddon1(Clone)") == null)
                {
                    Instantiate(Abaddon1, transform.position, transform.rotation);
                }

                if (gameTime > 50 && gameTime < 200 && GameObject.Find("Wraith1(Clone)") == null)
                {
                    Instantiate(Wraith, transform.position, transform.rotation);
                }

                
                
                if (gameTime > 60 && star1.activeSelf == false)
                {
                    star1.SetActive(true);

                    if (PlayerPrefs.GetInt("sunstar5") < 1)
                    {
                        PlayerPrefs.SetInt("sunstar5", 1);
                        GLOBAL.INVOSTARS++;
                        PlayerPrefs.SetInt("INVOSTARS", GLOBAL.INVOSTARS);
                    }
                }

                if (gameTime > 80 && star2.activeSelf == false)
                {
                    star2.SetActive(true);
                    if (PlayerPrefs.GetInt("sunstar5") < 2)
                    {
                        PlayerPrefs.SetInt("sunstar5", 2);
                        GLOBAL.INVOSTARS++;
                        PlayerPrefs.SetInt("INVOSTARS", GLOBAL.INVOSTARS);
                    }
                }


                if (gameTime > 100 && star3.activeSelf == false)
                {
                    star3.SetActive(true);
                    if (PlayerPrefs.GetInt("sunstar5") < 3)
                    {
                        PlayerPrefs.SetInt("sunstar5", 3);
                        GLOBAL.INVOSTARS++;
                        PlayerPrefs.SetInt("INVOSTARS", GLOBAL.INVOSTARS);
                    }
                }
            }


            // Same layout as level 5, with Winter, Storm and Morph kept alive from 0, 25 and 50
            // seconds to 200, and Medusa added every 70 seconds.
            if (SunMaster.LEVEL == 6)
            {

                spawnTimer = spawnTimer + Time.deltaTime;
                if (spawnTimer > 70)
                {
                    Instantiate(Medusa1, transform.position, transform.rotation);
                    spawnTimer = 0;
                }



                if (gameTime > 0 && gameTime < 200 && GameObject.Find("Winter1(Clone)") == null)
                {
                    Instantiate(Winter1, transform.position, transform.rotation);
                }
                if (gameTime > 25 && gameTime < 200 && GameObject.Find("Storm1(Clone)") == null)
                {
                    Instantiate(Storm1, transform.position, transform.rotation);
                }

                if (gameTime > 50 && gameTime < 200 && GameObject.Find("Morph1(Clone)") == null)
                {
                    Instantiate(Morph1, transform.position, transform.rotation);
                }


               

                // Star marks stay at 60, 80 and 100 seconds here as well, so all three can be
                // earned well before the 200-second spawn windows close.
                if (gameTime > 60 && star1.activeSelf == false)
                {
                    star1.SetActive(true);

                    if (PlayerPrefs.GetInt("sunstar6") < 1)
                    {
                        PlayerPrefs.SetInt("sunstar6", 1);
                        GLOBAL.INVOSTARS++;
                        PlayerPrefs.SetInt("INVOSTARS", GLOBAL.INVOSTARS);
                    }
                }

                if (gameTime > 80 && star2.activeSelf == false)
                {
                    star2.SetActive(true);
                    if (PlayerPrefs.GetInt("sunstar6") < 2)
                    {
                        PlayerPrefs.SetInt("sunstar6", 2);
                        GLOBAL.INVOSTARS++;
                        PlayerPrefs.SetInt("INVOSTARS", GLOBAL.INVOSTARS);
                    }
                }


                if (gameTime > 100 && star3.activeSelf == false)
                {
                    star3.SetActive(true);
                    if (PlayerPrefs.GetInt("sunstar6") < 3)
                    {
                        PlayerPrefs.SetInt("sunstar6", 3);
                        GLOBAL.INVOSTARS++;
                        PlayerPrefs.SetInt("INVOSTARS", GLOBAL.INVOSTARS);
                    }
                }
            }

        }


    }
}
