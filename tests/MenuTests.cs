/*
 * Drives the main menu, level select, truck and lock screens through the Game and Engine harness.
 * It checks their side effects: music and sound-button state, opened store links, quits, saved
 * PlayerPrefs keys, ad calls and scene loads. Each Play helper builds one scene whose setup lambda
 * wires the component's public fields and names the scenes that may be loaded next. It then runs
 * one Engine.Frame so start-up code has run before the test presses buttons. Static fields such as
 * levelselection.counter and truckControler.numer are seeded before a Play helper so the tests can
 * see start-up reset them.
 */
using System.Linq;
using admob;
using UnityEngine;
using Xunit;

public class MenuTests {
	/// <summary>
	/// Set inside the setup lambda, so it always points at the menu the scene built most recently;
	/// a reload replaces it.
	/// </summary>
	mainmenu menu;

	void PlayMainMenu ()
	{
		Game.Play (("MainMenu", () => {
			menu = new GameObject ("menu").AddComponent<mainmenu> ();
			menu.sound = Game.Sound ("music");
			menu.soundsbutton = Game.Objects ("soundbutton", 2);
			menu.clicksound = Game.Sound ("click");
		}), ("levelselct", () => { }));
		Engine.Frame ();
	}

	[Fact]
	public void MainMenuPlaysMusicAndAnswersEachButton ()
	{
		PlayMainMenu ();
		Assert.True (Game.Playing (menu.sound));
		Assert.True (menu.soundsbutton [0].activeSelf);
		Assert.False (menu.soundsbutton [1].activeSelf);

		// soundon stops the music and swaps which of the two sound buttons is active; soundoff
		// then restores the starting state.
		menu.buttonpressed ("soundon");
		Assert.False (Game.Playing (menu.sound));
		Assert.False (menu.soundsbutton [0].activeSelf);
		Assert.True (menu.soundsbutton [1].activeSelf);

		menu.buttonpressed ("soundoff");
		Assert.True (Game.Playing (menu.sound));
		Assert.True (menu.soundsbutton [0].activeSelf);
		Assert.False (menu.soundsbutton [1].activeSelf);

		menu.buttonpressed ("rate");
		menu.buttonpressed ("more");
		// Rate and more each open one store link, so two links in all.
		Assert.Equal (2, Application.openedURLs.Count);
		Assert.All (Application.openedURLs, url => Assert.StartsWith ("https://play.google.com/store/apps/", url));
		menu.buttonpressed ("quit");
		Assert.Equal (1, Application.quits);
		// Five presses so far (soundon, soundoff, rate, more, quit) each play the click once.
		Assert.Equal (5, menu.clicksound.GetComponent<AudioSource> ().plays);

		menu.buttonpressed ("play");
		// The requested level is only loaded once a frame has run.
		Engine.Frame ();
		Assert.Equal ("levelselct", Application.loadedLevelName);
	}

	[Fact]
	public void MainMenuBackReloadsItAndHeldEscapeQuits ()
	{
		PlayMainMenu ();
		var first = menu;
		first.buttonpressed ("back");
		Engine.Frame ();
		Assert.Equal ("MainMenu", Application.loadedLevelName);
		// Back reloads MainMenu, which reruns the setup lambda and builds a new menu, so the
		// stored reference changes.
		Assert.NotSame (first, menu);
		Assert.Equal (0, Application.quits);

		// Escape on the reloaded menu quits.
		Engine.Press (KeyCode.Escape);
		Engine.Frame ();
		Assert.Equal (1, Application.quits);
	}

	levelselection selection;

	void PlayLevelSelect ()
	{
		Game.Play (("levelselct", () => {
			selection = new GameObject ("levelselection").AddComponent<levelselection> ();
			selection.loding = new GameObject ("loading");
			selection.click = Game.Sound ("click");
		}), ("GamePlay 3", () => { }));
		// What the splash left: AdMob started with an interstitial and the native banners up.
		Admob.Instance ().initAdmob ("banner", "interstitial");
		Admob.Instance ().loadInterstitial ();
		Admob.Instance ().showNativeBannerRelative (new AdSize (280, 250), AdPosition.BOTTOM_RIGHT, 0, "unit", "Native2");
		Engine.Frame ();
	}

