/*
 * Runs the player character's per-frame animation side effects and button handling during battle.
 * AnimationMovement pairs CurrentAnimation with an AnimMove step code and applies that step's
 * position shift, renderer toggle, grapple frame or icon flag, then sets AnimMove back to 0 so
 * each step applies once. QT first returns finished animations to idle when AnimationEnd is 1,
 * then reads the face buttons to start a super, a pickup, a weapon swing, the QT1/QT2/QT3 chain or
 * a menu. Start spawns a pause prefab chosen by platform string. BasicMenu and WeaponMenu share
 * one setup sequence, and most state passes through fields on PC_HUD, BattleCameraController,
 * MCursor and MenuBase.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

#pragma warning disable 618
public partial class Brad_PC : MonoBehaviour
{
    #region Petit Bing
    /// <summary>
    /// Manage animations in script.
    /// </summary>
    void AnimationMovement()
    {
        // Death step 1 hides the renderer and step 2 shows it again, so alternating the two codes
        // makes the sprite blink.
        if (CurrentAnimation == "Death")
        {
            // Every step branch in this method ends with AnimMove = 0, so a code set once is
            // applied on one call only.
            if (AnimMove == 1)
            {
                GetComponent<Renderer>().enabled = false;
                AnimMove = 0;
            }

            if (AnimMove == 2)
            {
                GetComponent<Renderer>().enabled = true;
                AnimMove = 0;
            }
        }

        // SwitchBack step 1 shifts 16 units (+x when FlipState is false, -x when true), flips the
        // character and raises Flipper on the four icons; step 2 shifts 12 units with the opposite
        // signs for the same FlipState values.
        if (CurrentAnimation == "SwitchBack")
        {
            if (AnimMove == 1)
            {
                if (FlipState == false)
                {
                    transform.position = new Vector3(transform.position.x + 16, transform.position.y, transform.position.y - 3);
                }

                if (FlipState == true)
                {
                    transform.position = new Vector3(transform.position.x - 16, transform.position.y, transform.position.y - 3);
                }

                // Flip runs after the shift, so the 16-unit move uses the facing held before the
                // switch.
                Flip();

                // Each of the four icon objects gets Flipper = 1 in the same step as the Flip, and
                // the Super branch below sets the same four flags.
                Icon1.GetComponent<Icon1>().Flipper = 1;
                Icon2.GetComponent<Icon2>().Flipper = 1;
                Icon3.GetComponent<Icon3>().Flipper = 1;
                Icon4.GetComponent<Icon4>().Flipper = 1;

                // AnimMove is cleared before the analytics push, so one step-1 code sends one
                // event.
                AnimMove = 0;

                // Analytics
                AnalyticsPush("Grapple7");
            }

            // Step 2 uses x-12 when FlipState is false and x+12 when true, the reverse of step 1's
            // signs.
            if (AnimMove == 2)
            {
                if (FlipState == false)
                {
                    transform.position = new Vector3(transform.position.x - 12, transform.position.y, transform.position.y - 3);
                }

                if (FlipState == true)
                {
                    transform.position = new Vector3(transform.position.x + 12, transform.position.y, transform.position.y - 3);
                }

                AnimMove = 0;
            }
        }

        // BodySlam: step 1 opens the grapple on PC_HUD and sets the grapple frame to 0, steps 2
        // and 4 set frames 1 and 3, and step 3 nudges 4 units toward the facing side.
        if (CurrentAnimation == "BodySlam")
        {
            if (AnimMove == 1)
            {
                // Each grapple's step 1 pairs GrappleActive = 1 with its own Gpid: 201 BodySlam,
                // 202 BrainBuster, 203 PileDriver, 204 MexPlex.
                PC_HUD.GrappleActive = 1;
                PC_HUD.Gpid = 201;
                GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 0;
                AnimMove = 0;
            }

            if (AnimMove == 2)
            {
                GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 1;
                AnimMove = 0;
            }

            if (AnimMove == 3)
            {
                // For step 3, FlipState false gives x+4 and true gives x-4; y is unchanged.
                if (FlipState == false)
                {
                    transform.position = new Vector3(transform.position.x + 4, transform.position.y, transform.position.y);
                }

                if (FlipState == true)
                {
                    transform.position = new Vector3(transform.position.x - 4, transform.position.y, transform.position.y);
                }
                AnimMove = 0;
            }

            if (AnimMove == 4)
            {
                GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 3;
                AnimMove = 0;
            }
        }

        // PileDriver: steps 1 to 3 hold frame 0, step 7 sets frame 3, and steps 4 to 6 move the
        // body. Unflipped from (0,0): step 4 gives (8,12), step 5 (12,8), step 6 (16,0), ending at
        // the starting height 16 units forward.
        if (CurrentAnimation == "PileDriver")
        {
            if (AnimMove == 1)
            {
                PC_HUD.GrappleActive = 1;
                PC_HUD.Gpid = 203;
                GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 0;
                AnimMove = 0;
            }

            if (AnimMove == 2)
            {
                GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 0;
                AnimMove = 0;
            }

            if (AnimMove == 3)
            {
                GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 0;
                AnimMove = 0;
            }

            if (AnimMove == 4)
            {
                if (FlipState == false)
                {
                    // The lift of 12 here is cancelled by the drops of 4 and 8 in steps 5 and 6.
                    transform.position = new Vector3(transform.position.x + 8, transform.position.y + 12, transform.position.y);
                }
                if (FlipState == true)
                {
                    transform.position = new Vector3(transform.position.x - 8, transform.position.y + 12, transform.position.y);
                }
                AnimMove = 0;
            }

            if (AnimMove == 5)
            {
                if (FlipState == false)
                {
                    transform.position = new Vector3(transform.position.x + 4, transform.position.y - 4, transform.position.y);
                }
                if (FlipState == true)
                {
                    transform.position = new Vector3(transform.position.x - 4, transform.position.y - 4, transform.position.y);
                }
                AnimMove = 0;
            }

            if (AnimMove == 6)
            {
                if (FlipState == false)
                {
                    transform.position = new Vector3(transform.position.x + 4, transform.position.y - 8, transform.position.y);
                }
                if (FlipState == true)
                {
                    transform.position = new Vector3(transform.position.x - 4, transform.position.y - 8, transform.position.y);
                }
                AnimMove = 0;
            }

            if (AnimMove == 7)
            {
                GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 3;
                AnimMove = 0;
            }
        }

        // BrainBuster: step 2 only clears the code, and AnimMove 4 matches no branch, so this
        // method leaves it unchanged.
        if (CurrentAnimation == "BrainBuster")
        {
            if (AnimMove == 1)
            {
                PC_HUD.GrappleActive = 1;
                PC_HUD.Gpid = 202;
                GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 0;
                AnimMove = 0;
            }

            if (AnimMove == 2)
            {
                AnimMove = 0;
            }

            if (AnimMove == 3)
            {
                GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 1;
                AnimMove = 0;
            }

            if (AnimMove == 5)
            {
                // Steps 5 and 6 use the reverse x signs of the other grapples (FlipState false
                // gives -6). Unflipped from (0,0): step 5 gives (-6,6), step 6 gives (-12,0).
                if (FlipState == false)
                {
                    transform.position = new Vector3(transform.position.x - 6, transform.position.y + 6, transform.position.y);
                }
                if (FlipState == true)
                {
                    transform.position = new Vector3(transform.position.x + 6, transform.position.y + 6, transform.position.y);
                }
                AnimMove = 0;
            }

            if (AnimMove == 6)
            {
                if (FlipState == false)
                {
                    transform.position = new Vector3(transform.position.x - 6, transform.position.y - 6, transform.position.y);
                }
                if (FlipState == true)
                {
                    transform.position = new Vector3(transform.position.x + 6, transform.position.y - 6, transform.position.y);
                }
                AnimMove = 0;
            }

            // Steps 7, 8 and 9 set the grapple frame to 4, 0 and 3 in turn.
            if (AnimMove == 7)
            {
                GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 4;
                AnimMove = 0;
            }

            if (AnimMove == 8)
            {
                GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 0;
                AnimMove = 0;
            }

            if (AnimMove == 9)
            {
                GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 3;
                AnimMove = 0;
            }

        }

        // MexPlex does all its setup in step 1: it opens grapple 204, sets frame 1 and shifts 18
        // units, x-18 when FlipState is false.
        if (CurrentAnimation == "MexPlex")
        {
            if (AnimMove == 1)
            {
                PC_HUD.GrappleActive = 1;
                PC_HUD.Gpid = 204;
                GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 1;

                if (FlipState == false)
                {
                    transform.position = new Vector3(transform.position.x - 18, transform.position.y, transform.position.y);
                }

                if (FlipState == true)
                {
                    transform.position = new Vector3(transform.position.x + 18, transform.position.y, transform.position.y);
                }
                AnimMove = 0;
            }

            // Steps 2 and 3 set the grapple frame to 0 and then 3.
            if (AnimMove == 2)
            {
                GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 0;
                AnimMove = 0;
            }

            if (AnimMove == 3)
            {
                GP_Prototype.GetComponent<PrototypeGrapple>().MyFrame = 3;
                AnimMove = 0;
            }
        }

        // Roll tests FlipState true first and moves -x when flipped. The three steps cover 10, 20
        // and 8 units, 38 in total toward the facing side.
        if (CurrentAnimation == "Roll")
        {
            if (AnimMove == 1)
            {
                if (FlipState == true)
                {
                    transform.position = new Vector3(transform.position.x - 10, transform.position.y, transform.position.y);
                }
                if (FlipState == false)
                {
                    transform.position = new Vector3(transform.position.x + 10, transform.position.y, transform.position.y);
                }
                // After each roll step the new x is copied to PC_HUD.PlayerX, so PC_HUD holds the
                // rolled position.
                PC_HUD.PlayerX = transform.position.x;
                AnimMove = 0;
            }

            if (AnimMove == 2)
            {
                if (FlipState == true)
                {
                    transform.position = new Vector3(transform.position.x - 20, transform.position.y, transform.position.y);
                }
                if (FlipState == false)
                {
                    transform.position = new Vector3(transform.position.x + 20, transform.position.y, transform.position.y);
                }
                PC_HUD.PlayerX = transform.position.x;
                AnimMove = 0;
            }

            if (AnimMove == 3)
            {
                if (FlipState == true)
                {
                    transform.position = new Vector3(transform.position.x - 8, transform.position.y, transform.position.y);
                }
                if (FlipState == false)
                {
                    transform.position = new Vector3(transform.position.x + 8, transform.position.y, transform.position.y);
                }
                PC_HUD.PlayerX = transform.position.x;
                AnimMove = 0;
            }
        }

        // Super step 1 raises the four icon flags as SwitchBack does, without moving the
        // character.
        if (CurrentAnimation == "Super")
        {
            if (AnimMove == 1)
            {
                Icon1.GetComponent<Icon1>().Flipper = 1;
                Icon2.GetComponent<Icon2>().Flipper = 1;
                Icon3.GetComponent<Icon3>().Flipper = 1;
                Icon4.GetComponent<Icon4>().Flipper = 1;
                AnimMove = 0;
            }
        }
    }

    /// <summary>
    /// All QT animtions.
    /// </summary>
    void QT()
    {
        // Cancel Menu if controller is active and camera is not zoomed
        if (PC_HUD.Controller == true && BattleCameraController.ZoomState == 0)
        {
            // This runs before the button checks below. Those checks require OpenMenu and
            // MenuExist to be false, so clearing them here while unzoomed with the controller
            // active lets a new menu open.
            PC_HUD.OpenMenu = false;
            MenuBase.MenuExist = false;
        }

        // PickUp finish: on AnimationEnd 1 the character goes idle with its current weapon and
        // both item flags clear. Until then WalkCycle is forced off on every call.
        if (CurrentAnimation == "PickUp")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
                AnimationEnd = 0;
                OnItem = false;
                PC_HUD.PickedUp = false;

                // Scene state 800 advances to 801 when a pickup finishes. Other states are left
                // alone.
                if (PC_HUD.SceneState == 800)
                {
                    PC_HUD.SceneState = 801;
                }
            }
            else
            {
                WalkCycle = false;
            }
        }

        // Each weapon attack ends the same way: idle with the current weapon, AnimationEnd cleared
        // and QT_Next reset from the 1 set when the swing started.
        if (CurrentAnimation == "Weapon_KnifeAttack")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
                AnimationEnd = 0;
                QT_Next = 0;
            }
        }

        if (CurrentAnimation == "Weapon_BatonAttack")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
                AnimationEnd = 0;
                QT_Next = 0;
            }
        }

        if (CurrentAnimation == "Weapon_PipeAttack")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
                AnimationEnd = 0;
                QT_Next = 0;
            }
        }

        if (CurrentAnimation == "Weapon_TwoXFourAttack")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
                AnimationEnd = 0;
                QT_Next = 0;
            }
        }

        if (CurrentAnimation == "Weapon_ChainAttack")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
                AnimationEnd = 0;
                QT_Next = 0;
            }
        }

        if (CurrentAnimation == "Weapon_KnifeThrow")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
                AnimationEnd = 0;
                QT_Next = 0;
            }
        }

        // QT chain through QT_Next: a press in Idle or Walking sets 1 and plays QT1, a second
        // press during QT1 sets 2, and QT1 ending with 2 sets 3 and plays QT2. A press during QT2
        // sets 4, and QT2 ending with 4 plays QT3. Without the extra press the chain drops to
        // idle.
        if (CurrentAnimation == "QT1")
        {
            if (AnimationEnd == 1)
            {
                // Values up to 1 mean no follow-up press was buffered. This branch sets QT_Next to
                // 0, so the == 2 test below cannot also match on the same call.
                if (QT_Next <= 1)
                {
                    SetIdle(MyWeapon);
                    AnimationEnd = 0;
                    QT_Next = 0;
                }

                if (QT_Next == 2)
                {
                    QT_Next = 3;
                    // HitSomething is cleared before each follow-up animation starts, and again
                    // when QT3 or Super ends.
                    PC_HUD.HitSomething = false;
                    // The second SetAnimation argument is 15 for QT1, 16 for QT2 and 17 for QT3.
                    SetAnimation("QT2", 16);
                    AnimationEnd = 0;
                }
            }
        }

        if (CurrentAnimation == "QT2")
        {
            if (AnimationEnd == 1)
            {
                // Here the limit is 3, so a QT2 with no press during it (QT_Next still 3) ends the
                // chain.
                if (QT_Next <= 3)
                {
                    SetIdle(MyWeapon);
                    AnimationEnd = 0;
                    QT_Next = 0;
                }

                if (QT_Next == 4)
                {
                    QT_Next = 4;
                    PC_HUD.HitSomething = false;
                    SetAnimation("QT3", 17);
                    AnimationEnd = 0;
                }
            }
        }

        // QT3 is the last link: it always returns to idle and clears the chain and the hit flag.
        if (CurrentAnimation == "QT3")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
                AnimationEnd = 0;
                QT_Next = 0;
                PC_HUD.HitSomething = false;
            }
        }

        // When the Super ends, idle is restored and the super flags and SuperSoundController are
        // reset.
        if (CurrentAnimation == "Super")
        {
            if (AnimationEnd == 1)
            {
                SetIdle(MyWeapon);
                AnimationEnd = 0;
                PC_HUD.HitSomething = false;
                PC_HUD.SuperActive = false;
                PC_HUD.SuperSoundController = 0;
            }
        }
     
        // Neutral 4
        if (PC_Ctrl.Face_BT4 == true)
        {
            // The button blocks form one if/else-if chain, so on a single call BT4 takes
            // precedence over BT1, and BT1 over BT2.
            if (QT_Next == 0)
            {
                // The outer test admits Walking, but the inner Idle check means the super starts
                // only from Idle with at least 20 SuperPoints, QTFrozen false, no IAB cutscene,
                // SuperLock above 0 and no weapon held.
                if (CurrentAnimation == "Walking" || CurrentAnimation == "Idle")
                {
                    if (PC_HUD.SuperPoints >= 20)
                    {
                        if (MCursor.QTFrozen == false)
                        {
                            if (CutsceneIABase.IAB == false)
                            {
                                if (CurrentAnimation == "Idle")
                                {
                                    if (Game_State.SuperLock > 0)
                                    {
                                        if (MyWeapon == "None")
                                        {
                                            // At launch the facing and position are stored as the
                                            // aggressor's.
                                            SetAnimation("Super", 222);
                                            WalkCycle = false;
                                            PC_HUD.SuperActive = true;
                                            PC_HUD.AggressorFlip = FlipState;
                                            PC_HUD.AggressorPosition = transform.position;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        // Neutral 1
        else if (PC_Ctrl.Face_BT1 == true)
        {
            // With QT_Next 0, BT1 runs the first match among pickup, weapon swing from Idle,
            // weapon swing from Walking, QT1 from Idle and QT1 from Walking.
            if (QT_Next == 0)
            {
                if (CurrentAnimation == "Walking" || CurrentAnimation == "Idle")
                {
                    // PickUp
                    if (OnItem == true && CutsceneIABase.IAB == false && PC_HUD.PickupFrozen == false && MyWeapon == "None")
                    {
                        // In Tutorial3 a pickup also needs PlayerFlip false. In every other scene
                        // facing does not matter.
                        if (PC_HUD.SceneId == "Tutorial3")
                        {
                            if (PC_HUD.PlayerFlip == false)
                            {
                                SetAnimation("PickUp", 24);
                                WalkCycle = false;
                            }
                        }

                        else if (PC_HUD.SceneId != "Tutorial3")
                        {
                            SetAnimation("PickUp", 24);
                            WalkCycle = false;
                        }
                    }

                    // Weapon
                    else if (PC_HUD.Turn > 0 && MCursor.QTFrozen == false && CutsceneIABase.IAB == false && CurrentAnimation == "Idle" && MyWeapon != "None")
                    {
                        // QT_Next is set to 1 before the weapon is matched. Knife uses animation
                        // id 150, and Chain, Pipe, Baton and TwoXFour use 151.
                        QT_Next = 1;

                        if (MyWeapon == "Knife")
                        {
                            SetAnimation("Weapon_KnifeAttack", 150);
                            WalkCycle = false;
                        }

                        if (MyWeapon == "Chain")
                        {
                            SetAnimation("Weapon_ChainAttack", 151);
                            WalkCycle = false;
                        }

                        if (MyWeapon == "Pipe")
                        {
                            SetAnimation("Weapon_PipeAttack", 151);
                            WalkCycle = false;
                        }

                        if (MyWeapon == "Baton")
                        {
                            SetAnimation("Weapon_BatonAttack", 151);
                            WalkCycle = false;
                        }

                        if (MyWeapon == "TwoXFour")
                        {
                            SetAnimation("Weapon_TwoXFourAttack", 151);
                            WalkCycle = false;
                        }
                    }

                    // Weapon Walking
                    else if (PC_HUD.Turn > 0 && MCursor.QTFrozen == false && CutsceneIABase.IAB == false && CurrentAnimation == "Walking" && MyWeapon != "None")
                    {
                        // This repeats the Idle weapon branch for Walking, with the same
                        // animations and ids.
                        QT_Next = 1;

                        if (MyWeapon == "Knife")
                        {
                            SetAnimation("Weapon_KnifeAttack", 150);
                            WalkCycle = false;
                        }

                        if (MyWeapon == "Chain")
                        {
                            SetAnimation("Weapon_ChainAttack", 151);
                            WalkCycle = false;
                        }

                        if (MyWeapon == "Pipe")
                        {
                            SetAnimation("Weapon_PipeAttack", 151);
                            WalkCycle = false;
                        }

                        if (MyWeapon == "Baton")
                        {
                            SetAnimation("Weapon_BatonAttack", 151);
                            WalkCycle = false;
                        }

                        if (MyWeapon == "TwoXFour")
                        {
                            SetAnimation("Weapon_TwoXFourAttack", 151);
                            WalkCycle = false;
                        }
                    }

                    // QT
                    else if (OnItem == false && PC_HUD.Turn > 0 && MCursor.QTFrozen == false && CutsceneIABase.IAB == false && CurrentAnimation == "Idle")
                    {
                        // QT1 needs OnItem false, Turn above 0, QTFrozen false and no IAB
                        // cutscene.
                        QT_Next = 1;
                        SetAnimation("QT1", 15);
                        WalkCycle = false;
                    }

                    // QT
                    else if (OnItem == false && PC_HUD.Turn > 0 && MCursor.QTFrozen == false && CutsceneIABase.IAB == false && CurrentAnimation == "Walking")
                    {
                        QT_Next = 1;
                        SetAnimation("QT1", 15);
                        WalkCycle = false;
                    }
                }
            }

            else if (QT_Next == 1)
            {
                // A press while QT1 plays (QT_Next 1) buffers 2 for QT1's end check. Presses at
                // QT_Next 2 or 4 change nothing.
                if (PC_HUD.Turn > 0 && CutsceneIABase.IAB == false)
                {
                    QT_Next = 2;
                }
            }

            else if (QT_Next == 3)
            {
                // A press while QT2 plays (QT_Next 3) buffers 4, which lets QT3 follow.
                if (PC_HUD.Turn > 0 && CutsceneIABase.IAB == false)
                {
                    QT_Next = 4;
                }
            }
        }

        // Neutral 2
        else if (PC_Ctrl.Face_BT2 == true && PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement && !BattleCameraController.Zooming)
        {
            // Weapon Menu
            if (MyWeapon != "None" && MCursor.OP_Menu_Frozen == false && PC_HUD.Fall == 0 && hurt == 0 && QT_Next == 0
                && PC_HUD.Turn > 0 && PC_HUD.OpenMenu == false && PC_HUD.GlobalController && CutsceneIABase.IAB == false &&
                MenuBase.MenuExist == false && PC_HUD.SuperActive == false)
            {
                // Spawn Weapon Menu
                WeaponMenu();
                // The phase changes to PMenu after spawning, so later BT2 presses fail the
                // Movement test in the outer condition.
                PC_HUD.BattlePhase = PC_HUD.BattlePhases.PMenu;
            }
            // Basic Menu
            else if (MCursor.OP_Menu_Frozen == false && PC_HUD.Fall == 0 && hurt == 0 && QT_Next == 0 && PC_HUD.Turn > 0
            && PC_HUD.OpenMenu == false && PC_HUD.GlobalController && CutsceneIABase.IAB == false && MenuBase.MenuExist == false
            && CurrentAnimation != "Super")
            {
                // Spawn Basic Menu
                BasicMenu();
                PC_HUD.BattlePhase = PC_HUD.BattlePhases.PMenu;
            }
        }

        // Pause opens only when every flag shown allows it. The platform strings are distinct, so
        // at most one pause prefab is spawned, and an unlisted platform spawns none.
        if (PC_Ctrl.Start_BT == true && !BattleCameraController.Zooming && PC_HUD.Controller && PC_HUD.GlobalController && !PC_HUD.BattleEnd && !TutorialBase.PauseOff && !PC_HUD.ActivePlayer && !PC_HUD.SuperActive)
        {
            // Spawn Pause for the current platform
            if (PC_Ctrl.CurrentPlatform == "CT_NSW_1")
            {
                // Each pause prefab is created at the world origin with the player's rotation.
                Instantiate(DemoPause, new Vector2(0, 0), transform.rotation);
            }
            if (PC_Ctrl.CurrentPlatform == "CT_NSW_2")
            {
                Instantiate(DemoPause2, new Vector2(0, 0), transform.rotation);
            }
            if (PC_Ctrl.CurrentPlatform == "CT_XBX_1")
            {
                Instantiate(DemoPauseXBX, new Vector2(0, 0), transform.rotation);
            }
            if (PC_Ctrl.CurrentPlatform == "CT_XBX_2")
            {
                Instantiate(DemoPauseXBX2, new Vector2(0, 0), transform.rotation);
            }
            if (PC_Ctrl.CurrentPlatform == "CT_PSX_1")
            {
                Instantiate(DemoPausePSX, new Vector2(0, 0), transform.rotation);
            }
            if (PC_Ctrl.CurrentPlatform == "CT_PSX_2")
            {
                Instantiate(DemoPausePSX2, new Vector2(0, 0), transform.rotation);
            }
            if (PC_Ctrl.CurrentPlatform == "CT_PCK_1")
            {
                Instantiate(DemoPausePCK, new Vector2(0, 0), transform.rotation);
            }
            if (PC_Ctrl.CurrentPlatform == "CT_PCK_2")
            {
                Instantiate(DemoPausePCK2, new Vector2(0, 0), transform.rotation);
            }
            if (PC_Ctrl.CurrentPlatform == "CT_GEN_1")
            {
                Instantiate(DemoPauseGEN, new Vector2(0, 0), transform.rotation);
            }
            if (PC_Ctrl.CurrentPlatform == "CT_GEN_2")
            {
                Instantiate(DemoPauseGEN2, new Vector2(0, 0), transform.rotation);
            }
        }

        // This runs last, so reaching Idle clears any QT_Next value still left over.
        if (CurrentAnimation == "Idle")
        {
            if (QT_Next > 0)
            {
                QT_Next = 0;
            }
        }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Spawn Basic Menu.
    /// </summary>
    void BasicMenu()
    {
        // End Combo if not done
        AltEndTurn();

        // Basic
        Instantiate(MenuBaseObj, new Vector2(0, 0), transform.rotation) ;
        // The menu base and its cursor are spawned together at the world origin.
        Instantiate(MenuCursorObj, new Vector2(0, 0), transform.rotation);

        // Prevent Fall
        PC_HUD.ArmorFrames = true;

        // GP TimeFrame
        PC_HUD.NearestEnemyForGrappleID = 0;
        // The nearest grapple target resets to id 0 with 200 as its distance.
        PC_HUD.NearestEnemyForGrappleDist = 200;

        // Zoom In
        BattleCameraController.ZoomState = 1;
        // Both ComboHits branches set pixel size 3 and follow the player, so the zoom is the same
        // for any combo count.
        if (PC_HUD.ComboHits < 2)
        {
            BattleCameraController.nextPixelSize = 3f;
            PC_HUD.GP_Follow = "Player";
        }

        else if (PC_HUD.ComboHits >= 2)
        {
            // Keep Zoom In
            BattleCameraController.nextPixelSize = 3f;
            PC_HUD.GP_Follow = "Player";
        }

        // Close Controller
        PC_HUD.Controller = false;

        // Idle
        WalkCycle = false;

        // Open Menu
        PC_HUD.OpenMenu = true;

        // Velocity Control
        Brad.GetComponent<Rigidbody2D>().velocity = new Vector2(0f, 0f);

        // Tutorial 1
        if (PC_HUD.SceneState == 150)
        {
            // Tutorial1 moves from 150 to 151 on a menu open. The 185 check below cannot then
            // match, because 151 is not 185.
            if (PC_HUD.SceneId == "Tutorial1")
            {
                PC_HUD.SceneState = 151;
            }
        }

        // Tutorial 1 - Progression  Min+ End
        if (PC_HUD.SceneId == "Tutorial1")
        {
            // In Tutorial1, opening a menu at state 185 jumps it to 190.
            if (PC_HUD.SceneState == 185)
            {
                PC_HUD.SceneState = 190;
            }
        }

        // Aggressor
        PC_HUD.AggressorFlip = FlipState;
        // BasicMenu stores the facing and position as the aggressor's last, after the tutorial
        // updates.
        PC_HUD.AggressorPosition = transform.position;
    }

    /// <summary>
    /// Spawn Weapon Menu.
    /// </summary>
    void WeaponMenu()
    {
        // End Combo if not done
        AltEndTurn();

        // GP TimeFrame
        PC_HUD.GP_Follow = "Player";

        // Basic
        Instantiate(WepMenuBaseObj, new Vector2(0, 0), transform.rotation);
        // WeaponMenu uses the same setup as BasicMenu with the weapon menu prefabs, and it sets
        // GP_Follow before spawning them.
        Instantiate(WepMenuCursorObj, new Vector2(0, 0), transform.rotation);

        // Prevent Fall
        PC_HUD.ArmorFrames = true;

        // GP TimeFrame
        PC_HUD.NearestEnemyForGrappleID = 0;
        // Like BasicMenu, this resets the grapple target to id 0 and distance 200.
        PC_HUD.NearestEnemyForGrappleDist = 200;

        // Zoom In
        BattleCameraController.ZoomState = 1;
        // Both branches give pixel size 3 and follow the player, as in BasicMenu.
        if (PC_HUD.ComboHits < 2)
        {
            BattleCameraController.nextPixelSize = 3f;
            PC_HUD.GP_Follow = "Player";
        }

        else if (PC_HUD.ComboHits >= 2)
        {
            // Keep Zoom In
            BattleCameraController.nextPixelSize = 3f;
            PC_HUD.GP_Follow = "Player";
        }

        // Close Controller
        PC_HUD.Controller = false;

        // Idle
        WalkCycle = false;

        // Open Menu
        PC_HUD.OpenMenu = true;

        // Velocity Control
        Brad.GetComponent<Rigidbody2D>().velocity = new Vector2(0f, 0f);

        // Tutorial 1
        if (PC_HUD.SceneState == 150)
        {
            // The same Tutorial1 change from 150 to 151 as in BasicMenu.
            if (PC_HUD.SceneId == "Tutorial1")
            {
                PC_HUD.SceneState = 151;
            }
        }

        // Tutorial 1 - Progression  Min+ End
        if (PC_HUD.SceneId == "Tutorial1")
        {
            // The same jump from 185 to 190. Unlike BasicMenu, WeaponMenu does not set the
            // aggressor fields.
            if (PC_HUD.SceneState == 185)
            {
                PC_HUD.SceneState = 190;
            }
        }
    }
#endregion
}
