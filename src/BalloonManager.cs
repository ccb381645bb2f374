using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Spawns balloons through a chain of coroutines. Each step starts the next one instead of looping,
/// so spawning stops for good once isDead is true when a step begins.
/// </summary>
public class BalloonManager : MonoBehaviour
{
    public GameObject[] balloonPrefabs;                                                                     // Stores balloon prefabs (index 0 is the Ammobox, 1 .. 5 are the balloons).
    public GameObject[] balloonSpot;                                                                        // Level and arena Baloons flying spot.
    public static float ballonFreq;                                                                           // How often balloons are instantiated.
    private float freq;                                                                                     // StoryModeFreq.
    private int balloonCount;                                                                               // To instantiate AmmoBox after every 9 balloons.
    public Text BulletPickUpText;
    private string sceneName;                                                                               // To check current scene.
    private GameObject newBalloon;                                                                          // To store instantiated baloon object.

    void Start()
    {
        freq = ballonFreq;
        sceneName = SceneManager.GetActiveScene().name;
        StartCoroutine(FlyBalloon());
    }
    private void Update()
    {
        // Reads the static rate every frame, so a change to ballonFreq applies from the next wait.
        freq = ballonFreq;
    }

    IEnumerator FlyBalloon()                                                                                // FlyBalloon Coroutine.
    {
        if (!DataPanelScrip.isDead)
        {
            // The integer Random.Range excludes its upper bound, so this picks prefab 1 to 5 and
            // never the ammo box at index 0. At least 6 prefabs are needed.
            newBalloon = Instantiate(balloonPrefabs[Random.Range(1, 6)]);                                       // Random Generating 5 type of baloons.
            balloonCount++;
            newBalloon.transform.SetParent(transform, false);
            // Picks spot 0 to 8 only. balloonSpot needs at least 9 entries, and entries past index
            // 8 are never used here.
            newBalloon.transform.position = balloonSpot[Random.Range(0, 9)].transform.position;                 // Random Balloon Positioning.
            yield return new WaitForSeconds(freq);                                                              // Waiting "freq" seconds before the next balloon.
            // Only levels 21 to 24 and level 29 get ammo boxes. Every other level spawns balloons
            // alone.
            if (LevelMenu.levelSelection > 20 && LevelMenu.levelSelection < 25)  // advance missions
            {
                // FlyAmmo does not count, so a box follows the 9th, 18th, 27th balloon and so on.
                if (balloonCount % 9 == 0)
                {
                    StartCoroutine(FlyAmmo());
                }
                else
                {
                    StartCoroutine(FlyBalloon());
                }
            }
            else if (LevelMenu.levelSelection == 29)                                                    // arena # 2  (Ammo boxes are maintained)
            {
                if (balloonCount % 9 == 0)
                {
                    StartCoroutine(FlyAmmo());
                }
                else
                {
                    StartCoroutine(FlyBalloon());
                }
            }
            else
            {
                StartCoroutine(FlyBalloon());
            }
        }
    }

    IEnumerator FlyAmmo()           // To instantiate ammobox at a positoin and slide float it up.
    {
        newBalloon = Instantiate(balloonPrefabs[0]);
        newBalloon.transform.SetParent(transform);
        newBalloon.transform.position = balloonSpot[Random.Range(0, 9)].transform.position;
        yield return new WaitForSeconds(freq);
        StartCoroutine(FlyBalloon());
    }
}
