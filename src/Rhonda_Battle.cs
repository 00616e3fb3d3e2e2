/*
 * Runs one enemy's battle behaviour by exchanging flags with the Enemy_BattleObj on the same
 * object and with static state on PC_HUD and BattleSpawner. Each frame, Update consumes the
 * one-shot PassAttack and PassSetAttack requests. While BattleSpawner.BattleTimeline is 3 and the
 * enemy is alive, it also runs the grapple-counter state machine, and it toggles visibility during
 * the Death animation. AttackSetter stores AtSet and the approach distances, and Attack reads
 * AtSet when Attack1 ends to choose the next hit. Each attack chain, including the weapon
 * animations, ends by setting PassTurnEnd1, while a counter ends with PassTurnEnd4.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Rhonda_Battle : MonoBehaviour

{
    /// <summary>
    /// Horizontal approach distance copied into AppHDist and AppHDistBase when AttackSetter picks
    /// set 1. It is public, so each instance can be tuned in the Inspector.
    /// </summary>
    public float AtSet1 = 24f;
    /// <summary>
    /// Horizontal approach distance used when AttackSetter picks set 2.
    /// </summary>
    public float AtSet2 = 26f;
    // Use this for initialization
    void Start()
    {
      

    }

    // Update is called once per frame
    void Update()
    {

        // Each request flag is cleared before its handler runs, so a raised flag leads to exactly
        // one call even though Update runs every frame.
        if (GetComponent<Enemy_BattleObj>().PassAttack == true)
        {
            GetComponent<Enemy_BattleObj>().PassAttack = false;
            Attack();
        }

        if (GetComponent<Enemy_BattleObj>().PassSetAttack == true)
        {
            GetComponent<Enemy_BattleObj>().PassSetAttack = false;
            AttackSetter();
        }

        // The counter logic runs only while the timeline value is 3, and it stops once the enemy
        // is Dead.
        if (BattleSpawner.BattleTimeline == 3 && !GetComponent<Enemy_BattleObj>().Dead)
        {
            CounterLoop();

        }
      




        // This call runs on every frame, so the death blinking applies in any timeline state.
        AttackLoop();
    }
 
 

    /// <summary>
    /// Handles only the Death animation. An AnimMove pulse of 1 hides the renderer and a pulse of 2
    /// shows it, and AnimMove is reset to 0 after each so every pulse acts once.
    /// </summary>
    void AttackLoop()
    {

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

    /// <summary>
    /// Chooses the grapple counter rating from health, then moves Counter from 1 to 30. It finishes
    /// at 40, a value tested here but never assigned in this class.
    /// </summary>
    void CounterLoop()
    {

        // Later tiers overwrite earlier ones, so the lowest matching tier wins. With Health_Cap
        // 100 and Health 8, the value passes through GCR2 and GCR3 and ends as GCR4. Health at
        // exactly 70% matches no tier and leaves GrappleCounter unchanged.
        if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.7f)
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR1;
        }

        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.7f)
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR2;
        }

        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.4f)
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR3;
        }

        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR4;
        }


        // While this enemy is held, its rating is copied to PC_HUD.GrappleChance unless
        // PC_HUD.FreeThrow is set.
        if (GetComponent<Enemy_BattleObj>().Held == true)
        {
            if (PC_HUD.FreeThrow == false)
            {
                PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter;
            }


            // A failed grapple frees the enemy and starts a counter by setting Counter to 1.
            // GrappleFail is reset so each failure is consumed once.
            if (PC_HUD.GrappleFail == 1)
            {

                GetComponent<Enemy_BattleObj>().hurt = 0;
                GetComponent<Enemy_BattleObj>().Counter = 1;
                PC_HUD.GrappleFail = 0;
                GetComponent<Enemy_BattleObj>().Held = false;

            }

        }

        // This block runs for one frame, since Counter becomes 30 at its end. When
        // PC_HUD.PlayerFlip equals FlipState, GCounter is requested; otherwise Attack1_B is
        // requested.
        if (GetComponent<Enemy_BattleObj>().Counter == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            if (PC_HUD.PlayerFlip == GetComponent<Enemy_BattleObj>().FlipState)
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "GCounter";
            }

            if (PC_HUD.PlayerFlip != GetComponent<Enemy_BattleObj>().FlipState)
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1_B";
            }


            GetComponent<Enemy_BattleObj>().Counter = 30;
            PC_HUD.ActiveCounter = true;
            PC_HUD.Countering = true;


        }

        // Both finish branches need Counter at 40 and an ended counter animation, and GCounter
        // also requires HoldForCounter. Each branch returns to Idle, clears Counter and ends the
        // turn with PassTurnEnd4.
        if (GetComponent<Enemy_BattleObj>().Counter == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "GCounter" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && GetComponent<Enemy_BattleObj>().HoldForCounter == true)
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

    } 
  
    /// <summary>
    /// Battle Section
    /// </summary>

  

    void Attack()
    {

       
      



    // A new attack starts only from Idle. Rando2 ranges from 0 to 100 inclusive because the int
    // overload of Random.Range excludes its upper bound.
    if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle")
        {

            int Rando2 = Random.Range(0, 101);


            // Before attacking, KDS is raised to at least 1 and a non-positive Health is set to 5.
            if (GetComponent<Enemy_BattleObj>().KDS <= 0)
            {
                GetComponent<Enemy_BattleObj>().KDS = 1;
            }

            if (GetComponent<Enemy_BattleObj>().Health <= 0)
            {
                GetComponent<Enemy_BattleObj>().Health = 5;
            }


            // When StunTurn is positive, the enemy attacks only on rolls of 51 to 100 (50 of the
            // 101 values); otherwise it raises PassStun. This branch and the StunTurn <= 0 branch
            // exclude each other.
            if (GetComponent<Enemy_BattleObj>().StunTurn > 0 || GetComponent<Enemy_BattleObj>().StunTurn > 0 )
            {
                if (Rando2 > 50)
                {
                    PC_HUD.EnemyWent = true;
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                    // Moves the enemy to the player's y position so the attack lines up
                    // vertically, keeping its own x.
                    transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);

                    if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                    {
                        // Bleed adds the ceiling of 3 to 5 percent of Health_Cap; for example, a
                        // cap of 250 gives the ceiling of 7.5 to 12.5, which adds 8 to 13 points.
                        GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));

                    }

                    // A weapon value of 1 to 3 overrides Attack1 with the matching WeaponAttack
                    // animation, which ends the turn directly instead of chaining to Attack2 or
                    // Attack3.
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

                }

                else if (Rando2 <= 50)
                {

                    GetComponent<Enemy_BattleObj>().PassStun = true;

                }


            }

            if (GetComponent<Enemy_BattleObj>().StunTurn <= 0)
            {
                PC_HUD.EnemyWent = true;
                GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);

                // Bleed here uses the same Health_Cap-based 3 to 5 percent rate as the stunned
                // branch.
                if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                {
                    GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));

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

            }
            
        }



        //First Attack
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            // Clearing AnimationEnd stops the same end signal from triggering this step again. The
            // follow-up steps run only when PassAttack is raised again after the previous
            // animation has ended.
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;


            // The AtSet chosen by AttackSetter picks the next hit: 0 or 1 leads to Attack2, and 2
            // leads to Attack3.
            if (GetComponent<Enemy_BattleObj>().AtSet == 0)
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
            }

            if (GetComponent<Enemy_BattleObj>().AtSet == 1)
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
            }
            if (GetComponent<Enemy_BattleObj>().AtSet == 2)
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "Attack3";
            }

            // Each step of the chain adds bleed again, so one full attack can add bleed twice.
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));

            }

        }

        //Second Attack
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            // Attack2, Attack3 and all three weapon animations end the turn in the same way,
            // through PassTurnEnd1.
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }

        //Third Attack
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack3" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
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

    void AttackSetter()
    {

        // Stores a roll from 0 to 100 in Rando, then chooses AtSet from health tiers, where lower
        // health makes set 2 more likely.
        GetComponent<Enemy_BattleObj>().Rando = Random.Range(0, 101);
        GetComponent<Enemy_BattleObj>().AppVDist = 6;
        // The vertical approach values are fixed, whichever set is chosen.
        GetComponent<Enemy_BattleObj>().AppVDistBase = 0.07f;


        // Tiers overwrite each other in order, so the lowest matching one decides. With Health_Cap
        // 100, Health 20 and Rando 40, the 60% tier sets AtSet 1, then the 30% tier overrides it
        // to AtSet 2 with AppHDist 26. Health at exactly 60% keeps the previous choice.
        if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
        {

            // Above 60% health, set 1 is chosen on rolls of 0 to 90, which is 91 of the 101
            // values.
            if (GetComponent<Enemy_BattleObj>().Rando <= 90)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            }

            if (GetComponent<Enemy_BattleObj>().Rando > 90)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
            }

        }

        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
        {

            // Below 60% health, set 1 is chosen on rolls of 0 to 60, which is 61 of the 101
            // values.
            if (GetComponent<Enemy_BattleObj>().Rando <= 60)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            }

            if (GetComponent<Enemy_BattleObj>().Rando > 60)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
            }

        }

        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f)
        {

            // Below 30% health, set 1 is chosen only on rolls of 0 to 25.
            if (GetComponent<Enemy_BattleObj>().Rando <= 25)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            }

            if (GetComponent<Enemy_BattleObj>().Rando > 25)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
            }

        }

        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
        {

            // Below 10% health, only a roll of exactly 0 keeps set 1, so set 2 is chosen on 100 of
            // the 101 values.
            if (GetComponent<Enemy_BattleObj>().Rando <= 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            }

            if (GetComponent<Enemy_BattleObj>().Rando > 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
            }

        }

    }
}
