/*
 * Drives one enemy's battle behaviour by reading and writing flags on the Enemy_BattleObj
 * component of the same GameObject, which holds the state shared between this script, the
 * animation side and the battle HUD. Each frame, Update turns one-shot request flags into calls:
 * PassSetAttack makes AttackSetter roll and store the next move (AtSet and approach distances),
 * and PassAttack makes Attack start that move from Idle and step its animation chain until a
 * turn-end flag is raised. During battle timeline phase 3, CounterLoop handles the grapple chance
 * and the counter sequence, and AttackLoop blinks the renderer during the death animation. A
 * charge move finishes in ChargeMet, which attaches a speed-up status and sets Speed so that later
 * rolls choose the run attack.
 */
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;
using UnityEngine;

/// <summary>
/// Enemy_BattleObj is looked up with GetComponent at every access rather than stored in a field, so
/// the script needs that component on the same GameObject for all of its work.
/// </summary>
public class Brick_Battle : MonoBehaviour
{
/// <summary>
/// Prefab spawned by ChargeMet above the enemy; it must carry a StatusBase on itself or a child,
/// because ChargeMet writes the speed-up status into it.
/// </summary>
public GameObject Status;
/// <summary>
/// Played each time a Charge move starts, at the world origin and at the game's sound-effect
/// volume.
/// </summary>
public AudioClip PowerUp;
	// Use this for initialization
	void Start ()
	{
    }
	
