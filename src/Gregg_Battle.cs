/*
 * Drives one enemy's battle behaviour frame by frame by reading and writing fields on the
 * Enemy_BattleObj component of the same GameObject and static fields on PC_HUD. Update serves two
 * one-shot requests: PassSetAttack leads to AttackSetter, which rolls the next move (AtSet) from
 * the enemy count and health, and PassAttack leads to Attack, which starts that move's animation
 * and chains follow-ups until it raises PassTurnEnd1. While BattleSpawner.BattleTimeline is 3 and
 * the enemy is not Dead, CounterLoop picks the grapple counter chance from health and steps a
 * numbered Counter state through the counter animations, ending in PassTurnEnd4. AttackLoop and
 * SpecReset run every frame, with SpecReset last so its distances win.
 */
using UnityEngine;

public class Gregg_Battle : MonoBehaviour
{
	//distances for abilities
	public float AtSet1 = 20f;
	/// <summary>
	/// Horizontal approach distance used when AtSet is 5, copied into AppHDist and AppHDistBase by
	/// SpecReset and into AppHDist by AttackSetter; AtSet1 above does the same job for AtSet 1, and
	/// both serialized values can be changed in the inspector.
	/// </summary>
	public float AtSet5 = 22f;
	/// <summary>
	/// AttackSetter writes this into AppHDist and AppVDist for the buff moves (AtSet 2, 3 and 4),
	/// but SpecReset runs later in the same Update and writes the literal 5000 for those AtSet
	/// values, so after the frame the distances read 5000 whatever this field holds.
	/// </summary>
	public float AtSetDistance = 5000f;

	// Use this for initialization
	void Start () {
		//easy boi!
	}
	
	// Update is called once per frame
	void Update () {
		// PassAttack is a one-shot request: it is cleared before Attack runs, so Attack is called
		// once per time the flag is raised, and every step of the animation chain inside Attack
		// happens only on such frames.
		if(gameObject.GetComponent<Enemy_BattleObj>().PassAttack)
		{
			gameObject.GetComponent<Enemy_BattleObj>().PassAttack = false;
			Attack();
		}

		// Same one-shot pattern for choosing the next move; AttackSetter runs before SpecReset in
		// this Update, so SpecReset immediately applies the distances for the newly chosen AtSet.
		if(gameObject.GetComponent<Enemy_BattleObj>().PassSetAttack)
		{
			gameObject.GetComponent<Enemy_BattleObj>().PassSetAttack = false;
			AttackSetter();
		}


		// The grapple and counter handling only advances while the battle timeline value is 3 and
		// the enemy is not Dead; outside that, Counter and GrappleCounter keep whatever values
		// they last had.
		if(BattleSpawner.BattleTimeline == 3)
		{
			if(!gameObject.GetComponent<Enemy_BattleObj>().Dead)
			{
				CounterLoop();
			}
		}

		// Runs every frame, dead or alive, since the Death flicker must keep working after
		// CounterLoop stops being called.
		AttackLoop();
		// Called last so that the distance and PassBuff values for the current AtSet overwrite
		// anything written earlier in the frame.
		SpecReset();
	}

