/*
 * Shows the current value before a slash in a death-screen UILabel, chosen by
 * DeathMenuCursor.BradAlive in Start and then every frame in Update.
 */
using UnityEngine;

public class DeathScreenCurrentHP_Brad : MonoBehaviour
{
	private void Start()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DeathMenuCursor.BradAlive > 0)
		{
			component.text = "0/";
			component.color = Color.grey;
		}
		if (DeathMenuCursor.BradAlive < 1)
		{
			// When the counter is zero or less, the live OV_Controller.Brad_HP is shown, so 42
			// becomes "42/". A positive counter shows a fixed grey "0/" instead.
			component.text = string.Empty + OV_Controller.Brad_HP + "/";
			component.color = Color.white;
		}
	}

	private void Update()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DeathMenuCursor.BradAlive > 0)
		{
			component.text = "0/";
			component.color = Color.grey;
		}
		if (DeathMenuCursor.BradAlive < 1)
		{
			component.text = string.Empty + OV_Controller.Brad_HP + "/";
			component.color = Color.white;
		}
	}
}
