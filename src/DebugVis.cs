/*
 * Each frame, turns the object's Renderer on or off to match PC_HUD.VisibleHitBox, so the object
 * must carry a Renderer.
 */
using UnityEngine;

public class DebugVis : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
		if (!PC_HUD.VisibleHitBox)
		{
			base.gameObject.GetComponent<Renderer>().enabled = false;
		}
		if (PC_HUD.VisibleHitBox)
		{
			base.gameObject.GetComponent<Renderer>().enabled = true;
		}
	}
}
