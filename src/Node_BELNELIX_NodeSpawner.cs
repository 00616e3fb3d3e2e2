/*
 * Turns one map node's settings into a live node object. Its creator fills the Pass* properties,
 * and on the first Update PassNodeType picks one builder while the spawn flag keeps that builder
 * from running again. Battle and Info nodes first check progress in OV_Controller, so a battle
 * already won or an info point already used is built as an empty node instead. Each builder
 * instantiates its prefab, parents it to this object and copies the matching Pass* values. The
 * four lock flags and SpecialCase are copied to every node type.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Short-lived spawner. It builds the right node prefab from the Pass* values set by its creator,
/// then destroys itself after 60 frames. Spawned nodes are parented to it, so they must detach
/// themselves; Node_BELNELIX_ItemBase does this in Update, or it would be destroyed along with the
/// spawner.
/// </summary>
public class Node_BELNELIX_NodeSpawner : MonoBehaviour
{

    //Node Prefabs
    public GameObject Node_BELNELIX_BattleBase;
    /// <summary>
    /// Also stands in for won battles and for used info points 4 and 6. Static() builds it and
    /// passes the original node type along.
    /// </summary>
    public GameObject Node_BELNELIX_EmptyBase;
    public GameObject Node_BELNELIX_ItemBase;
    public GameObject Node_BELNELIX_InfoBase;
    public GameObject Node_BELNELIX_TruckBase;


    //Prevents Multi Spawns
    public bool spawn { get; set; }

    //Strings Passed
    public string PassET_CutScene { get; set; }
    /// <summary>
    /// Chooses the builder in Update: "Battle", "Empty", "Skip", "Item", "Info" or "Save". Any
    /// other value, null included, matches no check, so nothing is built and the spawner just
    /// destroys itself after 60 frames.
    /// </summary>
    public string PassNodeType { get; set; }
    public string PassWuTang { get; set; }

    /// <summary>
    /// Becomes MyPoint on whichever node is built. On item nodes this is the point compared with
    /// OV_Controller.Current_Point.
    /// </summary>
    public string PassNodeID { get; set; }
    public string PassDirection { get; set; }
    public string PassDirection2 { get; set; }
    public string PassPlacement { get; set; }
    public string PassOV_IT_Type { get; set; }
    public string PassOV_Box_Type { get; set; }
    public int Passval_given { get; set; }
    public string PassIT_Cutscene { get; set; }
    public string PassItemID { get; set; }
    public string PassSV_Placement { get; set; }
    public string PassSV_Cutscene { get; set; }
    public string PassSV_ID { get; set; }
    public string PassSpeaker { get; set; }
    public string PassInfoPlacement { get; set; }
    public string PassShifts { get; set; }
    public string PassIN_Cutscene { get; set; }
    public string PassInfoID { get; set; }
    public string PassShift1 { get; set; }
    public string PassShift2 { get; set; }
    public string PassShift3 { get; set; }
    public string PassShift4 { get; set; }
    public string PassOV_Enemy { get; set; }
    public string PassFacing { get; set; }
    public string PassBGM { get; set; }
    public string PassPlayer { get; set; }
    public string PassBGPool { get; set; }
    public string PassBT_Type { get; set; }
    /// <summary>
    /// Compared as text with "1" to "30" to pick the matching BattleN progress field. Any other ID
    /// builds no node at all.
    /// </summary>
    public string PassBattleID { get; set; }
    public string PassBT_StartScene { get; set; }
    public string PassBT_EndScene { get; set; }
    public string PassMP_StartScene { get; set; }
    public string PassMP_EndScene { get; set; }
    public string PassSS_Enemy1 { get; set; }
    public string PassSS_Enemy2 { get; set; }
    public string PassSS_Enemy3 { get; set; }
    public string PassWO_Enemy1 { get; set; }
    public string PassWO_Enemy2 { get; set; }
    public string PassWO_Enemy3 { get; set; }
    public string PassSS_ItemBox { get; set; }
    public string PassSS_Item { get; set; }
    public string PassSS_ItemPos { get; set; }
    public string PassBT_Screens { get; set; }
    public string PassBT_Cutscene { get; set; }
    public string PassMP_Cutscene { get; set; }
    public string PassDS_Enemy1_1 { get; set; }
    public string PassDS_Enemy2_1 { get; set; }
    public string PassDS_Enemy3_1 { get; set; }
    public string PassDS_Enemy1_2 { get; set; }
    public string PassDS_Enemy2_2 { get; set; }
    public string PassDS_Enemy3_2 { get; set; }
    public string PassDS_ItemBox1 { get; set; }
    public string PassDS_Item1 { get; set; }
    public string PassDS_ItemPos1 { get; set; }
    public string PassDS_ItemBox2 { get; set; }
    public string PassDS_Item2 { get; set; }
    public string PassDS_ItemPos2 { get; set; }
    public string PassTS_Enemy1_1 { get; set; }
    public string PassTS_Enemy2_1 { get; set; }
    public string PassTS_Enemy3_1 { get; set; }
    public string PassTS_Enemy1_2 { get; set; }
    public string PassTS_Enemy2_2 { get; set; }
    public string PassTS_Enemy3_2 { get; set; }
    public string PassTS_Enemy1_3 { get; set; }
    public string PassTS_Enemy2_3 { get; set; }
    public string PassTS_Enemy3_3 { get; set; }
    public string PassTS_ItemBox1 { get; set; }
    public string PassTS_Item1 { get; set; }
    public string PassTS_ItemPos1 { get; set; }
    public string PassTS_ItemBox2 { get; set; }
    public string PassTS_Item2 { get; set; }
    public string PassTS_ItemPos2 { get; set; }
    public string PassTS_ItemBox3 { get; set; }
    public string PassTS_Item3 { get; set; }
    public string PassTS_ItemPos3 { get; set; }

    /// <summary>
    /// Copied unchanged, together with PassSpecialCase, into every node type built here.
    /// </summary>
    public bool PassLeftLock { get; set; }
    public bool PassRightLock { get; set; }
    public bool PassUpLock { get; set; }
    public bool PassDownLock { get; set; }
    public string PassSpecialCase { get; set; }



    //Strings & Ints Passed
    public int PassvalForAB { get; set; }
    public int PassvalForA { get; set; }
    /// <summary>
    /// Becomes NumGiven on item nodes, which is the count shown in the item text box.
    /// </summary>
    public int PassvalForC { get; set; }
    public bool Passcontrollable { get; set; }

    //A Counter (Test)
    public int Counter { get; set; }



    //Runs when the Game Starts
    private void Awake()
    {
        //Spawning Bool Initializer
        spawn = false;

        // Counter counts Update calls from zero, so the spawner lives for 60 frames.
        Counter = 0;

    }

    void Update()
    {

        // Destroy takes effect at the end of the frame, so on the 60th frame the rest of Update
        // still runs. By then spawn is true for any known type, so nothing is built again. The
        // node itself is built on the first frame.
        Counter++;
        if(Counter >= 60)
        {
            Destroy(gameObject);
        }

        //Battle Node Initalization
        if (PassNodeType == "Battle" && !spawn)
        {

            // Each ID has a pair of checks. Progress 0 means the battle is not won, so the battle
            // node is built; progress above 0 means it is won, so an empty node is built instead.
            // Example: PassBattleID "4" with Battle4 at 1 calls Static(). A negative value passes
            // neither check and builds nothing.
            if (PassBattleID == "1" && OV_Controller.Battle1 == 0)
            {
                //Spawns the Battle if it has not been Won
                Battle();
            }

            //Translate Battle to Empty Node if already beat (Regular Enemy)
            if (PassBattleID == "1" && OV_Controller.Battle1 > 0)
            {
                // Static() copies PassNodeType, here "Battle", into the empty node, so the empty
                // node gets NodeType "Battle".
                Static();
            }

            if (PassBattleID == "2" && OV_Controller.Battle2 == 0)
            {
                Battle();
            }

            if (PassBattleID == "2" && OV_Controller.Battle2 > 0)
            {
                Static();
            }


            if (PassBattleID == "3" && OV_Controller.Battle3 == 0)
            {
                Battle();
            }

            if (PassBattleID == "3" && OV_Controller.Battle3 > 0)
            {
                Static();
            }


            if (PassBattleID == "4" && OV_Controller.Battle4 == 0)
            {
                Battle();
            }

            if (PassBattleID == "4" && OV_Controller.Battle4 > 0)
            {
                Static();
            }


            if (PassBattleID == "5" && OV_Controller.Battle5 == 0)
            {
                Battle();
            }

            if (PassBattleID == "5" && OV_Controller.Battle5 > 0)
            {
                Static();
            }


            if (PassBattleID == "6" && OV_Controller.Battle6 == 0)
            {
                Battle();
            }

            if (PassBattleID == "6" && OV_Controller.Battle6 > 0)
            {
                Static();
            }


            if (PassBattleID == "7" && OV_Controller.Battle7 == 0)
            {
                Battle();
            }

            if (PassBattleID == "7" && OV_Controller.Battle7 > 0)
            {
                Static();
            }

            if (PassBattleID == "8" && OV_Controller.Battle8 == 0)
            {
                Battle();
            }

            if (PassBattleID == "8" && OV_Controller.Battle8 > 0)
            {
                Static();
            }

            if (PassBattleID == "9" && OV_Controller.Battle9 == 0)
            {
                Battle();
            }

            if (PassBattleID == "9" && OV_Controller.Battle9 > 0)
            {
                Static();
            }

            if (PassBattleID == "10" && OV_Controller.Battle10 == 0)
            {
                Battle();
            }

            if (PassBattleID == "10" && OV_Controller.Battle10 > 0)
            {
                Static();
            }

            if (PassBattleID == "11" && OV_Controller.Battle11 == 0)
            {
                Battle();
            }

            if (PassBattleID == "11" && OV_Controller.Battle11 > 0)
            {
                Static();
            }

            if (PassBattleID == "12" && OV_Controller.Battle12 == 0)
            {
                Battle();
            }

            if (PassBattleID == "12" && OV_Controller.Battle12 > 0)
            {
                Static();
            }

            if (PassBattleID == "13" && OV_Controller.Battle13 == 0)
            {
                Battle();
            }

            if (PassBattleID == "13" && OV_Controller.Battle13 > 0)
            {
                Static();
            }

            if (PassBattleID == "14" && OV_Controller.Battle14 == 0)
            {
                Battle();
            }

            if (PassBattleID == "14" && OV_Controller.Battle14 > 0)
            {
                Static();
            }

            if (PassBattleID == "15" && OV_Controller.Battle15 == 0)
            {
                Battle();
            }

            if (PassBattleID == "15" && OV_Controller.Battle15 > 0)
            {
                Static();
            }

            if (PassBattleID == "16" && OV_Controller.Battle16 == 0)
            {
                Battle();
            }

            if (PassBattleID == "16" && OV_Controller.Battle16 > 0)
            {
                Static();
            }

            if (PassBattleID == "17" && OV_Controller.Battle17 == 0)
            {
                Battle();
            }

            if (PassBattleID == "17" && OV_Controller.Battle17 > 0)
            {
                Static();
            }

            if (PassBattleID == "18" && OV_Controller.Battle18 == 0)
            {
                Battle();
            }

            if (PassBattleID == "18" && OV_Controller.Battle18 > 0)
            {
                Static();
            }

            if (PassBattleID == "19" && OV_Controller.Battle19 == 0)
            {
                Battle();
            }

            if (PassBattleID == "19" && OV_Controller.Battle19 > 0)
            {
                Static();
            }

            if (PassBattleID == "20" && OV_Controller.Battle20 == 0)
            {
                Battle();
            }

            if (PassBattleID == "20" && OV_Controller.Battle20 > 0)
            {
                Static();
            }

            if (PassBattleID == "21" && OV_Controller.Battle21 == 0)
            {
                Battle();
            }

            if (PassBattleID == "21" && OV_Controller.Battle21 > 0)
            {
                Static();
            }

            if (PassBattleID == "22" && OV_Controller.Battle22 == 0)
            {
                Battle();
            }

            if (PassBattleID == "22" && OV_Controller.Battle22 > 0)
            {
                Static();
            }

            if (PassBattleID == "23" && OV_Controller.Battle23 == 0)
            {
                Battle();
            }

            if (PassBattleID == "23" && OV_Controller.Battle23 > 0)
            {
                Static();
            }

            if (PassBattleID == "24" && OV_Controller.Battle24 == 0)
            {
                Battle();
            }

            if (PassBattleID == "24" && OV_Controller.Battle24 > 0)
            {
                Static();
            }

            if (PassBattleID == "25" && OV_Controller.Battle25 == 0)
            {
                Battle();
            }

            if (PassBattleID == "25" && OV_Controller.Battle25 > 0)
            {
                Static();
            }

            if (PassBattleID == "26" && OV_Controller.Battle26 == 0)
            {
                Battle();
            }

            if (PassBattleID == "26" && OV_Controller.Battle26 > 0)
            {
                Static();
            }

            if (PassBattleID == "27" && OV_Controller.Battle27 == 0)
            {
                Battle();
            }

            if (PassBattleID == "27" && OV_Controller.Battle27 > 0)
            {
                Static();
            }

            if (PassBattleID == "28" && OV_Controller.Battle28 == 0)
            {
                Battle();
            }

            if (PassBattleID == "28" && OV_Controller.Battle28 > 0)
            {
                Static();
            }

            if (PassBattleID == "29" && OV_Controller.Battle29 == 0)
            {
                Battle();
            }

            if (PassBattleID == "29" && OV_Controller.Battle29 > 0)
            {
                Static();
            }

            if (PassBattleID == "30" && OV_Controller.Battle30 == 0)
            {
                Battle();
            }

            if (PassBattleID == "30" && OV_Controller.Battle30 > 0)
            {
                Static();
            }
            // Set after the whole chain whether or not an ID matched, so an unknown battle ID is
            // tried only once.
            spawn = true;
        }

        //Empty Node Initalization
        if (PassNodeType == "Empty" && !spawn)
        {
            // Empty and Skip nodes both become empty nodes. The NodeType passed on tells
            // Node_BELNELIX_EmptyBase which one it is.
            Static();
            spawn = true;
        }

        //Node_Skip Node Initalization
        if (PassNodeType == "Skip" && !spawn)
        {
            // Skip nodes take the same path as Empty ones. Static() also hands PassDirection and
            // PassDirection2 over as SkipDir and SkipDir2.
            Static();
            spawn = true;
        }

        //Item Node Initalization
        if (PassNodeType == "Item" && !spawn)
        {
            // Item nodes are built without a progress check, because the item node reads its own
            // pickup state from OV_Controller every frame.
            Item();
            spawn = true;
        }

        if (PassNodeType == "Info" && !spawn)
        {
            // Info points 4 and 6 are replaced by an empty node once Special1 or Special2 is above
            // 1. Every other info ID, and these two before that point, get an info node. The
            // else-if chain builds exactly one node.
            if (PassInfoID == "4" && OV_Controller.Special1 > 1)
            {
                Static();
            }
            else if (PassInfoID == "6" && OV_Controller.Special2 > 1)
            {
                Static();
            }
            else
            {
                Info();
            }
            spawn = true;
        }


        //Save Node Initalization
        if (PassNodeType == "Save" && !spawn)
        {
            // A "Save" node is built from the truck prefab with the SV_* values.
            Truck();
            spawn = true;
        }
    }

    void Battle()
    {

        // Battle nodes sit 2 units below the spawner, while every other type is built at the
        // spawner's own position.
        GameObject newNode = Instantiate(Node_BELNELIX_BattleBase, new Vector2(transform.position.x, transform.position.y - 2), Quaternion.identity);
        // All copies below run after Instantiate has returned. The new node's Awake runs inside
        // Instantiate, so it sees none of these values.
        newNode.transform.parent = transform;

        //Gets access to child variable
        Node_BELNELIX_BattleBase BELNELIX = newNode.GetComponentInChildren<Node_BELNELIX_BattleBase>();

        // GetComponentInChildren searches the new object itself first and then its children, so
        // the component may sit on either. Every battle field is copied as is, with no value
        // checked here.
        BELNELIX.BGM = PassBGM;
        BELNELIX.Player = PassPlayer;
        BELNELIX.BGPool = PassBGPool;

        BELNELIX.BT_Type = PassBT_Type;
        BELNELIX.Facing = PassFacing;
        BELNELIX.Personal_ID = PassOV_Enemy;

        BELNELIX.SS_Enemy1 = PassSS_Enemy1;
        BELNELIX.SS_Enemy2 = PassSS_Enemy2;
        BELNELIX.SS_Enemy3 = PassSS_Enemy3;

        BELNELIX.WO_Enemy1 = PassWO_Enemy1;
        BELNELIX.WO_Enemy2 = PassWO_Enemy2;
        BELNELIX.WO_Enemy3 = PassWO_Enemy3;

        BELNELIX.SS_ItemBox = PassSS_ItemBox;
        BELNELIX.SS_Item = PassSS_Item;
        BELNELIX.SS_ItemPos = PassSS_ItemPos;

        BELNELIX.BT_Screens = PassBT_Screens;

        BELNELIX.DS_Enemy1_1 = PassDS_Enemy1_1;
        BELNELIX.DS_Enemy2_1 = PassDS_Enemy2_1;
        BELNELIX.DS_Enemy3_1 = PassDS_Enemy3_1;
        BELNELIX.DS_Enemy1_2 = PassDS_Enemy1_2;
        BELNELIX.DS_Enemy2_2 = PassDS_Enemy2_2;
        BELNELIX.DS_Enemy3_2 = PassDS_Enemy3_2;
        BELNELIX.DS_ItemBox1 = PassDS_ItemBox1;
        BELNELIX.DS_Item1 = PassDS_Item1;
        BELNELIX.DS_ItemPos1 = PassDS_ItemPos1;
        BELNELIX.DS_ItemBox2 = PassDS_ItemBox2;
        BELNELIX.DS_Item2 = PassDS_Item2;
        BELNELIX.DS_ItemPos2 = PassDS_ItemPos2;

        BELNELIX.TS_Enemy1_1 = PassTS_Enemy1_1;
        BELNELIX.TS_Enemy2_1 = PassTS_Enemy2_1;
        BELNELIX.TS_Enemy3_1 = PassTS_Enemy3_1;
        BELNELIX.TS_Enemy1_2 = PassTS_Enemy1_2;
        BELNELIX.TS_Enemy2_2 = PassTS_Enemy2_2;
        BELNELIX.TS_Enemy3_2 = PassTS_Enemy3_2;
        BELNELIX.TS_Enemy1_3 = PassTS_Enemy1_3;
        BELNELIX.TS_Enemy2_3 = PassTS_Enemy2_3;
        BELNELIX.TS_Enemy3_3 = PassTS_Enemy3_3;
        BELNELIX.TS_ItemBox1 = PassTS_ItemBox1;
        BELNELIX.TS_Item1 = PassTS_Item1;
        BELNELIX.TS_ItemPos1 = PassTS_ItemPos1;
        BELNELIX.TS_ItemBox2 = PassTS_ItemBox2;
        BELNELIX.TS_Item2 = PassTS_Item2;
        BELNELIX.TS_ItemPos2 = PassTS_ItemPos2;
        BELNELIX.TS_ItemBox3 = PassTS_ItemBox3;
        BELNELIX.TS_Item3 = PassTS_Item3;
        BELNELIX.TS_ItemPos3 = PassTS_ItemPos3;

        BELNELIX.StartGet = PassBT_StartScene;
        BELNELIX.EndGet = PassBT_EndScene;
        BELNELIX.CutsceneStart = PassMP_StartScene;
        BELNELIX.CutsceneEnd = PassMP_EndScene;

        // MyBattle keeps the same ID string that picked the progress field in Update.
        BELNELIX.MyPoint = PassNodeID;
        BELNELIX.MyBattle = PassBattleID;

        BELNELIX.LeftLock = PassLeftLock;
        BELNELIX.RightLock = PassRightLock;
        BELNELIX.UpLock = PassUpLock;
        BELNELIX.DownLock = PassDownLock;
        BELNELIX.SpecialCase = PassSpecialCase;


    }

    /// <summary>
    /// Builds the empty node used for the Empty and Skip types and for cleared Battle and Info
    /// nodes. It is placed at the spawner's position, without the 2-unit offset battle nodes get.
    /// </summary>
    void Static()
    {

        GameObject newNode2 = Instantiate(Node_BELNELIX_EmptyBase, new Vector2(transform.position.x, transform.position.y), Quaternion.identity);
        newNode2.transform.parent = transform;

        //Gets access to child variable
        Node_BELNELIX_EmptyBase BELNELIX2 = newNode2.GetComponentInChildren<Node_BELNELIX_EmptyBase>();

        // NodeType is the spawner's PassNodeType, not always "Empty". A won battle passes "Battle"
        // and a used info point passes "Info".
        BELNELIX2.NodeType = PassNodeType;

        BELNELIX2.MyPoint = PassNodeID;
        BELNELIX2.SkipDir = PassDirection;
        BELNELIX2.SkipDir2 = PassDirection2;
        BELNELIX2.MyPoint = PassNodeID;
        BELNELIX2.Cutscene = PassET_CutScene;

        BELNELIX2.LeftLock = PassLeftLock;
        BELNELIX2.RightLock = PassRightLock;
        BELNELIX2.UpLock = PassUpLock;
        BELNELIX2.DownLock = PassDownLock;
        BELNELIX2.SpecialCase = PassSpecialCase;
    }

    /// <summary>
    /// Builds an item node. Node_BELNELIX_ItemCollider's Start reads MyPoint, Cutscene, the four
    /// locks and SpecialCase from this component, so they must be set before that Start runs.
    /// </summary>
    void Item()
    {
        GameObject newNode3 = Instantiate(Node_BELNELIX_ItemBase, new Vector2(transform.position.x, transform.position.y), Quaternion.identity);
        newNode3.transform.parent = transform;

        //Gets access to child variable
        Node_BELNELIX_ItemBase BELNELIX3 = newNode3.GetComponentInChildren<Node_BELNELIX_ItemBase>();

        BELNELIX3.MyPoint = PassNodeID;
        BELNELIX3.ItemType = PassOV_IT_Type;
        BELNELIX3.BoxType = PassOV_Box_Type;
        BELNELIX3.Placement = PassPlacement;
        BELNELIX3.NumGiven = PassvalForC;
        BELNELIX3.Cutscene = PassIT_Cutscene;
        // MyItemID picks which OV_Controller ItemN slot the item node reads and writes; the item
        // node handles "1" to "15".
        BELNELIX3.MyItemID = PassItemID;

        BELNELIX3.LeftLock = PassLeftLock;
        BELNELIX3.RightLock = PassRightLock;
        BELNELIX3.UpLock = PassUpLock;
        BELNELIX3.DownLock = PassDownLock;
        BELNELIX3.SpecialCase = PassSpecialCase;


    }

    /// <summary>
    /// Builds an info node at the spawner's position. It is reached only when Update did not swap
    /// the point for an empty node.
    /// </summary>
    void Info()
    {

        GameObject newNode4 = Instantiate(Node_BELNELIX_InfoBase, new Vector2(transform.position.x, transform.position.y), Quaternion.identity);
        newNode4.transform.parent = transform;

        //Gets access to child variable
        Node_BELNELIX_InfoBase BELNELIX4 = newNode4.GetComponentInChildren<Node_BELNELIX_InfoBase>();

        BELNELIX4.MyPoint = PassNodeID;
        BELNELIX4.MyInfoID = PassInfoID;
        BELNELIX4.Speaker = PassSpeaker;
        BELNELIX4.Placement = PassInfoPlacement;
        BELNELIX4.Shifts = PassShifts;
        BELNELIX4.Cutscene = PassIN_Cutscene;
        BELNELIX4.Dialog1 = PassShift1;
        BELNELIX4.Dialog2 = PassShift2;
        BELNELIX4.Dialog3 = PassShift3;
        BELNELIX4.Dialog4 = PassShift4;

        BELNELIX4.LeftLock = PassLeftLock;
        BELNELIX4.RightLock = PassRightLock;
        BELNELIX4.UpLock = PassUpLock;
        BELNELIX4.DownLock = PassDownLock;
        BELNELIX4.SpecialCase = PassSpecialCase;

    }

    /// <summary>
    /// Builds the node for the "Save" type from the truck prefab. The SV_* values become its save
    /// ID, cutscene and placement.
    /// </summary>
    void Truck()
    {

        GameObject newNode5 = Instantiate(Node_BELNELIX_TruckBase, new Vector2(transform.position.x, transform.position.y), Quaternion.identity);
        newNode5.transform.parent = transform;

        //Gets access to child variable
        Node_BELNELIX_TruckBase BELNELIX5 = newNode5.GetComponentInChildren<Node_BELNELIX_TruckBase>();

        BELNELIX5.MyPoint = PassNodeID;
        BELNELIX5.MySaveID = PassSV_ID;
        BELNELIX5.Cutscene = PassSV_Cutscene;
        BELNELIX5.Placement = PassSV_Placement;

        BELNELIX5.LeftLock = PassLeftLock;
        BELNELIX5.RightLock = PassRightLock;
        BELNELIX5.UpLock = PassUpLock;
        BELNELIX5.DownLock = PassDownLock;
        BELNELIX5.SpecialCase = PassSpecialCase;


    }
}
