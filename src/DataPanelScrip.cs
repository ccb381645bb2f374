using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Redraws the panel every frame from static fields. These statics are shared across scenes, and
/// only AmmoPickUpFlag is reset here.
/// </summary>
public class DataPanelScrip : MonoBehaviour
{
    public static bool AmmoPickUpFlag;                      // To control panel messge if an Ammo box is picked
    public static int balloonShot;                          // Number of balloons shot
    public Text AmmoPickUpText;                             // Panel Message (Extra bullets u get from ammobox)

    private bool ammoFlag;                                  // Local copy of "AmmoPickUpFlag"
    public static int currentAmmoLevel;                     // ammo level at a given moment
    private int ammoLevel;

    public Text AmmoLevelString;                            // Show current ammo level.

    public static bool isDead;                              // has payer done the mission upto specified number without miss.
    
    // Start is called before the first frame update
    void Start()
    {
        AmmoPickUpFlag = false;            
    }

    // Update is called once per frame
    void Update()
    {
        ammoFlag = AmmoPickUpFlag;
        if (ammoFlag)                                                   // Saving singleton in local to aviod more reference in coroutines
        {
            // For example, a bulletsIncreament of 10 shows "+10" with "Bullets" on the next line.
            AmmoPickUpText.text = "+"+BaloonScrip.bulletsIncreament+"\n Bullets"; 
        }
        else
        {
            // Null text clears the message while no pickup is active.
            AmmoPickUpText.text = null;
        }

        ammoLevel = currentAmmoLevel;                                   // ammo level
        AmmoLevelString.text = ammoLevel.ToString();
    }
}
