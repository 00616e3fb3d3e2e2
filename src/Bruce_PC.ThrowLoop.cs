/*
 * Drives the held character through scripted grab-and-throw sequences. While Held is true,
 * ThrowLoop is expected to run on repeated calls: it reads the shared PC_HUD values (ThrowId,
 * ThrowActivate, AggressorFlip, HolderPosition), advances one throw's steps, then moves the
 * character to an offset from the holder and hides its renderer. Per-character progress is kept in
 * ThrowSpec, where 0 means no throw has started, while the step counter lives in
 * PC_HUD.ThrowActivate. The choke throw instead plays an animation and ends when AnimationEnd
 * reports it finished, which releases the hold and returns to idle through SetIdle. Every
 * animation change goes through SetAnimation, so the CurrentAnimation string tested here matches
 * what the animator was told.
 */
using UnityEngine;

public partial class Bruce_PC : MonoBehaviour {

    /// <summary>
    /// Copies this character's current position into the shared PC_HUD.AggressorPosition.
    /// </summary>
    void AnalyticsPush(string AtType)
    {
        PC_HUD.AggressorPosition = transform.position;
    }

	void ThrowLoop () {
		// Everything up to the standard ends runs only while this character is held, and nothing
		// in this method sets Held to true.
		if (Held == true) {
			// GeneralSlam is a one-shot request. It is cleared before SlamJam runs, so the slam
			// fires once per request rather than on every call.
			if (PC_HUD.GeneralSlam == true){
				PC_HUD.GeneralSlam = false;
				SlamJam();
			}
			
//---------------------------------------------------- GENERAL SLAM ------------------------------------------------------
			
			if (PC_HUD.ThrowId == "Gene1" && ThrowSpec == 0){
				// Staged throw: each call advances ThrowActivate by one step. Starting from 0, it
				// takes four calls to reach the landing branch, because the else-if chain stops
				// two steps from happening in the same call.
				if (PC_HUD.ThrowActivate == 0){
					// Turns the character to match the aggressor's facing before the throw. It
					// also sets Flipper on all four icon components so they follow the flip.
					if (FlipState != PC_HUD.AggressorFlip){
						Flip();
						Icon1.GetComponent<Icon1>().Flipper = 1;
						Icon2.GetComponent<Icon2>().Flipper = 1;
						Icon3.GetComponent<Icon3>().Flipper = 1;
						Icon4.GetComponent<Icon4>().Flipper = 1;
						
					}
					
					// ThrowActivate is not reset in this method. If it is still 3 when a new throw
					// starts with ThrowSpec 0, the first call goes straight to the landing step.
					PC_HUD.ThrowActivate += 1;
				} else if (PC_HUD.ThrowActivate == 1){
					PC_HUD.ThrowActivate = 2;
				} else if (PC_HUD.ThrowActivate == 2){
					PC_HUD.ThrowActivate = 3;
				} else if (PC_HUD.ThrowActivate == 3){
					// Landing step: hides the renderer, clears hurt and plays Down (id 100).
					// ThrowSpec ends this call at 10, because AggressorFlip is a bool and exactly
					// one of the two branches below runs. The nonzero value then keeps this block
					// from running again.
					ThrowSpec = 1;
					gameObject.GetComponent<Renderer>().enabled = false;
					hurt = 0;
					SetAnimation("Down",100);
					
					if (PC_HUD.AggressorFlip == false){
						ThrowSpec = 10;
						// Example: HolderPosition.x 100 with AggressorFlip false gives x 84. z is
						// rebuilt from the current y minus 2, so a y of 5 gives a z of 3.
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x - 16f,this.transform.position.y,this.transform.position.y - 2);
					}

					if (PC_HUD.AggressorFlip == true){
						ThrowSpec = 10;
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x + 16f,this.transform.position.y,this.transform.position.y - 2);
					}

					// Unlike the facing check above, this flip is unconditional, so the character
					// turns around after landing on the far side of the holder.
					Flip();
					Icon1.GetComponent<Icon1>().Flipper = 1;
					Icon2.GetComponent<Icon2>().Flipper = 1;
					Icon3.GetComponent<Icon3>().Flipper = 1;
					Icon4.GetComponent<Icon4>().Flipper = 1;
				}
			}
			
//---------------------------------------------------- GENERAL CHOKE ------------------------------------------------------
	
			

