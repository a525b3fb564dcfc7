/*
 * Initializes several ad networks when the scene starts, then offers one public method per network
 * that shows its interstitial, reloading it afterward for some networks.
 */
using UnityEngine;
using admob;
using StartApp;
using Heyzap;

public class AdsScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		admob.Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_UNIT_ID","YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
		Admob.Instance().showBannerRelative(AdSize.Banner,AdPosition.TOP_LEFT,0,"defaultBanner");
		// Preloads interstitials during startup so the matching show methods below have an ad to
		// display.
		Admob.Instance().loadInterstitial();
		UnityEngine.Advertisements.Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
		HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
		HZInterstitialAd.Fetch();
		StartAppWrapper.init();
		StartAppWrapper.loadAd();
		AppLovin.SetSdkKey("YOUR_APPLOVIN_SDK_KEY");
		AppLovin.InitializeSdk();
		AppLovin.PreloadInterstitial();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void AdmobInter(){
		Admob.Instance().showInterstitial();
		// Loads the next interstitial right after showing one. The Unity and Heyzap methods skip
		// this step.
		Admob.Instance().loadInterstitial();
	}

	public void Unity(){
		UnityEngine.Advertisements.Advertisement.Show();
	}

	public void Heyzap(){
		HZInterstitialAd.Show();
	}

	public void StartApp(){
		StartAppWrapper.showAd();
		StartAppWrapper.loadAd();
	}

	public void Applovin(){
		AppLovin.ShowInterstitial();
		AppLovin.PreloadInterstitial();
	}
}
