/*
 * Each frame, the truck's child sprite picks one of ten save counters from OV_Controller by
 * MySaveID. It sets the Animator integer "Animation" to 2 (closed) when the counter is above 0, or
 * to 1 (open) when it is 0. It then places itself relative to the parent truck base according to
 * Facing. A negative counter leaves the animation unchanged.
 */
using UnityEngine;

public class Node_BELNELIX_TruckAnim : MonoBehaviour
{

    //Animator Control
    Animator Overworld_Player;
    /// <summary>
    /// This is a label only; the Animator is driven by the integer passed to SetAnimation.
    /// </summary>
    public string CurrentAnimation;

    public int AnimationEnd { get; set; }
    public int MySave { get; set; }
    public string MySaveID { get; set; }
    public string Facing { get; set; }

    // Use this for initialization
    void Start()
    {
        // Start reads from the parent, so this object must be a child of a Node_BELNELIX_TruckBase when
        // Start runs.
        Overworld_Player = GetComponent<Animator>();

        // Both values are read once, so later changes on the parent are not seen.
        MySaveID = transform.parent.GetComponent<Node_BELNELIX_TruckBase>().MySaveID;
        Facing = transform.parent.GetComponent<Node_BELNELIX_TruckBase>().Placement;
    }

    // Update is called once per frame
    void Update ()
    {
        // Only "1" to "10" match. Any other ID leaves MySave at its last value, which starts at 0
        // and so shows Open.
        if (MySaveID == "1")
        {
            MySave = OV_Controller.Save1;
        }
        if (MySaveID == "2")
        {
            MySave = OV_Controller.Save2;
        }
        if (MySaveID == "3")
        {
            MySave = OV_Controller.Save3;
        }
        if (MySaveID == "4")
        {
            MySave = OV_Controller.Save4;
        }
        if (MySaveID == "5")
        {
            MySave = OV_Controller.Save5;
        }
        if (MySaveID == "6")
        {
            MySave = OV_Controller.Save6;
        }
        if (MySaveID == "7")
        {
            MySave = OV_Controller.Save7;
        }
        if (MySaveID == "8")
        {
            MySave = OV_Controller.Save8;
        }
        if (MySaveID == "9")
        {
            MySave = OV_Controller.Save9;
        }
        if (MySaveID == "10")
        {
            MySave = OV_Controller.Save10;
        }

        if (MySave > 0)
        {
            SetAnimation("Closed", 2);
        }

        if (MySave == 0)
        {
            SetAnimation("Open", 1);
        }

        // If Facing matches none of the four names, the position is not updated. Up and Down use
        // the same offset.
        if (Facing == "Right")
        {
            // Example: a parent at (100, 50) facing Right puts this sprite at (84, 74).
            transform.position = new Vector2(transform.parent.GetComponent<Node_BELNELIX_TruckBase>().transform.position.x - 16, transform.parent.GetComponent<Node_BELNELIX_TruckBase>().transform.position.y + 24);
        }
        else if (Facing == "Left")
        {
            transform.position = new Vector2(transform.parent.GetComponent<Node_BELNELIX_TruckBase>().transform.position.x + 16, transform.parent.GetComponent<Node_BELNELIX_TruckBase>().transform.position.y + 24);
        }
        else if (Facing == "Down")
        {
            transform.position = new Vector2(transform.parent.GetComponent<Node_BELNELIX_TruckBase>().transform.position.x, transform.parent.GetComponent<Node_BELNELIX_TruckBase>().transform.position.y + 24);
        }
        else if (Facing == "Up")
        {
            transform.position = new Vector2(transform.parent.GetComponent<Node_BELNELIX_TruckBase>().transform.position.x, transform.parent.GetComponent<Node_BELNELIX_TruckBase>().transform.position.y + 24);
        }


    }

    void SetAnimation(string NewAnim, int AnimId)
    {
        CurrentAnimation = NewAnim;

        // The Animator's transitions must key on the integer parameter "Animation".
        Overworld_Player.SetInteger("Animation", AnimId);
    }
}
