/*
 * Plays a preview animation chosen by MCursor.PV_Code and keeps a four-slot status list in step
 * with this character's status fields. StatSync copies a few values to PC_HUD, then runs an add
 * pass that appends each active status code (1 to 17) to the next free slot. A removal pass then
 * drops codes whose status has ended, and Icon1 to Icon4 are laid out by ActiveSlots and
 * FlipState. The removal pass uses StatusDown1 to StatusDown3 to close gaps, so filled slots stay
 * packed from StatSlot1 and ActiveSlots counts them; zero in a slot means empty.
 */
using UnityEngine;

public partial class Lisa_PC : MonoBehaviour {
	
	/// <summary>
	/// Maps MCursor.PV_Code to a preview clip and an ID passed to SetAnimation; a code not listed
	/// here leaves the animation as it is. Codes 1 to 9 use IDs 201 to 209 in the same order.
	/// </summary>
	void Preview() {
		if (MCursor.PV_Code == 0) {
			// Code 0 returns to the idle pose for the current weapon instead of playing a preview
			// clip.
			SetIdle (MyWeapon);
			
		} else if (MCursor.PV_Code == 1) {
			this.SetAnimation ("JabLPV", 201);
			// Every attack preview calls Hitbox right after setting its clip; the block preview at
			// 223 does not.
			Hitbox ();
			
		} else if (MCursor.PV_Code == 2) {
			this.SetAnimation ("JabRPV", 202);
			Hitbox ();
			
		} else if (MCursor.PV_Code == 3) {
			this.SetAnimation ("ChinShotPV", 203);
			Hitbox ();
			
		} else if (MCursor.PV_Code == 4) {
			this.SetAnimation ("LegKickPV", 204);
			Hitbox ();
			
		} else if (MCursor.PV_Code == 5) {
			this.SetAnimation ("MidKickPV", 205);
			Hitbox ();
			
		} else if (MCursor.PV_Code == 6) {
			this.SetAnimation ("DashingStraightPV", 206);
			Hitbox ();
			
		} else if (MCursor.PV_Code == 7) {
			this.SetAnimation ("UppercutPV", 207);
			Hitbox ();
			
		} else if (MCursor.PV_Code == 8) {
			this.SetAnimation ("BodyBlowsPV", 208);
			Hitbox ();
			
		} else if (MCursor.PV_Code == 9) {
			this.SetAnimation ("GrabPV", 209);
			Hitbox ();
			
		} else if (MCursor.PV_Code == 100) {
			// Throw and swing previews pass the same ID, 224, so only the clip name tells them
			// apart.
			this.SetAnimation ("Weapon_ThrowPV", 224);
			Hitbox ();
			
		} else if (MCursor.PV_Code == 200) {
			this.SetAnimation ("Weapon_SwingPV", 224);
			Hitbox ();
			
		} else if (MCursor.PV_Code == 222) {
			// Super and block previews use the four-digit IDs 2220 and 2230 rather than the 2xx
			// range.
			this.SetAnimation ("SuperPV", 2220);
			Hitbox ();
			
		} else if (MCursor.PV_Code == 223) {
			this.SetAnimation ("BlockPV", 2230);
		}
	}

	
	/// <summary>
	/// Only ever sets PC_HUD.CanFall to true; nothing in this method clears it.
	/// </summary>
	void CN_Fall () {
		PC_HUD.CanFall = true;
	}
	
