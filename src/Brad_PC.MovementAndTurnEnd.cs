/*
 * Drives the player character's movement and turn bookkeeping in battle. Each frame,
 * PlayerMovement turns the directional flags from PC_Ctrl into HoriSpeed and VertSpeed, then
 * clamps transform.position to a vertical band and to the horizontal limits of the current
 * Scroller section. Once PC_HUD.BattleEnd is set, crossing a section edge calls NextDestination
 * instead. EndTurn and AltEndTurn reset the shared PC_HUD attack, grapple and refund flags, and
 * both apply the BleedPoint total that ST_Down builds up. SlowMet, PoisonMet and BurnMet run
 * status timers that only advance while PC_HUD.Controller is true.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Brad_PC : MonoBehaviour {	

    /// <summary>
    /// Only writes HoriSpeed, VertSpeed and WalkCycle from input. The position clamps further down
    /// act directly on transform.position, after the speeds have been chosen in the same call.
    /// </summary>
    void PlayerMovement(){
		
		// If Left and Right are both held, the Right block runs second, so HoriSpeed ends as
		// +WalkSpeedX and the facing check uses the right-hand rule.
		if (PC_Ctrl.D_Left){
			
            this.WalkCycle = true;
			HoriSpeed = -WalkSpeedX;	
			
			// Flip is called when pressing left while FlipState is false, or pressing right while
			// it is true. Each flip also sets Flipper to 1 on all four icon components.
			if (!FlipState)
			{
				Flip();
				this.Icon1.GetComponent<Icon1>().Flipper = 1;
				this.Icon2.GetComponent<Icon2>().Flipper = 1;
				this.Icon3.GetComponent<Icon3>().Flipper = 1;
				this.Icon4.GetComponent<Icon4>().Flipper = 1;
			}
			

		}

		if (PC_Ctrl.D_Right){
			
            this.WalkCycle = true;
			HoriSpeed = WalkSpeedX;
			PC_HUD.PlayerMovingLR = true;

			if (FlipState)
			{
				Flip();
				this.Icon1.GetComponent<Icon1>().Flipper = 1;
				this.Icon2.GetComponent<Icon2>().Flipper = 1;
				this.Icon3.GetComponent<Icon3>().Flipper = 1;
				this.Icon4.GetComponent<Icon4>().Flipper = 1;
			}
		}

		// Horizontal speed is zeroed only when neither side is held. A held direction keeps the
		// speed set above.
		if (!PC_Ctrl.D_Left && !PC_Ctrl.D_Right){
			
			HoriSpeed = 0f;
		}

		if (PC_Ctrl.D_Down)
		{
			// Down moves only while y is more than 2 above LimitDown. For example, with LimitDown
			// = -90 the player walks down while y > -88. The next check stops vertical speed at y
			// <= -88 without setting WalkCycle.
			if (transform.position.y > PC_HUD.LimitDown + 2)
			{
				this.WalkCycle = true;
				VertSpeed = -WalkSpeedY;
			}
		}
		
		if (PC_Ctrl.D_Down)
		{
			if (transform.position.y <= PC_HUD.LimitDown + 2)
			{
				VertSpeed = 0f;	
			}
		}

		if (PC_Ctrl.D_Up)
		{
			// This mirrors the Down case. Up moves only while y is more than 2 below LimitUp, and
			// the following check zeroes VertSpeed inside that margin.
			if (transform.position.y < PC_HUD.LimitUp - 2)
			{
				this.WalkCycle = true;
				VertSpeed = WalkSpeedY;
			}
		}

		if (PC_Ctrl.D_Up)
		{
			if (transform.position.y >= PC_HUD.LimitUp - 2)
			{
				VertSpeed = 0f;
			}		
		}
		
		// With no vertical input, vertical speed is dropped even if horizontal input continues.
		if (!PC_Ctrl.D_Up && !PC_Ctrl.D_Down)
		{
			VertSpeed = 0f;
		}
		
		// The idle switch needs all four directions released and the animation to still be
		// "Walking". Other animations, such as attacks, are not interrupted here.
		if(!PC_Ctrl.D_Left && !PC_Ctrl.D_Right && !PC_Ctrl.D_Up && !PC_Ctrl.D_Down && (CurrentAnimation == "Walking"))
		{
            this.WalkCycle = false;
			SetIdle(MyWeapon);
			this.Brad.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
		}
		
		///////////////MORE ADVANCED BOUNDARIES//////////
		if (PC_HUD.SceneId == string.Empty)
		{
			// Hard vertical band of y = -95 to -45 when SceneId is empty. Z is set equal to y, so
			// depth follows vertical position. Every clamp below keeps that same z = y rule.
			if (transform.position.y <= -95)
			{
				transform.position = new Vector3 (transform.position.x, -95, -95);
			}
			else if (transform.position.y >= -45)
			{
				transform.position = new Vector3 (transform.position.x, -45, -45);
			}
		}
		
		if (PC_HUD.SceneId != string.Empty)
		{
			// With a non-empty SceneId the band is narrower, from y = -85 to -60.
			if (transform.position.y <= -85)
			{
				transform.position = new Vector3 (transform.position.x, -85, -85);
			}
			else if (transform.position.y >= -60)
			{
				transform.position = new Vector3 (transform.position.x, -60, -60);
			}
		}
		//////////////////////////////////////////////////////////////////////////////////////////
////////////BATTLE PHASE MOVEMENT CONTROL////////////////////////////

        if ((PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement) && !PC_HUD.BattleEnd)
        {
            // In Tutorial3 during the movement phase, PickupFrozen simply mirrors PlayerFlip every
            // frame.
            if (PC_HUD.SceneId == "Tutorial3")
            {
                if (PC_HUD.PlayerFlip)
                {
                    PC_HUD.PickupFrozen = true;
                }

                if (!PC_HUD.PlayerFlip)
                {
                    PC_HUD.PickupFrozen = false;
                }
            }
            //You will not cross imaginary battlefield limits
            if (PC_HUD.SceneState <= 10 && PC_HUD.SceneId == "Tutorial3")
            {
                // Tutorial3 at SceneState 10 or below, or exactly 800, limits x to -160..5. If
                // Scroller is also 0, the Scroller 0 clamp runs afterwards and raises the left
                // edge. For example, x = -158 passes this check but is then pushed to -145.
                if (transform.position.x <= -160)
                {
                    transform.position = new Vector3(-160, transform.position.y, transform.position.y);
                }
                else if (transform.position.x >= 5)
                {
                    transform.position = new Vector3(5, transform.position.y, transform.position.y);
                }
            }

            if (PC_HUD.SceneState == 800 && PC_HUD.SceneId == "Tutorial3")
            {
                if (transform.position.x <= -160)
                {
                    transform.position = new Vector3(-160, transform.position.y, transform.position.y);
                }
                else if (transform.position.x >= 5)
                {
                    transform.position = new Vector3(5, transform.position.y, transform.position.y);
                }
            }

            // Scroller 0 first applies the general -145..145 range. The Tutorial1 checks after it
            // can only narrow that range, because they run later in the same frame.
            if (PC_HUD.Scroller == 0 && PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement)
            {
                //beg section
                if (transform.position.x <= -145)
                {
                    transform.position = new Vector3(-145, transform.position.y, transform.position.y);
                }
                else if (transform.position.x >= 145)
                {
                    transform.position = new Vector3(145, transform.position.y, transform.position.y);
                }

                // Tutorial1 before SceneState 15 stops the player at x = -3. At SceneState 181 the
                // right edge opens to 85.
                if (PC_HUD.SceneState < 15 && PC_HUD.SceneId == "Tutorial1")
                {
                    if (transform.position.x <= - 145)
                    {
                        transform.position = new Vector3(-145, transform.position.y, transform.position.y);
                    }
                    else if (transform.position.x >= -3)
                    {
                        transform.position = new Vector3(-3, transform.position.y, transform.position.y);
                    }
                }
                if (PC_HUD.SceneState == 181 && PC_HUD.SceneId == "Tutorial1")
                {
                    if (transform.position.x <= -145)
                    {
                        transform.position = new Vector3(-145, transform.position.y, transform.position.y);
                    }
                    else if (transform.position.x >= 85)
                    {
                        transform.position = new Vector3(85, transform.position.y, transform.position.y);
                    }
                }
            }

			// Section 1 keeps x within 175..465. These movement clamps only apply while the battle
			// has not ended.
			if (PC_HUD.Scroller == 1 && PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement)
			{
				//Cave attack section
				if (transform.position.x <= 175)
				{
					transform.position = new Vector3 (175, transform.position.y, transform.position.y);
				}
				else if(transform.position.x >= 465)
				{
					transform.position = new Vector3 (465, transform.position.y, transform.position.y);
				}
			}
			
			// Section 2 keeps x within 495..800. Its right edge overlaps section 3's left edge of
			// 785.
			if (PC_HUD.Scroller == 2 && PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement)
			{
				//before attack line up
				if (transform.position.x <= 495)
				{
					transform.position = new Vector3 (495, transform.position.y, transform.position.y);
				}
				else if(transform.position.x >= 800)
				{
					transform.position = new Vector3 (800, transform.position.y, transform.position.y);
				}
			}
			
			// Section 3 keeps x within 785..1105.
			if (PC_HUD.Scroller == 3 && PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement)
			{
				//In Battle 2
				if (transform.position.x <= 785)
				{
					transform.position = new Vector3 (785, transform.position.y, transform.position.y);
				}
				else if(transform.position.x >= 1105)
				{
					transform.position = new Vector3 (1105, transform.position.y, transform.position.y);
				}
			}

            // Section 5 uses PC_HUD.LimitLeft as its left edge, with only a very large fixed right
            // edge. Any Scroller value without a block here, such as 4, gets no horizontal clamp.
            if (PC_HUD.Scroller == 5 && PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement)
            {
                //In Battle Iso Disc 6
                if (transform.position.x <= PC_HUD.LimitLeft)
                {
                    transform.position = new Vector3(PC_HUD.LimitLeft, transform.position.y, transform.position.y);
                }
                else if (transform.position.x >= 1000000)
                {
                    transform.position = new Vector3(1000000, transform.position.y, transform.position.y);
                }
            }
        }
		
		///MOVING BETWEEN BATTLE SPACES////
		
		if (PC_HUD.BattleEnd){
			
			// After BattleEnd the movement clamps stop, so the player can walk past them. Each
			// exit edge sits 15 units outside that section's clamp. For section 0 that is -160/160
			// against the clamp of -145/145. NextDestination is called on every frame the player
			// stays past an edge, and it just sets the same values again.
			if (PC_HUD.Scroller == 0){
				if (transform.position.x <= -160){
					NextDestination();
				}
				else if (transform.position.x >= 160){
                    NextDestination();
				}
			}
			
			if (PC_HUD.Scroller == 1){
				// Section 1 exits at x <= 160 or x >= 480, against its movement range of 175..465.
				if (transform.position.x <= 160){
					NextDestination();
				}
				else if (transform.position.x >= 480){
                    NextDestination();
				}
			}
			
			if (PC_HUD.Scroller == 2){
				// Section 2 exits at x <= 480 or x >= 815, against its movement range of 495..800.
				if (transform.position.x <= 480){
					NextDestination();
				}
				else if (transform.position.x >= 815){
                    NextDestination();
				}
			}
			
			if (PC_HUD.Scroller == 3){
				// Section 3 exits at x <= 770 or x >= 1120, against its movement range of
				// 785..1105.
				if (transform.position.x <= 770){
					NextDestination();
				}
				else if (transform.position.x >= 1120){
                    NextDestination();
				}
			}
		}

        /////////END OF BATTLE PHASE MOVEMENT CONTROL SECTION////////////
        ////CC BREAKER/////
        if (!this.WalkCycle)
        {
            // Runs every frame WalkCycle is false, not only on the idle transition above. This
            // keeps the body from drifting while the player is not walking.
            this.Brad.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
        }
        ////////Split Grapple Breaker///////////////
        if (!PC_HUD.GlobalGrapple)
        {
            // Clearing GlobalGrapple anywhere releases the player's hold and throw state on the
            // next movement frame.
            this.Held = false;
            this.ThrowSpec = 0;
        }
    }

    void NextDestination()
    {
        // Putting the battle phase into Reset and raising BT_Spawn.BT_End hands the section change
        // over to those systems.
        PC_HUD.BattlePhase = PC_HUD.BattlePhases.Reset;
        BT_Spawn.BT_End = true;
    }

    /// <summary>
    /// Main end-of-turn reset. It gives control back through Controller and GlobalController,
    /// clears attack and grapple state, grants at most one refund, and returns to the movement
    /// phase unless the camera is held.
    /// </summary>
    void EndTurn()
    {
        PC_HUD.TurnEnd = true;

        // A "Down" animation is left alone, so a knocked-down player is not snapped back to idle.
        if (this.CurrentAnimation != "Down")
        {
            this.SetIdle(this.MyWeapon);
        }

        this.AnimationEnd = 0;
        Brad_PC.MenuAttack = 0;
        PC_HUD.AttackOrder = 0;
        PC_HUD.Controller = true;
        PC_HUD.GlobalController = true;
        PC_HUD.Holding = false;
        PC_HUD.GrappleModifier = 0;
        PC_HUD.ArmorFrames = false;
        PC_HUD.FreeThrow = false;
        this.GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 0;
        PC_HUD.GP_Active = false;
        PC_HUD.ActiveGrapple = false;
        ////////Fail Resets////////////
        PC_HUD.SafeTrue = false;
        PC_HUD.SafeChance = false;
        PC_HUD.LastSafeHit = false;
        PC_HUD.GrappleActive = 0;
        /////////////////////////// 
        if (PC_HUD.ComboHits < 2)
        {
            PC_HUD.ComboHits = 0;
        }

        //REFUND LAB//
        //Added PC_HUD.Pity for maleficent vending machine life refund.
        if ((PC_HUD.ReFundOut == false) && (PC_HUD.Pity == true))
        {
            // The ReFundOut guard means only the first true flag among Pity, Whiff and Bullseye
            // grants a refund, in that order. For example, Whiff and Bullseye both true gives
            // TimerState 4.
            PC_HUD.ReFundOut = true;
            NuRefundBase.TimerState = 3;
            NuRefundBase.Zactive = true;
        }

        if ((PC_HUD.ReFundOut == false) && (PC_HUD.Whiff == true))
        {
            PC_HUD.ReFundOut = true;
            NuRefundBase.TimerState = 4;
            NuRefundBase.Zactive = true;
        }

        if ((PC_HUD.ReFundOut == false) && (PC_HUD.Bullseye == true))
        {
            PC_HUD.ReFundOut = true;
            NuRefundBase.TimerState = 7;
            NuRefundBase.Zactive = true;
        }
        ///Use of a grapple will give a refund

        if ((PC_HUD.UniqueGrapples > 0) && (PC_HUD.UsedGrapple))
        {
            // The grapple refund ignores ReFundOut and can overwrite a TimerState set above. 1 or
            // 2 unique grapples gives TimerState 5 and NovGrapple. 3 or more gives TimerState 6
            // and ProGrapple, with NovGrapple cleared.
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

        // Cleared at every turn end, so the next turn's grapple refund needs a fresh grapple.
        PC_HUD.UsedGrapple = false;

        mySwing = false;

        // If HoldCam is true and HitSomething is also true, neither branch runs. The battle phase
        // then stays as it was.
        if (PC_HUD.HoldCam == false)
        {
            PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        }

        //the cam easyout
        if ((PC_HUD.HoldCam == true) && (PC_HUD.HitSomething == false))
        {
            PC_HUD.HoldCam = false;
            PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        }

        /////END OF ANIMATION TURN OFF////////////

        //BLEED ATTACK//
        if (this.BleedPoint > 0)
        {
            // Bleed stacked up by ST_Down is applied here as a single hit at turn end.
            BleedMet();
        }
        //TUTORIAL 1 SCRIPTING//
        if (PC_HUD.SceneState == 125 && PC_HUD.SceneId == "Tutorial1")
        {
            // Tutorial scene states move forward when the player ends a turn at these specific
            // steps.
            PC_HUD.SceneState = 13;
        }

        if (PC_HUD.SceneState == 155 && PC_HUD.SceneId == "Tutorial1")
        {
            PC_HUD.SceneState = 16;
        }

        //TUTORIAL 2 SCRIPTING//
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
    /// Shorter reset used when PC_HUD.CounterGo is set, as StunMet shows. Unlike EndTurn, it always
    /// idles the player and sets AttackerAttacking. It also clears CounterGo and PlayerReset, and
    /// leaves Controller and BattlePhase unchanged.
    /// </summary>
    void AltEndTurn()
    {
        PC_HUD.TurnEnd = true;
        this.AnimationEnd = 0;
        Brad_PC.MenuAttack = 0;
        PC_HUD.AttackOrder = 0;
        SetIdle(this.MyWeapon);
        PC_HUD.ArmorFrames = false;
        PC_HUD.FreeThrow = false;
        DMCursor.AttackerAttacking = true;
        PC_HUD.CounterGo = false;
        this.GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 0;
        PC_HUD.PlayerReset = false;

        /////END OF ANIMATION TURN OFF////////////

        //BLEED ATTACK//
        if (this.BleedPoint > 0)
        {
            BleedMet();
        }
    }

    void SlowMet()
    {
        // The current Slow and Speed values are published to PC_HUD on every call.
        PC_HUD.HoldSlow = this.Slow;
        PC_HUD.HoldSpeed = this.Speed;

        // Slow, ShockTurn and FrozenTurn each halve the walk speeds. Speed is checked last, so it
        // wins when combined with any of them. All four share a single SlowTimer, which runs only
        // while PC_HUD.Controller is true.
        if (Slow > 0)
        {
            WalkSpeedX = MediumWalkSpeedX / 2;
            WalkSpeedY = MediumWalkSpeedY / 2;

            if (PC_HUD.Controller)
            {
                SlowTimer.Start();

                // After more than 12000 ms of controlled time, Slow is cleared and the timer
                // resets. The Shock and Frozen branches below also clear Slow, not their own
                // counters.
                if (SlowTimer.ElapsedMilliseconds > 12000)
                {
                    Slow = 0;
                    SlowTimer.Reset();
                }
            }

            if (!PC_HUD.Controller)
            {
                SlowTimer.Stop();
            }
        }

        if (ShockTurn > 0)
        {
            WalkSpeedX = MediumWalkSpeedX / 2;
            WalkSpeedY = MediumWalkSpeedY / 2;

            if (PC_HUD.Controller)
            {
                SlowTimer.Start();

                if (SlowTimer.ElapsedMilliseconds > 12000)
                {
                    Slow = 0;
                    SlowTimer.Reset();
                }
            }

            if (!PC_HUD.Controller)
            {
                SlowTimer.Stop();
            }
        }

        if (FrozenTurn > 0)
        {
            WalkSpeedX = MediumWalkSpeedX / 2;
            WalkSpeedY = MediumWalkSpeedY / 2;

            if (PC_HUD.Controller)
            {
                SlowTimer.Start();

                if (SlowTimer.ElapsedMilliseconds > 12000)
                {
                    Slow = 0;
                    SlowTimer.Reset();
                }
            }

            if (!PC_HUD.Controller)
            {
                SlowTimer.Stop();
            }
        }

        if (Speed > 0)
        {
            WalkSpeedX = FastWalkSpeedX;
            WalkSpeedY = FastWalkSpeedY;

            if (PC_HUD.Controller)
            {
                SlowTimer.Start();

                if (SlowTimer.ElapsedMilliseconds > 12000)
                {
                    Speed = 0;
                    SlowTimer.Reset();
                }
            }

            if (!PC_HUD.Controller)
            {
                SlowTimer.Stop();
            }
        }

        // With no speed effect active, the base speed depends on enemies. With EnemyCount at 0 or
        // below it is 1.5 times medium, so a medium speed of 10 becomes 15.
        if (Slow < 1 && Speed < 1 && ShockTurn <= 0 && FrozenTurn <= 0)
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

        // Slow and Speed together cancel out. This call still used the fast speed from the Speed
        // branch, and the next call falls back to the base speed.
        if (Slow > 0 && Speed > 0)
        {
            Speed = 0;
            Slow = 0;
        }
    }

    void BleedMet()
    {
        // BleedPoint is consumed in full. Control is also taken away and hurt is set, so a bleed
        // hit acts like a normal hit.
        damage = this.BleedPoint;
        PC_HUD.HealthPoints = PC_HUD.HealthPoints - damage;
        hurt = 1;
        PC_HUD.Controller = false;
        this.BleedPoint = 0;
        // The damage popup is parented to the player, offset upward by
        // General_Values.StandardDamage, and follows the player's facing.
        GameObject clone = Instantiate(Damage, new Vector2(this.transform.position.x, this.transform.position.y + (General_Values.StandardDamage)), Quaternion.identity);
        clone.transform.parent = this.transform;
        AltDamageBase damageBase = clone.GetComponentInChildren<AltDamageBase>();
        damageBase.Flip = FlipState;
        damageBase.BasicDamage = damage;
        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
    }

    void StunMet()
    {
        // CounterGo decides the ending: AltEndTurn when a counter is pending, EndTurn otherwise.
        // AttackerAttacking is set in both counter paths.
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

        // Spawns the "Stun" status label above the player, then clears StunTurn so the stun
        // triggers only once.
        GameObject clone = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + (General_Values.StandardStatus)), Quaternion.identity);
        clone.transform.parent = this.transform;
        StatusBase statusBase = clone.GetComponentInChildren<StatusBase>();
        statusBase.Status = "Stun";
        statusBase.StatusId = 301;
        statusBase.pid = 99;
        statusBase.Pickle = true;
        hurt = 1;
        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
        StunTurn = 0;
    }

    void FailMet()
    {
        // Shows the grapple-failed label only. It changes no grapple state.
        GameObject clone = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + (General_Values.StandardStatus)), Quaternion.identity);
        clone.transform.parent = this.transform;
        StatusBase statusBase = clone.GetComponentInChildren<StatusBase>();
        statusBase.Status = "GrappleFailed";
        statusBase.StatusId = 203;
        statusBase.pid = 99;
        statusBase.Pickle = true;
    }

    void PoisonMet()
    {
        // One poison stack ticks per 3000 ms of time with control held. The timer pauses while
        // control is away. Damage is ceil(HPCap * 1–3%). For example, HPCap 250 rolling 0.02 deals
        // 5.
        if (PC_HUD.Controller)
        {
            PoisonTimer.Start();

            if (PoisonTimer.ElapsedMilliseconds > 3000)
            {
                Poison -= 1;
                PoisonTimer.Reset();
                damage = Mathf.Ceil(PC_HUD.HPCap * Random.Range(0.01f, 0.03f));
                PC_HUD.HealthPoints = PC_HUD.HealthPoints - damage;
                GameObject clone = Instantiate(Damage, new Vector2(this.transform.position.x, this.transform.position.y + (General_Values.StandardDamage)), Quaternion.identity);
                clone.transform.parent = this.transform;
                AltDamageBase damageBase = clone.GetComponentInChildren<AltDamageBase>();
                damageBase.Flip = FlipState;
                damageBase.BasicDamage = damage;
            }
        }

        if (!PC_HUD.Controller)
        {
            PoisonTimer.Stop();
        }
    }

    void BurnMet()
    {
        // Burn works like poison but hits harder, at ceil(HPCap * 3–5%). For example, HPCap 250
        // rolling 0.045 gives 11.25, which rounds up to 12.
        if (PC_HUD.Controller)
        {
            BurnTimer.Start();

            if (BurnTimer.ElapsedMilliseconds > 3000)
            {
                Burn -= 1;
                BurnTimer.Reset();
                damage = Mathf.Ceil(PC_HUD.HPCap * Random.Range(0.03f, 0.05f));
                PC_HUD.HealthPoints = PC_HUD.HealthPoints - damage;
                GameObject clone = Instantiate(Damage, new Vector2(this.transform.position.x, this.transform.position.y + (General_Values.StandardDamage)), Quaternion.identity);
                clone.transform.parent = this.transform;
                AltDamageBase damageBase = clone.GetComponentInChildren<AltDamageBase>();
                damageBase.Flip = FlipState;
                damageBase.BasicDamage = damage;
            }
        }

        if (!PC_HUD.Controller)
        {
            BurnTimer.Stop();
        }
    }

    void HealLabel()
    {
        // Spawns the heal status label over the player. It does not change health.
        GameObject clone = Instantiate(Status, new Vector2(this.transform.position.x, this.transform.position.y + (General_Values.StandardStatus)), Quaternion.identity);
        clone.transform.parent = this.transform;
        StatusBase statusBase = clone.GetComponentInChildren<StatusBase>();
        statusBase.Status = "PlayerHeal";
        statusBase.StatusId = 306;
        statusBase.pid = 99;
        statusBase.Pickle = true;
    }

	void SlamJam()
	{
		// Knockdown landing. It plays "Down", starts FallTimer, clears throw and hold state,
		// removes control, and makes the renderer visible again.
		hurt = 0;
		SetAnimation("Down", 100);
		PC_HUD.Fall = 3;
		PC_HUD.ThrowActivate = 0;
        FallTimer.Start();
        AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0, 0, 0), Game_State.SF_Vol);
        PC_HUD.ThrowId = "None";
		this.Held = false;
		PC_HUD.Holding = false;
		this.ThrowSpec = 0;
		AnimationEnd = 0;
		PC_HUD.Controller = false;
		Slam = false;
		PC_HUD.GeneralSlam = false;
		gameObject.GetComponent<Renderer>().enabled = true;
	}

	//WRESTLING MASTER SLAM 1
	void SlamMaster1()
	{
		// Each master slam records the aggressor position and points the grapple prototype at
		// PC_HUD.Tid, restarting it at frame 0. It then sets a horizontal offset of ±15 from
		// facing. Slams 1 and 3 use +15 when not flipped, and slams 2 and 4 use -15.
		PC_HUD.AggressorPosition = this.transform.position;
		PC_HUD.TDiffY = 0f;
		this.GP_Prototype.GetComponent<PrototypeGrapple>().MyPID = PC_HUD.Tid;
        this.GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 0;
		PC_HUD.GP_Follow = "Point";
		
		if (FlipState == false)
		{
			PC_HUD.TDiff = 15f;
		}
		
		if (FlipState == true)
		{
			PC_HUD.TDiff = -15f;
		}
		
		SetAnimation("BodySlam", 1100);
	}

	//WRESTLING MASTER SLAM 2
	void SlamMaster2()
	{
				
		PC_HUD.AggressorPosition = this.transform.position;
		PC_HUD.TDiffY = 0f;
		this.GP_Prototype.GetComponent<PrototypeGrapple>().MyPID = PC_HUD.Tid;
		this.GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 0;
		PC_HUD.GP_Follow = "Point";
		
		if (FlipState == false)
		{
			PC_HUD.TDiff = -15f;
		}
		
		if (FlipState == true)
		{
			PC_HUD.TDiff = 15f;
		}
		
		SetAnimation("BrainBuster", 1200);
	}

	//WRESTLING MASTER SLAM 3
	void SlamMaster3()
	{
					
		PC_HUD.AggressorPosition = this.transform.position;
		PC_HUD.TDiffY = 0f;
		this.GP_Prototype.GetComponent<PrototypeGrapple>().MyPID = PC_HUD.Tid;
        this.GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 0;
		PC_HUD.GP_Follow = "Point";
		
		if (FlipState == false)
		{
			PC_HUD.TDiff = 15f;
		}
		
		if (FlipState == true)
		{
			PC_HUD.TDiff = -15f;
		}
		
		SetAnimation("PileDriver", 1300);
	}

	//WRESTLING MASTER SLAM 4
	void SlamMaster4()
	{
		
		// Only slam 4 also marks a grapple as active and sets Gpid.
		PC_HUD.GrappleActive = 1;
		PC_HUD.Gpid = 204;
		PC_HUD.AggressorPosition = this.transform.position;
		PC_HUD.TDiffY = 0f;
		this.GP_Prototype.GetComponent<PrototypeGrapple>().MyPID = PC_HUD.Tid;
        this.GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 0;
		PC_HUD.GP_Follow = "Point";
		
		if (FlipState == false)
		{
			PC_HUD.TDiff = -15f;
		}
		
		if (FlipState == true)
		{
			PC_HUD.TDiff = 15f;
		}
		
		SetAnimation("MexPlex", 1400);
	}

//STATUS EFFECT TURN MANAGER SECTION///////////
	
	void ST_Down(){
		
		// Every counter drops by one per call and stops at zero. A 3-turn effect therefore lasts
		// three calls.
		if (AtupTurn > 0){
			AtupTurn = AtupTurn - 1;
		}
		
		if (AtdownTurn > 0){
			AtdownTurn = AtdownTurn - 1;
		}
		
		if (AcupTurn > 0){
			AcupTurn = AcupTurn - 1;
		}
		
		if (BlindTurn > 0){
			BlindTurn = BlindTurn - 1;
		}
		
		if (ExposedTurn > 0){
			ExposedTurn = ExposedTurn - 1;
		}
		
		if (StunTurn > 0){
			StunTurn = StunTurn - 1;
		}
		
		if (EvaupTurn > 0){
			EvaupTurn = EvaupTurn - 1;
		}
		
		if (ShockTurn > 0){
			ShockTurn = ShockTurn - 1;
		}
		
		if (ScorchTurn > 0){
			ScorchTurn = ScorchTurn - 1;
		}

        //INTRODUCED WITH DMSPRAY
        if (FrozenTurn > 0)
        {
            FrozenTurn = FrozenTurn - 1;
        }

        if (BradUpperCutTurns > 0)
        {
            BradUpperCutTurns = BradUpperCutTurns - 1;
        }

        if (StraightTurns > 0)
        {
            StraightTurns = StraightTurns - 1;
        }

        /////ONE TRUE BLEED SPREAD//////
        if (BleedTurn >= 1)
        {
            // Each remaining bleed turn adds ceil(HPCap * 3–5%) to BleedPoint instead of dealing
            // damage now. For example, HPCap 200 rolling 0.04 adds 8, which is then paid out by
            // BleedMet at turn end.
            BleedPoint = BleedPoint + (int)Mathf.Ceil(PC_HUD.HPCap * Random.Range(0.03f, 0.05f));
            BleedTurn = BleedTurn - 1;
        }
	}

    void ClearBuffs()
    {
        // Clears only the harmful turn counters. AtupTurn, AcupTurn and EvaupTurn are kept.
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

    //WHEN NPC or PC gets KNOCKED DOWN
    void ClearOnDeath ()
    {
        // Full wipe on knockdown of turn counters, damage-over-time stacks and positive buffs.
        // ShockTurn, FrozenTurn, ScorchTurn and any BleedPoint total are not touched.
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

////END OF STATUS SECTION/////////

void D_Groovy(){
	
///DEBUG CODE ADDED////////

if (PC_HUD.DebugOn){
///SUMMON KNIVEY////
if(Input.GetKey(KeyCode.Space) && (Input.GetKey(KeyCode.K))){
    // Debug hotkeys need Space held together with a second key. GetKey is true on every frame the
    // keys are down, so these assignments repeat while held. The knife only spawns while
    // Object1_Type is "None".
    if (PC_HUD.Object1_Type == "None"){
			Instantiate(Knife, new Vector2(PC_HUD.PlayerX - 4, PC_HUD.PlayerY + 20), transform.rotation);
		}
}

////APPLY STATUS EFFECTS TO PLAYER/////

    if (Input.GetKey(KeyCode.Space) && (Input.GetKey(KeyCode.Alpha1)))
    {
        // Turn-based effects get 3 turns, Poison 3 stacks and Burn 2. Slow and Speed are set to 1,
        // and Armor to 20.
        AtupTurn = 3;
    }

    if (Input.GetKey(KeyCode.Space) && (Input.GetKey(KeyCode.Alpha2)))
    {
        AtdownTurn = 3;
    }

    if (Input.GetKey(KeyCode.Space) && (Input.GetKey(KeyCode.Alpha3)))
    {
        AcupTurn = 3;
    }

    if (Input.GetKey(KeyCode.Space) && (Input.GetKey(KeyCode.Alpha4)))
    {
        BlindTurn = 3;
    }

    if (Input.GetKey(KeyCode.Space) && (Input.GetKey(KeyCode.Alpha5)))
    {
        ExposedTurn = 3;
    }

    if (Input.GetKey(KeyCode.Space) && (Input.GetKey(KeyCode.Alpha6)))
    {
        BleedTurn = 3;
    }

    if (Input.GetKey(KeyCode.Space) && (Input.GetKey(KeyCode.Alpha7)))
    {
        StunTurn = 3;
    }

    if (Input.GetKey(KeyCode.Space) && (Input.GetKey(KeyCode.Alpha8)))
    {
        Poison = 3;
    }

    if (Input.GetKey(KeyCode.Space) && (Input.GetKey(KeyCode.Alpha9)))
    {
        Burn = 2;
    }

    if (Input.GetKey(KeyCode.Space) && (Input.GetKey(KeyCode.Q)))
    {
        Slow = 1;
    }

    if (Input.GetKey(KeyCode.Space) && (Input.GetKey(KeyCode.W)))
    {
        Speed = 1;
    }

    if (Input.GetKey(KeyCode.Space) && (Input.GetKey(KeyCode.E)))
    {
        Bandaged = true;
    }

    if (Input.GetKey(KeyCode.Space) && (Input.GetKey(KeyCode.R)))
    {
        Medicated = true;
    }

    if (Input.GetKey(KeyCode.Space) && (Input.GetKey(KeyCode.T)))
    {
        Armor = 20;
    }

    if (Input.GetKey(KeyCode.Space) && (Input.GetKey(KeyCode.Y)))
    {
        FullHeal = true;
    }

    if (Input.GetKey(KeyCode.Space) && (Input.GetKey(KeyCode.U)))
    {
        BulletProof = true;
    }

    if (Input.GetKey(KeyCode.Space) && (Input.GetKey(KeyCode.I)))
    {
        EvaupTurn = 3;
    }
///////END OF APPLY STATUS EFFECTS TO PLAYER/////
}
///END OF KEY UP METHODS FOR DEBUGGING PURPOSES

//CHECK STUN STATUS ON PLAYER//
        if (PC_HUD.YouWaShock)
        {
            // YouWaShock is a one-shot signal. It stops the player, drops the walk state and
            // resets QT_Next, then clears itself so this runs once per shock.
            SetIdle(this.MyWeapon);
            QT_Next = 0;
            this.Brad.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
            WalkCycle = false;
            PC_HUD.YouWaShock = false;
        }
        //////////////////////////
    }
}
