/*
 * Each frame rewrites placeholder tokens in the attached TextMeshPro text into TextMeshPro
 * <sprite=N> tags. Which tags are used depends on PC_Ctrl.CurrentPlatform. Meter tokens are
 * converted on every platform. Face-button tokens depend on an exact numbered layout string such
 * as CT_XBX_1 or CT_XBX_2, while d-pad, shoulder, start/select and stick tokens depend on a family
 * substring. A converted token no longer appears in the text, so later frames only convert tokens
 * that were newly written into it.
 */
using TMPro;
using UnityEngine;

public class Test : MonoBehaviour
{
    public TextMeshPro Tx_Change;

    /// <summary>
    /// These My* fields only hold the tags last written for the current platform. Once a platform
    /// block matches, they are overwritten every frame, so values set in the Inspector do not last.
    /// </summary>
    public string MyFace1;
    public string MyFace2;
    public string MyFace3;
    public string MyFace4;
    public string MyFaceL;
    public string MyFaceR;
    public string MyDPadLR;
    public string MyDPadUD;
    public string MyStart;
    public string MySelect;

    // Start is called before the first frame update
    void Start()
    {
        // This replaces whatever the public field held with the TextMeshPro on the same
        // GameObject. Update needs that component to exist.
        Tx_Change = GetComponent<TextMeshPro>();
    }

