/*
 * Picks a fixed text and colour for a death-screen UILabel from DeathMenuCursor.BradAlive, once in
 * Start and then every frame in Update.
 */
using UnityEngine;

public class DeathScreenCurrentFP_Brad : MonoBehaviour
{
	private void Start()
	{
		UILabel component = base.GetComponent<UILabel>();
		// A positive counter gives grey text, and zero or less gives white "30/". Update writes
		// "00/" here where Start writes "0/".
		if (DeathMenuCursor.BradAlive > 0)
		{
			component.text = "0/";
			component.color = Color.grey;
		}
		if (DeathMenuCursor.BradAlive < 1)
		{
			component.text = "30/";
			component.color = Color.white;
		}
	}

	private void Update()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DeathMenuCursor.BradAlive > 0)
		{
			component.text = "00/";
			component.color = Color.grey;
		}
		if (DeathMenuCursor.BradAlive < 1)
		{
			component.text = "30/";
			component.color = Color.white;
		}
	}
}
