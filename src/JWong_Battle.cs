/*
 * Drives one enemy's battle turn by reading and writing flags on the Enemy_BattleObj on the same
 * object and on static PC_HUD and BattleSpawner fields. Update consumes one-shot requests.
 * PassSetAttack makes AttackSetter roll which attack set to use and its approach distances, and
 * PassAttack makes Attack start that set's animation from Idle and raise PassTurnEnd1 when it
 * finishes. In battle timeline stage 3, CounterLoop sets the grapple-counter chance by health band
 * and plays a counterattack when the player's grapple fails. AttackLoop toggles visibility during
 * the death animation.
 */
using UnityEngine;

public class JWong_Battle : MonoBehaviour
{
    //Attack Sets
    public float AtSet1 = 20f;
    /// <summary>
    /// AttackSetter copies AtSet2 into AppHDist when it picks set 2, and AtSet1 above when it picks
    /// set 1. AppHDistBase is written from fixed numbers per health band, so these two public
    /// values only change AppHDist.
    /// </summary>
    public float AtSet2 = 26f;


    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Each request flag is cleared before its handler runs, so one raised flag yields one
        // call, and Attack and AttackSetter do nothing more until their flag is raised again.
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
        // Counter handling only runs in timeline stage 3 and while the enemy is not dead, while
        // AttackLoop below runs every frame regardless.
        if (BattleSpawner.BattleTimeline == 3)
        {
            if (GetComponent<Enemy_BattleObj>().Dead == false)
            {
                CounterLoop();
            }
        }
        AttackLoop();
    }
    private void AttackLoop()
    {
        // Only during the Death animation does AnimMove matter: 1 hides the renderer and 2 shows
        // it. AnimMove is then reset to 0 so each request is applied once rather than every frame.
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
        // Bands are checked from highest to lowest health and each later match overwrites the
        // earlier one, so the lowest matching band wins. Example with Health_Cap 100: Health 35
        // matches below 70 and then below 40, giving GCR3, and Health 5 ends on GCR4. At exactly
        // 70 neither of the first two tests holds, and GrappleCounter keeps its previous value.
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
        // Once a counter has finished (see the Counter == 40 branch), GCLock overrides every band
        // with -100 on each later frame.
        if (GetComponent<Enemy_BattleObj>().GCLock == true)
        {
            GetComponent<Enemy_BattleObj>().GrappleCounter = -100;
        }


        // While the enemy is held, its counter chance is published to PC_HUD.GrappleChance unless
        // a free throw is in progress. A GrappleFail of 1 starts the counter sequence: it resets
        // hurt, sets Counter to 1, clears the shared fail flag so it is consumed once, and
        // releases the hold.
        if (GetComponent<Enemy_BattleObj>().Held == true)
        {
            if (PC_HUD.FreeThrow == false)
            {
                PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter;
            }
            if (PC_HUD.GrappleFail == 1)
            {
                GetComponent<Enemy_BattleObj>().hurt = 0;
                GetComponent<Enemy_BattleObj>().Counter = 1;
                PC_HUD.GrappleFail = 0;
                GetComponent<Enemy_BattleObj>().Held = false;
            }
        }
        // Counter 1 is the start step. It picks GCounter when PC_HUD.PlayerFlip matches this
        // enemy's FlipState and Attack1_B otherwise, then moves Counter to 30 so the start runs
        // only once. This method reacts only to Counter values 1 and 40, and it never sets 40
        // itself.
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
        // Counter 40 waits until the chosen counter animation reports AnimationEnd 1, and GCounter
        // also needs HoldForCounter. Either path returns to Idle, clears Counter, raises
        // PassTurnEnd4 and sets GCLock, which pins GrappleCounter to -100 from then on.
        if (GetComponent<Enemy_BattleObj>().Counter == 40)
        {
            if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "GCounter" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && GetComponent<Enemy_BattleObj>().HoldForCounter == true)
            {
                GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
                GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
                GetComponent<Enemy_BattleObj>().Counter = 0;
                GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
                GetComponent<Enemy_BattleObj>().GCLock = true;
            }
            else
            if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1_B" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
            {
                GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
                GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
                GetComponent<Enemy_BattleObj>().Counter = 0;
                GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
                GetComponent<Enemy_BattleObj>().GCLock = true;
            }
        }
    }
    private void Attack()
    {
        // A new attack only starts from Idle. val is an integer from 0 to 100, because the int
        // overload of Random.Range excludes its upper bound. KDS is raised to at least 1, and a
        // Health of 0 or less is set to 5 before the enemy chooses what to do.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle")
        {
            int val = Random.Range(0, 101);
            if (GetComponent<Enemy_BattleObj>().KDS <= 0)
            {
                GetComponent<Enemy_BattleObj>().KDS = 1;
            }
            if (GetComponent<Enemy_BattleObj>().Health <= 0)
            {
                GetComponent<Enemy_BattleObj>().Health = 5;
            }
            // When the enemy is stunned (StunTurn above 0), val 51 to 100 attacks and 0 to 50
            // raises PassStun instead, so an attack goes through on 50 of 101 rolls. This branch
            // and the StunTurn <= 0 branch below exclude each other.
            if (GetComponent<Enemy_BattleObj>().StunTurn > 0 || GetComponent<Enemy_BattleObj>().StunTurn > 0)
            {
                if (val > 50)
                {
                    PC_HUD.EnemyWent = true;
                    // AtSet picks Attack1 or Attack3 first, and a MyWeapon of 1, 2 or 3 then
                    // overrides that choice with the matching weapon animation.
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
                    // While the enemy is bleeding, each attack step adds 3% to 5% of Health_Cap,
                    // rounded up, to BleedPoint. Example: Health_Cap 100 and a roll of 0.042 give
                    // 4.2, which Ceil makes 5.
                    if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                    {
                        GetComponent<Enemy_BattleObj>().BleedPoint = GetComponent<Enemy_BattleObj>().BleedPoint + (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
                    }
                    // The enemy is moved to the player's vertical position and keeps its own x.
                    transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                }
                else if (val <= 50)
                {
                    GetComponent<Enemy_BattleObj>().PassStun = true;
                }
            }
            // An unstunned enemy gets the same animation choice, bleed increment and vertical snap
            // as the stunned success path, without the roll.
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
        //Regular Attacks
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            // Attack1 chains into Attack2 and adds another bleed increment. AnimationEnd is
            // cleared so that Attack1's finished flag is not read as Attack2's. These follow-up
            // checks only run on frames where PassAttack was raised, because Update is the only
            // caller of Attack here.
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint = GetComponent<Enemy_BattleObj>().BleedPoint + (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
            }
        }
        // Attack2, Attack3 and each weapon animation end the turn by raising PassTurnEnd1 once
        // they finish. Unlike the Attack1 step, they leave AnimationEnd as it is.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack3" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().PassTurnEnd1 = true;
        }
        //Weapon Attacks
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
    private void AttackSetter()
    {
        // Rando is an integer from 0 to 100 stored on Enemy_BattleObj. The vertical approach
        // distances are fixed, and the horizontal ones depend on the set chosen below.
        GetComponent<Enemy_BattleObj>().Rando = Random.Range(0, 101);
        GetComponent<Enemy_BattleObj>().AppVDist = 6;
        GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
        // Health bands run from high to low and later matches overwrite earlier ones, so the
        // lowest band the enemy falls into decides AtSet, AppHDist and AppHDistBase. Example with
        // Health_Cap 100, Health 25 and Rando 45: the below-60 band picks set 2 with base 32, then
        // the below-30 band overrides it with set 1 and base 22. At exactly 60 no band applies and
        // the previous values remain.
        if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 40)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 30;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 40)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
            }
        }
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 50)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 32;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 50)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
            }
        }
        // Below 30%, set 2 needs a Rando of 5 or less (6 of 101 values), so set 1 is chosen most
        // of the time here.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 5)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 34;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 5)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
            }
        }
        // Below 10%, set 2 becomes likely again (Rando 60 or less, 61 of 101 values) but gets the
        // shortest base of 15, while set 1 gets a base of 30 instead of 22.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 60)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 15;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 60)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 30;
            }
        }
    }
}
