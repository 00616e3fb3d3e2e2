/*
 * Writes a capacity number into a death-screen UILabel and colours it from
 * DeathMenuCursor.LisaAlive, first in Start and then again every frame in Update.
 */
using UnityEngine;

public class DeathScreenCapFP_Lisa : MonoBehaviour
{
	private void Start()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DeathMenuCursor.LisaAlive > 0)
		{
			// The text is a space plus 60 plus PC_HUD.SV_LisaFP_Cap, so a cap of 15 shows " 75".
			// Both branches write the same text, so only the colour depends on the counter.
			component.text = " " + (60 + PC_HUD.SV_LisaFP_Cap);
			component.color = Color.grey;
		}
		if (DeathMenuCursor.LisaAlive < 1)
		{
			component.text = " " + (60 + PC_HUD.SV_LisaFP_Cap);
			component.color = Color.white;
		}
	}

	private void Update()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DeathMenuCursor.LisaAlive > 0)
		{
			component.text = " " + (60 + PC_HUD.SV_LisaFP_Cap);
			component.color = Color.grey;
		}
		if (DeathMenuCursor.LisaAlive < 1)
		{
			component.text = " " + (60 + PC_HUD.SV_LisaFP_Cap);
			component.color = Color.white;
		}
	}
}
