/*
 * Runs one enemy's battle behaviour each frame, using the flags on the Enemy_BattleObj component
 * on the same object. Update clears the one-shot requests PassAttack and PassSetAttack before
 * acting on them, so each request runs Attack or AttackSetter once. While BattleTimeline is 3 and
 * the enemy is alive, it also runs the grapple and counter state machine. AttackLoop runs every
 * frame and applies small moves tied to animation frames. The code asks for animations by writing
 * PassAnimation and reads back CurrentAnimation, AnimationEnd and AnimMove. It talks to the player
 * side through static PC_HUD fields, and AttackSetter writes the AtSet value that Attack later
 * reads to pick a follow-up attack.
 */
using UnityEngine;


public class Gloria_Battle : MonoBehaviour
{

	public float AtSet1 = 20;
	public float AtSet2 = 20;

	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{

		// Clearing the flag before the call means Attack runs only on frames where PassAttack was
		// raised again, including the frames it needs to chain or finish an attack.
		if (GetComponent<Enemy_BattleObj> ().PassAttack) {

			GetComponent<Enemy_BattleObj> ().PassAttack = false;
			Attack ();

		}

		if (GetComponent<Enemy_BattleObj> ().PassSetAttack) {

			GetComponent<Enemy_BattleObj> ().PassSetAttack = false;
			AttackSetter ();

		}

	// The counter logic only runs in timeline stage 3 and only while the enemy is alive; the
	// movement in AttackLoop below has no such condition.
	if (BattleSpawner.BattleTimeline == 3 && GetComponent<Enemy_BattleObj> ().Dead == false) {

			CounterLoop ();

		}

		AttackLoop ();


		
	}

	/// <summary>
	/// AnimMove is a one-shot frame signal: a value of 1 or 2 is acted on and then reset to 0, so
	/// each signal moves or toggles exactly once. During Death, 1 hides the renderer and 2 shows it
	/// again.
	/// </summary>
	void AttackLoop () {
		
		/////////////////////////////// Death Animation /////////////////////////////////////////
		if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Death") {
			
			if (GetComponent<Enemy_BattleObj> ().AnimMove == 1) {

				gameObject.GetComponent<Renderer> ().enabled = false;
				GetComponent<Enemy_BattleObj> ().AnimMove = 0;
				
			}
			if (GetComponent<Enemy_BattleObj> ().AnimMove == 2) {
				
				gameObject.GetComponent<Renderer> ().enabled = true;
				GetComponent<Enemy_BattleObj> ().AnimMove = 0;
				
			}
			
		}