	/// <summary>
	/// Maps the current AtSet to approach distances each frame: AtSet 1 and 5 use the AtSet1 and
	/// AtSet5 fields horizontally with a vertical distance of 5 and clear PassBuff, while AtSet 2,
	/// 3 and 4 use 5000 on both axes and set PassBuff. Only the attack sets also write
	/// AppHDistBase; for the buff sets it keeps its last value. An AtSet outside 1 to 5 changes
	/// nothing. Example with defaults: AtSet 5 gives AppHDist 22, AppHDistBase 22, AppVDist 5,
	/// PassBuff false.
	/// </summary>
	void SpecReset()
	{
		//sets each attack and distance required to use them
		if(gameObject.GetComponent<Enemy_BattleObj>().AtSet == 1){gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSet1; gameObject.GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = 5f; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = false;}
		if(gameObject.GetComponent<Enemy_BattleObj>().AtSet == 5){gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSet5; gameObject.GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet5; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = 5f; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = false;}
		if(gameObject.GetComponent<Enemy_BattleObj>().AtSet == 2){gameObject.GetComponent<Enemy_BattleObj>().AppHDist = 5000f; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = 5000f; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} //Adrenaline
		if(gameObject.GetComponent<Enemy_BattleObj>().AtSet == 3){gameObject.GetComponent<Enemy_BattleObj>().AppHDist = 5000f; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = 5000f; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} //Armor up
		if(gameObject.GetComponent<Enemy_BattleObj>().AtSet == 4){gameObject.GetComponent<Enemy_BattleObj>().AppHDist = 5000f; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = 5000f; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} //Slouch
	}