	// Update is called once per frame
	void Update ()
	{
        // PassAttack is a one-shot request: it is cleared before Attack runs, so each raise gives
        // one call, and Attack's later animation steps advance only on frames where the flag is
        // raised again.
        if (GetComponent<Enemy_BattleObj>().PassAttack == true)
        {
            GetComponent<Enemy_BattleObj>().PassAttack = false;
            Attack();
        }

        // Same one-shot pattern for choosing the next move; if both flags are raised in one frame,
        // Attack runs first and so uses the AtSet chosen earlier.
        if (GetComponent<Enemy_BattleObj>().PassSetAttack == true)
        {
            GetComponent<Enemy_BattleObj>().PassSetAttack = false;
            AttackSetter();
        }

        // Grapple and counter handling runs only in battle timeline phase 3 and stops once the
        // enemy is marked dead.
        if (BattleSpawner.BattleTimeline == 3 && GetComponent<Enemy_BattleObj>().Dead == false)
        {
          
            CounterLoop();
            
        }

        // Runs every frame whatever the phase, so the death blink keeps working after Dead is set.
        AttackLoop();



    }
    void AttackLoop()
    {
        // During the Death animation AnimMove works as a signal: 1 hides the sprite and 2 shows
        // it, and each is reset to 0 after use, so one signal toggles visibility once and
        // alternating signals make the sprite blink.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Death")
        {

            if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
            {
                gameObject.GetComponent<Renderer>().enabled = false;
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }

            if (GetComponent<Enemy_BattleObj>().AnimMove == 2)
            {
                gameObject.GetComponent<Renderer>().enabled = true;
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
        }



    }
 
   

    void CounterLoop()
    {

        // GrappleCounter is picked from four tiers by health fraction, and later checks overwrite
        // earlier ones. With Health_Cap 100 and Health 35 the 70% test sets GCR2, the 40% test
        // then sets GCR3, and the 10% test does not pass, giving GCR3. At exactly 70 neither of
        // the first two tests passes, so GrappleCounter keeps its previous value.
        if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * .7f)
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR1;
        }

        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .7f)
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR2;
        }

        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .4f)
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR3;
        }


        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .1f)
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR4;
        }



        if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * .7f)
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR1;
        }

        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .7f)
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR2;
        }

        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .4f)
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR3;
        }


        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .1f)
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR4;
        }



        // While the player holds this enemy, its counter chance is copied into the HUD every frame
        // unless a free throw is in progress.
        if (GetComponent<Enemy_BattleObj>().Held)
        {
            if (PC_HUD.FreeThrow == false)
            {
                PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter;
            }

            // A failed grapple reported by the HUD releases the enemy and starts the counter
            // sequence at state 1. GrappleFail is cleared so the failure is consumed once.
            if (PC_HUD.GrappleFail == 1)
            {
                GetComponent<Enemy_BattleObj>().hurt = 0;
                GetComponent<Enemy_BattleObj>().Counter = 1;
                PC_HUD.GrappleFail = 0;
                GetComponent<Enemy_BattleObj>().Held = false;
            }

        }

        // Counter works as a small state machine kept on Enemy_BattleObj: 1 picks the counter
        // animation and parks at 30, 40 waits for that animation to end, and 3 then 4 play the
        // plain Counter animation before handing control back.
        if (GetComponent<Enemy_BattleObj>().Counter == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            // If the enemy faces the same way as the player it plays GCounter, otherwise
            // Attack1_B.
            if (PC_HUD.PlayerFlip == GetComponent<Enemy_BattleObj>().FlipState)
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "GCounter";
            }

            if (PC_HUD.PlayerFlip != GetComponent<Enemy_BattleObj>().FlipState)
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1_B";
            }
            // Moving straight to 30 keeps this block from running again next frame and choosing
            // the animation a second time.
            GetComponent<Enemy_BattleObj>().Counter = 30;
            PC_HUD.ActiveCounter = true;
            PC_HUD.Countering = true;
        }

        // The GCounter ending also needs HoldForCounter, while the Attack1_B ending below does
        // not. Both return to Idle, clear Counter and raise PassTurnEnd4.
        if (GetComponent<Enemy_BattleObj>().Counter == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "GCounter" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && GetComponent<Enemy_BattleObj>().HoldForCounter)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
            GetComponent<Enemy_BattleObj>().Counter = 0;
            GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
        }

        if (GetComponent<Enemy_BattleObj>().Counter == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1_B" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
            GetComponent<Enemy_BattleObj>().Counter = 0;
            GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
        }

        // State 3 requests the Counter animation and moves to 4 at once, so the request is made
        // only once.
        if (GetComponent<Enemy_BattleObj>().Counter == 3)
        {

            GetComponent<Enemy_BattleObj>().PassAnimation = "Counter";
            GetComponent<Enemy_BattleObj>().Counter = 4;

        }

        // When Counter ends, the control flags on both the HUD and this enemy are set, the player
        // is reset and the turn-end flag is raised.
        if (GetComponent<Enemy_BattleObj>().Counter == 4 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "Counter"
            && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
            GetComponent<Enemy_BattleObj>().Counter = 0;
            PC_HUD.Controller = true;
            PC_HUD.GlobalController = true;
            GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
            PC_HUD.PlayerReset = true;
            GetComponent<Enemy_BattleObj>().Controller = true;


        }


    }




    void Attack()
    {

        // A new move starts only from Idle; in every other state this method just advances the
        // animation chain below.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle")
        {
            int Activate;

            // The integer overload of Random.Range leaves out the upper bound, so Activate is 0 to
            // 100. When stunned, the 50 values from 51 to 100 let the enemy act, and the other 51
            // cost it the turn.
            Activate = Random.Range(0, 101);


            // A KDS of zero or below is raised to 1 before the enemy acts.
            if (GetComponent<Enemy_BattleObj>().KDS <= 0)
            {
                GetComponent<Enemy_BattleObj>().KDS = 1;
            }


            


            // A Health of zero or below is set to 5 here, so Health is positive when a move starts
            // from this point.
            if (GetComponent<Enemy_BattleObj>().Health <= 0)
            {
                GetComponent<Enemy_BattleObj>().Health = 5;
            }

            // While StunTurn is above zero, the move happens only on a winning roll. The unstunned
            // branch below applies the same move table without any roll.
            if (GetComponent<Enemy_BattleObj>().StunTurn > 0 || GetComponent<Enemy_BattleObj>().StunTurn > 0)
            {
                if (Activate > 50)
                {
                    // EnemyWent is raised on the HUD whenever a move actually starts, but not when
                    // the stun roll fails.
                    PC_HUD.EnemyWent = true;


                    // AtSet from AttackSetter maps to the first animation: 1 is Attack1, 2 is
                    // Attack3, 3 is Charge, and 4 is Run or Attack1 depending on distance. Every
                    // case except Charge also moves the enemy to the player's y.
                    if (GetComponent<Enemy_BattleObj>().AtSet == 1)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                        transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                    }

                    if (GetComponent<Enemy_BattleObj>().AtSet == 2)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Attack3";
                        transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                    }

                    if (GetComponent<Enemy_BattleObj>().AtSet == 3)
                    {
                        // Charge also plays PowerUp, sets the camera to zoom state 1, points the
                        // HUD follow target at "EnemyAT" and raises nextPixelSize by one.
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Charge";
                        AudioSource.PlayClipAtPoint(PowerUp, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            BattleCameraController.ZoomState = 1;
                            PC_HUD.GP_Follow = "EnemyAT";
                            BattleCameraController.nextPixelSize++;
                    }

                    // Under 20 units of horizontal distance the enemy attacks at once. Farther
                    // away it starts running, and the Run step below closes the gap.
                    if (GetComponent<Enemy_BattleObj>().AtSet == 4 && GetComponent<Enemy_BattleObj>().HDistanceToPlayer < 20)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                        transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                    }

                    if (GetComponent<Enemy_BattleObj>().AtSet == 4 && GetComponent<Enemy_BattleObj>().HDistanceToPlayer >= 20)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Run";
                        transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                    }

                    // A weapon replaces the animation chosen above with WeaponAttack1 to 3, but
                    // any y move from the AtSet branch has already happened.
                    if (GetComponent<Enemy_BattleObj>().MyWeapon == 1)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack1";
                    }

                    if (GetComponent<Enemy_BattleObj>().MyWeapon == 2)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack2";
                    }

                    if (GetComponent<Enemy_BattleObj>().MyWeapon == 3)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack3";
                    }

                    // Bleeding adds 3 to 5 percent of Health_Cap, rounded up, to BleedPoint each
                    // time an attack step begins. With Health_Cap 200 that is 6 to 10 points per
                    // step.
                    if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                    {
                        GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(.03f, .05f));
                    }

                }
                else if (Activate <= 50)
                {
                    // A losing roll raises PassStun instead of starting a move.
                    GetComponent<Enemy_BattleObj>().PassStun = true;
                }
            }


            // Unstunned, the same AtSet and weapon table is applied with no roll.
            if (GetComponent<Enemy_BattleObj>().StunTurn <= 0)
            {
                PC_HUD.EnemyWent = true;
                if (GetComponent<Enemy_BattleObj>().AtSet == 1)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                    transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                }

                if (GetComponent<Enemy_BattleObj>().AtSet == 2)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack3";
                    transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                }

                if (GetComponent<Enemy_BattleObj>().AtSet == 3)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Charge";
                    AudioSource.PlayClipAtPoint(PowerUp, new Vector3(0, 0, 0), Game_State.SF_Vol);
                        BattleCameraController.ZoomState = 1;
                        PC_HUD.GP_Follow = "EnemyAT";
                        BattleCameraController.nextPixelSize++;
                }

                if (GetComponent<Enemy_BattleObj>().AtSet == 4 && GetComponent<Enemy_BattleObj>().HDistanceToPlayer < 20)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                    transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                }

                // At exactly 20 units neither this test nor the one above passes, so no AtSet 4
                // animation is requested; if the enemy has a weapon, its animation is the only one
                // set.
                if (GetComponent<Enemy_BattleObj>().AtSet == 4 && GetComponent<Enemy_BattleObj>().HDistanceToPlayer > 20)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Run";
                    transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                }

                if (GetComponent<Enemy_BattleObj>().MyWeapon == 1)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack1";
                }

                if (GetComponent<Enemy_BattleObj>().MyWeapon == 2)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack2";
                }

                if (GetComponent<Enemy_BattleObj>().MyWeapon == 3)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "WeaponAttack3";
                }

                if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                {
                    GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(.03f, .05f));
                }
            }
        }

        // Attack1 and Attack3 both chain into Attack2 when they end. AnimationEnd is cleared first
        // so that the ending is used once, and each chained step adds bleed again.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";

            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(.03f, .05f));
            }
        }

        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack3" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
          
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(.03f, .05f));
            }

        }

        // While running, the enemy moves 50 units per second, left when FlipState is false and
        // right when it is true, until it is under 20 units away, and then it switches to Attack4.
        // At exactly 20 it neither moves nor attacks on that call.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Run")
        {
            if (GetComponent<Enemy_BattleObj>().HDistanceToPlayer < 20)
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "Attack4";
                if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                {
                    GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(.03f, .05f));
                }
            }

            if (GetComponent<Enemy_BattleObj>().HDistanceToPlayer > 20)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState == false)
                {
                    transform.Translate(-Vector2.right * 50 * Time.deltaTime);

                }


                if (GetComponent<Enemy_BattleObj>().FlipState == true)
                {
                    transform.Translate(Vector2.right * 50 * Time.deltaTime);

                }
            }
        }

        // The end of Charge hands over to ChargeMet, which ends the turn and applies the speed-up.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Charge" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            ChargeMet();
         
        }


        // The last step of every chain (Attack2, Attack4 and the three weapon attacks) raises
        // PassTurnEnd1 when its animation ends; AnimationEnd is not cleared in these blocks.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }


        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack4" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {

            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }

        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {

            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }

        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {

            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }

        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack3" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {

            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }

    }



    /// <summary>
    /// Rando is 0 to 100 and sets AtSet plus the approach distances for the next Attack. The health
    /// tiers run in order: above 60%, below 60%, below 30%, below 10%. Each lower tier overwrites
    /// the one before it, because a lower health also passes the higher test. At exactly 60% of
    /// Health_Cap neither of the first two tiers applies.
    /// </summary>
    void AttackSetter()
    {
        GetComponent<Enemy_BattleObj>().Rando = Random.Range(0, 101);

        // Above 60%: Rando under 80 gives AtSet 2, since the < 80 test overwrites the <= 80 one.
        // Exactly 80 gives AtSet 1, 81 to 90 leaves AtSet as it was, and above 90 gives the Charge
        // move 3, or 4 when Speed is positive.
        if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * .6f)
        {
            

            if (GetComponent<Enemy_BattleObj>().Rando <= 80
                )
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                // Moves 1 and 2 use AppHDist 22 and AppHDistBase 22, with AppVDist 4 but
                // AppVDistBase 5.
                GetComponent<Enemy_BattleObj>().AppHDist = 22;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
                GetComponent<Enemy_BattleObj>().AppVDist = 4;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
                GetComponent<Enemy_BattleObj>().PassBuff = false;

            }

            if (GetComponent<Enemy_BattleObj>().Rando < 80)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = 22;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
                GetComponent<Enemy_BattleObj>().AppVDist = 4;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
                GetComponent<Enemy_BattleObj>().PassBuff = false;

            }

            if (GetComponent<Enemy_BattleObj>().Rando > 90)
            {

                if (GetComponent<Enemy_BattleObj>().Speed <= 0)
                {
                    // The Charge move sets all four approach distances to 5000 and is the only
                    // choice that sets PassBuff to true.
                    GetComponent<Enemy_BattleObj>().AtSet = 3;
                    GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                    GetComponent<Enemy_BattleObj>().AppHDistBase = 5000;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5000;
                    GetComponent<Enemy_BattleObj>().AppVDistBase = 5000;
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }

                if (GetComponent<Enemy_BattleObj>().Speed > 0)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 4;
                    GetComponent<Enemy_BattleObj>().AppHDist = 60;
                    GetComponent<Enemy_BattleObj>().AppHDistBase = 60;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5;
                    GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
                    GetComponent<Enemy_BattleObj>().PassBuff = false;

                }
            }

            // Any positive Speed, such as the value ChargeMet sets, forces AtSet 4 with distances
            // 60, 60, 5 and 5, whatever Rando is.
            if (GetComponent<Enemy_BattleObj>().Speed > 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 4;
                GetComponent<Enemy_BattleObj>().AppHDist = 60;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 60;
                GetComponent<Enemy_BattleObj>().AppVDist = 5;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
                GetComponent<Enemy_BattleObj>().PassBuff = false;

            }

        }

        //60%

        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .6f)
        {

            // Below 60%: Rando under 60 gives 2, exactly 60 gives 1, 61 to 80 leaves AtSet
            // unchanged, and above 80 gives 3, or 4 when Speed is positive.
            if (GetComponent<Enemy_BattleObj>().Rando <= 60
                )
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = 22;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
                GetComponent<Enemy_BattleObj>().AppVDist = 4;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
                GetComponent<Enemy_BattleObj>().PassBuff = false;

            }

            if (GetComponent<Enemy_BattleObj>().Rando < 60)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = 22;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
                GetComponent<Enemy_BattleObj>().AppVDist = 4;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
                GetComponent<Enemy_BattleObj>().PassBuff = false;

            }

            if (GetComponent<Enemy_BattleObj>().Rando > 80)
            {

                if (GetComponent<Enemy_BattleObj>().Speed <= 0)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 3;
                    GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                    GetComponent<Enemy_BattleObj>().AppHDistBase = 5000;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5000;
                    GetComponent<Enemy_BattleObj>().AppVDistBase = 5000;
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }

                if (GetComponent<Enemy_BattleObj>().Speed > 0)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 4;
                    GetComponent<Enemy_BattleObj>().AppHDist = 60;
                    GetComponent<Enemy_BattleObj>().AppHDistBase = 60;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5;
                    GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
                    GetComponent<Enemy_BattleObj>().PassBuff = false;

                }
            }

            if (GetComponent<Enemy_BattleObj>().Speed > 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 4;
                GetComponent<Enemy_BattleObj>().AppHDist = 60;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 60;
                GetComponent<Enemy_BattleObj>().AppVDist = 5;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
                GetComponent<Enemy_BattleObj>().PassBuff = false;
            }

        }


        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .3f)
        {

            // Below 30%, after the 60% tier has also run: 0 to 50 gives 1, 51 to 70 gives 2, and
            // above 70 gives 3, or 4 when Speed is positive. This overwrites the 60% result.
            if (GetComponent<Enemy_BattleObj>().Rando <= 50
                )
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = 22;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
                GetComponent<Enemy_BattleObj>().AppVDist = 4;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
                GetComponent<Enemy_BattleObj>().PassBuff = false;

            }

            if (GetComponent<Enemy_BattleObj>().Rando > 50)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = 22;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
                GetComponent<Enemy_BattleObj>().AppVDist = 4;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
                GetComponent<Enemy_BattleObj>().PassBuff = false;

            }

            if (GetComponent<Enemy_BattleObj>().Rando > 70)
            {

                if (GetComponent<Enemy_BattleObj>().Speed <= 0)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 3;
                    GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                    GetComponent<Enemy_BattleObj>().AppHDistBase = 5000;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5000;
                    GetComponent<Enemy_BattleObj>().AppVDistBase = 5000;
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }

                if (GetComponent<Enemy_BattleObj>().Speed > 0)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 4;
                    GetComponent<Enemy_BattleObj>().AppHDist = 60;
                    GetComponent<Enemy_BattleObj>().AppHDistBase = 60;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5;
                    GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
                    GetComponent<Enemy_BattleObj>().PassBuff = false;

                }
            }

            if (GetComponent<Enemy_BattleObj>().Speed > 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 4;
                GetComponent<Enemy_BattleObj>().AppHDist = 60;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 60;
                GetComponent<Enemy_BattleObj>().AppVDist = 5;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
                GetComponent<Enemy_BattleObj>().PassBuff = false;
            }

        }

        //10%

        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * .1f)
        {

            // Below 10% the same split as in the 30% tier is applied again, so the result matches
            // that tier.
            if (GetComponent<Enemy_BattleObj>().Rando <= 50
                )
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = 22;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
                GetComponent<Enemy_BattleObj>().AppVDist = 4;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
                GetComponent<Enemy_BattleObj>().PassBuff = false;

            }

            if (GetComponent<Enemy_BattleObj>().Rando > 50)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = 22;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
                GetComponent<Enemy_BattleObj>().AppVDist = 4;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
                GetComponent<Enemy_BattleObj>().PassBuff = false;

            }

            if (GetComponent<Enemy_BattleObj>().Rando > 70)
            {

                if (GetComponent<Enemy_BattleObj>().Speed <= 0)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 3;
                    GetComponent<Enemy_BattleObj>().AppHDist = 5000;
                    GetComponent<Enemy_BattleObj>().AppHDistBase = 5000;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5000;
                    GetComponent<Enemy_BattleObj>().AppVDistBase = 5000;
                    GetComponent<Enemy_BattleObj>().PassBuff = true;
                }

                if (GetComponent<Enemy_BattleObj>().Speed > 0)
                {
                    GetComponent<Enemy_BattleObj>().AtSet = 4;
                    GetComponent<Enemy_BattleObj>().AppHDist = 60;
                    GetComponent<Enemy_BattleObj>().AppHDistBase = 60;
                    GetComponent<Enemy_BattleObj>().AppVDist = 5;
                    GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
                    GetComponent<Enemy_BattleObj>().PassBuff = false;

                }
            }

            if (GetComponent<Enemy_BattleObj>().Speed > 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 4;
                GetComponent<Enemy_BattleObj>().AppHDist = 60;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 60;
                GetComponent<Enemy_BattleObj>().AppVDist = 5;
                GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
                GetComponent<Enemy_BattleObj>().PassBuff = false;
            }

        }

        // Any weapon finally forces AtSet 1 with AppHDist 24 and AppVDist 5, while the Base
        // distances keep the values set by the tier. In Attack the weapon then replaces Attack1
        // with its WeaponAttack animation.
        if(GetComponent<Enemy_BattleObj>().MyWeapon> 0)
        {
            GetComponent<Enemy_BattleObj>().AtSet = 1;
            GetComponent<Enemy_BattleObj>().AppHDist = 24;
            GetComponent<Enemy_BattleObj>().AppVDist = 5;
            GetComponent<Enemy_BattleObj>().PassBuff = false;
        }

    }

    /// <summary>
    /// Called when the Charge animation ends. It ends the turn, spawns Status above the enemy at a
    /// height offset of General_Values.GiantStatus, parents it to the enemy so that it moves with
    /// it, and writes the speed-up status into its StatusBase.
    /// </summary>
    void ChargeMet()
    {
        GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        GameObject Stat = Instantiate(Status, new Vector2(transform.position.x, transform.position.y + General_Values.GiantStatus), Quaternion.identity);
        Stat.transform.parent = transform;
        // GetComponentInChildren also searches the spawned root itself, so the StatusBase may sit
        // on the root or on a child.
        StatusBase StatBase = Stat.GetComponentInChildren<StatusBase>();
        StatBase.Status = "17_SpeedUp";
        StatBase.StatusId = 17;

        // Speed 1 makes every later AttackSetter roll pick AtSet 4, the run attack, for as long as
        // Speed stays positive.
        GetComponent<Enemy_BattleObj>().Speed = 1;
        StatBase.pid = 99;
        GetComponent<Enemy_BattleObj>().hurt = 1;

    }
}
