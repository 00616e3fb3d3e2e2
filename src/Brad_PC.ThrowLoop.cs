/*
 * Drives the grappled side of a throw and spawns grapple hitboxes for the attacking side, with
 * both sides talking through shared PC_HUD fields. AltHitbox records this fighter's facing and
 * position as the aggressor's before spawning a hitbox prefab. ThrowLoop runs one step per call
 * while Held: it reads ThrowId, AggressorFlip and HolderPosition, advances the shared
 * ThrowActivate counter through a wind-up, then hides the sprite, plays Down and places this
 * fighter at a per-throw offset from the holder. The local ThrowSpec value gates each branch so a
 * release happens once, and the Choke ending resets it and clears Held. SetIdle, SetWalk and
 * SetAnimation map animation names to Animator integer ids and keep CurrentAnimation in step with
 * what plays.
 */
using UnityEngine;

public partial class Brad_PC : MonoBehaviour {

    /// <summary>
    /// Publishes this fighter as the aggressor through PC_HUD before spawning, so ThrowLoop on the
    /// held side reads this fighter's facing and location. The prefab is chosen by
    /// CurrentAnimation, which SetAnimation keeps in step; any other animation spawns nothing but
    /// still overwrites the aggressor fields and AttackOrder.
    /// </summary>
    private void AltHitbox(){
        PC_HUD.AggressorFlip = FlipState;
        PC_HUD.AggressorPosition = transform.position;
        
        PC_HUD.AggressorPosition = transform.position;
        PC_HUD.AttackOrder = 100;
        if(CurrentAnimation == "BrainBuster"){
            // The Vector2 spawn point converts to a Vector3 with z of 0, so the hitbox takes this
            // fighter's x and y but not its z; rotation is copied from this transform.
            Instantiate(AltBradBrainBusterBox, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            AnalyticsPush("Grapple5");
        }
        if(CurrentAnimation == "MexPlex"){
            Instantiate(AltBradMexPlexBox, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            AnalyticsPush("Grapple6");
        }
    }

    /// <summary>
    /// Refreshes PC_HUD.AggressorPosition from the current transform; AltHitbox calls it with a
    /// Grapple tag after each spawn.
    /// </summary>
    private void AnalyticsPush(string AtType){
        PC_HUD.AggressorPosition = transform.position;
        
    }

    /// <summary>
    /// Runs the held side of a throw, one step per call. ThrowId picks the branch, ThrowActivate
    /// counts the wind-up, AggressorFlip picks the side and HolderPosition anchors placement.
    /// ThrowSpec is this fighter's own gate: most branches run only while it is 0, and moving it
    /// off 0 stops them from repeating until the Choke ending sets it back to 0.
    /// </summary>
    private void ThrowLoop(){
        if(Held){
            // The flag is cleared before SlamJam runs, so one request triggers it once even though
            // this check repeats on every call while Held.
            if(PC_HUD.GeneralSlam){
                PC_HUD.GeneralSlam = false;
                SlamJam();
            }  
            // Wind-up: with ThrowSpec at 0 the shared counter walks 0, 1, 2, 3 one step per call,
            // and release happens on the fourth call. The else-if chain lets only one step run per
            // call, so timing is a count of calls.
            if(PC_HUD.ThrowId == "Gene1" && ThrowSpec == 0){
                if(PC_HUD.ThrowActivate == 0){
                    // On the first step this fighter turns to match AggressorFlip only if its
                    // FlipState differs. Each Flip in this method is paired with setting Flipper
                    // to 1 on all four icon components; a new branch that flips should do the
                    // same.
                    if(FlipState != PC_HUD.AggressorFlip){
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate++;
                }
                else if (PC_HUD.ThrowActivate == 1){
                    // Steps 1 and 2 only advance the counter, spending two more calls before
                    // release.
                    PC_HUD.ThrowActivate = 2;
                }else
                if (PC_HUD.ThrowActivate == 2){
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3){
                    // The 1 is always overwritten below, since exactly one of !AggressorFlip and
                    // AggressorFlip is true; Gene1 always ends with ThrowSpec at 10, which stops
                    // this branch from repeating.
                    ThrowSpec = 1;

                    // The sprite stays hidden until the check at the end of this method sees Held
                    // false; hurt is cleared and Down starts with id 100.
                    GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if(!PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        // An unflipped aggressor puts this fighter 16 units left of the holder:
                        // holder x 200 gives x 184. y is kept and z is rebuilt from y, so y 40
                        // gives z 38.
                        transform.position = new Vector3(PC_HUD.HolderPosition.x -16, transform.position.y, transform.position.y - 2);
                    }
                    if(PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x + 16, transform.position.y, transform.position.y - 2);
                    }
                    // Flip runs again after placement with no condition. Of the release branches
                    // only Gene1, Pratt1, Pratt3 and JaneLi1 do this.
                    Flip();
                    Icon1.GetComponent<Icon1>().Flipper = 1;
                    Icon2.GetComponent<Icon2>().Flipper = 1;
                    Icon3.GetComponent<Icon3>().Flipper = 1;
                    Icon4.GetComponent<Icon4>().Flipper = 1;
                }
            }
            // Gene2 has no wind-up: on the first call with ThrowSpec 0 it moves straight to
            // ThrowSpec 2 and starts Choke with id 998, leaving ThrowActivate untouched.
            if(PC_HUD.ThrowId == "Gene2" && ThrowSpec == 0) {
                ThrowSpec = 2;
                SetAnimation("Choke", 998);
            }
            // Gene2 placement happens only when ThrowSpec is 7 or 9, values this method does not
            // assign. Each sets ThrowSpec to 10, so placement runs once. z here is y minus 3
            // rather than the y minus 2 used by the other throws.
            if(PC_HUD.ThrowId == "Gene2" && ThrowSpec == 7) {
                if(!PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x -16, transform.position.y, transform.position.y - 3);
                }
                if(PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x + 16, transform.position.y, transform.position.y - 3);
                }
            }
            // Same placement with an 18-unit offset instead of 16: holder x 200 with an unflipped
            // aggressor gives x 182.
            if(PC_HUD.ThrowId == "Gene2" && ThrowSpec == 9) {
                if(!PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x -18, transform.position.y, transform.position.y - 3);
                }
                if(PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x + 18, transform.position.y, transform.position.y - 3);
                }
            }
            // Same four-call wind-up as Gene1, but release leaves ThrowSpec at 6 instead of 10.
            // The side is reversed: with an unflipped aggressor the offset is added, so holder x
            // 200 gives x 250. No second Flip follows.
            if(PC_HUD.ThrowId == "Carlos1" && ThrowSpec == 0){
                if(PC_HUD.ThrowActivate == 0){
                    if(FlipState != PC_HUD.AggressorFlip){
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate++;
                }
                else if (PC_HUD.ThrowActivate == 1){
                    PC_HUD.ThrowActivate = 2;
                }else
                if (PC_HUD.ThrowActivate == 2){
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3){
                    ThrowSpec = 1;

                    GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if(!PC_HUD.AggressorFlip){
                        ThrowSpec = 6;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x + 50, transform.position.y, transform.position.y - 2);
                    }
                    if(PC_HUD.AggressorFlip){
                        ThrowSpec = 6;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x -50, transform.position.y, transform.position.y - 2);
                    }
                }
            }
            // Release offset is 48 units, added when the aggressor is unflipped, and Flip runs
            // again after placement.
            if(PC_HUD.ThrowId == "Pratt1" && ThrowSpec == 0){
                if(PC_HUD.ThrowActivate == 0){
                    if(FlipState != PC_HUD.AggressorFlip){
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate++;
                }
                if (PC_HUD.ThrowActivate == 1){
                    PC_HUD.ThrowActivate = 2;
                }else
                if (PC_HUD.ThrowActivate == 2){
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3){
                    ThrowSpec = 1;

                    GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if(!PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x + 48, transform.position.y, transform.position.y - 2);
                    }
                    if(PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x -48, transform.position.y, transform.position.y - 2);
                    }
                    Flip();
                    Icon1.GetComponent<Icon1>().Flipper = 1;
                    Icon2.GetComponent<Icon2>().Flipper = 1;
                    Icon3.GetComponent<Icon3>().Flipper = 1;
                    Icon4.GetComponent<Icon4>().Flipper = 1;
                }
            }
            // Release offset is 40 units, added when unflipped, with no second Flip: holder x 200
            // gives x 240.
            if(PC_HUD.ThrowId == "Pratt2" && ThrowSpec == 0){
                if(PC_HUD.ThrowActivate == 0){
                    if(FlipState != PC_HUD.AggressorFlip){
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate++;
                }
                else if (PC_HUD.ThrowActivate == 1){
                    PC_HUD.ThrowActivate = 2;
                }else
                if (PC_HUD.ThrowActivate == 2){
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3){
                    ThrowSpec = 1;

                    GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if(!PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x + 40, transform.position.y, transform.position.y - 2);
                    }
                    if(PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x - 40, transform.position.y, transform.position.y - 2);
                    }
                }
            }
            // Release offset is 64 units, subtracted when unflipped as in Gene1, followed by a
            // second Flip.
            if(PC_HUD.ThrowId == "Pratt3" && ThrowSpec == 0){
                if(PC_HUD.ThrowActivate == 0){
                    if(FlipState != PC_HUD.AggressorFlip){
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate++;
                }
                else if (PC_HUD.ThrowActivate == 1){
                    PC_HUD.ThrowActivate = 2;
                }else
                if (PC_HUD.ThrowActivate == 2){
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3){
                    ThrowSpec = 1;

                    GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if(!PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x - 64, transform.position.y, transform.position.y - 2);
                    }
                    if(PC_HUD.AggressorFlip){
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
             // Release offset is 54 units, added when unflipped, followed by a second Flip: holder
             // x 200 gives x 254.
             if(PC_HUD.ThrowId == "JaneLi1" && ThrowSpec == 0){
                if(PC_HUD.ThrowActivate == 0){
                    if(FlipState != PC_HUD.AggressorFlip){
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate++;
                }
                else if (PC_HUD.ThrowActivate == 1){
                    PC_HUD.ThrowActivate = 2;
                }else
                if (PC_HUD.ThrowActivate == 2){
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3){
                    ThrowSpec = 1;

                    GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if(!PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x  + 54, transform.position.y, transform.position.y - 2);
                    }
                    if(PC_HUD.AggressorFlip){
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
            // Yang1 and Andrea1 release to the same spot: 64 units subtracted from holder x when
            // unflipped, with no second Flip.
            if(PC_HUD.ThrowId == "Yang1" && ThrowSpec == 0){
                if(PC_HUD.ThrowActivate == 0){
                    if(FlipState != PC_HUD.AggressorFlip){
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate++;
                }
                else if (PC_HUD.ThrowActivate == 1){
                    PC_HUD.ThrowActivate = 2;
                }else
                if (PC_HUD.ThrowActivate == 2){
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3){
                    ThrowSpec = 1;

                    GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if(!PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x - 64, transform.position.y, transform.position.y - 2);
                    }
                    if(PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x + 64, transform.position.y, transform.position.y - 2);
                    }
                }
            }
            if(PC_HUD.ThrowId == "Andrea1" && ThrowSpec == 0){
                if(PC_HUD.ThrowActivate == 0){
                    if(FlipState != PC_HUD.AggressorFlip){
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate++;
                }
                else if (PC_HUD.ThrowActivate == 1){
                    PC_HUD.ThrowActivate = 2;
                }else
                if (PC_HUD.ThrowActivate == 2){
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3){
                    ThrowSpec = 1;

                    GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if(!PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x - 64, transform.position.y, transform.position.y - 2);
                    }
                    if(PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x + 64, transform.position.y, transform.position.y - 2);
                    }
                }
            }
            // Release offset is 22 units, subtracted when unflipped: holder x 200 gives x 178.
            if(PC_HUD.ThrowId == "Andrea2" && ThrowSpec == 0){
                if(PC_HUD.ThrowActivate == 0){
                    if(FlipState != PC_HUD.AggressorFlip){
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate++;
                }
                else if (PC_HUD.ThrowActivate == 1){
                    PC_HUD.ThrowActivate = 2;
                }else
                if (PC_HUD.ThrowActivate == 2){
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3){
                    ThrowSpec = 1;

                    GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if(!PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x - 22, transform.position.y, transform.position.y - 2);
                    }
                    if(PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x + 22, transform.position.y, transform.position.y - 2);
                    }
                }
            }
            // This is the only branch that also lowers y. Every argument reads transform.position
            // before assignment, so z still comes from the old y: y 40 becomes y 36 with z 38.
            if(PC_HUD.ThrowId == "CMask1" && ThrowSpec == 0){
                if(PC_HUD.ThrowActivate == 0){
                    if(FlipState != PC_HUD.AggressorFlip){
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate++;
                }
                else if (PC_HUD.ThrowActivate == 1){
                    PC_HUD.ThrowActivate = 2;
                }else
                if (PC_HUD.ThrowActivate == 2){
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3){
                    ThrowSpec = 1;

                    GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if(!PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x - 15, transform.position.y - 4, transform.position.y - 2);
                    }
                    if(PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x + 15, transform.position.y - 4, transform.position.y - 2);
                    }
                }
            }
            // Release offset is 72 units, subtracted when unflipped: holder x 200 gives x 128.
            if(PC_HUD.ThrowId == "CMask2" && ThrowSpec == 0){
                if(PC_HUD.ThrowActivate == 0){
                    if(FlipState != PC_HUD.AggressorFlip){
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate++;
                }
                else if (PC_HUD.ThrowActivate == 1){
                    PC_HUD.ThrowActivate = 2;
                }else
                if (PC_HUD.ThrowActivate == 2){
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3){
                    ThrowSpec = 1;

                    GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if(!PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x - 72, transform.position.y, transform.position.y - 2);
                    }
                    if(PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x + 72, transform.position.y, transform.position.y - 2);
                    }
                }
            }
            // Release offset is 32 units, subtracted when unflipped: holder x 200 gives x 168.
            if(PC_HUD.ThrowId == "Dylan1" && ThrowSpec == 0){
                if(PC_HUD.ThrowActivate == 0){
                    if(FlipState != PC_HUD.AggressorFlip){
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate++;
                }
                else if (PC_HUD.ThrowActivate == 1){
                    PC_HUD.ThrowActivate = 2;
                }else
                if (PC_HUD.ThrowActivate == 2){
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3){
                    ThrowSpec = 1;

                    GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if(!PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x - 32, transform.position.y, transform.position.y - 2);
                    }
                    if(PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x + 32, transform.position.y, transform.position.y - 2);
                    }
                }
            }
            // No x offset here. This fighter lands at the holder's x and 8 units higher, and z
            // comes from the holder's y plus 8 rather than its own y. Holder (200, 30) with own y
            // 40 gives (200, 48, 38).
            if(PC_HUD.ThrowId == "Reznor1" && ThrowSpec == 0){
                if(PC_HUD.ThrowActivate == 0){
                    if(FlipState != PC_HUD.AggressorFlip){
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate++;
                }
                else if (PC_HUD.ThrowActivate == 1){
                    PC_HUD.ThrowActivate = 2;
                }else
                if (PC_HUD.ThrowActivate == 2){
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3){
                    ThrowSpec = 1;

                    GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if(!PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x, transform.position.y + 8, PC_HUD.HolderPosition.y + 8);
                    }
                    if(PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x, transform.position.y + 8, PC_HUD.HolderPosition.y + 8);
                    }
                }
            }


            // Release offset is 83 units, the largest in this method, subtracted when unflipped:
            // holder x 200 gives x 117.
            if(PC_HUD.ThrowId == "Reznor2" && ThrowSpec == 0){
                if(PC_HUD.ThrowActivate == 0){
                    if(FlipState != PC_HUD.AggressorFlip){
                        Flip();
                        Icon1.GetComponent<Icon1>().Flipper = 1;
                        Icon2.GetComponent<Icon2>().Flipper = 1;
                        Icon3.GetComponent<Icon3>().Flipper = 1;
                        Icon4.GetComponent<Icon4>().Flipper = 1;
                    }
                    PC_HUD.ThrowActivate++;
                }
                else if (PC_HUD.ThrowActivate == 1){
                    PC_HUD.ThrowActivate = 2;
                }else
                if (PC_HUD.ThrowActivate == 2){
                    PC_HUD.ThrowActivate = 3;
                }
                else if (PC_HUD.ThrowActivate == 3){
                    ThrowSpec = 1;

                    GetComponent<Renderer>().enabled = false;
                    hurt = 0;
                    SetAnimation("Down", 100);
                    if(!PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x - 83, transform.position.y, transform.position.y - 2);
                    }
                    if(PC_HUD.AggressorFlip){
                        ThrowSpec = 10;
                        transform.position = new Vector3(PC_HUD.HolderPosition.x + 83, transform.position.y, transform.position.y - 2);
                    }
                }
            }




            // Ends the choke once the clip reports it has finished. ThrowSpec returns to 0 and
            // Held is cleared, so the renderer check below can show the sprite on this same call.
            // AnimationEnd is cleared so the same end is not handled twice.
            if (CurrentAnimation == "Choke" && AnimationEnd == 1) {
                ThrowSpec = 0;
                Held = false;
                AnimationEnd = 0;
                SetIdle(MyWeapon);
                // y snaps to the holder's y, but z comes from this fighter's y before the move:
                // own y 50 and holder y 40 give y 40, z 48.
                transform.position = new Vector3(transform.position.x, PC_HUD.HolderPosition.y, transform.position.y - 2);
            
            }
            // A finished Idle clip is restarted through SetIdle, which also picks the armed or
            // unarmed id.
            if (CurrentAnimation == "Idle" && AnimationEnd == 1) {
                SetIdle(MyWeapon);
                AnimationEnd = 0;
            }
        }
       
        // Runs on every call, held or not, and undoes the hiding done at release, but only when
        // not Dead and MCursor.PV_Code is 0; a fighter still Held stays hidden.
        if(!Dead && !Held && MCursor.PV_Code == 0) {
            GetComponent<Renderer>().enabled = true;
        }
    }

    /// <summary>
    /// Does nothing while FallBack is playing or while PC_HUD.Fall is 1. Otherwise Idle uses id 0
    /// for WeaponState "None" and id 300 for any other value, null included, because null is not
    /// equal to "None".
    /// </summary>
    private void SetIdle(string WeaponState) {
        if(CurrentAnimation != "FallBack"){
            if(WeaponState == "None" && PC_HUD.Fall != 1) {
                SetAnimation("Idle", 0);
            }
            if(WeaponState != "None" && PC_HUD.Fall != 1) {
                SetAnimation("Idle", 300);
            }
        }
    }

    /// <summary>
    /// The armed walk id is the unarmed id plus 100 (22 and 122). Unlike SetIdle there is no
    /// FallBack or Fall guard, and every call sets TurnEnd true and SuperActive false whichever id
    /// was chosen.
    /// </summary>
    private void SetWalk(string WeaponState) {
        if (WeaponState == "None") {
            SetAnimation("Walking", 22);
        }
        if (WeaponState != "None") {
            SetAnimation("Walking", 122);
        }

        PC_HUD.TurnEnd = true;
        PC_HUD.SuperActive = false;
    }

    /// <summary>
    /// Keeps the name and the id together: CurrentAnimation is what ThrowLoop, AltHitbox and
    /// SetIdle compare against, and the id goes to the Animation integer parameter on Brad. Setting
    /// either one without the other makes the string checks disagree with what plays.
    /// </summary>
    private void SetAnimation(string NewAnim, int AnimId) {
        CurrentAnimation = NewAnim;
        Brad.SetInteger("Animation", AnimId);
    }



}
