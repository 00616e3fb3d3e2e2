/*
 * Keeps a death-screen UILabel reading "FP:" and recolours it each frame. It is grey while
 * DeathMenuCursor.LisaAlive is positive and white when it is zero or less; only the colour ever
 * changes.
 */
using UnityEngine;

public class DeathScreenFPLabel_Lisa : MonoBehaviour
{
	private void Start()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DeathMenuCursor.LisaAlive > 0)
		{
			component.text = "FP:";
			component.color = Color.grey;
		}
		if (DeathMenuCursor.LisaAlive < 1)
		{
			component.text = "FP:";
			component.color = Color.white;
		}
	}

	private void Update()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DeathMenuCursor.LisaAlive > 0)
		{
			component.text = "FP:";
			component.color = Color.grey;
		}
		if (DeathMenuCursor.LisaAlive < 1)
		{
			component.text = "FP:";
			component.color = Color.white;
		}
	}
}
