/*
 * Runs the menu shown after the fighter dies. Update reads one frame of PC_Ctrl input, and OnGUI
 * draws the cursor and the fighter portraits. The restart and picker choices write static fields
 * on BattleSpawner, BT_Spawn, OV_Controller and PC_HUD, then load the battle scene. Quit to map
 * loads a battle or overworld scene chosen by PC_HUD.CurrentSetting. Section and MPosition are the
 * shared state: Update changes them, and OnGUI, DeathMenuDesc and the FP-cap labels read them.
 * Because statics outlive scene loads, Start resets them so each death screen opens fresh.
 */
using UnityEngine;

/// <summary>
/// Death menu controller. Section empty shows the main menu (0 retry, 1 quit to map, 2 continue
/// with another fighter, which opens the picker); Section
/// "Players" shows the character picker (0 Lisa, 1 Brad, 2 Bruce). The static state is read by
/// other scripts and by the next loaded scene.
/// </summary>
public class DeathMenuCursor : MonoBehaviour
{
    /// <summary>
    /// For LisaAlive, BradAlive and BruceAlive, the picker treats 1 as unavailable: it draws a
    /// greyed portrait and skips that row when the cursor moves. Picking a fighter goes ahead only
    /// when its value is exactly 0.
    /// </summary>
    public static int LisaAlive { get; set; }
    public static int BradAlive { get; set; }
    public static int BruceAlive { get; set; }
    public static int JulieAlive { get; set; }
    /// <summary>
    /// Cursor index for whichever section is open. Both sections share this one static, so its
    /// value carries over when switching, except when opening the picker, which sets it to 0.
    /// </summary>
    public static int MPosition { get; set; }
    public static int PMPosition { get; set; }
    /// <summary>
    /// Only Enemy1_BlockRespawn is read in this class. When it is set, continuing with another
    /// fighter can put Enemy1_2_Hold into the Enemy4 slot.
    /// </summary>
    public static bool Enemy1_BlockRespawn { get; set; }
    public static bool Enemy2_BlockRespawn { get; set; }
    public static bool Enemy3_BlockRespawn { get; set; }
    public static bool Enemy4_BlockRespawn { get; set; }
    public static bool Enemy5_BlockRespawn { get; set; }
    public static bool Enemy6_BlockRespawn { get; set; }
    public static int NumberOfRemainingEnemies { get; set; }
    public static bool Continuing { get; set; }
    public static bool HealthDropGo { get; set; }
    public static int Absolute_Enemy1 { get; set; }
    public static int Absolute_Enemy2 { get; set; }
    public static int Absolute_Enemy3 { get; set; }
    public static int AbsoluteCount { get; set; }
    public static float Enemy1_Health { get; set; }
    public static float Enemy2_Health { get; set; }
    public static float Enemy3_Health { get; set; }
    public static float PercentBack1 { get; set; }
    public static float PercentBack2 { get; set; }
    public static float PercentBack3 { get; set; }
    /// <summary>
    /// Picking a fighter copies Enemy1_Health to Enemy3_Health into these fields just before the
    /// battle scene loads.
    /// </summary>
    public static float BaseEnemy1_Health { get; set; }
    public static float BaseEnemy2_Health { get; set; }
    public static float BaseEnemy3_Health { get; set; }
    /// <summary>
    /// A restart writes the dying fighter's value back into OV_Controller's HP field for that
    /// fighter only.
    /// </summary>
    public static float BaseLisa_Health { get; set; }
    public static float BaseBrad_Health { get; set; }
    public static float BaseBruce_Health { get; set; }
    /// <summary>
    /// Empty for the main menu and "Players" for the picker. Update, OnGUI and DeathMenuDesc all
    /// branch on this exact string.
    /// </summary>
    public static string Section { get; set; }
    /// <summary>
    /// Must be "Initial" for the restart entry to act. Picking a fighter sets it to "Secondary",
    /// and this class never sets it back.
    /// </summary>
    public static string ContinueState { get; set; }

