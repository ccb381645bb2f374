using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Moves a balloon or ammo box, registers one hit, then destroys it.
/// </summary>
public class BaloonScrip : MonoBehaviour
{
    public static Vector3 balloonSpeed;                    // To handle Speed of Baloon.
    private Vector3 flyingSpeed;                           // "balloonSpeed" will systemically throw ballon with this speed.
    private Rigidbody rb;                                  // A balloon is thrown with a speed.
    public static int bulletsIncreament;                   // Ammobox provides this much ammo..
    private int baloonLife = 1;                            // Balloon has single life, one hit kills him.
    public ParticleSystem balloonParticles;                // Balloon destroy effect.
    public GameObject BalloonSphere;                       // "balloonParticles" are not colisoble. So only main balloons are destroyed/deactived on hit.
    private string sceneName;                              // To check current scene.
    private bool balloonBurst;                             // One hit history flag.
    
    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody>();
        rb.useGravity = false;
        sceneName = SceneManager.GetActiveScene().name;
    }

    // Update is called once per frame
    void Update()
    {   
        if (DataPanelScrip.isDead)
        {
            return;
        }

        flyingSpeed = balloonSpeed;
        // The hit is handled here rather than in BaloonLife. Setting balloonBurst makes later
        // damage ignored, so a balloon is counted and rewarded once.
        if (baloonLife <= 0)
        {
            baloonLife = 1;
            balloonBurst = true;
            DataPanelScrip.balloonShot++;

            if (gameObject.tag == "AmmoBox")
            {                                                           
                DataPanelScrip.currentAmmoLevel+=bulletsIncreament;
                FindObjectOfType<DataPanelScrip>().StartCoroutine(AmmoPicked());   // Runs on the panel, as the box is destroyed before 1.5 seconds.
            }                                                                
            
            StartCoroutine(BalloonDestroy());                             
        }

        // Velocity is set only in the menu scenes, level 29 and levels 20 to 24. Other levels
        // return early, so the height check below never runs for them.
        if (sceneName == "Menu" || sceneName == "LevelMenu" || LevelMenu.levelSelection == 29)
        {
            rb.velocity = flyingSpeed;
        }
        else
        {
            if (LevelMenu.levelSelection > 19 && LevelMenu.levelSelection < 25)     //  for slide missions
            {
                rb.velocity = flyingSpeed;
            }
            else
            {
                return;
            }            
        }
        // Destroying balloon if it misses the shot.

        if (transform.position.y > 500)
        {
            // Removes missed balloons once they pass a height of 500.
            StartCoroutine(BalloonDestroy());                      
        }
        
    }

    // Important Function to modify balloon Life for one shhot kills.
    public void BaloonLife(int damageAmount)                                                      
    {
        // After the balloon bursts, further damage is ignored.
        if (!balloonBurst)
        {
            baloonLife -= damageAmount;                                                          
        }
        else 
        {
            return;
        }
    }

    IEnumerator AmmoPicked()                                                           // Coroutine to disable Ammpicked text and variable.
    {
        DataPanelScrip.AmmoPickUpFlag = true;
        // Keeps the pickup message up for 1.5 seconds.
        yield return new WaitForSeconds(1.5f);
        DataPanelScrip.AmmoPickUpFlag = false;
    }

    /// <summary>
    /// Hides the sphere first so only the particles show. Destroying after 1 second leaves time for
    /// them to play.
    /// </summary>
    IEnumerator BalloonDestroy()                                                        // Coroutine to disable the ball object and play destroy particles
    {
        BalloonSphere.SetActive(false);
        balloonParticles.Play();
        yield return new WaitForSeconds(1);     
        Destroy(gameObject);
    }
}
