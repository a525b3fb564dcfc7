using System;
using System.Linq;
using UnityEngine;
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
		admob.Admob.Reset ();
		UnityEngine.Advertisements.Advertisement.Reset ();
		Heyzap.HeyzapAds.Reset ();
		StartApp.StartAppWrapper.Reset ();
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
}