    /// <summary>
    /// Texture table read by OnGUI. Index 0 is the arrow; then each fighter has three textures in
    /// the order normal, flagged, selected: 1 to 3 Lisa, 4 to 6 Brad, 7 to 9 Bruce. The table needs
    /// at least ten entries.
    /// </summary>
    public Texture2D[] Images;
    public AudioClip Select;
    /// <summary>
    /// Played at the world origin at Game_State.SF_Vol when the picked fighter's flag isn't 0.
    /// </summary>
    public AudioClip NoSelect;
    public GameObject DeathSong;
    public GameObject PlayerStats;
    /// <summary>
    /// Reference layout size. OnGUI draws fixed rectangles in this space and scales them to the
    /// real screen.
    /// </summary>
    private float NativeWidth = 640;
    private float NativeHeight = 360;
	
	
 /// <summary>
 /// Resets the statics that persist across scene loads, so each death screen opens on the main menu
 /// at entry 0 with Continuing false. It also sets PC_HUD's three last-cleared enemy names to
 /// "None".
 /// </summary>
 void Start()
    {
        Section = string.Empty;

        GameObject SongObject = GameObject.Instantiate(DeathSong, new Vector2(0.4f, 0.5f), transform.rotation);

        MPosition = 0;
        Continuing = false;
        OV_Controller.InitialStats = false;
        PC_HUD.LastClearedEnemy1 = "None";
        PC_HUD.LastClearedEnemy2 = "None";
        PC_HUD.LastClearedEnemy3 = "None";
        // PercentBack1 follows AbsoluteCount: 1 gives .4, 2 gives .2 and 3 gives .15. Any other
        // count leaves the previous value in place, and the other PercentBack fields are not
        // touched here.
        if(AbsoluteCount == 1)
        {
            PercentBack1 = .4f;
        }
        if (AbsoluteCount == 2)
        {
            PercentBack1 = .2f;
        }
        if (AbsoluteCount == 3)
        {
            PercentBack1 = .15f;
        }
    }
	
