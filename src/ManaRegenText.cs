/*
 * Writes one of two mana readouts into this object's Text component each frame, chosen by
 * whichText.
 */
using UnityEngine;
using UnityEngine.UI;

public class ManaRegenText : MonoBehaviour
{
    public int whichText;

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        switch (whichText)
        {
            case 1:
                // For example, GLOBAL.Item4 of 3 shows "+10".
                GetComponent<Text>().text = "+" + (7 + GLOBAL.Item4).ToString();
                break;

            case 2:
                // Any whichText other than 1 or 2 leaves the text unchanged.
                GetComponent<Text>().text = SunMaster.MANA.ToString();
                break;
        }


    }
}
