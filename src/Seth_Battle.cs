/*
 * Drives one enemy's turn in a Unity battle by reading and writing fields on the Enemy_BattleObj
 * component on the same GameObject, plus static state on PC_HUD and BattleSpawner. Each frame,
 * Update first runs Attack and AttackSetter, but only when the one-shot request flags PassAttack
 * and PassSetAttack are set. It then runs the grapple-counter logic during timeline phase 3, the
 * per-frame movement and visibility driven by AnimMove, and finally SpecReset. AttackSetter rolls
 * a number from 0 to 100 to choose a move set (AtSet) and its approach distances. Attack turns
 * AtSet into an animation name in PassAnimation and chains animations until it raises a turn-end
 * flag.
 */
using System;
using UnityEngine;
using System.Xml.Serialization;

/// <summary>
/// A MonoBehaviour that holds almost no state of its own; every decision reads and writes the
/// Enemy_BattleObj on the same GameObject, so that component must be present or each GetComponent
/// access fails.
/// </summary>
public class Seth_Battle : MonoBehaviour
{
	/// <summary>
	/// Horizontal approach distance used for the weaker sets 1 and 5. Because the field is public,
	/// Unity serializes it, so a value set in the inspector replaces the 20 and 22 given here.
	/// </summary>
	public float AtSet1 = 20f; //Seth Attack Distance - Weaker Attacks
	public float AtSet5 = 22f; //Seth Attack Distance - Stronger Attacks
	/// <summary>
	/// Written into both approach distances when AttackSetter picks a buff, debuff or stun set.
	/// SpecReset writes a literal 5000 for those sets on the next frame, so changing this field
	/// alone does not hold past that frame.
	/// </summary>
	public float AtSetDistance = 5000f;

	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{


		// Each request flag is cleared before its handler runs, so one request produces exactly
		// one call even though Update runs every frame.
		if (GetComponent<Enemy_BattleObj> ().PassAttack)
		{
			
			GetComponent<Enemy_BattleObj> ().PassAttack = false;
			Attack ();
		}	

		// Runs after Attack in the same frame, so when both flags arrive together, Attack reads
		// the AtSet left by the previous AttackSetter call, not the one rolled now.
		if (GetComponent<Enemy_BattleObj> ().PassSetAttack)
		{
			
			GetComponent<Enemy_BattleObj> ().PassSetAttack = false;
			AttackSetter ();
		}	

		// Grapple and counter handling runs only in timeline phase 3 and only while this enemy is
		// not dead.
		if (BattleSpawner.BattleTimeline == 3 && GetComponent<Enemy_BattleObj> ().Dead == false) {

			CounterLoop ();

		}
		                              
		// Runs every frame, whatever the phase, so AnimMove signals are consumed as soon as they
		// appear.
		AttackLoop ();
	
		// Runs last in the frame, so the distances and PassBuff it derives from AtSet overwrite
		// anything AttackSetter wrote earlier in the same frame.
		SpecReset (); 
	}

