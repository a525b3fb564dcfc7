using UnityEngine;

public class rotatin : MonoBehaviour {

	public float x;
	public float y;
	public float z;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Rotation is applied per frame, not per second, so speed depends on frame rate.
		transform.Rotate (x, y, z); 
	}
}
