/*
 * Starts this character's turn actions from the code in MCursor.Slot1 and then handles what
 * follows once each animation finishes. FirstAttack reads the code, starts the matching animation
 * and consumes the slot. It also sets shared flags in PC_HUD and the zoom target in
 * BattleCameraController. NextAttack reads CurrentAnimation and AnimationEnd and either returns to
 * idle through SetIdle or calls NX_Roll_Strike when an animation has completed. The two methods
 * share no parameters; they pass state only through static fields in MCursor, PC_HUD and
 * BattleCameraController and this object's CurrentAnimation, AnimationEnd and mySwing. FirstAttack
 * must run first for an action, since NextAttack only reacts to the animation state it leaves
 * behind.
 */
using UnityEngine;

public partial class Brad_PC : MonoBehaviour
{
    /// <summary>
    /// Runs one selected action per call. The two steps at the top run on every call, even when
    /// Slot1 holds no known code. The if chain then matches at most one code.
    /// </summary>
    private void FirstAttack()
    {
        int roll = Random.Range(0, 101);
        // KDS is raised to 1 whenever it is zero or negative, so this method never leaves it below
        // 1.
        if (PC_HUD.KDS <= 0)
        {
            PC_HUD.KDS = 1;
        }
        // The zoom target grows by 0.1 per strike in StrikeCount, but only while it is at or below
        // 2.2, so one step can overshoot the cap. For example, 2.1 with StrikeCount 3 becomes
        // about 2.4, and no further growth happens here after that. A StrikeCount of zero adds
        // nothing, and a negative one shrinks the target.
        if (BattleCameraController.nextPixelSize <= 2.2f)
        {
            BattleCameraController.nextPixelSize += 0.1f * MCursor.StrikeCount;
        }
        // Each branch consumes its code by setting Slot1 back to 0 after starting the animation,
        // so a second call with the same slot falls through to the final else and returns. Codes 1
        // to 6 are plain strikes whose animation id equals the code.
        if (MCursor.Slot1 == 1)
        {
            SetAnimation("HeelPunchL", 1);
            MCursor.Slot1 = 0;
        }
        else if (MCursor.Slot1 == 2)
        {
            SetAnimation("HeelPunchR", 2);
            MCursor.Slot1 = 0;
        }
        else if (MCursor.Slot1 == 3)
        {
            SetAnimation("DustyElbow", 3);
            MCursor.Slot1 = 0;
        }
        else if (MCursor.Slot1 == 4)
        {
            SetAnimation("GutSmash", 4);
            MCursor.Slot1 = 0;
        }
        else if (MCursor.Slot1 == 5)
        {
            SetAnimation("ToeKick", 5);
            MCursor.Slot1 = 0;
        }
        else if (MCursor.Slot1 == 6)
        {
            SetAnimation("Uppercut", 6);
            MCursor.Slot1 = 0;
        }
        else if (MCursor.Slot1 == 7)
        {
            // Grab opens the grapple: GP_Active is raised, the follow-up mode is set to Combo and
            // Gpid restarts at 0. The zoom target also jumps by a full 1, regardless of the 2.2
            // cap tested above.
            SetAnimation("Grab", 7);
            MCursor.Slot1 = 0;
            PC_HUD.GP_Active = true;
            PC_HUD.GP_Follow = "Combo";
            BattleCameraController.nextPixelSize++;
            PC_HUD.Gpid = 0;
        }
        else if (MCursor.Slot1 == 100)
        {
            // Codes 100 and 101 reuse the HeelPunchL and DustyElbow animations with their ids 1
            // and 3. They also queue a follow-up in ComboNum1 (2 for 100, 4 for 101), open
            // SafeChance and set the Combo follow mode, but unlike Grab they leave GP_Active
            // alone.
            SetAnimation("HeelPunchL", 1);
            MCursor.Slot1 = 0;
            MCursor.ComboNum1 = 2;
            PC_HUD.SafeChance = true;
            PC_HUD.GP_Follow = "Combo";
            BattleCameraController.nextPixelSize++;
        }
        else if (MCursor.Slot1 == 101)
        {
            SetAnimation("DustyElbow", 3);
            MCursor.Slot1 = 0;
            MCursor.ComboNum1 = 4;
            PC_HUD.SafeChance = true;
            PC_HUD.GP_Follow = "Combo";
            BattleCameraController.nextPixelSize++;
        }
        else if (MCursor.Slot1 == 200)
        {
            // Codes 200 to 225 are item uses. They all pass animation id 501 and differ only in
            // the animation name. NextAttack matches these same strings, so renaming one here
            // needs the same change there.
            this.SetAnimation("Apple", 501);
            MCursor.Slot1 = 0;
            // Slot1 was cleared on the line above, so this test really depends only on Slot2 and
            // Slot3. With Slot2 = 0 and Slot3 = 0, CN_Fall runs; with Slot2 = 5, it is skipped.
            // The strike codes 1 to 7, 100 and 101 never reach this call.
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 201)
        {
            this.SetAnimation("Orange", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 202)
        {
            this.SetAnimation("HotDog", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 203)
        {
            this.SetAnimation("ChickenSm", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 204)
        {
            this.SetAnimation("BBQRibs", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 205)
        {
            this.SetAnimation("MixedGreens", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 206)
        {
            this.SetAnimation("ChickenMd", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 207)
        {
            this.SetAnimation("ChickenLg", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 208)
        {
            this.SetAnimation("FPColaSm", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 209)
        {
            this.SetAnimation("FPColaMd", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 210)
        {
            this.SetAnimation("FPColaLg", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 211)
        {
            this.SetAnimation("StickyBandage", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 212)
        {
            this.SetAnimation("FirstAidSm", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 213)
        {
            this.SetAnimation("FirstAidLg", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 214)
        {
            this.SetAnimation("AntidoteX", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 215)
        {
            this.SetAnimation("EyeDrops", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 216)
        {
            this.SetAnimation("RKOEnergy", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 217)
        {
            this.SetAnimation("TripleShot", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 218)
        {
            this.SetAnimation("Ragingsky", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 219)
        {
            this.SetAnimation("ChickenLgx", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 220)
        {
            this.SetAnimation("ChickenMdx", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 221)
        {
            this.SetAnimation("Tofudog", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 222)
        {
            this.SetAnimation("Chocolatebar", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 223)
        {
            this.SetAnimation("Accusense", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 224)
        {
            this.SetAnimation("Defenderade", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 225)
        {
            this.SetAnimation("Speeddemon", 501);
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 300)
        {
            // Codes 300 to 303 are weapon moves. Each one raises mySwing, which NextAttack lowers
            // when the matching animation ends. Clobber and Thrash share id 151, and Stab uses
            // 150.
            this.SetAnimation("Weapon_KnifeThrow", 200);
            this.mySwing = true;
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 301)
        {
            this.SetAnimation("Clobber", 151);
            this.mySwing = true;
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 302)
        {
            this.SetAnimation("Stab", 150);
            this.mySwing = true;
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 303)
        {
            this.SetAnimation("Thrash", 151);
            this.mySwing = true;
            MCursor.Slot1 = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else if (MCursor.Slot1 == 400)
        {
            // Code 400 starts no animation. All three slots are cleared first, which drops any
            // queued Slot2 or Slot3 action. Then DropWeapon, CN_Fall and SetIdle run, each given
            // MyWeapon where they take it, and EndTurn closes the turn.
            MCursor.Slot1 = 0;
            MCursor.Slot2 = 0;
            MCursor.Slot3 = 0;
            this.DropWeapon(this.MyWeapon);
            this.CN_Fall();
            this.SetIdle(this.MyWeapon);
            this.EndTurn();
        }
        else if (MCursor.Slot1 == 88)
        {
            SetAnimation("Roll", 88);
            // Roll records this character's facing and position in PC_HUD and raises ShockReady,
            // in the same way code 500 records them below.
            PC_HUD.AggressorFlip = FlipState;
            PC_HUD.AggressorPosition = this.transform.position;
            PC_HUD.ShockReady = true;
            MCursor.Slot1 = 0;
            // AnimationEnd is reset to 0 so that NextAttack's Roll check, which needs 1, cannot
            // fire on a value left over from the previous animation. Only codes 88 and 500 reset
            // it in this method.
            AnimationEnd = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
        }
        else
        {
            // Any code not matched above returns here with nothing changed beyond the KDS and zoom
            // steps at the top. That includes 0 for an already consumed slot and any value other
            // than 500.
            if (MCursor.Slot1 != 500)
                return;
            // Code 500 starts BlazingLariat and raises SuperActive. NextAttack clears SuperActive
            // and resets SuperSoundController once this animation ends.
            SetAnimation("BlazingLariat", 223);
            PC_HUD.SuperActive = true;
            PC_HUD.AggressorFlip = FlipState;
            PC_HUD.AggressorPosition = this.transform.position;
            MCursor.Slot1 = 0;
            AnimationEnd = 0;
            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                this.CN_Fall();
            // HoldCam is set only if HitSomething is already true at this moment. NextAttack
            // clears HitSomething at the start of each call, so this reads only a hit recorded
            // since the last NextAttack call.
            if (!PC_HUD.HitSomething)
                return;
            PC_HUD.HoldCam = true;
        }
    }

    /// <summary>
    /// Nothing happens while AnimationEnd is not 1, or for an animation name not listed here. Once
    /// it is 1, finished item, weapon and HeelPunchL animations go back to idle through SetIdle.
    /// Finished strikes, grapple moves, Roll, BlazingLariat and a finished Idle call NX_Roll_Strike
    /// instead.
    /// </summary>
    private void NextAttack()
    {
        // Both hit flags are cleared before any animation check, on every call, including calls
        // where no animation has finished.
        PC_HUD.HitSomething = false;
        PC_HUD.MissSomething = false;
        // HeelPunchL is the one strike handled in this chain: it returns to idle through SetIdle
        // and is absent from the NX_Roll_Strike checks below.
        if (CurrentAnimation == "HeelPunchL")
        {
            if (AnimationEnd == 1)
                SetIdle(MyWeapon);
        }
        else if (CurrentAnimation == "Apple")
        {
            if (AnimationEnd == 1)
                this.SetIdle(this.MyWeapon);
        }
        else if (CurrentAnimation == "Orange")
        {
            if (AnimationEnd == 1)
                this.SetIdle(this.MyWeapon);
        }
        else if (CurrentAnimation == "HotDog")
        {
            if (AnimationEnd == 1)
                this.SetIdle(this.MyWeapon);
        }
        else if (CurrentAnimation == "ChickenSm")
        {
            if (AnimationEnd == 1)
                this.SetIdle(this.MyWeapon);
        }
        else if (CurrentAnimation == "BBQRibs")
        {
            if (AnimationEnd == 1)
                this.SetIdle(this.MyWeapon);
        }
        else if (CurrentAnimation == "MixedGreens")
        {
            if (AnimationEnd == 1)
                this.SetIdle(this.MyWeapon);
        }
        else if (CurrentAnimation == "ChickenMd")
        {
            if (AnimationEnd == 1)
                this.SetIdle(this.MyWeapon);
        }
        else if (CurrentAnimation == "ChickenLg")
        {
            if (AnimationEnd == 1)
                this.SetIdle(this.MyWeapon);
        }
        else if (CurrentAnimation == "FPColaSm")
        {
            if (AnimationEnd == 1)
                this.SetIdle(this.MyWeapon);
        }
        else if (CurrentAnimation == "FPColaMd")
        {
            if (AnimationEnd == 1)
                this.SetIdle(this.MyWeapon);
        }
        else if (CurrentAnimation == "FPColaLg")
        {
            if (AnimationEnd == 1)
                this.SetIdle(this.MyWeapon);
        }
        else if (CurrentAnimation == "StickyBandage")
        {
            if (AnimationEnd == 1)
                this.SetIdle(this.MyWeapon);
        }
        else if (CurrentAnimation == "FirstAidSm")
        {
            if (AnimationEnd == 1)
                this.SetIdle(this.MyWeapon);
        }
        else if (CurrentAnimation == "FirstAidLg")
        {
            if (AnimationEnd == 1)
                this.SetIdle(this.MyWeapon);
        }
        else if (CurrentAnimation == "AntidoteX")
        {
            if (AnimationEnd == 1)
                this.SetIdle(this.MyWeapon);
        }
        else if (CurrentAnimation == "EyeDrops")
        {
            if (AnimationEnd == 1)
                this.SetIdle(this.MyWeapon);
        }
        else if (CurrentAnimation == "RKOEnergy")
        {
            if (AnimationEnd == 1)
                this.SetIdle(this.MyWeapon);
        }
        else if (CurrentAnimation == "TripleShot")
        {
            if (AnimationEnd == 1)
                this.SetIdle(this.MyWeapon);
        }
        else if (CurrentAnimation == "Ragingsky")
        {
            if (AnimationEnd == 1)
                this.SetIdle(this.MyWeapon);
        }
        else if (CurrentAnimation == "ChickenLgx")
        {
            if (AnimationEnd == 1)
                this.SetIdle(this.MyWeapon);
        }
        else if (CurrentAnimation == "ChickenMdx")
        {
            if (AnimationEnd == 1)
                this.SetIdle(this.MyWeapon);
        }
        else if (CurrentAnimation == "Tofudog")
        {
            if (AnimationEnd == 1)
                this.SetIdle(this.MyWeapon);
        }
        else if (CurrentAnimation == "Chocolatebar")
        {
            if (AnimationEnd == 1)
                this.SetIdle(this.MyWeapon);
        }
        else if (CurrentAnimation == "Accusense")
        {
            if (AnimationEnd == 1)
                this.SetIdle(this.MyWeapon);
        }
        else if (CurrentAnimation == "Defenderade")
        {
            if (AnimationEnd == 1)
                this.SetIdle(this.MyWeapon);
        }
        else if (CurrentAnimation == "Speeddemon")
        {
            if (AnimationEnd == 1)
                this.SetIdle(this.MyWeapon);
        }
        else if (CurrentAnimation == "Weapon_KnifeThrow")
        {
            // Finished weapon moves also lower mySwing, undoing the flag FirstAttack raised for
            // codes 300 to 303.
            if (this.AnimationEnd == 1)
            {
                this.SetIdle(this.MyWeapon);
                this.mySwing = false;
            }
        }
        else if (CurrentAnimation == "Clobber")
        {
            if (this.AnimationEnd == 1)
            {
                this.SetIdle(this.MyWeapon);
                this.mySwing = false;
            }
        }
        else if (CurrentAnimation == "Stab")
        {
            if (this.AnimationEnd == 1)
            {
                this.SetIdle(this.MyWeapon);
                this.mySwing = false;
            }
        }
        else if (CurrentAnimation == "Thrash")
        {
            if (this.AnimationEnd == 1)
            {
                this.SetIdle(this.MyWeapon);
                this.mySwing = false;
            }
        }
        else if (CurrentAnimation == "Idle" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        // These checks are separate if statements, not part of the chain above. They read
        // CurrentAnimation and AnimationEnd after any SetIdle call made in that chain. The item
        // names listed again here therefore call NX_Roll_Strike only if those two values still
        // match after SetIdle has run.
        if (this.CurrentAnimation == "HeelPunchR" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "DustyElbow" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "GutSmash" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "ToeKick" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "Uppercut" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "Grab" && this.AnimationEnd == 1)
        {
            // When Grab ends, the character is moved to the held position. Its z comes from the
            // held y minus 3 rather than from the held z; for example, HeldPosition (4, 2, 0)
            // gives (4, 2, -1).
            this.transform.position = new Vector3(PC_HUD.HeldPosition.x, PC_HUD.HeldPosition.y, PC_HUD.HeldPosition.y - 3f);
            this.NX_Roll_Strike();
        }
        // SwitchBack and the grapple moves below are not started anywhere in FirstAttack, but
        // finishing any of them still leads to NX_Roll_Strike.
        if (this.CurrentAnimation == "SwitchBack" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "GrapplePunch" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "GrappleHeadbutt" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "BodySlam" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "PileDriver" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "BrainBuster" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "MexPlex" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "Apple" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "Orange" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "HotDog" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "ChickenSm" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "BBQRibs" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "MixedGreens" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "ChickenMd" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "ChickenLg" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "FPColaSm" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "FPColaMd" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "FPColaLg" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "StickyBandage" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "FirstAidSm" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "FirstAidLg" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "AntidoteX" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "EyeDrops" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "RKOEnergy" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "TripleShot" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "Ragingsky" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "ChickenLgx" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "ChickenMdx" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "Tofudog" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "Chocolatebar" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "Accusense" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "Defenderade" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        if (this.CurrentAnimation == "Speeddemon" && this.AnimationEnd == 1)
            this.NX_Roll_Strike();
        // After NX_Roll_Strike, a finished Roll also clears SuperActive and resets
        // SuperSoundController to 0, even though FirstAttack raises SuperActive only for code 500.
        if (this.CurrentAnimation == "Roll" && this.AnimationEnd == 1)
        {
            this.NX_Roll_Strike();
            PC_HUD.SuperActive = false;
            PC_HUD.SuperSoundController = 0;
        }
        // This guard returns unless BlazingLariat has finished, so the three lines below are the
        // end handling for that animation alone.
        if (!(this.CurrentAnimation == "BlazingLariat") || this.AnimationEnd != 1)
            return;
        this.NX_Roll_Strike();
        PC_HUD.SuperActive = false;
        PC_HUD.SuperSoundController = 0;
    }
}
