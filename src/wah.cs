/*
 * While locksop.istrue is set, sets the "ok" animator trigger every frame and clears the flag
 * after six accumulated seconds.
 */
using UnityEngine;

public class wah : MonoBehaviour
{
	public Animator anim;
	public float timee;

	private void Start ()
	{
		this.anim = GetComponent<Animator>();
	}

	private void Update ()
	{
		if (locksop.istrue)
		{
			this.timee += Time.deltaTime;
			this.anim.SetTrigger("ok");
			if (this.timee > 6f)
			{
				locksop.istrue = false;
			}
		}
	}
}
