using UnityEngine;

/// <summary>
/// Same sequence as level12cars1, but it also reveals insteadshow when the props swap.
/// </summary>
public class level12cars2 : MonoBehaviour {
public GameObject car1trailer;
public GameObject car2playercar;
public GameObject parksign1;
public GameObject secndpark;
public bool istru;
public GameObject insteadshow;




public float timer;


	// Use this for initialization
	void Awake()
	{
		secndpark.SetActive (false);
		// Hidden at wake so it appears only after the three-second delay.
		insteadshow.SetActive (false);
		parksign1.SetActive (true);
		car1trailer.SetActive (false);
		car2playercar.SetActive (true);
		istru = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (istru) {
			timer += Time.deltaTime;
			// Runs once: istru clears, as car2playercar is destroyed below.
			if (timer >= 3) {
				istru = false;
				car1trailer.SetActive (true);
				car2playercar.SetActive (false);
				secndpark.SetActive (true);
				parksign1.SetActive (false);
				Destroy (car2playercar);
				insteadshow.SetActive(true);
				
				
			}
		}
		
	}
	
	void OnTriggerEnter(Collider other){
		if (other.gameObject.tag == "Player") {
			istru = true ;
		}
	}
}
