/*
 * Sends the overworld player to this node when they touch it and updates the shared OV_Controller
 * state to match. OnCollisionEnter2D records the point, direction locks and target position, then
 * either starts a cutscene or opens the save box. The following Update commits the target position
 * to OverworldPlayer_Obj. C_Point is refreshed in every Update, and collisions are ignored while
 * it already equals MyPoint.
 */
using UnityEngine;

/// <summary>
/// Overworld node collider that sits under a Node_BELNELIX_TruckBase. On player contact it records the
/// position and point, then starts a cutscene or shows the save prompt at most once per save slot.
/// </summary>
public class Node_BELNELIX_TruckCollider : MonoBehaviour
{
    
    public string MyPoint {get;set;}
    public string Cutscene {get;set;}
    public string C_Point {get;set;}
    public string MySaveID {get;set;}
    public bool hit {get;set;}
    public bool LeftLock {get;set;}
    public bool RightLock {get;set;}
    public bool UpLock {get;set;}
    public bool DownLock {get;set;}
    public string SpecialCase {get;set;}
    public GameObject OV_CutScene;
    public GameObject SavingBox;

    /// <summary>
    /// Requires a Node_BELNELIX_TruckBase on the parent. The values are copied once, so later changes on
    /// the base are not seen here.
    /// </summary>
    private void Start() {
        MyPoint = transform.parent.GetComponent<Node_BELNELIX_TruckBase>().MyPoint;
        Cutscene = transform.parent.GetComponent<Node_BELNELIX_TruckBase>().Cutscene;
        MySaveID = transform.parent.GetComponent<Node_BELNELIX_TruckBase>().MySaveID;
        LeftLock = transform.parent.GetComponent<Node_BELNELIX_TruckBase>().LeftLock;
        RightLock = transform.parent.GetComponent<Node_BELNELIX_TruckBase>().RightLock;
        UpLock = transform.parent.GetComponent<Node_BELNELIX_TruckBase>().UpLock;
        DownLock = transform.parent.GetComponent<Node_BELNELIX_TruckBase>().DownLock;
        SpecialCase = transform.parent.GetComponent<Node_BELNELIX_TruckBase>().SpecialCase;
    }

    private void Update() {
        // A stale copy is possible: the collision test reads C_Point as it stood at the last
        // Update, not the live OV_Controller.Current_Point.
        C_Point = OV_Controller.Current_Point;

        // hit is set only by OnCollisionEnter2D. It is cleared in the same pass, so each contact
        // writes the position once. LastPos is set to NextPos so both hold the node spot: X of
        // this collider and Y of the parent base plus 10.
        if (hit) {
            OverworldPlayer_Obj.NextPosX = transform.position.x;
            OverworldPlayer_Obj.NextPosY = transform.parent.GetComponent<Node_BELNELIX_TruckBase>().transform.position.y + 10f;
            OverworldPlayer_Obj.LastPosX = OverworldPlayer_Obj.NextPosX;
            OverworldPlayer_Obj.LastPosY = OverworldPlayer_Obj.NextPosY;
            hit = false;
        }

    }

