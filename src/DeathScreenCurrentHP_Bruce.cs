/*
 * Shows the current value before a slash in a death-screen UILabel, chosen by
 * DeathMenuCursor.BruceAlive in Start and then every frame in Update.
 */
using UnityEngine;

public class DeathScreenCurrentHP_Bruce : MonoBehaviour
{
	private void Start()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DeathMenuCursor.BruceAlive > 0)
		{
			component.text = "0/";
			component.color = Color.grey;
		}
		if (DeathMenuCursor.BruceAlive < 1)
		{
			// When the counter is zero or less, the live OV_Controller.Bruce_HP is shown, so 42
			// becomes "42/". A positive counter shows a fixed grey "0/" instead.
			component.text = string.Empty + OV_Controller.Bruce_HP + "/";
			component.color = Color.white;
		}
	}

	private void Update()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DeathMenuCursor.BruceAlive > 0)
		{
			component.text = "0/";
			component.color = Color.grey;
		}
		if (DeathMenuCursor.BruceAlive < 1)
		{
			component.text = string.Empty + OV_Controller.Bruce_HP + "/";
			component.color = Color.white;
		}
	}
}
