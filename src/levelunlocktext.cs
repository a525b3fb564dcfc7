/*
 * Shows at most one of three texts, chosen every frame from truckControler.numer and the truck
 * unlock flags in PlayerPrefs.
 */
using UnityEngine;

public class levelunlocktext : MonoBehaviour {
	public GameObject text1;
	public GameObject text2;
	public GameObject text3;
	// Use this for initialization
	void Start () {
		// Resetting the shared static numer also sends newpos back to its first target position.
		truckControler.numer = 0;
		text1.SetActive (false);
		text2.SetActive (false);
		text3.SetActive (false);

	}
	
	// Update is called once per frame
	void Update () {
	
		if (truckControler.numer == 1) {
						if (PlayerPrefs.GetInt ("truck1") == 1) {
								text1.SetActive (false);
								text2.SetActive (false);
								text3.SetActive (false);
						} else {
								text1.SetActive (true);
				text2.SetActive (false);
								text3.SetActive (false);
				}
			} else {
			text1.SetActive (false);
			text2.SetActive (false);
			text3.SetActive (false);
		}
		if (truckControler.numer == 2) {
						text1.SetActive (false);
				text2.SetActive (true);
								text3.SetActive (false);

		}
		// Checked last, so once truck2 is 1 all three texts stay hidden whatever numer is.
		if (PlayerPrefs.GetInt("truck2")==1) {
			text1.SetActive (false);
			text2.SetActive (false);
			text3.SetActive (false);
		}

	
	}
	public void buttons()
	{
	}
}
