/*
 * Sets the second line of the defence menu, with identical logic in Start and Update. On page 0 it
 * offers Block when PlayerFlip equals AggressorFlip, or Turn Around otherwise, each followed by
 * the TurnFP cost. In the Tutorial2 scene the Turn Around line is blank. On page 1 it shows Roll
 * only when RollLock is exactly 1.
 */
using UnityEngine;

public class DefLine2 : MonoBehaviour
{
	private void Start()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DMCursor.MPage == 0)
		{
			if (PC_HUD.PlayerFlip == PC_HUD.AggressorFlip)
			{
				component.text = "Block          " + PC_HUD.TurnFP + "FP";
			}
			if (PC_HUD.PlayerFlip != PC_HUD.AggressorFlip && PC_HUD.SceneId != "Tutorial2")
			{
				component.text = "Turn Around    " + PC_HUD.TurnFP + "FP";
			}
			if (PC_HUD.PlayerFlip != PC_HUD.AggressorFlip && PC_HUD.SceneId == "Tutorial2")
			{
				component.text = string.Empty;
			}
			// The colour checks run in order and the last matching one wins. Having enough FP or
			// being unarmed sets white, then too few FP, BlockTurnFrozen, or a weapon with
			// matching flips turn it grey. For example, FightPoints 2 with TurnFP 5 while unarmed
			// goes white, then grey.
			if (PC_HUD.FightPoints >= PC_HUD.TurnFP)
			{
				component.color = Color.white;
			}
			if (PC_HUD.PCWeapon == "None")
			{
				component.color = Color.white;
			}
			if (PC_HUD.FightPoints < PC_HUD.TurnFP)
			{
				component.color = Color.grey;
			}
			if (DMCursor.BlockTurnFrozen)
			{
				component.color = Color.grey;
			}
			if (PC_HUD.PCWeapon != "None" && PC_HUD.PlayerFlip == PC_HUD.AggressorFlip)
			{
				component.color = Color.grey;
			}
		}
		// Page 1 does not touch the colour, so the label keeps whatever colour page 0 last gave
		// it.
		if (DMCursor.MPage == 1 && Game_State.RollLock == 1)
		{
			component.text = "Roll";
		}
		if (DMCursor.MPage == 1 && Game_State.RollLock != 1)
		{
			component.text = string.Empty;
		}
	}

	private void Update()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DMCursor.MPage == 0)
		{
			if (PC_HUD.PlayerFlip == PC_HUD.AggressorFlip)
			{
				component.text = "Block          " + PC_HUD.TurnFP + "FP";
			}
			if (PC_HUD.PlayerFlip != PC_HUD.AggressorFlip && PC_HUD.SceneId != "Tutorial2")
			{
				component.text = "Turn Around    " + PC_HUD.TurnFP + "FP";
			}
			if (PC_HUD.PlayerFlip != PC_HUD.AggressorFlip && PC_HUD.SceneId == "Tutorial2")
			{
				component.text = string.Empty;
			}
			// Same ordered colour cascade as in Start: the white checks come first so that any
			// grey condition after them overrides them.
			if (PC_HUD.FightPoints >= PC_HUD.TurnFP)
			{
				component.color = Color.white;
			}
			if (PC_HUD.PCWeapon == "None")
			{
				component.color = Color.white;
			}
			if (PC_HUD.FightPoints < PC_HUD.TurnFP)
			{
				component.color = Color.grey;
			}
			if (DMCursor.BlockTurnFrozen)
			{
				component.color = Color.grey;
			}
			if (PC_HUD.PCWeapon != "None" && PC_HUD.PlayerFlip == PC_HUD.AggressorFlip)
			{
				component.color = Color.grey;
			}
		}
		if (DMCursor.MPage == 1 && Game_State.RollLock == 1)
		{
			component.text = "Roll";
		}
		if (DMCursor.MPage == 1 && Game_State.RollLock != 1)
		{
			component.text = string.Empty;
		}
	}
}
