/*
 * Shows a success sequence when this trigger is entered by an object tagged "alone". The trailer
 * is swapped for the truck, rcc is disabled, and the success text is shown. Four seconds later the
 * text is hidden and the success panel appears.
 */
using UnityEngine;

public class truckAndTanker : MonoBehaviour
{
	public GameObject trailer;

	public GameObject truck;

	public GameObject succestext;

	public bool istru;

	public bool ads;

	public float timer;

	public GameObject rcc;

	public GameObject success;

	public GameObject fordestroy;

	private void Start ()
	{
		if (levelselection.counter == 1)
		{
		}
		this.ads = false;
		this.rcc.SetActive(true);
		this.succestext.SetActive(false);
		this.istru = false;
		this.truck.SetActive(false);
		this.trailer.SetActive(true);
	}

	private void Update ()
	{
		if (this.istru)
		{
			this.timer += Time.deltaTime;
			if (this.timer >= 4f)
			{
				this.succestext.SetActive(false);
				if (!this.ads)
				{
					// Only the flag is set; this class makes no ad call.
					this.ads = true;
				}
				this.success.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Entering again resets nothing, because the objects and istru are already in their final
	/// state.
	/// </summary>
	private void OnTriggerEnter (Collider other)
	{
		if (other.gameObject.tag == "alone")
		{
			this.truck.SetActive(true);
			this.trailer.SetActive(false);
			this.rcc.SetActive(false);
			this.succestext.SetActive(true);
			this.istru = true;
		}
	}
}
