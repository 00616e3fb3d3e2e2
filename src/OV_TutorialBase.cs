/*
 * Moves a dialogue or tutorial box through its lines using static counters that the text
 * components read. A Face_BT1 press advances GenericTextState. When it reaches
 * GenericTextStateCap, the box closes, may raise the OV_Controller item counter chosen by Type_ID
 * and Push_ID, and either returns control or starts the next sequence. TutorialState above 4 is a
 * second exit that chains ItemTut into AngelMove. The counters are static, so every box instance
 * reads and writes the same values.
 */
using UnityEngine;

public class OV_TutorialBase : MonoBehaviour
{

    public static string Type_ID
    {
        get;
        set;
    }

    public static string Push_ID
    {
        get;
        set;
    }

    public static int TutorialState
    {
        get;
        set;
    }

    public static int GenericTextState
    {
        get;
        set;
    }

    public static int GenericTextStateCap
    {
        get;
        set;
    }

    public GameObject ItemBox;
    public GameObject AngelBox;
    public GameObject SaveBox;
    public GameObject TutorialBox;

    // Use this for initialization
    void Start()
    {
        // Clearing Face_BT1 here keeps a press that is still flagged when the box appears from
        // counting as an advance.
        PC_Ctrl.Face_BT1 = false;
        TELRIVAN_OV_Tut_Base.Break = true;
    }

    // Update is called once per frame
    void Update()
    {
        // OV_TutorialText sets State1 when it opens the menu for the item tutorial, so this box
        // goes away.
        if (OV_Menu_Tutorial.TutState == "State1")
        {
            Destroy(gameObject);
        }

        if (OV_Controller.TextSubject == "Save1")
        {
            OV_Controller.Controller = false;
        }

        // OV_TutorialText sets TutorialState to 5 when YES is chosen. All counters are reset, and
        // if the subject was ItemTut the AngelMove dialogue starts with its cap of 2.
        if (TutorialState > 4)
        {
            Destroy(gameObject);
            TutorialState = 0;
            GenericTextState = 0;
            GenericTextStateCap = 1;
            if (OV_Controller.TextSubject == "ItemTut")
            {
                Instantiate(AngelBox, new Vector2(0, 0), transform.rotation);
                OV_Controller.TextSubject = "AngelMove";
                GenericTextStateCap = 2;
                GenericTextState = 0;
                TutorialState = 0;
                OV_Controller.Controller = false;
            }
        }
        else if (GenericTextState >= GenericTextStateCap && GenericTextState > 0)
        {
            // This is reached once advancing has hit the cap. The GenericTextState > 0 test stops
            // a box with cap 0 from closing before any press. Example: with cap 2, two presses
            // take the state from 0 to 1 to 2, and at 2 this branch runs.
            if (Type_ID == "Item")
            {
                // Push_ID is compared as a string; a value outside "1" to "15" raises no counter.
                // A matching counter rises by one each time a box closes.
                if (Push_ID == "1")
                {
                    OV_Controller.Item1++;
                }
                else if (Push_ID == "2")
                {
                    OV_Controller.Item2++;
                }
                else if (Push_ID == "3")
                {
                    OV_Controller.Item3++;
                }
                else if (Push_ID == "4")
                {
                    OV_Controller.Item4++;
                }
                else if (Push_ID == "5")
                {
                    OV_Controller.Item5++;
                }
                else if (Push_ID == "6")
                {
                    OV_Controller.Item6++;
                }
                else if (Push_ID == "7")
                {
                    OV_Controller.Item7++;
                }
                else if (Push_ID == "8")
                {
                    OV_Controller.Item8++;
                }
                else if (Push_ID == "9")
                {
                    OV_Controller.Item9++;
                }
                else if (Push_ID == "10")
                {
                    OV_Controller.Item10++;
                }
                else if (Push_ID == "11")
                {
                    OV_Controller.Item11++;
                }
                else if (Push_ID == "12")
                {
                    OV_Controller.Item12++;
                }
                else if (Push_ID == "13")
                {
                    OV_Controller.Item13++;
                }
                else if (Push_ID == "14")
                {
                    OV_Controller.Item14++;
                }
                else if (Push_ID == "15")
                {
                    OV_Controller.Item15++;
                }
            }
            Destroy(gameObject);
            OV_Controller.Controller = true;
            GenericTextStateCap = 0;
            GenericTextState = 0;

            if (OV_Controller.TextSubject == "FirstChicken")
            {
                Instantiate(TutorialBox, new Vector2(275, -335), transform.rotation);
                OV_Controller.TextSubject = "ItemTut";
                GenericTextStateCap = 11;
                TutorialState = 0;
                OV_Controller.Controller = false;
            }
            else if (OV_Controller.TextSubject == "AngelMove" && OV_Menu_Tutorial.TutState == string.Empty && OV_Controller.Save1 <= 0)
            {
                // AngelMove moves the angel only when no menu tutorial step is pending and Save1
                // is not positive.
                OV_Controller.Move_Angel = 1;
                OV_Controller.Controller = false;
            }
            else if (OV_Controller.TextSubject == "SwitchTut" && OV_Menu_Tutorial.TutState == string.Empty)
            {
                OV_Controller.Move_Angel = 1;
                OV_Controller.Controller = false;
            }
        }

        // The advance comes after the cap check, so the new value is tested on the next frame.
        if (PC_Ctrl.Face_BT1)
        {
            GenericTextState++;

        }
    }
}
