/*
 * Runs one enemy's battle turn each frame by reading and writing fields on the Enemy_BattleObj
 * component of the same GameObject, along with static state on PC_HUD and BattleSpawner. Update
 * takes requests through the PassAttack and PassSetAttack flags and clears each flag before
 * acting, so each request is handled once. AttackSetter rolls an attack set and approach distances
 * weighted by remaining health, and Attack later turns that set and the weapon into an animation
 * name. CounterLoop runs a grapple-counter sequence through the Counter field while BattleTimeline
 * is 3. AttackLoop toggles visibility during the Death animation.
 */
using UnityEngine;
using UnityEngine.UI;

public class Chris_Battle : MonoBehaviour
{
    /// <summary>
    /// Horizontal approach distance for attack set 1, which AttackSetter copies into AppHDist and
    /// AppHDistBase.
    /// </summary>
    public float AtSet1 = 22f; //Wodness
    /// <summary>
    /// Horizontal approach distance for attack set 2, used the same way as AtSet1.
    /// </summary>
    public float AtSet2 = 26f; //Long Woodness

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        //Pass attack from main code to this code
        if (GetComponent<Enemy_BattleObj>().PassAttack == true)
        {
            // Attack runs only on frames where PassAttack was raised, so its animation-end checks
            // see state only at those moments.
            GetComponent<Enemy_BattleObj>().PassAttack = false;
            Attack();
        }

        if (GetComponent<Enemy_BattleObj>().PassSetAttack == true)
        {
            GetComponent<Enemy_BattleObj>().PassSetAttack = false;
            AttackSetter();
        }

        // The grapple-counter logic runs only while the battle timeline is at stage 3 and this
        // enemy is alive.
        if(BattleSpawner.BattleTimeline == 3 && GetComponent<Enemy_BattleObj>().Dead == false)
        { 
        CounterLoop();
        }

