// Stand-in for the AppLovin SDK (class AppLovin), not the service: no ad is fetched or shown.
// Nothing preloads before InitializeSdk; a preloaded interstitial is held until it is shown. It
// records and prints each call that acts.
using System;
using System.Collections.Generic;

public static class AppLovin {
	static bool started, loaded;
	public static readonly List<string> calls = new List<string> ();

	public static void Reset ()
	{
		started = loaded = false;
		calls.Clear ();
	}

	static void Record (string call, bool done)
	{
		calls.Add (done ? call : call + " (ignored)");
		Console.WriteLine ("AppLovin " + calls [calls.Count - 1]);
	}

	public static void SetSdkKey (string sdkKey)
	{
		Record ("SetSdkKey", true);
	}

	public static void InitializeSdk ()
	{
		started = true;
		Record ("InitializeSdk", true);
	}

	public static void PreloadInterstitial ()
	{
		loaded |= started;
		Record ("PreloadInterstitial", started);
	}

	public static void ShowInterstitial ()
	{
		Record ("ShowInterstitial", loaded);
		loaded = false;
	}
}
