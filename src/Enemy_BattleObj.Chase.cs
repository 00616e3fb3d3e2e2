/*
 * Runs one enemy's chase step in battle. First it picks a movement mode, CurrentType: either the
 * base type, or a route to a preferred weapon lying in one of three floor slots. Next, while the
 * enemy is near the player, it counts Clip up until it takes the turn and opens the enemy menu.
 * Last, it sets HoriSpeed, VertSpeed and WalkCycle for the chosen mode. The static PC_HUD fields
 * are the state this enemy shares with the rest of the battle: it reads player and item positions
 * there, claims control there, and names itself attacker there. When a weapon block falls back to
 * BaseType, the base-type blocks do not run again on that call, because they come earlier in the
 * method.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class Enemy_BattleObj : MonoBehaviour {
    void Chase(){


		RestartChase ();
		// myTime goes back to zero on every call.
		myTime = 0;

		//STATE DETERMINATION
		if (PrefWeapon1 != "None" && PC_HUD.Object1_Type == PrefWeapon1 && MyWeapon == 0) {
			// These nine checks are not chained, so a later match overwrites an earlier one. Slot
			// 3 beats slot 2, which beats slot 1, and within a slot preference 3 beats 2, which
			// beats 1. Example: slot 1 holds PrefWeapon2 and slot 3 holds PrefWeapon1, so
			// CurrentType ends as "Weapon1_3". Every check needs MyWeapon == 0, so an armed enemy
			// never targets a floor item.
			CurrentType = "Weapon1";
		}

		if (PrefWeapon2 != "None" && PC_HUD.Object1_Type == PrefWeapon2 && MyWeapon == 0) {
			CurrentType = "Weapon2";
		}

		if (PrefWeapon3 != "None" && PC_HUD.Object1_Type == PrefWeapon3 && MyWeapon == 0) {
			CurrentType = "Weapon3";
		}

		if (PrefWeapon1 != "None" && PC_HUD.Object2_Type == PrefWeapon1 && MyWeapon == 0) {
			CurrentType = "Weapon1_2";
		}

		if (PrefWeapon2 != "None" && PC_HUD.Object2_Type == PrefWeapon2 && MyWeapon == 0) {
			CurrentType = "Weapon2_2";
		}

		if (PrefWeapon3 != "None" && PC_HUD.Object2_Type == PrefWeapon3 && MyWeapon == 0) {
			CurrentType = "Weapon3_2";
		}

		if (PrefWeapon1 != "None" && PC_HUD.Object3_Type == PrefWeapon1 && MyWeapon == 0) {
			CurrentType = "Weapon1_3";
		}

		if (PrefWeapon2 != "None" && PC_HUD.Object3_Type == PrefWeapon2 && MyWeapon == 0) {
			CurrentType = "Weapon2_3";
		}

		if (PrefWeapon3 != "None" && PC_HUD.Object3_Type == PrefWeapon3 && MyWeapon == 0) {
			CurrentType = "Weapon3_3";
		}


		// An empty floor slot ("None") matches no preference, not even a slot turned off with "None".
		else if (MyWeapon == 0 && (PC_HUD.Object1_Type == "None" || PC_HUD.Object1_Type != PrefWeapon1 && PC_HUD.Object1_Type != PrefWeapon2 && PC_HUD.Object1_Type != PrefWeapon3) && (PC_HUD.Object2_Type == "None" || PC_HUD.Object2_Type != PrefWeapon1 && PC_HUD.Object2_Type != PrefWeapon2 && PC_HUD.Object2_Type != PrefWeapon3) && (PC_HUD.Object3_Type == "None" || PC_HUD.Object3_Type != PrefWeapon1 && PC_HUD.Object3_Type != PrefWeapon2 && PC_HUD.Object3_Type != PrefWeapon3)) {
			// The else above binds only to the last slot check. If an earlier check matched, this
			// condition fails on that same slot, so the weapon mode chosen above survives. It
			// reaches BaseType only when the enemy is unarmed and no slot holds a preferred
			// weapon.
			CurrentType = BaseType ;

		}

		else if (MyWeapon != 0) {
			// An armed enemy always moves in its base mode.
			CurrentType = BaseType ;
		}

		AtActive = true ;

		// First stage: inside approach range, Clip builds toward 30. Both distances are compared
		// against the approach distance plus 1.
		if (VDistanceToPlayer <= AppVDist + 1 && HDistanceToPlayer < AppHDist + 1 &&  Clip < 30) {
			if (transform.position.x > PC_HUD.PlayerX && PC_HUD.PlayerFlip == true) {
				// Adds 10 when the enemy's side of the player agrees with PlayerFlip: right of the
				// player with PlayerFlip true, or left with it false. Equal x gets no bonus. With
				// the +1 below that makes 11 per call, so Clip goes 0, 11, 22, 33 and leaves this
				// stage on the third call, against 30 calls without the bonus.
				Clip += 10 ;

			}
			if (transform.position.x < PC_HUD.PlayerX && PC_HUD.PlayerFlip == false) {
				Clip += 10 ;

			}
			Clip += 1 ;

			// FollowTimer is stopped on every call spent in this stage.
			FollowTimer.Stop ();

			// While the player stands still, only a Sneaky enemy keeps walking toward the player's
			// x. Every other mode drops to idle here. The Sneaky mode block further down can still
			// overwrite this speed.
			if (WalkCycle == true && PC_HUD.PlayerMoving == false) {
				if (CurrentType == "Sneaky") {
					if (PC_HUD.PlayerX > EnemyX) {	
						HoriSpeed = CurrentWalkSpeedX;
						WalkCycle = true;

						if (FlipState == false) {
							Flip ();
							Icon1.GetComponent<Icon1> ().Flipper = 1 ;
							Icon2.GetComponent<Icon2> ().Flipper = 1 ;
							Icon3.GetComponent<Icon3> ().Flipper = 1 ;
							Icon4.GetComponent<Icon4> ().Flipper = 1 ;
						}
					} else if (PC_HUD.PlayerX < EnemyX) {	
						HoriSpeed = -CurrentWalkSpeedX;
						WalkCycle = true;

						if (FlipState == true) {
							Flip ();
							Icon1.GetComponent<Icon1> ().Flipper = 1 ;
							Icon2.GetComponent<Icon2> ().Flipper = 1 ;
							Icon3.GetComponent<Icon3> ().Flipper = 1 ;
							Icon4.GetComponent<Icon4> ().Flipper = 1 ;
						}
					}
				} else {
					WalkCycle = false;
					SetIdle (MyWeapon);
					VertSpeed = 0;
					HoriSpeed = 0;
				}
			}

			// Any walking enemy, Sneaky included, halts while the player is moving.
			if (WalkCycle == true && PC_HUD.PlayerMoving == true){
				WalkCycle = false;
				SetIdle (MyWeapon);
				VertSpeed = 0;
				HoriSpeed = 0;
			}

		}

		else if (VDistanceToPlayer <= AppVDist + 1 && HDistanceToPlayer < AppHDist + 1 &&  Clip >= 30 && PC_HUD.GlobalController == true && PC_HUD.Countering == false && BattleCameraController.Zooming == false) {

			// Second stage: from 30, Clip climbs by 1 per call up to 40 and pauses while a super
			// is active. The stage also needs GlobalController true, no counter in progress and no
			// camera zoom.
			if (Clip < 40 && PC_HUD.SuperActive == false) {
				Clip += 1 ;
			}
			// At 40, with no menu open and no super active, this enemy takes the turn. Clearing
			// the shared GlobalController makes every enemy running this method fail the
			// second-stage test until it is set true again. Clip restarts at 0.
			if (Clip >= 40 && PC_HUD.OpenMenu == false && PC_HUD.SuperActive == false) {
				Controller = false ;
				PC_HUD.Controller = false ;
				PC_HUD.GlobalController = false;
				AtCycle = 2 ;
				Clip = 0 ;
				// AttackerType records how the turn was taken: 2 when PassBuff was set (3 if the
				// base type is Support), otherwise 1. PassBuff is used up here.
				if (PassBuff == true) {
					PassBuff = false ;
					PC_HUD.Attacker = MyName ;
					PC_HUD.AttackerType = 2 ;
					if (BaseType == "Support") {
						PC_HUD.AttackerType = 3;
					}
				} else if (PassBuff == false) {
					PC_HUD.Attacker = MyName ;
					PC_HUD.AttackerType = 1 ;
				}

				// PC_HUD.Controller was just set false, so this test rests only on the Movement
				// phase. Outside that phase the enemy still holds the turn and turns to face the
				// player, but no menu opens.
				if (PC_HUD.Controller == false && PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement) {
					AttackReady = true;
					PC_HUD.YouWaShock = true;
					DMCursor.AttackerAttacking = false;
					PC_HUD.GP_Follow = "Enemy";
					// HolderPosition is the enemy's position shifted by OffsetX on x only.
					PC_HUD.HolderPosition = new Vector2(transform.position.x + OffsetX, transform.position.y) ;
					PC_HUD.AggressorPosition = transform.position ;
					// IsBox is created at the world origin, not at the enemy.
					Instantiate(IsBox, new Vector2 (0,0), transform.rotation);
					PC_HUD.OpenMenu = true ;
					// Both branches call SetIdle with the current weapon. Only the unarmed branch
					// also clears PC_HUD.AllOut.
					if (MyWeapon == 0) {
						SetIdle (MyWeapon);
						PC_HUD.AllOut = false ;
					}
					PC_HUD.AttackOrder = 1 ;
					if (MyWeapon != 0) {
						SetIdle (MyWeapon);
					}
					PC_HUD.BattlePhase = PC_HUD.BattlePhases.EMenu;

				}

				// The enemy turns to face the player before AggressorFlip is copied below, so that
				// field records the new facing. When the x values are equal, neither flip runs.
				if (PC_HUD.PlayerX > EnemyX && FlipState == false) {
					Flip ();
					Icon1.GetComponent<Icon1> ().Flipper = 1 ;
					Icon2.GetComponent<Icon2> ().Flipper = 1 ;
					Icon3.GetComponent<Icon3> ().Flipper = 1 ;
					Icon4.GetComponent<Icon4> ().Flipper = 1 ;

				}

				if (PC_HUD.PlayerX < EnemyX && FlipState == true ) {
					Flip ();
					Icon1.GetComponent<Icon1> ().Flipper = 1 ;
					Icon2.GetComponent<Icon2> ().Flipper = 1 ;
					Icon3.GetComponent<Icon3> ().Flipper = 1 ;
					Icon4.GetComponent<Icon4> ().Flipper = 1 ;
				}

				PC_HUD.AggressorFlip = FlipState ;
				PC_HUD.AggressorPosition = transform.position ;
				FollowTimer.Reset ();
				FollowTimer.Stop ();
				// Walking is cancelled by two tests, the WalkCycle flag and the animation name. An
				// enemy still showing "Walking" is idled even when WalkCycle is already false.
				if (WalkCycle == true) {
					WalkCycle = false ;
					SetIdle (MyWeapon);
					VertSpeed = 0 ;
					HoriSpeed = 0 ;
				}

				if (CurrentAnimation == "Walking") {
					WalkCycle = false ;
					SetIdle (MyWeapon);
					VertSpeed = 0 ;
					HoriSpeed = 0 ;
				}
			}


			// Clip stays at 40 or more only when the takeover above was skipped. If a menu is
			// already open, CancelTurnEnd runs on each such call. With a super active and no menu
			// open, neither happens and Clip waits at 40.
			if (Clip >= 40 && PC_HUD.OpenMenu == true) {
				CancelTurnEnd ();
			}
		}

		// Grappler: while farther than AppHDist, it walks toward the player's x at full walk speed
		// and turns to face that way. Each Flip is paired with setting Flipper to 1 on all four
		// icons, and the same pairing recurs in every block below.
		if (CurrentType == "Grappler") {

			if (HDistanceToPlayer > AppHDist) {
				if (PC_HUD.PlayerX > EnemyX) {	
					HoriSpeed = CurrentWalkSpeedX;
					WalkCycle = true;

					if (FlipState == false) {
						Flip ();
						Icon1.GetComponent<Icon1> ().Flipper = 1 ;
						Icon2.GetComponent<Icon2> ().Flipper = 1 ;
						Icon3.GetComponent<Icon3> ().Flipper = 1 ;
						Icon4.GetComponent<Icon4> ().Flipper = 1 ;
					}
				} else if (PC_HUD.PlayerX < EnemyX) {	
					HoriSpeed = -CurrentWalkSpeedX;
					WalkCycle = true;

					if (FlipState == true) {
						Flip ();
						Icon1.GetComponent<Icon1> ().Flipper = 1 ;
						Icon2.GetComponent<Icon2> ().Flipper = 1 ;
						Icon3.GetComponent<Icon3> ().Flipper = 1 ;
						Icon4.GetComponent<Icon4> ().Flipper = 1 ;
					}
				}

				if (HDistanceToPlayer <= AppHDist) {
					HoriSpeed = 0 ;
					WalkCycle = false;

					if (PC_HUD.PlayerMoving == false) {
						if (MyWeapon == 0) {
							SetIdle (MyWeapon);
						}
						if (MyWeapon != 0) {
							SetIdle (MyWeapon);
						}
					}
				}

			} 


			// Within AppHDist, horizontal motion stops. SetIdle runs only while the player is
			// still, and both branches make the same call.
			if (HDistanceToPlayer <= AppHDist) {
				HoriSpeed = 0 ;
				WalkCycle = false;
				if (PC_HUD.PlayerMoving == false) {
					if (MyWeapon == 0) {
						SetIdle (MyWeapon);
					}
					if (MyWeapon != 0) {
						SetIdle (MyWeapon);
					}
				}
			}

			// Vertical chase applies only while the player is less than 5000 away horizontally.
			// The check that follows clears the speed once VDistanceToPlayer is within AppVDist +
			// 1. For AppVDist = 10, a distance of 10.5 enters here and still stops; 12 keeps
			// moving.
			if (VDistanceToPlayer > AppVDist && HDistanceToPlayer < 5000) {
				if (PC_HUD.PlayerY > EnemyY) {	
					VertSpeed = CurrentWalkSpeedY;
					WalkCycle = true;

				} else if (PC_HUD.PlayerY < EnemyY) {	
					VertSpeed = -CurrentWalkSpeedY;
					WalkCycle = true;

				}

				if (VDistanceToPlayer <= AppVDist + 1) {
					VertSpeed = 0 ;
				}
			}

			if (VDistanceToPlayer <= AppVDist + 1) {
				VertSpeed = 0 ;
			}

		}

		// Brawler matches Grappler except that its horizontal speed is 1.25 times
		// CurrentWalkSpeedX: a walk speed of 4 gives 5.
		if (CurrentType == "Brawler") {

			if (HDistanceToPlayer > AppHDist) {
				if (PC_HUD.PlayerX > EnemyX) {	
					HoriSpeed = CurrentWalkSpeedX * 1.25f;
					WalkCycle = true;

					if (FlipState == false) {
						Flip ();
						Icon1.GetComponent<Icon1> ().Flipper = 1 ;
						Icon2.GetComponent<Icon2> ().Flipper = 1 ;
						Icon3.GetComponent<Icon3> ().Flipper = 1 ;
						Icon4.GetComponent<Icon4> ().Flipper = 1 ;
					}
				} else if (PC_HUD.PlayerX < EnemyX) {	
					HoriSpeed = - (CurrentWalkSpeedX * 1.25f);
					WalkCycle = true;

					if (FlipState == true) {
						Flip ();
						Icon1.GetComponent<Icon1> ().Flipper = 1 ;
						Icon2.GetComponent<Icon2> ().Flipper = 1 ;
						Icon3.GetComponent<Icon3> ().Flipper = 1 ;
						Icon4.GetComponent<Icon4> ().Flipper = 1 ;
					}
				}

				if (HDistanceToPlayer <= AppHDist) {
					HoriSpeed = 0 ;
					WalkCycle = false;

					if (PC_HUD.PlayerMoving == false) {
						if (MyWeapon == 0) {
							SetIdle (MyWeapon);
						}
						if (MyWeapon != 0) {
							SetIdle (MyWeapon);
						}
					}
				}

			} 


			if (HDistanceToPlayer <= AppHDist) {
				HoriSpeed = 0 ;
				WalkCycle = false;
				if (PC_HUD.PlayerMoving == false) {
					if (MyWeapon == 0) {
						SetIdle (MyWeapon);
					}
					if (MyWeapon != 0) {
						SetIdle (MyWeapon);
					}
				}
			}

			// Vertical rules are the same as Grappler's, including the 5000 horizontal limit.
			if (VDistanceToPlayer > AppVDist && HDistanceToPlayer < 5000) {
				if (PC_HUD.PlayerY > EnemyY) {	
					VertSpeed = CurrentWalkSpeedY;
					WalkCycle = true;

				} else if (PC_HUD.PlayerY < EnemyY) {	
					VertSpeed = -CurrentWalkSpeedY;
					WalkCycle = true;

				}

				if (VDistanceToPlayer <= AppVDist + 1) {
					VertSpeed = 0 ;
				}
			}

			if (VDistanceToPlayer <= AppVDist + 1) {
				VertSpeed = 0 ;
			}

		}

		// Support approaches more slowly: 0.6 of walk speed while PC_HUD.EnemyCount is above 1,
		// and 0.7 with one enemy or none. For a walk speed of 10 that is 6 or 7.
		if (CurrentType == "Support") {

			if (HDistanceToPlayer > AppHDist) {
				if (PC_HUD.PlayerX > EnemyX) {	
					if (PC_HUD.EnemyCount > 1) {
						HoriSpeed = CurrentWalkSpeedX * 0.6f;
					}
					if (PC_HUD.EnemyCount <= 1) {
						HoriSpeed = CurrentWalkSpeedX * 0.7f;
					}

					WalkCycle = true;

					if (FlipState == false) {
						Flip ();
						Icon1.GetComponent<Icon1> ().Flipper = 1 ;
						Icon2.GetComponent<Icon2> ().Flipper = 1 ;
						Icon3.GetComponent<Icon3> ().Flipper = 1 ;
						Icon4.GetComponent<Icon4> ().Flipper = 1 ;
					}
				} else if (PC_HUD.PlayerX < EnemyX) {	
					if (PC_HUD.EnemyCount > 1) {
						HoriSpeed = - (CurrentWalkSpeedX * 0.6f);
					}
					if (PC_HUD.EnemyCount <= 1) {
						HoriSpeed = - (CurrentWalkSpeedX * 0.7f);
					}

					WalkCycle = true;

					if (FlipState == true) {
						Flip ();
						Icon1.GetComponent<Icon1> ().Flipper = 1 ;
						Icon2.GetComponent<Icon2> ().Flipper = 1 ;
						Icon3.GetComponent<Icon3> ().Flipper = 1 ;
						Icon4.GetComponent<Icon4> ().Flipper = 1 ;
					}
				}

				if (HDistanceToPlayer <= AppHDist) {
					HoriSpeed = 0 ;
					WalkCycle = false;

					if (PC_HUD.PlayerMoving == false) {
						if (MyWeapon == 0) {
							SetIdle (MyWeapon);
						}
						if (MyWeapon != 0) {
							SetIdle (MyWeapon);
						}
					}
				}

			} 


			if (HDistanceToPlayer <= AppHDist) {
				HoriSpeed = 0 ;
				WalkCycle = false;
				if (PC_HUD.PlayerMoving == false) {
					if (MyWeapon == 0) {
						SetIdle (MyWeapon);
					}
					if (MyWeapon != 0) {
						SetIdle (MyWeapon);
					}
				}
			}


			// Support closes vertically only within AppHDist + 20 horizontally. It moves down only
			// when the player is more than 5 below; with the player 3 below, neither assignment
			// runs and VertSpeed keeps its earlier value.
			if (VDistanceToPlayer > AppVDist && HDistanceToPlayer <= AppHDist + 20) {
				if (PC_HUD.PlayerY > EnemyY) {	
					VertSpeed = CurrentWalkSpeedY;
					WalkCycle = true;

				} else if (PC_HUD.PlayerY < EnemyY - 5) {	
					VertSpeed = -CurrentWalkSpeedY;
					WalkCycle = true;

				}

				if (VDistanceToPlayer <= AppVDist + 1 && HDistanceToPlayer <= AppHDist + 1) {
					VertSpeed = 0 ;
				}
			}

			// Beyond AppHDist + 25, Support zigzags on y, using Alarm99 as a per-call counter.
			// Starting from 0: after the increment, 1 to 19 move up, 20 sets nothing, 21 to 40
			// move down, and 40 wraps to 0. That gives 19 calls up and 20 down per cycle. Between
			// AppHDist + 20 and + 25, neither vertical rule applies.
			if (HDistanceToPlayer > AppHDist + 25) {
				Alarm99 += 1 ;
				if (Alarm99 < 20) {
					VertSpeed = CurrentWalkSpeedY;
					WalkCycle = true;
				}
				else if (Alarm99 > 20) {
					VertSpeed = -CurrentWalkSpeedY;
					WalkCycle = true;
				}
				if (Alarm99 >= 40) {
					Alarm99 = 0;
				}
			}

			// The final vertical stop needs both axes within 1 of their approach distances. A
			// near-aligned y alone does not stop the zigzag.
			if (VDistanceToPlayer <= AppVDist + 1 && HDistanceToPlayer <= AppHDist + 1) {
				VertSpeed = 0 ;
			}


		}

		// Sneaky follows Support's pattern at full walk speed, with different bands: vertical
		// chase within AppHDist + 15, zigzag beyond AppHDist + 10.
		if (CurrentType == "Sneaky") {

			if (HDistanceToPlayer > AppHDist) {
				if (PC_HUD.PlayerX > EnemyX) {	
					HoriSpeed = CurrentWalkSpeedX;
					WalkCycle = true;

					if (FlipState == false) {
						Flip ();
						Icon1.GetComponent<Icon1> ().Flipper = 1 ;
						Icon2.GetComponent<Icon2> ().Flipper = 1 ;
						Icon3.GetComponent<Icon3> ().Flipper = 1 ;
						Icon4.GetComponent<Icon4> ().Flipper = 1 ;
					}
				} else if (PC_HUD.PlayerX < EnemyX) {	
					HoriSpeed = -CurrentWalkSpeedX;
					WalkCycle = true;

					if (FlipState == true) {
						Flip ();
						Icon1.GetComponent<Icon1> ().Flipper = 1 ;
						Icon2.GetComponent<Icon2> ().Flipper = 1 ;
						Icon3.GetComponent<Icon3> ().Flipper = 1 ;
						Icon4.GetComponent<Icon4> ().Flipper = 1 ;
					}
				}

				if (HDistanceToPlayer <= AppHDist) {
					HoriSpeed = 0 ;
					WalkCycle = false;

					if (PC_HUD.PlayerMoving == false) {
						if (MyWeapon == 0) {
							SetIdle (MyWeapon);
						}
						if (MyWeapon != 0) {
							SetIdle (MyWeapon);
						}
					}
				}

			} 


			if (HDistanceToPlayer <= AppHDist) {
				HoriSpeed = 0 ;
				WalkCycle = false;
				if (PC_HUD.PlayerMoving == false) {
					if (MyWeapon == 0) {
						SetIdle (MyWeapon);
					}
					if (MyWeapon != 0) {
						SetIdle (MyWeapon);
					}
				}
			}

			if (VDistanceToPlayer > AppVDist && HDistanceToPlayer <= AppHDist + 15) {
				if (PC_HUD.PlayerY > EnemyY) {	
					VertSpeed = CurrentWalkSpeedY;
					WalkCycle = true;

				} else if (PC_HUD.PlayerY < EnemyY - 5) {	
					VertSpeed = -CurrentWalkSpeedY;
					WalkCycle = true;

				}

				if (VDistanceToPlayer <= AppVDist + 1 && HDistanceToPlayer <= AppHDist + 1) {
					VertSpeed = 0 ;
				}
			}
			// These bands overlap. For a horizontal gap between AppHDist + 10 and + 15 both rules
			// run, and the zigzag, running second, decides VertSpeed. Alarm99 is the same counter
			// Support uses; only one of the two blocks runs per call.
			if (HDistanceToPlayer > AppHDist + 10) {
				Alarm99 += 1 ;
				if (Alarm99 < 20) {
					VertSpeed = CurrentWalkSpeedY;
					WalkCycle = true;
				}
				else if (Alarm99 > 20) {
					VertSpeed = -CurrentWalkSpeedY;
					WalkCycle = true;
				}
				if (Alarm99 >= 40) {
					Alarm99 = 0;
				}
			}

			if (VDistanceToPlayer <= AppVDist + 1 && HDistanceToPlayer <= AppHDist + 1) {
				VertSpeed = 0 ;
			}


		}

		// Weapon modes walk to a floor item instead of the player. If slot 1 has emptied,
		// CurrentType falls back to BaseType, but the rest of this block still runs on this call,
		// because the base-type blocks have already been passed.
		if (CurrentType == "Weapon1") {
			if (PC_HUD.Object1_Type == "None") {
				CurrentType = BaseType ;
			}
			//HOR
			if (HDistanceToItem1 > 0) {
				// Weapon1 heads for the item's exact x and y. The Weapon2 and Weapon3 blocks aim
				// at x - 15 and y - 10 instead.
				if (PC_HUD.Object1_Pos.x > EnemyX) {	
					HoriSpeed = CurrentWalkSpeedX;
					WalkCycle = true;

					if (FlipState == false) {
						Flip ();
						Icon1.GetComponent<Icon1> ().Flipper = 1 ;
						Icon2.GetComponent<Icon2> ().Flipper = 1 ;
						Icon3.GetComponent<Icon3> ().Flipper = 1 ;
						Icon4.GetComponent<Icon4> ().Flipper = 1 ;
					}
				} else if (PC_HUD.Object1_Pos.x < EnemyX) {	
					HoriSpeed = -CurrentWalkSpeedX;
					WalkCycle = true;

					if (FlipState == true) {
						Flip ();
						Icon1.GetComponent<Icon1> ().Flipper = 1 ;
						Icon2.GetComponent<Icon2> ().Flipper = 1 ;
						Icon3.GetComponent<Icon3> ().Flipper = 1 ;
						Icon4.GetComponent<Icon4> ().Flipper = 1 ;
					}
				}

				if (HDistanceToItem1 < 0) {
					HoriSpeed = 0 ;
				}
			}

			// Horizontal motion stops once HDistanceToItem1 drops below 6. For a distance between
			// 0 and 6, the speed is set above and cleared here.
			if (HDistanceToItem1 < 6) {
				HoriSpeed = 0 ;

			}


			//VERT
			if (VDistanceToItem1 > 0) {
				if (PC_HUD.Object1_Pos.y < EnemyY) {	
					VertSpeed = -CurrentWalkSpeedY;
					WalkCycle = true;

				} else if (PC_HUD.Object1_Pos.y > EnemyY) {	
					VertSpeed = CurrentWalkSpeedY;
					WalkCycle = true;

				}

				// Vertical motion stops at 4 or less, inside the 6 that pickup requires.
				if (VDistanceToItem1 <= 4) {
					VertSpeed = 0 ;
				}
			}

			// Pickup needs both item distances at most 6 and an unarmed enemy. MyWeapon takes the
			// preference index (1 here), not the slot number. Once it is nonzero, state
			// determination sends the enemy to BaseType on later calls. PickUpBox is created at
			// the enemy's position.
			if (VDistanceToItem1 <= 6 && HDistanceToItem1 <= 6) {
				if (MyWeapon == 0) {
					MyWeapon = 1 ;
					TurnEnd ();
					SetAnimation ("Pickup", 11);
					HoriSpeed = 0;
					VertSpeed = 0 ;
					WalkCycle = false ;
					Instantiate(PickUpBox, new Vector2(transform.position.x, transform.position.y), transform.rotation);

				}




			}

		}

		// Same as Weapon1 for slot 1, except the target is shifted by -15 on x and -10 on y, and a
		// pickup sets MyWeapon to 2. The stop and pickup checks still use HDistanceToItem1 and
		// VDistanceToItem1 as they are, not the shifted point.
		if (CurrentType == "Weapon2") {
			if (PC_HUD.Object1_Type == "None") {
				CurrentType = BaseType ;
			}
			//HOR
			if (HDistanceToItem1 > 0) {
				// When Object1_Pos.x - 15 equals EnemyX, neither branch runs and HoriSpeed keeps
				// its earlier value.
				if (PC_HUD.Object1_Pos.x - 15 > EnemyX) {	
					HoriSpeed = CurrentWalkSpeedX;
					WalkCycle = true;

					if (FlipState == false) {
						Flip ();
						Icon1.GetComponent<Icon1> ().Flipper = 1 ;
						Icon2.GetComponent<Icon2> ().Flipper = 1 ;
						Icon3.GetComponent<Icon3> ().Flipper = 1 ;
						Icon4.GetComponent<Icon4> ().Flipper = 1 ;
					}
				} else if (PC_HUD.Object1_Pos.x - 15 < EnemyX) {	
					HoriSpeed = -CurrentWalkSpeedX;
					WalkCycle = true;

					if (FlipState == true) {
						Flip ();
						Icon1.GetComponent<Icon1> ().Flipper = 1 ;
						Icon2.GetComponent<Icon2> ().Flipper = 1 ;
						Icon3.GetComponent<Icon3> ().Flipper = 1 ;
						Icon4.GetComponent<Icon4> ().Flipper = 1 ;
					}
				}

				if (HDistanceToItem1 < 0) {
					HoriSpeed = 0 ;
				}
			}

			if (HDistanceToItem1 < 6) {
				HoriSpeed = 0 ;

			}


			//VERT
			if (VDistanceToItem1 > 0) {
				if (PC_HUD.Object1_Pos.y - 10 < EnemyY) {	
					VertSpeed = -CurrentWalkSpeedY;
					WalkCycle = true;

				} else if (PC_HUD.Object1_Pos.y - 10 > EnemyY) {	
					VertSpeed = CurrentWalkSpeedY;
					WalkCycle = true;

				}

				if (VDistanceToItem1 <= 4) {
					VertSpeed = 0 ;
				}
			}

			if (VDistanceToItem1 <= 6 && HDistanceToItem1 <= 6) {
				if (MyWeapon == 0) {
					MyWeapon = 2 ;
					TurnEnd ();
					SetAnimation ("Pickup", 11);
					HoriSpeed = 0;
					VertSpeed = 0 ;
					WalkCycle = false ;
					Instantiate(PickUpBox, new Vector2(transform.position.x, transform.position.y), transform.rotation);

				}




			}

		}

		// Identical to Weapon2 except that a pickup sets MyWeapon to 3.
		if (CurrentType == "Weapon3") {
			if (PC_HUD.Object1_Type == "None") {
				CurrentType = BaseType ;

			}
			//HOR
			if (HDistanceToItem1 > 0) {
				if (PC_HUD.Object1_Pos.x - 15 > EnemyX) {	
					HoriSpeed = CurrentWalkSpeedX;
					WalkCycle = true;

					if (FlipState == false) {
						Flip ();
						Icon1.GetComponent<Icon1> ().Flipper = 1 ;
						Icon2.GetComponent<Icon2> ().Flipper = 1 ;
						Icon3.GetComponent<Icon3> ().Flipper = 1 ;
						Icon4.GetComponent<Icon4> ().Flipper = 1 ;
					}
				} else if (PC_HUD.Object1_Pos.x - 15 < EnemyX) {	
					HoriSpeed = -CurrentWalkSpeedX;
					WalkCycle = true;

					if (FlipState == true) {
						Flip ();
						Icon1.GetComponent<Icon1> ().Flipper = 1 ;
						Icon2.GetComponent<Icon2> ().Flipper = 1 ;
						Icon3.GetComponent<Icon3> ().Flipper = 1 ;
						Icon4.GetComponent<Icon4> ().Flipper = 1 ;
					}
				}

				if (HDistanceToItem1 < 0) {
					HoriSpeed = 0 ;
				}
			}

			if (HDistanceToItem1 < 6) {
				HoriSpeed = 0 ;

			}


			//VERT
			if (VDistanceToItem1 > 0) {
				if (PC_HUD.Object1_Pos.y - 10 < EnemyY) {	
					VertSpeed = -CurrentWalkSpeedY;
					WalkCycle = true;

				} else if (PC_HUD.Object1_Pos.y - 10 > EnemyY) {	
					VertSpeed = CurrentWalkSpeedY;
					WalkCycle = true;

				}

				if (VDistanceToItem1 <= 4) {
					VertSpeed = 0 ;
				}
			}

			if (VDistanceToItem1 <= 6 && HDistanceToItem1 <= 6) {
				if (MyWeapon == 0) {
					MyWeapon = 3 ;
					TurnEnd ();
					SetAnimation ("Pickup", 11);
					HoriSpeed = 0;
					VertSpeed = 0 ;
					WalkCycle = false ;
					Instantiate(PickUpBox, new Vector2(transform.position.x, transform.position.y), transform.rotation);

				}




			}

		}
		// The slot 2 counterpart of Weapon1. It targets Object2_Pos exactly, tests the Item2
		// distances, falls back when Object2_Type is "None", and sets MyWeapon to 1.
		if (CurrentType == "Weapon1_2") {
			if (PC_HUD.Object2_Type == "None") {
				CurrentType = BaseType ;
			}
			//HOR
			if (HDistanceToItem2 > 0) {
				if (PC_HUD.Object2_Pos.x > EnemyX) {	
					HoriSpeed = CurrentWalkSpeedX;
					WalkCycle = true;

					if (FlipState == false) {
						Flip ();
						Icon1.GetComponent<Icon1> ().Flipper = 1 ;
						Icon2.GetComponent<Icon2> ().Flipper = 1 ;
						Icon3.GetComponent<Icon3> ().Flipper = 1 ;
						Icon4.GetComponent<Icon4> ().Flipper = 1 ;
					}
				} else if (PC_HUD.Object2_Pos.x < EnemyX) {	
					HoriSpeed = -CurrentWalkSpeedX;
					WalkCycle = true;

					if (FlipState == true) {
						Flip ();
						Icon1.GetComponent<Icon1> ().Flipper = 1 ;
						Icon2.GetComponent<Icon2> ().Flipper = 1 ;
						Icon3.GetComponent<Icon3> ().Flipper = 1 ;
						Icon4.GetComponent<Icon4> ().Flipper = 1 ;
					}
				}

				if (HDistanceToItem2 < 0) {
					HoriSpeed = 0 ;
				}
			}

			if (HDistanceToItem2 < 6) {
				HoriSpeed = 0 ;

			}


			//VERT
			if (VDistanceToItem2 > 0) {
				if (PC_HUD.Object2_Pos.y < EnemyY) {	
					VertSpeed = -CurrentWalkSpeedY;
					WalkCycle = true;

				} else if (PC_HUD.Object2_Pos.y > EnemyY) {	
					VertSpeed = CurrentWalkSpeedY;
					WalkCycle = true;

				}

				if (VDistanceToItem2 <= 4) {
					VertSpeed = 0 ;
				}
			}

			if (VDistanceToItem2 <= 6 && HDistanceToItem2 <= 6) {
				if (MyWeapon == 0) {
					// Preference 1 taken from slot 2 still gives MyWeapon 1: the value follows the
					// preference, not the slot.
					MyWeapon = 1 ;
					TurnEnd ();
					SetAnimation ("Pickup", 11);
					HoriSpeed = 0;
					VertSpeed = 0 ;
					WalkCycle = false ;
					Instantiate(PickUpBox, new Vector2(transform.position.x, transform.position.y), transform.rotation);

				}




			}

		}

		// Slot 2 with preference 2. It aims at Object2_Pos shifted by -15 on x and -10 on y, and
		// sets MyWeapon to 2.
		if (CurrentType == "Weapon2_2") {
			if (PC_HUD.Object2_Type == "None") {
				CurrentType = BaseType ;
			}
			//HOR
			if (HDistanceToItem2 > 0) {
				if (PC_HUD.Object2_Pos.x - 15 > EnemyX) {	
					HoriSpeed = CurrentWalkSpeedX;
					WalkCycle = true;

					if (FlipState == false) {
						Flip ();
						Icon1.GetComponent<Icon1> ().Flipper = 1 ;
						Icon2.GetComponent<Icon2> ().Flipper = 1 ;
						Icon3.GetComponent<Icon3> ().Flipper = 1 ;
						Icon4.GetComponent<Icon4> ().Flipper = 1 ;
					}
				} else if (PC_HUD.Object2_Pos.x - 15 < EnemyX) {	
					HoriSpeed = -CurrentWalkSpeedX;
					WalkCycle = true;

					if (FlipState == true) {
						Flip ();
						Icon1.GetComponent<Icon1> ().Flipper = 1 ;
						Icon2.GetComponent<Icon2> ().Flipper = 1 ;
						Icon3.GetComponent<Icon3> ().Flipper = 1 ;
						Icon4.GetComponent<Icon4> ().Flipper = 1 ;
					}
				}

				if (HDistanceToItem2 < 0) {
					HoriSpeed = 0 ;
				}
			}

			if (HDistanceToItem2 < 6) {
				HoriSpeed = 0 ;

			}


			//VERT
			if (VDistanceToItem2 > 0) {
				if (PC_HUD.Object2_Pos.y - 10 < EnemyY) {	
					VertSpeed = -CurrentWalkSpeedY;
					WalkCycle = true;

				} else if (PC_HUD.Object2_Pos.y - 10 > EnemyY) {	
					VertSpeed = CurrentWalkSpeedY;
					WalkCycle = true;

				}

				if (VDistanceToItem2 <= 4) {
					VertSpeed = 0 ;
				}
			}

			if (VDistanceToItem2 <= 6 && HDistanceToItem2 <= 6) {
				if (MyWeapon == 0) {
					MyWeapon = 2 ;
					TurnEnd ();
					SetAnimation ("Pickup", 11);
					HoriSpeed = 0;
					VertSpeed = 0 ;
					WalkCycle = false ;
					Instantiate(PickUpBox, new Vector2(transform.position.x, transform.position.y), transform.rotation);

				}




			}

		}

		// Slot 2 with preference 3. It uses the same shifted target and sets MyWeapon to 3.
		if (CurrentType == "Weapon3_2") {
			if (PC_HUD.Object2_Type == "None") {
				CurrentType = BaseType ;
			}
			//HOR
			if (HDistanceToItem2 > 0) {
				if (PC_HUD.Object2_Pos.x - 15 > EnemyX) {	
					HoriSpeed = CurrentWalkSpeedX;
					WalkCycle = true;

					if (FlipState == false) {
						Flip ();
						Icon1.GetComponent<Icon1> ().Flipper = 1 ;
						Icon2.GetComponent<Icon2> ().Flipper = 1 ;
						Icon3.GetComponent<Icon3> ().Flipper = 1 ;
						Icon4.GetComponent<Icon4> ().Flipper = 1 ;
					}
				} else if (PC_HUD.Object2_Pos.x - 15 < EnemyX) {	
					HoriSpeed = -CurrentWalkSpeedX;
					WalkCycle = true;

					if (FlipState == true) {
						Flip ();
						Icon1.GetComponent<Icon1> ().Flipper = 1 ;
						Icon2.GetComponent<Icon2> ().Flipper = 1 ;
						Icon3.GetComponent<Icon3> ().Flipper = 1 ;
						Icon4.GetComponent<Icon4> ().Flipper = 1 ;
					}
				}

				if (HDistanceToItem2 < 0) {
					HoriSpeed = 0 ;
				}
			}

			if (HDistanceToItem2 < 6) {
				HoriSpeed = 0 ;

			}


			//VERT
			if (VDistanceToItem2 > 0) {
				if (PC_HUD.Object2_Pos.y - 10 < EnemyY) {	
					VertSpeed = -CurrentWalkSpeedY;
					WalkCycle = true;

				} else if (PC_HUD.Object2_Pos.y - 10 > EnemyY) {	
					VertSpeed = CurrentWalkSpeedY;
					WalkCycle = true;

				}

				if (VDistanceToItem2 <= 4) {
					VertSpeed = 0 ;
				}
			}

			if (VDistanceToItem2 <= 6 && HDistanceToItem2 <= 6) {
				if (MyWeapon == 0) {
					MyWeapon = 3 ;
					TurnEnd ();
					SetAnimation ("Pickup", 11);
					HoriSpeed = 0;
					VertSpeed = 0 ;
					WalkCycle = false ;
					Instantiate(PickUpBox, new Vector2(transform.position.x, transform.position.y), transform.rotation);

				}




			}

		}
		// The slot 3 counterpart of Weapon1. It aims at Object3_Pos exactly, tests the Item3
		// distances, and sets MyWeapon to 1.
		if (CurrentType == "Weapon1_3") {
			if (PC_HUD.Object3_Type == "None") {
				CurrentType = BaseType ;
			}
			//HOR
			if (HDistanceToItem3 > 0) {
				if (PC_HUD.Object3_Pos.x > EnemyX) {	
					HoriSpeed = CurrentWalkSpeedX;
					WalkCycle = true;

					if (FlipState == false) {
						Flip ();
						Icon1.GetComponent<Icon1> ().Flipper = 1 ;
						Icon2.GetComponent<Icon2> ().Flipper = 1 ;
						Icon3.GetComponent<Icon3> ().Flipper = 1 ;
						Icon4.GetComponent<Icon4> ().Flipper = 1 ;
					}
				} else if (PC_HUD.Object3_Pos.x < EnemyX) {	
					HoriSpeed = -CurrentWalkSpeedX;
					WalkCycle = true;

					if (FlipState == true) {
						Flip ();
						Icon1.GetComponent<Icon1> ().Flipper = 1 ;
						Icon2.GetComponent<Icon2> ().Flipper = 1 ;
						Icon3.GetComponent<Icon3> ().Flipper = 1 ;
						Icon4.GetComponent<Icon4> ().Flipper = 1 ;
					}
				}

				if (HDistanceToItem3 < 0) {
					HoriSpeed = 0 ;
				}
			}

			if (HDistanceToItem3 < 6) {
				HoriSpeed = 0 ;

			}


			//VERT
			if (VDistanceToItem3 > 0) {
				if (PC_HUD.Object3_Pos.y < EnemyY) {	
					VertSpeed = -CurrentWalkSpeedY;
					WalkCycle = true;

				} else if (PC_HUD.Object3_Pos.y > EnemyY) {	
					VertSpeed = CurrentWalkSpeedY;
					WalkCycle = true;

				}

				if (VDistanceToItem3 <= 4) {
					VertSpeed = 0 ;
				}
			}

			if (VDistanceToItem3 <= 6 && HDistanceToItem3 <= 6) {
				if (MyWeapon == 0) {
					MyWeapon = 1 ;
					TurnEnd ();
					SetAnimation ("Pickup", 11);
					HoriSpeed = 0;
					VertSpeed = 0 ;
					WalkCycle = false ;
					Instantiate(PickUpBox, new Vector2(transform.position.x, transform.position.y), transform.rotation);

				}




			}

		}

		// Slot 3 with preference 2. It aims at Object3_Pos shifted by -15 on x and -10 on y, and
		// sets MyWeapon to 2.
		if (CurrentType == "Weapon2_3") {
			if (PC_HUD.Object3_Type == "None") {
				CurrentType = BaseType ;
			}
			//HOR
			if (HDistanceToItem3 > 0) {
				if (PC_HUD.Object3_Pos.x - 15 > EnemyX) {	
					HoriSpeed = CurrentWalkSpeedX;
					WalkCycle = true;

					if (FlipState == false) {
						Flip ();
						Icon1.GetComponent<Icon1> ().Flipper = 1 ;
						Icon2.GetComponent<Icon2> ().Flipper = 1 ;
						Icon3.GetComponent<Icon3> ().Flipper = 1 ;
						Icon4.GetComponent<Icon4> ().Flipper = 1 ;
					}
				} else if (PC_HUD.Object3_Pos.x - 15 < EnemyX) {	
					HoriSpeed = -CurrentWalkSpeedX;
					WalkCycle = true;

					if (FlipState == true) {
						Flip ();
						Icon1.GetComponent<Icon1> ().Flipper = 1 ;
						Icon2.GetComponent<Icon2> ().Flipper = 1 ;
						Icon3.GetComponent<Icon3> ().Flipper = 1 ;
						Icon4.GetComponent<Icon4> ().Flipper = 1 ;
					}
				}

				if (HDistanceToItem3 < 0) {
					HoriSpeed = 0 ;
				}
			}

			if (HDistanceToItem3 < 6) {
				HoriSpeed = 0 ;

			}


			//VERT
			if (VDistanceToItem3 > 0) {
				if (PC_HUD.Object3_Pos.y - 10 < EnemyY) {	
					VertSpeed = -CurrentWalkSpeedY;
					WalkCycle = true;

				} else if (PC_HUD.Object3_Pos.y - 10 > EnemyY) {	
					VertSpeed = CurrentWalkSpeedY;
					WalkCycle = true;

				}

				if (VDistanceToItem3 <= 4) {
					VertSpeed = 0 ;
				}
			}

			if (VDistanceToItem3 <= 6 && HDistanceToItem3 <= 6) {
				if (MyWeapon == 0) {
					MyWeapon = 2 ;
					TurnEnd ();
					SetAnimation ("Pickup", 11);
					HoriSpeed = 0;
					VertSpeed = 0 ;
					WalkCycle = false ;
					Instantiate(PickUpBox, new Vector2(transform.position.x, transform.position.y), transform.rotation);

				}




			}

		}

		// Slot 3 with preference 3, the highest-priority choice in state determination. It uses
		// the shifted target and sets MyWeapon to 3.
		if (CurrentType == "Weapon3_3") {
			if (PC_HUD.Object3_Type == "None") {
				CurrentType = BaseType ;
			}
			//HOR
			if (HDistanceToItem3 > 0) {
				if (PC_HUD.Object3_Pos.x - 15 > EnemyX) {	
					HoriSpeed = CurrentWalkSpeedX;
					WalkCycle = true;

					if (FlipState == false) {
						Flip ();
						Icon1.GetComponent<Icon1> ().Flipper = 1 ;
						Icon2.GetComponent<Icon2> ().Flipper = 1 ;
						Icon3.GetComponent<Icon3> ().Flipper = 1 ;
						Icon4.GetComponent<Icon4> ().Flipper = 1 ;
					}
				} else if (PC_HUD.Object3_Pos.x - 15 < EnemyX) {	
					HoriSpeed = -CurrentWalkSpeedX;
					WalkCycle = true;

					if (FlipState == true) {
						Flip ();
						Icon1.GetComponent<Icon1> ().Flipper = 1 ;
						Icon2.GetComponent<Icon2> ().Flipper = 1 ;
						Icon3.GetComponent<Icon3> ().Flipper = 1 ;
						Icon4.GetComponent<Icon4> ().Flipper = 1 ;
					}
				}

				if (HDistanceToItem3 < 0) {
					HoriSpeed = 0 ;
				}
			}

			if (HDistanceToItem3 < 6) {
				HoriSpeed = 0 ;

			}


			//VERT
			if (VDistanceToItem3 > 0) {
				if (PC_HUD.Object3_Pos.y - 10 < EnemyY) {	
					VertSpeed = -CurrentWalkSpeedY;
					WalkCycle = true;

				} else if (PC_HUD.Object3_Pos.y - 10 > EnemyY) {	
					VertSpeed = CurrentWalkSpeedY;
					WalkCycle = true;

				}

				if (VDistanceToItem3 <= 4) {
					VertSpeed = 0 ;
				}
			}

			if (VDistanceToItem3 <= 6 && HDistanceToItem3 <= 6) {
				if (MyWeapon == 0) {
					// A pickup here is the last step of the call. The next call sees a nonzero
					// MyWeapon and switches to BaseType.
					MyWeapon = 3 ;
					TurnEnd ();
					SetAnimation ("Pickup", 11);
					HoriSpeed = 0;
					VertSpeed = 0 ;
					WalkCycle = false ;
					Instantiate(PickUpBox, new Vector2(transform.position.x, transform.position.y), transform.rotation);

				}




			}

		}
	}
}
