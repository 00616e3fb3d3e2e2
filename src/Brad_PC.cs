/*
 * A player-controlled fighter component that coordinates with the battle through static state on
 * PC_HUD, MCursor, General_Values and other shared classes. Start seeds the shared walk speeds,
 * caches the Animator and the four icon children, then shows the idle pose. Update mirrors stats
 * to the icons and HUD and consumes one-shot HUD flags. It then branches on PC_HUD.BattlePhase:
 * hurt codes become hurt or block animations, WalkCycle drives the Rigidbody2D, and falls,
 * damage-over-time and menu attacks are started. HurtEnd returns to idle once AnimationEnd reaches
 * 1, and LateUpdate snaps the idle position and runs PlayerMovement and QT only while the player
 * has control.
 */
using System.Diagnostics;
using UnityEngine;          

public partial class Brad_PC : MonoBehaviour {
    private Animator Brad;
    private Stopwatch FallTimer = new Stopwatch();
    private Stopwatch SlowTimer = new Stopwatch();
    private Stopwatch BurnTimer = new Stopwatch();
    private Stopwatch PoisonTimer = new Stopwatch();

    /// <summary>
    /// Update, LateUpdate and HurtEnd compare this with literal names such as "Hurt1", "QT2",
    /// "Walking" and "Idle", so those strings must match exactly what the animation calls set.
    /// </summary>
    public string CurrentAnimation;
    /// <summary>
    /// HurtEnd treats the value 1 as "the current hurt, block or no-sell animation has finished"
    /// and resets it to 0 after acting on it.
    /// </summary>
    public int AnimationEnd { get; set; }
    /// <summary>
    /// These speeds are static, so every instance shares them. Start writes only the Slow, Medium
    /// and Fast pairs; WalkSpeedX and WalkSpeedY are left as they were.
    /// </summary>
    public static float WalkSpeedX { get; set; }
    public static float WalkSpeedY { get; set; }
    public static float SlowWalkSpeedX { get; set; }
    public static float SlowWalkSpeedY { get; set; }
    public static float FastWalkSpeedX { get; set; }
    public static float FastWalkSpeedY { get; set; }
    public static float MediumWalkSpeedX { get; set; }
    public static float MediumWalkSpeedY { get; set; }
    /// <summary>
    /// Applied as the Rigidbody2D velocity while WalkCycle is true in the Movement phase. WalkOn
    /// sets HoriSpeed but walks with its own horizontal value.
    /// </summary>
    public float HoriSpeed { get; set; }
    public float VertSpeed { get; set; }
    /// <summary>
    /// A hit-reaction code. 1 to 4 select Hurt1 to Hurt4, 66 selects HurtGrap, 5 selects Block and
    /// 6 selects NoSell. Any positive value removes player control. HurtEnd resets it to 0, and
    /// LateUpdate allows movement only at 0.
    /// </summary>
    public int hurt { get; set; }
    /// <summary>
    /// Overwritten from PC_HUD.PCWeapon on every Update, so a value written anywhere else lasts
    /// only until the next frame. "None" means no weapon is held.
    /// </summary>
    public string MyWeapon { get; set; }
    public string MyGrapple { get; set; }
    public int myTime;
    public float damage { get; set; }
    public bool Slam { get; set; }
    public bool Held { get; set; }
    public bool Stunner { get; set; }
    public bool FlipState { get; set; }
    public bool VFlipState { get; set; }
    public bool WalkCycle { get; set; }
    public bool Dead { get; set; }
    public bool OnItem { get; set; }
    /// <summary>
    /// Cleared whenever a quick-attack or weapon animation is cut back to idle. PlayerMovement is
    /// allowed only while it is 0.
    /// </summary>
    public int QT_Next { get; set; }
    public int myDown;
    public int myKneel;
    public bool mySwing;
    /// <summary>
    /// A static flag. When it is 1 in the PMenu phase, the attack is resolved against the stun
    /// chance.
    /// </summary>
    public static int MenuAttack { get; set; }
    /// <summary>
    /// The next Update of this object clears the flag first and then calls ClearBuffs, so the clear
    /// happens once per request.
    /// </summary>
    public static bool MyDebuffClear { get; set; }


