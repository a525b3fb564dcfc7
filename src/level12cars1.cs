/*
 * Starts a three-second timer when the player enters this trigger. When it runs out, the trailer
 * and second park spot are shown, the first park sign is hidden and car2playercar is destroyed.
 */
using UnityEngine;

public class level12cars1 : MonoBehaviour {
public GameObject car1trailer;
public GameObject car2playercar;
public GameObject parksign1;
public GameObject secndpark;
public bool istru;


public float timer;

	// Use this for initialization
	void Awake()
	{
		secndpark.SetActive (false);
		parksign1.SetActive (true);
		car1trailer.SetActive (false);
		car2playercar.SetActive (true);
		istru = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (istru) {
			timer += Time.deltaTime;
			if (timer >= 3) {
				// Clearing istru first makes the swap run once, because the timer is never reset.
				istru = false;
				car1trailer.SetActive (true);
				car2playercar.SetActive (false);
				secndpark.SetActive (true);
				parksign1.SetActive (false);
				Destroy (car2playercar);
				
				
			}
		}
		
	}
	
	void OnTriggerEnter(Collider other){
		if (other.gameObject.tag == "Player") {
			istru = true ;
		}
	}
}
