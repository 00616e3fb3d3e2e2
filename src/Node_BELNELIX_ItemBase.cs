/*
 * Drives an item node on the overworld map. Every frame it unparents itself and copies this node's
 * pickup state from the OV_Controller slot chosen by MyItemID. While OV_Controller.Controller is
 * on, it opens a text box when the player is on MyPoint, presses Face_BT1 and is not moving.
 * Tx_Spawner turns the controller off, sets the shared OV_TutorialBase and PC_HUD fields the box
 * reads, and then instantiates the box, so the same press cannot reopen it until the controller is
 * turned back on. The node also prints a queued box flagged by OV_Controller.ItemOnEnd.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Node_BELNELIX_ItemBase : MonoBehaviour
{

    //Boxes & Tutorial Box
    public GameObject ItemBox;
    public GameObject AngelBox;
    public GameObject SaveBox;
    public GameObject TutorialBox;
    public GameObject Gloria;
    public string BoxType { get; set; }

    //Nodes
    public GameObject Node_BELNELIX_BattleBase;
    public GameObject Node_BELNELIX_EmptyBase;
    public string MyPoint { get; set; }
    public string ItemType { get; set; }
    public int NumGiven { get; set; }
    public string Placement { get; set; }
    public string Cutscene { get; set; }
    public string MyItemID { get; set; }
    public int MyState { get; set; }

    //I-Boxes Special Case
    public bool LeftLock { get; set; }
    public bool RightLock { get; set; }
    public bool UpLock { get; set; }
    public bool DownLock { get; set; }
    public string SpecialCase { get; set; }


    //Audio Clip
    public AudioClip Open;

    //Runs at the Start of the Game
    void Start()
    {
        
    }

    //Constant Updater
    void Update()
    {
        //Detaches from Parent
        transform.parent = null;

        //Mainly For Bug Test
        if (MyItemID == "1")
        {
            // MyState is re-read from the shared slot every frame, so the slot, not this field,
            // holds the real state. An ID outside "1" to "15" matches none of these checks and
            // leaves MyState as it was.
            MyState = OV_Controller.Item1;
        }
        if(MyItemID == "2")
        {
            MyState = OV_Controller.Item2;
        }

        if (MyItemID == "3")
        {
            MyState = OV_Controller.Item3;
        }
        if(MyItemID == "4")
        {
            MyState = OV_Controller.Item4;
        }

        if (MyItemID == "5")
        {
            MyState = OV_Controller.Item5;
        }
        if (MyItemID == "6")
        {
            MyState = OV_Controller.Item6;
        }

        if (MyItemID == "7")
        {
            MyState = OV_Controller.Item7;
        }
        if (MyItemID == "8")
        {
            MyState = OV_Controller.Item8;
        }

        if (MyItemID == "9")
        {
            MyState = OV_Controller.Item9;
        }
        if (MyItemID == "10")
        {
            MyState = OV_Controller.Item10;
        }

        if (MyItemID == "11")
        {
            MyState = OV_Controller.Item11;
        }
        if (MyItemID == "12")
        {
            MyState = OV_Controller.Item12;
        }

        if (MyItemID == "13")
        {
            MyState = OV_Controller.Item13;
        }

        if (MyItemID == "14")
        {
            MyState = OV_Controller.Item14;
        }


        if (MyItemID == "15")
        {
            MyState = OV_Controller.Item15;
        }


        //Controller On (Point Checker)
        if (OV_Controller.Controller)
        {

            //Item Activation
            if(OV_Controller.Current_Point == MyPoint && PC_Ctrl.Face_BT1 && !OV_Controller.Moving)
            {
                // A state of 0 or 1 counts as unopened, so the box shows ItemType and NumGiven and
                // the open sound plays. Both checks read the same MyState and nothing between them
                // changes it, so exactly one branch runs per press.
                if (MyState <= 1)
                {
                    //Points the Player in the Desired Direction
                    OverworldPlayer_Obj.Facing = Placement;

                    //Begins the text spawing Process
                    Tx_Spawner("Item", 1, ItemType, NumGiven);

                    //Play Opening Sound
                    AudioSource.PlayClipAtPoint(Open, new Vector3(0, 0, 0), Game_State.SF_Vol);
                }
                // Opened boxes show the "Empty" subject with a count of 0 and play no sound.
                // Example: Item3 is 0, so the first press shows the item and the code below sets
                // Item3 to 2. On the next frame MyState reads 2, so any later press lands here.
                if (MyState > 1)
                {
                    //Points the Player in the Desired Direction
                    OverworldPlayer_Obj.Facing = Placement;

                    //Begins the text spawing Process
                    Tx_Spawner("Item", 1, "Empty", 0);
                }

                //Unique Item I.D and State Changer
                if (MyItemID == "1")
                {
                    // The slot is set to 2 on every press, whichever branch ran above, which marks
                    // the item as taken.
                    OV_Controller.Item1 = 2;
                }
                if (MyItemID == "2")
                {
                    OV_Controller.Item2 = 2;
                    // Taking item 2 while Current_Area is 0 also sets Angel3 to 1.
                    if (OV_Controller.Current_Area == 0)
                    {
                        OV_Controller.Angel3 = 1;
                    }
                }

                if (MyItemID == "3")
                {
                    OV_Controller.Item3 = 2;
                }
                if (MyItemID == "4")
                {
                    OV_Controller.Item4 = 2;
                }

                if (MyItemID == "5")
                {
                    OV_Controller.Item5 = 2;
                }
                if (MyItemID == "6")
                {
                    OV_Controller.Item6 = 2;
                }

                if (MyItemID == "7")
                {
                    OV_Controller.Item7 = 2;
                }
                if (MyItemID == "8")
                {
                    OV_Controller.Item8 = 2;
                }

                if (MyItemID == "9")
                {
                    OV_Controller.Item9 = 2;
                }
                if (MyItemID == "10")
                {
                    OV_Controller.Item10 = 2;
                }

                if (MyItemID == "11")
                {
                    OV_Controller.Item11 = 2;
                }
                if (MyItemID == "12")
                {
                    OV_Controller.Item12 = 2;
                }

                if (MyItemID == "13")
                {
                    OV_Controller.Item13 = 2;
                }

                if (MyItemID == "14")
                {
                    OV_Controller.Item14 = 2;
                }
                if (MyItemID == "15")
                {
                    OV_Controller.Item15 = 2;
                }

            }

            //Post-Item-Text-Box Printer Test
            if (OV_Controller.ItemOnEnd)
            {
                // The first item node whose Update sees the flag prints the queued box, and
                // clearing the flag keeps the other item nodes from printing it again. Push_ID
                // still carries this node's MyItemID, not the queued item's.
                Tx_Spawner("Item", 1, OV_Controller.ItemOnEndType, OV_Controller.ItemOnEndNum);
                OV_Controller.ItemOnEnd = false;
            }
        }
    }

    /// <summary>
    /// Hands input over to a text box. It sets the line cap, the start line, the count PC_HUD
    /// shows, the calling node's ID and the subject, and then instantiates the box.
    /// </summary>
    void Tx_Spawner(string TextType, int LinesNeeded, string Subject, int NumOfItem)
    {
        OV_Controller.Controller = false;
        OV_TutorialBase.GenericTextStateCap = LinesNeeded;

        //Updates to make sure the First Chicken has Lines to play
        if(ItemType == "FirstChicken" && MyState <= 1)
        {
            // An unopened FirstChicken item gets a cap of 2 lines whatever LinesNeeded was, so its
            // extra line can play.
            OV_TutorialBase.GenericTextStateCap = 2;
        }
        PC_HUD.NumGiven = NumOfItem;

        OV_TutorialBase.GenericTextState = 0;

        OV_TutorialBase.Push_ID = MyItemID;

        OV_Controller.TextSubject = Subject;
        //Spawns an Item Box
        if (TextType == "Item")
        {
            OV_TutorialBase.Type_ID = "Item";
            Instantiate(ItemBox, new Vector2(0, 0.14f), transform.rotation);
            // Gloria appears only for item 2 while Battle4 is still 0 and MyState is 0 or below. A
            // state of 1, which counts as unopened above, does not trigger it. MyState here is the
            // value read before this press set the slot to 2, because Update calls Tx_Spawner
            // first.
            if(OV_Controller.Battle4 == 0 && MyItemID == "2" && MyState <= 0)
            {
                Instantiate(Gloria, new Vector2(200, -248), transform.rotation);
                PC_HUD.BattleEndCutsceneTest = true;
                PC_HUD.ClearDialog = false;
            }
        }

        //Spawns an Tutorial Box
        if (TextType == "Tutorial")
        {
            Instantiate(TutorialBox, new Vector2(0, 0.14f), transform.rotation);
        }
    }

}
