/*
 * Plays the splash scene with and without the ADSUNLOCK preference and checks which ad networks it
 * starts, which ads appear, how the back key behaves and when it moves on to MainMenu. A last test
 * presses each button of the ad panel. The ad classes expose call lists, and Game.Shown reports
 * the ads displayed, so each test compares those against the expected sequence.
 */
using admob;
using Heyzap;
using StartApp;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class SplashTests {
	void PlaySplash (bool adsUnlocked)
	{
		Game.Play (("Splash", () => {
			// Time is frozen beforehand so the test can see the splash restore timeScale to 1.
			Time.timeScale = 0f;
			if (adsUnlocked) PlayerPrefs.SetInt ("ADSUNLOCK", 1);
			var splash = new GameObject ("splash");
			splash.AddComponent<AdInitialization> ();
			splash.AddComponent<StartAppBackPlugin> ();
		}), ("MainMenu", () => { }));
	}

	[Fact]
	public void SplashStartsTheNetworksShowsOneInterstitialAndMovesOnAfterSixSeconds ()
	{
		PlaySplash (false);
		Assert.Equal (1f, Time.timeScale);
		Assert.Contains ("showBannerRelative defaultBanner", Admob.Instance ().calls);
		Assert.Equal (new [] { "Native1", "Native2", "Native3" }, Admob.Instance ().nativeBanners);
		Assert.True (Advertisement.IsReady ());
		Assert.True (HZInterstitialAd.IsAvailable ());
		Assert.Equal (new [] { "init", "loadAd" }, StartAppWrapper.calls);

		Engine.Frame ();
		Assert.Equal ("AdMob", Game.Shown ());
		// Loading a second interstitial checks that the splash shows no more than one before
		// leaving.
		Admob.Instance ().loadInterstitial ();
		Engine.Run (5.8f);
		Assert.Equal ("AdMob", Game.Shown ());
		Assert.Equal ("Splash", Application.loadedLevelName);

		// Six seconds in total; on leaving, Native2 is hidden while Native1 and Native3 stay.
		Engine.Run (0.2f);
		Assert.Equal ("MainMenu", Application.loadedLevelName);
		Assert.Equal (new [] { "Native1", "Native3" }, Admob.Instance ().nativeBanners);
	}

	[Fact]
	public void SplashWithAdsUnlockedStartsNoNetworkAndStillMovesOn ()
	{
		PlaySplash (true);
		// Past the six-second mark the scene still changes, with no network started and nothing
		// shown.
		Engine.Run (6.1f);
		Assert.Equal ("MainMenu", Application.loadedLevelName);
		Assert.DoesNotContain ("initAdmob", Admob.Instance ().calls);
		Assert.Empty (Admob.Instance ().nativeBanners);
		Assert.Empty (Advertisement.calls);
		Assert.Empty (HeyzapAds.calls);
		Assert.DoesNotContain ("init", StartAppWrapper.calls);
		Assert.Equal ("", Game.Shown ());
	}

	[Fact]
	public void BackKeyShowsALoadedStartAppAdElseQuits ()
	{
		PlaySplash (false);
		Engine.Frame ();
		Engine.Press (KeyCode.Escape);
		// Two frames after Escape the loaded StartApp ad takes the back press and the app stays
		// open.
		Engine.Run (2 / 60f);
		Assert.Contains ("onBackPressed", StartAppWrapper.calls);
		Assert.Equal (0, Application.quits);

		Engine.Press (KeyCode.Escape);
		Engine.Frame ();
		Assert.Equal (0, Application.quits);
		// A second Escape is ignored by StartApp, and the quit comes one frame after the press
		// frame.
		Engine.Frame ();
		Assert.Equal ("onBackPressed (ignored)", StartAppWrapper.calls [StartAppWrapper.calls.Count - 1]);
		Assert.Equal (1, Application.quits);
	}

	[Fact]
	public void AdPanelStartsFiveNetworksAndEachButtonShowsItsAd ()
	{
		AdsScript ads = null;
		Game.Play (("ads", () => ads = new GameObject ("ads").AddComponent<AdsScript> ()));
		Engine.Frame ();
		ads.AdmobInter ();
		ads.Unity ();
		ads.Heyzap ();
		ads.StartApp ();
		ads.Applovin ();
		Assert.Equal ("AdMob Unity Heyzap StartApp AppLovin", Game.Shown ());
		// AdMob, StartApp and AppLovin reload their interstitial after showing it, while Heyzap
		// only fetches once at start.
		Assert.Equal (new [] { "initAdmob", "showBannerRelative defaultBanner", "loadInterstitial", "showInterstitial", "loadInterstitial" }, Admob.Instance ().calls);
		Assert.Equal (new [] { "Start", "Fetch", "Show" }, HeyzapAds.calls);
		Assert.Equal (new [] { "init", "loadAd", "showAd", "loadAd" }, StartAppWrapper.calls);
		Assert.Equal (new [] { "SetSdkKey", "InitializeSdk", "PreloadInterstitial", "ShowInterstitial", "PreloadInterstitial" }, AppLovin.calls);

		ads.AdmobInter ();
		ads.Applovin ();
		// A second round adds one more AdMob and one more AppLovin ad to the shown list.
		Assert.Equal ("AdMob AdMob Unity Heyzap StartApp AppLovin AppLovin", Game.Shown ());
	}
}
