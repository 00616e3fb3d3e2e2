/*
 * Works out, for each of twenty-six items, a bool flag on MCursor saying whether that item can be
 * chosen now, and leaves a numeric reason code in MCond when one cannot. ItemViable runs one
 * if/else-if chain per item. Each chain reads that item's count from PC_HUD, the Slot1 to Slot3
 * values, PC_HUD.Turn and the GlobalBodySlam, GlobalGrab, GlobalSuper and GlobalBack flags. Each
 * item has a code from 200 (Apple) to 225 (Speeddemon) that is compared against the slot values.
 * The chains run in a fixed order and all write the same MCond, so a later blocked item overwrites
 * the code an earlier one left. The results reflect those inputs only as they stand at the moment
 * of the call.
 */
using UnityEngine;

public partial class MCursor : MonoBehaviour {
	/// <summary>
	/// Each block first rules its item out when the count is zero or negative. Otherwise it tests
	/// blockers in a fixed order: its own code in the last filled slot, then turn, body slam, grab,
	/// super and back. It stops at the first hit, sets the flag false and writes that blocker's
	/// code to MCond; with no hit the flag becomes true. The count is either at most 0 or above 0,
	/// so one of these branches always fires and every flag is assigned on every call. MCond is
	/// never reset here, so if every count is 0 or below it keeps its value from before the call.
	/// </summary>
	void ItemViable(){
		// An Apple count of 0 or less makes Apple unavailable without touching MCond, so an item
		// the player lacks never contributes a reason code.
		if (PC_HUD.MApple <= 0) {
			Apple = false;
		} else if (Slot1 == 200 && Slot2 == 0) {
			Apple = false;
			MCond = 9;
		} else if (Slot2 == 200 && Slot3 == 0) {
			Apple = false;
			MCond = 9;
		} else if (PC_HUD.Turn == 0) {
			Apple = false;
			MCond = 2;
		} else if (GlobalBodySlam == true) {
			Apple = false;
			MCond = 10;
		} else if (GlobalGrab == true) {
			Apple = false;
			MCond = 11;
		} else if (GlobalSuper == true) {
			Apple = false;
			MCond = 17;
		} else if (GlobalBack == true) {
			Apple = false;
			MCond = 3;
		} else if (PC_HUD.MApple > 0) {
			Apple = true;
		} else if (Slot1 > 0 && Slot1 != 200 && Slot2 == 0) {
			Apple = true;
		} else if (Slot2 > 0 && Slot2 != 200 && Slot3 == 0) {
			Apple = true;
		} else if (PC_HUD.Turn > 0) {
			Apple = true;
		} else if (GlobalBodySlam == false) {
			Apple = true;
		} else if (GlobalGrab == false) {
			Apple = true;
		} else if (GlobalSuper == false) {
			Apple = true;
		} else if (GlobalBack == false) {
			SwitchToBack = true;
		}

		// Orange repeats Apple's chain with slot code 201. Since MCond is shared, this block can
		// replace Apple's code. With Slot1 = 200, Slot2 = 0, Turn = 0 and both counts at 1, Apple
		// writes 9 and then Orange writes 2; the 2 stands unless a later block writes again.
		if (PC_HUD.MOrange <= 0) {
			Orange = false;
		} else if (Slot1 == 201 && Slot2 == 0) {
			Orange = false;
			MCond = 9;
		} else if (Slot2 == 201 && Slot3 == 0) {
			Orange = false;
			MCond = 9;
		} else if (PC_HUD.Turn == 0) {
			Orange = false;
			MCond = 2;
		} else if (GlobalBodySlam == true) {
			Orange = false;
			MCond = 10;
		} else if (GlobalGrab == true) {
			Orange = false;
			MCond = 11;
		} else if (GlobalSuper == true) {
			Orange = false;
			MCond = 17;
		} else if (GlobalBack == true) {
			Orange = false;
			MCond = 3;
		} else if (PC_HUD.MOrange > 0) {
			Orange = true;
		} else if (Slot1 > 0 && Slot1 != 201 && Slot2 == 0) {
			Orange = true;
		} else if (Slot2 > 0 && Slot2 != 201 && Slot3 == 0) {
			Orange = true;
		} else if (PC_HUD.Turn > 0) {
			Orange = true;
		} else if (GlobalBodySlam == false) {
			Orange = true;
		} else if (GlobalGrab == false) {
			Orange = true;
		} else if (GlobalSuper == false) {
			Orange= true;
		} else if (GlobalBack == false) {
			SwitchToBack = true;
		}

		// HotDog uses slot code 202 and otherwise matches the Apple chain. A change to the blocker
		// order or the codes has to be repeated in every block, or items will start disagreeing
		// about the same state.
		if (PC_HUD.MHotDog <= 0) {
			HotDog = false;
		} else if (Slot1 == 202 && Slot2 == 0) {
			HotDog = false;
			MCond = 9;
		} else if (Slot2 == 202 && Slot3 == 0) {
			HotDog = false;
			MCond = 9;
		} else if (PC_HUD.Turn == 0) {
			HotDog = false;
			MCond = 2;
		} else if (GlobalBodySlam == true) {
			HotDog = false;
			MCond = 10;
		} else if (GlobalGrab == true) {
			HotDog = false;
			MCond = 11;
		} else if (GlobalSuper == true) {
			HotDog = false;
			MCond = 17;
		} else if (GlobalBack == true) {
			HotDog = false;
			MCond = 3;
		} else if (PC_HUD.MHotDog > 0) {
			HotDog = true;
		} else if (Slot1 > 0 && Slot1 != 202 && Slot2 == 0) {
			HotDog = true;
		} else if (Slot2 > 0 && Slot2 != 202 && Slot3 == 0) {
			HotDog = true;
		} else if (PC_HUD.Turn > 0) {
			HotDog = true;
		} else if (GlobalBodySlam == false) {
			HotDog = true;
		} else if (GlobalGrab == false) {
			HotDog = true;
		} else if (GlobalSuper == false) {
			HotDog = true;
		} else if (GlobalBack == false) {
			SwitchToBack = true;
		}

		// ChickenSm has code 203. Its slot tests look only for 203, so another item's code in
		// Slot1 with Slot2 = 0 does not block it; it goes on to the turn and global tests.
		if (PC_HUD.MChickenSm <= 0) {
			ChickenSm = false;
		} else if (Slot1 == 203 && Slot2 == 0) {
			ChickenSm = false;
			MCond = 9;
		} else if (Slot2 == 203 && Slot3 == 0) {
			ChickenSm = false;
			MCond = 9;
		} else if (PC_HUD.Turn == 0) {
			ChickenSm = false;
			MCond = 2;
		} else if (GlobalBodySlam == true) {
			ChickenSm = false;
			MCond = 10;
		} else if (GlobalGrab == true) {
			ChickenSm = false;
			MCond = 11;
		} else if (GlobalSuper == true) {
			ChickenSm = false;
			MCond = 17;
		} else if (GlobalBack == true) {
			ChickenSm = false;
			MCond = 3;
		} else if (PC_HUD.MChickenSm > 0) {
			ChickenSm = true;
		} else if (Slot1 > 0 && Slot1 != 203 && Slot2 == 0) {
			ChickenSm = true;
		} else if (Slot2 > 0 && Slot2 != 203 && Slot3 == 0) {
			ChickenSm = true;
		} else if (PC_HUD.Turn > 0) {
			ChickenSm = true;
		} else if (GlobalBodySlam == false) {
			ChickenSm = true;
		} else if (GlobalGrab == false) {
			ChickenSm = true;
		} else if (GlobalSuper == false) {
			ChickenSm = true;
		} else if (GlobalBack == false) {
			SwitchToBack = true;
		}

		// BBQRibs has code 204. A count of 0 here leaves MCond untouched, so when every count is 0
		// the value MCond had before the call survives all twenty-six blocks.
		if (PC_HUD.MBBQRibs <= 0) {
			BBQRibs = false;
		} else if (Slot1 == 204 && Slot2 == 0) {
			BBQRibs = false;
			MCond = 9;
		} else if (Slot2 == 204 && Slot3 == 0) {
			BBQRibs = false;
			MCond = 9;
		} else if (PC_HUD.Turn == 0) {
			BBQRibs = false;
			MCond = 2;
		} else if (GlobalBodySlam == true) {
			BBQRibs = false;
			MCond = 10;
		} else if (GlobalGrab == true) {
			BBQRibs = false;
			MCond = 11;
		} else if (GlobalSuper == true) {
			BBQRibs = false;
			MCond = 17;
		} else if (GlobalBack == true) {
			BBQRibs = false;
			MCond = 3;
		} else if (PC_HUD.MBBQRibs > 0) {
			BBQRibs = true;
		} else if (Slot1 > 0 && Slot1 != 204 && Slot2 == 0) {
			BBQRibs = true;
		} else if (Slot2 > 0 && Slot2 != 204 && Slot3 == 0) {
			BBQRibs = true;
		} else if (PC_HUD.Turn > 0) {
			BBQRibs = true;
		} else if (GlobalBodySlam == false) {
			BBQRibs = true;
		} else if (GlobalGrab == false) {
			BBQRibs = true;
		} else if (GlobalSuper == false) {
			BBQRibs = true;
		} else if (GlobalBack == false) {
			SwitchToBack = true;
		}

		// MixedGreens has code 205. The codes rise by one per block in source order, from 200 for
		// Apple to 225 for Speeddemon, and that number is the only link between a block and its
		// item's slot value.
		if (PC_HUD.MMixedGreens <= 0) {
			MixedGreens = false;
		} else if (Slot1 == 205 && Slot2 == 0) {
			MixedGreens = false;
			MCond = 9;
		} else if (Slot2 == 205 && Slot3 == 0) {
			MixedGreens = false;
			MCond = 9;
		} else if (PC_HUD.Turn == 0) {
			MixedGreens = false;
			MCond = 2;
		} else if (GlobalBodySlam == true) {
			MixedGreens = false;
			MCond = 10;
		} else if (GlobalGrab == true) {
			MixedGreens = false;
			MCond = 11;
		} else if (GlobalSuper == true) {
			MixedGreens = false;
			MCond = 17;
		} else if (GlobalBack == true) {
			MixedGreens = false;
			MCond = 3;
		} else if (PC_HUD.MMixedGreens > 0) {
			MixedGreens = true;
		} else if (Slot1 > 0 && Slot1 != 205 && Slot2 == 0) {
			MixedGreens = true;
		} else if (Slot2 > 0 && Slot2 != 205 && Slot3 == 0) {
			MixedGreens = true;
		} else if (PC_HUD.Turn > 0) {
			MixedGreens = true;
		} else if (GlobalBodySlam == false) {
			MixedGreens = true;
		} else if (GlobalGrab == false) {
			MixedGreens = true;
		} else if (GlobalSuper == false) {
			MixedGreens = true;
		} else if (GlobalBack == false) {
			SwitchToBack = true;
		}

		// ChickenMd has code 206. The final MCond comes from the last block whose item has a
		// positive count and hits a blocker, so reordering blocks changes the result when
		// different items are blocked for different reasons.
		if (PC_HUD.MChickenMd <= 0) {
			ChickenMd = false;
		} else if (Slot1 == 206 && Slot2 == 0) {
			ChickenMd = false;
			MCond = 9;
		} else if (Slot2 == 206 && Slot3 == 0) {
			ChickenMd = false;
			MCond = 9;
		} else if (PC_HUD.Turn == 0) {
			ChickenMd = false;
			MCond = 2;
		} else if (GlobalBodySlam == true) {
			ChickenMd = false;
			MCond = 10;
		} else if (GlobalGrab == true) {
			ChickenMd = false;
			MCond = 11;
		} else if (GlobalSuper == true) {
			ChickenMd = false;
			MCond = 17;
		} else if (GlobalBack == true) {
			ChickenMd = false;
			MCond = 3;
		}else if (PC_HUD.MChickenMd > 0) {
			ChickenMd = true;
		} else if (Slot1 > 0 && Slot1 != 206 && Slot2 == 0) {
			ChickenMd = true;
		} else if (Slot2 > 0 && Slot2 != 206 && Slot3 == 0) {
			ChickenMd = true;
		} else if (PC_HUD.Turn > 0) {
			ChickenMd = true;
		} else if (GlobalBodySlam == false) {
			ChickenMd = true;
		} else if (GlobalGrab == false) {
			ChickenMd = true;
		} else if (GlobalSuper == false) {
			ChickenMd = true;
		} else if (GlobalBack == false) {
			SwitchToBack = true;
		}

		// ChickenLg has code 207. Take ChickenMd count 2 with Slot2 = 206, Slot3 = 0 and Turn = 4:
		// ChickenMd becomes false with MCond 9. If ChickenLg then has count 1, no slot match and
		// GlobalSuper true, MCond becomes 17.
		if (PC_HUD.MChickenLg <= 0) {
			ChickenLg = false;
		} else if (Slot1 == 207 && Slot2 == 0) {
			ChickenLg = false;
			MCond = 9;
		} else if (Slot2 == 207 && Slot3 == 0) {
			ChickenLg = false;
			MCond = 9;
		} else if (PC_HUD.Turn == 0) {
			ChickenLg = false;
			MCond = 2;
		} else if (GlobalBodySlam == true) {
			ChickenLg = false;
			MCond = 10;
		} else if (GlobalGrab == true) {
			ChickenLg = false;
			MCond = 11;
		} else if (GlobalSuper == true) {
			ChickenLg = false;
			MCond = 17;
		} else if (GlobalBack == true) {
			ChickenLg = false;
			MCond = 3;
		} else if (PC_HUD.MChickenLg > 0) {
			ChickenLg = true;
		} else if (Slot1 > 0 && Slot1 != 207 && Slot2 == 0) {
			ChickenLg = true;
		} else if (Slot2 > 0 && Slot2 != 207 && Slot3 == 0) {
			ChickenLg = true;
		} else if (PC_HUD.Turn > 0) {
			ChickenLg = true;
		} else if (GlobalBodySlam == false) {
			ChickenLg = true;
		} else if (GlobalGrab == false) {
			ChickenLg = true;
		} else if (GlobalSuper == false) {
			ChickenLg = true;
		} else if (GlobalBack == false) {
			SwitchToBack = true;
		}

		// FPColaSm has code 208. It reads the count PC_HUD.MFPColaSm and writes the FPColaSm flag.
		// Every block pairs a PC_HUD count and a flag this way, the count's name being the flag's
		// name with an M in front.
		if (PC_HUD.MFPColaSm <= 0) {
			FPColaSm = false;
		} else if (Slot1 == 208 && Slot2 == 0) {
			FPColaSm = false;
			MCond = 9;
		} else if (Slot2 == 208 && Slot3 == 0) {
			FPColaSm = false;
			MCond = 9;
		} else if (PC_HUD.Turn == 0) {
			FPColaSm = false;
			MCond = 2;
		} else if (GlobalBodySlam == true) {
			FPColaSm = false;
			MCond = 10;
		} else if (GlobalGrab == true) {
			FPColaSm = false;
			MCond = 11;
		} else if (GlobalSuper == true) {
			FPColaSm = false;
			MCond = 17;
		} else if (GlobalBack == true) {
			FPColaSm = false;
			MCond = 3;
		} else if (PC_HUD.MFPColaSm > 0) {
			FPColaSm = true;
		} else if (Slot1 > 0 && Slot1 != 208 && Slot2 == 0) {
			FPColaSm = true;
		} else if (Slot2 > 0 && Slot2 != 208 && Slot3 == 0) {
			FPColaSm = true;
		} else if (PC_HUD.Turn > 0) {
			FPColaSm = true;
		} else if (GlobalBodySlam == false) {
			FPColaSm = true;
		} else if (GlobalGrab == false) {
			FPColaSm = true;
		} else if (GlobalSuper == false) {
			FPColaSm = true;
		} else if (GlobalBack == false) {
			SwitchToBack = true;
		}

		// FPColaMd has code 209. With count 1, Turn 3, no 209 in the slots and no global flag set,
		// the chain stops at the positive-count test and sets FPColaMd true without writing MCond.
		if (PC_HUD.MFPColaMd <= 0) {
			FPColaMd = false;
		} else if (Slot1 == 209 && Slot2 == 0) {
			FPColaMd = false;
			MCond = 9;
		} else if (Slot2 == 209 && Slot3 == 0) {
			FPColaMd = false;
			MCond = 9;
		} else if (PC_HUD.Turn == 0) {
			FPColaMd = false;
			MCond = 2;
		} else if (GlobalBodySlam == true) {
			FPColaMd = false;
			MCond = 10;
		} else if (GlobalGrab == true) {
			FPColaMd = false;
			MCond = 11;
		} else if (GlobalSuper == true) {
			FPColaMd = false;
			MCond = 17;
		} else if (GlobalBack == true) {
			FPColaMd = false;
			MCond = 3;
		} else if (PC_HUD.MFPColaMd > 0) {
			FPColaMd = true;
		} else if (Slot1 > 0 && Slot1 != 209 && Slot2 == 0) {
			FPColaMd = true;
		} else if (Slot2 > 0 && Slot2 != 209 && Slot3 == 0) {
			FPColaMd = true;
		} else if (PC_HUD.Turn > 0) {
			FPColaMd = true;
		} else if (GlobalBodySlam == false) {
			FPColaMd = true;
		} else if (GlobalGrab == false) {
			FPColaMd = true;
		} else if (GlobalSuper == false) {
			FPColaMd = true;
		} else if (GlobalBack == false) {
			SwitchToBack = true;
		}

		// FPColaLg has code 210. An item that becomes available never writes MCond, so MCond can
		// still hold a code from an earlier blocked item while this one is usable.
		if (PC_HUD.MFPColaLg <= 0) {
			FPColaLg = false;
		} else if (Slot1 == 210 && Slot2 == 0) {
			FPColaLg = false;
			MCond = 9;
		} else if (Slot2 == 210 && Slot3 == 0) {
			FPColaLg = false;
			MCond = 9;
		} else if (PC_HUD.Turn == 0) {
			FPColaLg = false;
			MCond = 2;
		} else if (GlobalBodySlam == true) {
			FPColaLg = false;
			MCond = 10;
		} else if (GlobalGrab == true) {
			FPColaLg = false;
			MCond = 11;
		} else if (GlobalSuper == true) {
			FPColaLg = false;
			MCond = 17;
		} else if (GlobalBack == true) {
			FPColaLg = false;
			MCond = 3;
		} else if (PC_HUD.MFPColaLg > 0) {
			FPColaLg = true;
		} else if (Slot1 > 0 && Slot1 != 210 && Slot2 == 0) {
			FPColaLg = true;
		} else if (Slot2 > 0 && Slot2 != 210 && Slot3 == 0) {
			FPColaLg = true;
		} else if (PC_HUD.Turn > 0) {
			FPColaLg = true;
		} else if (GlobalBodySlam == false) {
			FPColaLg = true;
		} else if (GlobalGrab == false) {
			FPColaLg = true;
		} else if (GlobalSuper == false) {
			FPColaLg = true;
		} else if (GlobalBack == false) {
			SwitchToBack = true;
		}

		// StickyBandage has code 211. A match in Slot1 blocks only while Slot2 is exactly 0; any
		// non-zero Slot2, even another item's code, moves the check to the Slot2 and Slot3 pair.
		if (PC_HUD.MStickyBandage <= 0) {
			StickyBandage = false;
		} else if (Slot1 == 211 && Slot2 == 0) {
			StickyBandage = false;
			MCond = 9;
		} else if (Slot2 == 211 && Slot3 == 0) {
			StickyBandage = false;
			MCond = 9;
		} else if (PC_HUD.Turn == 0) {
			StickyBandage = false;
			MCond = 2;
		} else if (GlobalBodySlam == true) {
			StickyBandage = false;
			MCond = 10;
		} else if (GlobalGrab == true) {
			StickyBandage = false;
			MCond = 11;
		} else if (GlobalSuper == true) {
			StickyBandage = false;
			MCond = 17;
		} else if (GlobalBack == true) {
			StickyBandage = false;
			MCond = 3;
		} else if (PC_HUD.MStickyBandage > 0) {
			StickyBandage = true;
		} else if (Slot1 > 0 && Slot1 != 211 && Slot2 == 0) {
			StickyBandage = true;
		} else if (Slot2 > 0 && Slot2 != 211 && Slot3 == 0) {
			StickyBandage = true;
		} else if (PC_HUD.Turn > 0) {
			StickyBandage = true;
		} else if (GlobalBodySlam == false) {
			StickyBandage = true;
		} else if (GlobalGrab == false) {
			StickyBandage = true;
		} else if (GlobalSuper == false) {
			StickyBandage = true;
		} else if (GlobalBack == false) {
			SwitchToBack = true;
		}

		// FirstAidSm has code 212. When Slot1, Slot2 and Slot3 are all 0 neither slot test can
		// match, so only the turn and global tests can block it.
		if (PC_HUD.MFirstAidSm <= 0) {
			FirstAidSm = false;
		} else if (Slot1 == 212 && Slot2 == 0) {
			FirstAidSm = false;
			MCond = 9;
		} else if (Slot2 == 212 && Slot3 == 0) {
			FirstAidSm = false;
			MCond = 9;
		} else if (PC_HUD.Turn == 0) {
			FirstAidSm = false;
			MCond = 2;
		} else if (GlobalBodySlam == true) {
			FirstAidSm = false;
			MCond = 10;
		} else if (GlobalGrab == true) {
			FirstAidSm = false;
			MCond = 11;
		} else if (GlobalSuper == true) {
			FirstAidSm = false;
			MCond = 17;
		} else if (GlobalBack == true) {
			FirstAidSm = false;
			MCond = 3;
		} else if (PC_HUD.MFirstAidSm > 0) {
			FirstAidSm = true;
		} else if (Slot1 > 0 && Slot1 != 212 && Slot2 == 0) {
			FirstAidSm = true;
		} else if (Slot2 > 0 && Slot2 != 212 && Slot3 == 0) {
			FirstAidSm = true;
		} else if (PC_HUD.Turn > 0) {
			FirstAidSm = true;
		} else if (GlobalBodySlam == false) {
			FirstAidSm = true;
		} else if (GlobalGrab == false) {
			FirstAidSm = true;
		} else if (GlobalSuper == false) {
			FirstAidSm = true;
		} else if (GlobalBack == false) {
			SwitchToBack = true;
		}

		// FirstAidLg has code 213. Turn = 0 blocks it with code 2 even when every global flag is
		// also set, because the turn test comes first.
		if (PC_HUD.MFirstAidLg <= 0) {
			FirstAidLg = false;
		} else if (Slot1 == 213 && Slot2 == 0) {
			FirstAidLg = false;
			MCond = 9;
		} else if (Slot2 == 213 && Slot3 == 0) {
			FirstAidLg = false;
			MCond = 9;
		} else if (PC_HUD.Turn == 0) {
			FirstAidLg = false;
			MCond = 2;
		} else if (GlobalBodySlam == true) {
			FirstAidLg = false;
			MCond = 10;
		} else if (GlobalGrab == true) {
			FirstAidLg = false;
			MCond = 11;
		} else if (GlobalSuper == true) {
			FirstAidLg = false;
			MCond = 17;
		} else if (GlobalBack == true) {
			FirstAidLg = false;
			MCond = 3;
		} else if (PC_HUD.MFirstAidLg > 0) {
			FirstAidLg = true;
		} else if (Slot1 > 0 && Slot1 != 213 && Slot2 == 0) {
			FirstAidLg = true;
		} else if (Slot2 > 0 && Slot2 != 213 && Slot3 == 0) {
			FirstAidLg = true;
		} else if (PC_HUD.Turn > 0) {
			FirstAidLg = true;
		} else if (GlobalBodySlam == false) {
			FirstAidLg = true;
		} else if (GlobalGrab == false) {
			FirstAidLg = true;
		} else if (GlobalSuper == false) {
			FirstAidLg = true;
		} else if (GlobalBack == false) {
			SwitchToBack = true;
		}

		// AntidoteX has code 214. GlobalBack gives code 3 only when GlobalBodySlam, GlobalGrab and
		// GlobalSuper are all false, since those are tested before it.
		if (PC_HUD.MAntidoteX <= 0) {
			AntidoteX = false;
		} else if (Slot1 == 214 && Slot2 == 0) {
			AntidoteX = false;
			MCond = 9;
		} else if (Slot2 == 214 && Slot3 == 0) {
			AntidoteX = false;
			MCond = 9;
		} else if (PC_HUD.Turn == 0) {
			AntidoteX = false;
			MCond = 2;
		} else if (GlobalBodySlam == true) {
			AntidoteX = false;
			MCond = 10;
		} else if (GlobalGrab == true) {
			AntidoteX = false;
			MCond = 11;
		} else if (GlobalSuper == true) {
			AntidoteX = false;
			MCond = 17;
		} else if (GlobalBack == true) {
			AntidoteX = false;
			MCond = 3;
		} else if (PC_HUD.MAntidoteX > 0) {
			AntidoteX = true;
		} else if (Slot1 > 0 && Slot1 != 214 && Slot2 == 0) {
			AntidoteX = true;
		} else if (Slot2 > 0 && Slot2 != 214 && Slot3 == 0) {
			AntidoteX = true;
		} else if (PC_HUD.Turn > 0) {
			AntidoteX = true;
		} else if (GlobalBodySlam == false) {
			AntidoteX = true;
		} else if (GlobalGrab == false) {
			AntidoteX = true;
		} else if (GlobalSuper == false) {
			AntidoteX = true;
		} else if (GlobalBack == false) {
			SwitchToBack = true;
		}

		// EyeDrops has code 215. Slot3 = 215 matters to no test; only Slot1 and Slot2 are compared
		// against the item code, and Slot3 is read only to check whether it is 0.
		if (PC_HUD.MEyeDrops <= 0) {
			EyeDrops = false;
		} else if (Slot1 == 215 && Slot2 == 0) {
			EyeDrops = false;
			MCond = 9;
		} else if (Slot2 == 215 && Slot3 == 0) {
			EyeDrops = false;
			MCond = 9;
		} else if (PC_HUD.Turn == 0) {
			EyeDrops = false;
			MCond = 2;
		} else if (GlobalBodySlam == true) {
			EyeDrops = false;
			MCond = 10;
		} else if (GlobalGrab == true) {
			EyeDrops = false;
			MCond = 11;
		} else if (GlobalSuper == true) {
			EyeDrops = false;
			MCond = 17;
		} else if (GlobalBack == true) {
			EyeDrops = false;
			MCond = 3;
		} else if (PC_HUD.MEyeDrops > 0) {
			EyeDrops = true;
		} else if (Slot1 > 0 && Slot1 != 215 && Slot2 == 0) {
			EyeDrops = true;
		} else if (Slot2 > 0 && Slot2 != 215 && Slot3 == 0) {
			EyeDrops = true;
		} else if (PC_HUD.Turn > 0) {
			EyeDrops = true;
		} else if (GlobalBodySlam == false) {
			EyeDrops = true;
		} else if (GlobalGrab == false) {
			EyeDrops = true;
		} else if (GlobalSuper == false) {
			EyeDrops = true;
		} else if (GlobalBack == false) {
			SwitchToBack = true;
		}

		// From RKOEnergy (216) through Speeddemon (225), the blocks keep the same count, slot,
		// turn and global tests with the same codes, so their flags follow the same rules as the
		// earlier items.
		if (PC_HUD.MRKOEnergy <= 0) {
			RKOEnergy = false;
		} else if (Slot1 == 216 && Slot2 == 0) {
			RKOEnergy = false;
			MCond = 9;
		} else if (Slot2 == 216 && Slot3 == 0) {
			RKOEnergy = false;
			MCond = 9;
		} else if (PC_HUD.Turn == 0) {
			RKOEnergy = false;
			MCond = 2;
		} else if (GlobalBodySlam == true) {
			RKOEnergy = false;
			MCond = 10;
		} else if (GlobalGrab == true) {
			RKOEnergy = false;
			MCond = 11;
		} else if (GlobalSuper == true) {
			RKOEnergy = false;
			MCond = 17;
		} else if (GlobalBack == true) {
			RKOEnergy = false;
			MCond = 3;
		} else if (PC_HUD.MRKOEnergy > 0) {
			RKOEnergy = true;
		} else if (Slot1 > 0 && Slot1 != 216 && Slot2 == 0) {
			RKOEnergy = true;
		} else if (Slot2 > 0 && Slot2 != 216 && Slot3 == 0) {
			RKOEnergy = true;
		} else if (PC_HUD.Turn > 0) {
			RKOEnergy = true;
		} else if (GlobalBodySlam == false) {
			RKOEnergy = true;
		} else if (GlobalGrab == false) {
			RKOEnergy = true;
		} else if (GlobalSuper == false) {
			RKOEnergy = true;
		} else if (GlobalBack == false) {
			RKOEnergy = true;
		}

		// TripleShot has code 217. Like every block, it assigns its flag whether or not it is
		// blocked.
		if (PC_HUD.MTripleShot <= 0) {
			TripleShot = false;
		} else if (Slot1 == 217 && Slot2 == 0) {
			TripleShot = false;
			MCond = 9;
		} else if (Slot2 == 217 && Slot3 == 0) {
			TripleShot = false;
			MCond = 9;
		} else if (PC_HUD.Turn == 0) {
			TripleShot = false;
			MCond = 2;
		} else if (GlobalBodySlam == true) {
			TripleShot = false;
			MCond = 10;
		} else if (GlobalGrab == true) {
			TripleShot = false;
			MCond = 11;
		} else if (GlobalSuper == true) {
			TripleShot = false;
			MCond = 17;
		} else if (GlobalBack == true) {
			TripleShot = false;
			MCond = 3;
		} else if (PC_HUD.MTripleShot > 0) {
			TripleShot = true;
		} else if (Slot1 > 0 && Slot1 != 217 && Slot2 == 0) {
			TripleShot = true;
		} else if (Slot2 > 0 && Slot2 != 217 && Slot3 == 0) {
			TripleShot = true;
		} else if (PC_HUD.Turn > 0) {
			TripleShot = true;
		} else if (GlobalBodySlam == false) {
			TripleShot = true;
		} else if (GlobalGrab == false) {
			TripleShot = true;
		} else if (GlobalSuper == false) {
			TripleShot = true;
		} else if (GlobalBack == false) {
			TripleShot = true;
		}

		// Ragingsky has code 218 and is tested after TripleShot, so if both are blocked,
		// Ragingsky's reason is the one left in MCond.
		if (PC_HUD.MRagingsky <= 0) {
			Ragingsky = false;
		} else if (Slot1 == 218 && Slot2 == 0) {
			Ragingsky = false;
			MCond = 9;
		} else if (Slot2 == 218 && Slot3 == 0) {
			Ragingsky = false;
			MCond = 9;
		} else if (PC_HUD.Turn == 0) {
			Ragingsky = false;
			MCond = 2;
		} else if (GlobalBodySlam == true) {
			Ragingsky = false;
			MCond = 10;
		} else if (GlobalGrab == true) {
			Ragingsky = false;
			MCond = 11;
		} else if (GlobalSuper == true) {
			Ragingsky = false;
			MCond = 17;
		} else if (GlobalBack == true) {
			Ragingsky = false;
			MCond = 3;
		} else if (PC_HUD.MRagingsky > 0) {
			Ragingsky = true;
		} else if (Slot1 > 0 && Slot1 != 218 && Slot2 == 0) {
			Ragingsky = true;
		} else if (Slot2 > 0 && Slot2 != 218 && Slot3 == 0) {
			Ragingsky = true;
		} else if (PC_HUD.Turn > 0) {
			Ragingsky = true;
		} else if (GlobalBodySlam == false) {
			Ragingsky = true;
		} else if (GlobalGrab == false) {
			Ragingsky = true;
		} else if (GlobalSuper == false) {
			Ragingsky = true;
		} else if (GlobalBack == false) {
			Ragingsky = true;
		}

		// ChickenLgx has its own count, flag and code 219, separate from ChickenLg. ChickenLg's
		// code 207 in a slot does not block ChickenLgx, and 219 does not block ChickenLg.
		if (PC_HUD.MChickenLgx <= 0) {
			ChickenLgx = false;
		} else if (Slot1 == 219 && Slot2 == 0) {
			ChickenLgx = false;
			MCond = 9;
		} else if (Slot2 == 219 && Slot3 == 0) {
			ChickenLgx = false;
			MCond = 9;
		} else if (PC_HUD.Turn == 0) {
			ChickenLgx = false;
			MCond = 2;
		} else if (GlobalBodySlam == true) {
			ChickenLgx = false;
			MCond = 10;
		} else if (GlobalGrab == true) {
			ChickenLgx = false;
			MCond = 11;
		} else if (GlobalSuper == true) {
			ChickenLgx = false;
			MCond = 17;
		} else if (GlobalBack == true) {
			ChickenLgx = false;
			MCond = 3;
		} else if (PC_HUD.MChickenLgx > 0) {
			ChickenLgx = true;
		} else if (Slot1 > 0 && Slot1 != 219 && Slot2 == 0) {
			ChickenLgx = true;
		} else if (Slot2 > 0 && Slot2 != 219 && Slot3 == 0) {
			ChickenLgx = true;
		} else if (PC_HUD.Turn > 0) {
			ChickenLgx = true;
		} else if (GlobalBodySlam == false) {
			ChickenLgx = true;
		} else if (GlobalGrab == false) {
			ChickenLgx = true;
		} else if (GlobalSuper == false) {
			ChickenLgx = true;
		} else if (GlobalBack == false) {
			ChickenLgx = true;
		}

		// ChickenMdx has code 220 and is likewise independent of ChickenMd and its code 206.
		if (PC_HUD.MChickenMdx <= 0) {
			ChickenMdx = false;
		} else if (Slot1 == 220 && Slot2 == 0) {
			ChickenMdx = false;
			MCond = 9;
		} else if (Slot2 == 220 && Slot3 == 0) {
			ChickenMdx = false;
			MCond = 9;
		} else if (PC_HUD.Turn == 0) {
			ChickenMdx = false;
			MCond = 2;
		} else if (GlobalBodySlam == true) {
			ChickenMdx = false;
			MCond = 10;
		} else if (GlobalGrab == true) {
			ChickenMdx = false;
			MCond = 11;
		} else if (GlobalSuper == true) {
			ChickenMdx = false;
			MCond = 17;
		} else if (GlobalBack == true) {
			ChickenMdx = false;
			MCond = 3;
		} else if (PC_HUD.MChickenMdx > 0) {
			ChickenMdx = true;
		} else if (Slot1 > 0 && Slot1 != 220 && Slot2 == 0) {
			ChickenMdx = true;
		} else if (Slot2 > 0 && Slot2 != 220 && Slot3 == 0) {
			ChickenMdx = true;
		} else if (PC_HUD.Turn > 0) {
			ChickenMdx = true;
		} else if (GlobalBodySlam == false) {
			ChickenMdx = true;
		} else if (GlobalGrab == false) {
			ChickenMdx = true;
		} else if (GlobalSuper == false) {
			ChickenMdx = true;
		} else if (GlobalBack == false) {
			ChickenMdx = true;
		}

		// Tofudog has code 221. HotDog's code 202 in a slot does not affect it, and the reverse
		// holds too.
		if (PC_HUD.MTofudog <= 0) {
			Tofudog = false;
		} else if (Slot1 == 221 && Slot2 == 0) {
			Tofudog = false;
			MCond = 9;
		} else if (Slot2 == 221 && Slot3 == 0) {
			Tofudog = false;
			MCond = 9;
		} else if (PC_HUD.Turn == 0) {
			Tofudog = false;
			MCond = 2;
		} else if (GlobalBodySlam == true) {
			Tofudog = false;
			MCond = 10;
		} else if (GlobalGrab == true) {
			Tofudog = false;
			MCond = 11;
		} else if (GlobalSuper == true) {
			Tofudog = false;
			MCond = 17;
		} else if (GlobalBack == true) {
			Tofudog = false;
			MCond = 3;
		} else if (PC_HUD.MTofudog > 0) {
			Tofudog = true;
		} else if (Slot1 > 0 && Slot1 != 221 && Slot2 == 0) {
			Tofudog = true;
		} else if (Slot2 > 0 && Slot2 != 221 && Slot3 == 0) {
			Tofudog = true;
		} else if (PC_HUD.Turn > 0) {
			Tofudog = true;
		} else if (GlobalBodySlam == false) {
			Tofudog = true;
		} else if (GlobalGrab == false) {
			Tofudog = true;
		} else if (GlobalSuper == false) {
			Tofudog = true;
		} else if (GlobalBack == false) {
			Tofudog = true;
		}

		// Chocolatebar has code 222. With count 4, Slot1 = 222 and Slot2 = 0, it becomes false and
		// MCond becomes 9 before the turn or global flags are looked at.
		if (PC_HUD.MChocolatebar <= 0) {
			Chocolatebar = false;
		} else if (Slot1 == 222 && Slot2 == 0) {
			Chocolatebar = false;
			MCond = 9;
		} else if (Slot2 == 222 && Slot3 == 0) {
			Chocolatebar = false;
			MCond = 9;
		} else if (PC_HUD.Turn == 0) {
			Chocolatebar = false;
			MCond = 2;
		} else if (GlobalBodySlam == true) {
			Chocolatebar = false;
			MCond = 10;
		} else if (GlobalGrab == true) {
			Chocolatebar = false;
			MCond = 11;
		} else if (GlobalSuper == true) {
			Chocolatebar = false;
			MCond = 17;
		} else if (GlobalBack == true) {
			Chocolatebar = false;
			MCond = 3;
		} else if (PC_HUD.MChocolatebar > 0) {
			Chocolatebar = true;
		} else if (Slot1 > 0 && Slot1 != 222 && Slot2 == 0) {
			Chocolatebar = true;
		} else if (Slot2 > 0 && Slot2 != 222 && Slot3 == 0) {
			Chocolatebar = true;
		} else if (PC_HUD.Turn > 0) {
			Chocolatebar = true;
		} else if (GlobalBodySlam == false) {
			Chocolatebar = true;
		} else if (GlobalGrab == false) {
			Chocolatebar = true;
		} else if (GlobalSuper == false) {
			Chocolatebar = true;
		} else if (GlobalBack == false) {
			Chocolatebar = true;
		}

		// Accusense has code 223. With count 1, Turn 2 and GlobalBodySlam true, it is refused with
		// code 10, whatever the grab, super and back flags hold.
		if (PC_HUD.MAccusense <= 0) {
			Accusense = false;
		} else if (Slot1 == 223 && Slot2 == 0) {
			Accusense = false;
			MCond = 9;
		} else if (Slot2 == 223 && Slot3 == 0) {
			Accusense = false;
			MCond = 9;
		} else if (PC_HUD.Turn == 0) {
			Accusense = false;
			MCond = 2;
		} else if (GlobalBodySlam == true) {
			Accusense = false;
			MCond = 10;
		} else if (GlobalGrab == true) {
			Accusense = false;
			MCond = 11;
		} else if (GlobalSuper == true) {
			Accusense = false;
			MCond = 17;
		} else if (GlobalBack == true) {
			Accusense = false;
			MCond = 3;
		} else if (PC_HUD.MAccusense > 0) {
			Accusense = true;
		} else if (Slot1 > 0 && Slot1 != 223 && Slot2 == 0) {
			Accusense = true;
		} else if (Slot2 > 0 && Slot2 != 223 && Slot3 == 0) {
			Accusense = true;
		} else if (PC_HUD.Turn > 0) {
			Accusense = true;
		} else if (GlobalBodySlam == false) {
			Accusense = true;
		} else if (GlobalGrab == false) {
			Accusense = true;
		} else if (GlobalSuper == false) {
			Accusense = true;
		} else if (GlobalBack == false) {
			Accusense = true;
		}

		// Defenderade has code 224 and follows the same count, slot, turn and global order as
		// every block above it.
		if (PC_HUD.MDefenderade <= 0) {
			Defenderade = false;
		} else if (Slot1 == 224 && Slot2 == 0) {
			Defenderade = false;
			MCond = 9;
		} else if (Slot2 == 224 && Slot3 == 0) {
			Defenderade = false;
			MCond = 9;
		} else if (PC_HUD.Turn == 0) {
			Defenderade = false;
			MCond = 2;
		} else if (GlobalBodySlam == true) {
			Defenderade = false;
			MCond = 10;
		} else if (GlobalGrab == true) {
			Defenderade = false;
			MCond = 11;
		} else if (GlobalSuper == true) {
			Defenderade = false;
			MCond = 17;
		} else if (GlobalBack == true) {
			Defenderade = false;
			MCond = 3;
		} else if (PC_HUD.MDefenderade > 0) {
			Defenderade = true;
		} else if (Slot1 > 0 && Slot1 != 224 && Slot2 == 0) {
			Defenderade = true;
		} else if (Slot2 > 0 && Slot2 != 224 && Slot3 == 0) {
			Defenderade = true;
		} else if (PC_HUD.Turn > 0) {
			Defenderade = true;
		} else if (GlobalBodySlam == false) {
			Defenderade = true;
		} else if (GlobalGrab == false) {
			Defenderade = true;
		} else if (GlobalSuper == false) {
			Defenderade = true;
		} else if (GlobalBack == false) {
			Defenderade = true;
		}

		// Speeddemon has code 225 and is the last block. If it has a positive count and is
		// blocked, its code is the MCond value left after ItemViable returns.
		if (PC_HUD.MSpeeddemon <= 0) {
			Speeddemon = false;
		} else if (Slot1 == 225 && Slot2 == 0) {
			Speeddemon = false;
			MCond = 9;
		} else if (Slot2 == 225 && Slot3 == 0) {
			Speeddemon = false;
			MCond = 9;
		} else if (PC_HUD.Turn == 0) {
			Speeddemon = false;
			MCond = 2;
		} else if (GlobalBodySlam == true) {
			Speeddemon = false;
			MCond = 10;
		} else if (GlobalGrab == true) {
			Speeddemon = false;
			MCond = 11;
		} else if (GlobalSuper == true) {
			Speeddemon = false;
			MCond = 17;
		} else if (GlobalBack == true) {
			Speeddemon = false;
			MCond = 3;
		} else if (PC_HUD.MSpeeddemon > 0) {
			Speeddemon = true;
		} else if (Slot1 > 0 && Slot1 != 225 && Slot2 == 0) {
			Speeddemon = true;
		} else if (Slot2 > 0 && Slot2 != 225 && Slot3 == 0) {
			Speeddemon = true;
		} else if (PC_HUD.Turn > 0) {
			Speeddemon = true;
		} else if (GlobalBodySlam == false) {
			Speeddemon = true;
		} else if (GlobalGrab == false) {
			Speeddemon = true;
		} else if (GlobalSuper == false) {
			Speeddemon = true;
		} else if (GlobalBack == false) {
			Speeddemon = true;
		}
	}
}
