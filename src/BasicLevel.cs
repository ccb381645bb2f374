/*
 * Turns on the sky spots for the current mission when the scene starts: each block checks the
 * static LevelMenu.levelSelection and activates a fixed set of balloonSpot entries. Nothing here
 * deactivates a spot, so any level not listed keeps the spots exactly as the scene set them.
 */
using UnityEngine;

public class BasicLevel : MonoBehaviour
{
    /// <summary>
    /// Must hold at least 18 entries, because the blocks below index up to 17.
    /// </summary>
    public GameObject[] balloonSpot;            // Refering all the skies flying spots arrya

    // Start is called before the first frame update
    void Start()
    {
        // Showing/Enableing balloonspots according to the missions.

        if (LevelMenu.levelSelection == 0 || LevelMenu.levelSelection == 5 || LevelMenu.levelSelection == 7)
        {
            // Levels 0, 5 and 7 use only the first four spots.
            balloonSpot[0].SetActive(true);
            balloonSpot[1].SetActive(true);
            balloonSpot[2].SetActive(true);
            balloonSpot[3].SetActive(true);
        }
        if (LevelMenu.levelSelection == 1 || LevelMenu.levelSelection == 9 || LevelMenu.levelSelection == 13 || LevelMenu.levelSelection == 14)
        {
            // Levels 1, 9, 13 and 14 use spots 0 to 8.
            balloonSpot[0].SetActive(true);
            balloonSpot[1].SetActive(true);
            balloonSpot[2].SetActive(true);
            balloonSpot[3].SetActive(true);
            balloonSpot[4].SetActive(true);
            balloonSpot[5].SetActive(true);
            balloonSpot[6].SetActive(true);
            balloonSpot[7].SetActive(true);
            balloonSpot[8].SetActive(true);
        }
        if (LevelMenu.levelSelection == 6)
        {
            // Level 6 uses spots 9 to 12.
            balloonSpot[9].SetActive(true);
            balloonSpot[10].SetActive(true);
            balloonSpot[11].SetActive(true);
            balloonSpot[12].SetActive(true);
        }
        if (LevelMenu.levelSelection == 19 || LevelMenu.levelSelection == 28)
        {
            // Levels 19 and 28 use spots 0 to 3 plus 13 to 17.
            balloonSpot[0].SetActive(true);
            balloonSpot[1].SetActive(true);
            balloonSpot[2].SetActive(true);
            balloonSpot[3].SetActive(true);
            balloonSpot[13].SetActive(true);
            balloonSpot[14].SetActive(true);
            balloonSpot[15].SetActive(true);
            balloonSpot[16].SetActive(true);
            balloonSpot[17].SetActive(true);
        }
        if (LevelMenu.levelSelection == 16 || LevelMenu.levelSelection == 27)
        {
            // Levels 16 and 27 use spots 9 to 17.
            balloonSpot[9].SetActive(true);
            balloonSpot[10].SetActive(true);
            balloonSpot[11].SetActive(true);
            balloonSpot[12].SetActive(true);
            balloonSpot[13].SetActive(true);
            balloonSpot[14].SetActive(true);
            balloonSpot[15].SetActive(true);
            balloonSpot[16].SetActive(true);
            balloonSpot[17].SetActive(true);
        }
    }
}
