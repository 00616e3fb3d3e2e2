/*
 * Runs one enemy's battle turn by reading and writing fields on the Enemy_BattleObj component of
 * the same object, plus static fields on PC_HUD and BattleSpawner. Each frame, Update consumes the
 * one-shot request flags PassAttack and PassSetAttack, clearing each before calling Attack or
 * AttackSetter. It runs the grapple and counter logic only while BattleSpawner.BattleTimeline is 3
 * and the enemy is not dead, then applies animation-driven movement every frame. AttackSetter
 * stores AtSet, which Attack reads once Attack1 ends to pick the follow-up animation. Animation
 * progress comes back through CurrentAnimation, AnimationEnd and AnimMove, and this code resets
 * AnimationEnd and AnimMove to 0 after acting on them so each signal is handled once.
 */
using UnityEngine;

public class Dart_Battle : MonoBehaviour
{
    /// <summary>
    /// Horizontal approach distances copied into AppHDist by AttackSetter: AtSet1 for attack set 1
    /// and AtSet2 for attack set 2. Being public, they can be overridden per object in the
    /// Inspector.
    /// </summary>
    public float AtSet1 = 26f;
    public float AtSet2 = 30f;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Each flag is cleared before its handler runs, so one request gives exactly one call.
        // Because Attack is only entered here, its later stages (reacting to Attack1 or a final
        // attack ending) run only on a frame where PassAttack has been set again.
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
        // The counter logic is limited to timeline phase 3 and a living enemy.
        if (BattleSpawner.BattleTimeline == 3 && !GetComponent<Enemy_BattleObj>().Dead)
        {
            CounterLoop();
        }
        // Movement and visibility signals are processed every frame, whatever the phase or death
        // state.
        AttackLoop();
    }

    /// <summary>
    /// Turns AnimMove pulses into effects for the current animation. For Death, 1 hides the
    /// renderer and 2 shows it again. For Attack1, Attack2 and Attack3, 1 steps 4 units and 2 steps
    /// 8 units along local x. The step is positive when FlipState is true and negative otherwise.
    /// Setting AnimMove back to 0 makes each pulse act on one frame only. Other animation names
    /// leave AnimMove untouched.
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
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1")
        {
            if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
            {
                // Example: FlipState false with AnimMove 2 gives Translate(-8, 0, 0), moving 8
                // units toward negative local x.
                if (GetComponent<Enemy_BattleObj>().FlipState == true)
                {
                    transform.Translate(4, 0, 0, Space.Self);
                }
                if (GetComponent<Enemy_BattleObj>().FlipState == false)
                {
                    transform.Translate(-4, 0, 0, Space.Self);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
            if (GetComponent<Enemy_BattleObj>().AnimMove == 2)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState == true)
                {
                    transform.Translate(8, 0, 0, Space.Self);
                }
                if (GetComponent<Enemy_BattleObj>().FlipState == false)
                {
                    transform.Translate(-8, 0, 0, Space.Self);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
        }
        // Same stepping rule as Attack1, so all three attack stages advance by the same amounts.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack2")
        {
            if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState == true)
                {
                    transform.Translate(4, 0, 0, Space.Self);
                }
                if (GetComponent<Enemy_BattleObj>().FlipState == false)
                {
                    transform.Translate(-4, 0, 0, Space.Self);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
            if (GetComponent<Enemy_BattleObj>().AnimMove == 2)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState == true)
                {
                    transform.Translate(8, 0, 0, Space.Self);
                }
                if (GetComponent<Enemy_BattleObj>().FlipState == false)
                {
                    transform.Translate(-8, 0, 0, Space.Self);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
        }
        // Same 4/8 unit stepping as the other two attack stages.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack3")
        {
            if (GetComponent<Enemy_BattleObj>().AnimMove == 1)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState == true)
                {
                    transform.Translate(4, 0, 0, Space.Self);
                }
                if (GetComponent<Enemy_BattleObj>().FlipState == false)
                {
                    transform.Translate(-4, 0, 0, Space.Self);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
            if (GetComponent<Enemy_BattleObj>().AnimMove == 2)
            {
                if (GetComponent<Enemy_BattleObj>().FlipState == true)
                {
                    transform.Translate(8, 0, 0, Space.Self);
                }
                if (GetComponent<Enemy_BattleObj>().FlipState == false)
                {
                    transform.Translate(-8, 0, 0, Space.Self);
                }
                GetComponent<Enemy_BattleObj>().AnimMove = 0;
            }
        }
    }

    /// <summary>
    /// Chooses the grapple resistance for the current health, feeds it to the HUD while the enemy
    /// is held, and steps the Counter state machine. Counter values used here are 1 (start), 30
    /// (waiting), 40 (ending) and 3 then 4 (counter animation). This method sets 1, 30, 4 and 0 but
    /// never sets 3 or 40 itself.
    /// </summary>
    void CounterLoop()
    {
        // Later health checks overwrite earlier ones, so the lowest matching band wins. Example:
        // Health_Cap 100 and Health 35 gives GCR2 (below 70), then GCR3 (below 40); 35 is not
        // below 10, so GCR3 stays. At exactly 70% neither of the first two checks matches, and
        // GrappleCounter keeps its previous value.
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
        if (GetComponent<Enemy_BattleObj>().Held == true)
        {
            // While PC_HUD.FreeThrow is true, the HUD's GrappleChance is left as it is and not
            // replaced by this enemy's value.
            if (PC_HUD.FreeThrow == false)
            {
                PC_HUD.GrappleChance = GetComponent<Enemy_BattleObj>().GrappleCounter;
            }
            // A grapple failure reported by the HUD is consumed: the flag is reset, hurt is
            // cleared, the enemy is released and the counter sequence starts at 1.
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
            // The counter animation depends on facing: GCounter when the player's flip matches the
            // enemy's FlipState, Attack1_B when they differ.
            if (PC_HUD.PlayerFlip == GetComponent<Enemy_BattleObj>().FlipState)
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "GCounter";
            }
            if (PC_HUD.PlayerFlip != GetComponent<Enemy_BattleObj>().FlipState)
            {
                GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1_B";
            }
            // Moving Counter to 30 stops this start block from running again on the next frame,
            // and the HUD is told a counter is in progress.
            GetComponent<Enemy_BattleObj>().Counter = 30;
            PC_HUD.ActiveCounter = true;
            PC_HUD.Countering = true;
        }
        // The GCounter ending also needs HoldForCounter. The Attack1_B ending below only needs the
        // animation to have finished. Both end with Idle, Counter 0 and PassTurnEnd4.
        if (GetComponent<Enemy_BattleObj>().Counter == 40 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "GCounter"
            && GetComponent<Enemy_BattleObj>().AnimationEnd == 1 && GetComponent<Enemy_BattleObj>().HoldForCounter == true)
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
        // Counter 3 starts the Counter animation and moves straight to 4, so the animation is
        // requested only once.
        if (GetComponent<Enemy_BattleObj>().Counter == 3)
        {
            GetComponent<Enemy_BattleObj>().PassAnimation = "Counter";
            GetComponent<Enemy_BattleObj>().Counter = 4;
        }
        // When the Counter animation finishes, control flags are restored on both the HUD and the
        // enemy, the turn end is signalled through PassTurnEnd4, and PlayerReset is raised.
        if (GetComponent<Enemy_BattleObj>().Counter == 4 && GetComponent<Enemy_BattleObj>().CurrentAnimation == "Counter" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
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

    /// <summary>
    /// Works in stages keyed on CurrentAnimation. From Idle it chooses an attack animation. When
    /// Attack1 finishes it chains to Attack2 or Attack3 using AtSet. When any final attack
    /// animation finishes it raises PassTurnEnd1.
    /// </summary>
    void Attack()
    {
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Idle")
        {
            // Random.Range with int bounds excludes the maximum, so Rando is 0 to 100 inclusive.
            int Rando = Random.Range(0, 101);
            // Before attacking, KDS is floored at 1 and a non-positive Health is replaced by 5.
            if (GetComponent<Enemy_BattleObj>().KDS <= 0)
            {
                GetComponent<Enemy_BattleObj>().KDS = 1;
            }
            if (GetComponent<Enemy_BattleObj>().Health <= 0)
            {
                GetComponent<Enemy_BattleObj>().Health = 5;
            }
            // While StunTurn is positive, Rando 51 to 100 (50 of 101 outcomes) attacks, and Rando
            // 0 to 50 (51 of 101) raises PassStun instead.
            if (GetComponent<Enemy_BattleObj>().StunTurn > 0 || GetComponent<Enemy_BattleObj>().StunTurn > 0)
            {
                if (Rando > 50)
                {
                    PC_HUD.EnemyWent = true;
                    // Attack1 is the default. MyWeapon values 1 to 3 replace it with the matching
                    // weapon animation, and any other value keeps Attack1.
                    GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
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
                        // When BleedTurn is at least 1, BleedPoint grows by the ceiling of 3% to
                        // 5% of Health_Cap. Example: Health_Cap 100 with a roll of 0.042 gives
                        // ceil(4.2) = 5.
                        GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
                    }
                    // The x position is kept and y is snapped to the player's y, so the attack
                    // lines up with the player.
                    transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
                }
                else if (Rando <= 50)
                {
                    GetComponent<Enemy_BattleObj>().PassStun = true;
                }
            }
            // Neither branch changes StunTurn, so this path and the stunned path above are
            // mutually exclusive. An unstunned enemy always attacks.
            if (GetComponent<Enemy_BattleObj>().StunTurn <= 0)
            {
                PC_HUD.EnemyWent = true;
                GetComponent<Enemy_BattleObj>().PassAnimation = "Attack1";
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
                    GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
                }
                transform.position = new Vector2(transform.position.x, PC_HUD.PlayerY);
            }
        }
        // AnimationEnd is cleared before the follow-up is requested, so the finished Attack1 is
        // not handled twice. AtSet 0 or 1 leads to Attack2 and AtSet 2 leads to Attack3. Any other
        // AtSet leaves PassAnimation unchanged.
        if (GetComponent<Enemy_BattleObj>().CurrentAnimation == "Attack1" && GetComponent<Enemy_BattleObj>().AnimationEnd == 1)
        {
            GetComponent<Enemy_BattleObj>().AnimationEnd = 0;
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
            if (GetComponent<Enemy_BattleObj>().BleedTurn >= 1)
            {
                GetComponent<Enemy_BattleObj>().BleedPoint += (int)Mathf.Ceil(GetComponent<Enemy_BattleObj>().Health_Cap * Random.Range(0.03f, 0.05f));
            }
        }
        // Reaching the end of any final attack animation signals the turn end. These branches
        // leave AnimationEnd at 1.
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
    /// Rolls Rando (0 to 100), stores it on the component and sets the vertical approach distances.
    /// It then picks attack set 1 (AppHDist from AtSet1, base 30) or set 2 (AppHDist from AtSet2,
    /// base 34) by health band. Later bands overwrite earlier ones, and lower health raises the
    /// chance of set 2.
    /// </summary>
    void AttackSetter()
    {
        GetComponent<Enemy_BattleObj>().Rando = Random.Range(0, 101);
        GetComponent<Enemy_BattleObj>().AppVDist = 4;
        GetComponent<Enemy_BattleObj>().AppVDistBase = 2;
        // Above 60% health, only Rando above 90 (10 of 101 outcomes) selects set 2.
        if (GetComponent<Enemy_BattleObj>().Health > GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 90)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 30;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 90)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 34;
            }
        }
        // At exactly 60% neither this check nor the one above matches, so AtSet and the horizontal
        // distances keep their previous values.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.6f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 60)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 30;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 60)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 34;
            }
        }
        // Example: Health_Cap 100, Health 20 and Rando 40. The 60% band picks set 1 (40 <= 60),
        // then this band overrides it with set 2 (40 > 25), and the 10% band does not apply.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.3f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 25)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 30;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 25)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 34;
            }
        }
        // Below 10% health, set 2 is chosen unless the roll is exactly 0.
        if (GetComponent<Enemy_BattleObj>().Health < GetComponent<Enemy_BattleObj>().Health_Cap * 0.1f)
        {
            if (GetComponent<Enemy_BattleObj>().Rando <= 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 1;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet1;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 30;
            }
            if (GetComponent<Enemy_BattleObj>().Rando > 0)
            {
                GetComponent<Enemy_BattleObj>().AtSet = 2;
                GetComponent<Enemy_BattleObj>().AppHDist = AtSet2;
                GetComponent<Enemy_BattleObj>().AppHDistBase = 34;
            }
        }
    }
}