	/// <summary>
	/// Re-derives the approach distances and PassBuff from AtSet on every frame, which keeps them
	/// in step with AtSet even after other code changes one without the other. Sets 1 and 5 take
	/// their horizontal distance from the public fields with a vertical distance of 5 and PassBuff
	/// off. Sets 2 to 4 take 5000 on both axes with PassBuff on. Any other AtSet value, such as 0,
	/// is left untouched.
	/// </summary>
	void SpecReset ()
	{
		if (GetComponent<Enemy_BattleObj> ().AtSet == 1) {
			GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
			// Only sets 1 and 5 refresh AppHDistBase; sets 2 to 4 leave the last base value in
			// place.
			GetComponent<Enemy_BattleObj> ().AppHDistBase = AtSet1;
			GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
			GetComponent<Enemy_BattleObj> ().PassBuff = false;

		}

		if (GetComponent<Enemy_BattleObj> ().AtSet == 5) {
			GetComponent<Enemy_BattleObj> ().AppHDist = AtSet5;
			GetComponent<Enemy_BattleObj> ().AppHDistBase = AtSet5;
			GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
			GetComponent<Enemy_BattleObj> ().PassBuff = false;

		}

		// Sets 2, 3 and 4 write the same values; only the animation chosen later in Attack tells
		// them apart.
		if (GetComponent<Enemy_BattleObj> ().AtSet == 2) {

			GetComponent<Enemy_BattleObj> ().AppHDist = 5000f;
			GetComponent<Enemy_BattleObj> ().AppVDist = 5000f;
			GetComponent<Enemy_BattleObj> ().PassBuff = true;

		}

		if (GetComponent<Enemy_BattleObj> ().AtSet == 3) {

			GetComponent<Enemy_BattleObj> ().AppHDist = 5000f;
			GetComponent<Enemy_BattleObj> ().AppVDist = 5000f;
			GetComponent<Enemy_BattleObj> ().PassBuff = true;

		}

		if (GetComponent<Enemy_BattleObj> ().AtSet == 4) {

			GetComponent<Enemy_BattleObj> ().AppHDist = 5000f;
			GetComponent<Enemy_BattleObj> ().AppVDist = 5000f;
			GetComponent<Enemy_BattleObj> ().PassBuff = true;

		}



		// A set-2 choice is turned into set 3 whenever Speed is above zero. This matches the
		// AttackSetter cascades, which pick 2 only when Speed is 0 or less, so a set 2 picked
		// through the AcupTurn-first cascade with positive Speed becomes 3 here on the next frame.
		if (GetComponent<Enemy_BattleObj> ().AtSet == 2 && GetComponent<Enemy_BattleObj> ().Speed > 0) {

			GetComponent<Enemy_BattleObj> ().AppHDist = 5000f;
			GetComponent<Enemy_BattleObj> ().AppVDist = 5000f;
			GetComponent<Enemy_BattleObj> ().PassBuff = true;
			GetComponent<Enemy_BattleObj> ().AtSet = 3;

		}


	}


	/// <summary>
	/// Applies one-shot side effects requested through AnimMove while a given animation plays. Each
	/// handled value is reset to 0 right after use, so the effect happens once per signal rather
	/// than once per frame.
	/// </summary>
	void AttackLoop ()
	{

		// Animation & Visual Manipulator //
		if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Death") {
			// During Death, signal 1 hides the renderer and signal 2 shows it again; other signal
			// values are left for other code.
			if (GetComponent<Enemy_BattleObj> ().AnimMove == 1) {

				gameObject.GetComponent<Renderer> ().enabled = false;
				GetComponent<Enemy_BattleObj> ().AnimMove = 0;
			}
			if (GetComponent<Enemy_BattleObj> ().AnimMove == 2) {

				gameObject.GetComponent<Renderer> ().enabled = true;
				GetComponent<Enemy_BattleObj> ().AnimMove = 0;
			}
		}

