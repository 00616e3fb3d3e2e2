/*
 * Turns a queued action code into a fighter's move, then winds that move down once its animation
 * reports completion. FirstAttack reads MCursor.Slot1, starts the matching animation through
 * SetAnimation and clears the slot. It also sets static flags on PC_HUD, MCursor,
 * BattleCameraController and Game_State that the rest of the battle reads. NextAttack compares
 * CurrentAnimation against the same names FirstAttack passes to SetAnimation. When AnimationEnd
 * equals 1 it returns the fighter to idle, clears per-move state such as mySwing, and hands on
 * through NX_Roll_Strike, so a move is started by FirstAttack and only ends on a NextAttack call
 * where AnimationEnd is already 1.
 */
using Ionic.Zlib;

using UnityEngine;

using System;



public partial class Lisa_PC : MonoBehaviour {

    /// <summary>
    /// Starts at most one action for the value in MCursor.Slot1, checked in this order: strikes
    /// 1–9, combos 100–104, items 200–225, weapons 300–303, then 500, 400 and 88. Any other value,
    /// including 0, starts nothing, but the first-item, KDS and camera steps above the chain still
    /// run on every call.
    /// </summary>
    void FirstAttack() {

        int RNGx = UnityEngine.Random.Range(0,101);

        // When Game_State.FirstItem is at stage 7, the first action taken advances it to 8. It
        // also releases every MCursor freeze flag and clears the PC_HUD dialog and active-player
        // flags, so normal input returns. At any other stage this block is skipped.
        if(Game_State.FirstItem == 7) {

            Game_State.FirstItem = 8;
            PC_HUD.ClearDialog = true;
            PC_HUD.CanClear = true;
            PC_HUD.Dactive1 = false;
            MCursor.ArrowFrozen = false; 
            MCursor.CancelFrozen = false;
            MCursor.CancelOutFrozen = false; 
            MCursor.ChoiceFrozen = false; 
            MCursor.ConfirmFrozen = false; 
            MCursor.TabsFrozen = false;
            MCursor.QTFrozen = false; 
            PC_HUD.ActivePlayer = false;
            PC_HUD.Aactive1 = false;
        }

        // KDS is floored at 1: a value of 0 or, say, -3 becomes 1, while 2 or more is left
        // unchanged.
        if(PC_HUD.KDS <= 0) {

            PC_HUD.KDS = 1;
        }

        // The pixel size grows by 0.1 per strike only while it is at most 2.2, so it can step past
        // that bound once. For example, at 2.0 with StrikeCount 3 it becomes 2.3, and later calls
        // add nothing here.
        if(BattleCameraController.nextPixelSize <= 2.2f) {

            BattleCameraController.nextPixelSize += 0.1f * MCursor.StrikeCount;
        }

        // COMBAT ATTACKS ------------------------ //

        if(MCursor.Slot1 == 1) {

            // For the plain strikes 1 to 9, the id passed to SetAnimation equals the slot code.
            // Every branch zeroes Slot1 right after starting its move, so the same code is not
            // started again on a later call.
            SetAnimation("JabL", 1);
            MCursor.Slot1 = 0;
        }
        else if(MCursor.Slot1 == 2) {

            SetAnimation("JabR", 2);
            MCursor.Slot1 = 0;
        }
        else if(MCursor.Slot1 == 3) {

            SetAnimation("ChinShot", 3);
            MCursor.Slot1 = 0;
        }
        else if(MCursor.Slot1 == 4) {

            SetAnimation("LegKick", 4);
            MCursor.Slot1 = 0;
        }
        else if(MCursor.Slot1 == 5) {

            SetAnimation("MidKick", 5);
            MCursor.Slot1 = 0;
        }
        else if(MCursor.Slot1 == 6) {

            SetAnimation("DashingStraight", 6);
            MCursor.Slot1 = 0;
        }
        else if(MCursor.Slot1 == 7) {

            SetAnimation("Uppercut", 7);
            MCursor.Slot1 = 0;
        }
        else if(MCursor.Slot1 == 8) {

            SetAnimation("BodyBlows", 8);
            MCursor.Slot1 = 0;

            // SafeChance2 stays set until NextAttack sees BodyBlows finish, where it is cleared
            // together with SafeTrue2.
            PC_HUD.SafeChance2 = true;
        }
        else if(MCursor.Slot1 == 9) {

            SetAnimation("Grab", 9);
            MCursor.Slot1 = 0;

            // The grab turns on GP_Active with "Combo" as the follow-up, and resets TDiffY and
            // Gpid to 0 for the grab sequence.
            PC_HUD.GP_Active = true;
            PC_HUD.GP_Follow = "Combo";

            // This +1 ignores the 2.2 bound used above, so the size can reach, for example, 2.3 +
            // 1 = 3.3. The combo branches below add the same unconditional 1.
            BattleCameraController.nextPixelSize += 1;

            PC_HUD.TDiffY = 0;
            PC_HUD.Gpid = 0;
        }

        // COMBOS ------------------------ //

        else if(MCursor.Slot1 == 100) {

            // Combo codes 100 to 104 reuse opening strike animations: JabL, JabL, ChinShot,
            // ChinShot and LegKick, with ids 1, 1, 3, 3 and 4. They differ in the ComboNum1 they
            // store: 2, 4, 6, 8 and 10 in that order.
            SetAnimation("JabL", 1);
            MCursor.Slot1 = 0;

            MCursor.ComboNum1 = 2;
            PC_HUD.SafeChance = true;
            // Each combo also sets SafeChance and points GP_Follow at "Combo", the same follow-up
            // value the grab uses.
            PC_HUD.GP_Follow = "Combo";

            BattleCameraController.nextPixelSize += 1;
        }
        else if(MCursor.Slot1 == 101) {

            SetAnimation("JabL", 1);
            MCursor.Slot1 = 0;

            MCursor.ComboNum1 = 4;
            PC_HUD.SafeChance = true;
            PC_HUD.GP_Follow = "Combo";

            BattleCameraController.nextPixelSize += 1;
        }
        else if(MCursor.Slot1 == 102) {

            SetAnimation("ChinShot", 3);
            MCursor.Slot1 = 0;

            MCursor.ComboNum1 = 6;
            PC_HUD.SafeChance = true;
            PC_HUD.GP_Follow = "Combo";

            BattleCameraController.nextPixelSize += 1;
        }
        else if(MCursor.Slot1 == 103) {

            SetAnimation("ChinShot", 3);
            MCursor.Slot1 = 0;

            MCursor.ComboNum1 = 8;
            PC_HUD.SafeChance = true;
            PC_HUD.GP_Follow = "Combo";

            BattleCameraController.nextPixelSize += 1;
        }
        else if(MCursor.Slot1 == 104) {

            SetAnimation("LegKick", 4);
            MCursor.Slot1 = 0;

            MCursor.ComboNum1 = 10;
            PC_HUD.SafeChance = true;
            PC_HUD.GP_Follow = "Combo";

            BattleCameraController.nextPixelSize += 1;
        }

        // ITEMS ------------------------ //

        else if(MCursor.Slot1 == 200) {

            // Every item code from 200 to 225 passes the same id 501 and differs only in the
            // animation name, which NextAttack later matches to end the item.
            SetAnimation("Apple", 501);
            MCursor.Slot1 = 0;

            // Slot1 was zeroed just above, so this test passes only when Slot2 and Slot3 are also
            // 0. CN_Fall is then called; if either slot still holds a code, it is not.
            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 201) {

            SetAnimation("Orange", 501);
            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 202) {

            SetAnimation("HotDog", 501);
            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 203) {

            SetAnimation("ChickenSm", 501);
            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 204) {

            SetAnimation("BBQRibs", 501);
            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 205) {

            SetAnimation("MixedGreens", 501);
            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 206) {

            SetAnimation("ChickenMd", 501);
            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 207) {

            SetAnimation("ChickenLg", 501);
            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 208) {

            SetAnimation("FPColaSm", 501);
            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 209) {

            SetAnimation("FPColaMd", 501);
            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 210) {

            SetAnimation("FPColaLg", 501);
            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 211) {

            SetAnimation("StickyBandage", 501);
            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 212) {

            SetAnimation("FirstAidSm", 501);
            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 213) {

            SetAnimation("FirstAidLg", 501);
            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 214) {

            SetAnimation("AntidoteX", 501);
            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 215) {

            SetAnimation("EyeDrops", 501);
            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 216) {

            SetAnimation("RKOEnergy", 501);
            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 217) {

            SetAnimation("TripleShot", 501);
            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 218) {

            SetAnimation("Ragingsky", 501);
            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 219) {

            SetAnimation("ChickenLgx", 501);
            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 220) {

            SetAnimation("ChickenMdx", 501);
            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 221) {

            SetAnimation("Tofudog", 501);
            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 222) {

            SetAnimation("Chocolatebar", 501);
            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 223) {

            SetAnimation("Accusense", 501);
            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 224) {

            SetAnimation("Defenderade", 501);
            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 225) {

            SetAnimation("Speeddemon", 501);
            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }

        // WEAPONS ------------------------ //

        else if(MCursor.Slot1 == 300) {

            // Weapon codes pass ids 200, 151, 150 and 151, so Clobber and Thrash share an id.
            // mySwing marks the swing as in progress until NextAttack clears it when the matching
            // animation ends.
            SetAnimation("Weapon_KnifeThrow", 200);

            mySwing = true;

            MCursor.Slot1 = 0; 

            // As with items, Slot1 is already 0, so only Slot2 and Slot3 decide whether CN_Fall
            // runs.
            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 301) {

            SetAnimation("Clobber", 151);

            mySwing = true;

            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 302) {

            SetAnimation("Stab", 150);

            mySwing = true;

            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
        else if(MCursor.Slot1 == 303) {

            SetAnimation("Thrash", 151);

            mySwing = true;

            MCursor.Slot1 = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }

        // LMY SPECIMEN ------------ //

        else if(MCursor.Slot1 == 500) {

            // Code 500 sets SuperActive, which NextAttack clears along with SuperSoundController
            // when GlacialUpper ends.
            SetAnimation("GlacialUpper", 223);

            PC_HUD.SuperActive = true;

            // The fighter's facing and position are copied into PC_HUD as the aggressor's, so
            // PC_HUD holds them while the move plays.
            PC_HUD.AggressorFlip = FlipState;
            PC_HUD.AggressorPosition = transform.position;

            MCursor.Slot1 = 0;

            // AnimationEnd is zeroed after the animation starts. This stops a 1 left from the
            // previous move from making NextAttack end GlacialUpper on its very next call.
            AnimationEnd = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }

            // NextAttack clears HitSomething on every call, so HoldCam is set here only if a hit
            // was flagged after the most recent NextAttack call.
            if(PC_HUD.HitSomething) {

                PC_HUD.HoldCam = true;
            }
        }

        else if(MCursor.Slot1 == 400) {

            // Code 400 starts no animation. It empties all three slots, drops MyWeapon, calls
            // CN_Fall unconditionally, returns to idle and ends the turn, all within this one
            // call.
            MCursor.Slot1 = 0;
            MCursor.Slot2 = 0;
            MCursor.Slot3 = 0;

            DropWeapon(MyWeapon);

            CN_Fall();

            SetIdle(MyWeapon);

            EndTurn();
        }
        else if(MCursor.Slot1 == 88) {

            // Roll passes id 88, the same as its slot code, and records the aggressor's facing and
            // position as code 500 does, but without setting SuperActive.
            SetAnimation("Roll", 88);

            PC_HUD.AggressorFlip = FlipState;
            PC_HUD.AggressorPosition = transform.position;
            
            // ShockReady is set only on this path, and neither method here clears it.
            PC_HUD.ShockReady = true;
            

            MCursor.Slot1 = 0;

            // As for code 500, AnimationEnd is zeroed after the Roll starts, so a completion flag
            // from the previous move does not carry over.
            AnimationEnd = 0;

            if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0) {

                CN_Fall();
            }
        }
    }

    /// <summary>
    /// Ends the current move once AnimationEnd equals 1, in two passes over CurrentAnimation. The
    /// first is an else-if chain that returns strikes, items and weapons to idle. The second is a
    /// run of separate if checks that call NX_Roll_Strike and undo grab, super and first-item
    /// state. On a call where AnimationEnd holds any other value, the only effects are the flag
    /// resets at the top and the first-item updates further down.
    /// </summary>
    void NextAttack() {

        // Hit and miss flags are cleared on every call, whether or not a move ends.
        PC_HUD.HitSomething = false;
        PC_HUD.MissSomething = false;
     
        if(CurrentAnimation == "JabL") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "ChinShot") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "JabR") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "LegKick") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "MidKick") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "DashingStraight") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "Uppercut") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "BodyBlows") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);

                // These undo the SafeChance2 that FirstAttack set for BodyBlows, plus the related
                // SafeTrue2.
                PC_HUD.SafeChance2 = false;
                PC_HUD.SafeTrue2 = false;
            }
        }
        else if(CurrentAnimation == "Apple") {

            // Item animations are matched twice. Here they only return to idle; the separate
            // checks further down call NX_Roll_Strike for the same name on the same call.
            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "Orange") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "HotDog") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "ChickenSm") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "BBQRibs") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "MixedGreens") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "ChickenMd") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "ChickenLg") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "FPColaSm") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "FPColaMd") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "FPColaLg") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "StickyBandage") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "FirstAidSm") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "FirstAidLg") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "AntidoteX") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "EyeDrops") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "RKOEnergy") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "TripleShot") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "Ragingsky") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "ChickenLgx") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "ChickenMdx") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "Tofudog") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "Chocolatebar") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "Accusense") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "Defenderade") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "Speeddemon") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);
            }
        }
        else if(CurrentAnimation == "Weapon_KnifeThrow") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);

                // Clearing mySwing after SetIdle ends the weapon swing that FirstAttack marked for
                // codes 300 to 303. The same happens for each of the four weapon animations.
                mySwing = false;
            }
        }
        else if(CurrentAnimation == "Clobber") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);

                mySwing = false;
            }
        }
        else if(CurrentAnimation == "Stab") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);

                mySwing = false;
            }
        }
        else if(CurrentAnimation == "Thrash") {

            if(AnimationEnd == 1) {

                SetIdle(MyWeapon);

                mySwing = false;
            }
        }
        else if(CurrentAnimation == "Idle") {

            if(AnimationEnd == 1) {

                // An Idle animation that reports completion goes straight to NX_Roll_Strike,
                // without another SetIdle.
                NX_Roll_Strike();
            }
        }

        // SHARED ------------------------ //


        if(CurrentAnimation == "Grab") {

            // From here on the checks are separate ifs rather than part of the chain above. They
            // run after it on the same call and read CurrentAnimation again, after any SetIdle
            // above has run.
            if(AnimationEnd == 1) {

                // Places the fighter at the held position, with depth taken from its y. For
                // example, HeldPosition (4, 2) gives (4, 2, -1).
                transform.position = new Vector3(PC_HUD.HeldPosition.x, PC_HUD.HeldPosition.y, PC_HUD.HeldPosition.y - 3);


                NX_Roll_Strike();
            }
        }
        if(CurrentAnimation == "KnucklePunch") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }
        }
        if(CurrentAnimation == "AbDestroyers") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }
        }
        if(CurrentAnimation == "SkullCrusher") {

            // SkullCrusher ends by knocking the fighter down: Down animation with id 100,
            // PC_HUD.Fall set to 3, FallTimer started, and the fall sound played at the world
            // origin at the effects volume.
            if(AnimationEnd == 1) {

                hurt = 0;

                SetAnimation("Down", 100);

                PC_HUD.Fall = 3;
                FallTimer.Start();

                AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0, 0, 0), Game_State.SF_Vol);

                // Clears every grab link: ThrowId is reset to "None", Held and PC_HUD.Holding
                // become false, ThrowSpec becomes 0, and Controller and Slam become false.
                PC_HUD.ThrowId = "None";

                Held = false;

                PC_HUD.Holding = false;

                ThrowSpec = 0;

                // Zeroing AnimationEnd after Down starts keeps the 1 that triggered this block
                // from counting as the end of Down.
                AnimationEnd = 0;

                PC_HUD.Controller = false;

                Slam = false;


                NX_Roll_Strike();
            }
        }
        if(CurrentAnimation == "SwitchBack") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }
        }
        if(CurrentAnimation == "HipToss") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }
        }
        if(CurrentAnimation == "Apple") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }

            // This sits outside the AnimationEnd check. For Apple, Orange, HotDog, ChickenSm and
            // BBQRibs, FirstItem is set to 8 on every call while that animation is current, not
            // only when it ends.
            Game_State.FirstItem = 8;
        }
        if(CurrentAnimation == "Orange") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }

            Game_State.FirstItem = 8;
        }
        if(CurrentAnimation == "HotDog") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }

            Game_State.FirstItem = 8;
        }
        if(CurrentAnimation == "ChickenSm") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }

            Game_State.FirstItem = 8;
        }
        if(CurrentAnimation == "BBQRibs") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }

            Game_State.FirstItem = 8;
        }
        // From MixedGreens onward, item checks only call NX_Roll_Strike at completion and leave
        // FirstItem as it is.
        if(CurrentAnimation == "MixedGreens") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }
        }
        if(CurrentAnimation == "ChickenMd") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }
        }
        if(CurrentAnimation == "ChickenLg") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }
        }
        if(CurrentAnimation == "FPColaSm") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }
        }
        if(CurrentAnimation == "FPColaMd") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }
        }
        if(CurrentAnimation == "FPColaLg") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }
        }
        if(CurrentAnimation == "StickyBandage") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }
        }
        if(CurrentAnimation == "FirstAidSm") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }
        }
        if(CurrentAnimation == "FirstAidLg") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }
        }
        if(CurrentAnimation == "AntidoteX") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }
        }
        if(CurrentAnimation == "EyeDrops") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }
        }
        if(CurrentAnimation == "RKOEnergy") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }
        }
        if(CurrentAnimation == "TripleShot") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }
        }
        if(CurrentAnimation == "Ragingsky") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }
        }
        if(CurrentAnimation == "ChickenLgx") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }
        }
        if(CurrentAnimation == "ChickenMdx") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }
        }
        if(CurrentAnimation == "Tofudog") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }
        }
        if(CurrentAnimation == "Chocolatebar") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }
        }
        if(CurrentAnimation == "Accusense") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }
        }
        if(CurrentAnimation == "Defenderade") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }
        }
        if(CurrentAnimation == "Speeddemon") {

            if(AnimationEnd == 1) {

                NX_Roll_Strike();
            }
        }

        // LMY SPECIMEN ------------------------ //

        if(CurrentAnimation == "Roll") {

            if(AnimationEnd == 1){

                NX_Roll_Strike();

                // SuperActive and SuperSoundController are reset after NX_Roll_Strike at the end
                // of both Roll and GlacialUpper. This undoes the SuperActive that code 500 set in
                // FirstAttack.
                PC_HUD.SuperActive = false;
                PC_HUD.SuperSoundController = 0;
            }
        }
        if(CurrentAnimation == "GlacialUpper") {

            if(AnimationEnd == 1){

                NX_Roll_Strike();

                PC_HUD.SuperActive = false;
                PC_HUD.SuperSoundController = 0;
            }
        }

    }
}
