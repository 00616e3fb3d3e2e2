/*
 * Drives a portrait by face code: each frame Update reads the shared CS_ImageController.CFace
 * string, ChangeImage turns it into an Animator integer through SetAnimation, and the sprite the
 * Animator puts on the SpriteRenderer is copied into the UI2DSprite for display. Every matched
 * branch also resets CutSceneBase.BG_ID to 0.
 */
using UnityEngine;

public class CenterFaces : MonoBehaviour
{

    Animator Profiles;
    /// <summary>
    /// Source of the displayed sprite; the Animator changes this renderer's sprite and Update
    /// forwards it.
    /// </summary>
    SpriteRenderer Faces;
    public int AnimationEnd { get; set; }
    public string CurrentAnimation { get; set; }
    public string MyFace { get; set; }

    // Use this for initialization
    void Start()
    {
        var sprScript = GetComponent<UI2DSprite>();
        Faces = GetComponent<SpriteRenderer>();
        Profiles = GetComponent<Animator>();

    }

    // Update is called once per frame
    void Update()
    {
        var sprScript = GetComponent<UI2DSprite>();
          // The copy runs every frame so the UI sprite follows each frame the Animator sets on the
          // renderer.
          sprScript.sprite2D = Faces.sprite;
          MyFace = CS_ImageController.CFace;
          ChangeImage(MyFace);
    }
    /// <summary>
    /// Each code is tested in its own if, and an unknown or null code matches nothing, so the
    /// Animator keeps its previous value and BG_ID is left as it was.
    /// </summary>
    void ChangeImage(string CurrentFace)
    {
        if(CurrentFace == "AntonioPA_1")
        {
        SetAnimation("AntonioPA_1",504);
        CutSceneBase.BG_ID = 0;
        }
        // OME codes pick a talking or silent state from PC_Ctrl.GlobalTextAnimating, e.g. OME_2
        // gives 102 while text animates and 105 once it stops.
        if (CurrentFace == "OME_1" && PC_Ctrl.GlobalTextAnimating)
        {
            SetAnimation("OME_Talking_1",101);
            CutSceneBase.BG_ID = 0;
        }
        if (CurrentFace == "OME_2" && PC_Ctrl.GlobalTextAnimating)
        {
            SetAnimation("OME_Talking_2", 102);
            CutSceneBase.BG_ID = 0;
        }
        if (CurrentFace == "OME_3" && PC_Ctrl.GlobalTextAnimating)
        {
            SetAnimation("OME_Talking_3", 103);
            CutSceneBase.BG_ID = 0;
        }
        if (CurrentFace == "OME_1" && !PC_Ctrl.GlobalTextAnimating)
        {
            SetAnimation("OME_Silent_1", 104);
            CutSceneBase.BG_ID = 0;
        }
        if (CurrentFace == "OME_2" && !PC_Ctrl.GlobalTextAnimating)
        {
            SetAnimation("OME_Silent_2", 105);
            CutSceneBase.BG_ID = 0;
        }
        if (CurrentFace == "OME_3" && !PC_Ctrl.GlobalTextAnimating)
        {
            SetAnimation("OME_Silent_3", 106);
            CutSceneBase.BG_ID = 0;
        }
        if(CurrentFace == "GYM_1")
        {
           SetAnimation("GYM_1",107);
           CutSceneBase.BG_ID = 0;
        }
        if (CurrentFace == "GYM_2")
        {
            SetAnimation("GYM_2", 108);
            CutSceneBase.BG_ID = 0;
        }
        if (CurrentFace == "GYM_3")
        {
            SetAnimation("GYM_3", 109);
            CutSceneBase.BG_ID = 0;
        }
        if (CurrentFace == "GYM_4")
        {
            SetAnimation("GYM_4", 110);
            CutSceneBase.BG_ID = 0;
        }
        if (CurrentFace == "GYM_5")
        {
            SetAnimation("GYM_5", 111);
            CutSceneBase.BG_ID = 0;
        }
        if (CurrentFace == "CTY_1")
        {
            SetAnimation("CTY_1", 112);
            CutSceneBase.BG_ID = 0;
        }
        // Codes dd-01 to dd-05 map to labels dd-1 to dd-5 and values 114 to 118.
        if (CurrentFace == "dd-01")
        {
            SetAnimation("dd-1", 114);
            CutSceneBase.BG_ID = 0;
        }
        if (CurrentFace == "dd-02")
        {
            SetAnimation("dd-2", 115);
            CutSceneBase.BG_ID = 0;
        }
        if (CurrentFace == "dd-03")
        {
            SetAnimation("dd-3", 116);
            CutSceneBase.BG_ID = 0;
        }
        if (CurrentFace == "dd-04")
        {
            SetAnimation("dd-4", 117);
            CutSceneBase.BG_ID = 0;
        }
        if (CurrentFace == "dd-05")
        {
            SetAnimation("dd-5", 118);
            CutSceneBase.BG_ID = 0;
        }
        // An empty code sets value 0, labelled None.
        if (CurrentFace == string.Empty)
        {
            SetAnimation("None",0);
            CutSceneBase.BG_ID = 0;
        }
    }
    /// <summary>
    /// Only the integer reaches the Animator; CurrentAnimation is a label kept on this component.
    /// </summary>
    void SetAnimation(string NewAnim, int AnimId)
    {
        CurrentAnimation = NewAnim;
        Profiles.SetInteger("Animation", AnimId);
    }
}
