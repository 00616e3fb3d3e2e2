/*
 * Drives an enemy's movement while it is not attacking, and adds a few battle helpers for stat
 * setup, status clearing and attack-animation completion. IdleMov is the hub: on each call it
 * advances a timer, picks a movement routine by the string CurrentType, and writes HoriSpeed,
 * VertSpeed and WalkCycle for other code to apply. The four base types (Sneaky, Support, Brawler,
 * Grappler) first call Cornering, which may swap CurrentType to an Escape or Separate mode. Those
 * modes are tested later in the same IdleMov call, so the swap takes effect at once, and each mode
 * hands back to BaseType with Ag set to 4 once its goal is met. Ag, Alarm99 and State99 are the
 * shared per-enemy movement state, while PC_HUD supplies the player position, the arena limits and
 * both tracked enemy positions.
 */
using UnityEngine;
public partial class Enemy_BattleObj : MonoBehaviour
{
    /// <summary>
    /// Runs its chain of CurrentType tests in order with no early return. A block that changes
    /// CurrentType therefore lets a later block for the new type run in the same call, which is why
    /// the base-type blocks come before the Escape and Separate blocks.
    /// </summary>
    private void IdleMov()
    {
        // Reset on every call, so idle movement never leaves AtActive set.
        AtActive = false;
        // myTime counts idle calls and is not reset here. Once it reaches 350, the three flags
        // below are rewritten on every later call until other code lowers myTime.
        myTime = myTime + 1;
        if (myTime >= 350)
        {
            LockedOn = true;
            EnemyWent = false;
            Listed = false;
        }

        // A finished Pickup animation returns the enemy to its BaseType and clears AnimationEnd so
        // the same end is not handled twice. The shared PC_HUD.PickedUp flag is dropped at the
        // same moment.
        if (CurrentAnimation == "Pickup")
        {
            if (AnimationEnd == 1)
            {
                CurrentType = BaseType;
                AnimationEnd = 0;
                PC_HUD.PickedUp = false;
            }
        }

        // Sneaky patrols a four-leg loop while far from the player and switches to Ag 4 when
        // close. Alarm99 counts calls within the current leg and is zeroed at each leg change.
        if (CurrentType == "Sneaky")
        {
            // Cornering runs before any movement, so an edge or separation switch changes
            // CurrentType for this call. This block still finishes, and the new mode's block
            // further down then runs in the same call.
            Cornering();
            Alarm99++;
            // Patrol runs when the enemy is more than 50 units away horizontally or more than 24
            // vertically. The legs move at the slow walk speeds: Ag 0 uses (-x,+y), 1 uses
            // (-x,-y), 2 uses (+x,-y) and 3 uses (+x,+y).
            if (HDistanceToPlayer > 50 || VDistanceToPlayer > 24)
            {
                if (Ag == 0 && Ag != 4)
                {
                    HoriSpeed = -SlowWalkSpeedX;
                    VertSpeed = SlowWalkSpeedY;
                    WalkCycle = true;
                    // Alarm99 must exceed the limit, so legs 0 and 3 last 13 increments and legs 1
                    // and 2 last 16. The leg tests are separate ifs in order, so a switch from 0
                    // to 1 lets the Ag 1 block run in the same call with Alarm99 at 0 and
                    // overwrite the speeds just set.
                    if (Alarm99 > 12)
                    {
                        Ag = 1;
                        Alarm99 = 0;
                    }
                }

                if (Ag == 1 && Ag != 4)
                {
                    HoriSpeed = -SlowWalkSpeedX;
                    VertSpeed = -SlowWalkSpeedY;
                    WalkCycle = true;
                    if (Alarm99 > 15)
                    {
                        Ag = 2;
                        Alarm99 = 0;
                    }
                }

                if (Ag == 2 && Ag != 4)
                {
                    HoriSpeed = SlowWalkSpeedX;
                    VertSpeed = -SlowWalkSpeedY;
                    WalkCycle = true;
                    if (Alarm99 > 15)
                    {
                        Ag = 3;
                        Alarm99 = 0;
                    }
                }

                if (Ag == 3 && Ag != 4)
                {
                    HoriSpeed = SlowWalkSpeedX;
                    VertSpeed = SlowWalkSpeedY;
                    WalkCycle = true;
                    if (Alarm99 > 12)
                    {
                        Ag = 0;
                        Alarm99 = 0;
                    }
                }
            }
            // Inside 18 by 16 units the enemy enters Ag 4. No patrol leg matches 4, so the legs
            // are skipped on later calls even when the far test holds.
            if (HDistanceToPlayer < 18 && VDistanceToPlayer < 16)
            {
                Ag = 4;
            }

            // Both branches below set HoriSpeed from the enemy's side of PlayerX: the negated walk
            // speed when the player's X is greater, the positive speed when it is smaller, and
            // zero when equal. In the else branch this runs after the patrol block, so it replaces
            // the patrol's HoriSpeed and only the patrol's VertSpeed remains.
            if (Ag == 4)
            {
                if (PC_HUD.PlayerX > transform.position.x)
                {
                    HoriSpeed = -CurrentWalkSpeedX;
                    WalkCycle = true;
                }
                else if (PC_HUD.PlayerX < transform.position.x)
                {
                    HoriSpeed = CurrentWalkSpeedX;
                    WalkCycle = true;
                }
                else
                {
                    HoriSpeed = 0;
                }

                // Beyond 60 units horizontally, Ag 4 ends and patrol restarts from leg 2 if the
                // player's X is greater or from leg 0 if it is smaller, with Alarm99 zeroed. With
                // equal X, Ag stays 4.
                if (HDistanceToPlayer > 60)
                {
                    if (PC_HUD.PlayerX > transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 2;
                    }
                    else if (PC_HUD.PlayerX < transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 0;
                    }
                }
            }
            else
            {
                // Uses the same horizontal rule and 60-unit reset as Ag 4. While the horizontal
                // distance stays above 60, this runs on every call and keeps zeroing Alarm99, so
                // the patrol stays on leg 2 or leg 0.
                if (PC_HUD.PlayerX > transform.position.x)
                {
                    HoriSpeed = -CurrentWalkSpeedX;
                    WalkCycle = true;
                }
                else if (PC_HUD.PlayerX < transform.position.x)
                {
                    HoriSpeed = CurrentWalkSpeedX;
                    WalkCycle = true;
                }
                else
                {
                    HoriSpeed = 0;
                }

                if (HDistanceToPlayer > 60)
                {
                    if (PC_HUD.PlayerX > transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 2;
                    }
                    else if (PC_HUD.PlayerX < transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 0;
                    }
                }
            }
        }

        // Support has the same structure with wider ranges. It patrols when more than 80 units
        // away horizontally or 24 vertically, every leg lasts 21 increments (Alarm99 above 20), Ag
        // 4 starts inside 60 by 20 units, and Ag 4 ends beyond 90 units horizontally.
        if (CurrentType == "Support")
        {
            Cornering();
            Alarm99++;
            if (HDistanceToPlayer > 80 || VDistanceToPlayer > 24)
            {
                if (Ag == 0 && Ag != 4)
                {
                    HoriSpeed = -SlowWalkSpeedX;
                    VertSpeed = SlowWalkSpeedY;
                    WalkCycle = true;
                    if (Alarm99 > 20)
                    {
                        Ag = 1;
                        Alarm99 = 0;
                    }
                }

                if (Ag == 1 && Ag != 4)
                {
                    HoriSpeed = -SlowWalkSpeedX;
                    VertSpeed = -SlowWalkSpeedY;
                    WalkCycle = true;
                    if (Alarm99 > 20)
                    {
                        Ag = 2;
                        Alarm99 = 0;
                    }
                }

                if (Ag == 2 && Ag != 4)
                {
                    HoriSpeed = SlowWalkSpeedX;
                    VertSpeed = -SlowWalkSpeedY;
                    WalkCycle = true;
                    if (Alarm99 > 20)
                    {
                        Ag = 3;
                        Alarm99 = 0;
                    }
                }

                if (Ag == 3 && Ag != 4)
                {
                    HoriSpeed = SlowWalkSpeedX;
                    VertSpeed = SlowWalkSpeedY;
                    WalkCycle = true;
                    if (Alarm99 > 20)
                    {
                        Ag = 0;
                        Alarm99 = 0;
                    }
                }
            }
            if (HDistanceToPlayer < 60 && VDistanceToPlayer < 20)
            {
                Ag = 4;
            }

            if (Ag == 4)
            {
                if (PC_HUD.PlayerX > transform.position.x)
                {
                    HoriSpeed = -CurrentWalkSpeedX;
                    WalkCycle = true;
                }
                else if (PC_HUD.PlayerX < transform.position.x)
                {
                    HoriSpeed = CurrentWalkSpeedX;
                    WalkCycle = true;
                }
                else
                {
                    HoriSpeed = 0;
                }

                if (HDistanceToPlayer > 90)
                {
                    if (PC_HUD.PlayerX > transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 2;
                    }
                    else if (PC_HUD.PlayerX < transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 0;
                    }
                }
            }
            else
            {
                // Outside Ag 4 the reset distance is 60, not 90. A Support enemy between 60 and 90
                // units away is therefore pulled back to leg 2 or leg 0 on every call unless it is
                // already in Ag 4.
                if (PC_HUD.PlayerX > transform.position.x)
                {
                    HoriSpeed = -CurrentWalkSpeedX;
                    WalkCycle = true;
                }
                else if (PC_HUD.PlayerX < transform.position.x)
                {
                    HoriSpeed = CurrentWalkSpeedX;
                    WalkCycle = true;
                }
                else
                {
                    HoriSpeed = 0;
                }

                if (HDistanceToPlayer > 60)
                {
                    if (PC_HUD.PlayerX > transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 2;
                    }
                    else if (PC_HUD.PlayerX < transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 0;
                    }
                }
            }
        }

        // Brawler's patrol test comes down to a horizontal distance above 30, with no vertical
        // term. Legs run at 0.6 of the slow walk speeds and last 21 increments each; for example,
        // SlowWalkSpeedX 2 gives a leg HoriSpeed of 1.2.
        if (CurrentType == "Brawler")
        {
            Cornering();
            Alarm99++;
            if (HDistanceToPlayer > 50 || HDistanceToPlayer > 30)
            {
                if (Ag == 0 && Ag != 4)
                {
                    HoriSpeed = -(SlowWalkSpeedX * 0.6f);
                    VertSpeed = SlowWalkSpeedY * 0.6f;
                    WalkCycle = true;
                    if (Alarm99 > 20)
                    {
                        Ag = 1;
                        Alarm99 = 0;
                    }
                }

                if (Ag == 1 && Ag != 4)
                {
                    HoriSpeed = -(SlowWalkSpeedX * 0.6f);
                    VertSpeed = -(SlowWalkSpeedY * 0.6f);
                    WalkCycle = true;
                    if (Alarm99 > 20)
                    {
                        Ag = 2;
                        Alarm99 = 0;
                    }
                }

                if (Ag == 2 && Ag != 4)
                {
                    HoriSpeed = SlowWalkSpeedX * 0.6f;
                    VertSpeed = -(SlowWalkSpeedY * 0.6f);
                    WalkCycle = true;
                    if (Alarm99 > 20)
                    {
                        Ag = 3;
                        Alarm99 = 0;
                    }
                }

                if (Ag == 3 && Ag != 4)
                {
                    HoriSpeed = SlowWalkSpeedX * 0.6f;
                    VertSpeed = SlowWalkSpeedY * 0.6f;
                    WalkCycle = true;
                    if (Alarm99 > 20)
                    {
                        Ag = 0;
                        Alarm99 = 0;
                    }
                }
            }
            // Brawler and Grappler only enter Ag 4 inside 16 by 16 units, far tighter than
            // Support.
            if (HDistanceToPlayer < 16 && VDistanceToPlayer < 16)
            {
                Ag = 4;
            }

            // In Ag 4, Brawler uses 0.7 of CurrentWalkSpeedX, and when the X values are equal it
            // still moves with the positive speed instead of stopping. Outside Ag 4 it uses the
            // full walk speed.
            if (Ag == 4)
            {
                if (PC_HUD.PlayerX > transform.position.x)
                {
                    HoriSpeed = -(CurrentWalkSpeedX * 0.7f);
                    WalkCycle = true;
                }
                else if (PC_HUD.PlayerX < transform.position.x)
                {
                    HoriSpeed = CurrentWalkSpeedX * 0.7f;
                    WalkCycle = true;
                }
                else if (PC_HUD.PlayerX == transform.position.x)
                {
                    HoriSpeed = CurrentWalkSpeedX * 0.7f;
                    WalkCycle = true;
                }
                else
                {
                    HoriSpeed = 0;
                }

                if (HDistanceToPlayer > 60)
                {
                    if (PC_HUD.PlayerX > transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 2;
                    }
                    else if (PC_HUD.PlayerX < transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 0;
                    }
                }
            }
            else
            {
                if (PC_HUD.PlayerX > transform.position.x)
                {
                    HoriSpeed = -CurrentWalkSpeedX;
                    WalkCycle = true;
                }
                else if (PC_HUD.PlayerX < transform.position.x)
                {
                    HoriSpeed = CurrentWalkSpeedX;
                    WalkCycle = true;
                }
                else
                {
                    HoriSpeed = 0;
                }

                if (HDistanceToPlayer > 60)
                {
                    if (PC_HUD.PlayerX > transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 2;
                    }
                    else if (PC_HUD.PlayerX < transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 0;
                    }
                }
            }
        }

        // Grappler shares Brawler's 30-unit patrol test and 0.6 speeds, but each leg is a walk
        // followed by a pause. At Alarm99 1 to 40 it moves, at 41 to 60 it stands with WalkCycle
        // off, and the call that makes it 61 advances to the next leg, which starts walking in
        // that same call.
        if (CurrentType == "Grappler")
        {
            Cornering();
            Alarm99++;
            if (HDistanceToPlayer > 50 || HDistanceToPlayer > 30)
            {
                if (Ag == 0 && Ag != 4)
                {
                    if (Alarm99 <= 40)
                    {
                        HoriSpeed = -(SlowWalkSpeedX * 0.6f);
                        VertSpeed = SlowWalkSpeedY * 0.6f;
                        WalkCycle = true;
                    }

                    if (Alarm99 > 40)
                    {
                        HoriSpeed = 0;
                        VertSpeed = 0;
                        WalkCycle = false;
                    }

                    if (Alarm99 > 60)
                    {
                        Ag = 1;
                        Alarm99 = 0;
                    }
                }

                if (Ag == 1 && Ag != 4)
                {
                    if (Alarm99 <= 40)
                    {
                        HoriSpeed = -(SlowWalkSpeedX * 0.6f);
                        VertSpeed = -(SlowWalkSpeedY * 0.6f);
                        WalkCycle = true;
                    }

                    if (Alarm99 > 40)
                    {
                        HoriSpeed = 0;
                        VertSpeed = 0;
                        WalkCycle = false;
                    }

                    if (Alarm99 > 60)
                    {
                        Ag = 2;
                        Alarm99 = 0;
                    }
                }

                if (Ag == 2 && Ag != 4)
                {
                    if (Alarm99 <= 40)
                    {
                        HoriSpeed = SlowWalkSpeedX * 0.6f;
                        VertSpeed = -(SlowWalkSpeedY * 0.6f);
                        WalkCycle = true;
                    }

                    if (Alarm99 > 40)
                    {
                        HoriSpeed = 0;
                        VertSpeed = 0;
                        WalkCycle = false;
                    }

                    if (Alarm99 > 60)
                    {
                        Ag = 3;
                        Alarm99 = 0;
                    }
                }

                if (Ag == 3 && Ag != 4)
                {
                    if (Alarm99 <= 40)
                    {
                        HoriSpeed = SlowWalkSpeedX * 0.6f;
                        VertSpeed = SlowWalkSpeedY * 0.6f;
                        WalkCycle = true;
                    }

                    if (Alarm99 > 40)
                    {
                        HoriSpeed = 0;
                        VertSpeed = 0;
                        WalkCycle = false;
                    }

                    if (Alarm99 > 60)
                    {
                        Ag = 0;
                        Alarm99 = 0;
                    }
                }
            }
            if (HDistanceToPlayer < 16 && VDistanceToPlayer < 16)
            {
                Ag = 4;
            }

            // Ag 4 follows the Brawler pattern at full walk speed, including moving with the
            // positive speed when the X values are equal.
            if (Ag == 4)
            {
                if (PC_HUD.PlayerX > transform.position.x)
                {
                    HoriSpeed = -CurrentWalkSpeedX;
                    WalkCycle = true;
                }
                else if (PC_HUD.PlayerX < transform.position.x)
                {
                    HoriSpeed = CurrentWalkSpeedX;
                    WalkCycle = true;
                }
                else if (PC_HUD.PlayerX == transform.position.x)
                {
                    HoriSpeed = CurrentWalkSpeedX;
                    WalkCycle = true;
                }
                else
                {
                    HoriSpeed = 0;
                }

                if (HDistanceToPlayer > 60)
                {
                    if (PC_HUD.PlayerX > transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 2;
                    }
                    else if (PC_HUD.PlayerX < transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 0;
                    }
                }
            }
            else
            {
                // As with the other types, this replaces the leg's HoriSpeed. During a Grappler
                // pause only VertSpeed is actually held at zero, unless the X values match
                // exactly.
                if (PC_HUD.PlayerX > transform.position.x)
                {
                    HoriSpeed = -CurrentWalkSpeedX;
                    WalkCycle = true;
                }
                else if (PC_HUD.PlayerX < transform.position.x)
                {
                    HoriSpeed = CurrentWalkSpeedX;
                    WalkCycle = true;
                }
                else
                {
                    HoriSpeed = 0;
                }

                if (HDistanceToPlayer > 60)
                {
                    if (PC_HUD.PlayerX > transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 2;
                    }
                    else if (PC_HUD.PlayerX < transform.position.x)
                    {
                        Alarm99 = 0;
                        Ag = 0;
                    }
                }
            }
        }

        // Cornering enters this mode when y is within 5 units of LimitDown. The enemy walks up at
        // 0.9 of the walk speed until y is more than 12 above LimitDown. For example, LimitDown
        // -100 enters at y -95 or lower and exits above -88, and the 7-unit gap keeps the next
        // Cornering check from firing at once. HoriSpeed is not touched here.
        if (CurrentType == "EscapeUp")
        {
            if (transform.position.y <= PC_HUD.LimitDown + 12)
            {
                VertSpeed = CurrentWalkSpeedY * 0.9f;
                WalkCycle = true;
            }
            // On exit, VertSpeed is zeroed and Ag is set to 4, so the base routine resumes in its
            // approach state rather than on a patrol leg.
            if (transform.position.y > PC_HUD.LimitDown + 12)
            {
                CurrentType = BaseType;
                Ag = 4;
                VertSpeed = 0;
            }
        }

        // Mirrors EscapeUp against LimitUp, walking down while within 12 units of the top limit,
        // then restoring BaseType with Ag 4.
        if (CurrentType == "EscapeDown")
        {
            if (transform.position.y >= PC_HUD.LimitUp - 12)
            {
                VertSpeed = -(CurrentWalkSpeedY * 0.9f);
                WalkCycle = true;
            }
            if (transform.position.y < PC_HUD.LimitUp - 12)
            {
                CurrentType = BaseType;
                Ag = 4;
                VertSpeed = 0;
            }
        }

        // Cornering enters this mode near the left limit (x within 35 of LimitLeft). The enemy
        // walks right at full speed until x passes LimitLeft + 105 and picks a vertical direction
        // through State99, which Cornering zeroed on entry. IdleMov calls Cornering only from the
        // base-type blocks, so State99 keeps its first nonzero value for the whole escape.
        if (CurrentType == "EscapeRight")
        {
            if (transform.position.x <= PC_HUD.LimitLeft + 105)
            {
                HoriSpeed = CurrentWalkSpeedX;
                WalkCycle = true;
                // From a State99 of 0, the four tests give 2 when y is at or below the player's y
                // and at or below -50. They give 1 when y is above the player's y and above -70.
                // Otherwise State99 stays 0 and VertSpeed is zeroed. For example, y -60 with
                // player y -40 gives 2, and y -80 with player y -90 gives 0.
                if (transform.position.y <= PC_HUD.PlayerPosition.y)
                {
                    if (transform.position.y <= -50 && State99 == 0)
                    {
                        State99 = 2;
                    }
                }
                if (transform.position.y > PC_HUD.PlayerPosition.y)
                {
                    if (transform.position.y > -70 && State99 == 0)
                    {
                        State99 = 1;
                    }
                }
                if (transform.position.y > PC_HUD.PlayerPosition.y)
                {
                    if (transform.position.y > -50 && State99 == 0)
                    {
                        State99 = 2;
                    }
                }
                if (transform.position.y <= PC_HUD.PlayerPosition.y)
                {
                    if (transform.position.y <= -70 && State99 == 0)
                    {
                        State99 = 1;
                    }
                }
                // State 1 walks up until y passes 50. Above 50 it turns down only while still
                // within 65 units of LimitLeft; otherwise VertSpeed keeps its last value.
                if (State99 == 1)
                {
                    if (transform.position.y <= 50)
                    {
                        VertSpeed = CurrentWalkSpeedY;
                        WalkCycle = true;
                        Alarm99++;
                    }
                    if (transform.position.y > 50)
                    {
                        if (transform.position.x < PC_HUD.LimitLeft + 65)
                        {
                            VertSpeed = -CurrentWalkSpeedY;
                            WalkCycle = true;
                            Alarm99++;
                        }
                    }
                }
                else if (State99 == 2)
                {
                    if (transform.position.y >= PC_HUD.LimitUp - 12)
                    {
                        VertSpeed = -CurrentWalkSpeedY;
                        WalkCycle = true;
                        Alarm99++;
                    }
                    if (transform.position.y < PC_HUD.LimitDown + 12)
                    {
                        if (transform.position.x < PC_HUD.LimitLeft + 65)
                        {
                            VertSpeed = CurrentWalkSpeedY;
                            WalkCycle = true;
                            Alarm99++;
                        }
                    }
                    VertSpeed = -CurrentWalkSpeedY;
                    WalkCycle = true;
                    Alarm99++;
                }
                else
                {
                    VertSpeed = 0;
                }
            }
            // The exit sets BaseType and Ag 4 and leaves VertSpeed at whatever was last set.
            if (transform.position.x > PC_HUD.LimitLeft + 105)
            {
                CurrentType = BaseType;
                Ag = 4;
            }
        }

        // Mirrors EscapeRight from the right limit, using the same State99 selection, and exits
        // once x drops below LimitRight - 105. This exit also zeroes VertSpeed.
        if (CurrentType == "EscapeLeft")
        {
            if (transform.position.x >= PC_HUD.LimitRight - 105)
            {
                HoriSpeed = -CurrentWalkSpeedX;
                WalkCycle = true;
                if (transform.position.y <= PC_HUD.PlayerPosition.y)
                {
                    if (transform.position.y <= -50 && State99 == 0)
                    {
                        State99 = 2;
                    }
                }
                if (transform.position.y > PC_HUD.PlayerPosition.y)
                {
                    if (transform.position.y > -70 && State99 == 0)
                    {
                        State99 = 1;
                    }
                }
                if (transform.position.y > PC_HUD.PlayerPosition.y)
                {
                    if (transform.position.y > -50 && State99 == 0)
                    {
                        State99 = 2;
                    }
                }
                if (transform.position.y <= PC_HUD.PlayerPosition.y)
                {
                    if (transform.position.y <= -70 && State99 == 0)
                    {
                        State99 = 1;
                    }
                }
                if (State99 == 1)
                {
                    if (transform.position.y <= 50)
                    {
                        VertSpeed = CurrentWalkSpeedY;
                        WalkCycle = true;
                        Alarm99++;
                    }
                    if (transform.position.y > 50)
                    {
                        if (transform.position.x < PC_HUD.LimitRight - 65)
                        {
                            VertSpeed = -CurrentWalkSpeedY;
                            WalkCycle = true;
                            Alarm99++;
                        }
                    }
                }
                else if (State99 == 2)
                {
                    if (transform.position.y >= PC_HUD.LimitUp + 12)
                    {
                        VertSpeed = -CurrentWalkSpeedY;
                        WalkCycle = true;
                        Alarm99++;
                    }
                    if (transform.position.y < PC_HUD.LimitDown - 12)
                    {
                        if (transform.position.x < PC_HUD.LimitRight - 65)
                        {
                            VertSpeed = CurrentWalkSpeedY;
                            WalkCycle = true;
                            Alarm99++;
                        }
                    }
                    VertSpeed = -CurrentWalkSpeedY;
                    WalkCycle = true;
                    Alarm99++;
                }
                else
                {
                    VertSpeed = 0;
                }
            }
            if (transform.position.x < PC_HUD.LimitRight - 105)
            {
                CurrentType = BaseType;
                Ag = 4;
                VertSpeed = 0;
            }
        }

        // Cornering sets this mode for enemy 2 when both tracked enemies are left of the player.
        // The enemy walks right while its x is at most the player's x, picks a vertical direction
        // through State99 as the Escape modes do, and returns to BaseType with Ag 4 once x passes
        // the player's x by more than 10.
        if (CurrentType == "SeparateRight")
        {
            if (transform.position.x <= PC_HUD.PlayerPosition.x)
            {
                HoriSpeed = CurrentWalkSpeedX;
                WalkCycle = true;
                if (transform.position.y <= PC_HUD.PlayerPosition.y)
                {
                    if (transform.position.y <= -50 && State99 == 0)
                    {
                        State99 = 2;
                    }
                }
                if (transform.position.y > PC_HUD.PlayerPosition.y)
                {
                    if (transform.position.y > -70 && State99 == 0)
                    {
                        State99 = 1;
                    }
                }
                if (transform.position.y > PC_HUD.PlayerPosition.y)
                {
                    if (transform.position.y > -50 && State99 == 0)
                    {
                        State99 = 2;
                    }
                }
                if (transform.position.y <= PC_HUD.PlayerPosition.y)
                {
                    if (transform.position.y <= -70 && State99 == 0)
                    {
                        State99 = 1;
                    }
                }
                if (State99 == 1)
                {
                    if (transform.position.y <= 50)
                    {
                        VertSpeed = CurrentWalkSpeedY;
                        WalkCycle = true;
                        Alarm99++;
                    }
                    if (transform.position.y > 50)
                    {
                        if (transform.position.x < PC_HUD.LimitLeft + 65)
                        {
                            VertSpeed = -CurrentWalkSpeedY;
                            WalkCycle = true;
                            Alarm99++;
                        }
                    }
                }
                else if (State99 == 2)
                {
                    if (transform.position.y >= 70)
                    {
                        VertSpeed = -CurrentWalkSpeedY;
                        WalkCycle = true;
                        Alarm99++;
                    }
                    if (transform.position.y < 70)
                    {
                        if (transform.position.x < PC_HUD.LimitLeft + 65)
                        {
                            VertSpeed = CurrentWalkSpeedY;
                            WalkCycle = true;
                            Alarm99++;
                        }
                    }
                    VertSpeed = -CurrentWalkSpeedY;
                    WalkCycle = true;
                    Alarm99++;
                }
                else
                {
                    VertSpeed = 0;
                }
            }
            // Between the player's x and 10 units past it, neither block runs, so HoriSpeed keeps
            // its last positive value. For example, with player x 20 the enemy is driven up to 20,
            // keeps its speed from 20 to 30, and exits above 30.
            if (transform.position.x > PC_HUD.PlayerPosition.x + 10)
            {
                CurrentType = BaseType;
                Ag = 4;
            }
        }

        // Mirrors SeparateRight: the enemy walks left while its x is greater than the player's and
        // exits once below the player's x minus 10.
        if (CurrentType == "SeparateLeft")
        {
            if (transform.position.x > PC_HUD.PlayerPosition.x)
            {
                HoriSpeed = -CurrentWalkSpeedX;
                WalkCycle = true;
                if (transform.position.y <= PC_HUD.PlayerPosition.y)
                {
                    if (transform.position.y <= -50 && State99 == 0)
                    {
                        State99 = 2;
                    }
                }
                if (transform.position.y > PC_HUD.PlayerPosition.y)
                {
                    if (transform.position.y > -70 && State99 == 0)
                    {
                        State99 = 1;
                    }
                }
                if (transform.position.y > PC_HUD.PlayerPosition.y)
                {
                    if (transform.position.y > -50 && State99 == 0)
                    {
                        State99 = 2;
                    }
                }
                if (transform.position.y <= PC_HUD.PlayerPosition.y)
                {
                    if (transform.position.y <= -70 && State99 == 0)
                    {
                        State99 = 1;
                    }
                }
                if (State99 == 1)
                {
                    if (transform.position.y <= 50)
                    {
                        VertSpeed = CurrentWalkSpeedY;
                        WalkCycle = true;
                        Alarm99++;
                    }
                    if (transform.position.y > 50)
                    {
                        if (transform.position.x < PC_HUD.LimitLeft + 65)
                        {
                            VertSpeed = -CurrentWalkSpeedY;
                            WalkCycle = true;
                            Alarm99++;
                        }
                    }
                }
                else if (State99 == 2)
                {
                    if (transform.position.y >= 70)
                    {
                        VertSpeed = -CurrentWalkSpeedY;
                        WalkCycle = true;
                        Alarm99++;
                    }
                    if (transform.position.y < 70)
                    {
                        if (transform.position.x < PC_HUD.LimitLeft + 65)
                        {
                            VertSpeed = CurrentWalkSpeedY;
                            WalkCycle = true;
                            Alarm99++;
                        }
                    }
                    VertSpeed = -CurrentWalkSpeedY;
                    WalkCycle = true;
                    Alarm99++;
                }
                else
                {
                    VertSpeed = 0;
                }
            }
            if (transform.position.x < PC_HUD.PlayerPosition.x - 10)
            {
                CurrentType = BaseType;
                Ag = 4;
            }
        }
    }

