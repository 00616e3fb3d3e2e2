/*
 * Drives a death-menu UILabel that stays white in every case. The MPosition 0 checks assign the
 * same colour again. Update shows the literal text outside the "Players" section and an empty
 * string inside it.
 */
using UnityEngine;

public class RestartLine : MonoBehaviour
{
	private void Start()
	{
		// Start sets only the colour; the text is untouched until the first Update.
		UILabel component = base.GetComponent<UILabel>();
		component.color = Color.white;
		if (DeathMenuCursor.MPosition == 0)
		{
			component.color = Color.white;
		}
	}

	private void Update()
	{
		if (DeathMenuCursor.Section != "Players")
		{
			UILabel component = base.GetComponent<UILabel>();
			component.text = "RESTART FIGHT";
			component.color = Color.white;
			if (DeathMenuCursor.MPosition == 0)
			{
				component.color = Color.white;
			}
		}
		if (DeathMenuCursor.Section == "Players")
		{
			UILabel component = base.GetComponent<UILabel>();
			component.text = string.Empty;
			component.color = Color.white;
			if (DeathMenuCursor.MPosition == 0)
			{
				component.color = Color.white;
			}
			component.text = string.Empty;
		}
	}
}