			if (PC_HUD.ThrowId == "Gene2" && ThrowSpec == 0){
				// The choke does not use ThrowActivate. ThrowSpec 2 marks it as running, and the
				// Choke animation (id 998) plays until the end check further down sees
				// AnimationEnd.
				ThrowSpec = 2;
				SetAnimation("Choke",998);
				
			}

			// ThrowSpec 7 and 9 are not set in this method. Each moves the character 16 or 18
			// units from the holder, with z at y minus 3, and sets ThrowSpec to 10 so the move
			// happens only once.
			if (PC_HUD.ThrowId == "Gene2" && ThrowSpec == 7){

				if (PC_HUD.AggressorFlip == false){
					ThrowSpec = 10;
					this.transform.position = new Vector3(PC_HUD.HolderPosition.x - 16f,this.transform.position.y,this.transform.position.y - 3);
				}
				
				if (PC_HUD.AggressorFlip == true){
					ThrowSpec = 10;
					this.transform.position = new Vector3(PC_HUD.HolderPosition.x + 16f,this.transform.position.y,this.transform.position.y - 3);
				}

			} 
			
			// Works the same as the 7 case but lands 2 units farther out. For example, holder x
			// 100 with AggressorFlip true gives x 118.
			if (PC_HUD.ThrowId == "Gene2" && ThrowSpec == 9){

				if (PC_HUD.AggressorFlip == false){
					ThrowSpec = 10;
					this.transform.position = new Vector3(PC_HUD.HolderPosition.x - 18f,this.transform.position.y,this.transform.position.y - 3);
				}
				
				if (PC_HUD.AggressorFlip == true){
					ThrowSpec = 10;
					this.transform.position = new Vector3(PC_HUD.HolderPosition.x + 18f,this.transform.position.y,this.transform.position.y - 3);
				}

			} 
			
//---------------------------------------------------- CARLOS HEADBUTT ------------------------------------------------------
			
			if (PC_HUD.ThrowId == "Carlos1" && ThrowSpec == 0){
				// Follows the same staged pattern as Gene1, but the landing sets ThrowSpec to 6
				// rather than 10. It places the character 50 units away on the opposite side from
				// Gene1, so x gets plus 50 when AggressorFlip is false.
				if (PC_HUD.ThrowActivate == 0){
					if (FlipState != PC_HUD.AggressorFlip){
						Flip();
						Icon1.GetComponent<Icon1>().Flipper = 1;
						Icon2.GetComponent<Icon2>().Flipper = 1;
						Icon3.GetComponent<Icon3>().Flipper = 1;
						Icon4.GetComponent<Icon4>().Flipper = 1;
					}
					
					PC_HUD.ThrowActivate += 1;
				} else if (PC_HUD.ThrowActivate == 1){
					PC_HUD.ThrowActivate = 2;
				} else if (PC_HUD.ThrowActivate == 2){
					PC_HUD.ThrowActivate = 3;
				} else if (PC_HUD.ThrowActivate == 3){
					ThrowSpec = 1;
					gameObject.GetComponent<Renderer>().enabled = false;
					hurt = 0;
					SetAnimation("Down",100);
					
					if (PC_HUD.AggressorFlip == false){
							ThrowSpec = 6;						
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x + 50f,this.transform.position.y,this.transform.position.y - 2);
					}

					if (PC_HUD.AggressorFlip == true){
							ThrowSpec = 6;		
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x - 50f,this.transform.position.y,this.transform.position.y - 2);
					}
				}
			}

			
