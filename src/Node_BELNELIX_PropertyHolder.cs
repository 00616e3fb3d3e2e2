/*
 * Hands one node's inspector settings to the Node_BELNELIX_NodeSpawner on the same GameObject.
 * Awake writes every serialized field into the matching Pass* property of that component. Enum
 * fields go across as their member names through ToString, so the receiver gets text such as
 * "Battle" or "Left" rather than numbers. Strings, ints and bools go across unchanged. The nested
 * enums define the choices the inspector offers, and because the copy happens in Awake the values
 * are in place before Start methods in the loaded scene run.
 */
using UnityEngine;

/// <summary>
/// Designer-facing settings for one map node, copied into the sibling Node_BELNELIX_NodeSpawner during
/// Awake. Which fields matter depends on NodeType; the rest are still copied.
/// </summary>
public class Node_BELNELIX_PropertyHolder : MonoBehaviour
{
    /// <summary>
    /// Sent as PassNodeType by name. Node_BELNELIX_StaticNodeBase and
    /// Node_BELNELIX_StaticNodeCollider test the literals "Empty", "Item", "Info", "Special" and
    /// "Skip", which are spelled like members here, so a rename has to be mirrored in those string
    /// tests.
    /// </summary>
    public NodeTypes NodeType;
    public WuTangClan WuTang;
    public string NodeID;
    public Orientation Direction;
    public Orientation Direction2;
    public string ET_CutScene;
    public Orientation Placement;
    public Item OV_IT_Type;
    public Box OV_Box_Type;
    /// <summary>
    /// Copied as a plain number into Passval_given.
    /// </summary>
    public int val_given;
    public string IT_CutScene;
    public string ItemID;
    public Speakers Speaker;
    public DialogTypes Shifts;
    public Orientation InfoPlacement;
    public string IN_CutScene;
    public string InfoID;
    /// <summary>
    /// Four free text slots that are always copied together, whatever Shifts is set to.
    /// </summary>
    public string Shift1;
    public string Shift2;
    public string Shift3;
    public string Shift4;
    public Orientation SV_Placement;
    public string SV_CutScene;
    public string SaveID;
    public Enemies OV_Enemy;
    public Orientation Facing;
    public BG_Music BGM;
    public Players Player;
    public BGPools BGPool;
    public string BattleID;
    public string BT_StartScene;
    public string BT_EndScene;
    public string MP_StartScene;
    public string MP_EndScene;
    public BattleTypes BT_Type;
    /// <summary>
    /// The SS_ group holds three enemy slots and one box/item/position set. The WO_ group holds
    /// three more enemy slots.
    /// </summary>
    public Enemies SS_Enemy1;
    public Enemies SS_Enemy2;
    public Enemies SS_Enemy3;
    public Enemies WO_Enemy1;
    public Enemies WO_Enemy2;
    public Enemies WO_Enemy3;
    public ItemBoxes SS_ItemBox;
    public Item SS_Item;
    public ItemPlace SS_ItemPos;
    public ScrollTypes BT_Screens;
    public BT_Cutscenes BT_Cutscene;
    public MP_Cutscenes MP_Cutscene;
    /// <summary>
    /// The DS_ group holds six enemy slots named EnemyN_M and two box/item/position sets.
    /// </summary>
    public Enemies DS_Enemy1_1;
    public Enemies DS_Enemy2_1;
    public Enemies DS_Enemy3_1;
    public Enemies DS_Enemy1_2;
    public Enemies DS_Enemy2_2;
    public Enemies DS_Enemy3_2;
    public ItemBoxes DS_ItemBox1;
    public Item DS_Item1;
    public ItemPlace DS_ItemPos1;
    public ItemBoxes DS_ItemBox2;
    public Item DS_Item2;
    public ItemPlace DS_ItemPos2;
    /// <summary>
    /// The TS_ group holds nine enemy slots named EnemyN_M and three box/item/position sets.
    /// </summary>
    public Enemies TS_Enemy1_1;
    public Enemies TS_Enemy2_1;
    public Enemies TS_Enemy3_1;
    public Enemies TS_Enemy1_2;
    public Enemies TS_Enemy2_2;
    public Enemies TS_Enemy3_2;
    public Enemies TS_Enemy1_3;
    public Enemies TS_Enemy2_3;
    public Enemies TS_Enemy3_3;
    public ItemBoxes TS_ItemBox1;
    public Item TS_Item1;
    public ItemPlace TS_ItemPos1;
    public ItemBoxes TS_ItemBox2;
    public Item TS_Item2;
    public ItemPlace TS_ItemPos2;
    public ItemBoxes TS_ItemBox3;
    public Item TS_Item3;
    public ItemPlace TS_ItemPos3;
    /// <summary>
    /// The four lock flags go unchanged into PassLeftLock, PassRightLock, PassUpLock and
    /// PassDownLock.
    /// </summary>
    public bool LeftLock;
    public bool RightLock;
    public bool UpLock;
    public bool DownLock;
    public string SpecialCase;


