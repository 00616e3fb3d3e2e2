/*
 * Drives one battle enemy frame by frame: Update keeps shared PC_HUD and BattleSpawner state and
 * this enemy's own flags in step, then PassAnim consumes one-shot requests queued in PassAnimation
 * and the Pass* flags. While BattleSpawner.BattleTimeline is 3 and the enemy is alive, Update
 * measures distances to the player and items and sets depth from vertical position. It then
 * decides whether the enemy has control, plays hit reactions, and advances a turn cycle kept in
 * AtCycle. That cycle waits on the CycleTimer stopwatch until TurnGen milliseconds pass, competes
 * with other enemies for lock-on through PC_HUD.NearestEnemy, then chases or attacks. Walking,
 * falling and status effects run after it. AltHitbox publishes this enemy's attack state to PC_HUD
 * and spawns a throw hitbox.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Diagnostics;


public partial class Enemy_BattleObj : MonoBehaviour
{
    /// <summary>
    /// Runs once per frame. Order matters: death cleanup and hit reactions run before the control
    /// checks in the same frame, and PassAnim runs last, so a queued animation starts after this
    /// frame's movement and idle calls.
    /// </summary>
    void Update()
    {
        //Cycle handling

        if (Health <= 0)
        {
            // Negative health is clamped to 0, so later checks and displays see 0 rather than
            // overkill. Clearing Slim here also keeps SlimSlamJam from running later in this
            // frame.
            Health = 0;
			if (Slim)
			{
                gameObject.GetComponent<Renderer>().enabled = true;
                Slim = false;
			}
        }
        // FlipGrip is a one-shot request: Flip runs once and the flag is cleared, so it must be
        // set again for another flip.
        if (FlipGrip){ Flip(); FlipGrip = false;}

        // The camera hold is raised only from this enemy's side. Walking and every queued action
        // animation lift KDS to at least 1, which keeps this check off while the enemy is busy.
        if (KDS <= 0 && MenuBase.MenuExist == false && CurrentAnimation != "Death" && CurrentAnimation != "Down")
        {
            PC_HUD.HoldCam = true;
        }
        // A pending CFall survives only frames where KDS is zero or below, which is also what the
        // CFall fall check further down requires.
        if (KDS > 0)
        {
            CFall = false;
        }

        WeaponAttacks();
		
        if (MyStatus == 0) SetHeight();
        

        // This is raised every frame while a held enemy has no health, and this method never
        // clears it.
        if (Held == true && Health <= 0)
        {
            PC_HUD.FreeThrow = true;
        }

        // The four icons are re-synced every frame, so a change to any StatSlot shows on the next
        // frame.
        Icon1.GetComponent<Icon1>().StatSlot = StatSlot1;
        Icon2.GetComponent<Icon2>().StatSlot = StatSlot2;
        Icon3.GetComponent<Icon3>().StatSlot = StatSlot3;
        Icon4.GetComponent<Icon4>().StatSlot = StatSlot4;

        // Only Grappler enemies drive the grapple. GrappleOption 0 to 3 map to the same frame
        // number, 5 maps to 4 and 6 maps to 5. Any other value, such as 4, leaves MyFrame at
        // whatever it was last set to.
        if (BaseType == "Grappler")
        {
            Grapple.GetComponent<Grapple>().MyPID = PC_HUD.PlayerInt;
            if (GrappleOption == 0)
            {
            Grapple.GetComponent<Grapple>().MyFrame = 0;
            }
            if (GrappleOption == 1)
            {
            Grapple.GetComponent<Grapple>().MyFrame = 1;
            }
             if (GrappleOption == 2)
            {
            Grapple.GetComponent<Grapple>().MyFrame = 2;
            }
            if (GrappleOption == 3)
            {
            Grapple.GetComponent<Grapple>().MyFrame = 3;
            }
            if (GrappleOption == 5)
            {
            Grapple.GetComponent<Grapple>().MyFrame = 4;
            }
             if (GrappleOption == 6)
            {
            Grapple.GetComponent<Grapple>().MyFrame = 5;
            }

        }

        if (PC_HUD.AttackOrder == 0)
        {
            // z mirrors y, so objects lower on screen get a smaller z. For example, y = -3 gives z
            // = -3.
            transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y);
        }
        
        D_Groovy();
        if (PC_HUD.ReList == true)
        {
            // Clearing Listed lets the death block decrement PC_HUD.List again.
            Listed = false;
        }

        if (Slam == true)
        {
            SlamJam();
        }

        if (Slim)
		{
            SlimSlamJam();
		}


        //This is meant for when the enemy dies. It will end the AI's run for the round.
		if (BattleSpawner.BattleTimeline == 3 && Health <= 0)
		{
            // While the enemy is dead in timeline 3, this block reasserts everything every frame.
            // It drops the turn state back to AtCycle 0 and releases the shared lock-on slot
            // (NearestEnemy 0, EnemyLockOn true) so living enemies can claim it.
            PassAnimation = string.Empty;
            PassAttack = false;
            AtCycle = 0;
            PC_HUD.NearestEnemy = 0;
            PC_HUD.EnemyLockOn = true;
            LockedOn = false;
            DMCursor.AttackerAttacking = false;
            PC_HUD.AttackOrder = 0;
            AttackReady = false;
            EnemyWent = true;
            // This decrement runs only while the enemy is not yet listed.
            if (Listed == false)
            {
                PC_HUD.List = PC_HUD.List - 1;
            }
            // Setting Listed straight after the decrement means one death lowers PC_HUD.List once,
            // for example from 3 to 2, until Listed is cleared again.
            Listed = true;
            PC_HUD.GP_Active = false;
            PassBuff = false;
            // Stopwatch.Start has no effect on a stopwatch that is already running, so calling it
            // on every dead frame keeps one continuous measurement.
            FallTimer.Start();
            
            
            if (PC_HUD.GlobalController == true && CurrentAnimation == "Idle" && MenuBase.MenuExist == false)  //This is meant to cover if a player manages to pull off something like a deathclock
			{
                // KDS -1 and Fall 1 begin the fall sequence. This path needs the enemy to be Idle.
                // The alive branch below has its own CanFall-based trigger.
                KDS = -1;
                Fall = 1;
                ClearOnDeath();
                PC_HUD.CanFall = true;
            }
        }


        //Movement behavior

		if (BattleSpawner.BattleTimeline == 3 && Dead == false)  // If the enemy is not dead, scan your x and y, base these from the transform
        {
            EnemyX = transform.position.x;
            EnemyY = transform.position.y;
            // Distance to the player is Manhattan distance. For example, player (4,1) and enemy
            // (1,5) give H = 3, V = 4, total 7. Item distances are kept per axis only, with no
            // total.
            HDistanceToPlayer = Mathf.Abs(PC_HUD.PlayerX - EnemyX);
            VDistanceToPlayer = Mathf.Abs(PC_HUD.PlayerY - EnemyY);
            TotalDistanceToPlayer = HDistanceToPlayer + VDistanceToPlayer;

            HDistanceToItem1 = Mathf.Abs(PC_HUD.Object1_Pos.x - EnemyX);
            VDistanceToItem1 = Mathf.Abs(PC_HUD.Object1_Pos.y - EnemyY);

            HDistanceToItem2 = Mathf.Abs(PC_HUD.Object2_Pos.x - EnemyX);
            VDistanceToItem2 = Mathf.Abs(PC_HUD.Object2_Pos.y - EnemyY);

            HDistanceToItem3 = Mathf.Abs(PC_HUD.Object3_Pos.x - EnemyX);
            VDistanceToItem3 = Mathf.Abs(PC_HUD.Object3_Pos.y - EnemyY);


            // Depth offsets: AttackOrder 0 gives z = y, and AttackOrder 1 gives z = y - 20. The
            // EMenu check runs last, so it wins when both apply. With y = 2, order 1 gives -18,
            // and EMenu gives -13.
            if (PC_HUD.AttackOrder == 0)
            {
                transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y);
            }
            if (PC_HUD.AttackOrder == 1)
            {
                transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y - 20);
            }
            if (PC_HUD.BattlePhase == PC_HUD.BattlePhases.EMenu)
            {
                transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y - 15);
            }


			// Control is granted only when nothing is pending: no hurt, no counter, no exit
			// hitstun and no global counter. A nonzero Fall grants it anyway, so falling logic
			// runs. GlobalController false always takes control away and stops any walk.
			if (PC_HUD.GlobalController == true && hurt == 0 && Counter == 0 && ExtHitStun == false && PC_HUD.Countering == false)
			{
				Controller = true;
			}
			

			if (PC_HUD.GlobalController == true && Fall != 0)
			{
				Controller = true;
			}

			if (PC_HUD.GlobalController == false)
			{
				Controller = false;
				if (CurrentAnimation == "Walking")
				{
					SetIdle(MyWeapon);
				}
			}


            if (PC_HUD.EnemyWent == true)
            {
                // Clearing EnemyWent lets the engagement timer start again below while AtCycle is
                // 0.
                EnemyWent = false;
            }

            // Dactive stops walking at once and zeroes velocity if the walk animation was playing.
            if (Dactive == true)
            {
                WalkCycle = false;
                if (CurrentAnimation == "Walking")
				{
                    SetIdle(MyWeapon);
                    MyAnimator.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
                }
            }
        

            // Hit reactions play only when the enemy is neither falling nor being thrown.
            if (Fall == 0 && ThrowSpec == 0)
            {
				// For hurt values 1 to 4, each branch plays the matching Hurt animation and turns
				// EntHitStun into ExtHitStun. Because hurt is reset to 0, the reaction starts only
				// once. ExtHitStun then keeps the control check above from granting control again.
				if (hurt == 1 && EntHitStun == true)
				{
                    SetAnimation("Hurt1", 1);
                    StrikeCounterCooloff = 1;
                    WalkCycle = false;
                    Controller = false;
                    EntHitStun = false;
                    ExtHitStun = true;
                    hurt = 0;
                    AnimationEnd = 0;
                }
                if (hurt == 2 && EntHitStun == true)
				{
                    SetAnimation("Hurt2", 2);
                    StrikeCounterCooloff = 1;
					WalkCycle = false;
					Controller = false;
					EntHitStun = false;
					ExtHitStun = true;
					hurt = 0;
                    AnimationEnd = 0;
                }
                if (hurt == 3 && EntHitStun == true)
				{
                    SetAnimation("Hurt3", 3);
                    StrikeCounterCooloff = 1;
					WalkCycle = false;
					Controller = false;
					EntHitStun = false;
					ExtHitStun = true;
					hurt = 0;
                    AnimationEnd = 0;
                }
                if (hurt == 4 && EntHitStun == true)
				{
                    SetAnimation("Hurt4", 4);
                    StrikeCounterCooloff = 1;
					WalkCycle = false;
					Controller = false;
					EntHitStun = false;
					ExtHitStun = true;
					hurt = 0;
                    AnimationEnd = 0;
                }
                if (hurt == 5 && EntHitStun == true)
				{
					// A hurt value of 5 is a block. It works like the hurt branches but does not
					// touch StrikeCounterCooloff.
					SetAnimation("Block", 15);
					WalkCycle = false;
					Controller =false;
					EntHitStun = false;
					ExtHitStun = true;
					hurt = 0;
                    AnimationEnd = 0;
                }
                // Hurt 20 does not need EntHitStun and is not reset here, so Hurt5 is requested
                // every frame while hurt stays 20. The code is 20 unarmed and 23 armed.
                if (hurt == 20)
			    {
                    if (MyWeapon == 0)
                    {
                    SetAnimation("Hurt5", 20);
                    }
                    if (MyWeapon != 0)
                    {
                    SetAnimation("Hurt5", 23);
                    }
                }
			}
            // HurtEnd runs on every living frame, whatever Fall is.
            HurtEnd();
            // This runs after the GlobalController checks, so it grants control even when
            // GlobalController is false. AtCycle 3 then sets PassAttack and resets the timer in
            // the controlled branch below.
            if (DMCursor.AttackerAttacking == true && AttackReady == true && PC_HUD.Countering == false && PC_HUD.Attacker == MyName)
            {
                Controller = true;
                AtCycle = 3;
			}

            if (Controller == false)    // If the controller is false, set velocity to 0 and no animations should play
            {
                MyAnimator.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
                
                if (AtCycle == 0)
                {
                    CycleTimer.Stop();// If the controller is false and attack cycle is 0, it means this is their first opportunity to attack, so cease the timer for their move timer so it doesn't start before their actual turn.
                    // TurnGen is the threshold, in milliseconds, that
                    // CycleTimer.ElapsedMilliseconds must pass before the enemy's first turn.
                    TurnGen = 3500;
				}
                // Walking is reset to idle only outside exit hitstun, so a playing hurt animation
                // is not replaced by idle.
                if (WalkCycle == true && ExtHitStun == false)
                {
                    if (MyWeapon == 0)
                    {
                        SetIdle(MyWeapon);
                    }
                    if (MyWeapon != 0)
                    {
                        SetIdle(MyWeapon);
                    }

                    WalkCycle = false;
                }
                if (CurrentAnimation == "Walking" && ExtHitStun == false)
                {
                    if (MyWeapon == 0)
                    {
                        SetIdle(MyWeapon);
                    }
                    if (MyWeapon != 0)
                    {
                        SetIdle(MyWeapon);
                    }

                    WalkCycle = false;
                }
                if (Fall > 2 && PC_HUD.Controller == false)
                {
                    // FallTimer pauses here and resumes through the Start call in the controlled
                    // branch whenever Fall is above 0.
                    FallTimer.Stop();
                }
                if (PC_HUD.OpenMenu == true)
				{
                    // Opening the menu clears both hitstun flags, so a stunned enemy does not stay
                    // stunned behind the menu.
                    EntHitStun = false;
                    ExtHitStun = false;
                }
                
			}

            if (Controller == true)    // Now when the controller is true...
            {
                // This counts frames spent under control. At 660 frames, about 11 seconds at 60
                // frames per second, it raises PC_HUD.EmergencyAlarm to 999 and starts over. Chase
                // and the queued attack animations reset the alarm to 0, but they do not reset
                // this counter.
                MyEmergencyCounter += 1; 
                if (MyEmergencyCounter >= 660)
                {
                    PC_HUD.EmergencyAlarm = 999;
                    MyEmergencyCounter = 0;
                }
                
                if (Fall > 0)
                {
                    // Resumes fall timing that was paused while the enemy was out of control.
                    FallTimer.Start();
                }


                //First things first, if the Enemy's move cycle is equal to 0, it's supposed to wait until it is their turn.
                if(Dactive == false && Counter == 0 && Fall == 0 && PC_HUD.Countering == false)
				{
					// AtCycle states: 0 waits idle, 1 chases if this enemy holds the target, 2
					// rests, and 3 or above attacks. In state 1, Chase runs only when all five
					// conditions hold. Each failing condition calls IdleMov on its own, so IdleMov
					// can run more than once in a frame.
					if (AtCycle == 0)
					{
						IdleMov();
					}

					//If their move cycle is equal to 1, two possibilities need to be checked.
					if (AtCycle == 1 && LockedOn == true && EnemyWent == false && Listed == false && PC_HUD.Aactive1 == false)
					{
						Chase();
						PC_HUD.EmergencyAlarm = 0;
					}
					if (AtCycle == 1 && LockedOn == false)
					{
						IdleMov();
					}
					if (AtCycle == 1 && EnemyWent == true)
					{
						IdleMov();
					}
					if (AtCycle == 1 && Listed == true)
					{
						IdleMov();
					}
					if (AtCycle == 1 && PC_HUD.Aactive1 == true)
					{
						IdleMov();
					}


					//For Cycle 2, I'll give the enemy a "rest" period before setting things in motion, in terms of animation at least so it doesn't look like the second enemy is running at the same time as the first.
					if (AtCycle == 2 && Clip == 0)
					{
						// With Clip nonzero in state 2, neither IdleMov nor any other movement is
						// called here.
						IdleMov();
					}

					//When the enemy is inactive and ready to attack, the attack cycle will be 3, so it resets the enemy engagement timer.
					if (AtCycle == 3)
					{
						// States 3 and above behave the same: they request the attack, zero the
						// engagement timer and release the shared lock-on slot.
						PassAttack = true;
						CycleTimer.Reset();
						PC_HUD.NearestEnemy = 0;
						PC_HUD.EnemyLockOn = true;
						LockedOn = false;
					}
					if (AtCycle > 3)
					{
						PassAttack = true;
						CycleTimer.Reset();
						PC_HUD.NearestEnemy = 0;
						PC_HUD.EnemyLockOn = true;
						LockedOn = false;
					}
					// AllOut sends every enemy in this branch back to state 1 with lock-on, and it
					// drops AttackReady for any that had reached state 3 or above.
					if (PC_HUD.AllOut == true)
					{
						LockedOn = true;
						EnemyWent = false;
						Listed = false;
						if (AtCycle > 2)
						{
							AttackReady = false;
                        }
						AtCycle = 1;
					}
				}

                // While in Cycle 0 and not having gone yet, run the engagement timer.
                if (AtCycle == 0 && EnemyWent == false)
                {
                    // Start on a running stopwatch has no effect, so this call is safe to repeat
                    // every waiting frame.
                    CycleTimer.Start();
                }

                // Once their engagement timer has passed their turn threshold...
                if (AtCycle == 0 && CycleTimer.ElapsedMilliseconds > TurnGen)
                {
                    //This determines the locked enemy based on the player when it is the enemies' turn.
                    PassSetAttack = true;
                    // Moving to state 1 stops the timer. The next wait depends on enemy count: 1
                    // gives 3000 ms, 2 gives 3500 ms and 3 gives 5000 ms. Any other count keeps
                    // the previous TurnGen.
                    AtCycle = 1;
                    CycleTimer.Stop();
                    // A lone enemy (a count of 0 or 1) or a SolidReset takes the lock-on slot at
                    // once, without competing.
                    if (PC_HUD.EnemyCount <= 1) 
                    { 
                        LockedOn = true;
                        PC_HUD.NearestEnemy = TotalDistanceToPlayer;
                    }
                    if (PC_HUD.SolidReset == true)
                    {
                        LockedOn = true;
                        PC_HUD.NearestEnemy = TotalDistanceToPlayer;
                    }
                    if (PC_HUD.EnemyCount == 1)
					{
                        TurnGen = 3000;
                    }
                    if (PC_HUD.EnemyCount == 2)
                    {
                        TurnGen = 3500;
                    }
                    if (PC_HUD.EnemyCount == 3)
                    {
                        TurnGen = 5000;
                    }

                }
                // If their move cycle is 1...
                if (AtCycle == 1)
                {
					// Lock-on arbitration happens in this order. If the player is falling or
					// EnemyLockOn is raised, the lock is dropped. Otherwise this enemy claims the
					// slot when it is empty (0) or it is closer. For example, with NearestEnemy 9
					// and this enemy at 7, it claims the slot and writes 7, and an enemy at 8
					// checked later does not. Nothing here clears LockedOn for an enemy that
					// already holds the slot at an unchanged distance.
					if (PC_HUD.Fall > 0)
					{
                        LockedOn = false;
                    }
                    // We check which enemy is closest to the target. If the enemy is closest, they become the targeted enemy.
                    else if (PC_HUD.EnemyLockOn == true)
                    {
                        LockedOn = false;
                    }
                    else if (PC_HUD.NearestEnemy == 0 || PC_HUD.NearestEnemy > TotalDistanceToPlayer)
                    {
                        LockedOn = true;
                        PC_HUD.NearestEnemy = TotalDistanceToPlayer;
                    }
                    else if (PC_HUD.Fall > 0 && PC_HUD.EnemyLockOn == true)
                    {
                        LockedOn = true;
                    }
                }
            }
            // If an enemy is not set to attack them, they can run/walk towards the player if they are within a certain range.
            // Also if Enemy is not falling and not dead

            
            if (WalkCycle == true)
            {
                // Walking needs Fall other than 1, health above 0 and GlobalController; otherwise
                // WalkCycle is dropped. The animation code is 8 unarmed and 88 armed. Raising KDS
                // to 1 keeps the camera-hold and KDS-based fall checks off while the enemy walks.
                if (Fall != 1 && Health > 0 && PC_HUD.GlobalController)
                {
                    if (MyWeapon == 0)
                    {
                        SetAnimation("Walking", 8);
                    }
                    if (MyWeapon != 0)
                    {
                        SetAnimation("Walking", 88);
                    }
                    MyAnimator.GetComponent<Rigidbody2D>().velocity = new Vector2(HoriSpeed, VertSpeed);
                    if (KDS <= 0)
                    {
                        KDS = 1;
                    }
                }
				else
				{
                    WalkCycle = false;
				}

            }

            if (WalkCycle == false)
            {
                // Velocity is forced to zero on every frame the enemy is not walking, so no
                // leftover speed carries over.
                MyAnimator.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
            }

            if (PC_HUD.CanFall == true && Health <= 0 && Fall == 0 && Held == false && MenuBase.MenuExist == false && Slim == false) //This is meant to cover if a player manages to pull off something like a deathclock
            {
                // This death fall needs the enemy to be free: not held, no menu, not Slim. It
                // shares the KDS -1 and Fall 1 start with the death block above.
                KDS = -1;
                Fall = 1;
                ClearOnDeath();
            }
            if (PC_HUD.CanFall == true && KDS <= 0 && Fall == 0 && MenuBase.MenuExist == false)
            {
                // With CanFall raised, any KDS at zero or below starts a fall, even when health
                // remains.
                Fall = 1;
            }
            if (CFall == true && KDS <= 0 && Fall == 0 && MenuBase.MenuExist == false)
            {
                // CFall is consumed as it triggers the fall, so it causes one fall per request.
                Fall = 1;
                CFall = false;
            }

            // FallBack runs on every living frame. Limits is skipped while Dactive is set.
            FallBack();

            if (Dactive == false)
            {
                Limits();
            }

            ThrowLoop();

            Watching();

            // SlowMet always runs. BurnMet is called once for Burn and once more for ScorchTurn,
            // so it runs twice in a frame when both are positive.
            SlowMet();
            if (Poison > 0)
            {
                PoisonMet();
            }
            if (Burn > 0)
            {
                BurnMet();
            }
            if (ScorchTurn > 0)
            {
                BurnMet();
            }

        }

        if (BattleSpawner.BattleTimeline == 2)
        {
            // In timeline 2 the enemy is frozen in idle every frame. In timeline 1 it walks on.
            // Other timeline values skip straight to StatSync and PassAnim.
            MyAnimator.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
            if (MyWeapon == 0)
            {
                SetIdle(MyWeapon);
            }
            if (MyWeapon != 0)
            {
                SetIdle(MyWeapon);
            }
        }
        if (BattleSpawner.BattleTimeline == 1)
        {
            WalkOn();
        }

        
        // When the turn ends, check this data and set it.


        StatSync();
        // PassAnim runs after StatSync, so queued animations start once this frame's state has
        // been synced.
        PassAnim();

    }

    /// <summary>
    /// Each branch clears PassAnimation before acting, so a request runs once and no later branch
    /// matches it in the same call. Most branches reset AnimationEnd, start the animation with its
    /// code, zero EmergencyAlarm, take PC_HUD.Controller, and lift KDS to at least 1. Attack3 and
    /// Attack4 share code 7.
    /// </summary>
    void PassAnim()
    {
        if (PassAnimation == "Attack1")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Attack1", 5);
            PC_HUD.EmergencyAlarm = 0;
            PC_HUD.Controller = false;
            if (KDS <= 0)
            {
                KDS = 1;
            }
        }
        if (PassAnimation == "Attack2")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Attack2", 6);
            PC_HUD.EmergencyAlarm = 0;
            PC_HUD.Controller = false;
            if (KDS <= 0)
            {
                KDS = 1;
            }
        }
        if (PassAnimation == "Attack3")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Attack3", 7);
            PC_HUD.EmergencyAlarm = 0;
            PC_HUD.Controller = false;
            if (KDS <= 0)
            {
                KDS = 1;
            }
        }
        if (PassAnimation == "Attack4")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Attack4", 7);
            PC_HUD.EmergencyAlarm = 0;
            PC_HUD.Controller = false;
            if (KDS <= 0)
            {
                KDS = 1;
            }
        }
        if (PassAnimation == "Attack5")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Attack5", 16);
            PC_HUD.EmergencyAlarm = 0;
            PC_HUD.Controller = false;
            if (KDS <= 0)
            {
                KDS = 1;
            }
        }
        if (PassAnimation == "WeaponAttack1")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("WeaponAttack1", 905);
            // Weapon attacks set the camera pixel size to a fixed 3, whatever its current value.
            float temp = 3;
            BattleCameraController.nextPixelSize = temp;
            BattleCameraController.nextPixelSize = temp;
            PC_HUD.EmergencyAlarm = 0;
            PC_HUD.Controller = false;
            if (KDS <= 0)
            {
                KDS = 1;
            }
        }
        if (PassAnimation == "WeaponAttack2")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("WeaponAttack2", 905);
            float temp = 3;
            BattleCameraController.nextPixelSize = temp;
            BattleCameraController.nextPixelSize = temp;
            PC_HUD.EmergencyAlarm = 0;
            PC_HUD.Controller = false;
            if (KDS <= 0)
            {
                KDS = 1;
            }
        }
        if (PassAnimation == "WeaponAttack3")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("WeaponAttack3", 905);
            float temp = 3;
            BattleCameraController.nextPixelSize = temp;
            BattleCameraController.nextPixelSize = temp;
            PC_HUD.EmergencyAlarm = 0;
            PC_HUD.Controller = false;
            if (KDS <= 0)
            {
                KDS = 1;
            }
        }
        
        // Run leaves AnimationEnd and EmergencyAlarm untouched, unlike the attack branches.
        if (PassAnimation == "Run")
        {
            PassAnimation = string.Empty;
            SetAnimation("Run", 13);
            PC_HUD.Controller = false;
            if (KDS <= 0)
            {
                KDS = 1;
            }
        }
        if (PassAnimation == "Grab")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Grab", 12);
            PC_HUD.Gpid = 0;
            // Grab raises the pixel size by one step from its current value, unlike the fixed 3 of
            // weapon attacks.
            BattleCameraController.nextPixelSize++;
            PC_HUD.GP_Follow = "Point";
            // The horizontal offset takes its sign from facing. With OffsetX 2, TDiff is 2 when
            // not flipped and -2 when flipped.
            if (GetComponent<Enemy_BattleObj>().FlipState == false)
            {
                PC_HUD.TDiff = OffsetX * 1;
            }
            if (GetComponent<Enemy_BattleObj>().FlipState == true)
            {
                PC_HUD.TDiff = OffsetX * -1;
            }
            PC_HUD.TDiffY = OffsetY;
            
            
            PC_HUD.EmergencyAlarm = 0;
            PC_HUD.Controller = false;
            if (KDS <= 0)
            {
                KDS = 1;
            }
        }
        if (PassAnimation == "Throw1")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Throw1", 1300);
            PC_HUD.EmergencyAlarm = 0;
            PC_HUD.Controller = false;
            if (KDS <= 0)
            {
                KDS = 1;
            }
        }
        if (PassAnimation == "Throw2")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Throw2", 1400);
            PC_HUD.EmergencyAlarm = 0;
            PC_HUD.Controller = false;
            if (KDS <= 0)
            {
                KDS = 1;
            }
        }
        if (PassAnimation == "Throw3")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Throw3", 1500);
            PC_HUD.EmergencyAlarm = 0;
            PC_HUD.Controller = false;
            if (KDS <= 0)
            {
                KDS = 1;
            }
        }
        // Switch, Charge, SPCharge, Buff1, Buff2 and Slouch do not take PC_HUD.Controller.
        if (PassAnimation == "Switch")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Switch", 1600);
            PC_HUD.EmergencyAlarm = 0;
            if (KDS <= 0)
            {
                KDS = 1;
            }
        }
        if (PassAnimation == "Charge")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Charge", 12);
            PC_HUD.EmergencyAlarm = 0;
            if (KDS <= 0)
            {
                KDS = 1;
            }
        }
        if (PassAnimation == "SPCharge")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("SPCharge", 14);
            PC_HUD.EmergencyAlarm = 0;
            if (KDS <= 0)
            {
                KDS = 1;
            }
        }
        if (PassAnimation == "Buff1")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Buff1", 12);
            PC_HUD.EmergencyAlarm = 0;
            if (KDS <= 0)
            {
                KDS = 1;
            }
        }
        if (PassAnimation == "Buff2")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Buff2", 12);
            PC_HUD.EmergencyAlarm = 0;
            if (KDS <= 0)
            {
                KDS = 1;
            }
        }
        if (PassAnimation == "Slouch")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Slouch", 13);
            PC_HUD.EmergencyAlarm = 0;
            if (KDS <= 0)
            {
                KDS = 1;
            }
        }
        if (PassAnimation == "Counter")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Counter", 24);
            AnimationEnd = 0;
            PC_HUD.Countering = true;
            // Counter sets AttackOrder 1, which shifts this enemy's z down by 20 in the next
            // living frame.
            PC_HUD.AttackOrder = 1;
            if (BleedTurn >= 1)
            {
                // Bleed adds 3 to 5 percent of Health_Cap, rounded up. For example, Health_Cap 200
                // gives 6 to 10 points.
                BleedPoint += (int)Mathf.Ceil(Health_Cap * (Random.Range(0.03f, 0.05f)));
            }
            if (KDS <= 0)
            {
                KDS = 1;
            }
            PC_HUD.Controller = false;
            gameObject.GetComponent<Renderer>().enabled = true;
            // Clearing hurt drops any pending hit reaction, so the counter is not cut off by a
            // Hurt animation.
            hurt = 0;
        }
        // The GCounter variants depend on the weapon. Unarmed ones use codes 5 and 6 and clear
        // hurt. Armed ones use 905 and leave hurt as it is.
        if (MyWeapon == 0)
        {
            if (PassAnimation == "GCounter")
            {
                PassAnimation = string.Empty;
                PC_HUD.GP_Follow = "Combo";
                AnimationEnd = 0;
                SetAnimation("GCounter", 5);
                AnimationEnd = 0;
                PC_HUD.Countering = true;
                PC_HUD.AttackOrder = 1;
                PC_HUD.Controller = false;
                if (KDS <= 0)
                {
                    KDS = 1;
                }
                if (BleedTurn >= 1)
                {
                    BleedPoint += (int)Mathf.Ceil(Health_Cap * (Random.Range(0.03f, 0.05f)));
                }
                gameObject.GetComponent<Renderer>().enabled = true;
                hurt = 0;
            }
            if (PassAnimation == "GCounter2")
            {
                PassAnimation = string.Empty;
                PC_HUD.GP_Follow = "Combo";
                AnimationEnd = 0;
                SetAnimation("GCounter2", 6);
                AnimationEnd = 0;
                PC_HUD.Countering = true;
                PC_HUD.AttackOrder = 1;
                PC_HUD.Controller = false;
                if (KDS <= 0)
                {
                    KDS = 1;
                }
                if (BleedTurn >= 1)
                {
                    BleedPoint += (int)Mathf.Ceil(Health_Cap * (Random.Range(0.03f, 0.05f)));
                }
                gameObject.GetComponent<Renderer>().enabled = true;
                hurt = 0;
            }
        }
        if (MyWeapon != 0)
        {
            if (PassAnimation == "GCounter")
            {
                PassAnimation = string.Empty;
                PC_HUD.GP_Follow = "Combo";
                AnimationEnd = 0;
                SetAnimation("GCounter", 905);
                AnimationEnd = 0;
                PC_HUD.Countering = true;
                PC_HUD.AttackOrder = 1;
                PC_HUD.Controller = false;
                
                if (KDS <= 0)
                {
                    KDS = 1;
                }
                if (BleedTurn >= 1)
                {
                    BleedPoint += (int)Mathf.Ceil(Health_Cap * (Random.Range(0.03f, 0.05f)));
                }
                gameObject.GetComponent<Renderer>().enabled = true;
            }
            if (PassAnimation == "GCounter2")
            {
                PassAnimation = string.Empty;
                PC_HUD.GP_Follow = "Combo";
                AnimationEnd = 0;
                SetAnimation("GCounter2", 905);
                AnimationEnd = 0;
                PC_HUD.Countering = true;
                PC_HUD.AttackOrder = 1;
                PC_HUD.Controller = false;
                if (KDS <= 0)
                {
                    KDS = 1;
                }
                if (BleedTurn >= 1)
                {
                    BleedPoint += (int)Mathf.Ceil(Health_Cap * (Random.Range(0.03f, 0.05f)));
                }
                gameObject.GetComponent<Renderer>().enabled = true;
            }
        }

        if (PassAnimation == "Attack1_B")
        {
            PassAnimation = string.Empty;
            AnimationEnd = 0;
            SetAnimation("Attack1_B", 25);
            // Attack1_B raises Countering but, unlike the counter branches, leaves AttackOrder
            // unchanged.
            PC_HUD.Countering = true;
            PC_HUD.Controller = false;
            gameObject.GetComponent<Renderer>().enabled = true;
            if (KDS <= 0)
            {
                KDS = 1;
            }
        }
        // Each flag is cleared before its call. Several can fire in one frame, in this order:
        // TurnEnd, AltEnd, AltEnd2, AltEnd3, then StunMet.
        if (PassTurnEnd1 == true)
        {
            PassTurnEnd1 = false;
            TurnEnd();
        }
        if (PassTurnEnd2 == true)
        {
            PassTurnEnd2 = false;
            AltEnd();
        }
        if (PassTurnEnd3 == true)
        {
            PassTurnEnd3 = false;
            AltEnd2();
        }
        if (PassTurnEnd4 == true)
        {
            PassTurnEnd4 = false;
            AltEnd3();
        }
        if (PassStun == true)
        {
            PassStun = false;
            StunMet();
        }
        if (PassCycleTimer == true)
        {
            PassCycleTimer = false;
            // Stopwatch.Reset stops the timer and sets it to zero, so the wait in state 0 starts
            // over from nothing.
            CycleTimer.Reset();
        }


    }
    void AltHitbox()
    {
        // Publishes this enemy's facing, position and turn counters to PC_HUD and sets AttackOrder
        // 1 before any hitbox exists.
        PC_HUD.AggressorFlip = FlipState;
        PC_HUD.AggressorPosition = transform.position;
        PC_HUD.AttackOrder = 1;


        PC_HUD.AtupTurn = AtupTurn;
        PC_HUD.AtdownTurn = AtdownTurn;
        PC_HUD.AcupTurn = AcupTurn;
        PC_HUD.BlindTurn = BlindTurn;

        // Only Throw1 and Throw2 spawn a hitbox; any other animation spawns nothing. The spawn
        // point is the world origin, with this enemy's rotation.
        if (CurrentAnimation == "Throw1")
        {
        Instantiate(AltThrowHitBox1, new Vector3(0, 0), transform.rotation);
        }
        if (CurrentAnimation == "Throw2")
        {
        Instantiate(AltThrowHitBox2, new Vector3(0, 0), transform.rotation);
        }
	}

}
