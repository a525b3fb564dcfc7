/*
 * Every frame, shows either the select or the unlock object for the current truck index. Truck 0
 * is always selectable. Trucks 1–3 are selectable only when their saved PlayerPrefs key equals 1.
 * Any other index leaves the last state in place.
 */
using UnityEngine;

public class truckunlock : MonoBehaviour
{
	public GameObject select;

	public GameObject unlock;

	private void Awake ()
	{
		this.select.SetActive(true);
		this.unlock.SetActive(false);
	}

	private void Start ()
	{
	}

	private void Update ()
	{
		if (truckControler.numer == 0)
		{
			this.select.SetActive(true);
			this.unlock.SetActive(false);
		}
		if (truckControler.numer == 1)
		{
			// PlayerPrefs.GetInt returns 0 for a missing key, so a truck that was never unlocked
			// shows the unlock object.
			if (PlayerPrefs.GetInt("truck1") == 1)
			{
				this.select.SetActive(true);
				this.unlock.SetActive(false);
			}
			else
			{
				this.select.SetActive(false);
				this.unlock.SetActive(true);
			}
		}
		if (truckControler.numer == 2)
		{
			if (PlayerPrefs.GetInt("truck2") == 1)
			{
				this.select.SetActive(true);
				this.unlock.SetActive(false);
			}
			else
			{
				this.select.SetActive(false);
				this.unlock.SetActive(true);
			}
		}
		if (truckControler.numer == 3)
		{
			if (PlayerPrefs.GetInt("truck3") == 1)
			{
				this.select.SetActive(true);
				this.unlock.SetActive(false);
			}
			else
			{
				this.select.SetActive(false);
				this.unlock.SetActive(true);
			}
		}
	}
}
