/*
 * Ends the level when an object tagged "Player" enters this trigger. The crash panel is shown, the
 * success sound plays once, and the static istrue flag is raised. After one second the crash panel
 * is hidden, the same ad sequence as timesss runs once, and the game-over panel appears. The flag
 * is static and shared, so Start clears it.
 */
using UnityEngine;

public class waterfinish : MonoBehaviour
{
	public GameObject gameover;

	public GameObject crashed;

	public static bool istrue;

	public float timer;

	public GameObject successSound;

	private bool hasPlayed;

	public bool ads;

	private void Start ()
	{
		waterfinish.istrue = false;
		this.ads = false;
		this.crashed.SetActive(false);
		this.gameover.SetActive(false);
		// Stopped at start so the sound plays only on entry.
		this.successSound.GetComponent<AudioSource>().Stop();
	}

	private void Update ()
	{
		if (waterfinish.istrue)
		{
			this.timer += Time.deltaTime;
			if (this.timer >= 1f)
			{
				this.crashed.SetActive(false);
				// The ads flag latches so the ad calls happen on one frame only, while the
				// game-over panel is set active every frame after the delay.
				if (!this.ads)
				{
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
						admob.Admob.Instance().loadInterstitial();
					}
					else
					{
						StartApp.StartAppWrapper.loadAd();
						StartApp.StartAppWrapper.showAd();
					}
					this.ads = true;
				}
				this.gameover.SetActive(true);
			}
		}
	}

	private void OnTriggerEnter (Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			this.crashed.SetActive(true);
			// The hasPlayed flag keeps repeat entries from replaying the sound, though each entry
			// still shows the crash panel again.
			if (!this.hasPlayed)
			{
				this.successSound.GetComponent<AudioSource>().Play();
				this.hasPlayed = true;
			}
			waterfinish.istrue = true;
		}
	}
}
