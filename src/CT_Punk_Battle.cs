/*
 * Drives one punk enemy's battle behaviour each frame by reading and writing flags on the
 * Enemy_BattleObj component on the same object and on the static PC_HUD. Update consumes one-shot
 * requests (PassAttack, PassSetAttack), so each triggers Attack or AttackSetter once. CounterLoop
 * runs only while BattleSpawner.BattleTimeline is 3 and the enemy is alive. AttackSetter first
 * picks an attack set and approach distances from health and a random roll. Attack then turns that
 * choice into animation names and, when each animation ends (AnimationEnd == 1), into the next
 * animation or a turn-end flag.
 */
using UnityEngine;

public class CT_Punk_Battle : MonoBehaviour
{
    //Battle Plans

    //Class 1 Battle Sets

    public float AtSet1 = 20;
    public float AtSet2 = 30;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        //Running Battle Mechanics

        if (GetComponent<Enemy_BattleObj>().PassAttack   == true)
        {
            // Each flag is cleared before its handler runs, so a request raised once is acted on
            // in exactly one frame.
            GetComponent<Enemy_BattleObj>().PassAttack = false;
            Attack();
        }
        if (GetComponent<Enemy_BattleObj>().PassSetAttack == true)
        {
            GetComponent<Enemy_BattleObj>().PassSetAttack = false;
            AttackSetter();
        }

        // Grapple counters are only evaluated during timeline phase 3 and never for a dead enemy;
        // AttackLoop below still runs after death.
        if (BattleSpawner.BattleTimeline == 3 && GetComponent<Enemy_BattleObj>().Dead == false)
        {
            CounterLoop();
        }

