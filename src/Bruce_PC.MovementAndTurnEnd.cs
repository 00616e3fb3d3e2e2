/*
 * Handles the player character's walking, its position bounds and its status-effect ticks, and
 * resets shared battle state when a turn ends. PlayerMovement turns the PC_Ctrl direction flags
 * into HoriSpeed, VertSpeed and facing. It then clamps position by scene and Scroller section, and
 * while BattleEnd is set it calls NextDestination once the character walks past a section edge.
 * EndTurn and AltEndTurn clear attack, grapple and counter flags on PC_HUD. ST_Down counts down
 * per-turn statuses and builds up BleedPoint, which BleedMet later applies as one hit. SlowMet,
 * PoisonMet and BurnMet run their timers only while PC_HUD.Controller is true.
 */
using UnityEngine;

public partial class Bruce_PC : MonoBehaviour
{
    /// <summary>
    /// Stores the walk speeds in HoriSpeed and VertSpeed. The only direct change to the Rigidbody2D
    /// here is setting its velocity to zero. Every clamp below writes z equal to the clamped y, so
    /// z follows vertical position.
    /// </summary>
    private void PlayerMovement()
    {
        // Left gives a negative HoriSpeed. Flip is called only when FlipState is false, and the
        // right branch flips only when FlipState is true, so holding one direction does not flip
        // repeatedly.
        if (PC_Ctrl.D_Left)
        {
            WalkCycle = true;
            HoriSpeed = -WalkSpeedX;
            
            if (FlipState == false)
            {
                Flip();
                // The four icons each get Flipper set to 1 whenever the character flips.
                Icon1.GetComponent<Icon1>().Flipper = 1;
                Icon2.GetComponent<Icon2>().Flipper = 1;
                Icon3.GetComponent<Icon3>().Flipper = 1;
                Icon4.GetComponent<Icon4>().Flipper = 1;

            }

        }
        // Right is handled after left, so if both are held HoriSpeed ends at +WalkSpeedX and
        // facing follows right. Only this branch sets PC_HUD.PlayerMovingLR.
        if (PC_Ctrl.D_Right)
        {
            WalkCycle = true;
            HoriSpeed = WalkSpeedX;
            PC_HUD.PlayerMovingLR = true;
            if (FlipState == true)
            {
                
                Flip();
                Icon1.GetComponent<Icon1>().Flipper = 1;
                Icon2.GetComponent<Icon2>().Flipper = 1;
                Icon3.GetComponent<Icon3>().Flipper = 1;
                Icon4.GetComponent<Icon4>().Flipper = 1;


            }
        }

        if (!PC_Ctrl.D_Left && !PC_Ctrl.D_Right)
        {
            HoriSpeed = 0;

        }



        // Down moves only while y is more than 2 units above LimitDown. For example, with
        // LimitDown -95 downward speed is given while y > -93. The next block sets VertSpeed to
        // zero at or below that margin.
        if (PC_Ctrl.D_Down)
        {
            if (transform.position.y > PC_HUD.LimitDown + 2)
            {
                WalkCycle = true;
                VertSpeed = -WalkSpeedY;
            }
        }

        if (PC_Ctrl.D_Down)
        {
            if (transform.position.y <= PC_HUD.LimitDown + 2)
            {
                VertSpeed = 0;
            }
        }


       // Up mirrors down with a margin of LimitUp - 2. Up is handled last, so if both are held and
       // y is under the upper margin, VertSpeed ends upward.
       if (PC_Ctrl.D_Up)
        {
            if (transform.position.y < PC_HUD.LimitUp - 2)
            {
                WalkCycle = true;
                VertSpeed = WalkSpeedY;
            }
        }

        if (PC_Ctrl.D_Up)
        {
            if (transform.position.y >= PC_HUD.LimitUp - 2)
            {
                VertSpeed = 0;
            }
        }


        if (!PC_Ctrl.D_Up && !PC_Ctrl.D_Down)
        {
            VertSpeed = 0;
        }



        // Goes to idle only when no direction is held and the current animation is "Walking". Any
        // other animation, such as an attack, is left as it is.
        if (!PC_Ctrl.D_Left && !PC_Ctrl.D_Right && !PC_Ctrl.D_Up && !PC_Ctrl.D_Down)
        {
            if (CurrentAnimation == "Walking")
            {
                WalkCycle = false;

                SetIdle(MyWeapon);

                Bruce.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
            }
        }

        //Lower limit
        if (PC_HUD.SceneId == "")
        {
            // This branch clamps y to the range [-95, -45]. It runs after the LimitDown/LimitUp
            // checks, so it holds even if those limits lie outside this range.
            if (transform.position.y <= -95.0f)
            {
                transform.position = new Vector3(transform.position.x, -95.0f, -95.0f);
            }
            else if (transform.position.y >= -45.0f)
            {
                transform.position = new Vector3(transform.position.x, -45.0f, -45f); ;
            }
        }
        //Final Boss Adjust
        if (PC_HUD.SceneId != "")
        {
            // The other branch uses the tighter range [-85, -60].
            if (transform.position.y <= -85.0f)
            {
                transform.position = new Vector3(transform.position.x, -85.0f, -85.0f);
            }
            else if (transform.position.y >= -60.0f)
            {
                transform.position = new Vector3(transform.position.x, -60.0f, -60f); ;
            }
        }

        //Left and Right limits
        if (PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement && PC_HUD.BattleEnd == false)
        {

            //Bruce Limits By Location
            if (PC_HUD.SceneId == "Tutorial3")
            {

                // In Tutorial3 during Movement, PickupFrozen is kept equal to PlayerFlip.
                if (PC_HUD.PlayerFlip == true)
                {
                    PC_HUD.PickupFrozen = true;
                }
                if (PC_HUD.PlayerFlip == false)
                {
                    PC_HUD.PickupFrozen = false;
                }

            }
            // Tutorial3 bounds x to [-160, 5] when SceneState is 10 or below, or exactly 800. The
            // Scroller clamps run afterwards and can narrow this further. For example, x = -170
            // with Scroller 0 becomes -160 here and then -145 below.
            if (PC_HUD.SceneState <= 10 && PC_HUD.SceneId == "Tutorial3")
            {
                if (transform.position.x <= -160.0f)
                {

                    transform.position = new Vector3(-160.0f, transform.position.y, transform.position.y);
                }
                else if (transform.position.x >= 5.0f)
                {
                    transform.position = new Vector3(5.0f, transform.position.y, transform.position.y);
                }
            }


            if (PC_HUD.SceneState == 800 && PC_HUD.SceneId == "Tutorial3")
            {
                if (transform.position.x <= -160.0f)
                {

                    transform.position = new Vector3(-160.0f, transform.position.y, transform.position.y);
                }
                else if (transform.position.x >= 5.0f)
                {
                    transform.position = new Vector3(5.0f, transform.position.y, transform.position.y);
                }
            }




            // Section 0 bounds x to [-145, 145]. The Tutorial1 rules that follow move the right
            // edge in to -3 while SceneState is below 15, or to 85 at SceneState 181.
            if (PC_HUD.Scroller == 0 && PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement)
            {
                if (transform.position.x <= -145.0f)
                {

                    transform.position = new Vector3(-145.0f, transform.position.y, transform.position.y);
                }
                else if (transform.position.x >= 145.0f)
                {
                    transform.position = new Vector3(145, transform.position.y, transform.position.y);
                }


                if (PC_HUD.SceneState < 15 && PC_HUD.SceneId == "Tutorial1")
                {
                    if (transform.position.x <= -145.0f)
                    {

                        transform.position = new Vector3(-145.0f, transform.position.y, transform.position.y);
                    }
                    else if (transform.position.x >= -3.0f)
                    {
                        transform.position = new Vector3(-3, transform.position.y, transform.position.y);
                    }
                }


                if (PC_HUD.SceneState == 181 && PC_HUD.SceneId == "Tutorial1")
                {
                    if (transform.position.x <= -145.0f)
                    {

                        transform.position = new Vector3(-145.0f, transform.position.y, transform.position.y);
                    }
                    else if (transform.position.x >= 85.0f)
                    {
                        transform.position = new Vector3(85, transform.position.y, transform.position.y);
                    }
                }


            }

            // Section 1 bounds x to [175, 465]. Because the checks use <= and >=, a character
            // standing exactly on an edge is written back to the same value.
            if (PC_HUD.Scroller == 1 && PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement)
            {
                if (transform.position.x <= 175.0f)
                {

                    transform.position = new Vector3(175.0f, transform.position.y, transform.position.y);
                }
                else if (transform.position.x >= 465.0f)
                {
                    transform.position = new Vector3(465, transform.position.y, transform.position.y);
                }


            }
            // Section 2 bounds x to [495, 800]. This overlaps section 3's left edge of 785.
            if (PC_HUD.Scroller == 2 && PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement)
            {
                if (transform.position.x <= 495.0f)
                {

                    transform.position = new Vector3(495.0f, transform.position.y, transform.position.y);
                }
                else if (transform.position.x >= 800.0f)
                {
                    transform.position = new Vector3(800, transform.position.y, transform.position.y);
                }


            }

            // Section 3 bounds x to [785, 1105].
            if (PC_HUD.Scroller == 3 && PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement)
            {
                if (transform.position.x <= 785.0f)
                {

                    transform.position = new Vector3(785.0f, transform.position.y, transform.position.y);
                }
                else if (transform.position.x >= 1105.0f)
                {
                    transform.position = new Vector3(1105, transform.position.y, transform.position.y);
                }


            }

            //Sandbox

            if (PC_HUD.Scroller == 5 && PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement)
            {
                // Section 5 takes its left edge from PC_HUD.LimitLeft. Its right edge is set so
                // far out that in practice it is open.
                if (transform.position.x <= PC_HUD.LimitLeft)
                {

                    transform.position = new Vector3(PC_HUD.LimitLeft, transform.position.y, transform.position.y);
                }
                else if (transform.position.x >= 1000000f)
                {
                    transform.position = new Vector3(1000000, transform.position.y, transform.position.y);
                }


            }


        }

        //End of Battle Move out of scene
        if (PC_HUD.BattleEnd)
        {
            // All the clamps above need BattleEnd to be false, so after a battle the character can
            // walk out. The exit lines lie 15 units beyond each clamp, for example 160/480 for
            // section 1 against 175/465. NextDestination is called on every pass while the
            // character is past an edge.
            if (PC_HUD.Scroller == 0)
            {
                if (transform.position.x <= -160.0f)
                {

                    NextDestination();
                }
                else if (transform.position.x >= 160.0f)
                {
                    NextDestination();
                }
            }

            if (PC_HUD.Scroller == 1)
            {
                if (transform.position.x <= 160.0f)
                {

                    NextDestination();
                }
                else if (transform.position.x >= 480.0f)
                {
                    NextDestination();
                }
            }

            if (PC_HUD.Scroller == 2)
            {
                if (transform.position.x <= 480.0f)
                {

                    NextDestination();
                }
                else if (transform.position.x >= 815.0f)
                {
                    NextDestination();
                }
            }

            if (PC_HUD.Scroller == 3)
            {
                if (transform.position.x <= 770.0f)
                {

                    NextDestination();
                }
                else if (transform.position.x >= 1120.0f)
                {
                    NextDestination();
                }
            }


        }


        // WalkCycle is set true by any movement branch and set false only on the idle path above.
        // While it is false, the body's velocity is forced to zero.
        if (WalkCycle == false)
        {
            Bruce.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

        }






        // Without a global grapple, the held state and ThrowSpec are cleared.
        if (PC_HUD.GlobalGrapple == false)
        {
            Held = false;
            ThrowSpec = 0;
        }

    }