    /// <summary>
    /// Later tests overwrite earlier ones. A side-limit test beats a top or bottom one, and for
    /// enemy 2 the separation tests beat all of them; an enemy inside both the bottom and left
    /// margins, for example, ends as EscapeRight. State99 is zeroed only for the modes that read
    /// it.
    /// </summary>
    private void Cornering()
    {
        if (transform.position.y <= PC_HUD.LimitDown + 5)
        {
            CurrentType = "EscapeUp";
        }
        if (transform.position.y >= PC_HUD.LimitUp - 5)
        {
            CurrentType = "EscapeDown";
        }
        if (transform.position.x <= PC_HUD.LimitLeft + 35)
        {
            CurrentType = "EscapeRight";
            State99 = 0;
        }
        if (transform.position.x >= PC_HUD.LimitRight - 35)
        {
            CurrentType = "EscapeLeft";
            State99 = 0;
        }

        // Only the enemy with EnemyID 2 separates. When both tracked enemy positions are on the
        // same side of the player, it heads for the other side. For example, Enemy1 x 40, Enemy2 x
        // 55 and player x 10 give SeparateLeft. An enemy x equal to the player's matches neither
        // test.
        if (EnemyID == 2)
        {
            if (PC_HUD.Enemy1Position.x > PC_HUD.PlayerPosition.x)
            {
                if (PC_HUD.Enemy2Position.x > PC_HUD.PlayerPosition.x)
                {
                    CurrentType = "SeparateLeft";
                    State99 = 0;
                }
            }

            if (PC_HUD.Enemy1Position.x < PC_HUD.PlayerPosition.x)
            {
                if (PC_HUD.Enemy2Position.x < PC_HUD.PlayerPosition.x)
                {
                    CurrentType = "SeparateRight";
                    State99 = 0;
                }
            }
        }
    }

