/*
 * Runs one enemy's battle behaviour through the Enemy_BattleObj on the same object, using static
 * PC_HUD and BattleSpawner fields as shared state. Update consumes one-shot flags. PassSetAttack
 * leads to AttackSetter choosing an attack set and approach distances from health and a roll, and
 * PassAttack leads to Attack starting or advancing that set's animation until PassTurnEnd1 is
 * raised. During timeline stage 3, CounterLoop maps health to a grapple-counter chance and plays a
 * counter when a grapple fails, ending with PassTurnEnd4. AttackLoop handles visibility toggles
 * during the Death animation.
 */
using UnityEngine;

public class Pike_Battle : MonoBehaviour
{
    //Attack Sets
    public float AtSet1 = 20f;
    /// <summary>
    /// When AttackSetter chooses set 2, this value becomes AppHDist, and AtSet1 above is used for
    /// set 1. AppHDistBase is written from fixed numbers, not from these fields.
    /// </summary>
    public float AtSet2 = 26f;


    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Each flag is cleared before its handler is called, so one raised flag triggers exactly
        // one call.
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
        // The counter logic is limited to timeline stage 3 and an enemy that is not dead, while
        // AttackLoop still runs every frame.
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
        // In the Death animation, AnimMove 1 hides the renderer and 2 shows it. Resetting AnimMove
        // to 0 keeps the change from being reapplied on each frame.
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
        // Each later band overwrites the earlier one, so the lowest matching band sets
        // GrappleCounter. Example with Health_Cap 200: Health 150 gives GCR1, Health 100 gives
        // GCR2, and Health 15 passes the below-70, below-40 and below-10 tests and ends on GCR4.
        // Health of exactly 140 matches no band and keeps the old value. Nothing here pins the
        // value after a counter, so it follows health on every stage-3 frame.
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

        // While the enemy is held, GrappleCounter is copied into PC_HUD.GrappleChance unless a
        // free throw is active. A GrappleFail of 1 resets hurt, starts the counter at step 1,
        // consumes the shared fail flag and ends the hold.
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
        // Step 1 picks GCounter when PC_HUD.PlayerFlip equals FlipState and Attack1_B otherwise,
        // then sets Counter to 30 so it cannot repeat. It also raises the HUD's ActiveCounter and
        // Countering flags. This method never sets Counter to 40 itself.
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
        // Counter 40 finishes the counter once its animation ends, and GCounter also requires
        // HoldForCounter. Both paths go back to Idle, clear Counter and raise PassTurnEnd4. After
        // that, a later failed grapple while held can start another counter.
        if (GetComponent<Enemy_BattleObj>().Counter == 40)
        {
            if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "GCounter" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && GetComponent<Enemy_BattleObj>().HoldForCounter == true)
            {
                GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
                GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
                GetComponent<Enemy_BattleObj>().Counter = 0;
                GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
            }
            else
            if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1_B" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
            {
                GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
                GetComponent<Enemy_BattleObj>().PassAnimation = "Idle";
                GetComponent<Enemy_BattleObj>().Counter = 0;
                GetComponent<Enemy_BattleObj>().PassTurnEnd4 = true;
            }
        }
    }
    private void Attack()
    {
        // Attacks begin only from Idle. val ranges from 0 to 100 because Random.Range excludes the
        // upper int bound. KDS is floored at 1, and a Health of 0 or less becomes 5 before any
        // choice is made.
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
            // A stunned enemy attacks only when val is above 50 (51 to 100, which is 50 of 101
            // rolls). Otherwise it raises PassStun and plays no attack this call.
            if (GetComponent<Enemy_BattleObj>().StunTurn > 0|| GetComponent<Enemy_BattleObj>().StunTurn > 0)
            {
                if (val > 50)
                {
                    PC_HUD.EnemyWent = true;
                    // The attack set picks Attack1 or Attack3, and a MyWeapon of 1, 2 or 3 then
                    // replaces that choice with the weapon animation.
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
                    // Bleeding adds 3% to 5% of Health_Cap, rounded up, to BleedPoint on each
                    // attack step. Example: Health_Cap 250 with a roll of 0.03 gives 7.5, which
                    // becomes 8.
                    if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
                    {
                        GetComponent<Enemy_BattleObj>().BleedPoint = GetComponent<Enemy_BattleObj>().BleedPoint + (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
                    }
                    // Only the vertical position is aligned to the player, and x is left
                    // unchanged.
                    transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                }
                else if (val <= 50)
                {
                    GetComponent<Enemy_BattleObj>().PassStun = true;
                }
            }
            // With no stun turns left, the attack always starts, using the same choices as the
            // stunned success path.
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
            // Attack1 is followed by Attack2 with a second bleed increment. AnimationEnd is reset
            // first so that Attack2 is only treated as done once it reports its own end.
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
            GetComponent<Enemy_BattleObj>().PassAnimation = "Attack2";
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint = GetComponent<Enemy_BattleObj>().BleedPoint + (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
            }
        }
        // The second hit, Attack3 and each weapon attack end the turn through PassTurnEnd1 once
        // their animation reports its end.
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
        // Rando is drawn from 0 to 100 and kept on Enemy_BattleObj. The vertical distances are the
        // same for every set.
        GetComponent<Enemy_BattleObj>().Rando = Random.Range(0, 101);
        GetComponent<Enemy_BattleObj>().AppVDist = 6;
        GetComponent<Enemy_BattleObj>().AppVDistBase = 5;
        // Later health bands override earlier ones, so the lowest matching band decides the set.
        // Example with Health_Cap 100 and Rando 30: Health 50 gives set 2 with base 32, and Health
        // 20 first gets that and is then overridden by the below-30 band to set 2 with base 34.
        // Health of exactly 60 matches no band and leaves the earlier values in place.
        if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 25)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 30;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 25)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
            }
        }
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 40)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 32;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 40)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
            }
        }
        // Below 30%, set 2 is chosen on a Rando of 0 to 75 (76 of 101 values), with base 34.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 75)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 34;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 75)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 22;
            }
        }
        // Below 10%, the split stays at 75, but set 2 uses base 15 and set 1 uses base 30.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 75)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 15;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 75)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 30;
            }
        }
    }
}
