/*
 * Checks the level scenes and the menu's balloons through the Play base class: text commands given
 * to Say (wait, click, fire, stick, release, key) run the console host, and the assertions read
 * scene objects, static fields and the host's screen text. Static state such as
 * BalloonManager.ballonFreq and Input.keysHeld outlives a scene, so the stick test clears the keys
 * it adds. The helpers at the end tell spawned balloons from the scene's own by the (Clone) suffix
 * and pick out an ammo box by its tag.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : Play
{
    [Fact]
    public void ALevelSceneShowsThatLevelsSpots()
    {
        StartLevel(0);
        Assert.Equal("BasicLevels", Scene);
        // Level 0 expects exactly 18 targets with the first four active: the sequence is four
        // trues then fourteen falses, so a different target count fails too.
        Assert.Equal(Enumerable.Range(0, 18).Select(i => i < 4), Targets.Select(target => target.activeSelf));
        // Positions appear in the stub Vector3's one-decimal invariant format, so (0, 0, 15)
        // prints as (0.0, 0.0, 15.0).
        Assert.Contains("balloons up: 4 (0.0, 0.0, 15.0) (3.0, 0.0, 15.0)", Host.Screen());
    }

    [Fact]
    public void MenuBalloonsSpawnAtRandomSpotsAtTheSetRate()
    {
        BalloonManager manager = Find<BalloonManager>();
        // One balloon is already out as the menu opens, because a coroutine runs to its first
        // yield when started.
        Assert.Single(Spawned());
        // With the menu's rate of 3 s (set in MenuTests' first test), 2.9 s is just short of the
        // next spawn and the following 0.2 s, to 3.1 s, is just past it.
        Say("wait 2.9");
        Assert.Single(Spawned());
        Say("wait 0.2");
        Assert.Equal(2, Spawned().Length);
        Vector3 newest = Spawned()[1].transform.position;
        // Only x and z are compared because the new balloon may already have risen from its spot.
        Assert.Contains(manager.balloonSpot, spot => spot.transform.position.x == newest.x && spot.transform.position.z == newest.z);
        Assert.DoesNotContain(Spawned(), balloon => balloon.gameObject.CompareTag("AmmoBox"));
    }

    [Fact]
    public void BalloonsFlyUpInTheMenuAndGoAbove500()
    {
        BaloonScrip first = Spawned()[0];
        float start = first.transform.position.y;
        Say("wait 1");
        // At the menu's balloon speed of 20 per second, one second gives about 20 units; the range
        // allows for frame lengths not summing to exactly 1.
        Assert.InRange(first.transform.position.y - start, 19, 21);
        // After 27 s in all the balloon is about 540 above its start, past the 500 at which it is
        // expected to be gone.
        Say("wait 26");
        Assert.DoesNotContain(first, Object.FindObjectsOfType<BaloonScrip>());
        Say("click PlayButton", "click LevelStart", "wait 1");
        Assert.Equal(new Vector3(0, 0, 15), Targets[0].transform.position);
    }

    [Fact]
    public void ATapKicksTheCrosshairForATenthOfASecond()
    {
        StartLevel(0);
        CrossAnimation cross = Find<CrossAnimation>();
        Assert.False(cross.Upcurs.GetComponent<Animator>().enabled);
        Say("fire");
        // Each assertion samples different arrows of the crosshair: on at the tap, still on at
        // 0.05 s, off by 0.15 s.
        Assert.True(cross.Upcurs.GetComponent<Animator>().enabled && cross.Rightcurs.GetComponent<Animator>().enabled);
        Say("wait 0.05");
        Assert.True(cross.Downcurs.GetComponent<Animator>().enabled);
        Say("wait 0.1");
        Assert.False(cross.Leftcurs.GetComponent<Animator>().enabled);
    }

    [Fact]
    public void TheStickTurnsTheCameraLevelAndReleaseRecentresTheKnob()
    {
        StartLevel(0);
        Say("stick 1 1", "wait 1");
        Vector3 angles = Find<LookAround>().transform.rotation.eulerAngles;
        Assert.InRange(angles.y, 20, 30);
        // Pitch is read in 0 to 360, so 335 to 340 is a pitch of -25 to -20 degrees.
        Assert.InRange(angles.x, 335, 340);
        // A roll of zero may come back as a tiny negative that wraps to just under 360.
        Assert.True(angles.z < 0.01f || angles.z > 359.99f);
        Say("release", "wait 0.5");
        // After release the yaw must stay as it was to three decimals, so the stick no longer
        // turns the camera.
        Assert.Equal(angles.y, Find<LookAround>().transform.rotation.eulerAngles.y, 3);
        Assert.Equal(0f, Find<VirtualJoyStick>().transform.GetChild(0).GetComponent<UnityEngine.UI.Image>().rectTransform.anchoredPosition.x);
        // With the stick back at zero, the arrow keys turn the camera again.
        Say("key RightArrow");
        Assert.True(Find<LookAround>().transform.rotation.eulerAngles.y > angles.y + 0.5f);
    }

    [Fact]
    public void TheStickIsClampedToTheUnitCircleAndTheArrowsCountOnlyAtZero()
    {
        StartLevel(0);
        VirtualJoyStick stick = Find<VirtualJoyStick>();
        Say("stick 1 1");
        // The stick at (1, 1) is clamped to the unit circle: each axis is 1 divided by the square
        // root of 2, about 0.7071.
        Assert.Equal(0.7071f, stick.Horizontal(), 3);
        Assert.Equal(0.7071f, stick.Vertical(), 3);
        Say("stick -0.5 0");
        Input.keysHeld.UnionWith(new[] { KeyCode.RightArrow, KeyCode.UpArrow });
        // The stick's -0.5 wins over the held RightArrow, while its zero vertical lets UpArrow
        // count as 1.
        Assert.Equal(-0.5f, stick.Horizontal(), 3);
        Assert.Equal(1f, stick.Vertical());
        // Input.keysHeld is static, so the keys added here must not leak into other tests.
        Input.keysHeld.Clear();
    }

    [Fact]
    public void AnAmmoBoxFollowsTheNinthBalloonInLevel22AndNeverInLevel21()
    {
        StartLevel(20);
        // Index 20 is level 21, which must spawn no ammo box.
        Assert.Equal(-1, SpawnedBeforeTheAmmoBox());
        // Host.Start goes back to the menu so the next level loads fresh.
        Host.Start();
        StartLevel(21);
        Assert.Equal("LevelThree", Scene);
        Assert.Equal(9, SpawnedBeforeTheAmmoBox());
    }

    /// <summary>
    /// Spawns balloons fast and counts them until an ammo box comes; -1 when none comes in 10 s.
    /// </summary>
    internal static int SpawnedBeforeTheAmmoBox()
    {
        // ballonFreq is static; 0.1 s makes many balloons spawn within the wait.
        BalloonManager.ballonFreq = 0.1f;
        // The ammo box is itself a spawned BaloonScrip, so it is left out of the count.
        return RunUntil(() => AmmoBox() != null) ? Spawned().Count(balloon => balloon != AmmoBox()) : -1;
    }

    internal static BaloonScrip AmmoBox() => Spawned().FirstOrDefault(balloon => balloon.gameObject.CompareTag("AmmoBox"));

    /// <summary>
    /// Instantiate names copies with a (Clone) suffix, which leaves out the scene's own balloon
    /// objects.
    /// </summary>
    internal static BaloonScrip[] Spawned() => Object.FindObjectsOfType<BaloonScrip>().Where(balloon => balloon.name.EndsWith("(Clone)")).ToArray();
}
