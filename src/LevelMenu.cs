/*
 * Drives a level-select screen of 30 levels. On load it reads each level's stored score from
 * PlayerPrefs and compares it with that level's target to set completion ticks and unlock the next
 * level. It then works out which level to open by default. The public Level methods, one per
 * level, set the static levelSelection, fill one shared details panel, and show or hide the lock
 * overlay and start button from the previous level's score. Update repaints the button highlight
 * from levelSelection every frame, and LevelStart loads the scene mapped to it. Start must fill
 * targetLevel before DefaultLevelSelection runs, because that call opens the level targetLevel
 * names.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;

public class LevelMenu : MonoBehaviour {

    /// <summary>
    /// The text fields of the shared details panel. Every Level method writes into them, so they
    /// show whichever level was opened last.
    /// </summary>
    public Text LevelName;
    public Text TargetValue;
    public Text BulletsValue;
    public Text ScoreValue;
    public Text Status;
    public Text DurationValue;

    /// <summary>
    /// These three objects are toggled as a set. For an unlocked level, LevelDetails and
    /// StartButton are shown and LevelObjectiveLock is hidden; for a locked level it is the
    /// reverse. LevelOne always takes the unlocked branch.
    /// </summary>
    public GameObject LevelDetails;
    public GameObject LevelObjectiveLock;
    public GameObject StartButton;
    /// <summary>
    /// Used only in Start, where RequestBanner is called once per load of this menu.
    /// </summary>
    public AdsScript adsPanel;
    /// <summary>
    /// The button's overrideSprite is swapped between muteOff and muteOn so it mirrors
    /// MainMenu.mute, in Start and on every MuteButton press.
    /// </summary>
    public Button muteButton;
    public Sprite muteOff;
    public Sprite muteOn;

    /// <summary>
    /// Zero-based index of the level DefaultLevelSelection opens. It is static, so it keeps its
    /// value across scene loads for the rest of the session and starts at 0, which opens level one.
    /// Start only rewrites it when level one is completed and some completed level is followed by
    /// an incomplete one.
    /// </summary>
    public static int targetLevel;

    /// <summary>
    /// Zero-based index of the selected level: 0 is level one and 29 is level thirty. Update reads
    /// it to highlight a button and LevelStart reads it to pick a scene. Being static, it still
    /// holds the chosen level after LevelStart loads another scene.
    /// </summary>
    public static int levelSelection = 0;

    /// <summary>
    /// Parallel arrays indexed like levelSelection, where entry i belongs to level i+1. Update
    /// walks levels and levelText for i from 0 to 29, and Start indexes levelLock and
    /// levelCompletionImg up to 29, so each needs at least 30 entries. Start never touches
    /// levelLock[0].
    /// </summary>
    public Button[] levels;
    public Text[] levelText;
    public GameObject[] levelLock;
    public GameObject[] levelCompletionImg;

    /// <summary>
    /// PlayerPrefs keys, where index i holds level i+1's score. Start reaches them through this
    /// array, but every Level method repeats the same key as a string literal. Renaming a key here
    /// without changing the matching literal would make the menu ticks and the details panel read
    /// different values.
    /// </summary>
    public static string[] levelScores = { "LevelOneScore", "LevelTwoScore", "LevelThreeScore", "LevelFourScore", "LevelFiveScore", "LevelSixScore", "LevelSevenScore", "LevelEightScore", "LevelNineScore", "LevelTenScore", "LevelElevenScore", "LevelTwelveScore", "LevelThirteenScore", "LevelFourteenScore", "LevelFifteenScore", "LevelSixteenScore", "LevelSeventeenScore", "LevelEighteenScore", "LevelNinteenScore", "LevelTwentyScore", "LevelTwentyOneScore", "LevelTwentyTwoScore", "LevelTwentyThreeScore", "LevelTwentyFourScore", "LevelTwentyFiveScore", "LevelTwentySixScore", "LevelTwentySevenScore", "LevelTwentyEightScore", "LevelTwentyNineScore", "LevelThirtyScore" };

    /// <summary>
    /// Score each level needs before it counts as completed; a stored score counts when it is
    /// greater than or equal to this. Unlike the two arrays below, this is an instance field, not
    /// static.
    /// </summary>
    int[] levelTarget =   { 4, 9, 7, 9, 7, 4, 4, 4, 9, 9, 10, 9, 10,  9, 9, 7, 9,  9, 10, 9, 15, 20, 25, 30, 35,  7, 9,  9,  9, 40 };
    /// <summary>
    /// Public static arrays shown in the details panel, indexed like levelTarget. For example,
    /// index 20 (level 21) shows a target of 15 balloons, 20 bullets and a duration of 40. All
    /// three tables hold 30 entries, one per level.
    /// </summary>
    public static int[] totalBullets =  { 6, 12, 9, 12, 9, 6, 6, 6, 12, 12, 13, 12, 13, 12, 12, 9, 12, 12, 13, 12, 20, 20, 20, 20, 20, 7, 9, 9, 9, 15 };
    public static int[] totalLevelDur = { 20, 30, 20, 30, 20, 20, 20, 20, 30, 30, 30, 30, 30, 30, 30, 20, 30, 30, 30, 30, 40, 40, 50, 50, 60, 20, 30, 30, 30, 60 };

	/// <summary>
	/// Runs once each time this menu scene loads. Steps in order: reset shared values, match the
	/// mute icon, set locks and ticks, compute targetLevel, log a visit, open the default level,
	/// request the banner.
	/// </summary>
	void Start () {
        // Writes starting values into static fields of other classes before any level is chosen.
        // Static fields keep their values across scene loads, so these are still set when
        // LevelStart loads a level scene.
        DataPanelScrip.isDead = false;
        BaloonScrip.balloonSpeed = new Vector3(0.0f, 20.0f, 0.0f);
        BalloonManager.ballonFreq = 3;

        // MainMenu.mute is a static shared with the main menu, so the icon here matches whatever
        // was chosen before this scene loaded.
        if (MainMenu.mute == false)
        {
            muteButton.image.overrideSprite = muteOff;
        }
        else
        {
            muteButton.image.overrideSprite = muteOn;
        }

        // Covers indices 0..28 only; index 29's tick is handled separately below. The tick for
        // index i follows level i's own stored score against its own target, and the lock of the
        // next level, i+1, opens with it, so level one's lock keeps whatever state the scene gave
        // it. PlayerPrefs.GetInt returns 0 for a missing key, and every target is at least 4, so a
        // level never played always shows as not completed.
        for (int i = 0; i < 29; i++)
        {
            if (PlayerPrefs.GetInt(levelScores[i]) >= levelTarget[i])
            {
                levelLock[i+1].SetActive(false);
                levelCompletionImg[i].SetActive(true);
            }
            else
            {
                levelLock[i+1].SetActive(true);
                levelCompletionImg[i].SetActive(false);
            }
        }

        // Only the completion image is set for the last level; its lock follows level 29 above.
        if (PlayerPrefs.GetInt(levelScores[29]) >= levelTarget[29])
        {
            levelCompletionImg[29].SetActive(true);  
        }
        else
        {
            levelCompletionImg[29].SetActive(false);
        }

        // The default level is only recalculated once level one is completed. Otherwise
        // targetLevel keeps its earlier session value, which is 0 on a first visit and so opens
        // level one.
        if (PlayerPrefs.GetInt(levelScores[0]) >= levelTarget[0])
        {
            for (int i =0; i<29; i++)
            {
                // Picks a completed level whose next level is still incomplete; the loop keeps
                // overwriting, so the last such i wins. Example: levels 1 and 2 completed and
                // level 3 not gives i = 1, so targetLevel = 2 and level three opens. If all 30 are
                // completed, no i matches and targetLevel keeps its prior value.
                if (PlayerPrefs.GetInt(levelScores[i]) >= levelTarget[i] && PlayerPrefs.GetInt(levelScores[i+1]) < levelTarget[i+1])
                {
                    targetLevel = i+1;
                }
            }
        }

        // Sends a custom analytics event carrying only the event name, once per load of this menu.
        Analytics.CustomEvent("LevelMenu");

        // Has to run after the targetLevel calculation above; it opens that level and so sets
        // levelSelection and fills the details panel.
        DefaultLevelSelection();

        adsPanel.RequestBanner();
    }
	
	/// <summary>
	/// Runs every frame. It handles the Escape key and repaints all 30 level buttons, so a change
	/// to levelSelection shows up on the next frame without any other call.
	/// </summary>
	void Update () {

        // Unity also reports the Android back button as KeyCode.Escape, so that button leads back
        // to the Menu scene too.
        if (Input.GetKey(KeyCode.Escape))
        {
            SceneManager.LoadScene("Menu");
        }

        // The selected button gets the same colour that the Level methods use for a Completed
        // status, with white text.
        levels[levelSelection].GetComponent<Image>().color = new Color (0.00f, 0.75f, 0.65f, 1.00f);
        levelText[levelSelection].GetComponent<Text>().color = new Color(1.00f, 1.00f, 1.00f, 1.00f);
        // All other buttons are painted with the unselected colours, which clears the highlight
        // from the button selected before.
        for (int i =0; i<30; i++)
        {
            if (i != levelSelection)
            {
                levels[i].GetComponent<Image>().color = new Color(0.89f, 0.91f, 0.94f, 1.00f);
                levelText[i].GetComponent<Text>().color = new Color(0.13f, 0.13f, 0.13f, 1.00f);
            }
        }

    }

    public void BackButton()
    {
        // Loads the same scene as the Escape key in Update.
        SceneManager.LoadScene("Menu");
    }

    /// <summary>
    /// Calls the Level method whose index equals targetLevel: 0 opens LevelOne and 29 opens
    /// LevelThirty. The Level methods never change targetLevel, so at most one branch runs. A value
    /// outside 0..29 calls nothing, and levelSelection and the panel keep their previous state.
    /// </summary>
    void DefaultLevelSelection()
    {
        if (targetLevel == 0)
        {
            LevelOne();
        }

        if (targetLevel == 1)
        {
            LevelTwo();
        }

        if (targetLevel == 2)
        {
            LevelThree();
        }

        if (targetLevel == 3)
        {
            LevelFour();
        }

        if (targetLevel == 4)
        {
            LevelFive();
        }

        if (targetLevel == 5)
        {
            LevelSix();
        }

        if (targetLevel == 6)
        {
            LevelSeven();
        }

        if (targetLevel == 7)
        {
            LevelEight();
        }

        if (targetLevel == 8)
        {
            LevelNine();
        }

        if (targetLevel == 9)
        {
            LevelTen();
        }

        if (targetLevel == 10)
        {
            LevelEleven();
        }

        if (targetLevel == 11)
        {
            LevelTwelve();
        }

        if (targetLevel == 12)
        {
            LevelThirteen();
        }

        if (targetLevel == 13)
        {
            LevelFourteen();
        }

        if (targetLevel == 14)
        {
            LevelFifteen();
        }

        if (targetLevel == 15)
        {
            LevelSixteen();
        }

        if (targetLevel == 16)
        {
            LevelSeventeen();
        }

        if (targetLevel == 17)
        {
            LevelEighteen();
        }

        if (targetLevel == 18)
        {
            LevelNinteen();
        }

        if (targetLevel == 19)
        {
            LevelTwenty();
        }

        if (targetLevel == 20)
        {
            LevelTwentyOne();
        }

        if (targetLevel == 21)
        {
            LevelTwentyTwo();
        }

        if (targetLevel == 22)
        {
            LevelTwentyThree();
        }

        if (targetLevel == 23)
        {
            LevelTwentyFour();
        }

        if (targetLevel == 24)
        {
            LevelTwentyFive();
        }

        if (targetLevel == 25)
        {
            LevelTwentySix();
        }

        if (targetLevel == 26)
        {
            LevelTwentySeven();
        }

        if (targetLevel == 27)
        {
            LevelTwentyEight();
        }

        if (targetLevel == 28)
        {
            LevelTwentyNine();
        }

        if (targetLevel == 29)
        {
            LevelThirty();
        }
    }

    /// <summary>
    /// Loads the scene for levelSelection. It checks no lock itself; for a locked level the Level
    /// methods hide StartButton. A levelSelection outside 0..29 matches no branch and nothing
    /// loads.
    /// </summary>
    public void LevelStart()
    {
        // Many indices share one scene name, so the same scene is loaded for different levels;
        // levelSelection, being static, still holds the chosen index after the load.
        if (levelSelection == 0)
        {
            SceneManager.LoadScene("BasicLevels");
        }

        if (levelSelection == 1)
        {
            SceneManager.LoadScene("BasicLevels");
        }

        if (levelSelection == 2)
        {
            SceneManager.LoadScene("ShootRoom");
        }

        if (levelSelection == 3)
        {
            SceneManager.LoadScene("ShootRoom");
        }

        if (levelSelection == 4)
        {
            SceneManager.LoadScene("ShootRoom");
        }

        if (levelSelection == 5)
        {
            SceneManager.LoadScene("BasicLevels");
        }

        if (levelSelection == 6)
        {
            SceneManager.LoadScene("BasicLevels");
        }

        if (levelSelection == 7)
        {
            SceneManager.LoadScene("BasicLevels");
        }

        if (levelSelection == 8)
        {
            SceneManager.LoadScene("ShootRoom");
        }

        if (levelSelection == 9)
        {
            SceneManager.LoadScene("BasicLevels");
        }

        if (levelSelection == 10)
        {
            SceneManager.LoadScene("ShootRoom");
        }

        if (levelSelection == 11)
        {
            SceneManager.LoadScene("ShootRoom");
        }

        if (levelSelection == 12)
        {
            SceneManager.LoadScene("ShootRoom");
        }

        if (levelSelection == 13)
        {
            SceneManager.LoadScene("BasicLevels");
        }

        if (levelSelection == 14)
        {
            SceneManager.LoadScene("BasicLevels");
        }

        if (levelSelection == 15)
        {
            SceneManager.LoadScene("ShootRoom");
        }

        if (levelSelection == 16)
        {
            SceneManager.LoadScene("BasicLevels");
        }

        if (levelSelection == 17)
        {
            SceneManager.LoadScene("ShootRoom");
        }

        if (levelSelection == 18)
        {
            SceneManager.LoadScene("ShootRoom");
        }

        if (levelSelection == 19)
        {
            SceneManager.LoadScene("BasicLevels");
        }

        // Scene names from here on don't follow level numbers: index 20 (level 21) loads the scene
        // named LevelOne, index 21 loads LevelThree and index 22 loads LevelTwo.
        if (levelSelection == 20)
        {
            SceneManager.LoadScene("LevelOne");
        }

        if (levelSelection == 21)
        {
            SceneManager.LoadScene("LevelThree");
        }

        if (levelSelection == 22)
        {
            SceneManager.LoadScene("LevelTwo");
        }

        if (levelSelection == 23)
        {
            SceneManager.LoadScene("LevelOne");
        }

        if (levelSelection == 24)
        {
            SceneManager.LoadScene("LevelThree");
        }

        if (levelSelection == 25)
        {
            SceneManager.LoadScene("ShootRoom");
        }

        if (levelSelection == 26)
        {
            SceneManager.LoadScene("ShootRoom");
        }

        if (levelSelection == 27)
        {
            SceneManager.LoadScene("BasicLevels");
        }

        if (levelSelection == 28)
        {
            SceneManager.LoadScene("BasicLevels");
        }

        if (levelSelection == 29)
        {
            // Level thirty shares the LevelTwo scene with index 22.
            SceneManager.LoadScene("LevelTwo");
        }
    }

    /// <summary>
    /// Flips the shared MainMenu.mute flag and swaps the icon to match. Nothing in this class
    /// writes the flag to PlayerPrefs.
    /// </summary>
    public void MuteButton()
    {
        if (MainMenu.mute == false)
        {
            MainMenu.mute = true;
            muteButton.image.overrideSprite = muteOn;
        }
        else
        {
            MainMenu.mute = false;
            muteButton.image.overrideSprite = muteOff;
        }
    }

    /// <summary>
    /// Level one has no unlock condition, so the panel, start button and details are always shown.
    /// Values shown: a target of 4 balloons, 6 bullets and a duration of 20. The scene is
    /// BasicLevels.
    /// </summary>
    public void LevelOne()
    {
        levelSelection = 0;

        LevelDetails.SetActive(true);
        LevelObjectiveLock.SetActive(false);
        StartButton.SetActive(true);

        LevelName.text = "LEVEL - 1";
        // Adding the int to a string converts it to text, with the same result as the ToString
        // calls the other Level methods use.
        TargetValue.text = levelTarget[0] + " Balloons";
        BulletsValue.text = totalBullets[0].ToString();
        DurationValue.text = totalLevelDur[0].ToString();

        // A stored score of 0 and a missing key both give 0 from GetInt, so both show the "___"
        // placeholder; only a positive score is printed.
        if(PlayerPrefs.GetInt("LevelOneScore") > 0)
        {
            ScoreValue.text = PlayerPrefs.GetInt("LevelOneScore").ToString();
        }
        else
        {
            ScoreValue.text = "___";
        }

        // Completed needs LevelOneScore of at least 4. The text colour is the same one Update uses
        // for the selected button; Incomplete uses the other colour.
        if (PlayerPrefs.GetInt("LevelOneScore") >= levelTarget[0])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// Sets the pattern for levels two to thirty. LevelName is written before the lock check, so a
    /// locked level still shows its name. Only when unlocked are target, bullets, duration and
    /// score rewritten. When locked, those texts keep the previous level's values but LevelDetails
    /// is hidden. Status is set in both branches from this level's own score.
    /// </summary>
    public void LevelTwo()
    {
        levelSelection = 1;
        LevelName.text = "LEVEL - 2";
        
        // Level two opens once LevelOneScore reaches 4. It then shows 9 balloons, 12 bullets and a
        // duration of 30.
        if (PlayerPrefs.GetInt("LevelOneScore") >= levelTarget[0])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[1].ToString() + " Balloons";
            BulletsValue.text = totalBullets[1].ToString();
            DurationValue.text = totalLevelDur[1].ToString();

            if(PlayerPrefs.GetInt("LevelTwoScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelTwoScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
            
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        // Runs whether or not the level is locked, so a locked level still shows Incomplete in the
        // status text.
        if (PlayerPrefs.GetInt("LevelTwoScore") >= levelTarget[1])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }       
    }
    /// <summary>
    /// Opens once LevelTwoScore reaches 9. It shows a target of 7 balloons, 9 bullets and a
    /// duration of 20, and LevelStart sends index 2 to ShootRoom.
    /// </summary>
    public void LevelThree()
    {
        levelSelection = 2;
        LevelName.text = "LEVEL - 3";

        if(PlayerPrefs.GetInt("LevelTwoScore") >= levelTarget[1])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[2].ToString() + " Balloons";
            BulletsValue.text = totalBullets[2].ToString();
            DurationValue.text = totalLevelDur[2].ToString();

            if (PlayerPrefs.GetInt("LevelThreeScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelThreeScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        // LevelThreeScore of 7 or more shows Completed; this also decides whether level four
        // unlocks.
        if (PlayerPrefs.GetInt("LevelThreeScore") >= levelTarget[2])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// Unlocks when LevelThreeScore is at least 7. It shows 9 balloons, 12 bullets and 30 duration,
    /// with index 3 loading ShootRoom.
    /// </summary>
    public void LevelFour()
    {
        levelSelection = 3;
        LevelName.text = "LEVEL - 4";

        if (PlayerPrefs.GetInt("LevelThreeScore") >= levelTarget[2])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[3].ToString() + " Balloons";
            BulletsValue.text = totalBullets[3].ToString();
            DurationValue.text = totalLevelDur[3].ToString();

            if (PlayerPrefs.GetInt("LevelFourScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelFourScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LevelFourScore") >= levelTarget[3])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// Needs LevelFourScore of 9 to open. It displays 7 balloons, 9 bullets and 20 duration, and
    /// index 4 also loads ShootRoom.
    /// </summary>
    public void LevelFive()
    {
        levelSelection = 4;
        LevelName.text = "LEVEL - 5";

        if (PlayerPrefs.GetInt("LevelFourScore") >= levelTarget[3])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[4].ToString() + " Balloons";
            BulletsValue.text = totalBullets[4].ToString();
            DurationValue.text = totalLevelDur[4].ToString();

            if (PlayerPrefs.GetInt("LevelFiveScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelFiveScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LevelFiveScore") >= levelTarget[4])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// Opens at LevelFiveScore of 7 or more. Its target drops to 4 balloons with 6 bullets and
    /// duration 20, and index 5 loads BasicLevels.
    /// </summary>
    public void LevelSix()
    {
        levelSelection = 5;
        LevelName.text = "LEVEL - 6";

        if (PlayerPrefs.GetInt("LevelFiveScore") >= levelTarget[4])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[5].ToString() + " Balloons";
            BulletsValue.text = totalBullets[5].ToString();
            DurationValue.text = totalLevelDur[5].ToString();

            if (PlayerPrefs.GetInt("LevelSixScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelSixScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LevelSixScore") >= levelTarget[5])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// Opens when LevelSixScore reaches 4. It shows 4 balloons, 6 bullets and 20 duration, the same
    /// three values as level six, and index 6 loads BasicLevels.
    /// </summary>
    public void LevelSeven()
    {
        levelSelection = 6;
        LevelName.text = "LEVEL - 7";

        if (PlayerPrefs.GetInt("LevelSixScore") >= levelTarget[5])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[6].ToString() + " Balloons";
            BulletsValue.text = totalBullets[6].ToString();
            DurationValue.text = totalLevelDur[6].ToString();

            if (PlayerPrefs.GetInt("LevelSevenScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelSevenScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LevelSevenScore") >= levelTarget[6])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// Unlocks at LevelSevenScore of 4. It shows 4, 6 and 20 again, and index 7 loads BasicLevels.
    /// </summary>
    public void LevelEight()
    {
        levelSelection = 7;
        LevelName.text = "LEVEL - 8";

        if (PlayerPrefs.GetInt("LevelSevenScore") >= levelTarget[6])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[7].ToString() + " Balloons";
            BulletsValue.text = totalBullets[7].ToString();
            DurationValue.text = totalLevelDur[7].ToString();

            if (PlayerPrefs.GetInt("LevelEightScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelEightScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LevelEightScore") >= levelTarget[7])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// Opens when LevelEightScore reaches 4. It shows 9 balloons, 12 bullets and 30 duration, and
    /// index 8 loads ShootRoom.
    /// </summary>
    public void LevelNine()
    {
        levelSelection = 8;
        LevelName.text = "LEVEL - 9";

        if (PlayerPrefs.GetInt("LevelEightScore") >= levelTarget[7])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[8].ToString() + " Balloons";
            BulletsValue.text = totalBullets[8].ToString();
            DurationValue.text = totalLevelDur[8].ToString();

            if (PlayerPrefs.GetInt("LevelNineScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelNineScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LevelNineScore") >= levelTarget[8])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// Needs LevelNineScore of 9 or more. It shows 9 balloons, 12 bullets and 30 duration, and
    /// index 9 loads BasicLevels.
    /// </summary>
    public void LevelTen()
    {
        levelSelection = 9;
        LevelName.text = "LEVEL - 10";

        if (PlayerPrefs.GetInt("LevelNineScore") >= levelTarget[8])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[9].ToString() + " Balloons";
            BulletsValue.text = totalBullets[9].ToString();
            DurationValue.text = totalLevelDur[9].ToString();

            if (PlayerPrefs.GetInt("LevelTenScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelTenScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LevelTenScore") >= levelTarget[9])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// Opens at LevelTenScore of 9. It shows 10 balloons, 13 bullets and 30 duration, and index 10
    /// loads ShootRoom.
    /// </summary>
    public void LevelEleven()
    {
        levelSelection = 10;
        LevelName.text = "LEVEL - 11";

        if (PlayerPrefs.GetInt("LevelTenScore") >= levelTarget[9])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[10].ToString() + " Balloons";
            BulletsValue.text = totalBullets[10].ToString();
            DurationValue.text = totalLevelDur[10].ToString();

            if (PlayerPrefs.GetInt("LevelElevenScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelElevenScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LevelElevenScore") >= levelTarget[10])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// Unlocks once LevelElevenScore reaches 10. It shows 9 balloons, 12 bullets and 30 duration,
    /// and index 11 loads ShootRoom.
    /// </summary>
    public void LevelTwelve()
    {
        levelSelection = 11;
        LevelName.text = "LEVEL - 12";

        if (PlayerPrefs.GetInt("LevelElevenScore") >= levelTarget[10])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[11].ToString() + " Balloons";
            BulletsValue.text = totalBullets[11].ToString();
            DurationValue.text = totalLevelDur[11].ToString();

            if (PlayerPrefs.GetInt("LevelTwelveScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelTwelveScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LevelTwelveScore") >= levelTarget[11])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// Opens at LevelTwelveScore of 9. It shows 10 balloons, 13 bullets and 30 duration, and index
    /// 12 loads ShootRoom.
    /// </summary>
    public void LevelThirteen()
    {
        levelSelection = 12;
        LevelName.text = "LEVEL - 13";

        if (PlayerPrefs.GetInt("LevelTwelveScore") >= levelTarget[11])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[12].ToString() + " Balloons";
            BulletsValue.text = totalBullets[12].ToString();
            DurationValue.text = totalLevelDur[12].ToString();

            if (PlayerPrefs.GetInt("LevelThirteenScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelThirteenScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LevelThirteenScore") >= levelTarget[12])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// Needs LevelThirteenScore of 10 or more. It shows 9 balloons, 12 bullets and 30 duration, and
    /// index 13 loads BasicLevels.
    /// </summary>
    public void LevelFourteen()
    {
        levelSelection = 13;
        LevelName.text = "LEVEL - 14";

        if (PlayerPrefs.GetInt("LevelThirteenScore") >= levelTarget[12])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[13].ToString() + " Balloons";
            BulletsValue.text = totalBullets[13].ToString();
            DurationValue.text = totalLevelDur[13].ToString();

            if (PlayerPrefs.GetInt("LevelFourteenScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelFourteenScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LevelFourteenScore") >= levelTarget[13])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// Opens at LevelFourteenScore of 9. It shows 9 balloons, 12 bullets and 30 duration, and index
    /// 14 loads BasicLevels.
    /// </summary>
    public void LevelFifteen()
    {
        levelSelection = 14;
        LevelName.text = "LEVEL - 15";

        if (PlayerPrefs.GetInt("LevelFourteenScore") >= levelTarget[13])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[14].ToString() + " Balloons";
            BulletsValue.text = totalBullets[14].ToString();
            DurationValue.text = totalLevelDur[14].ToString();

            if (PlayerPrefs.GetInt("LevelFifteenScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelFifteenScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LevelFifteenScore") >= levelTarget[14])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// Unlocks when LevelFifteenScore reaches 9. It shows 7 balloons, 9 bullets and 20 duration,
    /// and index 15 loads ShootRoom.
    /// </summary>
    public void LevelSixteen()
    {
        levelSelection = 15;
        LevelName.text = "LEVEL - 16";

        if (PlayerPrefs.GetInt("LevelFifteenScore") >= levelTarget[14])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[15].ToString() + " Balloons";
            BulletsValue.text = totalBullets[15].ToString();
            DurationValue.text = totalLevelDur[15].ToString();

            if (PlayerPrefs.GetInt("LevelSixteenScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelSixteenScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LevelSixteenScore") >= levelTarget[15])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// Opens at LevelSixteenScore of 7. It shows 9 balloons, 12 bullets and 30 duration, and index
    /// 16 loads BasicLevels.
    /// </summary>
    public void LevelSeventeen()
    {
        levelSelection = 16;
        LevelName.text = "LEVEL - 17";

        if (PlayerPrefs.GetInt("LevelSixteenScore") >= levelTarget[15])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[16].ToString() + " Balloons";
            BulletsValue.text = totalBullets[16].ToString();
            DurationValue.text = totalLevelDur[16].ToString();

            if (PlayerPrefs.GetInt("LevelSeventeenScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelSeventeenScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LevelSeventeenScore") >= levelTarget[16])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// Needs LevelSeventeenScore of 9 or more. It shows 9 balloons, 12 bullets and 30 duration, and
    /// index 17 loads ShootRoom.
    /// </summary>
    public void LevelEighteen()
    {
        levelSelection = 17;
        LevelName.text = "LEVEL - 18";

        if (PlayerPrefs.GetInt("LevelSeventeenScore") >= levelTarget[16])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[17].ToString() + " Balloons";
            BulletsValue.text = totalBullets[17].ToString();
            DurationValue.text = totalLevelDur[17].ToString();

            if (PlayerPrefs.GetInt("LevelEighteenScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelEighteenScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LevelEighteenScore") >= levelTarget[17])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// The method name and key here are spelled LevelNinteen, matching levelScores[18]; both
    /// spellings must stay identical. Opens at LevelEighteenScore of 9 and shows 10 balloons, 13
    /// bullets and 30 duration.
    /// </summary>
    public void LevelNinteen()
    {
        levelSelection = 18;
        LevelName.text = "LEVEL - 19";

        if (PlayerPrefs.GetInt("LevelEighteenScore") >= levelTarget[17])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[18].ToString() + " Balloons";
            BulletsValue.text = totalBullets[18].ToString();
            DurationValue.text = totalLevelDur[18].ToString();

            if (PlayerPrefs.GetInt("LevelNinteenScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelNinteenScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LevelNinteenScore") >= levelTarget[18])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// Reads the LevelNinteenScore key as spelled, needing 10 or more to unlock. It shows 9
    /// balloons, 12 bullets and 30 duration, and index 19 loads BasicLevels.
    /// </summary>
    public void LevelTwenty()
    {
        levelSelection = 19;
        LevelName.text = "LEVEL - 20";

        if (PlayerPrefs.GetInt("LevelNinteenScore") >= levelTarget[18])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[19].ToString() + " Balloons";
            BulletsValue.text = totalBullets[19].ToString();
            DurationValue.text = totalLevelDur[19].ToString();

            if (PlayerPrefs.GetInt("LevelTwentyScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelTwentyScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LevelTwentyScore") >= levelTarget[19])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// Opens at LevelTwentyScore of 9. Targets rise from here: 15 balloons with 20 bullets and 40
    /// duration, and index 20 loads the scene named LevelOne.
    /// </summary>
    public void LevelTwentyOne()
    {
        levelSelection = 20;
        LevelName.text = "LEVEL - 21";

        if (PlayerPrefs.GetInt("LevelTwentyScore") >= levelTarget[19])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[20].ToString() + " Balloons";
            BulletsValue.text = totalBullets[20].ToString();
            DurationValue.text = totalLevelDur[20].ToString();

            if (PlayerPrefs.GetInt("LevelTwentyOneScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelTwentyOneScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LevelTwentyOneScore") >= levelTarget[20])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// Unlocks once LevelTwentyOneScore reaches 15. It shows 20 balloons, 20 bullets and 40
    /// duration, and index 21 loads the scene named LevelThree.
    /// </summary>
    public void LevelTwentyTwo()
    {
        levelSelection = 21;
        LevelName.text = "LEVEL - 22";

        if (PlayerPrefs.GetInt("LevelTwentyOneScore") >= levelTarget[20])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[21].ToString() + " Balloons";
            BulletsValue.text = totalBullets[21].ToString();
            DurationValue.text = totalLevelDur[21].ToString();

            if (PlayerPrefs.GetInt("LevelTwentyTwoScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelTwentyTwoScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LevelTwentyTwoScore") >= levelTarget[21])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// Needs LevelTwentyTwoScore of 20. It shows 25 balloons, 20 bullets and 50 duration, and index
    /// 22 loads the scene named LevelTwo.
    /// </summary>
    public void LevelTwentyThree()
    {
        levelSelection = 22;
        LevelName.text = "LEVEL - 23";

        if (PlayerPrefs.GetInt("LevelTwentyTwoScore") >= levelTarget[21])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[22].ToString() + " Balloons";
            BulletsValue.text = totalBullets[22].ToString();
            DurationValue.text = totalLevelDur[22].ToString();

            if (PlayerPrefs.GetInt("LevelTwentyThreeScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelTwentyThreeScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LevelTwentyThreeScore") >= levelTarget[22])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// Opens at LevelTwentyThreeScore of 25. It shows 30 balloons, 20 bullets and 50 duration, and
    /// index 23 loads the scene named LevelOne.
    /// </summary>
    public void LevelTwentyFour()
    {
        levelSelection = 23;
        LevelName.text = "LEVEL - 24";

        if (PlayerPrefs.GetInt("LevelTwentyThreeScore") >= levelTarget[22])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[23].ToString() + " Balloons";
            BulletsValue.text = totalBullets[23].ToString();
            DurationValue.text = totalLevelDur[23].ToString();

            if (PlayerPrefs.GetInt("LevelTwentyFourScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelTwentyFourScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LevelTwentyFourScore") >= levelTarget[23])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// Unlocks when LevelTwentyFourScore reaches 30. It shows 35 balloons, 20 bullets and 60
    /// duration, and index 24 loads the scene named LevelThree.
    /// </summary>
    public void LevelTwentyFive()
    {
        levelSelection = 24;
        LevelName.text = "LEVEL - 25";

        if (PlayerPrefs.GetInt("LevelTwentyFourScore") >= levelTarget[23])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[24].ToString() + " Balloons";
            BulletsValue.text = totalBullets[24].ToString();
            DurationValue.text = totalLevelDur[24].ToString();

            if (PlayerPrefs.GetInt("LevelTwentyFiveScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelTwentyFiveScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LevelTwentyFiveScore") >= levelTarget[24])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// Needs LevelTwentyFiveScore of 35, the highest unlock threshold before level thirty. It then
    /// drops to 7 balloons, 7 bullets and 20 duration, and index 25 loads ShootRoom.
    /// </summary>
    public void LevelTwentySix()
    {
        levelSelection = 25;
        LevelName.text = "LEVEL - 26";

        if (PlayerPrefs.GetInt("LevelTwentyFiveScore") >= levelTarget[24])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[25].ToString() + " Balloons";
            BulletsValue.text = totalBullets[25].ToString();
            DurationValue.text = totalLevelDur[25].ToString();

            if (PlayerPrefs.GetInt("LevelTwentySixScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelTwentySixScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LevelTwentySixScore") >= levelTarget[25])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// Opens at LevelTwentySixScore of 7. It shows 9 balloons, 9 bullets and 30 duration, so every
    /// bullet has to count toward the target; index 26 loads ShootRoom.
    /// </summary>
    public void LevelTwentySeven()
    {
        levelSelection = 26;
        LevelName.text = "LEVEL - 27";

        if (PlayerPrefs.GetInt("LevelTwentySixScore") >= levelTarget[25])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[26].ToString() + " Balloons";
            BulletsValue.text = totalBullets[26].ToString();
            DurationValue.text = totalLevelDur[26].ToString();

            if (PlayerPrefs.GetInt("LevelTwentySevenScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelTwentySevenScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LevelTwentySevenScore") >= levelTarget[26])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// Unlocks once LevelTwentySevenScore reaches 9. It shows 9 balloons, 9 bullets and 30
    /// duration, and index 27 loads BasicLevels.
    /// </summary>
    public void LevelTwentyEight()
    {
        levelSelection = 27;
        LevelName.text = "LEVEL - 28";

        if (PlayerPrefs.GetInt("LevelTwentySevenScore") >= levelTarget[26])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[27].ToString() + " Balloons";
            BulletsValue.text = totalBullets[27].ToString();
            DurationValue.text = totalLevelDur[27].ToString();

            if (PlayerPrefs.GetInt("LevelTwentyEightScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelTwentyEightScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LevelTwentyEightScore") >= levelTarget[27])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// Opens at LevelTwentyEightScore of 9. It shows 9 balloons, 9 bullets and 30 duration, and
    /// index 28 loads BasicLevels.
    /// </summary>
    public void LevelTwentyNine()
    {
        levelSelection = 28;
        LevelName.text = "LEVEL - 29";

        if (PlayerPrefs.GetInt("LevelTwentyEightScore") >= levelTarget[27])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[28].ToString() + " Balloons";
            BulletsValue.text = totalBullets[28].ToString();
            DurationValue.text = totalLevelDur[28].ToString();

            if (PlayerPrefs.GetInt("LevelTwentyNineScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelTwentyNineScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LevelTwentyNineScore") >= levelTarget[28])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
    /// <summary>
    /// The last level. Its unlock follows level 29's score like the others.
    /// </summary>
    public void LevelThirty()
    {
        // Opens when LevelTwentyNineScore reaches 9. It shows 40 balloons, 15 bullets and 60
        // duration, the largest target in the table, and index 29 loads the scene named LevelTwo.
        // LevelThirtyScore unlocks nothing further: besides this Status, Start uses it only for
        // the last tick and to decide whether level thirty can be the default.
        levelSelection = 29;
        LevelName.text = "LEVEL - 30";

        if (PlayerPrefs.GetInt("LevelTwentyNineScore") >= levelTarget[28])
        {
            LevelDetails.SetActive(true);
            LevelObjectiveLock.SetActive(false);
            StartButton.SetActive(true);

            TargetValue.text = levelTarget[29].ToString() + " Balloons";
            BulletsValue.text = totalBullets[29].ToString();
            DurationValue.text = totalLevelDur[29].ToString();

            if (PlayerPrefs.GetInt("LevelThirtyScore") > 0)
            {
                ScoreValue.text = PlayerPrefs.GetInt("LevelThirtyScore").ToString();
            }
            else
            {
                ScoreValue.text = "___";
            }
        }
        else
        {
            LevelDetails.SetActive(false);
            LevelObjectiveLock.SetActive(true);
            StartButton.SetActive(false);
        }

        // With 15 bullets against a target of 40, Completed here needs a stored LevelThirtyScore
        // of at least 40.
        if (PlayerPrefs.GetInt("LevelThirtyScore") >= levelTarget[29])
        {
            Status.text = "Completed";
            Status.GetComponent<Text>().color = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        }
        else
        {
            Status.text = "Incomplete";
            Status.GetComponent<Text>().color = new Color(0.85f, 0.21f, 0.08f, 1.00f);
        }
    }
}
