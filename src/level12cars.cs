/*
 * Swaps the scene's cars once the player enters this trigger. The player's rigidbody is frozen,
 * and three seconds later the trailer, the second car and the second park sign appear. At that
 * point the first park sign is hidden and playercar1 is destroyed.
 */
using UnityEngine;

public class level12cars : MonoBehaviour {
	public GameObject car1trailer;
	public GameObject car2playercar;
	public GameObject playercar1;
	public GameObject parksign1;
	public GameObject parksign2;
	public bool istru;
	public float timer;
	/// <summary>
	/// Static, so it holds whichever Player object any instance of this class found last.
	/// </summary>
	public static GameObject plyr;

	// Use this for initialization
	void Awake()
	{
		plyr = GameObject.FindGameObjectWithTag ("Player" );
		plyr.GetComponent<Rigidbody> ().isKinematic = false;
		parksign2.SetActive (false);
		car1trailer.SetActive (false);
		car2playercar.SetActive (false);
		istru = false;
	}
	
	// Update is called once per frame
	 void Update () {
				if (istru) {
				timer += Time.deltaTime;
			if (timer>=3) {
			car1trailer.SetActive (true);
			car2playercar.SetActive (true);
			parksign2.SetActive (true);
			parksign1.SetActive (false);
			Destroy (playercar1);
			
			}
				}
	
	}
	
	void OnTriggerEnter(Collider other){
		if (other.gameObject.tag == "Player") {
			plyr = GameObject.FindGameObjectWithTag ("Player");
			// Making the player kinematic stops physics from moving it while the timer in Update
			// counts to three seconds.
			plyr.GetComponent<Rigidbody>().isKinematic=true;
			istru = true ;
			}
		}
}
