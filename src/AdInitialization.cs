/*
 * Shows ads during a timed opening scene. Awake sets up AdMob banners, native banners, an
 * interstitial and three other ad networks, unless the ADSUNLOCK preference is nonzero. It also
 * schedules a move to the next scene after six seconds. Update polls each frame until one AdMob
 * interstitial is shown, with SplAdmob marking that it was.
 */
using UnityEngine;
using admob;
using Heyzap;
using StartApp;
using UnityEngine.Advertisements;
public class AdInitialization : MonoBehaviour {

	public static bool SplAdmob = false;
	void Awake () {

		Time.timeScale = 1.0f;
		// The field is static, so it keeps its value across scene loads; resetting it here lets
		// Update show an interstitial again on each visit.
		SplAdmob = false;
		Invoke ("ShowNextLevel", 6f);
		if (PlayerPrefs.GetInt ("ADSUNLOCK") == 0) { 
			Admob.Instance ().initAdmob ("ADMOB_BANNER_UNIT_ID", "ADMOB_INTERSTITIAL_UNIT_ID");
			Admob.Instance ().loadInterstitial ();
			Admob.Instance ().showBannerRelative (AdSize.Banner, AdPosition.TOP_LEFT, 0, "defaultBanner");

			Admob.Instance().showNativeBannerRelative(new AdSize(280,80),AdPosition.TOP_RIGHT,0,"ADMOB_NATIVE_UNIT_ID_1","Native1");
			Admob.Instance().showNativeBannerRelative(new AdSize(280,250),AdPosition.BOTTOM_RIGHT,0,"ADMOB_NATIVE_UNIT_ID_2","Native2");
			Admob.Instance().showNativeBannerRelative(new AdSize(280,250),AdPosition.BOTTOM_LEFT,0,"ADMOB_NATIVE_UNIT_ID_3","Native3");


			Advertisement.Initialize ("UNITY_ADS_GAME_ID");

			HeyzapAds.Start("HEYZAP_PUBLISHER_ID",HeyzapAds.FLAG_NO_OPTIONS);
			HZInterstitialAd.Fetch ();
			StartAppWrapper.init ();
			StartAppWrapper.loadAd ();
		}
	}
	void Update()
	{
		if (!SplAdmob) {
			if (Admob.Instance ().isInterstitialReady ()) {
				Admob.Instance ().showInterstitial ();
				SplAdmob = true;
			} else {
				// Requests a new load on every frame while the interstitial isn't ready.
				Admob.Instance ().loadInterstitial ();
			}
		}
	}
	void ShowNextLevel()
	{
		// Loads the next scene by build index, for example from scene 0 to scene 1.
		Application.LoadLevel (Application.loadedLevel + 1);
		Admob.Instance().removeNativeBanner ("Native2");
	}
	void ShowInterstitial()
	{
		if (Admob.Instance ().isInterstitialReady ()) {
			Admob.Instance ().showInterstitial ();
			// Unlike Update, this queues the next interstitial right after showing one.
			Admob.Instance ().loadInterstitial ();
			SplAdmob = true;
		}
	}
}