    /// <summary>
    /// Moves the battle into the Reset phase and raises BT_End, which is how leaving the section in
    /// PlayerMovement ends the battle.
    /// </summary>
    private void NextDestination()
    {
        PC_HUD.BattlePhase = PC_HUD.BattlePhases.Reset;
        BT_Spawn.BT_End = true;
    }

    /// <summary>
    /// Ends the player's turn: clears attack, grapple and safe-hit flags on PC_HUD, hands control
    /// back, picks a refund timer state, restores the Movement phase and applies stored bleed
    /// damage.
    /// </summary>
    private void EndTurn()
    {
        PC_HUD.TurnEnd = true;
        HiddenTechEnd();
        // A character in the "Down" animation is not forced to idle.
        if (CurrentAnimation != "Down")
        {
            SetIdle(MyWeapon);
        }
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

        // Combos of two or more hits are kept across the turn end; a single hit is reset to 0.
        if (PC_HUD.ComboHits < 2)
        {
            PC_HUD.ComboHits = 0;
        }

        // Pity, Whiff and Bullseye are checked in that order, each only while ReFundOut is still
        // false. The first one that is true sets TimerState (3, 4 or 7) and the rest are skipped.
        // For example, Whiff and Bullseye both true gives 4.
        if (PC_HUD.ReFundOut == false)
        {
            if (PC_HUD.Pity == true)
            {
                PC_HUD.ReFundOut = true;
                NuRefundBase.TimerState = 3;
                NuRefundBase.Zactive = true;
            }
        }

        if (PC_HUD.ReFundOut == false)
        {
            if (PC_HUD.Whiff == true)
            {
                PC_HUD.ReFundOut = true;
                NuRefundBase.TimerState = 4;
                NuRefundBase.Zactive = true;
            }
        }

        if (PC_HUD.ReFundOut == false)
        {
            if (PC_HUD.Bullseye == true)
            {
                PC_HUD.ReFundOut = true;
                NuRefundBase.TimerState = 7;
                NuRefundBase.Zactive = true;
            }
        }



        // This block runs whatever ReFundOut is, so it replaces any TimerState set above. One or
        // two unique grapples give NovGrapple and 5. Three or more set NovGrapple, then clear it
        // for ProGrapple and 6.
        if (PC_HUD.UniqueGrapples > 0 && PC_HUD.UsedGrapple == true)
        {
            if (PC_HUD.UniqueGrapples > 0)
            {
                PC_HUD.NovGrapple = true;
                NuRefundBase.TimerState = 5;
            }
            if (PC_HUD.UniqueGrapples > 2)
            {
                PC_HUD.ProGrapple = true;
                PC_HUD.NovGrapple = false;
                NuRefundBase.TimerState = 6;
            }
            PC_HUD.ReFundOut = true;
            NuRefundBase.Zactive = true;
        }

        // UsedGrapple is cleared, so the grapple bonus needs a new grapple in the next turn.
        PC_HUD.UsedGrapple = false;
        mySwing = false;

        // Without HoldCam, the phase returns to Movement. With HoldCam and no hit, HoldCam is
        // dropped and the phase returns to Movement. With HoldCam and a hit, the phase is left
        // unchanged.
        if (PC_HUD.HoldCam == false)
        {
            PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        }

        if (PC_HUD.HoldCam == true && PC_HUD.HitSomething == false)
        {
            PC_HUD.HoldCam = false;
            PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        }


        // Bleed damage collected by ST_Down is applied once the turn ends.
        if (BleedPoint > 0)
        {
            BleedMet();
        }


        // Tutorial scripts move on at turn end: Tutorial1 125→13 and 155→16, Tutorial2 27→28 and
        // 47→48.
        if (PC_HUD.SceneState == 125 && PC_HUD.SceneId == "Tutorial1")
        {
            PC_HUD.SceneState = 13;
        }

        if (PC_HUD.SceneState == 155 && PC_HUD.SceneId == "Tutorial1")
        {
            PC_HUD.SceneState = 16;
        }




        if (PC_HUD.SceneState == 27 && PC_HUD.SceneId == "Tutorial2")
        {
            PC_HUD.SceneState = 28;
        }



        if (PC_HUD.SceneState == 47 && PC_HUD.SceneId == "Tutorial2")
        {
            PC_HUD.SceneState = 48;
        }



    }

