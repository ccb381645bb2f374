/*
 * Play-mode tests drive the balloon-shooting game through the inherited Play helpers: they start a
 * level, issue scripted "fire", "wait" and "click" commands with Say, and then check the static
 * state on DataPanelScrip, GunFire and LevelMenu, the printed effect log, the on-screen text and
 * the saved PlayerPrefs scores. Each test checks one rule of a mission: spending ammo, bursting
 * and counting balloons, the ammo-box bonus, target motions, spawning, the end of a mission by
 * ammo or time, and unlocking the next level.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class MissionTests : Play
{
    [Fact]
    public void FiringWithAmmoBurstsTheBalloonInLineAndCountsIt()
    {
        StartLevel(0);
        Say("fire");
        // Carriage returns are stripped so the expected multi-line sequence matches on either
        // line-ending convention.
        Assert.Contains("Sound GunShot plays\nAnimation GunShot plays on Gun\nParticles MuzzleFlash play\n", Printed.Replace("\r", ""));
        Assert.Equal(5, DataPanelScrip.currentAmmoLevel);
        Assert.Equal(1, DataPanelScrip.balloonShot);
        // The sphere is hidden at once, but the balloon object itself stays in the scene until the
        // burst finishes, as the wait below shows.
        Assert.False(Targets[0].GetComponent<BaloonScrip>().BalloonSphere.activeSelf);
        Assert.Contains("Particles BurstParticles play", Printed);
        Say("wait 1.1");
        Assert.DoesNotContain(Targets[0].GetComponent<BaloonScrip>(), Object.FindObjectsOfType<BaloonScrip>());
    }

    [Fact]
    public void ShootingAnAmmoBoxAddsTheBonusAndShowsItForASecondAndAHalf()
    {
        StartLevel(21);
        // The frequency is lowered only until nine balloons are out, then set back to 3 before
        // waiting for the ammo box to appear.
        BalloonManager.ballonFreq = 0.1f;
        Assert.True(RunUntil(() => LevelTests.Spawned().Length == 9));
        BalloonManager.ballonFreq = 3;
        Assert.True(RunUntil(() => LevelTests.AmmoBox() != null));
        AimAt(LevelTests.AmmoBox().transform.position);
        Say("fire");
        // Level 21 starts with 20 bullets; the shot spends one and the box adds 10, so 20 - 1 + 10
        // = 29.
        Assert.Equal(20 - 1 + 10, DataPanelScrip.currentAmmoLevel);
        Say("wait 0.1");
        Assert.Contains("AmmoPickUp: +10  Bullets\n", Host.Screen());
        // The bonus text is still set at 1.4 s and cleared by 1.6 s, which brackets the
        // one-and-a-half-second display.
        Say("wait 1.3");
        Assert.Equal("+10\n Bullets", Find<DataPanelScrip>().AmmoPickUpText.text);
        Say("wait 0.2");
        Assert.Null(Find<DataPanelScrip>().AmmoPickUpText.text);
    }

    [Fact]
    public void FiringWithoutAmmoClicksThenReportsTheAmmoOut()
    {
        StartLevel(0);
        DataPanelScrip.currentAmmoLevel = 0;
        Say("fire");
        Assert.Contains("Sound EmptyShot plays", Printed);
        Assert.DoesNotContain("Sound GunShot", Printed);
        Assert.True(Targets[0].GetComponent<BaloonScrip>().BalloonSphere.activeSelf);
        // Straight after the empty click the flag is still true, and it turns false only within
        // the following second.
        Assert.True(GunFire.ammoAvailable);
        Say("wait 1");
        Assert.False(GunFire.ammoAvailable);
    }

    [Fact]
    public void ThePanelShowsTheAmmoLeft()
    {
        StartLevel(0);
        Assert.Contains("AmmoLevel: 6\n", Host.Screen());
        Miss();
        Assert.Contains("AmmoLevel: 5\n", Host.Screen());
    }

    [Fact]
    public void EachMotionMovesItsBodyAsItsTagSaysAndTheRevolvingBodyTurns()
    {
        var moved = new Dictionary<string, Vector3>();
        Vector3 diskAngles = Vector3.zero;
        foreach (int level in new[] { 1, 16 })  // Levels 2 and 17 show the seven motions between them.
        {
            Host.Start();
            StartLevel(level);
            GameObject[] moving = Targets.Where(target => target.activeSelf && (target.GetComponent<LinearMove>() != null || target.GetComponent<MovingCircle>() != null)).ToArray();
            Vector3[] from = moving.Select(target => target.transform.position).ToArray();
            Say("wait 0.5");
            for (int i = 0; i < moving.Length; i++)
            {
                moved[moving[i].tag] = moving[i].transform.position - from[i];
            }
            // Only one of the two levels has a Disk, so ?? keeps the angles already found when the
            // other level lacks one.
            diskAngles = moving.FirstOrDefault(target => target.CompareTag("Disk"))?.transform.rotation.eulerAngles ?? diskAngles;
        }
        Assert.Equal(7, moved.Count);
        Assert.True(moved["HorizontalTop"].x > 1 && moved["HorizontalDown"].x < -1);
        Assert.True(moved["VerticalUp"].y > 1 && moved["VerticalDown"].y < -1);
        // The horizontal and vertical motions must stay exactly on their own axis, with zero drift
        // on the other two.
        Assert.All(new[] { "HorizontalTop", "HorizontalDown" }, tag => Assert.True(moved[tag].y == 0 && moved[tag].z == 0));
        Assert.All(new[] { "VerticalUp", "VerticalDown" }, tag => Assert.True(moved[tag].x == 0 && moved[tag].z == 0));
        Assert.All(new[] { "front", "Untagged" }, tag => Assert.True(moved[tag].x > 1 && moved[tag].z > 0.5f && moved[tag].y == 0));
        // The disk must not move at all; it only turns about y.
        Assert.Equal(Vector3.zero, moved["Disk"]);
        Assert.True(diskAngles.y > 10 && diskAngles.x < 0.01f && diskAngles.z < 0.01f);
        Host.Start();
        StartLevel(20);
        Transform body = GameObject.FindObjectOfType<RevolingScript>().transform;
        Say("wait 1");
        Assert.True(body.rotation.eulerAngles.z > 10);
    }

    /// <summary>
    /// Supplies levels 0 to 29, so the theory runs once per level.
    /// </summary>
    public static TheoryData<int> Levels => new TheoryData<int>(Enumerable.Range(0, 30));

    [Theory]
    [MemberData(nameof(Levels))]
    public void EveryLevelShowsOrSendsUpAtLeastItsTarget(int level)
    {
        OpenLevelMenuAt(level);
        // The target is the first space-separated word of the menu's target text.
        int target = int.Parse(Find<LevelMenu>().TargetValue.text.Split(' ')[0]);
        Say("click LevelStart");
        Assert.Equal(level, LevelMenu.levelSelection);
        var balloons = new HashSet<BaloonScrip>();
        while (!DataPanelScrip.isDead)
        {
            // A HashSet counts each balloon once even though it appears in many frames, and ammo
            // boxes are excluded by their tag.
            balloons.UnionWith(Object.FindObjectsOfType<BaloonScrip>().Where(balloon => !balloon.gameObject.CompareTag("AmmoBox")));
            Host.Frame();
        }
        // int.MaxValue as the upper bound turns InRange into an "at least the target" check.
        Assert.InRange(balloons.Count, target, int.MaxValue);
    }

    [Fact]
    public void AMissionPlayedToItsEndStoresTheScoreAndOpensTheNextLevel()
    {
        StartLevel(0);
        // Level 0 starts with six bullets.
        Assert.Equal(6, DataPanelScrip.currentAmmoLevel);
        foreach (GameObject target in Targets.Take(4))
        {
            AimAt(target.transform.position);
            Say("fire");
        }
        Assert.Equal(4, DataPanelScrip.balloonShot);
        Miss();
        Miss();
        Miss();
        Say("wait 1");
        Assert.True(DataPanelScrip.isDead);
        // The four hits are saved as the level-one score.
        Assert.Equal(4, PlayerPrefs.GetInt("LevelOneScore"));
        // The scene is still BasicLevels about 2.9 s after the mission ends and has become
        // LevelMenu by 3.1 s.
        Say("wait 1.9");
        Assert.Equal("BasicLevels", Scene);
        Say("wait 0.2");
        Assert.Equal("LevelMenu", Scene);
        LevelMenu menu = Find<LevelMenu>();
        // Index 0 is the finished level and index 1 the next one, which is unlocked and selected.
        Assert.True(menu.levelCompletionImg[0].activeSelf);
        Assert.False(menu.levelLock[1].activeSelf);
        Assert.Equal(1, LevelMenu.levelSelection);
        Assert.True(menu.StartButton.activeSelf);
    }

    [Fact]
    public void SpawningStopsWhenTheMissionIsOver()
    {
        StartLevel(20);
        DataPanelScrip.currentAmmoLevel = 0;
        Say("fire", "wait 1.1");
        Assert.True(DataPanelScrip.isDead);
        // The spawn count taken at the end of the mission must stay the same for the next 1.8 s.
        int spawned = LevelTests.Spawned().Length;
        Say("wait 1.8");
        Assert.Equal(spawned, LevelTests.Spawned().Length);
    }

    [Fact]
    public void AWorseRunKeepsTheBetterScore()
    {
        // This stored score is higher than anything the shortened run below can reach, so it must
        // survive.
        PlayerPrefs.SetInt("LevelOneScore", 5);
        Say("click PlayButton", "click LevelOne", "click LevelStart", "fire");
        DataPanelScrip.currentAmmoLevel = 0;
        Say("fire", "wait 1.1");
        Assert.True(DataPanelScrip.isDead);
        Assert.Equal(5, PlayerPrefs.GetInt("LevelOneScore"));
    }

    [Fact]
    public void TimeRunningOutEndsTheMissionWithAmmoLeft()
    {
        StartLevel(0);
        // With the time limit between 19.9 s and 20.1 s, the mission ends even though five bullets
        // are left, and the single hit is saved.
        Say("fire", "wait 19.9");
        Assert.False(DataPanelScrip.isDead);
        Say("wait 0.2");
        Assert.True(DataPanelScrip.isDead);
        Assert.Equal(5, DataPanelScrip.currentAmmoLevel);
        Assert.Equal(1, PlayerPrefs.GetInt("LevelOneScore"));
        Say("wait 2");
        Assert.Equal("LevelMenu", Scene);
    }

    [Fact]
    public void ABurstBalloonCountsOnceHoweverOftenItIsHit()
    {
        StartLevel(0);
        // Two direct calls plus two later shots at the same balloon must still give a count of
        // one.
        Find<GunShot>().GunFireFunction();
        Find<GunShot>().GunFireFunction();
        Host.Frame();
        Say("fire", "wait 0.5", "fire");
        Assert.Equal(1, DataPanelScrip.balloonShot);
    }

    [Fact]
    public void TheLastBulletStillBurstsABalloon()
    {
        StartLevel(0);
        DataPanelScrip.currentAmmoLevel = 1;
        Say("fire");
        // Dropping to zero on the last shot must not stop that shot from bursting its balloon.
        Assert.Equal(0, DataPanelScrip.currentAmmoLevel);
        Assert.Equal(1, DataPanelScrip.balloonShot);
    }
}
