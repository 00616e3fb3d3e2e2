/*
 * Child collider of an info node that places the player on the node when they run into it. On
 * contact it sets the player's target to this collider's x and 10 units above the parent node,
 * records the previous and new current point and copies the node's direction locks into
 * OV_Controller; the next Update writes that position again and clears the hit flag. Brad and
 * Bruce nodes switch the active character once. A node with a Cutscene and a SpecialCase flag
 * still at 0 or below starts that cutscene through CutsceneSpawn.
 */
using UnityEngine;

public class Node_BELNELIX_InfoCollider : MonoBehaviour
{
    public string MyPoint { get; set; }

    public string Cutscene { get; set; }

    /// <summary>
    /// Copied from Current_Point every Update, so a collision compares against last frame's point
    /// and is ignored while the player is already on this node.
    /// </summary>
    public string C_Point { get; set; }

    public string Speaker { get; set; }

    /// <summary>
    /// Set by a collision and consumed by the next Update.
    /// </summary>
    public bool hit { get; set; }

    public bool LeftLock { get; set; }

    public bool RightLock { get; set; }

    public bool UpLock { get; set; }

    public bool DownLock { get; set; }

    public string SpecialCase { get; set; }

    public GameObject OV_CutScene;
    public GameObject SavingBox;

    // Start is called before the first frame update
    void Start()
    {
        // The parent's values are copied once here; later changes on the parent are not seen by
        // this component.
        MyPoint = transform.parent.GetComponent<Node_BELNELIX_InfoBase>().MyPoint;

        Cutscene = transform.parent.GetComponent<Node_BELNELIX_InfoBase>().Cutscene;

        Speaker = transform.parent.GetComponent<Node_BELNELIX_InfoBase>().Speaker;

        LeftLock = transform.parent.GetComponent<Node_BELNELIX_InfoBase>().LeftLock;

        RightLock = transform.parent.GetComponent<Node_BELNELIX_InfoBase>().RightLock;

        UpLock = transform.parent.GetComponent<Node_BELNELIX_InfoBase>().UpLock;

        DownLock = transform.parent.GetComponent<Node_BELNELIX_InfoBase>().DownLock;
        
        SpecialCase = transform.parent.GetComponent<Node_BELNELIX_InfoBase>().SpecialCase;
    }

        // Update is called once per frame
        void Update()
    {
        C_Point = OV_Controller.Current_Point;

     

        // One frame after contact the target is written again and mirrored into LastPosX/Y, so the
        // player's last and next positions agree on the node.
        if (hit == true)
        {        
            OverworldPlayer_Obj.NextPosX = transform.position.x;
            OverworldPlayer_Obj.NextPosY = transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.y + 10;
            OverworldPlayer_Obj.LastPosX = OverworldPlayer_Obj.NextPosX;
            OverworldPlayer_Obj.LastPosY = OverworldPlayer_Obj.NextPosY;
            hit = false;
        }
    }