    /// <summary>
    /// A lighter turn end used on the counter path, where StunMet calls it while CounterGo is set.
    /// It leaves Controller, grapple, refund, combo and phase state alone. It sets
    /// AttackerAttacking and clears CounterGo and PlayerReset.
    /// </summary>
    private void AltEndTurn()
    {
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


        if (BleedPoint > 0)
        {
            BleedMet();
        }

    }
    /// <summary>
    /// Sets the walk speed from the status counters. HoldSlow and HoldSpeed keep the values as they
    /// were when the call began. Slow, ShockTurn and FrozenTurn halve MediumWalkSpeed, and Speed
    /// multiplies it by 1.5. For example, a base of 40 becomes 20 or 60. Later blocks override
    /// earlier ones, so Slow together with Speed gives 60 for this call.
    /// </summary>
    private void SlowMet()
    {
        PC_HUD.HoldSlow = Slow;
        PC_HUD.HoldSpeed = Speed;

        if (Slow > 0)
        {
            WalkSpeedX = MediumWalkSpeedX * 0.5f;
            WalkSpeedY = MediumWalkSpeedY * 0.5f;

            // SlowTimer runs only while Controller is true and is stopped otherwise. After more
            // than 12000 ms it clears Slow and is reset.
            if(PC_HUD.Controller == true)
            {
                SlowTimer.Start();
                if (SlowTimer.ElapsedMilliseconds > 12000)
                {
                    Slow = 0;
                    SlowTimer.Reset();
                }
            }
            if (PC_HUD.Controller == false)
            {
                SlowTimer.Stop();
            }
        }

        if (ShockTurn > 0)
        {
            WalkSpeedX = MediumWalkSpeedX * 0.5f;
            WalkSpeedY = MediumWalkSpeedY * 0.5f;

            // Shock and Frozen share SlowTimer, and their expiry clears Slow, not their own
            // counters. ShockTurn and FrozenTurn are counted down in ST_Down.
            if (PC_HUD.Controller == true)
            {
                SlowTimer.Start();
                if (SlowTimer.ElapsedMilliseconds > 12000)
                {
                    Slow = 0;
                    SlowTimer.Reset();
                }
            }
            if (PC_HUD.Controller == false)
            {
                SlowTimer.Stop();
            }
        }

        if (FrozenTurn > 0)
        {
            WalkSpeedX = MediumWalkSpeedX * 0.5f;
            WalkSpeedY = MediumWalkSpeedY * 0.5f;

            if (PC_HUD.Controller == true)
            {
                SlowTimer.Start();
                if (SlowTimer.ElapsedMilliseconds > 12000)
                {
                    Slow = 0;
                    SlowTimer.Reset();
                }
            }
            if (PC_HUD.Controller == false)
            {
                SlowTimer.Stop();
            }
        }


        if (Speed > 0)
        {
            WalkSpeedX = MediumWalkSpeedX * 1.5f;
            WalkSpeedY = MediumWalkSpeedY * 1.5f;

            if (PC_HUD.Controller == true)
            {
                // The same shared timer clears Speed after 12000 ms of controlled time.
                SlowTimer.Start();
                if (SlowTimer.ElapsedMilliseconds > 12000)
                {
                    Speed = 0;
                    SlowTimer.Reset();
                }
            }
            if (PC_HUD.Controller == false)
            {
                SlowTimer.Stop();
            }
        }




        // With no speed status, base speed applies while enemies remain, and 1.5x base once
        // EnemyCount is 0 or below.
        if (Slow < 1 && Speed < 1 && ShockTurn < 1 && FrozenTurn < 1)
        {

            if (PC_HUD.EnemyCount > 0)
            {
                WalkSpeedX = MediumWalkSpeedX;
                WalkSpeedY = MediumWalkSpeedY;
            }

            if (PC_HUD.EnemyCount <= 0)
            {
                WalkSpeedX = MediumWalkSpeedX * 1.5f;
                WalkSpeedY = MediumWalkSpeedY * 1.5f;
            }




        }

        // Slow and Speed cancel each other. Both are cleared after this call has already used the
        // Speed value, so the next call falls back to the base speeds.
        if (Slow > 0 && Speed > 0)
        {
            Speed = 0;
            Slow = 0;
        }

    }

