using System;
using System.Linq;
using admob;
using Heyzap;
using StartApp;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// The engine stand-in and the game keep static state, as Unity does: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Launches a fresh player with the given scenes in build order, no ad network started, and builds
/// placeholder objects as the Inspector would wire them.
/// </summary>
static class Game {
	public static void Play (params (string name, Action build)[] scenes)
	{
		Engine.Reset ();
		Admob.Reset ();
		Advertisement.Reset ();
		HeyzapAds.Reset ();
		StartAppWrapper.Reset ();
		AppLovin.Reset ();
		foreach (var scene in scenes) Engine.AddScene (scene.name, scene.build);
		Engine.Play ();
	}

	public static GameObject Sound (string name)
	{
		var g = new GameObject (name);
		g.AddComponent<AudioSource> ();
		return g;
	}

	public static GameObject[] Objects (string name, int count)
	{
		return Enumerable.Range (0, count).Select (i => new GameObject (name + i)).ToArray ();
	}

	public static GameObject Player ()
	{
		var truck = new GameObject ("truck") { tag = "Player" };
		truck.AddComponent<Rigidbody> ();
		truck.AddComponent<Collider> ();
		return truck;
	}

	public static void Enter (Component zone, GameObject other)
	{
		zone.gameObject.SendMessage ("OnTriggerEnter", other.GetComponent<Collider> ());
	}

	public static bool Playing (GameObject sound) => sound.GetComponent<AudioSource> ().isPlaying;

	public static int[] Active (GameObject[] objects)
	{
		return Enumerable.Range (0, objects.Length).Where (i => objects [i].activeSelf).ToArray ();
	}

	/// <summary>Starts the named networks and loads an ad in each, as the splash does.</summary>
	public static void Ready (string networks)
	{
		if (networks.Contains ("AdMob")) {
			Admob.Instance ().initAdmob ("banner", "interstitial");
			Admob.Instance ().loadInterstitial ();
		}
		if (networks.Contains ("Unity")) Advertisement.Initialize ("game");
		if (networks.Contains ("Heyzap")) {
			HeyzapAds.Start ("publisher", HeyzapAds.FLAG_NO_OPTIONS);
			HZInterstitialAd.Fetch ();
		}
		if (networks.Contains ("StartApp")) StartAppWrapper.init ();
	}

	/// <summary>The full-screen ads shown so far, one network name for each.</summary>
	public static string Shown ()
	{
		return string.Join (" ", Admob.Instance ().calls.Where (c => c == "showInterstitial").Select (c => "AdMob")
			.Concat (Advertisement.calls.Where (c => c == "Show").Select (c => "Unity"))
			.Concat (HeyzapAds.calls.Where (c => c == "Show").Select (c => "Heyzap"))
			.Concat (StartAppWrapper.calls.Where (c => c == "showAd").Select (c => "StartApp"))
			.Concat (AppLovin.calls.Where (c => c == "ShowInterstitial").Select (c => "AppLovin")));
	}
}