//---------------------------------------------------- PRATT RUNNING ----------------------------------------------------

			if (PC_HUD.ThrowId == "Pratt1" && ThrowSpec == 0){
				// Unlike the other staged throws, the 0 and 1 checks here are separate ifs. A call
				// starting from 0 therefore goes 0 to 1 to 2 in one pass, and the landing step is
				// reached on the third call instead of the fourth.
				if (PC_HUD.ThrowActivate == 0){
					if (FlipState != PC_HUD.AggressorFlip){
						Flip();
						Icon1.GetComponent<Icon1>().Flipper = 1;
						Icon2.GetComponent<Icon2>().Flipper = 1;
						Icon3.GetComponent<Icon3>().Flipper = 1;
						Icon4.GetComponent<Icon4>().Flipper = 1;
						
					}
					
					PC_HUD.ThrowActivate += 1;
				}
				
				if (PC_HUD.ThrowActivate == 1){
					PC_HUD.ThrowActivate = 2;
				} else if (PC_HUD.ThrowActivate == 2){
					PC_HUD.ThrowActivate = 3;
				} else if (PC_HUD.ThrowActivate == 3){
					ThrowSpec = 1;
					gameObject.GetComponent<Renderer>().enabled = false;
					hurt = 0;
					SetAnimation("Down",100);
					
					// Offset of 48 units, with the sign opposite to Gene1: AggressorFlip false
					// adds 48 to the holder's x.
					if (PC_HUD.AggressorFlip == false){
						ThrowSpec = 10;
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x + 48f,this.transform.position.y,this.transform.position.y - 2);
					}

					if (PC_HUD.AggressorFlip == true){
						ThrowSpec = 10;
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x - 48f,this.transform.position.y,this.transform.position.y - 2);
					}

					// As with Gene1, the character is turned around after landing, and the four
					// icons are flagged to follow.
					Flip();
					Icon1.GetComponent<Icon1>().Flipper = 1;
					Icon2.GetComponent<Icon2>().Flipper = 1;
					Icon3.GetComponent<Icon3>().Flipper = 1;
					Icon4.GetComponent<Icon4>().Flipper = 1;
				}
			}
			

//---------------------------------------------------- PRATT GETTING UP ----------------------------------------------------

			if (PC_HUD.ThrowId == "Pratt2" && ThrowSpec == 0){
				// Lands 40 units away and, unlike Pratt1, has no final flip, so the character
				// keeps the facing chosen at step 0.
				if (PC_HUD.ThrowActivate == 0){
					if (FlipState != PC_HUD.AggressorFlip){
						Flip();
						Icon1.GetComponent<Icon1>().Flipper = 1;
						Icon2.GetComponent<Icon2>().Flipper = 1;
						Icon3.GetComponent<Icon3>().Flipper = 1;
						Icon4.GetComponent<Icon4>().Flipper = 1;
					}
					
					PC_HUD.ThrowActivate += 1;
				} else if (PC_HUD.ThrowActivate == 1){
					PC_HUD.ThrowActivate = 2;
				} else if (PC_HUD.ThrowActivate == 2){
					PC_HUD.ThrowActivate = 3;
				} else if (PC_HUD.ThrowActivate == 3){
					ThrowSpec = 1;
					gameObject.GetComponent<Renderer>().enabled = false;
					hurt = 0;
					SetAnimation("Down",100);
					
					if (PC_HUD.AggressorFlip == false){
						ThrowSpec = 10;
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x + 40f,this.transform.position.y,this.transform.position.y - 2);
					}

					if (PC_HUD.AggressorFlip == true){
						ThrowSpec = 10;
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x - 40f,this.transform.position.y,this.transform.position.y - 2);
					}

			
				}
			}

//---------------------------------------------------- PRATT GETTING THROWN ----------------------------------------------------

			if (PC_HUD.ThrowId == "Pratt3" && ThrowSpec == 0){
				// Lands 64 units away with the same sign as Gene1 (minus when AggressorFlip is
				// false), then flips at the end like Gene1.
				if (PC_HUD.ThrowActivate == 0){
					if (FlipState != PC_HUD.AggressorFlip){
						Flip();
						Icon1.GetComponent<Icon1>().Flipper = 1;
						Icon2.GetComponent<Icon2>().Flipper = 1;
						Icon3.GetComponent<Icon3>().Flipper = 1;
						Icon4.GetComponent<Icon4>().Flipper = 1;
					}
					
					PC_HUD.ThrowActivate += 1;
				} else if (PC_HUD.ThrowActivate == 1){
					PC_HUD.ThrowActivate = 2;
				} else if (PC_HUD.ThrowActivate == 2){
					PC_HUD.ThrowActivate = 3;
				} else if (PC_HUD.ThrowActivate == 3){
					ThrowSpec = 1;
					gameObject.GetComponent<Renderer>().enabled = false;
					hurt = 0;
					SetAnimation("Down",100);
					
					if (PC_HUD.AggressorFlip == false){
						ThrowSpec = 10;
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x - 64f,this.transform.position.y,this.transform.position.y - 2);
					}

					if (PC_HUD.AggressorFlip == true){
						ThrowSpec = 10;
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x + 64f,this.transform.position.y,this.transform.position.y - 2);
					}

					Flip();
					Icon1.GetComponent<Icon1>().Flipper = 1;
					Icon2.GetComponent<Icon2>().Flipper = 1;
					Icon3.GetComponent<Icon3>().Flipper = 1;
					Icon4.GetComponent<Icon4>().Flipper = 1;
				}
			}

