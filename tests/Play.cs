using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using Object = UnityEngine.Object;

// The game keeps its state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game afresh through the host, with no stored scores, and keeps what it prints.
/// </summary>
public abstract class Play : IDisposable
{
    readonly TextWriter console = Console.Out;
    readonly StringWriter printed = new StringWriter();

    protected Play()
    {
        Console.SetOut(printed);
        PlayerPrefs.DeleteAll();
        MainMenu.mute = false;
        LevelMenu.targetLevel = 0;
        LevelMenu.levelSelection = 0;
        DataPanelScrip.isDead = false;
        Host.Start();
    }

    public void Dispose() => Console.SetOut(console);

    protected string Printed => printed.ToString();

    protected static string Scene => SceneManager.GetActiveScene().name;

    protected static T Find<T>() where T : Object => Object.FindObjectOfType<T>();

    protected static void Say(params string[] commands)
    {
        foreach (string command in commands)
        {
            Host.Command(command);
        }
    }

    /// <summary>
    /// Stores winning scores for the levels before this index, so the level menu opens it and
    /// chooses it.
    /// </summary>
    protected static void OpenLevelMenuAt(int index)
    {
        for (int i = 0; i < index; i++)
        {
            PlayerPrefs.SetInt(LevelMenu.levelScores[i], 100);
        }
        Say("click PlayButton");
    }

    /// <summary>
    /// Opens the level menu at this index, then starts the level.
    /// </summary>
    protected static void StartLevel(int index)
    {
        OpenLevelMenuAt(index);
        Say("click LevelStart");
        Assert.Equal(index, LevelMenu.levelSelection);
    }

    protected static void AimAt(Vector3 target)
    {
        Transform camera = Find<LookAround>().transform;
        Vector3 to = target - camera.position;
        double yaw = Math.Atan2(to.x, to.z), pitch = -Math.Atan2(to.y, Math.Sqrt(to.x * to.x + to.z * to.z));
        camera.rotation = Quaternion.Euler((float)(pitch * 180 / Math.PI), (float)(yaw * 180 / Math.PI), 0);
    }

    /// <summary>
    /// Looks away from every balloon and fires.
    /// </summary>
    protected static void Miss()
    {
        Find<LookAround>().transform.rotation = Quaternion.Euler(0, 180, 0);
        Say("fire");
    }

    /// <summary>
    /// Runs frames until the condition holds, for 10 s at most; whether it came to hold.
    /// </summary>
    protected static bool RunUntil(Func<bool> condition)
    {
        for (int frame = 0; frame < 600 && !condition(); frame++)
        {
            Host.Frame();
        }
        return condition();
    }

    protected static GameObject[] Targets => Find<BasicLevel>().balloonSpot;

    protected static int Count(string text, string part) => text.Split(part).Length - 1;
}