    //  PC Items Stuff  //
    public GameObject MenuBaseObj;
    public GameObject MenuCursorObj;
    public GameObject WepMenuBaseObj;
    public GameObject WepMenuCursorObj;
    public GameObject Icon1;
    public GameObject Icon2;
    public GameObject Icon3;
    public GameObject Icon4;
    public GameObject GP_Prototype;
    public GameObject Damage;
    public GameObject Status;
    public GameObject Heal;
    public GameObject DemoPause;
    public GameObject DemoPause2;
    public GameObject DemoPauseXBX;
    public GameObject DemoPauseXBX2;
    public GameObject DemoPausePSX;
    public GameObject DemoPausePSX2;
    public GameObject DemoPausePCK;
    public GameObject DemoPausePCK2;
    public GameObject DemoPauseGEN;
    public GameObject DemoPauseGEN2;
    public GameObject Knife;
    public GameObject Baton;
    public GameObject Pipe;
    public GameObject Chain;
    public GameObject TwoXFour;
    public AudioClip FallBackSound;

    //  Brad's Hitboxes  //
    public GameObject BradHitBox1;
    public GameObject BradHitBox2;
    public GameObject BradHitBox3;
    public GameObject Super;
    public GameObject KnifeAttack;
    public GameObject BatonAttack;
    public GameObject PipeAttack;
    public GameObject ChainAttack;
    public GameObject TwoXFourAttack;
    public GameObject KnifeThrow;
    public GameObject BradHeelLBox;
    public GameObject BradHeelRBox;
    public GameObject BradDustyElbowBox;
    public GameObject BradGutSmashBox;
    public GameObject BradToeKickBox;
    public GameObject BradUppercutBox;
    public GameObject BradGrabBox;
    public GameObject BradGrapplePunchBox;
    public GameObject BradGrappleHeadbuttBox;
    public GameObject BradBodySlamBox;
    public GameObject BradPileDriverBox;
    public GameObject BradBrainBusterBox;
    public GameObject AltBradBrainBusterBox;
    public GameObject BradMexPlexBox;
    public GameObject AltBradMexPlexBox;
    public GameObject PVBradHeelLBox;
    public GameObject PVBradHeelRBox;
    public GameObject PVBradDustyElbowBox;
    public GameObject PVBradGutSmashBox;
    public GameObject PVBradToeKickBox;
    public GameObject PVBradUppercutBox;
    public GameObject PVBradGrabBox;
    public GameObject PVThrowBox;
    public GameObject PickUpBox;

    // Brad's Sounds  //
    public AudioClip RegHit;
    public AudioClip UseItm;
    public AudioClip FP_Itm;
    public AudioClip TripShot;
    public AudioClip DFendr;
    public AudioClip EyeDrp;
    public AudioClip Bndg;

    //  Debuff Related Stuff  //
    public int Counter { get; set; }
    public int AnimMove { get; set; }
    public int FallSpec { get; set; }
    public int ThrowSpec { get; set; }
    public int GrapChance { get; set; }
    public float TimerBeats { get; set; }
    public int ExposedTurn { get; set; }
    public int ScorchTurn { get; set; }
    public int FrozenTurn { get; set; }
    public int ShockTurn { get; set; }
    /// <summary>
    /// While this count is above zero, a menu attack can be lost to a stun.
    /// </summary>
    public int StunTurn { get; set; }
    public int BlindTurn { get; set; }
    public int BleedTurn { get; set; }
    public int BleedPoint { get; set; }
    public int AtdownTurn { get; set; }
    public int EvadownTurn { get; set; }
    /// <summary>
    /// Each Movement-phase frame in which Poison or Burn is above zero runs PoisonMet or BurnMet.
    /// </summary>
    public int Poison { get; set; }
    public int Burn { get; set; }
    public int Slow { get; set; }
    public int SlowAlarm { get; set; }
    public int AcupTurn { get; set; }
    public int AtupTurn { get; set; }
    public int EvaupTurn { get; set; }
    public int Armor { get; set; }
    public int FPArmor { get; set; }
    public int Speed { get; set; }
    public bool Bandaged { get; set; }
    public bool Medicated { get; set; }
    public bool FullHeal { get; set; }
    public bool BulletProof { get; set; }