        AttackLoop();

    }

    //Battle Mechanics

    void AttackLoop()
    {
        // While the Death animation plays, AnimMove works as a one-shot command: 1 hides the
        // sprite and 2 shows it. Either is reset to 0 so it applies only once per request, which
        // lets the renderer be toggled repeatedly.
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
        //Grapple Chance On Throw

        if (GetComponent<Enemy_BattleObj>().Health       > GetComponent<Enemy_BattleObj>().Health_Cap * 0.7f)
        {
            // The health bands are checked in sequence, and each later, stricter band overwrites
            // the earlier result, so the lowest band reached wins. For example, with Health_Cap
            // 100 and Health 30, the check below 70 sets GCR2, then the check below 40 replaces it
            // with GCR3, and the check below 10 fails, so the result is GCR3 /
            // GrappleCounterCooloff.
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR1 / GetComponent<Enemy_BattleObj>().GrappleCounterCooloff;
        }
        if (GetComponent<Enemy_BattleObj>().Health       < GetComponent<Enemy_BattleObj>().Health_Cap *  0.7f)
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR2 / GetComponent<Enemy_BattleObj>().GrappleCounterCooloff;
        }
        if (GetComponent<Enemy_BattleObj>().Health       < GetComponent<Enemy_BattleObj>().Health_Cap *  0.4f)
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR3 / GetComponent<Enemy_BattleObj>().GrappleCounterCooloff;
        }
        if (GetComponent<Enemy_BattleObj>().Health       < GetComponent<Enemy_BattleObj>().Health_Cap *  0.1f)
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR4 / GetComponent<Enemy_BattleObj>().GrappleCounterCooloff;
        }
        if (GetComponent<Enemy_BattleObj>().GCLock               == true)
        {
            // Checked last, so once GCLock is set at the end of a counter, it overrides every
            // health band and forces the chance to -100.
            GetComponent<Enemy_BattleObj>().GrappleCounter = -100;
        }

        //Initiate Counter

        if (GetComponent<Enemy_BattleObj>().Held == true)
        {
          
            // While the player holds this enemy, its current grapple counter chance is published
            // to the HUD, unless the throw is a free throw.
            if (PC_HUD.FreeThrow  != true)
            {
                PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter;
            }
            
           

            // A failed grapple from the HUD starts a counter. hurt is cleared, Counter is set to
            // 1, the fail flag is consumed, and the hold is released.
            if (PC_HUD.GrappleFail == 1)
            {
                GetComponent<Enemy_BattleObj>().hurt = 0;
                GetComponent<Enemy_BattleObj>().Counter = 1;
                PC_HUD.GrappleFail = 0;
                GetComponent<Enemy_BattleObj>().Held = false;
            }
        }

        if (GetComponent<Enemy_BattleObj>().Counter == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;

            // If the player and enemy face the same way, the enemy plays the grapple counter
            // animation; otherwise it plays Attack1_B.
            if (PC_HUD.PlayerFlip                               == GetComponent<Enemy_BattleObj>().FlipState)
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "GCounter";
            }
            if (PC_HUD.PlayerFlip                          != GetComponent<Enemy_BattleObj>().FlipState)
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1_B";
            }

            // Counter moves from 1 to 30 so this setup block runs only once. The end branches
            // below act only once Counter equals 40.
            GetComponent<Enemy_BattleObj>().Counter = 30;
            PC_HUD.ActiveCounter = true;
            PC_HUD.Countering = true;

        }

        //End Counter

        if (GetComponent <Enemy_BattleObj>().Counter            == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation      == "GCounter"     && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && GetComponent<Enemy_BattleObj>().HoldForCounter == true)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
            GetComponent<Enemy_BattleObj>().Counter = 0;
            GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
            GetComponent<Enemy_BattleObj>().GCLock = true;
        }

        if (GetComponent <Enemy_BattleObj>().Counter            == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation      == "Attack1_B"     && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
            GetComponent<Enemy_BattleObj>().Counter = 0;
            GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
            GetComponent<Enemy_BattleObj>().GCLock = true;
        }
    }

    void Attack()
    {

        //Attack Conditions

        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle")
        {
            // Random.Range with int arguments excludes the maximum, so TurnChance is 0 to 100.
            // Values above 50 are 50 of those 101 outcomes.
            int TurnChance;
            TurnChance = Random.Range(0, 101);

            // KDS and Health are raised to at least 1 and 5 before the enemy acts.
            if (GetComponent<Enemy_BattleObj>().KDS <= 0)
            {
                GetComponent<Enemy_BattleObj>().KDS = 1;
            }
            if (GetComponent<Enemy_BattleObj>().Health <= 0)
            {
                GetComponent<Enemy_BattleObj>().Health = 5;
            }

            // A stunned enemy (StunTurn > 0) attacks only when TurnChance is above 50; otherwise
            // it raises PassStun instead of attacking.
            if ((GetComponent <Enemy_BattleObj>().StunTurn > 0|| GetComponent <Enemy_BattleObj>().StunTurn > 0))

            {
                if (TurnChance > 50)
                {
                    PC_HUD.EnemyWent = true;

                    // The attack set gives the base animation, but the MyWeapon checks come after
                    // it and overwrite it. For example, with AtSet 1 and MyWeapon 2, the enemy
                    // plays WeaponAttack2.
                    if (GetComponent<Enemy_BattleObj>().AtSet == 1)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                    }
                    if (GetComponent<Enemy_BattleObj>().AtSet == 2)
                    {
                        GetComponent<Enemy_BattleObj>().PassAnimation = "Attack3";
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
                        // Bleed damage is 3% to 5% of Health_Cap, rounded up and added to
                        // BleedPoint. For example, with Health_Cap 100 and a roll of 0.031, this
                        // gives Ceil(3.1) = 4.
                        GetComponent<Enemy_BattleObj>().BleedPoint = GetComponent<Enemy_BattleObj>().BleedPoint + (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
                    }

                    // The enemy snaps to the player's Y position while keeping its own X, so the
                    // attack lines up vertically.
                    transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                }

                else if (TurnChance <= 50)
                {
                    GetComponent<Enemy_BattleObj>().PassStun = true;
                }
            }
            // An unstunned enemy always attacks; this repeats the stunned attack path without the
            // coin flip.
            if (GetComponent <Enemy_BattleObj>().StunTurn <= 0)
            {
                PC_HUD.EnemyWent = true;

                if (GetComponent<Enemy_BattleObj>().AtSet == 1)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                }
                if (GetComponent<Enemy_BattleObj>().AtSet == 2)
                {
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack3";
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
                    GetComponent<Enemy_BattleObj>().BleedPoint = GetComponent<Enemy_BattleObj>().BleedPoint + (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
                }

                transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
            }
        }

        // Set 1 is a two-part combo. When Attack1 finishes, Attack2 is queued and bleed is applied
        // again if BleedTurn is positive.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1"            && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";

            if (GetComponent<Enemy_BattleObj>().BleedTurn > 0)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint = GetComponent<Enemy_BattleObj>().BleedPoint + (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
            }
        }
        // Every final attack animation ends the turn by raising PassTurnEnd1 once its AnimationEnd
        // is reported.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2"            && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;

        }
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack3"            && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack1"      && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack2"      && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "WeaponAttack3"      && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }
    }

    void AttackSetter()
    {
        // Rando is an integer from 0 to 100. The vertical approach distances are fixed, and only
        // the horizontal distance depends on the chosen set.
        GetComponent<Enemy_BattleObj>().Rando = Random.Range(0, 101);
        GetComponent<Enemy_BattleObj>().AppVDist = 6;
        GetComponent<Enemy_BattleObj>().AppVDistBase = 5;

        // Above 60% health, each set has roughly even odds: Rando from 0 to 50 picks set 2.
        if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 50)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 50)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            }
        }

        // The lower-health bands run in order and overwrite earlier choices, so as health drops,
        // set 1 (AtSet1 distance) becomes more likely. For example, with Health_Cap 100, Health 25
        // and Rando 20, the band below 60 picks set 2 (20 <= 25). The band below 30 then replaces
        // this with set 1 (20 > 5), and the band below 10 does not apply.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 25)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 25)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            }
        }

        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 5)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 5)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            }
        }

        // Below 10%, the odds are the same as below 30%: set 2 only when Rando is 0 to 5.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 5)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet2;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 5)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = AtSet1;
            }
        }
    }

}
