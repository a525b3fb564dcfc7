/*
 * Eases this object toward one of three fixed positions chosen by truckControler.numer (0, 1 or
 * 2). Any other value leaves it where it is.
 */
using UnityEngine;

public class newpos : MonoBehaviour {
public float smooth;
	Vector3 targetpos;
	Vector3 targetpos1;
	Vector3 targetpos2;
	Vector3 targetpos3;
	public float y;
	public float z;
	// Use this for initialization
	void Start () {


		targetpos3.x = 339.1f;
		targetpos3.y = 115.2f;
		targetpos3.z = -259.6f;
		
		
		// A single Lerp here moves only part of the way toward targetpos3. Update carries on
		// toward the same point while numer is 0.
		transform.position = Vector3.Lerp (transform.position, targetpos3, Time.deltaTime * smooth);
		
	}
	
	// Update is called once per frame
	void Update () {
				
		if (truckControler.numer == 0) {
			targetpos.x = 339.1f;
			targetpos.y = 115.2f;
			targetpos.z = -259.6f;
		

				// With t = Time.deltaTime * smooth, each frame covers that fraction of the
				// remaining distance. For example, 0.02 × 5 = 0.1, or 10%, so the approach slows
				// as it nears the target.
				transform.position = Vector3.Lerp (transform.position, targetpos, Time.deltaTime * smooth);

		}
		if (truckControler.numer == 1) {

			targetpos1.x = 14.9f;
			targetpos1.y = 114.1f;
			targetpos1.z = 97f;
			
			
			transform.position = Vector3.Lerp (transform.position, targetpos1, Time.deltaTime * smooth);
			
		}
		if (truckControler.numer == 2) {
			
			targetpos2.x = 179.46f;
			targetpos2.y = 114.1f;
			targetpos2.z = 1237.27f;
			
			
			transform.position = Vector3.Lerp (transform.position, targetpos2, Time.deltaTime * smooth);
			
		}
		
		}
	}
