using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GunFire : MonoBehaviour
{
    public AudioSource GunShot;
    public AudioSource EmptyShot;
    public static bool ammoAvailable;                       // To notifie running out of bullets
    public ParticleSystem muzzleFlash;
    // Start is called before the first frame update
    void Start()
    {
        ammoAvailable = true;

        // Mute is read only at Start, so toggling MainMenu.mute later has no effect on this gun.
        if (MainMenu.mute)
        {
            GunShot.mute = true;
            EmptyShot.mute = true;
        }
        else
        {
            GunShot.mute = false;
            EmptyShot.mute = false;
        }
    }

    // Update is called once per frame
    void Update()
    {
    }
    /// <summary>
    /// Fires if ammo remains, otherwise plays the empty click. If this runs before
    /// GunShot.GunFireFunction on the last bullet, ammo is already 0 and the raycast is skipped.
    /// </summary>
    public void GunFireFuntion()                               // Shot function.
    {
        if (DataPanelScrip.currentAmmoLevel > 0)
        {
            GunShot.Play();
            GetComponent<Animation>().Play("GunShot");
            muzzleFlash.Play();
            DataPanelScrip.currentAmmoLevel--;
        }
        else
        {
            EmptyShot.Play();
            // Each empty click clears ammoAvailable after 1 second. Only Start sets it back to
            // true.
            StartCoroutine(Death());
        }        
    }

    IEnumerator Death()                                     // Coroutine for bullets are over
    {
        yield return new WaitForSeconds(1);
        ammoAvailable = false;
    }
}
