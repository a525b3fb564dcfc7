/*
 * Spawns one vehicle prefab after a level loads. The truck index selects which prefab is used, and
 * the level number decides whether anything spawns at all. The new vehicle copies the position and
 * rotation of the scene object tagged "AmbulancePos". Each branch is an exact match, so one call
 * creates at most one instance. Level 1 never spawns anything. Truck index 0 spawns from level 3
 * upward, indices 1 and 2 spawn on level 2 and from level 4 upward, and any other index spawns
 * nothing.
 */
using UnityEngine;

public class spawnbus : MonoBehaviour {

	/// <summary>
	/// Prefabs indexed by truck number; the array needs at least as many entries as the highest
	/// truck index that reaches a spawn, so three for index 2.
	/// </summary>
	public GameObject[] buses;
	/// <summary>
	/// Overwritten with the tagged marker just before each spawn, so any value set in the inspector
	/// only matters if nothing spawns.
	/// </summary>
	public GameObject vehicle;
	// Use this for initialization
	void OnLevelWasLoaded () {
	
		// The chosen prefab always matches the truck index: branch 0 uses buses[0], branch 1 uses
		// buses[1], branch 2 uses buses[2]. Level numbers above 10 spawn nothing in any branch.
		if (truckControler.numer == 0) {


			// Levels 1 and 2 spawn nothing for truck 0.
			if (levelselection.counter == 1) {

			}
		
			if (levelselection.counter == 2) {
			
			}
			// The spawn needs an object tagged "AmbulancePos" in the loaded scene, or reading its
			// transform fails.
			if (levelselection.counter == 3) {
			
				vehicle = GameObject.FindGameObjectWithTag ("AmbulancePos");
				Instantiate (buses [0], vehicle.transform.position, vehicle.transform.rotation);
			}

			if (levelselection.counter == 4) {
			
				vehicle = GameObject.FindGameObjectWithTag ("AmbulancePos");
				Instantiate (buses [0], vehicle.transform.position, vehicle.transform.rotation);
			}
			if (levelselection.counter == 5) {
			
				vehicle = GameObject.FindGameObjectWithTag ("AmbulancePos");
				Instantiate (buses [0], vehicle.transform.position, vehicle.transform.rotation);
			}
			if (levelselection.counter == 6) {
			
				vehicle = GameObject.FindGameObjectWithTag ("AmbulancePos");
				Instantiate (buses [0], vehicle.transform.position, vehicle.transform.rotation);
			}
			if (levelselection.counter == 7) {
			
				vehicle = GameObject.FindGameObjectWithTag ("AmbulancePos");
				Instantiate (buses [0], vehicle.transform.position, vehicle.transform.rotation);
			}
			if (levelselection.counter == 8) {
			
				vehicle = GameObject.FindGameObjectWithTag ("AmbulancePos");
				Instantiate (buses [0], vehicle.transform.position, vehicle.transform.rotation);
			}

			if (levelselection.counter == 9) {
			
				vehicle = GameObject.FindGameObjectWithTag ("AmbulancePos");
				Instantiate (buses [0], vehicle.transform.position, vehicle.transform.rotation);
			}
			if (levelselection.counter == 10) {
			
				vehicle = GameObject.FindGameObjectWithTag ("AmbulancePos");
				Instantiate (buses [0], vehicle.transform.position, vehicle.transform.rotation);
			}
		}

		// Example: truck 1 on level 5 instantiates buses[1] at the marker. Truck 1 on level 3
		// falls into the empty branch and spawns nothing.
		if (truckControler.numer == 1) {
		
			if (levelselection.counter == 1) {

			}
		
			// Unlike truck 0, trucks 1 and 2 do spawn on level 2.
			if (levelselection.counter == 2) {
			
				vehicle = GameObject.FindGameObjectWithTag ("AmbulancePos");
				Instantiate (buses [1],vehicle.transform.position,vehicle.transform.rotation);
			}
			if (levelselection.counter == 3) {
			
			}

			if (levelselection.counter == 4) {
			
				vehicle = GameObject.FindGameObjectWithTag ("AmbulancePos");
				Instantiate (buses [1],vehicle.transform.position,vehicle.transform.rotation);
			}
			if (levelselection.counter == 5) {
			
				vehicle = GameObject.FindGameObjectWithTag ("AmbulancePos");
				Instantiate (buses [1],vehicle.transform.position,vehicle.transform.rotation);
			}
			if (levelselection.counter == 6) {
			
				vehicle = GameObject.FindGameObjectWithTag ("AmbulancePos");
				Instantiate (buses [1],vehicle.transform.position,vehicle.transform.rotation);
			}
			if (levelselection.counter == 7) {
			
				vehicle = GameObject.FindGameObjectWithTag ("AmbulancePos");
				Instantiate (buses [1],vehicle.transform.position,vehicle.transform.rotation);
			}
			if (levelselection.counter == 8) {
			
				vehicle = GameObject.FindGameObjectWithTag ("AmbulancePos");
				Instantiate (buses [1],vehicle.transform.position,vehicle.transform.rotation);
			}

			if (levelselection.counter == 9) {
			
				vehicle = GameObject.FindGameObjectWithTag ("AmbulancePos");
				Instantiate (buses [1],vehicle.transform.position,vehicle.transform.rotation);
			}
			if (levelselection.counter == 10) {
			
				vehicle = GameObject.FindGameObjectWithTag ("AmbulancePos");
				Instantiate (buses [1],vehicle.transform.position,vehicle.transform.rotation);
			}
		}
		// Branch 2 repeats branch 1's level pattern, using buses[2] instead.
		if (truckControler.numer == 2) {
		
			if (levelselection.counter == 1) {

			}
		
			if (levelselection.counter == 2) {
			
				vehicle = GameObject.FindGameObjectWithTag ("AmbulancePos");
				Instantiate (buses [2],vehicle.transform.position,vehicle.transform.rotation);
			}
			if (levelselection.counter == 3) {
			
			}

			if (levelselection.counter == 4) {
			
				vehicle = GameObject.FindGameObjectWithTag ("AmbulancePos");
				Instantiate (buses [2],vehicle.transform.position,vehicle.transform.rotation);
			}
			if (levelselection.counter == 5) {
			
				vehicle = GameObject.FindGameObjectWithTag ("AmbulancePos");
				Instantiate (buses [2],vehicle.transform.position,vehicle.transform.rotation);
			}
			if (levelselection.counter == 6) {
			
				vehicle = GameObject.FindGameObjectWithTag ("AmbulancePos");
				Instantiate (buses [2],vehicle.transform.position,vehicle.transform.rotation);
			}
			if (levelselection.counter == 7) {
			
				vehicle = GameObject.FindGameObjectWithTag ("AmbulancePos");
				Instantiate (buses [2],vehicle.transform.position,vehicle.transform.rotation);
			}
			if (levelselection.counter == 8) {
			
				vehicle = GameObject.FindGameObjectWithTag ("AmbulancePos");
				Instantiate (buses [2],vehicle.transform.position,vehicle.transform.rotation);
			}

			if (levelselection.counter == 9) {
			
				vehicle = GameObject.FindGameObjectWithTag ("AmbulancePos");
				Instantiate (buses [2],vehicle.transform.position,vehicle.transform.rotation);
			}
			if (levelselection.counter == 10) {
			
				vehicle = GameObject.FindGameObjectWithTag ("AmbulancePos");
				Instantiate (buses [2],vehicle.transform.position,vehicle.transform.rotation);
			}
		}
	}
}
