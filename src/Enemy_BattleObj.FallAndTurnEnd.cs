/*
 * Runs an enemy's knockdown sequence and the bookkeeping that closes its turn in battle. FallBack
 * is a per-call state machine keyed on Fall (1 launch, 2 airborne, 3 down, 4 kneeling, 0 done).
 * Within it, FallSpec steps through the knockback offsets, TimerBeats counts calls between steps,
 * and the FallTimer stopwatch times the later stages in milliseconds. A family of ending methods
 * resets the enemy's attack state together with a different subset of the static PC_HUD flags, and
 * the slam methods jump straight to the down stage. The Fill methods copy this enemy's stats into
 * one of three HUD slots, and Death frees its slot and records per-ID flags in Game_State.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using Ionic.Zlib;


public partial class Enemy_BattleObj : MonoBehaviour
{
    // Sequence for FallBack
    private void FallBack()
    {
        // Wall bounce
        if (FallSpec == 1 && TimerBeats >= 0 && CurrentAnimation == "FallBack")
        {
            // These steps are checked before the Fall==1 launch block below, so no step fires on
            // the call that starts a knockback. With FallSpec at 1 and TimerBeats at 0, the next
            // call moves straight to step 2 and restarts the count.
            FallSpec = 2;
            TimerBeats = 0f;
        }
        else if (FallSpec == 2 && TimerBeats >= 7 && CurrentAnimation == "FallBack")
        {
            // Each offset moves away from PC_HUD.AggressorPosition: +12 in x with the aggressor to
            // the left, otherwise -12. Traced with the aggressor on the left: the launch moves
            // +12,+16, then +12,-6 after 7 beats, +12,-6 after 7 more, and 0,-4 after 10 more.
            // That is a net shift of +36 in x and 0 in y, so the arc ends at its starting height.
            if (PC_HUD.AggressorPosition.x < transform.position.x)
                {
                    transform.Translate(12f,-6f,0, Space.World);
                }
                if (PC_HUD.AggressorPosition.x >= transform.position.x)
                {
                    transform.Translate(-12f,-6f,0, Space.World);                
                }  

            // TimerBeats is zeroed at every step, so each threshold counts beats since the
            // previous step rather than since launch.
            FallSpec = 3;
            TimerBeats = 0f;
        }
        else if (FallSpec == 3 && TimerBeats >= 7 && CurrentAnimation == "FallBack")
        {
             if (PC_HUD.AggressorPosition.x < transform.position.x)
                {
                    transform.Translate(12f,-6f,0, Space.World);
                }
                if (PC_HUD.AggressorPosition.x >= transform.position.x)
                {
                    transform.Translate(-12f,-6f,0, Space.World);                
                }  

            FallSpec = 4;
            TimerBeats = 0f;
        }
        else if (FallSpec == 4 && TimerBeats >= 10 && CurrentAnimation == "FallBack")
        {
             // Both branches apply the same drop, so this last step only lowers the enemy.
             // FallSpec 5 is what the Fall==2 block waits for before switching to Down.
             if (PC_HUD.AggressorPosition.x < transform.position.x)
                {
                    transform.Translate(0,-4f,0, Space.World);
                }
                if (PC_HUD.AggressorPosition.x >= transform.position.x)
                {
                    transform.Translate(-0,-4f,0, Space.World);                
                }  

            FallSpec = 5;
            TimerBeats = 0f;
        }

        // Down bounce
        else if (FallSpec == 1 && TimerBeats >= 5 && CurrentAnimation == "Down")
        {
             // The down bounce starts once Fall==2 sets FallSpec back to 1. After 5 beats in the
             // Down animation the enemy rises 2 units, and 8 beats later it drops 2, for a net
             // vertical change of 0.
             if (PC_HUD.AggressorPosition.x < transform.position.x)
                {
                    transform.Translate(0,2f,0, Space.World);
                }
                if (PC_HUD.AggressorPosition.x >= transform.position.x)
                {
                    transform.Translate(0,2f,0, Space.World);                
                }  

            FallSpec = 2;
            TimerBeats = 0f;
        }
        else if (FallSpec == 2 && TimerBeats >= 8 && CurrentAnimation == "Down")
        {
             if (PC_HUD.AggressorPosition.x < transform.position.x)
                {
                    transform.Translate(0,-2f,0, Space.World);
                }
                if (PC_HUD.AggressorPosition.x >= transform.position.x)
                {
                    transform.Translate(0,-2f,0, Space.World);                
                }            

            // No branch above matches FallSpec 0, so the steps stay idle until a new launch sets
            // it to 1.
            FallSpec = 0;
            TimerBeats = 0f;
        }

        // Check uppercut fall
        if (Fall == 1)
        {
            // Set animation and direction flip for all hits
            // Normal
            if (ElementalSetting == 0)
            {
                // SetAnimation must run before AltEnd3 below, because SetIdle makes no change
                // while CurrentAnimation is FallBack; reversing the order would let the idle
                // stance replace the launch animation. Each element gets its own animator id (9,
                // 30, 31, 32), but all four use the same +/-12, +16 launch offset. An
                // ElementalSetting outside 0 to 3 sets no animation and applies no offset.
                SetAnimation("FallBack",9);
                if (PC_HUD.AggressorPosition.x < transform.position.x)
                {
                    transform.Translate(12f,16f,0, Space.World);
                }
                if (PC_HUD.AggressorPosition.x >= transform.position.x)
                {
                    transform.Translate(-12f,16f,0, Space.World);                
                }   
            }

            // Fire
            if (ElementalSetting == 1)    
            {
                SetAnimation("FallBack",30);
                if (PC_HUD.AggressorPosition.x < transform.position.x)
                {
                    transform.Translate(12f,16f,0, Space.World);
                }
                if (PC_HUD.AggressorPosition.x >= transform.position.x)
                {
                    transform.Translate(-12f,16f,0, Space.World);                
                }   
            }
            // Ice
            if (ElementalSetting == 2)    
            {
                SetAnimation("FallBack",31);
                if (PC_HUD.AggressorPosition.x < transform.position.x)
                {
                    transform.Translate(12f,16f,0, Space.World);
                }
                if (PC_HUD.AggressorPosition.x >= transform.position.x)
                {
                    transform.Translate(-12f,16f,0, Space.World);                
                }   
            }
            // Lightning
            if (ElementalSetting == 3)     
            {
                SetAnimation("FallBack",32);
                if (PC_HUD.AggressorPosition.x < transform.position.x)
                {
                    transform.Translate(12f,16f,0, Space.World);
                }
                if (PC_HUD.AggressorPosition.x >= transform.position.x)
                {
                    transform.Translate(-12f,16f,0, Space.World);                
                }   
            }
            //Show Enemy Icon 
            Icon1.GetComponent<Icon1>().Visible = true;
            Icon2.GetComponent<Icon2>().Visible = true;
            Icon3.GetComponent<Icon3>().Visible = true;
            Icon4.GetComponent<Icon4>().Visible = true;

            // Check weapons and drop accordingly
            if (MyWeapon == 1)
            {
                // Only weapon ids 1 to 3 spawn a pickup through DropWeapon; the assignment after
                // these checks clears any weapon id to 0.
                DropWeapon(1);
                MyWeapon = 0;
            }
            if (MyWeapon == 2)
            {
                DropWeapon(2);
                MyWeapon = 0;
            }
            if (MyWeapon == 3)
            {
                DropWeapon(3);
                MyWeapon = 0;
            }
            // Set Variables
            MyWeapon = 0;
            // FallSpec 1 and TimerBeats 0 arm the bounce steps at the top of this method for the
            // next call.
            FallSpec = 1;
            TimerBeats = 0f;
            // Both controller flags are already true when AltEnd3 runs. AltEnd3 moves the phase to
            // Movement only if PC_HUD.CounterGo is false when it reads it.
            PC_HUD.GlobalController = true;
            PC_HUD.Controller = true;
            AltEnd3();            
            // KnockbackSound lets the launch sound play once; it stays silent on later launches
            // until the kneel stage sets the flag false again.
            if (KnockbackSound == false)
            {
                KnockbackSound = true;
                AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0,0,0), Game_State.SF_Vol);
            }
            // Flip runs only when FlipState does not match the aggressor's side: aggressor to the
            // left with FlipState true, or aggressor to the right or level with FlipState false.
            // After a flip, each icon's Flipper is set to 1.
            if (PC_HUD.AggressorPosition.x < transform.position.x && FlipState == true)
            {
                Flip();
                Icon1.GetComponent<Icon1>().Flipper = 1;
                Icon2.GetComponent<Icon2>().Flipper = 1;
                Icon3.GetComponent<Icon3>().Flipper = 1;
                Icon4.GetComponent<Icon4>().Flipper = 1;
            }
            if (PC_HUD.AggressorPosition.x >= transform.position.x && FlipState == false)
            {
                Flip();
                Icon1.GetComponent<Icon1>().Flipper = 1;
                Icon2.GetComponent<Icon2>().Flipper = 1;
                Icon3.GetComponent<Icon3>().Flipper = 1;
                Icon4.GetComponent<Icon4>().Flipper = 1;
            }    
            // Fall 2 takes effect in this same call, so the block below counts the first airborne
            // beat right away.
            Fall = 2;
            EntHitStun = false;
            ExtHitStun = false;      
        }

        // Get animation state in sync and set fall state to down
        if (Fall == 2)
        {
            // TimerBeats counts calls while airborne and drives the bounce steps at the top of the
            // method.
            TimerBeats += 1;
            // The hand-off to Down needs both the animation end flag and the last bounce step
            // (FallSpec 5). A short animation alone does not end the airborne stage.
            if (CurrentAnimation == "FallBack" && AnimationEnd == 1 && FallSpec == 5)
            {
                // Resetting FallSpec to 1 alongside the Down animation arms the down bounce, and
                // FallTimer starts the clock checked by the After Fall block. AltEnd2 calls
                // SetIdle, which can swap in Idle now that the animation is Down. The Fall==3
                // block below, reached in this same call, sets Down again.
                SetAnimation("Down",10);
                Fall = 3;
                FallTimer.Start();
                AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0,0,0),Game_State.SF_Vol);
                TimerBeats = 0f;
                FallSpec = 1;
                ElementalSetting = 0;
                VerticalShake();
                AltEnd2();
            }
        }

        // Stay down during fall
        if (Fall == 3)
        { 
            // Down is reapplied on every call in this stage, so an Idle set by an ending method
            // does not hold.
            SetAnimation("Down",10);
            TimerBeats += 1;
        }

        // Kneel and Death Processing
        else if (CurrentAnimation == "Down")
        {
            // This branch is reached only when Fall is not 3 but the animation is still Down. It
            // counts its own beats and moves to kneel after more than 120 calls, provided health
            // remains and PC_HUD.GlobalController is set.
            TimerBeats += 1;

            // After Knockdown
            if(TimerBeats > 120 && Health > 0 && PC_HUD.GlobalController) 
                {
                    SetAnimation("Kneel",11);
                    Fall = 4;  
                    KnockbackSound = false;
                    FallTimer.Reset();
                    FallTimer.Start();
                    TimerBeats = 0;   
                    PC_HUD.HoldCam = false;
                    gameObject.GetComponent<Renderer>().enabled = true;   
                }  
        }

        // After Fall 
        if (FallTimer.ElapsedMilliseconds >= 1500 + (myDown) && Fall == 3 && PC_HUD.GlobalController)
        {
            // Destroy Enemy Object
            if (Health <= 0)
            {
                // Respawn if available
                if (BT_Spawn.CanSpawn == true && MySpawn != true)
                {
                    // With health gone, a spawn is requested through BT_Spawn at most once per
                    // enemy; MySpawn records that the request was made. The death block right
                    // after then runs in this same call.
                    BT_Spawn.SpawnOne = true;
                    MySpawn = true;
                }

                // Continue with death
                if (MySpawn == true)
                {
                    // Enemy Destroy
                    PC_HUD.EnemyCount--;
                    // Marks the enemy dead, lowers PC_HUD.EnemyCount by one, switches to animator
                    // id 666 and lets SignsOfLife correct a stuck menu phase.
                    this.Dead = true;
                    SetAnimation("Death",666);
                    SignsOfLife();
                    PC_HUD.HoldCam = false;
                } 

                // No-respawn
                if (BT_Spawn.CanSpawn == false)
                {
                    // This branch depends only on BT_Spawn.CanSpawn being false, not on MySpawn.
                    PC_HUD.EnemyCount--;
                    this.Dead = true;
                    SetAnimation("Death",666);
                    SignsOfLife();
                    PC_HUD.HoldCam = false;
                } 
            }
            // A surviving enemy moves to the kneel stage: Fall 4 and a restarted FallTimer give
            // the Kneel block below its 700 ms clock.
            if (Health > 0)
            {
                SetAnimation("Kneel",11);
                KnockbackSound = false;
                Fall = 4; 
                FallTimer.Reset();
                FallTimer.Start();
                TimerBeats = 0; 
                PC_HUD.HoldCam = false;
                gameObject.GetComponent<Renderer>().enabled = true;               
            }

            // myDown adds milliseconds to the 1500 ms down time and is cleared here, so it lasts
            // for one down only. For example, myDown 500 keeps the enemy down until FallTimer
            // reads 2000 ms.
            myDown = 0;
        }

        // Kneel 
        if (FallTimer.ElapsedMilliseconds >= 700 + (myKneel) && Fall == 4 && PC_HUD.GlobalController)
        {
            // myKneel lengthens the 700 ms kneel the same way and is likewise cleared after one
            // use.
            myKneel = 0;
            if (MyWeapon == 0)
            {
                SetIdle(MyWeapon);
            }
            if (MyWeapon != 0)
            {
                SetIdle(MyWeapon);
            }
            // Fall 0 ends the sequence. FallTimer is reset and stopped, so the time checks above
            // stay false until a later fall starts it again. KDS is set to 9, and AltEnd counts
            // the turn as taken.
            Fall = 0;
            FallTimer.Reset();
            FallTimer.Stop();
            KDS = 9;
            EntHitStun = false; 
            ExtHitStun = false; 
            AltEnd();
            PassSetAttack = true; 

            // Hide Enemy Countering icon
            Icon1.GetComponent<Icon1>().Visible = false;
            Icon2.GetComponent<Icon2>().Visible = false;
            Icon3.GetComponent<Icon3>().Visible = false;
            Icon4.GetComponent<Icon4>().Visible = false;             
        } 
    }

    
    /// <summary>
    /// Forces the battle phase back to Movement when both PC_HUD controller flags are set, the
    /// phase is still PMenu and no menu exists. Otherwise it changes nothing.
    /// </summary>
    private void SignsOfLife()
    {
        // This handles a bugged encounter
        if (PC_HUD.GlobalController == true && PC_HUD.Controller == true && PC_HUD.BattlePhase == PC_HUD.BattlePhases.PMenu && MenuBase.MenuExist != true )
        {
            PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        }
    }

    // Drop weapon on KO
    private void DropWeapon(int Drop)
    {
         // Spawns the pickup for weapon id 1, 2 or 3 at EnemyX and 26 units above EnemyY, using
         // the enemy's rotation. Any other id spawns nothing.
         if (Drop == 1)
        {
           Instantiate(Weapon1, new Vector2(EnemyX,EnemyY+26), transform.rotation);
        }
        if (Drop == 2)
        {
           Instantiate(Weapon2, new Vector2(EnemyX,EnemyY+26), transform.rotation);
        }
        if (Drop == 3)
        {
           Instantiate(Weapon3, new Vector2(EnemyX,EnemyY+26), transform.rotation);
        }
    }

    // Y-limits regulation
    private void Limits()
    {
        // Clamps y between PC_HUD.LimitDown and PC_HUD.LimitUp only while the enemy is standing
        // (Fall 0 or below) and walking or countering; z is set to the clamped y. For example,
        // with LimitDown -100, a walking enemy at y -110 moves to y -100, z -100.
        if (Fall <= 0 && CurrentAnimation == "Walking")
        {
            if (transform.position.y <= PC_HUD.LimitDown)
            {
                transform.position = new Vector3(transform.position.x, PC_HUD.LimitDown, PC_HUD.LimitDown); 
            }

            else if (transform.position.y >= PC_HUD.LimitUp)
            {
                transform.position = new Vector3(transform.position.x, PC_HUD.LimitUp, PC_HUD.LimitUp); 
            }
        }

        // Limits for Counter
        if (Fall <= 0 && Counter != 0)
        {
            if (transform.position.y <= PC_HUD.LimitDown)
            {
                transform.position = new Vector3(transform.position.x, PC_HUD.LimitDown, PC_HUD.LimitDown); 
            }

            else if (transform.position.y >= PC_HUD.LimitUp)
            {
                transform.position = new Vector3(transform.position.x, PC_HUD.LimitUp, PC_HUD.LimitUp); 
            }
        }
    }

    // If grapple sequence / enemy grounbd slam
    private void SlimSlamJam()
    {
            // Puts a held enemy straight into the Down stage of FallBack (Fall 3 with FallTimer
            // running) and clears the grapple state on both the enemy and PC_HUD. Unlike SlamJam,
            // it leaves the renderer as it is. AltEnd2 may swap in Idle until FallBack's Fall==3
            // branch sets Down again.
            hurt = 0;
            SetAnimation("Down",10);
            Fall = 3;
            FallTimer.Start();
            PC_HUD.ThrowId = "None";
            Held = false;
            hurt = 0;
            EntHitStun = false; 
            PC_HUD.Holding = false;
            ThrowSpec = 0;
            AnimationEnd = 0;
            Controller = false;
            Slam = false;
            PC_HUD.NearestEnemyForGrappleID = 0;
            PC_HUD.NearestEnemyForGrappleDist = 0;
            AltEnd2();     
    }

    // If grapple sequence / enemy grounbd slam
    private void SlamJam()
    {
            // Same as SlimSlamJam, but also turns the renderer back on before AltEnd2 runs.
            hurt = 0;
            SetAnimation("Down",10);
            Fall = 3;
            FallTimer.Start();
            PC_HUD.ThrowId = "None";
            Held = false;
            hurt = 0;
            EntHitStun = false; 
            PC_HUD.Holding = false;
            ThrowSpec = 0;
            AnimationEnd = 0;
            Controller = false;
            Slam = false;
            PC_HUD.NearestEnemyForGrappleID = 0;
            PC_HUD.NearestEnemyForGrappleDist = 0;
            gameObject.GetComponent<Renderer>().enabled = true; 
            AltEnd2();           
    }

    // If grapple sequence / enemy grounbd slam
    private void SlamJam2()
    {
            // This variant also clears PC_HUD.EnemyShift and EnemyShiftFlip and turns the renderer
            // on. It calls no ending method, so the battle phase and controller flags keep their
            // values.
            hurt = 0;
            SetAnimation("Down",10);
            Fall = 3;
            PC_HUD.EnemyShift = false;
            PC_HUD.EnemyShiftFlip = false;
            FallTimer.Start();
            PC_HUD.ThrowId = "None";
            Held = false;
            hurt = 0;
            EntHitStun = false; 
            PC_HUD.Holding = false;
            ThrowSpec = 0;
            AnimationEnd = 0;
            Controller = false;
            Slam = false;
            PC_HUD.NearestEnemyForGrappleID = 0;
            PC_HUD.NearestEnemyForGrappleDist = 0;
            gameObject.GetComponent<Renderer>().enabled = true; 
    }

    // Cancel Turn End
    private void CancelTurnEnd()
    {
        // Ends a turn with less cleanup than TurnEnd. ScorchTurn, FrozenTurn and ShockTurn are not
        // decremented, and CycleTimer, GrappleOption, PC_HUD.Countering, CounterHold and the
        // emergency fields keep their values.
        Ag = 4;
        hurt = 0;
        // Each status counter drops by one per turn end with no floor, so a counter already at 0
        // becomes -1.
        ExposedTurn--;
        StunTurn--;
        BlindTurn--;
        AtdownTurn--;
        BleedTurn--;
        AcupTurn--;
        AtupTurn--;
        EvaupTurn--;
        PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        AnimationEnd = 0;
        if (MyWeapon == 0)
        {
            SetIdle(MyWeapon);
        }

        if (MyWeapon != 0)
        {
            SetIdle(MyWeapon);
        }
        PassAnimation = String.Empty;
        PassAttack = false;
        AtCycle = 0;
        Controller = true;
        AtType = "None";
        PC_HUD.NearestEnemy = 0;
        PC_HUD.EnemyLockOn = true;
        LockedOn = false;
        PC_HUD.Controller = true;
        PC_HUD.GlobalController = true;
        DMCursor.AttackerAttacking = false;
        PC_HUD.AttackOrder = 0;
        AttackReady = false;
        // EnemyWent and Listed mark this enemy as having acted, and PC_HUD.List drops by one on
        // every call.
        EnemyWent = true;
        Listed = true;
        PC_HUD.List--;
        PC_HUD.GP_Active = false;
        PassBuff = false;
        PC_HUD.CounterGo = false;

        // An enemy that no longer holds a weapon falls back from a Weapon1, Weapon2 or Weapon3
        // type to BaseType; any other type is kept.
        if (CurrentType == "Weapon1" && MyWeapon == 0)
        {
            CurrentType = BaseType;
        }
        if (CurrentType == "Weapon2" && MyWeapon == 0)
        {
            CurrentType = BaseType;
        }
        if (CurrentType == "Weapon3" && MyWeapon == 0)
        {
            CurrentType = BaseType;
        }

        // BleedMet runs at turn end only while BleedPoint is above 0.
        if (BleedPoint > 0)
        {
            BleedMet();
        }
    }

    // Turn end
    private void TurnEnd()
    {
        // Full turn-end reset. Beyond what CancelTurnEnd does, it decrements the elemental
        // counters, resets CycleTimer and GrappleOption, and clears the counter, camera zoom and
        // emergency state.
        Ag = 4;
        hurt = 0;
        ExposedTurn--;
        StunTurn--;
        BlindTurn--;
        AtdownTurn--;
        BleedTurn--;
        AcupTurn--;
        AtupTurn--;
        EvaupTurn--;
        ScorchTurn--;
        FrozenTurn--;
        ShockTurn--;
        PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        AnimationEnd = 0;
        if (MyWeapon == 0)
        {
            SetIdle(MyWeapon);
        }

        if (MyWeapon != 0)
        {
            SetIdle(MyWeapon);
        }
        PassAnimation = String.Empty;
        PassAttack = false;
        AtCycle = 0;
        Controller = true;
        CycleTimer.Reset();
        GrappleOption = 0;
        AtType = "None";
        PC_HUD.NearestEnemy = 0;
        PC_HUD.EnemyLockOn = true;
        LockedOn = false;
        PC_HUD.Controller = true;
        PC_HUD.GlobalController = true;
        DMCursor.AttackerAttacking = false;
        PC_HUD.AttackOrder = 0;
        AttackReady = false;
        PC_HUD.Countering = false;
        EnemyWent = true;
        Listed = true;
        PC_HUD.List--;
        PC_HUD.GP_Active = false;
        PassBuff = false;
        BattleCameraController.debugZooming = false;
        PC_HUD.CounterGo = false;

        if (CurrentType == "Weapon1" && MyWeapon == 0)
        {
            CurrentType = BaseType;
        }
        if (CurrentType == "Weapon2" && MyWeapon == 0)
        {
            CurrentType = BaseType;
        }
        if (CurrentType == "Weapon3" && MyWeapon == 0)
        {
            CurrentType = BaseType;
        }

        if (BleedPoint > 0)
        {
            BleedMet();
        }

        PC_HUD.EmergencyAlarm = 0;
        PC_HUD.AllOut = false;
        PC_HUD.Attacker = "None";
        MyEmergencyCounter = 0;
        // A positive CounterHold becomes -1; zero or negative values are left unchanged.
        if (CounterHold > 0)
        {
        CounterHold = -1;
        }
    }

    // Alt. Ending 1
    private void AltEnd()
    {
        // Unlike TurnEnd, this ending decrements no status counters, applies no bleed and leaves
        // the PC_HUD controller flags alone. It still counts the turn through EnemyWent, Listed
        // and PC_HUD.List. FallBack's Kneel stage calls it when the enemy stands up.
        Ag = 4;
        PC_HUD.EnemyWent = true;
        hurt = 0;
        PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        AnimationEnd = 0;
        SetIdle(MyWeapon);
        AtCycle = 0;
        Controller = true;
        CycleTimer.Reset();
        PC_HUD.NearestEnemy = 0;
        PC_HUD.EnemyLockOn = true;
        LockedOn = false;
        AttackReady = false;
        PC_HUD.Countering = false;
        AtType = "None";
        EnemyWent = true;
        Listed = true;
        PC_HUD.List--;
        PC_HUD.GP_Active = false;
        PassBuff = false;
        BattleCameraController.debugZooming = false;
        PC_HUD.CounterGo = false;

        if (CurrentType == "Weapon1" && MyWeapon == 0)
        {
            CurrentType = BaseType;
        }
        if (CurrentType == "Weapon2" && MyWeapon == 0)
        {
            CurrentType = BaseType;
        }
        if (CurrentType == "Weapon3" && MyWeapon == 0)
        {
            CurrentType = BaseType;
        }

        PC_HUD.EmergencyAlarm = 0;
        PC_HUD.AllOut = false;
        PC_HUD.Attacker = "None";
        MyEmergencyCounter = 0;
    }

    // Alt. Ending 2
    private void AltEnd2()
    {
        // Resets the enemy's attack state and restores both PC_HUD controller flags and
        // AttackOrder, but does not count the turn: EnemyWent, Listed and PC_HUD.List are
        // untouched. The down hand-off in FallBack and two of the slam methods call it.
        Ag = 4;
        PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        AnimationEnd = 0;
        SetIdle(MyWeapon);
        AtCycle = 0;
        Controller = true;
        CycleTimer.Reset();
        PC_HUD.Controller = true;
        PC_HUD.GlobalController = true;
        PC_HUD.AttackOrder = 0;
        PC_HUD.GP_Active = false;
        PC_HUD.Countering = false;
        AtType = "None";
        PassBuff = false;
        BattleCameraController.debugZooming = false;
        PC_HUD.CounterGo = false;

        if (CurrentType == "Weapon1" && MyWeapon == 0)
        {
            CurrentType = BaseType;
        }
        if (CurrentType == "Weapon2" && MyWeapon == 0)
        {
            CurrentType = BaseType;
        }
        if (CurrentType == "Weapon3" && MyWeapon == 0)
        {
            CurrentType = BaseType;
        }

        PC_HUD.EmergencyAlarm = 0;
        PC_HUD.AllOut = false;
        PC_HUD.Attacker = "None";
        MyEmergencyCounter = 0;
    }    

    // Alt. Ending 3
    private void AltEnd3()
    {
        Ag = 4;
        // CounterGo is read here, before it is cleared near the end of this method, so a pending
        // counter keeps the current phase and PC_HUD.Controller.
        if (PC_HUD.CounterGo == false)
        {
            PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
            PC_HUD.Controller = true;
        }
        AnimationEnd = 0;
        SetIdle(MyWeapon);
        Controller = true;
        PC_HUD.GlobalController = true;
        PC_HUD.AttackOrder = 0;
        PC_HUD.GP_Active = false;
        AtType = "None";
        PassBuff = false;
        PC_HUD.Countering = false;
        // Among these endings, only this one clears PC_HUD.CanFall; it is the ending FallBack
        // calls at launch.
        PC_HUD.CanFall = false;

        if (CurrentType == "Weapon1" && MyWeapon == 0)
        {
            CurrentType = BaseType;
        }
        if (CurrentType == "Weapon2" && MyWeapon == 0)
        {
            CurrentType = BaseType;
        }
        if (CurrentType == "Weapon3" && MyWeapon == 0)
        {
            CurrentType = BaseType;
        }
        // Because bleed is applied here too, a launch runs BleedMet whenever BleedPoint is above
        // 0.
        if (BleedPoint > 0)
        {
            BleedMet();
        }
        PC_HUD.CounterGo = false;
        PC_HUD.EmergencyAlarm = 0;
        PC_HUD.AllOut = false;
        PC_HUD.Attacker = "None";
        MyEmergencyCounter = 0;
        // HoldForCounter is reset only by this ending.
        HoldForCounter = false;
    }

    // Set Animation
    private void SetAnimation(string NewAnim, int AnimId)
    {
        // CurrentAnimation mirrors the integer sent to the Animator's Animation parameter. The
        // FallBack checks and SetIdle read this string rather than the animator.
        CurrentAnimation = NewAnim;
            MyAnimator.SetInteger("Animation", AnimId);
    }

    // Set enemy stance
    private void SetIdle(int WeaponState)
    {
        // Makes no stance change while FallBack plays or while PC_HUD.Fall is 1. Otherwise it sets
        // id 0 when unarmed and 901 for any weapon.
        if (CurrentAnimation != "FallBack")
        {
            if (WeaponState == 0 && PC_HUD.Fall != 1)
            {
                SetAnimation("Idle",0);
            }
            if (WeaponState != 0 && PC_HUD.Fall != 1)
            {
                SetAnimation("Idle",901);
            }
        }  
    }

    // Fill UI
    private void Fill1()
    {
        // HUD slot 1 takes this enemy's visibility, health, cap, KDS, elapsed CycleTimer
        // milliseconds, distance, ids, name and position. Armor appears as a flag that is true
        // only when Armor is above 0.
        if (MyState == true)
        {
            PC_HUD.EnemyShow1 = true;
        }
        if (MyState == false)
        {
            PC_HUD.EnemyShow1 = false;
        }
        PC_HUD.EnemyHP1 = Health;
        PC_HUD.EnemyHPC1 = Health_Cap;
        PC_HUD.EnemyKDS1 = KDS;
        PC_HUD.EnemyTurn1 = CycleTimer.ElapsedMilliseconds;
        PC_HUD.EnemyDistance1 = TotalDistanceToPlayer;
        PC_HUD.EnemyID1 = MyPersonalID;
        PC_HUD.EnemyName1 = MyName;
        PC_HUD.Enemy1Position = transform.position;
        if (Armor > 0)
        {
            PC_HUD.EnemyArmor1 = true;
        }
        if (Armor <= 0)
        {
            PC_HUD.EnemyArmor1 = false;
        }
    }

    private void Fill2()
    {
        if (MyState == true)
        {
            PC_HUD.EnemyShow2 = true;
        }
        if (MyState == false)
        {
            PC_HUD.EnemyShow2 = false;
        }
        PC_HUD.EnemyHP2 = Health;
        PC_HUD.EnemyHPC2 = Health_Cap;
        PC_HUD.EnemyKDS2 = KDS;
        PC_HUD.EnemyTurn2 = CycleTimer.ElapsedMilliseconds;
        PC_HUD.EnemyDistance2 = TotalDistanceToPlayer;
        PC_HUD.EnemyID2 = MyPersonalID;
        PC_HUD.EnemyName2 = MyName;
        PC_HUD.Enemy2Position = transform.position;
        if (Armor > 0)
        {
            PC_HUD.EnemyArmor2 = true;
        }
        if (Armor <= 0)
        {
            PC_HUD.EnemyArmor2 = false;
        }
        // Slot compaction: if slot 1 is empty (id 0), this enemy moves its id there, empties slot
        // 2 and records EnemyID 1. Only the id is copied; slot 1's other fields are not written
        // here.
        if (PC_HUD.EnemyID1 == 0)
            {
                PC_HUD.EnemyID1 = MyPersonalID;
                PC_HUD.EnemyID2 = 0;
                PC_HUD.EnemyShow2 = false;
                EnemyID = 1;
            }
    }

    private void Fill3()
    {
        if (MyState == true)
        {
            PC_HUD.EnemyShow3 = true;
        }
        if (MyState == false)
        {
            PC_HUD.EnemyShow3 = false;
        }
        PC_HUD.EnemyHP3 = Health;
        PC_HUD.EnemyHPC3 = Health_Cap;
        PC_HUD.EnemyKDS3 = KDS;
        PC_HUD.EnemyTurn3 = CycleTimer.ElapsedMilliseconds;
        PC_HUD.EnemyDistance3 = TotalDistanceToPlayer;
        PC_HUD.EnemyID3 = MyPersonalID;
        PC_HUD.EnemyName3 = MyName;
        PC_HUD.Enemy3Position = transform.position;
        if (Armor > 0)
        {
            PC_HUD.EnemyArmor3 = true;
        }
        if (Armor <= 0)
        {
            PC_HUD.EnemyArmor3 = false;
        }
        // Same compaction from slot 3 into an empty slot 2, recording EnemyID 2.
        if (PC_HUD.EnemyID2 == 0)
            {
                PC_HUD.EnemyID2 = MyPersonalID;
                PC_HUD.EnemyID3 = 0;
                PC_HUD.EnemyShow3 = false;
                EnemyID = 2;
            }
    }

    private void Fill4()
    {
        // Claims slot 3 only when it is empty, copying id, name and visibility but none of the
        // stats.
        if (PC_HUD.EnemyID3 == 0)
            {
                PC_HUD.EnemyID3 = MyPersonalID;
                PC_HUD.EnemyName3 = MyName;
                PC_HUD.EnemyShow3 = MyState;
                EnemyID = 3;
            }
    }

    // Set Character Death
    private void Death()
    {
        // Unity's Destroy takes effect at the end of the frame, so the rest of this method still
        // runs on this object.
        Destroy(gameObject);
        SignsOfLife();

        // MyAbsoluteID 1 to 3 each set the matching DeathMenuCursor respawn block; other ids set
        // none.
        if (MyAbsoluteID == 1)
        {
            DeathMenuCursor.Enemy1_BlockRespawn = true;
        }
        if (MyAbsoluteID == 2)
        {
            DeathMenuCursor.Enemy2_BlockRespawn = true;
        }
        if (MyAbsoluteID == 3)
        {
            DeathMenuCursor.Enemy3_BlockRespawn = true;
        }

        // ID purge
        if (EnemyID == 1)
        {
            // Frees the HUD slot this enemy held, so Fill2 or Fill3 can move a later enemy's id
            // into it.
            PC_HUD.EnemyID1 = 0;
            PC_HUD.EnemyShow1 = false;
        }
        if (EnemyID == 2)
        {
            PC_HUD.EnemyID2 = 0;
            PC_HUD.EnemyShow2 = false;
        }        
        if (EnemyID == 3)
        {
            PC_HUD.EnemyID3 = 0;
            PC_HUD.EnemyShow3 = false;
        } 

        // Flag for database based on ID
        if (MyPersonalID == 1 && Game_State.John == false)
        {
            // Each personal id from 1 to 31 sets its own Game_State flag when defeated; ids
            // outside that range set nothing.
            Game_State.John = true;
        }
        if (MyPersonalID == 2 && Game_State.CT_Punk == false)
        {
            Game_State.CT_Punk = true;
        }
        if (MyPersonalID == 3)
        {
            if (Game_State.Rhonda == false)
            {
                Game_State.Rhonda = true;
            }
            // Id 3 also sets Game_State.FirstItem to 8 on every defeat, not only the first.
            Game_State.FirstItem = 8;
        }
        if (MyPersonalID == 4 && Game_State.Gene == false)
        {
            Game_State.Gene = true;
        }
        if (MyPersonalID == 5 && Game_State.Heather == false)
        {
            Game_State.Heather = true;
        }
        if (MyPersonalID == 6 && Game_State.Abbey == false)
        {
            Game_State.Abbey = true;
        }
        if (MyPersonalID == 7 && Game_State.Gloria == false)
        {
            Game_State.Gloria = true;
        }
        if (MyPersonalID == 8 && Game_State.Dan == false)
        {
            Game_State.Dan = true;
        }
        if (MyPersonalID == 9 && Game_State.Carlos == false)
        {
            Game_State.Carlos = true;
        }
        if (MyPersonalID == 10 && Game_State.Mercedez == false)
        {
            Game_State.Mercedez = true;
        }
        if (MyPersonalID == 11 && Game_State.Chris == false)
        {
            Game_State.Chris = true;
        }
        if (MyPersonalID == 12 && Game_State.Brick == false)
        {
            Game_State.Brick = true;
        }
        if (MyPersonalID == 13 && Game_State.Alex == false)
        {
            Game_State.Alex = true;
        }
        if (MyPersonalID == 14 && Game_State.Pratt == false)
        {
            Game_State.Pratt = true;
        }
        if (MyPersonalID == 15 && Game_State.Keith == false)
        {
            Game_State.Keith = true;
        }
        if (MyPersonalID == 16 && Game_State.WJogger == false)
        {
            Game_State.WJogger = true;
        }
        if (MyPersonalID == 17 && Game_State.Pike == false)
        {
            Game_State.Pike = true;
        }
        if (MyPersonalID == 18 && Game_State.JWong == false)
        {
            Game_State.JWong = true;
        }
        if (MyPersonalID == 19 && Game_State.Wendy == false)
        {
            Game_State.Wendy = true;
        }
        if (MyPersonalID == 20 && Game_State.BK_Punk == false)
        {
            Game_State.BK_Punk = true;
        }
        if (MyPersonalID == 21 && Game_State.Cyclist1 == false)
        {
            Game_State.Cyclist1 = true;
        }
        if (MyPersonalID == 22 && Game_State.Yang == false)
        {
            Game_State.Yang = true;
        }
        if (MyPersonalID == 23 && Game_State.JaneLi == false)
        {
            Game_State.JaneLi = true;
        }
        if (MyPersonalID == 24 && Game_State.Connor == false)
        {
            Game_State.Connor = true;
        }
        if (MyPersonalID == 25 && Game_State.Andrea == false)
        {
            Game_State.Andrea = true;
        }
        if (MyPersonalID == 26 && Game_State.HeartBreaker == false)
        {
            Game_State.HeartBreaker = true;
        }
        if (MyPersonalID == 27 && Game_State.BlackHeart == false)
        {
            Game_State.BlackHeart = true;
        }
        if (MyPersonalID == 28 && Game_State.CrimsonMask == false)
        {
            Game_State.CrimsonMask = true;
        }
        if (MyPersonalID == 29 && Game_State.Dutch == false)
        {
            Game_State.Dutch = true;
        }
        if (MyPersonalID == 30 && Game_State.Dylan == false)
        {
            Game_State.Dylan = true;
        }
        if (MyPersonalID == 31 && Game_State.Rummie == false)
        {
            Game_State.Rummie = true;
        }
    }   
}
