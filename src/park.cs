/*
 * Ends a level when the player enters this trigger. The player is frozen and a success text and
 * sound start. Four seconds later the text is hidden, ads are shown once and the success object is
 * activated.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class park : MonoBehaviour {
public GameObject success;
public GameObject succestext;
public GameObject successSound;
public bool istru;
public float timer;
	/// <summary>
	/// Guards the ad block so it runs once, even though Update enters that branch every frame after
	/// four seconds.
	/// </summary>
	public bool ads;

public static GameObject plyr;
	// Use this for initialization
	void Start () 
	{
		ads = false;

		plyr = GameObject.FindGameObjectWithTag ("Player");
		plyr.GetComponent<Rigidbody>().isKinematic=false;
		succestext.SetActive (false);
		istru = false;
		successSound.GetComponent<AudioSource>().Stop();
	}
	
	// Update is called once per frame
	void Update () {
				if (istru){
				timer+= Time.deltaTime;



			if(timer>=4)
			{
				succestext.SetActive(false);
				if(!ads)
				{
					admob.Admob.Instance ().showNativeBannerRelative(new admob.AdSize(280,250),admob.AdPosition.BOTTOM_LEFT,0,"YOUR_ADMOB_NATIVE_UNIT_ID_3","Native3");

					// Tries Unity Ads, then a Heyzap interstitial, then an AdMob interstitial, and
					// falls back to StartApp. Only the first available option is shown.
					if (Advertisement.IsReady()) {
						Advertisement.Show();
							} else if(Heyzap.HZInterstitialAd.IsAvailable())
							{
								Heyzap.HZInterstitialAd.Fetch();
								Heyzap.HZInterstitialAd.Show();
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
					ads=true;}
				success.SetActive(true);

					}
				}
	
		
		}
	void OnTriggerEnter(Collider other){
		if(other.gameObject.tag == "Player")
		{
			succestext.SetActive(true);
			plyr = GameObject.FindGameObjectWithTag ("Player");
			plyr.GetComponent<Rigidbody>().isKinematic=true;
			successSound.GetComponent<AudioSource>().Play();
			istru = true ;

		}
	}
}
