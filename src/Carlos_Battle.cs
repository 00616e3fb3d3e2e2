/*
 * Runs one enemy's battle behaviour by reading and writing fields on the Enemy_BattleObj component
 * of the same object and static fields on PC_HUD. Update handles the one-shot requests PassAttack
 * and PassSetAttack by clearing each before running Attack or AttackSetter. It runs the
 * counter-grab sequence only while BattleTimeline is 3 and the enemy is not dead, and it applies
 * animation-driven position and visibility changes every frame. AttackSetter picks an attack set
 * from health and a random roll, and Attack plays that set as a chain of animations that moves on
 * each time AnimationEnd is 1. CounterLoop uses Counter as a step number (1, 2, 10, then 0) for a
 * grab-and-throw reply after the player's grapple fails.
 */
using UnityEngine;

public class Carlos_Battle : MonoBehaviour
{
	/// <summary>
	/// Horizontal approach distance that AttackSetter writes into AppHDist and AppHDistBase,
	/// whichever attack set it picks.
	/// </summary>
	public float AtSet1=18f;
	public float AtSet2=20f;
	void Start ()
	{
	
	}
	void Update ()
	{
		// Each request flag is cleared before its handler runs, so one request gives exactly one
		// call to Attack or AttackSetter.
		if (GetComponent<Enemy_BattleObj>().PassAttack)
		{
			GetComponent<Enemy_BattleObj>().PassAttack=false;
			Attack();
		}
		if (GetComponent<Enemy_BattleObj>().PassSetAttack)
		{
			GetComponent<Enemy_BattleObj>().PassSetAttack=false;
			AttackSetter();
		}
		// AttackLoop is outside this condition, so death and throw movement still apply in any
		// timeline phase.
		if (BattleSpawner.BattleTimeline==3 && GetComponent<Enemy_BattleObj>().Dead==false)
		{
			CounterLoop();
		}
		AttackLoop();
	}
	/// <summary>
	/// Each AnimMove value is handled once and then reset to 0, so a value signalled during an
	/// animation triggers a single change, not one per frame.
	/// </summary>
	void AttackLoop()
	{
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation=="Death")
		{
			if (GetComponent<Enemy_BattleObj>().AnimMove==1)
			{		
				gameObject.GetComponent<Renderer>().enabled=false;
				GetComponent<Enemy_BattleObj>().AnimMove=0;
			}
			if (GetComponent<Enemy_BattleObj>().AnimMove==2)
			{		
				gameObject.GetComponent<Renderer>().enabled=true;
				GetComponent<Enemy_BattleObj>().AnimMove=0;
			}
		}
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation=="Throw1")
		{
			// The three Throw1 steps add +15, -10 and -5 to y, so after all three the enemy is
			// back at its starting height. The steps add 0, then ±4, then ±8 to x, so it ends 12
			// units to the side that FlipState selects.
			if (GetComponent<Enemy_BattleObj>().AnimMove==1)
			{		
				if (GetComponent<Enemy_BattleObj>().FlipState==false)
				{	
					// z is set to the new y value, not the old z. For example, y = 0 becomes (x,
					// 15, 15).
					transform.position=new Vector3(transform.position.x,transform.position.y+15,transform.position.y+15);
				}
				if (GetComponent<Enemy_BattleObj>().FlipState==true)
				{
					transform.position=new Vector3(transform.position.x,transform.position.y+15,transform.position.y+15);				
				}
				GetComponent<Enemy_BattleObj>().AnimMove=0;
			}
			if (GetComponent<Enemy_BattleObj>().AnimMove==2)
			{		
				if (GetComponent<Enemy_BattleObj>().FlipState==false)
				{	
					transform.position=new Vector3(transform.position.x+4,transform.position.y-10,transform.position.y-10);
				}
				if (GetComponent<Enemy_BattleObj>().FlipState==true)
				{
					transform.position=new Vector3(transform.position.x-4,transform.position.y-10,transform.position.y-10);				
				}
				GetComponent<Enemy_BattleObj>().AnimMove=0;
			}
			if (GetComponent<Enemy_BattleObj>().AnimMove==3)
			{		
				if (GetComponent<Enemy_BattleObj>().FlipState==false)
				{	
					transform.position=new Vector3(transform.position.x+8,transform.position.y-5,transform.position.y-5);
				}
				if (GetComponent<Enemy_BattleObj>().FlipState==true)
				{
					transform.position=new Vector3(transform.position.x-8,transform.position.y-5,transform.position.y-5);				
				}
				GetComponent<Enemy_BattleObj>().AnimMove=0;
			}
		}
	}
	void CounterLoop()
	{
		// Later checks overwrite earlier ones, so the lowest band that matches wins. With
		// Health_Cap 100 and Health 35, the GCR2 check and then the GCR3 check match, and the
		// final value is GCR3. At exactly 70, neither of the first two strict comparisons holds,
		// so GrappleCounter keeps its previous value.
		if (GetComponent<Enemy_BattleObj>().Health>GetComponent<Enemy_BattleObj>().Health_Cap*0.7f)
		{
			GetComponent<Enemy_BattleObj>().GrappleCounter=GetComponent<Enemy_BattleObj>().GCR1;
		}
		if (GetComponent<Enemy_BattleObj>().Health<GetComponent<Enemy_BattleObj>().Health_Cap*0.7f)
		{
			GetComponent<Enemy_BattleObj>().GrappleCounter=GetComponent<Enemy_BattleObj>().GCR2;
		}
		if (GetComponent<Enemy_BattleObj>().Health<GetComponent<Enemy_BattleObj>().Health_Cap*0.4f)
		{
			GetComponent<Enemy_BattleObj>().GrappleCounter=GetComponent<Enemy_BattleObj>().GCR3;
		}
		if (GetComponent<Enemy_BattleObj>().Health<GetComponent<Enemy_BattleObj>().Health_Cap*0.1f)
		{
			GetComponent<Enemy_BattleObj>().GrappleCounter=GetComponent<Enemy_BattleObj>().GCR4;
		}
		// While the player holds this enemy, its grapple chance is sent to the HUD, unless a free
		// throw is active. A GrappleFail of 1 starts the counter sequence at step 1.
		if (GetComponent<Enemy_BattleObj>().Held==true)
		{
			if (PC_HUD.FreeThrow==false)
			{
				PC_HUD.GrappleChance=GetComponent<Enemy_BattleObj>().GrappleCounter;
			}
			if (PC_HUD.GrappleFail==1)
			{
				GetComponent<Enemy_BattleObj>().hurt=0;
				GetComponent<Enemy_BattleObj>().Counter=1;
				PC_HUD.GrappleFail=0;
				GetComponent<Enemy_BattleObj>().Held=false;
			}
		}
		// Final step: once Throw1 finishes, control and lock-on are returned to the player,
		// grapple and throw state is cleared, and the turn ends through PassTurnEnd1.
		if (GetComponent<Enemy_BattleObj>().Counter==10 && GetComponent<Enemy_BattleObj>().CurrentAnimation=="Throw1" && GetComponent<Enemy_BattleObj>().GetComponent<Enemy_BattleObj>().AnimationEnd==1)
		{
			GetComponent<Enemy_BattleObj>().GetComponent<Enemy_BattleObj>().AnimationEnd=0;
			GetComponent<Enemy_BattleObj>().PassAnimation="Idle";
			GetComponent<Enemy_BattleObj>().AtCycle=0;
			GetComponent<Enemy_BattleObj>().Controller=true;
			GetComponent<Enemy_BattleObj>().PassCycleTimer=true;
			PC_HUD.NearestEnemy=0f;
			PC_HUD.EnemyLockOn=true;
			GetComponent<Enemy_BattleObj>().LockedOn=false;
			PC_HUD.Controller=true;
			PC_HUD.GlobalController=true;
			PC_HUD.AttackOrder=0;
			PC_HUD.GlobalGrapple=false;
			GetComponent<Enemy_BattleObj>().GrappleOption=0;
			PC_HUD.ThrowId="None";
			GetComponent<Enemy_BattleObj>().Counter=0;
			GetComponent<Enemy_BattleObj>().PassTurnEnd1=true;
		}
		// Step 1 starts the Grab animation, takes control away from the player and records this
		// enemy as holder and aggressor. It then moves to step 2 so that this block runs once.
		if (GetComponent<Enemy_BattleObj>().Counter==1)
		{
			GetComponent<Enemy_BattleObj>().PassAnimation="Grab";
			GetComponent<Enemy_BattleObj>().Counter=2;
			PC_HUD.Controller=false;
			PC_HUD.GlobalController=false;
			PC_HUD.HolderPosition=new Vector2(transform.position.x,transform.position.y);
			PC_HUD.AggressorPosition=new Vector2(transform.position.x,transform.position.y);
		}
		// Step 2 with Grab finished: the player is held, Throw1 starts and the sequence moves to
		// step 10, which waits for the throw to end.
		if (GetComponent<Enemy_BattleObj>().Counter==2 && GetComponent<Enemy_BattleObj>().CurrentAnimation=="Grab" && GetComponent<Enemy_BattleObj>().GetComponent<Enemy_BattleObj>().AnimationEnd==1)
		{
			PC_HUD.Holding=true;
			GetComponent<Enemy_BattleObj>().GetComponent<Enemy_BattleObj>().AnimationEnd=0;
			PC_HUD.ThrowId="Carlos1";
			GetComponent<Enemy_BattleObj>().PassAnimation="Throw1";
			PC_HUD.HolderPosition=new Vector2(transform.position.x,transform.position.y);
			GetComponent<Enemy_BattleObj>().Counter=10;
			PC_HUD.GP_Follow="Point";
			// TDiff is -10 when the enemy faces one way and +10 when flipped, so its sign follows
			// FlipState.
			if (GetComponent<Enemy_BattleObj>().FlipState==false)
			{
				PC_HUD.TDiff=-10f;
			}
			if (GetComponent<Enemy_BattleObj>().FlipState==true)
			{
				PC_HUD.TDiff=10f;
			}
		}
		// The GCounter and Attack1_B endings at step 2 skip the throw and end the turn through
		// PassTurnEnd3 instead of PassTurnEnd1.
		if (GetComponent<Enemy_BattleObj>().Counter==2 && GetComponent<Enemy_BattleObj>().CurrentAnimation=="GCounter" && GetComponent<Enemy_BattleObj>().AnimationEnd==1)
		{
			GetComponent<Enemy_BattleObj>().AnimationEnd=0;
			GetComponent<Enemy_BattleObj>().PassAnimation="Idle";
			GetComponent<Enemy_BattleObj>().Counter=0;
			GetComponent<Enemy_BattleObj>().PassTurnEnd3=true;
		}
		if (GetComponent<Enemy_BattleObj>().Counter==2 && GetComponent<Enemy_BattleObj>().CurrentAnimation=="Attack1_B" && GetComponent<Enemy_BattleObj>().AnimationEnd==1)
		{
			GetComponent<Enemy_BattleObj>().AnimationEnd=0;
			GetComponent<Enemy_BattleObj>().PassAnimation="Idle";
			GetComponent<Enemy_BattleObj>().Counter=0;
			GetComponent<Enemy_BattleObj>().PassTurnEnd3=true;
		}
	}
	/// <summary>
	/// Each call moves the attack chain on by at most the stages whose animation has just ended:
	/// Idle, then Attack1 and Attack2, or Grab and Throw1. Attack runs only on frames when
	/// PassAttack was set.
	/// </summary>
	void Attack()
	{
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation=="Idle") 			
		{
			// The int overload of Random.Range excludes the upper bound, so StateCounter falls in
			// 0 to 100 inclusive.
			int StateCounter=UnityEngine.Random.Range(0, 101);
			// KDS is raised to at least 1, and Health is set to 5 if it has reached 0 or less,
			// before the attack starts.
			if (GetComponent<Enemy_BattleObj>().KDS<=0)
			{
				GetComponent<Enemy_BattleObj>().KDS=1;
			}
			if (GetComponent<Enemy_BattleObj>().Health<=0)
			{
				GetComponent<Enemy_BattleObj>().Health=5;
			}
			PC_HUD.HolderPosition=new Vector2(transform.position.x,transform.position.y);
			// A stunned enemy acts only when the roll is above 50, which is 50 of the 101 possible
			// values. Otherwise it raises PassStun and does not attack.
			if (GetComponent<Enemy_BattleObj>().StunTurn>0 || GetComponent<Enemy_BattleObj>().StunTurn>0)
			{
				if (StateCounter>50)
				{
					PC_HUD.EnemyWent=true;
					if (GetComponent<Enemy_BattleObj>().AtSet==1)
					{
						GetComponent<Enemy_BattleObj>().PassAnimation="Attack1";
					}
					if (GetComponent<Enemy_BattleObj>().AtSet==2)
					{
						GetComponent<Enemy_BattleObj>().PassAnimation="Grab";
						if (GetComponent<Enemy_BattleObj>().FlipState==false)
						{
							// For a grab, the enemy is placed 13 units to the right of the player,
							// or to the left when flipped. The y set here is replaced by PlayerY a
							// few lines below.
							transform.position=new Vector2(PC_HUD.PlayerPosition.x+13,PC_HUD.PlayerPosition.y);
						}
						if (GetComponent<Enemy_BattleObj>().FlipState==true)
						{
							transform.position=new Vector2(PC_HUD.PlayerPosition.x-13,PC_HUD.PlayerPosition.y);
						}
					}
					if (GetComponent<Enemy_BattleObj>().BleedTurn>=1)
					{
						// Bleed adds between 3% and 5% of Health_Cap, rounded up. For example,
						// Health_Cap 120 with a factor of 0.04 gives 4.8, which becomes 5.
						GetComponent<Enemy_BattleObj>().BleedPoint+=(int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap*Random.Range(0.03f,0.05f));
					}
					transform.position=new Vector2(transform.position.x,PC_HUD.PlayerY);
				}
				else if (StateCounter<=50)
				{
					GetComponent<Enemy_BattleObj>().PassStun=true;
				}
			}
			// Without stun, the same attack start runs with no roll.
			if (GetComponent<Enemy_BattleObj>().StunTurn<=0)
			{
				PC_HUD.EnemyWent=true;
				if (GetComponent<Enemy_BattleObj>().AtSet==1)
				{
					GetComponent<Enemy_BattleObj>().PassAnimation="Attack1";
				}
				if (GetComponent<Enemy_BattleObj>().AtSet==2)
				{
					GetComponent<Enemy_BattleObj>().PassAnimation="Grab";
					if (GetComponent<Enemy_BattleObj>().FlipState==false)
					{
						transform.position=new Vector2(PC_HUD.PlayerPosition.x+13,PC_HUD.PlayerPosition.y);
					}
					if (GetComponent<Enemy_BattleObj>().FlipState==true)
					{
						transform.position=new Vector2(PC_HUD.PlayerPosition.x-13,PC_HUD.PlayerPosition.y);
					}
				}
				if (GetComponent<Enemy_BattleObj>().BleedTurn>=1)
				{
					GetComponent<Enemy_BattleObj>().BleedPoint+=(int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap*Random.Range(0.03f,0.05f));
				}
				transform.position=new Vector2(transform.position.x,PC_HUD.PlayerY);
			}
		}
		// When Attack1 ends, Attack2 follows and bleed is charged a second time, so a bleeding
		// enemy pays twice over the two-hit chain.
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation=="Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd==1)
		{
			 GetComponent<Enemy_BattleObj>().AnimationEnd=0;
			GetComponent<Enemy_BattleObj>().PassAnimation="Attack2";
			if (GetComponent<Enemy_BattleObj>().BleedTurn>=1)
			{
				GetComponent<Enemy_BattleObj>().BleedPoint+=(int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap*Random.Range(0.03f,0.05f));
			}
		}
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation=="Attack2" && GetComponent<Enemy_BattleObj>().AnimationEnd==1)
		{
			GetComponent<Enemy_BattleObj>().PassTurnEnd1=true;
		}
		// The throw follows only if the player is now held and this is attack set 2. Otherwise the
		// Grab ending is only acknowledged by resetting AnimationEnd.
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation=="Grab" && GetComponent<Enemy_BattleObj>().AnimationEnd==1)
		{
			GetComponent<Enemy_BattleObj>().AnimationEnd=0;
			if (PC_HUD.Holding==true && GetComponent<Enemy_BattleObj>().AtSet==2)
			{
				PC_HUD.ThrowId="Carlos1";
				GetComponent<Enemy_BattleObj>().PassAnimation="Throw1";
				PC_HUD.HolderPosition=new Vector2(transform.position.x,transform.position.y);
			}
		}
		// After the throw, the enemy returns to Idle, control returns to the player, and the turn,
		// lock-on and grapple fields are reset before PassTurnEnd1 is raised.
		if (GetComponent<Enemy_BattleObj>().CurrentAnimation=="Throw1" && GetComponent<Enemy_BattleObj>().AnimationEnd==1)
		{
			GetComponent<Enemy_BattleObj>().AnimationEnd=0;
			GetComponent<Enemy_BattleObj>().PassAnimation="Idle";
			GetComponent<Enemy_BattleObj>().AtCycle=0;
			GetComponent<Enemy_BattleObj>().Controller=true;
			GetComponent<Enemy_BattleObj>().PassCycleTimer=true;
			PC_HUD.NearestEnemy=0;
			PC_HUD.EnemyLockOn=true;
			GetComponent<Enemy_BattleObj>().LockedOn=false;
			PC_HUD.Controller=true;
			PC_HUD.GlobalController=true;
			DMCursor.AttackerAttacking=false;
			PC_HUD.AttackOrder=0;
			GetComponent<Enemy_BattleObj>().AttackReady=false;
			GetComponent<Enemy_BattleObj>().EnemyWent=true;
			PC_HUD.GlobalGrapple=false;
			PC_HUD.ThrowId="None";
			GetComponent<Enemy_BattleObj>().PassTurnEnd1=true;
		}
	}
	/// <summary>
	/// Chooses between attack set 1 and attack set 2 (Grapple) for the next Attack call. The
	/// vertical approach distance is always 7, and the horizontal distance comes from AtSet1.
	/// </summary>
	void AttackSetter()
	{
		// Rando falls in 0 to 100 inclusive. At full health, values up to 75 pick set 1, which is
		// 76 of the 101 possible values.
		GetComponent<Enemy_BattleObj>().Rando=Random.Range(0, 101);
		GetComponent<Enemy_BattleObj>().AppVDist=7;
		GetComponent<Enemy_BattleObj>().AppVDistBase=7;
		if (GetComponent<Enemy_BattleObj>().Health>GetComponent<Enemy_BattleObj>().Health_Cap*0.6f)
		{	
			if (GetComponent<Enemy_BattleObj>().Rando<=75)
			{	
				GetComponent<Enemy_BattleObj>().AtSet=1;
				GetComponent<Enemy_BattleObj>().AppHDist=AtSet1;
				GetComponent<Enemy_BattleObj>().AppHDistBase=AtSet1;
			}
			if (GetComponent<Enemy_BattleObj>().Rando>75)
			{			
				GetComponent<Enemy_BattleObj>().AtSet=2;
				GetComponent<Enemy_BattleObj>().AppHDist=AtSet1;
				GetComponent<Enemy_BattleObj>().AppHDistBase=AtSet1;
				GetComponent<Enemy_BattleObj>().AtType="Grapple";
				GetComponent<Enemy_BattleObj>().OffsetX=10;
				GetComponent<Enemy_BattleObj>().OffsetY=0;
			}
		}
		// The health bands are checked in order, and lower bands overwrite higher ones. With
		// Health_Cap 200, Health 50 and Rando 50, the 60% band picks set 1, then the 30% band
		// picks set 2, because 50 is above 40. At exactly 60%, neither of the first two bands
		// applies.
		if (GetComponent<Enemy_BattleObj>().Health<GetComponent<Enemy_BattleObj>().Health_Cap*0.6f)
		{
			if (GetComponent<Enemy_BattleObj>().Rando<=60)
			{	
				GetComponent<Enemy_BattleObj>().AtSet=1;
				GetComponent<Enemy_BattleObj>().AppHDist=AtSet1;
				GetComponent<Enemy_BattleObj>().AppHDistBase=AtSet1;
			}
			if (GetComponent<Enemy_BattleObj>().Rando>60)
			{			
				GetComponent<Enemy_BattleObj>().AtSet=2;
				GetComponent<Enemy_BattleObj>().AppHDist=AtSet1;
				GetComponent<Enemy_BattleObj>().AppHDistBase=AtSet1;
				GetComponent<Enemy_BattleObj>().AtType="Grapple";
				GetComponent<Enemy_BattleObj>().OffsetX=10;
				GetComponent<Enemy_BattleObj>().OffsetY=0;
			}
		}
		if (GetComponent<Enemy_BattleObj>().Health<GetComponent<Enemy_BattleObj>().Health_Cap*0.3f)
		{
			if (GetComponent<Enemy_BattleObj>().Rando<=40)
			{			
				GetComponent<Enemy_BattleObj>().AtSet=1;
				GetComponent<Enemy_BattleObj>().AppHDist=AtSet1;
				GetComponent<Enemy_BattleObj>().AppHDistBase=AtSet1;
			}
			if (GetComponent<Enemy_BattleObj>().Rando>40)
			{			
				GetComponent<Enemy_BattleObj>().AtSet=2;
				GetComponent<Enemy_BattleObj>().AppHDist=AtSet1;
				GetComponent<Enemy_BattleObj>().AppHDistBase=AtSet1;
				GetComponent<Enemy_BattleObj>().AtType="Grapple";
				GetComponent<Enemy_BattleObj>().OffsetX=10;
				GetComponent<Enemy_BattleObj>().OffsetY=0;
			}
		}
		// Below 10% the split is the same 40 as in the 30% band, so this block repeats that band's
		// choice.
		if (GetComponent<Enemy_BattleObj>().Health<GetComponent<Enemy_BattleObj>().Health_Cap*0.1f)
		{
			if (GetComponent<Enemy_BattleObj>().Rando<=40)
			{	
				GetComponent<Enemy_BattleObj>().AtSet=1;
				GetComponent<Enemy_BattleObj>().AppHDist=AtSet1;
				GetComponent<Enemy_BattleObj>().AppHDistBase=AtSet1;
			}
			if (GetComponent<Enemy_BattleObj>().Rando>40)
			{
				GetComponent<Enemy_BattleObj>().AtSet=2;
				GetComponent<Enemy_BattleObj>().AppHDist=AtSet1;
				GetComponent<Enemy_BattleObj>().AppHDistBase=AtSet1;
				GetComponent<Enemy_BattleObj>().AtType="Grapple";
				GetComponent<Enemy_BattleObj>().OffsetX=10;
				GetComponent<Enemy_BattleObj>().OffsetY=0;
			}
		}
	}
}
