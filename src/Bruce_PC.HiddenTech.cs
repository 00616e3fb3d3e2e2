/*
 * Works out and applies Bruce's hidden techs for a turn from the three actions queued in
 * MCursor.Slot1 to Slot3. HiddenTechStart checks which combos Game_State has unlocked and matches
 * slot codes 100 to 106 against them. It sets one PC_HUD flag per matched combo plus a base
 * TechChance, then adds bonuses for the other slot codes and records a tech type (1 to 7) per
 * slot. HiddenTechEnd rolls once per slot against that shared TechChance, applies the effect for
 * the slot's type, then zeroes every PC_HUD field Start wrote, so the pair works when called Start
 * then End each turn.
 */
using UnityEngine;


//Bruce_PC handles Bruce's Abilities

public partial class Bruce_PC : MonoBehaviour
{
	/// <summary>
	/// Runs in two passes. The first pass has one block per unlocked combo N, matching code
	/// 100+N-1, and sets TechChance by slot position: a match in Slot1 sets 25, a match in Slot2
	/// sets 65 if a combo is already active, and a match in Slot3 sets 100 if the chance is already
	/// at least 65, else 65. The second pass has one block per combo flag now set and adds fixed
	/// bonuses for ordinary slot codes. Several combos stack on the same TechChance, and a later
	/// block overwrites any TechType an earlier one wrote.
	/// </summary>
	void HiddenTechStart()
	{
	//Combo1
		if (Game_State.BrCombo1 == true)
		{
			// Slot1 is the first combo step, so it assigns rather than adds: TechChance becomes 25
			// here whatever an earlier combo block set.
			if (MCursor.Slot1 == 100)
			{
				PC_HUD.BruceBasics = true;
				PC_HUD.AnyCombo = true;
				PC_HUD.TechChance = 25;
				PC_HUD.TechType1 = 1;
			}
			// Slot2 only raises the chance when AnyCombo is already true. With Slot1 = 100 and
			// Slot2 = 100 the chance goes from 25 to 65. With Slot1 = 101 and Slot2 = 100, this
			// block runs while AnyCombo is still false, so only the flag is set, and combo 2's
			// Slot1 step later sets 25.
			if (MCursor.Slot2 == 100)
			{
				if (PC_HUD.AnyCombo == true)
				{
					PC_HUD.TechChance = 65;
				}
				// The flag and AnyCombo are set after the chance check, so a combo first seen in
				// Slot2 does not raise its own chance.
				if (PC_HUD.BruceBasics == false)
				{
					PC_HUD.BruceBasics = true;
					PC_HUD.AnyCombo = true;
				}
				PC_HUD.TechType2 = 1;
			}
			if (MCursor.Slot3 == 100)
			{
				// The two checks run in this order so a chance just lifted to 100 is not then
				// tested against < 65. 25 becomes 65 and 65 becomes 100, so slots 100, 100, 100
				// end this pass at 100.
				if (PC_HUD.AnyCombo == true && PC_HUD.TechChance >= 65)
				{
					PC_HUD.TechChance = 100;
				}
				if (PC_HUD.AnyCombo == true && PC_HUD.TechChance < 65)
				{
					PC_HUD.TechChance = 65;
				}
				// If no combo is active yet, a combo first seen in Slot3 sets its flag and leaves
				// TechChance unchanged.
				if (PC_HUD.BruceBasics == false)
				{
					PC_HUD.BruceBasics = true;
					PC_HUD.AnyCombo = true;
				}
				PC_HUD.TechType3 = 1;
			}
		}
	//Combo2
		if (Game_State.BrCombo2 == true)
		{
			// Combo 2 repeats the same pattern with code 101, flag LRT and tech type 2.
			if (MCursor.Slot1 == 101)
			{
				PC_HUD.LRT = true;
				PC_HUD.AnyCombo = true;
				PC_HUD.TechChance = 25;
				PC_HUD.TechType1 = 2;
			}
			if (MCursor.Slot2 == 101)
			{
				if (PC_HUD.AnyCombo == true)
				{
					PC_HUD.TechChance = 65;
				}
				if (PC_HUD.LRT == false)
				{
					PC_HUD.LRT = true;
					PC_HUD.AnyCombo = true;
				}
				PC_HUD.TechType2 = 2;
			}
			if (MCursor.Slot3 == 101)
			{
				if (PC_HUD.AnyCombo == true && PC_HUD.TechChance >= 65)
				{
					PC_HUD.TechChance = 100;
				}
				if (PC_HUD.AnyCombo == true && PC_HUD.TechChance < 65)
				{
					PC_HUD.TechChance = 65;
				}
				if (PC_HUD.LRT == false)
				{
					PC_HUD.LRT = true;
					PC_HUD.AnyCombo = true;
				}
				PC_HUD.TechType3 = 2;
			}
		}
	//Combo3
		if (Game_State.BrCombo3 == true)
		{
			// Combos 3 to 7 follow with codes 102 to 106, their own flags and tech types 3 to 7.
			if (MCursor.Slot1 == 102)
			{
				PC_HUD.FlexPlex = true;
				PC_HUD.AnyCombo = true;
				PC_HUD.TechChance = 25;
				PC_HUD.TechType1 = 3;
			}
			if (MCursor.Slot2 == 102)
			{
				if (PC_HUD.AnyCombo == true)
				{
					PC_HUD.TechChance = 65;
				}
				if (PC_HUD.FlexPlex == false)
				{
					PC_HUD.FlexPlex = true;
					PC_HUD.AnyCombo = true;
				}
				PC_HUD.TechType2 = 3;
			}
			if (MCursor.Slot3 == 102)
			{
				if (PC_HUD.AnyCombo == true && PC_HUD.TechChance >= 65)
				{
					PC_HUD.TechChance = 100;
				}
				if (PC_HUD.AnyCombo == true && PC_HUD.TechChance < 65)
				{
					PC_HUD.TechChance = 65;
				}
				if (PC_HUD.FlexPlex == false)
				{
					PC_HUD.FlexPlex = true;
					PC_HUD.AnyCombo = true;
				}
				PC_HUD.TechType3 = 3;
			}
		}
	//Combo4
		if (Game_State.BrCombo4 == true)
		{
			if (MCursor.Slot1 == 103)
			{
				PC_HUD.Extensions = true;
				PC_HUD.AnyCombo = true;
				PC_HUD.TechChance = 25;
				PC_HUD.TechType1 = 4;
			}
			if (MCursor.Slot2 == 103)
			{
				if (PC_HUD.AnyCombo == true)
				{
					PC_HUD.TechChance = 65;
				}
				if (PC_HUD.Extensions == false)
				{
					PC_HUD.Extensions = true;
					PC_HUD.AnyCombo = true;
				}
				PC_HUD.TechType2 = 4;
			}
			if (MCursor.Slot3 == 103)
			{
				if (PC_HUD.AnyCombo == true && PC_HUD.TechChance >= 65)
				{
					PC_HUD.TechChance = 100;
				}
				if (PC_HUD.AnyCombo == true && PC_HUD.TechChance < 65)
				{
					PC_HUD.TechChance = 65;
				}
				if (PC_HUD.Extensions == false)
				{
					PC_HUD.Extensions = true;
					PC_HUD.AnyCombo = true;
				}
				PC_HUD.TechType3 = 4;
			}
		}
	//Combo5
		if (Game_State.BrCombo5 == true)
		{
			if (MCursor.Slot1 == 104)
			{
				PC_HUD.FreshKicks = true;
				PC_HUD.AnyCombo = true;
				PC_HUD.TechChance = 25;
				PC_HUD.TechType1 = 5;
			}
			if (MCursor.Slot2 == 104)
			{
				if (PC_HUD.AnyCombo == true)
				{
					PC_HUD.TechChance = 65;
				}
				if (PC_HUD.FreshKicks == false)
				{
					PC_HUD.FreshKicks = true;
					PC_HUD.AnyCombo = true;
				}
				PC_HUD.TechType2 = 5;
			}
			if (MCursor.Slot3 == 104)
			{
				if (PC_HUD.AnyCombo == true && PC_HUD.TechChance >= 65)
				{
					PC_HUD.TechChance = 100;
				}
				if (PC_HUD.AnyCombo == true && PC_HUD.TechChance < 65)
				{
					PC_HUD.TechChance = 65;
				}
				if (PC_HUD.FreshKicks == false)
				{
					PC_HUD.FreshKicks = true;
					PC_HUD.AnyCombo = true;
				}
				PC_HUD.TechType3 = 5;
			}
		}
	//Combo6
		if (Game_State.BrCombo6 == true)
		{
			if (MCursor.Slot1 == 105)
			{
				PC_HUD.BananaBoat = true;
				PC_HUD.AnyCombo = true;
				PC_HUD.TechChance = 25;
				PC_HUD.TechType1 = 6;
			}
			if (MCursor.Slot2 == 105)
			{
				if (PC_HUD.AnyCombo == true)
				{
					PC_HUD.TechChance = 65;
				}
				if (PC_HUD.BananaBoat == false)
				{
					PC_HUD.BananaBoat = true;
					PC_HUD.AnyCombo = true;
				}
				PC_HUD.TechType2 = 6;
			}
			if (MCursor.Slot3 == 105)
			{
				if (PC_HUD.AnyCombo == true && PC_HUD.TechChance >= 65)
				{
					PC_HUD.TechChance = 100;
				}
				if (PC_HUD.AnyCombo == true && PC_HUD.TechChance < 65)
				{
					PC_HUD.TechChance = 65;
				}
				if (PC_HUD.BananaBoat == false)
				{
					PC_HUD.BananaBoat = true;
					PC_HUD.AnyCombo = true;
				}
				PC_HUD.TechType3 = 6;
			}
		}
	//Combo7
		if (Game_State.BrCombo7 == true)
		{
			if (MCursor.Slot1 == 106)
			{
				PC_HUD.SurpriseElbow = true;
				PC_HUD.AnyCombo = true;
				PC_HUD.TechChance = 25;
				PC_HUD.TechType1 = 7;
			}
			if (MCursor.Slot2 == 106)
			{
				if (PC_HUD.AnyCombo == true)
				{
					PC_HUD.TechChance = 65;
				}
				if (PC_HUD.SurpriseElbow == false)
				{
					PC_HUD.SurpriseElbow = true;
					PC_HUD.AnyCombo = true;
				}
				PC_HUD.TechType2 = 7;
			}
			if (MCursor.Slot3 == 106)
			{
				if (PC_HUD.AnyCombo == true && PC_HUD.TechChance >= 65)
				{
					PC_HUD.TechChance = 100;
				}
				if (PC_HUD.AnyCombo == true && PC_HUD.TechChance < 65)
				{
					PC_HUD.TechChance = 65;
				}
				if (PC_HUD.SurpriseElbow == false)
				{
					PC_HUD.SurpriseElbow = true;
					PC_HUD.AnyCombo = true;
				}
				PC_HUD.TechType3 = 7;
			}
		}
	//BruceBasics
		if (PC_HUD.BruceBasics == true)
		{
			// Bonus pass for BruceBasics: each slot holding code 1 or 2 adds 15 and sets that
			// slot's type to 1.
			if (MCursor.Slot1 == 1 || MCursor.Slot1 == 2)
			{
				PC_HUD.TechType1 = 1;
				PC_HUD.TechChance += 15;
			}
			if (MCursor.Slot2 == 1 || MCursor.Slot2 == 2)
			{
				PC_HUD.TechType2 = 1;
				PC_HUD.TechChance += 15;
			}
			// The else binds only to this Slot3 test, so the fallback below runs whenever Slot3 is
			// not 1 or 2, even if Slot1 or Slot2 already earned 15.
			if (MCursor.Slot3 == 1 || MCursor.Slot3 == 2)
			{
				PC_HUD.TechType3 = 1;
				PC_HUD.TechChance += 15;
			}
			else
			{
				// The first non-zero slot adds 5, and type 1 always goes into TechType1 whichever
				// slot matched. Example: slots 100, 0, 0 give 25 from the combo pass plus 5 here,
				// so 30. Slots 100, 100, 2 give 65, plus 15 from Slot3 and no fallback, so 80.
				if (MCursor.Slot1 != 0)
				{
					PC_HUD.TechType1 = 1;
					PC_HUD.TechChance += 5;
				}
				else if (MCursor.Slot2 != 0)
				{
					PC_HUD.TechType1 = 1;
					PC_HUD.TechChance += 5;
				}
				else if (MCursor.Slot3 != 0)
				{
					PC_HUD.TechType1 = 1;
					PC_HUD.TechChance += 5;
				}
			}
		}
	//Lucky Roll
		if (PC_HUD.LRT == true)
		{
			// LRT gives 10 for codes 1 or 2 and 15 for code 5; either way the slot's type becomes
			// 2.
			if (MCursor.Slot1 == 1 || MCursor.Slot1 == 2)
			{
				PC_HUD.TechType1 = 2;
				PC_HUD.TechChance += 10;
			}
			if (MCursor.Slot2 == 1 || MCursor.Slot2 == 2)
			{
				PC_HUD.TechType2 = 2;
				PC_HUD.TechChance += 10;
			}
			if (MCursor.Slot3 == 1 || MCursor.Slot3 == 2)
			{
				PC_HUD.TechType3 = 2;
				PC_HUD.TechChance += 10;
			}
			if (MCursor.Slot1 == 5)
			{
				PC_HUD.TechType1 = 2;
				PC_HUD.TechChance += 15;
			}
			if (MCursor.Slot2 == 5)
			{
				PC_HUD.TechType2 = 2;
				PC_HUD.TechChance += 15;
			}
			// Here the fallback hinges on Slot3 == 5, so a Slot3 of 1 or 2 earns both the 10 above
			// and the 5 fallback.
			if (MCursor.Slot3 == 5)
			{
				PC_HUD.TechType3 = 2;
				PC_HUD.TechChance += 15;
			}
			else
			{
				if (MCursor.Slot1 != 0)
				{
					PC_HUD.TechType1 = 2;
					PC_HUD.TechChance += 5;
				}
				else if (MCursor.Slot2 != 0)
				{
					PC_HUD.TechType1 = 2;
					PC_HUD.TechChance += 5;
				}
				else if (MCursor.Slot3 != 0)
				{
					PC_HUD.TechType1 = 2;
					PC_HUD.TechChance += 5;
				}
			}
		}
	//Flex Plex
		if (PC_HUD.FlexPlex == true)
		{
			// FlexPlex adds 10 for code 5 and 15 for code 7, and only Slot3 == 7 skips its
			// fallback.
			if (MCursor.Slot1 == 5)
			{
				PC_HUD.TechType1 = 3;
				PC_HUD.TechChance += 10;
			}
			if (MCursor.Slot2 == 5)
			{
				PC_HUD.TechType2 = 3;
				PC_HUD.TechChance += 10;
			}
			if (MCursor.Slot3 == 5)
			{
				PC_HUD.TechType3 = 3;
				PC_HUD.TechChance += 10;
			}
			if (MCursor.Slot1 == 7)
			{
				PC_HUD.TechType1 = 3;
				PC_HUD.TechChance += 15;
			}
			if (MCursor.Slot2 == 7)
			{
				PC_HUD.TechType2 = 3;
				PC_HUD.TechChance += 15;
			}
			if (MCursor.Slot3 == 7)
			{
				PC_HUD.TechType3 = 3;
				PC_HUD.TechChance += 15;
			}
			else
			{
				if (MCursor.Slot1 != 0)
				{
					PC_HUD.TechType1 = 3;
					PC_HUD.TechChance += 5;
				}
				else if (MCursor.Slot2 != 0)
				{
					PC_HUD.TechType1 = 3;
					PC_HUD.TechChance += 5;
				}
				else if (MCursor.Slot3 != 0)
				{
					PC_HUD.TechType1 = 3;
					PC_HUD.TechChance += 5;
				}
			}
		}
	//Extensions
		if (PC_HUD.Extensions == true)
		{
			// Extensions adds 15 for codes 3 and 7 and 10 for code 5. Each test compares against a
			// different code, so a slot collects at most one of these bonuses.
			if (MCursor.Slot1 == 3)
			{
				PC_HUD.TechType1 = 4;
				PC_HUD.TechChance += 15;
			}
			if (MCursor.Slot2 == 3)
			{
				PC_HUD.TechType2 = 4;
				PC_HUD.TechChance += 15;
			}
			if (MCursor.Slot3 == 3)
			{
				PC_HUD.TechType3 = 4;
				PC_HUD.TechChance += 15;
			}
			if (MCursor.Slot1 == 5)
			{
				PC_HUD.TechType1 = 4;
				PC_HUD.TechChance += 10;
			}
			if (MCursor.Slot2 == 5)
			{
				PC_HUD.TechType2 = 4;
				PC_HUD.TechChance += 10;
			}
			if (MCursor.Slot3 == 5)
			{
				PC_HUD.TechType3 = 4;
				PC_HUD.TechChance += 10;
			}
			if (MCursor.Slot1 == 7)
			{
				PC_HUD.TechType1 = 4;
				PC_HUD.TechChance += 15;
			}

			if (MCursor.Slot2 == 7)
			{
				PC_HUD.TechType2 = 4;
				PC_HUD.TechChance += 15;
			}
			// Only Slot3 == 7 skips the fallback here, so a Slot3 of 3 or 5 also collects the
			// extra 5.
			if (MCursor.Slot3 == 7)
			{
				PC_HUD.TechType3 = 4;
				PC_HUD.TechChance += 15;
			}
			else
			{
				if (MCursor.Slot1 != 0)
				{
					PC_HUD.TechType1 = 4;
					PC_HUD.TechChance += 5;
				}
				else if (MCursor.Slot2 != 0)
				{
					PC_HUD.TechType1 = 4;
					PC_HUD.TechChance += 5;
				}
				else if (MCursor.Slot3 != 0)
				{
					PC_HUD.TechType1 = 4;
					PC_HUD.TechChance += 5;
				}

			}
		}
	//Fresh Kicks
		if (PC_HUD.FreshKicks == true)
		{
			// FreshKicks rewards only code 7, and Slot3 == 7 skips its fallback.
			if (MCursor.Slot1 == 7)
			{
				PC_HUD.TechType1 = 5;
				PC_HUD.TechChance += 15;
			}
			if (MCursor.Slot2 == 7)
			{
				PC_HUD.TechType2 = 5;
				PC_HUD.TechChance += 15;
			}
			if (MCursor.Slot3 == 7)
			{
				PC_HUD.TechType3 = 5;
				PC_HUD.TechChance += 15;
			}
			else
			{
				if (MCursor.Slot1 != 0)
				{
					PC_HUD.TechType1 = 5;
					PC_HUD.TechChance += 5;
				}
				else if (MCursor.Slot2 != 0)
				{
					PC_HUD.TechType1 = 5;
					PC_HUD.TechChance += 5;
				}
				else if (MCursor.Slot3 != 0)
				{
					PC_HUD.TechType1 = 5;
					PC_HUD.TechChance += 5;
				}
			}
		}
	//Banana Boat
		if (PC_HUD.BananaBoat == true)
		{
			// BananaBoat rewards code 3 with 15 and uses Slot3 == 3 to skip the fallback.
			if (MCursor.Slot1 == 3)
			{
				PC_HUD.TechType1 = 6;
				PC_HUD.TechChance += 15;
			}
			if (MCursor.Slot2 == 3)
			{
				PC_HUD.TechType2 = 6;
				PC_HUD.TechChance += 15;
			}
			if (MCursor.Slot3 == 3)
			{
				PC_HUD.TechType3 = 6;
				PC_HUD.TechChance += 15;
			}
			else
			{
				if (MCursor.Slot1 != 0)
				{
					PC_HUD.TechType1 = 6;
					PC_HUD.TechChance += 5;
				}
				else if (MCursor.Slot2 != 0)
				{
					PC_HUD.TechType1 = 6;
					PC_HUD.TechChance += 5;
				}
				else if (MCursor.Slot3 != 0)
				{
					PC_HUD.TechType1 = 6;
					PC_HUD.TechChance += 5;
				}

			}
		}
	//Surprise Elbow
		if (PC_HUD.SurpriseElbow == true)
		{
			// Surprise Elbow follows the same rule as BananaBoat, with type 7.
			if (MCursor.Slot1 == 3)
			{
				PC_HUD.TechType1 = 7;
				PC_HUD.TechChance += 15;
			}
			if (MCursor.Slot2 == 3)
			{
				PC_HUD.TechType2 = 7;
				PC_HUD.TechChance += 15;
			}
			if (MCursor.Slot3 == 3)
			{
				PC_HUD.TechType3 = 7;
				PC_HUD.TechChance += 15;
			}
			else
			{
				if (MCursor.Slot1 != 0)
				{
					PC_HUD.TechType1 = 7;
					PC_HUD.TechChance += 5;
				}
				else if (MCursor.Slot2 != 0)
				{
					PC_HUD.TechType1 = 7;
					PC_HUD.TechChance += 5;
				}
				else if (MCursor.Slot3 != 0)
				{
					PC_HUD.TechType1 = 7;
					PC_HUD.TechChance += 5;
				}
			}
		}
	}
	void HiddenTechEnd()
	{
		// Random.Range with int arguments excludes the upper bound, so each roll is 0 to 100, and
		// a roll succeeds when it is below TechChance. A chance of 0 never fires and 100 fires 100
		// times in 101. Anything above 100 always fires, such as 105 from slots 100, 100, 100 with
		// combo 1.
		int CheckForForce1 = Random.Range(0, 101);
		int CheckForForce2 = Random.Range(0, 101);
		int CheckForForce3 = Random.Range(0, 101);
		// Slot1's roll applies TechType1. The else-if chain applies at most one effect per slot,
		// and a type whose gate fails, such as an active AcupTurn, does nothing rather than
		// falling through to another type.
		if (CheckForForce1 < PC_HUD.TechChance)
			{
			// Accuracy up is only added while AcupTurn and StatSlot4 are both at or below 0.
			// Setting AcupTurn afterwards blocks a second type-1 success in Slot2 or Slot3 within
			// the same call.
			if (PC_HUD.TechType1 == 1 && AcupTurn <= 0 && StatSlot4 <= 0)
			{
				GameObject AccUp = Instantiate(Status, new Vector2 (PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), Quaternion.identity);
				AccUp.transform.parent = transform;
				StatusBase AccUpBase = AccUp.GetComponentInChildren<StatusBase>();
				AccUpBase.Status = "05_AccUp";
				AccUpBase.StatusId = 5;
				AccUpBase.pid = 99;
				// Random.Range(3, 7) gives 3 to 6 turns.
				AcupTurn = Random.Range(3, 7);
			}
			else if (PC_HUD.TechType1 == 2 && AtupTurn <= 0 && StatSlot4 <= 0)
			{
				GameObject AtUp = Instantiate(Status, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), Quaternion.identity);
				AtUp.transform.parent = transform;
				StatusBase AtUpBase = AtUp.GetComponentInChildren<StatusBase>();
				AtUpBase.Status = "02_AtUp";
				AtUpBase.StatusId = 2;
				AtUpBase.pid = 99;
				// AtupTurn works like AcupTurn: once set, it blocks later type-2 successes in this
				// call.
				AtupTurn = Random.Range(3, 7);
				AtUpBase.pid = 99;
			}
			else if (PC_HUD.TechType1 == 3)
			{

				// Types 3 and 4 only raise flags on PC_HUD; the poison and dispel work is left to
				// code that reads these flags.
				PC_HUD.PoisonTrigger = true;
			}
			else if (PC_HUD.TechType1 == 4)
			{

				PC_HUD.DispelTrigger = true;
			}
			else if (PC_HUD.TechType1 == 5)
			{
				// The heal is spawned at this object's own position rather than PlayerX/PlayerY,
				// and the 40 is also added straight to HealthPoints here. Nothing gates it, so two
				// slots rolling type 5 heal 80.
				GameObject HealCast = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
				HealCast.transform.parent = transform;
				HealBase HealScript = HealCast.GetComponentInChildren<HealBase>();
				HealScript.Heal = 40;
				PC_HUD.HealthPoints += 40;
			}
			else if (PC_HUD.TechType1 == 6 && Speed <= 0 && StatSlot4 <= 0)
			{
				// Speed up is gated on Speed <= 0, and setting Speed to 2 blocks further type-6
				// successes in this call.
				GameObject SpeedUpC = Instantiate(Status, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), Quaternion.identity);
				SpeedUpC.transform.parent = transform;
				StatusBase SpeedUpCS = SpeedUpC.GetComponentInChildren<StatusBase>();
				SpeedUpCS.Status = "17_SpeedUp";
				SpeedUpCS.StatusId = 17;
				SpeedUpCS.pid = 99;
				Speed = 2;
			}
			else if (PC_HUD.TechType1 == 7)
			{
				// Type 7 zeroes the counters listed in ClearTrigger.
				ClearTrigger();
			}

		}
		// Slot2 repeats the same chain with its own roll and TechType2, reading and updating the
		// same AcupTurn, AtupTurn and Speed as Slot1.
		if (CheckForForce2 < PC_HUD.TechChance)
			{
			if (PC_HUD.TechType2 == 1 && AcupTurn <= 0 && StatSlot4 <= 0)
			{
				GameObject AccUp = Instantiate(Status, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), Quaternion.identity);
				AccUp.transform.parent = transform;
				StatusBase AccUpBase = AccUp.GetComponentInChildren<StatusBase>();
				AccUpBase.Status = "05_AccUp";
				AccUpBase.StatusId = 5;
				AccUpBase.pid = 99;
				AcupTurn = Random.Range(3, 7);
			}
			else if (PC_HUD.TechType2 == 2 && AtupTurn <= 0 && StatSlot4 <= 0)
			{
				GameObject AtUp = Instantiate(Status, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), Quaternion.identity);
				AtUp.transform.parent = transform;
				StatusBase AtUpBase = AtUp.GetComponentInChildren<StatusBase>();
				AtUpBase.Status = "02_AtUp";
				AtUpBase.StatusId = 2;
				AtUpBase.pid = 99;
				AtupTurn = Random.Range(3, 7);
				AtUpBase.pid = 99;
			}
			else if (PC_HUD.TechType2 == 3)
			{

				PC_HUD.PoisonTrigger = true;
			}
			else if (PC_HUD.TechType2 == 4)
			{

				PC_HUD.DispelTrigger = true;
			}
			else if (PC_HUD.TechType2 == 5)
			{
				GameObject HealCast2 = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
				HealCast2.transform.parent = transform;
				HealBase HealScript2 = HealCast2.GetComponentInChildren<HealBase>();
				HealScript2.Heal = 40;
				PC_HUD.HealthPoints += 40;
			}
			else if (PC_HUD.TechType2 == 6 && Speed <= 0 && StatSlot4 <= 0)
			{
				GameObject SpeedUpC = Instantiate(Status, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), Quaternion.identity);
				SpeedUpC.transform.parent = transform;
				StatusBase SpeedUpCS = SpeedUpC.GetComponentInChildren<StatusBase>();
				SpeedUpCS.Status = "17_SpeedUp";
				SpeedUpCS.StatusId = 17;
				SpeedUpCS.pid = 99;
				Speed = 2;
			}
			else if (PC_HUD.TechType2 == 7)
			{
				ClearTrigger();
			}

		}
		// Slot3 does the same with its roll and TechType3, so earlier slots' successes can already
		// have closed the gated types.
		if (CheckForForce3 < PC_HUD.TechChance)
		{
			if (PC_HUD.TechType3 == 1 && AcupTurn <= 0 && StatSlot4 <= 0)
			{
				GameObject AccUp = Instantiate(Status, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), Quaternion.identity);
				AccUp.transform.parent = transform;
				StatusBase AccUpBase = AccUp.GetComponentInChildren<StatusBase>();
				AccUpBase.Status = "05_AccUp";
				AccUpBase.StatusId = 5;
				AccUpBase.pid = 99;
				AcupTurn = Random.Range(3, 7);
			}
			else if (PC_HUD.TechType3 == 2 && AtupTurn <= 0 && StatSlot4 <= 0)
			{
				GameObject AtUp = Instantiate(Status, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), Quaternion.identity);
				AtUp.transform.parent = transform;
				StatusBase AtUpBase = AtUp.GetComponentInChildren<StatusBase>();
				AtUpBase.Status = "02_AtUp";
				AtUpBase.StatusId = 2;
				AtUpBase.pid = 99;
				AtupTurn = Random.Range(3, 7);
				AtUpBase.pid = 99;
			}
			else if (PC_HUD.TechType3 == 3)
			{
				PC_HUD.PoisonTrigger = true;
			}
			else if (PC_HUD.TechType3 == 4)
			{
				PC_HUD.DispelTrigger = true;
			}
			else if (PC_HUD.TechType3 == 5)
			{
				GameObject HealCast3 = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
				HealCast3.transform.parent = transform;
				HealBase HealScript3 = HealCast3.GetComponentInChildren<HealBase>();
				HealScript3.Heal = 40;
				PC_HUD.HealthPoints += 40;
			}
			else if (PC_HUD.TechType3 == 6 && Speed <= 0 && StatSlot4 <= 0)
			{
				GameObject SpeedUpC = Instantiate(Status, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), Quaternion.identity);
				SpeedUpC.transform.parent = transform;
				StatusBase SpeedUpCS = SpeedUpC.GetComponentInChildren<StatusBase>();
				SpeedUpCS.Status = "17_SpeedUp";
				SpeedUpCS.StatusId = 17;
				SpeedUpCS.pid = 99;
				Speed = 2;
			}
			else if (PC_HUD.TechType3 == 7)
			{
				ClearTrigger();
			}

		}
		// Resets every field HiddenTechStart writes, so the next turn's flags, types and chance
		// start from zero and false. AnyCombo must be false for the Slot2 and Slot3 rules to give
		// the results traced above.
		PC_HUD.TechChance = 0;
		PC_HUD.TechType1 = 0;
		PC_HUD.TechType2 = 0;
		PC_HUD.TechType3 = 0;
		PC_HUD.BruceBasics = false;
		PC_HUD.LRT = false;
		PC_HUD.FlexPlex = false;
		PC_HUD.Extensions = false;
		PC_HUD.FreshKicks = false;
		PC_HUD.BananaBoat = false;
		PC_HUD.SurpriseElbow = false;
		PC_HUD.AnyCombo = false;
	PC_HUD.TechChance = 0;
	}
	/// <summary>
	/// Sets nine turn and stack counters on this object to zero and changes nothing else; it runs
	/// for each successful type-7 roll.
	/// </summary>
	void ClearTrigger()
	{
		AtdownTurn = 0;
		BleedTurn = 0;
		BlindTurn = 0;
		EvadownTurn = 0;
		ExposedTurn = 0;
		StunTurn = 0;
		Poison = 0;
		Burn = 0;
		Slow = 0;
	}
}
