/*
 * Plays this object's AudioSource at start and switches it by string command, showing
 * soundsbutton[0] while playing and soundsbutton[1] while stopped.
 */
using UnityEngine;

public class soundoffon : MonoBehaviour {

	public GameObject[] soundsbutton;

	// Use this for initialization
	void Start () {
		GetComponent<AudioSource> ().Play ();
		soundsbutton [0].SetActive (true);
		soundsbutton [1].SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Any string other than the two names leaves sound and buttons unchanged.
	/// </summary>
	public void soundeffect(string s){

		if (s == "soundoff") {
			GetComponent<AudioSource>().Play();
			soundsbutton[0].SetActive(true);
			soundsbutton[1].SetActive(false);
		}

		if (s == "soundon") {
			GetComponent<AudioSource>().Stop();
			soundsbutton[0].SetActive(false);
			soundsbutton[1].SetActive(true);
		}
	}
}