    //  Stat Items Stuff  //
    public int ActiveSlots { get; set; }
    public int StatSlot1 { get; set; }
    public int StatSlot2 { get; set; }
    public int StatSlot3 { get; set; }
    public int StatSlot4 { get; set; }

    /// <summary>
    /// These counters are static. Start resets them, so any instance starting up clears the shared
    /// values.
    /// </summary>
    public static int BradUpperCutTurns { get; set; }
    public static int StraightTurns { get; set; }
    public static int ElbowSpecial { get; set; }
    public static bool GutPunchSpecial { get; set; }
    public static bool SlamSpecial { get; set; }

    void Start() {
        // Medium takes the slow values, Slow takes the very slow values and Fast takes the medium
        // values.
        MediumWalkSpeedX = General_Values.PHSlow;
        MediumWalkSpeedY = General_Values.PVSlow;

        SlowWalkSpeedX = General_Values.PHVerySlow;
        SlowWalkSpeedY = General_Values.PVVerySlow;

        FastWalkSpeedX = General_Values.PHMedium;
        FastWalkSpeedY = General_Values.PVMedium;

        // Clears any fall left on the shared HUD state before play begins.
        PC_HUD.Fall = 0;
        Dead = false;

        MCursor.PvGo = false;

        MyGrapple = "None";
        // MyWeapon here still holds its Inspector value, because Update has not yet copied
        // PC_HUD.PCWeapon into it.
        Brad = GetComponent<Animator>();
        SetIdle(MyWeapon);

        PC_HUD.Controller = true;

        // These lookups replace any Inspector assignment. Each one needs a child carrying the
        // component; otherwise .gameObject is read on a null result and the rest of Start does not
        // run.
        Icon1 = GetComponentInChildren<Icon1>().gameObject; 
        Icon2 = GetComponentInChildren<Icon2>().gameObject;
        Icon3 = GetComponentInChildren<Icon3>().gameObject;
        Icon4 = GetComponentInChildren<Icon4>().gameObject;
        GP_Prototype = GetComponentInChildren<PrototypeGrapple>().gameObject;

        // The same value is written again after every Flip in Update.
        Icon1.GetComponent<Icon1>().Flipper = 1;
        Icon2.GetComponent<Icon2>().Flipper = 1;
        Icon3.GetComponent<Icon3>().Flipper = 1;
        Icon4.GetComponent<Icon4>().Flipper = 1;

        BradUpperCutTurns = 0;
        StraightTurns = 0;
        MenuAttack = 0;
    }

    void Update() {
        // GetComponent is called on every frame for each icon.
        Icon1.GetComponent<Icon1>().StatSlot = StatSlot1;
        Icon2.GetComponent<Icon2>().StatSlot = StatSlot2;
        Icon3.GetComponent<Icon3>().StatSlot = StatSlot3;
        Icon4.GetComponent<Icon4>().StatSlot = StatSlot4;

        PC_HUD.ArmorPoints = Armor;
        PC_HUD.FPArmorPoints = FPArmor;

        // In the Tutorial3 scene, a flipped player is never left as the active player.
        if (PC_HUD.SceneId == "Tutorial3") {
            if (PC_HUD.PlayerFlip && PC_HUD.ActivePlayer)
                PC_HUD.ActivePlayer = false;
        }

        MyWeapon = PC_HUD.PCWeapon;

        //  Is Playing Back  //
        if (PC_HUD.BattlePhase == PC_HUD.BattlePhases.EMenu && !PC_HUD.Controller) {
            GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
            WalkCycle = false;
        }

        // The flag is not cleared here, so AltEndTurn runs on every frame that it stays set.
        if (PC_HUD.PlayerReset)
            AltEndTurn();

        // Destroy takes effect at the end of the frame, so the rest of this Update still runs
        // once.
        if (PC_HUD.RTCS_Setting == "BikersEnd" && PC_HUD.RTCS_Point == 2)
            Destroy(gameObject);

        #region RTCS STUFF

        // The flag is cleared straight after use, so the jump to the fixed position happens once
        // per request.
        if (PC_HUD.ResetPlayerPosition) {
            transform.position = new Vector3(-120, -62, -62);
            PC_HUD.ResetPlayerPosition = false;
        }

        if (MyDebuffClear) {
            MyDebuffClear = false;
            ClearBuffs();
        }

        // Copies y into z so that depth follows vertical position while AttackOrder is 0.
        if (PC_HUD.AttackOrder == 0)
            transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y);

