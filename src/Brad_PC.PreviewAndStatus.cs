/*
 * Drives a player character's move-preview animations and keeps a row of up to four status icons
 * in step with its status effect fields. Preview reads the cursor's preview code, picks an
 * animation name and numeric id, and adds a hitbox for attack previews. StatSync first copies a
 * few values to PC_HUD. It then adds a numeric code for each active effect into the next free
 * slot, removes the codes of effects that have ended through the StatusDown helpers, and places
 * the icon transforms for the resulting count and FlipState. StatSlot1 to StatSlot4 and
 * ActiveSlots are shared by these methods, and both the add and the removal logic rely on the
 * slots staying packed from slot 1, with ActiveSlots equal to the number of filled slots.
 */
using UnityEngine;

public partial class Brad_PC : MonoBehaviour
{
    /// <summary>
    /// Maps MCursor.PV_Code to a preview animation name and a numeric id passed to SetAnimation.
    /// Each attack preview calls Hitbox right after its animation. Code 0 falls back to SetIdle for
    /// the current weapon, and 223 plays the block preview with no hitbox. Any code not listed here
    /// leaves the animation as it was, because none of the branches match.
    /// </summary>
    void Preview()
    {
        if (MCursor.PV_Code == 0)
        {
            // Code 0 means no preview, so the character returns to its idle pose for MyWeapon and
            // no hitbox is set.
            SetIdle(MyWeapon);
        }
        else if (MCursor.PV_Code == 1)
        {
            // Codes 1 through 7 are unarmed moves with ids 201 to 207, one id per code in the same
            // order. Adding a move means extending both runs together.
            SetAnimation("HeelPunchLPV", 201);
            Hitbox();
        }
        else if (MCursor.PV_Code == 2)
        {
            SetAnimation("HeelPunchRPV", 202);
            Hitbox();
        }
        else if (MCursor.PV_Code == 3)
        {
            SetAnimation("DustyElbowPV", 203);
            Hitbox();
        }
        else if (MCursor.PV_Code == 4)
        {
            SetAnimation("GutSmashPV", 204);
            Hitbox();
        }
        else if (MCursor.PV_Code == 5)
        {
            SetAnimation("ToeKickPV", 205);
            Hitbox();
        }
        else if (MCursor.PV_Code == 6)
        {
            SetAnimation("UppercutPV", 206);
            Hitbox();
        }
        else if (MCursor.PV_Code == 7)
        {
            SetAnimation("GrabPV", 207);
            Hitbox();
        }
        else if (MCursor.PV_Code == 100)
        {
            // The weapon previews are keyed 100 and 200 rather than continuing the 1–7 run. Both
            // pass id 224, so only the animation name separates a throw from a swing here.
            SetAnimation("Weapon_ThrowPV", 224);
            Hitbox();
        }
        else if (MCursor.PV_Code == 200)
        {
            SetAnimation("Weapon_SwingPV", 224);
            Hitbox();
        }
        else if (MCursor.PV_Code == 222)
        {
            // Super and block use ids 2220 and 2230, which are their own preview code times ten,
            // unlike the other branches.
            SetAnimation("SuperPV", 2220);
            Hitbox();
        }
        else if (MCursor.PV_Code == 223)
        {
            // Block is the only preview besides idle that does not call Hitbox.
            SetAnimation("BlockPV", 2230);
        }
    }
    
    /// <summary>
    /// Only ever sets PC_HUD.CanFall to true; nothing in this method lowers it again.
    /// </summary>
    void CN_Fall()
    {
        PC_HUD.CanFall = true;
    }

