using UnityEngine;

/// <summary>
/// The truck chosen on the truck screen, 0 to 3. The "next" and "previous" buttons step through them.
/// </summary>
public class truckControler : MonoBehaviour {
	public static int numer;

	public void buttonpressed(string s)
	{
		if (s == "next" && numer < 3) {
			numer++;
		}
		if (s == "previous" && numer > 0) {
			numer--;
		}
	}
}
