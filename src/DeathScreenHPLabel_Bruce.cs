/*
 * Keeps a death-screen UILabel reading "HP:" and recolours it each frame. It is grey while
 * DeathMenuCursor.BruceAlive is positive and white when it is zero or less; only the colour ever
 * changes.
 */
using UnityEngine;

public class DeathScreenHPLabel_Bruce : MonoBehaviour
{
	private void Start()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DeathMenuCursor.BruceAlive > 0)
		{
			component.text = "HP:";
			component.color = Color.grey;
		}
		if (DeathMenuCursor.BruceAlive < 1)
		{
			component.text = "HP:";
			component.color = Color.white;
		}
	}

	private void Update()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DeathMenuCursor.BruceAlive > 0)
		{
			component.text = "HP:";
			component.color = Color.grey;
		}
		if (DeathMenuCursor.BruceAlive < 1)
		{
			component.text = "HP:";
			component.color = Color.white;
		}
	}
}
