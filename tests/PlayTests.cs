/*
 * Plays whole games through DeskScene's text commands, as a player would, and checks the resulting
 * scene: object positions, page texts, sound states and rigid bodies. Each test starts from a
 * scene built by the constructor. The helpers layer on one another: Do sends commands,
 * WaitForPrinter repeats short waits until the ZettelManager reports canPrint, Decide clicks one
 * token per stage once the printer is free, and Lose plays a full game to defeat. Engine is
 * static, so each test relies on Build clearing the previous test's objects, input and quit flag.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>What the game does, played through DeskScene as a player would.</summary>
public class PlayTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so this runs before every test. Discarding console
    /// output drops the lines that TextMesh and AudioSource write.
    /// </summary>
    public PlayTests()
    {
        // The pages and sounds that the stand-in writes out are read from the scene instead.
        Console.SetOut(TextWriter.Null);
        DeskScene.Build();
    }

    static void Do(params string[] commands)
    {
        foreach (string command in commands) DeskScene.Command(command);
    }

    /// <summary>
    /// Looked up on each use, because every Build replaces the camera and its components.
    /// </summary>
    static ZettelManager Printer => GameObject.Find("Main Camera").GetComponent<ZettelManager>();

    /// <summary>
    /// Prefabs are taken out of the scene, so a name like "Zettel(Clone)" matches only the copies
    /// made by Instantiate, in the order they were made.
    /// </summary>
    static GameObject[] All(string name) => Engine.objects.Where(o => o.name == name).ToArray();

    /// <summary>
    /// Page texts in print order, so Last() is the newest page and [^2] the one before it.
    /// </summary>
    static string[] Pages() => All("Zettel(Clone)").Select(o => o.GetComponent<TextMesh>().text).ToArray();

    static AudioSource Source(string name) => GameObject.Find(name).GetComponent<AudioSource>();

    static Vector3 Position(string name) => GameObject.Find(name).transform.position;

    /// <summary>Waits, a minute at most, until the printer is free.</summary>
    static void WaitForPrinter()
    {
        // Each "wait 0.1" runs Math.Round(0.1 * 60) = 6 frames, so 600 tries cap the wait at 3600
        // frames, one minute; the assert fails if the printer is still busy.
        for (int i = 0; i < 600 && !Printer.canPrint; i++) Do("wait 0.1");
        Assert.True(Printer.canPrint);
    }

    /// <summary>Picks a token for each stage, each once its report has printed.</summary>
    static void Decide(params string[] tokens)
    {
        foreach (string token in tokens)
        {
            // A click made while a page is still printing is expected not to count, so each token
            // waits for the printer first.
            WaitForPrinter();
            Do("click " + token);
        }
    }

    /// <summary>Starts a game and loses it with the first two tokens, up to the printed defeat.</summary>
    static void Lose()
    {
        Do("click START");
        Decide("Token1", "Token2", "Token2");
        Do("wait 4");
        WaitForPrinter();
        Assert.Equal(Story.GetDefeatText(), Pages().Last());
    }

    /// <summary>
    /// Passes when the two points are less than 0.01 apart; the message prints both with three
    /// decimals.
    /// </summary>
    static void Near(Vector3 expected, Vector3 actual) =>
        Assert.True((expected - actual).magnitude < 0.01f, expected + " != " + actual);

    /// <summary>
    /// A unit vector, so it can be compared directly with transform.forward, which is also unit
    /// length.
    /// </summary>
    static Vector3 Direction(Vector3 from, Vector3 to) => (to - from) * (1 / (to - from).magnitude);

    [Fact]
    public void StartLaysOutTheBoardAndPrintsTheFirstReport()
    {
        Do("click START", "wait 0.1");
        Near(new Vector3(0.2f, 0.6f, 0.35f), Position("Token1"));
        Near(new Vector3(0.5f, 0.6f, 0.35f), Position("Token2"));
        // Token3 is expected far off the desk at (100,100,100), while Token1 and Token2 lie on it.
        Near(new Vector3(100, 100, 100), Position("Token3"));
        Near(new Vector3(0, 0, 0), GameObject.Find("Info2").transform.localPosition);
        Near(new Vector3(100, 100, 100), GameObject.Find("Info3").transform.localPosition);
        GameObject[] camps = All("Lager(Clone)");
        Assert.Equal(5, camps.Length);
        // An identity rotation has w = 1, so this requires at least one camp to be turned.
        Assert.Contains(camps, c => c.transform.localRotation.w < 0.9999f);
        Vector3 army = All("Army(Clone)").Single().transform.position;
        Near(new Vector3(-0.767f, army.y, -0.227f), army);
        Assert.Equal(new[] { Story.GetStartText(1, 0, "") }, Pages());

        WaitForPrinter();
        Assert.Equal(Story.GetStartText(1, 1, ""), Pages().Last());
    }

    [Fact]
    public void ATokenCostsItsLossesAndMovesTheArmy()
    {
        // Clicked while the welcome page prints, Token2 must not count.
        Do("click START", "click Token2");

        Decide("Token1");
        Assert.Equal(Story.GetEndText(1, 1, "Token1") + "\n \nYou have 50% of your forces left", Pages().Last());
        Assert.True(Source("gun").isPlaying && Source("artillery").isPlaying && Source("lightbulb").isPlaying);
        // The test expects one push of 200 along x on the lampshade and one along z on the tube.
        Near(new Vector3(200, 0, 0), GameObject.Find("lampenschirm").GetComponent<Rigidbody>().velocity);
        Near(new Vector3(0, 0, 200), GameObject.Find("leuchtstoffroehreRB").GetComponent<Rigidbody>().velocity);
        Do("wait 1");
        // After one second, the army is expected 0.17 above the first camp.
        Near(All("Lager(Clone)")[0].transform.position + new Vector3(0, 0.17f, 0), All("Army(Clone)").Single().transform.position);

        WaitForPrinter();
        Assert.Equal(Story.GetStartText(1, 2, ""), Pages().Last());
    }

    [Fact]
    public void DefeatReturnsToTheMenuAndUnlocksAToken()
    {
        Lose();
        // The page before the defeat text carries the final forces line.
        Assert.Contains("You have 0% of your forces left", Pages()[^2]);
        Do("wait 2");
        Near(new Vector3(-1.8f, 1.3f, -1.3f), Position("Main Camera"));

        Do("click START", "wait 0.1");
        Near(new Vector3(0.2f, 0.6f, 0.1f), Position("Token3"));
        Near(new Vector3(100, 100, 100), Position("Token4"));
        Assert.Equal(Story.GetStartText(1, 0, ""), Pages().Last());
    }

    [Fact]
    public void TwoLevelsWinTheCreditsThatLockThePrinter()
    {
        // Five tokens, unlocked by three defeats, are enough to come through both levels.
        Lose();
        Lose();
        Lose();
        Do("click START");
        Decide("Token4", "Token1", "Token2", "Token5", "Token3");
        WaitForPrinter();
        Assert.Equal(6, All("Lager(Clone)").Length);
        Assert.Equal(Story.GetStartText(2, 0, "") + "\n \nYou have 95% of your forces left", Pages()[^2]);
        Assert.Equal(Story.GetStartText(2, 1, ""), Pages().Last());

        Decide("Token3", "Token2", "Token2", "Token5", "Token3", "Token4");
        Assert.EndsWith("You have 35% of your forces left", Pages().Last());
        Do("wait 7");
        Assert.Equal(Story.GetStartText(2, 7, ""), Pages().Last());
        // After the credits print, the printer stays locked.
        Assert.False(Printer.canPrint);

        int pages = Pages().Length;
        Vector3 credits = All("Zettel(Clone)").Last().transform.position;
        // With the printer locked, the levers and a token are expected to print nothing and leave
        // the credits page where it was; ZettelController never releases a credits page.
        Do("click Box007", "click Box006", "click Token1", "wait 5");
        Assert.Equal(pages, Pages().Length);
        Near(credits, All("Zettel(Clone)").Last().transform.position);
        Assert.True(All("Zettel(Clone)").Last().GetComponent<Rigidbody>().isKinematic);
    }

    [Fact]
    public void LeversStopResumeAndEjectThePage()
    {
        // Before the game starts, the levers print nothing and leave the fax sound off.
        Do("click Box007", "click Box006");
        Assert.Empty(Pages());
        Assert.False(Source("fax").isPlaying);

        // Clicking Box007 mid-print is expected to halt the page and pause the fax sound.
        Do("click START", "wait 1", "click Box007");
        Vector3 stopped = All("Zettel(Clone)").Single().transform.position;
        Do("wait 1");
        Near(stopped, All("Zettel(Clone)").Single().transform.position);
        Assert.False(Source("fax").isPlaying);

        Do("click Box007", "wait 0.5");
        Assert.True(Source("fax").isPlaying);
        Assert.True(All("Zettel(Clone)").Single().transform.position.y > stopped.y + 0.02f);

        // Box006 is expected to release the page at once, by making its body non-kinematic.
        Do("click Box006", "wait 0.1");
        Assert.False(All("Zettel(Clone)")[0].GetComponent<Rigidbody>().isKinematic);
    }

    [Fact]
    public void EarPlugsMuffleFaxAndAmbient()
    {
        Do("click Ohrenstoepsel");
        foreach (string name in new[] { "fax", "ambient" })
        {
            Assert.Equal(0.5f, Source(name).volume);
            Assert.True(GameObject.Find(name).GetComponent<AudioLowPassFilter>().enabled);
        }
        Do("click Ohrenstoepsel");
        foreach (string name in new[] { "fax", "ambient" })
        {
            Assert.Equal(1f, Source(name).volume);
            Assert.False(GameObject.Find(name).GetComponent<AudioLowPassFilter>().enabled);
        }
    }

    [Fact]
    public void CameraFacesMenuGlancesAndGoesToTheFax()
    {
        Transform camera = GameObject.Find("Main Camera").transform;
        // Pixel (0, 540) is the left edge at mid-height, viewport (0, 0.5).
        Do("mouse 0 540", "wait 1");
        Near(Direction(camera.position, Position("Menu")), camera.forward);

        Do("click START", "mouse 0 540", "wait 5");
        Near(new Vector3(0, 1.3f, -0.6f), camera.position);
        Near(Direction(camera.position, Position("Left")), camera.forward);

        Do("mouse 960 540", "right", "wait 3");
        // Going to the fax, the camera is expected to move off its desk spot, and a second right
        // click to bring it back.
        Near(new Vector3(0.767f, 1.111f, -0.212f), camera.position);
        Near(Direction(camera.position, Position("Fax")), camera.forward);
        Do("right", "wait 3");
        Near(new Vector3(0, 1.3f, -0.6f), camera.position);
        Near(Direction(camera.position, Position("Desk")), camera.forward);
    }

    [Fact]
    public void EscapeOrExitAsksToQuit()
    {
        Do("esc");
        Assert.True(Application.quitAsked);
        // quitAsked stays set until Build calls Engine.Clear, so the scene is rebuilt to test EXIT
        // on its own.
        DeskScene.Build();
        Do("click EXIT", "wait 0.1");
        Assert.True(Application.quitAsked);
    }
}