        // The flip is applied once per request, and the icons get their flip value again
        // afterwards.
        if (PC_HUD.Flipper) {
            Flip();
            PC_HUD.Flipper = false;

            Icon1.GetComponent<Icon1>().Flipper = 1;
            Icon2.GetComponent<Icon2>().Flipper = 1;
            Icon3.GetComponent<Icon3>().Flipper = 1;
            Icon4.GetComponent<Icon4>().Flipper = 1;
        }

        // Subtracting 999 drives health to zero or below, so the Movement-phase death check then
        // sets Fall and calls ClearOnDeath.
        if (PC_HUD.KillPlayer) {
            PC_HUD.HealthPoints -= 999f;
            PC_HUD.KillPlayer = false;
        }

        PC_HUD.PlayerFlip = FlipState;
        #endregion

        // SlamJam runs on every frame that Slam is set, in every phase and even when Dead is true.
        if (Slam)
            SlamJam();

        //  Not Dead  //
        if (!Dead) {
            if (DMCursor.MeaningOfLife)
                Preview();

            // When the knockdown value KDS reaches 0 a fall starts, but only if no fall is already
            // running and falls are allowed. The same test and FallBack run again in the Movement
            // phase, so both happen twice in those frames.
            if (PC_HUD.KDS <= 0 && PC_HUD.Fall == 0 && PC_HUD.CanFall)
                PC_HUD.Fall = 1;

            FallBack();
        }

        PC_HUD.PlayerPosition = (transform.position);

        //  Movement Phase  //
        if (PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement && !Dead) {
            PC_HUD.PlayerX = transform.position.x;
            PC_HUD.PlayerY = transform.position.y;

            if (PC_HUD.AttackOrder == 0)
                transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y);

            // Without control, any quick-attack or weapon attack still playing is cut back to
            // idle, and the combo and hit flags are cleared.
            if (!PC_HUD.Controller) {
                GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
                WalkCycle = false;

                if (CurrentAnimation == "QT1") {
                    SetIdle(MyWeapon);
                    QT_Next = 0;
                    PC_HUD.HitSomething = false;
                }

                if (CurrentAnimation == "QT2") {
                    SetIdle(MyWeapon);
                    QT_Next = 0;
                    PC_HUD.HitSomething = false;
                }

                if (CurrentAnimation == "QT3") {
                    SetIdle(MyWeapon);
                    QT_Next = 0;
                    PC_HUD.HitSomething = false;
                }

                if (CurrentAnimation == "Weapon_KnifeAttack") {
                    SetIdle(MyWeapon);
                    QT_Next = 0;
                    PC_HUD.HitSomething = false;
                }

                if (CurrentAnimation == "Weapon_BatonAttack") {
                    SetIdle(MyWeapon);
                    QT_Next = 0;
                    PC_HUD.HitSomething = false;
                }

                if (CurrentAnimation == "Weapon_PipeAttack") {
                    SetIdle(MyWeapon);
                    QT_Next = 0;
                    PC_HUD.HitSomething = false;
                }

                if (CurrentAnimation == "Weapon_TwoXFourAttack") {
                    SetIdle(MyWeapon);
                    QT_Next = 0;
                    PC_HUD.HitSomething = false;
                }

                if (CurrentAnimation == "Weapon_ChainAttack") {
                    SetIdle(MyWeapon);
                    QT_Next = 0;
                    PC_HUD.HitSomething = false;
                }
            }

