/*
 * Drives the player character's move preview and its row of status icons. Preview reads the
 * cursor's preview code and starts the matching preview animation, and for attack previews it also
 * calls Hitbox. StatSync copies a few character values into the HUD and keeps four ordered display
 * slots, StatSlot1 to StatSlot4, with their count in ActiveSlots. Each active status is appended
 * to the first free slot, each ended status is removed through StatusDown1..3 so later slots shift
 * forward, and the icons are then laid out by count and facing. The insert and removal tests rely
 * on the slots staying packed from slot 1 with no gaps, and these steps keep it that way.
 */
using UnityEngine;

public partial class Bruce_PC : MonoBehaviour {
    /// <summary>
    /// Dispatches on MCursor.PV_Code. Code 0 returns to idle with MyWeapon, and 1 to 10 play the
    /// unarmed attack previews. 100 and 200 play the weapon throw and swing previews, and both pass
    /// 224 as the second argument. 222 plays the super preview and 223 the block preview. Every
    /// branch except 0 and 223 calls Hitbox right after SetAnimation. A code that is not listed
    /// matches no branch, so the call changes nothing and the current animation stays.
    /// </summary>
    void Preview() {

        if (MCursor.PV_Code == 0) {
            SetIdle(MyWeapon);
        }
        else if (MCursor.PV_Code == 1) {
            // For codes 1 to 10, the numeric argument runs 201 to 210 in step with the code.
            SetAnimation("PunchLPV", 201);
            Hitbox();
        }
        else if (MCursor.PV_Code == 2) {
            SetAnimation("PunchRPV", 202);
            Hitbox();
        }
        else if (MCursor.PV_Code == 3) {
            SetAnimation("PlexPunchPV", 203);
            Hitbox();
        }
        else if (MCursor.PV_Code == 4) {
            SetAnimation("CotoveladaPV", 204);
            Hitbox();
        }
        else if (MCursor.PV_Code == 5) {
            SetAnimation("LowKickPV", 205);
            Hitbox();
        }
        else if (MCursor.PV_Code == 6) {
            SetAnimation("HighPricedKickPV", 206);
            Hitbox();
        }
        else if (MCursor.PV_Code == 7) {
            SetAnimation("TallyKickPV", 207);
            Hitbox();
        }
        else if (MCursor.PV_Code == 8) {
            SetAnimation("SpinTripKickPV", 208);
            Hitbox();
        }
        else if (MCursor.PV_Code == 9) {
            SetAnimation("SuaveSweepPV", 209);
            Hitbox();
        }
        else if (MCursor.PV_Code == 10) {
            SetAnimation("GrabPV", 210);
            Hitbox();
        }
        else if (MCursor.PV_Code == 100) {
            SetAnimation("Weapon_ThrowPV", 224);
            Hitbox();
        }
        else if (MCursor.PV_Code == 200) {
            SetAnimation("Weapon_SwingPV", 224);
            Hitbox();
        }
        else if (MCursor.PV_Code == 222) {
            SetAnimation("SuperPV", 2220);
            Hitbox();
        }
        else if (MCursor.PV_Code == 223) {
            // Block starts its animation but, unlike the attack previews, never calls Hitbox.
            SetAnimation("BlockPV", 2230);
        }
    }

    /// <summary>
    /// Only raises the HUD's CanFall flag. No method in this file lowers it again.
    /// </summary>
    void CN_Fall() {
        PC_HUD.CanFall = true;
    }

