/*
 * Runs the player character's knockdown as a per-frame state machine on PC_HUD.Fall, which moves
 * from 1 (start) to 2 (falling), 3 (lying down) and 4 (kneeling), then back to 0. FallBack must be
 * called every frame, because TimerBeats counts those calls and FallSpec picks the next
 * hand-placed movement step. The Stopwatch FallTimer times the down and kneel phases instead.
 * Starting a fall drops any held weapon through DropWeapon and turns the sprite toward the
 * aggressor through Flip, which also mirrors and re-spaces the status icons.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Lisa_PC : MonoBehaviour {

    void FallBack () {
        // These FallSpec steps run before the Fall == 1 block in the same call, so a fall that
        // starts this frame begins moving on the next one. Steps 2 to 4 lower the body 6+6+4 = 16,
        // undoing the 16 lift at the start. Horizontally it travels 12+12+12 = 36 when
        // AggressorFlip is set, or 12+12+13 = 37 the other way.
        if (FallSpec == 1 && TimerBeats >= 00 && CurrentAnimation == "FallBack") { FallSpec = 2; TimerBeats = 0; }
        else if (FallSpec == 2 && TimerBeats >= 07 && CurrentAnimation == "FallBack") { if (PC_HUD.AggressorFlip) { transform.Translate (12, -6, 0, Space.World); } else if (!PC_HUD.AggressorFlip) { transform.Translate (-12, -6, 0, Space.World); } FallSpec = 3; TimerBeats = 0; }
        else if (FallSpec == 3 && TimerBeats >= 07 && CurrentAnimation == "FallBack") { if (PC_HUD.AggressorFlip) { transform.Translate (12, -6, 0, Space.World); } else if (!PC_HUD.AggressorFlip) { transform.Translate (-13, -6, 0, Space.World); } FallSpec = 4; TimerBeats = 0; }
        else if (FallSpec == 4 && TimerBeats >= 10 && CurrentAnimation == "FallBack") { if (PC_HUD.AggressorFlip) { transform.Translate (00, -4, 0, Space.World); } else if (!PC_HUD.AggressorFlip) { transform.Translate (0, -4, 0, Space.World); } FallSpec = 5; TimerBeats = 0; }
        else if (FallSpec == 1 && TimerBeats >= 5 && CurrentAnimation == "Down") { if (!PC_HUD.AggressorFlip) { transform.Translate (0, 2, 0, Space.World); } else if (PC_HUD.AggressorFlip) { transform.Translate (0, 2, 0, Space.World); } FallSpec = 2; TimerBeats = 0; }
        else if (FallSpec == 2 && TimerBeats >= 8 && CurrentAnimation == "Down") { if (!PC_HUD.AggressorFlip) { transform.Translate (0, -2, 0, Space.World); } else if (PC_HUD.AggressorFlip) { transform.Translate (0, -2, 0, Space.World); } FallSpec = 0; TimerBeats = 0; }
        // Fall 1 lasts a single call, because setting Fall to 2 below stops it from repeating.
        if (PC_HUD.Fall == 1) {
            SetAnimation ("FallBack", 99);
            WalkCycle = false;

            // Lift 16 and push 12 toward the side given by AggressorFlip, before the stepped
            // descent above.
            if (PC_HUD.AggressorFlip) {
                transform.Translate (12, 16, 0, Space.World);
            } else if (!PC_HUD.AggressorFlip) {
                transform.Translate (-12, 16, 0, Space.World);
            }
            VisDown ();
            // Flip toggles FlipState, so after this block the sprite's facing matches
            // AggressorFlip, and each icon's Flipper is set to 1.
            if (PC_HUD.AggressorFlip != FlipState) {
                Flip ();
                Icon1.GetComponent<Icon1> ().Flipper = 1;
                Icon2.GetComponent<Icon2> ().Flipper = 1;
                Icon3.GetComponent<Icon3> ().Flipper = 1;
                Icon4.GetComponent<Icon4> ().Flipper = 1;
            }
            if (PC_HUD.AggressorFlip != FlipState) {
                Flip ();
                Icon1.GetComponent<Icon1> ().Flipper = 1;
                Icon2.GetComponent<Icon2> ().Flipper = 1;
                Icon3.GetComponent<Icon3> ().Flipper = 1;
                Icon4.GetComponent<Icon4> ().Flipper = 1;
            }
            if (MyWeapon != "None") {
                DropWeapon (MyWeapon);
            }
            FallSpec = 1;
            TimerBeats = 0;
            PC_HUD.Fall = 2;
            AudioSource.PlayClipAtPoint (FallBackSound, new Vector3 (0, 0, 0), Game_State.SF_Vol);
            PC_HUD.CanFall = false;
        }
        if (PC_HUD.Fall == 2) {
            TimerBeats++;
            // Lying down waits for both the FallBack animation to end and the movement chain to
            // reach FallSpec 5, so the sprite is back at its starting height first.
            if (CurrentAnimation == "FallBack" && AnimationEnd == 1 && FallSpec == 5) {
                SetAnimation ("Down", 100);
                PC_HUD.Fall = 3;
                FallTimer.Start ();
                AudioSource.PlayClipAtPoint (FallBackSound, new Vector3 (0, 0, 0), Game_State.SF_Vol);
                TimerBeats = 0;
                // FallSpec 1 together with the Down animation starts the bounce steps at the top
                // of the method.
                FallSpec = 1;
                VerticalShake ();

            }
        }
        // This also runs in the same call that entered Fall 3, so TimerBeats is already 1 when the
        // next call begins.
        if (PC_HUD.Fall == 3) {
            SetAnimation ("Down", 100);
            hurt = 0;
            TimerBeats++;
        }
        // After 1.5 s down, the character either dies or, with health left, kneels for another 1.5
        // s.
        if (FallTimer.ElapsedMilliseconds >= 1500 && PC_HUD.Fall == 3) {
            // At zero health or below, Dead and the Death animation are set, but Fall is left at
            // 3.
            if (PC_HUD.HealthPoints <= 0) {
                Dead = true;
                SetAnimation ("Death", 666);
                VisDown ();

            }
            if (PC_HUD.RTCS_Setting == "MayorEnd") { PC_HUD.RTCS_Point = 1; }
            if (PC_HUD.HealthPoints > 0) {
                SetAnimation ("Kneel", 110);
                PC_HUD.Fall = 4;
                FallTimer.Reset ();
                FallTimer.Start ();
            }

        }

        // In the final step the character returns to idle with MyWeapon (None if a weapon was
        // dropped), Fall 0 ends the sequence, and control returns only when GlobalController is
        // set.
        if (FallTimer.ElapsedMilliseconds >= 1500 && PC_HUD.Fall == 4) {
            AnimationEnd = 0;
            BleedPoint = 0;
            SetIdle (MyWeapon);
            PC_HUD.Fall = 0;
            FallTimer.Reset ();
            FallTimer.Stop ();
            PC_HUD.KDS = 9;
            VisUp ();
            if (PC_HUD.GlobalController) {
                PC_HUD.Controller = true;
            }
            if (Game_State.FirstItem == 0) {
                Game_State.FirstItem = 1;
            }

        }
    }

    /// <summary>
    /// Spawns the pickup prefab that matches the weapon name, 20 above the player's HUD position;
    /// the knife is also shifted 4 to the left.
    /// </summary>
    void DropWeapon (string Drop) {
        if (Drop == "Knife") {
            Instantiate (Knife, new Vector2 (PC_HUD.PlayerX - 4, PC_HUD.PlayerY + 20), transform.rotation);
        }
        if (Drop == "Baton") {
            Instantiate (Baton, new Vector2 (PC_HUD.PlayerX, PC_HUD.PlayerY + 20), transform.rotation);
        }
        if (Drop == "Pipe") {
            Instantiate (Pipe, new Vector2 (PC_HUD.PlayerX, PC_HUD.PlayerY + 20), transform.rotation);
        }
        if (Drop == "Chain") {
            Instantiate (Chain, new Vector2 (PC_HUD.PlayerX, PC_HUD.PlayerY + 20), transform.rotation);

        }
        if (Drop == "TwoXFour") {
            Instantiate (TwoXFour, new Vector2 (PC_HUD.PlayerX, PC_HUD.PlayerY + 20), transform.rotation);
        }
        // Both weapon fields are cleared for any name, so a name not matched above clears the
        // weapon without spawning a pickup.
        PC_HUD.PCWeapon = "None";
        MyWeapon = "None";

    }
    /// <summary>
    /// Unity's Destroy takes effect at the end of the frame, so the assignment after it still runs.
    /// </summary>
    void Death () {
        BT_Spawn.BT_Death = true;
        Destroy (gameObject);
        DeathMenuCursor.LisaAlive = 1;
    }
    /// <summary>
    /// Mirrors the sprite horizontally by negating its x scale, and keeps FlipState as the record
    /// of which way it faces.
    /// </summary>
    void Flip () {
        FlipState = !FlipState;
        Vector3 theScale = transform.localScale;
        theScale.x *= -1;
        transform.localScale = theScale;
        // All four icons take Icon1's mirrored scale, so they stay in step even if their scales
        // had differed.
        Vector3 Icons = Icon1.GetComponent<Icon1> ().transform.localScale;
        Icons.x *= -1;
        Icon1.GetComponent<Icon1> ().transform.localScale = Icons;
        Icon2.GetComponent<Icon2> ().transform.localScale = Icons;
        Icon3.GetComponent<Icon3> ().transform.localScale = Icons;
        Icon4.GetComponent<Icon4> ().transform.localScale = Icons;
        // Icons are spread along x according to 1 to 4 active slots and mirrored by sign when
        // flipped. For example, 3 slots sit at 14, 2, -10 unflipped and at -14, -2, 10 flipped,
        // all at height StandardStatus. Any other ActiveSlots value leaves the icon positions
        // unchanged.
        if (ActiveSlots == 1) {
            if (!FlipState) {
                Icon1.transform.localPosition = new Vector2 (0, General_Values.StandardStatus);
            } else if (FlipState) {
                Icon1.transform.localPosition = new Vector2 (0, General_Values.StandardStatus);
            }
        }
        if (ActiveSlots == 2) {
            if (!FlipState) {
                Icon1.transform.localPosition = new Vector2 (9, General_Values.StandardStatus);
                Icon2.transform.localPosition = new Vector2 (-4, General_Values.StandardStatus);
            } else if (FlipState) {
                Icon1.transform.localPosition = new Vector2 (-9, General_Values.StandardStatus);
                Icon2.transform.localPosition = new Vector2 (4, General_Values.StandardStatus);
            }
        }
        if (ActiveSlots == 3) {
            if (!FlipState) {
                Icon1.transform.localPosition = new Vector2 (14, General_Values.StandardStatus);
                Icon2.transform.localPosition = new Vector2 (2, General_Values.StandardStatus);
                Icon3.transform.localPosition = new Vector2 (-10, General_Values.StandardStatus);
            } else if (FlipState) {
                Icon1.transform.localPosition = new Vector2 (-14, General_Values.StandardStatus);
                Icon2.transform.localPosition = new Vector2 (-2, General_Values.StandardStatus);
                Icon3.transform.localPosition = new Vector2 (10, General_Values.StandardStatus);
            }
        }
        if (ActiveSlots == 4) {
            if (!FlipState) {
                Icon1.transform.localPosition = new Vector2 (21, General_Values.StandardStatus);
                Icon2.transform.localPosition = new Vector2 (9, General_Values.StandardStatus);
                Icon3.transform.localPosition = new Vector2 (-4, General_Values.StandardStatus);
                Icon4.transform.localPosition = new Vector2 (-16, General_Values.StandardStatus);
            } else if (FlipState) {
                Icon1.transform.localPosition = new Vector2 (-21, General_Values.StandardStatus);
                Icon2.transform.localPosition = new Vector2 (-9, General_Values.StandardStatus);
                Icon3.transform.localPosition = new Vector2 (4, General_Values.StandardStatus);
                Icon4.transform.localPosition = new Vector2 (16, General_Values.StandardStatus);
            }
        }
    }
    /// <summary>
    /// This is the vertical counterpart of Flip: it negates the y scale and toggles VFlipState, and
    /// the icons are left alone.
    /// </summary>
    void VFlip () {
        VFlipState = !VFlipState;
        Vector3 theScale = transform.localScale;
        theScale.y *= -1;
        transform.localScale = theScale;
    }
}
