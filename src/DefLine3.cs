/*
 * Sets the third line of the defence menu, with identical logic in Start and Update. On page 0,
 * when the flips match, it shows Counter if Game_State.Counter is set. When the flips differ, it
 * shows R-Counter if SuperLock is above 0, or nothing otherwise. On page 1 it shows No Sell when
 * ParryLock is not 1.
 */
using UnityEngine;

public class DefLine3 : MonoBehaviour
{
	private void Start()
	{
		UILabel component = base.GetComponent<UILabel>();
		// Inside this branch the flips already match, so the text depends only on
		// Game_State.Counter.
		if (DMCursor.MPage == 0 && PC_HUD.PlayerFlip == PC_HUD.AggressorFlip)
		{
			if (PC_HUD.PlayerFlip == PC_HUD.AggressorFlip && Game_State.Counter)
			{
				component.text = "Counter";
			}
			if (PC_HUD.PlayerFlip != PC_HUD.AggressorFlip)
			{
				component.text = string.Empty;
			}
			if (!Game_State.Counter)
			{
				component.text = string.Empty;
			}
			// The colour is decided by the last matching check. Turn above 0 or being unarmed sets
			// white. Grey then overrides for no turns, a global counter cooldown, the character's
			// own turn counter (UpperCutTurns, BradUpperCutTurns or HPTurns), a held weapon or
			// CounterFrozen. For example, Turn 0 while unarmed goes white, then grey.
			if (PC_HUD.Turn > 0)
			{
				component.color = Color.white;
			}
			if (PC_HUD.PCWeapon == "None")
			{
				component.color = Color.white;
			}
			if (PC_HUD.Turn < 1)
			{
				component.color = Color.grey;
			}
			if (PC_HUD.PlayerFlip != PC_HUD.AggressorFlip)
			{
				component.color = Color.grey;
			}
			if (PC_HUD.GlobalCounterCool > 0)
			{
				component.color = Color.grey;
			}
			if (PC_HUD.Player == "Lisa" && Lisa_PC.UpperCutTurns > 0)
			{
				component.color = Color.grey;
			}
			if (PC_HUD.Player == "Brad" && Brad_PC.BradUpperCutTurns > 0)
			{
				component.color = Color.grey;
			}
			if (PC_HUD.Player == "Bruce" && Bruce_PC.HPTurns > 0)
			{
				component.color = Color.grey;
			}
			if (PC_HUD.PCWeapon != "None")
			{
				component.color = Color.grey;
			}
			if (DMCursor.CounterFrozen)
			{
				component.color = Color.grey;
			}
		}
		else if (DMCursor.MPage == 0 && PC_HUD.PlayerFlip != PC_HUD.AggressorFlip && Game_State.SuperLock > 0)
		{
			component.text = "R-Counter      ";
			// White requires all three of SuperLock above 0, at least 20 SuperPoints and no
			// weapon, matching DefLine1's R-Counter test.
			if (Game_State.SuperLock > 0 && PC_HUD.SuperPoints >= 20 && PC_HUD.PCWeapon == "None")
			{
				component.color = Color.white;
			}
			else
			{
				component.color = Color.grey;
			}
		}
		else if (DMCursor.MPage == 0 && PC_HUD.PlayerFlip != PC_HUD.AggressorFlip && Game_State.SuperLock <= 0)
		{
			component.text = string.Empty;
		}
		// When ParryLock is 1 on page 1, the text and colour are left as they were.
		if (DMCursor.MPage == 1 && Game_State.ParryLock != 1)
		{
			component.text = "No Sell";
		}
	}

	private void Update()
	{
		UILabel component = base.GetComponent<UILabel>();
		// Mirrors Start exactly; a change to one of them must be copied to the other or the first
		// frame will differ.
		if (DMCursor.MPage == 0 && PC_HUD.PlayerFlip == PC_HUD.AggressorFlip)
		{
			if (PC_HUD.PlayerFlip == PC_HUD.AggressorFlip && Game_State.Counter)
			{
				component.text = "Counter";
			}
			if (PC_HUD.PlayerFlip != PC_HUD.AggressorFlip)
			{
				component.text = string.Empty;
			}
			if (!Game_State.Counter)
			{
				component.text = string.Empty;
			}
			if (PC_HUD.Turn > 0)
			{
				component.color = Color.white;
			}
			if (PC_HUD.PCWeapon == "None")
			{
				component.color = Color.white;
			}
			if (PC_HUD.Turn < 1)
			{
				component.color = Color.grey;
			}
			if (PC_HUD.PlayerFlip != PC_HUD.AggressorFlip)
			{
				component.color = Color.grey;
			}
			if (PC_HUD.GlobalCounterCool > 0)
			{
				component.color = Color.grey;
			}
			if (PC_HUD.Player == "Lisa" && Lisa_PC.UpperCutTurns > 0)
			{
				component.color = Color.grey;
			}
			if (PC_HUD.Player == "Brad" && Brad_PC.BradUpperCutTurns > 0)
			{
				component.color = Color.grey;
			}
			if (PC_HUD.Player == "Bruce" && Bruce_PC.HPTurns > 0)
			{
				component.color = Color.grey;
			}
			if (PC_HUD.PCWeapon != "None")
			{
				component.color = Color.grey;
			}
			if (DMCursor.CounterFrozen)
			{
				component.color = Color.grey;
			}
		}
		else if (DMCursor.MPage == 0 && PC_HUD.PlayerFlip != PC_HUD.AggressorFlip && Game_State.SuperLock > 0)
		{
			component.text = "R-Counter      ";
			if (Game_State.SuperLock > 0 && PC_HUD.SuperPoints >= 20 && PC_HUD.PCWeapon == "None")
			{
				component.color = Color.white;
			}
			else
			{
				component.color = Color.grey;
			}
		}
		else if (DMCursor.MPage == 0 && PC_HUD.PlayerFlip != PC_HUD.AggressorFlip && Game_State.SuperLock <= 0)
		{
			component.text = string.Empty;
		}
		if (DMCursor.MPage == 1 && Game_State.ParryLock != 1)
		{
			component.text = "No Sell";
		}
	}
}
