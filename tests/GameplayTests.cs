/*
 * Drives the game's scripts through Engine: each test builds one scene in code through Game.Play,
 * steps frames with Engine.Frame or Engine.Run, and makes collisions with Game.Enter, which sends
 * OnTriggerEnter to a zone's scripts. Game.Play resets the engine and the ad networks but not the
 * game's own static fields, so tests set levelselection.counter, truckControler.numer or
 * locksop.istrue first. Fields such as layout, zone and truck are filled by builder lambdas during
 * Game.Play and read afterwards. Ad results are read through Game.Shown.
 */
using System.Linq;
using admob;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameplayTests {
	[Fact]
	public void PlayerInLocksopZoneCheersForSixSeconds ()
	{
		locksop zone = null;
		Animator anim = null;
		GameObject truck = null;
		// Set true before loading so the test shows that locksop.Start clears it; no trigger may
		// follow until the truck enters.
		locksop.istrue = true;
		Game.Play (("GamePlay 3", () => {
			zone = new GameObject ("locksop").AddComponent<locksop> ();
			var cheer = new GameObject ("wah");
			anim = cheer.AddComponent<Animator> ();
			cheer.AddComponent<wah> ();
			truck = Game.Player ();
		}));
		Engine.Run (1f);
		Assert.Empty (anim.triggers);

		// Entering sets locksop.istrue at once; the test expects wah to set its single ok trigger
		// on the next frame.
		Game.Enter (zone, truck);
		Engine.Frame ();
		Assert.Equal (new [] { "ok" }, anim.triggers);
		// 6.1 s is 366 frames; by then istrue must be false again, and the extra second proves no
		// further trigger is set.
		Engine.Run (6.1f);
		Assert.False (locksop.istrue);
		int set = anim.triggers.Count;
		Engine.Run (1f);
		Assert.Equal (set, anim.triggers.Count);
	}

	pumps layout;
	GameObject limo;

	/// <summary>
	/// Every object made before the loop, except pumps itself, starts in the given state; SetActive
	/// while building wakes nothing, so pumps first runs against that state. The limo is made after
	/// the loop and always starts active.
	/// </summary>
	void PlayLevelLayout (int counter, bool active)
	{
		levelselection.counter = counter;
		Game.Play (("GamePlay 3", () => {
			layout = new GameObject ("pumps").AddComponent<pumps> ();
			layout.cngpumps = Game.Objects ("cngpump", 9);
			layout.positions = Game.Objects ("position", 12);
			layout.barriers = Game.Objects ("barrier", 11);
			layout.radar = Game.Objects ("radar", 11);
			layout.cartrucks = Game.Objects ("cartruck", 7);
			layout.arrows = Game.Objects ("arrow", 14);
			foreach (var g in Engine.objects.Where (g => g.name != "pumps")) g.SetActive (active);
			limo = new GameObject ("limo") { tag = "limoo" };
		}));
	}

	[Fact]
	public void LevelLayoutShowsLevelTwoAndHidesTheLimoAfterAMoment ()
	{
		// Level 2 with everything hidden: the load alone shows one position, truck, radar and
		// arrow and barriers 4 to 10, while the pump appears only after the first frame. Run
		// (0.05f) is 3 more frames, after which the limo is hidden.
		PlayLevelLayout (2, false);
		Assert.Equal (new [] { 1 }, Game.Active (layout.positions));
		Assert.Equal (new [] { 2 }, Game.Active (layout.cartrucks));
		Assert.Equal (new [] { 4, 5, 6, 7, 8, 9, 10 }, Game.Active (layout.barriers));
		Assert.Equal (new [] { 1 }, Game.Active (layout.radar));
		Assert.Equal (new [] { 0 }, Game.Active (layout.arrows));
		Assert.Empty (Game.Active (layout.cngpumps));
		Engine.Frame ();
		Assert.Equal (new [] { 1 }, Game.Active (layout.cngpumps));
		Assert.True (limo.activeSelf);
		Engine.Run (0.05f);
		Assert.False (limo.activeSelf);
	}

	[Fact]
	public void LevelLayoutAboveTenLeavesVehiclesAndArrowsAndOutsideOneToTwentyLeavesAll ()
	{
		// Level 12 with everything shown only hides: eleven positions, barrier 6, radars 0 to 5
		// and all pumps but 5 to 8 go off, while trucks and arrows stay shown.
		PlayLevelLayout (12, true);
		Engine.Run (0.1f);
		Assert.Equal (new [] { 11 }, Game.Active (layout.positions));
		Assert.Equal (new [] { 0, 1, 2, 3, 4, 5, 7, 8, 9, 10 }, Game.Active (layout.barriers));
		Assert.Equal (new [] { 6, 7, 8, 9, 10 }, Game.Active (layout.radar));
		Assert.Equal (new [] { 5, 6, 7, 8 }, Game.Active (layout.cngpumps));
		Assert.Equal (7, Game.Active (layout.cartrucks).Length);
		Assert.Equal (14, Game.Active (layout.arrows).Length);

		// Counters 0 and 21 lie outside 1 to 20; the layout must then leave every array and the
		// limo as they were and raise no error.
		foreach (int counter in new [] { 0, 21 }) {
			PlayLevelLayout (counter, true);
			Engine.Run (0.1f);
			Assert.All (new [] { layout.cngpumps, layout.positions, layout.barriers, layout.radar, layout.cartrucks, layout.arrows }, a => Assert.Equal (a.Length, Game.Active (a).Length));
			Assert.True (limo.activeSelf);
			Assert.Empty (Engine.errors);
		}
	}

	GameObject marker;
	GameObject[] buses;

	void LoadBusLevel (int truck, int counter, bool withMarker)
	{
		truckControler.numer = truck;
		levelselection.counter = counter;
		// The empty first scene is the launch; loading GamePlay 3 afterwards through LoadLevel
		// makes it a level load, which gets OnLevelWasLoaded with index 1 at the end of the next
		// frame.
		Game.Play (("levelselct", () => { }), ("GamePlay 3", () => {
			buses = Game.Objects ("bus", 3);
			new GameObject ("spawnbus").AddComponent<spawnbus> ().buses = buses;
			if (withMarker) {
				marker = new GameObject ("marker") { tag = "AmbulancePos" };
				marker.transform.position = new Vector3 (5f, 1f, -8f);
				// Euler (0, 90, 0) is a quarter turn about y, so a matching rotation shows the bus
				// takes the marker's rotation and not just its position.
				marker.transform.rotation = Quaternion.Euler (0f, 90f, 0f);
			}
			new GameObject ("level text").AddComponent<textonofff> ().textonnnofff = Game.Objects ("text", 10);
		}));
		Application.LoadLevel ("GamePlay 3");
		Engine.Frame ();
	}

	/// <summary>
	/// Instantiate names each copy with a (Clone) suffix, so these are the spawned vehicles.
	/// </summary>
	static GameObject[] Spawned () => Engine.objects.Where (g => g.name.EndsWith ("(Clone)")).ToArray ();

	[Fact]
	public void VehicleSpawnsTheChosenTrucksBusAtTheMarker ()
	{
		// Truck 0 on level 3 spawns exactly one copy, of bus0, at the marker's position and
		// rotation.
		LoadBusLevel (0, 3, true);
		var bus = Assert.Single (Spawned ());
		Assert.Equal ("bus0(Clone)", bus.name);
		Assert.Equal (marker.transform.position, bus.transform.position);
		Assert.Equal (marker.transform.rotation, bus.transform.rotation);
	}

	[Fact]
	public void VehicleSpawnsNothingOnItsEmptyLevelsAndReportsAMissingMarker ()
	{
		LoadBusLevel (1, 3, true);
		Assert.Empty (Spawned ());
		LoadBusLevel (3, 5, true);
		Assert.Empty (Spawned ());

		// Without a marker the test expects one NullReferenceException, which Engine.Send records
		// while the frame carries on; a frame later the scene is still loaded and text4, the text
		// for counter 5, is shown.
		LoadBusLevel (2, 5, false);
		Assert.Empty (Spawned ());
		Assert.IsType<System.NullReferenceException> (Assert.Single (Engine.errors));
		Engine.Frame ();
		Assert.Equal ("GamePlay 3", Application.loadedLevelName);
		Assert.True (Engine.objects.Single (g => g.name == "text4").activeSelf);
	}

	[Fact]
	public void LevelTextShowsTheTextOfTheLevel ()
	{
		GameObject[] texts = null;
		levelselection.counter = 7;
		Game.Play (("GamePlay 3", () => {
			texts = Game.Objects ("text", 10);
			foreach (var t in texts) t.SetActive (false);
			new GameObject ("textonofff").AddComponent<textonofff> ().textonnnofff = texts;
		}));
		Engine.Frame ();
		// The text shown is the counter less one: level 7 shows text6, as level 5 showed text4
		// above.
		Assert.Equal (new [] { 6 }, Game.Active (texts));
	}

	timesss clock;

	void PlayCountdown (int counter, float inspectorTime)
	{
		// inspectorTime goes into mytime; the counter is set first since Game.Play leaves it as it
		// is.
		levelselection.counter = counter;
		Game.Play (("GamePlay 3", () => {
			clock = new GameObject ("timesss").AddComponent<timesss> ();
			clock.mytime = inspectorTime;
			clock.txt = new GameObject ("countdown").AddComponent<Text> ();
			clock.failed = new GameObject ("failed");
			clock.failSound = Game.Sound ("failsound");
			clock.crashed = new GameObject ("crashed");
		}));
	}

	[Fact]
	public void CountdownFailsTheLevelWhenTimeRunsOut ()
	{
		PlayCountdown (3, 0f);
		Game.Ready ("Heyzap Unity AdMob StartApp");
		// Two native banners are shown before the first frame so the test can see the countdown
		// remove both.
		Admob.Instance ().showNativeBannerRelative (new AdSize (280, 250), AdPosition.BOTTOM_RIGHT, 0, "unit", "Native2");
		Admob.Instance ().showNativeBannerRelative (new AdSize (280, 250), AdPosition.BOTTOM_LEFT, 0, "unit", "Native3");
		Engine.Frame ();
		Assert.Equal ("199", clock.txt.text);
		Assert.Empty (Admob.Instance ().nativeBanners);
		Assert.False (clock.crashed.activeSelf);
		Assert.False (clock.failed.activeSelf);

		// 199.1 s runs the clock to 0 without ending the level; only in the following second does
		// the crash panel appear with the fail sound.
		Engine.Run (199.1f);
		Assert.Equal ("0", clock.txt.text);
		Assert.False (clock.crashed.activeSelf);
		Engine.Run (1f);
		Assert.True (clock.crashed.activeSelf);
		Assert.True (Game.Playing (clock.failSound));
		// The fail sound plays once and neither an ad nor the failed panel appears for 3.8 s; 0.3
		// s later the crash panel gives way to the failed one with banner Native3, and within 1 s
		// one Heyzap interstitial follows.
		Engine.Run (3.8f);
		Assert.Equal (1, clock.failSound.GetComponent<AudioSource> ().plays);
		Assert.Equal ("", Game.Shown ());
		Assert.False (clock.failed.activeSelf);

		Engine.Run (0.3f);
		Assert.False (clock.crashed.activeSelf);
		Assert.True (clock.failed.activeSelf);
		Assert.Contains ("Native3", Admob.Instance ().nativeBanners);
		Engine.Run (1f);
		Assert.Equal ("Heyzap", Game.Shown ());
	}

	[Theory]
	[InlineData (1, 10f, "199")]
	[InlineData (4, 10f, "299")]
	[InlineData (8, 10f, "299")]
	[InlineData (20, 10f, "199")]
	[InlineData (0, 10f, "9")]
	public void CountdownGivesEachLevelItsSeconds (int counter, float inspectorTime, string shown)
	{
		// Each row gives the counter, mytime and the text expected after one frame: the listed
		// levels read 199 or 299, while counter 0 falls back to mytime, 10 s reading 9.
		PlayCountdown (counter, inspectorTime);
		Engine.Frame ();
		Assert.Equal (shown, clock.txt.text);
	}

	[Theory]
	[InlineData ("Heyzap Unity AdMob StartApp", "Heyzap")]
	[InlineData ("Unity AdMob StartApp", "Unity")]
	[InlineData ("AdMob StartApp", "AdMob")]
	[InlineData ("StartApp", "StartApp")]
	public void CountdownTriesOneAdHeyzapFirst (string ready, string shown)
	{
		// mytime 0.5 with counter 0 ends the clock within half a second, so 6 s covers the fail
		// delay and the ad; Game.Shown counts only shows that were not ignored, so each row checks
		// that one network is used, Heyzap first, then Unity, AdMob and StartApp.
		PlayCountdown (0, 0.5f);
		Game.Ready (ready);
		Engine.Run (6f);
		Assert.Equal (shown, Game.Shown ());
	}

	park zone;
	GameObject truck;

	void BuildParking ()
	{
		zone = new GameObject ("park").AddComponent<park> ();
		zone.success = new GameObject ("success");
		zone.success.SetActive (false);
		zone.succestext = new GameObject ("successtext");
		zone.successSound = Game.Sound ("successsound");
	}

	void PlayParking ()
	{
		Game.Play (("GamePlay 3", () => {
			BuildParking ();
			truck = Game.Player ();
			// The truck starts kinematic so the test can see parking clear that by the end of the
			// first frame before freezing it again on entry.
			truck.GetComponent<Rigidbody> ().isKinematic = true;
		}));
		Engine.Frame ();
	}

	[Fact]
	public void ParkingFreezesTheTruckAndShowsSuccessWithOneAd ()
	{
		PlayParking ();
		Game.Ready ("Heyzap Unity AdMob StartApp");
		Assert.False (truck.GetComponent<Rigidbody> ().isKinematic);
		Assert.False (zone.succestext.activeSelf);
		Assert.False (Game.Playing (zone.successSound));

		// Entering freezes the truck and starts the success text and sound at once; after about 4
		// s (3.9 too soon, 4.1 late enough) the text gives way to the success panel and Native3,
		// and within 2 s one Unity ad is shown.
		Game.Enter (zone, truck);
		Assert.True (truck.GetComponent<Rigidbody> ().isKinematic);
		Assert.True (zone.succestext.activeSelf);
		Assert.True (Game.Playing (zone.successSound));
		Engine.Run (3.9f);
		Assert.False (zone.success.activeSelf);
		Assert.Equal ("", Game.Shown ());

		Engine.Run (0.2f);
		Assert.False (zone.succestext.activeSelf);
		Assert.True (zone.success.activeSelf);
		Assert.Contains ("Native3", Admob.Instance ().nativeBanners);
		Engine.Run (2f);
		Assert.Equal ("Unity", Game.Shown ());
	}

	[Theory]
	[InlineData ("Unity Heyzap AdMob StartApp", "Unity")]
	[InlineData ("Heyzap AdMob StartApp", "Heyzap")]
	[InlineData ("AdMob StartApp", "AdMob")]
	[InlineData ("StartApp", "StartApp")]
	public void ParkingTriesOneAdUnityFirst (string ready, string shown)
	{
		// Parking tries Unity before Heyzap, unlike the countdown and the water.
		PlayParking ();
		Game.Ready (ready);
		Game.Enter (zone, truck);
		Engine.Run (5f);
		Assert.Equal (shown, Game.Shown ());
	}

	[Fact]
	public void LevelTwelveSpotsSwapTheirPropsThreeSecondsAfterThePlayerArrives ()
	{
		level12cars spot = null;
		level12cars1 second = null;
		level12cars2 third = null;
		Game.Play (("GamePlay 3", () => {
			truck = Game.Player ();
			spot = new GameObject ("spot").AddComponent<level12cars> ();
			spot.car1trailer = new GameObject ("car1trailer");
			spot.car2playercar = new GameObject ("car2playercar");
			spot.playercar1 = new GameObject ("playercar1");
			spot.parksign1 = new GameObject ("parksign1");
			spot.parksign2 = new GameObject ("parksign2");
			second = new GameObject ("second").AddComponent<level12cars1> ();
			third = new GameObject ("third").AddComponent<level12cars2> ();
			// dynamic lets one loop fill the same-named fields of the two separate types.
			foreach (dynamic s in new object [] { second, third }) {
				s.car1trailer = new GameObject ("trailer");
				s.car2playercar = new GameObject ("playercar");
				s.parksign1 = new GameObject ("sign");
				s.secndpark = new GameObject ("nextspot");
			}
			third.insteadshow = new GameObject ("insteadshow");
		}));
		Engine.Frame ();
		Assert.False (spot.parksign2.activeSelf || spot.car1trailer.activeSelf || spot.car2playercar.activeSelf);
		Assert.False (second.secndpark.activeSelf || second.car1trailer.activeSelf || third.insteadshow.activeSelf);
		Assert.True (second.parksign1.activeSelf && second.car2playercar.activeSelf);

		// Entering a spot freezes the truck at once; after 3 s (2.9 too soon, 3.1 late enough) the
		// props swap: trailer, car and second sign shown, first sign hidden, and playercar1
		// destroyed, which Destroy shows by removing it from Engine.objects.
		Game.Enter (spot, truck);
		Assert.True (truck.GetComponent<Rigidbody> ().isKinematic);
		Engine.Run (2.9f);
		Assert.False (spot.parksign2.activeSelf);
		Engine.Run (0.2f);
		Assert.True (spot.car1trailer.activeSelf && spot.car2playercar.activeSelf && spot.parksign2.activeSelf);
		Assert.False (spot.parksign1.activeSelf);
		Assert.DoesNotContain (spot.playercar1, Engine.objects);

		// The second and third spots swap the same way after 3 s, destroying their car and showing
		// the next spot; only the third also shows insteadshow.
		Game.Enter (second, truck);
		Game.Enter (third, truck);
		Engine.Run (2.9f);
		Assert.False (second.secndpark.activeSelf || third.secndpark.activeSelf);
		Engine.Run (0.2f);
		foreach (dynamic s in new object [] { second, third }) {
			Assert.True (s.car1trailer.activeSelf && s.secndpark.activeSelf);
			Assert.False (s.parksign1.activeSelf);
			Assert.DoesNotContain (s.car2playercar, Engine.objects);
		}
		Assert.True (third.insteadshow.activeSelf);
		Assert.Empty (Engine.errors);
	}

	truckAndTanker hook;

	void BuildHookUp ()
	{
		hook = new GameObject ("truckAndTanker").AddComponent<truckAndTanker> ();
		hook.trailer = new GameObject ("trailer");
		hook.truck = new GameObject ("truck");
		hook.succestext = new GameObject ("successtext");
		hook.rcc = new GameObject ("rcc");
		hook.success = new GameObject ("success");
		hook.success.SetActive (false);
	}

	[Fact]
	public void TrailerHookUpSwapsTheTrailerForTheTruckAndShowsSuccess ()
	{
		GameObject tanker = null;
		Game.Play (("GamePlay 3", () => {
			BuildHookUp ();
			// The hook reacts to the alone tag; the test further down shows the Player tag leaves
			// it idle.
			tanker = new GameObject ("tanker") { tag = "alone" };
			tanker.AddComponent<Collider> ();
		}));
		Engine.Frame ();
		Assert.True (hook.trailer.activeSelf && hook.rcc.activeSelf);
		Assert.False (hook.truck.activeSelf || hook.succestext.activeSelf);

		// The swap happens at once on entry; the success panel replaces the text only after about
		// 4 s.
		Game.Enter (hook, tanker);
		Assert.True (hook.truck.activeSelf && hook.succestext.activeSelf);
		Assert.False (hook.trailer.activeSelf || hook.rcc.activeSelf);
		Engine.Run (3.9f);
		Assert.False (hook.success.activeSelf);
		Engine.Run (0.2f);
		Assert.False (hook.succestext.activeSelf);
		Assert.True (hook.success.activeSelf);
	}

	waterfinish water;

	void BuildWater ()
	{
		water = new GameObject ("water").AddComponent<waterfinish> ();
		water.gameover = new GameObject ("gameover");
		water.crashed = new GameObject ("crashed");
		water.successSound = Game.Sound ("splash");
	}

	void PlayWater ()
	{
		Game.Play (("GamePlay 3", () => {
			BuildWater ();
			truck = Game.Player ();
		}));
		Engine.Frame ();
	}

	[Fact]
	public void WaterEndsTheLevelWithOneAd ()
	{
		PlayWater ();
		Game.Ready ("Heyzap Unity AdMob StartApp");
		Assert.False (water.crashed.activeSelf || water.gameover.activeSelf);

		// The second entry is ignored, so the splash sound plays once. The game over panel follows
		// after about 1 s, with Native3, then one Heyzap ad within a further second.
		Game.Enter (water, truck);
		Game.Enter (water, truck);
		Assert.True (water.crashed.activeSelf);
		Assert.Equal (1, water.successSound.GetComponent<AudioSource> ().plays);
		Engine.Run (0.9f);
		Assert.False (water.gameover.activeSelf);
		Engine.Run (0.2f);
		Assert.False (water.crashed.activeSelf);
		Assert.True (water.gameover.activeSelf);
		Assert.Contains ("Native3", Admob.Instance ().nativeBanners);
		Engine.Run (1f);
		Assert.Equal ("Heyzap", Game.Shown ());
	}

	[Theory]
	[InlineData ("Unity AdMob StartApp", "Unity")]
	[InlineData ("AdMob StartApp", "AdMob")]
	[InlineData ("StartApp", "StartApp")]
	public void WaterTriesOneAdHeyzapFirst (string ready, string shown)
	{
		PlayWater ();
		Game.Ready (ready);
		Game.Enter (water, truck);
		Engine.Run (2f);
		Assert.Equal (shown, Game.Shown ());
	}

	[Fact]
	public void FinishZonesIgnoreOtherTags ()
	{
		GameObject stranger = null;
		locksop cheer = null;
		Game.Play (("GamePlay 3", () => {
			truck = Game.Player ();
			stranger = new GameObject ("stranger");
			stranger.AddComponent<Collider> ();
			BuildParking ();
			BuildWater ();
			BuildHookUp ();
			cheer = new GameObject ("locksop").AddComponent<locksop> ();
		}));
		Engine.Frame ();
		// An untagged collider enters every zone and the Player enters the hook; none may act or
		// show an ad in 5 s, and locksop.istrue stays as its Start set it.
		foreach (Component z in new Component [] { zone, water, hook, cheer }) Game.Enter (z, stranger);
		Game.Enter (hook, truck);
		Engine.Run (5f);
		Assert.False (zone.succestext.activeSelf || zone.success.activeSelf || truck.GetComponent<Rigidbody> ().isKinematic);
		Assert.False (water.crashed.activeSelf || water.gameover.activeSelf);
		Assert.False (hook.truck.activeSelf || hook.succestext.activeSelf || hook.success.activeSelf);
		Assert.False (locksop.istrue);
		Assert.Equal ("", Game.Shown ());
	}

	[Fact]
	public void InGameMusicToggles ()
	{
		soundoffon music = null;
		Game.Play (("GamePlay 3", () => {
			music = Game.Sound ("music").AddComponent<soundoffon> ();
			music.soundsbutton = Game.Objects ("soundbutton", 2);
		}));
		Engine.Frame ();
		Assert.True (Game.Playing (music.gameObject));
		Assert.Equal (new [] { 0 }, Game.Active (music.soundsbutton));
		// soundon stops the music and shows button 1; soundoff starts it and shows button 0 again.
		music.soundeffect ("soundon");
		Assert.False (Game.Playing (music.gameObject));
		Assert.Equal (new [] { 1 }, Game.Active (music.soundsbutton));
		music.soundeffect ("soundoff");
		Assert.True (Game.Playing (music.gameObject));
		Assert.Equal (new [] { 0 }, Game.Active (music.soundsbutton));
	}

	[Fact]
	public void ControlToggleSwapsButtonsAndControlsTogether ()
	{
		tilt controls = null;
		Game.Play (("GamePlay 3", () => {
			controls = new GameObject ("tilt").AddComponent<tilt> ();
			controls.soundsbutton = Game.Objects ("button", 2);
			controls.rcc = Game.Objects ("rcc", 2);
		}));
		Engine.Frame ();
		Assert.Equal (new [] { 0 }, Game.Active (controls.soundsbutton));
		Assert.Equal (new [] { 0 }, Game.Active (controls.rcc));
		// The button and control arrays switch to the same index together.
		controls.soundeffect ("soundon");
		Assert.Equal (new [] { 1 }, Game.Active (controls.soundsbutton));
		Assert.Equal (new [] { 1 }, Game.Active (controls.rcc));
		controls.soundeffect ("soundoff");
		Assert.Equal (new [] { 0 }, Game.Active (controls.soundsbutton));
		Assert.Equal (new [] { 0 }, Game.Active (controls.rcc));
	}

	[Fact]
	public void SpinTurnsTheObjectEachFrame ()
	{
		rotatin spin = null;
		Game.Play (("GamePlay 3", () => {
			spin = new GameObject ("spin").AddComponent<rotatin> ();
			// The test expects the turn per frame, unscaled by deltaTime: 3 frames of 30 degrees
			// give 90 degrees about y.
			spin.y = 30f;
		}));
		Engine.Run (3 / 60f);
		var expected = Quaternion.Euler (0f, 90f, 0f);
		var turned = spin.transform.rotation;
		// Quaternion fields compare exactly by default, so the four components are compared within
		// 1e-5 to absorb float rounding in Euler and the products.
		Assert.Equal (new [] { expected.x, expected.y, expected.z, expected.w }, new [] { turned.x, turned.y, turned.z, turned.w }, (a, b) => System.Math.Abs (a - b) < 1e-5f);
	}
}