    /// <summary>
    /// Handles a confirm first and then up or down, so both apply when pressed on the same frame.
    /// Section is tested once at the top, so opening the picker still finishes this frame with the
    /// main menu's move code. For example, confirm plus up on entry 2 opens the picker with
    /// MPosition going from 0 to 2.
    /// </summary>
    void Update()
    {
        if (Section != "Players")
        {
            if (PC_Ctrl.Face_BT1)
            {
                // Restart runs only while ContinueState is "Initial". Confirming on entry 0 in any
                // other state does nothing.
                if (MPosition == 0 && ContinueState == "Initial")
                {
                    BattleSpawner.BattleGo = true;
                    OV_Controller.BattleGo = true;
                   
                    PC_HUD.BrokenBox1 = false;
                    PC_HUD.BrokenBox2 = false;

                    // Only the fighter named in PC_HUD.Player gets its base HP back. A name other
                    // than these three resets no HP.
                    if (PC_HUD.Player == "Lisa")
                    { OV_Controller.Lisa_HP = BaseLisa_Health; }
                    if (PC_HUD.Player == "Brad")
                    { OV_Controller.Brad_HP = BaseBrad_Health; }
                    if (PC_HUD.Player == "Bruce")
                    { OV_Controller.Bruce_HP = BaseBruce_Health; }

                    // Each live enemy slot takes back its _Hold value before the battle scene is
                    // requested.
                    BT_Spawn.Enemy4 = BT_Spawn.Enemy4_Hold;
                    BT_Spawn.Enemy5 = BT_Spawn.Enemy5_Hold;
                    BT_Spawn.Enemy6 = BT_Spawn.Enemy6_Hold;
                    BT_Spawn.Enemy1_2 = BT_Spawn.Enemy1_2_Hold;
                    BT_Spawn.Enemy2_2 = BT_Spawn.Enemy2_2_Hold;
                    BT_Spawn.Enemy3_2 = BT_Spawn.Enemy3_2_Hold;

                    // Each item count held in BT_Spawn is added into the matching PC_HUD count,
                    // and the hold is zeroed so repeating the transfer adds nothing. For example,
                    // MApple 3 with Apple_Hold 2 ends as MApple 5 and Apple_Hold 0.
                    PC_HUD.MApple = PC_HUD.MApple + BT_Spawn.Apple_Hold;
                    BT_Spawn.Apple_Hold = 0;
                    PC_HUD.MOrange = PC_HUD.MOrange + BT_Spawn.Orange_Hold;
                    BT_Spawn.Orange_Hold = 0;
                    PC_HUD.MHotDog = PC_HUD.MHotDog + BT_Spawn.HotDog_Hold;
                    BT_Spawn.HotDog_Hold = 0;
                    PC_HUD.MChickenSm = PC_HUD.MChickenSm + BT_Spawn.ChickenSm_Hold;
                    BT_Spawn.ChickenSm_Hold = 0;
                    PC_HUD.MChickenMd = PC_HUD.MChickenMd + BT_Spawn.ChickenMd_Hold;
                    BT_Spawn.ChickenMd_Hold = 0;
                    PC_HUD.MChickenLg = PC_HUD.MChickenLg + BT_Spawn.ChickenLg_Hold;
                    BT_Spawn.ChickenLg_Hold = 0;
                    PC_HUD.MBBQRibs = PC_HUD.MBBQRibs + BT_Spawn.BBQRibs_Hold;
                    BT_Spawn.BBQRibs_Hold = 0;
                    PC_HUD.MMixedGreens = PC_HUD.MMixedGreens + BT_Spawn.MixedGreens_Hold;
                    BT_Spawn.MixedGreens_Hold = 0;
                    PC_HUD.MFPColaSm = PC_HUD.MFPColaSm + BT_Spawn.FPColaSm_Hold;
                    BT_Spawn.FPColaSm_Hold = 0;
                    PC_HUD.MFPColaMd = PC_HUD.MFPColaMd + BT_Spawn.FPColaMd_Hold;
                    BT_Spawn.FPColaMd_Hold = 0;
                    PC_HUD.MFPColaLg = PC_HUD.MFPColaLg + BT_Spawn.FPColaLg_Hold;
                    BT_Spawn.FPColaLg_Hold = 0;
                    PC_HUD.MStickyBandage = PC_HUD.MStickyBandage + BT_Spawn.StickyBandage_Hold;
                    BT_Spawn.StickyBandage_Hold = 0;
                    PC_HUD.MFirstAidSm = PC_HUD.MFirstAidSm + BT_Spawn.FirstAidSm_Hold;
                    BT_Spawn.FirstAidSm_Hold = 0;
                    PC_HUD.MFirstAidLg = PC_HUD.MFirstAidLg + BT_Spawn.FirstAidLg_Hold;
                    BT_Spawn.FirstAidLg_Hold = 0;
                    PC_HUD.MAntidoteX = PC_HUD.MAntidoteX + BT_Spawn.AntidoteX_Hold;
                    BT_Spawn.AntidoteX_Hold = 0;
                    PC_HUD.MEyeDrops = PC_HUD.MEyeDrops + BT_Spawn.EyeDrops_Hold;
                    BT_Spawn.EyeDrops_Hold = 0;
                    PC_HUD.MRKOEnergy = PC_HUD.MRKOEnergy + BT_Spawn.RKOEnergy_Hold;
                    BT_Spawn.RKOEnergy_Hold = 0;
                    PC_HUD.MTripleShot = PC_HUD.MTripleShot + BT_Spawn.TripleShot_Hold;
                    BT_Spawn.TripleShot_Hold = 0;
					PC_HUD.MRagingsky = PC_HUD.MRagingsky + BT_Spawn.Ragingsky_Hold;
                    BT_Spawn.Ragingsky_Hold = 0;
                    PC_HUD.MChickenLgx = PC_HUD.MChickenLgx + BT_Spawn.ChickenLgx_Hold;
                    BT_Spawn.ChickenLgx_Hold = 0;
                    PC_HUD.MChickenMdx = PC_HUD.MChickenMdx + BT_Spawn.ChickenMdx_Hold;
                    BT_Spawn.ChickenMdx_Hold = 0;
                    PC_HUD.MTofudog = PC_HUD.MTofudog + BT_Spawn.Tofudog_Hold;
                    BT_Spawn.Tofudog_Hold = 0;
                    PC_HUD.MChocolatebar = PC_HUD.MChocolatebar + BT_Spawn.Chocolatebar_Hold;
                    BT_Spawn.Chocolatebar_Hold = 0;
                    PC_HUD.MAccusense = PC_HUD.MAccusense + BT_Spawn.Accusense_Hold;
                    BT_Spawn.Accusense_Hold = 0;
                    PC_HUD.MDefenderade = PC_HUD.MDefenderade + BT_Spawn.Defenderade_Hold;
                    BT_Spawn.Defenderade_Hold = 0;
					PC_HUD.MSpeeddemon = PC_HUD.MSpeeddemon + BT_Spawn.Speeddemon_Hold;
                    BT_Spawn.Speeddemon_Hold = 0;

                    // Sets the current fighter's flag back to 0, the value the picker treats as
                    // selectable.
                    if (PC_HUD.Player == "Lisa")
                    { LisaAlive = 0; }

                    if (PC_HUD.Player == "Brad")
                    { BradAlive = 0; }

                    if (PC_HUD.Player == "Bruce")
                    { BruceAlive = 0; }

                    // Clears the same spawn flags as the picker path, but leaves Continuing false
                    // and ContinueState unchanged. That is what sets a restart apart from a
                    // continue in the statics.
                    BT_Spawn.CanSpawn = false;
                    BT_Spawn.SpawnOne = false;
                    Continuing = false;
                    GoToBattle();
                }
                // Quit to map runs whatever ContinueState holds.
                if (MPosition == 1)
                {
                    // Any battle flag holding 1 is reset to 0, and other values stay as they are.
                    // For example, Battle4 at 1 becomes 0, while Battle4 at 2 stays 2.
                    if (OV_Controller.Battle1 == 1)
                    { OV_Controller.Battle1 = 0; }
                    if (OV_Controller.Battle2 == 1)
                    { OV_Controller.Battle2 = 0; }
                    if (OV_Controller.Battle3 == 1)
                    { OV_Controller.Battle3 = 0; }
                    if (OV_Controller.Battle4 == 1)
                    { OV_Controller.Battle4 = 0; }
                    if (OV_Controller.Battle5 == 1)
                    { OV_Controller.Battle5 = 0; }
                    if (OV_Controller.Battle6 == 1)
                    { OV_Controller.Battle6 = 0; }
                    if (OV_Controller.Battle7 == 1)
                    { OV_Controller.Battle7 = 0; }
                    if (OV_Controller.Battle8 == 1)
                    { OV_Controller.Battle8 = 0; }
                    if (OV_Controller.Battle9 == 1)
                    { OV_Controller.Battle9 = 0; }
                    if (OV_Controller.Battle10 == 1)
                    { OV_Controller.Battle10 = 0; }
                    if (OV_Controller.Battle11 == 1)
                    { OV_Controller.Battle11 = 0; }
                    if (OV_Controller.Battle12 == 1)
                    { OV_Controller.Battle12 = 0; }
                    if (OV_Controller.Battle13 == 1)
                    { OV_Controller.Battle13 = 0; }
                    if (OV_Controller.Battle14 == 1)
                    { OV_Controller.Battle14 = 0; }
                    if (OV_Controller.Battle15 == 1)
                    { OV_Controller.Battle15 = 0; }
                    if (OV_Controller.Battle16 == 1)
                    { OV_Controller.Battle16 = 0; }
                    if (OV_Controller.Battle17 == 1)
                    { OV_Controller.Battle17 = 0; }
                    if (OV_Controller.Battle18 == 1)
                    { OV_Controller.Battle18 = 0; }
                    if (OV_Controller.Battle19 == 1)
                    { OV_Controller.Battle19 = 0; }
                    if (OV_Controller.Battle20 == 1)
                    { OV_Controller.Battle20 = 0; }
                    if (OV_Controller.Battle21 == 1)
                    { OV_Controller.Battle21 = 0; }
                    if (OV_Controller.Battle22 == 1)
                    { OV_Controller.Battle22 = 0; }
                    if (OV_Controller.Battle23 == 1)
                    { OV_Controller.Battle23 = 0; }
                    if (OV_Controller.Battle24 == 1)
                    { OV_Controller.Battle24 = 0; }
                    if (OV_Controller.Battle25 == 1)
                    { OV_Controller.Battle25 = 0; }
                    if (OV_Controller.Battle26 == 1)
                    { OV_Controller.Battle26 = 0; }
                    if (OV_Controller.Battle27 == 1)
                    { OV_Controller.Battle27 = 0; }
                    if (OV_Controller.Battle28 == 1)
                    { OV_Controller.Battle28 = 0; }
                    if (OV_Controller.Battle29 == 1)
                    { OV_Controller.Battle29 = 0; }
                    if (OV_Controller.Battle30 == 1)
                    { OV_Controller.Battle30 = 0; }

                    // Puts the overworld player back on the last saved point and facing: the
                    // current, plain and next positions all take LastPosX and LastPosY.
                    OverworldPlayer_Obj.CurrentPosX = OverworldPlayer_Obj.LastPosX;
                    OverworldPlayer_Obj.CurrentPosY = OverworldPlayer_Obj.LastPosY;
                    OverworldPlayer_Obj.PosX = OverworldPlayer_Obj.LastPosX;
                    OverworldPlayer_Obj.PosY = OverworldPlayer_Obj.LastPosY;
                    OverworldPlayer_Obj.NextPosX = OverworldPlayer_Obj.LastPosX;
                    OverworldPlayer_Obj.NextPosY = OverworldPlayer_Obj.LastPosY;
                    OV_Controller.Left_True = OV_Controller.Last_Left_True;
                    OV_Controller.Right_True = OV_Controller.Last_Right_True;
                    OV_Controller.Up_True = OV_Controller.Last_Up_True;
                    OV_Controller.Down_True = OV_Controller.Last_Down_True;
                    OV_Controller.Current_Point = OV_Controller.Last_Point;
                    // int.Parse throws a FormatException if Last_Point isn't an integer string.
                    // The rest of this branch, scene load included, is then skipped for that
                    // frame.
                    OV_Controller.SavedPoint = int.Parse(OV_Controller.Last_Point);

                    // If CurrentSetting matches neither value, no scene loads, but the steps below
                    // still run. A requested load finishes only after this frame, so the statics
                    // written below are in place when the new scene starts.
                    if (PC_HUD.CurrentSetting == "BattleMode")
                    { GoToBattle(); }
                    if (PC_HUD.CurrentSetting == "OverWorld")
                    { GoToOverworld(); }

                    PC_HUD.PushAnalyze = true;


                    // The same item transfer as the restart path, emptying every hold into the
                    // PC_HUD counts.
                    PC_HUD.MApple = PC_HUD.MApple + BT_Spawn.Apple_Hold;
                    BT_Spawn.Apple_Hold = 0;
                    PC_HUD.MOrange = PC_HUD.MOrange + BT_Spawn.Orange_Hold;
                    BT_Spawn.Orange_Hold = 0;
                    PC_HUD.MHotDog = PC_HUD.MHotDog + BT_Spawn.HotDog_Hold;
                    BT_Spawn.HotDog_Hold = 0;
                    PC_HUD.MChickenSm = PC_HUD.MChickenSm + BT_Spawn.ChickenSm_Hold;
                    BT_Spawn.ChickenSm_Hold = 0;
                    PC_HUD.MChickenMd = PC_HUD.MChickenMd + BT_Spawn.ChickenMd_Hold;
                    BT_Spawn.ChickenMd_Hold = 0;
                    PC_HUD.MChickenLg = PC_HUD.MChickenLg + BT_Spawn.ChickenLg_Hold;
                    BT_Spawn.ChickenLg_Hold = 0;
                    PC_HUD.MBBQRibs = PC_HUD.MBBQRibs + BT_Spawn.BBQRibs_Hold;
                    BT_Spawn.BBQRibs_Hold = 0;
                    PC_HUD.MMixedGreens = PC_HUD.MMixedGreens + BT_Spawn.MixedGreens_Hold;
                    BT_Spawn.MixedGreens_Hold = 0;
                    PC_HUD.MFPColaSm = PC_HUD.MFPColaSm + BT_Spawn.FPColaSm_Hold;
                    BT_Spawn.FPColaSm_Hold = 0;
                    PC_HUD.MFPColaMd = PC_HUD.MFPColaMd + BT_Spawn.FPColaMd_Hold;
                    BT_Spawn.FPColaMd_Hold = 0;
                    PC_HUD.MFPColaLg = PC_HUD.MFPColaLg + BT_Spawn.FPColaLg_Hold;
                    BT_Spawn.FPColaLg_Hold = 0;
                    PC_HUD.MStickyBandage = PC_HUD.MStickyBandage + BT_Spawn.StickyBandage_Hold;
                    BT_Spawn.StickyBandage_Hold = 0;
                    PC_HUD.MFirstAidSm = PC_HUD.MFirstAidSm + BT_Spawn.FirstAidSm_Hold;
                    BT_Spawn.FirstAidSm_Hold = 0;
                    PC_HUD.MFirstAidLg = PC_HUD.MFirstAidLg + BT_Spawn.FirstAidLg_Hold;
                    BT_Spawn.FirstAidLg_Hold = 0;
                    PC_HUD.MAntidoteX = PC_HUD.MAntidoteX + BT_Spawn.AntidoteX_Hold;
                    BT_Spawn.AntidoteX_Hold = 0;
                    PC_HUD.MEyeDrops = PC_HUD.MEyeDrops + BT_Spawn.EyeDrops_Hold;
                    BT_Spawn.EyeDrops_Hold = 0;
                    PC_HUD.MRKOEnergy = PC_HUD.MRKOEnergy + BT_Spawn.RKOEnergy_Hold;
                    BT_Spawn.RKOEnergy_Hold = 0;
                    PC_HUD.MTripleShot = PC_HUD.MTripleShot + BT_Spawn.TripleShot_Hold;
                    BT_Spawn.TripleShot_Hold = 0;
					PC_HUD.MRagingsky = PC_HUD.MRagingsky + BT_Spawn.Ragingsky_Hold;
                    BT_Spawn.Ragingsky_Hold = 0;
                    PC_HUD.MChickenLgx = PC_HUD.MChickenLgx + BT_Spawn.ChickenLgx_Hold;
                    BT_Spawn.ChickenLgx_Hold = 0;
                    PC_HUD.MChickenMdx = PC_HUD.MChickenMdx + BT_Spawn.ChickenMdx_Hold;
                    BT_Spawn.ChickenMdx_Hold = 0;
                    PC_HUD.MTofudog = PC_HUD.MTofudog + BT_Spawn.Tofudog_Hold;
                    BT_Spawn.Tofudog_Hold = 0;
                    PC_HUD.MChocolatebar = PC_HUD.MChocolatebar + BT_Spawn.Chocolatebar_Hold;
                    BT_Spawn.Chocolatebar_Hold = 0;
                    PC_HUD.MAccusense = PC_HUD.MAccusense + BT_Spawn.Accusense_Hold;
                    BT_Spawn.Accusense_Hold = 0;
                    PC_HUD.MDefenderade = PC_HUD.MDefenderade + BT_Spawn.Defenderade_Hold;
                    BT_Spawn.Defenderade_Hold = 0;
					PC_HUD.MSpeeddemon = PC_HUD.MSpeeddemon + BT_Spawn.Speeddemon_Hold;
                    BT_Spawn.Speeddemon_Hold = 0;

                    BT_Spawn.CanSpawn = false;
                    BT_Spawn.SpawnOne = false;
                    Continuing = false;

                    PC_HUD.BattleEndCutsceneTest = true;
                    PC_HUD.ClearDialog = false;
                    PC_HUD.Controller = false;
                    PC_HUD.GlobalController = false;
                    // All three fighters go back to 0 here, unlike the restart, which resets only
                    // the current fighter.
                    LisaAlive = 0;
                    BradAlive = 0;
                    BruceAlive = 0;
                }
                // Continue with another fighter: the picker, with the fighters' stats.
                if (MPosition == 2)
                {
                    // The picker opens at row 0 whatever Lisa's flag is. Flagged rows are skipped
                    // only once the cursor moves.
                    Section = "Players";
                    MPosition = 0;
                    Instantiate(PlayerStats, new Vector2(0, 0), transform.rotation);
                }
            }

            // Main menu up and down move over 0 to 2. Pressing up at 0 wraps to 2, and
            // pressing down at 2 wraps to 0.
            if (PC_Ctrl.M_Up)
            {
                if (MPosition >= 1)
                { MPosition = MPosition - 1; }
                else if (MPosition == 0)
                { MPosition = 2; }
            }
            if (PC_Ctrl.M_Down)
            {
                if (MPosition <= 1)
                { MPosition = MPosition + 1; }
                else if (MPosition == 2)
                { MPosition = 0; }
            }
        }






        else if (Section == "Players")
        {
            // Back returns to the main menu but keeps MPosition.
            if (PC_Ctrl.Face_BT2)
            { Section = string.Empty; }

            else if (PC_Ctrl.Face_BT1)
            {
                // Each row repeats the same steps for its fighter. Only a flag of 0 goes ahead;
                // any other value plays NoSelect and stays on the picker.
                if (MPosition == 0)
                {
                    if (LisaAlive == 0)
                    {
                        // Names the fighter for BattleSpawner and raises both BattleGo flags, then
                        // restores each enemy slot from its _Hold copy.
                        BattleSpawner.Player = "Lisa";
                        BattleSpawner.BattleGo = true;
                        OV_Controller.BattleGo = true;


                        BT_Spawn.Enemy4 = BT_Spawn.Enemy4_Hold;
                        BT_Spawn.Enemy5 = BT_Spawn.Enemy5_Hold;
                        BT_Spawn.Enemy6 = BT_Spawn.Enemy6_Hold;
                        BT_Spawn.Enemy1_2 = BT_Spawn.Enemy1_2_Hold;
                        BT_Spawn.Enemy2_2 = BT_Spawn.Enemy2_2_Hold;
                        BT_Spawn.Enemy3_2 = BT_Spawn.Enemy3_2_Hold;


                        // If the first enemy slot isn't "None", Enemy1_BlockRespawn is set and
                        // Enemy1_2_Hold isn't "None", that held enemy replaces the Enemy4 value
                        // just restored. This test must come after the restore, or the restore
                        // would overwrite it.
                        if (BattleSpawner.Enemy1 != "None" && Enemy1_BlockRespawn == true && BT_Spawn.Enemy1_2_Hold != "None")
                        { BT_Spawn.Enemy4 = BT_Spawn.Enemy1_2_Hold; }

                        BT_Spawn.CanSpawn = false;
                        BT_Spawn.SpawnOne = false;

                        // A continue is marked by Continuing true and ContinueState "Secondary".
                        // The second value also stops the main menu's restart entry from acting
                        // later.
                        Continuing = true;
                        ContinueState = "Secondary";

                        // Base values now match the current ones. For example, Enemy1_Health 35
                        // makes BaseEnemy1_Health 35.
                        BaseEnemy1_Health = Enemy1_Health;
                        BaseEnemy2_Health = Enemy2_Health;
                        BaseEnemy3_Health = Enemy3_Health;

                        GoToBattle();
                    }

                    // LisaAlive isn't changed in the block above, so exactly one of the two tests
                    // runs per confirm.
                    if (LisaAlive != 0)
                    { AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0, 0, 0), Game_State.SF_Vol); }
                }
                if (MPosition == 1)
                {
                    if (BradAlive == 0)
                    {
                        // Same steps as Lisa's row, naming Brad.
                        BattleSpawner.Player = "Brad";
                        BattleSpawner.BattleGo = true;
                        OV_Controller.BattleGo = true;

                        BT_Spawn.Enemy4 = BT_Spawn.Enemy4_Hold;
                        BT_Spawn.Enemy5 = BT_Spawn.Enemy5_Hold;
                        BT_Spawn.Enemy6 = BT_Spawn.Enemy6_Hold;
                        BT_Spawn.Enemy1_2 = BT_Spawn.Enemy1_2_Hold;
                        BT_Spawn.Enemy2_2 = BT_Spawn.Enemy2_2_Hold;
                        BT_Spawn.Enemy3_2 = BT_Spawn.Enemy3_2_Hold;

                        if (BattleSpawner.Enemy1 != "None" && Enemy1_BlockRespawn == true && BT_Spawn.Enemy1_2_Hold != "None")
                        { BT_Spawn.Enemy4 = BT_Spawn.Enemy1_2_Hold; }

                        BT_Spawn.CanSpawn = false;
                        BT_Spawn.SpawnOne = false;

                        Continuing = true;
                        ContinueState = "Secondary";

                        BaseEnemy1_Health = Enemy1_Health;
                        BaseEnemy2_Health = Enemy2_Health;
                        BaseEnemy3_Health = Enemy3_Health;

                        GoToBattle();
                    }

                    if (BradAlive != 0)
                    { AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0, 0, 0), Game_State.SF_Vol); }
                }
                if (MPosition == 2)
                {
                    if (BruceAlive == 0)
                    {
                        // Same steps as Lisa's row, naming Bruce.
                        BattleSpawner.Player = "Bruce";
                        BattleSpawner.BattleGo = true;
                        OV_Controller.BattleGo = true;

                        BT_Spawn.Enemy4 = BT_Spawn.Enemy4_Hold;
                        BT_Spawn.Enemy5 = BT_Spawn.Enemy5_Hold;
                        BT_Spawn.Enemy6 = BT_Spawn.Enemy6_Hold;
                        BT_Spawn.Enemy1_2 = BT_Spawn.Enemy1_2_Hold;
                        BT_Spawn.Enemy2_2 = BT_Spawn.Enemy2_2_Hold;
                        BT_Spawn.Enemy3_2 = BT_Spawn.Enemy3_2_Hold;

                        if (BattleSpawner.Enemy1 != "None" && Enemy1_BlockRespawn == true && BT_Spawn.Enemy1_2_Hold != "None")
                        { BT_Spawn.Enemy4 = BT_Spawn.Enemy1_2_Hold; }

                        BT_Spawn.CanSpawn = false;
                        BT_Spawn.SpawnOne = false;

                        Continuing = true;
                        ContinueState = "Secondary";

                        BaseEnemy1_Health = Enemy1_Health;
                        BaseEnemy2_Health = Enemy2_Health;
                        BaseEnemy3_Health = Enemy3_Health;

                        GoToBattle();
                    }

                    if (BruceAlive != 0)
                    { AudioSource.PlayClipAtPoint(NoSelect, new Vector3(0, 0, 0), Game_State.SF_Vol); }
                }
            }

            // Moves one row, then steps once more past each row whose flag is 1, checking rows 0,
            // 1 and 2 in that order. For example, up from 1 with Lisa flagged reaches 0, is pushed
            // to -1, and the wrap below lands on 2.
            if (PC_Ctrl.M_Up)
            {
                MPosition = MPosition - 1;
                if (LisaAlive == 1 && MPosition == 0)
                { MPosition = MPosition - 1; }
                if (BradAlive == 1 && MPosition == 1)
                { MPosition = MPosition - 1; }
                if (BruceAlive == 1 && MPosition == 2)
                { MPosition = MPosition - 1; }
            }
            if (PC_Ctrl.M_Down)
            {
                MPosition = MPosition + 1;

                if (LisaAlive == 1 && MPosition == 0)
                { MPosition = MPosition + 1; }
                if (BradAlive == 1 && MPosition == 1)
                { MPosition = MPosition + 1; }
                if (BruceAlive == 1 && MPosition == 2)
                { MPosition = MPosition + 1; }
            }
            // Above 2, the cursor wraps to 0 and skips flagged rows upward. For example, down from
            // 2 with Lisa at 1 and Brad at 0 goes 3, then 0, then 1.
            if (MPosition > 2)
            {
                MPosition = 0;
                if (LisaAlive == 1 && MPosition == 0)
                { MPosition = MPosition + 1; }
                if (BradAlive == 1 && MPosition == 1)
                { MPosition = MPosition + 1; }
                if (BruceAlive == 1 && MPosition == 2)
                { MPosition = MPosition + 1; }
            }
            // Below 0, the cursor wraps to 2 and checks from Bruce down to Lisa, the reverse of
            // the block above, so flagged rows are skipped in the direction of travel.
            if (MPosition < 0)
            {
                MPosition = 2;
                if (BruceAlive == 1 && MPosition == 2)
                { MPosition = MPosition - 1; }
                if (BradAlive == 1 && MPosition == 1)
                { MPosition = MPosition - 1; }
                if (LisaAlive == 1 && MPosition == 0)
                { MPosition = MPosition - 1; }
            }
        }
    }




    /// <summary>
    /// Application.LoadLevel finds the scene by name, so that name must be in the build's scene
    /// list.
    /// </summary>
    void GoToBattle()
    { Application.LoadLevel("02_Battle"); }
    /// <summary>
    /// Maps Current_Area values -2 to 4 to scene names. Any other value loads nothing, and the
    /// death scene stays up.
    /// </summary>
    void GoToOverworld()
    {
        if (OV_Controller.Current_Area == -1)
        { Application.LoadLevel("03A_OverworldTut"); }
        if (OV_Controller.Current_Area == -2)
        { Application.LoadLevel("03B_OverworldDemo"); }
        if (OV_Controller.Current_Area == 0)
        { Application.LoadLevel("04_OverWorld"); }
        if (OV_Controller.Current_Area == 1)
        { Application.LoadLevel("05_OverWorld2"); }
        if (OV_Controller.Current_Area == 2)
        { Application.LoadLevel("06_OverWorld3"); }
        if (OV_Controller.Current_Area == 3)
        { Application.LoadLevel("07_OverWorld4"); }
        if (OV_Controller.Current_Area == 4)
        { Application.LoadLevel("08_OverWorld5"); }
    }

    void OnGUI()
    {
        // Both axes use the height ratio, so the layout keeps its proportions. For example, a
        // 1280x720 screen gives a scale of 2, and the arrow at (94, 125) is drawn at (188, 250).
        double width = Screen.width / NativeWidth;
        double height = Screen.height / NativeHeight;
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3((float)height, (float)height, 1));//set new matrix

        if (Section != "Players")
        {
            // The arrow rows sit at y 125, 163 and 200.
            if (MPosition == 0)
            { GUI.DrawTexture(new Rect(94, 125, 8, 14), Images[0]); }
            if (MPosition == 1)
            { GUI.DrawTexture(new Rect(94, 163, 8, 14), Images[0]); }
            if (MPosition == 2)
            { GUI.DrawTexture(new Rect(94, 200, 8, 14), Images[0]); }
        }

        // Each fighter row draws one portrait: the flagged texture first; otherwise the selected
        // one plus an arrow to its left when the cursor is on the row; otherwise the normal one.
        // Rows sit at y 76, 134 and 192, with each arrow 18 below its row's top.
        if (Section == "Players")
        {
            // A flagged fighter never gets the arrow, even with the cursor on its row, as when the
            // picker has just opened at row 0.
            if (LisaAlive == 1)
            { GUI.DrawTexture(new Rect(94, 76, 50, 50), Images[2]); }
            else if (MPosition == 0)
            {
                GUI.DrawTexture(new Rect(94, 76, 50, 50), Images[3]);
                GUI.DrawTexture(new Rect(76, 94, 8, 14), Images[0]);
            }
            else if (MPosition != 0)
            { GUI.DrawTexture(new Rect(94, 76, 50, 50), Images[1]); }

                        if (BradAlive == 1)
            { GUI.DrawTexture(new Rect(94, 134, 50, 50), Images[5]); }
            else if (MPosition == 1)
            {
                GUI.DrawTexture(new Rect(94, 134, 50, 50), Images[6]);
                GUI.DrawTexture(new Rect(76, 152, 8, 14), Images[0]);
            }
            else if (MPosition != 1)
            { GUI.DrawTexture(new Rect(94, 134, 50, 50), Images[4]); }

                        if (BruceAlive == 1)
            { GUI.DrawTexture(new Rect(94, 192, 50, 50), Images[8]); }
            else if (MPosition == 2)
            {
                GUI.DrawTexture(new Rect(94, 192, 50, 50), Images[9]);
                GUI.DrawTexture(new Rect(76, 210, 8, 14), Images[0]);
            }
            else if (MPosition != 2)
            { GUI.DrawTexture(new Rect(94, 192, 50, 50), Images[7]); }
        }
    }
}
