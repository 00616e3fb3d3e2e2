/*
 * Applies an enemy's timed status effects in battle and keeps its facing, hurt recovery and
 * grabbed position in step with the player. The speed modifiers and the poison and burn ticks use
 * timers that are started while the enemy has control and stopped otherwise, so only controlled
 * time counts toward their 9000 ms or 3000 ms thresholds. The methods that deal damage share the
 * same steps: lower Health, spawn a damage popup parented to this enemy that carries the amount
 * and FlipState, and call CN_Fall when Health reaches zero (KillMet calls it at once). Flip
 * mirrors the sprite and lays out the status icons, and ThrowLoop, GotSet and Watching call it to
 * follow the player state held in PC_HUD.
 */
using System;
using UnityEngine;

public partial class Enemy_BattleObj : MonoBehaviour {

	/// <summary>
	/// Picks the walk speed from the active modifiers in the order Slow, ShockTurn, FrozenTurn,
	/// then Speed, so a later branch overwrites an earlier one. All four branches share SlowTimer,
	/// so time spent under one effect counts toward the 9000 ms of another.
	/// </summary>
	private void SlowMet () {

		if (Slow > 0) {

			CurrentWalkSpeedX = SlowWalkSpeedX;
			CurrentWalkSpeedY = SlowWalkSpeedY;

			// SlowTimer runs only while the enemy has control and is walking. Once 9000 ms of such
			// time has built up, Slow is cleared and the timer is zeroed, and the default branch
			// below takes over on the next call.
			if (Controller && WalkCycle) {

				SlowTimer.Start ();

				if (SlowTimer.ElapsedMilliseconds >= 9000) {

					Slow = 0;
					SlowTimer.Reset ();

				} 

			} 

			// Stopping instead of resetting keeps the time already counted, so an interrupted slow
			// resumes where it paused.
			if (!Controller || !WalkCycle) {

				SlowTimer.Stop ();

			}

		}

        // Shock applies the slow speeds and drives the same shared timer. At 9000 ms it clears
        // Slow, and ShockTurn itself is left as it is here.
        if (ShockTurn > 0)
        {

            CurrentWalkSpeedX = SlowWalkSpeedX;
            CurrentWalkSpeedY = SlowWalkSpeedY;

            if (Controller && WalkCycle)
            {

                SlowTimer.Start();

                if (SlowTimer.ElapsedMilliseconds >= 9000)
                {

                    Slow = 0;
                    SlowTimer.Reset();

                }

            }

            if (!Controller || !WalkCycle)
            {

                SlowTimer.Stop();

            }

        }

        // Same steps as the shock branch, keyed on FrozenTurn, which is also not changed here.
        if (FrozenTurn > 0)
        {

            CurrentWalkSpeedX = SlowWalkSpeedX;
            CurrentWalkSpeedY = SlowWalkSpeedY;

            if (Controller && WalkCycle)
            {

                SlowTimer.Start();

                if (SlowTimer.ElapsedMilliseconds >= 9000)
                {

                    Slow = 0;
                    SlowTimer.Reset();

                }

            }

            if (!Controller || !WalkCycle)
            {

                SlowTimer.Stop();

            }

        }

        // This runs after the slow branches, so the fast speeds replace any slow ones set above.
        // At 9000 ms only Speed is cleared.
        if (Speed > 0) {

			CurrentWalkSpeedX = FastWalkSpeedX;
			CurrentWalkSpeedY = FastWalkSpeedY;

			if (Controller && WalkCycle) {

				SlowTimer.Start ();

				if (SlowTimer.ElapsedMilliseconds >= 9000) {

					Speed = 0;
					SlowTimer.Reset ();

				} 

			} 

			if (!Controller || !WalkCycle) {

				SlowTimer.Stop ();

			}

		}

		// Default speed when no modifier is active: the medium speeds from General_Values while
		// AtActive is set, otherwise the enemy's own slow speeds.
		if (Slow < 1 && Speed < 1 && ShockTurn <= 0 && FrozenTurn <= 0) {
			
			if (AtActive) {
				
				CurrentWalkSpeedX = General_Values.HMedium;
				CurrentWalkSpeedY = General_Values.VMedium;

			} 

			if (!AtActive) {

				CurrentWalkSpeedX = SlowWalkSpeedX;
				CurrentWalkSpeedY = SlowWalkSpeedY;

			}

		} 

		// Slow and Speed cancel each other, but only after this call's speeds are set. Example:
		// with Slow = 2 and Speed = 1 the fast speeds apply now, both are zeroed, and the next
		// call uses the default speed.
		if (Slow > 0 && Speed > 0) {

			Speed = 0;
			Slow = 0;

		}

	}

