/*
 * Turns one confirm press in the battle menu into a chosen action by reading the current tab, page
 * and row and looking the entry up in MenuBuilder's parallel lists of names, states, IDs, costs
 * and types. The chosen entry's ID is written into the first open slot of Slot1 to Slot4. A slot
 * opens only once the slot before it holds a positive ID, and strikes, grapples and items all
 * share the same four slots. On an accept, a strike or grapple takes its cost from
 * PC_HUD.FightPoints, while an item is handed to ItemUsed instead; either way, Turner is then
 * called with the entry's type and the Select clip plays. A row whose state is false plays
 * NoSelect and sets Condition, and a row with no entry, or a press while no slot is open, changes
 * nothing. StrikeCount, Condition and the four slots are fields shared with the rest of the class
 * and are never reset here.
 */
using UnityEngine;

public partial class MCursor : MonoBehaviour {

	/// <summary>
	/// Handles one confirm press in the battle menu. MTab picks the list (0 strikes, 1 grapples, 2
	/// items), Slot1 to Slot4 hold the IDs of the chosen actions, and MPage with MPosition pick the
	/// row on screen. Each call fills at most one slot or plays the refusal sound. If the row has
	/// no entry, or every slot is already taken, nothing happens at all, not even a sound.
	/// </summary>
	void PlayerSelect() {

		// Strikes tab. The four slot tests below form one else-if chain, so a single press writes
		// to one slot at most. That slot is always the first empty one whose predecessor holds a
		// positive ID.
		if(MTab==0) {
			// A value of 0 means empty. This is the only slot test that does not look at an
			// earlier slot, so Slot1 is always filled first.
			if(Slot1==0) {
				// The list index is MPage * 3 + MPosition, because each page shows three rows. For
				// example, page 0 position 2 is index 2, and page 3 position 1 is index 10. The
				// Count test must stay to the left of the State lookup, since && stops at the
				// first false operand. That order keeps an index at or past the end of the list
				// from being read. Only StrikesName.Count is tested, so StrikesState, StrikesID,
				// StrikesFP and StrikesType must each hold at least as many entries as
				// StrikesName.
				if(MPosition==0 && MenuBuilder.StrikesName.Count>0 && MPage==0 && MenuBuilder.StrikesState[0]==true) {
                    // The stored ID is what marks the slot as taken. The next slot only opens
                    // while this one is above zero. An ID of 0 leaves Slot1 looking empty, so the
                    // next confirm writes Slot1 again. A negative ID stops Slot2 to Slot4 from
                    // ever being filled by this method.
                    Slot1 = MenuBuilder.StrikesID[0];
                    // FightPoints is not compared with the cost here; the subtraction runs
                    // whenever State says the option is available. Whatever sets StrikesState
                    // therefore has to account for the points left. If it does not, 5 points left
                    // and a cost of 8 leaves -3.
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[0];
					// Turner runs after the slot and FightPoints have already changed, so anything
					// it reads from them sees the new values.
					Turner(MenuBuilder.StrikesType[0]);
					// PlayClipAtPoint creates a temporary object at the world origin, plays the
					// clip on it and destroys it when the clip ends. Quick repeated presses each
					// get their own source and can overlap. SF_Vol is passed as the volume scale,
					// which runs from 0 to 1.
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					// Rises by one for every accepted strike in any of the four slots, never on a
					// refusal or on an empty row. Four accepted strikes raise it by four.
					StrikeCount++; 
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>1 && MPage==0 && MenuBuilder.StrikesState[1]==true) {
                    // Page 0, position 1 is list index 1, the second strike. StrikesName needs at
                    // least two entries for this row to respond. With a single strike listed, both
                    // this branch and its refusal twin fail the Count test, and the press passes
                    // through the whole chain without a sound.
                    Slot1 = MenuBuilder.StrikesID[1];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[1];
					Turner(MenuBuilder.StrikesType[1]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>2 && MPage==0 && MenuBuilder.StrikesState[2]==true) {
                    // Page 0, position 2 reads index 2. The slot, the cost, the Turner call, the
                    // clip and the count are handled in that order. Turner therefore already sees
                    // StrikesID[2] in Slot1 and the reduced FightPoints, but StrikeCount is still
                    // one lower than it will be when this branch ends.
                    Slot1 = MenuBuilder.StrikesID[2];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[2];
					Turner(MenuBuilder.StrikesType[2]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				} else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>0 && MPage==0 && MenuBuilder.StrikesState[0]==false) {
					// The refusal tests for page 0 come after all three accept tests in the same
					// else chain. StrikesState holds booleans and both tests share the same Count
					// guard, so for any row that exists exactly one of its two branches can match.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					// Condition is only ever set to true in this method, and nothing here clears
					// it. It stays true after a later accepted selection unless other code sets it
					// back.
					Condition=true;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>1 && MPage==0 && MenuBuilder.StrikesState[1]==false) {
					// Nothing but the clip and Condition changes here, so the next press still
					// finds Slot1 at 0 and runs this Slot1 block again. For example, refusing row
					// 1 and then accepting row 0 fills Slot1 with StrikesID[0].
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>2 && MPage==0 && MenuBuilder.StrikesState[2]==false) {
					// For example, with StrikesState holding true, true, false, a press on page 0
					// position 2 lands here, while positions 0 and 1 would be accepted. This
					// method never assigns MTab, MPage or MPosition, so the cursor values stay on
					// the refused row.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				

				if(MPosition==0 && MPage==1 && MenuBuilder.StrikesName.Count>3 && MenuBuilder.StrikesState[3]==true) {
                    // Page 1 begins the second group of three rows: position 0 gives 1 * 3 + 0 =
                    // 3, so at least four strikes must be listed for this row to react. Each
                    // branch tests MPage for equality, so the order of the page groups in the
                    // chain does not change which branch a press reaches.
                    Slot1 = MenuBuilder.StrikesID[3];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[3];
					Turner(MenuBuilder.StrikesType[3]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MPage==1 && MenuBuilder.StrikesName.Count>4 && MenuBuilder.StrikesState[4]==true) {
                    // Index 4 is page 1, position 1. Once StrikesID[4] is in Slot1 and above zero,
                    // the next confirm skips this whole block, because Slot1 is no longer 0, and
                    // falls through to the Slot2 block further down.
                    Slot1 = MenuBuilder.StrikesID[4];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[4];
					Turner(MenuBuilder.StrikesType[4]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>5 && MenuBuilder.StrikesState[5]==true && MPage==1) {
                    // This test puts the State lookup before the MPage test, unlike its
                    // neighbours, but the outcome is the same. The Count test that guards
                    // StrikesState[5] is still evaluated before that lookup. Page 1, position 2 is
                    // index 5.
                    Slot1 = MenuBuilder.StrikesID[5];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[5];
					Turner(MenuBuilder.StrikesType[5]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				} else
				if(MPosition==0 && MPage==1 && MenuBuilder.StrikesName.Count>3 && MenuBuilder.StrikesState[3]==false) {
					// Index 3 is refused. This method reads StrikesState afresh on every press and
					// keeps no record of refusals. If that entry becomes true later, the same row
					// can still be accepted.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==1 && MenuBuilder.StrikesName.Count>4 && MenuBuilder.StrikesState[4]==false) {
					// Index 4 is refused. An MPosition above 2 or below 0 matches no branch on any
					// page, so such a value gives no sound at all rather than the NoSelect clip
					// played here.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>5 && MenuBuilder.StrikesState[5]==false && MPage==1) {
					// Index 5 is refused. At least six strikes must be listed before this row can
					// refuse; with exactly five, a press here is silent.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				

				if(MPosition==0 && MPage==2 && MenuBuilder.StrikesName.Count>6 && MenuBuilder.StrikesState[6]==true) {
                    // Page 2, position 0 is index 6. FightPoints drops by StrikesFP[6] before
                    // Turner runs. With 12 points and a cost of 5, Turner already sees 7.
                    Slot1 = MenuBuilder.StrikesID[6];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[6];
					Turner(MenuBuilder.StrikesType[6]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MPage==2 && MenuBuilder.StrikesName.Count>7 && MenuBuilder.StrikesState[7]==true) {
                    // Index 7 is 2 * 3 + 1. Slot1 receives StrikesID[7], which need not equal 7.
                    // The slots hold IDs from the list, not menu positions, so code that reads the
                    // slots later works in IDs.
                    Slot1 = MenuBuilder.StrikesID[7];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[7];
					Turner(MenuBuilder.StrikesType[7]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				 if(MPosition==2 && MPage==2 && MenuBuilder.StrikesName.Count>8 && MenuBuilder.StrikesState[8]==true) {
                    // Index 8 closes page 2. If StrikesFP[8] is negative, the subtraction raises
                    // FightPoints instead of lowering it, because the value from the list is
                    // applied without a sign check.
                    Slot1 = MenuBuilder.StrikesID[8];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[8];
					Turner(MenuBuilder.StrikesType[8]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MPage==2 && MenuBuilder.StrikesName.Count>6 && MenuBuilder.StrikesState[6]==false) {
					// Index 6 is refused. PlayClipAtPoint does not wait for the clip to finish, so
					// Condition is set as soon as playback has been started.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==2 && MenuBuilder.StrikesName.Count>7 && MenuBuilder.StrikesState[7]==false) {
					// Index 7 is refused. No slot is written, so a refused press never moves the
					// fill order forward. The player can try another row and still fill Slot1.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				 if(MPosition==2 && MPage==2 && MenuBuilder.StrikesName.Count>8 && MenuBuilder.StrikesState[8]==false) {
					// Index 8 is refused. This branch is reachable only when StrikesName holds
					// nine or more entries.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MPage==3 && MenuBuilder.StrikesName.Count>9 && MenuBuilder.StrikesState[9]==true) {
                    // Page 3, position 0 is index 9. Every row from here on has an index of 9 or
                    // more. A list of eight strikes therefore leaves pages 3 to 9 silent, along
                    // with index 8 at the end of page 2.
                    Slot1 = MenuBuilder.StrikesID[9];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[9];
					Turner(MenuBuilder.StrikesType[9]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MPage==3 && MenuBuilder.StrikesName.Count>10 && MenuBuilder.StrikesState[10]==true) {
                    // Index 10 is page 3, position 1. StrikesID, StrikesFP and StrikesType are
                    // each indexed at 10 here. If StrikesFP were shorter than StrikesName, the
                    // lookup on the next line would throw after Slot1 had already been written.
                    Slot1 = MenuBuilder.StrikesID[10];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[10];
					Turner(MenuBuilder.StrikesType[10]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MPage==3 && MenuBuilder.StrikesName.Count>11 && MenuBuilder.StrikesState[11]==true) {
                    // Index 11 is the last row of page 3. Slot1 is the only slot tested for 0 in
                    // this block, so a strike chosen now goes to Slot1 even if Slots 2 to 4 still
                    // hold IDs set earlier.
                    Slot1 = MenuBuilder.StrikesID[11];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[11];
					Turner(MenuBuilder.StrikesType[11]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MPage==3 && MenuBuilder.StrikesName.Count>9 && MenuBuilder.StrikesState[9]==false) {
					// Index 9 is refused. Its Count guard is the same as in the accept branch for
					// index 9, so the choice between the two depends on StrikesState[9] alone.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==3 && MenuBuilder.StrikesName.Count>10 && MenuBuilder.StrikesState[10]==false) {
					// Index 10 is refused. Pressing repeatedly on this row plays NoSelect each
					// time and sets Condition again; no refusal counter is kept.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==3 && MenuBuilder.StrikesName.Count>11 && MenuBuilder.StrikesState[11]==false) {
					// Index 11 is refused. Twelve or more strikes must be listed for this row to
					// react at all.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MPage==4 && MenuBuilder.StrikesName.Count>12 && MenuBuilder.StrikesState[12]==true) {
                    // Page 4, position 0 is 4 * 3 + 0 = 12, so StrikesName.Count must be at least
                    // 13. The volume comes from Game_State.SF_Vol as it is at the moment of the
                    // press, so a change to that setting applies from the next selection on.
                    Slot1 = MenuBuilder.StrikesID[12];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[12];
					Turner(MenuBuilder.StrikesType[12]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MPage==4 && MenuBuilder.StrikesName.Count>13 && MenuBuilder.StrikesState[13]==true) {
                    // Index 13. Nothing here compares StrikesID[13] with the IDs in the other
                    // slots. The same strike can fill Slot1 now and a later slot on another press,
                    // and its cost is taken each time: a cost of 3 picked twice takes 6.
                    Slot1 = MenuBuilder.StrikesID[13];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[13];
					Turner(MenuBuilder.StrikesType[13]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MPage==4 && MenuBuilder.StrikesName.Count>14 && MenuBuilder.StrikesState[14]==true) {
                    // Index 14 is page 4, position 2. After this branch, StrikeCount is one higher
                    // whatever the ID or cost of the strike, including a cost of 0.
                    Slot1 = MenuBuilder.StrikesID[14];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[14];
					Turner(MenuBuilder.StrikesType[14]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MPage==4 && MenuBuilder.StrikesName.Count>12 && MenuBuilder.StrikesState[12]==false) {
					// Index 12 is refused. The accept test for the same row is evaluated earlier
					// in this chain, so this line runs only when StrikesState[12] is false.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==4 && MenuBuilder.StrikesName.Count>13 && MenuBuilder.StrikesState[13]==false) {
					// Index 13 is refused. A list of exactly 13 strikes fails this Count test, and
					// the press makes no sound.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==4 && MenuBuilder.StrikesName.Count>14 && MenuBuilder.StrikesState[14]==false) {
					// Index 14 is refused. Fifteen strikes are needed before this row can respond
					// in either way.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MPage==5 && MenuBuilder.StrikesName.Count>15 && MenuBuilder.StrikesState[15]==true) {
                    // Page 5, position 0 is 5 * 3 + 0 = 15. Both clips play at the fixed point (0,
                    // 0, 0), not at the cursor's position, so every selection sound comes from the
                    // same place in the scene.
                    Slot1 = MenuBuilder.StrikesID[15];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[15];
					Turner(MenuBuilder.StrikesType[15]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MPage==5 && MenuBuilder.StrikesName.Count>16 && MenuBuilder.StrikesState[16]==true) {
                    // Index 16. Turner receives StrikesType[16], the entry's type; neither its ID
                    // nor its index is passed.
                    Slot1 = MenuBuilder.StrikesID[16];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[16];
					Turner(MenuBuilder.StrikesType[16]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MPage==5 && MenuBuilder.StrikesName.Count>17 && MenuBuilder.StrikesState[17]==true) {
                    // Index 17 is 5 * 3 + 2. With eighteen strikes in the list, this is the last
                    // row that can respond, and pages 6 to 9 stay silent.
                    Slot1 = MenuBuilder.StrikesID[17];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[17];
					Turner(MenuBuilder.StrikesType[17]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MPage==5 && MenuBuilder.StrikesName.Count>15 && MenuBuilder.StrikesState[15]==false) {
					// Index 15 is refused. MPage values above 9 match no branch in this chain, so
					// a cursor on page 10 or higher gets no response at all.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==5 && MenuBuilder.StrikesName.Count>16 && MenuBuilder.StrikesState[16]==false) {
					// Index 16 is refused. The list must hold seventeen strikes for this row to
					// refuse rather than stay silent.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==5 && MenuBuilder.StrikesName.Count>17 && MenuBuilder.StrikesState[17]==false) {
					// Index 17 is refused. The chain stops at the first branch that matches, so
					// only one clip plays per press in this block, either Select or NoSelect.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MPage==6 && MenuBuilder.StrikesName.Count>18 && MenuBuilder.StrikesState[18]==true) {
                    // Page 6, position 0 is 6 * 3 + 0 = 18, so at least nineteen strikes must be
                    // listed for this row.
                    Slot1 = MenuBuilder.StrikesID[18];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[18];
					Turner(MenuBuilder.StrikesType[18]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MPage==6 && MenuBuilder.StrikesName.Count>19 && MenuBuilder.StrikesState[19]==true) {
                    // Index 19. If FightPoints is 4 and StrikesFP[19] is 4, FightPoints reaches
                    // exactly 0 before Turner is called.
                    Slot1 = MenuBuilder.StrikesID[19];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[19];
					Turner(MenuBuilder.StrikesType[19]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MPage==6 && MenuBuilder.StrikesName.Count>20 && MenuBuilder.StrikesState[20]==true) {
                    // Index 20 is 6 * 3 + 2. A list of 21 strikes is the shortest one that makes
                    // every row of pages 0 to 6 respond.
                    Slot1 = MenuBuilder.StrikesID[20];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[20];
					Turner(MenuBuilder.StrikesType[20]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MPage==6 && MenuBuilder.StrikesName.Count>18 && MenuBuilder.StrikesState[18]==false) {
					// Index 18 is refused. The refusal path reads only StrikesName.Count and
					// StrikesState. StrikesID, StrikesFP and StrikesType are not touched, so their
					// lengths do not matter here.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==6 && MenuBuilder.StrikesName.Count>19 && MenuBuilder.StrikesState[19]==false) {
					// Index 19 is refused. With twenty strikes the row refuses; with nineteen or
					// fewer it is silent.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==6 && MenuBuilder.StrikesName.Count>20 && MenuBuilder.StrikesState[20]==false) {
					// Index 20 is refused. Select and NoSelect are separate clips, so an accepted
					// row sounds different from a refused one. A silent press means the row has no
					// entry or no slot is open.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MPage==7 && MenuBuilder.StrikesName.Count>21 && MenuBuilder.StrikesState[21]==true) {
                    // Page 7, position 0 is index 21. Twenty-two strikes are needed before this
                    // row reacts.
                    Slot1 = MenuBuilder.StrikesID[21];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[21];
					Turner(MenuBuilder.StrikesType[21]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MPage==7 && MenuBuilder.StrikesName.Count>22 && MenuBuilder.StrikesState[22]==true) {
                    // Index 22 is 7 * 3 + 1. A press that reaches this branch changes Slot1,
                    // FightPoints and StrikeCount together, unless one of the list lookups throws
                    // partway through.
                    Slot1 = MenuBuilder.StrikesID[22];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[22];
					Turner(MenuBuilder.StrikesType[22]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MPage==7 && MenuBuilder.StrikesName.Count>23 && MenuBuilder.StrikesState[23]==true) {
                    // Index 23 is the last row of page 7. StrikesState, StrikesID, StrikesFP and
                    // StrikesType are all read at 23, so the lists have to stay aligned, with
                    // entry 23 in each describing the same strike.
                    Slot1 = MenuBuilder.StrikesID[23];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[23];
					Turner(MenuBuilder.StrikesType[23]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MPage==7 && MenuBuilder.StrikesName.Count>21 && MenuBuilder.StrikesState[21]==false) {
					// Index 21 is refused. Once the Count test on StrikesName passes, StrikesState
					// is indexed at 21, so it too must hold at least 22 entries.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==7 && MenuBuilder.StrikesName.Count>22 && MenuBuilder.StrikesState[22]==false) {
					// Index 22 is refused. The refusal does not move on to another row or slot; it
					// ends the press.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==7 && MenuBuilder.StrikesName.Count>23 && MenuBuilder.StrikesState[23]==false) {
					// Index 23 is refused, the last row of page 7. Twenty-four strikes must be
					// listed for this branch to be reachable.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MPage==8 && MenuBuilder.StrikesName.Count>24 && MenuBuilder.StrikesState[24]==true) {
					// Page 8, position 0 is 8 * 3 + 0 = 24. The page 8 and page 9 branches keep
					// the same order as the earlier pages: slot, cost, Turner, clip, then count.
					Slot1=MenuBuilder.StrikesID[24];
					PC_HUD.FightPoints-=MenuBuilder.StrikesFP[24];
					Turner(MenuBuilder.StrikesType[24]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MPage==8 && MenuBuilder.StrikesName.Count>25 && MenuBuilder.StrikesState[25]==true) {
					// Index 25. With FightPoints at 9 and StrikesFP[25] at 2, Turner sees 7, and
					// the Select clip starts after Turner returns.
					Slot1=MenuBuilder.StrikesID[25];
					PC_HUD.FightPoints-=MenuBuilder.StrikesFP[25];
					Turner(MenuBuilder.StrikesType[25]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MPage==8 && MenuBuilder.StrikesName.Count>26 && MenuBuilder.StrikesState[26]==true) {
					// Index 26 is the last row of page 8. Twenty-seven strikes are needed for it
					// to respond.
					Slot1=MenuBuilder.StrikesID[26];
					PC_HUD.FightPoints-=MenuBuilder.StrikesFP[26];
					Turner(MenuBuilder.StrikesType[26]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MPage==8 && MenuBuilder.StrikesName.Count>24 && MenuBuilder.StrikesState[24]==false) {
					// Index 24 is refused. Slot1 stays at 0, so the next confirm, on any row, is
					// again handled by this Slot1 block.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==8 && MenuBuilder.StrikesName.Count>25 && MenuBuilder.StrikesState[25]==false) {
					// Index 25 is refused. Twenty-six strikes must be listed before this row
					// refuses instead of staying silent.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==8 && MenuBuilder.StrikesName.Count>26 && MenuBuilder.StrikesState[26]==false) {
					// Index 26 is refused. As on every refusal, the cost in StrikesFP[26] is never
					// read.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				
				
				if(MPosition==0 && MPage==9 && MenuBuilder.StrikesName.Count>27 && MenuBuilder.StrikesState[27]==true) {
					// Page 9, position 0 is 9 * 3 + 0 = 27. Page 9 is the last page this block
					// tests, so thirty entries, indices 0 to 29, can be reached. A strike at index
					// 30 or beyond cannot be picked from this tab.
					Slot1=MenuBuilder.StrikesID[27];
					PC_HUD.FightPoints-=MenuBuilder.StrikesFP[27];
					Turner(MenuBuilder.StrikesType[27]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MPage==9 && MenuBuilder.StrikesName.Count>28 && MenuBuilder.StrikesState[28]==true) {
					// Index 28 is page 9, position 1. Twenty-nine strikes are needed for this row.
					Slot1=MenuBuilder.StrikesID[28];
					PC_HUD.FightPoints-=MenuBuilder.StrikesFP[28];
					Turner(MenuBuilder.StrikesType[28]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MPage==9 && MenuBuilder.StrikesName.Count>29 && MenuBuilder.StrikesState[29]==true) {
					// Index 29 is the highest index this block reads, and a press here needs at
					// least thirty strikes listed.
					Slot1=MenuBuilder.StrikesID[29];
					PC_HUD.FightPoints-=MenuBuilder.StrikesFP[29];
					Turner(MenuBuilder.StrikesType[29]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MPage==9 && MenuBuilder.StrikesName.Count>27 && MenuBuilder.StrikesState[27]==false) {
					// Index 27 is refused. Twenty-eight strikes must be listed for this branch to
					// run.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==9 && MenuBuilder.StrikesName.Count>28 && MenuBuilder.StrikesState[28]==false) {
					// Index 28 is refused. No later branch in this chain is tried once this one
					// matches.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==9 && MenuBuilder.StrikesName.Count>29 && MenuBuilder.StrikesState[29]==false) {
					// Index 29 is refused. This is the last test of the Slot1 chain; a press that
					// fails it as well does nothing in the strike tab.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}
			}else

			if(Slot2==0 && Slot1>0) { 
				// Same row table as for Slot1: index = MPage * 3 + MPosition, with pages 0 to 9
				// and indices 0 to 29. Only the target slot differs.
				if(MPosition==0 && MPage==0 && MenuBuilder.StrikesName.Count>0 && MenuBuilder.StrikesState[0]==true) {
                    // Writing a positive ID here is what lets Slot3 be filled on the next confirm.
                    Slot2 = MenuBuilder.StrikesID[0];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[0];
					Turner(MenuBuilder.StrikesType[0]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MPage==0 && MenuBuilder.StrikesName.Count>1 && MenuBuilder.StrikesState[1]==true) {
                    // Index 1 goes into Slot2. This block is reached only when Slot1 is nonzero
                    // and Slot2 is 0, so the Slot1 block above was skipped, and one confirm never
                    // fills both Slot1 and Slot2.
                    Slot2 = MenuBuilder.StrikesID[1];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[1];
					Turner(MenuBuilder.StrikesType[1]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MPage==0 && MenuBuilder.StrikesName.Count>2 && MenuBuilder.StrikesState[2]==true) {
                    // Index 2 goes into Slot2. Nothing compares StrikesID[2] with the ID already
                    // in Slot1, so picking the same row twice in a row fills both slots with the
                    // same ID and takes its cost twice.
                    Slot2 = MenuBuilder.StrikesID[2];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[2];
					Turner(MenuBuilder.StrikesType[2]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				} else
				if(MPosition==0 && MPage==0 && MenuBuilder.StrikesName.Count>0 && MenuBuilder.StrikesState[0]==false) {
					// Index 0 is refused while Slot2 is the target. Slot1 keeps its ID and Slot2
					// stays at 0, so the next confirm lands in this block again.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==0 && MenuBuilder.StrikesName.Count>1 && MenuBuilder.StrikesState[1]==false) {
					// Index 1 is refused for Slot2. Two strikes must be listed for this row to
					// refuse.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==0 && MenuBuilder.StrikesName.Count>2 && MenuBuilder.StrikesState[2]==false) {
					// Index 2 is refused for Slot2. Three strikes must be listed for this row to
					// react in either way.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else


				if(MPosition==0 && MenuBuilder.StrikesName.Count>3 && MPage==1 && MenuBuilder.StrikesState[3]==true) {
                    // Page 1, position 0 is index 3. From this page on, this block tests Count
                    // before MPage. Both still come before the State lookup, so StrikesState[3] is
                    // read only when the list is long enough.
                    Slot2 = MenuBuilder.StrikesID[3];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[3];
					Turner(MenuBuilder.StrikesType[3]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MPage==1 && MenuBuilder.StrikesName.Count>4 && MenuBuilder.StrikesState[4]==true) {
                    // Index 4 goes into Slot2. FightPoints drops again on top of whatever the
                    // Slot1 pick took: picks costing 3 and then 4 take 7 in total.
                    Slot2 = MenuBuilder.StrikesID[4];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[4];
					Turner(MenuBuilder.StrikesType[4]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>5 && MPage==1 && MenuBuilder.StrikesState[5]==true) {
                    // Index 5 goes into Slot2, the last row of page 1; six strikes must be listed.
                    Slot2 = MenuBuilder.StrikesID[5];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[5];
					Turner(MenuBuilder.StrikesType[5]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				} else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>3 && MPage==1 && MenuBuilder.StrikesState[3]==false) {
					// Index 3 is refused for Slot2. Slot1 and FightPoints keep the values left by
					// the earlier pick.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==1 && MenuBuilder.StrikesName.Count>4 && MenuBuilder.StrikesState[4]==false) {
					// Index 4 is refused for Slot2. Five strikes are needed for this row to
					// respond.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==1 && MenuBuilder.StrikesName.Count>5 && MenuBuilder.StrikesState[5]==false) {
					// Index 5 is refused for Slot2. The refusal does not fall back to another row
					// or slot.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				

				if(MPosition==0 && MenuBuilder.StrikesName.Count>6 && MPage==2 && MenuBuilder.StrikesState[6]==true) {
                    // Index 6 is 2 * 3 + 0 and goes into Slot2. Seven strikes must be listed.
                    Slot2 = MenuBuilder.StrikesID[6];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[6];
					Turner(MenuBuilder.StrikesType[6]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>7 && MPage==2 && MenuBuilder.StrikesState[7]==true) {
                    // Index 7 goes into Slot2. Turner is called with StrikesType[7] after Slot2
                    // and FightPoints have changed, while Slot1 still holds the earlier pick, so
                    // Turner can read both.
                    Slot2 = MenuBuilder.StrikesID[7];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[7];
					Turner(MenuBuilder.StrikesType[7]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				 if(MPosition==2 && MenuBuilder.StrikesName.Count>8 && MPage==2 && MenuBuilder.StrikesState[8]==true) {
                    // Index 8 goes into Slot2, the last row of page 2; nine strikes are needed.
                    Slot2 = MenuBuilder.StrikesID[8];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[8];
					Turner(MenuBuilder.StrikesType[8]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>6 && MPage==2 && MenuBuilder.StrikesState[6]==false) {
					// Index 6 is refused for Slot2. Only StrikesName.Count and StrikesState[6]
					// decide this outcome.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>7 && MPage==2 && MenuBuilder.StrikesState[7]==false) {
					// Index 7 is refused for Slot2. Eight strikes must be listed for this branch
					// to run.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				 if(MPosition==2 && MenuBuilder.StrikesName.Count>8 && MPage==2 && MenuBuilder.StrikesState[8]==false) {
					// Index 8 is refused for Slot2. A shorter list makes the press silent instead.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MenuBuilder.StrikesName.Count>9 && MPage==3 && MenuBuilder.StrikesState[9]==true) {
                    // Page 3, position 0 is index 9, going into Slot2. If StrikesID[9] is above
                    // zero, the next confirm moves on to the Slot3 block.
                    Slot2 = MenuBuilder.StrikesID[9];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[9];
					Turner(MenuBuilder.StrikesType[9]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>10 && MPage==3 && MenuBuilder.StrikesState[10]==true) {
                    // Index 10 goes into Slot2. With FightPoints at 10 after the Slot1 pick and
                    // StrikesFP[10] at 6, Turner sees 4.
                    Slot2 = MenuBuilder.StrikesID[10];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[10];
					Turner(MenuBuilder.StrikesType[10]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>11 && MPage==3 && MenuBuilder.StrikesState[11]==true) {
                    // Index 11 goes into Slot2, the last row of page 3; twelve strikes are needed.
                    Slot2 = MenuBuilder.StrikesID[11];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[11];
					Turner(MenuBuilder.StrikesType[11]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>9 && MPage==3 && MenuBuilder.StrikesState[9]==false) {
					// Index 9 is refused for Slot2. Ten strikes must be listed for this branch to
					// be reachable.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>10 && MPage==3 && MenuBuilder.StrikesState[10]==false) {
					// Index 10 is refused for Slot2. Condition is set, and Slot2 stays open for
					// the next press.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>11 && MPage==3 && MenuBuilder.StrikesState[11]==false) {
					// Index 11 is refused for Slot2. Twelve strikes are needed for the refusal to
					// sound.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MenuBuilder.StrikesName.Count>12 && MPage==4 && MenuBuilder.StrikesState[12]==true) {
                    // Page 4, position 0 is index 12, going into Slot2. At least thirteen strikes
                    // must be listed.
                    Slot2 = MenuBuilder.StrikesID[12];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[12];
					Turner(MenuBuilder.StrikesType[12]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>13 && MPage==4 && MenuBuilder.StrikesState[13]==true) {
                    // Index 13 goes into Slot2. Slot2 is written before FightPoints, so a failing
                    // lookup in StrikesFP would leave the slot filled with no cost taken.
                    Slot2 = MenuBuilder.StrikesID[13];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[13];
					Turner(MenuBuilder.StrikesType[13]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>14 && MPage==4 && MenuBuilder.StrikesState[14]==true) {
                    // Index 14 goes into Slot2. StrikeCount ends one higher here, exactly as it
                    // would for the same strike placed in Slot1.
                    Slot2 = MenuBuilder.StrikesID[14];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[14];
					Turner(MenuBuilder.StrikesType[14]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>12 && MPage==4 && MenuBuilder.StrikesState[12]==false) {
					// Index 12 is refused for Slot2. As elsewhere, the ID and cost lists are not
					// read on this path.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>13 && MPage==4 && MenuBuilder.StrikesState[13]==false) {
					// Index 13 is refused for Slot2. Fourteen strikes must be listed for this row.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>14 && MPage==4 && MenuBuilder.StrikesState[14]==false) {
					// Index 14 is refused for Slot2. A list of exactly fourteen strikes makes this
					// press silent.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MenuBuilder.StrikesName.Count>15 && MPage==5 && MenuBuilder.StrikesState[15]==true) {
                    // Index 15 is 5 * 3 + 0 and goes into Slot2. Sixteen strikes are needed.
                    Slot2 = MenuBuilder.StrikesID[15];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[15];
					Turner(MenuBuilder.StrikesType[15]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>16 && MPage==5 && MenuBuilder.StrikesState[16]==true) {
                    // Index 16 goes into Slot2. A negative StrikesFP[16] would raise FightPoints,
                    // because the subtraction applies the stored value as it is.
                    Slot2 = MenuBuilder.StrikesID[16];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[16];
					Turner(MenuBuilder.StrikesType[16]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>17 && MPage==5 && MenuBuilder.StrikesState[17]==true) {
                    // Index 17 goes into Slot2, the last row of page 5; eighteen strikes are
                    // needed.
                    Slot2 = MenuBuilder.StrikesID[17];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[17];
					Turner(MenuBuilder.StrikesType[17]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>15 && MPage==5 && MenuBuilder.StrikesState[15]==false) {
					// Index 15 is refused for Slot2. The NoSelect clip uses the same volume scale
					// as Select.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>16 && MPage==5 && MenuBuilder.StrikesState[16]==false) {
					// Index 16 is refused for Slot2. Seventeen strikes must be listed for the
					// refusal to sound.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>17 && MPage==5 && MenuBuilder.StrikesState[17]==false) {
					// Index 17 is refused for Slot2. Eighteen strikes are needed before this row
					// reacts.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MenuBuilder.StrikesName.Count>18 && MPage==6 && MenuBuilder.StrikesState[18]==true) {
                    // Index 18 is 6 * 3 + 0 and goes into Slot2. Nineteen strikes must be listed.
                    Slot2 = MenuBuilder.StrikesID[18];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[18];
					Turner(MenuBuilder.StrikesType[18]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>19 && MPage==6 && MenuBuilder.StrikesState[19]==true) {
                    // Index 19 goes into Slot2. With twenty strikes listed, this row accepts or
                    // refuses depending on StrikesState[19] alone.
                    Slot2 = MenuBuilder.StrikesID[19];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[19];
					Turner(MenuBuilder.StrikesType[19]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>20 && MPage==6 && MenuBuilder.StrikesState[20]==true) {
                    // Index 20 goes into Slot2, the last row of page 6.
                    Slot2 = MenuBuilder.StrikesID[20];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[20];
					Turner(MenuBuilder.StrikesType[20]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>18 && MPage==6 && MenuBuilder.StrikesState[18]==false) {
					// Index 18 is refused for Slot2. No slot changes, so the fill order stays
					// where it was.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>19 && MPage==6 && MenuBuilder.StrikesState[19]==false) {
					// Index 19 is refused for Slot2. Twenty strikes must be listed for this branch
					// to run.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>20 && MPage==6 && MenuBuilder.StrikesState[20]==false) {
					// Index 20 is refused for Slot2. Twenty-one strikes are needed for this row.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MenuBuilder.StrikesName.Count>21 && MPage==7 && MenuBuilder.StrikesState[21]==true) {
                    // Index 21 is 7 * 3 + 0 and goes into Slot2. Twenty-two strikes must be
                    // listed.
                    Slot2 = MenuBuilder.StrikesID[21];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[21];
					Turner(MenuBuilder.StrikesType[21]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>22 && MPage==7 && MenuBuilder.StrikesState[22]==true) {
                    // Index 22 goes into Slot2. Picking it again on the next press would put the
                    // same ID into Slot3 as well; nothing here prevents that.
                    Slot2 = MenuBuilder.StrikesID[22];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[22];
					Turner(MenuBuilder.StrikesType[22]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>23 && MPage==7 && MenuBuilder.StrikesState[23]==true) {
                    // Index 23 goes into Slot2, the last row of page 7; twenty-four strikes are
                    // needed.
                    Slot2 = MenuBuilder.StrikesID[23];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[23];
					Turner(MenuBuilder.StrikesType[23]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>21 && MPage==7 && MenuBuilder.StrikesState[21]==false) {
					// Index 21 is refused for Slot2. This branch runs only when StrikesState[21]
					// is false.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>22 && MPage==7 && MenuBuilder.StrikesState[22]==false) {
					// Index 22 is refused for Slot2. Twenty-three strikes must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>23 && MPage==7 && MenuBuilder.StrikesState[23]==false) {
					// Index 23 is refused for Slot2. With fewer than twenty-four strikes, the
					// press is silent instead.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MenuBuilder.StrikesName.Count>24 && MPage==8 && MenuBuilder.StrikesState[24]==true) {
					// Index 24 is 8 * 3 + 0 and goes into Slot2. Twenty-five strikes must be
					// listed.
					Slot2=MenuBuilder.StrikesID[24];
					PC_HUD.FightPoints-=MenuBuilder.StrikesFP[24];
					Turner(MenuBuilder.StrikesType[24]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>25 && MPage==8 && MenuBuilder.StrikesState[25]==true) {
					// Index 25 goes into Slot2. If StrikesID[25] is 0, Slot2 looks empty
					// afterwards, and the next confirm writes Slot2 again rather than Slot3.
					Slot2=MenuBuilder.StrikesID[25];
					PC_HUD.FightPoints-=MenuBuilder.StrikesFP[25];
					Turner(MenuBuilder.StrikesType[25]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>26 && MPage==8 && MenuBuilder.StrikesState[26]==true) {
					// Index 26 goes into Slot2, the last row of page 8.
					Slot2=MenuBuilder.StrikesID[26];
					PC_HUD.FightPoints-=MenuBuilder.StrikesFP[26];
					Turner(MenuBuilder.StrikesType[26]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>24 && MPage==8 && MenuBuilder.StrikesState[24]==false) {
					// Index 24 is refused for Slot2. Twenty-five strikes are needed for this row
					// to refuse.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>25 && MPage==8 && MenuBuilder.StrikesState[25]==false) {
					// Index 25 is refused for Slot2. Slot1 keeps its ID from the earlier pick.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>26 && MPage==8 && MenuBuilder.StrikesState[26]==false) {
					// Index 26 is refused for Slot2. Twenty-seven strikes must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				
				
				if(MPosition==0 && MenuBuilder.StrikesName.Count>27 && MPage==9 && MenuBuilder.StrikesState[27]==true) {
					// Index 27 is 9 * 3 + 0 and goes into Slot2. Page 9 is the last page this
					// block tests.
					Slot2=MenuBuilder.StrikesID[27];
					PC_HUD.FightPoints-=MenuBuilder.StrikesFP[27];
					Turner(MenuBuilder.StrikesType[27]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>28 && MPage==9 && MenuBuilder.StrikesState[28]==true) {
					// Index 28 goes into Slot2. Twenty-nine strikes must be listed for this row.
					Slot2=MenuBuilder.StrikesID[28];
					PC_HUD.FightPoints-=MenuBuilder.StrikesFP[28];
					Turner(MenuBuilder.StrikesType[28]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>29 && MPage==9 && MenuBuilder.StrikesState[29]==true) {
					// Index 29 goes into Slot2, the highest index read in this block; thirty
					// strikes are needed.
					Slot2=MenuBuilder.StrikesID[29];
					PC_HUD.FightPoints-=MenuBuilder.StrikesFP[29];
					Turner(MenuBuilder.StrikesType[29]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>27 && MPage==9 && MenuBuilder.StrikesState[27]==false) {
					// Index 27 is refused for Slot2. Twenty-eight strikes must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>28 && MPage==9 && MenuBuilder.StrikesState[28]==false) {
					// Index 28 is refused for Slot2. Only NoSelect and Condition mark this
					// outcome.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>29 && MPage==9 && MenuBuilder.StrikesState[29]==false) {
					// Index 29 is refused for Slot2. This is the last test in the Slot2 chain; a
					// press that fails it does nothing.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} 
			} else 
				if(Slot3==0 && Slot2>0) { 
				// Same row table again; for example, page 6 position 2 maps to 6 * 3 + 2 = 20.
				if(MPosition==0 && MPage==0 && MenuBuilder.StrikesName.Count>0 && MenuBuilder.StrikesState[0]==true) {
                    Slot3 = MenuBuilder.StrikesID[0];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[0];
					Turner(MenuBuilder.StrikesType[0]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MPage==0 && MenuBuilder.StrikesName.Count>1 && MenuBuilder.StrikesState[1]==true) {
                    // Index 1 goes into Slot3. This block runs only when Slot1 is nonzero, Slot2
                    // is above zero and Slot3 is 0; for example, Slot1 at 5, Slot2 at 7 and Slot3
                    // at 0.
                    Slot3 = MenuBuilder.StrikesID[1];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[1];
					Turner(MenuBuilder.StrikesType[1]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MPage==0 && MenuBuilder.StrikesName.Count>2 && MenuBuilder.StrikesState[2]==true) {
                    // Index 2 goes into Slot3. FightPoints now carries the costs of three picks;
                    // for example, costs of 2, 3 and 4 take 9 in total.
                    Slot3 = MenuBuilder.StrikesID[2];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[2];
					Turner(MenuBuilder.StrikesType[2]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				} else
				if(MPosition==0 && MPage==0 && MenuBuilder.StrikesName.Count>0 && MenuBuilder.StrikesState[0]==false) {
					// Index 0 is refused while Slot3 is the target. Slots 1 and 2 keep their IDs,
					// so the next confirm returns to this block.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==0 && MenuBuilder.StrikesName.Count>1 && MenuBuilder.StrikesState[1]==false) {
					// Index 1 is refused for Slot3. Two strikes must be listed for this row to
					// react.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==0 && MenuBuilder.StrikesName.Count>2 && MenuBuilder.StrikesState[2]==false) {
					// Index 2 is refused for Slot3. With fewer than three strikes, the press is
					// silent.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				

				if(MPosition==0 && MenuBuilder.StrikesName.Count>3 && MPage==1 && MenuBuilder.StrikesState[3]==true) {
                    // Page 1, position 0 is index 3, going into Slot3. Four strikes must be
                    // listed.
                    Slot3 = MenuBuilder.StrikesID[3];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[3];
					Turner(MenuBuilder.StrikesType[3]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MPage==1 && MenuBuilder.StrikesName.Count>4 && MenuBuilder.StrikesState[4]==true) {
                    // Index 4 goes into Slot3. Turner runs after Slot3 is written, so it can see
                    // all three filled slots.
                    Slot3 = MenuBuilder.StrikesID[4];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[4];
					Turner(MenuBuilder.StrikesType[4]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>5 && MPage==1 && MenuBuilder.StrikesState[5]==true) {
                    // Index 5 goes into Slot3, the last row of page 1.
                    Slot3 = MenuBuilder.StrikesID[5];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[5];
					Turner(MenuBuilder.StrikesType[5]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				} else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>3 && MPage==1 && MenuBuilder.StrikesState[3]==false) {
					// Index 3 is refused for Slot3. Only StrikesState[3] separates this branch
					// from the accept test for the same row.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==1 && MenuBuilder.StrikesName.Count>4 && MenuBuilder.StrikesState[4]==false) {
					// Index 4 is refused for Slot3. Five strikes are needed for this row.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==1 && MenuBuilder.StrikesName.Count>5 && MenuBuilder.StrikesState[5]==false) {
					// Index 5 is refused for Slot3. Six strikes must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				

				if(MPosition==0 && MenuBuilder.StrikesName.Count>6 && MPage==2 && MenuBuilder.StrikesState[6]==true) {
                    // Index 6 is 2 * 3 + 0 and goes into Slot3. Seven strikes must be listed.
                    Slot3 = MenuBuilder.StrikesID[6];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[6];
					Turner(MenuBuilder.StrikesType[6]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>7 && MPage==2 && MenuBuilder.StrikesState[7]==true) {
                    // Index 7 goes into Slot3. If StrikesID[7] is positive, the next confirm is
                    // handled by the Slot4 block.
                    Slot3 = MenuBuilder.StrikesID[7];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[7];
					Turner(MenuBuilder.StrikesType[7]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				 if(MPosition==2 && MenuBuilder.StrikesName.Count>8 && MPage==2 && MenuBuilder.StrikesState[8]==true) {
                    // Index 8 goes into Slot3, the last row of page 2; nine strikes are needed.
                    Slot3 = MenuBuilder.StrikesID[8];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[8];
					Turner(MenuBuilder.StrikesType[8]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>6 && MPage==2 && MenuBuilder.StrikesState[6]==false) {
					// Index 6 is refused for Slot3. FightPoints is left as the two earlier picks
					// left it.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>7 && MPage==2 && MenuBuilder.StrikesState[7]==false) {
					// Index 7 is refused for Slot3. Eight strikes must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				 if(MPosition==2 && MenuBuilder.StrikesName.Count>8 && MPage==2 && MenuBuilder.StrikesState[8]==false) {
					// Index 8 is refused for Slot3. Nine strikes are needed for the refusal to
					// sound.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MenuBuilder.StrikesName.Count>9 && MPage==3 && MenuBuilder.StrikesState[9]==true) {
                    // Index 9 is 3 * 3 + 0 and goes into Slot3. Ten strikes must be listed.
                    Slot3 = MenuBuilder.StrikesID[9];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[9];
					Turner(MenuBuilder.StrikesType[9]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>10 && MPage==3 && MenuBuilder.StrikesState[10]==true) {
                    // Index 10 goes into Slot3. With FightPoints at 8 and StrikesFP[10] at 3,
                    // Turner sees 5.
                    Slot3 = MenuBuilder.StrikesID[10];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[10];
					Turner(MenuBuilder.StrikesType[10]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>11 && MPage==3 && MenuBuilder.StrikesState[11]==true) {
                    // Index 11 goes into Slot3, the last row of page 3.
                    Slot3 = MenuBuilder.StrikesID[11];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[11];
					Turner(MenuBuilder.StrikesType[11]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>9 && MPage==3 && MenuBuilder.StrikesState[9]==false) {
					// Index 9 is refused for Slot3. Ten strikes must be listed for this branch.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>10 && MPage==3 && MenuBuilder.StrikesState[10]==false) {
					// Index 10 is refused for Slot3. Repeated presses here each play NoSelect
					// again.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>11 && MPage==3 && MenuBuilder.StrikesState[11]==false) {
					// Index 11 is refused for Slot3. Twelve strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MenuBuilder.StrikesName.Count>12 && MPage==4 && MenuBuilder.StrikesState[12]==true) {
                    // Index 12 is 4 * 3 + 0 and goes into Slot3. Thirteen strikes must be listed.
                    Slot3 = MenuBuilder.StrikesID[12];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[12];
					Turner(MenuBuilder.StrikesType[12]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>13 && MPage==4 && MenuBuilder.StrikesState[13]==true) {
                    // Index 13 goes into Slot3. The same ID may already sit in Slot1 or Slot2;
                    // nothing here checks.
                    Slot3 = MenuBuilder.StrikesID[13];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[13];
					Turner(MenuBuilder.StrikesType[13]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>14 && MPage==4 && MenuBuilder.StrikesState[14]==true) {
                    // Index 14 goes into Slot3, the last row of page 4.
                    Slot3 = MenuBuilder.StrikesID[14];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[14];
					Turner(MenuBuilder.StrikesType[14]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>12 && MPage==4 && MenuBuilder.StrikesState[12]==false) {
					// Index 12 is refused for Slot3. Thirteen strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>13 && MPage==4 && MenuBuilder.StrikesState[13]==false) {
					// Index 13 is refused for Slot3. Fourteen strikes must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>14 && MPage==4 && MenuBuilder.StrikesState[14]==false) {
					// Index 14 is refused for Slot3. Fifteen strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MenuBuilder.StrikesName.Count>15 && MPage==5 && MenuBuilder.StrikesState[15]==true) {
                    // Index 15 is 5 * 3 + 0 and goes into Slot3. Sixteen strikes must be listed.
                    Slot3 = MenuBuilder.StrikesID[15];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[15];
					Turner(MenuBuilder.StrikesType[15]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>16 && MPage==5 && MenuBuilder.StrikesState[16]==true) {
                    // Index 16 goes into Slot3. Slot3 is written before the cost is read, so a
                    // throw in StrikesFP would leave Slot3 filled and no cost taken.
                    Slot3 = MenuBuilder.StrikesID[16];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[16];
					Turner(MenuBuilder.StrikesType[16]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>17 && MPage==5 && MenuBuilder.StrikesState[17]==true) {
                    // Index 17 goes into Slot3, the last row of page 5.
                    Slot3 = MenuBuilder.StrikesID[17];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[17];
					Turner(MenuBuilder.StrikesType[17]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>15 && MPage==5 && MenuBuilder.StrikesState[15]==false) {
					// Index 15 is refused for Slot3. Sixteen strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>16 && MPage==5 && MenuBuilder.StrikesState[16]==false) {
					// Index 16 is refused for Slot3. Seventeen strikes must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>17 && MPage==5 && MenuBuilder.StrikesState[17]==false) {
					// Index 17 is refused for Slot3. Eighteen strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MenuBuilder.StrikesName.Count>18 && MPage==6 && MenuBuilder.StrikesState[18]==true) {
                    // Index 18 is 6 * 3 + 0 and goes into Slot3. Nineteen strikes must be listed.
                    Slot3 = MenuBuilder.StrikesID[18];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[18];
					Turner(MenuBuilder.StrikesType[18]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>19 && MPage==6 && MenuBuilder.StrikesState[19]==true) {
                    // Index 19 goes into Slot3. StrikeCount rises after the clip starts, so Turner
                    // still reads the old total if it reads StrikeCount.
                    Slot3 = MenuBuilder.StrikesID[19];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[19];
					Turner(MenuBuilder.StrikesType[19]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>20 && MPage==6 && MenuBuilder.StrikesState[20]==true) {
                    // Index 20 goes into Slot3, the last row of page 6.
                    Slot3 = MenuBuilder.StrikesID[20];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[20];
					Turner(MenuBuilder.StrikesType[20]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>18 && MPage==6 && MenuBuilder.StrikesState[18]==false) {
					// Index 18 is refused for Slot3. Nineteen strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>19 && MPage==6 && MenuBuilder.StrikesState[19]==false) {
					// Index 19 is refused for Slot3. Twenty strikes must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>20 && MPage==6 && MenuBuilder.StrikesState[20]==false) {
					// Index 20 is refused for Slot3. Twenty-one strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MenuBuilder.StrikesName.Count>21 && MPage==7 && MenuBuilder.StrikesState[21]==true) {
                    // Index 21 is 7 * 3 + 0 and goes into Slot3. Twenty-two strikes must be
                    // listed.
                    Slot3 = MenuBuilder.StrikesID[21];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[21];
					Turner(MenuBuilder.StrikesType[21]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>22 && MPage==7 && MenuBuilder.StrikesState[22]==true) {
                    // Index 22 goes into Slot3. An ID of 0 here leaves Slot3 open, so the next
                    // confirm writes Slot3 again.
                    Slot3 = MenuBuilder.StrikesID[22];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[22];
					Turner(MenuBuilder.StrikesType[22]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>23 && MPage==7 && MenuBuilder.StrikesState[23]==true) {
                    // Index 23 goes into Slot3, the last row of page 7.
                    Slot3 = MenuBuilder.StrikesID[23];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[23];
					Turner(MenuBuilder.StrikesType[23]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>21 && MPage==7 && MenuBuilder.StrikesState[21]==false) {
					// Index 21 is refused for Slot3. Twenty-two strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>22 && MPage==7 && MenuBuilder.StrikesState[22]==false) {
					// Index 22 is refused for Slot3. Twenty-three strikes must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>23 && MPage==7 && MenuBuilder.StrikesState[23]==false) {
					// Index 23 is refused for Slot3. Twenty-four strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MenuBuilder.StrikesName.Count>24 && MPage==8 && MenuBuilder.StrikesState[24]==true) {
					// Index 24 is 8 * 3 + 0 and goes into Slot3. Twenty-five strikes must be
					// listed.
					Slot3=MenuBuilder.StrikesID[24];
					PC_HUD.FightPoints-=MenuBuilder.StrikesFP[24];
					Turner(MenuBuilder.StrikesType[24]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>25 && MPage==8 && MenuBuilder.StrikesState[25]==true) {
					// Index 25 goes into Slot3. The clip plays at volume scale SF_Vol, as in every
					// other branch.
					Slot3=MenuBuilder.StrikesID[25];
					PC_HUD.FightPoints-=MenuBuilder.StrikesFP[25];
					Turner(MenuBuilder.StrikesType[25]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>26 && MPage==8 && MenuBuilder.StrikesState[26]==true) {
					// Index 26 goes into Slot3, the last row of page 8.
					Slot3=MenuBuilder.StrikesID[26];
					PC_HUD.FightPoints-=MenuBuilder.StrikesFP[26];
					Turner(MenuBuilder.StrikesType[26]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>24 && MPage==8 && MenuBuilder.StrikesState[24]==false) {
					// Index 24 is refused for Slot3. Twenty-five strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>25 && MPage==8 && MenuBuilder.StrikesState[25]==false) {
					// Index 25 is refused for Slot3. Twenty-six strikes must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>26 && MPage==8 && MenuBuilder.StrikesState[26]==false) {
					// Index 26 is refused for Slot3. Twenty-seven strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				
				
				if(MPosition==0 && MenuBuilder.StrikesName.Count>27 && MPage==9 && MenuBuilder.StrikesState[27]==true) {
					// Index 27 is 9 * 3 + 0 and goes into Slot3. Twenty-eight strikes must be
					// listed.
					Slot3=MenuBuilder.StrikesID[27];
					PC_HUD.FightPoints-=MenuBuilder.StrikesFP[27];
					Turner(MenuBuilder.StrikesType[27]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>28 && MPage==9 && MenuBuilder.StrikesState[28]==true) {
					// Index 28 goes into Slot3. Twenty-nine strikes are needed for this row.
					Slot3=MenuBuilder.StrikesID[28];
					PC_HUD.FightPoints-=MenuBuilder.StrikesFP[28];
					Turner(MenuBuilder.StrikesType[28]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>29 && MPage==9 && MenuBuilder.StrikesState[29]==true) {
					// Index 29 goes into Slot3, the highest index in this block.
					Slot3=MenuBuilder.StrikesID[29];
					PC_HUD.FightPoints-=MenuBuilder.StrikesFP[29];
					Turner(MenuBuilder.StrikesType[29]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>27 && MPage==9 && MenuBuilder.StrikesState[27]==false) {
					// Index 27 is refused for Slot3. Twenty-eight strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>28 && MPage==9 && MenuBuilder.StrikesState[28]==false) {
					// Index 28 is refused for Slot3. Twenty-nine strikes must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>29 && MPage==9 && MenuBuilder.StrikesState[29]==false) {
					// Index 29 is refused for Slot3. This is the last test of the Slot3 chain.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}
			}else
				if(Slot4==0 && Slot3>0) { 
				// Same row table for the last slot; for example, page 1 position 0 is index 3.
				if(MPosition==0 && MPage==0 && MenuBuilder.StrikesName.Count>0 && MenuBuilder.StrikesState[0]==true) {
                    // Index 0 goes into Slot4. Once Slot4 holds a nonzero ID, none of the four
                    // slot tests can pass, so later presses are silent until other code clears a
                    // slot.
                    Slot4 = MenuBuilder.StrikesID[0];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[0];
					Turner(MenuBuilder.StrikesType[0]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MPage==0 && MenuBuilder.StrikesName.Count>1 && MenuBuilder.StrikesState[1]==true) {
                    // Index 1 goes into Slot4. This is the fourth cost taken in the turn; costs of
                    // 2, 2, 3 and 1 take 8 in total.
                    Slot4 = MenuBuilder.StrikesID[1];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[1];
					Turner(MenuBuilder.StrikesType[1]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MPage==0 && MenuBuilder.StrikesName.Count>2 && MenuBuilder.StrikesState[2]==true) {
                    // Index 2 goes into Slot4, the last row of page 0.
                    Slot4 = MenuBuilder.StrikesID[2];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[2];
					Turner(MenuBuilder.StrikesType[2]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				} else
				if(MPosition==0 && MPage==0 && MenuBuilder.StrikesName.Count>0 && MenuBuilder.StrikesState[0]==false) {
					// Index 0 is refused while Slot4 is the target. Slots 1 to 3 keep their IDs
					// and Slot4 stays open.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==0 && MenuBuilder.StrikesName.Count>1 && MenuBuilder.StrikesState[1]==false) {
					// Index 1 is refused for Slot4. Two strikes must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==0 && MenuBuilder.StrikesName.Count>2 && MenuBuilder.StrikesState[2]==false) {
					// Index 2 is refused for Slot4. Three strikes are needed for this row.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				

				if(MPosition==0 && MenuBuilder.StrikesName.Count>3 && MPage==1 && MenuBuilder.StrikesState[3]==true) {
                    // Index 3 is 1 * 3 + 0 and goes into Slot4. Four strikes must be listed.
                    Slot4 = MenuBuilder.StrikesID[3];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[3];
					Turner(MenuBuilder.StrikesType[3]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MPage==1 && MenuBuilder.StrikesName.Count>4 && MenuBuilder.StrikesState[4]==true) {
                    // Index 4 goes into Slot4. Turner runs after this slot is set, so it can see
                    // all four slots filled.
                    Slot4 = MenuBuilder.StrikesID[4];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[4];
					Turner(MenuBuilder.StrikesType[4]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>5 && MPage==1 && MenuBuilder.StrikesState[5]==true) {
                    // Index 5 goes into Slot4, the last row of page 1.
                    Slot4 = MenuBuilder.StrikesID[5];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[5];
					Turner(MenuBuilder.StrikesType[5]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				} else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>3 && MPage==1 && MenuBuilder.StrikesState[3]==false) {
					// Index 3 is refused for Slot4. Four strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==1 && MenuBuilder.StrikesName.Count>4 && MenuBuilder.StrikesState[4]==false) {
					// Index 4 is refused for Slot4. Five strikes must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==1 && MenuBuilder.StrikesName.Count>5 && MenuBuilder.StrikesState[5]==false) {
					// Index 5 is refused for Slot4. Six strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				

				if(MPosition==0 && MenuBuilder.StrikesName.Count>6 && MPage==2 && MenuBuilder.StrikesState[6]==true) {
                    // Index 6 is 2 * 3 + 0 and goes into Slot4. Seven strikes must be listed.
                    Slot4 = MenuBuilder.StrikesID[6];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[6];
					Turner(MenuBuilder.StrikesType[6]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>7 && MPage==2 && MenuBuilder.StrikesState[7]==true) {
                    // Index 7 goes into Slot4. If StrikesID[7] is 0, Slot4 stays open and the next
                    // confirm writes it again.
                    Slot4 = MenuBuilder.StrikesID[7];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[7];
					Turner(MenuBuilder.StrikesType[7]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				 if(MPosition==2 && MenuBuilder.StrikesName.Count>8 && MPage==2 && MenuBuilder.StrikesState[8]==true) {
                    // Index 8 goes into Slot4, the last row of page 2.
                    Slot4 = MenuBuilder.StrikesID[8];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[8];
					Turner(MenuBuilder.StrikesType[8]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>6 && MPage==2 && MenuBuilder.StrikesState[6]==false) {
					// Index 6 is refused for Slot4. Seven strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>7 && MPage==2 && MenuBuilder.StrikesState[7]==false) {
					// Index 7 is refused for Slot4. Eight strikes must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				 if(MPosition==2 && MenuBuilder.StrikesName.Count>8 && MPage==2 && MenuBuilder.StrikesState[8]==false) {
					// Index 8 is refused for Slot4. Nine strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MenuBuilder.StrikesName.Count>9 && MPage==3 && MenuBuilder.StrikesState[9]==true) {
                    // Index 9 is 3 * 3 + 0 and goes into Slot4. Ten strikes must be listed.
                    Slot4 = MenuBuilder.StrikesID[9];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[9];
					Turner(MenuBuilder.StrikesType[9]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>10 && MPage==3 && MenuBuilder.StrikesState[10]==true) {
                    // Index 10 goes into Slot4. After four accepted strikes, StrikeCount is four
                    // higher than at the start of the turn.
                    Slot4 = MenuBuilder.StrikesID[10];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[10];
					Turner(MenuBuilder.StrikesType[10]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>11 && MPage==3 && MenuBuilder.StrikesState[11]==true) {
                    // Index 11 goes into Slot4, the last row of page 3.
                    Slot4 = MenuBuilder.StrikesID[11];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[11];
					Turner(MenuBuilder.StrikesType[11]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>9 && MPage==3 && MenuBuilder.StrikesState[9]==false) {
					// Index 9 is refused for Slot4. Ten strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>10 && MPage==3 && MenuBuilder.StrikesState[10]==false) {
					// Index 10 is refused for Slot4. Eleven strikes must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>11 && MPage==3 && MenuBuilder.StrikesState[11]==false) {
					// Index 11 is refused for Slot4. Twelve strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MenuBuilder.StrikesName.Count>12 && MPage==4 && MenuBuilder.StrikesState[12]==true) {
                    // Index 12 is 4 * 3 + 0 and goes into Slot4. Thirteen strikes must be listed.
                    Slot4 = MenuBuilder.StrikesID[12];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[12];
					Turner(MenuBuilder.StrikesType[12]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>13 && MPage==4 && MenuBuilder.StrikesState[13]==true) {
                    // Index 13 goes into Slot4. The cost is taken without looking at the other
                    // slots, so a repeated pick pays again.
                    Slot4 = MenuBuilder.StrikesID[13];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[13];
					Turner(MenuBuilder.StrikesType[13]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>14 && MPage==4 && MenuBuilder.StrikesState[14]==true) {
                    // Index 14 goes into Slot4, the last row of page 4.
                    Slot4 = MenuBuilder.StrikesID[14];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[14];
					Turner(MenuBuilder.StrikesType[14]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>12 && MPage==4 && MenuBuilder.StrikesState[12]==false) {
					// Index 12 is refused for Slot4. Thirteen strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>13 && MPage==4 && MenuBuilder.StrikesState[13]==false) {
					// Index 13 is refused for Slot4. Fourteen strikes must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>14 && MPage==4 && MenuBuilder.StrikesState[14]==false) {
					// Index 14 is refused for Slot4. Fifteen strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MenuBuilder.StrikesName.Count>15 && MPage==5 && MenuBuilder.StrikesState[15]==true) {
                    // Index 15 is 5 * 3 + 0 and goes into Slot4. Sixteen strikes must be listed.
                    Slot4 = MenuBuilder.StrikesID[15];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[15];
					Turner(MenuBuilder.StrikesType[15]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>16 && MPage==5 && MenuBuilder.StrikesState[16]==true) {
                    // Index 16 goes into Slot4. With FightPoints at 2 and StrikesFP[16] at 2,
                    // Turner sees 0.
                    Slot4 = MenuBuilder.StrikesID[16];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[16];
					Turner(MenuBuilder.StrikesType[16]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>17 && MPage==5 && MenuBuilder.StrikesState[17]==true) {
                    // Index 17 goes into Slot4, the last row of page 5.
                    Slot4 = MenuBuilder.StrikesID[17];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[17];
					Turner(MenuBuilder.StrikesType[17]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>15 && MPage==5 && MenuBuilder.StrikesState[15]==false) {
					// Index 15 is refused for Slot4. Sixteen strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>16 && MPage==5 && MenuBuilder.StrikesState[16]==false) {
					// Index 16 is refused for Slot4. Seventeen strikes must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>17 && MPage==5 && MenuBuilder.StrikesState[17]==false) {
					// Index 17 is refused for Slot4. Eighteen strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MenuBuilder.StrikesName.Count>18 && MPage==6 && MenuBuilder.StrikesState[18]==true) {
                    // Index 18 is 6 * 3 + 0 and goes into Slot4. Nineteen strikes must be listed.
                    Slot4 = MenuBuilder.StrikesID[18];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[18];
					Turner(MenuBuilder.StrikesType[18]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>19 && MPage==6 && MenuBuilder.StrikesState[19]==true) {
                    // Index 19 goes into Slot4. Twenty strikes must be listed for this row.
                    Slot4 = MenuBuilder.StrikesID[19];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[19];
					Turner(MenuBuilder.StrikesType[19]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>20 && MPage==6 && MenuBuilder.StrikesState[20]==true) {
                    // Index 20 goes into Slot4, the last row of page 6.
                    Slot4 = MenuBuilder.StrikesID[20];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[20];
					Turner(MenuBuilder.StrikesType[20]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>18 && MPage==6 && MenuBuilder.StrikesState[18]==false) {
					// Index 18 is refused for Slot4. Nineteen strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>19 && MPage==6 && MenuBuilder.StrikesState[19]==false) {
					// Index 19 is refused for Slot4. Twenty strikes must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>20 && MPage==6 && MenuBuilder.StrikesState[20]==false) {
					// Index 20 is refused for Slot4. Twenty-one strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				

				if(MPosition==0 && MenuBuilder.StrikesName.Count>21 && MPage==7 && MenuBuilder.StrikesState[21]==true) {
                    // Index 21 is 7 * 3 + 0 and goes into Slot4. Twenty-two strikes must be
                    // listed.
                    Slot4 = MenuBuilder.StrikesID[21];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[21];
					Turner(MenuBuilder.StrikesType[21]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>22 && MPage==7 && MenuBuilder.StrikesState[22]==true) {
                    // Index 22 goes into Slot4. Twenty-three strikes are needed for this row.
                    Slot4 = MenuBuilder.StrikesID[22];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[22];
					Turner(MenuBuilder.StrikesType[22]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>23 && MPage==7 && MenuBuilder.StrikesState[23]==true) {
                    // Index 23 goes into Slot4, the last row of page 7.
                    Slot4 = MenuBuilder.StrikesID[23];
                    PC_HUD.FightPoints -= MenuBuilder.StrikesFP[23];
					Turner(MenuBuilder.StrikesType[23]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>21 && MPage==7 && MenuBuilder.StrikesState[21]==false) {
					// Index 21 is refused for Slot4. Twenty-two strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>22 && MPage==7 && MenuBuilder.StrikesState[22]==false) {
					// Index 22 is refused for Slot4. Twenty-three strikes must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>23 && MPage==7 && MenuBuilder.StrikesState[23]==false) {
					// Index 23 is refused for Slot4. Twenty-four strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				

				if(MPosition==0 && MenuBuilder.StrikesName.Count>24 && MPage==8 && MenuBuilder.StrikesState[24]==true) {
					// Index 24 is 8 * 3 + 0 and goes into Slot4. Twenty-five strikes must be
					// listed.
					Slot4=MenuBuilder.StrikesID[24];
					PC_HUD.FightPoints-=MenuBuilder.StrikesFP[24];
					Turner(MenuBuilder.StrikesType[24]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>25 && MPage==8 && MenuBuilder.StrikesState[25]==true) {
					// Index 25 goes into Slot4. Twenty-six strikes are needed for this row.
					Slot4=MenuBuilder.StrikesID[25];
					PC_HUD.FightPoints-=MenuBuilder.StrikesFP[25];
					Turner(MenuBuilder.StrikesType[25]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>26 && MPage==8 && MenuBuilder.StrikesState[26]==true) {
					// Index 26 goes into Slot4, the last row of page 8.
					Slot4=MenuBuilder.StrikesID[26];
					PC_HUD.FightPoints-=MenuBuilder.StrikesFP[26];
					Turner(MenuBuilder.StrikesType[26]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>24 && MPage==8 && MenuBuilder.StrikesState[24]==false) {
					// Index 24 is refused for Slot4. Twenty-five strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>25 && MPage==8 && MenuBuilder.StrikesState[25]==false) {
					// Index 25 is refused for Slot4. Twenty-six strikes must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>26 && MPage==8 && MenuBuilder.StrikesState[26]==false) {
					// Index 26 is refused for Slot4. Twenty-seven strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				
				
				if(MPosition==0 && MenuBuilder.StrikesName.Count>27 && MPage==9 && MenuBuilder.StrikesState[27]==true) {
					// Index 27 is 9 * 3 + 0 and goes into Slot4. Twenty-eight strikes must be
					// listed.
					Slot4=MenuBuilder.StrikesID[27];
					PC_HUD.FightPoints-=MenuBuilder.StrikesFP[27];
					Turner(MenuBuilder.StrikesType[27]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>28 && MPage==9 && MenuBuilder.StrikesState[28]==true) {
					// Index 28 goes into Slot4. Twenty-nine strikes are needed for this row.
					Slot4=MenuBuilder.StrikesID[28];
					PC_HUD.FightPoints-=MenuBuilder.StrikesFP[28];
					Turner(MenuBuilder.StrikesType[28]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>29 && MPage==9 && MenuBuilder.StrikesState[29]==true) {
					// Index 29 goes into Slot4, the highest strike index this method reads.
					Slot4=MenuBuilder.StrikesID[29];
					PC_HUD.FightPoints-=MenuBuilder.StrikesFP[29];
					Turner(MenuBuilder.StrikesType[29]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MenuBuilder.StrikesName.Count>27 && MPage==9 && MenuBuilder.StrikesState[27]==false) {
					// Index 27 is refused for Slot4. Twenty-eight strikes are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MenuBuilder.StrikesName.Count>28 && MPage==9 && MenuBuilder.StrikesState[28]==false) {
					// Index 28 is refused for Slot4. Twenty-nine strikes must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MenuBuilder.StrikesName.Count>29 && MPage==9 && MenuBuilder.StrikesState[29]==false) {
					// Index 29 is refused for Slot4. This is the last strike test in the method.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}
			}
		}

		// This tab test is a separate if, not an else-if, so it is evaluated after the strike
		// block has already run. If Turner changed MTab during the strike block, a second block
		// could act in the same call.
		if(MTab==1) {
			// Grapple slot chain; the rules match the strike tab. A slot opens only while the one
			// before it is above zero, and each press fills at most one slot.
			if(Slot1==0) {
				// Same row table over GrapplesName, GrapplesState, GrapplesID, GrapplesFP and
				// GrapplesType, with index = MPage * 3 + MPosition. The other grapple lists must
				// be at least as long as GrapplesName, because only its Count is tested.
				if(MPosition>=0 && MPosition<=2 && MPage>=3 && MPage<=9 && MenuBuilder.GrapplesName.Count>MPage*3+MPosition && MenuBuilder.GrapplesState[MPage*3+MPosition]==true) {
					// Pages 3 to 9 are handled by this single formula branch instead of one branch
					// per row. For page 5, position 2 it reads 5 * 3 + 2 = 17. The range tests on
					// MPosition and MPage keep the index between 9 and 29 before the Count test is
					// reached.
					Slot1 = MenuBuilder.GrapplesID[MPage*3+MPosition];
					PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[MPage*3+MPosition];
					Turner(MenuBuilder.GrapplesType[MPage*3+MPosition]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition>=0 && MPosition<=2 && MPage>=3 && MPage<=9 && MenuBuilder.GrapplesName.Count>MPage*3+MPosition && MenuBuilder.GrapplesState[MPage*3+MPosition]==false) {
					// This refusal covers any row on pages 3 to 9. It repeats the range and Count
					// tests of the accept branch above, so it runs only when that row exists and
					// its GrapplesState entry is false.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==0 && MPage==0 && MenuBuilder.GrapplesName.Count>0 && MenuBuilder.GrapplesState[0]==true) {
                    // Grapples write into the same Slot1 to Slot4 as strikes and items, so the
                    // next free slot does not depend on the tab. For example, a strike in Slot1
                    // followed by a grapple puts the grapple in Slot2.
                    Slot1 = MenuBuilder.GrapplesID[0];
                    // As with strikes, the cost is taken without comparing it to the points left.
                    // GrapplesState has to reflect whether the player can pay.
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[0];
                    // Turner runs after the slot and FightPoints have already been updated.
                    Turner(MenuBuilder.GrapplesType[0]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1  && MPage==0 && MenuBuilder.GrapplesName.Count>1 && MenuBuilder.GrapplesState[1]==true) {
                    // Grapple index 1 goes into Slot1. Grapple picks into Slots 1 to 3 leave
                    // StrikeCount unchanged; in this tab only the Slot4 branches raise it.
                    Slot1 = MenuBuilder.GrapplesID[1];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[1];
                    Turner(MenuBuilder.GrapplesType[1]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==0 && MenuBuilder.GrapplesName.Count>2 && MenuBuilder.GrapplesState[2]==true) {
                    // Grapple index 2 goes into Slot1, the last row of page 0; three grapples must
                    // be listed.
                    Slot1 = MenuBuilder.GrapplesID[2];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[2];
                    Turner(MenuBuilder.GrapplesType[2]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				} else
				if(MPosition==0 && MPage==0 && MenuBuilder.GrapplesName.Count>0 && MenuBuilder.GrapplesState[0]==false) {
					// A refusal leaves Slot1 at 0 and changes neither FightPoints nor any count.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==0 && MenuBuilder.GrapplesName.Count>1 && MenuBuilder.GrapplesState[1]==false) {
					// Grapple index 1 is refused. Two grapples must be listed for this row to
					// refuse instead of staying silent.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==0 && MenuBuilder.GrapplesName.Count>2 && MenuBuilder.GrapplesState[2]==false) {
					// Grapple index 2 is refused. Three grapples are needed for this branch.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				

				if(MPosition==0 && MPage==1 && MenuBuilder.GrapplesName.Count>3 && MenuBuilder.GrapplesState[3]==true) {
                    // Page 1, position 0 is grapple index 3. The formula branches above already
                    // cover pages 3 to 9, so this slot has one accept and one refusal test for
                    // every row of pages 0 to 9.
                    Slot1 = MenuBuilder.GrapplesID[3];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[3];
                    Turner(MenuBuilder.GrapplesType[3]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==1 && MenuBuilder.GrapplesName.Count>4 && MenuBuilder.GrapplesState[4]==true) {
                    // Grapple index 4 goes into Slot1. The cost in GrapplesFP[4] is taken before
                    // Turner runs.
                    Slot1 = MenuBuilder.GrapplesID[4];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[4];
                    Turner(MenuBuilder.GrapplesType[4]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==1 && MenuBuilder.GrapplesName.Count>5 && MenuBuilder.GrapplesState[5]==true) {
                    // Grapple index 5 goes into Slot1, the last row of page 1.
                    Slot1 = MenuBuilder.GrapplesID[5];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[5];
                    Turner(MenuBuilder.GrapplesType[5]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				} else
				if(MPosition==0 && MPage==1 && MenuBuilder.GrapplesName.Count>3 && MenuBuilder.GrapplesState[3]==false) {
					// Grapple index 3 is refused for Slot1. Four grapples must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==1 && MenuBuilder.GrapplesName.Count>4 && MenuBuilder.GrapplesState[4]==false) {
					// Grapple index 4 is refused for Slot1. Five grapples are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==1 && MenuBuilder.GrapplesName.Count>5 && MenuBuilder.GrapplesState[5]==false) {
					// Grapple index 5 is refused for Slot1. Six grapples must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				

				if(MPosition==0 && MPage==2 && MenuBuilder.GrapplesName.Count>6 && MenuBuilder.GrapplesState[6]==true) {
                    // Page 2, position 0 is grapple index 6. Seven grapples must be listed.
                    Slot1 = MenuBuilder.GrapplesID[6];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[6];
                    Turner(MenuBuilder.GrapplesType[6]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==2 && MenuBuilder.GrapplesName.Count>7 && MenuBuilder.GrapplesState[7]==true) {
                    // Grapple index 7 goes into Slot1. Eight grapples are needed for this row.
                    Slot1 = MenuBuilder.GrapplesID[7];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[7];
                    Turner(MenuBuilder.GrapplesType[7]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				 if(MPosition==2 && MPage==2 && MenuBuilder.GrapplesName.Count>8 && MenuBuilder.GrapplesState[8]==true) {
                    // Grapple index 8 is the last row tested one by one in this slot.
                    Slot1 = MenuBuilder.GrapplesID[8];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[8];
                    Turner(MenuBuilder.GrapplesType[8]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==0 && MPage==2 && MenuBuilder.GrapplesName.Count>6 && MenuBuilder.GrapplesState[6]==false) {
					// Grapple index 6 is refused for Slot1. Seven grapples are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==2 && MenuBuilder.GrapplesName.Count>7 && MenuBuilder.GrapplesState[7]==false) {
					// Grapple index 7 is refused for Slot1. Eight grapples must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				 if(MPosition==2 && MPage==2 && MenuBuilder.GrapplesName.Count>8 && MenuBuilder.GrapplesState[8]==false) {
					// Grapple index 8 is refused for Slot1. This is the last test of the grapple
					// Slot1 chain.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}


			} else
			if(Slot2==0 && Slot1>0) { 
				// In this slot, all accept branches come first as one else chain, and all refusal
				// branches follow as a second chain.
				if(MPosition>=0 && MPosition<=2 && MPage>=3 && MPage<=9 && MenuBuilder.GrapplesName.Count>MPage*3+MPosition && MenuBuilder.GrapplesState[MPage*3+MPosition]==true) {
					// This is the same formula branch as in Slot1, writing Slot2 instead. For page
					// 9, position 0 it reads 9 * 3 + 0 = 27, and GrapplesName must then hold at
					// least 28 entries.
					Slot2 = MenuBuilder.GrapplesID[MPage*3+MPosition];
					PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[MPage*3+MPosition];
					Turner(MenuBuilder.GrapplesType[MPage*3+MPosition]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==0 && MPage==0 && MenuBuilder.GrapplesName.Count>0 && MenuBuilder.GrapplesState[0]==true) {
                    // A positive grapple ID here opens Slot3 for the next confirm, in the same way
                    // as a strike would.
                    Slot2 = MenuBuilder.GrapplesID[0];
                    // The cost at GrapplesFP[0] is taken here, and StrikeCount stays unchanged for
                    // this slot.
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[0];
                    Turner(MenuBuilder.GrapplesType[0]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==0 && MenuBuilder.GrapplesName.Count>1 && MenuBuilder.GrapplesState[1]==true) {
                    // Grapple index 1 goes into Slot2. Two grapples must be listed.
                    Slot2 = MenuBuilder.GrapplesID[1];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[1];
                    Turner(MenuBuilder.GrapplesType[1]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==0 && MenuBuilder.GrapplesName.Count>2 && MenuBuilder.GrapplesState[2]==true) {
                    // Grapple index 2 goes into Slot2, the last row of page 0.
                    Slot2 = MenuBuilder.GrapplesID[2];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[2];
                    Turner(MenuBuilder.GrapplesType[2]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==0 && MPage==1 && MenuBuilder.GrapplesName.Count>3 && MenuBuilder.GrapplesState[3]==true) {
                    // Page 1, position 0 is grapple index 3. In this slot the accept rows for
                    // pages 0 to 2 are listed without refusal branches between them.
                    Slot2 = MenuBuilder.GrapplesID[3];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[3];
                    Turner(MenuBuilder.GrapplesType[3]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==1 && MenuBuilder.GrapplesName.Count>4 && MenuBuilder.GrapplesState[4]==true) {
                    // Grapple index 4 goes into Slot2. Five grapples must be listed.
                    Slot2 = MenuBuilder.GrapplesID[4];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[4];
                    Turner(MenuBuilder.GrapplesType[4]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==1 && MenuBuilder.GrapplesName.Count>5 && MenuBuilder.GrapplesState[5]==true) {
                    // Grapple index 5 goes into Slot2, the last row of page 1.
                    Slot2 = MenuBuilder.GrapplesID[5];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[5];
                    Turner(MenuBuilder.GrapplesType[5]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==0 && MPage==2 && MenuBuilder.GrapplesName.Count>6 && MenuBuilder.GrapplesState[6]==true) {
                    // Page 2, position 0 is grapple index 6. Seven grapples must be listed.
                    Slot2 = MenuBuilder.GrapplesID[6];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[6];
                    Turner(MenuBuilder.GrapplesType[6]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==2 && MenuBuilder.GrapplesName.Count>7 && MenuBuilder.GrapplesState[7]==true) {
                    // Grapple index 7 goes into Slot2. Eight grapples are needed for this row.
                    Slot2 = MenuBuilder.GrapplesID[7];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[7];
                    Turner(MenuBuilder.GrapplesType[7]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==2 && MenuBuilder.GrapplesName.Count>8 && MenuBuilder.GrapplesState[8]==true) {
                    // Grapple index 8 goes into Slot2. It is the last accept test in this chain,
                    // and the refusal chain follows.
                    Slot2 = MenuBuilder.GrapplesID[8];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[8];
                    Turner(MenuBuilder.GrapplesType[8]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				} 

				// This refusal chain is a separate if rather than an else, so it is also evaluated
				// after an accept above. It reads State at the same index, now wanting false, so
				// it matches only if that entry's state did not change in between.
				if(MPosition>=0 && MPosition<=2 && MPage>=3 && MPage<=9 && MenuBuilder.GrapplesName.Count>MPage*3+MPosition && MenuBuilder.GrapplesState[MPage*3+MPosition]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==0 && MPage==0 && MenuBuilder.GrapplesName.Count>0 && MenuBuilder.GrapplesState[0]==false) {
					// Grapple index 0 is refused for Slot2. This can follow a failed accept test,
					// and also an accepted index 0 if its state was changed in between.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==0 && MenuBuilder.GrapplesName.Count>1 && MenuBuilder.GrapplesState[1]==false) {
					// Grapple index 1 is refused for Slot2. Two grapples must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==0 && MenuBuilder.GrapplesName.Count>2 && MenuBuilder.GrapplesState[2]==false) {
					// Grapple index 2 is refused for Slot2. Three grapples are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==0 && MPage==1 && MenuBuilder.GrapplesName.Count>3 && MenuBuilder.GrapplesState[3]==false) {
					// Grapple index 3 is refused for Slot2. Four grapples must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==1 && MenuBuilder.GrapplesName.Count>4 && MenuBuilder.GrapplesState[4]==false) {
					// Grapple index 4 is refused for Slot2. Five grapples are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==1 && MenuBuilder.GrapplesName.Count>5 && MenuBuilder.GrapplesState[5]==false) {
					// Grapple index 5 is refused for Slot2. Six grapples must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==0 && MPage==2 && MenuBuilder.GrapplesName.Count>6 && MenuBuilder.GrapplesState[6]==false) {
					// Grapple index 6 is refused for Slot2. Seven grapples are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==2 && MenuBuilder.GrapplesName.Count>7 && MenuBuilder.GrapplesState[7]==false) {
					// Grapple index 7 is refused for Slot2. Eight grapples must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==2 && MenuBuilder.GrapplesName.Count>8 && MenuBuilder.GrapplesState[8]==false) {
					// Grapple index 8 is refused for Slot2. This is the last test in this refusal
					// chain.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}
			}else

			if(Slot3==0 && Slot2>0) {
				// Slot3 grapples: the page 0 accepts form a short chain of their own, and the
				// refusal chain below follows it.
				if(MPosition==0 && MPage==0 && MenuBuilder.GrapplesName.Count>0 && MenuBuilder.GrapplesState[0]==true) {
                    // Grapple index 0 goes into Slot3. This three-branch chain covers page 0 only;
                    // a press on any other page passes it and goes on to the chain below.
                    Slot3 = MenuBuilder.GrapplesID[0];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[0];
                    Turner(MenuBuilder.GrapplesType[0]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==0 && MenuBuilder.GrapplesName.Count>1 && MenuBuilder.GrapplesState[1]==true) {
                    // Grapple index 1 goes into Slot3. Two grapples must be listed.
                    Slot3 = MenuBuilder.GrapplesID[1];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[1];
                    Turner(MenuBuilder.GrapplesType[1]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==0 && MenuBuilder.GrapplesName.Count>2 && MenuBuilder.GrapplesState[2]==true) {
                    // Grapple index 2 goes into Slot3, the last row of page 0.
                    Slot3 = MenuBuilder.GrapplesID[2];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[2];
                    Turner(MenuBuilder.GrapplesType[2]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				} 

				// Separate if, as in Slot2 above; it is evaluated after the page 0 accept chain.
				// The page 1 and page 2 branches hang off this chain's else, so they are only
				// reached when no page 0 refusal matched. They test other pages, so that order
				// does not keep them from matching.
				if(MPosition>=0 && MPosition<=2 && MPage>=3 && MPage<=9 && MenuBuilder.GrapplesName.Count>MPage*3+MPosition && MenuBuilder.GrapplesState[MPage*3+MPosition]==true) {
					// For page 7, position 1 this reads 7 * 3 + 1 = 22, so GrapplesName must hold
					// 23 or more entries.
					Slot3 = MenuBuilder.GrapplesID[MPage*3+MPosition];
					PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[MPage*3+MPosition];
					Turner(MenuBuilder.GrapplesType[MPage*3+MPosition]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition>=0 && MPosition<=2 && MPage>=3 && MPage<=9 && MenuBuilder.GrapplesName.Count>MPage*3+MPosition && MenuBuilder.GrapplesState[MPage*3+MPosition]==false) {
					// This refusal covers pages 3 to 9 for Slot3. It follows the formula accept
					// above in the same chain, so only one of them runs.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==0 && MPage==0 && MenuBuilder.GrapplesName.Count>0 && MenuBuilder.GrapplesState[0]==false) {
					// Grapple index 0 is refused for Slot3. One grapple must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==0 && MenuBuilder.GrapplesName.Count>1 && MenuBuilder.GrapplesState[1]==false) {
					// Grapple index 1 is refused for Slot3. Two grapples are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==0 && MenuBuilder.GrapplesName.Count>2 && MenuBuilder.GrapplesState[2]==false) {
					// Grapple index 2 is refused for Slot3. Three grapples must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else


				if(MPosition==0 && MPage==1 && MenuBuilder.GrapplesName.Count>3 && MenuBuilder.GrapplesState[3]==true) {
                    // Page 1, position 0 is grapple index 3 for Slot3. Four grapples must be
                    // listed.
                    Slot3 = MenuBuilder.GrapplesID[3];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[3];
                    Turner(MenuBuilder.GrapplesType[3]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==1 && MenuBuilder.GrapplesName.Count>4 && MenuBuilder.GrapplesState[4]==true) {
                    // Grapple index 4 goes into Slot3. Five grapples are needed for this row.
                    Slot3 = MenuBuilder.GrapplesID[4];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[4];
                    Turner(MenuBuilder.GrapplesType[4]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==1 && MenuBuilder.GrapplesName.Count>5 && MenuBuilder.GrapplesState[5]==true) {
                    // Grapple index 5 goes into Slot3, the last row of page 1.
                    Slot3 = MenuBuilder.GrapplesID[5];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[5];
                    Turner(MenuBuilder.GrapplesType[5]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				} else
				if(MPosition==0 && MPage==1 && MenuBuilder.GrapplesName.Count>3 && MenuBuilder.GrapplesState[3]==false) {
					// Grapple index 3 is refused for Slot3. Four grapples are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==1 && MenuBuilder.GrapplesName.Count>4 && MenuBuilder.GrapplesState[4]==false) {
					// Grapple index 4 is refused for Slot3. Five grapples must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==1 && MenuBuilder.GrapplesName.Count>5 && MenuBuilder.GrapplesState[5]==false) {
					// Grapple index 5 is refused for Slot3. Six grapples are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				

				if(MPosition==0 && MPage==2 && MenuBuilder.GrapplesName.Count>6 && MenuBuilder.GrapplesState[6]==true) {
                    // Page 2, position 0 is grapple index 6 for Slot3. Seven grapples must be
                    // listed.
                    Slot3 = MenuBuilder.GrapplesID[6];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[6];
                    Turner(MenuBuilder.GrapplesType[6]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==2 && MenuBuilder.GrapplesName.Count>7 && MenuBuilder.GrapplesState[7]==true) {
                    // Grapple index 7 goes into Slot3. Eight grapples are needed for this row.
                    Slot3 = MenuBuilder.GrapplesID[7];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[7];
                    Turner(MenuBuilder.GrapplesType[7]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				 if(MPosition==2 && MPage==2 && MenuBuilder.GrapplesName.Count>8 && MenuBuilder.GrapplesState[8]==true) {
                    // Grapple index 8 goes into Slot3, the last row of page 2.
                    Slot3 = MenuBuilder.GrapplesID[8];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[8];
                    Turner(MenuBuilder.GrapplesType[8]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==0 && MPage==2 && MenuBuilder.GrapplesName.Count>6 && MenuBuilder.GrapplesState[6]==false) {
					// Grapple index 6 is refused for Slot3. Seven grapples are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==2 && MenuBuilder.GrapplesName.Count>7 && MenuBuilder.GrapplesState[7]==false) {
					// Grapple index 7 is refused for Slot3. Eight grapples must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				 if(MPosition==2 && MPage==2 && MenuBuilder.GrapplesName.Count>8 && MenuBuilder.GrapplesState[8]==false) {
					// Grapple index 8 is refused for Slot3. This is the last test for Slot3
					// grapples.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} 

			} else 
				if(Slot4==0 && Slot3>0) {
				// The last slot for grapples uses the full table of pages 0 to 9, indices 0 to 29.
				if(MPosition==0 && MPage==0 && MenuBuilder.GrapplesName.Count>0 && MenuBuilder.GrapplesState[0]==true) {
                    // Grapple index 0 goes into Slot4. After a nonzero ID lands here, no slot test
                    // in this method passes again until a slot is cleared elsewhere.
                    Slot4 = MenuBuilder.GrapplesID[0];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[0];
                    Turner(MenuBuilder.GrapplesType[0]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					// StrikeCount also rises for a grapple that fills Slot4, which the grapple
					// branches for Slots 1 to 3 do not do.
					StrikeCount++;
				}else
				if(MPosition==1 && MPage==0 && MenuBuilder.GrapplesName.Count>1 && MenuBuilder.GrapplesState[1]==true) {
                    // Grapple index 1 goes into Slot4. Two grapples must be listed.
                    Slot4 = MenuBuilder.GrapplesID[1];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[1];
                    Turner(MenuBuilder.GrapplesType[1]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MPage==0 && MenuBuilder.GrapplesName.Count>2 && MenuBuilder.GrapplesState[2]==true) {
                    // Grapple index 2 goes into Slot4, the last row of page 0.
                    Slot4 = MenuBuilder.GrapplesID[2];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[2];
                    Turner(MenuBuilder.GrapplesType[2]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				} else
				if(MPosition==0 && MPage==0 && MenuBuilder.GrapplesName.Count>0 && MenuBuilder.GrapplesState[0]==false) {
					// Grapple index 0 is refused for Slot4. StrikeCount is not raised on a
					// refusal.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==0 && MenuBuilder.GrapplesName.Count>1 && MenuBuilder.GrapplesState[1]==false) {
					// Grapple index 1 is refused for Slot4. Two grapples are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==0 && MenuBuilder.GrapplesName.Count>2 && MenuBuilder.GrapplesState[2]==false) {
					// Grapple index 2 is refused for Slot4. Three grapples must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				

				if(MPosition==0 && MPage==1 && MenuBuilder.GrapplesName.Count>3 && MenuBuilder.GrapplesState[3]==true) {
                    // Page 1, position 0 is grapple index 3 for Slot4. Four grapples must be
                    // listed.
                    Slot4 = MenuBuilder.GrapplesID[3];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[3];
                    Turner(MenuBuilder.GrapplesType[3]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MPage==1 && MenuBuilder.GrapplesName.Count>4 && MenuBuilder.GrapplesState[4]==true) {
                    // Grapple index 4 goes into Slot4. Five grapples are needed for this row.
                    Slot4 = MenuBuilder.GrapplesID[4];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[4];
                    Turner(MenuBuilder.GrapplesType[4]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MPage==1 && MenuBuilder.GrapplesName.Count>5 && MenuBuilder.GrapplesState[5]==true) {
                    // Grapple index 5 goes into Slot4, the last row of page 1.
                    Slot4 = MenuBuilder.GrapplesID[5];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[5];
                    Turner(MenuBuilder.GrapplesType[5]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				} else
				if(MPosition==0 && MPage==1 && MenuBuilder.GrapplesName.Count>3 && MenuBuilder.GrapplesState[3]==false) {
					// Grapple index 3 is refused for Slot4. Four grapples are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==1 && MenuBuilder.GrapplesName.Count>4 && MenuBuilder.GrapplesState[4]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==1 && MenuBuilder.GrapplesName.Count>5 && MenuBuilder.GrapplesState[5]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				

				if(MPosition==0 && MPage==2 && MenuBuilder.GrapplesName.Count>6 && MenuBuilder.GrapplesState[6]==true) {
                    // Page 2, position 0 is grapple index 6 for Slot4. Seven grapples must be
                    // listed.
                    Slot4 = MenuBuilder.GrapplesID[6];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[6];
                    Turner(MenuBuilder.GrapplesType[6]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MPage==2 && MenuBuilder.GrapplesName.Count>7 && MenuBuilder.GrapplesState[7]==true) {
                    // Grapple index 7 goes into Slot4. Eight grapples are needed for this row.
                    Slot4 = MenuBuilder.GrapplesID[7];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[7];
                    Turner(MenuBuilder.GrapplesType[7]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				 if(MPosition==2 && MPage==2 && MenuBuilder.GrapplesName.Count>8 && MenuBuilder.GrapplesState[8]==true) {
                    // Grapple index 8 goes into Slot4, the last row of page 2.
                    Slot4 = MenuBuilder.GrapplesID[8];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[8];
                    Turner(MenuBuilder.GrapplesType[8]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MPage==2 && MenuBuilder.GrapplesName.Count>6 && MenuBuilder.GrapplesState[6]==false) {
					// Grapple index 6 is refused for Slot4. Seven grapples are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==2 && MenuBuilder.GrapplesName.Count>7 && MenuBuilder.GrapplesState[7]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				 if(MPosition==2 && MPage==2 && MenuBuilder.GrapplesName.Count>8 && MenuBuilder.GrapplesState[8]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MPage==3 && MenuBuilder.GrapplesName.Count>9 && MenuBuilder.GrapplesState[9]==true) {
                    // Page 3, position 0 is grapple index 9. Unlike Slots 1 to 3, this slot tests
                    // pages 3 to 9 row by row rather than through the formula, and it reaches the
                    // same indices.
                    Slot4 = MenuBuilder.GrapplesID[9];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[9];
                    Turner(MenuBuilder.GrapplesType[9]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MPage==3 && MenuBuilder.GrapplesName.Count>10 && MenuBuilder.GrapplesState[10]==true) {
                    // Grapple index 10 goes into Slot4. Eleven grapples must be listed.
                    Slot4 = MenuBuilder.GrapplesID[10];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[10];
                    Turner(MenuBuilder.GrapplesType[10]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MPage==3 && MenuBuilder.GrapplesName.Count>11 && MenuBuilder.GrapplesState[11]==true) {
                    // Grapple index 11 goes into Slot4, the last row of page 3.
                    Slot4 = MenuBuilder.GrapplesID[11];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[11];
                    Turner(MenuBuilder.GrapplesType[11]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MPage==3 && MenuBuilder.GrapplesName.Count>9 && MenuBuilder.GrapplesState[9]==false) {
					// Grapple index 9 is refused for Slot4. Ten grapples are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==3 && MenuBuilder.GrapplesName.Count>10 && MenuBuilder.GrapplesState[10]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==3 && MenuBuilder.GrapplesName.Count>11 && MenuBuilder.GrapplesState[11]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MPage==4 && MenuBuilder.GrapplesName.Count>12 && MenuBuilder.GrapplesState[12]==true) {
                    // Page 4, position 0 is grapple index 12. Thirteen grapples must be listed.
                    Slot4 = MenuBuilder.GrapplesID[12];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[12];
                    Turner(MenuBuilder.GrapplesType[12]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MPage==4 && MenuBuilder.GrapplesName.Count>13 && MenuBuilder.GrapplesState[13]==true) {
                    // Grapple index 13 goes into Slot4. Fourteen grapples are needed for this row.
                    Slot4 = MenuBuilder.GrapplesID[13];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[13];
                    Turner(MenuBuilder.GrapplesType[13]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MPage==4 && MenuBuilder.GrapplesName.Count>14 && MenuBuilder.GrapplesState[14]==true) {
                    // Grapple index 14 goes into Slot4, the last row of page 4.
                    Slot4 = MenuBuilder.GrapplesID[14];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[14];
                    Turner(MenuBuilder.GrapplesType[14]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MPage==4 && MenuBuilder.GrapplesName.Count>12 && MenuBuilder.GrapplesState[12]==false) {
					// Grapple index 12 is refused for Slot4. Thirteen grapples are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==4 && MenuBuilder.GrapplesName.Count>13 && MenuBuilder.GrapplesState[13]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==4 && MenuBuilder.GrapplesName.Count>14 && MenuBuilder.GrapplesState[14]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MPage==5 && MenuBuilder.GrapplesName.Count>15 && MenuBuilder.GrapplesState[15]==true) {
                    // Page 5, position 0 is grapple index 15. Sixteen grapples must be listed.
                    Slot4 = MenuBuilder.GrapplesID[15];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[15];
                    Turner(MenuBuilder.GrapplesType[15]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MPage==5 && MenuBuilder.GrapplesName.Count>16 && MenuBuilder.GrapplesState[16]==true) {
                    // Grapple index 16 goes into Slot4. Seventeen grapples are needed for this
                    // row.
                    Slot4 = MenuBuilder.GrapplesID[16];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[16];
                    Turner(MenuBuilder.GrapplesType[16]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MPage==5 && MenuBuilder.GrapplesName.Count>17 && MenuBuilder.GrapplesState[17]==true) {
                    // Grapple index 17 goes into Slot4, the last row of page 5.
                    Slot4 = MenuBuilder.GrapplesID[17];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[17];
                    Turner(MenuBuilder.GrapplesType[17]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MPage==5 && MenuBuilder.GrapplesName.Count>15 && MenuBuilder.GrapplesState[15]==false) {
					// Grapple index 15 is refused for Slot4. Sixteen grapples are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==5 && MenuBuilder.GrapplesName.Count>16 && MenuBuilder.GrapplesState[16]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==5 && MenuBuilder.GrapplesName.Count>17 && MenuBuilder.GrapplesState[17]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MPage==6 && MenuBuilder.GrapplesName.Count>18 && MenuBuilder.GrapplesState[18]==true) {
                    // Page 6, position 0 is grapple index 18. Nineteen grapples must be listed.
                    Slot4 = MenuBuilder.GrapplesID[18];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[18];
                    Turner(MenuBuilder.GrapplesType[18]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MPage==6 && MenuBuilder.GrapplesName.Count>19 && MenuBuilder.GrapplesState[19]==true) {
                    // Grapple index 19 goes into Slot4. Twenty grapples are needed for this row.
                    Slot4 = MenuBuilder.GrapplesID[19];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[19];
                    Turner(MenuBuilder.GrapplesType[19]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MPage==6 && MenuBuilder.GrapplesName.Count>20 && MenuBuilder.GrapplesState[20]==true) {
                    // Grapple index 20 goes into Slot4, the last row of page 6.
                    Slot4 = MenuBuilder.GrapplesID[20];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[20];
                    Turner(MenuBuilder.GrapplesType[20]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MPage==6 && MenuBuilder.GrapplesName.Count>18 && MenuBuilder.GrapplesState[18]==false) {
					// Grapple index 18 is refused for Slot4. Nineteen grapples are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==6 && MenuBuilder.GrapplesName.Count>19 && MenuBuilder.GrapplesState[19]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==6 && MenuBuilder.GrapplesName.Count>20 && MenuBuilder.GrapplesState[20]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MPage==7 && MenuBuilder.GrapplesName.Count>21 && MenuBuilder.GrapplesState[21]==true) {
                    // Page 7, position 0 is grapple index 21. Twenty-two grapples must be listed.
                    Slot4 = MenuBuilder.GrapplesID[21];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[21];
                    Turner(MenuBuilder.GrapplesType[21]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MPage==7 && MenuBuilder.GrapplesName.Count>22 && MenuBuilder.GrapplesState[22]==true) {
                    // Grapple index 22 goes into Slot4. Twenty-three grapples are needed for this
                    // row.
                    Slot4 = MenuBuilder.GrapplesID[22];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[22];
                    Turner(MenuBuilder.GrapplesType[22]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MPage==7 && MenuBuilder.GrapplesName.Count>23 && MenuBuilder.GrapplesState[23]==true) {
                    // Grapple index 23 goes into Slot4, the last row of page 7.
                    Slot4 = MenuBuilder.GrapplesID[23];
                    PC_HUD.FightPoints -= MenuBuilder.GrapplesFP[23];
                    Turner(MenuBuilder.GrapplesType[23]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MPage==7 && MenuBuilder.GrapplesName.Count>21 && MenuBuilder.GrapplesState[21]==false) {
					// Grapple index 21 is refused for Slot4. Twenty-two grapples are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==7 && MenuBuilder.GrapplesName.Count>22 && MenuBuilder.GrapplesState[22]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==7 && MenuBuilder.GrapplesName.Count>23 && MenuBuilder.GrapplesState[23]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MPage==8 && MenuBuilder.GrapplesName.Count>24 && MenuBuilder.GrapplesState[24]==true) {
					// Page 8, position 0 is grapple index 24. Twenty-five grapples must be listed.
					Slot4=MenuBuilder.GrapplesID[24];
					PC_HUD.FightPoints-=MenuBuilder.GrapplesFP[24];
					Turner(MenuBuilder.GrapplesType[24]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MPage==8 && MenuBuilder.GrapplesName.Count>25 && MenuBuilder.GrapplesState[25]==true) {
					// Grapple index 25 goes into Slot4. Twenty-six grapples are needed for this
					// row.
					Slot4=MenuBuilder.GrapplesID[25];
					PC_HUD.FightPoints-=MenuBuilder.GrapplesFP[25];
					Turner(MenuBuilder.GrapplesType[25]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MPage==8 && MenuBuilder.GrapplesName.Count>26 && MenuBuilder.GrapplesState[26]==true) {
					// Grapple index 26 goes into Slot4, the last row of page 8.
					Slot4=MenuBuilder.GrapplesID[26];
					PC_HUD.FightPoints-=MenuBuilder.GrapplesFP[26];
					Turner(MenuBuilder.GrapplesType[26]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MPage==8 && MenuBuilder.GrapplesName.Count>24 && MenuBuilder.GrapplesState[24]==false) {
					// Grapple index 24 is refused for Slot4. Twenty-five grapples are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==8 && MenuBuilder.GrapplesName.Count>25 && MenuBuilder.GrapplesState[25]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==8 && MenuBuilder.GrapplesName.Count>26 && MenuBuilder.GrapplesState[26]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				
				
				if(MPosition==0 && MPage==9 && MenuBuilder.GrapplesName.Count>27 && MenuBuilder.GrapplesState[27]==true) {
					// Page 9, position 0 is grapple index 27. Twenty-eight grapples must be
					// listed.
					Slot4=MenuBuilder.GrapplesID[27];
					PC_HUD.FightPoints-=MenuBuilder.GrapplesFP[27];
					Turner(MenuBuilder.GrapplesType[27]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==1 && MPage==9 && MenuBuilder.GrapplesName.Count>28 && MenuBuilder.GrapplesState[28]==true) {
					// Grapple index 28 goes into Slot4. Twenty-nine grapples are needed for this
					// row.
					Slot4=MenuBuilder.GrapplesID[28];
					PC_HUD.FightPoints-=MenuBuilder.GrapplesFP[28];
					Turner(MenuBuilder.GrapplesType[28]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==2 && MPage==9 && MenuBuilder.GrapplesName.Count>29 && MenuBuilder.GrapplesState[29]==true) {
					// Grapple index 29 goes into Slot4, the highest grapple index this method
					// reads.
					Slot4=MenuBuilder.GrapplesID[29];
					PC_HUD.FightPoints-=MenuBuilder.GrapplesFP[29];
					Turner(MenuBuilder.GrapplesType[29]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
					StrikeCount++;
				}else
				if(MPosition==0 && MPage==9 && MenuBuilder.GrapplesName.Count>27 && MenuBuilder.GrapplesState[27]==false) {
					// Grapple index 27 is refused for Slot4. Twenty-eight grapples are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==9 && MenuBuilder.GrapplesName.Count>28 && MenuBuilder.GrapplesState[28]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==9 && MenuBuilder.GrapplesName.Count>29 && MenuBuilder.GrapplesState[29]==false) {
					// Grapple index 29 is refused for Slot4. This is the last grapple test in the
					// method.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}
			}
		}

		// Items tab. It is again a separate if, so MTab is read a third time in the same call.
		if(MTab==2) {
			// Item Slots 1 to 3 test only pages 0 to 5, indices 0 to 17, so a press on pages 6 to
			// 9 matches nothing there and is silent. The Slot4 block further down covers pages 0
			// to 9.
			if(Slot1==0) {
				// Items follow the same row table over ItemsName, ItemsState, ItemsID and
				// ItemsType. In this slot no FightPoints are taken; ItemUsed is called instead.
				// ItemsState, ItemsID and ItemsType must each be at least as long as ItemsName,
				// because only ItemsName.Count is tested.
				if(MPosition==0 && MPage==0 && MenuBuilder.ItemsName.Count>0 && MenuBuilder.ItemsState[0]==true) {
                    Slot1 = MenuBuilder.ItemsID[0];
                    // ItemUsed receives the item's name at this index, not the ID written to the
                    // slot.
                    ItemUsed(MenuBuilder.ItemsName[0]);
                    // Turner runs after ItemUsed, so whatever ItemUsed changes has already
                    // happened when Turner is called.
                    Turner(MenuBuilder.ItemsType[0]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==0 && MenuBuilder.ItemsName.Count>1 && MenuBuilder.ItemsState[1]==true) {
                    // Item index 1 goes into Slot1. No item branch in any slot changes FightPoints
                    // or StrikeCount.
                    Slot1 = MenuBuilder.ItemsID[1];
                    ItemUsed(MenuBuilder.ItemsName[1]);
                    Turner(MenuBuilder.ItemsType[1]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==0 && MenuBuilder.ItemsName.Count>2 && MenuBuilder.ItemsState[2]==true) {
                    // Item index 2 goes into Slot1, the last row of page 0.
                    Slot1 = MenuBuilder.ItemsID[2];
                    ItemUsed(MenuBuilder.ItemsName[2]);
                    Turner(MenuBuilder.ItemsType[2]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==0 && MPage==1 && MenuBuilder.ItemsName.Count>3 && MenuBuilder.ItemsState[3]==true) {
                    // Page 1, position 0 is item index 3. In this slot all 18 accept tests come
                    // before all 18 refusal tests in one else chain.
                    Slot1 = MenuBuilder.ItemsID[3];
                    ItemUsed(MenuBuilder.ItemsName[3]);
                    Turner(MenuBuilder.ItemsType[3]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==1 && MenuBuilder.ItemsName.Count>4 && MenuBuilder.ItemsState[4]==true) {
                    // Item index 4 goes into Slot1. Five items must be listed.
                    Slot1 = MenuBuilder.ItemsID[4];
                    ItemUsed(MenuBuilder.ItemsName[4]);
                    Turner(MenuBuilder.ItemsType[4]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==1 && MenuBuilder.ItemsName.Count>5 && MenuBuilder.ItemsState[5]==true) {
                    // Item index 5 goes into Slot1, the last row of page 1.
                    Slot1 = MenuBuilder.ItemsID[5];
                    ItemUsed(MenuBuilder.ItemsName[5]);
                    Turner(MenuBuilder.ItemsType[5]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				} else
				if(MPosition==0 && MPage==2 && MenuBuilder.ItemsName.Count>6 && MenuBuilder.ItemsState[6]==true) {
                    // Page 2, position 0 is item index 6. Seven items must be listed.
                    Slot1 = MenuBuilder.ItemsID[6];
                    ItemUsed(MenuBuilder.ItemsName[6]);
                    Turner(MenuBuilder.ItemsType[6]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==2 && MenuBuilder.ItemsName.Count>7 && MenuBuilder.ItemsState[7]==true) {
                    // Item index 7 goes into Slot1. Eight items are needed for this row.
                    Slot1 = MenuBuilder.ItemsID[7];
                    ItemUsed(MenuBuilder.ItemsName[7]);
                    Turner(MenuBuilder.ItemsType[7]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==2 && MenuBuilder.ItemsName.Count>8 && MenuBuilder.ItemsState[8]==true) {
                    // Item index 8 goes into Slot1, the last row of page 2.
                    Slot1 = MenuBuilder.ItemsID[8];
                    ItemUsed(MenuBuilder.ItemsName[8]);
                    Turner(MenuBuilder.ItemsType[8]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				} else
				if(MPosition==0 && MPage==3 && MenuBuilder.ItemsName.Count>9 && MenuBuilder.ItemsState[9]==true) {
                    // Page 3, position 0 is item index 9. Ten items must be listed.
                    Slot1 = MenuBuilder.ItemsID[9];
                    ItemUsed(MenuBuilder.ItemsName[9]);
                    Turner(MenuBuilder.ItemsType[9]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==3 && MenuBuilder.ItemsName.Count>10 && MenuBuilder.ItemsState[10]==true) {
                    // Item index 10 goes into Slot1. ItemUsed is called before Turner, in the same
                    // order as in every item branch.
                    Slot1 = MenuBuilder.ItemsID[10];
                    ItemUsed(MenuBuilder.ItemsName[10]);
                    Turner(MenuBuilder.ItemsType[10]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==3 && MenuBuilder.ItemsName.Count>11 && MenuBuilder.ItemsState[11]==true) {
                    // Item index 11 goes into Slot1, the last row of page 3.
                    Slot1 = MenuBuilder.ItemsID[11];
                    ItemUsed(MenuBuilder.ItemsName[11]);
                    Turner(MenuBuilder.ItemsType[11]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				} else
				if(MPosition==0 && MPage==4 && MenuBuilder.ItemsName.Count>12 && MenuBuilder.ItemsState[12]==true) {
                    // Page 4, position 0 is item index 12. Thirteen items must be listed.
                    Slot1 = MenuBuilder.ItemsID[12];
                    ItemUsed(MenuBuilder.ItemsName[12]);
                    Turner(MenuBuilder.ItemsType[12]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==4 && MenuBuilder.ItemsName.Count>13 && MenuBuilder.ItemsState[13]==true) {
                    // Item index 13 goes into Slot1. Fourteen items are needed for this row.
                    Slot1 = MenuBuilder.ItemsID[13];
                    ItemUsed(MenuBuilder.ItemsName[13]);
                    Turner(MenuBuilder.ItemsType[13]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==4 && MenuBuilder.ItemsName.Count>14 && MenuBuilder.ItemsState[14]==true) {
                    // Item index 14 goes into Slot1, the last row of page 4.
                    Slot1 = MenuBuilder.ItemsID[14];
                    ItemUsed(MenuBuilder.ItemsName[14]);
                    Turner(MenuBuilder.ItemsType[14]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				} else
				if(MPosition==0 && MPage==5 && MenuBuilder.ItemsName.Count>15 && MenuBuilder.ItemsState[15]==true) {
                    // Page 5, position 0 is item index 15. Sixteen items must be listed.
                    Slot1 = MenuBuilder.ItemsID[15];
                    ItemUsed(MenuBuilder.ItemsName[15]);
                    Turner(MenuBuilder.ItemsType[15]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==5 && MenuBuilder.ItemsName.Count>16 && MenuBuilder.ItemsState[16]==true) {
                    // Item index 16 goes into Slot1. Seventeen items are needed for this row.
                    Slot1 = MenuBuilder.ItemsID[16];
                    ItemUsed(MenuBuilder.ItemsName[16]);
                    Turner(MenuBuilder.ItemsType[16]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==5 && MenuBuilder.ItemsName.Count>17 && MenuBuilder.ItemsState[17]==true) {
                    // Item index 17 is the last row reachable in this slot. With more than 18
                    // items listed, the rest can only be picked into Slot4.
                    Slot1 = MenuBuilder.ItemsID[17];
                    ItemUsed(MenuBuilder.ItemsName[17]);
                    Turner(MenuBuilder.ItemsType[17]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				} else
				if(MPosition==0 && MPage==0 && MenuBuilder.ItemsName.Count>0 && MenuBuilder.ItemsState[0]==false) {
					// A refusal leaves Slot1 at 0; ItemUsed is not called, so the item is not
					// passed on.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==0 && MenuBuilder.ItemsName.Count>1 && MenuBuilder.ItemsState[1]==false) {
					// Item index 1 is refused for Slot1. Two items must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==0 && MenuBuilder.ItemsName.Count>2 && MenuBuilder.ItemsState[2]==false) {
					// Item index 2 is refused for Slot1. Three items are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				if(MPosition==0 && MPage==1 && MenuBuilder.ItemsName.Count>3 && MenuBuilder.ItemsState[3]==false) {
					// Item index 3 is refused for Slot1. The refusal tests follow the accept
					// tests, so this runs only when no accept matched.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==1 && MenuBuilder.ItemsName.Count>4 && MenuBuilder.ItemsState[4]==false) {
					// Item index 4 is refused for Slot1. Five items must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==1 && MenuBuilder.ItemsName.Count>5 && MenuBuilder.ItemsState[5]==false) {
					// Item index 5 is refused for Slot1. Six items are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==0 && MPage==2 && MenuBuilder.ItemsName.Count>6 && MenuBuilder.ItemsState[6]==false) {
					// Item index 6 is refused for Slot1. Seven items must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==2 && MenuBuilder.ItemsName.Count>7 && MenuBuilder.ItemsState[7]==false) {
					// Item index 7 is refused for Slot1. Eight items are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==2 && MenuBuilder.ItemsName.Count>8 && MenuBuilder.ItemsState[8]==false) {
					// Item index 8 is refused for Slot1. Nine items must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==0 && MPage==3 && MenuBuilder.ItemsName.Count>9 && MenuBuilder.ItemsState[9]==false) {
					// Item index 9 is refused for Slot1. Ten items are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==3 && MenuBuilder.ItemsName.Count>10 && MenuBuilder.ItemsState[10]==false) {
					// Item index 10 is refused for Slot1. Eleven items must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==3 && MenuBuilder.ItemsName.Count>11 && MenuBuilder.ItemsState[11]==false) {
					// Item index 11 is refused for Slot1. Twelve items are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==0 && MPage==4 && MenuBuilder.ItemsName.Count>12 && MenuBuilder.ItemsState[12]==false) {
					// Item index 12 is refused for Slot1. Thirteen items must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==4 && MenuBuilder.ItemsName.Count>13 && MenuBuilder.ItemsState[13]==false) {
					// Item index 13 is refused for Slot1. Fourteen items are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==4 && MenuBuilder.ItemsName.Count>14 && MenuBuilder.ItemsState[14]==false) {
					// Item index 14 is refused for Slot1. Fifteen items must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==0 && MPage==5 && MenuBuilder.ItemsName.Count>15 && MenuBuilder.ItemsState[15]==false) {
					// Item index 15 is refused for Slot1. Sixteen items are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==5 && MenuBuilder.ItemsName.Count>16 && MenuBuilder.ItemsState[16]==false) {
					// Item index 16 is refused for Slot1. Seventeen items must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==5 && MenuBuilder.ItemsName.Count>17 && MenuBuilder.ItemsState[17]==false) {
					// Item index 17 is refused for Slot1. This is the last item test for Slot1.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}
			}else

			if(Slot2==0 && Slot1>0) { 
				// Slot2 for items opens once Slot1 is above zero, whichever tab filled Slot1.
				if(MPosition==0 && MPage==0 && MenuBuilder.ItemsName.Count>0 && MenuBuilder.ItemsState[0]==true) {
                    // Same as Slot1 for items: ItemUsed is called with the name and no FightPoints
                    // are taken. Index 0 is page 0, position 0.
                    Slot2 = MenuBuilder.ItemsID[0];
                    ItemUsed(MenuBuilder.ItemsName[0]);
                    Turner(MenuBuilder.ItemsType[0]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==0 && MenuBuilder.ItemsName.Count>1 && MenuBuilder.ItemsState[1]==true) {
                    // Item index 1 goes into Slot2. A strike or grapple may already be in Slot1;
                    // items fill the next slot after it.
                    Slot2 = MenuBuilder.ItemsID[1];
                    ItemUsed(MenuBuilder.ItemsName[1]);
                    Turner(MenuBuilder.ItemsType[1]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==0 && MenuBuilder.ItemsName.Count>2 && MenuBuilder.ItemsState[2]==true) {
                    // Item index 2 goes into Slot2, the last row of page 0.
                    Slot2 = MenuBuilder.ItemsID[2];
                    ItemUsed(MenuBuilder.ItemsName[2]);
                    Turner(MenuBuilder.ItemsType[2]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==0 && MPage==1 && MenuBuilder.ItemsName.Count>3 && MenuBuilder.ItemsState[3]==true) {
                    // Page 1, position 0 is item index 3 for Slot2. Four items must be listed.
                    Slot2 = MenuBuilder.ItemsID[3];
                    ItemUsed(MenuBuilder.ItemsName[3]);
                    Turner(MenuBuilder.ItemsType[3]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==1 && MenuBuilder.ItemsName.Count>4 && MenuBuilder.ItemsState[4]==true) {
                    // Item index 4 goes into Slot2. Five items are needed for this row.
                    Slot2 = MenuBuilder.ItemsID[4];
                    ItemUsed(MenuBuilder.ItemsName[4]);
                    Turner(MenuBuilder.ItemsType[4]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==1 && MenuBuilder.ItemsName.Count>5 && MenuBuilder.ItemsState[5]==true) {
                    // Item index 5 goes into Slot2, the last row of page 1.
                    Slot2 = MenuBuilder.ItemsID[5];
                    ItemUsed(MenuBuilder.ItemsName[5]);
                    Turner(MenuBuilder.ItemsType[5]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==0 && MPage==2 && MenuBuilder.ItemsName.Count>6 && MenuBuilder.ItemsState[6]==true) {
                    // Page 2, position 0 is item index 6 for Slot2. Seven items must be listed.
                    Slot2 = MenuBuilder.ItemsID[6];
                    ItemUsed(MenuBuilder.ItemsName[6]);
                    Turner(MenuBuilder.ItemsType[6]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==2 && MenuBuilder.ItemsName.Count>7 && MenuBuilder.ItemsState[7]==true) {
                    // Item index 7 goes into Slot2. Eight items are needed for this row.
                    Slot2 = MenuBuilder.ItemsID[7];
                    ItemUsed(MenuBuilder.ItemsName[7]);
                    Turner(MenuBuilder.ItemsType[7]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==2 && MenuBuilder.ItemsName.Count>8 && MenuBuilder.ItemsState[8]==true) {
                    // Item index 8 goes into Slot2, the last row of page 2.
                    Slot2 = MenuBuilder.ItemsID[8];
                    ItemUsed(MenuBuilder.ItemsName[8]);
                    Turner(MenuBuilder.ItemsType[8]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				} else
				if(MPosition==0 && MPage==3 && MenuBuilder.ItemsName.Count>9 && MenuBuilder.ItemsState[9]==true) {
                    // Page 3, position 0 is item index 9 for Slot2. Ten items must be listed.
                    Slot2 = MenuBuilder.ItemsID[9];
                    ItemUsed(MenuBuilder.ItemsName[9]);
                    Turner(MenuBuilder.ItemsType[9]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==3 && MenuBuilder.ItemsName.Count>10 && MenuBuilder.ItemsState[10]==true) {
                    // Item index 10 goes into Slot2. Eleven items are needed for this row.
                    Slot2 = MenuBuilder.ItemsID[10];
                    ItemUsed(MenuBuilder.ItemsName[10]);
                    Turner(MenuBuilder.ItemsType[10]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==3 && MenuBuilder.ItemsName.Count>11 && MenuBuilder.ItemsState[11]==true) {
                    // Item index 11 goes into Slot2, the last row of page 3.
                    Slot2 = MenuBuilder.ItemsID[11];
                    ItemUsed(MenuBuilder.ItemsName[11]);
                    Turner(MenuBuilder.ItemsType[11]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				} else
				if(MPosition==0 && MPage==4 && MenuBuilder.ItemsName.Count>12 && MenuBuilder.ItemsState[12]==true) {
                    // Page 4, position 0 is item index 12 for Slot2. Thirteen items must be
                    // listed.
                    Slot2 = MenuBuilder.ItemsID[12];
                    ItemUsed(MenuBuilder.ItemsName[12]);
                    Turner(MenuBuilder.ItemsType[12]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==4 && MenuBuilder.ItemsName.Count>13 && MenuBuilder.ItemsState[13]==true) {
                    // Item index 13 goes into Slot2. Fourteen items are needed for this row.
                    Slot2 = MenuBuilder.ItemsID[13];
                    ItemUsed(MenuBuilder.ItemsName[13]);
                    Turner(MenuBuilder.ItemsType[13]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==4 && MenuBuilder.ItemsName.Count>14 && MenuBuilder.ItemsState[14]==true) {
                    // Item index 14 goes into Slot2, the last row of page 4.
                    Slot2 = MenuBuilder.ItemsID[14];
                    ItemUsed(MenuBuilder.ItemsName[14]);
                    Turner(MenuBuilder.ItemsType[14]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				} else
				if(MPosition==0 && MPage==5 && MenuBuilder.ItemsName.Count>15 && MenuBuilder.ItemsState[15]==true) {
                    // Page 5, position 0 is item index 15 for Slot2. Sixteen items must be listed.
                    Slot2 = MenuBuilder.ItemsID[15];
                    ItemUsed(MenuBuilder.ItemsName[15]);
                    Turner(MenuBuilder.ItemsType[15]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==5 && MenuBuilder.ItemsName.Count>16 && MenuBuilder.ItemsState[16]==true) {
                    // Item index 16 goes into Slot2. Seventeen items are needed for this row.
                    Slot2 = MenuBuilder.ItemsID[16];
                    ItemUsed(MenuBuilder.ItemsName[16]);
                    Turner(MenuBuilder.ItemsType[16]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==5 && MenuBuilder.ItemsName.Count>17 && MenuBuilder.ItemsState[17]==true) {
                    // Item index 17 goes into Slot2, the last accept test in this slot.
                    Slot2 = MenuBuilder.ItemsID[17];
                    ItemUsed(MenuBuilder.ItemsName[17]);
                    Turner(MenuBuilder.ItemsType[17]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else


				if(MPosition==0 && MPage==0 && MenuBuilder.ItemsName.Count>0 && MenuBuilder.ItemsState[0]==false) {
					// The refusal half of the Slot2 item chain starts here. It is reached only
					// when no accept test above matched.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==0 && MenuBuilder.ItemsName.Count>1 && MenuBuilder.ItemsState[1]==false) {
					// Item index 1 is refused for Slot2. Two items must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==0 && MenuBuilder.ItemsName.Count>2 && MenuBuilder.ItemsState[2]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==0 && MPage==1 && MenuBuilder.ItemsName.Count>3 && MenuBuilder.ItemsState[3]==false) {
					// Item index 3 is refused for Slot2. Four items are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==1 && MenuBuilder.ItemsName.Count>4 && MenuBuilder.ItemsState[4]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==1 && MenuBuilder.ItemsName.Count>5 && MenuBuilder.ItemsState[5]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==0 && MPage==2 && MenuBuilder.ItemsName.Count>6 && MenuBuilder.ItemsState[6]==false) {
					// Item index 6 is refused for Slot2. Seven items must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==2 && MenuBuilder.ItemsName.Count>7 && MenuBuilder.ItemsState[7]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==2 && MenuBuilder.ItemsName.Count>8 && MenuBuilder.ItemsState[8]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==0 && MPage==3 && MenuBuilder.ItemsName.Count>9 && MenuBuilder.ItemsState[9]==false) {
					// Item index 9 is refused for Slot2. Ten items are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==3 && MenuBuilder.ItemsName.Count>10 && MenuBuilder.ItemsState[10]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==3 && MenuBuilder.ItemsName.Count>11 && MenuBuilder.ItemsState[11]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==0 && MPage==4 && MenuBuilder.ItemsName.Count>12 && MenuBuilder.ItemsState[12]==false) {
					// Item index 12 is refused for Slot2. Thirteen items must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==4 && MenuBuilder.ItemsName.Count>13 && MenuBuilder.ItemsState[13]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==4 && MenuBuilder.ItemsName.Count>14 && MenuBuilder.ItemsState[14]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==0 && MPage==5 && MenuBuilder.ItemsName.Count>15 && MenuBuilder.ItemsState[15]==false) {
					// Item index 15 is refused for Slot2. Sixteen items are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==5 && MenuBuilder.ItemsName.Count>16 && MenuBuilder.ItemsState[16]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==5 && MenuBuilder.ItemsName.Count>17 && MenuBuilder.ItemsState[17]==false) {
					// Item index 17 is refused for Slot2. This is the last item test for Slot2.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}

			} else
			if(Slot3==0 && Slot2>0) {
				// Slot3 for items opens once Slot2 is above zero. The rules for pages 0 to 2 match
				// the slots above: index = MPage * 3 + MPosition.
				if(MPosition==0 && MPage==0 && MenuBuilder.ItemsName.Count>0 && MenuBuilder.ItemsState[0]==true) {
                    // ItemUsed is called with the name at this index, and Turner runs after it.
                    Slot3 = MenuBuilder.ItemsID[0];
                    ItemUsed(MenuBuilder.ItemsName[0]);
                    Turner(MenuBuilder.ItemsType[0]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==0 && MenuBuilder.ItemsName.Count>1 && MenuBuilder.ItemsState[1]==true) {
                    // Item index 1 goes into Slot3. Two items must be listed.
                    Slot3 = MenuBuilder.ItemsID[1];
                    ItemUsed(MenuBuilder.ItemsName[1]);
                    Turner(MenuBuilder.ItemsType[1]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==0 && MenuBuilder.ItemsName.Count>2 && MenuBuilder.ItemsState[2]==true) {
                    // Item index 2 goes into Slot3, the last row of page 0.
                    Slot3 = MenuBuilder.ItemsID[2];
                    ItemUsed(MenuBuilder.ItemsName[2]);
                    Turner(MenuBuilder.ItemsType[2]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==0 && MPage==1 && MenuBuilder.ItemsName.Count>3 && MenuBuilder.ItemsState[3]==true) {
                    // Page 1, position 0 is item index 3 for Slot3. Four items must be listed.
                    Slot3 = MenuBuilder.ItemsID[3];
                    ItemUsed(MenuBuilder.ItemsName[3]);
                    Turner(MenuBuilder.ItemsType[3]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==1 && MenuBuilder.ItemsName.Count>4 && MenuBuilder.ItemsState[4]==true) {
                    // Item index 4 goes into Slot3. Five items are needed for this row.
                    Slot3 = MenuBuilder.ItemsID[4];
                    ItemUsed(MenuBuilder.ItemsName[4]);
                    Turner(MenuBuilder.ItemsType[4]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==1 && MenuBuilder.ItemsName.Count>5 && MenuBuilder.ItemsState[5]==true) {
                    // Item index 5 goes into Slot3, the last row of page 1.
                    Slot3 = MenuBuilder.ItemsID[5];
                    ItemUsed(MenuBuilder.ItemsName[5]);
                    Turner(MenuBuilder.ItemsType[5]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==0 && MPage==2 && MenuBuilder.ItemsName.Count>6 && MenuBuilder.ItemsState[6]==true) {
                    // Page 2, position 0 is item index 6 for Slot3. Seven items must be listed.
                    Slot3 = MenuBuilder.ItemsID[6];
                    ItemUsed(MenuBuilder.ItemsName[6]);
                    Turner(MenuBuilder.ItemsType[6]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==2 && MenuBuilder.ItemsName.Count>7 && MenuBuilder.ItemsState[7]==true) {
                    // Item index 7 goes into Slot3. Eight items are needed for this row.
                    Slot3 = MenuBuilder.ItemsID[7];
                    ItemUsed(MenuBuilder.ItemsName[7]);
                    Turner(MenuBuilder.ItemsType[7]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==2 && MenuBuilder.ItemsName.Count>8 && MenuBuilder.ItemsState[8]==true) {
                    // Item index 8 goes into Slot3, the last row of page 2.
                    Slot3 = MenuBuilder.ItemsID[8];
                    ItemUsed(MenuBuilder.ItemsName[8]);
                    Turner(MenuBuilder.ItemsType[8]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				} else
				if(MPosition==0 && MPage==3 && MenuBuilder.ItemsName.Count>9 && MenuBuilder.ItemsState[9]==true) {
                    // Page 3, position 0 is item index 9 for Slot3. Ten items must be listed.
                    Slot3 = MenuBuilder.ItemsID[9];
                    ItemUsed(MenuBuilder.ItemsName[9]);
                    Turner(MenuBuilder.ItemsType[9]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==3 && MenuBuilder.ItemsName.Count>10 && MenuBuilder.ItemsState[10]==true) {
                    // Item index 10 goes into Slot3. Eleven items are needed for this row.
                    Slot3 = MenuBuilder.ItemsID[10];
                    ItemUsed(MenuBuilder.ItemsName[10]);
                    Turner(MenuBuilder.ItemsType[10]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==3 && MenuBuilder.ItemsName.Count>11 && MenuBuilder.ItemsState[11]==true) {
                    // Item index 11 goes into Slot3, the last row of page 3.
                    Slot3 = MenuBuilder.ItemsID[11];
                    ItemUsed(MenuBuilder.ItemsName[11]);
                    Turner(MenuBuilder.ItemsType[11]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				} else
				if(MPosition==0 && MPage==4 && MenuBuilder.ItemsName.Count>12 && MenuBuilder.ItemsState[12]==true) {
                    // Page 4, position 0 is item index 12 for Slot3. Thirteen items must be
                    // listed.
                    Slot3 = MenuBuilder.ItemsID[12];
                    ItemUsed(MenuBuilder.ItemsName[12]);
                    Turner(MenuBuilder.ItemsType[12]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==4 && MenuBuilder.ItemsName.Count>13 && MenuBuilder.ItemsState[13]==true) {
                    // Item index 13 goes into Slot3. Fourteen items are needed for this row.
                    Slot3 = MenuBuilder.ItemsID[13];
                    ItemUsed(MenuBuilder.ItemsName[13]);
                    Turner(MenuBuilder.ItemsType[13]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==4 && MenuBuilder.ItemsName.Count>14 && MenuBuilder.ItemsState[14]==true) {
                    // Item index 14 goes into Slot3, the last row of page 4.
                    Slot3 = MenuBuilder.ItemsID[14];
                    ItemUsed(MenuBuilder.ItemsName[14]);
                    Turner(MenuBuilder.ItemsType[14]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				} else
				if(MPosition==0 && MPage==5 && MenuBuilder.ItemsName.Count>15 && MenuBuilder.ItemsState[15]==true) {
                    // Page 5, position 0 is item index 15 for Slot3. Sixteen items must be listed.
                    Slot3 = MenuBuilder.ItemsID[15];
                    ItemUsed(MenuBuilder.ItemsName[15]);
                    Turner(MenuBuilder.ItemsType[15]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==5 && MenuBuilder.ItemsName.Count>16 && MenuBuilder.ItemsState[16]==true) {
                    // Item index 16 goes into Slot3. Seventeen items are needed for this row.
                    Slot3 = MenuBuilder.ItemsID[16];
                    ItemUsed(MenuBuilder.ItemsName[16]);
                    Turner(MenuBuilder.ItemsType[16]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==5 && MenuBuilder.ItemsName.Count>17 && MenuBuilder.ItemsState[17]==true) {
                    // Item index 17 goes into Slot3, the last accept test in this slot.
                    Slot3 = MenuBuilder.ItemsID[17];
                    ItemUsed(MenuBuilder.ItemsName[17]);
                    Turner(MenuBuilder.ItemsType[17]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else



				if(MPosition==0 && MPage==0 && MenuBuilder.ItemsName.Count>0 && MenuBuilder.ItemsState[0]==false) {
					// The refusal half of the Slot3 item chain starts here. As in Slot2, it is
					// reached only when no accept test matched.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==0 && MenuBuilder.ItemsName.Count>1 && MenuBuilder.ItemsState[1]==false) {
					// Item index 1 is refused for Slot3. Two items must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==0 && MenuBuilder.ItemsName.Count>2 && MenuBuilder.ItemsState[2]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==0 && MPage==1 && MenuBuilder.ItemsName.Count>3 && MenuBuilder.ItemsState[3]==false) {
					// Item index 3 is refused for Slot3. Four items are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==1 && MenuBuilder.ItemsName.Count>4 && MenuBuilder.ItemsState[4]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==1 && MenuBuilder.ItemsName.Count>5 && MenuBuilder.ItemsState[5]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==0 && MPage==2 && MenuBuilder.ItemsName.Count>6 && MenuBuilder.ItemsState[6]==false) {
					// Item index 6 is refused for Slot3. Seven items must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==2 && MenuBuilder.ItemsName.Count>7 && MenuBuilder.ItemsState[7]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==2 && MenuBuilder.ItemsName.Count>8 && MenuBuilder.ItemsState[8]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==0 && MPage==3 && MenuBuilder.ItemsName.Count>9 && MenuBuilder.ItemsState[9]==false) {
					// Item index 9 is refused for Slot3. Ten items are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==3 && MenuBuilder.ItemsName.Count>10 && MenuBuilder.ItemsState[10]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==3 && MenuBuilder.ItemsName.Count>11 && MenuBuilder.ItemsState[11]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==0 && MPage==4 && MenuBuilder.ItemsName.Count>12 && MenuBuilder.ItemsState[12]==false) {
					// Item index 12 is refused for Slot3. Thirteen items must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==4 && MenuBuilder.ItemsName.Count>13 && MenuBuilder.ItemsState[13]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==4 && MenuBuilder.ItemsName.Count>14 && MenuBuilder.ItemsState[14]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==0 && MPage==5 && MenuBuilder.ItemsName.Count>15 && MenuBuilder.ItemsState[15]==false) {
					// Item index 15 is refused for Slot3. Sixteen items are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==5 && MenuBuilder.ItemsName.Count>16 && MenuBuilder.ItemsState[16]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==5 && MenuBuilder.ItemsName.Count>17 && MenuBuilder.ItemsState[17]==false) {
					// Item index 17 is refused for Slot3. This is the last item test for Slot3.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}

			} else 
			if(Slot4==0 && Slot3>0) {
				// The last slot for items uses pages 0 to 9, indices 0 to 29. As in the other slots,
				// ItemUsed is called and no FightPoints are taken.
				if(MPosition==0 && MPage==0 && MenuBuilder.ItemsName.Count>0 && MenuBuilder.ItemsState[0]==true) {
                    // Item index 0 goes into Slot4. Once a nonzero ID is here, later presses in
                    // any tab find no open slot.
                    Slot4 = MenuBuilder.ItemsID[0];
                    ItemUsed(MenuBuilder.ItemsName[0]);
                    Turner(MenuBuilder.ItemsType[0]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==0 && MenuBuilder.ItemsName.Count>1 && MenuBuilder.ItemsState[1]==true) {
                    // Item index 1 goes into Slot4. Two items must be listed.
                    Slot4 = MenuBuilder.ItemsID[1];
                    ItemUsed(MenuBuilder.ItemsName[1]);
                    Turner(MenuBuilder.ItemsType[1]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==0 && MenuBuilder.ItemsName.Count>2 && MenuBuilder.ItemsState[2]==true) {
                    // Item index 2 goes into Slot4, the last row of page 0.
                    Slot4 = MenuBuilder.ItemsID[2];
                    ItemUsed(MenuBuilder.ItemsName[2]);
                    Turner(MenuBuilder.ItemsType[2]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else

				if(MPosition==0 && MPage==0 && MenuBuilder.ItemsName.Count>0 && MenuBuilder.ItemsState[0]==false) {
					// In this slot, each page's refusals come right after its accepts, all within
					// one chain.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==0 && MenuBuilder.ItemsName.Count>1 && MenuBuilder.ItemsState[1]==false) {
					// Item index 1 is refused for Slot4. Two items are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==0 && MenuBuilder.ItemsName.Count>2 && MenuBuilder.ItemsState[2]==false) {
					// Item index 2 is refused for Slot4. Three items must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==0 && MPage==1 && MenuBuilder.ItemsName.Count>3 && MenuBuilder.ItemsState[3]==true) {
                    // Page 1, position 0 is item index 3 for Slot4. Four items must be listed.
                    Slot4 = MenuBuilder.ItemsID[3];
                    ItemUsed(MenuBuilder.ItemsName[3]);
                    Turner(MenuBuilder.ItemsType[3]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==1 && MenuBuilder.ItemsName.Count>4 && MenuBuilder.ItemsState[4]==true) {
                    // Item index 4 goes into Slot4. Five items are needed for this row.
                    Slot4 = MenuBuilder.ItemsID[4];
                    ItemUsed(MenuBuilder.ItemsName[4]);
                    Turner(MenuBuilder.ItemsType[4]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==1 && MenuBuilder.ItemsName.Count>5 && MenuBuilder.ItemsState[5]==true) {
                    // Item index 5 goes into Slot4, the last row of page 1.
                    Slot4 = MenuBuilder.ItemsID[5];
                    ItemUsed(MenuBuilder.ItemsName[5]);
                    Turner(MenuBuilder.ItemsType[5]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				} else
				if(MPosition==0 && MPage==1 && MenuBuilder.ItemsName.Count>3 && MenuBuilder.ItemsState[3]==false) {
					// Item index 3 is refused for Slot4. Four items are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==1 && MenuBuilder.ItemsName.Count>4 && MenuBuilder.ItemsState[4]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==1 && MenuBuilder.ItemsName.Count>5 && MenuBuilder.ItemsState[5]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==0 && MPage==2 && MenuBuilder.ItemsName.Count>6 && MenuBuilder.ItemsState[6]==true) {
                    // Page 2, position 0 is item index 6 for Slot4. Seven items must be listed.
                    Slot4 = MenuBuilder.ItemsID[6];
                    ItemUsed(MenuBuilder.ItemsName[6]);
                    Turner(MenuBuilder.ItemsType[6]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==2 && MenuBuilder.ItemsName.Count>7 && MenuBuilder.ItemsState[7]==true) {
                    // Item index 7 goes into Slot4. Eight items are needed for this row.
                    Slot4 = MenuBuilder.ItemsID[7];
                    ItemUsed(MenuBuilder.ItemsName[7]);
                    Turner(MenuBuilder.ItemsType[7]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				 if(MPosition==2 && MPage==2 && MenuBuilder.ItemsName.Count>8 && MenuBuilder.ItemsState[8]==true) {
                    // Item index 8 goes into Slot4, the last row of page 2.
                    Slot4 = MenuBuilder.ItemsID[8];
                    ItemUsed(MenuBuilder.ItemsName[8]);
                    Turner(MenuBuilder.ItemsType[8]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==0 && MPage==2 && MenuBuilder.ItemsName.Count>6 && MenuBuilder.ItemsState[6]==false) {
					// Item index 6 is refused for Slot4. Seven items are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==2 && MenuBuilder.ItemsName.Count>7 && MenuBuilder.ItemsState[7]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				 if(MPosition==2 && MPage==2 && MenuBuilder.ItemsName.Count>8 && MenuBuilder.ItemsState[8]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MPage==3 && MenuBuilder.ItemsName.Count>9 && MenuBuilder.ItemsState[9]==true) {
                    // Page 3, position 0 is item index 9 for Slot4. Ten items must be listed.
                    Slot4 = MenuBuilder.ItemsID[9];
                    ItemUsed(MenuBuilder.ItemsName[9]);
                    Turner(MenuBuilder.ItemsType[9]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==3 && MenuBuilder.ItemsName.Count>10 && MenuBuilder.ItemsState[10]==true) {
                    // Item index 10 goes into Slot4. Eleven items are needed for this row.
                    Slot4 = MenuBuilder.ItemsID[10];
                    ItemUsed(MenuBuilder.ItemsName[10]);
                    Turner(MenuBuilder.ItemsType[10]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==3 && MenuBuilder.ItemsName.Count>11 && MenuBuilder.ItemsState[11]==true) {
                    // Item index 11 goes into Slot4, the last row of page 3.
                    Slot4 = MenuBuilder.ItemsID[11];
                    ItemUsed(MenuBuilder.ItemsName[11]);
                    Turner(MenuBuilder.ItemsType[11]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==0 && MPage==3 && MenuBuilder.ItemsName.Count>9 && MenuBuilder.ItemsState[9]==false) {
					// Item index 9 is refused for Slot4. Ten items are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==3 && MenuBuilder.ItemsName.Count>10 && MenuBuilder.ItemsState[10]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==3 && MenuBuilder.ItemsName.Count>11 && MenuBuilder.ItemsState[11]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MPage==4 && MenuBuilder.ItemsName.Count>12 && MenuBuilder.ItemsState[12]==true) {
                    // Page 4, position 0 is item index 12 for Slot4. Thirteen items must be
                    // listed.
                    Slot4 = MenuBuilder.ItemsID[12];
                    ItemUsed(MenuBuilder.ItemsName[12]);
                    Turner(MenuBuilder.ItemsType[12]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==4 && MenuBuilder.ItemsName.Count>13 && MenuBuilder.ItemsState[13]==true) {
                    // Item index 13 goes into Slot4. Fourteen items are needed for this row.
                    Slot4 = MenuBuilder.ItemsID[13];
                    ItemUsed(MenuBuilder.ItemsName[13]);
                    Turner(MenuBuilder.ItemsType[13]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==4 && MenuBuilder.ItemsName.Count>14 && MenuBuilder.ItemsState[14]==true) {
                    // Item index 14 goes into Slot4, the last row of page 4.
                    Slot4 = MenuBuilder.ItemsID[14];
                    ItemUsed(MenuBuilder.ItemsName[14]);
                    Turner(MenuBuilder.ItemsType[14]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==0 && MPage==4 && MenuBuilder.ItemsName.Count>12 && MenuBuilder.ItemsState[12]==false) {
					// Item index 12 is refused for Slot4. Thirteen items are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==4 && MenuBuilder.ItemsName.Count>13 && MenuBuilder.ItemsState[13]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==4 && MenuBuilder.ItemsName.Count>14 && MenuBuilder.ItemsState[14]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MPage==5 && MenuBuilder.ItemsName.Count>15 && MenuBuilder.ItemsState[15]==true) {
                    // Page 5, position 0 is item index 15 for Slot4. Sixteen items must be listed.
                    Slot4 = MenuBuilder.ItemsID[15];
                    ItemUsed(MenuBuilder.ItemsName[15]);
                    Turner(MenuBuilder.ItemsType[15]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==5 && MenuBuilder.ItemsName.Count>16 && MenuBuilder.ItemsState[16]==true) {
                    // Item index 16 goes into Slot4. Seventeen items are needed for this row.
                    Slot4 = MenuBuilder.ItemsID[16];
                    ItemUsed(MenuBuilder.ItemsName[16]);
                    Turner(MenuBuilder.ItemsType[16]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==5 && MenuBuilder.ItemsName.Count>17 && MenuBuilder.ItemsState[17]==true) {
                    // Item index 17 goes into Slot4, the last row of page 5.
                    Slot4 = MenuBuilder.ItemsID[17];
                    ItemUsed(MenuBuilder.ItemsName[17]);
                    Turner(MenuBuilder.ItemsType[17]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==0 && MPage==5 && MenuBuilder.ItemsName.Count>15 && MenuBuilder.ItemsState[15]==false) {
					// Item index 15 is refused for Slot4. Sixteen items are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==5 && MenuBuilder.ItemsName.Count>16 && MenuBuilder.ItemsState[16]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==5 && MenuBuilder.ItemsName.Count>17 && MenuBuilder.ItemsState[17]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				
				
				if(MPosition==0 && MPage==6 && MenuBuilder.ItemsName.Count>18 && MenuBuilder.ItemsState[18]==true) {
                    // Page 6, position 0 is item index 18, the first item row that only Slot4 can
                    // receive. Nineteen items must be listed.
                    Slot4 = MenuBuilder.ItemsID[18];
                    ItemUsed(MenuBuilder.ItemsName[18]);
                    Turner(MenuBuilder.ItemsType[18]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==6 && MenuBuilder.ItemsName.Count>19 && MenuBuilder.ItemsState[19]==true) {
                    // Item index 19 goes into Slot4. Twenty items are needed for this row.
                    Slot4 = MenuBuilder.ItemsID[19];
                    ItemUsed(MenuBuilder.ItemsName[19]);
                    Turner(MenuBuilder.ItemsType[19]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==6 && MenuBuilder.ItemsName.Count>20 && MenuBuilder.ItemsState[20]==true) {
                    // Item index 20 goes into Slot4, the last row of page 6.
                    Slot4 = MenuBuilder.ItemsID[20];
                    ItemUsed(MenuBuilder.ItemsName[20]);
                    Turner(MenuBuilder.ItemsType[20]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==0 && MPage==6 && MenuBuilder.ItemsName.Count>18 && MenuBuilder.ItemsState[18]==false) {
					// Item index 18 is refused for Slot4. Nineteen items are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==6 && MenuBuilder.ItemsName.Count>19 && MenuBuilder.ItemsState[19]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==6 && MenuBuilder.ItemsName.Count>20 && MenuBuilder.ItemsState[20]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				

				if(MPosition==0 && MPage==7 && MenuBuilder.ItemsName.Count>21 && MenuBuilder.ItemsState[21]==true) {
                    // Page 7, position 0 is item index 21. Twenty-two items must be listed.
                    Slot4 = MenuBuilder.ItemsID[21];
                    ItemUsed(MenuBuilder.ItemsName[21]);
                    Turner(MenuBuilder.ItemsType[21]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==7 && MenuBuilder.ItemsName.Count>22 && MenuBuilder.ItemsState[22]==true) {
                    // Item index 22 goes into Slot4. Twenty-three items are needed for this row.
                    Slot4 = MenuBuilder.ItemsID[22];
                    ItemUsed(MenuBuilder.ItemsName[22]);
                    Turner(MenuBuilder.ItemsType[22]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==7 && MenuBuilder.ItemsName.Count>23 && MenuBuilder.ItemsState[23]==true) {
                    // Item index 23 goes into Slot4, the last row of page 7.
                    Slot4 = MenuBuilder.ItemsID[23];
                    ItemUsed(MenuBuilder.ItemsName[23]);
                    Turner(MenuBuilder.ItemsType[23]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==0 && MPage==7 && MenuBuilder.ItemsName.Count>21 && MenuBuilder.ItemsState[21]==false) {
					// Item index 21 is refused for Slot4. Twenty-two items are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==7 && MenuBuilder.ItemsName.Count>22 && MenuBuilder.ItemsState[22]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==7 && MenuBuilder.ItemsName.Count>23 && MenuBuilder.ItemsState[23]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				} else
				

				if(MPosition==0 && MPage==8 && MenuBuilder.ItemsName.Count>24 && MenuBuilder.ItemsState[24]==true) {
					// Page 8, position 0 is item index 24. Twenty-five items must be listed.
					Slot4=MenuBuilder.ItemsID[24];
					ItemUsed(MenuBuilder.ItemsName[24]);
					Turner(MenuBuilder.ItemsType[24]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==8 && MenuBuilder.ItemsName.Count>25 && MenuBuilder.ItemsState[25]==true) {
					// Item index 25 goes into Slot4. Twenty-six items are needed for this row.
					Slot4=MenuBuilder.ItemsID[25];
					ItemUsed(MenuBuilder.ItemsName[25]);
					Turner(MenuBuilder.ItemsType[25]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==8 && MenuBuilder.ItemsName.Count>26 && MenuBuilder.ItemsState[26]==true) {
					// Item index 26 goes into Slot4, the last row of page 8.
					Slot4=MenuBuilder.ItemsID[26];
					ItemUsed(MenuBuilder.ItemsName[26]);
					Turner(MenuBuilder.ItemsType[26]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==0 && MPage==8 && MenuBuilder.ItemsName.Count>24 && MenuBuilder.ItemsState[24]==false) {
					// Item index 24 is refused for Slot4. Twenty-five items are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==8 && MenuBuilder.ItemsName.Count>25 && MenuBuilder.ItemsState[25]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MPage==8 && MenuBuilder.ItemsName.Count>26 && MenuBuilder.ItemsState[26]==false) {
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				
				
				if(MPosition==0 && MPage==9 && MenuBuilder.ItemsName.Count>27 && MenuBuilder.ItemsState[27]==true) {
					// Page 9, position 0 is item index 27. Twenty-eight items must be listed.
					Slot4=MenuBuilder.ItemsID[27];
					ItemUsed(MenuBuilder.ItemsName[27]);
					Turner(MenuBuilder.ItemsType[27]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==1 && MPage==9 && MenuBuilder.ItemsName.Count>28 && MenuBuilder.ItemsState[28]==true) {
					// Item index 28 goes into Slot4. Twenty-nine items are needed for this row.
					Slot4=MenuBuilder.ItemsID[28];
					ItemUsed(MenuBuilder.ItemsName[28]);
					Turner(MenuBuilder.ItemsType[28]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==2 && MPage==9 && MenuBuilder.ItemsName.Count>29 && MenuBuilder.ItemsState[29]==true) {
					// Item index 29 goes into Slot4, the highest item index this method reads.
					Slot4=MenuBuilder.ItemsID[29];
					ItemUsed(MenuBuilder.ItemsName[29]);
					Turner(MenuBuilder.ItemsType[29]);
					AudioSource.PlayClipAtPoint(Select, new Vector3(0,0,0),Game_State.SF_Vol);
				}else
				if(MPosition==0 && MPage==9 && MenuBuilder.ItemsName.Count>27 && MenuBuilder.ItemsState[27]==false) {
					// Item index 27 is refused for Slot4. Twenty-eight items are needed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==1 && MPage==9 && MenuBuilder.ItemsName.Count>28 && MenuBuilder.ItemsState[28]==false) {
					// Item index 28 is refused for Slot4. Twenty-nine items must be listed.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}else
				if(MPosition==2 && MenuBuilder.ItemsName.Count>29 && MPage==9 && MenuBuilder.ItemsState[29]==false) {
					// Item index 29 is refused for Slot4. This test puts Count before MPage, which
					// gives the same result, and it is the last test in the method.
					AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0,0,0),Game_State.SF_Vol);
					Condition=true;
				}
			}
		}
	}
}
