// Stand-in for Unity Ads (namespace UnityEngine.Advertisements), not the service: no ad is
// fetched or shown. It is ready from Initialize on, and records and prints each call that acts.
using System;
using System.Collections.Generic;

namespace UnityEngine.Advertisements {

	public static class Advertisement {
		static bool ready;
		public static readonly List<string> calls = new List<string> ();

		public static void Reset ()
		{
			ready = false;
			calls.Clear ();
		}

		static void Record (string call, bool done)
		{
			calls.Add (done ? call : call + " (ignored)");
			Console.WriteLine ("Unity Ads " + calls [calls.Count - 1]);
		}

		public static void Initialize (string gameId)
		{
			ready = true;
			Record ("Initialize", true);
		}

		public static bool IsReady () => ready;

		public static void Show ()
		{
			Record ("Show", ready);
		}
	}
}
