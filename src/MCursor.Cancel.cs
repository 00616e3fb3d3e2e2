/*
 * Undoes the player's most recent choice in the battle command menu, with a separate code table
 * for each of three player strings held in PC_HUD.Player. The cursor holds four slot codes, Slot1
 * to Slot4, and each call clears only the highest-numbered slot above zero, so repeated calls
 * empty Slot4, then Slot3, Slot2 and Slot1. When every slot is zero and CancelOutFrozen is false,
 * the call instead hands control back, closes the menu and destroys this cursor object. Clearing a
 * move code adds its cost, parsed from element 4 of a MenuDatabase row, back to PC_HUD.FightPoints
 * and resets the strike count, flag or combo number that code set. Clearing an item code moves one
 * unit from a BT_Spawn hold count back to a PC_HUD stock count. Clearing Slot1 to Slot3 also plays
 * the DeSelect clip and, for any code but 500, removes one of three queued turn entries on PC_HUD.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MCursor : MonoBehaviour {
	
	/// <summary>
	/// Takes no arguments and returns nothing. It reads only instance fields (the four slots and
	/// CancelOutFrozen) and fields on PC_HUD, MenuDatabase and BT_Spawn, and writes its results
	/// back to those same fields. Each call undoes at most one slot, so backing out of three
	/// choices takes three calls.
	/// </summary>
	void Cancel (){
			// These three writes run on every call, before the player check. Even a call that
			// matches no player string, or that changes no slot, still clears Condition, zeroes
			// StatusOut and raises the rebuild flag.
			Condition = false;
			PC_HUD.StatusOut = 0;
			// The flag is raised ahead of all the branches, so it is set whichever branch runs
			// below, including the one that destroys this object.
			MenuBuilder.Rebuild = true;
			// The three player checks are separate ifs rather than else-ifs. Player is never
			// written in this method, so at most one block runs. The comparison is exact and
			// case-sensitive, and a string matching none of the three leaves only the opening
			// writes in effect. Each block has the same shape: an exit branch, a Slot4 branch,
			// then Slot3, Slot2 and Slot1 branches that differ only in the rows and flags each
			// code maps to.
			if (PC_HUD.Player == "Lisa"){
				//This has to work for all four possible spaces where the choice could
				//be cancelled out.
				//If all of the spaces are left unselected... Main Menu.
			if(Slot1 == 0 && Slot2 == 0 && Slot3 == 0 && Slot4 == 0 && !CancelOutFrozen){
					// Reached only when all four slot codes are exactly zero and CancelOutFrozen
					// is false, that is, when no choice is left to undo. With every slot at zero
					// but CancelOutFrozen true, nothing in this chain matches, because each later
					// branch needs a slot above zero. In that case the call does nothing beyond
					// the opening three writes.
					PC_HUD.Controller = true;
					PC_HUD.GlobalController = true;
					MenuBase.MenuExist = false;
					PC_HUD.OpenMenu = false;
					PC_HUD.ArmorFrames = false;
					// Unity's Destroy takes effect at the end of the current frame's update rather
					// than at once. So the two writes after it still run on this instance during
					// this call.
					Destroy (gameObject);
					MeaningOfLife = false;
					// Only this exit path sends the battle phase back to Movement; every other
					// branch leaves BattlePhase unchanged.
					PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
			}else if (Slot4 > 0){
				//Cancel the super you chose.
				Slot4 = 0;
				// Slot4 is undone differently from the lower slots. SuperPoints is assigned 20
				// outright rather than given back a cost, so a value of 5 before the call becomes
				// 20 after it. No sound plays and no turn entry moves here.
				PC_HUD.SuperPoints = 20;
				GlobalSuper = false;
			}else if (Slot3 > 0){
					// Only the first player block logs the slot it is undoing. print writes to the
					// Unity console and does not affect game state.
					print ("Cancellot3");
					if (Slot3 == 1){
					// Each move code refunds by parsing element 4 of its MenuDatabase row as a
					// float and adding it to FightPoints, so a row whose element 4 reads "2.5"
					// gives back 2.5 points. float.Parse follows the current culture and throws on
					// null or non-numeric text. A throw here ends the call after the opening three
					// writes, leaving the slot, counters and sound untouched.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L1[4]);
					// In this block, codes 1 to 8 each take one off StrikeCount as well as
					// refunding points; no other code in the table changes StrikeCount.
					StrikeCount--;
					}if (Slot3 == 2){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L2[4]);
					StrikeCount--;
					}if (Slot3 == 3){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L3[4]);
					StrikeCount--;
					}
					// Each code test is its own if rather than an else-if. Slot3 is not written
					// anywhere inside this chain, so for a given code exactly one case fires, or
					// none does.
					if (Slot3 == 4){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L4[4]);
					StrikeCount--;
					}if (Slot3 == 5){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L5[4]);
					StrikeCount--;
					}if (Slot3 == 6){
					// Code numbers do not map one to one onto row suffixes in this table. Code 6
					// reads row L8 and code 8 reads row L6, while codes 10 to 13 read L11, L12,
					// L13 and L10. Anyone changing a row in MenuDatabase has to follow this
					// mapping through all three slot branches of the block.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L8[4]);
					StrikeCount--;
					}if (Slot3 == 7){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L7[4]);
					StrikeCount--;
					}if (Slot3 == 8){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L6[4]);
					StrikeCount--;
					}if (Slot3 == 9){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L9[4]);
					// Code 9 refunds its points and clears GlobalGrab, but leaves StrikeCount as
					// it is.
					GlobalGrab = false;
					}if (Slot3 == 10){
					// Codes 10 and 11 only refund points; they clear no flag and change no
					// counter.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L11[4]);
					}if (Slot3 == 11){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L12[4]);
					}if (Slot3 == 12){
					// Codes 12 and 14 each clear GlobalBodySlam, and code 13 clears GlobalBack,
					// each alongside its refund.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L13[4]);
					GlobalBodySlam = false;
					}if (Slot3 == 13){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L10[4]);
					GlobalBack = false;
					}if (Slot3 == 14){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L14[4]);
					GlobalBodySlam = false;
					}if (Slot3 == 100){
					// Codes 100 to 104 are combo codes, reading rows L16 to L20 in order and
					// setting ComboNum3 back to zero. The combo counter cleared always matches the
					// slot being undone, so the Slot2 and Slot1 branches reset ComboNum2 and
					// ComboNum1 instead.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L16[4]);
					ComboNum3 = 0;
					}if (Slot3 == 101){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L17[4]);
					ComboNum3 = 0;
					}if (Slot3 == 102){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L18[4]);
					ComboNum3 = 0;
					}if (Slot3 == 103){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L19[4]);
					ComboNum3 = 0;
					}if (Slot3 == 104){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L20[4]);
					ComboNum3 = 0;
					}if (Slot3 == 200){
					// Codes 200 to 225 are items. Each adds one to the matching count on PC_HUD
					// and takes one from the matching _Hold count on BT_Spawn, so an MApple of 3
					// with an Apple_Hold of 1 becomes 4 and 0. Item codes refund no FightPoints.
					PC_HUD.MApple = PC_HUD.MApple + 1;
					BT_Spawn.Apple_Hold = BT_Spawn.Apple_Hold - 1;
					}if (Slot3 == 201){
					PC_HUD.MOrange = PC_HUD.MOrange + 1;
					BT_Spawn.Orange_Hold = BT_Spawn.Orange_Hold - 1;
					}if (Slot3 == 202){
					PC_HUD.MHotDog = PC_HUD.MHotDog + 1;
					BT_Spawn.HotDog_Hold = BT_Spawn.HotDog_Hold - 1;
					}if (Slot3 == 203){
					PC_HUD.MChickenSm = PC_HUD.MChickenSm + 1;
					BT_Spawn.ChickenSm_Hold = BT_Spawn.ChickenSm_Hold - 1;
					}if (Slot3 == 204){
					PC_HUD.MBBQRibs = PC_HUD.MBBQRibs + 1;
					BT_Spawn.BBQRibs_Hold = BT_Spawn.BBQRibs_Hold - 1;
					}if (Slot3 == 205){
					PC_HUD.MMixedGreens = PC_HUD.MMixedGreens + 1;
					BT_Spawn.MixedGreens_Hold = BT_Spawn.MixedGreens_Hold - 1;
					}if (Slot3 == 206){
					PC_HUD.MChickenMd = PC_HUD.MChickenMd + 1;
					BT_Spawn.ChickenMd_Hold = BT_Spawn.ChickenMd_Hold - 1;
					}if (Slot3 == 207){
					PC_HUD.MChickenLg = PC_HUD.MChickenLg + 1;
					BT_Spawn.ChickenLg_Hold = BT_Spawn.ChickenLg_Hold - 1;
					}if (Slot3 == 208){
					PC_HUD.MFPColaSm = PC_HUD.MFPColaSm + 1;
					BT_Spawn.FPColaSm_Hold = BT_Spawn.FPColaSm_Hold - 1;
					}if (Slot3 == 209){
					PC_HUD.MFPColaMd = PC_HUD.MFPColaMd + 1;
					BT_Spawn.FPColaMd_Hold = BT_Spawn.FPColaMd_Hold - 1;
					}if (Slot3 == 210){
					PC_HUD.MFPColaLg = PC_HUD.MFPColaLg + 1;
					BT_Spawn.FPColaLg_Hold = BT_Spawn.FPColaLg_Hold - 1;
					}if (Slot3 == 211){
					// The same add-one, take-one pair repeats for every item code up to 225. An
					// item added to the game needs its own case in each of the nine slot branches
					// in this method.
					PC_HUD.MStickyBandage = PC_HUD.MStickyBandage + 1;
					BT_Spawn.StickyBandage_Hold = BT_Spawn.StickyBandage_Hold - 1;
					}if (Slot3 == 212){
					PC_HUD.MFirstAidSm = PC_HUD.MFirstAidSm + 1;
					BT_Spawn.FirstAidSm_Hold = BT_Spawn.FirstAidSm_Hold - 1;
					}if (Slot3 == 213){
					PC_HUD.MFirstAidLg = PC_HUD.MFirstAidLg + 1;
					BT_Spawn.FirstAidLg_Hold = BT_Spawn.FirstAidLg_Hold - 1;
					}if (Slot3 == 214){
					PC_HUD.MAntidoteX = PC_HUD.MAntidoteX + 1;
					BT_Spawn.AntidoteX_Hold = BT_Spawn.AntidoteX_Hold - 1;
					}if (Slot3 == 215){
					PC_HUD.MEyeDrops = PC_HUD.MEyeDrops + 1;
					BT_Spawn.EyeDrops_Hold = BT_Spawn.EyeDrops_Hold - 1;
					}if (Slot3 == 216){
					PC_HUD.MRKOEnergy = PC_HUD.MRKOEnergy + 1;
					BT_Spawn.RKOEnergy_Hold = BT_Spawn.RKOEnergy_Hold - 1;
					}if (Slot3 == 217){
					PC_HUD.MTripleShot = PC_HUD.MTripleShot + 1;
					BT_Spawn.TripleShot_Hold = BT_Spawn.TripleShot_Hold - 1;
					}if (Slot3 == 218){
					PC_HUD.MRagingsky = PC_HUD.MRagingsky + 1;
					BT_Spawn.Ragingsky_Hold = BT_Spawn.Ragingsky_Hold - 1;
					}if (Slot3 == 219){
					PC_HUD.MChickenLgx = PC_HUD.MChickenLgx + 1;
					BT_Spawn.ChickenLgx_Hold = BT_Spawn.ChickenLgx_Hold - 1;
					}if (Slot3 == 220){
					PC_HUD.MChickenMdx = PC_HUD.MChickenMdx + 1;
					BT_Spawn.ChickenMdx_Hold = BT_Spawn.ChickenMdx_Hold - 1;
					}if (Slot3 == 221){
					PC_HUD.MTofudog = PC_HUD.MTofudog + 1;
					BT_Spawn.Tofudog_Hold = BT_Spawn.Tofudog_Hold - 1;
					}if (Slot3 == 222){
					PC_HUD.MChocolatebar = PC_HUD.MChocolatebar + 1;
					BT_Spawn.Chocolatebar_Hold = BT_Spawn.Chocolatebar_Hold - 1;
					}if (Slot3 == 223){
					PC_HUD.MAccusense = PC_HUD.MAccusense + 1;
					BT_Spawn.Accusense_Hold = BT_Spawn.Accusense_Hold - 1;
					}if (Slot3 == 224){
					PC_HUD.MDefenderade = PC_HUD.MDefenderade + 1;
					BT_Spawn.Defenderade_Hold = BT_Spawn.Defenderade_Hold - 1;
					}if (Slot3 == 225){
					PC_HUD.MSpeeddemon = PC_HUD.MSpeeddemon + 1;
					BT_Spawn.Speeddemon_Hold = BT_Spawn.Speeddemon_Hold - 1;
					}if (Slot3 == 500){
					// A 500 code in a slot undoes a super the same way the Slot4 branch does:
					// SuperPoints is set to 20 and GlobalSuper is cleared. It is also the only
					// code that skips the turn shift below.
					PC_HUD.SuperPoints = 20;
					GlobalSuper = false;
					}
					// The DeSelect clip plays at the world origin, at Game_State.SF_Vol, for any
					// code in Slot3, including one that matched no case above. PlayClipAtPoint
					// creates its own temporary audio source, so the clip keeps playing even if
					// this object is later destroyed.
					AudioSource.PlayClipAtPoint(DeSelect, new Vector3 (0,0,0), Game_State.SF_Vol);
					// The turn step works on three queued entries on PC_HUD, each made of a
					// TurnAlarm, TurnBase and Time value numbered 1 to 3. It keys on PC_HUD.Turn.
					// Each case below drops entry 1, moves the entries above it down one place,
					// zeroes the top one it touched and raises Turn by one. The slot code is
					// zeroed inside each case rather than before this step, because the step still
					// has to test for 500.
					if (PC_HUD.Turn == 2){
						if (Slot3!=500){
						// With Turn at 2, entry 1 is the only entry cleared: TurnAlarm1, TurnBase1
						// and Time1 go to 0, and Turn becomes 3.
						PC_HUD.TurnAlarm1 = 0;
						PC_HUD.TurnBase1 = 0;
						PC_HUD.Time1 = 0;
						PC_HUD.Turn = 3;
						Slot3 = 0;
						}else if (Slot3==500){
							Slot3 = 0;
						}
					}else if (PC_HUD.Turn == 1){
						if (Slot3!=500){
						// With Turn at 1, entry 2 is copied over entry 1 and then zeroed. For
						// example, Time1 4 and Time2 7 become Time1 7 and Time2 0, and Turn
						// becomes 2. The copy must come before the zeroing, or entry 1 would
						// receive zeros.
						PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
						PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
						PC_HUD.Time1 = PC_HUD.Time2;
						PC_HUD.TurnAlarm2 = 0;
						PC_HUD.TurnBase2 = 0;
						PC_HUD.Time2 = 0;
						PC_HUD.Turn = 2;
						Slot3 = 0;
						}else if (Slot3==500){
							Slot3 = 0;
						}
					}else if (PC_HUD.Turn == 0){
						if (Slot3!=500){
						// With Turn at 0, the copies run from the bottom up: 2 into 1, then 3 into
						// 2. That way each value is read before it is overwritten, and Time values
						// 4, 7 and 9 become 7, 9 and 0, with Turn becoming 1. Running the copies
						// in the other order would put entry 3's value into both 1 and 2.
						PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
						PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
						PC_HUD.Time1 = PC_HUD.Time2;
						PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm3;
						PC_HUD.TurnBase2 = PC_HUD.TurnBase3;
						PC_HUD.Time2 = PC_HUD.Time3;
						PC_HUD.TurnAlarm3 = 0;
						PC_HUD.TurnBase3 = 0;
						PC_HUD.Time3 = 0;
						PC_HUD.Turn = 1;	
						Slot3 = 0;
						}else if (Slot3==500){
							Slot3 = 0;
						}
					}else if (PC_HUD.Turn == 3){
						// At Turn 3 no entry is moved; the only write in this case is zeroing a
						// 500 code.
						if (Slot3==500){
							Slot3 = 0;
						}
					}
					
			}else if (Slot2 > 0){
					// Reached only when neither Slot4 nor Slot3 is above zero and Slot2 is. It
					// uses the same code table, refund rows, sound and turn step as the Slot3
					// branch above. The differences are that it resets ComboNum2 and zeroes Slot2.
					print ("Cancellot2");
					if (Slot2 == 1){
					// Code 1 refunds row L1's element 4 and takes one off StrikeCount, exactly as
					// in the Slot3 branch.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L1[4]);
					StrikeCount--;
					}if (Slot2 == 2){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L2[4]);
					StrikeCount--;
					}if (Slot2 == 3){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L3[4]);
					StrikeCount--;
					}
					if (Slot2 == 4){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L4[4]);
					StrikeCount--;
					}if (Slot2 == 5){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L5[4]);
					StrikeCount--;
					}if (Slot2 == 6){
					// The same row swap applies here: code 6 reads L8 and code 8 reads L6.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L8[4]);
					StrikeCount--;
					}if (Slot2 == 7){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L7[4]);
					StrikeCount--;
					}if (Slot2 == 8){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L6[4]);
					StrikeCount--;
					}if (Slot2 == 9){
					// Code 9 clears GlobalGrab, which means undoing it from any slot releases the
					// grab flag this instance holds.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L9[4]);
					GlobalGrab = false;
					}if (Slot2 == 10){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L11[4]);
					}if (Slot2 == 11){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L12[4]);
					}if (Slot2 == 12){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L13[4]);
					GlobalBodySlam = false;
					}if (Slot2 == 13){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L10[4]);
					GlobalBack = false;
					}if (Slot2 == 14){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L14[4]);
					GlobalBodySlam = false;
					}if (Slot2 == 100){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L16[4]);
					// Combo codes 100 to 104 in this slot reset ComboNum2, the counter paired with
					// Slot2.
					ComboNum2 = 0;
					}if (Slot2 == 101){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L17[4]);
					ComboNum2 = 0;
					}if (Slot2 == 102){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L18[4]);
					ComboNum2 = 0;
					}if (Slot2 == 103){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L19[4]);
					ComboNum2 = 0;
					}if (Slot2 == 104){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L20[4]);
					ComboNum2 = 0;
					}if (Slot2 == 200){
					// Item codes move one unit from the BT_Spawn hold count back to the PC_HUD
					// count, as in the Slot3 branch.
					PC_HUD.MApple = PC_HUD.MApple + 1;
					BT_Spawn.Apple_Hold = BT_Spawn.Apple_Hold - 1;
					}if (Slot2 == 201){
					PC_HUD.MOrange = PC_HUD.MOrange + 1;
					BT_Spawn.Orange_Hold = BT_Spawn.Orange_Hold - 1;
					}if (Slot2 == 202){
					PC_HUD.MHotDog = PC_HUD.MHotDog + 1;
					BT_Spawn.HotDog_Hold = BT_Spawn.HotDog_Hold - 1;
					}if (Slot2 == 203){
					PC_HUD.MChickenSm = PC_HUD.MChickenSm + 1;
					BT_Spawn.ChickenSm_Hold = BT_Spawn.ChickenSm_Hold - 1;
					}if (Slot2 == 204){
					PC_HUD.MBBQRibs = PC_HUD.MBBQRibs + 1;
					BT_Spawn.BBQRibs_Hold = BT_Spawn.BBQRibs_Hold - 1;
					}if (Slot2 == 205){
					PC_HUD.MMixedGreens = PC_HUD.MMixedGreens + 1;
					BT_Spawn.MixedGreens_Hold = BT_Spawn.MixedGreens_Hold - 1;
					}if (Slot2 == 206){
					PC_HUD.MChickenMd = PC_HUD.MChickenMd + 1;
					BT_Spawn.ChickenMd_Hold = BT_Spawn.ChickenMd_Hold - 1;
					}if (Slot2 == 207){
					PC_HUD.MChickenLg = PC_HUD.MChickenLg + 1;
					BT_Spawn.ChickenLg_Hold = BT_Spawn.ChickenLg_Hold - 1;
					}if (Slot2 == 208){
					PC_HUD.MFPColaSm = PC_HUD.MFPColaSm + 1;
					BT_Spawn.FPColaSm_Hold = BT_Spawn.FPColaSm_Hold - 1;
					}if (Slot2 == 209){
					PC_HUD.MFPColaMd = PC_HUD.MFPColaMd + 1;
					BT_Spawn.FPColaMd_Hold = BT_Spawn.FPColaMd_Hold - 1;
					}if (Slot2 == 210){
					PC_HUD.MFPColaLg = PC_HUD.MFPColaLg + 1;
					BT_Spawn.FPColaLg_Hold = BT_Spawn.FPColaLg_Hold - 1;
					}if (Slot2 == 211){
					PC_HUD.MStickyBandage = PC_HUD.MStickyBandage + 1;
					BT_Spawn.StickyBandage_Hold = BT_Spawn.StickyBandage_Hold - 1;
					}if (Slot2 == 212){
					PC_HUD.MFirstAidSm = PC_HUD.MFirstAidSm + 1;
					BT_Spawn.FirstAidSm_Hold = BT_Spawn.FirstAidSm_Hold - 1;
					}if (Slot2 == 213){
					PC_HUD.MFirstAidLg = PC_HUD.MFirstAidLg + 1;
					BT_Spawn.FirstAidLg_Hold = BT_Spawn.FirstAidLg_Hold - 1;
					}if (Slot2 == 214){
					PC_HUD.MAntidoteX = PC_HUD.MAntidoteX + 1;
					BT_Spawn.AntidoteX_Hold = BT_Spawn.AntidoteX_Hold - 1;
					}if (Slot2 == 215){
					PC_HUD.MEyeDrops = PC_HUD.MEyeDrops + 1;
					BT_Spawn.EyeDrops_Hold = BT_Spawn.EyeDrops_Hold - 1;
					}if (Slot2 == 216){
					PC_HUD.MRKOEnergy = PC_HUD.MRKOEnergy + 1;
					BT_Spawn.RKOEnergy_Hold = BT_Spawn.RKOEnergy_Hold - 1;
					}if (Slot2 == 217){
					PC_HUD.MTripleShot = PC_HUD.MTripleShot + 1;
					BT_Spawn.TripleShot_Hold = BT_Spawn.TripleShot_Hold - 1;
					}if (Slot2 == 218){
					PC_HUD.MRagingsky = PC_HUD.MRagingsky + 1;
					BT_Spawn.Ragingsky_Hold = BT_Spawn.Ragingsky_Hold - 1;
					}if (Slot2 == 219){
					PC_HUD.MChickenLgx = PC_HUD.MChickenLgx + 1;
					BT_Spawn.ChickenLgx_Hold = BT_Spawn.ChickenLgx_Hold - 1;
					}if (Slot2 == 220){
					PC_HUD.MChickenMdx = PC_HUD.MChickenMdx + 1;
					BT_Spawn.ChickenMdx_Hold = BT_Spawn.ChickenMdx_Hold - 1;
					}if (Slot2 == 221){
					PC_HUD.MTofudog = PC_HUD.MTofudog + 1;
					BT_Spawn.Tofudog_Hold = BT_Spawn.Tofudog_Hold - 1;
					}if (Slot2 == 222){
					PC_HUD.MChocolatebar = PC_HUD.MChocolatebar + 1;
					BT_Spawn.Chocolatebar_Hold = BT_Spawn.Chocolatebar_Hold - 1;
					}if (Slot2 == 223){
					PC_HUD.MAccusense = PC_HUD.MAccusense + 1;
					BT_Spawn.Accusense_Hold = BT_Spawn.Accusense_Hold - 1;
					}if (Slot2 == 224){
					PC_HUD.MDefenderade = PC_HUD.MDefenderade + 1;
					BT_Spawn.Defenderade_Hold = BT_Spawn.Defenderade_Hold - 1;
					}if (Slot2 == 225){
					PC_HUD.MSpeeddemon = PC_HUD.MSpeeddemon + 1;
					BT_Spawn.Speeddemon_Hold = BT_Spawn.Speeddemon_Hold - 1;
					}if (Slot2 == 500){
					// A 500 code in Slot2 resets the super and leaves the turn entries alone in
					// the step below.
					PC_HUD.SuperPoints = 20;
					GlobalSuper = false;
					}
					// The sound plays before the turn step and regardless of which code was found.
					AudioSource.PlayClipAtPoint(DeSelect, new Vector3 (0,0,0), Game_State.SF_Vol);
					// The same three-entry shift as in the Slot3 branch, keyed on PC_HUD.Turn;
					// Slot2 is zeroed only inside the cases.
					if (PC_HUD.Turn == 2){
					if (Slot2!=500){
						PC_HUD.TurnAlarm1 = 0;
						PC_HUD.TurnBase1 = 0;
						PC_HUD.Time1 = 0;
						PC_HUD.Turn = 3;
						Slot2 = 0;
						}else if (Slot2==500){
							Slot2 = 0;
						}
					}else if (PC_HUD.Turn == 1){
						if (Slot2!=500){
						PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
						PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
						PC_HUD.Time1 = PC_HUD.Time2;
						PC_HUD.TurnAlarm2 = 0;
						PC_HUD.TurnBase2 = 0;
						PC_HUD.Time2 = 0;
						PC_HUD.Turn = 2;
						Slot2 = 0;
						}else if (Slot2==500){
							Slot2 = 0;
						}
					}else if (PC_HUD.Turn == 0){
						if (Slot2!=500){
						// Entry 2 is read into entry 1 before entry 3 is read into entry 2; that
						// order keeps each value from being overwritten before it is copied.
						PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
						PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
						PC_HUD.Time1 = PC_HUD.Time2;
						PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm3;
						PC_HUD.TurnBase2 = PC_HUD.TurnBase3;
						PC_HUD.Time2 = PC_HUD.Time3;
						PC_HUD.TurnAlarm3 = 0;
						PC_HUD.TurnBase3 = 0;
						PC_HUD.Time3 = 0;
						PC_HUD.Turn = 1;	
						Slot2 = 0;
						}else if (Slot2==500){
							Slot2 = 0;
						}
					}else if (PC_HUD.Turn == 3){
						// At Turn 3 only a 500 code is zeroed, and no entry moves.
						if (Slot2==500){
							Slot2 = 0;
						}
					}
					
			}else if (Slot1 > 0){
					// Reached only when none of Slot2 to Slot4 is above zero, so this is the last
					// choice in the block to be undone. Once Slot1 is zero as well, the next call
					// takes the exit path at the top of the block, provided CancelOutFrozen is
					// false.
					print ("Cancellot1");
					if (Slot1 == 1){
					// Refunds follow the same code table as the higher slots; only the combo
					// counter and the slot zeroed differ.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L1[4]);
					StrikeCount--;
					}if (Slot1 == 2){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L2[4]);
					StrikeCount--;
					}if (Slot1 == 3){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L3[4]);
					StrikeCount--;
					}
					if (Slot1 == 4){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L4[4]);
					StrikeCount--;
					}if (Slot1 == 5){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L5[4]);
					StrikeCount--;
					}if (Slot1 == 6){
					// Code 6 again reads row L8 and code 8 reads row L6.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L8[4]);
					StrikeCount--;
					}if (Slot1 == 7){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L7[4]);
					StrikeCount--;
					}if (Slot1 == 8){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L6[4]);
					StrikeCount--;
					}if (Slot1 == 9){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L9[4]);
					GlobalGrab = false;
					}if (Slot1 == 10){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L11[4]);
					}if (Slot1 == 11){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L12[4]);
					}if (Slot1 == 12){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L13[4]);
					GlobalBodySlam = false;
					}if (Slot1 == 13){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L10[4]);
					GlobalBack = false;
					}if (Slot1 == 14){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L14[4]);
					GlobalBodySlam = false;
					}if (Slot1 == 100){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L16[4]);
					// Combo codes here reset ComboNum1, matching the slot being undone.
					ComboNum1 = 0;
					}if (Slot1 == 101){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L17[4]);
					ComboNum1 = 0;
					}if (Slot1 == 102){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L18[4]);
					ComboNum1 = 0;
					}if (Slot1 == 103){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L19[4]);
					ComboNum1= 0;
					}if (Slot1 == 104){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.L20[4]);
					ComboNum1 = 0;
					}if (Slot1 == 200){
					// Each item code adds one to the PC_HUD count and takes one from the BT_Spawn
					// hold, and refunds no points.
					PC_HUD.MApple = PC_HUD.MApple + 1;
					BT_Spawn.Apple_Hold = BT_Spawn.Apple_Hold - 1;
					}if (Slot1 == 201){
					PC_HUD.MOrange = PC_HUD.MOrange + 1;
					BT_Spawn.Orange_Hold = BT_Spawn.Orange_Hold - 1;
					}if (Slot1 == 202){
					PC_HUD.MHotDog = PC_HUD.MHotDog + 1;
					BT_Spawn.HotDog_Hold = BT_Spawn.HotDog_Hold - 1;
					}if (Slot1 == 203){
					PC_HUD.MChickenSm = PC_HUD.MChickenSm + 1;
					BT_Spawn.ChickenSm_Hold = BT_Spawn.ChickenSm_Hold - 1;
					}if (Slot1 == 204){
					PC_HUD.MBBQRibs = PC_HUD.MBBQRibs + 1;
					BT_Spawn.BBQRibs_Hold = BT_Spawn.BBQRibs_Hold - 1;
					}if (Slot1 == 205){
					PC_HUD.MMixedGreens = PC_HUD.MMixedGreens + 1;
					BT_Spawn.MixedGreens_Hold = BT_Spawn.MixedGreens_Hold - 1;
					}if (Slot1 == 206){
					PC_HUD.MChickenMd = PC_HUD.MChickenMd + 1;
					BT_Spawn.ChickenMd_Hold = BT_Spawn.ChickenMd_Hold - 1;
					}if (Slot1 == 207){
					PC_HUD.MChickenLg = PC_HUD.MChickenLg + 1;
					BT_Spawn.ChickenLg_Hold = BT_Spawn.ChickenLg_Hold - 1;
					}if (Slot1 == 208){
					PC_HUD.MFPColaSm = PC_HUD.MFPColaSm + 1;
					BT_Spawn.FPColaSm_Hold = BT_Spawn.FPColaSm_Hold - 1;
					}if (Slot1 == 209){
					PC_HUD.MFPColaMd = PC_HUD.MFPColaMd + 1;
					BT_Spawn.FPColaMd_Hold = BT_Spawn.FPColaMd_Hold - 1;
					}if (Slot1 == 210){
					PC_HUD.MFPColaLg = PC_HUD.MFPColaLg + 1;
					BT_Spawn.FPColaLg_Hold = BT_Spawn.FPColaLg_Hold - 1;
					}if (Slot1 == 211){
					PC_HUD.MStickyBandage = PC_HUD.MStickyBandage + 1;
					BT_Spawn.StickyBandage_Hold = BT_Spawn.StickyBandage_Hold - 1;
					}if (Slot1 == 212){
					PC_HUD.MFirstAidSm = PC_HUD.MFirstAidSm + 1;
					BT_Spawn.FirstAidSm_Hold = BT_Spawn.FirstAidSm_Hold - 1;
					}if (Slot1 == 213){
					PC_HUD.MFirstAidLg = PC_HUD.MFirstAidLg + 1;
					BT_Spawn.FirstAidLg_Hold = BT_Spawn.FirstAidLg_Hold - 1;
					}if (Slot1 == 214){
					PC_HUD.MAntidoteX = PC_HUD.MAntidoteX + 1;
					BT_Spawn.AntidoteX_Hold = BT_Spawn.AntidoteX_Hold - 1;
					}if (Slot1 == 215){
					PC_HUD.MEyeDrops = PC_HUD.MEyeDrops + 1;
					BT_Spawn.EyeDrops_Hold = BT_Spawn.EyeDrops_Hold - 1;
					}if (Slot1 == 216){
					PC_HUD.MRKOEnergy = PC_HUD.MRKOEnergy + 1;
					BT_Spawn.RKOEnergy_Hold = BT_Spawn.RKOEnergy_Hold - 1;
					}if (Slot1 == 217){
					PC_HUD.MTripleShot = PC_HUD.MTripleShot + 1;
					BT_Spawn.TripleShot_Hold = BT_Spawn.TripleShot_Hold - 1;
					}if (Slot1 == 218){
					PC_HUD.MRagingsky = PC_HUD.MRagingsky + 1;
					BT_Spawn.Ragingsky_Hold = BT_Spawn.Ragingsky_Hold - 1;
					}if (Slot1 == 219){
					PC_HUD.MChickenLgx = PC_HUD.MChickenLgx + 1;
					BT_Spawn.ChickenLgx_Hold = BT_Spawn.ChickenLgx_Hold - 1;
					}if (Slot1 == 220){
					PC_HUD.MChickenMdx = PC_HUD.MChickenMdx + 1;
					BT_Spawn.ChickenMdx_Hold = BT_Spawn.ChickenMdx_Hold - 1;
					}if (Slot1 == 221){
					PC_HUD.MTofudog = PC_HUD.MTofudog + 1;
					BT_Spawn.Tofudog_Hold = BT_Spawn.Tofudog_Hold - 1;
					}if (Slot1 == 222){
					PC_HUD.MChocolatebar = PC_HUD.MChocolatebar + 1;
					BT_Spawn.Chocolatebar_Hold = BT_Spawn.Chocolatebar_Hold - 1;
					}if (Slot1 == 223){
					PC_HUD.MAccusense = PC_HUD.MAccusense + 1;
					BT_Spawn.Accusense_Hold = BT_Spawn.Accusense_Hold - 1;
					}if (Slot1 == 224){
					PC_HUD.MDefenderade = PC_HUD.MDefenderade + 1;
					BT_Spawn.Defenderade_Hold = BT_Spawn.Defenderade_Hold - 1;
					}if (Slot1 == 225){
					PC_HUD.MSpeeddemon = PC_HUD.MSpeeddemon + 1;
					BT_Spawn.Speeddemon_Hold = BT_Spawn.Speeddemon_Hold - 1;
					}if (Slot1 == 500){
					// A 500 code resets SuperPoints to 20 and clears GlobalSuper, just as the
					// Slot4 branch does.
					PC_HUD.SuperPoints = 20;
					GlobalSuper = false;
					}
					// The DeSelect clip plays for every Slot1 code that reaches this point.
					AudioSource.PlayClipAtPoint(DeSelect, new Vector3 (0,0,0), Game_State.SF_Vol);
					// The turn step follows the same rules as in the higher slots, with Slot1
					// zeroed inside each case.
					if (PC_HUD.Turn == 2){
						if (Slot1!=500){
						PC_HUD.TurnAlarm1 = 0;
						PC_HUD.TurnBase1 = 0;
						PC_HUD.Time1 = 0;
						PC_HUD.Turn = 3;
						Slot1 = 0;
						}else if (Slot1 == 500){
							Slot1 = 0;
						}
					}else if (PC_HUD.Turn == 1){
						if (Slot1 != 500){
						PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
						PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
						PC_HUD.Time1 = PC_HUD.Time2;
						PC_HUD.TurnAlarm2 = 0;
						PC_HUD.TurnBase2 = 0;
						PC_HUD.Time2 = 0;
						PC_HUD.Turn = 2;	
						Slot1 = 0;
						}else if (Slot1==500){
							Slot1 = 0;
						}
					}else if (PC_HUD.Turn == 0){
						if (Slot1 != 500){
						// With Turn at 0, entries 2 and 3 move down in bottom-up order, entry 3 is
						// zeroed and Turn becomes 1.
						PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
						PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
						PC_HUD.Time1 = PC_HUD.Time2;
						PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm3;
						PC_HUD.TurnBase2 = PC_HUD.TurnBase3;
						PC_HUD.Time2 = PC_HUD.Time3;
						PC_HUD.TurnAlarm3 = 0;
						PC_HUD.TurnBase3 = 0;
						PC_HUD.Time3 = 0;
						PC_HUD.Turn = 1;	
						Slot1 = 0;
						}else if (Slot1==500){
							Slot1 = 0;
						}
					}else if (PC_HUD.Turn == 3){
						// At Turn 3 only a 500 code is zeroed.
						if (Slot1==500){
							Slot1 = 0;
						}
					}
			}
				
				//This could be any of the 3 spaces where the choice could
				//be cancelled out.
			}if (PC_HUD.Player == "Brad"){
				//This has to work for all four possible spaces where the choice could
				//be cancelled out.
				if(Slot1 == 0 && Slot2 == 0 && Slot3 == 0 && Slot4 == 0 && !CancelOutFrozen){
					// The exit path for the second player string is the same as in the first
					// block: it makes the same seven writes and calls Destroy on this cursor
					// object.
					PC_HUD.Controller = true;
					PC_HUD.GlobalController = true;
					MenuBase.MenuExist = false;
					PC_HUD.OpenMenu = false;
					PC_HUD.ArmorFrames = false;
					Destroy (gameObject);
					MeaningOfLife = false;
					PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
			}else if (Slot4 > 0){
				//Cancel the super you chose.
				Slot4 = 0;
				// As in the first block, Slot4 is undone by setting SuperPoints to 20 and clearing
				// GlobalSuper, with no sound and no turn step.
				PC_HUD.SuperPoints = 20;
				GlobalSuper = false;
			}else if (Slot3 > 0){
					if (Slot3 == 1){
					// This block reads the B rows, and its codes follow row numbers in order.
					// Codes 1 to 6 read B1 to B6 and each take one off StrikeCount, so there are
					// six strike codes here against eight in the first block.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B1[4]);
					StrikeCount--;
					}if (Slot3 == 2){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B2[4]);
					StrikeCount--;
					}if (Slot3 == 3){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B3[4]);
					StrikeCount--;
					}
					if (Slot3 == 4){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B4[4]);
					StrikeCount--;
					}if (Slot3 == 5){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B5[4]);
					StrikeCount--;
					}if (Slot3 == 6){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B6[4]);
					StrikeCount--;
					}if (Slot3 == 7){
					// Code 7 clears GlobalGrab and code 8 clears GlobalBack, the roles that codes
					// 9 and 13 play in the first block. Neither changes StrikeCount.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B7[4]);
					GlobalGrab = false;
					}if (Slot3 == 8){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B8[4]);
					GlobalBack = false;
					}if (Slot3 == 9){
					// Codes 9 and 10 only refund points.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B9[4]);
					}if (Slot3 == 10){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B10[4]);
					}if (Slot3 == 11){
					// Codes 11 through 14 all clear GlobalBodySlam along with their refund.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B11[4]);
					GlobalBodySlam = false;
					}if (Slot3 == 12){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B12[4]);
					GlobalBodySlam = false;
					}if (Slot3 == 13){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B13[4]);
					GlobalBodySlam = false;
					}if (Slot3 == 14){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B14[4]);
					GlobalBodySlam = false;
					}if (Slot3 == 100){
					// Only codes 100 and 101 are combo codes here, reading B16 and B17 and
					// resetting ComboNum3. Codes 102 to 104 match no case in this block, so they
					// refund nothing but still go through the sound and the turn step.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B16[4]);
					ComboNum3 = 0;
					}if (Slot3 == 101){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B17[4]);
					ComboNum3 = 0;
					}if (Slot3 == 200){
					// Item codes 200 to 225 are handled exactly as in the first block, with the
					// same PC_HUD and BT_Spawn counts.
					PC_HUD.MApple = PC_HUD.MApple + 1;
					BT_Spawn.Apple_Hold = BT_Spawn.Apple_Hold - 1;
					}if (Slot3 == 201){
					PC_HUD.MOrange = PC_HUD.MOrange + 1;
					BT_Spawn.Orange_Hold = BT_Spawn.Orange_Hold - 1;
					}if (Slot3 == 202){
					PC_HUD.MHotDog = PC_HUD.MHotDog + 1;
					BT_Spawn.HotDog_Hold = BT_Spawn.HotDog_Hold - 1;
					}if (Slot3 == 203){
					PC_HUD.MChickenSm = PC_HUD.MChickenSm + 1;
					BT_Spawn.ChickenSm_Hold = BT_Spawn.ChickenSm_Hold - 1;
					}if (Slot3 == 204){
					PC_HUD.MBBQRibs = PC_HUD.MBBQRibs + 1;
					BT_Spawn.BBQRibs_Hold = BT_Spawn.BBQRibs_Hold - 1;
					}if (Slot3 == 205){
					PC_HUD.MMixedGreens = PC_HUD.MMixedGreens + 1;
					BT_Spawn.MixedGreens_Hold = BT_Spawn.MixedGreens_Hold - 1;
					}if (Slot3 == 206){
					PC_HUD.MChickenMd = PC_HUD.MChickenMd + 1;
					BT_Spawn.ChickenMd_Hold = BT_Spawn.ChickenMd_Hold - 1;
					}if (Slot3 == 207){
					PC_HUD.MChickenLg = PC_HUD.MChickenLg + 1;
					BT_Spawn.ChickenLg_Hold = BT_Spawn.ChickenLg_Hold - 1;
					}if (Slot3 == 208){
					PC_HUD.MFPColaSm = PC_HUD.MFPColaSm + 1;
					BT_Spawn.FPColaSm_Hold = BT_Spawn.FPColaSm_Hold - 1;
					}if (Slot3 == 209){
					PC_HUD.MFPColaMd = PC_HUD.MFPColaMd + 1;
					BT_Spawn.FPColaMd_Hold = BT_Spawn.FPColaMd_Hold - 1;
					}if (Slot3 == 210){
					PC_HUD.MFPColaLg = PC_HUD.MFPColaLg + 1;
					BT_Spawn.FPColaLg_Hold = BT_Spawn.FPColaLg_Hold - 1;
					}if (Slot3 == 211){
					PC_HUD.MStickyBandage = PC_HUD.MStickyBandage + 1;
					BT_Spawn.StickyBandage_Hold = BT_Spawn.StickyBandage_Hold - 1;
					}if (Slot3 == 212){
					PC_HUD.MFirstAidSm = PC_HUD.MFirstAidSm + 1;
					BT_Spawn.FirstAidSm_Hold = BT_Spawn.FirstAidSm_Hold - 1;
					}if (Slot3 == 213){
					PC_HUD.MFirstAidLg = PC_HUD.MFirstAidLg + 1;
					BT_Spawn.FirstAidLg_Hold = BT_Spawn.FirstAidLg_Hold - 1;
					}if (Slot3 == 214){
					PC_HUD.MAntidoteX = PC_HUD.MAntidoteX + 1;
					BT_Spawn.AntidoteX_Hold = BT_Spawn.AntidoteX_Hold - 1;
					}if (Slot3 == 215){
					PC_HUD.MEyeDrops = PC_HUD.MEyeDrops + 1;
					BT_Spawn.EyeDrops_Hold = BT_Spawn.EyeDrops_Hold - 1;
					}if (Slot3 == 216){
					PC_HUD.MRKOEnergy = PC_HUD.MRKOEnergy + 1;
					BT_Spawn.RKOEnergy_Hold = BT_Spawn.RKOEnergy_Hold - 1;
					}if (Slot3 == 217){
					PC_HUD.MTripleShot = PC_HUD.MTripleShot + 1;
					BT_Spawn.TripleShot_Hold = BT_Spawn.TripleShot_Hold - 1;
					}if (Slot3 == 218){
					PC_HUD.MRagingsky = PC_HUD.MRagingsky + 1;
					BT_Spawn.Ragingsky_Hold = BT_Spawn.Ragingsky_Hold - 1;
					}if (Slot3 == 219){
					PC_HUD.MChickenLgx = PC_HUD.MChickenLgx + 1;
					BT_Spawn.ChickenLgx_Hold = BT_Spawn.ChickenLgx_Hold - 1;
					}if (Slot3 == 220){
					PC_HUD.MChickenMdx = PC_HUD.MChickenMdx + 1;
					BT_Spawn.ChickenMdx_Hold = BT_Spawn.ChickenMdx_Hold - 1;
					}if (Slot3 == 221){
					PC_HUD.MTofudog = PC_HUD.MTofudog + 1;
					BT_Spawn.Tofudog_Hold = BT_Spawn.Tofudog_Hold - 1;
					}if (Slot3 == 222){
					PC_HUD.MChocolatebar = PC_HUD.MChocolatebar + 1;
					BT_Spawn.Chocolatebar_Hold = BT_Spawn.Chocolatebar_Hold - 1;
					}if (Slot3 == 223){
					PC_HUD.MAccusense = PC_HUD.MAccusense + 1;
					BT_Spawn.Accusense_Hold = BT_Spawn.Accusense_Hold - 1;
					}if (Slot3 == 224){
					PC_HUD.MDefenderade = PC_HUD.MDefenderade + 1;
					BT_Spawn.Defenderade_Hold = BT_Spawn.Defenderade_Hold - 1;
					}if (Slot3 == 225){
					PC_HUD.MSpeeddemon = PC_HUD.MSpeeddemon + 1;
					BT_Spawn.Speeddemon_Hold = BT_Spawn.Speeddemon_Hold - 1;
					}if (Slot3 == 500){
					// A 500 code resets the super and is the one code that leaves the turn entries
					// alone.
					PC_HUD.SuperPoints = 20;
					GlobalSuper = false;
					}
					// The clip plays at the origin for any Slot3 code, matched or not.
					AudioSource.PlayClipAtPoint(DeSelect, new Vector3 (0,0,0), Game_State.SF_Vol);
					// The same turn step as in the first block: Turn 2 clears entry 1, Turn 1
					// pulls entry 2 down, Turn 0 pulls entries 2 and 3 down. Each ends with Turn
					// one higher and Slot3 at zero.
					if (PC_HUD.Turn == 2){
						if (Slot3!=500){
						PC_HUD.TurnAlarm1 = 0;
						PC_HUD.TurnBase1 = 0;
						PC_HUD.Time1 = 0;
						PC_HUD.Turn = 3;
						Slot3 = 0;
						}else if (Slot3==500){
							Slot3 = 0;
						}
					}else if (PC_HUD.Turn == 1){
						if (Slot3!=500){
						// Entry 2 is copied into entry 1 before entry 2 is cleared; swapping these
						// lines would leave entry 1 zeroed.
						PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
						PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
						PC_HUD.Time1 = PC_HUD.Time2;
						PC_HUD.TurnAlarm2 = 0;
						PC_HUD.TurnBase2 = 0;
						PC_HUD.Time2 = 0;
						PC_HUD.Turn = 2;	
						Slot3 = 0;
						}else if (Slot3==500){
							Slot3 = 0;
						}
					}else if (PC_HUD.Turn == 0){
						if (Slot3!=500){
						// Copies run from entry 2 down to entry 1 first, then from 3 into 2, so
						// Time values 4, 7 and 9 end as 7, 9 and 0.
						PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
						PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
						PC_HUD.Time1 = PC_HUD.Time2;
						PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm3;
						PC_HUD.TurnBase2 = PC_HUD.TurnBase3;
						PC_HUD.Time2 = PC_HUD.Time3;
						PC_HUD.TurnAlarm3 = 0;
						PC_HUD.TurnBase3 = 0;
						PC_HUD.Time3 = 0;
						PC_HUD.Turn = 1;	
						Slot3 = 0;
						}else if (Slot3==500){
							Slot3 = 0;
						}
					}else if (PC_HUD.Turn == 3){
						if (Slot3==500){
							Slot3 = 0;
						}
					}
			}else if (Slot2 > 0){
					// Reached only when Slot3 and Slot4 are not above zero. It uses the same B-row
					// table as Slot3, with ComboNum2 reset for the combo codes.
					if (Slot2 == 1){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B1[4]);
					StrikeCount--;
					}if (Slot2 == 2){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B2[4]);
					StrikeCount--;
					}if (Slot2 == 3){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B3[4]);
					StrikeCount--;
					}
					if (Slot2 == 4){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B4[4]);
					StrikeCount--;
					}if (Slot2 == 5){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B5[4]);
					StrikeCount--;
					}if (Slot2 == 6){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B6[4]);
					StrikeCount--;
					}if (Slot2 == 7){
					// Code 7 clears GlobalGrab and code 8 clears GlobalBack here too.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B7[4]);
					GlobalGrab = false;
					}if (Slot2 == 8){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B8[4]);
					GlobalBack = false;
					}if (Slot2 == 9){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B9[4]);
					}if (Slot2 == 10){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B10[4]);
					}if (Slot2 == 11){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B11[4]);
					GlobalBodySlam = false;
					}if (Slot2 == 12){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B12[4]);
					GlobalBodySlam = false;
					}if (Slot2 == 13){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B13[4]);
					GlobalBodySlam = false;
					}if (Slot2 == 14){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B14[4]);
					GlobalBodySlam = false;
					}if (Slot2 == 100){
					// Codes 100 and 101 reset ComboNum2; no other combo code is recognised in this
					// block.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B16[4]);
					ComboNum2 = 0;
					}if (Slot2 == 101){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B17[4]);
					ComboNum2 = 0;
					}if (Slot2 == 200){
					// The item codes restore one unit to the PC_HUD count and take one from the
					// BT_Spawn hold.
					PC_HUD.MApple = PC_HUD.MApple + 1;
					BT_Spawn.Apple_Hold = BT_Spawn.Apple_Hold - 1;
					}if (Slot2 == 201){
					PC_HUD.MOrange = PC_HUD.MOrange + 1;
					BT_Spawn.Orange_Hold = BT_Spawn.Orange_Hold - 1;
					}if (Slot2 == 202){
					PC_HUD.MHotDog = PC_HUD.MHotDog + 1;
					BT_Spawn.HotDog_Hold = BT_Spawn.HotDog_Hold - 1;
					}if (Slot2 == 203){
					PC_HUD.MChickenSm = PC_HUD.MChickenSm + 1;
					BT_Spawn.ChickenSm_Hold = BT_Spawn.ChickenSm_Hold - 1;
					}if (Slot2 == 204){
					PC_HUD.MBBQRibs = PC_HUD.MBBQRibs + 1;
					BT_Spawn.BBQRibs_Hold = BT_Spawn.BBQRibs_Hold - 1;
					}if (Slot2 == 205){
					PC_HUD.MMixedGreens = PC_HUD.MMixedGreens + 1;
					BT_Spawn.MixedGreens_Hold = BT_Spawn.MixedGreens_Hold - 1;
					}if (Slot2 == 206){
					PC_HUD.MChickenMd = PC_HUD.MChickenMd + 1;
					BT_Spawn.ChickenMd_Hold = BT_Spawn.ChickenMd_Hold - 1;
					}if (Slot2 == 207){
					PC_HUD.MChickenLg = PC_HUD.MChickenLg + 1;
					BT_Spawn.ChickenLg_Hold = BT_Spawn.ChickenLg_Hold - 1;
					}if (Slot2 == 208){
					PC_HUD.MFPColaSm = PC_HUD.MFPColaSm + 1;
					BT_Spawn.FPColaSm_Hold = BT_Spawn.FPColaSm_Hold - 1;
					}if (Slot2 == 209){
					PC_HUD.MFPColaMd = PC_HUD.MFPColaMd + 1;
					BT_Spawn.FPColaMd_Hold = BT_Spawn.FPColaMd_Hold - 1;
					}if (Slot2 == 210){
					PC_HUD.MFPColaLg = PC_HUD.MFPColaLg + 1;
					BT_Spawn.FPColaLg_Hold = BT_Spawn.FPColaLg_Hold - 1;
					}if (Slot2 == 211){
					PC_HUD.MStickyBandage = PC_HUD.MStickyBandage + 1;
					BT_Spawn.StickyBandage_Hold = BT_Spawn.StickyBandage_Hold - 1;
					}if (Slot2 == 212){
					PC_HUD.MFirstAidSm = PC_HUD.MFirstAidSm + 1;
					BT_Spawn.FirstAidSm_Hold = BT_Spawn.FirstAidSm_Hold - 1;
					}if (Slot2 == 213){
					PC_HUD.MFirstAidLg = PC_HUD.MFirstAidLg + 1;
					BT_Spawn.FirstAidLg_Hold = BT_Spawn.FirstAidLg_Hold - 1;
					}if (Slot2 == 214){
					PC_HUD.MAntidoteX = PC_HUD.MAntidoteX + 1;
					BT_Spawn.AntidoteX_Hold = BT_Spawn.AntidoteX_Hold - 1;
					}if (Slot2 == 215){
					PC_HUD.MEyeDrops = PC_HUD.MEyeDrops + 1;
					BT_Spawn.EyeDrops_Hold = BT_Spawn.EyeDrops_Hold - 1;
					}if (Slot2 == 216){
					PC_HUD.MRKOEnergy = PC_HUD.MRKOEnergy + 1;
					BT_Spawn.RKOEnergy_Hold = BT_Spawn.RKOEnergy_Hold - 1;
					}if (Slot2 == 217){
					PC_HUD.MTripleShot = PC_HUD.MTripleShot + 1;
					BT_Spawn.TripleShot_Hold = BT_Spawn.TripleShot_Hold - 1;
					}if (Slot2 == 218){
					PC_HUD.MRagingsky = PC_HUD.MRagingsky + 1;
					BT_Spawn.Ragingsky_Hold = BT_Spawn.Ragingsky_Hold - 1;
					}if (Slot2 == 219){
					PC_HUD.MChickenLgx = PC_HUD.MChickenLgx + 1;
					BT_Spawn.ChickenLgx_Hold = BT_Spawn.ChickenLgx_Hold - 1;
					}if (Slot2 == 220){
					PC_HUD.MChickenMdx = PC_HUD.MChickenMdx + 1;
					BT_Spawn.ChickenMdx_Hold = BT_Spawn.ChickenMdx_Hold - 1;
					}if (Slot2 == 221){
					PC_HUD.MTofudog = PC_HUD.MTofudog + 1;
					BT_Spawn.Tofudog_Hold = BT_Spawn.Tofudog_Hold - 1;
					}if (Slot2 == 222){
					PC_HUD.MChocolatebar = PC_HUD.MChocolatebar + 1;
					BT_Spawn.Chocolatebar_Hold = BT_Spawn.Chocolatebar_Hold - 1;
					}if (Slot2 == 223){
					PC_HUD.MAccusense = PC_HUD.MAccusense + 1;
					BT_Spawn.Accusense_Hold = BT_Spawn.Accusense_Hold - 1;
					}if (Slot2 == 224){
					PC_HUD.MDefenderade = PC_HUD.MDefenderade + 1;
					BT_Spawn.Defenderade_Hold = BT_Spawn.Defenderade_Hold - 1;
					}if (Slot2 == 225){
					PC_HUD.MSpeeddemon = PC_HUD.MSpeeddemon + 1;
					BT_Spawn.Speeddemon_Hold = BT_Spawn.Speeddemon_Hold - 1;
					}if (Slot2 == 500){
					PC_HUD.SuperPoints = 20;
					GlobalSuper = false;
					}
					// The sound plays for every Slot2 code reaching this line.
					AudioSource.PlayClipAtPoint(DeSelect, new Vector3 (0,0,0), Game_State.SF_Vol);
					if (PC_HUD.Turn == 2){
					if (Slot2!=500){
						PC_HUD.TurnAlarm1 = 0;
						PC_HUD.TurnBase1 = 0;
						PC_HUD.Time1 = 0;
						PC_HUD.Turn = 3;
						Slot2 = 0;
						}else if (Slot2==500){
							Slot2 = 0;
						}
					}else if (PC_HUD.Turn == 1){
						if (Slot2!=500){
						// With Turn at 1, entry 2 moves into entry 1, entry 2 is zeroed and Turn
						// becomes 2.
						PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
						PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
						PC_HUD.Time1 = PC_HUD.Time2;
						PC_HUD.TurnAlarm2 = 0;
						PC_HUD.TurnBase2 = 0;
						PC_HUD.Time2 = 0;
						PC_HUD.Turn = 2;
						Slot2 = 0;
						}else if (Slot2==500){
							Slot2 = 0;
						}
					}else if (PC_HUD.Turn == 0){
						if (Slot2!=500){
						PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
						PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
						PC_HUD.Time1 = PC_HUD.Time2;
						PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm3;
						PC_HUD.TurnBase2 = PC_HUD.TurnBase3;
						PC_HUD.Time2 = PC_HUD.Time3;
						PC_HUD.TurnAlarm3 = 0;
						PC_HUD.TurnBase3 = 0;
						PC_HUD.Time3 = 0;
						PC_HUD.Turn = 1;	
						Slot2 = 0;
						}else if (Slot2==500){
							Slot2 = 0;
						}
					}else if (PC_HUD.Turn == 3){
						if (Slot2==500){
							Slot2 = 0;
						}
					}
			}else if (Slot1 > 0){
					// The last slot undone in this block; once Slot1 is zero, the next call with
					// CancelOutFrozen false closes the menu.
					if (Slot1 == 1){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B1[4]);
					StrikeCount--;
					}if (Slot1 == 2){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B2[4]);
					StrikeCount--;
					}if (Slot1 == 3){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B3[4]);
					StrikeCount--;
					}
					if (Slot1 == 4){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B4[4]);
					StrikeCount--;
					}if (Slot1 == 5){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B5[4]);
					StrikeCount--;
					}if (Slot1 == 6){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B6[4]);
					StrikeCount--;
					}if (Slot1 == 7){
					// Code 7 clears GlobalGrab.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B7[4]);
					GlobalGrab = false;
					}if (Slot1 == 8){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B8[4]);
					GlobalBack = false;
					}if (Slot1 == 9){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B9[4]);
					}if (Slot1 == 10){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B10[4]);
					}if (Slot1 == 11){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B11[4]);
					GlobalBodySlam = false;
					}if (Slot1 == 12){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B12[4]);
					GlobalBodySlam = false;
					}if (Slot1 == 13){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B13[4]);
					GlobalBodySlam = false;
					}if (Slot1 == 14){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B14[4]);
					GlobalBodySlam = false;
					}if (Slot1 == 100){
					// Codes 100 and 101 reset ComboNum1, the counter paired with Slot1.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B16[4]);
					ComboNum1 = 0;
					}if (Slot1 == 101){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.B17[4]);
					ComboNum1 = 0;
					}if (Slot1 == 200){
					// Items are restored to the PC_HUD counts one unit at a time, with the
					// matching hold count reduced by one.
					PC_HUD.MApple = PC_HUD.MApple + 1;
					BT_Spawn.Apple_Hold = BT_Spawn.Apple_Hold - 1;
					}if (Slot1 == 201){
					PC_HUD.MOrange = PC_HUD.MOrange + 1;
					BT_Spawn.Orange_Hold = BT_Spawn.Orange_Hold - 1;
					}if (Slot1 == 202){
					PC_HUD.MHotDog = PC_HUD.MHotDog + 1;
					BT_Spawn.HotDog_Hold = BT_Spawn.HotDog_Hold - 1;
					}if (Slot1 == 203){
					PC_HUD.MChickenSm = PC_HUD.MChickenSm + 1;
					BT_Spawn.ChickenSm_Hold = BT_Spawn.ChickenSm_Hold - 1;
					}if (Slot1 == 204){
					PC_HUD.MBBQRibs = PC_HUD.MBBQRibs + 1;
					BT_Spawn.BBQRibs_Hold = BT_Spawn.BBQRibs_Hold - 1;
					}if (Slot1 == 205){
					PC_HUD.MMixedGreens = PC_HUD.MMixedGreens + 1;
					BT_Spawn.MixedGreens_Hold = BT_Spawn.MixedGreens_Hold - 1;
					}if (Slot1 == 206){
					PC_HUD.MChickenMd = PC_HUD.MChickenMd + 1;
					BT_Spawn.ChickenMd_Hold = BT_Spawn.ChickenMd_Hold - 1;
					}if (Slot1 == 207){
					PC_HUD.MChickenLg = PC_HUD.MChickenLg + 1;
					BT_Spawn.ChickenLg_Hold = BT_Spawn.ChickenLg_Hold - 1;
					}if (Slot1 == 208){
					PC_HUD.MFPColaSm = PC_HUD.MFPColaSm + 1;
					BT_Spawn.FPColaSm_Hold = BT_Spawn.FPColaSm_Hold - 1;
					}if (Slot1 == 209){
					PC_HUD.MFPColaMd = PC_HUD.MFPColaMd + 1;
					BT_Spawn.FPColaMd_Hold = BT_Spawn.FPColaMd_Hold - 1;
					}if (Slot1 == 210){
					PC_HUD.MFPColaLg = PC_HUD.MFPColaLg + 1;
					BT_Spawn.FPColaLg_Hold = BT_Spawn.FPColaLg_Hold - 1;
					}if (Slot1 == 211){
					PC_HUD.MStickyBandage = PC_HUD.MStickyBandage + 1;
					BT_Spawn.StickyBandage_Hold = BT_Spawn.StickyBandage_Hold - 1;
					}if (Slot1 == 212){
					PC_HUD.MFirstAidSm = PC_HUD.MFirstAidSm + 1;
					BT_Spawn.FirstAidSm_Hold = BT_Spawn.FirstAidSm_Hold - 1;
					}if (Slot1 == 213){
					PC_HUD.MFirstAidLg = PC_HUD.MFirstAidLg + 1;
					BT_Spawn.FirstAidLg_Hold = BT_Spawn.FirstAidLg_Hold - 1;
					}if (Slot1 == 214){
					PC_HUD.MAntidoteX = PC_HUD.MAntidoteX + 1;
					BT_Spawn.AntidoteX_Hold = BT_Spawn.AntidoteX_Hold - 1;
					}if (Slot1 == 215){
					PC_HUD.MEyeDrops = PC_HUD.MEyeDrops + 1;
					BT_Spawn.EyeDrops_Hold = BT_Spawn.EyeDrops_Hold - 1;
					}if (Slot1 == 216){
					PC_HUD.MRKOEnergy = PC_HUD.MRKOEnergy + 1;
					BT_Spawn.RKOEnergy_Hold = BT_Spawn.RKOEnergy_Hold - 1;
					}if (Slot1 == 217){
					PC_HUD.MTripleShot = PC_HUD.MTripleShot + 1;
					BT_Spawn.TripleShot_Hold = BT_Spawn.TripleShot_Hold - 1;
					}if (Slot1 == 218){
					PC_HUD.MRagingsky = PC_HUD.MRagingsky + 1;
					BT_Spawn.Ragingsky_Hold = BT_Spawn.Ragingsky_Hold - 1;
					}if (Slot1 == 219){
					PC_HUD.MChickenLgx = PC_HUD.MChickenLgx + 1;
					BT_Spawn.ChickenLgx_Hold = BT_Spawn.ChickenLgx_Hold - 1;
					}if (Slot1 == 220){
					PC_HUD.MChickenMdx = PC_HUD.MChickenMdx + 1;
					BT_Spawn.ChickenMdx_Hold = BT_Spawn.ChickenMdx_Hold - 1;
					}if (Slot1 == 221){
					PC_HUD.MTofudog = PC_HUD.MTofudog + 1;
					BT_Spawn.Tofudog_Hold = BT_Spawn.Tofudog_Hold - 1;
					}if (Slot1 == 222){
					PC_HUD.MChocolatebar = PC_HUD.MChocolatebar + 1;
					BT_Spawn.Chocolatebar_Hold = BT_Spawn.Chocolatebar_Hold - 1;
					}if (Slot1 == 223){
					PC_HUD.MAccusense = PC_HUD.MAccusense + 1;
					BT_Spawn.Accusense_Hold = BT_Spawn.Accusense_Hold - 1;
					}if (Slot1 == 224){
					PC_HUD.MDefenderade = PC_HUD.MDefenderade + 1;
					BT_Spawn.Defenderade_Hold = BT_Spawn.Defenderade_Hold - 1;
					}if (Slot1 == 225){
					PC_HUD.MSpeeddemon = PC_HUD.MSpeeddemon + 1;
					BT_Spawn.Speeddemon_Hold = BT_Spawn.Speeddemon_Hold - 1;
					}if (Slot1 == 500){
					// A 500 code resets SuperPoints to 20 regardless of its previous value.
					PC_HUD.SuperPoints = 20;
					GlobalSuper = false;
					}
					// The DeSelect clip plays before the turn step.
					AudioSource.PlayClipAtPoint(DeSelect, new Vector3 (0,0,0), Game_State.SF_Vol);
					if (PC_HUD.Turn == 2){
						if (Slot1!=500){
						PC_HUD.TurnAlarm1 = 0;
						PC_HUD.TurnBase1 = 0;
						PC_HUD.Time1 = 0;
						PC_HUD.Turn = 3;
						Slot1 = 0;
						}else if (Slot1 == 500){
							Slot1 = 0;
						}
					}else if (PC_HUD.Turn == 1){
						if (Slot1!=500){
						PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
						PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
						PC_HUD.Time1 = PC_HUD.Time2;
						PC_HUD.TurnAlarm2 = 0;
						PC_HUD.TurnBase2 = 0;
						PC_HUD.Time2 = 0;
						PC_HUD.Turn = 2;
						Slot1 = 0;
						}else if (Slot1 == 500){
							Slot1 = 0;
						}
					}else if (PC_HUD.Turn == 0){
						if (Slot1!=500){
						// With Turn at 0, entries 2 and 3 move down, entry 3 is zeroed and Turn
						// becomes 1.
						PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
						PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
						PC_HUD.Time1 = PC_HUD.Time2;
						PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm3;
						PC_HUD.TurnBase2 = PC_HUD.TurnBase3;
						PC_HUD.Time2 = PC_HUD.Time3;
						PC_HUD.TurnAlarm3 = 0;
						PC_HUD.TurnBase3 = 0;
						PC_HUD.Time3 = 0;
						PC_HUD.Turn = 1;	
						Slot1 = 0;
						}else if (Slot1==500){
							Slot1 = 0;
						}
					}else if (PC_HUD.Turn == 3){
						if (Slot1==500){
							Slot1 = 0;
						}
					}
			}
				
				//This could be any of the 3 spaces where the choice could
				//be cancelled out.
			}if (PC_HUD.Player == "Bruce"){
				//This has to work for all four possible spaces where the choice could
				//be cancelled out.
				if(Slot1 == 0 && Slot2 == 0 && Slot3 == 0 && Slot4 == 0 && !CancelOutFrozen){
					// The exit path for the third player string is the same as in the other two
					// blocks.
					PC_HUD.Controller = true;
					PC_HUD.GlobalController = true;
					MenuBase.MenuExist = false;
					PC_HUD.OpenMenu = false;
					PC_HUD.ArmorFrames = false;
					Destroy (gameObject);
					MeaningOfLife = false;
					PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
			}else if (Slot4 > 0){
				//Cancel the super you chose.
				Slot4 = 0;
				// Slot4 is undone the same way in all three blocks.
				PC_HUD.SuperPoints = 20;
				GlobalSuper = false;
			}else if (Slot3 > 0){
					if (Slot3 == 1){
					// This block reads the BR rows. Codes 1 to 9 each take one off StrikeCount, so
					// there are nine strike codes here against eight in the first block and six in
					// the second.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR1[4]);
					StrikeCount--;
					}if (Slot3 == 2){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR2[4]);
					StrikeCount--;
					}if (Slot3 == 3){
					// The first seven codes do not follow row numbers: 3 reads BR4, 4 reads BR6, 5
					// reads BR3, 6 reads BR7 and 7 reads BR5. Codes 1, 2, 8 and 9 match their row
					// numbers. The same mapping is repeated in the Slot2 and Slot1 branches below.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR4[4]);
					StrikeCount--;
					}
					if (Slot3 == 4){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR6[4]);
					StrikeCount--;
					}if (Slot3 == 5){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR3[4]);
					StrikeCount--;
					}if (Slot3 == 6){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR7[4]);
					StrikeCount--;
					}if (Slot3 == 7){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR5[4]);
					StrikeCount--;
					}if (Slot3 == 8){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR8[4]);
					StrikeCount--;
					}if (Slot3 == 9){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR9[4]);
					StrikeCount--;
					}if (Slot3 == 10){
					// Code 10 clears GlobalGrab, code 11 clears GlobalBack and code 12 clears
					// GlobalBodySlam, one code per flag in this block.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR10[4]);
					GlobalGrab = false;
					}if (Slot3 == 11){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR11[4]);
					GlobalBack = false;
					}if (Slot3 == 12){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR12[4]);
					GlobalBodySlam = false;
					}if (Slot3 == 100){
					// Combo codes run from 100 to 106, seven in all, reading BR14 to BR20 in order
					// and resetting ComboNum3.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR14[4]);
					ComboNum3= 0;
					}if (Slot3 == 101){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR15[4]);
					ComboNum3 = 0;
					}if (Slot3 == 102){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR16[4]);
					ComboNum3 = 0;
					}if (Slot3 == 103){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR17[4]);
					ComboNum3 = 0;
					}if (Slot3 == 104){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR18[4]);
					ComboNum3 = 0;
					}if (Slot3 == 105){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR19[4]);
					ComboNum3 = 0;
					}if (Slot3 == 106){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR20[4]);
					ComboNum3 = 0;
					}if (Slot3 == 200){
					// Item codes 200 to 225 behave exactly as in the other two blocks.
					PC_HUD.MApple = PC_HUD.MApple + 1;
					BT_Spawn.Apple_Hold = BT_Spawn.Apple_Hold - 1;
					}if (Slot3 == 201){
					PC_HUD.MOrange = PC_HUD.MOrange + 1;
					BT_Spawn.Orange_Hold = BT_Spawn.Orange_Hold - 1;
					}if (Slot3 == 202){
					PC_HUD.MHotDog = PC_HUD.MHotDog + 1;
					BT_Spawn.HotDog_Hold = BT_Spawn.HotDog_Hold - 1;
					}if (Slot3 == 203){
					PC_HUD.MChickenSm = PC_HUD.MChickenSm + 1;
					BT_Spawn.ChickenSm_Hold = BT_Spawn.ChickenSm_Hold - 1;
					}if (Slot3 == 204){
					PC_HUD.MBBQRibs = PC_HUD.MBBQRibs + 1;
					BT_Spawn.BBQRibs_Hold = BT_Spawn.BBQRibs_Hold - 1;
					}if (Slot3 == 205){
					PC_HUD.MMixedGreens = PC_HUD.MMixedGreens + 1;
					BT_Spawn.MixedGreens_Hold = BT_Spawn.MixedGreens_Hold - 1;
					}if (Slot3 == 206){
					PC_HUD.MChickenMd = PC_HUD.MChickenMd + 1;
					BT_Spawn.ChickenMd_Hold = BT_Spawn.ChickenMd_Hold - 1;
					}if (Slot3 == 207){
					PC_HUD.MChickenLg = PC_HUD.MChickenLg + 1;
					BT_Spawn.ChickenLg_Hold = BT_Spawn.ChickenLg_Hold - 1;
					}if (Slot3 == 208){
					PC_HUD.MFPColaSm = PC_HUD.MFPColaSm + 1;
					BT_Spawn.FPColaSm_Hold = BT_Spawn.FPColaSm_Hold - 1;
					}if (Slot3 == 209){
					PC_HUD.MFPColaMd = PC_HUD.MFPColaMd + 1;
					BT_Spawn.FPColaMd_Hold = BT_Spawn.FPColaMd_Hold - 1;
					}if (Slot3 == 210){
					PC_HUD.MFPColaLg = PC_HUD.MFPColaLg + 1;
					BT_Spawn.FPColaLg_Hold = BT_Spawn.FPColaLg_Hold - 1;
					}if (Slot3 == 211){
					PC_HUD.MStickyBandage = PC_HUD.MStickyBandage + 1;
					BT_Spawn.StickyBandage_Hold = BT_Spawn.StickyBandage_Hold - 1;
					}if (Slot3 == 212){
					PC_HUD.MFirstAidSm = PC_HUD.MFirstAidSm + 1;
					BT_Spawn.FirstAidSm_Hold = BT_Spawn.FirstAidSm_Hold - 1;
					}if (Slot3 == 213){
					PC_HUD.MFirstAidLg = PC_HUD.MFirstAidLg + 1;
					BT_Spawn.FirstAidLg_Hold = BT_Spawn.FirstAidLg_Hold - 1;
					}if (Slot3 == 214){
					PC_HUD.MAntidoteX = PC_HUD.MAntidoteX + 1;
					BT_Spawn.AntidoteX_Hold = BT_Spawn.AntidoteX_Hold - 1;
					}if (Slot3 == 215){
					PC_HUD.MEyeDrops = PC_HUD.MEyeDrops + 1;
					BT_Spawn.EyeDrops_Hold = BT_Spawn.EyeDrops_Hold - 1;
					}if (Slot3 == 216){
					PC_HUD.MRKOEnergy = PC_HUD.MRKOEnergy + 1;
					BT_Spawn.RKOEnergy_Hold = BT_Spawn.RKOEnergy_Hold - 1;
					}if (Slot3 == 217){
					PC_HUD.MTripleShot = PC_HUD.MTripleShot + 1;
					BT_Spawn.TripleShot_Hold = BT_Spawn.TripleShot_Hold - 1;
					}if (Slot3 == 218){
					PC_HUD.MRagingsky = PC_HUD.MRagingsky + 1;
					BT_Spawn.Ragingsky_Hold = BT_Spawn.Ragingsky_Hold - 1;
					}if (Slot3 == 219){
					PC_HUD.MChickenLgx = PC_HUD.MChickenLgx + 1;
					BT_Spawn.ChickenLgx_Hold = BT_Spawn.ChickenLgx_Hold - 1;
					}if (Slot3 == 220){
					PC_HUD.MChickenMdx = PC_HUD.MChickenMdx + 1;
					BT_Spawn.ChickenMdx_Hold = BT_Spawn.ChickenMdx_Hold - 1;
					}if (Slot3 == 221){
					PC_HUD.MTofudog = PC_HUD.MTofudog + 1;
					BT_Spawn.Tofudog_Hold = BT_Spawn.Tofudog_Hold - 1;
					}if (Slot3 == 222){
					PC_HUD.MChocolatebar = PC_HUD.MChocolatebar + 1;
					BT_Spawn.Chocolatebar_Hold = BT_Spawn.Chocolatebar_Hold - 1;
					}if (Slot3 == 223){
					PC_HUD.MAccusense = PC_HUD.MAccusense + 1;
					BT_Spawn.Accusense_Hold = BT_Spawn.Accusense_Hold - 1;
					}if (Slot3 == 224){
					PC_HUD.MDefenderade = PC_HUD.MDefenderade + 1;
					BT_Spawn.Defenderade_Hold = BT_Spawn.Defenderade_Hold - 1;
					}if (Slot3 == 225){
					PC_HUD.MSpeeddemon = PC_HUD.MSpeeddemon + 1;
					BT_Spawn.Speeddemon_Hold = BT_Spawn.Speeddemon_Hold - 1;
					}if (Slot3 == 500){
					// A 500 code resets the super and skips the turn shift.
					PC_HUD.SuperPoints = 20;
					GlobalSuper = false;
					}
					// The clip plays for any Slot3 code in this block, including codes the table
					// does not list.
					AudioSource.PlayClipAtPoint(DeSelect, new Vector3 (0,0,0), Game_State.SF_Vol);
					// The same three-entry turn step, with Slot3 zeroed inside each case.
					if (PC_HUD.Turn == 2){
						if (Slot3!=500){
						PC_HUD.TurnAlarm1 = 0;
						PC_HUD.TurnBase1 = 0;
						PC_HUD.Time1 = 0;
						PC_HUD.Turn = 3;
						Slot3 = 0;
						}else if (Slot3==500){
							Slot3 = 0;
						}
					}else if (PC_HUD.Turn == 1){
						if (Slot3!=500){
						PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
						PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
						PC_HUD.Time1 = PC_HUD.Time2;
						PC_HUD.TurnAlarm2 = 0;
						PC_HUD.TurnBase2 = 0;
						PC_HUD.Time2 = 0;
						PC_HUD.Turn = 2;
						Slot3 = 0;
						}else if (Slot3==500){
							Slot3 = 0;
						}
					}else if (PC_HUD.Turn == 0){
						if (Slot3!=500){
						// Copies run bottom-up, entry 2 into 1 and then 3 into 2, before entry 3
						// is cleared and Turn set to 1.
						PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
						PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
						PC_HUD.Time1 = PC_HUD.Time2;
						PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm3;
						PC_HUD.TurnBase2 = PC_HUD.TurnBase3;
						PC_HUD.Time2 = PC_HUD.Time3;
						PC_HUD.TurnAlarm3 = 0;
						PC_HUD.TurnBase3 = 0;
						PC_HUD.Time3 = 0;
						PC_HUD.Turn = 1;	
						Slot3 = 0;
						}else if (Slot3==500){
							Slot3 = 0;
						}
					}else if (PC_HUD.Turn == 3){
						if (Slot3==500){
							Slot3 = 0;
						}
					}
					
			}else if (Slot2 > 0){
					// Reached only when Slot3 and Slot4 are not above zero. It uses the same BR
					// mapping as the Slot3 branch, with ComboNum2 reset for combo codes.
					if (Slot2 == 1){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR1[4]);
					StrikeCount--;
					}if (Slot2 == 2){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR2[4]);
					StrikeCount--;
					}if (Slot2 == 3){
					// Code 3 again reads BR4, and codes 4 to 7 keep the same shuffled rows as
					// above.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR4[4]);
					StrikeCount--;
					}
					if (Slot2 == 4){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR6[4]);
					StrikeCount--;
					}if (Slot2 == 5){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR3[4]);
					StrikeCount--;
					}if (Slot2 == 6){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR7[4]);
					StrikeCount--;
					}if (Slot2 == 7){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR5[4]);
					StrikeCount--;
					}if (Slot2 == 8){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR8[4]);
					StrikeCount--;
					}if (Slot2 == 9){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR9[4]);
					StrikeCount--;
					}if (Slot2 == 10){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR10[4]);
					GlobalGrab = false;
					}if (Slot2 == 11){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR11[4]);
					GlobalBack = false;
					}if (Slot2 == 12){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR12[4]);
					GlobalBodySlam = false;
					}if (Slot2 == 100){
					// Combo codes 100 to 106 reset ComboNum2 after refunding rows BR14 to BR20.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR14[4]);
					ComboNum2 = 0;
					}if (Slot2 == 101){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR15[4]);
					ComboNum2 = 0;
					}if (Slot2 == 102){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR16[4]);
					ComboNum2 = 0;
					}if (Slot2 == 103){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR17[4]);
					ComboNum2 = 0;
					}if (Slot2 == 104){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR18[4]);
					ComboNum2 = 0;
					}if (Slot2 == 105){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR19[4]);
					ComboNum2 = 0;
					}if (Slot2 == 106){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR20[4]);
					ComboNum2 = 0;
					}if (Slot2 == 200){
					// Items move one unit back from the hold count to the PC_HUD count.
					PC_HUD.MApple = PC_HUD.MApple + 1;
					BT_Spawn.Apple_Hold = BT_Spawn.Apple_Hold - 1;
					}if (Slot2 == 201){
					PC_HUD.MOrange = PC_HUD.MOrange + 1;
					BT_Spawn.Orange_Hold = BT_Spawn.Orange_Hold - 1;
					}if (Slot2 == 202){
					PC_HUD.MHotDog = PC_HUD.MHotDog + 1;
					BT_Spawn.HotDog_Hold = BT_Spawn.HotDog_Hold - 1;
					}if (Slot2 == 203){
					PC_HUD.MChickenSm = PC_HUD.MChickenSm + 1;
					BT_Spawn.ChickenSm_Hold = BT_Spawn.ChickenSm_Hold - 1;
					}if (Slot2 == 204){
					PC_HUD.MBBQRibs = PC_HUD.MBBQRibs + 1;
					BT_Spawn.BBQRibs_Hold = BT_Spawn.BBQRibs_Hold - 1;
					}if (Slot2 == 205){
					PC_HUD.MMixedGreens = PC_HUD.MMixedGreens + 1;
					BT_Spawn.MixedGreens_Hold = BT_Spawn.MixedGreens_Hold - 1;
					}if (Slot2 == 206){
					PC_HUD.MChickenMd = PC_HUD.MChickenMd + 1;
					BT_Spawn.ChickenMd_Hold = BT_Spawn.ChickenMd_Hold - 1;
					}if (Slot2 == 207){
					PC_HUD.MChickenLg = PC_HUD.MChickenLg + 1;
					BT_Spawn.ChickenLg_Hold = BT_Spawn.ChickenLg_Hold - 1;
					}if (Slot2 == 208){
					PC_HUD.MFPColaSm = PC_HUD.MFPColaSm + 1;
					BT_Spawn.FPColaSm_Hold = BT_Spawn.FPColaSm_Hold - 1;
					}if (Slot2 == 209){
					PC_HUD.MFPColaMd = PC_HUD.MFPColaMd + 1;
					BT_Spawn.FPColaMd_Hold = BT_Spawn.FPColaMd_Hold - 1;
					}if (Slot2 == 210){
					PC_HUD.MFPColaLg = PC_HUD.MFPColaLg + 1;
					BT_Spawn.FPColaLg_Hold = BT_Spawn.FPColaLg_Hold - 1;
					}if (Slot2 == 211){
					PC_HUD.MStickyBandage = PC_HUD.MStickyBandage + 1;
					BT_Spawn.StickyBandage_Hold = BT_Spawn.StickyBandage_Hold - 1;
					}if (Slot2 == 212){
					PC_HUD.MFirstAidSm = PC_HUD.MFirstAidSm + 1;
					BT_Spawn.FirstAidSm_Hold = BT_Spawn.FirstAidSm_Hold - 1;
					}if (Slot2 == 213){
					PC_HUD.MFirstAidLg = PC_HUD.MFirstAidLg + 1;
					BT_Spawn.FirstAidLg_Hold = BT_Spawn.FirstAidLg_Hold - 1;
					}if (Slot2 == 214){
					PC_HUD.MAntidoteX = PC_HUD.MAntidoteX + 1;
					BT_Spawn.AntidoteX_Hold = BT_Spawn.AntidoteX_Hold - 1;
					}if (Slot2 == 215){
					PC_HUD.MEyeDrops = PC_HUD.MEyeDrops + 1;
					BT_Spawn.EyeDrops_Hold = BT_Spawn.EyeDrops_Hold - 1;
					}if (Slot2 == 216){
					PC_HUD.MRKOEnergy = PC_HUD.MRKOEnergy + 1;
					BT_Spawn.RKOEnergy_Hold = BT_Spawn.RKOEnergy_Hold - 1;
					}if (Slot2 == 217){
					PC_HUD.MTripleShot = PC_HUD.MTripleShot + 1;
					BT_Spawn.TripleShot_Hold = BT_Spawn.TripleShot_Hold - 1;
					}if (Slot2 == 218){
					PC_HUD.MRagingsky = PC_HUD.MRagingsky + 1;
					BT_Spawn.Ragingsky_Hold = BT_Spawn.Ragingsky_Hold - 1;
					}if (Slot2 == 219){
					PC_HUD.MChickenLgx = PC_HUD.MChickenLgx + 1;
					BT_Spawn.ChickenLgx_Hold = BT_Spawn.ChickenLgx_Hold - 1;
					}if (Slot2 == 220){
					PC_HUD.MChickenMdx = PC_HUD.MChickenMdx + 1;
					BT_Spawn.ChickenMdx_Hold = BT_Spawn.ChickenMdx_Hold - 1;
					}if (Slot2 == 221){
					PC_HUD.MTofudog = PC_HUD.MTofudog + 1;
					BT_Spawn.Tofudog_Hold = BT_Spawn.Tofudog_Hold - 1;
					}if (Slot2 == 222){
					PC_HUD.MChocolatebar = PC_HUD.MChocolatebar + 1;
					BT_Spawn.Chocolatebar_Hold = BT_Spawn.Chocolatebar_Hold - 1;
					}if (Slot2 == 223){
					PC_HUD.MAccusense = PC_HUD.MAccusense + 1;
					BT_Spawn.Accusense_Hold = BT_Spawn.Accusense_Hold - 1;
					}if (Slot2 == 224){
					PC_HUD.MDefenderade = PC_HUD.MDefenderade + 1;
					BT_Spawn.Defenderade_Hold = BT_Spawn.Defenderade_Hold - 1;
					}if (Slot2 == 225){
					PC_HUD.MSpeeddemon = PC_HUD.MSpeeddemon + 1;
					BT_Spawn.Speeddemon_Hold = BT_Spawn.Speeddemon_Hold - 1;
					}if (Slot2 == 500){
					PC_HUD.SuperPoints = 20;
					GlobalSuper = false;
					}
					// The sound plays before the turn step for any Slot2 code.
					AudioSource.PlayClipAtPoint(DeSelect, new Vector3 (0,0,0), Game_State.SF_Vol);
					if (PC_HUD.Turn == 2){
					if (Slot2!=500){
						PC_HUD.TurnAlarm1 = 0;
						PC_HUD.TurnBase1 = 0;
						PC_HUD.Time1 = 0;
						PC_HUD.Turn = 3;
						Slot2 = 0;
						}else if (Slot2==500){
							Slot2 = 0;
						}
					}else if (PC_HUD.Turn == 1){
						if (Slot2!=500){
						PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
						PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
						PC_HUD.Time1 = PC_HUD.Time2;
						PC_HUD.TurnAlarm2 = 0;
						PC_HUD.TurnBase2 = 0;
						PC_HUD.Time2 = 0;
						PC_HUD.Turn = 2;
						Slot2 = 0;
						}else if (Slot2==500){
							Slot2 = 0;
						}
					}else if (PC_HUD.Turn == 0){
						if (Slot2!=500){
						// Entries 2 and 3 move down one place in bottom-up order, then entry 3 is
						// zeroed.
						PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
						PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
						PC_HUD.Time1 = PC_HUD.Time2;
						PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm3;
						PC_HUD.TurnBase2 = PC_HUD.TurnBase3;
						PC_HUD.Time2 = PC_HUD.Time3;
						PC_HUD.TurnAlarm3 = 0;
						PC_HUD.TurnBase3 = 0;
						PC_HUD.Time3 = 0;
						PC_HUD.Turn = 1;	
						Slot2 = 0;
						}else if (Slot2==500){
							Slot2 = 0;
						}
					}else if (PC_HUD.Turn == 3){
						if (Slot2==500){
							Slot2 = 0;
						}
					}
					
			}else if (Slot1 > 0){
					// The last slot undone in this block; after it reaches zero, the next call can
					// take the exit path.
					if (Slot1 == 1){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR1[4]);
					StrikeCount--;
					}if (Slot1 == 2){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR2[4]);
					StrikeCount--;
					}if (Slot1 == 3){
					// Code 3 reads BR4 here too, so all three slot branches share one mapping.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR4[4]);
					StrikeCount--;
					}
					if (Slot1 == 4){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR6[4]);
					StrikeCount--;
					}if (Slot1 == 5){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR3[4]);
					StrikeCount--;
					}if (Slot1 == 6){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR7[4]);
					StrikeCount--;
					}if (Slot1 == 7){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR5[4]);
					StrikeCount--;
					}if (Slot1 == 8){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR8[4]);
					StrikeCount--;
					}if (Slot1 == 9){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR9[4]);
					StrikeCount--;
					}if (Slot1 == 10){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR10[4]);
					GlobalGrab = false;
					}if (Slot1 == 11){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR11[4]);
					GlobalBack = false;
					}if (Slot1 == 12){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR12[4]);
					GlobalBodySlam = false;
					}if (Slot1 == 100){
					// Combo codes reset ComboNum1, the counter paired with Slot1.
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR14[4]);
					ComboNum1 = 0;
					}if (Slot1 == 101){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR15[4]);
					ComboNum1 = 0;
					}if (Slot1 == 102){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR16[4]);
					ComboNum1 = 0;
					}if (Slot1 == 103){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR17[4]);
					ComboNum1 = 0;
					}if (Slot1 == 104){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR18[4]);
					ComboNum1 = 0;
					}if (Slot1 == 105){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR19[4]);
					ComboNum1 = 0;
					}if (Slot1 == 106){
					PC_HUD.FightPoints += float.Parse (MenuDatabase.BR20[4]);
					ComboNum1 = 0;
					}if (Slot1 == 200){
					// Item codes adjust the same PC_HUD and BT_Spawn counts as in every other slot
					// branch.
					PC_HUD.MApple = PC_HUD.MApple + 1;
					BT_Spawn.Apple_Hold = BT_Spawn.Apple_Hold - 1;
					}if (Slot1 == 201){
					PC_HUD.MOrange = PC_HUD.MOrange + 1;
					BT_Spawn.Orange_Hold = BT_Spawn.Orange_Hold - 1;
					}if (Slot1 == 202){
					PC_HUD.MHotDog = PC_HUD.MHotDog + 1;
					BT_Spawn.HotDog_Hold = BT_Spawn.HotDog_Hold - 1;
					}if (Slot1 == 203){
					PC_HUD.MChickenSm = PC_HUD.MChickenSm + 1;
					BT_Spawn.ChickenSm_Hold = BT_Spawn.ChickenSm_Hold - 1;
					}if (Slot1 == 204){
					PC_HUD.MBBQRibs = PC_HUD.MBBQRibs + 1;
					BT_Spawn.BBQRibs_Hold = BT_Spawn.BBQRibs_Hold - 1;
					}if (Slot1 == 205){
					PC_HUD.MMixedGreens = PC_HUD.MMixedGreens + 1;
					BT_Spawn.MixedGreens_Hold = BT_Spawn.MixedGreens_Hold - 1;
					}if (Slot1 == 206){
					PC_HUD.MChickenMd = PC_HUD.MChickenMd + 1;
					BT_Spawn.ChickenMd_Hold = BT_Spawn.ChickenMd_Hold - 1;
					}if (Slot1 == 207){
					PC_HUD.MChickenLg = PC_HUD.MChickenLg + 1;
					BT_Spawn.ChickenLg_Hold = BT_Spawn.ChickenLg_Hold - 1;
					}if (Slot1 == 208){
					PC_HUD.MFPColaSm = PC_HUD.MFPColaSm + 1;
					BT_Spawn.FPColaSm_Hold = BT_Spawn.FPColaSm_Hold - 1;
					}if (Slot1 == 209){
					PC_HUD.MFPColaMd = PC_HUD.MFPColaMd + 1;
					BT_Spawn.FPColaMd_Hold = BT_Spawn.FPColaMd_Hold - 1;
					}if (Slot1 == 210){
					PC_HUD.MFPColaLg = PC_HUD.MFPColaLg + 1;
					BT_Spawn.FPColaLg_Hold = BT_Spawn.FPColaLg_Hold - 1;
					}if (Slot1 == 211){
					PC_HUD.MStickyBandage = PC_HUD.MStickyBandage + 1;
					BT_Spawn.StickyBandage_Hold = BT_Spawn.StickyBandage_Hold - 1;
					}if (Slot1 == 212){
					PC_HUD.MFirstAidSm = PC_HUD.MFirstAidSm + 1;
					BT_Spawn.FirstAidSm_Hold = BT_Spawn.FirstAidSm_Hold - 1;
					}if (Slot1 == 213){
					PC_HUD.MFirstAidLg = PC_HUD.MFirstAidLg + 1;
					BT_Spawn.FirstAidLg_Hold = BT_Spawn.FirstAidLg_Hold - 1;
					}if (Slot1 == 214){
					PC_HUD.MAntidoteX = PC_HUD.MAntidoteX + 1;
					BT_Spawn.AntidoteX_Hold = BT_Spawn.AntidoteX_Hold - 1;
					}if (Slot1 == 215){
					PC_HUD.MEyeDrops = PC_HUD.MEyeDrops + 1;
					BT_Spawn.EyeDrops_Hold = BT_Spawn.EyeDrops_Hold - 1;
					}if (Slot1 == 216){
					PC_HUD.MRKOEnergy = PC_HUD.MRKOEnergy + 1;
					BT_Spawn.RKOEnergy_Hold = BT_Spawn.RKOEnergy_Hold - 1;
					}if (Slot1 == 217){
					PC_HUD.MTripleShot = PC_HUD.MTripleShot + 1;
					BT_Spawn.TripleShot_Hold = BT_Spawn.TripleShot_Hold - 1;
					}if (Slot1 == 218){
					PC_HUD.MRagingsky = PC_HUD.MRagingsky + 1;
					BT_Spawn.Ragingsky_Hold = BT_Spawn.Ragingsky_Hold - 1;
					}if (Slot1 == 219){
					PC_HUD.MChickenLgx = PC_HUD.MChickenLgx + 1;
					BT_Spawn.ChickenLgx_Hold = BT_Spawn.ChickenLgx_Hold - 1;
					}if (Slot1 == 220){
					PC_HUD.MChickenMdx = PC_HUD.MChickenMdx + 1;
					BT_Spawn.ChickenMdx_Hold = BT_Spawn.ChickenMdx_Hold - 1;
					}if (Slot1 == 221){
					PC_HUD.MTofudog = PC_HUD.MTofudog + 1;
					BT_Spawn.Tofudog_Hold = BT_Spawn.Tofudog_Hold - 1;
					}if (Slot1 == 222){
					PC_HUD.MChocolatebar = PC_HUD.MChocolatebar + 1;
					BT_Spawn.Chocolatebar_Hold = BT_Spawn.Chocolatebar_Hold - 1;
					}if (Slot1 == 223){
					PC_HUD.MAccusense = PC_HUD.MAccusense + 1;
					BT_Spawn.Accusense_Hold = BT_Spawn.Accusense_Hold - 1;
					}if (Slot1 == 224){
					PC_HUD.MDefenderade = PC_HUD.MDefenderade + 1;
					BT_Spawn.Defenderade_Hold = BT_Spawn.Defenderade_Hold - 1;
					}if (Slot1 == 225){
					PC_HUD.MSpeeddemon = PC_HUD.MSpeeddemon + 1;
					BT_Spawn.Speeddemon_Hold = BT_Spawn.Speeddemon_Hold - 1;
					}if (Slot1 == 500){
					PC_HUD.SuperPoints = 20;
					GlobalSuper = false;
					}
					// The DeSelect clip plays at the origin at the sound-effect volume.
					AudioSource.PlayClipAtPoint(DeSelect, new Vector3 (0,0,0), Game_State.SF_Vol);
					if (PC_HUD.Turn == 2){
						if (Slot1!=500){
						PC_HUD.TurnAlarm1 = 0;
						PC_HUD.TurnBase1 = 0;
						PC_HUD.Time1 = 0;
						PC_HUD.Turn = 3;
						Slot1 = 0;
						}else if (Slot1 == 500){
							Slot1 = 0;
						}
					}else if (PC_HUD.Turn == 1){
						if (Slot1 != 500){
						PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
						PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
						PC_HUD.Time1 = PC_HUD.Time2;
						PC_HUD.TurnAlarm2 = 0;
						PC_HUD.TurnBase2 = 0;
						PC_HUD.Time2 = 0;
						PC_HUD.Turn = 2;	
						Slot1 = 0;
						}else if (Slot1==500){
							Slot1 = 0;
						}
					}else if (PC_HUD.Turn == 0){
						if (Slot1 != 500){
						// With Turn at 0, entries shift down bottom-up, entry 3 is zeroed and Turn
						// becomes 1.
						PC_HUD.TurnAlarm1 = PC_HUD.TurnAlarm2;
						PC_HUD.TurnBase1 = PC_HUD.TurnBase2;
						PC_HUD.Time1 = PC_HUD.Time2;
						PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm3;
						PC_HUD.TurnBase2 = PC_HUD.TurnBase3;
						PC_HUD.Time2 = PC_HUD.Time3;
						PC_HUD.TurnAlarm3 = 0;
						PC_HUD.TurnBase3 = 0;
						PC_HUD.Time3 = 0;
						PC_HUD.Turn = 1;	
						Slot1 = 0;
						}else if (Slot1==500){
							Slot1 = 0;
						}
					}else if (PC_HUD.Turn == 3 && Slot1 == 500){
							Slot1 = 0;
					}
			}
				
				//This could be any of the 3 spaces where the choice could
				//be cancelled out.
			}
	}
}