        AttackLoop();
    }

    void AttackLoop()
    {
        // AnimMove 1 hides the sprite and 2 shows it. Resetting AnimMove to 0 makes each request
        // apply once, which lets the Death animation blink the renderer.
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
        //Counter Chance Increase thyngy
        if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.7f)
        {
            // Later checks overwrite earlier ones, so the lowest health band wins. With Health_Cap
            // 100 and Health 50, GCR2 is set and the 40% check fails. Health exactly 70 matches
            // neither of the first two checks, so GrappleCounter keeps its previous value.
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

        if (GetComponent<Enemy_BattleObj>().GCLock == true)
        {
            // GCLock, set when a counter finishes, overrides every band with -100.
            GetComponent<Enemy_BattleObj>().GrappleCounter = -100;
        }

        if (GetComponent<Enemy_BattleObj>().Held == true)
        {
            if (PC_HUD.FreeThrow == false)
            {
                // While this enemy is held, the HUD's grapple chance mirrors its counter value
                // unless a free throw is active.
                PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter;
            }

            if (PC_HUD.GrappleFail == 1)
            {
                // A failed grapple is consumed here. It releases the hold and starts the counter
                // sequence at step 1.
                GetComponent<Enemy_BattleObj>().hurt = 0;
                GetComponent<Enemy_BattleObj>().Counter = 1;
                PC_HUD.GrappleFail = 0;
                GetComponent<Enemy_BattleObj>().Held = false;

            }
        }
        if (GetComponent<Enemy_BattleObj>().Counter == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            // The two animations are exclusive. GCounter plays when the player's facing matches
            // FlipState, and Attack1_B plays otherwise.
            if (PC_HUD.PlayerFlip == GetComponent<Enemy_BattleObj>().FlipState)
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "GCounter";
            }
            if (PC_HUD.PlayerFlip != GetComponent<Enemy_BattleObj>().FlipState)
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1_B";
            }
            // Moving Counter off 1 makes this start block run only once. The finishing branches
            // below act only when Counter reads 40.
            GetComponent<Enemy_BattleObj>().Counter = 30;
            PC_HUD.ActiveCounter = true;
            PC_HUD.Countering = true;

        }
        // The GCounter ending also needs HoldForCounter, while the Attack1_B ending below does
        // not.
        if (GetComponent<Enemy_BattleObj>().Counter == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "GCounter" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && GetComponent<Enemy_BattleObj>().HoldForCounter == true)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
            GetComponent<Enemy_BattleObj>().Counter = 0;
            GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
            // Ending a counter returns to Idle and signals the turn end through PassTurnEnd4. It
            // also locks GrappleCounter at -100 on later passes.
            GetComponent<Enemy_BattleObj>().GCLock = true;
        }
        if (GetComponent<Enemy_BattleObj>().Counter == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1_B" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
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
        // A new attack can begin only from Idle. The sections after this block advance attacks
        // that are already playing.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle")
        {
            // Random.Range with int bounds excludes the maximum, so Rando is 0 to 100 inclusive.
            int Rando = Random.Range(0, 101);
            if (GetComponent<Enemy_BattleObj>().KDS <= 0)
            {
                // KDS is raised to at least 1 before the attack is chosen.
                GetComponent<Enemy_BattleObj>().KDS = 1;
            }


            if (GetComponent<Enemy_BattleObj>().Health <= 0f)
            {
                // A non-positive Health is set to 5 before acting.
                GetComponent<Enemy_BattleObj>().Health = 5f;
            }

            if (GetComponent<Enemy_BattleObj>().StunTurn > 0 || GetComponent<Enemy_BattleObj>().StunTurn > 0)
            {
                // A stunned enemy attacks only on rolls 51 to 100, which is 50 of 101 values. Any
                // other roll raises PassStun instead.
                if(Rando > 50)
                {
                    PC_HUD.EnemyWent = true;
                    // The weapon checks come after the AtSet checks, so a MyWeapon of 1 to 3
                    // replaces the set's animation.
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
                        // While bleeding, each attack adds the ceiling of 3–5% of Health_Cap. For
                        // example, with a cap of 100 and a factor of 0.042, 4.2 rounds up to 5
                        // BleedPoint.
                        GetComponent<Enemy_BattleObj>().BleedPoint = GetComponent<Enemy_BattleObj>().BleedPoint + (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
                    }
                    // Only the y coordinate snaps to the player's; x is kept.
                    transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                }

                else if(Rando <= 50)
                {
                    GetComponent<Enemy_BattleObj>().PassStun = true;
                }

            }


            // Nothing above changes StunTurn, so this branch and the stunned branch never both run
            // in one call.
            if (GetComponent<Enemy_BattleObj>().StunTurn <= 0)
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
        // Attack 1 Section
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            // Attack1 chains into Attack2 and applies the bleed increment a second time. Clearing
            // AnimationEnd stops this block from firing again on the next call.
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";

            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint = GetComponent<Enemy_BattleObj>().BleedPoint + (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
            }

        }

        // Attack 2 Section
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            // Attack2, Attack3 and all three weapon attacks end the enemy's turn by raising
            // PassTurnEnd1 once their animation finishes.
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }

        // Attack 3 Section
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack3" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }

        // Weapon Attacks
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
        // The roll is stored on the component, so it stays readable after this method returns.
        GetComponent<Enemy_BattleObj>().Rando = Random.Range(0, 101);

        // The vertical approach distances are fixed, and only the horizontal ones depend on the
        // chosen set.
        GetComponent<Enemy_BattleObj>().AppVDist = 6f;
        GetComponent<Enemy_BattleObj>().AppVDistBase = 5f;

        //Health Above 60%
        if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
        {
            // Later health bands overwrite earlier ones, so the lowest matching band decides. With
            // Health_Cap 100, Health 20 and Rando 40, the 60% block picks set 1, then the 30%
            // block (40 > 25) picks set 2. Health exactly 60 matches neither of the first two
            // blocks and keeps the previous set.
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

        //Below Threshold 1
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

        //Below Threshold 2
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f)
        {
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

        //Below Threshold 3
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
        {
            // Below 10% health, set 1 is chosen only on a roll of 0, which is 1 in 101.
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
