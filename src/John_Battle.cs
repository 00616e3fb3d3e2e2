/*
 * Runs one enemy's battle behaviour by reading and writing flags on the Enemy_BattleObj component
 * on the same object, along with static fields on PC_HUD and BattleSpawner. Each frame, Update
 * consumes the one-shot PassAttack and PassSetAttack requests. While BattleSpawner.BattleTimeline
 * is 3 and the enemy is alive, it also runs the grapple-counter state machine, and on every frame
 * it applies animation-driven movement and visibility pulses. AttackSetter stores AtSet and the
 * approach distances, and Attack later reads AtSet when Attack1 ends to choose between Attack2 and
 * Attack3. The end of a turn is signalled by setting PassTurnEnd1 after an attack or PassTurnEnd4
 * after a counter.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class John_Battle : MonoBehaviour

{
    /// <summary>
    /// Horizontal approach distance copied into AppHDist and AppHDistBase when AttackSetter picks
    /// attack set 1. It is public, so each instance can be tuned in the Inspector.
    /// </summary>
    public float AtSet1 = 20f;
    /// <summary>
    /// Horizontal approach distance used when AttackSetter picks attack set 2.
    /// </summary>
    public float AtSet2 = 24f;
    // Use this for initialization
    void Start()
    {
  

    }

    // Update is called once per frame
    void Update()
    {

        // Each request flag is cleared before its handler runs, so one raised flag leads to
        // exactly one handler call even though Update runs every frame.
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

        // The counter state machine advances only while the battle timeline value is 3, and it
        // stops once the enemy is Dead.
        if (BattleSpawner.BattleTimeline == 3 && !GetComponent<Enemy_BattleObj>().Dead)
        {
            CounterLoop();

        }




   


        // This call does not depend on the timeline, so the death blinking and the Attack3 hop
        // still play outside timeline value 3.
        AttackLoop();
    }
 
    /// <summary>
    /// Applies one-frame effects keyed by AnimMove, which works as a pulse. Each handled value is
    /// reset to 0 right after use, so the step happens once per pulse rather than on every frame.
    /// </summary>
    void AttackLoop()
    {

        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Death")
        {
            if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
            {

                // AnimMove 1 hides the renderer and AnimMove 2 shows it, so alternating pulses
                // during Death make the enemy blink.
                gameObject.GetComponent<Renderer>().enabled = false;

                GetComponent<Enemy_BattleObj>().AnimMove = 0;

            }

            if (GetComponent<Enemy_BattleObj>().AnimMove == 2)
            {

                gameObject.GetComponent<Renderer>().enabled = true;

                GetComponent<Enemy_BattleObj>().AnimMove = 0;

            }

        }

        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack3")
        {

            if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
            {

                // FlipState picks the x direction: true moves +1 on x and false moves -1. Both
                // cases rise 1 unit in world space.
                if (GetComponent<Enemy_BattleObj>().FlipState == true)
                {
                    transform.Translate(1f, 1f, 0f, Space.World);

                }

                if (GetComponent<Enemy_BattleObj>().FlipState == false)
                {
                    transform.Translate(-1f, 1f, 0f, Space.World);

                }

                GetComponent<Enemy_BattleObj>().AnimMove = 0;

            }

            if (GetComponent<Enemy_BattleObj>().AnimMove == 2)
            {

                // The AnimMove 2 pulse drops 1 unit on the same side. A 1 then 2 pair therefore
                // leaves y unchanged and shifts x by 2 units, for example +2 when FlipState is
                // true.
                if (GetComponent<Enemy_BattleObj>().FlipState == true)
                {
                    transform.Translate(1f, -1f, 0f, Space.World);

                }

                if (GetComponent<Enemy_BattleObj>().FlipState == false)
                {
                    transform.Translate(-1f, -1f, 0f, Space.World);

                }

                GetComponent<Enemy_BattleObj>().AnimMove = 0;

            }
        }
    
    }

    /// <summary>
    /// Chooses the grapple counter rating from health, then steps Counter through 1 (start) and 30
    /// (counter animation requested). It finishes at 40, a value tested here but never assigned in
    /// this class.
    /// </summary>
    void CounterLoop()
    {

        // Tiers are checked from high health to low, and later matches overwrite earlier ones, so
        // the lowest matching tier wins. With Health_Cap 100 and Health 35, GCR2 is set and then
        // replaced by GCR3. Health at exactly 70% matches no tier and leaves GrappleCounter as it
        // was.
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


        // While this enemy is held, its current rating is published to PC_HUD.GrappleChance unless
        // PC_HUD.FreeThrow is set.
        if (GetComponent<Enemy_BattleObj>().Held == true)
        {
            if (PC_HUD.FreeThrow == false)
            {
                PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter;
            }

            // A failed grapple releases the enemy and starts a counter by setting Counter to 1.
            // GrappleFail is reset so each failure is consumed once.
            if (PC_HUD.GrappleFail == 1)
            {

                GetComponent<Enemy_BattleObj>().hurt = 0;
                GetComponent<Enemy_BattleObj>().Counter = 1;
                PC_HUD.GrappleFail = 0;
                GetComponent<Enemy_BattleObj>().Held = false;

            }

        }

        // This block runs for a single frame because it moves Counter to 30 at the end. If
        // PC_HUD.PlayerFlip equals FlipState the GCounter animation is requested; otherwise
        // Attack1_B is requested.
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

        // Both finish branches need Counter at 40 and the counter animation to have reported its
        // end, and the GCounter path also waits for HoldForCounter. Each branch returns to Idle,
        // clears Counter and ends the turn through PassTurnEnd4.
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


            // Before the attack begins, KDS is raised to at least 1 and a non-positive Health is
            // set to 4.
            if (GetComponent<Enemy_BattleObj>().KDS <= 0)
            {
                GetComponent<Enemy_BattleObj>().KDS = 1;
            }

            if (GetComponent<Enemy_BattleObj>().Health <= 0)
            {
                GetComponent<Enemy_BattleObj>().Health = 4;
            }


            // When StunTurn is positive, the enemy attacks only on a roll of 51 to 100 (50 of the
            // 101 values); otherwise it raises PassStun. The StunTurn <= 0 branch below excludes
            // this one, so at most one of them runs per call.
            if (GetComponent<Enemy_BattleObj>().StunTurn > 0 || GetComponent<Enemy_BattleObj>().StunTurn > 0 )
            {
                if (Rando2 > 50)
                {
                    PC_HUD.EnemyWent = true;
                    if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                    {
                        // Bleed adds the ceiling of 3 to 5 percent of Health_Cap; for example, a
                        // cap of 100 adds 3 to 5 points.
                        GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
                            
                    }

                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                    // Moves the enemy to the player's y position so the attack lines up
                    // vertically, keeping its own x.
                    transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                    // A weapon value of 1 to 3 replaces Attack1 with the matching WeaponAttack
                    // animation, so the Attack1 chain below does not start.
                    if(GetComponent<Enemy_BattleObj>().MyWeapon == 1)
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

                if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                {
                    // In this branch, bleed scales with current Health at 5 to 15 percent. For
                    // example, Health 40 gives the ceiling of 2 to 6, which adds 2 to 6 points.
                    GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health * Random.Range(0.05f, 0.15f));

                }

                GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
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
            // Clearing AnimationEnd first stops the same end signal from triggering this step
            // again. The follow-up steps run only when PassAttack is raised again after the
            // previous animation has ended.
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));

            }

            // The AtSet chosen by AttackSetter decides the next hit: 0 or 1 leads to Attack2, and
            // 2 leads to Attack3.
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


        }

        //Second Attack
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            // Either final hit ends the enemy's turn through PassTurnEnd1.
            AttackingEnd();
        }

        //Third Attack
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack3" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            AttackingEnd();
        }

    } 

    void AttackSetter()
    {

        // Stores a roll from 0 to 100 in Rando, then chooses AtSet from health tiers, where lower
        // health makes set 2 more likely.
        GetComponent<Enemy_BattleObj>().Rando = Random.Range(0, 101);
        // The vertical approach values are fixed, whichever set is chosen.
        GetComponent<Enemy_BattleObj>().AppVDist = 6;
        GetComponent<Enemy_BattleObj>().AppVDistBase = 5;


        // Tiers overwrite each other in order, so the lowest matching one decides. With Health_Cap
        // 100, Health 20 and Rando 40, the 60% tier sets AtSet 1, then the 30% tier overrides it
        // to AtSet 2 with AppHDist 24. Health at exactly 60% of the cap matches no tier and keeps
        // the previous choice.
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

            // Below 30% health, set 1 is chosen only on rolls of 0 to 25, which is 26 of the 101
            // values.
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

    /// <summary>
    /// Raises PassTurnEnd1 when any of the three weapon animations reports its end.
    /// </summary>
    void WeaponAttacks()
    {

        //First Attack
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }

        //Second Attack
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }

        //Third Attack
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack3" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }

    }

    /// <summary>
    /// Shared end-of-turn signal for the Attack2 and Attack3 endings.
    /// </summary>
    void AttackingEnd()
    {
        GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
    }


}