    /// <summary>
    /// Runs the status bar update in a fixed order: HUD sync, then insertion of every active
    /// status, then the negative-count guard, then removal of every ended status, and finally icon
    /// layout. Each status uses opposite tests for insertion and removal, for example StunTurn &gt;
    /// 0 and StunTurn &lt;= 0. So one status is never both added and removed in the same call.
    /// Layout comes last so it uses the final ActiveSlots of this call.
    /// </summary>
    void StatSync() {
        
        // AtdownTurn is copied to the HUD on every call, whatever the slots hold.
        PC_HUD.PC_AtdownTurn = AtdownTurn;

        // Only the exact names Walking and Idle change the moving flags, and any other animation
        // leaves both HUD flags as they were. Walking sets PlayerMoving but never touches
        // PlayerMovingLR, while Idle clears both.
        if (CurrentAnimation == "Walking") {
            PC_HUD.PlayerMoving = true;
        }

        if (CurrentAnimation == "Idle") {
            PC_HUD.PlayerMoving = false;
            PC_HUD.PlayerMovingLR = false;
        }

        //스턴
        if (StunTurn > 0) {
            // Every status uses this same four-step append with its own id, here 1 for StunTurn.
            // Slot N is filled only when it is empty, ActiveSlots equals N-1, and none of slots 1
            // to N-1 already holds this id. Each step raises ActiveSlots, so once one step fires
            // the later steps fail. For example, after slot 1 becomes 1, the slot 2 test fails on
            // StatSlot1 != 1.
            if (StatSlot1 == 0
                && ActiveSlots == 0) {
                StatSlot1 = 1;
                ActiveSlots = 1;
            }

            // Example: slot 1 holds 5 from Poison and ActiveSlots is 1, so stun lands here and
            // ActiveSlots becomes 2. On the next call this test fails because StatSlot2 is no
            // longer 0. The slot 3 test then fails on StatSlot2 != 1, so stun is not added twice.
            if (StatSlot2 == 0
                && ActiveSlots == 1
                && StatSlot1 != 1) {
                StatSlot2 = 1;
                ActiveSlots = 2;
            }

            if (StatSlot3 == 0
                && ActiveSlots == 2
                && StatSlot2 != 1
                && StatSlot1 != 1) {
                StatSlot3 = 1;
                ActiveSlots = 3;
            }

            // Slot 4 is the last one. When ActiveSlots is already 4, none of the four tests pass,
            // and the status gets no icon until a removal frees a slot on a later call.
            if (StatSlot4 == 0
               && ActiveSlots == 3
               && StatSlot3 != 1
               && StatSlot2 != 1
               && StatSlot1 != 1) {
                StatSlot4 = 1;
                ActiveSlots = 4;
            }
        }

        //노출
        if (ExposedTurn > 0) {
            // Exposed uses id 2. The blocks run in id order, so when several statuses start in the
            // same call, lower ids take the earlier slots.
            if (StatSlot1 == 0
                && ActiveSlots == 0) {
                StatSlot1 = 2;
                ActiveSlots = 1;
            }

            if (StatSlot2 == 0
                && ActiveSlots == 1
                && StatSlot1 != 2) {
                StatSlot2 = 2;
                ActiveSlots = 2;
            }

            if (StatSlot3 == 0
                && ActiveSlots == 2
                && StatSlot2 != 2
                && StatSlot1 != 2) {
                StatSlot3 = 2;
                ActiveSlots = 3;
            }

            if (StatSlot4 == 0
               && ActiveSlots == 3
               && StatSlot3 != 2
               && StatSlot2 != 2
               && StatSlot1 != 2) {
                StatSlot4 = 2;
                ActiveSlots = 4;
            }
        }

        //슬로우
        if (Slow > 0) {
            // Slow uses id 3.
            if (StatSlot1 == 0
                && ActiveSlots == 0) {
                StatSlot1 = 3;
                ActiveSlots = 1;
            }

            if (StatSlot2 == 0
                && ActiveSlots == 1
                && StatSlot1 != 3) {
                StatSlot2 = 3;
                ActiveSlots = 2;
            }

            if (StatSlot3 == 0
                && ActiveSlots == 2
                && StatSlot2 != 3
                && StatSlot1 != 3) {
                StatSlot3 = 3;
                ActiveSlots = 3;
            }

            if (StatSlot4 == 0
               && ActiveSlots == 3
               && StatSlot3 != 3
               && StatSlot2 != 3
               && StatSlot1 != 3) {
                StatSlot4 = 3;
                ActiveSlots = 4;
            }
        }

        //공격력감소
        if (AtdownTurn > 0) {
            // AtdownTurn uses id 4.
            if (StatSlot1 == 0
                && ActiveSlots == 0) {
                StatSlot1 = 4;
                ActiveSlots = 1;
            }

            if (StatSlot2 == 0
                && ActiveSlots == 1
                && StatSlot1 != 4) {
                StatSlot2 = 4;
                ActiveSlots = 2;
            }

            if (StatSlot3 == 0
                && ActiveSlots == 2
                && StatSlot2 != 4
                && StatSlot1 != 4) {
                StatSlot3 = 4;
                ActiveSlots = 3;
            }

            if (StatSlot4 == 0
               && ActiveSlots == 3
               && StatSlot3 != 4
               && StatSlot2 != 4
               && StatSlot1 != 4) {
                StatSlot4 = 4;
                ActiveSlots = 4;
            }
        }

        //감옴
        if (Poison > 0) {
            // Poison uses id 5.
            if (StatSlot1 == 0
                && ActiveSlots == 0) {
                StatSlot1 = 5;
                ActiveSlots = 1;
            }

            if (StatSlot2 == 0
                && ActiveSlots == 1
                && StatSlot1 != 5) {
                StatSlot2 = 5;
                ActiveSlots = 2;
            }

            if (StatSlot3 == 0
                && ActiveSlots == 2
                && StatSlot2 != 5
                && StatSlot1 != 5) {
                StatSlot3 = 5;
                ActiveSlots = 3;
            }

            if (StatSlot4 == 0
               && ActiveSlots == 3
               && StatSlot3 != 5
               && StatSlot2 != 5
               && StatSlot1 != 5) {
                StatSlot4 = 5;
                ActiveSlots = 4;
            }
        }

        //화상
        if (Burn > 0) {
            // Burn uses id 6.
            if (StatSlot1 == 0
                && ActiveSlots == 0) {
                StatSlot1 = 6;
                ActiveSlots = 1;
            }

            if (StatSlot2 == 0
                && ActiveSlots == 1
                && StatSlot1 != 6) {
                StatSlot2 = 6;
                ActiveSlots = 2;
            }

            if (StatSlot3 == 0
                && ActiveSlots == 2
                && StatSlot2 != 6
                && StatSlot1 != 6) {
                StatSlot3 = 6;
                ActiveSlots = 3;
            }

            if (StatSlot4 == 0
               && ActiveSlots == 3
               && StatSlot3 != 6
               && StatSlot2 != 6
               && StatSlot1 != 6) {
                StatSlot4 = 6;
                ActiveSlots = 4;
            }
        }

        //출혈
        if (BleedTurn > 0) {
            // BleedTurn uses id 7.
            if (StatSlot1 == 0
                && ActiveSlots == 0) {
                StatSlot1 = 7;
                ActiveSlots = 1;
            }

            if (StatSlot2 == 0
                && ActiveSlots == 1
                && StatSlot1 != 7) {
                StatSlot2 = 7;
                ActiveSlots = 2;
            }

            if (StatSlot3 == 0
                && ActiveSlots == 2
                && StatSlot2 != 7
                && StatSlot1 != 7) {
                StatSlot3 = 7;
                ActiveSlots = 3;
            }

            if (StatSlot4 == 0
               && ActiveSlots == 3
               && StatSlot3 != 7
               && StatSlot2 != 7
               && StatSlot1 != 7) {
                StatSlot4 = 7;
                ActiveSlots = 4;
            }
        }

        //실명
        if (BlindTurn > 0) {
            // BlindTurn uses id 8.
            if (StatSlot1 == 0
                && ActiveSlots == 0) {
                StatSlot1 = 8;
                ActiveSlots = 1;
            }

            if (StatSlot2 == 0
                && ActiveSlots == 1
                && StatSlot1 != 8) {
                StatSlot2 = 8;
                ActiveSlots = 2;
            }

            if (StatSlot3 == 0
                && ActiveSlots == 2
                && StatSlot2 != 8
                && StatSlot1 != 8) {
                StatSlot3 = 8;
                ActiveSlots = 3;
            }

            if (StatSlot4 == 0
               && ActiveSlots == 3
               && StatSlot3 != 8
               && StatSlot2 != 8
               && StatSlot1 != 8) {
                StatSlot4 = 8;
                ActiveSlots = 4;
            }
        }

        //회피상승
        if (EvaupTurn > 0) {
            // EvaupTurn uses id 9.
            if (StatSlot1 == 0
                && ActiveSlots == 0) {
                StatSlot1 = 9;
                ActiveSlots = 1;
            }

            if (StatSlot2 == 0
                && ActiveSlots == 1
                && StatSlot1 != 9) {
                StatSlot2 = 9;
                ActiveSlots = 2;
            }

            if (StatSlot3 == 0
                && ActiveSlots == 2
                && StatSlot2 != 9
                && StatSlot1 != 9) {
                StatSlot3 = 9;
                ActiveSlots = 3;
            }

            if (StatSlot4 == 0
               && ActiveSlots == 3
               && StatSlot3 != 9
               && StatSlot2 != 9
               && StatSlot1 != 9) {
                StatSlot4 = 9;
                ActiveSlots = 4;
            }
        }

        //공격력상승
        if (AtupTurn > 0) {
            // AtupTurn uses id 10.
            if (StatSlot1 == 0
                && ActiveSlots == 0) {
                StatSlot1 = 10;
                ActiveSlots = 1;
            }

            if (StatSlot2 == 0
                && ActiveSlots == 1
                && StatSlot1 != 10) {
                StatSlot2 = 10;
                ActiveSlots = 2;
            }

            if (StatSlot3 == 0
                && ActiveSlots == 2
                && StatSlot2 != 10
                && StatSlot1 != 10) {
                StatSlot3 = 10;
                ActiveSlots = 3;
            }

            if (StatSlot4 == 0
               && ActiveSlots == 3
               && StatSlot3 != 10
               && StatSlot2 != 10
               && StatSlot1 != 10) {
                StatSlot4 = 10;
                ActiveSlots = 4;
            }
        }

        //방어상승
        if (Armor > 0) {
            // Armor uses id 11 and is shown while its value is above 0.
            if (StatSlot1 == 0
                && ActiveSlots == 0) {
                StatSlot1 = 11;
                ActiveSlots = 1;
            }

            if (StatSlot2 == 0
                && ActiveSlots == 1
                && StatSlot1 != 11) {
                StatSlot2 = 11;
                ActiveSlots = 2;
            }

            if (StatSlot3 == 0
                && ActiveSlots == 2
                && StatSlot2 != 11
                && StatSlot1 != 11) {
                StatSlot3 = 11;
                ActiveSlots = 3;
            }

            if (StatSlot4 == 0
               && ActiveSlots == 3
               && StatSlot3 != 11
               && StatSlot2 != 11
               && StatSlot1 != 11) {
                StatSlot4 = 11;
                ActiveSlots = 4;
            }
        }

        //이속상승
        if (Speed > 0) {
            // Speed uses id 12.
            if (StatSlot1 == 0
                && ActiveSlots == 0) {
                StatSlot1 = 12;
                ActiveSlots = 1;
            }

            if (StatSlot2 == 0
                && ActiveSlots == 1
                && StatSlot1 != 12) {
                StatSlot2 = 12;
                ActiveSlots = 2;
            }

            if (StatSlot3 == 0
                && ActiveSlots == 2
                && StatSlot2 != 12
                && StatSlot1 != 12) {
                StatSlot3 = 12;
                ActiveSlots = 3;
            }

            if (StatSlot4 == 0
               && ActiveSlots == 3
               && StatSlot3 != 12
               && StatSlot2 != 12
               && StatSlot1 != 12) {
                StatSlot4 = 12;
                ActiveSlots = 4;
            }
        }

        //치료준비
        if (Medicated == true) {
            // Medicated uses id 13 and is a flag rather than a counter, so the icon is present
            // exactly while the flag is true.
            if (StatSlot1 == 0
                && ActiveSlots == 0) {
                StatSlot1 = 13;
                ActiveSlots = 1;
            }

            if (StatSlot2 == 0
                && ActiveSlots == 1
                && StatSlot1 != 13) {
                StatSlot2 = 13;
                ActiveSlots = 2;
            }

            if (StatSlot3 == 0
                && ActiveSlots == 2
                && StatSlot2 != 13
                && StatSlot1 != 13) {
                StatSlot3 = 13;
                ActiveSlots = 3;
            }

            if (StatSlot4 == 0
               && ActiveSlots == 3
               && StatSlot3 != 13
               && StatSlot2 != 13
               && StatSlot1 != 13) {
                StatSlot4 = 13;
                ActiveSlots = 4;
            }
        }

        //풀회복
        if (FullHeal == true) {
            // FullHeal uses id 14, again driven by a flag.
            if (StatSlot1 == 0
                && ActiveSlots == 0) {
                StatSlot1 = 14;
                ActiveSlots = 1;
            }

            if (StatSlot2 == 0
                && ActiveSlots == 1
                && StatSlot1 != 14) {
                StatSlot2 = 14;
                ActiveSlots = 2;
            }

            if (StatSlot3 == 0
                && ActiveSlots == 2
                && StatSlot2 != 14
                && StatSlot1 != 14) {
                StatSlot3 = 14;
                ActiveSlots = 3;
            }

            if (StatSlot4 == 0
               && ActiveSlots == 3
               && StatSlot3 != 14
               && StatSlot2 != 14
               && StatSlot1 != 14) {
                StatSlot4 = 14;
                ActiveSlots = 4;
            }
        }

        //치료의 바늘
        if (AcupTurn > 0) {
            // AcupTurn uses id 15.
            if (StatSlot1 == 0
                && ActiveSlots == 0) {
                StatSlot1 = 15;
                ActiveSlots = 1;
            }

            if (StatSlot2 == 0
                && ActiveSlots == 1
                && StatSlot1 != 15) {
                StatSlot2 = 15;
                ActiveSlots = 2;
            }

            if (StatSlot3 == 0
                && ActiveSlots == 2
                && StatSlot2 != 15
                && StatSlot1 != 15) {
                StatSlot3 = 15;
                ActiveSlots = 3;
            }

            if (StatSlot4 == 0
               && ActiveSlots == 3
               && StatSlot3 != 15
               && StatSlot2 != 15
               && StatSlot1 != 15) {
                StatSlot4 = 15;
                ActiveSlots = 4;
            }
        }

        //응급치료
        if (Bandaged == true) {
            // Bandaged uses id 16, driven by a flag.
            if (StatSlot1 == 0
                && ActiveSlots == 0) {
                StatSlot1 = 16;
                ActiveSlots = 1;
            }

            if (StatSlot2 == 0
                && ActiveSlots == 1
                && StatSlot1 != 16) {
                StatSlot2 = 16;
                ActiveSlots = 2;
            }

            if (StatSlot3 == 0
                && ActiveSlots == 2
                && StatSlot2 != 16
                && StatSlot1 != 16) {
                StatSlot3 = 16;
                ActiveSlots = 3;
            }

            if (StatSlot4 == 0
               && ActiveSlots == 3
               && StatSlot3 != 16
               && StatSlot2 != 16
               && StatSlot1 != 16) {
                StatSlot4 = 16;
                ActiveSlots = 4;
            }
        }

        // A combo of two or more hits is shown like a status, with id 17, taken from the HUD's
        // ComboHits rather than a field of this class.
        if (PC_HUD.ComboHits >= 2) {
            if (StatSlot1 == 0
                && ActiveSlots == 0) {
                StatSlot1 = 17;
                ActiveSlots = 1;
            }

            if (StatSlot2 == 0
                && ActiveSlots == 1
                && StatSlot1 != 17) {
                StatSlot2 = 17;
                ActiveSlots = 2;
            }

            if (StatSlot3 == 0
                && ActiveSlots == 2
                && StatSlot2 != 17
                && StatSlot1 != 17) {
                StatSlot3 = 17;
                ActiveSlots = 3;
            }

            if (StatSlot4 == 0
               && ActiveSlots == 3
               && StatSlot3 != 17
               && StatSlot2 != 17
               && StatSlot1 != 17) {
                StatSlot4 = 17;
                ActiveSlots = 4;
            }
        }

        //상태이상 갱신
        if (ActiveSlots < 0) {
            // When the count has gone negative, all four slots and the count are cleared. This
            // guard runs before the removal passes, so a count pushed below zero during removal is
            // only reset on the next call.
            ActiveSlots = 0;
            StatSlot1 = 0;
            StatSlot2 = 0;
            StatSlot3 = 0;
            StatSlot4 = 0;
        }

        // Removes stun (id 1) once StunTurn is 0 or less. An id sits in at most one slot, so at
        // most one of these four tests matches. Slots 1 to 3 go through StatusDown1..3 so later
        // slots shift forward. Slot 4 has nothing behind it, so it is just cleared and the count
        // lowered.
        if (StunTurn <= 0) {
            // Example: slots 1, 5, 0, 0 with ActiveSlots 2. StatusDown1 turns them into 5, 0, 0, 0
            // with ActiveSlots 1, and the slot 2 test below then sees 0 and does nothing.
            if (StatSlot1 == 1) {
                StatusDown1();
            }

            if (StatSlot2 == 1) {
                StatusDown2();
            }

            if (StatSlot3 == 1) {
                StatusDown3();
            }

            if (StatSlot4 == 1) {
                StatSlot4 = 0;
                ActiveSlots -= 1;
            }
        }

        // Every removal block below follows the same pattern as stun, each with its own id and end
        // condition.
        if (ExposedTurn <= 0) {
            if (StatSlot1 == 2) {
                StatusDown1();
            }

            if (StatSlot2 == 2) {
                StatusDown2();
            }

            if (StatSlot3 == 2) {
                StatusDown3();
            }

            if (StatSlot4 == 2) {
                StatSlot4 = 0;
                ActiveSlots -= 1;
            }
        }

        if (Slow <= 0) {
            if (StatSlot1 == 3) {
                StatusDown1();
            }

            if (StatSlot2 == 3) {
                StatusDown2();
            }

            if (StatSlot3 == 3) {
                StatusDown3();
            }

            if (StatSlot4 == 3) {
                StatSlot4 = 0;
                ActiveSlots -= 1;
            }
        }

        if (AtdownTurn <= 0) {
            if (StatSlot1 == 4) {
                StatusDown1();
            }

            if (StatSlot2 == 4) {
                StatusDown2();
            }

            if (StatSlot3 == 4) {
                StatusDown3();
            }

            if (StatSlot4 == 4) {
                StatSlot4 = 0;
                ActiveSlots -= 1;
            }
        }

        if (Poison <= 0) {
            if (StatSlot1 == 5) {
                StatusDown1();
            }

            if (StatSlot2 == 5) {
                StatusDown2();
            }

            if (StatSlot3 == 5) {
                StatusDown3();
            }

            if (StatSlot4 == 5) {
                StatSlot4 = 0;
                ActiveSlots -= 1;
            }
        }

        if (Burn <= 0) {
            if (StatSlot1 == 6) {
                StatusDown1();
            }

            if (StatSlot2 == 6) {
                StatusDown2();
            }

            if (StatSlot3 == 6) {
                StatusDown3();
            }

            if (StatSlot4 == 6) {
                StatSlot4 = 0;
                ActiveSlots -= 1;
            }
        }

        if (BleedTurn <= 0) {
            if (StatSlot1 == 7) {
                StatusDown1();
            }

            if (StatSlot2 == 7) {
                StatusDown2();
            }

            if (StatSlot3 == 7) {
                StatusDown3();
            }

            if (StatSlot4 == 7) {
                StatSlot4 = 0;
                ActiveSlots -= 1;
            }
        }

        if (BlindTurn <= 0) {
            if (StatSlot1 == 8) {
                StatusDown1();
            }

            if (StatSlot2 == 8) {
                StatusDown2();
            }

            if (StatSlot3 == 8) {
                StatusDown3();
            }

            if (StatSlot4 == 8) {
                StatSlot4 = 0;
                ActiveSlots -= 1;
            }
        }

        if (EvaupTurn <= 0) {
            if (StatSlot1 == 9) {
                StatusDown1();
            }

            if (StatSlot2 == 9) {
                StatusDown2();
            }

            if (StatSlot3 == 9) {
                StatusDown3();
            }

            if (StatSlot4 == 9) {
                StatSlot4 = 0;
                ActiveSlots -= 1;
            }
        }

        if (AtupTurn <= 0) {
            if (StatSlot1 == 10) {
                StatusDown1();
            }

            if (StatSlot2 == 10) {
                StatusDown2();
            }

            if (StatSlot3 == 10) {
                StatusDown3();
            }

            if (StatSlot4 == 10) {
                StatSlot4 = 0;
                ActiveSlots -= 1;
            }
        }

        if (Armor <= 0) {
            if (StatSlot1 == 11) {
                StatusDown1();
            }

            if (StatSlot2 == 11) {
                StatusDown2();
            }

            if (StatSlot3 == 11) {
                StatusDown3();
            }

            if (StatSlot4 == 11) {
                StatSlot4 = 0;
                ActiveSlots -= 1;
            }

            // Armor is also clamped to 0 here. This happens whenever the branch runs, even when no
            // slot holds id 11.
            Armor = 0;
        }

        if (Speed <= 0) {
            if (StatSlot1 == 12) {
                StatusDown1();
            }

            if (StatSlot2 == 12) {
                StatusDown2();
            }

            if (StatSlot3 == 12) {
                StatusDown3();
            }

            if (StatSlot4 == 12) {
                StatSlot4 = 0;
                ActiveSlots -= 1;
            }
        }

        // The three flag statuses (ids 13, 14 and 16) lose their icon as soon as the flag is
        // false, not when a counter reaches 0.
        if (Medicated == false) {
            if (StatSlot1 == 13) {
                StatusDown1();
            }

            if (StatSlot2 == 13) {
                StatusDown2();
            }

            if (StatSlot3 == 13) {
                StatusDown3();
            }

            if (StatSlot4 == 13) {
                StatSlot4 = 0;
                ActiveSlots -= 1;
            }
        }

        if (FullHeal == false) {
            if (StatSlot1 == 14) {
                StatusDown1();
            }

            if (StatSlot2 == 14) {
                StatusDown2();
            }

            if (StatSlot3 == 14) {
                StatusDown3();
            }

            if (StatSlot4 == 14) {
                StatSlot4 = 0;
                ActiveSlots -= 1;
            }
        }

        if (AcupTurn <= 0) {
            if (StatSlot1 == 15) {
                StatusDown1();
            }

            if (StatSlot2 == 15) {
                StatusDown2();
            }

            if (StatSlot3 == 15) {
                StatusDown3();
            }

            if (StatSlot4 == 15) {
                StatSlot4 = 0;
                ActiveSlots -= 1;
            }
        }

        if (Bandaged == false) {
            if (StatSlot1 == 16) {
                StatusDown1();
            }

            if (StatSlot2 == 16) {
                StatusDown2();
            }

            if (StatSlot3 == 16) {
                StatusDown3();
            }

            if (StatSlot4 == 16) {
                StatSlot4 = 0;
                ActiveSlots -= 1;
            }
        }

        // Id 17 leaves once ComboHits drops below 2, the exact opposite of its insertion test.
        if (PC_HUD.ComboHits < 2) {
            if (StatSlot1 == 17) {
                StatusDown1();
            }

            if (StatSlot2 == 17) {
                StatusDown2();
            }

            if (StatSlot3 == 17) {
                StatusDown3();
            }

            if (StatSlot4 == 17) {
                StatSlot4 = 0;
                ActiveSlots -= 1;
            }
        }

        #region 아이콘 설정
        // Icon positions depend only on ActiveSlots. With a count of 0 or above 4 no icon is
        // moved, and icons beyond the count keep their last position. The y value is always
        // General_Values.StandardStatus. When FlipState is true, every x value is negated, which
        // mirrors the row.
        if (ActiveSlots == 1) {
            // With one icon both facings give x = 0, so the two branches place Icon1 the same way.
            if (FlipState == false) {
                this.Icon1.transform.localPosition = new Vector2(0, General_Values.StandardStatus);
            }

            if (FlipState == true) {
                this.Icon1.transform.localPosition = new Vector2(0, General_Values.StandardStatus);
            }
        }

        // Two icons sit at x 9 and -4, and at -9 and 4 when flipped.
        if (ActiveSlots == 2) {
            if (FlipState == false) {
                this.Icon1.transform.localPosition = new Vector2(9, General_Values.StandardStatus);
                this.Icon2.transform.localPosition = new Vector2(-4, General_Values.StandardStatus);
            }

            if (FlipState == true) {
                this.Icon1.transform.localPosition = new Vector2(-9, General_Values.StandardStatus);
                this.Icon2.transform.localPosition = new Vector2(4, General_Values.StandardStatus);
            }
        }

        // Three icons step down by 12, at 14, 2 and -10. Icon1 has the largest x unless the row is
        // flipped.
        if (ActiveSlots == 3) {
            if (FlipState == false) {
                this.Icon1.transform.localPosition = new Vector2(14, General_Values.StandardStatus);
                this.Icon2.transform.localPosition = new Vector2(2, General_Values.StandardStatus);
                this.Icon3.transform.localPosition = new Vector2(-10, General_Values.StandardStatus);
            }

            if (FlipState == true) {
                this.Icon1.transform.localPosition = new Vector2(-14, General_Values.StandardStatus);
                this.Icon2.transform.localPosition = new Vector2(-2, General_Values.StandardStatus);
                this.Icon3.transform.localPosition = new Vector2(10, General_Values.StandardStatus);
            }
        }

        // Four icons sit at 21, 9, -4 and -16, which are gaps of 12, 13 and 12, mirrored when
        // flipped.
        if (ActiveSlots == 4) {
            if (FlipState == false) {
                this.Icon1.transform.localPosition = new Vector2(21, General_Values.StandardStatus);
                this.Icon2.transform.localPosition = new Vector2(9, General_Values.StandardStatus);
                this.Icon3.transform.localPosition = new Vector2(-4, General_Values.StandardStatus);
                this.Icon4.transform.localPosition = new Vector2(-16, General_Values.StandardStatus);
            }

            if (FlipState == true) {
                this.Icon1.transform.localPosition = new Vector2(-21, General_Values.StandardStatus);
                this.Icon2.transform.localPosition = new Vector2(-9, General_Values.StandardStatus);
                this.Icon3.transform.localPosition = new Vector2(4, General_Values.StandardStatus);
                this.Icon4.transform.localPosition = new Vector2(16, General_Values.StandardStatus);
            }
        }
        #endregion
    }

    /// <summary>
    /// Clears slot 1, lowers the count by one and pulls the other slots forward. The copy chain
    /// stops at the first empty slot, which is enough because the slots are packed. Example: 3, 7,
    /// 9, 0 becomes 7, 9, 0, 0.
    /// </summary>
    void StatusDown1() {
        ActiveSlots -= 1;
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
    /// Same shift starting at slot 2, leaving slot 1 untouched. Example: 1, 4, 8, 12 becomes 1, 8,
    /// 12, 0 with the count lowered by one.
    /// </summary>
    void StatusDown2() {
        ActiveSlots -= 1;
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
    /// Clears slot 3, moves slot 4 into it when slot 4 is set, and lowers the count by one.
    /// </summary>
    void StatusDown3() {
        ActiveSlots -= 1;
        StatSlot3 = 0;

        if (StatSlot4 > 0) {
            StatSlot3 = StatSlot4;
            StatSlot4 = 0;
        }
    }
}
