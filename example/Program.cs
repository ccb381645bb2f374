// The console host: it plays the engine's part for the game. It loads "Menu", turns each typed
// command into taps, keys and stick moves over frames of 1/60 s, and prints the screen after it.
using System;
using System.Globalization;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public static class Host
{
    public const float FrameLength = 1f / 60f;
    static bool sceneBuilt;
    static bool quitting;

    public static void Main()
    {
        Start();
        Console.Write(Screen());
        string line;
        while ((line = Console.ReadLine()) != null && Command(line))
        {
            Console.Write(Screen());
        }
    }

    /// <summary>
    /// Loads "Menu" and runs its first frame.
    /// </summary>
    public static void Start()
    {
        SceneManager.sceneLoaded -= Scenes.Build;
        SceneManager.sceneLoaded += Scenes.Build;
        Application.quitting -= Quit;
        Application.quitting += Quit;
        quitting = false;
        SceneManager.LoadScene("Menu");
        Frame();
    }

    static void Quit()
    {
        quitting = true;
        Console.WriteLine("The game quits.");
    }

    internal static void SceneBuilt() => sceneBuilt = true;

    /// <summary>
    /// Runs one frame with what is held, then lets go of it; a scene that the frame loads gets
    /// its first frame too, so that its scripts have started.
    /// </summary>
    public static void Frame()
    {
        Engine.RunFrame(FrameLength);
        Input.keysHeld.Clear();
        Input.touched = false;
        if (sceneBuilt)
        {
            sceneBuilt = false;
            Engine.RunFrame(FrameLength);
        }
    }

    /// <summary>
    /// Carries out one typed command; false once the game has quit or on "quit".
    /// </summary>
    public static bool Command(string line)
    {
        string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        string verb = words.Length > 0 ? words[0] : "";
        string rest = words.Length > 1 ? words[1].Trim() : "";
        switch (verb)
        {
            case "click": Click(rest); break;
            case "key": Key(rest); break;
            case "answer":
                if (!NativeFunctions.Tap(rest))
                {
                    Console.WriteLine("No open alert has a button " + rest + ".");
                }
                Frame();
                break;
            case "fire": Fire(); break;
            case "stick": Stick(rest); break;
            case "release": Release(); break;
            case "wait": Wait(rest); break;
            case "quit": return false;
            default: Console.WriteLine("Unknown command: " + line.Trim()); break;
        }
        return !quitting;
    }

    /// <summary>
    /// Taps a button: calls that public method of the scene's menu script, as the button's
    /// listener does. The start button can't be tapped while the level menu hides it.
    /// </summary>
    static void Click(string method)
    {
        MonoBehaviour menu = (MonoBehaviour)Object.FindObjectOfType<MainMenu>() ?? Object.FindObjectOfType<LevelMenu>();
        MethodInfo listener = menu?.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes);
        if (listener == null)
        {
            Console.WriteLine("No button here calls " + method + ".");
            return;
        }
        if (menu is LevelMenu levelMenu && method == "LevelStart" && !levelMenu.StartButton.activeInHierarchy)
        {
            Console.WriteLine("The start button is hidden.");
            return;
        }
        listener.Invoke(menu, null);
        Frame();
    }

    static void Key(string name)
    {
        if (!Enum.TryParse(name, out KeyCode key))
        {
            Console.WriteLine("Unknown key: " + name);
            return;
        }
        Input.keysHeld.Add(key);
        Frame();
    }

    static void Fire()
    {
        GunShot shot = Object.FindObjectOfType<GunShot>();
        GunFire gun = Object.FindObjectOfType<GunFire>();
        if (shot == null || gun == null)
        {
            Console.WriteLine("There is no gun here.");
            return;
        }
        Input.touched = true;
        shot.GunFireFunction();
        gun.GunFireFuntion();
        Frame();
    }

    /// <summary>
    /// Drags the stick's knob to x, y, each from -1 to 1 across the stick's background.
    /// </summary>
    static void Stick(string position)
    {
        string[] values = position.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        VirtualJoyStick stick = Object.FindObjectOfType<VirtualJoyStick>();
        if (stick == null || values.Length != 2 || !float.TryParse(values[0], NumberStyles.Float, CultureInfo.InvariantCulture, out float x) || !float.TryParse(values[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float y))
        {
            Console.WriteLine(stick == null ? "There is no stick here." : "Say stick X Y, each from -1 to 1.");
            return;
        }
        RectTransform area = stick.GetComponent<Image>().rectTransform;
        Vector3 corner = area.position;
        stick.OnDrag(new PointerEventData { position = new Vector2(corner.x + (x + 1) / 2 * area.sizeDelta.x, corner.y + (y + 1) / 2 * area.sizeDelta.y) });
        Frame();
    }

    static void Release()
    {
        VirtualJoyStick stick = Object.FindObjectOfType<VirtualJoyStick>();
        if (stick == null)
        {
            Console.WriteLine("There is no stick here.");
            return;
        }
        stick.OnPointerUp(new PointerEventData());
        Frame();
    }

    static void Wait(string seconds)
    {
        if (!float.TryParse(seconds, NumberStyles.Float, CultureInfo.InvariantCulture, out float length) || length < 0)
        {
            Console.WriteLine("Say wait SECONDS.");
            return;
        }
        for (int frame = (int)Math.Round(length / FrameLength); frame > 0 && !quitting; frame--)
        {
            Frame();
        }
    }

    /// <summary>
    /// The scene, its active Texts, and as fits the scene the mute button, the level buttons, the
    /// balloons up, the camera, the crosshair's kick and the revolving body.
    /// </summary>
    public static string Screen()
    {
        var screen = new StringBuilder("== " + SceneManager.GetActiveScene().name + " ==\n");
        LevelMenu menu = Object.FindObjectOfType<LevelMenu>();
        foreach (Text text in Object.FindObjectsOfType<Text>())
        {
            if (menu == null || Array.IndexOf(menu.levelText, text) < 0)
            {
                screen.Append(text.name + ": " + text.text?.Replace("\n", " ") + "\n");
            }
        }
        Button mute = Object.FindObjectOfType<MainMenu>()?.muteButton ?? menu?.muteButton;
        screen.Append(mute != null ? "mute button: " + mute.image.overrideSprite?.name + "\n" : "");
        if (menu != null)
        {
            for (int i = 0; i < menu.levelText.Length; i++)
            {
                // Update paints the chosen button's number white and the others dark.
                screen.Append(menu.levelText[i].color.Equals(new Color(1, 1, 1, 1)) ? "highlighted: level " + (i + 1) + "\n" : "");
            }
            screen.Append("locked:" + Levels(menu.levelLock) + "\ncompleted:" + Levels(menu.levelCompletionImg) + "\n");
            screen.Append(menu.LevelObjectiveLock.activeInHierarchy ? "the chosen level is locked\n" : "");
        }
        var balloons = new StringBuilder();
        int up = 0;
        foreach (BaloonScrip balloon in Object.FindObjectsOfType<BaloonScrip>())
        {
            if (balloon.BalloonSphere.activeSelf)
            {
                up++;
                balloons.Append(" " + balloon.transform.position);
            }
        }
        screen.Append(up > 0 ? "balloons up: " + up + balloons + "\n" : "");
        LookAround look = Object.FindObjectOfType<LookAround>();
        if (look != null)
        {
            Vector3 angles = look.transform.rotation.eulerAngles;
            screen.Append(string.Format(CultureInfo.InvariantCulture, "camera: yaw {0:F1}, pitch {1:F1}\n", Signed(angles.y), -Signed(angles.x)));
        }
        CrossAnimation cross = Object.FindObjectOfType<CrossAnimation>();
        screen.Append(cross != null && cross.Upcurs.GetComponent<Animator>().enabled ? "crosshair: kicking\n" : "");
        RevolingScript body = Object.FindObjectOfType<RevolingScript>();
        screen.Append(body != null ? string.Format(CultureInfo.InvariantCulture, "revolving body: roll {0:F1}\n", body.transform.rotation.eulerAngles.z) : "");
        return screen.ToString();
    }

    static string Levels(GameObject[] marks)
    {
        var shown = new StringBuilder();
        for (int i = 0; i < marks.Length; i++)
        {
            shown.Append(marks[i].activeSelf ? " " + (i + 1) : "");
        }
        return shown.Length > 0 ? shown.ToString() : " none";
    }

    static float Signed(float degrees) => degrees > 180 ? degrees - 360 : degrees;
}
