using UnityEngine;

/// <summary>
/// Zone that starts the cheer in wah when the Player enters it. Static, so Start resets it.
/// </summary>
public class locksop : MonoBehaviour {
	public static bool istrue;

	void Start () {
		istrue = false;
	}

	void OnTriggerEnter(Collider other){
		if (other.gameObject.tag == "Player") {
			istrue = true;
		}
	}
}
