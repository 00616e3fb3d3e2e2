/*
 * Writes a fixed name string into a death-screen UILabel in Start and again every frame in Update.
 * It colours the label grey while DeathMenuCursor.BradAlive is positive and white when it is zero
 * or less.
 */
using UnityEngine;

public class DeathScreenName_Brad : MonoBehaviour
{
	private void Start()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DeathMenuCursor.BradAlive > 0)
		{
			component.text = "Brad Steele";
			component.color = Color.grey;
		}
		if (DeathMenuCursor.BradAlive < 1)
		{
			component.text = "Brad Steele";
			component.color = Color.white;
		}
	}

	private void Update()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DeathMenuCursor.BradAlive > 0)
		{
			component.text = "Brad Steele";
			component.color = Color.grey;
		}
		if (DeathMenuCursor.BradAlive < 1)
		{
			component.text = "Brad Steele";
			component.color = Color.white;
		}
	}
}
