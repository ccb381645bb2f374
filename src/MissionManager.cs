using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Starts a mission with the chosen level's bullets, time limit and balloon rate, and ends it
/// when the time or the ammo runs out: the best score is stored and the level menu comes back.
/// </summary>
public class MissionManager : MonoBehaviour
{
    private float timeLeft;                                                                                 // Seconds left before the mission ends.

    void Awake()
    {
        DataPanelScrip.balloonShot = 0;
        DataPanelScrip.currentAmmoLevel = LevelMenu.totalBullets[LevelMenu.levelSelection];
        BaloonScrip.bulletsIncreament = 10;                                                                 // Ammobox gives 10 bullets.
        BalloonManager.ballonFreq = 1;                                                                      // One balloon or box a second; the menus set 3 back.
        LinearMove.linearSpeedX = 3;                                                                        // Sways 4 units each side.
        LinearMove.linearSpeedY = 4;                                                                        // Bobs 2 units each side.
        LinearMove.rotAmount = 30;                                                                          // Small spin for disks.
        MovingCircle.circleSpeedX = 4;                                                                      // Circles of radius 2.
        MovingCircle.circleSpeedZ = 4;
        MovingCircle.circleSpeedX1 = 4;
        MovingCircle.circleSpeedZ1 = 4;
        RevolingScript.revAmount = 30;                                                                      // Small spin for revolving bodies.
        timeLeft = LevelMenu.totalLevelDur[LevelMenu.levelSelection];
    }

    void Update()
    {
        if (DataPanelScrip.isDead)
        {
            return;
        }

        timeLeft -= Time.deltaTime;
        if (timeLeft <= 0 || !GunFire.ammoAvailable)                                                        // Time up, or an empty click has reported the ammo out.
        {
            DataPanelScrip.isDead = true;
            string scoreKey = LevelMenu.levelScores[LevelMenu.levelSelection];
            if (DataPanelScrip.balloonShot > PlayerPrefs.GetInt(scoreKey))                                  // Only a better run is stored.
            {
                PlayerPrefs.SetInt(scoreKey, DataPanelScrip.balloonShot);
            }
            StartCoroutine(BackToLevelMenu());
        }
    }

    IEnumerator BackToLevelMenu()                                                                           // Leaves the level two seconds after the end.
    {
        yield return new WaitForSeconds(2);
        SceneManager.LoadScene("LevelMenu");
    }
}