    /// <summary>
    /// These three ints go unchanged into PassvalForAB, PassvalForA and PassvalForC.
    /// </summary>
    public int valForAB;
    public int valForA;
    public int valForC;

    /// <summary>
    /// Unity does not serialize auto-properties, so this value never shows in the inspector, and
    /// Awake does not copy it.
    /// </summary>
    public string MyNodeType { get; set; }


    /// <summary>
    /// Copied unchanged into Passcontrollable.
    /// </summary>
    public bool controllable;

    /// <summary>
    /// A freshly added component starts at Empty, because Unity gives an enum field the value 0,
    /// which is the first member.
    /// </summary>
    public enum NodeTypes
    {
        Empty,
        Item,
        Skip,
        Info,
        Save,
        Battle,
        Special
    }

    /// <summary>
    /// Sent as PassWuTang by member name. A new component defaults to RZA.
    /// </summary>
    public enum WuTangClan
    {
        RZA,
        GZA,
        Inspectah_Deck,
        U_God,
        GhostFaceKillah,
        MastaKilla,
        Raekwon,
        Cappadonna,
        MethodMan,
        ODB_RIP
    }

    /// <summary>
    /// Also sent as names ("Left", "Right", "Up", "Down"). Node_BELNELIX_TruckAnim compares Facing
    /// against exactly these spellings.
    /// </summary>
    public enum Orientation
    {
        Left,
        Right,
        Up,
        Down
    }


