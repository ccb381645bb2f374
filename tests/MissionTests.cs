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
        Assert.Contains("Sound GunShot plays\nAnimation GunShot plays on Gun\nParticles MuzzleFlash play\n", Printed.Replace("\r", ""));
        Assert.Equal(5, DataPanelScrip.currentAmmoLevel);
        Assert.Equal(1, DataPanelScrip.balloonShot);
        Assert.False(Targets[0].GetComponent<BaloonScrip>().BalloonSphere.activeSelf);
        Assert.Contains("Particles BurstParticles play", Printed);
        Say("wait 1.1");
        Assert.DoesNotContain(Targets[0].GetComponent<BaloonScrip>(), Object.FindObjectsOfType<BaloonScrip>());
    }

    [Fact]
    public void ShootingAnAmmoBoxAddsTheBonusAndShowsItUntilTheNextBalloon()
    {
        StartLevel(21);
        BalloonManager.ballonFreq = 0.1f;
        Assert.True(RunUntil(() => LevelTests.Spawned().Length == 9));
        BalloonManager.ballonFreq = 3;
        Assert.True(RunUntil(() => LevelTests.AmmoBox() != null));
        AimAt(LevelTests.AmmoBox().transform.position);
        Say("fire");
        Assert.Equal(20 - 1 + 10, DataPanelScrip.currentAmmoLevel);
        Say("wait 0.1");
        Assert.Contains("AmmoPickUp: +10  Bullets\n", Host.Screen());
        Say("wait 1.3");
        Assert.Equal("+10\n Bullets", Find<DataPanelScrip>().AmmoPickUpText.text);
        int spawned = LevelTests.Spawned().Length;
        Assert.True(RunUntil(() => LevelTests.Spawned().Length > spawned));
        Host.Frame();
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
    public void MovingScriptsMoveTheirBodies()
    {
        StartLevel(0);
        Vector3 bobbing = Targets[2].transform.position, circling = Targets[3].transform.position;
        Say("wait 0.5");
        Assert.True(Targets[2].transform.position.y > bobbing.y + 1 && Targets[2].transform.position.x == bobbing.x);
        Assert.True(Targets[3].transform.position.x > circling.x + 1 && Targets[3].transform.position.z > circling.z);
        Host.Start();
        StartLevel(20);
        Transform body = GameObject.FindObjectOfType<RevolingScript>().transform;
        Say("wait 1");
        Assert.True(body.rotation.eulerAngles.z > 10);
    }

    [Fact]
    public void AMissionPlayedToItsEndStoresTheScoreAndOpensTheNextLevel()
    {
        StartLevel(0);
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
        Assert.Equal(4, PlayerPrefs.GetInt("LevelOneScore"));
        Say("wait 1.9");
        Assert.Equal("BasicLevels", Scene);
        Say("wait 0.2");
        Assert.Equal("LevelMenu", Scene);
        LevelMenu menu = Find<LevelMenu>();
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
        int spawned = LevelTests.Spawned().Length;
        Say("wait 1.8");
        Assert.Equal(spawned, LevelTests.Spawned().Length);
    }

    [Fact]
    public void AWorseRunKeepsTheBetterScore()
    {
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
        Assert.Equal(0, DataPanelScrip.currentAmmoLevel);
        Assert.Equal(1, DataPanelScrip.balloonShot);
    }
}
