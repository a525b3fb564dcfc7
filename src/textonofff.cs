/*
 * Turns on the single text object for the current level when the scene starts. It only activates
 * objects and never hides any, so every element must begin inactive for one text to show alone.
 */
using UnityEngine;

public class textonofff : MonoBehaviour {

	public GameObject[] textonnnofff;

	// Use this for initialization
	void Start () {


		// Level n activates element n-1; for example, level 10 turns on textonnnofff[9]. Levels
		// outside 1–10 activate nothing.
		if (levelselection.counter == 1) {

			textonnnofff[0].SetActive(true);

		}
		
		if (levelselection.counter == 2) {

			textonnnofff[1].SetActive(true);

		}
		if (levelselection.counter == 3) {

			textonnnofff[2].SetActive(true);

		}
		if (levelselection.counter == 4) {

			textonnnofff[3].SetActive(true);

		}
		if (levelselection.counter == 5) {

			textonnnofff[4].SetActive(true);

		}
		if (levelselection.counter == 6) {

			textonnnofff[5].SetActive(true);

		}
		if (levelselection.counter == 7) {

			textonnnofff[6].SetActive(true);

		}
		if (levelselection.counter == 8) {

			textonnnofff[7].SetActive(true);

		}
		if (levelselection.counter == 9) {

			textonnnofff[8].SetActive(true);

		}
		if (levelselection.counter == 10) {

			textonnnofff[9].SetActive(true);
			
		}

	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