	void StatSync () {
		// PC_HUD receives AtdownTurn on every call, before the slots are updated.
		PC_HUD.PC_AtdownTurn = AtdownTurn;
		
		// Movement flags change only for Walking and Idle, and any other animation keeps whatever
		// they already held. Idle clears both flags, while Walking sets only PlayerMoving.
		if (CurrentAnimation == "Walking") {
			PC_HUD.PlayerMoving = true;
		}
		if (CurrentAnimation == "Idle") {
			PC_HUD.PlayerMoving = false;
			PC_HUD.PlayerMovingLR = false;
		}
		
		
		// Add pass: an active status tries to claim slot ActiveSlots+1. A slot is written only
		// when it is empty, ActiveSlots equals its index minus one, and the code is not already in
		// an earlier slot, so a status keeps one slot across calls. Example: Stun sits in slot 1
		// with ActiveSlots 1 and Poison starts, so slot 2 becomes 5 and ActiveSlots 2; on the next
		// call Stun fails every check because StatSlot1 is 1.
		if (StunTurn > 0) {
			if (StatSlot1 == 0 && ActiveSlots == 0) {
				StatSlot1 = 1;
				ActiveSlots = 1;
			}
			// Once the block above has put this code in slot 1, StatSlot1 != 1 fails here, which
			// stops one status from filling two slots in the same call.
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 1) {
				StatSlot2 = 1;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 1 && StatSlot1 != 1) {
				StatSlot3 = 1;
				ActiveSlots = 3;
			}
			// With four slots taken, ActiveSlots is 4 and no add block matches, so a fifth active
			// status gets no slot until one is freed.
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 1 && StatSlot2 != 1 && StatSlot1 != 1) {
				StatSlot4 = 1;
				ActiveSlots = 4;
			}
		}
		// Each block below repeats the Stun pattern with its own code. Earlier blocks run first,
		// so when several statuses start in the same call, lower codes take lower slots.
		if (ExposedTurn > 0) {
			if (StatSlot1 == 0 && ActiveSlots == 0) {
				StatSlot1 = 2;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 2) {
				StatSlot2 = 2;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 2 && StatSlot1 != 2) {
				StatSlot3 = 2;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 2 && StatSlot2 != 2 && StatSlot1 != 2) {
				StatSlot4 = 2;
				ActiveSlots = 4;
			}
		}
		if (Slow > 0) {
			if (StatSlot1 == 0 && ActiveSlots == 0) {
				StatSlot1 = 3;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 3) {
				StatSlot2 = 3;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 3 && StatSlot1 != 3) {
				StatSlot3 = 3;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 3 && StatSlot2 != 3 && StatSlot1 != 3) {
				StatSlot4 = 3;
				ActiveSlots = 4;
			}
		}
		if (AtdownTurn > 0) {
			if (StatSlot1 == 0 && ActiveSlots == 0) {
				StatSlot1 = 4;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 4) {
				StatSlot2 = 4;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 4 && StatSlot1 != 4) {
				StatSlot3 = 4;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 4 && StatSlot2 != 4 && StatSlot1 != 4) {
				StatSlot4 = 4;
				ActiveSlots = 4;
			}
		}
		if (Poison > 0) {
			if (StatSlot1 == 0 && ActiveSlots == 0) {
				StatSlot1 = 5;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 5) {
				StatSlot2 = 5;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 5 && StatSlot1 != 5) {
				StatSlot3 = 5;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 5 && StatSlot2 != 5 && StatSlot1 != 5) {
				StatSlot4 = 5;
				ActiveSlots = 4;
			}
		}
		if (Burn > 0) {
			if (StatSlot1 == 0 && ActiveSlots == 0) {
				StatSlot1 = 6;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 6) {
				StatSlot2 = 6;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 6 && StatSlot1 != 6) {
				StatSlot3 = 6;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 6 && StatSlot2 != 6 && StatSlot1 != 6) {
				StatSlot4 = 6;
				ActiveSlots = 4;
			}
		}
		if (BleedTurn > 0) {
			if (StatSlot1 == 0 && ActiveSlots == 0) {
				StatSlot1 = 7;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 7) {
				StatSlot2 = 7;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 7 && StatSlot1 != 7) {
				StatSlot3 = 7;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 7 && StatSlot2 != 7 && StatSlot1 != 7) {
				StatSlot4 = 7;
				ActiveSlots = 4;
			}
		}
		if (BlindTurn > 0) {
			if (StatSlot1 == 0 && ActiveSlots == 0) {
				StatSlot1 = 8;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 8) {
				StatSlot2 = 8;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 8 && StatSlot1 != 8) {
				StatSlot3 = 8;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 8 && StatSlot2 != 8 && StatSlot1 != 8) {
				StatSlot4 = 8;
				ActiveSlots = 4;
			}
		}
		if (EvaupTurn > 0) {
			if (StatSlot1 == 0 && ActiveSlots == 0) {
				StatSlot1 = 9;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 9) {
				StatSlot2 = 9;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 9 && StatSlot1 != 9) {
				StatSlot3 = 9;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 9 && StatSlot2 != 9 && StatSlot1 != 9) {
				StatSlot4 = 9;
				ActiveSlots = 4;
			}
		}
		if (AtupTurn > 0) {
			if (StatSlot1 == 0 && ActiveSlots == 0) {
				StatSlot1 = 10;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 10) {
				StatSlot2 = 10;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 10 && StatSlot1 != 10) {
				StatSlot3 = 10;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 10 && StatSlot2 != 10 && StatSlot1 != 10) {
				StatSlot4 = 10;
				ActiveSlots = 4;
			}
		}
		if (Armor > 0) {
			if (StatSlot1 == 0 && ActiveSlots == 0) {
				StatSlot1 = 11;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 11) {
				StatSlot2 = 11;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 11 && StatSlot1 != 11) {
				StatSlot3 = 11;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 11 && StatSlot2 != 11 && StatSlot1 != 11) {
				StatSlot4 = 11;
				ActiveSlots = 4;
			}
		}
		if (Speed > 0) {
			if (StatSlot1 == 0 && ActiveSlots == 0) {
				StatSlot1 = 12;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 12) {
				StatSlot2 = 12;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 12 && StatSlot1 != 12) {
				StatSlot3 = 12;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 12 && StatSlot2 != 12 && StatSlot1 != 12) {
				StatSlot4 = 12;
				ActiveSlots = 4;
			}
		}
		// Medicated, FullHeal and Bandaged are tested as bools, so each holds a slot for as long
		// as it is true rather than while a counter is above zero.
		if (Medicated) {
			if (StatSlot1 == 0 && ActiveSlots == 0) {
				StatSlot1 = 13;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 13) {
				StatSlot2 = 13;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 13 && StatSlot1 != 13) {
				StatSlot3 = 13;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 13 && StatSlot2 != 13 && StatSlot1 != 13) {
				StatSlot4 = 13;
				ActiveSlots = 4;
			}
		}
		if (FullHeal) {
			if (StatSlot1 == 0 && ActiveSlots == 0) {
				StatSlot1 = 14;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 14) {
				StatSlot2 = 14;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 14 && StatSlot1 != 14) {
				StatSlot3 = 14;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 14 && StatSlot2 != 14 && StatSlot1 != 14) {
				StatSlot4 = 14;
				ActiveSlots = 4;
			}
		}
		if (AcupTurn > 0) {
			if (StatSlot1 == 0 && ActiveSlots == 0) {
				StatSlot1 = 15;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 15) {
				StatSlot2 = 15;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 15 && StatSlot1 != 15) {
				StatSlot3 = 15;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 15 && StatSlot2 != 15 && StatSlot1 != 15) {
				StatSlot4 = 15;
				ActiveSlots = 4;
			}
		}
		if (Bandaged) {
			if (StatSlot1 == 0 && ActiveSlots == 0) {
				StatSlot1 = 16;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 16) {
				StatSlot2 = 16;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 16 && StatSlot1 != 16) {
				StatSlot3 = 16;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 16 && StatSlot2 != 16 && StatSlot1 != 16) {
				StatSlot4 = 16;
				ActiveSlots = 4;
			}
		}
		// Code 17 comes from the HUD combo counter rather than a field of this class and holds a
		// slot while ComboHits is 2 or more; the removal test below uses the exact complement, <
		// 2.
		if (PC_HUD.ComboHits >= 2) {
			if (StatSlot1 == 0 && ActiveSlots == 0) {
				StatSlot1 = 17;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 17) {
				StatSlot2 = 17;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 17 && StatSlot1 != 17) {
				StatSlot3 = 17;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 17 && StatSlot2 != 17 && StatSlot1 != 17) {
				StatSlot4 = 17;
				ActiveSlots = 4;
			}
		}
		
		
		// Empties all four slots when the count is negative. This check runs before the removal
		// pass, so a count pushed below zero by removals in one call stays there until the next
		// call reaches this line.
		if (ActiveSlots < 0) {
			ActiveSlots = 0;
			StatSlot1 = 0;
			StatSlot2 = 0;
			StatSlot3 = 0;
			StatSlot4 = 0;
		}
		
		// Removal pass: a status that is no longer active has its code cleared from whichever slot
		// holds it. Slots 1 to 3 go through StatusDown1 to StatusDown3, which shift later slots
		// forward; slot 4 has nothing after it, so it is zeroed here and the count decremented.
		if (StunTurn <= 0) {
			// The checks run in slot order and see the already shifted values. Because a code sits
			// in at most one slot, it is cleared once, even if a StatusDown call moves other codes
			// into the slots checked next.
			if (StatSlot1 == 1) {
				StatusDown1 ();
			}
			if (StatSlot2 == 1) {
				StatusDown2 ();
			}
			if (StatSlot3 == 1) {
				StatusDown3 ();
			}
			if (StatSlot4 == 1) {
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		if (ExposedTurn <= 0) {
			if (StatSlot1 == 2) {
				StatusDown1 ();
			}
			if (StatSlot2 == 2) {
				StatusDown2 ();
			}
			if (StatSlot3 == 2) {
				StatusDown3 ();
			}
			if (StatSlot4 == 2) {
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		if (Slow <= 0) {
			if (StatSlot1 == 3) {
				StatusDown1 ();
			}
			if (StatSlot2 == 3) {
				StatusDown2 ();
			}
			if (StatSlot3 == 3) {
				StatusDown3 ();
			}
			if (StatSlot4 == 3) {
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		if (AtdownTurn <= 0) {
			if (StatSlot1 == 4) {
				StatusDown1 ();
			}
			if (StatSlot2 == 4) {
				StatusDown2 ();
			}
			if (StatSlot3 == 4) {
				StatusDown3 ();
			}
			if (StatSlot4 == 4) {
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		if (Poison <= 0) {
			if (StatSlot1 == 5) {
				StatusDown1 ();
			}
			if (StatSlot2 == 5) {
				StatusDown2 ();
			}
			if (StatSlot3 == 5) {
				StatusDown3 ();
			}
			if (StatSlot4 == 5) {
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		if (Burn <= 0) {
			if (StatSlot1 == 6) {
				StatusDown1 ();
			}
			if (StatSlot2 == 6) {
				StatusDown2 ();
			}
			if (StatSlot3 == 6) {
				StatusDown3 ();
			}
			if (StatSlot4 == 6) {
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		if (BleedTurn <= 0) {
			if (StatSlot1 == 7) {
				StatusDown1 ();
			}
			if (StatSlot2 == 7) {
				StatusDown2 ();
			}
			if (StatSlot3 == 7) {
				StatusDown3 ();
			}
			if (StatSlot4 == 7) {
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		if (BlindTurn <= 0) {
			if (StatSlot1 == 8) {
				StatusDown1 ();
			}
			if (StatSlot2 == 8) {
				StatusDown2 ();
			}
			if (StatSlot3 == 8) {
				StatusDown3 ();
			}
			if (StatSlot4 == 8) {
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		if (EvaupTurn <= 0) {
			if (StatSlot1 == 9) {
				StatusDown1 ();
			}
			if (StatSlot2 == 9) {
				StatusDown2 ();
			}
			if (StatSlot3 == 9) {
				StatusDown3 ();
			}
			if (StatSlot4 == 9) {
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		if (AtupTurn <= 0) {
			if (StatSlot1 == 10) {
				StatusDown1 ();
			}
			if (StatSlot2 == 10) {
				StatusDown2 ();
			}
			if (StatSlot3 == 10) {
				StatusDown3 ();
			}
			if (StatSlot4 == 10) {
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		if (Armor <= 0) {
			if (StatSlot1 == 11) {
				StatusDown1 ();
			}
			if (StatSlot2 == 11) {
				StatusDown2 ();
			}
			if (StatSlot3 == 11) {
				StatusDown3 ();
			}
			if (StatSlot4 == 11) {
				StatSlot4 = 0;
				ActiveSlots--;
			}
			// Clamps Armor so that a value below zero is stored as 0.
			Armor = 0;
		}
		if (Speed <= 0) {
			if (StatSlot1 == 12) {
				StatusDown1 ();
			}
			if (StatSlot2 == 12) {
				StatusDown2 ();
			}
			if (StatSlot3 == 12) {
				StatusDown3 ();
			}
			if (StatSlot4 == 12) {
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		if (!Medicated) {
			if (StatSlot1 == 13) {
				StatusDown1 ();
			}
			if (StatSlot2 == 13) {
				StatusDown2 ();
			}
			if (StatSlot3 == 13) {
				StatusDown3 ();
			}
			if (StatSlot4 == 13) {
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		if (!FullHeal) {
			if (StatSlot1 == 14) {
				StatusDown1 ();
			}
			if (StatSlot2 == 14) {
				StatusDown2 ();
			}
			if (StatSlot3 == 14) {
				StatusDown3 ();
			}
			if (StatSlot4 == 14) {
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		if (AcupTurn <= 0) {
			if (StatSlot1 == 15) {
				StatusDown1 ();
			}
			if (StatSlot2 == 15) {
				StatusDown2 ();
			}
			if (StatSlot3 == 15) {
				StatusDown3 ();
			}
			if (StatSlot4 == 15) {
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		if (!Bandaged) {
			if (StatSlot1 == 16) {
				StatusDown1 ();
			}
			if (StatSlot2 == 16) {
				StatusDown2 ();
			}
			if (StatSlot3 == 16) {
				StatusDown3 ();
			}
			if (StatSlot4 == 16) {
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		// Mirror of the add test for code 17, so the combo slot clears as soon as ComboHits falls
		// below 2.
		if (PC_HUD.ComboHits < 2) {
			if (StatSlot1 == 17) {
				StatusDown1 ();
			}
			if (StatSlot2 == 17) {
				StatusDown2 ();
			}
			if (StatSlot3 == 17) {
				StatusDown3 ();
			}
			if (StatSlot4 == 17) {
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}
		
		
		// Layout: icons are spaced about 12 to 13 units apart for the current ActiveSlots count,
		// and FlipState negates every x; with one slot both branches give x 0. All icons share the
		// y value General_Values.StandardStatus. Icons beyond ActiveSlots are not moved here, and
		// a count of 0 repositions nothing.
		if (ActiveSlots == 1) {
			if (FlipState == false) {
				Icon1.transform.localPosition = new Vector2(0, General_Values.StandardStatus);
			}
			if (FlipState == true) {
				Icon1.transform.localPosition = new Vector2(0, General_Values.StandardStatus);
			}
		}
		
		// Two slots put Icon1 at 9 and Icon2 at -4, or at -9 and 4 when flipped.
		if (ActiveSlots == 2) {
			if (FlipState == false) {
				Icon1.transform.localPosition = new Vector2(9, General_Values.StandardStatus);
				Icon2.transform.localPosition = new Vector2(-4, General_Values.StandardStatus);
			}
			if (FlipState == true) {
				Icon1.transform.localPosition = new Vector2(-9, General_Values.StandardStatus);
				Icon2.transform.localPosition = new Vector2(4, General_Values.StandardStatus);
			}
		}
		
		// Three slots: 14, 2 and -10, mirrored to -14, -2 and 10 when flipped.
		if (ActiveSlots == 3) {
			if (FlipState == false) {
				Icon1.transform.localPosition = new Vector2(14, General_Values.StandardStatus);
				Icon2.transform.localPosition = new Vector2(2, General_Values.StandardStatus);
				Icon3.transform.localPosition = new Vector2(-10, General_Values.StandardStatus);
			}
			if (FlipState == true) {
				Icon1.transform.localPosition = new Vector2(-14, General_Values.StandardStatus);
				Icon2.transform.localPosition = new Vector2(-2, General_Values.StandardStatus);
				Icon3.transform.localPosition = new Vector2(10, General_Values.StandardStatus);
			}
		}
		
		// Four slots: 21, 9, -4 and -16, mirrored when flipped.
		if (ActiveSlots == 4) {
			if (FlipState == false) {
				Icon1.transform.localPosition = new Vector2(21, General_Values.StandardStatus);
				Icon2.transform.localPosition = new Vector2(9, General_Values.StandardStatus);
				Icon3.transform.localPosition = new Vector2(-4, General_Values.StandardStatus);
				Icon4.transform.localPosition = new Vector2(-16, General_Values.StandardStatus);
			}
			if (FlipState == true) {
				Icon1.transform.localPosition = new Vector2(-21, General_Values.StandardStatus);
				Icon2.transform.localPosition = new Vector2(-9, General_Values.StandardStatus);
				Icon3.transform.localPosition = new Vector2(4, General_Values.StandardStatus);
				Icon4.transform.localPosition = new Vector2(16, General_Values.StandardStatus);
			}
		}
		
	}
	
	/// <summary>
	/// Removes slot 1 and packs the rest forward, lowering ActiveSlots once. Shifting stops at the
	/// first empty slot, so [1,5,7,0] becomes [5,7,0,0] and ActiveSlots goes from 3 to 2. The count
	/// is lowered whether or not slot 1 held a code.
	/// </summary>
	void StatusDown1 () {
		ActiveSlots--;
		StatSlot1 = 0;
		
		if (StatSlot2 > 0) {
			StatSlot1 = StatSlot2;
			StatSlot2 = 0;
			if (StatSlot3 > 0) {
				StatSlot2 = StatSlot3;
				StatSlot3 = 0;
				
				if (StatSlot4 > 0) {
					StatSlot3 = StatSlot4;
					StatSlot4 = 0;
				}
			}
		}
	}
	/// <summary>
	/// Works like StatusDown1 but starts at slot 2 and leaves slot 1 alone, so removing slot 2 from
	/// [3,5,7,0] gives [3,7,0,0].
	/// </summary>
	void StatusDown2 () {
		ActiveSlots--;
		StatSlot2 = 0;
		
		if (StatSlot3 > 0) {
			StatSlot2 = StatSlot3;
			StatSlot3 = 0;
			
			if (StatSlot4 > 0) {
				StatSlot3 = StatSlot4;
				StatSlot4 = 0;
			}
		}
	}
	/// <summary>
	/// Clears slot 3 and moves slot 4 into it if filled, so [1,2,3,4] becomes [1,2,4,0] and
	/// ActiveSlots drops from 4 to 3.
	/// </summary>
	void StatusDown3 () {
		ActiveSlots--;
		StatSlot3 = 0;
		
		if (StatSlot4 > 0) {
			StatSlot3 = StatSlot4;
			StatSlot4 = 0;
		}
	}
}