    /// <summary>
    /// Applies all BleedPoint as a single hit. It marks the character hurt, takes control away and
    /// zeroes BleedPoint so the same damage cannot be applied twice.
    /// </summary>
    private void BleedMet()
    {

        damage = BleedPoint;
        PC_HUD.HealthPoints -= damage;


        int willhit = 1;
        hurt = willhit;

        PC_HUD.Controller = false;
        BleedPoint = 0;

        // The damage label is a child of the character, so it moves with it. Its Flip is copied
        // from FlipState.
        var DamageLabel = Instantiate(Damage, new Vector2(transform.position.x, transform.position.y + General_Values.StandardDamage), Quaternion.identity);
        DamageLabel.transform.parent = transform;
        var d = DamageLabel.GetComponentInChildren<AltDamageBase>();
        if(FlipState == false)
        {
            d.Flip = false;

        }

        if(FlipState == true)
        {
            d.Flip = true;

        }
        d.BasicDamage = damage;

        // The hit sound plays at the world origin, not at the character.
        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0.0f, 0.0f, 0f), Game_State.SF_Vol);

    }

    /// <summary>
    /// The turn ends through AltEndTurn while CounterGo is set, and through EndTurn otherwise. A
    /// Stun status label is then shown and StunTurn is cleared.
    /// </summary>
    private void StunMet()
    {

        if (PC_HUD.CounterGo)
        {
            DMCursor.AttackerAttacking = true;
        }

        if (!PC_HUD.CounterGo)
        {
            EndTurn();
        }

        if (PC_HUD.CounterGo)
        {
            AltEndTurn();
        }

        var StatusLabel = Instantiate(Status, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
        StatusLabel.transform.parent = transform;
        var d = StatusLabel.GetComponentInChildren<StatusBase>();

        d.Status = "Stun";
        d.StatusId = 301;
        d.pid = 99;
        d.Pickle = true;


        int willhit = 1;
        hurt = willhit;

        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0.0f, 0.0f, 0f), Game_State.SF_Vol);
        StunTurn = 0;
    }

    /// <summary>
    /// Only shows the GrappleFailed status label above the character; no other state changes.
    /// </summary>
    private void FailMet()
    {
        var StatusLabel = Instantiate(Status, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
        StatusLabel.transform.parent = transform;
        var d = StatusLabel.GetComponentInChildren<StatusBase>();


        d.Status = "GrappleFailed";
        d.StatusId = 203;
        d.pid = 99;
        d.Pickle = true;

    }

    /// <summary>
    /// While Controller is true, once more than 3000 ms have passed, one Poison is used up and 1–3%
    /// of HPCap is dealt, rounded up. For example, HPCap 250 gives ceil(2.5–7.5), which is 3 to 8
    /// damage.
    /// </summary>
    private void PoisonMet()
    {

        if (PC_HUD.Controller)
        {
            PoisonTimer.Start();
            if (PoisonTimer.ElapsedMilliseconds > 3000)
            {
                Poison -= 1;
                PoisonTimer.Reset();
                
                damage = (int)Mathf.Ceil(PC_HUD.HPCap * Random.Range(0.01f, 0.03f));



                PC_HUD.HealthPoints -= damage;

                var DamageLabel = Instantiate(Damage, new Vector2(transform.position.x, transform.position.y + General_Values.StandardDamage), Quaternion.identity);
                DamageLabel.transform.parent = transform;
                var d = DamageLabel.GetComponentInChildren<AltDamageBase>();
                if (FlipState == false)
                {
                    d.Flip = false;

                }

                if (FlipState == true)
                {
                    d.Flip = true;

                }
                d.BasicDamage = damage;
            }
        }


        // Stopping the timer while control is off means only controlled time counts toward the
        // next tick.
        if (PC_HUD.Controller == false)
        {
            PoisonTimer.Stop();
        }
    }

    /// <summary>
    /// Works like PoisonMet on its own timer, but deals 3–5% of HPCap. For example, HPCap 250 gives
    /// 8 to 13 damage.
    /// </summary>
    private void BurnMet()
    {

        if (PC_HUD.Controller)
        {
            BurnTimer.Start();
            if (BurnTimer.ElapsedMilliseconds > 3000)
            {
                Burn -= 1;
                BurnTimer.Reset();
                damage = (int)Mathf.Ceil(PC_HUD.HPCap * Random.Range(0.03f, 0.05f));

                PC_HUD.HealthPoints -= damage;

                var DamageLabel = Instantiate(Damage, new Vector2(transform.position.x, transform.position.y + General_Values.StandardDamage), Quaternion.identity);
                DamageLabel.transform.parent = transform;
                var d = DamageLabel.GetComponentInChildren<AltDamageBase>();
                if (FlipState == false)
                {
                    d.Flip = false;

                }

                if (FlipState == true)
                {
                    d.Flip = true;

                }
                d.BasicDamage = damage;
            }
        }


        if (PC_HUD.Controller == false)
        {
            BurnTimer.Stop();

        }
    }

    /// <summary>
    /// Shows the PlayerHeal status label, with the same pid and Pickle values as the other status
    /// labels here.
    /// </summary>
    private void HealLabel()
    {
        var StatusLabel = Instantiate(Status, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
        StatusLabel.transform.parent = transform;
        var d = StatusLabel.GetComponentInChildren<StatusBase>();

        d.Status = "PlayerHeal";
        d.StatusId = 306;
        d.pid = 99;
        d.Pickle = true;
    }

    /// <summary>
    /// Knocks the character down. It plays "Down", sets Fall to 3, starts FallTimer, drops any
    /// throw or hold state and takes control away. It also turns the renderer back on.
    /// </summary>
    private void SlamJam()
    {

        hurt = 0;
        SetAnimation("Down", 100);
        PC_HUD.Fall = 3;
        PC_HUD.ThrowActivate = 0;
        FallTimer.Start();
        AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0.0f, 0.0f, 0f), Game_State.SF_Vol);
        PC_HUD.ThrowId = "None";
        Held = false;
        PC_HUD.Holding = false;
        ThrowSpec = 0;
        AnimationEnd = 0;
        PC_HUD.Controller = false;
        Slam = false;
        PC_HUD.GeneralSlam = false;

        GetComponent<Renderer>().enabled = true;


    }

    /// <summary>
    /// Starts grapple 301 against PC_HUD.Tid, anchored at this character's position. The target
    /// offset TDiff is -15 when FlipState is false and +15 when it is true, with no vertical
    /// offset.
    /// </summary>
    private void SlamMaster()
    {
        PC_HUD.GrappleActive = 1;
        PC_HUD.Gpid = 301;
        PC_HUD.AggressorPosition = this.transform.position;
        PC_HUD.TDiffY = 0;
        GP_Prototype.GetComponent<PrototypeGrapple>().MyPID = PC_HUD.Tid;
        GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 0;
        PC_HUD.GP_Follow = "Point";


        if (FlipState == false)
        {
            PC_HUD.TDiff = -15.0f;
        }
        if (FlipState == true)
        {
            PC_HUD.TDiff = 15.0f;
        }


        SetAnimation("JamDestroyer", 1200);
    }



    /// <summary>
    /// Counts each listed turn counter down by one without going below zero. Poison, Burn, Slow,
    /// Speed and EvadownTurn are not counted down here.
    /// </summary>
    private void ST_Down()
    {
        if (AtupTurn > 0)
        {
            AtupTurn -= 1;
        }

        if (AtdownTurn > 0)
        {
            AtdownTurn -= 1;
        }

        if (AcupTurn > 0)
        {
            AcupTurn -= 1;
        }

        if (BlindTurn > 0)
        {
            BlindTurn -= 1;
        }

        if (ExposedTurn > 0)
        {
            ExposedTurn -= 1;
        }

        if (StunTurn > 0)
        {
            StunTurn -= 1;
        }

        if (EvaupTurn > 0)
        {
            EvaupTurn -= 1;
        }

        if (ShockTurn > 0)
        {
            ShockTurn -= 1;
        }

        if (ScorchTurn > 0)
        {
            ScorchTurn -= 1;
        }

        if (FrozenTurn > 0)
        {
            FrozenTurn -= 1;
        }

        if(HPTurns > 0)
        {
            HPTurns -= 1;
        }

        if (StraightTurns > 0)
        {
            StraightTurns -= 1;
        }






        // Each remaining bleed turn adds 3–5% of HPCap to BleedPoint, which BleedMet applies
        // later. For example, HPCap 200 adds 6 to 10 per turn.
        if (BleedTurn >= 1)
        {
            BleedPoint += (int)Mathf.Ceil(PC_HUD.HPCap * Random.Range(0.03f, 0.05f));
            BleedTurn -= 1;
        }
    }

    /// <summary>
    /// Sets the listed counters to zero; AtupTurn, AcupTurn, EvaupTurn and the others keep their
    /// values.
    /// </summary>
    private void ClearBuffs()
    {
        if (AtdownTurn > 0)
        {
            AtdownTurn = 0;
        }

        if (BlindTurn > 0)
        {
            BlindTurn = 0;
        }

        if (ExposedTurn > 0)
        {
            ExposedTurn = 0;
        }



        if (StunTurn > 0)
        {
            StunTurn = 0;
        }
        if (BleedTurn >= 0)
        {
            BleedTurn = 0;
        }
    }

    /// <summary>
    /// Resets the statuses and boosts listed here. ShockTurn, ScorchTurn, FrozenTurn, HPTurns,
    /// StraightTurns, BulletProof and BleedPoint are left unchanged.
    /// </summary>
    private void ClearOnDeath()
    {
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




    private void D_Groovy()
    {

        // With DebugOn, holding Space plus a key sets a status. Input.GetKey is true on every
        // frame the keys are held, so the value is assigned again on each call.
        if (PC_HUD.DebugOn == true)
        {
            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.K) && PC_HUD.Object1_Type == "None")
            {
                // A knife is spawned only while the first object slot is "None", offset from
                // PC_HUD's player position.
                Instantiate(Knife, new Vector2(PC_HUD.PlayerX - 4, PC_HUD.PlayerY + 20), transform.rotation);
            }

            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha1))
            {
                AtupTurn = 3;
            }

            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha2))
            {
                AtdownTurn = 3;
            }

            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha3))
            {
                AcupTurn = 3;
            }

            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha4))
            {
                BlindTurn = 3;
            }

            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha5))
            {
                ExposedTurn = 3;
            }

            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha6))
            {
                BleedTurn = 3;
            }

            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha7))
            {
                StunTurn = 3;
            }

            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha8))
            {
                Poison = 3;
            }

            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha9))
            {
                Burn = 2;
            }

            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Q))
            {
                Slow = 1;
            }

            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.W))
            {
                Speed = 1;
            }

            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.E))
            {
                Bandaged = true;
            }

            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.R))
            {
                Medicated = true;
            }

            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.T))
            {
                Armor = 20;
            }

            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Y))
            {
                FullHeal = true;
            }

            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.U))
            {
                BulletProof = true;
            }

            if (Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.I))
            {
                EvaupTurn = 3;
            }
        }



        // Runs whether or not debug is on. The one-shot YouWaShock flag stops walking, returns to
        // idle and clears QT_Next, then clears the flag itself so this happens once.
        if(PC_HUD.YouWaShock)
        {
            SetIdle(MyWeapon);
            QT_Next = 0;
            Bruce.GetComponent<Rigidbody2D>().velocity = new Vector2(0f, 0f);
            WalkCycle = false;
            PC_HUD.YouWaShock = false;
        }
    }


}
