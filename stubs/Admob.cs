// Stand-in for the AdMob plug-in (namespace admob), not the service: no ad is fetched or shown.
// Nothing loads before initAdmob; an interstitial, once loaded, is held until it is shown; native
// banners are kept by name until removed. It records and prints each call that acts.
using System;
using System.Collections.Generic;

namespace admob {

	public class AdSize {
		public static readonly AdSize Banner = new AdSize (320, 50);
		public int width, height;

		public AdSize (int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public static class AdPosition {
		public const int TOP_LEFT = 1, TOP_RIGHT = 2, BOTTOM_LEFT = 3, BOTTOM_RIGHT = 4;
	}

	public class Admob {
		static Admob instance;
		bool started, loaded;
		public readonly List<string> calls = new List<string> ();
		public readonly HashSet<string> nativeBanners = new HashSet<string> ();

		public static Admob Instance () => instance ??= new Admob ();

		public static void Reset ()
		{
			instance = null;
		}

		void Record (string call, bool done)
		{
			calls.Add (done ? call : call + " (ignored)");
			Console.WriteLine ("AdMob " + calls [calls.Count - 1]);
		}

		public void initAdmob (string bannerId, string interstitialId)
		{
			started = true;
			Record ("initAdmob", true);
		}

		public void loadInterstitial ()
		{
			loaded |= started;
			Record ("loadInterstitial", started);
		}

		public bool isInterstitialReady () => loaded;

		public void showInterstitial ()
		{
			Record ("showInterstitial", loaded);
			loaded = false;
		}

		public void showBannerRelative (AdSize size, int position, int marginY, string instanceName)
		{
			Record ("showBannerRelative " + instanceName, started);
		}

		public void showNativeBannerRelative (AdSize size, int position, int marginY, string unitId, string instanceName)
		{
			if (started) nativeBanners.Add (instanceName);
			Record ("showNativeBannerRelative " + instanceName, started);
		}

		public void removeNativeBanner (string instanceName)
		{
			Record ("removeNativeBanner " + instanceName, nativeBanners.Remove (instanceName));
		}
	}
}
