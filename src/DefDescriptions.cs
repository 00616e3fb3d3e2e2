/*
 * Picks the description text for the defence menu entry under the cursor, reading the page and
 * position from DMCursor each frame. Besides the label, each case writes MCursor.PV_Code. That
 * value is 0 when the entry has no action, and a non-zero code (223, 222, or 6 or 7 depending on
 * the player) when it does. Whether the player's flip matches the aggressor's picks between the
 * facing and the back-attack wording.
 */
using UnityEngine;

public class DefDescriptions : MonoBehaviour
{
	/// <summary>
	/// Set to true in Start; nothing in this class sets it back to false.
	/// </summary>
	public static bool defmenu { get; set; }

	private void Start()
	{
		DefDescriptions.defmenu = true;
	}

	private void Update()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DMCursor.MPage == 0)
		{
			// This first check is a standalone if. The else-if chain below starts at the next if,
			// so the wording for a back attack at position 0 is the chain's first case.
			if (DMCursor.MPosition == 0 && PC_HUD.PlayerFlip == PC_HUD.AggressorFlip)
			{
				MCursor.PV_Code = 0;
				component.text = "Braces for\nthe attack.\n";
			}
			if (DMCursor.MPosition == 0 && PC_HUD.PlayerFlip != PC_HUD.AggressorFlip)
			{
				MCursor.PV_Code = 0;
				component.text = "Take CRIT DMG\nfrom back\nattacks.";
			}
			else if (DMCursor.MPosition == 1 && PC_HUD.FightPoints < 5f && PC_HUD.PlayerFlip == PC_HUD.AggressorFlip)
			{
				MCursor.PV_Code = 0;
				component.text = MenuDatabase.CO1[2];
			}
			else if (DMCursor.MPosition == 1 && PC_HUD.FightPoints >= 5f && PC_HUD.PlayerFlip == PC_HUD.AggressorFlip && PC_HUD.PCWeapon == "None")
			{
				MCursor.PV_Code = 223;
				component.text = "High chance\nto reduce ATK\nDMG 50%.";
			}
			else if (DMCursor.MPosition == 1 && PC_HUD.FightPoints < 5f && PC_HUD.PlayerFlip != PC_HUD.AggressorFlip)
			{
				MCursor.PV_Code = 0;
				component.text = "Not enough\nFP\n";
			}
			else if (DMCursor.MPosition == 1 && PC_HUD.FightPoints >= 5f && PC_HUD.PlayerFlip != PC_HUD.AggressorFlip)
			{
				MCursor.PV_Code = 0;
				component.text = "Avoids CRIT\nDMG from back\nattacks.";
			}
			else if (DMCursor.MPosition == 2 && PC_HUD.PCWeapon != "None")
			{
				MCursor.PV_Code = 0;
				component.text = "Cannot select\nwhile holding\nweapon";
			}
			else if (DMCursor.MPosition == 2 && PC_HUD.Turn <= 0 && PC_HUD.PlayerFlip == PC_HUD.AggressorFlip && Game_State.Counter)
			{
				MCursor.PV_Code = 0;
				component.text = "Not enough\nCombo Meter\nattacks";
			}
			else if (DMCursor.MPosition == 2 && PC_HUD.PCWeapon != "None")
			{
				MCursor.PV_Code = 0;
				component.text = "Not enough\nCombo Meter\nattacks";
			}
			else if (DMCursor.MPosition == 2 && PC_HUD.Turn > 0 && PC_HUD.PlayerFlip == PC_HUD.AggressorFlip && Game_State.Counter && PC_HUD.PCWeapon == "None")
			{
				// The counter code depends on the character: Lisa gives 7, Brad and Bruce give 6.
				// Any other player name leaves PV_Code at whatever it held before.
				if (PC_HUD.Player == "Lisa")
				{
					MCursor.PV_Code = 7;
				}
				if (PC_HUD.Player == "Brad")
				{
					MCursor.PV_Code = 6;
				}
				if (PC_HUD.Player == "Bruce")
				{
					MCursor.PV_Code = 6;
				}
				component.text = "Counter with\na low ACC\nknockdown ATK.";
			}
			else if (DMCursor.MPosition == 2 && !Game_State.Counter)
			{
				MCursor.PV_Code = 0;
				component.text = string.Empty;
			}
			else if (DMCursor.MPosition == 2 && PC_HUD.PlayerFlip != PC_HUD.AggressorFlip)
			{
				// The REVENGE option needs three things together: at least 20 SuperPoints, no
				// weapon and SuperLock above 0. For example, 19 SuperPoints clears the text and
				// zeroes PV_Code.
				if (PC_HUD.SuperPoints < 20)
				{
					MCursor.PV_Code = 0;
					component.text = string.Empty;
				}
				else if (PC_HUD.PCWeapon != "None")
				{
					MCursor.PV_Code = 0;
					component.text = string.Empty;
				}
				else if (Game_State.SuperLock <= 0)
				{
					MCursor.PV_Code = 0;
					component.text = string.Empty;
				}
				else if (PC_HUD.PCWeapon == "None" && PC_HUD.SuperPoints >= 20 && Game_State.SuperLock > 0)
				{
					MCursor.PV_Code = 222;
					component.text = "Counters with\nREVENGE\nAttack.";
				}
			}
			else if (DMCursor.MPosition == 2 && PC_HUD.Turn <= 0)
			{
				MCursor.PV_Code = 0;
				component.text = string.Empty;
			}
			else if (DMCursor.MPosition == 2 && PC_HUD.PCWeapon != "None")
			{
				MCursor.PV_Code = 0;
				component.text = string.Empty;
			}
		}
		// This is a separate if and not an else, so page 1 is checked on every frame as well.
		if (DMCursor.MPage == 1)
		{
			if (DMCursor.MPosition == 0)
			{
				// The REVENGE text shows here whatever the conditions. PV_Code only becomes 222
				// when the flips match and the player is unarmed; otherwise it keeps its previous
				// value.
				if (PC_HUD.PlayerFlip == PC_HUD.AggressorFlip && PC_HUD.PCWeapon == "None")
				{
					MCursor.PV_Code = 222;
				}
				component.text = "Counters with\nREVENGE\nAttack.";
			}
			else if (DMCursor.MPosition == 1)
			{
				MCursor.PV_Code = 0;
				component.text = string.Empty;
			}
			else if (DMCursor.MPosition == 2)
			{
				MCursor.PV_Code = 0;
				component.text = string.Empty;
			}
		}
	}
}
