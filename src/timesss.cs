/*
 * Runs the level countdown and handles failure when time runs out. Start clears the shared flags
 * and picks the time limit from the level number. Update subtracts frame time and shows the whole
 * seconds. At zero it shows the crash panel, plays the fail sound once, and raises the static
 * istrue flag. Four seconds later it hides the crash panel, shows ads once, and shows the failed
 * panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class timesss : MonoBehaviour {
	public float mytime;
	public int changetime;
	public Text txt;
	public GameObject failed;
	public GameObject failSound;
	public GameObject crashed;
	public float timer;
	/// <summary>
	/// Static, so every instance sees it; Start clears it and the countdown sets it when time
	/// expires.
	/// </summary>
	public static bool istrue;
	private bool hasPlayed;
	public bool ads;
	/// <summary>
	/// Static gate for the countdown; OnEnable sets it true, and nothing in this class clears it.
	/// </summary>
	public static bool istru=true;

	private void OnEnable ()
	{
		timesss.istru = true;
	}

	private void Start ()
	{
		// Removes both named native banners so neither is showing while the level plays.
		admob.Admob.Instance().removeNativeBanner("Native2");
		admob.Admob.Instance().removeNativeBanner("Native3");
		this.crashed.SetActive(false);
		timesss.istrue = false;
		this.ads = false;
		this.failed.SetActive(false);
		this.crashed.SetActive(false);
		// Level limits: levels 4 and 8 get 300 seconds, and every other level from 1 to 20 gets
		// 200. A level outside 1–20 keeps the mytime set in the inspector.
		if (levelselection.counter != 1)
		{
			if (levelselection.counter == 2)
			{
				this.mytime = 200f;
				return;
			}
			if (levelselection.counter == 3)
			{
				this.mytime = 200f;
				return;
			}
			if (levelselection.counter == 4)
			{
				this.mytime = 300f;
				return;
			}
			if (levelselection.counter == 5)
			{
				this.mytime = 200f;
				return;
			}
			if (levelselection.counter == 6)
			{
				this.mytime = 200f;
				return;
			}
			if (levelselection.counter == 7)
			{
				this.mytime = 200f;
				return;
			}
			if (levelselection.counter == 8)
			{
				this.mytime = 300f;
				return;
			}
			if (levelselection.counter == 9)
			{
				this.mytime = 200f;
				return;
			}
			if (levelselection.counter == 10)
			{
				this.mytime = 200f;
				return;
			}
			if (levelselection.counter == 11)
			{
				this.mytime = 200f;
				return;
			}
			if (levelselection.counter == 12)
			{
				this.mytime = 200f;
				return;
			}
			if (levelselection.counter == 13)
			{
				this.mytime = 200f;
				return;
			}
			if (levelselection.counter == 14)
			{
				this.mytime = 200f;
				return;
			}
			if (levelselection.counter == 15)
			{
				this.mytime = 200f;
				return;
			}
			if (levelselection.counter == 16)
			{
				this.mytime = 200f;
				return;
			}
			if (levelselection.counter == 17)
			{
				this.mytime = 200f;
				return;
			}
			if (levelselection.counter == 18)
			{
				this.mytime = 200f;
				return;
			}
			if (levelselection.counter == 19)
			{
				this.mytime = 200f;
				return;
			}
			if (levelselection.counter != 20)
			{
				return;
			}
			this.mytime = 200f;
			return;
		}
		timesss.istru = true;
		this.mytime = 200f;
	}

	private void Update ()
	{
		if (timesss.istru)
		{
			this.mytime -= Time.deltaTime;
			// Truncates toward zero, so 199.7 seconds displays as 199.
			this.changetime = (int)this.mytime;
			this.txt.text = string.Empty + this.changetime;
			if (this.mytime <= 0f)
			{
				this.crashed.SetActive(true);
				timesss.istrue = true;
				if (!this.hasPlayed)
				{
					this.failSound.GetComponent<AudioSource>().Play();
					this.hasPlayed = true;
				}
				// Clamped every frame after expiry, so the display stays at 0. Because hasPlayed
				// latches, the sound still plays only once.
				this.mytime = 0f;
			}
		}
		if (timesss.istrue)
		{
			// The timer only starts accumulating once istrue is set, so the 4-second delay is
			// measured from expiry.
			this.timer += Time.deltaTime;
			if (this.timer >= 4f)
			{
				this.crashed.SetActive(false);
				if (!this.ads)
				{
					// The native banner is shown first, then a single interstitial is shown from
					// the first available network in order: Heyzap, then Unity Ads, then AdMob,
					// then StartApp.
					admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 250), admob.AdPosition.BOTTOM_LEFT, 0, "ca-app-pub-0000000000000000/0000000000", "Native3");

					if (Heyzap.HZInterstitialAd.IsAvailable())
					{
						Heyzap.HZInterstitialAd.Fetch();
						Heyzap.HZInterstitialAd.Show();
					}
					else if (UnityEngine.Advertisements.Advertisement.IsReady())
					{
						UnityEngine.Advertisements.Advertisement.Show();
					}
					else if (admob.Admob.Instance().isInterstitialReady())
					{
						admob.Admob.Instance().showInterstitial();
						// Requests the next AdMob interstitial right after showing one.
						admob.Admob.Instance().loadInterstitial();
					}
					else{
						StartApp.StartAppWrapper.loadAd();
						StartApp.StartAppWrapper.showAd();
					}

					// Latched so the ads run on only one frame even though this block keeps
					// running each frame.
					this.ads = true;
				}
				this.failed.SetActive(true);
			}
		}
	}
}
