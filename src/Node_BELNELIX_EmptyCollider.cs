/*
 * Turns a player collision with a map node into changes to the shared overworld state. Start
 * copies the node's settings from the parent Node_BELNELIX_EmptyBase. Each Update converts the
 * controller's current point and this node's point to integers, picks which skip direction
 * applies, and a frame after a stop re-applies the player's target. OnCollisionEnter2D writes the
 * current point, direction locks, and saved and last points into static OV_Controller and
 * OverworldPlayer_Obj fields, and may spawn a cutscene object or a tutorial text box. Skip nodes
 * instead push the player onward through one of the four Stopper methods, and the hit flag carries
 * a stop from the collision to the next Update.
 */
using UnityEngine;

/// <summary>
/// Trigger attached under a map node. It copies its settings from the parent Node_BELNELIX_EmptyBase,
/// stops or redirects the player on contact, updates the shared overworld state and can start a
/// cutscene or tutorial text.
/// </summary>
public class Node_BELNELIX_EmptyCollider : MonoBehaviour
{

    /// <summary>
    /// Compared with exact strings in OnCollisionEnter2D: Empty and Battle stop the player here,
    /// Skip sends the player on, and any other value gets no node-type handling.
    /// </summary>
    public string NodeType { get; set; }
    /// <summary>
    /// The skip direction in force, chosen each frame in Update from SkipDir or SkipDir2; it stays
    /// null until the current point first differs from MyPoint, and while null a Skip node does
    /// nothing.
    /// </summary>
    public string CSkipDir { get; set; }
    public string SkipDir { get; set; }
    public string SkipDir2 { get; set; }
    /// <summary>
    /// This node's point ID as a string; Update passes it to int.Parse every frame, so it must hold
    /// a whole number or Update throws.
    /// </summary>
    public string MyPoint { get; set; }
    public int MyInt { get; set; }
    public string Cutscene { get; set; }
    /// <summary>
    /// Cached copy of OV_Controller.Current_Point, refreshed once per Update; the collision check
    /// compares this cache, not the live value.
    /// </summary>
    public string C_Point { get; set; }
    public int C_Int { get; set; }
    /// <summary>
    /// Set by a collision that stops the player and cleared by the next Update after it writes the
    /// stop position again, so the stop is applied on contact and once more a frame later.
    /// </summary>
    public bool hit { get; set; }
    public bool LeftLock { get; set; }
    public bool RightLock { get; set; }
    public bool UpLock { get; set; }
    public bool DownLock { get; set; }
    public string SpecialCase { get; set; }

    /// <summary>
    /// Prefab spawned at (0, 0, 10) when a cutscene starts.
    /// </summary>
    public GameObject OV_CutScene;
    /// <summary>
    /// Prefab for the tutorial text box, spawned by Tx_Spawner.
    /// </summary>
    public GameObject AngelBox;


    // Use this for initialization
    void Start ()
    {
        // These values are read only once, in Start. Later changes to the parent are not seen, and
        // the parent must carry a Node_BELNELIX_EmptyBase before this runs.
        NodeType = transform.parent.GetComponent<Node_BELNELIX_EmptyBase>().NodeType;
        SkipDir = transform.parent.GetComponent<Node_BELNELIX_EmptyBase>().SkipDir;
        SkipDir2 = transform.parent.GetComponent<Node_BELNELIX_EmptyBase>().SkipDir2;
        MyPoint = transform.parent.GetComponent<Node_BELNELIX_EmptyBase>().MyPoint;
        Cutscene = transform.parent.GetComponent<Node_BELNELIX_EmptyBase>().Cutscene;
        LeftLock = transform.parent.GetComponent<Node_BELNELIX_EmptyBase>().LeftLock;
        RightLock = transform.parent.GetComponent<Node_BELNELIX_EmptyBase>().RightLock;
        UpLock = transform.parent.GetComponent<Node_BELNELIX_EmptyBase>().UpLock;
        DownLock = transform.parent.GetComponent<Node_BELNELIX_EmptyBase>().DownLock;
        SpecialCase = transform.parent.GetComponent<Node_BELNELIX_EmptyBase>().SpecialCase;

    }
	