            // Reactions are chosen only while no fall is running. For example, hurt 3 plays
            // "Hurt3" with the value 20 and drops a held weapon. Because hurt stays set until
            // HurtEnd clears it, this block runs again on each frame of the reaction.
            if (PC_HUD.Fall == 0) {
                if (hurt > 0)
                    PC_HUD.Controller = false;

                if (hurt == 1) {
                    SetAnimation("Hurt1", 18);

                    if (MyWeapon != "None")
                        DropWeapon(MyWeapon);
                }

                if (hurt == 2) {
                    SetAnimation("Hurt2", 19);

                    if (MyWeapon != "None")
                        DropWeapon(MyWeapon);
                }

                if (hurt == 3) {
                    SetAnimation("Hurt3", 20);

                    if (MyWeapon != "None")
                        DropWeapon(MyWeapon);
                }

                if (hurt == 4) {
                    SetAnimation("Hurt4", 21);

                    if (MyWeapon != "None")
                        DropWeapon(MyWeapon);
                }

                if (hurt == 66) {
                    SetAnimation("HurtGrap", 66);

                    if (MyWeapon != "None")
                        DropWeapon(MyWeapon);
                }

                if (hurt == 5)
                    SetAnimation("Block", 23);

                if (hurt == 6)
                    SetAnimation("NoSell", 89);
            }

            // Called after the reaction is chosen, so the body is held still on the same frame the
            // hurt animation begins.
            HurtEnd();

            if (WalkCycle) {
                SetWalk(MyWeapon);
                GetComponent<Rigidbody2D>().velocity = new Vector2(HoriSpeed, VertSpeed);
            }

            // Stops the body and switches only the "Walking" animation back to idle; other
            // animations keep playing.
            if (!WalkCycle) {
                GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

                if (CurrentAnimation == "Walking")
                    SetIdle(MyWeapon);
            }

            // The Fall <= 0 guard means ClearOnDeath runs once, on the frame the fall begins, not
            // on every frame at zero health.
            if (PC_HUD.HealthPoints <= 0 && PC_HUD.Fall <= 0) {
                PC_HUD.Fall = 1;
                ClearOnDeath();
            }

            if (PC_HUD.KDS <= 0 && PC_HUD.Fall == 0 && PC_HUD.CanFall)
                PC_HUD.Fall = 1;

            FallBack();

            NextAttack();
            SlowMet();

            if (Poison > 0)
                PoisonMet();

            if (Burn > 0)
                BurnMet();