    /// <summary>
    /// Resumes movement only when the global controller flag is set, the Idle animation is playing
    /// and neither hitstun flag is set. It hands control back and starts with the same speeds as
    /// patrol leg 0, without changing Ag or Alarm99.
    /// </summary>
    private void RestartChase()
    {
        if (PC_HUD.GlobalController && CurrentAnimation == "Idle" && !EntHitStun && !ExtHitStun)
        {
            Controller = true;
            HoriSpeed = -SlowWalkSpeedX;
            VertSpeed = SlowWalkSpeedY;
            WalkCycle = true;
        }
    }

    /// <summary>
    /// Copies status and damage values from General_Values according to the MyHeight string. Any
    /// other string, including null, matches no test and leaves MyStatus and MyDamage as they were.
    /// </summary>
    private void SetHeight()
    {
        if (MyHeight == "Standard")
        {
            MyStatus = General_Values.StandardStatus;
            MyDamage = General_Values.StandardDamage;
        }
        if (MyHeight == "Giant")
        {
            MyStatus = General_Values.GiantStatus;
            MyDamage = General_Values.GiantDamage;
        }
        if (MyHeight == "SuperGiant")
        {
            MyStatus = General_Values.SuperGiantStatus;
            MyDamage = General_Values.SuperGiantDamage;
        }
    }

