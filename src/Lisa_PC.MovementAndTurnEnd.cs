/*
 * Drives the player character's walking, screen bounds and turn bookkeeping, and applies her
 * status effects. PlayerMovement turns the PC_Ctrl direction flags into HoriSpeed and VertSpeed
 * and then clamps the position to the bounds for the current scroller section or tutorial step;
 * once the battle has ended, reaching a section edge hands off to NextDestination. EndTurn and
 * AltEndTurn reset the attack and grapple state shared through PC_HUD, queue streak bonuses and
 * settle bleed damage. Bleed is built up by ST_Down and paid out by BleedMet. The slow, speed,
 * poison and burn timers only advance while PC_HUD.Controller is true.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Lisa_PC : MonoBehaviour {

    /// <summary>
    /// Runs the walk logic. If left and right are both held, right wins, because its block runs
    /// second and overwrites HoriSpeed. WalkCycle is only set here and is cleared only by the idle
    /// branch below.
    /// </summary>
    private void PlayerMovement() {

        //Walk Left
        if (PC_Ctrl.D_Left) {
            WalkCycle = true;
            HoriSpeed = -WalkSpeedX;
            // The sprite is flipped only when facing the wrong way for the new direction, so
            // holding left does not toggle it every frame, and the four icons are told about the
            // flip.
            if (FlipState == false) {
                Flip();
                Icon1.GetComponent<Icon1>().Flipper = 1;
                Icon2.GetComponent<Icon2>().Flipper = 1;
                Icon3.GetComponent<Icon3>().Flipper = 1;
                Icon4.GetComponent<Icon4>().Flipper = 1;
            }
        }

        //Walk Right
        if (PC_Ctrl.D_Right) {
            WalkCycle = true;
            HoriSpeed = WalkSpeedX;
            // Only the right branch sets PlayerMovingLR; walking left leaves it unchanged.
            PC_HUD.PlayerMovingLR = true;
            if (FlipState == true) {
                Flip();
                Icon1.GetComponent<Icon1>().Flipper = 1;
                Icon2.GetComponent<Icon2>().Flipper = 1;
                Icon3.GetComponent<Icon3>().Flipper = 1;
                Icon4.GetComponent<Icon4>().Flipper = 1;
            }
        }

        if (!PC_Ctrl.D_Left && !PC_Ctrl.D_Right) { HoriSpeed = 0f; }

        //Walk Down
        if (PC_Ctrl.D_Down) {
            // Walking down stops two units above the lower limit. For example, with LimitDown at
            // -90 the player keeps moving while y is above -88, and the next block sets VertSpeed
            // to 0 from -88 downward.
            if (transform.position.y > (PC_HUD.LimitDown + 2)) {
                WalkCycle = true;
                VertSpeed = -WalkSpeedY;
            }
        }

        if (PC_Ctrl.D_Down) {
            if (transform.position.y <= (PC_HUD.LimitDown + 2)) {
                VertSpeed = 0f;
            }
        }

        //Walk Up
        if (PC_Ctrl.D_Up) {
            // Mirrors the down check: upward movement stops two units short of LimitUp.
            if (transform.position.y < (PC_HUD.LimitUp - 2)) {
                WalkCycle = true;
                VertSpeed = WalkSpeedY;
            }
        }

        if (PC_Ctrl.D_Up) {
            if (transform.position.y >= (PC_HUD.LimitUp - 2)) {
                VertSpeed = 0f;
            }
        }

        if (!PC_Ctrl.D_Up && !PC_Ctrl.D_Down) { VertSpeed = 0f; }

        // Returns to idle only from the Walking animation, so attacks or other animations already
        // playing are not cut short when the keys are released.
        if (!PC_Ctrl.D_Left && !PC_Ctrl.D_Right && !PC_Ctrl.D_Up && !PC_Ctrl.D_Down && CurrentAnimation == "Walking") {
            WalkCycle = false;
            SetIdle(MyWeapon);
            Lisa.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
        }

        //Implicit Movement Limitations. Plant on a location for Key Scenes in Story Mode.
        if (PC_HUD.SceneId == string.Empty) {
            if (transform.position.y <= -90f) {
                transform.position = new Vector3(transform.position.x, -90f, -90f);
            }
            else if (transform.position.y >= -45f) {
                transform.position = new Vector3(transform.position.x, -45f, -45f);
            }
        }
        if (PC_HUD.SceneId != string.Empty) {
            if (transform.position.y <= -90f) {
                transform.position = new Vector3(transform.position.x, -90f, -90f);
            }
            else if (transform.position.y >= -50f) {
                transform.position = new Vector3(transform.position.x, -50f, -50f);
            }
        }
        // Horizontal bounds only hold while the player is walking in the Movement phase and the
        // battle is still going. After BattleEnd the player can walk past these limits to the
        // wider edges checked further down.
        if (PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement && !PC_HUD.BattleEnd) {

            // In Tutorial3, PickupFrozen simply follows PlayerFlip during movement.
            if (PC_HUD.SceneId == "Tutorial3") {
                if (PC_HUD.PlayerFlip) { PC_HUD.PickupFrozen = true; }
                if (!PC_HUD.PlayerFlip) { PC_HUD.PickupFrozen = false; }
            }

            // Tutorial3 walls for scene states up to 10 and for state 800. When Scroller is also
            // 0, the section-0 clamp below runs afterwards and moves the effective left wall from
            // -160 to -145.
            if (PC_HUD.SceneState <= 10 && PC_HUD.SceneId == "Tutorial3") {
                if (transform.position.x <= -160f) {
                    transform.position = new Vector3(-160f, transform.position.y, transform.position.y);
                }
                else if (transform.position.x >= 5f) {
                    transform.position = new Vector3(5f, transform.position.y, transform.position.y);
                }
            }
            if (PC_HUD.SceneState == 800 && PC_HUD.SceneId == "Tutorial3") {
                if (transform.position.x <= -160f) {
                    transform.position = new Vector3(-160f, transform.position.y, transform.position.y);
                }
                else if (transform.position.x >= 5f) {
                    transform.position = new Vector3(5f, transform.position.y, transform.position.y);
                }
            }
            // Each scroller value has its own x range: 0 is -145..145, 1 is 175..465, 2 is
            // 495..800 and 3 is 785..1105. Section 5 uses PC_HUD.LimitLeft with a practically open
            // right side.
            if ((PC_HUD.Scroller == 0 && PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement)) {
                if (transform.position.x <= -145f) {
                    transform.position = new Vector3(-145f, transform.position.y, transform.position.y);
                }
                else if (transform.position.x >= 145f) {
                    transform.position = new Vector3(145f, transform.position.y, transform.position.y);
                }
                // These Tutorial1 walls run after the section-0 clamp and narrow it further. The
                // right edge becomes -3 before scene state 15 and 85 at state 181.
                if ((PC_HUD.SceneState < 15 && PC_HUD.SceneId == "Tutorial1")) {
                    if (transform.position.x <= -145f) {
                        transform.position = new Vector3(-145, transform.position.y, transform.position.y);
                    }
                    else if (transform.position.x >= -3f) {
                        transform.position = new Vector3(-3f, transform.position.y, transform.position.y);
                    }
                }
                if ((PC_HUD.SceneState == 181 && PC_HUD.SceneId == "Tutorial1")) {
                    if (transform.position.x <= -145f) {
                        transform.position = new Vector3(-145, transform.position.y, transform.position.y);
                    }
                    else if (transform.position.x >= 85f) {
                        transform.position = new Vector3(85f, transform.position.y, transform.position.y);
                    }
                }
            }
            if ((PC_HUD.Scroller == 1 && PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement)) {
                if (transform.position.x <= 175f) {
                    transform.position = new Vector3(175f, transform.position.y, transform.position.y);
                }
                else if (transform.position.x >= 465f) {
                    transform.position = new Vector3(465f, transform.position.y, transform.position.y);
                }
            }
            if ((PC_HUD.Scroller == 2 && PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement)) {
                if (transform.position.x <= 495f) {
                    transform.position = new Vector3(495f, transform.position.y, transform.position.y);
                }
                else if (transform.position.x >= 800f) {
                    transform.position = new Vector3(800f, transform.position.y, transform.position.y);
                }
            }
            if ((PC_HUD.Scroller == 3 && PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement)) {
                if (transform.position.x <= 785f) {
                    transform.position = new Vector3(785f, transform.position.y, transform.position.y);
                }
                else if (transform.position.x >= 1105f) {
                    transform.position = new Vector3(1105f, transform.position.y, transform.position.y);
                }
            }
            if ((PC_HUD.Scroller == 5 && PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement)) {
                if (transform.position.x <= PC_HUD.LimitLeft) {
                    transform.position = new Vector3(PC_HUD.LimitLeft, transform.position.y, transform.position.y);
                }
                else if (transform.position.x >= 1000000f) {
                    transform.position = new Vector3(1000000f, transform.position.y, transform.position.y);
                }
            }
        }
        // After the battle ends, stepping past a section's outer edge moves on to the next
        // destination. For example, in section 1 that happens at x <= 160 or x >= 480. These edges
        // lie outside the Movement clamps above, so reaching them needs BattleEnd, which turns
        // those clamps off.
        if (PC_HUD.BattleEnd) {
            if ((PC_HUD.Scroller == 0)) {
                if (transform.position.x <= -160f) {
                    NextDestination();
                }
                else if (transform.position.x >= 160f) {
                    NextDestination();
                }
            }
            if ((PC_HUD.Scroller == 1)) {
                if (transform.position.x <= 160f) {
                    NextDestination();
                }
                else if (transform.position.x >= 480f) {
                    NextDestination();
                }
            }
            if ((PC_HUD.Scroller == 2)) {
                if (transform.position.x <= 480f) {
                    NextDestination();
                }
                else if (transform.position.x >= 815f) {
                    NextDestination();
                }
            }
            if ((PC_HUD.Scroller == 3)) {
                if (transform.position.x <= 770f) {
                    NextDestination();
                }
                else if (transform.position.x >= 1120f) {
                    NextDestination();
                }
            }
        }

        // Whenever WalkCycle is false the rigidbody is stopped, even if something else gave it
        // velocity this frame.
        if (!WalkCycle) { Lisa.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0); }

        // Losing the global grapple drops any hold the player still has.
        if (PC_HUD.GlobalGrapple == false) {
            Held = false;
            ThrowSpec = 0;

        }
    }

    /// <summary>
    /// Ends the current destination by switching the battle phase to Reset and raising
    /// BT_Spawn.BT_End. PlayerMovement calls it every frame that the player stands beyond an edge,
    /// so it can run more than once.
    /// </summary>
    private void NextDestination() {
        PC_HUD.BattlePhase = PC_HUD.BattlePhases.Reset;
        BT_Spawn.BT_End = true;
    }

    /// <summary>
    /// Closes the player's turn. It gives control back, clears the attack, grapple, armor-frame and
    /// safe-hit flags, queues streak bonuses, returns to the Movement phase, applies pending bleed
    /// and steps some tutorial scene states.
    /// </summary>
    private void EndTurn() {
        PC_HUD.TurnEnd = true;
        // A knocked-down player keeps the Down animation instead of being forced to idle.
        if (CurrentAnimation != "Down") { SetIdle(MyWeapon); }
        AnimationEnd = 0;
        MenuAttack = 0;
        PC_HUD.AttackOrder = 0;
        PC_HUD.Controller = true;
        PC_HUD.GlobalController = true;
        PC_HUD.Holding = false;
        PC_HUD.GrappleModifier = 0;
        PC_HUD.ArmorFrames = false;
        PC_HUD.FreeThrow = false;
        PC_HUD.GrappleActive = 0;
        GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 0;
        PC_HUD.GP_Active = false;
        PC_HUD.ActiveGrapple = false;
        PC_HUD.SafeTrue = false;
        PC_HUD.SafeChance = false;
        PC_HUD.LastSafeHit = false;
        // A combo of two or more hits carries over into the next turn; anything shorter is reset.
        if (PC_HUD.ComboHits < 2) { PC_HUD.ComboHits = 0; }

        //Streak Bonus Setup
        if (PC_HUD.ReFundOut == false) {
            if (PC_HUD.Pity) {
                PC_HUD.ReFundOut = true;
                NuRefundBase.TimerState = 3;
                NuRefundBase.Zactive = true;
            }
            else if (PC_HUD.Whiff) {
                PC_HUD.ReFundOut = true;
                NuRefundBase.TimerState = 4;
                NuRefundBase.Zactive = true;
            }
            else if (PC_HUD.Bullseye) {
                PC_HUD.ReFundOut = true;
                NuRefundBase.TimerState = 7;
                NuRefundBase.Zactive = true;
            }
        }
        // The grapple bonus does not depend on ReFundOut, so it can replace a streak bonus queued
        // just above. One or two unique grapples give the novice bonus (TimerState 5); three or
        // more switch to the pro bonus (TimerState 6) and clear the novice flag.
        if (PC_HUD.UniqueGrapples > 0 && PC_HUD.UsedGrapple) {
            if (PC_HUD.UniqueGrapples > 0) {
                PC_HUD.NovGrapple = true;
                NuRefundBase.TimerState = 5;
            }
            if (PC_HUD.UniqueGrapples > 2) {
                PC_HUD.ProGrapple = true;
                PC_HUD.NovGrapple = false;
                NuRefundBase.TimerState = 6;
            }
            PC_HUD.ReFundOut = true;
            NuRefundBase.Zactive = true;
        }

        // UsedGrapple is cleared every turn, so the grapple bonus needs a grapple in that same
        // turn.
        PC_HUD.UsedGrapple = false;

        mySwing = false;

        // A held camera stays in its current phase only if something was hit; otherwise the hold
        // is dropped and movement resumes.
        if (PC_HUD.HoldCam == false) {
            PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        }
        if (PC_HUD.HoldCam == true && PC_HUD.HitSomething == false) {
            PC_HUD.HoldCam = false;
            PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        }
        // Bleed built up by ST_Down is paid out here, after the turn's flags are reset. BleedMet
        // takes control away again.
        if (BleedPoint > 0) { BleedMet(); }

        //Advance Scene State for Tutorial1 Grapple Avoidance
        if (PC_HUD.SceneState == 125 && PC_HUD.SceneId == "Tutorial1") {
            PC_HUD.SceneState = 13;
        }
        if (PC_HUD.SceneState == 155 && PC_HUD.SceneId == "Tutorial1") {
            PC_HUD.SceneState = 16;
        }

        if (PC_HUD.SceneState == 27 && PC_HUD.SceneId == "Tutorial2") {
            PC_HUD.SceneState = 28;
        }
        if (PC_HUD.SceneState == 47 && PC_HUD.SceneId == "Tutorial2") {
            PC_HUD.SceneState = 48;
        }
    }

    /// <summary>
    /// Turn end used when a counter is active, as StunMet shows. Unlike EndTurn, it does not give
    /// control back or change the battle phase, queues no bonuses, and hands the attack back
    /// through DMCursor.AttackerAttacking. It also clears CounterGo and PlayerReset.
    /// </summary>
    private void AltEndTurn() {
        PC_HUD.TurnEnd = true;
        AnimationEnd = 0;
        MenuAttack = 0;
        PC_HUD.AttackOrder = 0;
        SetIdle(MyWeapon);
        PC_HUD.ArmorFrames = false;
        PC_HUD.FreeThrow = false;
        DMCursor.AttackerAttacking = true;
        PC_HUD.CounterGo = false;
        GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 0;
        PC_HUD.PlayerReset = false;
        if (BleedPoint > 0) { BleedMet(); }
    }

    /// <summary>
    /// Picks walk speeds from the status effects each time it runs. Later blocks overwrite earlier
    /// ones, so Speed's fast values beat the halved values from Slow, Shock or Frozen. The shared
    /// SlowTimer only counts while the player has control, and after more than 12000 ms it clears
    /// Slow or Speed.
    /// </summary>
    private void SlowMet() {
        // Copies Slow and Speed into PC_HUD before any of them change in this call.
        PC_HUD.HoldSlow = Slow;
        PC_HUD.HoldSpeed = Speed;
        if (Slow > 0) {
            // Slowed movement is half of the medium speed. For example, a MediumWalkSpeedX of 40
            // gives 20.
            WalkSpeedX = MediumWalkSpeedX / 2;
            WalkSpeedY = MediumWalkSpeedY / 2;
            if (PC_HUD.Controller) {
                SlowTimer.Start();
                if (SlowTimer.ElapsedMilliseconds > 12000) {
                    Slow = 0;
                    SlowTimer.Reset();
                }
            }
            if (!PC_HUD.Controller) { SlowTimer.Stop(); }
        }
        if (ShockTurn > 0) {
            WalkSpeedX = MediumWalkSpeedX / 2;
            WalkSpeedY = MediumWalkSpeedY / 2;
            if (PC_HUD.Controller) {
                SlowTimer.Start();
                // The Shock and Frozen blocks clear Slow when the timer runs out, not their own
                // turn counters; those counters only go down through ST_Down.
                if (SlowTimer.ElapsedMilliseconds > 12000) {
                    Slow = 0;
                    SlowTimer.Reset();
                }
            }
            if (!PC_HUD.Controller) { SlowTimer.Stop(); }
        }
        if (FrozenTurn > 0) {
            WalkSpeedX = MediumWalkSpeedX / 2;
            WalkSpeedY = MediumWalkSpeedY / 2;
            if (PC_HUD.Controller) {
                SlowTimer.Start();
                if (SlowTimer.ElapsedMilliseconds > 12000) {
                    Slow = 0;
                    SlowTimer.Reset();
                }
            }
            if (!PC_HUD.Controller) { SlowTimer.Stop(); }
        }
        if (Speed > 0) {
            WalkSpeedX = FastWalkSpeedX;
            WalkSpeedY = FastWalkSpeedY;
            if (PC_HUD.Controller) {
                SlowTimer.Start();
                if (SlowTimer.ElapsedMilliseconds > 12000) {
                    Speed = 0;
                    SlowTimer.Reset();
                }
            }
            if (!PC_HUD.Controller) { SlowTimer.Stop(); }
        }
        // With no effects active, the base speed depends on enemies. It is medium while any remain
        // and 1.5 times medium once EnemyCount is zero, so 40 becomes 60.
        if (Slow < 1 && Speed < 1 && ShockTurn <= 0 && FrozenTurn <= 0) {
            if (PC_HUD.EnemyCount > 0) {
                WalkSpeedX = MediumWalkSpeedX;
                WalkSpeedY = MediumWalkSpeedY;
            }
            if (PC_HUD.EnemyCount <= 0) {
                WalkSpeedX = MediumWalkSpeedX * 1.5f;
                WalkSpeedY = MediumWalkSpeedY * 1.5f;
            }

        }
        // Slow and Speed cancel each other out. Both go to zero, and the next call goes back to
        // base speed.
        if (Slow > 0 && Speed > 0) {
            Speed = 0;
            Slow = 0;
        }
    }

    /// <summary>
    /// Applies the bleed that ST_Down has built up as one hit. It subtracts it from HealthPoints,
    /// shows a damage number at the player, plays the hit sound and sets BleedPoint to zero so it
    /// is not counted twice.
    /// </summary>
    private void BleedMet() {
        damage = BleedPoint;
        PC_HUD.HealthPoints = PC_HUD.HealthPoints - damage;
        hurt = 1;
        PC_HUD.Controller = false;

        GameObject GigaDummy = Instantiate(Damage,
            new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardDamage),
            Quaternion.identity);
        // The damage number is made a child of the player so it moves with her.
        GigaDummy.transform.parent = this.transform;

        AltDamageBase AltDamage = GigaDummy.GetComponentInChildren<AltDamageBase>();

        AltDamage.Flip = FlipState;
        AltDamage.BasicDamage = damage;

        // The sound is played at the world origin, not at the player's position, at the game's
        // sound-effect volume.
        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);

        BleedPoint = 0;


    }

    /// <summary>
    /// Ends the turn of a stunned player through the path for the current counter state, then shows
    /// a Stun status label and uses up the stun by setting StunTurn to zero.
    /// </summary>
    private void StunMet() {
        // When a counter is active, the attack is handed over before AltEndTurn runs; AltEndTurn
        // also sets AttackerAttacking and clears CounterGo.
        if (PC_HUD.CounterGo) { DMCursor.AttackerAttacking = true; }
        if (!PC_HUD.CounterGo) { EndTurn(); }
        if (PC_HUD.CounterGo) { AltEndTurn(); }

        GameObject GigaDummy = Instantiate(Status,
            new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus),
            Quaternion.identity);
        GigaDummy.transform.parent = this.transform;

        StatusBase AltStatus = GigaDummy.GetComponentInChildren<StatusBase>();

        AltStatus.Status = "Stun";
        AltStatus.StatusId = 301;
        AltStatus.pid = 99;

        AltStatus.Pickle = true;

        hurt = 1;

        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
        
        StunTurn = 0;

    }

    /// <summary>
    /// Shows a GrappleFailed status label on the player. It changes no state.
    /// </summary>
    private void FailMet() {
        GameObject GigaDummy = Instantiate(Status,
            new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus),
            Quaternion.identity);
        GigaDummy.transform.parent = this.transform;

        StatusBase AltStatus = GigaDummy.GetComponentInChildren<StatusBase>();

        AltStatus.Status = "GrappleFailed";
        AltStatus.StatusId = 203;
        AltStatus.pid = 99;

        AltStatus.Pickle = true;
    }

    /// <summary>
    /// Deals poison damage every three seconds of time during which the player has control; the
    /// timer stops whenever control is lost. Each tick removes one Poison charge and ceil(HPCap
    /// times a random 1 to 3 percent) health. For example, HPCap 200 times 0.017 gives 3.4, rounded
    /// up to 4.
    /// </summary>
    private void PoisonMet() {
        if (PC_HUD.Controller) {
            PoisonTimer.Start();
            if (PoisonTimer.ElapsedMilliseconds > 3000) {
                Poison--;
                PoisonTimer.Reset();

                damage = (int)Mathf.Ceil(PC_HUD.HPCap * UnityEngine.Random.Range(.01f, .03f));
                PC_HUD.HealthPoints -= damage;

                GameObject GigaDummy = Instantiate(Damage,
                    new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardDamage),
                    Quaternion.identity);
                GigaDummy.transform.parent = this.transform;

                AltDamageBase AltDamage = GigaDummy.GetComponentInChildren<AltDamageBase>();

                AltDamage.Flip = FlipState;
                AltDamage.BasicDamage = damage;

            }
        }
        if (!PC_HUD.Controller) { PoisonTimer.Stop(); }
    }

    /// <summary>
    /// Works like PoisonMet but takes 3 to 5 percent of HPCap per tick. With HPCap 200, each tick
    /// deals 6 to 10 damage.
    /// </summary>
    private void BurnMet() {
        if (PC_HUD.Controller) {
            BurnTimer.Start();
            if (BurnTimer.ElapsedMilliseconds > 3000) {
                Burn--;
                BurnTimer.Reset();

                damage = (int)Mathf.Ceil(PC_HUD.HPCap * UnityEngine.Random.Range(.03f, .05f));
                PC_HUD.HealthPoints -= damage;

                GameObject GigaDummy = Instantiate(Damage,
                    new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardDamage),
                    Quaternion.identity);
                GigaDummy.transform.parent = this.transform;

                AltDamageBase AltDamage = GigaDummy.GetComponentInChildren<AltDamageBase>();

                AltDamage.Flip = FlipState;
                AltDamage.BasicDamage = damage;

            }
        }
        if (!PC_HUD.Controller) { BurnTimer.Stop(); }
    }

    /// <summary>
    /// Shows a PlayerHeal status label on the player; it does not change health.
    /// </summary>
    private void HealLabel() {
        GameObject GigaDummy = Instantiate(Status,
            new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardStatus),
            Quaternion.identity);
        GigaDummy.transform.parent = this.transform;

        StatusBase AltStatus = GigaDummy.GetComponentInChildren<StatusBase>();

        AltStatus.Status = "PlayerHeal";
        AltStatus.StatusId = 306;
        AltStatus.pid = 99;

        AltStatus.Pickle = true;
    }

    /// <summary>
    /// Puts the player on the ground after being slammed. It plays the Down animation, sets Fall to
    /// 3, starts the fall timer, drops any hold or throw and takes away control. Slam flags are
    /// cleared so it runs once.
    /// </summary>
    private void SlamJam() {

        hurt = 0;
        SetAnimation("Down", 100);
        PC_HUD.Fall = 3;
        PC_HUD.ThrowActivate = 0;
        FallTimer.Start();
        AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0, 0, 0), Game_State.SF_Vol);
        PC_HUD.ThrowId = "None";
        Held = false;
        PC_HUD.Holding = false;
        ThrowSpec = 0;
        AnimationEnd = 0;
        PC_HUD.Controller = false;
        Slam = false;
        PC_HUD.GeneralSlam = false;
        // The renderer is turned back on, so a player hidden during the slam is visible again when
        // she lands.
        gameObject.GetComponent<Renderer>().enabled = true;
    }

    /// <summary>
    /// Sets up a hip toss from the player. It records her position as the aggressor, points the
    /// grapple prototype at target Tid from its first frame, and places the target 15 units to the
    /// side she is facing. When FlipState is false the offset is negative.
    /// </summary>
    private void SlamMaster() {
        PC_HUD.AggressorPosition = this.transform.position;
        PC_HUD.TDiffY = 0;
        GP_Prototype.GetComponent<PrototypeGrapple>().MyPID = PC_HUD.Tid;
        GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 0;
        PC_HUD.GP_Follow = "Point";
        if (FlipState == false) {
            PC_HUD.TDiff = -15f;
        }
        if (FlipState == true) {
            PC_HUD.TDiff = 15f;
        }

        SetAnimation("HipToss", 1400);

    }

    /// <summary>
    /// Ticks one turn off every status counter that is still running; counters never go below zero.
    /// Each remaining bleed turn adds ceil(HPCap times 3 to 5 percent) to BleedPoint, and EndTurn
    /// or AltEndTurn pay it out through BleedMet.
    /// </summary>
    private void ST_Down() {

        if (AtupTurn > 0) { AtupTurn--; }
        if (AtdownTurn > 0) { AtdownTurn--; }
        if (AcupTurn > 0) { AcupTurn--; }
        if (BlindTurn > 0) { BlindTurn--; }
        if (ExposedTurn > 0) { ExposedTurn--; }
        if (StunTurn > 0) { StunTurn--; }
        if (EvaupTurn > 0) { EvaupTurn--; }
        if (ShockTurn > 0) { ShockTurn--; }
        if (ScorchTurn > 0) { ScorchTurn--; }
        if (FrozenTurn > 0) { FrozenTurn--; }
        if (UpperCutTurns > 0) { UpperCutTurns--; }
        if (StraightTurns > 0) { StraightTurns--; }
        if (BleedTurn >= 1) {
            BleedPoint += (int)Mathf.Ceil(PC_HUD.HPCap * UnityEngine.Random.Range(.03f, .05f));
            BleedTurn--;
        }
    }

    /// <summary>
    /// Clears Atdown, Blind, Exposed, Stun and Bleed turns only. Atup, Acup and Evaup turns are
    /// kept.
    /// </summary>
    private void ClearBuffs() {
        if (AtdownTurn > 0) { AtdownTurn = 0; }
        if (BlindTurn > 0) { BlindTurn = 0; }
        if (ExposedTurn > 0) { ExposedTurn = 0; }
        if (StunTurn > 0) { StunTurn = 0; }
        if (BleedTurn >= 0) { BleedTurn = 0; }
    }

    /// <summary>
    /// Resets the turn counters, damage-over-time charges, heal flags, armor and speed states after
    /// the player dies.
    /// </summary>
    private void ClearOnDeath() {
        AcupTurn = 0;
        AtdownTurn = 0;
        AtupTurn = 0;
        BleedTurn = 0;
        BlindTurn = 0;
        EvadownTurn = 0;
        EvaupTurn = 0;
        ExposedTurn = 0;
        StunTurn = 0;
        Poison = 0;
        Burn = 0;
        Medicated = false;
        Bandaged = false;
        Armor = 0;
        Speed = 0;
        FullHeal = false;
        Slow = 0;
    }

    /// <summary>
    /// Debug cheats that only work while PC_HUD.DebugOn is true and Space is held. K drops a knife
    /// near the player when slot 1 is empty, and number and letter keys set status counters or
    /// flags to fixed values. Because it uses GetKey, holding a key sets the value again every
    /// frame.
    /// </summary>
    private void D_Groovy() {
        if (PC_HUD.DebugOn) {
            if (Input.GetKey(KeyCode.Space)) {
                if (Input.GetKey(KeyCode.K)) {
                    if (PC_HUD.Object1_Type == "None") {
                        Instantiate(Knife, new Vector2(PC_HUD.PlayerX - 4, PC_HUD.PlayerY + 20), transform.rotation);
                    }
                }
            }
            if (Input.GetKey(KeyCode.Space)) {
                if (Input.GetKey(KeyCode.Alpha1)) { AtupTurn = 3; }
                if (Input.GetKey(KeyCode.Alpha2)) { AtdownTurn = 3; }
                if (Input.GetKey(KeyCode.Alpha3)) { AcupTurn = 3; }
                if (Input.GetKey(KeyCode.Alpha4)) { BlindTurn = 3; }
                if (Input.GetKey(KeyCode.Alpha5)) { ExposedTurn = 3; }
                if (Input.GetKey(KeyCode.Alpha6)) { BleedTurn = 3; }
                if (Input.GetKey(KeyCode.Alpha7)) { StunTurn = 3; }
                if (Input.GetKey(KeyCode.Alpha8)) { Poison = 3; }
                if (Input.GetKey(KeyCode.Alpha9)) { Burn = 2; }
                if (Input.GetKey(KeyCode.Q)) { Slow = 1; }
                if (Input.GetKey(KeyCode.W)) { Speed = 1; }
                if (Input.GetKey(KeyCode.E)) { Bandaged = true; }
                if (Input.GetKey(KeyCode.R)) { Medicated = true; }
                if (Input.GetKey(KeyCode.T)) { Armor = 20; }
                if (Input.GetKey(KeyCode.Y)) { FullHeal = true; }
                if (Input.GetKey(KeyCode.U)) { BulletProof = true; }
                if (Input.GetKey(KeyCode.I)) { EvaupTurn = 3; }
                if (Input.GetKey(KeyCode.O)) { FPArmor = 20; }
            }
        }
        // Handled whether or not debug is on: the YouWaShock signal stops the player, returns her
        // to idle, resets QT_Next and is then cleared, so it takes effect once per signal.
        if (PC_HUD.YouWaShock == true) {
            SetIdle(MyWeapon);
            QT_Next = 0;
            Lisa.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
            WalkCycle = false;
            PC_HUD.YouWaShock = false;
        }
    }
}