	/// <summary>
	/// Delivers the stored BleedPoint as a single hit. It puts the enemy into hurt state, takes
	/// control away and shows the amount in a popup.
	/// </summary>
	private void BleedMet () {
		
		WalkCycle = false;

		hurt = 1;

		AnimationEnd = 0;

		EntHitStun = true;

		// damage must be copied before BleedPoint is zeroed below, or the hit and the popup would
		// both carry 0.
		damage = BleedPoint;

		Health -= damage;

		Controller = false;

		BleedPoint = 0;

		// The popup spawns StandardDamage above the enemy and is parented to it, so it moves with
		// the enemy. It receives FlipState and the amount.
		GameObject _Damage = Instantiate (Damage, new Vector2 (this.transform.position.x, this.transform.position.y + General_Values.StandardDamage), Quaternion.identity);

        _Damage.transform.parent = transform;

        DamageBase _DamageBase = _Damage.GetComponentInChildren<DamageBase> ();

        _DamageBase.Flip = FlipState;

		_DamageBase.BasicDamage = damage;

		// CN_Fall runs only when this hit takes Health to zero or below.
		if (Health <= 0) {

			CN_Fall ();

		}

	}

    /// <summary>
    /// Forces a defeat: a fixed 999 damage, KDS set to -100, and CN_Fall called whatever Health is
    /// left. It then shows the same popup as a bleed hit, with 999 as the amount.
    /// </summary>
    private void KillMet()
    {

        WalkCycle = false;

        hurt = 1;

        AnimationEnd = 0;

        EntHitStun = true;

        damage = 999;

        KDS = -100;

        Health -= damage;

        CN_Fall();

        Controller = false;

        GameObject _Damage = Instantiate(Damage, new Vector2(this.transform.position.x, this.transform.position.y + General_Values.StandardDamage), Quaternion.identity);

        _Damage.transform.parent = transform;

        DamageBase _DamageBase = _Damage.GetComponentInChildren<DamageBase>();

        _DamageBase.Flip = FlipState;

        _DamageBase.BasicDamage = damage;

    }

    /// <summary>
    /// Ends the enemy's turn and marks it stunned. TurnEnd runs first, then a status marker tagged
    /// with MyPersonalID is spawned MyStatus above the enemy, the enemy enters hurt state, the
    /// attacker is released and the battle phase returns to Movement.
    /// </summary>
    private void StunMet () {
        
		TurnEnd ();

		GameObject _Status = Instantiate (Status, new Vector2 (this.transform.position.x, this.transform.position.y + MyStatus), Quaternion.identity);

        _Status.transform.parent = transform;

        StatusBase _StatusBase = _Status.GetComponentInChildren<StatusBase> ();

		_StatusBase.Status = "Stuned";

		_StatusBase.StatusId = 201;

		_StatusBase.pid = MyPersonalID;

		hurt = 1;

		AnimationEnd = 0;

		EntHitStun = true;

        _StatusBase.Pickle = true;

		DMCursor.AttackerAttacking = false;

		PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;

        // The hit sound plays at the world origin at the sound-effect volume from Game_State.
        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);

        StunTurn = 0;

