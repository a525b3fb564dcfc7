using UnityEngine;

/// <summary>
/// Both callbacks are empty, so this component has no behaviour.
/// </summary>
public class timkna : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}
}
