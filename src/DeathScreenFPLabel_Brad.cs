/*
 * Keeps a death-screen UILabel reading "FP:" and recolours it each frame. It is grey while
 * DeathMenuCursor.BradAlive is positive and white when it is zero or less; only the colour ever
 * changes.
 */
using UnityEngine;

public class DeathScreenFPLabel_Brad : MonoBehaviour
{
	private void Start()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DeathMenuCursor.BradAlive > 0)
		{
			component.text = "FP:";
			component.color = Color.grey;
		}
		if (DeathMenuCursor.BradAlive < 1)
		{
			component.text = "FP:";
			component.color = Color.white;
		}
	}

	private void Update()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DeathMenuCursor.BradAlive > 0)
		{
			component.text = "FP:";
			component.color = Color.grey;
		}
		if (DeathMenuCursor.BradAlive < 1)
		{
			component.text = "FP:";
			component.color = Color.white;
		}
	}
}
