/*
 * Checks each game script on its own by building it with Inspector.Add, driving it through
 * SendMessage and direct calls as the engine or a button would, and asserting which of its
 * GameObjects end up active and what it prints. The constructor resets the static scene list,
 * Time.timeScale and the admanager before every test, because xUnit builds a fresh instance per
 * test while those statics outlive it. Output captures console writes so that ad requests, scene
 * loads and logs can be compared as text. Frames and AfterTenSeconds stand in for the engine's
 * clock by setting Time.deltaTime before each Update.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using static Inspector;
using Xunit;

// One class, so that no two tests run at once: the scripts share Time, the scene and standard output.
public class GameTests
{
    /// <summary>
    /// xUnit runs this before each test: clearing the scene keeps earlier tests' colliders out of
    /// Raycast and scene.Last(), timeScale is reset because pause and over set it to 0, and
    /// admanager is added again so that Instance names an object in the fresh scene.
    /// </summary>
    public GameTests()
    {
        GameObject.scene.Clear();
        Time.timeScale = 1;
        new GameObject("ads").AddComponent<admanager>();
    }

    /// <summary>
    /// The object is named after its tag, and the stub's Physics treats its Collider as a unit cube
    /// centred on position.
    /// </summary>
    static Collider Body(string tag, Vector3 position = default)
    {
        var gameObject = new GameObject(tag) { tag = tag };
        gameObject.transform.position = position;
        return gameObject.AddComponent<Collider>();
    }

    static void Set(bool active, params GameObject[] objects) => Array.ForEach(objects, o => o.SetActive(active));

    static bool[] Active(params GameObject[] objects) => objects.Select(o => o.activeSelf).ToArray();

    /// <summary>
    /// deltaTime is scaled as the engine scales it, so frames run after timeScale reaches 0 add no
    /// time.
    /// </summary>
    static void Frames(Component script, int count, float seconds)
    {
        for (int i = 0; i < count; i++)
        {
            Time.deltaTime = seconds * Time.timeScale;
            script.gameObject.SendMessage("Update");
        }
    }

    static string Output(Action play)
    {
        var standard = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        // finally restores the real console even when play throws, so a failed assertion does not
        // swallow later output.
        try { play(); } finally { Console.SetOut(standard); }
        return output.ToString();
    }

    [Fact]
    public void MainMenuAsksAdsLoadsTheLevelAndQuits()
    {
        var menu = Add<bottonmanager>(false);
        Assert.Equal("ad: banner\n", Output(() => menu.gameObject.SendMessage("Start")));
        Assert.Equal("ad: video\nscene: load level1\n", Output(() => menu.NewGameBtn("level1")));
        Assert.True(menu.LoadingScreenBG.activeSelf);
        Assert.Equal("ad: video\napplication: quit\n", Output(menu.ExitGameBtn));
    }

    [Fact]
    public void LevelSelectSwitchesOnTheChosenLevelAndFlipsPages()
    {
        var select = Add<level>(false);
        var levels = Enumerable.Range(1, 20).Select(n => (GameObject)typeof(level).GetField("level" + n).GetValue(select)).ToArray();
        Assert.Equal("ad: video\n", Output(() => select.gameObject.SendMessage("Start")));
        // n = 21 sends free, which shows bus1 and no level; n = 17 is the one choice that asks for
        // a banner as well as a video.
        for (int n = 1; n <= 21; n++)
        {
            // Each round starts from the same state (every level and RCCCanvas off, the canvas and
            // camera on), so each call's effect is checked alone.
            Set(false, levels.Append(select.RCCCanvas).ToArray());
            Set(true, select.levelcanvas, select.cam);
            var ads = Output(() => select.gameObject.SendMessage(n <= 20 ? "leve" + n : "free"));
            Assert.Equal(n == 17 ? "ad: video\nad: banner\n" : "ad: video\n", ads);
            Assert.Equal(Enumerable.Range(1, 20).Select(i => i == n), Active(levels));
            // Every choice ends with RCCCanvas on and the level canvas and its camera off.
            Assert.Equal(new[] { n == 21, true, false, false }, Active(select.bus1, select.RCCCanvas, select.levelcanvas, select.cam));
        }
        var pages = new[] { select.fram1, select.fram2, select.button1, select.button2 };
        select.right();
        Assert.Equal(new[] { false, true, true, false }, Active(pages));
        select.left();
        Assert.Equal(new[] { true, false, false, true }, Active(pages));
    }

    [Fact]
    public void PauseFreezesTimeAndUnpauseResumesIt()
    {
        var pause = Add<pausemenu>(true);
        Set(false, pause.pausePanel);
        pause.OnPause();
        Assert.True(pause.pausePanel.activeSelf);
        Assert.Equal(0, Time.timeScale);
        pause.OnUnPause();
        Assert.Equal(new[] { false, false }, Active(pause.pausePanel, pause.start));
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void GearButtonsSwapDriveAndReverse()
    {
        var gear = Add<driving>(true);
        var buttons = new[] { gear.drivin, gear.reverse, gear.gas, gear.brake };
        gear.ondrive();
        Assert.Equal(new[] { false, true, false, true }, Active(buttons));
        gear.onrevese();
        Assert.Equal(new[] { true, false, true, false }, Active(buttons));
    }

    /// <summary>
    /// The untagged body comes first, to check that a non-Player collider leaves every arrow on;
    /// the Player then leaves only the shown arrow on.
    /// </summary>
    static void TurnZone<T>(string shown, params string[] arrows) where T : Component, new()
    {
        var zone = Add<T>(true);
        var objects = arrows.Select(a => (GameObject)typeof(T).GetField(a).GetValue(zone)).ToArray();
        zone.gameObject.SendMessage("OnTriggerEnter", Body("Untagged"));
        Assert.All(objects, o => Assert.True(o.activeSelf));
        zone.gameObject.SendMessage("OnTriggerEnter", Body("Player"));
        Assert.Equal(arrows.Select(a => a == shown), Active(objects));
    }

    [Fact]
    public void TurnZonesLeaveOnlyTheirArrowForThePlayer()
    {
        TurnZone<left>("lef", "righ", "lef", "satrai");
        TurnZone<right>("righ", "righ", "lef", "satrai");
        TurnZone<strait>("satrai", "righ", "lef", "satrai");
        TurnZone<directiion>("Right", "Right", "Left", "Strait");
    }

    [Fact]
    public void CameraZonesSwitchToCam1()
    {
        var zone = Add<cam>(false);
        // The cam2 side is switched on first, so the Player's entry can be seen to swap it for
        // cam1, cube2, empty and box.
        Set(true, zone.cam2, zone.buttonTrigger, zone.cube1);
        var objects = new[] { zone.cam1, zone.cam2, zone.buttonTrigger, zone.cube1, zone.cube2, zone.empty, zone.box };
        zone.gameObject.SendMessage("OnTriggerEnter", Body("Untagged"));
        Assert.Equal(new[] { false, true, true, true, false, false, false }, Active(objects));
        zone.gameObject.SendMessage("OnTriggerEnter", Body("Player"));
        Assert.Equal(new[] { true, false, false, false, true, true, true }, Active(objects));

        var button = Add<camm>(false);
        Set(true, button.cam2, button.buttonTrigger, button.cube1);
        button.gameObject.SendMessage("OnTriggerStay", Body("Untagged"));
        Assert.True(button.Button.activeSelf);
        // Sent with no collider, so the stub passes null to a one-parameter handler.
        button.gameObject.SendMessage("OnTriggerExit");
        Assert.False(button.Button.activeSelf);
        button.cam();
        Assert.Equal(new[] { true, false, false, false, false, true, true }, Active(button.cam1, button.cam2, button.Button, button.buttonTrigger, button.cube1, button.cube2, button.empty));
    }

    [Fact]
    public void ButtonZoneShowsTheButtonWhileAnyColliderIsInside()
    {
        var zone = Add<Enter>(false);
        zone.gameObject.SendMessage("OnTriggerEnter", Body("Untagged"));
        Assert.True(zone.Button.activeSelf);
        zone.gameObject.SendMessage("OnTriggerExit", Body("Untagged"));
        Assert.False(zone.Button.activeSelf);
    }

    [Fact]
    public void ForwardSensorLogsOnlyAPlayerWithinTwoUnitsAhead()
    {
        // The cube's near face is 0.9 units ahead of the sensor here and 2.1 after the move,
        // either side of two; at x = 1 the cube spans x 0.5 to 1.5, so a ray straight ahead from x
        // = 0 misses it.
        var sensor = Add<raycast>(true);
        var bus = Body("Player", new Vector3(0, 0, 1.4f));
        Assert.Equal("hello\n", Output(() => sensor.gameObject.SendMessage("Update")));
        bus.transform.position = new Vector3(0, 0, 2.6f);
        Assert.Equal("", Output(() => sensor.gameObject.SendMessage("Update")));
        bus.transform.position = new Vector3(1, 0, 1.4f);
        Assert.Equal("", Output(() => sensor.gameObject.SendMessage("Update")));
    }

    [Fact]
    public void SpawnerPutsACopyOfTheBusAtItsPosition()
    {
        var spawn = Add<spawner>(true);
        spawn.transform.position = new Vector3(3, 0, 4);
        spawn.gameObject.SendMessage("spawn");
        // Instantiate adds the copy last, and Add(true) gave the Bus field an object named Bus,
        // hence Bus(Clone).
        var copy = GameObject.scene.Last();
        Assert.Equal("Bus(Clone)", copy.name);
        Assert.Equal("(3.00, 0.00, 4.00)", copy.transform.position.ToString());
    }

    [Fact]
    public void StoreLinkHandsTheStorePageToThePlatform()
    {
        var store = Add<truck>(true);
        // Only the prefix is checked; the app id after it is left open.
        Assert.StartsWith("application: open https://play.google.com/store/apps/details?id=", Output(store.trucksimulator));
    }

    [Fact]
    public void ChaseCameraClosesOnItsPlaceBehindTheTarget()
    {
        var camera = Add<SmoothFollow>(true);
        Time.deltaTime = 0.1f;
        camera.gameObject.SendMessage("LateUpdate");
        // With no target, the frame leaves the camera at the origin.
        Assert.Equal("(0.00, 0.00, 0.00)", camera.transform.position.ToString());

        camera.target = new GameObject("bus").transform;
        camera.target.eulerAngles = new Vector3(0, 90, 0);
        camera.gameObject.SendMessage("LateUpdate");
        // The camera stands 10 units back horizontally, behind a heading of 27°, which is 0.3 of
        // the turn from the camera's 0 to the bus's 90; its y angle is LookAt's atan2(4.54, 8.91)
        // toward the bus.
        Assert.Equal("(-4.54, 1.00, -8.91)", camera.transform.position.ToString());
        Assert.Equal(27, camera.transform.eulerAngles.y, 2);
    }

    // Frames of 4.9, 4.9 and 0.3 s: nothing changes until the 10 s are past.
    static void AfterTenSeconds(Component script, GameObject[] objects, params bool[] after)
    {
        // States are read first so that the check after 9.8 s shows nothing has changed yet.
        var before = Active(objects);
        Frames(script, 2, 4.9f);
        Assert.Equal(before, Active(objects));
        Frames(script, 1, 0.3f);
        Assert.Equal(after, Active(objects));
    }

    [Fact]
    public void GameOverAfterTenSeconds()
    {
        var countdown = Add<over>(false);
        Set(true, countdown.cam2, countdown.stop);
        AfterTenSeconds(countdown, new[] { countdown.cam1, countdown.cam2, countdown.stop, countdown.overpanel }, true, false, false, true);
        // Time stays stopped after game over, and the constructor restores 1 for the next test.
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void TimedCubeHidesAfterTenSeconds()
    {
        var timed = Add<timer>(true);
        AfterTenSeconds(timed, new[] { timed.cube }, false);
    }

    [Fact]
    public void TimedCameraSwitchAfterTenSeconds()
    {
        var timed = Add<timer1>(false);
        Set(true, timed.cam2, timed.stop);
        AfterTenSeconds(timed, new[] { timed.cam1, timed.cam2, timed.stop, timed.box }, true, false, false, true);
    }
}
