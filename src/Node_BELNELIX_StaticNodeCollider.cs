/*
 * When hit by a collision, it halts overworld movement on an accepted node type, places the
 * player's stored coordinates on this node, and marks it as the current point.
 */
using UnityEngine;

/// <summary>
/// Same halting rule as Node_BELNELIX_StaticNodeBase. A change to one needs the same change in the
/// other.
/// </summary>
public class Node_BELNELIX_StaticNodeCollider : MonoBehaviour
{

    public string NodeType { get; set; }
    public string SkipDir { get; set; }
    public string MyPoint { get; set; }
    public string Cutscene { get; set; }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    private void OnCollisionEnter2D(Collision2D col)
    {

        // Comparing against Current_Point makes the halt happen once per arrival. Other NodeType
        // values, such as Battle or Save, fall through with no effect.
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

    void Stopper()
    {
        OV_Controller.Left_Go = false;
        OV_Controller.Right_Go = false;
        OV_Controller.Up_Go = false;
        OV_Controller.Down_Go = false;

        // The player's stored X and Y are taken from this node's transform, not from the collider
        // that hit it.
        OverworldPlayer_Obj.CurrentPosX = transform.position.x;
        OverworldPlayer_Obj.CurrentPosY = transform.position.y;

    }

}
