/*
 * Runs one enemy's battle turn each frame, using the sibling Enemy_BattleObj component as the
 * shared state it reads and writes. Update consumes one-shot request flags (PassAttack,
 * PassSetAttack) by clearing each before acting. While BattleSpawner.BattleTimeline is 3 and the
 * enemy is alive, it also runs the grapple-counter logic, and every frame it applies position and
 * visibility steps driven by animation. AttackSetter picks the follow-up (AtSet) from remaining
 * health, Attack steps Idle → Attack1 → Attack2/Attack3 as each animation reports AnimationEnd,
 * and both attack and counter paths end the turn by raising PassTurnEnd flags. CounterLoop talks
 * to the player side through static PC_HUD fields.
 */
using UnityEngine;

public class Connor_Battle : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // Each flag is cleared before its action runs, so one request triggers one call. Attack
        // only runs on frames where PassAttack is raised, so its later combo stages depend on the
        // flag being raised again while the animations play.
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
        if (BattleSpawner.BattleTimeline == 3)
        {
            if (GetComponent<Enemy_BattleObj>().Dead == false)
            {
                CounterLoop();
            }
        }
        // Runs every frame in any timeline phase, so animation-driven moves still apply outside
        // phase 3.
        AttackLoop();
    }

    /// <summary>
    /// AnimMove works as a one-frame signal: values 1 and 2 each trigger a single step and are
    /// reset to 0, so the step is not repeated on the next frame.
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
        // FlipState mirrors the x direction. The two steps add up to (4+6, 4-4) = (10, 0), so
        // after both moves the enemy has moved 10 units forward and is back at its starting
        // height.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack3")
        {
            if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.Translate(4, 4, 0, Space.Self);
                }
                if (GetComponent<Enemy_BattleObj>().FlipState==false)
                {
                    transform.Translate(-4, 4, 0, Space.Self);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
            if (GetComponent<Enemy_BattleObj>().AnimMove == 2)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState)
                {
                    transform.Translate(6, -4, 0, Space.Self);
                }
                if (GetComponent<Enemy_BattleObj>().FlipState==false)
                {
                    transform.Translate(-6, -4, 0, Space.Self);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
        }
    }
    /// <summary>
    /// Later health checks overwrite earlier ones. For example, with Health_Cap 100 and Health 35,
    /// the below-70 check picks GCR2, then below-40 picks GCR3, and below-10 fails, so GCR3 stays.
    /// At exactly 70 neither of the first two checks matches, and GrappleCounter keeps its previous
    /// value unless a lower tier applies.
    /// </summary>
    void CounterLoop()
    {
        if (GetComponent<Enemy_BattleObj>().Health > (GetComponent<Enemy_BattleObj>().Health_Cap * .7f))
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR1;
        }
        if (GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * .7f))
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR2;
        }
        if (GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * .4f))
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR3;
        }
        if (GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * .1f))
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = GetComponent<Enemy_BattleObj>().GCR4;
        }
        // While held, the HUD grapple chance follows GrappleCounter unless a free throw is active.
        // A failed grapple (GrappleFail 1) is consumed here, releases the hold and starts the
        // counter by setting Counter to 1.
        if (GetComponent<Enemy_BattleObj>().Held == true)
        {
            if (PC_HUD.FreeThrow==false)
            {
                PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter;
            }
            if (PC_HUD.GrappleFail==1)
            {
                GetComponent<Enemy_BattleObj>().hurt = 0;
                GetComponent<Enemy_BattleObj>().Counter = 1;
                PC_HUD.GrappleFail = 0;
                GetComponent<Enemy_BattleObj>().Held = false;
            }
        }
        // Counter acts as a small state value: 1 means start, which chooses the animation and
        // moves on to 30 at once. The finish checks below act only once Counter equals 40.
        if (GetComponent<Enemy_BattleObj>().Counter == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            // A facing that matches the player plays GCounter, and an opposite facing plays
            // Attack1_B.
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
        // Both finishes reset AnimationEnd, return to Idle, clear Counter to 0 and signal
        // PassTurnEnd4. Only the GCounter finish also requires HoldForCounter.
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
    }
    void Attack()
    {
        // A new attack starts only from Idle. Random.Range(0, 101) with ints excludes the maximum,
        // so Rando is 0..100, which gives 101 values.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle")
        {
            int Rando = Random.Range(0, 101);
            // These are lower bounds: KDS is raised to at least 1, and a Health of 0 or less is
            // reset to 4 before any later math uses it.
            if (GetComponent<Enemy_BattleObj>().KDS <= 0)
            {
                GetComponent<Enemy_BattleObj>().KDS = 1;
            }
            if (GetComponent<Enemy_BattleObj>().Health <= 0)
            {
                GetComponent<Enemy_BattleObj>().Health = 4;
            }
            if (GetComponent<Enemy_BattleObj>().StunTurn > 0 || GetComponent<Enemy_BattleObj>().StunTurn > 0)
            {
                // When stunned, the enemy attacks only on 51..100 (50 of 101 rolls). Otherwise it
                // raises PassStun and starts no animation this call.
                if (Rando > 50)
                {
                    PC_HUD.EnemyWent = true;
                    if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                    {
                        // Bleed adds the ceiling of 3–5% of Health_Cap. For example, Health_Cap
                        // 120 × 0.04 = 4.8, which rounds up to 5.
                        GetComponent<Enemy_BattleObj>().BleedPoint = GetComponent<Enemy_BattleObj>().BleedPoint + Mathf.RoundToInt(Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * (Random.Range(.03f, .05f))));
                    }
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
                    // The y position snaps to the player's y while x is kept.
                    transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                    // MyWeapon 1–3 replaces Attack1 with a weapon animation. Any other value keeps
                    // Attack1. Weapon animations end the turn directly below and never reach the
                    // Attack2/Attack3 follow-up.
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
                else if (Rando <= 50)
                {
                    GetComponent<Enemy_BattleObj>().PassStun = true;
                }
            }
            // When not stunned, the enemy always attacks.
            if (GetComponent<Enemy_BattleObj>().StunTurn <= 0)
            {
                PC_HUD.EnemyWent = true;
                if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                {
                    // Unlike the stunned path, this bleed uses 10% of current Health. For example,
                    // Health 37 gives 3.7, which rounds up to 4.
                    GetComponent<Enemy_BattleObj>().BleedPoint = GetComponent<Enemy_BattleObj>().BleedPoint + Mathf.RoundToInt(Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health * (.1f)));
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
        // When Attack1 finishes, bleed is added again and AtSet picks the follow-up: 0 or 1 plays
        // Attack2, 2 plays Attack3. Any other AtSet leaves PassAnimation unchanged.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint = GetComponent<Enemy_BattleObj>().BleedPoint + Mathf.RoundToInt(Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * (Random.Range(.03f, .05f))));
            }
            if (GetComponent<Enemy_BattleObj>().AtSet==0)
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
        // Each finishing animation only raises PassTurnEnd1. AnimationEnd is not reset on these
        // paths.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }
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
    /// <summary>
    /// The roll is stored on the component, not held in a local. Every branch that matches sets the
    /// same approach distances, so only AtSet differs between tiers.
    /// </summary>
    void AttackSetter()
    {
        GetComponent<Enemy_BattleObj>().Rando = Random.Range(0, 101);
        GetComponent<Enemy_BattleObj>().AppVDist = 6;
        GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
        // At Health above 60% of the cap, a roll of 0..80 (81 of 101) gives AtSet 1. At exactly
        // 60% the first two tiers both skip, so unless a lower tier matches, AtSet keeps its
        // previous value.
        if (GetComponent<Enemy_BattleObj>().Health > (GetComponent<Enemy_BattleObj>().Health_Cap * .6f))
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 80)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = 24;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 24;
            }
            if(GetComponent<Enemy_BattleObj>().Rando > 80)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = 24;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 24;
            }
        }
        if (GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * .6f))
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 60)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = 24;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 24;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 60)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = 24;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 24;
            }
        }
        // Lower tiers overwrite higher ones. For example, with Health_Cap 100 and Health 20, the
        // below-60 tier sets a value first, then the below-30 tier re-decides on the same roll:
        // 0..25 gives 1, and anything else gives 2.
        if (GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * .3f))
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 25)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = 24;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 24;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 25)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = 24;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 24;
            }
        }
        if (GetComponent<Enemy_BattleObj>().Health < (GetComponent<Enemy_BattleObj>().Health_Cap * .1f))
        {
            // Below 10%, only a roll of exactly 0 (1 in 101) keeps AtSet at 1. Every other roll
            // gives 2.
            if (GetComponent<Enemy_BattleObj>().Rando <= 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = 24;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 24;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = 24;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 24;
            }
        }
        
    }
}
