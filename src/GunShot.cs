using UnityEngine;

public class GunShot : MonoBehaviour
{
    private RaycastHit shot;

    public int damageAmount = 1;
    
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Casts from this object's forward direction. Ammo is checked here but only GunFire spends it.
    /// </summary>
    public void GunFireFunction()
    {
        if(DataPanelScrip.currentAmmoLevel>0)
        {
            if (Physics.Raycast(transform.position, transform.TransformDirection(Vector3.forward), out shot))                // Raycasting a bullet (far into the tap)
            {
                // Hitting an object without BaloonLife, such as a wall, is not an error.
                shot.transform.SendMessage("BaloonLife", damageAmount, SendMessageOptions.DontRequireReceiver);             // Sending MSG (with argument) to the hit baloon.
            }
        }
        
    }
}