    /// <summary>
    /// Zeroes each turn counter and status value listed and clears the status flags before the
    /// dossier step below.
    /// </summary>
    private void ClearOnDeath()
    {
        AcupTurn = 0;
        AtdownTurn = 0;
        AtupTurn = 0;
        BleedTurn = 0;
        BlindTurn = 0;
        EvadownTurn = 0;
        EvaupTurn = 0;
        ExposedTurn = 0;
        StunTurn = 0;
        Poison = 0;
        Burn = 0;
        Medicated = false;
        Bandaged = false;
        Armor = 0;
        Speed = 0;
        FullHeal = false;
        Slow = 0;
        FrozenTurn = 0;
        ScorchTurn = 0;
        ShockTurn = 0;

        // Records this enemy's MyPersonalID in the first BT_Spawn dossier slot that holds 0,
        // trying slots 1 to 4 in order. If all four are nonzero, the ID is not recorded. For
        // example, with slots 1 and 2 taken and slot 3 at 0, the ID goes into slot 3.
        if (BT_Spawn.HoldDossier_1 == 0)
        {
            BT_Spawn.HoldDossier_1 = MyPersonalID;
        }
        else if (BT_Spawn.HoldDossier_2 == 0)
        {
            BT_Spawn.HoldDossier_2 = MyPersonalID;
        }
        else if (BT_Spawn.HoldDossier_3 == 0)
        {
            BT_Spawn.HoldDossier_3 = MyPersonalID;
        }
        else if (BT_Spawn.HoldDossier_4 == 0)
        {
            BT_Spawn.HoldDossier_4 = MyPersonalID;
        }
    }

