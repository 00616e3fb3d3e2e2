/*
 * Stops overworld movement when something collides with this node. The node only reacts if it is
 * not already the controller's current point and its NodeType is Empty, Item, Info, Special or
 * Skip. When it reacts, it clears the four direction flags, moves the player's stored coordinates
 * onto the node, and records MyPoint as the current point.
 */
using UnityEngine;

public class Node_BELNELIX_StaticNodeBase : MonoBehaviour {

    public string NodeType { get; set; }
    public string SkipDir { get; set; }
    public string MyPoint { get; set; }
    public string Cutscene { get; set; }

    // Use this for initialization
    void Start () {

    }

    // Update is called once per frame
    void Update ()
    {

	}

    private void OnCollisionEnter2D(Collision2D col)
    {

        // Without this check, a second collision on the same node would halt movement again right
        // after the player leaves it. Any other NodeType, including Battle, Save or null, matches
        // no branch and does nothing.
        if (OV_Controller.Current_Point != MyPoint)
        {
            if (NodeType == "Empty")
            {
                Stopper();
                OV_Controller.Current_Point = MyPoint;

            }

            if (NodeType == "Item")
            {
                Stopper();
                OV_Controller.Current_Point = MyPoint;
            }

            if (NodeType == "Info")
            {
                Stopper();
                OV_Controller.Current_Point = MyPoint;
            }

            if (NodeType == "Special")
            {
                Stopper();
                OV_Controller.Current_Point = MyPoint;
            }

            if (NodeType == "Skip")
            {
                Stopper();
                OV_Controller.Current_Point = MyPoint;


            }
        }
    }

    /// <summary>
    /// Stores this node's world position as the player's current position, so the player lines up
    /// exactly on the node.
    /// </summary>
    void Stopper()
    {
        OV_Controller.Left_Go = false;
        OV_Controller.Right_Go = false;
        OV_Controller.Up_Go = false;
        OV_Controller.Down_Go = false;

        OverworldPlayer_Obj.CurrentPosX = transform.position.x;
        OverworldPlayer_Obj.CurrentPosY = transform.position.y;

    }


}
