/*
 * Sets this object's UILabel to one fixed line of angel dialogue, chosen by the shared pair
 * OV_Controller.TextSubject and OV_TutorialBase.GenericTextState. Start writes the opening line
 * before the first Update runs. Update then checks the pair again every frame, so when another
 * component advances GenericTextState, the shown line changes without this class being told. A
 * pair that matches no branch leaves the previous text on the label.
 */
using UnityEngine;

public class OV_GuardianAngelText : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        // Needs a UILabel on the same GameObject; every text write below goes through it.
        var UIL = gameObject.GetComponent<UILabel>();
        if (OV_Controller.TextSubject == "DumpTut" && OV_TutorialBase.GenericTextState == 0)
        {
            UIL.text = "Hey!";
        }

        // This AngelMove state-0 text breaks lines differently from the Update version, which
        // replaces it on the first frame.
        if (OV_Controller.TextSubject == "AngelMove" && OV_TutorialBase.GenericTextState == 0)
        {
            UIL.text = "We don't like to get\nin anyone's way.";
        }

        if (OV_Controller.TextSubject == "Generic")
        {
            UIL.text = ("Generic Text");
        }
    }

    // Update is called once per frame
    void Update()
    {
        var UIL = gameObject.GetComponent<UILabel>();
        // These are independent ifs, but each tests a different state value, so at most one
        // DumpTut or AngelMove branch matches per frame. For example, TextSubject "DumpTut" with
        // GenericTextState 3 shows "of East Fulton.".
        if (OV_Controller.TextSubject == "DumpTut" && OV_TutorialBase.GenericTextState == 0)
        {
            UIL.text = "Hey!";
        }

        if (OV_Controller.TextSubject == "DumpTut" && OV_TutorialBase.GenericTextState == 1)
        {
            UIL.text = "I am one of the\nGuardians of the\nhood.";
        }

        if (OV_Controller.TextSubject == "DumpTut" && OV_TutorialBase.GenericTextState == 2)
        {
            UIL.text = "We help with tips\nand news on the\nstreets";
        }

        if (OV_Controller.TextSubject == "DumpTut" && OV_TutorialBase.GenericTextState == 3)
        {
            UIL.text = "of East Fulton.";
        }

        if (OV_Controller.TextSubject == "DumpTut" && OV_TutorialBase.GenericTextState == 4)
        {
            UIL.text = "We give out help\nand advice for\nfree!";
        }

        if (OV_Controller.TextSubject == "DumpTut" && OV_TutorialBase.GenericTextState == 5)
        {
            UIL.text = "Here’s your first\npiece of advice.";
        }

        if (OV_Controller.TextSubject == "DumpTut" && OV_TutorialBase.GenericTextState == 6)
        {
            UIL.text = "It might not look\nlike it, but that\ndumpster";
        }

        if (OV_Controller.TextSubject == "DumpTut" && OV_TutorialBase.GenericTextState == 7)
        {
            UIL.text = "next to you has a\nhelpful item in\nit.";
        }

        if (OV_Controller.TextSubject == "DumpTut" && OV_TutorialBase.GenericTextState == 8)
        {
            // State 8 is the last DumpTut line; any higher state matches nothing and the label
            // keeps this text.
            UIL.text = "I swear! Hit the\nA button to\nlook inside!";
        }


        if (OV_Controller.TextSubject == "AngelMove" && OV_TutorialBase.GenericTextState == 0)
        {
            UIL.text = "We don't like to\nget in anyone's\nway.";
        }

        // AngelMove has two lines, states 0 and 1, which matches the GenericTextStateCap of 2 that
        // OV_MenuBase and OV_TutorialBase set when they start AngelMove.
        if (OV_Controller.TextSubject == "AngelMove" && OV_TutorialBase.GenericTextState == 1)
        {
            UIL.text = "Except this time.";
        }

        if (OV_Controller.TextSubject == "Generic")
        {
            UIL.text = ("Generic Text");
        }
    }
}
