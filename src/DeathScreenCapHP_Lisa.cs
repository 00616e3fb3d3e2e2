/*
 * Shows OV_Controller.Lisa_HP_Cap in a death-screen UILabel. Start sets the text and colour once,
 * and Update repeats this every frame so the label follows later changes to the cap or to
 * DeathMenuCursor.LisaAlive.
 */
using UnityEngine;

public class DeathScreenCapHP_Lisa : MonoBehaviour
{
	private void Start()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DeathMenuCursor.LisaAlive > 0)
		{
			// Appending string.Empty turns the number into text. A positive LisaAlive makes the
			// label grey, and zero or less makes it white; the text is the same in both cases.
			component.text = OV_Controller.Lisa_HP_Cap + string.Empty;
			component.color = Color.grey;
		}
		if (DeathMenuCursor.LisaAlive < 1)
		{
			component.text = OV_Controller.Lisa_HP_Cap + string.Empty;
			component.color = Color.white;
		}
	}

	private void Update()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DeathMenuCursor.LisaAlive > 0)
		{
			component.text = OV_Controller.Lisa_HP_Cap + string.Empty;
			component.color = Color.grey;
		}
		if (DeathMenuCursor.LisaAlive < 1)
		{
			component.text = OV_Controller.Lisa_HP_Cap + string.Empty;
			component.color = Color.white;
		}
	}
}