            // Publishes the exposed-turn count so the HUD can display it.
            PC_HUD.ExposedTurns = ExposedTurn;
        }

        //  Player Menu Phase  //
        if (PC_HUD.BattlePhase == PC_HUD.BattlePhases.PMenu && !Dead) {
            if (PC_HUD.AttackOrder == 0)
                transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y);

            // AttackOrder 100 places the body 15 units further back in z than its y value.
            if (PC_HUD.AttackOrder == 100)
                transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.y - 15f);

            NextAttack();

            //  Went To Attack Phase  //
            if (MenuAttack == 1) {
                // Random.Range with integers excludes the upper bound, so Chance is 0 to 100.
                // Values 51 to 100 stun (50 of 101 outcomes) and 0 to 50 attack (51 of 101).
                // Stunner is set just before the test, so only Chance decides the branch.
                var Chance = Random.Range(0, 101);
                Stunner = true;

                if (StunTurn > 0) {
                    if (Chance > 50 && Stunner) {
                        // A stunned turn clears all three queued menu slots before StunMet runs.
                        MCursor.Slot1 = 0;
                        MCursor.Slot2 = 0;
                        MCursor.Slot3 = 0;
                        StunMet();
                        Stunner = false;
                        MenuAttack = 0;
                    } else if (Chance <= 50 && Stunner) {
                        FirstAttack();
                        NuRefundBase.Zactive = true;
                        Stunner = false;
                        MenuAttack = 0;
                    }
                } else if (StunTurn <= 0) {
                    FirstAttack();
                    NuRefundBase.Zactive = true;
                }
            }

            if (MCursor.MeaningOfLife)
                Preview();

            if (WepMCursor.MeaningOfLife)
                Preview();
        }

        // The hurt mapping is repeated for every phase other than Movement, so hits still play
        // their reactions during the menu, redying and walk-on phases.
        if (PC_HUD.BattlePhase != PC_HUD.BattlePhases.Movement && !Dead) {
            if (PC_HUD.Fall == 0) {
                if (hurt > 0)
                    PC_HUD.Controller = false;

                if (hurt == 1) {
                    SetAnimation("Hurt1", 18);

                    if (MyWeapon != "None")
                        DropWeapon(MyWeapon);
                }

                if (hurt == 2) {
                    SetAnimation("Hurt2", 19);

                    if (MyWeapon != "None")
                        DropWeapon(MyWeapon);
                }

                if (hurt == 3) {
                    SetAnimation("Hurt3", 20);

                    if (MyWeapon != "None")
                        DropWeapon(MyWeapon);
                }

                if (hurt == 4) {
                    SetAnimation("Hurt4", 21);

                    if (MyWeapon != "None")
                        DropWeapon(MyWeapon);
                }

                if (hurt == 66) {
                    SetAnimation("HurtGrap", 66);

                    if (MyWeapon != "None")
                        DropWeapon(MyWeapon);
                }

                if (hurt == 5)
                    SetAnimation("Block", 23);

                if (hurt == 6)
                    SetAnimation("NoSell", 89);
            }

            HurtEnd();
        }

        //  Redying Phase  //
        if (PC_HUD.BattlePhase == PC_HUD.BattlePhases.Redying) {
            GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
            SetIdle(MyWeapon);
        }

        if (PC_HUD.BattlePhase == PC_HUD.BattlePhases.WalkOn)
            WalkOn();

        // These four calls run on every frame, whatever the phase and whether or not Dead is true.
        AnimationMovement();
        ThrowLoop();

        //  Some PC Item Stuff  //
        StatSync();
        D_Groovy();  
    }     

    void LateUpdate() {
        // Snaps an idle, non-walking body to whole units. The new z uses the unrounded y: (10.6,
        // -3.4) becomes (11, -3, -5.4).
        if (!WalkCycle)
            if (CurrentAnimation == "Idle")
                if (PC_HUD.AttackOrder == 0)
                    transform.position = new Vector3(Mathf.Round(transform.position.x), Mathf.Round(transform.position.y), (transform.position.y - 2));
    
        // Movement input and quick attacks are handled only in the Movement phase, with control
        // held and no hit reaction playing.
        if (PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement && !Dead && PC_HUD.Controller && hurt == 0) {
            // Walking is also blocked during a combo, a fall, an open menu, a counter, the "Super"
            // animation, or while this player is the active one.
            if (QT_Next == 0 && PC_HUD.Fall == 0 && !PC_HUD.ActivePlayer && hurt == 0 && !MenuBase.MenuExist && CurrentAnimation != "Super" && !PC_HUD.CounterGo)
                PlayerMovement();

            // An active player is held still, which overrides any velocity PlayerMovement may have
            // just set.
            if (PC_HUD.ActivePlayer) {
                GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
                WalkCycle = false;
            }

            QT();

            // A nonzero preview code returns the pose to idle once, and the code is then cleared.
            if (MCursor.PV_Code != 0) {
                SetIdle(MyWeapon);
                MCursor.PV_Code = 0;
            }
        }
    }

    void WalkOn() {
        // WalkCycle is set true at the end of each call, so from the second walk-on frame the walk
        // branch runs. It moves at General_Values.HMedium minus 0.15 rather than at HoriSpeed.
        if (WalkCycle) {
            SetWalk(MyWeapon);
            GetComponent<Rigidbody2D>().velocity = new Vector2(General_Values.HMedium - .15f, VertSpeed);
        }

        if (!WalkCycle) {
            GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

            if (CurrentAnimation == "Walking") {
                SetIdle(MyWeapon);
            }
        }

        HoriSpeed = General_Values.HMedium;
        WalkCycle = true;
    }

    /// <summary>
    /// Only sets the shared parameters (fade 0.4, magnitude 80, roughness 20, horizontal axis) and
    /// raises ScreenShaker; ShakeOnKeyPress reads them.
    /// </summary>
    void HorizontalShake() {
        PC_HUD.ScreenShaker = true;
        ShakeOnKeyPress.BasicFadeOutTime = .4f;
        ShakeOnKeyPress.BasicMagnitude = 80;
        ShakeOnKeyPress.BasicRoughness = 20;
        ShakeOnKeyPress.VertShake = false;
        ShakeOnKeyPress.HoriShake = true;
    }

    /// <summary>
    /// A shorter and weaker vertical shake: fade 0.2, magnitude 6, roughness 6.
    /// </summary>
    void VerticalShake() {
        PC_HUD.ScreenShaker = true;
        ShakeOnKeyPress.BasicFadeOutTime = .2f;
        ShakeOnKeyPress.BasicMagnitude = 6;
        ShakeOnKeyPress.BasicRoughness = 6;
        ShakeOnKeyPress.VertShake = true;
        ShakeOnKeyPress.HoriShake = false;
    }

    /// <summary>
    /// Each reaction holds the body still until AnimationEnd is 1, then returns to idle and clears
    /// hurt. Control comes back only when GlobalController is set, and on that path FirstItem moves
    /// from 0 to 1 once. Block and NoSell leave ActiveGrapple unchanged, while the hurt animations
    /// clear it.
    /// </summary>
    void HurtEnd() {
        if (CurrentAnimation == "Hurt1") {
            GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

            if (AnimationEnd == 1) {
                SetIdle(MyWeapon);
                AnimationEnd = 0;
                hurt = 0;
                PC_HUD.ActiveGrapple = false;

                if (PC_HUD.GlobalController) {
                    PC_HUD.Controller = true;

                    if (Game_State.FirstItem == 0)
                        Game_State.FirstItem = 1;
                }
            }
        }

        if (CurrentAnimation == "Hurt2") {
            GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

            if (AnimationEnd == 1) {
                SetIdle(MyWeapon);
                AnimationEnd = 0;
                hurt = 0;
                PC_HUD.ActiveGrapple = false;

                if (PC_HUD.GlobalController) {
                    PC_HUD.Controller = true;

                    if (Game_State.FirstItem == 0)
                        Game_State.FirstItem = 1;
                }
            }
        }

        if (CurrentAnimation == "Hurt3") {
            GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

            if (AnimationEnd == 1) {
                SetIdle(MyWeapon);
                AnimationEnd = 0;
                hurt = 0;
                PC_HUD.ActiveGrapple = false;

                if (PC_HUD.GlobalController) {
                    PC_HUD.Controller = true;

                    if (Game_State.FirstItem == 0)
                        Game_State.FirstItem = 1;
                }
            }
        }

        if (CurrentAnimation == "Hurt4") {
            GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

            if (AnimationEnd == 1) {
                SetIdle(MyWeapon);
                AnimationEnd = 0;
                hurt = 0;
                PC_HUD.ActiveGrapple = false;

                if (PC_HUD.GlobalController) {
                    PC_HUD.Controller = true;

                    if (Game_State.FirstItem == 0)
                        Game_State.FirstItem = 1;
                }
            }
        }

        if (CurrentAnimation == "HurtGrap") {
            GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

            if (AnimationEnd == 1) {
                SetIdle(MyWeapon);
                AnimationEnd = 0;
                hurt = 0;

                PC_HUD.ActiveGrapple = false;

                if (PC_HUD.GlobalController) {
                    PC_HUD.Controller = true;

                    if (Game_State.FirstItem == 0)
                        Game_State.FirstItem = 1;
                }
            }
        }

        if (CurrentAnimation == "Block") {
            GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

            if (AnimationEnd == 1) {
                SetIdle(MyWeapon);
                AnimationEnd = 0;
                hurt = 0;

                if (PC_HUD.GlobalController) {
                    PC_HUD.Controller = true;

                    if (Game_State.FirstItem == 0)
                        Game_State.FirstItem = 1;
                }
            }
        }

        if (CurrentAnimation == "NoSell") {
            GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

            if (AnimationEnd == 1) {
                SetIdle(MyWeapon);
                AnimationEnd = 0;
                hurt = 0;

                if (PC_HUD.GlobalController) {
                    PC_HUD.Controller = true;

                    if (Game_State.FirstItem == 0)
                        Game_State.FirstItem = 1;
                }
            }
        }
    }

    /// <summary>
    /// VisUp hides all four icons, and VisDown below shows them again.
    /// </summary>
    void VisUp() {
        Icon1.GetComponent<Icon1>().Visible = false;
        Icon2.GetComponent<Icon2>().Visible = false;
        Icon3.GetComponent<Icon3>().Visible = false;
        Icon4.GetComponent<Icon4>().Visible = false;
    }

    void VisDown() {
        Icon1.GetComponent<Icon1>().Visible = true;
        Icon2.GetComponent<Icon2>().Visible = true;
        Icon3.GetComponent<Icon3>().Visible = true;
        Icon4.GetComponent<Icon4>().Visible = true;
    }

}
