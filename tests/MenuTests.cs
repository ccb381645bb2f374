/*
 * Checks the main menu and the level menu through the Play harness: opening events and resets, the
 * mute sprite and its carry-over into a level, the Escape alert, the share intent, and how scores
 * saved with PlayerPrefs decide which levels are ticked, locked, selected and startable. Scores
 * are written before the level menu is opened, and after a score change the level menu is reopened
 * with back and play.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : Play
{
    [Fact]
    public void MenuOpensWithEventSpeedRateSpriteAndBanner()
    {
        // Both statics are set to other values first, so the asserts below prove that opening the
        // menu sets them to 20 and 3.
        BaloonScrip.balloonSpeed = Vector3.zero;
        BalloonManager.ballonFreq = 1;
        Host.Start();
        Assert.Equal("Menu", Scene);
        Assert.Contains("Analytics event: MainMenu", Printed);
        Assert.Contains("Banner ad banner-ad-unit-placeholder loads at Bottom", Printed);
        Assert.Equal(20f, BaloonScrip.balloonSpeed.y);
        Assert.Equal(3f, BalloonManager.ballonFreq);
        Assert.Equal("MuteOff", Find<MainMenu>().muteButton.image.overrideSprite.name);
    }

    [Fact]
    public void MuteFlipsTheSpriteInBothMenusAndMutesTheNextLevel()
    {
        // The mute state must survive the scene change into the level menu, which shows MuteOn as
        // well.
        Say("click MuteButton");
        Assert.Equal("MuteOn", Find<MainMenu>().muteButton.image.overrideSprite.name);
        Say("click PlayButton");
        Assert.Equal("MuteOn", Find<LevelMenu>().muteButton.image.overrideSprite.name);
        Say("click MuteButton");
        Assert.Equal("MuteOff", Find<LevelMenu>().muteButton.image.overrideSprite.name);
        // The second click turns mute back on before the level starts, so its music and shots are
        // expected muted.
        Say("click MuteButton", "click LevelStart", "fire");
        Assert.True(Find<LookAround>().BackGroundMusic.mute);
        Assert.True(Find<GunFire>().EmptyShot.mute);
        Assert.Contains("Sound GunShot plays muted", Printed);
    }

    [Fact]
    public void PlayOpensTheLevelMenu()
    {
        Say("click PlayButton");
        Assert.Equal("LevelMenu", Scene);
        Assert.Contains("Analytics event: LevelMenu", Printed);
    }

    [Fact]
    public void EscapeOpensOneAlertNoClosesItAndYesQuits()
    {
        // Escape held across two frames before the key command must still give only one alert.
        Input.keysHeld.Add(KeyCode.Escape);
        Engine.RunFrame(Host.FrameLength);
        Engine.RunFrame(Host.FrameLength);
        Say("key Escape");
        Assert.Equal(1, Count(Printed, "Alert Exit: Do you want to exit the game? [Yes] [No]"));
        Say("answer No", "key Escape");
        // "Alert Exit" also matches the first alert, so 2 means exactly one new alert after No.
        Assert.Equal(2, Count(Printed, "Alert Exit"));
        // Answering Yes is expected to make Host.Command return false and print the quit message.
        Assert.False(Host.Command("answer Yes"));
        Assert.Contains("The game quits.", Printed);
    }

    [Fact]
    public void ShareStartsAPlainTextSendIntent()
    {
        Say("click ShareApp");
        Assert.Contains("Java calls android.content.Intent.setAction(android.content.Intent.ACTION_SEND)", Printed);
        Assert.Contains("Java calls android.content.Intent.setType(text/plain)", Printed);
        // The subject may be any text that starts with a word character and holds no comma or line
        // break.
        Assert.Matches(@"Java calls android\.content\.Intent\.putExtra\(android\.content\.Intent\.EXTRA_SUBJECT, \w[^,\n]*\)", Printed);
        Assert.Contains("Java calls android.content.Intent.putExtra(android.content.Intent.EXTRA_TEXT, http://link.example/install", Printed);
        Assert.Contains("Java calls com.unity3d.player.UnityPlayer.currentActivity.startActivity(android.content.Intent)", Printed);
    }

    [Fact]
    public void LevelMenuShowsLocksAndTicksAndChoosesTheNextLevel()
    {
        // Level one's target is 4 and level two's is 9, so both scores complete their levels:
        // ticks on for levels 1 and 2, locks off for levels 1 to 3.
        PlayerPrefs.SetInt("LevelOneScore", 4);
        PlayerPrefs.SetInt("LevelTwoScore", 9);
        Say("click PlayButton");
        LevelMenu menu = Find<LevelMenu>();
        Assert.Equal(new[] { true, true, false }, menu.levelCompletionImg.Take(3).Select(tick => tick.activeSelf));
        Assert.Equal(new[] { false, false, false, true }, menu.levelLock.Take(4).Select(padlock => padlock.activeSelf));
        Assert.All(menu.levelLock.Skip(3), padlock => Assert.True(padlock.activeSelf));
        // The default selection is index 2, level three, the first level without a score, shown as
        // LEVEL - 3.
        Assert.Equal(2, LevelMenu.levelSelection);
        Assert.Equal("LEVEL - 3", menu.LevelName.text);
    }

    [Fact]
    public void ChoosingALevelFillsTheDetailsOrShowsTheLock()
    {
        PlayerPrefs.SetInt("LevelOneScore", 5);
        Say("click PlayButton", "click LevelTwo");
        LevelMenu menu = Find<LevelMenu>();
        // Level two's details: 9 balloons, 12 bullets, 30 of duration, no score yet shown as ___,
        // and Incomplete.
        Assert.Equal(new[] { "9 Balloons", "12", "30", "___", "Incomplete" }, new[] { menu.TargetValue.text, menu.BulletsValue.text, menu.DurationValue.text, menu.ScoreValue.text, menu.Status.text });
        Assert.True(menu.LevelDetails.activeSelf && menu.StartButton.activeSelf && !menu.LevelObjectiveLock.activeSelf);
        Say("click LevelThree");
        Assert.Equal("LEVEL - 3", menu.LevelName.text);
        // Level three is locked because level two has no score, so the details and start button
        // hide and the lock shows.
        Assert.True(!menu.LevelDetails.activeSelf && !menu.StartButton.activeSelf && menu.LevelObjectiveLock.activeSelf);
        Assert.Contains("the chosen level is locked", Host.Screen());
        Say("click LevelOne");
        // Level one's saved 5 is shown with Completed.
        Assert.Equal(new[] { "5", "Completed" }, new[] { menu.ScoreValue.text, menu.Status.text });
    }

    [Fact]
    public void TheChosenLevelsButtonIsHighlighted()
    {
        Say("click PlayButton", "click LevelFive");
        LevelMenu menu = Find<LevelMenu>();
        // Colours compare field by field, so these values must match exactly.
        var teal = new Color(0.00f, 0.75f, 0.65f, 1.00f);
        var plain = new Color(0.89f, 0.91f, 0.94f, 1.00f);
        // Index 4 is LevelFive, the clicked button.
        Assert.Equal(teal, menu.levels[4].image.color);
        Assert.Equal(new Color(1, 1, 1, 1), menu.levelText[4].color);
        Assert.All(menu.levels.Where((button, i) => i != 4), button => Assert.Equal(plain, button.image.color));
        Assert.Contains("highlighted: level 5\n", Host.Screen());
    }

    [Fact]
    public void StartLoadsTheChosenLevelButNotALockedOne()
    {
        // Level two is locked with no saved scores, so starting it keeps the level menu.
        Say("click PlayButton", "click LevelTwo", "click LevelStart");
        Assert.Equal("LevelMenu", Scene);
        Assert.Contains("The start button is hidden.", Printed);
        Say("click LevelOne", "click LevelStart");
        Assert.Equal("BasicLevels", Scene);
    }

    [Fact]
    public void BackOrEscapeReturnsToTheMenu()
    {
        Say("click PlayButton", "click BackButton");
        Assert.Equal("Menu", Scene);
        Say("click PlayButton", "key Escape");
        Assert.Equal("Menu", Scene);
        Assert.DoesNotContain("Alert", Printed);
    }

    /// <summary>
    /// Level one's target is 4: a score of 4 unlocks level two and 3 does not.
    /// </summary>
    [Fact]
    public void AScoreEqualToThePreviousTargetUnlocksAndOneLessDoesNot()
    {
        PlayerPrefs.SetInt("LevelOneScore", 4);
        Say("click PlayButton", "click LevelTwo");
        Assert.True(Find<LevelMenu>().StartButton.activeSelf);
        Assert.False(Find<LevelMenu>().levelLock[1].activeSelf);
        PlayerPrefs.SetInt("LevelOneScore", 3);
        // Back and play reopen the level menu so the lower score is used.
        Say("click BackButton", "click PlayButton", "click LevelTwo");
        Assert.False(Find<LevelMenu>().StartButton.activeSelf);
        Assert.True(Find<LevelMenu>().levelLock[1].activeSelf);
    }

    [Fact]
    public void TheDefaultSelectionTakesTheHighestGap()
    {
        PlayerPrefs.SetInt("LevelOneScore", 4);
        PlayerPrefs.SetInt("LevelThreeScore", 7);
        Say("click PlayButton");
        // Level two has no score, yet index 3 is expected: the level after the highest one with a
        // score, not the gap at index 1.
        Assert.Equal(3, LevelMenu.levelSelection);
    }

    [Fact]
    public void LevelStartLoadsTheRightSceneForEveryLevel()
    {
        // The expected scene for each of the 30 levels, in level order; indexes 20 and 21 agree
        // with LevelTests.
        string[] scenes = { "BasicLevels", "BasicLevels", "ShootRoom", "ShootRoom", "ShootRoom", "BasicLevels", "BasicLevels", "BasicLevels", "ShootRoom", "BasicLevels",
                            "ShootRoom", "ShootRoom", "ShootRoom", "BasicLevels", "BasicLevels", "ShootRoom", "BasicLevels", "ShootRoom", "ShootRoom", "BasicLevels",
                            "LevelOne", "LevelThree", "LevelTwo", "LevelOne", "LevelThree", "ShootRoom", "ShootRoom", "BasicLevels", "BasicLevels", "LevelTwo" };
        for (int i = 0; i < 30; i++)
        {
            Say("click PlayButton");
            // Setting the static selection and calling LevelStart directly skips the clicks and
            // any lock check they would pass through.
            LevelMenu.levelSelection = i;
            Find<LevelMenu>().LevelStart();
            // A scene load takes effect at the end of a frame, so one frame runs before the scene
            // is read.
            Host.Frame();
            Assert.Equal(scenes[i], Scene);
            // Host.Start returns to the menu so each level is started from the same place.
            Host.Start();
        }
    }
}