//---------------------------------------------------- JANE LINCOLN TAKEDOWN ----------------------------------------------------

			if (PC_HUD.ThrowId == "JaneLi1" && ThrowSpec == 0){
				// Lands 54 units away, adding 54 when AggressorFlip is false, and flips the
				// character at the end.
				if (PC_HUD.ThrowActivate == 0){
					if (FlipState != PC_HUD.AggressorFlip){
						Flip();
						Icon1.GetComponent<Icon1>().Flipper = 1;
						Icon2.GetComponent<Icon2>().Flipper = 1;
						Icon3.GetComponent<Icon3>().Flipper = 1;
						Icon4.GetComponent<Icon4>().Flipper = 1;
					}
					
					PC_HUD.ThrowActivate += 1;
				} else if (PC_HUD.ThrowActivate == 1){
					PC_HUD.ThrowActivate = 2;
				} else if (PC_HUD.ThrowActivate == 2){
					PC_HUD.ThrowActivate = 3;
				} else if (PC_HUD.ThrowActivate == 3){
					ThrowSpec = 1;
					gameObject.GetComponent<Renderer>().enabled = false;
					hurt = 0;
					SetAnimation("Down",100);
					if (PC_HUD.AggressorFlip == false){
						ThrowSpec = 10;
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x + 54f,this.transform.position.y,this.transform.position.y - 2);
					}
							
					if (PC_HUD.AggressorFlip == true){
						ThrowSpec = 10;
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x - 54f,this.transform.position.y,this.transform.position.y - 2);
					}

					Flip();
					Icon1.GetComponent<Icon1>().Flipper = 1;
					Icon2.GetComponent<Icon2>().Flipper = 1;
					Icon3.GetComponent<Icon3>().Flipper = 1;
					Icon4.GetComponent<Icon4>().Flipper = 1;
				}
			}

//---------------------------------------------------- JANE YANG FLIP ----------------------------------------------------

			if (PC_HUD.ThrowId == "Yang1" && ThrowSpec == 0){
				// Lands 64 units away with the Gene1 sign and no final flip.
				if (PC_HUD.ThrowActivate == 0){
					if (FlipState != PC_HUD.AggressorFlip){
						Flip();
						Icon1.GetComponent<Icon1>().Flipper = 1;
						Icon2.GetComponent<Icon2>().Flipper = 1;
						Icon3.GetComponent<Icon3>().Flipper = 1;
						Icon4.GetComponent<Icon4>().Flipper = 1;
					}
					
					PC_HUD.ThrowActivate += 1;
				} else if (PC_HUD.ThrowActivate == 1){
					PC_HUD.ThrowActivate = 2;
				} else if (PC_HUD.ThrowActivate == 2){
					PC_HUD.ThrowActivate = 3;
				} else if (PC_HUD.ThrowActivate == 3){
					ThrowSpec = 1;
					gameObject.GetComponent<Renderer>().enabled = false;
					hurt = 0;
					SetAnimation("Down",100);
					if (PC_HUD.AggressorFlip == false){
						ThrowSpec = 10;
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x - 64f,this.transform.position.y,this.transform.position.y - 2);
					}
							
					if (PC_HUD.AggressorFlip == true){
						ThrowSpec = 10;
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x + 64f,this.transform.position.y,this.transform.position.y - 2);
					}
				}
			}