		// During Attack3, signal 1 moves the enemy one unit up and one unit along local x, signed
		// by FlipState (+1 when true, -1 when false). Signal 2 moves it one unit down the same
		// way. For example, with FlipState true a 1-then-2 pair gives (1,1) plus (1,-1), a net
		// move of (2,0).
		if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Attack3") {
			if (GetComponent<Enemy_BattleObj> ().AnimMove == 1) {

				if (GetComponent<Enemy_BattleObj> ().FlipState == true) {
					transform.Translate (1f, 1f, 0f, Space.Self); //Moves 
				}
				if (GetComponent<Enemy_BattleObj> ().FlipState == false) {
					transform.Translate (-1f, 1f, 0f, Space.Self); //Moves 
				}
				GetComponent<Enemy_BattleObj> ().AnimMove = 0;
			}
			// The downward step undoes the upward one on y but keeps moving along x.
			if (GetComponent<Enemy_BattleObj> ().AnimMove == 2) {

				if (GetComponent<Enemy_BattleObj> ().FlipState == true) {
					transform.Translate (1f, -1f, 0f, Space.Self); //Moves 
				}
				if (GetComponent<Enemy_BattleObj> ().FlipState == false) {
					transform.Translate (-1f, -1f, 0f, Space.Self); //Moves 
				}
				GetComponent<Enemy_BattleObj> ().AnimMove = 0;
			}
		}




		// Animation & Visual Manipulator ---ENDS //



	}


	/// <summary>
	/// Handles grapple odds and the counterattack sequence while this enemy is held. The grapple
	/// value is chosen by health band and published to the HUD. A failed grapple starts a counter
	/// that is tracked by the Counter field: 1 starts it, 30 means in progress, and 40 with a
	/// finished animation ends it. Ending sets Counter back to 0 and raises PassTurnEnd4.
	/// </summary>
	void CounterLoop()
	{



		// The bands are tested from high to low health, and each later test overrides the earlier
		// one. For example, Health 30 with Health_Cap 100 passes the under-70 test (GCR2) and then
		// the under-40 test (GCR3), fails the under-10 test, and ends on GCR3.
		if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.7f) {
			GetComponent<Enemy_BattleObj> ().GrappleCounter = GetComponent<Enemy_BattleObj> ().GCR1;
		}

		if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.7f) {
			GetComponent<Enemy_BattleObj> ().GrappleCounter = GetComponent<Enemy_BattleObj> ().GCR2;
		}

		if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.4f) {
			GetComponent<Enemy_BattleObj> ().GrappleCounter = GetComponent<Enemy_BattleObj> ().GCR3;
		}

		if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f) {
			GetComponent<Enemy_BattleObj> ().GrappleCounter = GetComponent<Enemy_BattleObj> ().GCR4;
		}

		// Read Victim State //

		if (GetComponent<Enemy_BattleObj>().Held == true) {

			// The HUD's grapple chance is updated from this enemy only while FreeThrow is off;
			// otherwise the HUD keeps its own value.
			if (PC_HUD.FreeThrow == false)
			{
				PC_HUD.GrappleChance =  GetComponent<Enemy_BattleObj> ().GrappleCounter;
			}

			// A failed grapple, reported by the HUD as 1, is consumed here: the HUD flag is reset
			// so the counter starts only once, hurt is cleared, Held is released and Counter is
			// set to 1 to begin the sequence below in the same frame.
			if (PC_HUD.GrappleFail == 1) {

				GetComponent<Enemy_BattleObj> ().hurt = 0;
				GetComponent<Enemy_BattleObj> ().Counter = 1;
				PC_HUD.GrappleFail = 0;
				GetComponent<Enemy_BattleObj> ().Held = false;
			}
		}


		// Counter 1 is the start state. AnimationEnd is cleared first so that a flag left by an
		// earlier animation cannot end the counter animation at once.
		if (GetComponent<Enemy_BattleObj> ().Counter == 1) {
			GetComponent<Enemy_BattleObj> ().AnimationEnd = 0;
			// Trigger & Animation

			if (PC_HUD.PlayerFlip == GetComponent<Enemy_BattleObj> ().FlipState) {
				// The choice depends on facing. If the player and this enemy face the same way,
				// GCounter plays; otherwise Attack1_B plays.
				GetComponent<Enemy_BattleObj> ().PassAnimation = "GCounter";
			}

			if (PC_HUD.PlayerFlip != GetComponent<Enemy_BattleObj> ().FlipState) {
				GetComponent<Enemy_BattleObj> ().PassAnimation = "Attack1_B";
			}
			// Moving Counter to 30 keeps this start branch from running again on the next frame.
			// The finishing branches below wait for Counter 40, and this class assigns Counter
			// only the values 1, 30 and 0.
			GetComponent<Enemy_BattleObj> ().Counter = 30;

			PC_HUD.ActiveCounter = true;
			PC_HUD.Countering = true;
		}

		// Ends the GCounter path once its animation reports done. It also requires HoldForCounter,
		// which the Attack1_B path below does not. The enemy returns to Idle, Counter goes back to
		// 0 and PassTurnEnd4 signals the end of the turn.
		if (GetComponent<Enemy_BattleObj> ().Counter == 40 && GetComponent<Enemy_BattleObj> ().CurrentAnimation == "GCounter" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && GetComponent<Enemy_BattleObj> ().HoldForCounter == true) {	
			GetComponent<Enemy_BattleObj> ().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj> ().PassAnimation = "Idle";
			GetComponent<Enemy_BattleObj> ().Counter = 0;

			GetComponent<Enemy_BattleObj> ().PassTurnEnd4 = true;
		}

		// Ends the Attack1_B path the same way, with no HoldForCounter condition.
		if (GetComponent<Enemy_BattleObj> ().Counter == 40 && GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Attack1_B" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1) {
			GetComponent<Enemy_BattleObj> ().AnimationEnd = 0;
			GetComponent<Enemy_BattleObj> ().PassAnimation = "Idle";
			GetComponent<Enemy_BattleObj> ().Counter = 0;

			GetComponent<Enemy_BattleObj> ().PassTurnEnd4 = true;
		}
	}

	/// <summary>
	/// Chooses and chains this enemy's attack animations. From Idle it maps AtSet to an opening
	/// animation, and a held weapon replaces that choice. When Attack1 ends, the next animation in
	/// the chain is picked. When any final animation ends, PassTurnEnd1 is raised. Animations are
	/// requested through PassAnimation; CurrentAnimation and AnimationEnd are read back, and both
	/// are maintained outside this class.
	/// </summary>
	void Attack()
	{
		
		                                      // Animation && Attack Character Decide //
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle") {
			// Unity's integer Random.Range excludes its upper bound, so SRand falls in 0 to 100.
			// It is used only by the stun roll below.
			int SRand = UnityEngine.Random.Range (0, 101);
				// KDS is clamped to at least 1 before the move is chosen.
				if (GetComponent<Enemy_BattleObj> ().KDS <= 0) {
						GetComponent<Enemy_BattleObj> ().KDS = 1;
				}
		
				// Health of zero or less is set to 4 before the move is chosen.
				if (GetComponent<Enemy_BattleObj> ().Health <= 0f) {
					GetComponent<Enemy_BattleObj> ().Health = 4f;
				}


						// Routine for Stun or Non-Stun

				if (GetComponent<Enemy_BattleObj> ().StunTurn > 0 || GetComponent<Enemy_BattleObj>().StunTurn > 0) {
							// A stunned enemy acts only when SRand is 51 to 100, which is 50 of
							// the 101 possible values. Otherwise it raises PassStun and picks no
							// animation.
							if (SRand > 50) {
						PC_HUD.EnemyWent = true;
								// Sets 1 and 5 snap the enemy's y to the player's y and keep its
								// x, so these attacks line up with the player vertically.
								if (GetComponent<Enemy_BattleObj> ().AtSet == 1) {
										GetComponent<Enemy_BattleObj> ().PassAnimation = "Attack1";
										transform.position = new Vector2 (transform.position.x, PC_HUD.PlayerY);
								}

								if (GetComponent<Enemy_BattleObj> ().AtSet == 2) {
									GetComponent<Enemy_BattleObj> ().PassAnimation = "Buff1";
								}

								if (GetComponent<Enemy_BattleObj> ().AtSet == 3) {
									GetComponent<Enemy_BattleObj> ().PassAnimation = "Buff2";
								}

								if (GetComponent<Enemy_BattleObj> ().AtSet == 4) {
									GetComponent<Enemy_BattleObj> ().PassAnimation = "Slouch";
								}

								if (GetComponent<Enemy_BattleObj> ().AtSet == 5) {
									GetComponent<Enemy_BattleObj> ().PassAnimation = "Attack3";
										transform.position = new Vector2 (transform.position.x, PC_HUD.PlayerY);
								}

								// The weapon checks come after the AtSet checks, so any weapon
								// from 1 to 3 replaces the AtSet animation with the matching
								// WeaponAttack animation.
								if (GetComponent<Enemy_BattleObj> ().MyWeapon == 1) {
									GetComponent<Enemy_BattleObj> ().PassAnimation = "WeaponAttack1";
								}

								if (GetComponent<Enemy_BattleObj> ().MyWeapon == 2) {
									GetComponent<Enemy_BattleObj> ().PassAnimation = "WeaponAttack2";
								}

								if (GetComponent<Enemy_BattleObj> ().MyWeapon == 3) {
									GetComponent<Enemy_BattleObj> ().PassAnimation = "WeaponAttack3";
								}

								// While bleeding, each attack adds between 3% and 5% of
								// Health_Cap, rounded up, to BleedPoint. For example, Health_Cap
								// 200 gives ceil(6.0) to ceil(10.0), so 6 to 10 points.
								if (GetComponent<Enemy_BattleObj> ().BleedTurn >= 1) { // Bleed Addition
										GetComponent<Enemy_BattleObj> ().BleedPoint += (int)Mathf.Ceil (GetComponent<Enemy_BattleObj> ().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f));
								
								}

						

							} else 
							{
								// Failing the stun roll only raises PassStun; no animation is
								// requested, and PC_HUD.EnemyWent is not set.
								GetComponent<Enemy_BattleObj>().PassStun = true;
							}
					}

					// A non-stunned enemy always acts. The mapping from AtSet and weapon to
					// animation, and the bleed addition, are the same as in the stunned branch.
					if (GetComponent<Enemy_BattleObj> ().StunTurn <= 0) {
						PC_HUD.EnemyWent = true;
							if (GetComponent<Enemy_BattleObj> ().AtSet == 1) {
								GetComponent<Enemy_BattleObj> ().PassAnimation = "Attack1";
								transform.position = new Vector2 (transform.position.x, PC_HUD.PlayerY);
							}

						if (GetComponent<Enemy_BattleObj> ().AtSet == 2) {
							GetComponent<Enemy_BattleObj> ().PassAnimation = "Buff1";
						}

						if (GetComponent<Enemy_BattleObj> ().AtSet == 3) {
							GetComponent<Enemy_BattleObj> ().PassAnimation = "Buff2";
						}

						if (GetComponent<Enemy_BattleObj> ().AtSet == 4) {
							GetComponent<Enemy_BattleObj> ().PassAnimation = "Slouch";
						}

							if (GetComponent<Enemy_BattleObj> ().AtSet == 5) {
								GetComponent<Enemy_BattleObj> ().PassAnimation = "Attack3";
								transform.position = new Vector2 (transform.position.x, PC_HUD.PlayerY);
							}

								if (GetComponent<Enemy_BattleObj> ().MyWeapon == 1) {
									GetComponent<Enemy_BattleObj> ().PassAnimation = "WeaponAttack1";
								}

								if (GetComponent<Enemy_BattleObj> ().MyWeapon == 2) {
									GetComponent<Enemy_BattleObj> ().PassAnimation = "WeaponAttack2";
								}

								if (GetComponent<Enemy_BattleObj> ().MyWeapon == 3) {
									GetComponent<Enemy_BattleObj> ().PassAnimation = "WeaponAttack3";
								}
					
						if (GetComponent<Enemy_BattleObj> ().BleedTurn >= 1) { // Bleed Addition
								GetComponent<Enemy_BattleObj> ().BleedPoint += (int)Mathf.Ceil (GetComponent<Enemy_BattleObj> ().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f));
						
						}
					}
		}


				// When Attack1 finishes, the next animation in the combo is chosen and bleed is
				// added a second time. AnimationEnd is cleared first so the new animation starts
				// with a fresh end flag.
				if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj> ().AnimationEnd == 1) {
					GetComponent<Enemy_BattleObj> ().AnimationEnd = 0;
				
					// Bleed Addition
					if (GetComponent<Enemy_BattleObj> ().BleedTurn >= 1) {
						GetComponent<Enemy_BattleObj> ().BleedPoint += (int)Mathf.Ceil (GetComponent<Enemy_BattleObj> ().Health_Cap * UnityEngine.Random.Range(0.03f, 0.05f));
					}

					// Set 0 follows Attack1 with Attack2, the same as set 1; set 2 follows it with
					// Attack3. For any other AtSet, no follow-up is requested.
					if (GetComponent<Enemy_BattleObj> ().AtSet == 0) {
						
						GetComponent<Enemy_BattleObj> ().PassAnimation = "Attack2";
					}

					if (GetComponent<Enemy_BattleObj> ().AtSet == 1) {
						GetComponent<Enemy_BattleObj> ().PassAnimation = "Attack2";
					}

					if (GetComponent<Enemy_BattleObj> ().AtSet == 2) {
						GetComponent<Enemy_BattleObj> ().PassAnimation = "Attack3";
					}
				}
		
				 // The finishing animations (Attack2, Attack3, Buff1, Buff2, Slouch and the three
				 // weapon attacks) all end the turn through PassTurnEnd1 once AnimationEnd reads
				 // 1.
				 if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj> ().AnimationEnd == 1) {
						GetComponent<Enemy_BattleObj> ().PassTurnEnd1 = true;

			
				}

				if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Attack3" && GetComponent<Enemy_BattleObj> ().AnimationEnd == 1) {
					GetComponent<Enemy_BattleObj> ().PassTurnEnd1 = true;

		
				}

				if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Buff1" && GetComponent<Enemy_BattleObj> ().AnimationEnd == 1) {
					GetComponent<Enemy_BattleObj> ().PassTurnEnd1 = true;

			
				}

				if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Buff2" && GetComponent<Enemy_BattleObj> ().AnimationEnd == 1) {
					GetComponent<Enemy_BattleObj> ().PassTurnEnd1 = true;

			
				}

				if (GetComponent<Enemy_BattleObj> ().CurrentAnimation == "Slouch" && GetComponent<Enemy_BattleObj> ().AnimationEnd == 1) {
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
	/// Rolls Rando and chooses AtSet plus its approach distances. The rules depend on how many
	/// enemies are in the battle and on health bands. Within a band the tests run in order, so a
	/// later matching test overwrites an earlier one, and the lower-health bands run after the
	/// higher ones for the same reason. A held weapon forces set 1 at the end.
	/// </summary>
	void AttackSetter()
	{
		// Rando is in 0 to 100. It is stored on the component, so the same roll is used by every
		// band test in this call.
		GetComponent<Enemy_BattleObj> ().Rando = UnityEngine.Random.Range (0, 101);
		// Attack Animation Adjust //
		if (PC_HUD.EnemyCount == 1) {
			
			// With one enemy and health above 60%, Rando 0 to 5 picks a buff-type set, 6 to 70
			// picks set 1, and 71 to 100 picks set 5, because the over-70 test runs after the
			// over-5 test. For example, Rando 42 gives set 1 with AppHDist 20.
			if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f) {
				if (GetComponent<Enemy_BattleObj> ().Rando <= 5) {
					
					// The cascade always picks exactly one set. It picks 2 when Speed is 0 or
					// less. Otherwise it picks 3 when AcupTurn is 0 or less, and 4 when both are
					// positive.
					if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2; // Buff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().AcupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3; // Debuff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().AcupTurn > 0 && GetComponent<Enemy_BattleObj> ().Speed > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}					
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 5) {
					GetComponent<Enemy_BattleObj> ().AtSet = 1;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 70) {
					GetComponent<Enemy_BattleObj> ().AtSet = 5;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet5;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}

			}

			// Below 60% health the split is 0 to 2 for buff-type, 3 to 60 for set 1 and 61 to 100
			// for set 5.
			if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f) {
				if (GetComponent<Enemy_BattleObj> ().Rando <= 2) {

					if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2; // Buff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().AcupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3; // Debuff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().AcupTurn > 0 && GetComponent<Enemy_BattleObj> ().Speed > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 2) {
					GetComponent<Enemy_BattleObj> ().AtSet = 1;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 60) {
					GetComponent<Enemy_BattleObj> ().AtSet = 5;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet5;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
			}
			
			// Below 30% health, the under-60 band above has already run with the same Rando, and
			// this band overwrites it. For example, Health 25 of 100 with Rando 55 gives set 1 in
			// the under-60 band (55 is not above 60), then set 5 here because 55 is above 50.
			if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f) {
				if (GetComponent<Enemy_BattleObj> ().Rando <= 1) {

					if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2; // Buff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().AcupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3; // Debuff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().AcupTurn > 0 && GetComponent<Enemy_BattleObj> ().Speed > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 1) {
					GetComponent<Enemy_BattleObj> ().AtSet = 1;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 50) {
					GetComponent<Enemy_BattleObj> ().AtSet = 5;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet5;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
			}

			// Below 10%, only Rando 0 picks a buff-type set; 1 to 40 picks set 1 and 41 to 100
			// picks set 5.
			if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f) {
				if (GetComponent<Enemy_BattleObj> ().Rando <= 0) {

					if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2; // Buff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().AcupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3; // Debuff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().AcupTurn > 0 && GetComponent<Enemy_BattleObj> ().Speed > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 0) {
					GetComponent<Enemy_BattleObj> ().AtSet = 1;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 40) {
					GetComponent<Enemy_BattleObj> ().AtSet = 5;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet5;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
			}

		}

		// 2 Enemy AI //
		if (PC_HUD.EnemyCount == 2) {

			// With two enemies, sets 2 to 4 come up far more often than with one enemy.
			if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f) {
				if (GetComponent<Enemy_BattleObj> ().Rando <= 20) {

					if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2; // Buff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().AcupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3; // Debuff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().AcupTurn > 0 && GetComponent<Enemy_BattleObj> ().Speed > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}

				// This second cascade checks AcupTurn before Speed and covers every Rando the
				// first cascade covered, so for Rando 0 to 40 its choice is the one that remains.
				if (GetComponent<Enemy_BattleObj> ().Rando <= 40) {

					if (GetComponent<Enemy_BattleObj> ().AcupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2; // Buff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3; // Debuff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().Speed > 0 && GetComponent<Enemy_BattleObj> ().AcupTurn > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}

				// Rando 41 to 50 ends on set 4. Higher rolls are overwritten by the tests below,
				// but PassBuff stays true from this step until SpecReset recomputes it on the next
				// frame.
				if (GetComponent<Enemy_BattleObj> ().Rando > 40) {
					GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().PassBuff = true;
				}

				// Above 60% health with two enemies: Rando 51 to 90 gives set 1 and 91 to 100
				// gives set 5.
				if (GetComponent<Enemy_BattleObj> ().Rando > 50) {
					GetComponent<Enemy_BattleObj> ().AtSet = 1;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 90) {
					GetComponent<Enemy_BattleObj> ().AtSet = 5;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet5;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}

			}

			if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f) {
				if (GetComponent<Enemy_BattleObj> ().Rando <= 20) {

					if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2; // Buff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().AcupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3; // Debuff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().AcupTurn > 0 && GetComponent<Enemy_BattleObj> ().Speed > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}

				if (GetComponent<Enemy_BattleObj> ().Rando <= 40) {

					if (GetComponent<Enemy_BattleObj> ().AcupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2; // Buff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3; // Debuff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().Speed > 0 && GetComponent<Enemy_BattleObj> ().AcupTurn > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 40) {
					GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().PassBuff = true;
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 50) {
					GetComponent<Enemy_BattleObj> ().AtSet = 1;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}

				// Both tests use 50, so any Rando above 50 ends on set 5, and set 1 never remains
				// from this band.
				if (GetComponent<Enemy_BattleObj> ().Rando > 50) {
					GetComponent<Enemy_BattleObj> ().AtSet = 5;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet5;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
			}

			// Below 30% health: Rando 0 to 40 gives a cascade set, 41 to 50 gives set 4, 51 to 70
			// gives set 1 and 71 to 100 gives set 5.
			if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f) {
				if (GetComponent<Enemy_BattleObj> ().Rando <= 20) {

					if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2; // Buff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().AcupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3; // Debuff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().AcupTurn > 0 && GetComponent<Enemy_BattleObj> ().Speed > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}

				if (GetComponent<Enemy_BattleObj> ().Rando <= 40) {

					if (GetComponent<Enemy_BattleObj> ().AcupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2; // Buff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3; // Debuff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().Speed > 0 && GetComponent<Enemy_BattleObj> ().AcupTurn > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 40) {
					GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().PassBuff = true;
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 50) {
					GetComponent<Enemy_BattleObj> ().AtSet = 1;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 70) {
					GetComponent<Enemy_BattleObj> ().AtSet = 5;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet5;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
			}

			// Below 10% health the limits match the band above, except that set 5 starts above 60.
			if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f) {
				if (GetComponent<Enemy_BattleObj> ().Rando <= 20) {

					if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2; // Buff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().AcupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3; // Debuff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().AcupTurn > 0 && GetComponent<Enemy_BattleObj> ().Speed > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}

				if (GetComponent<Enemy_BattleObj> ().Rando <= 40) {

					if (GetComponent<Enemy_BattleObj> ().AcupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2; // Buff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3; // Debuff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().Speed > 0 && GetComponent<Enemy_BattleObj> ().AcupTurn > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 40) {
					GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().PassBuff = true;
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 50) {
					GetComponent<Enemy_BattleObj> ().AtSet = 1;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
				if (GetComponent<Enemy_BattleObj> ().Rando > 60) {
					GetComponent<Enemy_BattleObj> ().AtSet = 5;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet5;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}

			}
		}



		// 3 Enemy AI //
		if (PC_HUD.EnemyCount > 2) {

			// With three or more enemies and health above 60%, the second cascade decides every
			// Rando from 0 to 80. Rolls from 81 to 100 match no test in this band, so AtSet keeps
			// the value it had before this call unless a weapon forces set 1 below.
			if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f) {
				if (GetComponent<Enemy_BattleObj> ().Rando <= 40) {

					if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2; // Buff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().AcupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3; // Debuff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().AcupTurn > 0 && GetComponent<Enemy_BattleObj> ().Speed > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}

				if (GetComponent<Enemy_BattleObj> ().Rando <= 80) {

					if (GetComponent<Enemy_BattleObj> ().AcupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2; // Buff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3; // Debuff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().Speed > 0 && GetComponent<Enemy_BattleObj> ().AcupTurn > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 100) {
					GetComponent<Enemy_BattleObj> ().AtSet = 1;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 100) {
					GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().PassBuff = true;
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 100) {
					GetComponent<Enemy_BattleObj> ().AtSet = 5;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet5;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}

			}

			// Below 60% health with three or more enemies, Rando 0 to 70 is decided by the
			// AcupTurn-first cascade and 71 to 100 gives set 4.
			if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f) {
				if (GetComponent<Enemy_BattleObj> ().Rando <= 35) {

					if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2; // Buff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().AcupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3; // Debuff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().AcupTurn > 0 && GetComponent<Enemy_BattleObj> ().Speed > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}

				if (GetComponent<Enemy_BattleObj> ().Rando <= 70) {

					if (GetComponent<Enemy_BattleObj> ().AcupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2; // Buff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3; // Debuff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().Speed > 0 && GetComponent<Enemy_BattleObj> ().AcupTurn > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 70) {
					GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().PassBuff = true;
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 100) {
					GetComponent<Enemy_BattleObj> ().AtSet = 1;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 100) {
					GetComponent<Enemy_BattleObj> ().AtSet = 5;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet5;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
			}

			// The under-30 band repeats the under-60 limits, so it gives the same result for the
			// same state.
			if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f) {
				if (GetComponent<Enemy_BattleObj> ().Rando <= 35) {

					if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2; // Buff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().AcupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3; // Debuff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().AcupTurn > 0 && GetComponent<Enemy_BattleObj> ().Speed > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}

				if (GetComponent<Enemy_BattleObj> ().Rando <= 70) {

					if (GetComponent<Enemy_BattleObj> ().AcupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2; // Buff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3; // Debuff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().Speed > 0 && GetComponent<Enemy_BattleObj> ().AcupTurn > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 70) {
					GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().PassBuff = true;
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 100) {
					GetComponent<Enemy_BattleObj> ().AtSet = 1;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 100) {
					GetComponent<Enemy_BattleObj> ().AtSet = 5;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet5;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
			}

			// The under-10 band also repeats these limits.
			if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f) {
				if (GetComponent<Enemy_BattleObj> ().Rando <= 35) {

					if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2; // Buff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().AcupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3; // Debuff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().AcupTurn > 0 && GetComponent<Enemy_BattleObj> ().Speed > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}

				if (GetComponent<Enemy_BattleObj> ().Rando <= 70) {

					if (GetComponent<Enemy_BattleObj> ().AcupTurn <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 2; // Buff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().Speed <= 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 3; // Debuff
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					} else if (GetComponent<Enemy_BattleObj> ().Speed > 0 && GetComponent<Enemy_BattleObj> ().AcupTurn > 0) {
						GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
						GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
						GetComponent<Enemy_BattleObj> ().PassBuff = true;
					}
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 70) {
					GetComponent<Enemy_BattleObj> ().AtSet = 4; // Stun Enemy
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().AppVDist = AtSetDistance;
					GetComponent<Enemy_BattleObj> ().PassBuff = true;
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 100) {
					GetComponent<Enemy_BattleObj> ().AtSet = 1;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}

				if (GetComponent<Enemy_BattleObj> ().Rando > 100) {
					GetComponent<Enemy_BattleObj> ().AtSet = 5;
					GetComponent<Enemy_BattleObj> ().AppHDist = AtSet5;
					GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
				}
			}

		
		}




		// Weapon Users Cannot Just Use Unarmed Movesets, Unless They Are Disarmed from Battle


		if (GetComponent<Enemy_BattleObj> ().MyWeapon > 0) {
			// Runs last, so it overrides every band above. Any held weapon forces set 1 with its
			// distances and turns PassBuff off, and Attack then swaps the Attack1 animation for
			// the matching weapon animation.
			GetComponent<Enemy_BattleObj> ().AtSet = 1;
			GetComponent<Enemy_BattleObj> ().AppHDist = AtSet1;
			GetComponent<Enemy_BattleObj> ().AppVDist = 5f;
			GetComponent<Enemy_BattleObj> ().PassBuff = false;

		}
	}


  
}