	[Fact]
	public void LevelSelectSetsTheLevelAndLoadsItBehindAdsAndTheLoadingPanel ()
	{
		// Seeded with a stale value so the test can see start-up reset it to 1.
		levelselection.counter = 9;
		PlayLevelSelect ();
		Assert.Equal (1, levelselection.counter);
		Assert.False (selection.loding.activeSelf);

		// Level 3 stores the truck1 key.
		selection.buttonpressed ("3");
		Assert.Equal (3, levelselection.counter);
		Assert.Equal (1, PlayerPrefs.GetInt ("truck1"));
		Assert.True (Game.Playing (selection.click));
		// After the press: at 0.05 s the loading panel is still hidden; by 0.15 s it shows and
		// Native2 is hidden with no interstitial yet; by 0.55 s all three native banners are back
		// and the interstitial was shown then reloaded, scene unchanged; by 2.55 s GamePlay 3 is
		// loaded.
		Engine.Run (0.05f);
		Assert.False (selection.loding.activeSelf);

		Engine.Run (0.1f);
		Assert.True (selection.loding.activeSelf);
		Assert.DoesNotContain ("Native2", Admob.Instance ().nativeBanners);
		Assert.DoesNotContain ("showInterstitial", Admob.Instance ().calls);

		Engine.Run (0.4f);
		Assert.Equal (new [] { "Native1", "Native2", "Native3" }, Admob.Instance ().nativeBanners.OrderBy (n => n));
		Assert.Equal (new [] { "showInterstitial", "loadInterstitial" }, Admob.Instance ().calls.TakeLast (2));
		Assert.Equal ("levelselct", Application.loadedLevelName);

		Engine.Run (2f);
		Assert.Equal ("GamePlay 3", Application.loadedLevelName);
		// The static counter survives the scene load, so the chosen level is still readable
		// afterwards.
		Assert.Equal (3, levelselection.counter);
	}

	truckControler trucks;
	truckunlock unlock;
	newpos cam;
	levelunlocktext prompts;

	void PlayTruckScreen ()
	{
		Game.Play (("levelselct", () => {
			trucks = new GameObject ("truckControler").AddComponent<truckControler> ();
			unlock = new GameObject ("truckunlock").AddComponent<truckunlock> ();
			unlock.select = new GameObject ("select");
			unlock.unlock = new GameObject ("unlock");
			cam = new GameObject ("camera").AddComponent<newpos> ();
			cam.smooth = 2f;
			prompts = new GameObject ("levelunlocktext").AddComponent<levelunlocktext> ();
			prompts.text1 = new GameObject ("text1");
			prompts.text2 = new GameObject ("text2");
			prompts.text3 = new GameObject ("text3");
		}));
		Engine.Frame ();
	}

	[Fact]
	public void TruckScreenStepsThroughTrucksAndShowsWhichAreLocked ()
	{
		// Stale value; start-up resets it to truck 0.
		truckControler.numer = 2;
		PlayTruckScreen ();
		Assert.Equal (0, truckControler.numer);
		Assert.True (unlock.select.activeSelf);
		Assert.False (unlock.unlock.activeSelf);

		trucks.buttonpressed ("next");
		var before = cam.transform.position;
		// The camera only moves during a frame, so its position is read before and after one.
		Engine.Frame ();
		Assert.Equal (1, truckControler.numer);
		Assert.False (unlock.select.activeSelf);
		Assert.True (unlock.unlock.activeSelf);
		Assert.True (prompts.text1.activeSelf);
		var after = cam.transform.position;
		Assert.True (after.x < before.x && after.z > before.z, "the camera eases toward truck 1");

		// Unlock state is read from PlayerPrefs on the next frame, so setting truck1 alone flips
		// the panels without another press.
		PlayerPrefs.SetInt ("truck1", 1);
		Engine.Frame ();
		Assert.True (unlock.select.activeSelf);
		Assert.False (unlock.unlock.activeSelf);
		Assert.False (prompts.text1.activeSelf);

		// Previous stops at 0: two presses from 1 land on 0, not -1.
		trucks.buttonpressed ("previous");
		trucks.buttonpressed ("previous");
		Assert.Equal (0, truckControler.numer);
	}