//---------------------------------------------------- ANDREA JANE flIP ----------------------------------------------------

			if (PC_HUD.ThrowId == "Andrea1" && ThrowSpec == 0){
				// Same placement as Yang1: 64 units, minus when AggressorFlip is false, and no
				// final flip.
				if (PC_HUD.ThrowActivate == 0){
					if (FlipState != PC_HUD.AggressorFlip){
						Flip();
						Icon1.GetComponent<Icon1>().Flipper = 1;
						Icon2.GetComponent<Icon2>().Flipper = 1;
						Icon3.GetComponent<Icon3>().Flipper = 1;
						Icon4.GetComponent<Icon4>().Flipper = 1;
					}
					
					PC_HUD.ThrowActivate += 1;
				} else if (PC_HUD.ThrowActivate == 1){
					PC_HUD.ThrowActivate = 2;
				} else if (PC_HUD.ThrowActivate == 2){
					PC_HUD.ThrowActivate = 3;
				} else if (PC_HUD.ThrowActivate == 3){
					ThrowSpec = 1;
					gameObject.GetComponent<Renderer>().enabled = false;
					hurt = 0;
					SetAnimation("Down",100);
					if (PC_HUD.AggressorFlip == false){
						ThrowSpec = 10;
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x - 64f,this.transform.position.y,this.transform.position.y - 2);
					}
							
					if (PC_HUD.AggressorFlip == true){
						ThrowSpec = 10;
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x + 64f,this.transform.position.y,this.transform.position.y - 2);
					}
				}
			}
			
//---------------------------------------------------- ANDREA STRIKE ----------------------------------------------------

			if (PC_HUD.ThrowId == "Andrea2" && ThrowSpec == 0){
				// Short offset of 22 units, minus when AggressorFlip is false, with no final flip.
				if (PC_HUD.ThrowActivate == 0){
					if (FlipState != PC_HUD.AggressorFlip){
						Flip();
						Icon1.GetComponent<Icon1>().Flipper = 1;
						Icon2.GetComponent<Icon2>().Flipper = 1;
						Icon3.GetComponent<Icon3>().Flipper = 1;
						Icon4.GetComponent<Icon4>().Flipper = 1;
					}
					
					PC_HUD.ThrowActivate += 1;
				} else if (PC_HUD.ThrowActivate == 1){
					PC_HUD.ThrowActivate = 2;
				} else if (PC_HUD.ThrowActivate == 2){
					PC_HUD.ThrowActivate = 3;
				} else if (PC_HUD.ThrowActivate == 3){
					ThrowSpec = 1;
					gameObject.GetComponent<Renderer>().enabled = false;
					hurt = 0;
					SetAnimation("Down",100);
					if (PC_HUD.AggressorFlip == false){
						ThrowSpec = 10;
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x - 22,this.transform.position.y,this.transform.position.y - 2);
					}
							
					if (PC_HUD.AggressorFlip == true){
						ThrowSpec = 10;
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x + 22,this.transform.position.y,this.transform.position.y - 2);
					}
				}
			}

//---------------------------------------------------- CONSTRUCTION MASK 1 ----------------------------------------------------

			if (PC_HUD.ThrowId == "CMask1" && ThrowSpec == 0){
				// Besides the 15 unit x offset, this landing lowers y by 4. z still uses the y
				// read before the move, so a y of 10 gives y 6 and z 8.
				if (PC_HUD.ThrowActivate == 0){
					if (FlipState != PC_HUD.AggressorFlip){
						Flip();
						Icon1.GetComponent<Icon1>().Flipper = 1;
						Icon2.GetComponent<Icon2>().Flipper = 1;
						Icon3.GetComponent<Icon3>().Flipper = 1;
						Icon4.GetComponent<Icon4>().Flipper = 1;
					}
					
					PC_HUD.ThrowActivate += 1;
				} else if (PC_HUD.ThrowActivate == 1){
					PC_HUD.ThrowActivate = 2;
				} else if (PC_HUD.ThrowActivate == 2){
					PC_HUD.ThrowActivate = 3;
				} else if (PC_HUD.ThrowActivate == 3){
					ThrowSpec = 1;
					gameObject.GetComponent<Renderer>().enabled = false;
					hurt = 0;
					SetAnimation("Down",100);
					if (PC_HUD.AggressorFlip == false){
						ThrowSpec = 10;
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x - 15,this.transform.position.y - 4,this.transform.position.y - 2);
					}
							
					if (PC_HUD.AggressorFlip == true){
						ThrowSpec = 10;
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x + 15,this.transform.position.y - 4, this.transform.position.y - 2);
					}
				}
			}
			