    void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.tag == "Ov_Player" && C_Point != MyPoint)
        {                
           OverworldPlayer_Obj.AllStoper = true;
           hit = true;

           OverworldPlayer_Obj.NextPosX = transform.position.x;
           OverworldPlayer_Obj.NextPosY = transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.y + 10;
           // Current_Point must hold an integer string, or int.Parse throws and the rest of the
           // handler is skipped. E.g. moving from "3" onto a node whose MyPoint is "7" leaves
           // SavedPoint 3, Last_Point "3" and Current_Point "7".
           OV_Controller.SavedPoint = int.Parse(OV_Controller.Current_Point);
           OV_Controller.Last_Point = OV_Controller.Current_Point;
           OV_Controller.Current_Point = MyPoint;
           // Both the last and the current direction flags take this node's locks.
           OV_Controller.Last_Left_True = LeftLock;
           OV_Controller.Last_Right_True = RightLock;
           OV_Controller.Last_Up_True = UpLock;
           OV_Controller.Last_Down_True = DownLock;
           OV_Controller.Left_True = LeftLock;
           OV_Controller.Right_True = RightLock;
           OV_Controller.Up_True = UpLock;
           OV_Controller.Down_True = DownLock;

            // Setting Special1 to 2 makes this a one-time switch and makes the Brad InfoBase node
            // destroy itself on its next Update, since it checks Special1 > 1.
            if(Speaker == "Brad" && OV_Controller.Special1 <= 1)
            {
                PC_HUD.Player = "Brad";
                Game_State.Brad = true;
                Game_State.Lisa = false;
                PC_HUD.PlayerInt = 2;
                OV_Controller.Special1 = 2;
                Instantiate(SavingBox, new Vector2(0f, 0f), transform.rotation);
            }

            if(Speaker == "Bruce" && OV_Controller.Special2 <= 1)
            {
                PC_HUD.Player = "Bruce";
                Game_State.Bruce = true;
                Game_State.Brad = false;
                PC_HUD.PlayerInt = 3;
                OV_Controller.Special2 = 2;
                Instantiate(SavingBox, new Vector2(0f, 0f), transform.rotation);

            }

            // The Brad and Bruce branches above have already set Special1 or Special2 to 2, so a
            // node with those speakers and SpecialCase "1" or "2" does not start its cutscene on
            // that collision.
            if(Cutscene != string.Empty)
            {
                if(SpecialCase == "1" && OV_Controller.Special1 <= 0)
                {
                    CutsceneSpawn("1");
                }

                if(SpecialCase == "2" && OV_Controller.Special2 <= 0)
                {
                    CutsceneSpawn("2");
                }

                if (SpecialCase == "3" && OV_Controller.Special3 <= 0)
                {
                    CutsceneSpawn("3");
                }

                if (SpecialCase == "4" && OV_Controller.Special4 <= 0)
                {
                    CutsceneSpawn("4");
                }

                if (SpecialCase == "5" && OV_Controller.Special5 <= 0)
                {
                    CutsceneSpawn("5");
                }

                if (SpecialCase == "6" && OV_Controller.Special6 <= 0)
                {
                    CutsceneSpawn("6");
                }

                if (SpecialCase == "7" && OV_Controller.Special7 <= 0)
                {
                    CutsceneSpawn("7");
                }

                if (SpecialCase == "8" && OV_Controller.Special8 <= 0)
                {
                    CutsceneSpawn("8");
                }

                if (SpecialCase == "9" && OV_Controller.Special9 <= 0)
                {
                    CutsceneSpawn("9");
                }

                if (SpecialCase == "10" && OV_Controller.Special10 <= 0)
                {
                    CutsceneSpawn("10");
                }
            }

        }
    }

    /// <summary>
    /// Sets the flag to 2 so the &lt;= 0 guard blocks a replay, then repeats the placement. The
    /// collision handler has already set Current_Point to MyPoint, so SavedPoint here becomes
    /// MyPoint as an integer, and Last_Point, assigned after Current_Point, also ends up equal to
    /// MyPoint.
    /// </summary>
    void CutsceneSpawn(string specialtag)
    {
        if(specialtag == "1")
        {
            OV_Controller.Special1 = 2;
        }
        if (specialtag == "2")
        {
            OV_Controller.Special2 = 2;
        }
        if (specialtag == "3")
        {
            OV_Controller.Special3 = 2;
        }
        if (specialtag == "4")
        {
            OV_Controller.Special4 = 2;
        }
        if (specialtag == "5")
        {
            OV_Controller.Special5 = 2;
        }
        if (specialtag == "6")
        {
            OV_Controller.Special6 = 2;
        }
        if (specialtag == "7")
        {
            OV_Controller.Special7 = 2;
        }
        if (specialtag == "8")
        {
            OV_Controller.Special8 = 2;
        }
        if (specialtag == "9")
        {
            OV_Controller.Special9 = 2;
        }
        if (specialtag == "10")
        {
            OV_Controller.Special10 = 2;
        }
        OverworldPlayer_Obj.AllStoper = true;
        hit = true;

        OverworldPlayer_Obj.NextPosX = transform.position.x;
        OverworldPlayer_Obj.NextPosY = transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.y + 10;
        OV_Controller.SavedPoint = int.Parse(OV_Controller.Current_Point);
        OV_Controller.Current_Point = MyPoint;
        OV_Controller.Left_True = LeftLock;
        OV_Controller.Right_True = RightLock;
        OV_Controller.Up_True = UpLock;
        OV_Controller.Down_True = DownLock;
        OV_Controller.Last_Point = OV_Controller.Current_Point;
        // Spawns the cutscene object at z 10, takes control away and hands the cutscene ID and the
        // "MapToMap" next step to CutSceneBase's shared fields.
        Instantiate(OV_CutScene, new Vector3(0f, 0f, 10f), transform.rotation);
        OV_Controller.Controller = false;
        CutSceneBase.NextStep = "MapToMap";
        CutSceneBase.CutSceneID = Cutscene;
        CutSceneBase.CutSceneActive = true;
    }
}
