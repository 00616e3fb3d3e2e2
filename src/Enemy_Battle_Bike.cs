/*
 * When Separated is true, detaches the object from its parent every frame. It then moves its
 * Rigidbody2D left at 55 units per second while PC_HUD.GlobalController is on, and holds it still
 * otherwise.
 */
using UnityEngine;

public class Enemy_Battle_Bike : MonoBehaviour
{
	private Animator Bicycle;

	public bool Flip { get; set; }

	public bool Separated { get; set; }

	private void Start()
	{
		this.Bicycle = base.GetComponent<Animator>();
	}

	private void Update()
	{
		if (this.Separated)
		{
			base.transform.parent = null;
			this.Separate();
		}
	}

	private void Separate()
	{
		if (PC_HUD.GlobalController)
		{
			// The Rigidbody2D is found through the Animator's GameObject, so both components must
			// sit on this object.
			this.Bicycle.GetComponent<Rigidbody2D>().velocity = new Vector2(-55f, 0f);
		}
		if (!PC_HUD.GlobalController)
		{
			this.Bicycle.GetComponent<Rigidbody2D>().velocity = new Vector2(0f, 0f);
		}
	}
}