//---------------------------------------------------- CONSTRUCTION MASK 2 ----------------------------------------------------

			if (PC_HUD.ThrowId == "CMask2" && ThrowSpec == 0){
				// Longer offset of 72 units, minus when AggressorFlip is false, with no final
				// flip.
				if (PC_HUD.ThrowActivate == 0){
					if (FlipState != PC_HUD.AggressorFlip){
						Flip();
						Icon1.GetComponent<Icon1>().Flipper = 1;
						Icon2.GetComponent<Icon2>().Flipper = 1;
						Icon3.GetComponent<Icon3>().Flipper = 1;
						Icon4.GetComponent<Icon4>().Flipper = 1;
					}
					
					PC_HUD.ThrowActivate += 1;
				} else if (PC_HUD.ThrowActivate == 1){
					PC_HUD.ThrowActivate = 2;
				} else if (PC_HUD.ThrowActivate == 2){
					PC_HUD.ThrowActivate = 3;
				} else if (PC_HUD.ThrowActivate == 3){
					ThrowSpec = 1;
					gameObject.GetComponent<Renderer>().enabled = false;
					hurt = 0;
					SetAnimation("Down",100);
					if (PC_HUD.AggressorFlip == false){
						ThrowSpec = 10;
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x - 72,this.transform.position.y,this.transform.position.y - 2);
					}
							
					if (PC_HUD.AggressorFlip == true){
						ThrowSpec = 10;
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x + 72,this.transform.position.y,this.transform.position.y - 2);
					}
				}
			}
			
//---------------------------------------------------- DYLAN BRYSON PUNCH ----------------------------------------------------

			if (PC_HUD.ThrowId == "Dylan1" && ThrowSpec == 0){
				// Offset of 32 units, minus when AggressorFlip is false, with no final flip.
				if (PC_HUD.ThrowActivate == 0){
					if (FlipState != PC_HUD.AggressorFlip){
						Flip();
						Icon1.GetComponent<Icon1>().Flipper = 1;
						Icon2.GetComponent<Icon2>().Flipper = 1;
						Icon3.GetComponent<Icon3>().Flipper = 1;
						Icon4.GetComponent<Icon4>().Flipper = 1;

					}
					
					PC_HUD.ThrowActivate += 1;
				} else if (PC_HUD.ThrowActivate == 1){
					PC_HUD.ThrowActivate = 2;
				} else if (PC_HUD.ThrowActivate == 2){
					PC_HUD.ThrowActivate = 3;
				} else if (PC_HUD.ThrowActivate == 3){
					ThrowSpec = 1;
					gameObject.GetComponent<Renderer>().enabled = false;
					hurt = 0;
					SetAnimation("Down",100);
					if (PC_HUD.AggressorFlip == false){
						ThrowSpec = 10;
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x - 32f,this.transform.position.y,this.transform.position.y - 2);
					}
							
					if (PC_HUD.AggressorFlip == true){
						ThrowSpec = 10;
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x + 32f,this.transform.position.y,this.transform.position.y - 2);
					}
				}
			}

//---------------------------------------------------- REZNOR CONTROL ----------------------------------------------------

			if (PC_HUD.ThrowId == "Reznor1" && ThrowSpec == 0){
				// Both branches here are identical, so facing has no effect on placement. x snaps
				// to the holder's x, y rises by 8, and z becomes the holder's y plus 8.
				if (PC_HUD.ThrowActivate == 0){
					if (FlipState != PC_HUD.AggressorFlip){
						Flip();
						Icon1.GetComponent<Icon1>().Flipper = 1;
						Icon2.GetComponent<Icon2>().Flipper = 1;
						Icon3.GetComponent<Icon3>().Flipper = 1;
						Icon4.GetComponent<Icon4>().Flipper = 1;
					}
					
					PC_HUD.ThrowActivate += 1;
				} else if (PC_HUD.ThrowActivate == 1){
					PC_HUD.ThrowActivate = 2;
				} else if (PC_HUD.ThrowActivate == 2){
					PC_HUD.ThrowActivate = 3;
				} else if (PC_HUD.ThrowActivate == 3){
					ThrowSpec = 1;
					gameObject.GetComponent<Renderer>().enabled = false;
					hurt = 0;
					SetAnimation("Down",100);
					if (PC_HUD.AggressorFlip == false){
						ThrowSpec = 10;
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x, this.transform.position.y+8, PC_HUD.HolderPosition.y + 8);
					}
							
					if (PC_HUD.AggressorFlip == true){
						ThrowSpec = 10;
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x,this.transform.position.y+8, PC_HUD.HolderPosition.y + 8);
					}
				}
			}
