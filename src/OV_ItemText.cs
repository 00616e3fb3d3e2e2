/*
 * Shows the "You got ... X n!" message for a received item and adds that item to the player's
 * stock. The item comes from OV_Controller.TextSubject and the count from PC_HUD.NumGiven. Start
 * writes the text and adds to the matching PC_HUD counter once. Update only rewrites the text each
 * frame, so the label follows TextSubject and NumGiven without granting again. "FirstChicken" is a
 * two-step dumpster sequence that follows OV_TutorialBase.GenericTextState and ignores NumGiven.
 */
using UnityEngine;

public class OV_ItemText : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        // Needs a UILabel on the same GameObject.
        var UIL = gameObject.GetComponent<UILabel>();
        // "Empty" shows a message and adds nothing to any counter.
        if (OV_Controller.TextSubject == "Empty")
        {
            UIL.text = "Empty.";
        }
        if (OV_Controller.TextSubject == "Apple")
        {
            // Example: TextSubject "Apple" with NumGiven 3 shows "You got \nApple X3!" and raises
            // PC_HUD.MApple by 3. The branches test different strings, so at most one grants.
            UIL.text = "You got \nApple X" + PC_HUD.NumGiven + "!";
            // The grant is in Start, which runs once per component. A new instance for the same
            // subject grants again; leaving an instance alive does not.
            PC_HUD.MApple += PC_HUD.NumGiven;
        }

        if (OV_Controller.TextSubject == "Orange")
        {
            UIL.text = "You got \nOrange X" + PC_HUD.NumGiven + "!";
            PC_HUD.MOrange += PC_HUD.NumGiven;
        }

        if (OV_Controller.TextSubject == "HotDog")
        {
            UIL.text = "You got \nHotDog X" + PC_HUD.NumGiven + "!";
            PC_HUD.MHotDog += PC_HUD.NumGiven;
        }

        if (OV_Controller.TextSubject == "ChickenSm")
        {
            UIL.text = "You got \nChickenSm X" + PC_HUD.NumGiven + "!";
            PC_HUD.MChickenSm += PC_HUD.NumGiven;
        }

        if (OV_Controller.TextSubject == "BBQRibs")
        {
            UIL.text = "You got \nBBQRibs X" + PC_HUD.NumGiven + "!";
            PC_HUD.MBBQRibs += PC_HUD.NumGiven;
        }

        if (OV_Controller.TextSubject == "MixedGreens")
        {
            UIL.text = "You got \nMixedGreens X" + PC_HUD.NumGiven + "!";
            PC_HUD.MMixedGreens += PC_HUD.NumGiven;
        }

        if (OV_Controller.TextSubject == "ChickenMd")
        {
            UIL.text = "You got \nChickenMd X" + PC_HUD.NumGiven + "!";
            PC_HUD.MChickenMd += PC_HUD.NumGiven;
        }

        if (OV_Controller.TextSubject == "ChickenLg")
        {
            UIL.text = "You got \nChickenLg X" + PC_HUD.NumGiven + "!";
            PC_HUD.MChickenLg += PC_HUD.NumGiven;
        }

        if (OV_Controller.TextSubject == "FPColaSm")
        {
            UIL.text = "You got \nFPColaSm X" + PC_HUD.NumGiven + "!";
            PC_HUD.MFPColaSm += PC_HUD.NumGiven;
        }

        if (OV_Controller.TextSubject == "FPColaMd")
        {
            UIL.text = "You got \nFPColaMd X" + PC_HUD.NumGiven + "!";
            PC_HUD.MFPColaMd += PC_HUD.NumGiven;
        }

        if (OV_Controller.TextSubject == "FPColaLg")
        {
            UIL.text = "You got \nFPColaLg X" + PC_HUD.NumGiven + "!";
            PC_HUD.MFPColaLg += PC_HUD.NumGiven;
        }
        if (OV_Controller.TextSubject == "StickyBandage")
        {
            UIL.text = "You got \nStickyBandage X" + PC_HUD.NumGiven + "!";
            PC_HUD.MStickyBandage += PC_HUD.NumGiven;
        }

        if (OV_Controller.TextSubject == "FirstAidSm")
        {
            UIL.text = "You got \nFirstAidSm X" + PC_HUD.NumGiven + "!";
            PC_HUD.MFirstAidSm += PC_HUD.NumGiven;
        }

        if (OV_Controller.TextSubject == "FirstAidLg")
        {
            UIL.text = "You got \nFirstAidLg X" + PC_HUD.NumGiven + "!";
            PC_HUD.MFirstAidLg += PC_HUD.NumGiven;
        }

        if (OV_Controller.TextSubject == "AntidoteX")
        {
            UIL.text = "You got \nAntidoteX X" + PC_HUD.NumGiven + "!";
            PC_HUD.MAntidoteX += PC_HUD.NumGiven;
        }

        if (OV_Controller.TextSubject == "EyeDrops")
        {
            UIL.text = "You got \nEyeDrops X" + PC_HUD.NumGiven + "!";
            PC_HUD.MEyeDrops += PC_HUD.NumGiven;
        }

        if (OV_Controller.TextSubject == "RKOEnergy")
        {
            UIL.text = "You got \nRKOEnergy X" + PC_HUD.NumGiven + "!";
            PC_HUD.MRKOEnergy += PC_HUD.NumGiven;
        }

        if (OV_Controller.TextSubject == "TripleShot")
        {
            UIL.text = "You got \nTripleShot X" + PC_HUD.NumGiven + "!";
            PC_HUD.MTripleShot += PC_HUD.NumGiven;
        }
        if (OV_Controller.TextSubject == "Ragingsky")
        {
            UIL.text = "You got \nRagingsky X" + PC_HUD.NumGiven + "!";
            PC_HUD.MRagingsky += PC_HUD.NumGiven;
        }

        // ChickenMdx and ChickenLgx add to their own counters, separate from MChickenMd and
        // MChickenLg.
        if (OV_Controller.TextSubject == "ChickenMdx")
        {
            UIL.text = "You got \nChickenMdx X" + PC_HUD.NumGiven + "!";
            PC_HUD.MChickenMdx += PC_HUD.NumGiven;
        }

        if (OV_Controller.TextSubject == "ChickenLgx")
        {
            UIL.text = "You got \nChickenLgx X" + PC_HUD.NumGiven + "!";
            PC_HUD.MChickenLgx += PC_HUD.NumGiven;
        }

        if (OV_Controller.TextSubject == "Tofudog")
        {
            UIL.text = "You got \nTofudog X" + PC_HUD.NumGiven + "!";
            PC_HUD.MTofudog += PC_HUD.NumGiven;
        }

        if (OV_Controller.TextSubject == "Chocolatebar")
        {
            UIL.text = "You got \nChocolatebar X" + PC_HUD.NumGiven + "!";
            PC_HUD.MChocolatebar += PC_HUD.NumGiven;
        }

        if (OV_Controller.TextSubject == "Accusense")
        {
            UIL.text = "You got \nAccusense X" + PC_HUD.NumGiven + "!";
            PC_HUD.MAccusense += PC_HUD.NumGiven;
        }

        if (OV_Controller.TextSubject == "Defenderade")
        {
            UIL.text = "You got \nDefenderade X" + PC_HUD.NumGiven + "!";
            PC_HUD.MDefenderade += PC_HUD.NumGiven;
        }

        if (OV_Controller.TextSubject == "Speeddemon")
        {
            UIL.text = "You got \nSpeeddemon X" + PC_HUD.NumGiven + "!";
            PC_HUD.MSpeeddemon += PC_HUD.NumGiven;
        }

        // FirstChicken adds a fixed 5 ChickenSm and ignores NumGiven. Only the branch that matches
        // GenericTextState when Start runs can grant, so one instance adds 5 in total. For
        // example, starting at state 0 adds 5 here, and the later switch to state 1 only changes
        // the text in Update.
        if (OV_Controller.TextSubject == "FirstChicken" && OV_TutorialBase.GenericTextState == 0)
        {
            UIL.text = "You reached into\nthe dumpster...";
            PC_HUD.MChickenSm +=5;
        }

        if (OV_Controller.TextSubject == "FirstChicken" && OV_TutorialBase.GenericTextState == 1)
        {
            // This branch grants only if the instance starts while GenericTextState is already 1.
            UIL.text = "And found \nChickenSm!";
            PC_HUD.MChickenSm += 5;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Update never touches the counters. NumGiven is read every frame, so if it changes while
        // the label is shown, the displayed count changes but the amount already granted in Start
        // stays the same.
        var UIL = gameObject.GetComponent<UILabel>();
        if (OV_Controller.TextSubject == "Empty")
        {
            UIL.text = "Empty.";
        }
        if (OV_Controller.TextSubject == "Apple")
        {
            UIL.text = "You got \nApple X" + PC_HUD.NumGiven + "!";
        }

        if (OV_Controller.TextSubject == "Orange")
        {
            UIL.text = "You got \nOrange X" + PC_HUD.NumGiven + "!";
        }

        if (OV_Controller.TextSubject == "HotDog")
        {
            UIL.text = "You got \nHotDog X" + PC_HUD.NumGiven + "!";
        }

        if (OV_Controller.TextSubject == "ChickenSm")
        {
            UIL.text = "You got \nChickenSm X" + PC_HUD.NumGiven + "!";
        }

        if (OV_Controller.TextSubject == "BBQRibs")
        {
            UIL.text = "You got \nBBQRibs X" + PC_HUD.NumGiven + "!";
        }

        if (OV_Controller.TextSubject == "MixedGreens")
        {
            UIL.text = "You got \nMixedGreens X" + PC_HUD.NumGiven + "!";
        }

        if (OV_Controller.TextSubject == "ChickenMd")
        {
            UIL.text = "You got \nChickenMd X" + PC_HUD.NumGiven + "!";
        }

        if (OV_Controller.TextSubject == "ChickenLg")
        {
            UIL.text = "You got \nChickenLg X" + PC_HUD.NumGiven + "!";
        }

        if (OV_Controller.TextSubject == "FPColaSm")
        {
            UIL.text = "You got \nFPColaSm X" + PC_HUD.NumGiven + "!";
        }

        if (OV_Controller.TextSubject == "FPColaMd")
        {
            UIL.text = "You got \nFPColaMd X" + PC_HUD.NumGiven + "!";
        }

        if (OV_Controller.TextSubject == "FPColaLg")
        {
            UIL.text = "You got \nFPColaLg X" + PC_HUD.NumGiven + "!";
        }
        if (OV_Controller.TextSubject == "StickyBandage")
        {
            UIL.text = "You got \nStickyBandage X" + PC_HUD.NumGiven + "!";
        }

        if (OV_Controller.TextSubject == "FirstAidSm")
        {
            UIL.text = "You got \nFirstAidSm X" + PC_HUD.NumGiven + "!";
        }

        if (OV_Controller.TextSubject == "FirstAidLg")
        {
            UIL.text = "You got \nFirstAidLg X" + PC_HUD.NumGiven + "!";
        }

        if (OV_Controller.TextSubject == "AntidoteX")
        {
            UIL.text = "You got \nAntidoteX X" + PC_HUD.NumGiven + "!";
        }

        if (OV_Controller.TextSubject == "EyeDrops")
        {
            UIL.text = "You got \nEyeDrops X" + PC_HUD.NumGiven + "!";
        }

        if (OV_Controller.TextSubject == "RKOEnergy")
        {
            UIL.text = "You got \nRKOEnergy X" + PC_HUD.NumGiven + "!";
        }

        if (OV_Controller.TextSubject == "TripleShot")
        {
            UIL.text = "You got \nTripleShot X" + PC_HUD.NumGiven + "!";
        }
        if (OV_Controller.TextSubject == "Ragingsky")
        {
            UIL.text = "You got \nRagingsky X" + PC_HUD.NumGiven + "!";
        }

        // ChickenLgx and ChickenMdx come in the opposite order from Start. The conditions exclude
        // each other, so the order has no effect.
        if (OV_Controller.TextSubject == "ChickenLgx")
        {
            UIL.text = "You got \nChickenLgx X" + PC_HUD.NumGiven + "!";
        }

        if (OV_Controller.TextSubject == "ChickenMdx")
        {
            UIL.text = "You got \nChickenMdx X" + PC_HUD.NumGiven + "!";
        }

        if (OV_Controller.TextSubject == "Tofudog")
        {
            UIL.text = "You got \nTofudog X" + PC_HUD.NumGiven + "!";
        }

        if (OV_Controller.TextSubject == "Chocolatebar")
        {
            UIL.text = "You got \nChocolatebar X" + PC_HUD.NumGiven + "!";
        }

        if (OV_Controller.TextSubject == "Accusense")
        {
            UIL.text = "You got \nAccusense X" + PC_HUD.NumGiven + "!";
        }

        if (OV_Controller.TextSubject == "Defenderade")
        {
            UIL.text = "You got \nDefenderade X" + PC_HUD.NumGiven + "!";
        }

        if (OV_Controller.TextSubject == "Speeddemon")
        {
            UIL.text = "You got \nSpeeddemon X" + PC_HUD.NumGiven + "!";
        }

        // For FirstChicken the text follows GenericTextState frame by frame; states above 1 leave
        // the last text in place.
        if (OV_Controller.TextSubject == "FirstChicken" && OV_TutorialBase.GenericTextState == 0)
        {
            UIL.text = "You reached into\nthe dumpster...";
        }

        if (OV_Controller.TextSubject == "FirstChicken" && OV_TutorialBase.GenericTextState == 1)
        {
            // This text is the same as the one Start sets for this state.
            UIL.text = "And found \nChickenSm!";
        }
    }
}