		/////////////////////////////// Attack Animations Movement /////////////////////////////////////////
		if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Attack1") {
			
			
			if (GetComponent<Enemy_BattleObj> ().AnimMove == 1) {
				
				// FlipState gives the sign of x. For example, with FlipState true, signal 1 moves
				// by (+0.10, +0.10) and signal 2 by (+0.05, -0.10), so a pair nets (+0.15, 0): the
				// enemy ends level but 0.15 further along x.
				if (GetComponent<Enemy_BattleObj> ().FlipState == true) {
					
					transform.Translate (0.10f, 0.10f, 0, Space.Self);
					
				}
				if (GetComponent<Enemy_BattleObj> ().FlipState == false) {
					
					transform.Translate (-0.10f, 0.10f, 0, Space.Self);
					
				}
				
				GetComponent<Enemy_BattleObj> ().AnimMove = 0;
				
			}
			if (GetComponent<Enemy_BattleObj> ().AnimMove == 2) {
				
				if (GetComponent<Enemy_BattleObj> ().FlipState == true) {
					
					transform.Translate (0.05f, -0.10f, 0, Space.Self);
					
				}
				if (GetComponent<Enemy_BattleObj> ().FlipState == false) {
					
					transform.Translate (-0.05f, -0.10f, 0, Space.Self);
					
				}
				
				GetComponent<Enemy_BattleObj> ().AnimMove = 0;
				
			}
			
			
		}
		// Attack2 and Attack3 use the same offsets as Attack1, so every step of a combo shifts the
		// same distance.
		if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Attack2") {
			
			
			if (GetComponent<Enemy_BattleObj> ().AnimMove == 1) {
				
				if (GetComponent<Enemy_BattleObj> ().FlipState == true) {
					
					transform.Translate (0.10f, 0.10f, 0, Space.Self);
					
				}
				if (GetComponent<Enemy_BattleObj> ().FlipState == false) {
					
					transform.Translate (-0.10f, 0.10f, 0, Space.Self);
					
				}
				
				GetComponent<Enemy_BattleObj> ().AnimMove = 0;
				
			}
			if (GetComponent<Enemy_BattleObj> ().AnimMove == 2) {
				
				if (GetComponent<Enemy_BattleObj> ().FlipState == true) {
					
					transform.Translate (0.05f, -0.10f, 0, Space.Self);
					
				}
				if (GetComponent<Enemy_BattleObj> ().FlipState == false) {
					
					transform.Translate (-0.05f, -0.10f, 0, Space.Self);
					
				}
				
				GetComponent<Enemy_BattleObj> ().AnimMove = 0;
				
			}
			
			
		}
		if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Attack3") {
			
			
			if (GetComponent<Enemy_BattleObj> ().AnimMove == 1) {
				
				if (GetComponent<Enemy_BattleObj> ().FlipState == true) {
					
					transform.Translate (0.10f, 0.10f, 0, Space.Self);
					
				}
				if (GetComponent<Enemy_BattleObj> ().FlipState == false) {
					
					transform.Translate (-0.10f, 0.10f, 0, Space.Self);
					
				}
				
				GetComponent<Enemy_BattleObj> ().AnimMove = 0;
				
			}
			if (GetComponent<Enemy_BattleObj> ().AnimMove == 2) {
				
				if (GetComponent<Enemy_BattleObj> ().FlipState == true) {
					
					transform.Translate (0.05f, -0.10f, 0, Space.Self);
					
				}
				if (GetComponent<Enemy_BattleObj> ().FlipState == false) {
					
					transform.Translate (-0.05f, -0.10f, 0, Space.Self);
					
				}
				
				GetComponent<Enemy_BattleObj> ().AnimMove = 0;
				
			}
			
			
		}


	}
	/// <summary>
	/// Grapple resistance comes from health tiers. Later checks overwrite earlier ones, so the
	/// lowest matching tier wins. With Health_Cap 100: health 80 gives GCR1, 50 gives GCR2, 30
	/// gives GCR3 and 5 gives GCR4. Health of exactly 70 matches no tier and keeps the previous
	/// GrappleCounter.
	/// </summary>
	void CounterLoop () {

		if (GetComponent<Enemy_BattleObj> ().Health > GetComponent<Enemy_BattleObj> ().Health_Cap * 0.7f) {
			GetComponent<Enemy_BattleObj> ().GrappleCounter = GetComponent<Enemy_BattleObj> ().GCR1; 
		}

		if (GetComponent<Enemy_BattleObj> ().Health < GetComponent<Enemy_BattleObj> ().Health_Cap * 0.7f) {
			GetComponent<Enemy_BattleObj> ().GrappleCounter = GetComponent<Enemy_BattleObj> ().GCR2; 
		}

		if (GetComponent<Enemy_BattleObj> ().Health < GetComponent<Enemy_BattleObj> ().Health_Cap * 0.4f) {
			GetComponent<Enemy_BattleObj> ().GrappleCounter = GetComponent<Enemy_BattleObj> ().GCR3; 
		}

		if (GetComponent<Enemy_BattleObj> ().Health < GetComponent<Enemy_BattleObj> ().Health_Cap * 0.1f) {
			GetComponent<Enemy_BattleObj> ().GrappleCounter = GetComponent<Enemy_BattleObj> ().GCR4; 
		}

		// While held, the enemy publishes its resistance as the player's grapple chance, unless
		// FreeThrow is set. A failed grapple (GrappleFail 1) is consumed, frees the enemy, clears
		// hurt and starts the counter at stage 1.
		if (GetComponent<Enemy_BattleObj> ().Held == true) {

			if (PC_HUD.FreeThrow == false)
				PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj> ().GrappleCounter; 
	
			if (PC_HUD.GrappleFail == 1) {
			
				GetComponent<Enemy_BattleObj> ().hurt = 0;
				GetComponent<Enemy_BattleObj> ().Counter = 1;
				PC_HUD.GrappleFail = 0;
				GetComponent<Enemy_BattleObj> ().Held = false;

			}
		}

		// Counter works as a stage number. Stage 1 picks the animation by facing: the same
		// FlipState as the player plays GCounter, otherwise Attack1_B. It then jumps to 30 so the
		// choice is made once. The next two checks wait for Counter to read 40, a value this
		// method never writes.
		if (GetComponent<Enemy_BattleObj> ().Counter == 1) {
			GetComponent<Enemy_BattleObj> ().AnimationEnd = 0;

			if (PC_HUD.PlayerFlip == GetComponent<Enemy_BattleObj> ().FlipState)
				GetComponent<Enemy_BattleObj> ().PassAnimation = "GCounter";

			if (PC_HUD.PlayerFlip != GetComponent<Enemy_BattleObj> ().FlipState)
				GetComponent<Enemy_BattleObj> ().PassAnimation = "Attack1_B";

			GetComponent<Enemy_BattleObj> ().Counter = 30;
			PC_HUD.ActiveCounter = true;
			PC_HUD.Countering = true;

		}
		
		// Ending a GCounter also needs HoldForCounter. Both endings return to Idle, reset Counter
		// to 0 and raise PassTurnEnd4 to end the enemy's turn.
		if (GetComponent<Enemy_BattleObj> ().Counter == 40 && GetComponent<Enemy_BattleObj> ().CurrentAnimation == "GCounter" && GetComponent<Enemy_BattleObj> ().AnimationEnd == 1 && GetComponent<Enemy_BattleObj> ().HoldForCounter == true) {

			GetComponent<Enemy_BattleObj> ().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj> ().PassAnimation = "Idle";
			GetComponent<Enemy_BattleObj> ().Counter = 0;

			GetComponent<Enemy_BattleObj> ().PassTurnEnd4 = true;
		}
		if (GetComponent<Enemy_BattleObj> ().Counter == 40 && GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Attack1_B" && GetComponent<Enemy_BattleObj> ().AnimationEnd == 1 ) {

			GetComponent<Enemy_BattleObj> ().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj> ().PassAnimation = "Idle";
			GetComponent<Enemy_BattleObj> ().Counter = 0;

		
			GetComponent<Enemy_BattleObj> ().PassTurnEnd4 = true;
		}



		// Stage 3 asks for the Counter animation and moves straight to 4, so the request is sent
		// only once.
		if (GetComponent<Enemy_BattleObj> ().Counter == 3) {

			GetComponent<Enemy_BattleObj> ().PassAnimation = "Counter";

			GetComponent<Enemy_BattleObj> ().Counter = 4;
		}

		// When the Counter animation finishes, control goes back to the player through the PC_HUD
		// flags, and this enemy's own Controller is also set true.
		if (GetComponent<Enemy_BattleObj> ().Counter == 4 && GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Counter" && GetComponent<Enemy_BattleObj> ().AnimationEnd == 1) {

			GetComponent<Enemy_BattleObj> ().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj> ().PassAnimation = "Idle";
			GetComponent<Enemy_BattleObj> ().Counter = 0;

			PC_HUD.Controller = true;
			PC_HUD.GlobalController = true;
			GetComponent<Enemy_BattleObj> ().PassTurnEnd4 = true;
			PC_HUD.PlayerReset = true;
			GetComponent<Enemy_BattleObj> ().Controller = true;
		}

	}



	/// <summary>
	/// A new attack only starts from Idle. The integer Random.Range excludes its upper bound, so RN
	/// falls in 0 to 100.
	/// </summary>
	void Attack () {


		if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Idle") {

			int RN;
			RN = Random.Range (0, 101);

			// KDS is raised to at least 1, and a non-positive Health is set to 5, before any
			// choice is made.
			if (GetComponent<Enemy_BattleObj> ().KDS <= 0)
				GetComponent<Enemy_BattleObj> ().KDS = 1;
			
			if (GetComponent<Enemy_BattleObj> ().Health <= 0)
				GetComponent<Enemy_BattleObj> ().Health = 5;

			// While stunned, RN 51 to 100 still attacks (50 of 101 values) and RN 0 to 50 raises
			// PassStun instead.
			if (GetComponent<Enemy_BattleObj> ().StunTurn > 0 || GetComponent<Enemy_BattleObj> ().StunTurn > 0) {
			
				if (RN > 50) {

					PC_HUD.EnemyWent = true;
					GetComponent<Enemy_BattleObj> ().PassAnimation = "Attack1";

					// PassAnimation starts as Attack1, and a MyWeapon of 1, 2 or 3 replaces it
					// with the matching weapon attack. The bleed check after it is a separate
					// statement, so it runs whatever the weapon.
					if (GetComponent<Enemy_BattleObj> ().MyWeapon == 1) 
						GetComponent<Enemy_BattleObj> ().PassAnimation = "WeaponAttack1";
					if (GetComponent<Enemy_BattleObj> ().MyWeapon == 2) 
						GetComponent<Enemy_BattleObj> ().PassAnimation = "WeaponAttack2";
					if (GetComponent<Enemy_BattleObj> ().MyWeapon == 3)
						GetComponent<Enemy_BattleObj> ().PassAnimation = "WeaponAttack3";
						// Bleed adds the ceiling of 3 to 5 percent of Health_Cap. With Health_Cap
						// 100 that is 3 to 5 points, and with 10 it is 1 point.
						if (GetComponent<Enemy_BattleObj> ().BleedTurn >= 1) 
							GetComponent<Enemy_BattleObj> ().BleedPoint += (int)Mathf.Ceil (GetComponent<Enemy_BattleObj> ().Health_Cap * Random.Range (0.03f, 0.05f));

					// The enemy snaps to the player's y position and keeps its own x.
					transform.position = new Vector2 (transform.position.x, PC_HUD.PlayerY);
				}
				else if (RN <= 50 ) {
					GetComponent<Enemy_BattleObj> ().PassStun = true;
					
				}

			}
			// When not stunned, the attack always starts, with the same weapon and bleed rules as
			// above.
			if (GetComponent<Enemy_BattleObj> ().StunTurn <= 0) {

				PC_HUD.EnemyWent = true;
				GetComponent<Enemy_BattleObj> ().PassAnimation = "Attack1";

				if (GetComponent<Enemy_BattleObj> ().MyWeapon == 1) 
					GetComponent<Enemy_BattleObj> ().PassAnimation = "WeaponAttack1";
				if (GetComponent<Enemy_BattleObj> ().MyWeapon == 2) 
					GetComponent<Enemy_BattleObj> ().PassAnimation = "WeaponAttack2";
				if (GetComponent<Enemy_BattleObj> ().MyWeapon == 3)
					GetComponent<Enemy_BattleObj> ().PassAnimation = "WeaponAttack3";
				if (GetComponent<Enemy_BattleObj> ().BleedTurn >= 1) 
					GetComponent<Enemy_BattleObj> ().BleedPoint += (int)Mathf.Ceil (GetComponent<Enemy_BattleObj> ().Health_Cap * Random.Range (0.03f, 0.05f));

				transform.position = new Vector2 (transform.position.x, PC_HUD.PlayerY);
			}
		}
		
		
		// When Attack1 finishes, AtSet 2 leads to Attack3 and every other value leads to Attack2.
		// The bleed increment below runs after this choice whatever AtSet is.
		if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj> ().AnimationEnd == 1) {

			GetComponent<Enemy_BattleObj> ().AnimationEnd = 0;

			if (GetComponent<Enemy_BattleObj> ().AtSet == 0)
				GetComponent<Enemy_BattleObj> ().PassAnimation = "Attack2";
		
			if (GetComponent<Enemy_BattleObj> ().AtSet == 1)
				GetComponent<Enemy_BattleObj> ().PassAnimation = "Attack2";
		
			if (GetComponent<Enemy_BattleObj> ().AtSet == 2)
				GetComponent<Enemy_BattleObj> ().PassAnimation = "Attack3";
		
			else
				GetComponent<Enemy_BattleObj> ().PassAnimation = "Attack2";
				if (GetComponent<Enemy_BattleObj> ().BleedTurn >= 1) 
					GetComponent<Enemy_BattleObj> ().BleedPoint += (int)Mathf.Ceil (GetComponent<Enemy_BattleObj> ().Health_Cap * Random.Range (0.03f, 0.05f));
				

			
		
		}
		// Finishing any last-step animation (Attack2, Attack3 or a weapon attack) raises
		// PassTurnEnd1. Weapon attacks end the turn without a follow-up.
		if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj> ().AnimationEnd == 1) {
			
			GetComponent<Enemy_BattleObj> ().PassTurnEnd1 = true;
		}

		if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Attack3" && GetComponent<Enemy_BattleObj> ().AnimationEnd == 1) {
			
			GetComponent<Enemy_BattleObj> ().PassTurnEnd1 = true;
		}

		if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "WeaponAttack1" && GetComponent<Enemy_BattleObj> ().AnimationEnd == 1) {
			
			GetComponent<Enemy_BattleObj> ().PassTurnEnd1 = true;
		}

		if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "WeaponAttack2" && GetComponent<Enemy_BattleObj> ().AnimationEnd == 1) {
			
			GetComponent<Enemy_BattleObj> ().PassTurnEnd1 = true;
		}

		if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "WeaponAttack3" && GetComponent<Enemy_BattleObj> ().AnimationEnd == 1) {
			
			GetComponent<Enemy_BattleObj> ().PassTurnEnd1 = true;
		}
		
	}




	/// <summary>
	/// Rolls Rando from 0 to 100 and picks the combo for the next attack. AtSet 1 pairs with
	/// AppHDist 22 and AtSet 2 with 24, while the vertical values are fixed at 4 and 2.
	/// </summary>
	void AttackSetter ()
	{
		
		
		GetComponent<Enemy_BattleObj> ().Rando = Random.Range (0, 101);
		
		//Attack 1 is same obviously
		GetComponent<Enemy_BattleObj> ().AppVDist = 4;
		GetComponent<Enemy_BattleObj> ().AppVDistBase = 2;
		
		// As health falls, the chance of AtSet 2 rises. Above 60 percent, Rando 91 to 100 gives
		// AtSet 2 (10 of 101). Below 60 percent it is 61 to 100 (40 of 101), and below 30 percent
		// it is 26 to 100 (75 of 101). Health of exactly 60 percent matches no tier and leaves
		// AtSet as it was.
		if (GetComponent<Enemy_BattleObj> ().Health > GetComponent<Enemy_BattleObj> ().Health_Cap * 0.6f) {
			
			if (GetComponent<Enemy_BattleObj> ().Rando <= 90) {
				
				GetComponent<Enemy_BattleObj> ().AtSet = 1;
				
				GetComponent<Enemy_BattleObj> ().AppHDist = 22;
				GetComponent<Enemy_BattleObj> ().AppHDistBase = 22;
				
				
			}
			if (GetComponent<Enemy_BattleObj> ().Rando > 90 ) {
				
				GetComponent<Enemy_BattleObj> ().AtSet = 2;
				
				GetComponent<Enemy_BattleObj> ().AppHDist = 24;
				GetComponent<Enemy_BattleObj> ().AppHDistBase = 24;
				
			}
		}
		
		if (GetComponent<Enemy_BattleObj> ().Health < GetComponent<Enemy_BattleObj> ().Health_Cap * 0.6f ) {
			
			if (GetComponent<Enemy_BattleObj> ().Rando <= 60) {
				
				GetComponent<Enemy_BattleObj> ().AtSet = 1;
				
				GetComponent<Enemy_BattleObj> ().AppHDist = 22;
				GetComponent<Enemy_BattleObj> ().AppHDistBase = 22;
				
			}
			if (GetComponent<Enemy_BattleObj> ().Rando > 60 ) {
				
				GetComponent<Enemy_BattleObj> ().AtSet = 2;
				
				GetComponent<Enemy_BattleObj> ().AppHDist = 24;
				GetComponent<Enemy_BattleObj> ().AppHDistBase = 24;
				
			}
		}
		
		// Tiers overlap and later ones overwrite earlier ones. For example, with Health_Cap 200
		// and Health 50, both the below-60 and below-30 tiers run, and the below-30 odds decide.
		if (GetComponent<Enemy_BattleObj> ().Health < GetComponent<Enemy_BattleObj> ().Health_Cap * 0.3f) {
			
			if (GetComponent<Enemy_BattleObj> ().Rando <= 25 ) {
				
				GetComponent<Enemy_BattleObj> ().AtSet = 1;
				
				GetComponent<Enemy_BattleObj> ().AppHDist = 22;
				GetComponent<Enemy_BattleObj> ().AppHDistBase = 22;
				
			}
			if (GetComponent<Enemy_BattleObj> ().Rando > 25) {
				
				GetComponent<Enemy_BattleObj> ().AtSet = 2;
				
				GetComponent<Enemy_BattleObj> ().AppHDist = 24;
				GetComponent<Enemy_BattleObj> ().AppHDistBase = 24;
				
			}
		}	
		
		// Below 10 percent health, only a roll of exactly 0 gives AtSet 1, so AtSet 2 is chosen
		// 100 times in 101.
		if (GetComponent<Enemy_BattleObj> ().Health < GetComponent<Enemy_BattleObj> ().Health_Cap * 0.1f) {
			
			if (GetComponent<Enemy_BattleObj> ().Rando <= 0) {
				
				GetComponent<Enemy_BattleObj> ().AtSet = 1;
				
				GetComponent<Enemy_BattleObj> ().AppHDist = 22;
				GetComponent<Enemy_BattleObj> ().AppHDistBase = 22;
				
			}
			if (GetComponent<Enemy_BattleObj> ().Rando > 0) {
				
				GetComponent<Enemy_BattleObj> ().AtSet = 2;
				
				GetComponent<Enemy_BattleObj> ().AppHDist = 24;
				GetComponent<Enemy_BattleObj> ().AppHDistBase = 24;
				
			}
		}	
		
	}
	

}