	[Fact]
	public void LevelSelectIgnoresAnyOtherStringAndStoresTrucksTwoAndThree ()
	{
		PlayLevelSelect ();
		// An out-of-range number and an empty string are both ignored: no counter change, no
		// click, no loading panel and no load even after 3 s.
		selection.buttonpressed ("21");
		selection.buttonpressed ("");
		Engine.Run (3f);
		Assert.Equal (1, levelselection.counter);
		Assert.Equal (0, selection.click.GetComponent<AudioSource> ().plays);
		Assert.False (selection.loding.activeSelf);
		Assert.Equal ("levelselct", Application.loadedLevelName);

		// 5 stores truck2 only and 15 stores truck3, alongside 3 storing truck1.
		selection.buttonpressed ("5");
		Assert.Equal (new [] { 0, 1, 0 }, new [] { PlayerPrefs.GetInt ("truck1"), PlayerPrefs.GetInt ("truck2"), PlayerPrefs.GetInt ("truck3") });
		selection.buttonpressed ("15");
		Assert.Equal (15, levelselection.counter);
		Assert.Equal (1, PlayerPrefs.GetInt ("truck3"));
	}

	[Fact]
	public void LevelLocksOpenOnlyWhenTheirKeyHoldsTheLevelNumber ()
	{
		// Keys for levels 1 to 20 in order, each first set to its own level number.
		var keys = new [] { "one", "two", "three", "for", "fiv", "six", "svn", "et", "nine", "ten", "elvn", "twlve", "thrten", "forten", "fiftn", "sixten", "svntn", "etn", "nintn", "twnty" };
		GameObject[] locks = null;
		Game.Play (("levelselct", () => {
			for (int i = 0; i < keys.Length; i++) PlayerPrefs.SetInt (keys [i], i + 1);
			// Two keys are then spoiled: two holds 1 instead of 2, and ten holds 0 instead of 10.
			PlayerPrefs.SetInt ("two", 1);
			PlayerPrefs.SetInt ("ten", 0);
			locks = Game.Objects ("lock", 20);
			new GameObject ("unlocking").AddComponent<unlocking> ().locks = locks;
		}));
		Engine.Frame ();
		// Only the locks at indices 1 and 9, matching the spoiled keys, stay active.
		Assert.Equal (new [] { 1, 9 }, Game.Active (locks));
	}

	[Fact]
	public void TruckScreenShowsTrucksTwoAndThreeByTheirKeys ()
	{
		PlayTruckScreen ();
		trucks.buttonpressed ("next");
		// Two presses from 0 land on truck 2, which shows its own prompt, text2.
		trucks.buttonpressed ("next");
		Engine.Frame ();
		Assert.True (unlock.unlock.activeSelf);
		Assert.Equal (new [] { false, true, false }, new [] { prompts.text1.activeSelf, prompts.text2.activeSelf, prompts.text3.activeSelf });
		PlayerPrefs.SetInt ("truck2", 1);
		Engine.Frame ();
		Assert.True (unlock.select.activeSelf);
		Assert.False (prompts.text2.activeSelf);

		trucks.buttonpressed ("next");
		// Next stops at 3: two presses from 2 give 3, and a frame later the camera has not moved.
		trucks.buttonpressed ("next");
		Assert.Equal (3, truckControler.numer);
		var at = cam.transform.position;
		Engine.Frame ();
		Assert.Equal (at, cam.transform.position);
		Assert.True (unlock.unlock.activeSelf);
		PlayerPrefs.SetInt ("truck3", 1);
		Engine.Frame ();
		Assert.True (unlock.select.activeSelf);
	}
}