    /// <summary>
    /// Syncs status state into the HUD and the four icon slots in three passes. The first pass adds
    /// codes for effects that are active, the second removes codes for effects that have ended, and
    /// the third positions the icons for the resulting count. Each effect's add test and remove
    /// test are exact complements (&gt; 0 against &lt;= 0, true against false), so an effect is
    /// handled by exactly one of the two passes in a given call.
    /// </summary>
    private void StatSync()
    {
        // AtdownTurn is the only turn counter copied to the HUD here; the others only drive the
        // slots below.
        PC_HUD.PC_AtdownTurn = AtdownTurn;

        // Only the Walking and Idle animations touch the movement flags, so during any other
        // animation both flags keep their last value. Walking sets PlayerMoving but leaves
        // PlayerMovingLR alone, while Idle clears both.
        if (CurrentAnimation == "Walking")
        {
            PC_HUD.PlayerMoving = true;
        }
        if (CurrentAnimation == "Idle")
        {
            PC_HUD.PlayerMoving = false;
            PC_HUD.PlayerMovingLR = false;
        }


        // Slot codes are fixed by block order: 1 StunTurn, 2 ExposedTurn, 3 Slow, 4 AtdownTurn, 5
        // Poison, 6 Burn, 7 BleedTurn, 8 BlindTurn, 9 EvaupTurn, 10 AtupTurn, 11 Armor, 12 Speed,
        // 13 Medicated, 14 FullHeal, 15 AcupTurn, 16 Bandaged, 17 combo. Each block tests slots 1
        // to 4 in turn, and only the slot whose index is ActiveSlots plus one can accept the code,
        // which then bumps ActiveSlots.
        if (StunTurn > 0)
        {
            // Slot 1 is taken only when nothing is shown yet. The single & evaluates both sides,
            // which gives the same result as && here because every operand is a plain comparison.
            if (StatSlot1 == 0 & ActiveSlots == 0)
            {
                StatSlot1 = 1;
                ActiveSlots = 1;
            }
            // The StatSlot1 != 1 test stops the same code from landing twice. If the previous if
            // has just put 1 into slot 1, ActiveSlots is now 1 but this check fails, so one call
            // adds each effect at most once. Example: with empty slots and Stun and Poison both
            // active, this block sets slot1 = 1 and ActiveSlots = 1, then the Poison block sets
            // slot2 = 5 and ActiveSlots = 2.
            if (StatSlot2 == 0 & ActiveSlots == 1 & StatSlot1 != 1)
            {
                StatSlot2 = 1;
                ActiveSlots = 2;
            }
            // Each deeper slot checks every lower slot for the same code. An effect already shown
            // in slot 1 or 2 from an earlier call is therefore never copied into slot 3.
            if (StatSlot3 == 0 & ActiveSlots == 2 & StatSlot2 != 1 & StatSlot1 != 1)
            {
                StatSlot3 = 1;
                ActiveSlots = 3;
            }
            // There is no fifth slot. Once ActiveSlots reaches 4, none of the four tests in any
            // later block can pass, so further active effects get no icon until one of the shown
            // effects clears.
            if (StatSlot4 == 0 & ActiveSlots == 3 & StatSlot3 != 1 & StatSlot2 != 1 & StatSlot1 != 1)
            {
                StatSlot4 = 1;
                ActiveSlots = 4;
            }
        }
        // Block order decides slot order when several effects start in the same call: an effect
        // earlier in this list takes the lower slot, e.g. Stun before Exposed. Effects that start
        // on later calls are appended after those already shown, whatever their code.
        if (ExposedTurn > 0)
        {
            if (StatSlot1 == 0 & ActiveSlots == 0)
            {
                StatSlot1 = 2;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 & ActiveSlots == 1 & StatSlot1 != 2)
            {
                StatSlot2 = 2;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 & ActiveSlots == 2 & StatSlot2 != 2 & StatSlot1 != 2)
            {
                StatSlot3 = 2;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 & ActiveSlots == 3 & StatSlot3 != 2 & StatSlot2 != 2 & StatSlot1 != 2)
            {
                StatSlot4 = 2;
                ActiveSlots = 4;
            }
        }
        if (Slow > 0)
        {
            if (StatSlot1 == 0 & ActiveSlots == 0)
            {
                StatSlot1 = 3;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 & ActiveSlots == 1 & StatSlot1 != 3)
            {
                StatSlot2 = 3;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 & ActiveSlots == 2 & StatSlot2 != 3 & StatSlot1 != 3)
            {
                StatSlot3 = 3;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 & ActiveSlots == 3 & StatSlot3 != 3 & StatSlot2 != 3 & StatSlot1 != 3)
            {
                StatSlot4 = 3;
                ActiveSlots = 4;
            }
        }
        // AtdownTurn feeds both the HUD copy at the top and code 4 here.
        if (AtdownTurn > 0)
        {
            if (StatSlot1 == 0 & ActiveSlots == 0)
            {
                StatSlot1 = 4;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 & ActiveSlots == 1 & StatSlot1 != 4)
            {
                StatSlot2 = 4;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 & ActiveSlots == 2 & StatSlot2 != 4 & StatSlot1 != 4)
            {
                StatSlot3 = 4;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 & ActiveSlots == 3 & StatSlot3 != 4 & StatSlot2 != 4 & StatSlot1 != 4)
            {
                StatSlot4 = 4;
                ActiveSlots = 4;
            }
        }
        if (Poison > 0)
        {
            if (StatSlot1 == 0 & ActiveSlots == 0)
            {
                StatSlot1 = 5;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 & ActiveSlots == 1 & StatSlot1 != 5)
            {
                StatSlot2 = 5;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 & ActiveSlots == 2 & StatSlot2 != 5 & StatSlot1 != 5)
            {
                StatSlot3 = 5;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 & ActiveSlots == 3 & StatSlot3 != 5 & StatSlot2 != 5 & StatSlot1 != 5)
            {
                StatSlot4 = 5;
                ActiveSlots = 4;
            }
        }
        // Burn, BleedTurn and BlindTurn follow the same pattern with codes 6, 7 and 8. A new
        // effect needs a matching add block, a matching remove block and an unused code.
        if (Burn > 0)
        {
            if (StatSlot1 == 0 & ActiveSlots == 0)
            {
                StatSlot1 = 6;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 & ActiveSlots == 1 & StatSlot1 != 6)
            {
                StatSlot2 = 6;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 & ActiveSlots == 2 & StatSlot2 != 6 & StatSlot1 != 6)
            {
                StatSlot3 = 6;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 & ActiveSlots == 3 & StatSlot3 != 6 & StatSlot2 != 6 & StatSlot1 != 6)
            {
                StatSlot4 = 6;
                ActiveSlots = 4;
            }
        }
        if (BleedTurn > 0)
        {
            if (StatSlot1 == 0 & ActiveSlots == 0)
            {
                StatSlot1 = 7;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 & ActiveSlots == 1 & StatSlot1 != 7)
            {
                StatSlot2 = 7;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 & ActiveSlots == 2 & StatSlot2 != 7 & StatSlot1 != 7)
            {
                StatSlot3 = 7;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 & ActiveSlots == 3 & StatSlot3 != 7 & StatSlot2 != 7 & StatSlot1 != 7)
            {
                StatSlot4 = 7;
                ActiveSlots = 4;
            }
        }
        if (BlindTurn > 0)
        {
            if (StatSlot1 == 0 & ActiveSlots == 0)
            {
                StatSlot1 = 8;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 & ActiveSlots == 1 & StatSlot1 != 8)
            {
                StatSlot2 = 8;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 & ActiveSlots == 2 & StatSlot2 != 8 & StatSlot1 != 8)
            {
                StatSlot3 = 8;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 & ActiveSlots == 3 & StatSlot3 != 8 & StatSlot2 != 8 & StatSlot1 != 8)
            {
                StatSlot4 = 8;
                ActiveSlots = 4;
            }
        }
        if (EvaupTurn > 0)
        {
            if (StatSlot1 == 0 & ActiveSlots == 0)
            {
                StatSlot1 = 9;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 & ActiveSlots == 1 & StatSlot1 != 9)
            {
                StatSlot2 = 9;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 & ActiveSlots == 2 & StatSlot2 != 9 & StatSlot1 != 9)
            {
                StatSlot3 = 9;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 & ActiveSlots == 3 & StatSlot3 != 9 & StatSlot2 != 9 & StatSlot1 != 9)
            {
                StatSlot4 = 9;
                ActiveSlots = 4;
            }
        }
        if (AtupTurn > 0)
        {
            if (StatSlot1 == 0 & ActiveSlots == 0)
            {
                StatSlot1 = 10;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 & ActiveSlots == 1 & StatSlot1 != 10)
            {
                StatSlot2 = 10;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 & ActiveSlots == 2 & StatSlot2 != 10 & StatSlot1 != 10)
            {
                StatSlot3 = 10;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 & ActiveSlots == 3 & StatSlot3 != 10 & StatSlot2 != 10 & StatSlot1 != 10)
            {
                StatSlot4 = 10;
                ActiveSlots = 4;
            }
        }
        // Armor and Speed count as active on any positive amount, not only as turn counters; Armor
        // takes code 11 and Speed 12.
        if (Armor > 0)
        {
            if (StatSlot1 == 0 & ActiveSlots == 0)
            {
                StatSlot1 = 11;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 & ActiveSlots == 1 & StatSlot1 != 11)
            {
                StatSlot2 = 11;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 & ActiveSlots == 2 & StatSlot2 != 11 & StatSlot1 != 11)
            {
                StatSlot3 = 11;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 & ActiveSlots == 3 & StatSlot3 != 11 & StatSlot2 != 11 & StatSlot1 != 11)
            {
                StatSlot4 = 11;
                ActiveSlots = 4;
            }
        }
        if (Speed > 0)
        {
            if (StatSlot1 == 0 & ActiveSlots == 0)
            {
                StatSlot1 = 12;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 & ActiveSlots == 1 & StatSlot1 != 12)
            {
                StatSlot2 = 12;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 & ActiveSlots == 2 & StatSlot2 != 12 & StatSlot1 != 12)
            {
                StatSlot3 = 12;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 & ActiveSlots == 3 & StatSlot3 != 12 & StatSlot2 != 12 & StatSlot1 != 12)
            {
                StatSlot4 = 12;
                ActiveSlots = 4;
            }
        }
        // Medicated, FullHeal and Bandaged are bools and take codes 13, 14 and 16. AcupTurn, which
        // sits between them, is a counter with code 15.
        if (Medicated == true)
        {
            if (StatSlot1 == 0 & ActiveSlots == 0)
            {
                StatSlot1 = 13;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 & ActiveSlots == 1 & StatSlot1 != 13)
            {
                StatSlot2 = 13;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 & ActiveSlots == 2 & StatSlot2 != 13 & StatSlot1 != 13)
            {
                StatSlot3 = 13;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 & ActiveSlots == 3 & StatSlot3 != 13 & StatSlot2 != 13 & StatSlot1 != 13)
            {
                StatSlot4 = 13;
                ActiveSlots = 4;
            }
        }
        if (FullHeal == true)
        {
            if (StatSlot1 == 0 & ActiveSlots == 0)
            {
                StatSlot1 = 14;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 & ActiveSlots == 1 & StatSlot1 != 14)
            {
                StatSlot2 = 14;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 & ActiveSlots == 2 & StatSlot2 != 14 & StatSlot1 != 14)
            {
                StatSlot3 = 14;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 & ActiveSlots == 3 & StatSlot3 != 14 & StatSlot2 != 14 & StatSlot1 != 14)
            {
                StatSlot4 = 14;
                ActiveSlots = 4;
            }
        }
        if (AcupTurn > 0)
        {
            if (StatSlot1 == 0 & ActiveSlots == 0)
            {
                StatSlot1 = 15;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 & ActiveSlots == 1 & StatSlot1 != 15)
            {
                StatSlot2 = 15;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 & ActiveSlots == 2 & StatSlot2 != 15 & StatSlot1 != 15)
            {
                StatSlot3 = 15;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 & ActiveSlots == 3 & StatSlot3 != 15 & StatSlot2 != 15 & StatSlot1 != 15)
            {
                StatSlot4 = 15;
                ActiveSlots = 4;
            }
        }
        if (Bandaged == true)
        {
            if (StatSlot1 == 0 & ActiveSlots == 0)
            {
                StatSlot1 = 16;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 & ActiveSlots == 1 & StatSlot1 != 16)
            {
                StatSlot2 = 16;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 & ActiveSlots == 2 & StatSlot2 != 16 & StatSlot1 != 16)
            {
                StatSlot3 = 16;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 & ActiveSlots == 3 & StatSlot3 != 16 & StatSlot2 != 16 & StatSlot1 != 16)
            {
                StatSlot4 = 16;
                ActiveSlots = 4;
            }
        }
        // Code 17 comes from the HUD's combo counter rather than an effect field. It shows once
        // PC_HUD.ComboHits reaches 2 and is removed below when the count drops under 2.
        if (PC_HUD.ComboHits >= 2)
        {
            if (StatSlot1 == 0 & ActiveSlots == 0)
            {
                StatSlot1 = 17;
                ActiveSlots = 1;
            }
            if (StatSlot2 == 0 & ActiveSlots == 1 & StatSlot1 != 17)
            {
                StatSlot2 = 17;
                ActiveSlots = 2;
            }
            if (StatSlot3 == 0 & ActiveSlots == 2 & StatSlot2 != 17 & StatSlot1 != 17)
            {
                StatSlot3 = 17;
                ActiveSlots = 3;
            }
            if (StatSlot4 == 0 & ActiveSlots == 3 & StatSlot3 != 17 & StatSlot2 != 17 & StatSlot1 != 17)
            {
                StatSlot4 = 17;
                ActiveSlots = 4;
            }
        }

        // If ActiveSlots has gone negative, all four slots are wiped and the count is reset to 0
        // instead of keeping slot contents that no longer match it. The add pass of a later call
        // then fills the row again from the effect fields.
        if (ActiveSlots < 0)
        {
            ActiveSlots = 0;
            StatSlot1 = 0; StatSlot2 = 0; StatSlot3 = 0; StatSlot4 = 0;
        }

        // Removal pass: for each effect that has ended, its code is taken out of whichever slot
        // holds it. Slots 1 to 3 go through StatusDown1 to StatusDown3, which also pull the later
        // slots down to keep them packed. Slot 4 has nothing after it, so it is simply cleared and
        // the count is lowered.
        if (StunTurn <= 0)
        {
            // These slot checks are separate ifs, not else-if. A code sits in at most one slot, so
            // only one of them fires, even though StatusDown1 may shift a different code into slot
            // 1 before the next check runs.
            if (StatSlot1 == 1)
            {
                StatusDown1();
            }
            if (StatSlot2 == 1)
            {
                StatusDown2();
            }
            if (StatSlot3 == 1)
            {
                StatusDown3();
            }
            if (StatSlot4 == 1)
            {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (ExposedTurn <= 0)
        {
            if (StatSlot1 == 2)
            {
                StatusDown1();
            }
            if (StatSlot2 == 2)
            {
                StatusDown2();
            }
            if (StatSlot3 == 2)
            {
                StatusDown3();
            }
            if (StatSlot4 == 2)
            {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (Slow <= 0)
        {
            if (StatSlot1 == 3)
            {
                StatusDown1();
            }
            if (StatSlot2 == 3)
            {
                StatusDown2();
            }
            if (StatSlot3 == 3)
            {
                StatusDown3();
            }
            if (StatSlot4 == 3)
            {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (AtdownTurn <= 0)
        {
            if (StatSlot1 == 4)
            {
                StatusDown1();
            }
            if (StatSlot2 == 4)
            {
                StatusDown2();
            }
            if (StatSlot3 == 4)
            {
                StatusDown3();
            }
            if (StatSlot4 == 4)
            {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (Poison <= 0)
        {
            if (StatSlot1 == 5)
            {
                StatusDown1();
            }
            if (StatSlot2 == 5)
            {
                StatusDown2();
            }
            if (StatSlot3 == 5)
            {
                StatusDown3();
            }
            if (StatSlot4 == 5)
            {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (Burn <= 0)
        {
            if (StatSlot1 == 6)
            {
                StatusDown1();
            }
            if (StatSlot2 == 6)
            {
                StatusDown2();
            }
            if (StatSlot3 == 6)
            {
                StatusDown3();
            }
            if (StatSlot4 == 6)
            {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (BleedTurn <= 0)
        {
            if (StatSlot1 == 7)
            {
                StatusDown1();
            }
            if (StatSlot2 == 7)
            {
                StatusDown2();
            }
            if (StatSlot3 == 7)
            {
                StatusDown3();
            }
            if (StatSlot4 == 7)
            {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (BlindTurn <= 0)
        {
            if (StatSlot1 == 8)
            {
                StatusDown1();
            }
            if (StatSlot2 == 8)
            {
                StatusDown2();
            }
            if (StatSlot3 == 8)
            {
                StatusDown3();
            }
            if (StatSlot4 == 8)
            {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (EvaupTurn <= 0)
        {
            if (StatSlot1 == 9)
            {
                StatusDown1();
            }
            if (StatSlot2 == 9)
            {
                StatusDown2();
            }
            if (StatSlot3 == 9)
            {
                StatusDown3();
            }
            if (StatSlot4 == 9)
            {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (AtupTurn <= 0)
        {
            if (StatSlot1 == 10)
            {
                StatusDown1();
            }
            if (StatSlot2 == 10)
            {
                StatusDown2();
            }
            if (StatSlot3 == 10)
            {
                StatusDown3();
            }
            if (StatSlot4 == 10)
            {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        // Armor's removal follows the same pattern with code 11.
        if (Armor <= 0)
        {
            if (StatSlot1 == 11)
            {
                StatusDown1();
            }
            if (StatSlot2 == 11)
            {
                StatusDown2();
            }
            if (StatSlot3 == 11)
            {
                StatusDown3();
            }
            if (StatSlot4 == 11)
            {
                StatSlot4 = 0;
                ActiveSlots--;
            }

            // Armor alone is reset here. Any zero or negative amount is clamped to 0 after its
            // icon is removed, so Armor is never left negative once this method returns.
            Armor = 0;
        }
        if (Speed <= 0)
        {
            if (StatSlot1 == 12)
            {
                StatusDown1();
            }
            if (StatSlot2 == 12)
            {
                StatusDown2();
            }
            if (StatSlot3 == 12)
            {
                StatusDown3();
            }
            if (StatSlot4 == 12)
            {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        // The bool effects are removed when false, mirroring the == true tests in the add pass.
        if (Medicated == false)
        {
            if (StatSlot1 == 13)
            {
                StatusDown1();
            }
            if (StatSlot2 == 13)
            {
                StatusDown2();
            }
            if (StatSlot3 == 13)
            {
                StatusDown3();
            }
            if (StatSlot4 == 13)
            {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (FullHeal == false)
        {
            if (StatSlot1 == 14)
            {
                StatusDown1();
            }
            if (StatSlot2 == 14)
            {
                StatusDown2();
            }
            if (StatSlot3 == 14)
            {
                StatusDown3();
            }
            if (StatSlot4 == 14)
            {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (AcupTurn <= 0)
        {
            if (StatSlot1 == 15)
            {
                StatusDown1();
            }
            if (StatSlot2 == 15)
            {
                StatusDown2();
            }
            if (StatSlot3 == 15)
            {
                StatusDown3();
            }
            if (StatSlot4 == 15)
            {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        if (Bandaged == false)
        {
            if (StatSlot1 == 16)
            {
                StatusDown1();
            }
            if (StatSlot2 == 16)
            {
                StatusDown2();
            }
            if (StatSlot3 == 16)
            {
                StatusDown3();
            }
            if (StatSlot4 == 16)
            {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }
        // Combo code 17 clears as soon as ComboHits falls below 2, the exact complement of its add
        // test at 2 or more.
        if (PC_HUD.ComboHits < 2)
        {
            if (StatSlot1 == 17)
            {
                StatusDown1();
            }
            if (StatSlot2 == 17)
            {
                StatusDown2();
            }
            if (StatSlot3 == 17)
            {
                StatusDown3();
            }
            if (StatSlot4 == 17)
            {
                StatSlot4 = 0;
                ActiveSlots--;
            }
        }

        // Layout pass: icons are placed by count at height General_Values.StandardStatus, 12 or 13
        // units apart near x = 0. FlipState negates every x, so Icon1 is furthest right when
        // unflipped and furthest left when flipped; with one icon both cases give x = 0. With
        // ActiveSlots at 0 no icon is moved, and icons beyond the current count keep their last
        // position.
        if (ActiveSlots == 1 & FlipState == false)
        {
            Icon1.transform.localPosition = new Vector2(0, General_Values.StandardStatus);
        }
        if (ActiveSlots == 1 & FlipState == true)
        {
            Icon1.transform.localPosition = new Vector2(0, General_Values.StandardStatus);
        }
        if (ActiveSlots == 2 & FlipState == false)
        {
            Icon1.transform.localPosition = new Vector2(9, General_Values.StandardStatus);
            Icon2.transform.localPosition = new Vector2(-4, General_Values.StandardStatus);
        }
        if (ActiveSlots == 2 & FlipState == true)
        {
            Icon1.transform.localPosition = new Vector2(-9, General_Values.StandardStatus);
            Icon2.transform.localPosition = new Vector2(4, General_Values.StandardStatus);
        }
        if (ActiveSlots == 3 & FlipState == false)
        {
            Icon1.transform.localPosition = new Vector2(14, General_Values.StandardStatus);
            Icon2.transform.localPosition = new Vector2(2, General_Values.StandardStatus);
            Icon3.transform.localPosition = new Vector2(-10, General_Values.StandardStatus);
        }
        if (ActiveSlots == 3 & FlipState == true)
        {
            Icon1.transform.localPosition = new Vector2(-14, General_Values.StandardStatus);
            Icon2.transform.localPosition = new Vector2(-2, General_Values.StandardStatus);
            Icon3.transform.localPosition = new Vector2(10, General_Values.StandardStatus);
        }
        // Four is the widest layout, spanning 37 units from x = 21 to x = -16 when unflipped.
        if (ActiveSlots == 4 & FlipState == false)
        {
            Icon1.transform.localPosition = new Vector2(21, General_Values.StandardStatus);
            Icon2.transform.localPosition = new Vector2(9, General_Values.StandardStatus);
            Icon3.transform.localPosition = new Vector2(-4, General_Values.StandardStatus);
            Icon4.transform.localPosition = new Vector2(-16, General_Values.StandardStatus);
        }
        if (ActiveSlots == 4 & FlipState == true)
        {
            Icon1.transform.localPosition = new Vector2(-21, General_Values.StandardStatus);
            Icon2.transform.localPosition = new Vector2(-9, General_Values.StandardStatus);
            Icon3.transform.localPosition = new Vector2(4, General_Values.StandardStatus);
            Icon4.transform.localPosition = new Vector2(16, General_Values.StandardStatus);
        }
    }

    /// <summary>
    /// Removes slot 1 and closes the gap by moving each later slot down one place. The shift stops
    /// at the first empty slot, which relies on the slots being packed. Example: slots 1,5,7,0 with
    /// ActiveSlots 3 become 5,7,0,0 with ActiveSlots 2. ActiveSlots is lowered unconditionally, so
    /// callers only invoke this when slot 1 actually holds the code being removed.
    /// </summary>
    void StatusDown1()
    {
        ActiveSlots--;
        StatSlot1 = 0;
        // Slot 3 is only examined after slot 2 was found non-empty. With packed slots, an empty
        // slot 2 means slots 3 and 4 are empty too.
        if (StatSlot2 > 0)
        {
            StatSlot1 = StatSlot2; StatSlot2 = 0;
            if (StatSlot3 > 0)
            {
                StatSlot2 = StatSlot3; StatSlot3 = 0;
                if (StatSlot4 > 0)
                {
                    StatSlot3 = StatSlot4; StatSlot4 = 0;
                }
            }
        }

    }

    /// <summary>
    /// Does the same shift as StatusDown1 but starts at slot 2 and leaves slot 1 untouched.
    /// Example: 1,5,7,9 with ActiveSlots 4 becomes 1,7,9,0 with ActiveSlots 3.
    /// </summary>
    void StatusDown2()
    {
        ActiveSlots--;
        StatSlot2 = 0;
        if (StatSlot3 > 0)
        {
            StatSlot2 = StatSlot3; StatSlot3 = 0;
            if (StatSlot4 > 0)
            {
                StatSlot3 = StatSlot4; StatSlot4 = 0;
            }
        }

    }

    /// <summary>
    /// Clears slot 3 and moves slot 4 into it if filled. There is no matching helper for slot 4,
    /// because nothing sits behind it, so StatSync clears that slot inline.
    /// </summary>
    void StatusDown3()
    {
        ActiveSlots--;
        StatSlot3 = 0;
        if (StatSlot4 > 0)
        {
            StatSlot3 = StatSlot4; StatSlot4 = 0;
        }

    }
}