    /// <summary>
    /// GetComponent runs again for every assignment. If no Node_BELNELIX_NodeSpawner is on this
    /// GameObject, the first assignment throws NullReferenceException and nothing is copied.
    /// </summary>
    void Awake()
    {
        // Example: with NodeType set to Battle in the inspector, PassNodeType receives the string
        // "Battle".
        GetComponent<Node_BELNELIX_NodeSpawner>().PassNodeType = NodeType.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassWuTang = WuTang.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassNodeID = NodeID;
        GetComponent<Node_BELNELIX_NodeSpawner>().PassDirection = Direction.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassDirection2 = Direction2.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassET_CutScene = ET_CutScene;
        GetComponent<Node_BELNELIX_NodeSpawner>().PassPlacement = Placement.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassOV_IT_Type = OV_IT_Type.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassOV_Box_Type = OV_Box_Type.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().Passval_given = val_given;
        GetComponent<Node_BELNELIX_NodeSpawner>().PassItemID = ItemID;
        GetComponent<Node_BELNELIX_NodeSpawner>().PassIT_Cutscene = IT_CutScene;
        GetComponent<Node_BELNELIX_NodeSpawner>().PassInfoPlacement = InfoPlacement.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassSpeaker = Speaker.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassShifts = Shifts.ToString();
        // Calling ToString on a string returns that same string. On null it throws and stops the
        // remaining copies, while plain assignments such as NodeID simply pass null through.
        GetComponent<Node_BELNELIX_NodeSpawner>().PassSV_Cutscene = SV_CutScene.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassSV_ID = SaveID.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassSV_Placement = SV_Placement.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassIN_Cutscene = IN_CutScene.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassInfoID = InfoID.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassShift1 = Shift1.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassShift2 = Shift2.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassShift3 = Shift3.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassShift4 = Shift4.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassBattleID = BattleID;
        GetComponent<Node_BELNELIX_NodeSpawner>().PassOV_Enemy = OV_Enemy.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassFacing = Facing.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassBGM = BGM.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassPlayer = Player.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassBGPool = BGPool.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassBT_StartScene = BT_StartScene;
        GetComponent<Node_BELNELIX_NodeSpawner>().PassBT_EndScene = BT_EndScene;
        GetComponent<Node_BELNELIX_NodeSpawner>().PassMP_StartScene = MP_StartScene;
        GetComponent<Node_BELNELIX_NodeSpawner>().PassMP_EndScene = MP_EndScene;
        GetComponent<Node_BELNELIX_NodeSpawner>().PassBT_Type = BT_Type.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassSS_Enemy1 = SS_Enemy1.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassSS_Enemy2 = SS_Enemy2.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassSS_Enemy3 = SS_Enemy3.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassWO_Enemy1 = WO_Enemy1.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassWO_Enemy2 = WO_Enemy2.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassWO_Enemy3 = WO_Enemy3.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassSS_ItemBox = SS_ItemBox.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassSS_Item = SS_Item.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassSS_ItemPos = SS_ItemPos.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassBT_Screens = BT_Screens.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassBT_Cutscene = BT_Cutscene.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassMP_Cutscene = MP_Cutscene.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassDS_Enemy1_1 = DS_Enemy1_1.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassDS_Enemy2_1 = DS_Enemy2_1.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassDS_Enemy3_1 = DS_Enemy3_1.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassDS_Enemy1_2 = DS_Enemy1_2.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassDS_Enemy2_2 = DS_Enemy2_2.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassDS_Enemy3_2 = DS_Enemy3_2.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassDS_ItemBox1 = DS_ItemBox1.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassDS_Item1 = DS_Item1.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassDS_ItemPos1 = DS_ItemPos1.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassDS_ItemBox2 = DS_ItemBox2.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassDS_Item2 = DS_Item2.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassDS_ItemPos2 = DS_ItemPos2.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassTS_Enemy1_1 = TS_Enemy1_1.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassTS_Enemy2_1 = TS_Enemy2_1.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassTS_Enemy3_1 = TS_Enemy3_1.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassTS_Enemy1_2 = TS_Enemy1_2.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassTS_Enemy2_2 = TS_Enemy2_2.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassTS_Enemy3_2 = TS_Enemy3_2.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassTS_Enemy1_3 = TS_Enemy1_3.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassTS_Enemy2_3 = TS_Enemy2_3.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassTS_Enemy3_3 = TS_Enemy3_3.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassTS_ItemBox1 = TS_ItemBox1.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassTS_Item1 = TS_Item1.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassTS_ItemPos1 = TS_ItemPos1.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassTS_ItemBox2 = TS_ItemBox2.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassTS_Item2 = TS_Item2.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassTS_ItemPos2 = TS_ItemPos2.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassTS_ItemBox3 = TS_ItemBox3.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassTS_Item3 = TS_Item3.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassTS_ItemPos3 = TS_ItemPos3.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassLeftLock = LeftLock;
        GetComponent<Node_BELNELIX_NodeSpawner>().PassRightLock = RightLock;
        GetComponent<Node_BELNELIX_NodeSpawner>().PassUpLock = UpLock;
        GetComponent<Node_BELNELIX_NodeSpawner>().PassDownLock = DownLock;
        // SpecialCase is a string like the Shift fields, so the same null rule applies here.
        GetComponent<Node_BELNELIX_NodeSpawner>().PassSpecialCase = SpecialCase.ToString();
        GetComponent<Node_BELNELIX_NodeSpawner>().PassvalForAB = valForAB;
        GetComponent<Node_BELNELIX_NodeSpawner>().PassvalForA = valForA;
        GetComponent<Node_BELNELIX_NodeSpawner>().PassvalForC = valForC;
        GetComponent<Node_BELNELIX_NodeSpawner>().Passcontrollable = controllable;
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Unity stores enum fields by number. Inserting or reordering members therefore changes what
    /// nodes that are already set up show. None comes first, so it is the default.
    /// </summary>
    public enum Item
    {
        None,
        FirstChicken,
        Apple,
        Orange,
        HotDog,
        ChickenSm,
        BBQRibs,
        MixedGreens,
        ChickenMd,
        ChickenLg,
        FPColaSm,
        FPColaMd,
        FPColaLg,
        StickyBandage,
        FirstAidSm,
        FirstAidLg,
        AntidoteX,
        EyeDrops,
        RKOEnergy,
        TripleShot,
        Ragingsky,
        ChickenLgx,
        ChickenMdx,
        Tofudog,
        Chocolatebar,
        Accusense,
        Defenderade,
        Speeddemon
    }

    /// <summary>
    /// This enum has no None member, so an unset node sends "DumpsterG".
    /// </summary>
    public enum Box
    {
        DumpsterG,
        DumpsterB,
        DumpsterY
    }

    /// <summary>
    /// The default is None, so an empty box slot sends "None".
    /// </summary>
    public enum ItemBoxes
    {
        None,
        BoxingBag,
        NewsBox,
        MailBox,
        TrashCan,
        SodaMachine,
        SnackMachine,
        Bench
    }

    public enum Players
    {
        Default,
        Lisa,
        Brad,
        Bruce,
        Julie
    }

    /// <summary>
    /// The default is Left.
    /// </summary>
    public enum ItemPlace
    {
        Left,
        Center,
        Right
    }

    /// <summary>
    /// Every enemy slot defaults to None, so an unused slot sends "None". Inserting a member shifts
    /// saved slots for the same reason as Item.
    /// </summary>
    public enum Enemies
    {
        None,
        UJohn,
        CT_Punk,
        Rhonda,
        Gene,
        Heather,
        Abbey,
        Gloria,
        Dan,
        Carlos,
        Mercedez,
        Chris,
        Brick,
        Alex,
        Pratt,
        Keith,
        WJogger,
        Pike,
        JWong,
        Wendy,
        BK_Punk,
        Cyclist1,
        Yang,
        JaneLi,
        Connor,
        Andrea,
        HeartBreaker,
        BlackHeart,
        DarkDevil,
        Dutch,
        Dylan,
        Rummie,
        Dart,
        Gregg,
        Seth,
        Jackie,
        WJogger2,
        WJogger3,
        Cyclist2,
        BoxingBag,
        SnackMachine,
        TJohn,
        UJohnW_P_Pipe,
        CT_PunkW_P_Knife,
        GloriaW_P_Baton,
        PikeW_P_Knife,
        DartW_P_Baton,
        Biker1,
        Biker2,
        Cyclist3,
        ConnorW_P_Baton,
        Rhonda_P_TwoXFour,
        Pike_P_Baton,
        CSCMask,
        Reznor,
        Mystery,
        ChrisW_P_Knife

    }

    /// <summary>
    /// The default is Debug.
    /// </summary>
    public enum BGPools
    {
        Debug,
        SoNo1,
        SoNo2,
        LEF1,
        LEF2,
        CTown1,
        CTown2,
        Park1,
        EFDR1,
        CityHall1,
        EFDR2
    }

    /// <summary>
    /// The default is Single.
    /// </summary>
    public enum BattleTypes
    {
        Single,
        Scrolling
    }

    public enum ScrollTypes
    {
        Two,
        Three
    }

    /// <summary>
    /// The default is EnergeticFist.
    /// </summary>
    public enum BG_Music
    {
        EnergeticFist,
        MidBoss,
        Boss,
        PhoneCall,
        PlaceHolders,
        Battle2,
        Battle3,
        Battle4
    }

    /// <summary>
    /// BT_Cutscenes and MP_Cutscenes have the same member names, so the same choice sends the same
    /// string from either field. Both default to None.
    /// </summary>
    public enum BT_Cutscenes
    {
        None,
        Start,
        End,
        StartAndEnd
    }

    public enum MP_Cutscenes
    {
        None,
        Start,
        End,
        StartAndEnd
    }

    /// <summary>
    /// The default is Angel1.
    /// </summary>
    public enum Speakers
    {
        Angel1,
        Angel2,
        Angel3,
        Angel4,
        Angel5,
        Angel6,
        Angel7,
        Angel8,
        Angel9,
        Brad,
        Bruce,
        DD_01,
        Special
    }

    /// <summary>
    /// The default is Single.
    /// </summary>
    public enum DialogTypes
    {
        Single,
        Double,
        Triple,
        Quad,
        Cindy
    }
}
