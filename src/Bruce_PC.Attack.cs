/*
 * Runs the player character's attack turn in two steps that share state through static fields on
 * PC_HUD, MCursor and BattleCameraController. FirstAttack reads the action code queued in
 * MCursor.Slot1, starts the matching animation through SetAnimation, sets the HUD and camera flags
 * that action needs, and clears the slot. NextAttack later looks at CurrentAnimation and
 * AnimationEnd, returns the character to idle once a finished animation is seen, and undoes flags
 * that FirstAttack set for that action. Some finished animations also hand control on to
 * NX_Roll_Strike. FirstAttack has to start an action before NextAttack can react to its end.
 */
using UnityEngine;

public partial class Bruce_PC : MonoBehaviour
{
    /// <summary>
    /// Starts the action chosen in MCursor.Slot1. A fixed preamble runs first: it adjusts KDS,
    /// calls HiddenTechStart and applies the camera zoom step. After that, at most one branch
    /// matches the slot code. Codes 1–10 are single moves, 100–106 open combos, 200–225 are items,
    /// 300–303 are weapon attacks, 400 drops the weapon and ends the turn, 88 is a roll and 500 is
    /// DragonBolt. A slot value outside these codes, including 0, runs only the preamble and starts
    /// no animation.
    /// </summary>
    private void FirstAttack()
    {
        // With integer arguments, Random.Range leaves out the upper bound, so this draws a value
        // from 0 to 100 inclusive.
        int roll = Random.Range(0, 101);
        // KDS is forced to at least 1 before any action starts. Zero or negative values become 1,
        // and positive values are left unchanged.
        if (PC_HUD.KDS <= 0)
        {
            PC_HUD.KDS = 1;
        }
        // Called on every FirstAttack, before the slot code is checked, so it also runs when the
        // code matches no action.
        HiddenTechStart();
        // The zoom step grows with StrikeCount. The 2.2 limit is checked before the add, so the
        // result can go past it. For example, 2.2 with StrikeCount 3 becomes 2.5, and every later
        // call then skips this step.
        if (BattleCameraController.nextPixelSize <= 2.2f)
        {
            BattleCameraController.nextPixelSize += 0.1f * (float)MCursor.StrikeCount;
        }
        // Each branch clears Slot1 after starting its animation, so a second FirstAttack call does
        // not start the same action again. Codes 1–10 pass their own code as the second
        // SetAnimation argument.
        if (MCursor.Slot1 == 1)
        {
            SetAnimation("PunchL", 1);
            MCursor.Slot1 = 0;
            return;
        }
        if (MCursor.Slot1 == 2)
        {
            SetAnimation("PunchR", 2);
            MCursor.Slot1 = 0;
            return;
        }
        if (MCursor.Slot1 == 3)
        {
            SetAnimation("PlexPunch", 3);
            MCursor.Slot1 = 0;
            return;
        }
        if (MCursor.Slot1 == 4)
        {
            SetAnimation("Cotovelada", 4);
            MCursor.Slot1 = 0;
            return;
        }
        if (MCursor.Slot1 == 5)
        {
            SetAnimation("LowKick", 5);
            MCursor.Slot1 = 0;
            return;
        }
        if (MCursor.Slot1 == 6)
        {
            SetAnimation("HighPricedKick", 6);
            MCursor.Slot1 = 0;
            return;
        }
        if (MCursor.Slot1 == 7)
        {
            SetAnimation("TallyKick", 7);
            MCursor.Slot1 = 0;
            return;
        }
        if (MCursor.Slot1 == 8)
        {
            SetAnimation("SpinTripKick", 8);
            MCursor.Slot1 = 0;
            // SpinTripKick is the only single move that raises SafeChance2. NextAttack lowers it
            // again, together with SafeTrue2, once it sees this animation finish.
            PC_HUD.SafeChance2 = true;
            return;
        }
        if (MCursor.Slot1 == 9)
        {
            SetAnimation("SuaveSweep", 9);
            MCursor.Slot1 = 0;
            return;
        }
        if (MCursor.Slot1 == 10)
        {
            // Grab raises GP_Active, points GP_Follow at "Combo" and resets Gpid to 0. Its extra
            // +1 zoom is not bound by the 2.2 check above. When Grab finishes, NextAttack moves
            // the character to PC_HUD.HeldPosition.
            SetAnimation("Grab", 10);
            MCursor.Slot1 = 0;
            PC_HUD.GP_Active = true;
            PC_HUD.GP_Follow = "Combo";
            BattleCameraController.nextPixelSize += 1f;
            PC_HUD.Gpid = 0;
            return;
        }
        // Combo openers 100–106 reuse the animations and IDs of the single moves (PunchL 1,
        // PlexPunch 3, LowKick 5). They set ComboNum1 to 2 × (code − 99): 100 gives 2, 103 gives
        // 8, 106 gives 14. Each one also raises SafeChance, sets GP_Follow to "Combo" and adds 1
        // to the zoom without the 2.2 limit. For example, a zoom of 2.0 with StrikeCount 2 ends at
        // 3.2.
        if (MCursor.Slot1 == 100)
        {
            SetAnimation("PunchL", 1);
            MCursor.Slot1 = 0;
            MCursor.ComboNum1 = 2;
            PC_HUD.SafeChance = true;
            PC_HUD.GP_Follow = "Combo";
            BattleCameraController.nextPixelSize += 1f;
            return;
        }
        if (MCursor.Slot1 == 101)
        {
            SetAnimation("PlexPunch", 3);
            MCursor.Slot1 = 0;
            MCursor.ComboNum1 = 4;
            PC_HUD.SafeChance = true;
            PC_HUD.GP_Follow = "Combo";
            BattleCameraController.nextPixelSize += 1f;
            return;
        }
        if (MCursor.Slot1 == 102)
        {
            SetAnimation("LowKick", 5);
            MCursor.Slot1 = 0;
            MCursor.ComboNum1 = 6;
            PC_HUD.SafeChance = true;
            PC_HUD.GP_Follow = "Combo";
            BattleCameraController.nextPixelSize += 1f;
            return;
        }
        if (MCursor.Slot1 == 103)
        {
            SetAnimation("PlexPunch", 3);
            MCursor.Slot1 = 0;
            MCursor.ComboNum1 = 8;
            PC_HUD.SafeChance = true;
            PC_HUD.GP_Follow = "Combo";
            BattleCameraController.nextPixelSize += 1f;
            return;
        }
        if (MCursor.Slot1 == 104)
        {
            SetAnimation("LowKick", 5);
            MCursor.Slot1 = 0;
            MCursor.ComboNum1 = 10;
            PC_HUD.SafeChance = true;
            PC_HUD.GP_Follow = "Combo";
            BattleCameraController.nextPixelSize += 1f;
            return;
        }
        if (MCursor.Slot1 == 105)
        {
            SetAnimation("LowKick", 5);
            MCursor.Slot1 = 0;
            MCursor.ComboNum1 = 12;
            PC_HUD.SafeChance = true;
            PC_HUD.GP_Follow = "Combo";
            BattleCameraController.nextPixelSize += 1f;
            return;
        }
        if (MCursor.Slot1 == 106)
        {
            SetAnimation("PlexPunch", 3);
            MCursor.Slot1 = 0;
            MCursor.ComboNum1 = 14;
            PC_HUD.SafeChance = true;
            PC_HUD.GP_Follow = "Combo";
            BattleCameraController.nextPixelSize += 1f;
            return;
        }
        // From here the branches form an else-if chain; the earlier codes returned, so only one
        // action can still be taken. Item codes 200–225 all pass 501 as the animation ID and
        // differ only in the animation name.
        if (MCursor.Slot1 == 200)
        {
            SetAnimation("Apple", 501);
            MCursor.Slot1 = 0;
            // Slot1 was cleared one line above, so this test depends only on Slot2 and Slot3, and
            // CN_Fall runs only when both are also 0. The method ends after this branch either
            // way.
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 201)
        {
            SetAnimation("Orange", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 202)
        {
            SetAnimation("HotDog", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 203)
        {
            SetAnimation("ChickenSm", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 204)
        {
            SetAnimation("BBQRibs", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 205)
        {
            SetAnimation("MixedGreens", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 206)
        {
            SetAnimation("ChickenMd", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 207)
        {
            SetAnimation("ChickenLg", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 208)
        {
            SetAnimation("FPColaSm", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 209)
        {
            SetAnimation("FPColaMd", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 210)
        {
            SetAnimation("FPColaLg", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 211)
        {
            SetAnimation("StickyBandage", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 212)
        {
            SetAnimation("FirstAidSm", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 213)
        {
            SetAnimation("FirstAidLg", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 214)
        {
            SetAnimation("AntidoteX", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 215)
        {
            SetAnimation("EyeDrops", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 216)
        {
            SetAnimation("RKOEnergy", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 217)
        {
            SetAnimation("TripleShot", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 218)
        {
            SetAnimation("Ragingsky", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 219)
        {
            SetAnimation("ChickenLgx", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 220)
        {
            SetAnimation("ChickenMdx", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 221)
        {
            SetAnimation("Tofudog", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 222)
        {
            SetAnimation("Chocolatebar", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 223)
        {
            SetAnimation("Accusense", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 224)
        {
            SetAnimation("Defenderade", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 225)
        {
            SetAnimation("Speeddemon", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 300)
        {
            // Weapon attacks 300–303 pass IDs 200, 151, 150 and 151 and raise mySwing. NextAttack
            // lowers mySwing when the matching animation finishes.
            SetAnimation("Weapon_KnifeThrow", 200);
            mySwing = true;
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 301)
        {
            SetAnimation("Clobber", 151);
            mySwing = true;
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 302)
        {
            SetAnimation("Stab", 150);
            mySwing = true;
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 303)
        {
            SetAnimation("Thrash", 151);
            mySwing = true;
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 400)
        {
            // All three slots are cleared here, so CN_Fall runs without the empty-slot test the
            // other branches use. Then DropWeapon, SetIdle and EndTurn run in that order, with no
            // animation started.
            MCursor.Slot1 = 0;
            MCursor.Slot2 = 0;
            MCursor.Slot3 = 0;
            DropWeapon(MyWeapon);
            CN_Fall();
            SetIdle(MyWeapon);
            EndTurn();
            return;
        }
        else if (MCursor.Slot1 == 88)
        {
            // The roll stores this character's flip state and position in PC_HUD as the aggressor
            // and raises ShockReady. AnimationEnd is reset to 0 so NextAttack's Roll check, which
            // needs AnimationEnd == 1, waits for a fresh end signal instead of a value left over
            // from an earlier action.
            SetAnimation("Roll", 88);
            PC_HUD.AggressorFlip = FlipState;
            PC_HUD.AggressorPosition = base.transform.position;
            PC_HUD.ShockReady = true;
            MCursor.Slot1 = 0;
            AnimationEnd = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
                return;
            }
        }
        else if (MCursor.Slot1 == 500)
        {
            // DragonBolt raises SuperActive and records the aggressor the same way the roll does,
            // and NextAttack clears SuperActive when it ends. This branch does not return after
            // CN_Fall, so the HitSomething test below runs whether or not the slots were empty.
            SetAnimation("DragonBolt", 223);
            PC_HUD.SuperActive = true;
            PC_HUD.AggressorFlip = FlipState;
            PC_HUD.AggressorPosition = base.transform.position;
            MCursor.Slot1 = 0;
            AnimationEnd = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
            {
                CN_Fall();
            }
            // HitSomething is read here as it stands when the call happens. NextAttack sets it
            // back to false at its start, so only hits reported since the last NextAttack count.
            if (PC_HUD.HitSomething)
            {
                PC_HUD.HoldCam = true;
            }
        }
    }

    /// <summary>
    /// Reacts to the end of the current animation, which is signalled by AnimationEnd == 1. A first
    /// else-if chain sends finished single moves, items and weapon attacks back to idle through
    /// SetIdle and undoes flags tied to those moves. A set of separate checks after it hands Idle,
    /// Grab, SwitchBack, JamDestroyer, the items, Roll and DragonBolt on to NX_Roll_Strike. While
    /// AnimationEnd is not 1, only the two HUD flags are reset.
    /// </summary>
    private void NextAttack()
    {
        // Both hit flags are cleared on every call, before any animation check, so FirstAttack's
        // DragonBolt test only sees results reported after this point.
        PC_HUD.HitSomething = false;
        PC_HUD.MissSomething = false;
        // This chain covers single moves, items and weapons only. Grab, SwitchBack, JamDestroyer,
        // Roll and DragonBolt are not in it, so only the separate checks further down handle their
        // endings. An animation name with no branch does nothing here.
        if (CurrentAnimation == "PunchL")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "PunchR")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "PlexPunch")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "Cotovelada")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "LowKick")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "HighPricedKick")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "TallyKick")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "SpinTripKick")
        {
            // The end of SpinTripKick lowers SafeChance2, which FirstAttack raised for code 8. It
            // also lowers SafeTrue2, so both flags are false before another action starts.
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
                PC_HUD.SafeChance2 = false;
                PC_HUD.SafeTrue2 = false;
            }
        }
        else if (CurrentAnimation == "SuaveSweep")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "Apple")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "Orange")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "HotDog")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "ChickenSm")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "BBQRibs")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "MixedGreens")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "ChickenMd")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "ChickenLg")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "FPColaSm")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "FPColaMd")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "FPColaLg")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "StickyBandage")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "FirstAidSm")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "FirstAidLg")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "AntidoteX")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "EyeDrops")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "RKOEnergy")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "TripleShot")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "Ragingsky")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "ChickenLgx")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "ChickenMdx")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "Tofudog")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "Chocolatebar")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "Accusense")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "Defenderade")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "Speeddemon")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
            }
        }
        else if (CurrentAnimation == "Weapon_KnifeThrow")
        {
            // Each weapon attack lowers mySwing only after its animation ends, so mySwing stays
            // true for the whole swing that FirstAttack started.
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
                mySwing = false;
            }
        }
        else if (CurrentAnimation == "Clobber")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
                mySwing = false;
            }
        }
        else if (CurrentAnimation == "Stab")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
                mySwing = false;
            }
        }
        else if (CurrentAnimation == "Thrash")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
                mySwing = false;
            }
        }
        else if (CurrentAnimation == "Idle" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        // From here the checks are separate ifs, not part of the chain above. They run on every
        // call and read CurrentAnimation again after any SetIdle call made above, so whether they
        // match depends on the value SetIdle leaves.
        if (CurrentAnimation == "Grab" && AnimationEnd == 1)
        {
            // The z coordinate comes from HeldPosition.y minus 3, and HeldPosition.z is not used.
            // For example, a HeldPosition of (4, 2, 7) places the character at (4, 2, −1).
            base.transform.position = new Vector3(PC_HUD.HeldPosition.x, PC_HUD.HeldPosition.y, PC_HUD.HeldPosition.y - 3f);
            NX_Roll_Strike();
        }
        // SwitchBack and JamDestroyer are not started by FirstAttack. When either one ends, it
        // only chains to NX_Roll_Strike, with no other cleanup.
        if (CurrentAnimation == "SwitchBack" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        if (CurrentAnimation == "JamDestroyer" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        // The items appear in both places, so in one call a finished item can first go through
        // SetIdle in the chain and then through NX_Roll_Strike here. That second step happens only
        // if CurrentAnimation still holds the item name after SetIdle.
        if (CurrentAnimation == "Apple" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        if (CurrentAnimation == "Orange" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        if (CurrentAnimation == "HotDog" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        if (CurrentAnimation == "ChickenSm" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        if (CurrentAnimation == "BBQRibs" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        if (CurrentAnimation == "MixedGreens" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        if (CurrentAnimation == "ChickenMd" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        if (CurrentAnimation == "ChickenLg" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        if (CurrentAnimation == "FPColaSm" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        if (CurrentAnimation == "FPColaMd" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        if (CurrentAnimation == "FPColaLg" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        if (CurrentAnimation == "StickyBandage" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        if (CurrentAnimation == "FirstAidSm" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        if (CurrentAnimation == "FirstAidLg" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        if (CurrentAnimation == "AntidoteX" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        if (CurrentAnimation == "EyeDrops" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        if (CurrentAnimation == "RKOEnergy" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        if (CurrentAnimation == "TripleShot" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        if (CurrentAnimation == "Ragingsky" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        if (CurrentAnimation == "ChickenLgx" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        if (CurrentAnimation == "ChickenMdx" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        if (CurrentAnimation == "Tofudog" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        if (CurrentAnimation == "Chocolatebar" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        if (CurrentAnimation == "Accusense" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        if (CurrentAnimation == "Defenderade" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        if (CurrentAnimation == "Speeddemon" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
        }
        // The end of a roll chains to NX_Roll_Strike and then clears SuperActive and sets
        // SuperSoundController to 0, even though the roll branch in FirstAttack never raised
        // SuperActive. The early return skips the DragonBolt check, which could not match in the
        // same call anyway.
        if (CurrentAnimation == "Roll" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
            PC_HUD.SuperActive = false;
            PC_HUD.SuperSoundController = 0;
            return;
        }
        // DragonBolt ends the same way as Roll: the chained strike comes first, then SuperActive,
        // which FirstAttack raised for code 500, is lowered and the super sound counter is set to
        // 0.
        if (CurrentAnimation == "DragonBolt" && AnimationEnd == 1)
        {
            NX_Roll_Strike();
            PC_HUD.SuperActive = false;
            PC_HUD.SuperSoundController = 0;
        }
    }
}