    private void OnCollisionEnter2D(Collision2D col) {
        
        // The tag must match exactly. The C_Point check stops the node that the player already
        // occupies from firing again.
        if (col.gameObject.tag == "Ov_Player" && C_Point != MyPoint) { 
            OverworldPlayer_Obj.AllStoper = true;
            hit = true;
            OverworldPlayer_Obj.NextPosX = transform.position.x;
            OverworldPlayer_Obj.NextPosY = transform.parent.GetComponent<Node_BELNELIX_TruckBase>().transform.position.y + 10f;
            // Current_Point must hold an integer string such as "4"; otherwise int.Parse throws
            // and none of the later state is written. It is read before Current_Point is
            // overwritten two lines below, so SavedPoint and Last_Point keep the point being left.
            OV_Controller.SavedPoint = int.Parse(OV_Controller.Current_Point);
            OV_Controller.Last_Point = OV_Controller.Current_Point;
            OV_Controller.Current_Point = MyPoint;
            // Both the Last_* flags and the live direction flags take this node's locks, so the
            // two sets agree after arrival.
            OV_Controller.Last_Left_True = LeftLock;
            OV_Controller.Last_Right_True = RightLock;
            OV_Controller.Last_Up_True = UpLock;
            OV_Controller.Last_Down_True = DownLock;
            OV_Controller.Left_True = LeftLock;
            OV_Controller.Right_True = RightLock;
            OV_Controller.Up_True = UpLock;
            OV_Controller.Down_True = DownLock;

            // The four cutscenes fire only for save slot "1" while Save1 is 0. Setting Save1 to 1
            // makes each play once per slot.
            if (Cutscene == "FRQ_01" && MySaveID == "1" && OV_Controller.Save1 == 0) {
                FarooqCutSceneSpawn();
                OV_Controller.Save1 = 1; 
            } else if (Cutscene == "FRQ_02" && MySaveID == "1" && OV_Controller.Save1 == 0) {
                Farooq2CutSceneSpawn();
                if (MySaveID == "1") {
                    OV_Controller.Save1 = 1;
                }
            } else if (Cutscene == "FRQ_03" && MySaveID == "1" && OV_Controller.Save1 == 0) {
                Farooq3CutSceneSpawn();
                if (MySaveID == "1") {
                    OV_Controller.Save1 = 1;
                }
            }else if (Cutscene == "DMO_00" && MySaveID == "1" && OV_Controller.Save1 == 0) {
                DemoCutSceneSpawn();
                if (MySaveID == "1") {
                    OV_Controller.Save1 = 1;
                }
            } else {

                if (MySaveID == "1" && OV_Controller.Save1 == 0) {
                    OV_Controller.Save1 = 1;
                    Tx_Spawner("Save", 1, "Save");
                }

                if (MySaveID == "2" && OV_Controller.Save2 == 0) {
                    OV_Controller.Save2 = 1;
                    Tx_Spawner("Save", 1, "Save");
                }

                if (MySaveID == "3" && OV_Controller.Save3 == 0) {
                    OV_Controller.Save3 = 1;
                    Tx_Spawner("Save", 1, "Save");
                }

                if (MySaveID == "4" && OV_Controller.Save4 == 0) {
                    OV_Controller.Save4 = 1;
                    Tx_Spawner("Save", 1, "Save");
                }

                if (MySaveID == "5" && OV_Controller.Save5 == 0) {
                    OV_Controller.Save5 = 1;
                    Tx_Spawner("Save", 1, "Save");
                }

                if (MySaveID == "6" && OV_Controller.Save6 == 0) {
                    OV_Controller.Save6 = 1;
                    Tx_Spawner("Save", 1, "Save");
                }

                if (MySaveID == "7" && OV_Controller.Save7 == 0) {
                    OV_Controller.Save7 = 1;
                    Tx_Spawner("Save", 1, "Save");
                }

                if (MySaveID == "8" && OV_Controller.Save8 == 0) {
                    OV_Controller.Save8 = 1;
                    Tx_Spawner("Save", 1, "Save");
                }

                if (MySaveID == "9" && OV_Controller.Save9 == 0) {
                    OV_Controller.Save9 = 1;
                    Tx_Spawner("Save", 1, "Save");
                }

                if (MySaveID == "10" && OV_Controller.Save10 == 0) {
                    OV_Controller.Save10 = 1;
                    Tx_Spawner("Save", 1, "Save");
                }
            }
        }
    }

    /// <summary>
    /// The four spawn methods differ only in the ID they set. Each one places the cutscene object
    /// at z 10, turns off overworld control and marks CutSceneBase active with that ID.
    /// </summary>
    private void FarooqCutSceneSpawn() {
        Instantiate(OV_CutScene, new Vector3(0f, 0f, 10f), transform.rotation);
        OV_Controller.Controller = false;
        CutSceneBase.CutSceneID = "FRQ_01";
        CutSceneBase.CutSceneActive = true;
    }

    private void Farooq2CutSceneSpawn() {
        Instantiate(OV_CutScene, new Vector3(0f, 0f, 10f), transform.rotation);
        OV_Controller.Controller = false;
        CutSceneBase.CutSceneID = "FRQ_02";
        CutSceneBase.CutSceneActive = true;
    }

    private void Farooq3CutSceneSpawn() {
        Instantiate(OV_CutScene, new Vector3(0f, 0f, 10f), transform.rotation);
        OV_Controller.Controller = false;
        CutSceneBase.CutSceneID = "FRQ_03";
        CutSceneBase.CutSceneActive = true;
    }

    private void DemoCutSceneSpawn() {
        Instantiate(OV_CutScene, new Vector3(0f, 0f, 10f), transform.rotation);
        OV_Controller.Controller = false;
        CutSceneBase.CutSceneID = "DMO_00";
        CutSceneBase.CutSceneActive = true;
    }






    /// <summary>
    /// Overworld control stays off while the box is open. The text state starts at 0 and its cap is
    /// LinesNeeded; every call here passes 1.
    /// </summary>
    private void Tx_Spawner(string TextType, int LinesNeeded, string Subject) {
        OV_Controller.Controller = false;
        OV_TutorialBase.GenericTextStateCap = LinesNeeded;
        OV_TutorialBase.GenericTextState = 0;
        OV_Controller.TextSubject = Subject;
        Instantiate(SavingBox, new Vector2(0, 0.14f), transform.rotation);
    }
}
