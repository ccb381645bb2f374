// The game's scenes as the console host builds them when SceneManager raises sceneLoaded:
// objects, components, the scripts' public fields and positions, in the order of DESIGN.md.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public static class Scenes
{
    public static void Build(Scene scene)
    {
        Host.SceneBuilt();
        switch (scene.name)
        {
            case "Menu":
                MainMenu mainMenu = Add<MainMenu>("MainMenu");
                mainMenu.muteButton = MuteButton(out mainMenu.muteOn, out mainMenu.muteOff);
                mainMenu.adsPanel = Add<AdsScript>("AdsPanel");
                BalloonManager(new Vector3(0, -10, 30));
                break;
            case "LevelMenu":
                LevelMenu(Add<LevelMenu>("LevelMenu"));
                BalloonManager(new Vector3(0, -10, 30));
                break;
            case "BasicLevels":
                Level();
                Add<BasicLevel>("BasicLevel").balloonSpot = Targets(18);
                break;
            case "ShootRoom":
                Level();
                // Spots 8 to 10 hold two balloons each, so the three sets show 7, 9 and 10.
                Add<ShootRoom>("ShootRoom").balloonSpot = Targets(10, 7);
                break;
            case "LevelOne":
            case "LevelTwo":
            case "LevelThree":
                Level();
                BalloonManager(new Vector3(0, -30, 40));
                GameObject body = new GameObject("RevolvingBody");
                body.transform.position = new Vector3(0, 8, 40);
                body.AddComponent<Rigidbody>();
                body.AddComponent<RevolingScript>();
                break;
            default:
                Console.WriteLine("There is no scene " + scene.name + ".");
                break;
        }
    }

    static T Add<T>(string name, Transform parent = null) where T : Component, new()
    {
        GameObject gameObject = new GameObject(name);
        gameObject.transform.SetParent(parent);
        return gameObject.AddComponent<T>();
    }

    static Text Label(string name, Transform parent = null) => Add<Text>(name, parent);

    static Button MuteButton(out Sprite muteOn, out Sprite muteOff)
    {
        muteOn = new Sprite { name = "MuteOn" };
        muteOff = new Sprite { name = "MuteOff" };
        Button button = Add<Button>("MuteButton");
        button.gameObject.AddComponent<Image>();
        return button;
    }

    static void LevelMenu(LevelMenu menu)
    {
        // The title and the status stay up for a locked level; the other four are in the details.
        menu.LevelName = Label("LevelName");
        menu.LevelDetails = new GameObject("LevelDetails");
        menu.TargetValue = Label("TargetValue", menu.LevelDetails.transform);
        menu.BulletsValue = Label("BulletsValue", menu.LevelDetails.transform);
        menu.ScoreValue = Label("ScoreValue", menu.LevelDetails.transform);
        menu.DurationValue = Label("DurationValue", menu.LevelDetails.transform);
        menu.Status = Label("Status");
        menu.LevelObjectiveLock = new GameObject("LevelObjectiveLock");
        menu.StartButton = new GameObject("StartButton");
        menu.adsPanel = Add<AdsScript>("AdsPanel");
        menu.muteButton = MuteButton(out menu.muteOn, out menu.muteOff);
        menu.levels = new Button[30];
        menu.levelText = new Text[30];
        menu.levelLock = new GameObject[30];
        menu.levelCompletionImg = new GameObject[30];
        for (int i = 0; i < 30; i++)
        {
            menu.levels[i] = Add<Button>("Level" + (i + 1));
            menu.levels[i].gameObject.AddComponent<Image>();
            menu.levelText[i] = Label("Number", menu.levels[i].transform);
            menu.levelText[i].text = (i + 1).ToString();
            menu.levelLock[i] = new GameObject("Lock" + (i + 1));
            menu.levelLock[i].SetActive(false);
            menu.levelCompletionImg[i] = new GameObject("Tick" + (i + 1));
            menu.levelCompletionImg[i].SetActive(false);
        }
    }

    /// <summary>
    /// Six balloon prefabs, the ammo box first, under an inactive holder, and nine spots in a row
    /// around the given place.
    /// </summary>
    static void BalloonManager(Vector3 around)
    {
        BalloonManager manager = Add<BalloonManager>("BalloonManager");
        GameObject holder = new GameObject("Prefabs");
        holder.SetActive(false);
        manager.balloonPrefabs = new GameObject[6];
        for (int i = 0; i < 6; i++)
        {
            manager.balloonPrefabs[i] = Balloon(i == 0 ? "AmmoBox" : "Balloon" + i, holder.transform);
        }
        manager.balloonPrefabs[0].tag = "AmmoBox";
        manager.balloonSpot = new GameObject[9];
        for (int i = 0; i < 9; i++)
        {
            manager.balloonSpot[i] = new GameObject("Spot" + (i + 1));
            manager.balloonSpot[i].transform.position = around + new Vector3(i * 3 - 12, 0, 0);
        }
        manager.BulletPickUpText = Object.FindObjectOfType<DataPanelScrip>()?.AmmoPickUpText;
    }

    static GameObject Balloon(string name, Transform parent)
    {
        BaloonScrip balloon = Add<BaloonScrip>(name, parent);
        balloon.gameObject.AddComponent<Rigidbody>();
        balloon.gameObject.AddComponent<SphereCollider>();
        balloon.BalloonSphere = new GameObject("Sphere");
        balloon.BalloonSphere.transform.SetParent(balloon.transform);
        balloon.balloonParticles = Add<ParticleSystem>("BurstParticles", balloon.transform);
        return balloon.gameObject;
    }

    /// <summary>
    /// The seven motions of LinearMove and MovingCircle, by tag, in the order the moving targets
    /// take them; front and Untagged go round, the others are LinearMove's.
    /// </summary>
    static readonly string[] Motions = { "HorizontalTop", "VerticalUp", "front", "HorizontalDown", "VerticalDown", "Untagged", "Disk" };

    /// <summary>
    /// Inactive balloons 15 ahead of the camera: the first straight ahead, the others to either
    /// side and in rows above. Every fourth from the third and every fourth from the fourth move,
    /// taking the motions in turn. The spots from pairsFrom on hold two balloons side by side.
    /// </summary>
    static GameObject[] Targets(int count, int pairsFrom = int.MaxValue)
    {
        var targets = new GameObject[count];
        int moving = 0;
        for (int i = 0; i < count; i++)
        {
            targets[i] = i < pairsFrom ? Balloon("Target" + (i + 1), null) : Pair("Target" + (i + 1));
            int column = i % 6, side = column % 2 == 1 ? 1 : -1;
            targets[i].transform.position = new Vector3((column + 1) / 2 * 3 * side, i / 6 * 3, 15);
            if (i % 4 >= 2)
            {
                targets[i].tag = Motions[moving++ % Motions.Length];
                if (targets[i].CompareTag("front") || targets[i].CompareTag("Untagged"))
                {
                    targets[i].AddComponent<MovingCircle>();
                }
                else
                {
                    targets[i].AddComponent<LinearMove>();
                }
            }
            targets[i].SetActive(false);
        }
        return targets;
    }

    /// <summary>
    /// A spot that holds two balloons side by side; it moves them both when it moves.
    /// </summary>
    static GameObject Pair(string name)
    {
        GameObject spot = new GameObject(name);
        spot.AddComponent<Rigidbody>();
        Balloon(name + "Left", spot.transform).transform.position = new Vector3(-0.75f, 0, 0);
        Balloon(name + "Right", spot.transform).transform.position = new Vector3(0.75f, 0, 0);
        return spot;
    }

    /// <summary>
    /// What every level scene has: the camera with the gun, the crosshair, the data panel, the
    /// stick and the mission.
    /// </summary>
    static void Level()
    {
        LookAround look = Add<LookAround>("Camera");
        look.gameObject.AddComponent<Camera>();
        look.BackGroundMusic = Add<AudioSource>("Music", look.transform);
        look.gameObject.AddComponent<GunShot>();
        GunFire gun = Add<GunFire>("Gun", look.transform);
        gun.GunShot = Add<AudioSource>("GunShot", gun.transform);
        gun.EmptyShot = Add<AudioSource>("EmptyShot", gun.transform);
        gun.muzzleFlash = Add<ParticleSystem>("MuzzleFlash", gun.transform);
        gun.gameObject.AddComponent<Animation>();
        CrossAnimation cross = Add<CrossAnimation>("Crosshair");
        cross.Upcurs = Add<Animator>("Upcurs", cross.transform).gameObject;
        cross.Downcurs = Add<Animator>("Downcurs", cross.transform).gameObject;
        cross.Leftcurs = Add<Animator>("Leftcurs", cross.transform).gameObject;
        cross.Rightcurs = Add<Animator>("Rightcurs", cross.transform).gameObject;
        DataPanelScrip panel = Add<DataPanelScrip>("DataPanel");
        panel.AmmoPickUpText = Label("AmmoPickUp", panel.transform);
        panel.AmmoLevelString = Label("AmmoLevel", panel.transform);
        look.JoyStick = Add<VirtualJoyStick>("JoyStick");
        Image background = look.JoyStick.gameObject.AddComponent<Image>();
        look.JoyStick.gameObject.AddComponent<RectTransform>().position = new Vector3(40, 40, 0);
        background.rectTransform.sizeDelta = new Vector2(200, 200);
        GameObject knob = new GameObject("Knob");
        knob.AddComponent<RectTransform>().sizeDelta = new Vector2(80, 80);
        knob.AddComponent<Image>();
        knob.transform.SetParent(look.JoyStick.transform, false);
        Add<MissionManager>("MissionManager");
    }
}