	// Update is called once per frame
	void Update ()
    {

        C_Point = OV_Controller.Current_Point;
        // Both points are parsed every frame; a non-numeric string in either makes int.Parse throw
        // before the direction choice below.
        C_Int = int.Parse(C_Point);
        MyInt = int.Parse(MyPoint);

        //option to go directions
        if (C_Int < MyInt)
        {
            // Coming from a lower point picks SkipDir: with the current point 5 and MyPoint 7, 5 <
            // 7 so CSkipDir becomes SkipDir. When the two are equal neither branch runs and
            // CSkipDir keeps its last value.
            CSkipDir = SkipDir;
        }

        if (C_Int > MyInt)
        {
            // From a higher point, for example 9 against 7, SkipDir2 applies.
            CSkipDir = SkipDir2;
        }


        //Hit Trips to move point
        if (hit == true)
        {
            // The target is this collider's x and the parent node's y plus 10; a parent at y 40
            // gives a target y of 50.
            OverworldPlayer_Obj.NextPosX = this.transform.position.x;
            OverworldPlayer_Obj.NextPosY = transform.parent.GetComponent<Node_BELNELIX_EmptyBase>().transform.position.y + 10;

            // LastPos gets the same spot, so the previous and next positions agree once the stop
            // is done.
            OverworldPlayer_Obj.LastPosX = OverworldPlayer_Obj.NextPosX;
            OverworldPlayer_Obj.LastPosY = OverworldPlayer_Obj.NextPosY;

            hit = false;
        }

    }


