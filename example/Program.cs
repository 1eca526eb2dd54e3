// Plays the engine's part once: builds in code what the game's scenes would hold, then makes the
// engine's calls on the real scripts (Start, button clicks, trigger messages, frames of Update and
// LateUpdate), printing after each step what the scripts switched.
using System;
using System.Linq;
using UnityEngine;
using static Inspector;

// Prints one line per step: each object's name, then on or off from activeSelf.
void Show(string step, params GameObject[] objects) =>
    Console.WriteLine($"{step}: " + string.Join(", ", objects.Select(o => o.name + (o.activeSelf ? " on" : " off"))));

// Made first: its Awake, run inside AddComponent, sets admanager.Instance before any other script
// is built.
new GameObject("ads").AddComponent<admanager>();
// Add(false) creates each GameObject field switched off, and Start is sent by hand because
// AddComponent in the stub runs only Awake.
var menu = Add<bottonmanager>(false);
menu.gameObject.SendMessage("Start");
menu.NewGameBtn("level1");
Show("main menu, new game", menu.LoadingScreenBG);

var select = Add<level>(false);
// Add left everything off, so the canvas, camera, first page and its button are switched on, as
// the level-select screen would show them, before right flips the page.
Array.ForEach(new[] { select.levelcanvas, select.cam, select.fram1, select.button2 }, o => o.SetActive(true));
select.gameObject.SendMessage("Start");
select.right();
Show("level select, page flip", select.fram1, select.fram2, select.button1, select.button2);
select.leve3();
Show("level 3 chosen", select.level3, select.RCCCanvas, select.levelcanvas, select.cam);

// The Player tag makes the trigger scripts react, and its Collider, a unit cube at the origin, is
// both the trigger argument below and the ray's target later.
var bus = new GameObject("bus") { tag = "Player" };
var body = bus.AddComponent<Collider>();
void Enters(string zone, Component script, params GameObject[] arrows)
{
    script.gameObject.SendMessage("OnTriggerEnter", body);
    Show($"bus enters {zone} zone", arrows);
}
// Zones are built with their arrows on, so the printout shows which arrows entering switches off.
var turnLeft = Add<left>(true);
Enters("left", turnLeft, turnLeft.righ, turnLeft.lef, turnLeft.satrai);
var turnRight = Add<right>(true);
Enters("right", turnRight, turnRight.righ, turnRight.lef, turnRight.satrai);
var straight = Add<strait>(true);
Enters("strait", straight, straight.righ, straight.lef, straight.satrai);
var direction = Add<directiion>(true);
Enters("directiion", direction, direction.Right, direction.Left, direction.Strait);

var camZone = Add<cam>(false);
Enters("cam", camZone, camZone.cam1, camZone.cam2, camZone.cube2, camZone.empty, camZone.box);
var cammZone = Add<camm>(false);
cammZone.gameObject.SendMessage("OnTriggerStay", body);
Show("bus stays in camm zone", cammZone.Button);
cammZone.cam();
Show("camm button", cammZone.cam1, cammZone.cam2, cammZone.Button);
cammZone.gameObject.SendMessage("OnTriggerExit", body);
Show("bus leaves camm zone", cammZone.Button);
var enter = Add<Enter>(false);
Enters("button", enter, enter.Button);
enter.gameObject.SendMessage("OnTriggerExit", body);
Show("bus leaves button zone", enter.Button);

var gear = Add<driving>(true);
gear.ondrive();
Show("drive", gear.drivin, gear.reverse, gear.gas, gear.brake);
gear.onrevese();
Show("reverse", gear.drivin, gear.reverse, gear.gas, gear.brake);
var pause = Add<pausemenu>(true);
pause.OnPause();
Show($"pause, time scale {Time.timeScale}", pause.pausePanel);
pause.OnUnPause();
Show($"unpause, time scale {Time.timeScale}", pause.pausePanel, pause.start);
Add<truck>(true).trucksimulator();

var spawn = Add<spawner>(true);
spawn.Bus = bus;
spawn.transform.position = new Vector3(5, 0, 0);
// The copy is of this bus, not of the object Add made for the Bus field, so it is named bus(Clone)
// and is the newest object in the scene list; the stub copies no Collider onto it.
spawn.gameObject.SendMessage("spawn");
Console.WriteLine($"spawn: {GameObject.scene.Last().name} at {GameObject.scene.Last().transform.position}");
var sensor = Add<raycast>(true);
// The bus cube's near face is 1 unit ahead of the sensor, inside the two units the tests check, so
// this Update prints its log line.
sensor.transform.position = new Vector3(0, 0, -1.5f);
Console.Write("bus ahead of the sensor: ");
sensor.gameObject.SendMessage("Update");

var camera = Add<SmoothFollow>(true);
camera.target = bus.transform;
var countdown = Add<over>(false);
var cube = Add<timer>(true);
var switcher = Add<timer1>(false);
for (int frame = 1; frame <= 120; frame++)
{
    // Once over sets timeScale to 0, after about 10 s, deltaTime becomes 0 and the bus and the
    // timers stand still.
    Time.deltaTime = 0.1f * Time.timeScale;
    bus.transform.eulerAngles += new Vector3(0, 9 * Time.deltaTime, 0);
    // Euler(0, y, 0) * forward is (sin y, 0, cos y), so each 0.1 s frame moves the bus 0.8 units
    // along its heading while it turns 0.9°, a slow circle.
    bus.transform.position += Quaternion.Euler(0, bus.transform.eulerAngles.y, 0) * Vector3.forward * (8 * Time.deltaTime);
    // Every Update comes before LateUpdate, as in the engine, so the camera follows this frame's
    // bus position.
    Array.ForEach(new Component[] { countdown, cube, switcher }, c => c.gameObject.SendMessage("Update"));
    camera.gameObject.SendMessage("LateUpdate");
    // Ten frames of 0.1 s make one second at full time scale.
    if (frame % 10 == 0)
        Show($"{frame / 10} s: bus {bus.transform.position}, camera {camera.transform.position}, time scale {Time.timeScale}",
            countdown.overpanel, cube.cube, switcher.cam1, switcher.box);
}
