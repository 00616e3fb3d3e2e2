/*
 * Writes a fixed name string into a death-screen UILabel in Start and again every frame in Update.
 * It colours the label grey while DeathMenuCursor.BruceAlive is positive and white when it is zero
 * or less; the text never changes.
 */
using UnityEngine;

public class DeathScreenName_Bruce : MonoBehaviour
{
	private void Start()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DeathMenuCursor.BruceAlive > 0)
		{
			component.text = "Bruce Maxwell";
			component.color = Color.grey;
		}
		if (DeathMenuCursor.BruceAlive < 1)
		{
			component.text = "Bruce Maxwell";
			component.color = Color.white;
		}
	}

	private void Update()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DeathMenuCursor.BruceAlive > 0)
		{
			component.text = "Bruce Maxwell";
			component.color = Color.grey;
		}
		if (DeathMenuCursor.BruceAlive < 1)
		{
			component.text = "Bruce Maxwell";
			component.color = Color.white;
		}
	}
}