    void OnCollisionEnter2D(Collision2D col)
    {
        // Only the player object triggers anything, and only when the cached current point is not
        // this node already, so touching the node the player stands on does nothing.
        if (col.gameObject.tag == "Ov_Player" && C_Point != MyPoint)
        {

            // GRP_02 starts only while Game_State.SwitchPC is 0 or below; this branch neither
            // reads nor sets Special1.
            if (Cutscene == "GRP_02" && Game_State.SwitchPC <= 0)
            {
                OverworldPlayer_Obj.AllStoper = true;
                hit = true;

                OverworldPlayer_Obj.NextPosX = this.transform.position.x;
                OverworldPlayer_Obj.NextPosY = transform.parent.GetComponent<Node_BELNELIX_EmptyBase>().transform.position.y + 10;

                // SavedPoint keeps the previous point as an integer before Current_Point is
                // replaced; int.Parse throws if that point is not numeric.
                OV_Controller.SavedPoint = int.Parse(OV_Controller.Current_Point);

                OV_Controller.Current_Point = MyPoint;
                OV_Controller.Left_True = LeftLock;
                OV_Controller.Right_True = RightLock;
                OV_Controller.Up_True = UpLock;
                OV_Controller.Down_True = DownLock;


                // Written after Current_Point, so Last_Point ends equal to MyPoint here, while the
                // tutorial branch copies it before the change and keeps the old point.
                OV_Controller.Last_Point = OV_Controller.Current_Point;
                Instantiate(OV_CutScene,new Vector3(0f, 0f, 10f),this.transform.rotation);
                // Player control is switched off before the cutscene base is given its ID and made
                // active.
                OV_Controller.Controller = false;
                CutSceneBase.CutSceneID = "GRP_02";
                CutSceneBase.CutSceneActive = true;

            }

            // The else below belongs to this if, so a GRP_02 node that ran the branch above still
            // reaches the general cutscene test, which excludes GRP_02.
            if (Cutscene == "OV_CS_Tutorial2" && Game_State.SwitchPC <= 0)
            {
                OverworldPlayer_Obj.AllStoper = true;
                hit = true;

                OverworldPlayer_Obj.NextPosX = this.transform.position.x;
                OverworldPlayer_Obj.NextPosY = transform.parent.GetComponent<Node_BELNELIX_EmptyBase>().transform.position.y + 10;

                OV_Controller.SavedPoint = int.Parse(OV_Controller.Current_Point);
                OV_Controller.Last_Point = OV_Controller.Current_Point;

                OV_Controller.Current_Point = MyPoint;
                // The Last_ locks get the same values as the current ones; the GRP_02 and general
                // cutscene branches leave the Last_ locks unchanged.
                OV_Controller.Last_Left_True = LeftLock;
                OV_Controller.Last_Right_True = RightLock;
                OV_Controller.Last_Up_True = UpLock;
                OV_Controller.Last_Down_True = DownLock;

                OV_Controller.Left_True = LeftLock;
                OV_Controller.Right_True = RightLock;
                OV_Controller.Up_True = UpLock;
                OV_Controller.Down_True = DownLock;

                
                if (Cutscene == "OV_CS_Tutorial2" && Game_State.SwitchPC <= 0)
                {
                    OV_Controller.Controller = false;
                    // Opens a five-line Angel text box on the SwitchTut subject, with Controller
                    // already switched off.
                    Tx_Spawner("Angel", 5, "SwitchTut");

                    OverworldPlayer_Obj.Facing = "Down";
                }
            }
            else
            if (Cutscene != null && Cutscene != string.Empty && Cutscene != "GRP_02" && OV_Controller.Special1 <= 1)
            {
                // Reached for any named cutscene other than GRP_02, including OV_CS_Tutorial2 when
                // SwitchPC is above 0, and only while Special1 is at most 1.
                OverworldPlayer_Obj.AllStoper = true;
                hit = true;

                OverworldPlayer_Obj.NextPosX = this.transform.position.x;
                OverworldPlayer_Obj.NextPosY = transform.parent.GetComponent<Node_BELNELIX_EmptyBase>().transform.position.y + 10;

                OV_Controller.SavedPoint = int.Parse(OV_Controller.Current_Point);

                OV_Controller.Current_Point = MyPoint; 
                OV_Controller.Left_True = LeftLock;
                OV_Controller.Right_True = RightLock;
                OV_Controller.Up_True = UpLock;
                OV_Controller.Down_True = DownLock;
                // Raising Special1 to 2 fails the at-most-1 test above, so later contacts with any
                // cutscene node skip this branch while it stays at 2.
                OV_Controller.Special1 = 2;

                OV_Controller.Last_Point = OV_Controller.Current_Point;
                Instantiate(OV_CutScene, new Vector3(0f, 0f, 10f), this.transform.rotation);
                OV_Controller.Controller = false;
                // Unlike the GRP_02 branch, this one also sets NextStep to MapToMap and passes the
                // node's own Cutscene name as the ID.
                CutSceneBase.NextStep = "MapToMap";
                CutSceneBase.CutSceneID = Cutscene;
                CutSceneBase.CutSceneActive = true;
            }

            // Node-type handling runs after the cutscene checks, not instead of them. A cutscene
            // node of type Empty or Battle keeps the SavedPoint and Last_Point its branch wrote.
            if (NodeType == "Empty")
            {
                OverworldPlayer_Obj.AllStoper = true;
                hit = true;

                OverworldPlayer_Obj.NextPosX = this.transform.position.x;
                OverworldPlayer_Obj.NextPosY = transform.parent.GetComponent<Node_BELNELIX_EmptyBase>().transform.position.y + 10;

                // Reads the live Current_Point rather than the C_Point cache taken in the last
                // Update.
                if (OV_Controller.Current_Point != MyPoint)
                {
                    OV_Controller.SavedPoint = int.Parse(OV_Controller.Current_Point);
                    OV_Controller.Last_Point = OV_Controller.Current_Point;
                }

                OV_Controller.Current_Point = MyPoint;
                OV_Controller.Last_Left_True = LeftLock;
                OV_Controller.Last_Right_True = RightLock;
                OV_Controller.Last_Up_True = UpLock;
                OV_Controller.Last_Down_True = DownLock;

                OV_Controller.Left_True = LeftLock;
                OV_Controller.Right_True = RightLock;
                OV_Controller.Up_True = UpLock;
                OV_Controller.Down_True = DownLock;


            }

            // Battle nodes are stopped exactly like Empty ones; this handler does nothing further
            // for them.
            if (NodeType == "Battle")
            {
                OverworldPlayer_Obj.AllStoper = true;
                hit = true;


                OverworldPlayer_Obj.NextPosX = this.transform.position.x;
                OverworldPlayer_Obj.NextPosY = transform.parent.GetComponent<Node_BELNELIX_EmptyBase>().transform.position.y + 10;

                if (OV_Controller.Current_Point != MyPoint)
                {
                    OV_Controller.SavedPoint = int.Parse(OV_Controller.Current_Point);
                    OV_Controller.Last_Point = OV_Controller.Current_Point;
                }

                OV_Controller.Current_Point = MyPoint;
                OV_Controller.Last_Left_True = LeftLock;
                OV_Controller.Last_Right_True = RightLock;
                OV_Controller.Last_Up_True = UpLock;
                OV_Controller.Last_Down_True = DownLock;

                OV_Controller.Left_True = LeftLock;
                OV_Controller.Right_True = RightLock;
                OV_Controller.Up_True = UpLock;
                OV_Controller.Down_True = DownLock;
                
            }

            if (NodeType == "Skip")
            {

                // A Skip node sets neither AllStoper nor hit, so the player is not halted; it only
                // retargets and pushes the player on.
                OverworldPlayer_Obj.NextPosX = this.transform.position.x;
                OverworldPlayer_Obj.NextPosY = transform.parent.GetComponent<Node_BELNELIX_EmptyBase>().transform.position.y + 10;

                // CSkipDir must be exactly Left, Right, Up or Down; any other value, null
                // included, leaves the Go flags as they were.
                if (CSkipDir == "Left")
                {
                    StopperL();
                }

                if (CSkipDir == "Right")
                {
                    StopperR();
                }

                if (CSkipDir == "Up")
                {
                    StopperU();
                }

                if (CSkipDir == "Down")
                {
                    StopperD();
                }

            }
        }
    }

