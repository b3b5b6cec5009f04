/*
 * Stretches its object vertically to show current mana as a fraction of SunMaster.maxMANA.
 */
using UnityEngine;

public class ManaBar : MonoBehaviour
{
    /// <summary>
    /// Starts at 0, so the scale is first set only when SunMaster.MANA differs from 0.
    /// </summary>
    private int oldmana;

	void Start ()
    {
	
	}
	
	void Update ()
    {
        if (SunMaster.MANA != oldmana)
        {
            oldmana = SunMaster.MANA;
            // The float cast avoids integer division. For example, 50 of 100 mana gives 0.5 × 39.1
            // = 19.55 on the Y axis.
            transform.localScale = new Vector3(1f, ((float)SunMaster.MANA / SunMaster.maxMANA) * 39.1f, 1);
        }
	}

    
}
