/*
 * Runs the main menu. Background music starts on load and Escape quits. buttonpressed maps string
 * ids from UI buttons to scene loads, store links, quitting and a music toggle.
 */
using UnityEngine;

public class mainmenu : MonoBehaviour {
public GameObject sound;
/// <summary>
/// Index 0 is shown while the music plays and index 1 while it is stopped, so the array needs at
/// least two entries.
/// </summary>
public GameObject [] soundsbutton;
public GameObject clicksound;
	// Use this for initialization
	void Start () {


		sound.GetComponent<AudioSource>().Play();
		soundsbutton[0].SetActive(true);
		soundsbutton[1].SetActive(false);
	    
	}
	
	// Update is called once per frame
	void Update () {
	      if (Input.GetKey( KeyCode.Escape )){
			Application.Quit();
		
		}
	
	}

	public void buttonpressed(string s)
	{
		

		if (s == "play") {
				clicksound.GetComponent<AudioSource>().Play();
				
				Application.LoadLevel ("levelselct");
		
				}
		
		// "soundoff" plays the music and shows button 0, while "soundon" below stops it and shows
		// button 1.
		if(s == "soundoff")
		{
		clicksound.GetComponent<AudioSource>().Play();
		sound.GetComponent<AudioSource>().Play();
		soundsbutton[0].SetActive(true);
		soundsbutton[1].SetActive(false);}
		
		if( s == "soundon")
		{ 
		clicksound.GetComponent<AudioSource>().Play();
		sound.GetComponent<AudioSource>().Stop();
		soundsbutton[0].SetActive(false);
		soundsbutton[1].SetActive(true);}
		
		if( s == "rate")
		{
		clicksound.GetComponent<AudioSource>().Play();
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.trailer.truck.transport.free.apps");
		}
		
		if( s == "more")
		{
		clicksound.GetComponent<AudioSource>().Play();
			Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Developer");
		}
		
		if( s == "quit")
		{clicksound.GetComponent<AudioSource>().Play();Application.Quit();}

		
		if( s == "back")
			{
				clicksound.GetComponent<AudioSource>().Play();
			Application.LoadLevel("MainMenu");}
		
		}
}