    // Update is called once per frame
    void Update()
    {
        // The meter tokens map to fixed sprite indices and run before any platform test, so they
        // convert even when CurrentPlatform matches no family. String.Replace is ordinal and
        // case-sensitive, so "_CmeterL_" would stay as literal text.
        Tx_Change.text = Tx_Change.text.Replace("_cmeterL_", "<sprite=35>");
        Tx_Change.text = Tx_Change.text.Replace("_cmeterC_", "<sprite=36>");
        Tx_Change.text = Tx_Change.text.Replace("_cmeterR_", "<sprite=37>");
       
        // An exact match picks the face layout. The _2 layout swaps the first two and the last two
        // face tags of _1: here _face1_ becomes sprite 1 and _face2_ sprite 4, while under
        // CT_NSW_2 they become 4 and 1. The same pairwise swap holds for every _1/_2 pair below.
        if (PC_Ctrl.CurrentPlatform == "CT_NSW_1")
        {
            MyFace1 = "<sprite=1>";
            MyFace2 = "<sprite=4>";
            MyFace3 = "<sprite=3>";
            MyFace4 = "<sprite=2>";
            Tx_Change.text = Tx_Change.text.Replace("_face1_", MyFace1);
            Tx_Change.text = Tx_Change.text.Replace("_face2_", MyFace2);
            Tx_Change.text = Tx_Change.text.Replace("_face3_", MyFace3);
            Tx_Change.text = Tx_Change.text.Replace("_face4_", MyFace4);
        }

        if (PC_Ctrl.CurrentPlatform == "CT_NSW_2")
        {
            MyFace1 = "<sprite=4>";
            MyFace2 = "<sprite=1>";
            MyFace3 = "<sprite=2>";
            MyFace4 = "<sprite=3>";
            Tx_Change.text = Tx_Change.text.Replace("_face1_", MyFace1);
            Tx_Change.text = Tx_Change.text.Replace("_face2_", MyFace2);
            Tx_Change.text = Tx_Change.text.Replace("_face3_", MyFace3);
            Tx_Change.text = Tx_Change.text.Replace("_face4_", MyFace4);
        }

        // Contains is used instead of equality, so CT_NSW_1, CT_NSW_2 and any other string holding
        // NSW all get these shared tags. CurrentPlatform must be non-null by now, because calling
        // Contains on null throws before the later families are processed.
        if (PC_Ctrl.CurrentPlatform.Contains("NSW"))
        {
            MyDPadLR = "<sprite=8>";
            MyDPadUD = "<sprite=9>";
            Tx_Change.text = Tx_Change.text.Replace("_dpadlr_", MyDPadLR);
            Tx_Change.text = Tx_Change.text.Replace("_dpadud_", MyDPadUD);
            MyFaceL = "<sprite=5>";
            MyFaceR = "<sprite=6>";
            Tx_Change.text = Tx_Change.text.Replace("_shoulderL_", MyFaceL);
            Tx_Change.text = Tx_Change.text.Replace("_shoulderR_", MyFaceR);
            MyStart = "<sprite=17>";
            // Start and select resolve to the same sprite here, and in every family below as well.
            MySelect = "<sprite=17>";
            Tx_Change.text = Tx_Change.text.Replace("_start_", MyStart);
            Tx_Change.text = Tx_Change.text.Replace("_select_", MySelect);

            // The stick tag is passed straight to Replace and no field records it.
            Tx_Change.text = Tx_Change.text.Replace("_stick_", "<sprite=0>");
        }
        // The Xbox-string face layout follows the same pattern: CT_XBX_1 gives 29, 32, 31, 30 for
        // _face1_ to _face4_, and CT_XBX_2 swaps them pairwise to 32, 29, 30, 31.
        if (PC_Ctrl.CurrentPlatform == "CT_XBX_1")
        {
            MyFace1 = "<sprite=29>";
            MyFace2 = "<sprite=32>";
            MyFace3 = "<sprite=31>";
            MyFace4 = "<sprite=30>";
            Tx_Change.text = Tx_Change.text.Replace("_face1_", MyFace1);
            Tx_Change.text = Tx_Change.text.Replace("_face2_", MyFace2);
            Tx_Change.text = Tx_Change.text.Replace("_face3_", MyFace3);
            Tx_Change.text = Tx_Change.text.Replace("_face4_", MyFace4);
        }

        if (PC_Ctrl.CurrentPlatform == "CT_XBX_2")
        {
            MyFace1 = "<sprite=32>";
            MyFace2 = "<sprite=29>";
            MyFace3 = "<sprite=30>";
            MyFace4 = "<sprite=31>";
            Tx_Change.text = Tx_Change.text.Replace("_face1_", MyFace1);
            Tx_Change.text = Tx_Change.text.Replace("_face2_", MyFace2);
            Tx_Change.text = Tx_Change.text.Replace("_face3_", MyFace3);
            Tx_Change.text = Tx_Change.text.Replace("_face4_", MyFace4);
        }

        // These tags apply to any platform string containing XBX, whichever numbered layout it is.
        if (PC_Ctrl.CurrentPlatform.Contains("XBX"))
        {
            MyDPadLR = "<sprite=12>";
            MyDPadUD = "<sprite=13>";
            Tx_Change.text = Tx_Change.text.Replace("_dpadlr_", MyDPadLR);
            Tx_Change.text = Tx_Change.text.Replace("_dpadud_", MyDPadUD);
            MyFaceL = "<sprite=33>";
            MyFaceR = "<sprite=34>";
            Tx_Change.text = Tx_Change.text.Replace("_shoulderL_", MyFaceL);
            Tx_Change.text = Tx_Change.text.Replace("_shoulderR_", MyFaceR);
            MyStart = "<sprite=18>";
            MySelect = "<sprite=18>";
            Tx_Change.text = Tx_Change.text.Replace("_start_", MyStart);
            Tx_Change.text = Tx_Change.text.Replace("_select_", MySelect);

            // The stick tag for this family uses index 49, where the NSW, PSX and GEN families all
            // use 0.
            Tx_Change.text = Tx_Change.text.Replace("_stick_", "<sprite=49>");
        }

        // Here CT_PSX_1 gives 22, 24, 25, 23, and CT_PSX_2 swaps them pairwise to 24, 22, 23, 25.
        if (PC_Ctrl.CurrentPlatform == "CT_PSX_1")
        {
            MyFace1 = "<sprite=22>";
            MyFace2 = "<sprite=24>";
            MyFace3 = "<sprite=25>";
            MyFace4 = "<sprite=23>";
            Tx_Change.text = Tx_Change.text.Replace("_face1_", MyFace1);
            Tx_Change.text = Tx_Change.text.Replace("_face2_", MyFace2);
            Tx_Change.text = Tx_Change.text.Replace("_face3_", MyFace3);
            Tx_Change.text = Tx_Change.text.Replace("_face4_", MyFace4);
        }

        if (PC_Ctrl.CurrentPlatform == "CT_PSX_2")
        {
            MyFace1 = "<sprite=24>";
            MyFace2 = "<sprite=22>";
            MyFace3 = "<sprite=23>";
            MyFace4 = "<sprite=25>";
            Tx_Change.text = Tx_Change.text.Replace("_face1_", MyFace1);
            Tx_Change.text = Tx_Change.text.Replace("_face2_", MyFace2);
            Tx_Change.text = Tx_Change.text.Replace("_face3_", MyFace3);
            Tx_Change.text = Tx_Change.text.Replace("_face4_", MyFace4);
        }

        if (PC_Ctrl.CurrentPlatform.Contains("PSX"))
        {
            MyDPadLR = "<sprite=15>";
            MyDPadUD = "<sprite=16>";
            Tx_Change.text = Tx_Change.text.Replace("_dpadlr_", MyDPadLR);
            Tx_Change.text = Tx_Change.text.Replace("_dpadud_", MyDPadUD);
            // Unlike the other families, the shoulder tags go straight into Replace, so on PSX
            // strings MyFaceL and MyFaceR keep whatever they last held.
            Tx_Change.text = Tx_Change.text.Replace("_shoulderL_", "<sprite=26>");
            Tx_Change.text = Tx_Change.text.Replace("_shoulderR_", "<sprite=27>");
            MyStart = "<sprite=19>";
            MySelect = "<sprite=19>";
            Tx_Change.text = Tx_Change.text.Replace("_start_", MyStart);
            Tx_Change.text = Tx_Change.text.Replace("_select_", MySelect);

            Tx_Change.text = Tx_Change.text.Replace("_stick_", "<sprite=0>");
        }

        // Here CT_PCK_1 gives 45, 47, 48, 46, and CT_PCK_2 swaps them pairwise to 47, 45, 46, 48.
        if (PC_Ctrl.CurrentPlatform == "CT_PCK_1")
        {
            MyFace1 = "<sprite=45>";
            MyFace2 = "<sprite=47>";
            MyFace3 = "<sprite=48>";
            MyFace4 = "<sprite=46>";
            Tx_Change.text = Tx_Change.text.Replace("_face1_", MyFace1);
            Tx_Change.text = Tx_Change.text.Replace("_face2_", MyFace2);
            Tx_Change.text = Tx_Change.text.Replace("_face3_", MyFace3);
            Tx_Change.text = Tx_Change.text.Replace("_face4_", MyFace4);
        }

        if (PC_Ctrl.CurrentPlatform == "CT_PCK_2")
        {
            MyFace1 = "<sprite=47>";
            MyFace2 = "<sprite=45>";
            MyFace3 = "<sprite=46>";
            MyFace4 = "<sprite=48>";
            Tx_Change.text = Tx_Change.text.Replace("_face1_", MyFace1);
            Tx_Change.text = Tx_Change.text.Replace("_face2_", MyFace2);
            Tx_Change.text = Tx_Change.text.Replace("_face3_", MyFace3);
            Tx_Change.text = Tx_Change.text.Replace("_face4_", MyFace4);
        }

        if (PC_Ctrl.CurrentPlatform.Contains("PCK"))
        {
            MyDPadLR = "<sprite=43>";
            MyDPadUD = "<sprite=44>";
            Tx_Change.text = Tx_Change.text.Replace("_dpadlr_", MyDPadLR);
            Tx_Change.text = Tx_Change.text.Replace("_dpadud_", MyDPadUD);
            MyFaceL = "<sprite=61>";
            MyFaceR = "<sprite=62>";
            Tx_Change.text = Tx_Change.text.Replace("_shoulderL_", MyFaceL);
            Tx_Change.text = Tx_Change.text.Replace("_shoulderR_", MyFaceR);
            MyStart = "<sprite=60>";
            MySelect = "<sprite=60>";
            Tx_Change.text = Tx_Change.text.Replace("_start_", MyStart);
            Tx_Change.text = Tx_Change.text.Replace("_select_", MySelect);

            // The stick tag here uses index 44, the same index that _dpadud_ received a few lines
            // above.
            Tx_Change.text = Tx_Change.text.Replace("_stick_", "<sprite=44>");
        }

        // Here CT_GEN_1 gives 40, 39, 41, 38, and CT_GEN_2 swaps them pairwise to 39, 40, 38, 41.
        if (PC_Ctrl.CurrentPlatform == "CT_GEN_1")
        {
            MyFace1 = "<sprite=40>";
            MyFace2 = "<sprite=39>";
            MyFace3 = "<sprite=41>";
            MyFace4 = "<sprite=38>";
            Tx_Change.text = Tx_Change.text.Replace("_face1_", MyFace1);
            Tx_Change.text = Tx_Change.text.Replace("_face2_", MyFace2);
            Tx_Change.text = Tx_Change.text.Replace("_face3_", MyFace3);
            Tx_Change.text = Tx_Change.text.Replace("_face4_", MyFace4);
        }

        if (PC_Ctrl.CurrentPlatform == "CT_GEN_2")
        {
            MyFace1 = "<sprite=39>";
            MyFace2 = "<sprite=40>";
            MyFace3 = "<sprite=38>";
            MyFace4 = "<sprite=41>";
            Tx_Change.text = Tx_Change.text.Replace("_face1_", MyFace1);
            Tx_Change.text = Tx_Change.text.Replace("_face2_", MyFace2);
            Tx_Change.text = Tx_Change.text.Replace("_face3_", MyFace3);
            Tx_Change.text = Tx_Change.text.Replace("_face4_", MyFace4);
        }

        // The GEN family writes the same d-pad, shoulder, start/select and stick indices as the
        // NSW family. On a platform string that contains none of the four family names, those
        // tokens stay in the text unchanged.
        if (PC_Ctrl.CurrentPlatform.Contains("GEN"))
        {
            MyDPadLR = "<sprite=8>";
            MyDPadUD = "<sprite=9>";
            Tx_Change.text = Tx_Change.text.Replace("_dpadlr_", MyDPadLR);
            Tx_Change.text = Tx_Change.text.Replace("_dpadud_", MyDPadUD);
            MyFaceL = "<sprite=5>";
            MyFaceR = "<sprite=6>";
            Tx_Change.text = Tx_Change.text.Replace("_shoulderL_", MyFaceL);
            Tx_Change.text = Tx_Change.text.Replace("_shoulderR_", MyFaceR);
            MyStart = "<sprite=17>";
            MySelect = "<sprite=17>";
            Tx_Change.text = Tx_Change.text.Replace("_start_", MyStart);
            Tx_Change.text = Tx_Change.text.Replace("_select_", MySelect);

            Tx_Change.text = Tx_Change.text.Replace("_stick_", "<sprite=0>");
        }

    }
}