		HoldForCounter = false;

	}

	/// <summary>
	/// Ticks poison while the enemy has control, whether or not it is walking. Every 3000 ms of
	/// controlled time removes one Poison stack and deals 1 to 3 percent of Health_Cap, rounded up.
	/// Example: a Health_Cap of 250 gives 2.5 to 7.5, so 3 to 8 damage.
	/// </summary>
	private void PoisonMet () {

		if (Controller) {

			PoisonTimer.Start ();

			// The check is strictly more than 3000 ms. Reset zeroes the timer, so the Start on the
			// next call begins the next interval from zero.
			if (PoisonTimer.ElapsedMilliseconds > 3000) {

				Poison -= 1;

				PoisonTimer.Reset ();

				damage = Mathf.Ceil (Health_Cap * UnityEngine.Random.Range (0.01f, 0.03f));

				Health -= damage;

				// Unlike a bleed hit, poison does not put the enemy into hurt state, and its popup
				// sits MyDamage above the enemy.
				GameObject _Damage = Instantiate (Damage, new Vector2 (this.transform.position.x, this.transform.position.y + MyDamage), Quaternion.identity);

                _Damage.transform.parent = transform;

                DamageBase _DamageBase = _Damage.GetComponentInChildren<DamageBase> ();

				_DamageBase.BasicDamage = damage;

                _DamageBase.Flip = FlipState;

                if (Health <= 0) {

					CN_Fall ();

				}

			}

		} 

		// Stopping keeps the partial interval, so the tick resumes when control returns.
		if (!Controller) {
			PoisonTimer.Stop ();
		}

	}

	/// <summary>
	/// Ticks burn the way PoisonMet ticks poison, but it needs both control and walking and hits
	/// harder. Each tick deals 3 to 5 percent of Health_Cap, rounded up, so a Health_Cap of 200
	/// gives 6 to 10 damage, and it also interrupts the enemy with hurt state.
	/// </summary>
	private void BurnMet () {

		if (Controller && WalkCycle) {

			BurnTimer.Start ();

			if (BurnTimer.ElapsedMilliseconds > 3000) {

				// Burn is never lowered below zero. The damage below is dealt whether or not a
				// stack was removed.
				if (Burn > 0) {
					Burn -= 1;
				}

				BurnTimer.Reset ();

				damage = Mathf.Ceil (Health_Cap * UnityEngine.Random.Range (0.03f, 0.05f));

				Health -= damage;

				// Clearing WalkCycle means the next call stops BurnTimer, so the next tick waits
				// until WalkCycle is true again.
				WalkCycle = false;

				hurt = 1;

				AnimationEnd = 0;

				EntHitStun = true;

				GameObject _Damage = Instantiate (Damage, new Vector2 (this.transform.position.x, this.transform.position.y + MyDamage), Quaternion.identity);

                _Damage.transform.parent = transform;

                DamageBase _DamageBase = _Damage.GetComponentInChildren<DamageBase> ();

				_DamageBase.BasicDamage = damage;

                _DamageBase.Flip = FlipState;

                if (Health <= 0) {

					CN_Fall ();

				}

			}

		} 

		if (!Controller || !WalkCycle) {
			BurnTimer.Stop ();
		}

	}

    /// <summary>
    /// Mirrors the enemy and its status icons. It toggles FlipState and negates the enemy's x
    /// scale, gives all four icons Icon1's scale with x negated, and then places the active icons
    /// in a row whose x offsets change sign with FlipState.
    /// </summary>
    private void Flip () {
		
        FlipState = !FlipState;

		Vector3 _Scale = transform.localScale; 

		_Scale.x *= -1; 

		transform.localScale = _Scale;

        Vector3 _IconScale = Icon1.GetComponent<Icon1>().transform.localScale;

        _IconScale.x *= -1;

        Icon1.GetComponent<Icon1>().transform.localScale = _IconScale;
        Icon2.GetComponent<Icon2>().transform.localScale = _IconScale;
        Icon3.GetComponent<Icon3>().transform.localScale = _IconScale;
        Icon4.GetComponent<Icon4>().transform.localScale = _IconScale;

        // With one slot the icon sits at x = 0 in both facings. Any ActiveSlots value outside 1 to
        // 4 leaves the icon positions unchanged.
        if (ActiveSlots == 1)
        {

            if (!FlipState)
            {

                Icon1.transform.localPosition = new Vector2(0, MyStatus);

            }

            if (FlipState)
            {

                Icon1.transform.localPosition = new Vector2(0 , MyStatus);

            }

        }

        if (ActiveSlots == 2)
        {

            if (!FlipState)
            {

                Icon1.transform.localPosition = new Vector2(9, MyStatus);
                Icon2.transform.localPosition = new Vector2(-4, MyStatus);

            }

            if (FlipState)
            {

                Icon1.transform.localPosition = new Vector2(-9, MyStatus);
                Icon2.transform.localPosition = new Vector2(4, MyStatus);

            }

        }

        // Example for three slots: the unflipped offsets 14, 2 and -10 become -14, -2 and 10 when
        // flipped, all at height MyStatus.
        if (ActiveSlots == 3)
        {

            if (!FlipState)
            {

                Icon1.transform.localPosition = new Vector2(14, MyStatus);
                Icon2.transform.localPosition = new Vector2(2, MyStatus);
                Icon3.transform.localPosition = new Vector2(-10, MyStatus);

            }

            if (FlipState)
            {

                Icon1.transform.localPosition = new Vector2(-14, MyStatus);
                Icon2.transform.localPosition = new Vector2(-2, MyStatus);
                Icon3.transform.localPosition = new Vector2(10, MyStatus);

            }

        }

        if (ActiveSlots == 4)
        {

            if (!FlipState)
            {

                Icon1.transform.localPosition = new Vector2(21, MyStatus);
                Icon2.transform.localPosition = new Vector2(9, MyStatus);
                Icon3.transform.localPosition = new Vector2(-4, MyStatus);
                Icon4.transform.localPosition = new Vector2(-16, MyStatus);

            }

            if (FlipState)
            {

                Icon1.transform.localPosition = new Vector2(-21, MyStatus);
                Icon2.transform.localPosition = new Vector2(-9, MyStatus);
                Icon3.transform.localPosition = new Vector2(4, MyStatus);
                Icon4.transform.localPosition = new Vector2(16, MyStatus);

            }

        }

    }

	/// <summary>
	/// Brings the enemy out of hurt and block states. While PC_HUD has a shock ready and the global
	/// controller is on, the enemy is held without control for 80 calls, counted in ShockTimer. It
	/// then returns to idle, the shock and Held are cleared, and control is restored.
	/// </summary>
	private void HurtEnd () {

        if ((PC_HUD.ShockReady) && (ShockTimer < 80) && (PC_HUD.GlobalController))
        {

            ShockTimer += 1;

            Controller = false;

        }

        else if ((PC_HUD.ShockReady) && (ShockTimer >= 80) && (PC_HUD.GlobalController))
        {

            SetIdle(MyWeapon);

            AnimationEnd = 0;

            hurt = 0;

            ExtHitStun = false;

            PC_HUD.ShockReady = false;

            Held = false;

            ShockTimer = 0;

            Controller = true;

        }

        // Hurt1 to Hurt4 hold the body still by zeroing the Rigidbody2D velocity on MyAnimator's
        // object until the animation reports AnimationEnd = 1. They then return to idle, clear
        // ExtHitStun and set PassSetAttack.
        if (CurrentAnimation == "Hurt1")
        {

            MyAnimator.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

            if (AnimationEnd == 1)
            {

                SetIdle(MyWeapon);

                AnimationEnd = 0;

                hurt = 0;

                ExtHitStun = false;

                PassSetAttack = true;

            }

        }

        if (CurrentAnimation == "Hurt2")
        {

            MyAnimator.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

            if (AnimationEnd == 1)
            {

                SetIdle(MyWeapon);

                AnimationEnd = 0;

                hurt = 0;

                ExtHitStun = false;

                PassSetAttack = true;

            }

        }

        if (CurrentAnimation == "Hurt3")
        {

            MyAnimator.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

            if (AnimationEnd == 1)
            {

                SetIdle(MyWeapon);

                AnimationEnd = 0;

                hurt = 0;

                ExtHitStun = false;

                PassSetAttack = true;

            }

        }

        if (CurrentAnimation == "Hurt4")
        {

            MyAnimator.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

            if (AnimationEnd == 1)
            {

                SetIdle(MyWeapon);

                AnimationEnd = 0;

                hurt = 0;

                ExtHitStun = false;

                PassSetAttack = true;

            }

        }

        // Hurt5 does not wait for AnimationEnd. It returns to idle as soon as MCursor.PV_Code is 0
        // or 223, and leaves ExtHitStun and the velocity as they are.
        if (CurrentAnimation == "Hurt5") {

			if (MCursor.PV_Code == 0) {

				SetIdle(MyWeapon);

				AnimationEnd = 0;

				hurt = 0;

			} 

			if (MCursor.PV_Code == 223) {

				SetIdle(MyWeapon);

				AnimationEnd = 0;

				hurt = 0;

			}

		} 

		// Block ends the same way as Hurt1 to Hurt4 but does not set PassSetAttack.
		if (CurrentAnimation == "Block") {

			MyAnimator.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

			if (AnimationEnd == 1) {

				SetIdle(MyWeapon);

				AnimationEnd = 0;

				hurt = 0;

                ExtHitStun = false;

            }

		} 

	}

    /// <summary>
    /// Keeps a held enemy attached to the player during a grapple. While GrappleActive is at least
    /// 1, it plays Down, drops any weapon, snaps to an offset from PC_HUD.PlayerPosition chosen by
    /// Gpid, sets its facing and hides its renderer.
    /// </summary>
    private void ThrowLoop()
    {

        if (Held) {

            // A held enemy at zero Health sets FreeThrow on the shared HUD state.
            if (Health <= 0)
            {

                PC_HUD.FreeThrow = true;

            }

            if (PC_HUD.GrappleActive >= 1) {

			SetAnimation("Down", 10);

                // Offsets for AggressorFlip true. The false branch below mirrors them: Gpid 101,
                // for example, puts the enemy 40 to the right of the player here and 40 to the
                // left there. A Gpid value not listed only gets Down and the hidden renderer.
                if (PC_HUD.AggressorFlip)
                {

                    if (PC_HUD.Gpid == 101)
                    {

                        // The three weapon checks run in order, but a match sets MyWeapon to 0. So
                        // at most one weapon is dropped, and later calls drop nothing.
                        if (MyWeapon == 1)
                        {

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

                        this.transform.position = new Vector3(PC_HUD.PlayerPosition.x +40, PC_HUD.PlayerPosition.y, this.transform.position.y);

                        // For 101 the enemy ends up facing the same way as the player. After Flip,
                        // each icon's Flipper is set to 1.
                        if (FlipState != PC_HUD.PlayerFlip) {
                            Flip();
                            Icon1.GetComponent<Icon1>().Flipper = 1;
                            Icon2.GetComponent<Icon2>().Flipper = 1;
                            Icon3.GetComponent<Icon3>().Flipper = 1;
                            Icon4.GetComponent<Icon4>().Flipper = 1;
                        }


                    }

                    if (PC_HUD.Gpid == 201)
                    {

                        if (MyWeapon == 1)
                        {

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

                        this.transform.position = new Vector3(PC_HUD.PlayerPosition.x -33, PC_HUD.PlayerPosition.y, this.transform.position.y);

                        // For 201 and 202 the enemy is turned to face opposite to the player.
                        if (FlipState == PC_HUD.PlayerFlip)
                        {
                            Flip();
                            Icon1.GetComponent<Icon1>().Flipper = 1;
                            Icon2.GetComponent<Icon2>().Flipper = 1;
                            Icon3.GetComponent<Icon3>().Flipper = 1;
                            Icon4.GetComponent<Icon4>().Flipper = 1;
                        }


                    }

                    if (PC_HUD.Gpid == 202)
                    {

                        if (MyWeapon == 1)
                        {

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

                        this.transform.position = new Vector3(PC_HUD.PlayerPosition.x + 46, PC_HUD.PlayerPosition.y, this.transform.position.y);

                        if (FlipState == PC_HUD.PlayerFlip)
                        {
                            Flip();
                            Icon1.GetComponent<Icon1>().Flipper = 1;
                            Icon2.GetComponent<Icon2>().Flipper = 1;
                            Icon3.GetComponent<Icon3>().Flipper = 1;
                            Icon4.GetComponent<Icon4>().Flipper = 1;
                        }


                    }

                    if (PC_HUD.Gpid == 203)
                    {

                        if (MyWeapon == 1)
                        {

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

                        // 203 sits 50 to the right and 8 below the player and keeps its facing.
                        this.transform.position = new Vector3(PC_HUD.PlayerPosition.x + 50, PC_HUD.PlayerPosition.y -8, this.transform.position.y);

                    }

                    if (PC_HUD.Gpid == 204)
                    {

                        if (MyWeapon == 1)
                        {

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

                        // 204 sits 50 to the left and, like 101, matches the player's facing.
                        this.transform.position = new Vector3(PC_HUD.PlayerPosition.x -50, PC_HUD.PlayerPosition.y, this.transform.position.y);

                        if (FlipState != PC_HUD.PlayerFlip)
                        {
                            Flip();
                            Icon1.GetComponent<Icon1>().Flipper = 1;
                            Icon2.GetComponent<Icon2>().Flipper = 1;
                            Icon3.GetComponent<Icon3>().Flipper = 1;
                            Icon4.GetComponent<Icon4>().Flipper = 1;
                        }


                    }

                    if (PC_HUD.Gpid == 301)
                    {

                        if (MyWeapon == 1)
                        {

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

                        // 301 keeps the enemy 0.6 to the side of the player and does not change
                        // its facing.
                        this.transform.position = new Vector3(PC_HUD.PlayerPosition.x +0.6f, PC_HUD.PlayerPosition.y, this.transform.position.y);

                    }

                }

                // Mirror of the block above: each x offset changes sign except 203, which stays 50
                // to the right and 8 below in both facings. The facing rules are the same.
                if (!PC_HUD.AggressorFlip)
                {

                    if (PC_HUD.Gpid == 101)
                    {

                        if (MyWeapon == 1)
                        {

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

                        this.transform.position = new Vector3(PC_HUD.PlayerPosition.x -40, PC_HUD.PlayerPosition.y, this.transform.position.y);

                        if (FlipState != PC_HUD.PlayerFlip)
                        {
                            Flip();
                            Icon1.GetComponent<Icon1>().Flipper = 1;
                            Icon2.GetComponent<Icon2>().Flipper = 1;
                            Icon3.GetComponent<Icon3>().Flipper = 1;
                            Icon4.GetComponent<Icon4>().Flipper = 1;
                        }


                    }

                    if (PC_HUD.Gpid == 201)
                    {

                        if (MyWeapon == 1)
                        {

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

                        this.transform.position = new Vector3(PC_HUD.PlayerPosition.x +33, PC_HUD.PlayerPosition.y, this.transform.position.y);

                        if (FlipState == PC_HUD.PlayerFlip)
                        {
                            Flip();
                            Icon1.GetComponent<Icon1>().Flipper = 1;
                            Icon2.GetComponent<Icon2>().Flipper = 1;
                            Icon3.GetComponent<Icon3>().Flipper = 1;
                            Icon4.GetComponent<Icon4>().Flipper = 1;
                        }


                    }

                    if (PC_HUD.Gpid == 202)
                    {

                        if (MyWeapon == 1)
                        {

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

                        this.transform.position = new Vector3(PC_HUD.PlayerPosition.x -46, PC_HUD.PlayerPosition.y, this.transform.position.y);

                        if (FlipState == PC_HUD.PlayerFlip)
                        {
                            Flip();
                            Icon1.GetComponent<Icon1>().Flipper = 1;
                            Icon2.GetComponent<Icon2>().Flipper = 1;
                            Icon3.GetComponent<Icon3>().Flipper = 1;
                            Icon4.GetComponent<Icon4>().Flipper = 1;
                        }


                    }

                    if (PC_HUD.Gpid == 203)
                    {

                        if (MyWeapon == 1)
                        {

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

                        this.transform.position = new Vector3(PC_HUD.PlayerPosition.x +50, PC_HUD.PlayerPosition.y -8, this.transform.position.y);

                    }

                    if (PC_HUD.Gpid == 204)
                    {

                        if (MyWeapon == 1)
                        {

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

                        this.transform.position = new Vector3(PC_HUD.PlayerPosition.x +50, PC_HUD.PlayerPosition.y, this.transform.position.y);

                        if (FlipState != PC_HUD.PlayerFlip)
                        {
                            Flip();
                            Icon1.GetComponent<Icon1>().Flipper = 1;
                            Icon2.GetComponent<Icon2>().Flipper = 1;
                            Icon3.GetComponent<Icon3>().Flipper = 1;
                            Icon4.GetComponent<Icon4>().Flipper = 1;
                        }


                    }

                    if (PC_HUD.Gpid == 301)
                    {

                        if (MyWeapon == 1)
                        {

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

                        this.transform.position = new Vector3(PC_HUD.PlayerPosition.x -0.6f, PC_HUD.PlayerPosition.y, this.transform.position.y);

                    }

                }

                // The renderer is hidden only while a grapple is active. The check below shows it
                // again once GrappleActive drops to 0.
                this.gameObject.GetComponent<Renderer>().enabled = false;

		} 

		if (PC_HUD.GrappleActive == 0) {
			
			this.gameObject.GetComponent<Renderer>().enabled = true;

		}

		// When not falling or hurt, an idle held enemy switches to the Held animation.
		if (Fall == 0 && hurt == 0 && CurrentAnimation == "Idle") {
			
			SetAnimation("Held", 21);

		}

		// The hold ends as soon as the shared controller is back.
		if (PC_HUD.GlobalController) {

			Held = false;

		}

        }

		// This runs whether or not the enemy is held: once no grapple is active, a Slim enemy is
		// made visible and Slim is cleared.
		if (PC_HUD.GrappleActive == 0 && Slim) {
			
			this.gameObject.GetComponent<Renderer>().enabled = true;

			Slim = false;

		}

	}

	/// <summary>
	/// Turns the enemy to the player's facing unless a shock is ready or RegShock is set.
	/// PC_HUD.IsSet is marked in every case.
	/// </summary>
	private void GotSet () {

		if (FlipState != PC_HUD.PlayerFlip && !PC_HUD.ShockReady && !PC_HUD.RegShock) {

            Flip();
            Icon1.GetComponent<Icon1>().Flipper = 1;
            Icon2.GetComponent<Icon2>().Flipper = 1;
            Icon3.GetComponent<Icon3>().Flipper = 1;
            Icon4.GetComponent<Icon4>().Flipper = 1;

        }
		
		PC_HUD.IsSet = true;

	}

	/// <summary>
	/// Makes a walking enemy face the player. It flips when the player is to the right and
	/// FlipState is false, or to the left and FlipState is true. A falling enemy, or any animation
	/// other than Walking, is skipped, and equal X positions leave the facing alone.
	/// </summary>
	private void Watching () {

		if (Fall <= 0 && CurrentAnimation == "Walking") {

			if (PC_HUD.PlayerX > EnemyX && !FlipState) {

				Flip ();
				Icon1.GetComponent<Icon1>().Flipper = 1;
				Icon2.GetComponent<Icon2>().Flipper = 1;
				Icon3.GetComponent<Icon3>().Flipper = 1;
				Icon4.GetComponent<Icon4>().Flipper = 1;

			}

			if (PC_HUD.PlayerX < EnemyX && FlipState) {

				Flip ();
				Icon1.GetComponent<Icon1>().Flipper = 1;
				Icon2.GetComponent<Icon2>().Flipper = 1;
				Icon3.GetComponent<Icon3>().Flipper = 1;
				Icon4.GetComponent<Icon4>().Flipper = 1;

			}

		}

	}

}
