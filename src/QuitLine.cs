/*
 * Drives a death-menu UILabel. It is white when DeathMenuCursor.MPosition is 2 and grey otherwise,
 * and Update switches its text on DeathMenuCursor.Section.
 */
using UnityEngine;

public class QuitLine : MonoBehaviour
{
	private void Start()
	{
		// Start sets only the colour; the text stays as authored until the first Update runs.
		UILabel component = base.GetComponent<UILabel>();
		if (DeathMenuCursor.MPosition == 2)
		{
			component.color = Color.white;
		}
		if (DeathMenuCursor.MPosition != 2)
		{
			component.color = Color.grey;
		}
	}

	private void Update()
	{
		// Outside "Players" the label reads "CONTINUE"; inside it the text is blanked. Its colour
		// tracks MPosition.
		if (DeathMenuCursor.Section != "Players")
		{
			// The component is fetched again every frame and is never cached, so each frame pays
			// for a GetComponent lookup.
			UILabel component = base.GetComponent<UILabel>();
			component.text = "CONTINUE";
			if (DeathMenuCursor.MPosition == 2)
			{
				component.color = Color.white;
			}
			if (DeathMenuCursor.MPosition != 2)
			{
				component.color = Color.grey;
			}
		}
		if (DeathMenuCursor.Section == "Players")
		{
			UILabel component = base.GetComponent<UILabel>();
			component.text = string.Empty;
			if (DeathMenuCursor.MPosition == 2)
			{
				component.color = Color.white;
			}
			if (DeathMenuCursor.MPosition != 2)
			{
				component.color = Color.grey;
			}
		}
	}
}
