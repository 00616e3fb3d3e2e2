/*
 * Picks a fixed text and colour for a death-screen UILabel from DeathMenuCursor.LisaAlive, once in
 * Start and then every frame in Update.
 */
using UnityEngine;

public class DeathScreenCurrentFP_Lisa : MonoBehaviour
{
	private void Start()
	{
		UILabel component = base.GetComponent<UILabel>();
		// A positive counter gives grey "0/"; zero or less gives white "24/". No live value is
		// read here.
		if (DeathMenuCursor.LisaAlive > 0)
		{
			component.text = "0/";
			component.color = Color.grey;
		}
		if (DeathMenuCursor.LisaAlive < 1)
		{
			component.text = "24/";
			component.color = Color.white;
		}
	}

	private void Update()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DeathMenuCursor.LisaAlive > 0)
		{
			component.text = "0/";
			component.color = Color.grey;
		}
		if (DeathMenuCursor.LisaAlive < 1)
		{
			component.text = "24/";
			component.color = Color.white;
		}
	}
}
