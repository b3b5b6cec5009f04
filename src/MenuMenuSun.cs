/*
 * A clickable object that pauses play and opens the menu.
 */
using UnityEngine;

public class MenuMenuSun : MonoBehaviour
{
    public GameObject menu;
    public SunMaster sun;


    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Unity calls this only if the object has a collider.
    /// </summary>
    void OnMouseDown()
    {
        menu.SetActive(true);
        SunMaster.inMenu = true;
        SunMaster.inGame = false;
        // Setting gameEnd makes EnemySpawner reset its clock, and timeScale 0 stops all scaled
        // time.
        SunMaster.gameEnd = true;
        Time.timeScale = 0;
        // Called after the flags are set.
        sun.updateStars();
        this.gameObject.SetActive(false);
        GLOBAL.showAd();
    }


}