    void StopperL()
    {
        // Clearing the other three Go flags first leaves Left as the only direction set.
        OV_Controller.Right_Go = false;
        OV_Controller.Up_Go = false;
        OV_Controller.Down_Go = false;

        // CurrentPos uses this collider's own y plus 10, while the collision handler's NextPos
        // uses the parent's y plus 10; the two agree only when the collider sits at the parent's
        // height.
        OverworldPlayer_Obj.CurrentPosX = this.transform.position.x;
        OverworldPlayer_Obj.CurrentPosY = this.transform.position.y + 10;
        OV_Controller.Left_Go = true;
    }

    void StopperR()
    {
        OV_Controller.Left_Go = false;
        OV_Controller.Up_Go = false;
        OV_Controller.Down_Go = false;

        OverworldPlayer_Obj.CurrentPosX = this.transform.position.x;
        OverworldPlayer_Obj.CurrentPosY = this.transform.position.y + 10;
        
        OV_Controller.Right_Go = true;
    }

    void StopperU()
    {
        OV_Controller.Left_Go = false;
        OV_Controller.Right_Go = false;
        OV_Controller.Down_Go = false;

        OverworldPlayer_Obj.CurrentPosX = this.transform.position.x;
        OverworldPlayer_Obj.CurrentPosY = this.transform.position.y + 10;
        
        OV_Controller.Up_Go = true;
    }

    void StopperD()
    {
        OV_Controller.Left_Go = false;
        OV_Controller.Right_Go = false;
        OV_Controller.Up_Go = false;

        OverworldPlayer_Obj.CurrentPosX = this.transform.position.x;
        OverworldPlayer_Obj.CurrentPosY = this.transform.position.y + 10;
        
        OV_Controller.Down_Go = true;
    }

    private void Tx_Spawner(string TextType,int LinesNeeded, string Subject)
    {
        // The text counter restarts at 0 with LinesNeeded as its cap; the tutorial call passes 5.
        OV_TutorialBase.GenericTextStateCap = LinesNeeded;
        OV_TutorialBase.GenericTextState = 0;

        OV_Controller.TextSubject = Subject;
        

        // Only the Angel type spawns a box, at the fixed world point (464, -168); other types set
        // the text state but show nothing.
        if (TextType == "Angel")
        {
            Instantiate(AngelBox, new Vector2(464f, -168f), this.transform.rotation);
        }
    }
}
