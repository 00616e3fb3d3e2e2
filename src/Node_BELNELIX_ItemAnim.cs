/*
 * Places and animates the sprite of an item box beside its parent node. Start caches the Animator
 * and copies the box type, item ID and placement from the parent's Node_BELNELIX_ItemBase. Each
 * Update reads the matching OV_Controller item counter as a string and moves the sprite next to
 * the parent. For the three dumpster colours it also sets the Animator's "Animation" integer to a
 * closed or open state.
 */
using UnityEngine;

public class Node_BELNELIX_ItemAnim : MonoBehaviour
{
    /// <summary>
    /// Holds the Animator found on this same object in Start.
    /// </summary>
    private Animator Overworld_Player;
    public int AnimationEnd { get; set; }
    public string MyType { get; set; }

    public string MyId { get; set; }
    public string MyState { get; set; }
    public string MySpot { get; set; }
    /// <summary>
    /// Last name passed to SetAnimation; only stored, since the Animator is driven by the integer.
    /// </summary>
    public string CurrentAnimation;

    // Start is called before the first frame update
    void Start()
    {
        Overworld_Player = GetComponent<Animator>();
        MyType = transform.parent.GetComponent<Node_BELNELIX_ItemBase>().BoxType;
        MyId = transform.parent.GetComponent<Node_BELNELIX_ItemBase>().MyItemID;
        MySpot = transform.parent.GetComponent<Node_BELNELIX_ItemBase>().Placement;

    }

    // Update is called once per frame
    void Update()
    {
        // Only IDs "1" to "15" are read; any other ID leaves MyState null, so no dumpster branch
        // matches and the Animator parameter is never set.
        if (MyId == "1")
        {
            MyState = OV_Controller.Item1.ToString();
        }
        if (MyId == "2")
        {
            MyState = OV_Controller.Item2.ToString();
        }
        if (MyId == "3")
        {
            MyState = OV_Controller.Item3.ToString();
        }
        if (MyId == "4")
        {
            MyState = OV_Controller.Item4.ToString();
        }
        if (MyId == "5")
        {
            MyState = OV_Controller.Item5.ToString();
        }
        if (MyId == "6")
        {
            MyState = OV_Controller.Item6.ToString();
        }
        if (MyId == "7")
        {
            MyState = OV_Controller.Item7.ToString();
        }
        if (MyId == "8")
        {
            MyState = OV_Controller.Item8.ToString();
        }
        if (MyId == "9")
        {
            MyState = OV_Controller.Item9.ToString();
        }
        if (MyId == "10")
        {
            MyState = OV_Controller.Item10.ToString();
        }
        if (MyId == "11")
        {
            MyState = OV_Controller.Item11.ToString();
        }
        if (MyId == "12")
        {
            MyState = OV_Controller.Item12.ToString();
        }
        if (MyId == "13")
        {
            MyState = OV_Controller.Item13.ToString();
        }
        if (MyId == "14")
        {
            MyState = OV_Controller.Item14.ToString();
        }
        if (MyId == "15")
        {
            MyState = OV_Controller.Item15.ToString();
        }
        
        // Offsets are world units from the parent's position: 16 sideways and 4 up for Left or
        // Right, 16 straight up or down for Up or Down; e.g. a parent at (100, 50) with "Left"
        // puts the sprite at (84, 54). Any other placement leaves the sprite where it is.
        if (MySpot == "Left")
        {
            transform.position = new Vector2(transform.parent.GetComponent<Node_BELNELIX_ItemBase>().transform.position.x - 16f, transform.parent.GetComponent<Node_BELNELIX_ItemBase>().transform.position.y + 4f);

        }

        if (MySpot == "Right")
        {
            transform.position = new Vector2(transform.parent.GetComponent<Node_BELNELIX_ItemBase>().transform.position.x + 16f, transform.parent.GetComponent<Node_BELNELIX_ItemBase>().transform.position.y + 4f);

        }

        if(MySpot == "Up")
        {
            transform.position = new Vector2(transform.parent.GetComponent<Node_BELNELIX_ItemBase>().transform.position.x, transform.parent.GetComponent<Node_BELNELIX_ItemBase>().transform.position.y + 16f);

        }

        if(MySpot == "Down")
        {
            transform.position = new Vector2(transform.parent.GetComponent<Node_BELNELIX_ItemBase>().transform.position.x, transform.parent.GetComponent<Node_BELNELIX_ItemBase>().transform.position.y - 16f);

        }

        // Box types other than the three dumpsters get no animation change.
        if (MyType == "DumpsterG")
        {
            Dumpster_G();
        }

        if (MyType == "DumpsterB")
        {
            Dumpster_B();
        }

        if (MyType == "DumpsterY")
        {
            Dumpster_Y();
        }

    }

    //DUMPSTER G Function
      void Dumpster_G()
      {
        // Counter 0 or 1 shows closed and 2 to 5 shows open; each colour has its own pair of
        // Animator IDs (G 1/2, B 3/4, Y 5/6). Any value outside 0 to 5 leaves the previous
        // animation in place.
        if (MyState == "0")
        {
            SetAnimation("Closed", 1);
        }

        if (MyState == "1")
        {
            SetAnimation("Closed", 1);
        }
        if (MyState == "2")
        {
            SetAnimation("Open", 2);
        }

        if (MyState == "3")
        {
            SetAnimation("Open", 2);
        }

        if (MyState == "4")
        {
            SetAnimation("Open", 2);
        }

        if (MyState == "5")
        {
            SetAnimation("Open", 2);
        }
      }

    void Dumpster_B()
    {
        if (MyState == "0")
        {
            SetAnimation("Closed", 3);
        }

        if (MyState == "1")
        {
            SetAnimation("Closed", 3);
        }
        if (MyState == "2")
        {
            SetAnimation("Open", 4);
        }

        if (MyState == "3")
        {
            SetAnimation("Open", 4);
        }

        if (MyState == "4")
        {
            SetAnimation("Open", 4);
        }

        if (MyState == "5")
        {
            SetAnimation("Open", 4);
        }
    }

    void Dumpster_Y()
    {

        if (MyState == "0")
        {
            SetAnimation("Closed", 5);
        }

        if (MyState == "1")
        {
            SetAnimation("Closed", 5);
        }
        if (MyState == "2")
        {
            SetAnimation("Open", 6);
        }

        if (MyState == "3")
        {
            SetAnimation("Open", 6);
        }

        if (MyState == "4")
        {
            SetAnimation("Open", 6);
        }

        if (MyState == "5")
        {
            SetAnimation("Open", 6);
        }
    }

    //CHANGE ANIMATION FUNCTION
    void SetAnimation(string NewAnim, int AnimId)
    {
        // Drives the Animator only through its integer parameter "Animation", and it is called
        // every frame with the same values while the counter is unchanged.
        CurrentAnimation = NewAnim;
        Overworld_Player.SetInteger("Animation", AnimId);
    }
}
