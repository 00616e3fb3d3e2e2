/*
 * Runs the player character through being grabbed and thrown by an enemy, and sets its idle and
 * walk animations. PC_HUD.ThrowId picks the throw. PC_HUD.ThrowActivate counts the wind-up stages
 * and is shared through PC_HUD. ThrowSpec records how far this character has got, so each throw's
 * setup runs only once. Each ThrowLoop call advances a throw by at most one stage; at the last
 * stage the character is hidden and placed at an offset from PC_HUD.HolderPosition, with the sign
 * set by PC_HUD.AggressorFlip. SetAnimation keeps CurrentAnimation matched to the integer sent to
 * Lisa, and the release checks and SetIdle rely on that name.
 */
using UnityEngine;

public partial class Lisa_PC : MonoBehaviour
{
    /// <summary>
    /// Copies this character's current world position into the shared PC_HUD.AggressorPosition,
    /// where other code can read it.
    /// </summary>
    void AnalyticsPush(string AtType)
    {
        PC_HUD.AggressorPosition = this.transform.position;
    }

    /// <summary>
    /// Each call moves the active throw forward one stage, so a throw spans several calls.
    /// ThrowSpec 0 means no throw has been set up yet. Most throws step ThrowActivate through 0, 1,
    /// 2 and 3, then set ThrowSpec to a nonzero value, which stops their branch from running again.
    /// Nothing in this method sets ThrowActivate back to 0; if it is still 3 when ThrowSpec returns
    /// to 0, the next throw goes straight to its final stage.
    /// </summary>
    void ThrowLoop()
    {
        // All throw handling needs Held; once released, only the visibility check at the end of
        // the method runs.
        if (Held)
        {
            // The flag is cleared before SlamJam runs, so one raise of GeneralSlam gives exactly
            // one slam, whatever throw stage runs in the same call.
            if (PC_HUD.GeneralSlam)
            {
                PC_HUD.GeneralSlam = false;
                SlamJam();
            }

            // Gene1 wind-up. Stage 0 turns to match the aggressor's facing. Stages 1 and 2 only
            // advance the counter, giving a two-call delay. Stage 3 hides the character and places
            // it behind the holder.
            if (PC_HUD.ThrowId == "Gene1" && ThrowSpec == 0)
            {
                if (PC_HUD.ThrowActivate == 0)
                {
                    // Turns only when the facings differ, and sets Flipper on all four icon
                    // components so the icons mirror with the character.
                    if (FlipState != PC_HUD.AggressorFlip)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    // The else-if chain lets only one stage run per call; from 0 this gives 1, and
                    // stage 1 waits for the next call.
                    PC_HUD.ThrowActivate += 1;
                }
                else if (PC_HUD.ThrowActivate == 1)
                {
                    PC_HUD.ThrowActivate = 2;
                }
                else if (PC_HUD.ThrowActivate == 2)
                {
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3)
                {
                    // ThrowSpec 1 never survives the call: AggressorFlip is a bool, so exactly one
                    // of the two blocks below runs and overwrites it with 10.
                    ThrowSpec = 1;
                    // Hiding the renderer lasts until the visibility check at the end of ThrowLoop
                    // sees the character is no longer held.
                    gameObject.GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if (PC_HUD.AggressorFlip == false)
                    {
                        ThrowSpec = 10;
                        // Example: HolderPosition.x = 100 and AggressorFlip false give x = 84. Y
                        // is kept. Z is built from the current y minus 2 before the assignment
                        // happens, so y = 30 gives z = 28.
                        transform.position = new Vector3(PC_HUD.HolderPosition.x - 16, transform.position.y, transform.position.y - 2);
                    }
                    if (PC_HUD.AggressorFlip == true)
                    {
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x + 16, transform.position.y, transform.position.y - 2);
                    }
                    // This second flip after placing applies to Gene1, Pratt1, Pratt3 and JaneLi1
                    // only; the other throws keep the facing set at stage 0.
                    Flip();
                    Icon1.GetComponent<Icon1>().Flipper = 1;
                    Icon2.GetComponent<Icon2>().Flipper = 1;
                    Icon3.GetComponent<Icon3>().Flipper = 1;
                    Icon4.GetComponent<Icon4>().Flipper = 1;
                }
            }
            // Gene2 has no wind-up. It sets ThrowSpec to 2 and plays Choke (id 998); placement
            // happens later, once ThrowSpec has become 7 or 9.
            if (PC_HUD.ThrowId == "Gene2" && ThrowSpec == 0)
            {
                ThrowSpec = 2;
                SetAnimation("Choke", 998);
            }

            // With ThrowSpec 7, the character goes 16 units from the holder. Z is y minus 3 here
            // rather than 2. Setting ThrowSpec to 10 keeps this from repeating.
            if (PC_HUD.ThrowId == "Gene2" && ThrowSpec == 7)
            {
                if (PC_HUD.AggressorFlip == false)
                {
                    ThrowSpec = 10;
                    transform.position = new Vector3(PC_HUD.HolderPosition.x - 16, transform.position.y, transform.position.y - 3);
                }

                if (PC_HUD.AggressorFlip == true)
                {
                    ThrowSpec = 10;
                    transform.position = new Vector3(PC_HUD.HolderPosition.x + 16, transform.position.y, transform.position.y - 3);
                }
            }

            // Same as the ThrowSpec 7 placement but 18 units from the holder; ThrowSpec 10 again
            // ends the step.
            if (PC_HUD.ThrowId == "Gene2" && ThrowSpec == 9)
            {
                if (PC_HUD.AggressorFlip == false)
                {
                    ThrowSpec = 10;
                    transform.position = new Vector3(PC_HUD.HolderPosition.x - 18, transform.position.y, transform.position.y - 3);
                }

                if (PC_HUD.AggressorFlip == true)
                {
                    ThrowSpec = 10;
                    transform.position = new Vector3(PC_HUD.HolderPosition.x + 18, transform.position.y, transform.position.y - 3);
                }
            }

            // Carlos1 uses the same wind-up but ends with ThrowSpec 6 instead of 10, has no second
            // flip, and uses the opposite sign to Gene1: AggressorFlip false puts it 50 units to
            // the right of HolderPosition.x.
            if (PC_HUD.ThrowId == "Carlos1" && ThrowSpec == 0)
            {
                if (PC_HUD.ThrowActivate == 0)
                {
                    if (FlipState != PC_HUD.AggressorFlip)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate += 1;
                }
                else if (PC_HUD.ThrowActivate == 1)
                {
                    PC_HUD.ThrowActivate = 2;
                }
                else if (PC_HUD.ThrowActivate == 2)
                {
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3)
                {
                    ThrowSpec = 1;
                    gameObject.GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if (PC_HUD.AggressorFlip == false)
                    {
                        ThrowSpec = 6;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x + 50, transform.position.y, transform.position.y - 2);
                    }
                    if (PC_HUD.AggressorFlip == true)
                    {
                        ThrowSpec = 6;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x - 50, transform.position.y, transform.position.y - 2);
                    }
                }
            }
            // Pratt1: ±48, with AggressorFlip false giving +48, and a final flip.
            if (PC_HUD.ThrowId == "Pratt1" && ThrowSpec == 0)
            {
                if (PC_HUD.ThrowActivate == 0)
                {
                    if (FlipState != PC_HUD.AggressorFlip)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate += 1;
                }
                // This is a separate if, not else-if. At stage 0 the counter goes to 1 and then
                // straight to 2 in the same call, so Pratt1 reaches its final stage one call
                // sooner than the other wind-ups.
                if (PC_HUD.ThrowActivate == 1)
                {
                    PC_HUD.ThrowActivate = 2;
                }
                else if (PC_HUD.ThrowActivate == 2)
                {
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3)
                {
                    // ThrowSpec ends at 10 for the same reason as in Gene1, since one of the two
                    // blocks below always runs.
                    ThrowSpec = 1;
                    gameObject.GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if (PC_HUD.AggressorFlip == false)
                    {
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x + 48, transform.position.y, transform.position.y - 2);
                    }
                    if (PC_HUD.AggressorFlip == true)
                    {
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x - 48, transform.position.y, transform.position.y - 2);
                    }
                    // The flip after placing turns the character the other way; the icons are
                    // flipped with it.
                    Flip();
                    Icon1.GetComponent<Icon1>().Flipper = 1;
                    Icon2.GetComponent<Icon2>().Flipper = 1;
                    Icon3.GetComponent<Icon3>().Flipper = 1;
                    Icon4.GetComponent<Icon4>().Flipper = 1;
                }
            }
            // Pratt2: ±40, with AggressorFlip false giving +40, and no final flip.
            if (PC_HUD.ThrowId == "Pratt2" && ThrowSpec == 0)
            {
                if (PC_HUD.ThrowActivate == 0)
                {
                    if (FlipState != PC_HUD.AggressorFlip)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate += 1;
                }
                else if (PC_HUD.ThrowActivate == 1)
                {
                    PC_HUD.ThrowActivate = 2;
                }
                else if (PC_HUD.ThrowActivate == 2)
                {
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3)
                {
                    ThrowSpec = 1;
                    gameObject.GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if (PC_HUD.AggressorFlip == false)
                    {
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x + 40, transform.position.y, transform.position.y - 2);
                    }
                    if (PC_HUD.AggressorFlip == true)
                    {
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x - 40, transform.position.y, transform.position.y - 2);
                    }
                }
            }
            // Pratt3: ±64, with AggressorFlip false giving −64, and a final flip.
            if (PC_HUD.ThrowId == "Pratt3" && ThrowSpec == 0)
            {
                if (PC_HUD.ThrowActivate == 0)
                {
                    if (FlipState != PC_HUD.AggressorFlip)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate += 1;
                }
                else if (PC_HUD.ThrowActivate == 1)
                {
                    PC_HUD.ThrowActivate = 2;
                }
                else if (PC_HUD.ThrowActivate == 2)
                {
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3)
                {
                    ThrowSpec = 1;
                    gameObject.GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if (PC_HUD.AggressorFlip == false)
                    {
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x - 64, transform.position.y, transform.position.y - 2);
                    }
                    if (PC_HUD.AggressorFlip == true)
                    {
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x + 64, transform.position.y, transform.position.y - 2);
                    }
                    Flip();
                    Icon1.GetComponent<Icon1>().Flipper = 1;
                    Icon2.GetComponent<Icon2>().Flipper = 1;
                    Icon3.GetComponent<Icon3>().Flipper = 1;
                    Icon4.GetComponent<Icon4>().Flipper = 1;
                }
            }
            // JaneLi1: ±54, with AggressorFlip false giving +54, and a final flip.
            if (PC_HUD.ThrowId == "JaneLi1" && ThrowSpec == 0)
            {
                if (PC_HUD.ThrowActivate == 0)
                {
                    if (FlipState != PC_HUD.AggressorFlip)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate += 1;
                }
                else if (PC_HUD.ThrowActivate == 1)
                {
                    PC_HUD.ThrowActivate = 2;
                }
                else if (PC_HUD.ThrowActivate == 2)
                {
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3)
                {
                    ThrowSpec = 1;
                    gameObject.GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if (PC_HUD.AggressorFlip == false)
                    {
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x + 54, transform.position.y, transform.position.y - 2);
                    }
                    if (PC_HUD.AggressorFlip == true)
                    {
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x - 54, transform.position.y, transform.position.y - 2);
                    }
                    Flip();
                    Icon1.GetComponent<Icon1>().Flipper = 1;
                    Icon2.GetComponent<Icon2>().Flipper = 1;
                    Icon3.GetComponent<Icon3>().Flipper = 1;
                    Icon4.GetComponent<Icon4>().Flipper = 1;
                }
            }
            // Yang1: ±64, with AggressorFlip false giving −64, and no final flip.
            if (PC_HUD.ThrowId == "Yang1" && ThrowSpec == 0)
            {
                if (PC_HUD.ThrowActivate == 0)
                {
                    if (FlipState != PC_HUD.AggressorFlip)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate += 1;
                }
                else if (PC_HUD.ThrowActivate == 1)
                {
                    PC_HUD.ThrowActivate = 2;
                }
                else if (PC_HUD.ThrowActivate == 2)
                {
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3)
                {
                    ThrowSpec = 1;
                    gameObject.GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if (PC_HUD.AggressorFlip == false)
                    {
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x - 64, transform.position.y, transform.position.y - 2);
                    }
                    if (PC_HUD.AggressorFlip == true)
                    {
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x + 64, transform.position.y, transform.position.y - 2);
                    }
                }
            }

            // Andrea1 places the character exactly as Yang1 does: −64 when AggressorFlip is false,
            // +64 when true.
            if (PC_HUD.ThrowId == "Andrea1" && ThrowSpec == 0)
            {
                if (PC_HUD.ThrowActivate == 0)
                {
                    if (FlipState != PC_HUD.AggressorFlip)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate += 1;
                }
                else if (PC_HUD.ThrowActivate == 1)
                {
                    PC_HUD.ThrowActivate = 2;
                }
                else if (PC_HUD.ThrowActivate == 2)
                {
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3)
                {
                    ThrowSpec = 1;
                    gameObject.GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if (PC_HUD.AggressorFlip == false)
                    {
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x - 64, transform.position.y, transform.position.y - 2);
                    }
                    if (PC_HUD.AggressorFlip == true)
                    {
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x + 64, transform.position.y, transform.position.y - 2);
                    }
                }
            }

            // Andrea2: ±22, with AggressorFlip false giving −22.
            if (PC_HUD.ThrowId == "Andrea2" && ThrowSpec == 0)
            {
                if (PC_HUD.ThrowActivate == 0)
                {
                    if (FlipState != PC_HUD.AggressorFlip)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate += 1;
                }
                else if (PC_HUD.ThrowActivate == 1)
                {
                    PC_HUD.ThrowActivate = 2;
                }
                else if (PC_HUD.ThrowActivate == 2)
                {
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3)
                {
                    ThrowSpec = 1;
                    gameObject.GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if (PC_HUD.AggressorFlip == false)
                    {
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x - 22, transform.position.y, transform.position.y - 2);
                    }
                    if (PC_HUD.AggressorFlip == true)
                    {
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x + 22, transform.position.y, transform.position.y - 2);
                    }
                }
            }

            // CMask1: ±15, and unlike the others it also lowers y by 4.
            if (PC_HUD.ThrowId == "CMask1" && ThrowSpec == 0)
            {
                if (PC_HUD.ThrowActivate == 0)
                {
                    if (FlipState != PC_HUD.AggressorFlip)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate += 1;
                }
                else if (PC_HUD.ThrowActivate == 1)
                {
                    PC_HUD.ThrowActivate = 2;
                }
                else if (PC_HUD.ThrowActivate == 2)
                {
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3)
                {
                    ThrowSpec = 1;
                    gameObject.GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if (PC_HUD.AggressorFlip == false)
                    {
                        ThrowSpec = 10;
                        // Z still comes from the y read before the move. Example: y = 30 gives new
                        // y = 26 and z = 28.
                        transform.position = new Vector3(PC_HUD.HolderPosition.x - 15, transform.position.y - 4, transform.position.y - 2);
                    }
                    if (PC_HUD.AggressorFlip == true)
                    {
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x + 15, transform.position.y - 4, transform.position.y - 2);
                    }
                }
            }

            // CMask2: ±72, with AggressorFlip false giving −72.
            if (PC_HUD.ThrowId == "CMask2" && ThrowSpec == 0)
            {
                if (PC_HUD.ThrowActivate == 0)
                {
                    if (FlipState != PC_HUD.AggressorFlip)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate += 1;
                }
                else if (PC_HUD.ThrowActivate == 1)
                {
                    PC_HUD.ThrowActivate = 2;
                }
                else if (PC_HUD.ThrowActivate == 2)
                {
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3)
                {
                    ThrowSpec = 1;
                    gameObject.GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if (PC_HUD.AggressorFlip == false)
                    {
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x - 72, transform.position.y, transform.position.y - 2);
                    }
                    if (PC_HUD.AggressorFlip == true)
                    {
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x + 72, transform.position.y, transform.position.y - 2);
                    }
                }
            }

            // Dylan1: ±32, with AggressorFlip false giving −32.
            if (PC_HUD.ThrowId == "Dylan1" && ThrowSpec == 0)
            {
                if (PC_HUD.ThrowActivate == 0)
                {
                    if (FlipState != PC_HUD.AggressorFlip)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate += 1;
                }
                else if (PC_HUD.ThrowActivate == 1)
                {
                    PC_HUD.ThrowActivate = 2;
                }
                else if (PC_HUD.ThrowActivate == 2)
                {
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3)
                {
                    ThrowSpec = 1;
                    gameObject.GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if (PC_HUD.AggressorFlip == false)
                    {
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x - 32, transform.position.y, transform.position.y - 2);
                    }
                    if (PC_HUD.AggressorFlip == true)
                    {
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x + 32, transform.position.y, transform.position.y - 2);
                    }
                }
            }

            // Reznor1 does not depend on AggressorFlip; both blocks below set the same position.
            if (PC_HUD.ThrowId == "Reznor1" && ThrowSpec == 0)
            {
                if (PC_HUD.ThrowActivate == 0)
                {
                    if (FlipState != PC_HUD.AggressorFlip)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate += 1;
                }
                else if (PC_HUD.ThrowActivate == 1)
                {
                    PC_HUD.ThrowActivate = 2;
                }
                else if (PC_HUD.ThrowActivate == 2)
                {
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3)
                {
                    ThrowSpec = 1;
                    gameObject.GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if (PC_HUD.AggressorFlip == false)
                    {
                        ThrowSpec = 10;
                        // X snaps to the holder's x, y rises by 8, and z is the holder's y plus 8.
                        // Example: holder (100, 20) and own y 30 give (100, 38, 28).
                        transform.position = new Vector3(PC_HUD.HolderPosition.x, transform.position.y + 8, PC_HUD.HolderPosition.y + 8);
                    }
                    if (PC_HUD.AggressorFlip == true)
                    {
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x, transform.position.y + 8, PC_HUD.HolderPosition.y + 8);
                    }
                }
            }

            // Reznor2: ±83, with AggressorFlip false giving −83.
            if (PC_HUD.ThrowId == "Reznor2" && ThrowSpec == 0)
            {
                if (PC_HUD.ThrowActivate == 0)
                {
                    if (FlipState != PC_HUD.AggressorFlip)
                    {
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate += 1;
                }
                else if (PC_HUD.ThrowActivate == 1)
                {
                    PC_HUD.ThrowActivate = 2;
                }
                else if (PC_HUD.ThrowActivate == 2)
                {
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3)
                {
                    ThrowSpec = 1;
                    gameObject.GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if (PC_HUD.AggressorFlip == false)
                    {
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x - 83, transform.position.y, transform.position.y - 2);
                    }
                    if (PC_HUD.AggressorFlip == true)
                    {
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x + 83, transform.position.y, transform.position.y - 2);
                    }
                }
            }

            // Ends a choke once its animation reports finished. Clearing ThrowSpec and Held stops
            // throw handling from the next call on. Resetting AnimationEnd keeps the same finish
            // from being handled twice.
            if (CurrentAnimation == "Choke" && AnimationEnd == 1)
            {
                ThrowSpec = 0;
                Held = false;
                AnimationEnd = 0;
                SetIdle(MyWeapon);
                // Y snaps to the holder's y, and z comes from the y read before the move. Example:
                // y = 30 and HolderPosition.y = 20 give y = 20 and z = 28.
                transform.position = new Vector3(transform.position.x, PC_HUD.HolderPosition.y, transform.position.y - 2);
            }
            // A finished Idle is restarted through SetIdle, so the idle id again follows the
            // current weapon, and the finish flag is cleared.
            if (CurrentAnimation == "Idle" && AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
                AnimationEnd = 0;
            }
        }
        // Shows the character again after a throw hid it. This check runs on every call; while the
        // character is dead, held, or PV_Code is nonzero, the renderer keeps whatever state it
        // had.
        if (Dead == false && Held == false && MCursor.PV_Code == 0)
        {
            gameObject.GetComponent<Renderer>().enabled = true;
        }
    }
    /// <summary>
    /// Changes nothing while FallBack is playing or PC_HUD.Fall is 1. Otherwise it plays Idle with
    /// id 0 when the weapon is "None" and id 300 for any other value, including null.
    /// </summary>
    void SetIdle(string WeaponState)
    {
        if (CurrentAnimation != "FallBack")
        {
            if (WeaponState == "None" && PC_HUD.Fall != 1)
            {
                SetAnimation("Idle", 0);
            }
            if (WeaponState != "None" && PC_HUD.Fall != 1)
            {
                SetAnimation("Idle", 300);
            }
        }
    }
    /// <summary>
    /// Plays Walking with id 22 when the weapon is "None" and 122 otherwise. Every call also sets
    /// PC_HUD.TurnEnd to true and PC_HUD.SuperActive to false, whichever id is used.
    /// </summary>
    void SetWalk(string WeaponState)
    {
        if (WeaponState == "None")
        {
            SetAnimation("Walking", 22);
        }
        if (WeaponState != "None")
        {
            SetAnimation("Walking", 122);
        }
        PC_HUD.TurnEnd = true;
        PC_HUD.SuperActive = false;
    }
    /// <summary>
    /// The stored name and the id sent to Lisa are independent. For example, "Idle" may go with id
    /// 0 or 300, so name checks such as those in ThrowLoop and SetIdle do not depend on the weapon
    /// variant.
    /// </summary>
    void SetAnimation(string NewAnim, int AnimId)
    {
        CurrentAnimation = NewAnim;
        Lisa.SetInteger("Animation", AnimId);
    }
}