    /// <summary>
    /// Clears only part of what ClearOnDeath clears: the Acup, Atup and Evaup turns, the Medicated,
    /// Bandaged and FullHeal flags, Armor and Speed. Down turns, Bleed, Blind, Exposed, Stun,
    /// Poison, Burn, Slow and the Frozen, Scorch and Shock turns stay as they are.
    /// </summary>
    private void Dispel()
    {
        AcupTurn = 0;
        AtupTurn = 0;
        EvaupTurn = 0;
        Medicated = false;
        Bandaged = false;
        Armor = 0;
        Speed = 0;
        FullHeal = false;

        // The dispel request is then cleared both on this enemy and in the shared PC_HUD flag.
        MagicDispel = 0;
        PC_HUD.DispelTrigger = false;
    }

    /// <summary>
    /// When any of the three weapon attack animations reports AnimationEnd 1, PassTurnEnd1 is
    /// raised. AnimationEnd is not reset here, so the flag is set again on each call until other
    /// code changes the animation or AnimationEnd.
    /// </summary>
    private void WeaponAttacks()
    {
        if (CurrentAnimation == "WeaponAttack1")
        {
            if (AnimationEnd == 1)
            {
                PassTurnEnd1 = true;
            }
        }

        if (CurrentAnimation == "WeaponAttack2")
        {
            if (AnimationEnd == 1)
            {
                PassTurnEnd1 = true;
            }
        }

        if (CurrentAnimation == "WeaponAttack3")
        {
            if (AnimationEnd == 1)
            {
                PassTurnEnd1 = true;
            }
        }

    }
}
