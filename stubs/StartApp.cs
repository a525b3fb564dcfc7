// Stand-in for the StartApp SDK (namespace StartApp), not the service: no ad is fetched or shown.
// Nothing loads before init; a loaded ad is held until showAd or onBackPressed shows it. It
// records and prints each call that acts.
using System;
using System.Collections.Generic;

namespace StartApp {

	public static class StartAppWrapper {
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
			Console.WriteLine ("StartApp " + calls [calls.Count - 1]);
		}

		public static void init ()
		{
			started = true;
			Record ("init", true);
		}

		public static void loadAd ()
		{
			loaded |= started;
			Record ("loadAd", started);
		}

		public static void showAd ()
		{
			Record ("showAd", loaded);
			loaded = false;
		}

		/// <summary>Shows a loaded ad and says whether it did.</summary>
		public static bool onBackPressed (string gameObjectName)
		{
			bool shown = loaded;
			Record ("onBackPressed", shown);
			loaded = false;
			return shown;
		}
	}
}
