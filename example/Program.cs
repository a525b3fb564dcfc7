// The start: plays Unity's part with the engine stand-in. It registers the game's scenes in build
// order, builds each scene's objects in code as the Inspector would have wired them (placeholders,
// no art), then plays one fixed run from the splash to a parked truck, printing after each step.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// Each of these is set by its scene's builder below, which runs only when Engine loads that scene;
// until then it is null.
mainmenu menu = null;
levelselection levels = null;
truckControler trucks = null;
park zone = null;
GameObject truck = null, marker = null;
Text countdown = null;

// Scenes are numbered in the order added, so Splash is 0 and loads at Engine.Play, and GamePlay 3
// is 3. A builder runs while Engine.building is set, so components added here get no Awake or
// OnEnable until the whole scene exists and their fields are wired.
Engine.AddScene ("Splash", () => {
	var splash = new GameObject ("splash");
	splash.AddComponent<AdInitialization> ();
	splash.AddComponent<StartAppBackPlugin> ();
});
Engine.AddScene ("MainMenu", () => {
	menu = new GameObject ("mainmenu").AddComponent<mainmenu> ();
	menu.sound = Sound ("music");
	menu.soundsbutton = Objects ("soundbutton", 2);
	menu.clicksound = Sound ("click");
});
Engine.AddScene ("levelselct", () => {
	levels = new GameObject ("levelselection").AddComponent<levelselection> ();
	levels.loding = new GameObject ("loading");
	levels.click = Sound ("click");
	// Objects makes count placeholders named with their index, here lock0 to lock19.
	new GameObject ("unlocking").AddComponent<unlocking> ().locks = Objects ("lock", 20);
	trucks = new GameObject ("truckControler").AddComponent<truckControler> ();
	var unlock = new GameObject ("truckunlock").AddComponent<truckunlock> ();
	unlock.select = new GameObject ("select");
	unlock.unlock = new GameObject ("unlock");
	new GameObject ("camera").AddComponent<newpos> ().smooth = 2f;
	var prompts = new GameObject ("levelunlocktext").AddComponent<levelunlocktext> ();
	prompts.text1 = new GameObject ("text1");
	prompts.text2 = new GameObject ("text2");
	prompts.text3 = new GameObject ("text3");
});
Engine.AddScene ("GamePlay 3", () => {
	var layout = new GameObject ("pumps").AddComponent<pumps> ();
	layout.cngpumps = Objects ("cngpump", 9);
	layout.positions = Objects ("position", 12);
	layout.barriers = Objects ("barrier", 11);
	layout.radar = Objects ("radar", 11);
	layout.cartrucks = Objects ("cartruck", 7);
	layout.arrows = Objects ("arrow", 14);
	new GameObject ("limo") { tag = "limoo" };
	new GameObject ("spawnbus").AddComponent<spawnbus> ().buses = Objects ("bus", 3);
	marker = new GameObject ("busmarker") { tag = "AmbulancePos" };
	marker.transform.position = new Vector3 (12f, 0f, 40f);
	// The level texts start inactive; SetActive during building wakes nothing, and textonofff then
	// has the level's text to turn on.
	var texts = Objects ("leveltext", 10);
	foreach (var text in texts) text.SetActive (false);
	new GameObject ("textonofff").AddComponent<textonofff> ().textonnnofff = texts;
	var timer = new GameObject ("timesss").AddComponent<timesss> ();
	// The chained assignment keeps the Text in countdown so the run can print it later.
	timer.txt = countdown = new GameObject ("countdown").AddComponent<Text> ();
	timer.failed = new GameObject ("failed");
	timer.failSound = Sound ("failsound");
	timer.crashed = new GameObject ("crashed");
	zone = new GameObject ("park").AddComponent<park> ();
	zone.success = new GameObject ("success");
	zone.success.SetActive (false);
	zone.succestext = new GameObject ("successtext");
	zone.successSound = Sound ("successsound");
	// The Player tag is what locksop checks for, and the Collider is what the trigger message
	// below passes.
	truck = new GameObject ("truck") { tag = "Player" };
	truck.AddComponent<Rigidbody> ();
	truck.AddComponent<Collider> ();
	Sound ("gamemusic").AddComponent<soundoffon> ().soundsbutton = Objects ("gamesoundbutton", 2);
	var controls = new GameObject ("tilt").AddComponent<tilt> ();
	controls.soundsbutton = Objects ("tiltbutton", 2);
	controls.rcc = Objects ("rcc", 2);
});

// Loads scene 0; a launch sends no OnLevelWasLoaded.
Engine.Play ();
Show ("launched");
// Run rounds seconds times 60 to whole frames: 6.1 s is 366 frames of 1/60 s at time scale 1.
Engine.Run (6.1f);
Show ("6.1 s later");
menu.buttonpressed ("play");
Engine.Run (0.5f);
Show ("\"play\" pressed, 0.5 s later");
// truckControler.numer is static and starts at 0 in a fresh process, so next shows 1 and previous
// brings it back to 0; it stays within 0 to 3.
trucks.buttonpressed ("next");
Engine.Frame ();
Show ("\"next\" pressed, truck " + truckControler.numer);
trucks.buttonpressed ("previous");
Engine.Frame ();
Show ("\"previous\" pressed, truck " + truckControler.numer);
levels.buttonpressed ("3");
Engine.Run (2.6f);
Show ("level \"3\" pressed, 2.6 s later");
// Instantiate names copies with a (Clone) suffix; First throws if none has been spawned.
var bus = Engine.objects.First (g => g.name.EndsWith ("(Clone)"));
Console.WriteLine ("   countdown " + countdown.text + "; " + bus.name + " at " + At (bus) + ", marker at " + At (marker));
// With no physics, entering the park zone is made by sending OnTriggerEnter with the truck's
// Collider to the zone's scripts.
zone.gameObject.SendMessage ("OnTriggerEnter", truck.GetComponent<Collider> ());
Engine.Run (5f);
Show ("truck entered the park zone, 5 s later");

// Prints the loaded scene's index and name, then the names of active objects in creation order.
void Show (string step)
{
	Console.WriteLine ("== " + step + ": scene " + Application.loadedLevel + " \"" + Application.loadedLevelName + "\"");
	Console.WriteLine ("   active: " + string.Join (", ", Engine.objects.Where (g => g.activeSelf).Select (g => g.name)));
}

static string At (GameObject g) => "(" + g.transform.position.x + ", " + g.transform.position.y + ", " + g.transform.position.z + ")";

// A GameObject with an AudioSource, for fields that take a sound object.
static GameObject Sound (string name)
{
	var g = new GameObject (name);
	g.AddComponent<AudioSource> ();
	return g;
}

static GameObject[] Objects (string name, int count) => Enumerable.Range (0, count).Select (i => new GameObject (name + i)).ToArray ();
