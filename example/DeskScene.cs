using System;
using UnityEngine;

/// <summary>
/// Plays the engine's part: builds in code the objects of the bunker that the scripts look up or
/// are handed, then feeds them input and frames, one command at a time.
/// </summary>
public static class DeskScene
{
    const float frame = 1 / 60f;

    /// <summary>A new scene, with its first frame run.</summary>
    public static void Build()
    {
        Engine.Clear();
        Input.mousePosition = new Vector3(Screen.width / 2, Screen.height / 2, 0);

        // The camera's place in the scene is the desk view.
        GameObject camera = Place("Main Camera", 0, 1.3f, -0.6f);
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        GameObject zettel = Place("Zettel", 0.9f, 0.7f, 0.3f);
        zettel.AddComponent<ZettelController>();
        zettel.AddComponent<Rigidbody>().isKinematic = true;
        zettel.AddComponent<TextMesh>();
        camera.AddComponent<ZettelManager>().zettelPrefab = Prefab(zettel);
        GameController gc = camera.AddComponent<GameController>();
        gc.map = Place("Map", -0.4f, 0.517f, -0.2f);
        GameObject lager = Place("Lager", 0, 0, 0);
        lager.tag = "Lager";
        lager.AddComponent<LagerController>();
        gc.lagerPrefab = Prefab(lager);
        GameObject army = Place("Army", -0.767f, 0.687f, -0.227f);
        army.AddComponent<ArmyController>();
        gc.armyPrefab = Prefab(army);
        gc.lookLeft = Place("Left", -2, 1.3f, 0);
        gc.lookLeftClose = Place("Left close", -1, 1, 0.5f);
        gc.lookRight = Place("Right", 2, 1.3f, 0);
        gc.lookRightClose = Place("Right close", 1, 1, 0.5f);
        gc.lookMiddle = Place("Desk", 0, 0.6f, 0.3f);
        gc.lookUp = Place("Ceiling", 0, 3, 0);
        gc.lookFax = Place("Fax", 0.9f, 0.7f, 0.3f);
        gc.lookMenu = Place("Menu", -1.8f, 1.2f, -2.3f);

        Sound sound = Place("Soundplayer", 0, 0, 0).AddComponent<Sound>();
        sound.ambient = Source("ambient", true);
        sound.fax = Source("fax", true);
        sound.airplane = Source("airplane", false);
        sound.artillery = Source("artillery", false);
        sound.lightbulb = Source("lightbulb", false);
        sound.gun = Source("gun", false);
        sound.mine = Source("mine", false);
        sound.propaganda = Source("propaganda", false);
        sound.snipe = Source("snipe", false);

        for (int i = 1; i <= 8; i++)
        {
            Place("Token" + i, 0, 0, 0).AddComponent<TokenController>();
            Place("Info" + i, 0, 0, 0);
        }
        Place("Box006", 1.1f, 0.7f, 0.2f).AddComponent<TokenController>();
        Place("Box007", 1.1f, 0.7f, 0.1f).AddComponent<TokenController>();
        foreach (string button in new[] { "START", "EXIT" })
        {
            GameObject menuButton = Place(button, 0, 0, 0);
            menuButton.transform.parent = gc.lookMenu.transform;
            menuButton.transform.localPosition = new Vector3(button == "START" ? -0.2f : 0.2f, 0, 0);
            menuButton.AddComponent<MenuController>();
        }
        Place("Ohrenstoepsel", -0.3f, 0.6f, 0.1f).AddComponent<OhrenStoepselController>();
        Place("lampenschirm", 0, 2.2f, 0).AddComponent<Rigidbody>();
        Place("leuchtstoffroehreRB", 0, 2.3f, 0.5f).AddComponent<Rigidbody>();

        Engine.Frame(frame);
    }

    static GameObject Place(string name, float x, float y, float z)
    {
        GameObject gameObject = new GameObject(name);
        gameObject.transform.position = new Vector3(x, y, z);
        return gameObject;
    }

    /// <summary>Keeps the object out of the scene, for Instantiate to copy.</summary>
    static GameObject Prefab(GameObject prefab)
    {
        Engine.MakePrefab(prefab);
        return prefab;
    }

    static AudioSource Source(string name, bool lowPass)
    {
        GameObject gameObject = Place(name, 0, 0, 0);
        if (lowPass) gameObject.AddComponent<AudioLowPassFilter>();
        return gameObject.AddComponent<AudioSource>();
    }

    /// <summary>
    /// Runs one command: click NAME (left button down over NAME for a frame, up over it the next),
    /// right (right button, one frame), mouse X Y (the cursor at pixel X, Y), esc (Escape, one
    /// frame), wait S (S seconds of frames) or show NAME (where each object of that name is).
    /// </summary>
    public static void Command(string line)
    {
        string[] words = line.Trim().Split(' ', 2);
        string rest = words.Length > 1 ? words[1] : "";
        switch (words[0])
        {
            case "click":
                Engine.mouseOver = GameObject.Find(rest);
                Input.Press(KeyCode.Mouse0);
                Engine.Frame(frame);
                Input.Release(KeyCode.Mouse0);
                Engine.Frame(frame);
                break;
            case "right":
                Input.Press(KeyCode.Mouse1);
                Engine.Frame(frame);
                break;
            case "esc":
                Input.Press(KeyCode.Escape);
                Engine.Frame(frame);
                break;
            case "mouse":
                string[] xy = rest.Split(' ');
                Engine.mouseOver = null;
                Input.mousePosition = new Vector3(float.Parse(xy[0]), float.Parse(xy[1]), 0);
                break;
            case "wait":
                for (int i = (int)Math.Round(float.Parse(rest) / frame); i > 0; i--) Engine.Frame(frame);
                break;
            case "show":
                foreach (GameObject shown in Engine.objects)
                {
                    if (shown.name != rest) continue;
                    Rigidbody body = shown.GetComponent<Rigidbody>();
                    Console.WriteLine(rest + " at " + shown.transform.position + ", facing " + shown.transform.forward +
                        (body == null ? "" : ", kinematic " + body.isKinematic + ", velocity " + body.velocity));
                }
                break;
            default:
                Console.WriteLine("unknown command: " + line);
                break;
        }
    }
}
