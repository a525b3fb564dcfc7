/*
 * Handles level-select buttons. Each press stores the chosen level number in the static counter,
 * plays a click and schedules three steps with Invoke. At 0.1 s the loading object appears and the
 * Native2 banner is removed. At 0.5 s native banners and an interstitial are shown. At 2.5 s the
 * GamePlay 3 scene loads. Some choices also set truck unlock flags in PlayerPrefs.
 */
using UnityEngine;

public class levelselection : MonoBehaviour {
/// <summary>
/// Static, so the value outlives this scene when NextLevel loads the gameplay scene; Start resets
/// it to 1.
/// </summary>
public static int counter;
public GameObject loding;
public GameObject click,vehicle;
	// Use this for initialization
	void Start () {
		counter = 1;
		loding.SetActive (false);


	
		}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Reached only through Invoke by name, so renaming this method silently breaks the string
	/// calls in buttonpressed.
	/// </summary>
	void loading(){
		admob.Admob.Instance ().removeNativeBanner ("Native2");
		loding.SetActive (true);
	}
	/// <summary>
	/// Requests three native banners at fixed sizes and screen corners, each under its own id. It
	/// then shows an interstitial and loads the next one.
	/// </summary>
	void AdShow(){
		admob.Admob.Instance ().showNativeBannerRelative(new admob.AdSize(280,80),admob.AdPosition.TOP_RIGHT,0,"YOUR_ADMOB_NATIVE_UNIT_ID_1","Native1");
		admob.Admob.Instance ().showNativeBannerRelative(new admob.AdSize(280,250),admob.AdPosition.BOTTOM_RIGHT,0,"YOUR_ADMOB_NATIVE_UNIT_ID_2","Native2");
		admob.Admob.Instance ().showNativeBannerRelative(new admob.AdSize(280,250),admob.AdPosition.BOTTOM_LEFT,0,"YOUR_ADMOB_NATIVE_UNIT_ID_3","Native3");
		admob.Admob.Instance().showInterstitial();
		admob.Admob.Instance().loadInterstitial();
		
		}
	/// <summary>
	/// Every level loads this same scene; the chosen level reaches it only through counter.
	/// </summary>
	void NextLevel()
	{
		Application.LoadLevel("GamePlay 3");
	}
		/// <summary>
		/// s is the level number as text, "1" to "20"; any other string does nothing. For example,
		/// "3" sets counter to 3, stores truck1 = 1 and saves PlayerPrefs, then queues the same
		/// three Invokes as every branch.
		/// </summary>
		public void buttonpressed(string s)
		{
		if( s == "1")
		{  counter = 1 ;	
		click.GetComponent<AudioSource>().Play();
			Invoke("loading",0.1f);
			Invoke("AdShow",0.5f);
		Invoke("NextLevel",2.5f);
		}

		if( s == "2")
		{ counter = 2 ;
		click.GetComponent<AudioSource>().Play();
			Invoke("loading",0.1f);
			Invoke("AdShow",0.5f);
			Invoke("NextLevel",2.5f);}
		if( s == "3")
		{counter = 3 ;
		click.GetComponent<AudioSource>().Play();
				// levelunlocktext reads truck1 to decide whether its first text stays hidden.
				PlayerPrefs.SetInt("truck1",1);
				PlayerPrefs.Save();
			Invoke("loading",0.1f);
			Invoke("AdShow",0.5f);
			Invoke("NextLevel",2.5f);}
		if( s == "4")
		{counter = 4 ;
		click.GetComponent<AudioSource>().Play();
			Invoke("loading",0.1f);
			Invoke("AdShow",0.5f);
			Invoke("NextLevel",2.5f);}
		if( s == "5")
		{counter = 5 ;
		click.GetComponent<AudioSource>().Play();
			// truck2 is read by levelunlocktext, where it hides all three texts.
			PlayerPrefs.SetInt("truck2",1);
			Invoke("loading",0.1f);
			Invoke("AdShow",0.5f);
			Invoke("NextLevel",2.5f);
		}
		if( s == "6")
		{counter = 6 ;
		click.GetComponent<AudioSource>().Play();
			Invoke("loading",0.1f);
			Invoke("AdShow",0.5f);
			Invoke("NextLevel",2.5f);}
		if( s == "7")
		{counter = 7 ;
		click.GetComponent<AudioSource>().Play();
			Invoke("loading",0.1f);
			Invoke("AdShow",0.5f);
			Invoke("NextLevel",2.5f);}
		if( s == "8")
		{counter = 8 ;
		click.GetComponent<AudioSource>().Play();
			Invoke("loading",0.1f);
			Invoke("AdShow",0.5f);
			Invoke("NextLevel",2.5f);}
		if( s == "9")
		{counter = 9 ;
		click.GetComponent<AudioSource>().Play();
			Invoke("loading",0.1f);
			Invoke("AdShow",0.5f);
			Invoke("NextLevel",2.5f);}
		if( s == "10")
		{counter = 10 ;
		click.GetComponent<AudioSource>().Play();
			Invoke("loading",0.1f);
			Invoke("AdShow",0.5f);
			Invoke("NextLevel",2.5f);}
		if( s == "11")
		{counter = 11 ;
		click.GetComponent<AudioSource>().Play();
			Invoke("loading",0.1f);
			Invoke("AdShow",0.5f);
			Invoke("NextLevel",2.5f);}
		if( s == "12")
		{counter = 12 ;
		click.GetComponent<AudioSource>().Play();
			Invoke("loading",0.1f);
			Invoke("AdShow",0.5f);
			Invoke("NextLevel",2.5f);}
		if( s == "13")
		{counter = 13 ;
		click.GetComponent<AudioSource>().Play();
			Invoke("loading",0.1f);
			Invoke("AdShow",0.5f);
			Invoke("NextLevel",2.5f);}
		if( s == "14")
		{counter = 14 ;
		click.GetComponent<AudioSource>().Play();
			Invoke("loading",0.1f);
			Invoke("AdShow",0.5f);
			Invoke("NextLevel",2.5f);}
		if( s == "15")
		{counter = 15 ;
		click.GetComponent<AudioSource>().Play();
				PlayerPrefs.SetInt("truck3",1);
			Invoke("loading",0.1f);
			Invoke("AdShow",0.5f);
			Invoke("NextLevel",2.5f);}
		if( s == "16")
		{counter = 16 ;
		click.GetComponent<AudioSource>().Play();
			Invoke("loading",0.1f);
			Invoke("AdShow",0.5f);
			Invoke("NextLevel",2.5f);}
		if( s == "17")
		{counter = 17 ;
		click.GetComponent<AudioSource>().Play();
			Invoke("loading",0.1f);
			Invoke("AdShow",0.5f);
			Invoke("NextLevel",2.5f);}
		if( s == "18")
		{counter = 18 ;
		click.GetComponent<AudioSource>().Play();
			Invoke("loading",0.1f);
			Invoke("AdShow",0.5f);
			Invoke("NextLevel",2.5f);}
		if( s == "19")
		{counter = 19 ;
		click.GetComponent<AudioSource>().Play();
			Invoke("loading",0.1f);
			Invoke("AdShow",0.5f);
			Invoke("NextLevel",2.5f);}
		if( s == "20")
		{counter = 20 ;
		click.GetComponent<AudioSource>().Play();
			Invoke("loading",0.1f);
			Invoke("AdShow",0.5f);
			Invoke("NextLevel",2.5f);}
	

		
		}
	
}
