/*
 * Sets the same two-state toggle as soundoffon on two object pairs, soundsbutton and rcc, without
 * touching any audio.
 */
using UnityEngine;

public class tilt : MonoBehaviour {

	public GameObject[] soundsbutton;
	public GameObject[] rcc;

	
	// Use this for initialization
	void Start () {
		soundsbutton [0].SetActive (true);
		soundsbutton [1].SetActive (false);
		rcc[0].SetActive (true);
		rcc[1].SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// The "soundoff" command restores the start state, index 0 visible. "soundon" makes index 1
	/// visible in both pairs.
	/// </summary>
	public void soundeffect(string s){
		
		if (s == "soundoff") {
			soundsbutton [0].SetActive (true);
			soundsbutton [1].SetActive (false);
			rcc[0].SetActive(true);
			rcc[1].SetActive(false);
		}
		
		if (s == "soundon") {
			soundsbutton [0].SetActive (false);
			soundsbutton [1].SetActive (true);
			rcc[0].SetActive(false);
			rcc[1].SetActive(true);
		}
	}
}
