using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Collision child of an item node. It copies its settings from the parent Node_BELNELIX_ItemBase in
/// Start, so it must be created under that parent.
/// </summary>
public class Node_BELNELIX_ItemCollider : MonoBehaviour
{
    //Item Cut Scene
    public GameObject OV_CutScene;
    public GameObject AngelBox;
    public string MyPoint { get; set; }
    public string Cutscene { get; set; }

    public string C_Point { get; set; }
    public bool hit { get; set; }

    //I-Boxes Special Case
    public bool LeftLock { get; set; }
    public bool RightLock { get; set; }
    public bool UpLock { get; set; }
    public bool DownLock { get; set; }
    public string SpecialCase { get; set; }

    //Runs at the Start of the Game
    void Start()
    {


        // The parent is read once here. Later edits to the parent's fields do not reach this
        // collider, and a missing parent component throws.
        MyPoint = transform.parent.GetComponent<Node_BELNELIX_ItemBase>().MyPoint;
        Cutscene = transform.parent.GetComponent<Node_BELNELIX_ItemBase>().Cutscene;

        LeftLock = transform.parent.GetComponent<Node_BELNELIX_ItemBase>().LeftLock;
        RightLock = transform.parent.GetComponent<Node_BELNELIX_ItemBase>().RightLock;
        UpLock = transform.parent.GetComponent<Node_BELNELIX_ItemBase>().UpLock;
        DownLock = transform.parent.GetComponent<Node_BELNELIX_ItemBase>().DownLock;
        SpecialCase = transform.parent.GetComponent<Node_BELNELIX_ItemBase>().SpecialCase;

    }

    //Constant Updater
    void Update()
    {
        //Constantly Updates the Current Point
        C_Point = OV_Controller.Current_Point;

        //Snaps to Position
        if(hit)
        {
            // This runs one frame after the collision. It sets both the next and the last position
            // to the node, ten units above the parent, so the player rests there instead of
            // sliding back.
            OverworldPlayer_Obj.NextPosX = transform.position.x;
            OverworldPlayer_Obj.NextPosY = transform.parent.GetComponent<Node_BELNELIX_ItemBase>().transform.position.y + 10;
            OverworldPlayer_Obj.LastPosX = OverworldPlayer_Obj.NextPosX;
            OverworldPlayer_Obj.LastPosY = OverworldPlayer_Obj.NextPosY;

            hit = false;
        }

    }

    //Collision Detection
    void OnCollisionEnter2D(Collision2D col)
    {
        //Identifies Collification with Player Object Only
        if (col.gameObject.tag == "Ov_Player")
        {
            //Cutscene Only Testers
            if (C_Point != MyPoint)
            {

                // This only fires when the player enters a node other than the current point, so
                // touching the node already occupied changes nothing.
                OverworldPlayer_Obj.AllStoper = true;

                hit = true;

                

                OverworldPlayer_Obj.NextPosX = transform.position.x;
                OverworldPlayer_Obj.NextPosY = transform.parent.GetComponent<Node_BELNELIX_ItemBase>().transform.position.y + 10;

                //Interger Translate
                OV_Controller.SavedPoint = int.Parse(OV_Controller.Current_Point);

                //Last Posiiton Saved
                OV_Controller.Last_Point = OV_Controller.Current_Point;

                //Saves the Current Posiiton to Last
                OV_Controller.Current_Point = MyPoint;

                //Saved I-Block Special Lock States To Last
                OV_Controller.Last_Left_True = LeftLock;
                // The lock states are saved as both "last" and "current", so a later step back
                // finds this node's locks.
                OV_Controller.Last_Right_True = RightLock;
                OV_Controller.Last_Up_True = UpLock;
                OV_Controller.Last_Down_True = DownLock;

                //Assigns Current I-Block Special Lock States
                OV_Controller.Left_True = LeftLock;
                OV_Controller.Right_True = RightLock;
                OV_Controller.Up_True = UpLock;
                OV_Controller.Down_True = DownLock;


                // The tutorials only start while item 1 has not been taken. Once Item1 reaches 2,
                // walking onto the node just stops the player there.
                if (Cutscene == "OV_CS_Tutorial1" && OV_Controller.Item1 <= 1)
                {
                    OV_Controller.Controller = false;

                    //Dumpster Run Away Tutorial
                    Tx_Spawner("Angel", 8, "DumpTut");

                    //Modifies Tabs for Tutorial Purposes
                    Game_State.TabState = 2;

                    //Bug Test
                    OV_Controller.PauseLock = true;
                }

                if(Cutscene == "OV_CS_Tutorial2" && OV_Controller.Item1 <= 1)
                {
                    OV_Controller.Controller = false;

                    //Switch Tutorial
                    Tx_Spawner("Angel", 5, "SwitchTut");

                    //Bug Test
                    OV_Controller.PauseLock = true;
                }


            }

        }


    }


    void Tx_Spawner(string TextType, int LinesNeeded, string Subject)
    {
            // Unlike the item version, this does not lock the controller itself. The callers turn
            // Controller off before they call it.
            OV_TutorialBase.GenericTextStateCap = LinesNeeded;
            OV_TutorialBase.GenericTextState = 0;
            OV_Controller.TextSubject = Subject;

        //Spawns an Angel Box
        if (TextType == "Angel")
        {
            Instantiate(AngelBox, new Vector2(275, -335), transform.rotation);

        }
    }

}
