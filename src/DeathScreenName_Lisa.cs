/*
 * Writes a fixed name string into a death-screen UILabel in Start and again every frame in Update.
 * It colours the label grey while DeathMenuCursor.LisaAlive is positive and white when it is zero
 * or less.
 */
using UnityEngine;

public class DeathScreenName_Lisa : MonoBehaviour
{
	private void Start()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DeathMenuCursor.LisaAlive > 0)
		{
			component.text = "Lisa Santiago";
			component.color = Color.grey;
		}
		if (DeathMenuCursor.LisaAlive < 1)
		{
			component.text = "Lisa Santiago";
			component.color = Color.white;
		}
	}

	private void Update()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DeathMenuCursor.LisaAlive > 0)
		{
			component.text = "Lisa Santiago";
			component.color = Color.grey;
		}
		if (DeathMenuCursor.LisaAlive < 1)
		{
			component.text = "Lisa Santiago";
			component.color = Color.white;
		}
	}
}
