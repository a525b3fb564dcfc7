// Stand-in for the Heyzap SDK (namespace Heyzap), not the service: no ad is fetched or shown.
// Nothing is fetched before Start; a fetched interstitial is held until it is shown. It records
// and prints each call that acts.
using System;
using System.Collections.Generic;

namespace Heyzap {

	public static class HeyzapAds {
		public const int FLAG_NO_OPTIONS = 0;
		internal static bool started;
		public static readonly List<string> calls = new List<string> ();

		public static void Reset ()
		{
			started = HZInterstitialAd.available = false;
			calls.Clear ();
		}

		internal static void Record (string call, bool done)
		{
			calls.Add (done ? call : call + " (ignored)");
			Console.WriteLine ("Heyzap " + calls [calls.Count - 1]);
		}

		public static void Start (string publisherId, int options)
		{
			started = true;
			Record ("Start", true);
		}
	}

	public static class HZInterstitialAd {
		internal static bool available;

		public static void Fetch ()
		{
			available |= HeyzapAds.started;
			HeyzapAds.Record ("Fetch", HeyzapAds.started);
		}

		public static bool IsAvailable () => available;

		public static void Show ()
		{
			HeyzapAds.Record ("Show", available);
			available = false;
		}
	}
}