//---------------------------------------------------- REZNOR TANK ----------------------------------------------------

			if (PC_HUD.ThrowId == "Reznor2" && ThrowSpec == 0){
				// Largest offset in this method at 83 units, minus when AggressorFlip is false.
				if (PC_HUD.ThrowActivate == 0){
					if (FlipState != PC_HUD.AggressorFlip){
						Flip();
						Icon1.GetComponent<Icon1>().Flipper = 1;
						Icon2.GetComponent<Icon2>().Flipper = 1;
						Icon3.GetComponent<Icon3>().Flipper = 1;
						Icon4.GetComponent<Icon4>().Flipper = 1;
					}
					
					PC_HUD.ThrowActivate += 1;
				} else if (PC_HUD.ThrowActivate == 1){
					PC_HUD.ThrowActivate = 2;
				} else if (PC_HUD.ThrowActivate == 2){
					PC_HUD.ThrowActivate = 3;
				} else if (PC_HUD.ThrowActivate == 3){
					ThrowSpec = 1;
					gameObject.GetComponent<Renderer>().enabled = false;
					hurt = 0;
					SetAnimation("Down",100);
					if (PC_HUD.AggressorFlip == false){
						ThrowSpec = 10;
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x - 83f, this.transform.position.y, this.transform.position.y - 2);
					}
							
					if (PC_HUD.AggressorFlip == true){
						ThrowSpec = 10;
						this.transform.position = new Vector3(PC_HUD.HolderPosition.x + 83f,this.transform.position.y,this.transform.position.y - 2);
					}
				}
			}
			
//---------------------------------------------------- STANDARD ENDS ---------------------------------------------------
			if (CurrentAnimation == "Choke" && AnimationEnd == 1){
				// End of the choke: this fires once the Choke clip reports AnimationEnd. It clears
				// ThrowSpec and Held, so no throw block runs on later calls until the character is
				// held again.
				ThrowSpec = 0;
				Held = false;
				AnimationEnd = 0;
				SetIdle(MyWeapon);
				// The new Vector3 is built before it is assigned, so z uses the y from before the
				// snap to HolderPosition.y.
				this.transform.position = new Vector3(transform.position.x,PC_HUD.HolderPosition.y,this.transform.position.y - 2);
			}
			
			// A finished Idle clip is restarted through SetIdle, which picks the id again from
			// MyWeapon. AnimationEnd is cleared so this runs once per finish.
			if (CurrentAnimation == "Idle" && AnimationEnd == 1){
					SetIdle(MyWeapon);
					AnimationEnd = 0;
			}
		}

		// Shows the renderer again after a landing step hid it. This happens only when the
		// character is alive, not held, and MCursor.PV_Code is 0; otherwise the renderer stays as
		// it is.
		if (Dead == false){
			if (Held == false){
				if (MCursor.PV_Code == 0){
					gameObject.GetComponent<Renderer>().enabled = true;
				}
			}
		}
		

	}
	
	
	
	/// <summary>
	/// Leaves a FallBack animation alone and does nothing while PC_HUD.Fall is 1. Otherwise it
	/// picks Idle id 0 when WeaponState is "None" and id 300 for any other value.
	/// </summary>
	void SetIdle(string WeaponState) {
		if (CurrentAnimation != "FallBack"){
			if (WeaponState == "None" && PC_HUD.Fall != 1){
				SetAnimation("Idle",0);
			}
			
			if (WeaponState != "None" && PC_HUD.Fall != 1){
				SetAnimation("Idle",300);
			}
		}
	}
	
	
	/// <summary>
	/// Picks Walking id 22 without a weapon and 122 with one. It then sets PC_HUD.TurnEnd true and
	/// SuperActive false on every call, whichever id was chosen.
	/// </summary>
	void SetWalk(string WeaponState) {
		if (WeaponState == "None"){
			SetAnimation("Walking",22);
		}
		
		if (WeaponState != "None"){
			SetAnimation("Walking",122);
		}
		PC_HUD.TurnEnd = true;
		PC_HUD.SuperActive = false;
	}
	
	/// <summary>
	/// Keeps the CurrentAnimation name in step with the integer Animation parameter on Bruce. The
	/// checks in ThrowLoop and SetIdle read only the name, so setting the parameter without going
	/// through here would leave them out of date.
	/// </summary>
	void SetAnimation(string NewAnim,int AnimId) {
		CurrentAnimation = NewAnim;
		Bruce.SetInteger("Animation",AnimId);
		
	}
}