	/// <summary>
	/// While the Death animation plays, AnimMove works as a one-shot command: 1 hides the renderer
	/// and 2 shows it, and each resets AnimMove to 0 so the command is applied once; repeated 1, 2,
	/// 1, 2 values make the sprite flicker.
	/// </summary>
	void AttackLoop()
	{	//death sprite flickering, hopefully
		if(gameObject.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Death")
		{
			if(gameObject.GetComponent<Enemy_BattleObj>().AnimMove == 1){   gameObject.GetComponent<Renderer>().enabled = false; gameObject.GetComponent<Enemy_BattleObj>().AnimMove = 0;}
			if(gameObject.GetComponent<Enemy_BattleObj>().AnimMove == 2){   gameObject.GetComponent<Renderer>().enabled = true; gameObject.GetComponent<Enemy_BattleObj>().AnimMove = 0;}
		}
			
	}
	/// <summary>
	/// Two jobs in one pass. First it sets GrappleCounter from health tiers, then it runs the
	/// Counter state machine: 1 starts a grapple-counter animation and moves to 30; at 40 the
	/// GCounter or Attack1_B animation is finished off; 3 starts the Counter animation and moves to
	/// 4; at 4 the Counter animation is finished and control is handed back to the player. Each
	/// finishing step waits for AnimationEnd to be 1 and resets it to 0 before choosing Idle.
	/// </summary>
	void CounterLoop()
	{
		//Decides the enemys grapple chance based off of hp
		if(gameObject.GetComponent<Enemy_BattleObj>().Health > gameObject.GetComponent<Enemy_BattleObj>().Health_Cap*0.7f){gameObject.GetComponent<Enemy_BattleObj>().GrappleCounter = gameObject.GetComponent<Enemy_BattleObj>().GCR1;}
		// The tiers run in order and later ones overwrite earlier ones. With Health_Cap 100 and
		// Health 35, the 70 percent check picks GCR2 and then the 40 percent check replaces it
		// with GCR3. Health exactly at 70 percent matches neither of the first two strict
		// comparisons, so GrappleCounter keeps its previous value.
		if(gameObject.GetComponent<Enemy_BattleObj>().Health < gameObject.GetComponent<Enemy_BattleObj>().Health_Cap*0.7f){gameObject.GetComponent<Enemy_BattleObj>().GrappleCounter = gameObject.GetComponent<Enemy_BattleObj>().GCR2;}
		if(gameObject.GetComponent<Enemy_BattleObj>().Health < gameObject.GetComponent<Enemy_BattleObj>().Health_Cap*0.4f){gameObject.GetComponent<Enemy_BattleObj>().GrappleCounter = gameObject.GetComponent<Enemy_BattleObj>().GCR3;}
		// Under 10 percent all of the lower checks pass, so GCR4 is the value that remains.
		if(gameObject.GetComponent<Enemy_BattleObj>().Health < gameObject.GetComponent<Enemy_BattleObj>().Health_Cap*0.1f){gameObject.GetComponent<Enemy_BattleObj>().GrappleCounter = gameObject.GetComponent<Enemy_BattleObj>().GCR4;}



		// While the player holds this enemy, the counter chance is pushed to the HUD each frame
		// unless FreeThrow is set, in which case GrappleChance keeps the value the HUD already
		// has.
		if(gameObject.GetComponent<Enemy_BattleObj>().Held)
		{
			//carries over DFT (player damage free throw upgrade!)
			if(PC_HUD.FreeThrow == false)
			{
				// Copied every frame the enemy is Held, so a health change during the hold changes
				// the chance that is shown and used.
				PC_HUD.GrappleChance = gameObject.GetComponent<Enemy_BattleObj>().GrappleCounter;
			}
			//Keeps the character attack
			if(PC_HUD.GrappleFail == 1)
			{
				// A failed grapple ends the hold and arms the counter by setting Counter to 1;
				// GrappleFail is cleared so this block fires once per failure.
				gameObject.GetComponent<Enemy_BattleObj>().hurt = 0;
				gameObject.GetComponent<Enemy_BattleObj>().Counter = 1;
				PC_HUD.GrappleFail = 0;
				gameObject.GetComponent<Enemy_BattleObj>().Held = false;
			}
		}

		//using attack and animation upon a failed countered grapple, these delays are ruinous and stupifying, but it must be done
		if(gameObject.GetComponent<Enemy_BattleObj>().Counter == 1)
		{
			// Cleared before the new animation is requested so a leftover end signal from the
			// previous animation cannot finish the counter early.
			gameObject.GetComponent<Enemy_BattleObj>().AnimationEnd = 0;

			//needs to check direction
			if(PC_HUD.PlayerFlip == gameObject.GetComponent<Enemy_BattleObj>().FlipState)
			{
				// When the player's flip state matches this enemy's FlipState, the enemy plays
				// GCounter, otherwise Attack1_B. The two checks are exact opposites, so exactly
				// one animation is chosen.
				gameObject.GetComponent<Enemy_BattleObj>().PassAnimation = "GCounter";
			}
			if(PC_HUD.PlayerFlip != gameObject.GetComponent<Enemy_BattleObj>().FlipState)
			{
				gameObject.GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1_B";
			}
			

			//Bit of a multifold number system thatENSURES the attack is registered in the turn order
			gameObject.GetComponent<Enemy_BattleObj>().Counter = 30;
			// Counter leaves 1 at once so this start block cannot repeat, and the HUD flags mark a
			// counter in progress; Attack checks PC_HUD.Countering and will not start a normal
			// move while it is true.
			PC_HUD.ActiveCounter = true;
			PC_HUD.Countering = true;
		}
		// The GCounter ending needs Counter to read 40, the GCounter animation to report its end,
		// and HoldForCounter to be true; the Attack1_B ending just below does not require
		// HoldForCounter.
		if(gameObject.GetComponent<Enemy_BattleObj>().Counter == 40 && gameObject.GetComponent<Enemy_BattleObj>().CurrentAnimation == "GCounter"&& gameObject.GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && gameObject.GetComponent<Enemy_BattleObj>().HoldForCounter)
		{
			gameObject.GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			gameObject.GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
			gameObject.GetComponent<Enemy_BattleObj>().Counter = 0;
			// Counter back at 0 leaves the state machine idle, and PassTurnEnd4 is raised to close
			// this enemy's turn.
			gameObject.GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;

		}
		if(gameObject.GetComponent<Enemy_BattleObj>().Counter == 40 && gameObject.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1_B" && gameObject.GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			gameObject.GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			gameObject.GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
			gameObject.GetComponent<Enemy_BattleObj>().Counter = 0;
			gameObject.GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
		}
		// Counter value 3 starts the plain Counter animation and moves straight to 4, so this
		// block runs only once per counter.
		if(gameObject.GetComponent<Enemy_BattleObj>().Counter == 3)
		{
			gameObject.GetComponent<Enemy_BattleObj>().PassAnimation = "Counter";
			gameObject.GetComponent<Enemy_BattleObj>().Counter = 4;
		}
		// Finishes the Counter animation. Unlike the grapple endings above, it also gives control
		// back to the player through PC_HUD.Controller, GlobalController and PlayerReset, and sets
		// this enemy's Controller.
		if(gameObject.GetComponent<Enemy_BattleObj>().Counter == 4 && gameObject.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Counter"&& gameObject.GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			gameObject.GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			gameObject.GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
			gameObject.GetComponent<Enemy_BattleObj>().Counter = 0;
			PC_HUD.Controller = true;
			PC_HUD.GlobalController = true;
			gameObject.GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
			PC_HUD.PlayerReset = true;
			gameObject.GetComponent<Enemy_BattleObj>().Controller = true;
		}
		
	}

	/// <summary>
	/// Starts a new move only when the enemy stands in Idle and no counter is running. The rest of
	/// the method chains animations: each check waits for the named animation to report
	/// AnimationEnd 1 and then either requests the next animation or raises PassTurnEnd1. AtSet 1
	/// plays Attack1 then Attack2; AtSet 5 starts at Attack2 and goes on to Attack3; buffs, Slouch
	/// and weapon attacks end after one animation.
	/// </summary>
	void Attack()
	{
		//Yet another chain of animations, because of this Enemy being grappleable and requiring a slight pause before returning to their idle.
		if(gameObject.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle" && (!PC_HUD.Countering))
		{
			//appends weapon attacks because they are a separate call
			//I call it x2 to place bleeds between each strike

			//Also this is the fun part, deciding what to do!

			int ProcMod = Random.Range(0,101);

			// KDS and Health are forced up to at least 1 and 5 when a move is picked, so a zero or
			// negative value cannot be carried into the move.
			if(gameObject.GetComponent<Enemy_BattleObj>().KDS <= 0){gameObject.GetComponent<Enemy_BattleObj>().KDS = 1;}
			if(gameObject.GetComponent<Enemy_BattleObj>().Health <= 0){gameObject.GetComponent<Enemy_BattleObj>().Health = 5;}
			// Exactly one of this block and the StunTurn <= 0 block below runs, since their
			// conditions are opposites.
			if(gameObject.GetComponent<Enemy_BattleObj>().StunTurn > 0 || gameObject.GetComponent<Enemy_BattleObj>().StunTurn > 0)
			{
				// ProcMod is 0 to 100 inclusive, so a stunned enemy acts on 51 to 100 (50 of 101
				// values, just under half) and otherwise raises PassStun to spend the turn
				// stunned.
				if(ProcMod > 50)
				{
					PC_HUD. EnemyWent = true;
					// The attack moves snap the enemy's y position to the player's y so the strike
					// lines up vertically; buffs and Slouch leave the position alone.
					if(gameObject.GetComponent<Enemy_BattleObj>().AtSet == 1){gameObject.GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1"; gameObject.transform.position = new Vector2(gameObject.transform.position.x, PC_HUD.PlayerY);}
					if(gameObject.GetComponent<Enemy_BattleObj>().AtSet == 2){gameObject.GetComponent<Enemy_BattleObj>().PassAnimation = "Buff1";} //Adrenaline
					if(gameObject.GetComponent<Enemy_BattleObj>().AtSet == 3){gameObject.GetComponent<Enemy_BattleObj>().PassAnimation = "Buff2";} //Armor up
					if(gameObject.GetComponent<Enemy_BattleObj>().AtSet == 4){gameObject.GetComponent<Enemy_BattleObj>().PassAnimation = "Slouch";} //Slouch
					if(gameObject.GetComponent<Enemy_BattleObj>().AtSet == 5){gameObject.GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2"; gameObject.transform.position = new Vector2(gameObject.transform.position.x, PC_HUD.PlayerY);}
					// A set MyWeapon value replaces the animation chosen from AtSet, but a
					// position snap already done for AtSet 1 or 5 stays in place. Weapon
					// animations end the turn after one play and do not chain.
					if(gameObject.GetComponent<Enemy_BattleObj>().MyWeapon == 1){gameObject.GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack1";}
					if(gameObject.GetComponent<Enemy_BattleObj>().MyWeapon == 2){gameObject.GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack2";}
					if(gameObject.GetComponent<Enemy_BattleObj>().MyWeapon == 3){gameObject.GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack3";}

					if(gameObject.GetComponent<Enemy_BattleObj>().BleedTurn > 0)
					{
						// Bleed adds a rounded-up 3 to 5 percent of Health_Cap to BleedPoint on
						// each strike; with Health_Cap 150 the product is 4.5 to 7.5, so 5 to 8
						// points are added.
						gameObject.GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(gameObject.GetComponent<Enemy_BattleObj>().Health_Cap*(Random.Range(0.03f, 0.05f)));
					}
					
				}
				else if(ProcMod <= 50)
				{
					// Only the flag is raised here; no animation is requested and EnemyWent is not
					// set.
					gameObject.GetComponent<Enemy_BattleObj>().PassStun = true;
				}
			}
				
		
			// An enemy that is not stunned always acts, picking its animation by the same AtSet
			// and MyWeapon rules as the stunned branch.
			if(gameObject.GetComponent<Enemy_BattleObj>().StunTurn <= 0)
			{
				// Set as soon as a move is chosen, before any animation has played.
				PC_HUD.EnemyWent = true;
				if(gameObject.GetComponent<Enemy_BattleObj>().AtSet == 1){gameObject.GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1"; gameObject.transform.position = new Vector2(gameObject.transform.position.x, PC_HUD.PlayerY);}
				if(gameObject.GetComponent<Enemy_BattleObj>().AtSet == 2){gameObject.GetComponent<Enemy_BattleObj>().PassAnimation = "Buff1";} //Adrenaline
				if(gameObject.GetComponent<Enemy_BattleObj>().AtSet == 3){gameObject.GetComponent<Enemy_BattleObj>().PassAnimation = "Buff2";} //Armor up
				if(gameObject.GetComponent<Enemy_BattleObj>().AtSet == 4){gameObject.GetComponent<Enemy_BattleObj>().PassAnimation = "Slouch";} //Slouch
				if(gameObject.GetComponent<Enemy_BattleObj>().AtSet == 5){gameObject.GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2"; gameObject.transform.position = new Vector2(gameObject.transform.position.x, PC_HUD.PlayerY);}
				if(gameObject.GetComponent<Enemy_BattleObj>().MyWeapon == 1){gameObject.GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack1";}
				if(gameObject.GetComponent<Enemy_BattleObj>().MyWeapon == 2){gameObject.GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack2";}
				if(gameObject.GetComponent<Enemy_BattleObj>().MyWeapon == 3){gameObject.GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack3";}

				if(gameObject.GetComponent<Enemy_BattleObj>().BleedTurn > 0)
				{
					// First bleed tick of the move; chained strikes below add another tick each,
					// so AtSet 1 ticks twice, once here and once on the step to Attack2.
					gameObject.GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(gameObject.GetComponent<Enemy_BattleObj>().Health_Cap*(Random.Range(0.03f, 0.05f)));
				}
			}
		}
		


		// Attack1 always leads into Attack2 whatever the AtSet, and AnimationEnd is reset first so
		// the same end signal is not read again by the Attack2 checks below.
		if(gameObject.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && gameObject.GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			gameObject.GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			gameObject.GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
			if(gameObject.GetComponent<Enemy_BattleObj>().BleedTurn > 0)
			{
				gameObject.GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(gameObject.GetComponent<Enemy_BattleObj>().Health_Cap*(Random.Range(0.03f, 0.05f)));
			}
		}
		// Attack2 ends the turn unless AtSet is 5. AnimationEnd is not cleared here, so these end
		// checks keep matching on later calls until the animation changes.
		if(gameObject.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && gameObject.GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && gameObject.GetComponent<Enemy_BattleObj>().AtSet != 5)
		{
			gameObject.GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		// For AtSet 5, Attack2 is the first strike of three steps and leads into Attack3, adding
		// one more bleed tick.
		if(gameObject.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && gameObject.GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && gameObject.GetComponent<Enemy_BattleObj>().AtSet == 5)
		{
			gameObject.GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
			gameObject.GetComponent<Enemy_BattleObj>().PassAnimation = "Attack3";
			if(gameObject.GetComponent<Enemy_BattleObj>().BleedTurn > 0)
			{
				gameObject.GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(gameObject.GetComponent<Enemy_BattleObj>().Health_Cap*(Random.Range(0.03f, 0.05f)));
			}
		}
		// Attack3 is only reached through the AtSet 5 chain and is its last step.
		if(gameObject.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack3" && gameObject.GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			gameObject.GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}

		// Buff1, Buff2, Slouch and the three weapon attacks each end the turn as soon as their
		// single animation finishes.
		if(gameObject.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Buff1" && gameObject.GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			gameObject.GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		if(gameObject.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Buff2" && gameObject.GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			gameObject.GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		if(gameObject.GetComponent<Enemy_BattleObj>().CurrentAnimation == "Slouch" && gameObject.GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			gameObject.GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		if(gameObject.GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack1" && gameObject.GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			gameObject.GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		if(gameObject.GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack2" && gameObject.GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			gameObject.GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		if(gameObject.GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack3" && gameObject.GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
		{
			gameObject.GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
		}
		
	}

	/// <summary>
	/// Picks the next move by a roll Rando of 0 to 100 against thresholds that depend on
	/// PC_HUD.EnemyCount and health tier. Tiers are checked in order and are not exclusive, so a
	/// lower health tier overwrites the choice of a higher one. Health exactly at 60 percent of
	/// Health_Cap matches no tier and leaves AtSet unchanged. The buff picks also set PassBuff and
	/// AtSetDistance; the attack picks leave PassBuff alone, and SpecReset clears it later in the
	/// frame.
	/// </summary>
	void AttackSetter()
	{
		// Random.Range with int bounds excludes the upper bound, so Rando takes one of 101 values,
		// 0 to 100.
		gameObject.GetComponent<Enemy_BattleObj>().Rando = Random.Range(0,101);
		if(PC_HUD.EnemyCount == 3)
		{
			// Three enemies also satisfy the EnemyCount > 2 branch further down, so that branch
			// still picks the move after TurnGen is set.
			gameObject.GetComponent<Enemy_BattleObj>().TurnGen = 5000;
		}
		
		if(PC_HUD.EnemyCount == 1)
		{
			if(gameObject.GetComponent<Enemy_BattleObj>().Health > gameObject.GetComponent<Enemy_BattleObj>().Health_Cap*0.6f)
			{
				// Buff choice order: adrenaline (AtSet 2) when AtupTurn is not positive, else
				// armor (AtSet 3) when Armor is not positive, else Slouch (AtSet 4). The last
				// condition always holds once the first two fail, so a roll in this range always
				// sets a buff.
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando <= 30){if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 2; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().Armor <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 3; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && gameObject.GetComponent<Enemy_BattleObj>().Armor > 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 4; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;}

				}
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando > 30){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 1; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSet1; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = 5f;}
				// Later threshold overwrites the earlier one: with one enemy above 60 percent
				// health, rolls 0 to 30 buff, 31 to 70 pick AtSet 1 and 71 to 100 pick AtSet 5.
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando > 70){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 5; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSet5; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = 5f;}
				
			}

			if(gameObject.GetComponent<Enemy_BattleObj>().Health < gameObject.GetComponent<Enemy_BattleObj>().Health_Cap*0.6f)
			{
				
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando <= 15){if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 2; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().Armor <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 3; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && gameObject.GetComponent<Enemy_BattleObj>().Armor > 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 4; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;}

				}
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando > 15){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 1; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSet1; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = 5f;}
				// Below 60 percent health the split becomes 0 to 15 buff, 16 to 50 AtSet 1 and 51
				// to 100 AtSet 5.
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando > 50){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 5; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSet5; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = 5f;}
			}

			// Health under 30 percent also passed the 60 percent block above, and this block
			// overwrites its result: 0 to 5 buff, 6 to 15 AtSet 1, 16 to 100 AtSet 5.
			if(gameObject.GetComponent<Enemy_BattleObj>().Health < gameObject.GetComponent<Enemy_BattleObj>().Health_Cap*0.3f)
			{
				

				if(gameObject.GetComponent<Enemy_BattleObj>().Rando <= 5){if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 2; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().Armor <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 3; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && gameObject.GetComponent<Enemy_BattleObj>().Armor > 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 4; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;}

				}
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando > 5){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 1; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSet1; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = 5f;}
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando > 15){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 5; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSet5; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = 5f;}
			}

			if(gameObject.GetComponent<Enemy_BattleObj>().Health < gameObject.GetComponent<Enemy_BattleObj>().Health_Cap*0.1f)
			{
				

				// Under 10 percent only a roll of exactly 0 buffs, and every other roll sets AtSet
				// 1, replacing the AtSet 5 picks made by the 30 percent block.
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando <= 0){ if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 2; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
						else if(gameObject.GetComponent<Enemy_BattleObj>().Armor <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 3; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
						else if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && gameObject.GetComponent<Enemy_BattleObj>().Armor > 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 4; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;}

				}
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando > 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 1; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSet1; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = 5f;}
				
			}
		}
		// With two enemies no tier ever picks AtSet 5; each tier splits only between a buff and
		// AtSet 1.
		if(PC_HUD.EnemyCount == 2)
		{
			if(gameObject.GetComponent<Enemy_BattleObj>().Health > gameObject.GetComponent<Enemy_BattleObj>().Health_Cap*0.6f)
			{
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando <= 50){if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 2; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().Armor <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 3; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && gameObject.GetComponent<Enemy_BattleObj>().Armor > 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 4; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;}

				}
				// Above 60 percent health with two enemies: rolls 0 to 50 buff and 51 to 100 pick
				// AtSet 1.
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando > 50){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 1; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSet1; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = 5f;}
				
			}

			if(gameObject.GetComponent<Enemy_BattleObj>().Health < gameObject.GetComponent<Enemy_BattleObj>().Health_Cap*0.6f)
			{
				
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando <= 25){if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 2; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().Armor <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 3; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && gameObject.GetComponent<Enemy_BattleObj>().Armor > 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 4; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;}

				}
				// Below 60 percent the buff share falls to 0 to 25, with 26 to 100 picking AtSet
				// 1.
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando > 25){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 1; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSet1; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = 5f;}
				

			}

			if(gameObject.GetComponent<Enemy_BattleObj>().Health < gameObject.GetComponent<Enemy_BattleObj>().Health_Cap*0.3f)
			{
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando <= 5){if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 2; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().Armor <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 3; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && gameObject.GetComponent<Enemy_BattleObj>().Armor > 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 4; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;}

				}
				// Under 30 percent (and again under 10 percent, which uses the same thresholds)
				// only rolls 0 to 5 buff.
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando > 5){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 1; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSet1; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = 5f;}
				
			}

			if(gameObject.GetComponent<Enemy_BattleObj>().Health < gameObject.GetComponent<Enemy_BattleObj>().Health_Cap*0.1f)
			{
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando <= 5){if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 2; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().Armor <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 3; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && gameObject.GetComponent<Enemy_BattleObj>().Armor > 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 4; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;}

				}
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando > 5){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 1; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSet1; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = 5f;}
				
			}	
		}
		// With more than two enemies every tier picks a buff type only, AtSet 2, 3 or 4; low rolls
		// try adrenaline before armor, high rolls try armor before adrenaline, and the top rolls
		// force Slouch.
		if(PC_HUD.EnemyCount > 2)
		{
			if(gameObject.GetComponent<Enemy_BattleObj>().Health > gameObject.GetComponent<Enemy_BattleObj>().Health_Cap*0.6f)
			{
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando <= 40){if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 2; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().Armor <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 3; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && gameObject.GetComponent<Enemy_BattleObj>().Armor > 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 4; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;}

				}
				// Same three outcomes as the low-roll chain but with armor checked first, so an
				// enemy with no Armor takes AtSet 3 even when AtupTurn is not positive.
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando > 40){if(gameObject.GetComponent<Enemy_BattleObj>().Armor <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 3; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 2; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && gameObject.GetComponent<Enemy_BattleObj>().Armor > 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 4; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;}

				}
				// Overwrites the 41 to 80 result for rolls 81 to 100, forcing AtSet 4 whatever
				// Armor and AtupTurn hold.
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando > 80){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 4; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;}
				
			}

			if(gameObject.GetComponent<Enemy_BattleObj>().Health < gameObject.GetComponent<Enemy_BattleObj>().Health_Cap*0.6f)
			{
				
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando <= 25){if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 2; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().Armor <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 3; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && gameObject.GetComponent<Enemy_BattleObj>().Armor > 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 4; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;}

				}
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando > 25){if(gameObject.GetComponent<Enemy_BattleObj>().Armor <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 3; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 2; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && gameObject.GetComponent<Enemy_BattleObj>().Armor > 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 4; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;}

				}
				// Below 60 percent with more than two enemies: 0 to 25 adrenaline-first, 26 to 75
				// armor-first, 76 to 100 forced AtSet 4.
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando > 75){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 4; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;}
				
			}

			if(gameObject.GetComponent<Enemy_BattleObj>().Health < gameObject.GetComponent<Enemy_BattleObj>().Health_Cap*0.3f)
			{
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando <= 5){if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 2; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().Armor <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 3; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && gameObject.GetComponent<Enemy_BattleObj>().Armor > 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 4; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;}

				}
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando > 5){if(gameObject.GetComponent<Enemy_BattleObj>().Armor <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 3; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 2; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && gameObject.GetComponent<Enemy_BattleObj>().Armor > 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 4; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;}

				}
				// Under 30 percent Slouch is forced for 51 to 100, leaving 6 to 50 on the
				// armor-first chain and 0 to 5 on the adrenaline-first chain.
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando > 50){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 4; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;}
				
			}

			if(gameObject.GetComponent<Enemy_BattleObj>().Health < gameObject.GetComponent<Enemy_BattleObj>().Health_Cap*0.1f)
			{
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando <= 5){if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 2; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().Armor <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 3; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && gameObject.GetComponent<Enemy_BattleObj>().Armor > 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 4; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;}

				}
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando > 5){if(gameObject.GetComponent<Enemy_BattleObj>().Armor <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 3; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn <= 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 2; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;} 
					else if(gameObject.GetComponent<Enemy_BattleObj>().AtupTurn > 0 && gameObject.GetComponent<Enemy_BattleObj>().Armor > 0){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 4; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;}

				}
				// Under 10 percent the thresholds repeat the 30 percent block, so the result for
				// any roll matches what that block already chose.
				if(gameObject.GetComponent<Enemy_BattleObj>().Rando > 50){gameObject.GetComponent<Enemy_BattleObj>().AtSet = 4; gameObject.GetComponent<Enemy_BattleObj>().AppHDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().AppVDist = AtSetDistance; gameObject.GetComponent<Enemy_BattleObj>().PassBuff = true;}
				
			}	
		}

		
	}
}
