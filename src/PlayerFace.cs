/*
 * Shows a character portrait in a UI2DSprite by driving an Animator and copying the
 * SpriteRenderer's current sprite into the UI element every frame. Each Update reads the shared
 * static CS_ImageController.CFace. ChangeImage maps that name to an integer, and SetAnimation
 * passes it to the Animator's "Animation" parameter. On the very first Update the name "None" is
 * applied and then replaced by the requested face in the same frame. Recognised face names also
 * set the static CutSceneBase.BG_ID to 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayerFace : MonoBehaviour
{
    /// <summary>
    /// Animator whose integer parameter "Animation" selects the portrait; it is assigned in Start
    /// before the first SetAnimation call.
    /// </summary>
    Animator Profiles;
    public int AnimationEnd { get; set; }
    public string CurrentAnimation { get; set; }
    public string MyFace { get; set; }
    /// <summary>
    /// False until the first ChangeImage call, which sets it to true and keeps it true for the life
    /// of the component.
    /// </summary>
    public bool FirstFace { get; set; }
    /// <summary>
    /// Renderer whose sprite, advanced by the Animator, is copied into the UI2DSprite each frame.
    /// </summary>
    SpriteRenderer Faces;
    // Start is called before the first frame update
    void Start()
    {
        UI2DSprite ImageSpace = GetComponent<UI2DSprite>();
        Faces = GetComponent<SpriteRenderer>();
        Profiles = GetComponent<Animator>();
        FirstFace = false;
        // Starts with parameter value 0, the "None" state, so no portrait is selected before CFace
        // is first read.
        SetAnimation("None", 0);
    }

    // Update is called once per frame
    void Update()
    {
        UI2DSprite ImageSpace = GetComponent<UI2DSprite>();
        // Mirrors whatever frame the Animator has put on the SpriteRenderer into the UI sprite;
        // without this the UI element would not follow the animation.
        ImageSpace.sprite2D = Faces.sprite;

        // CFace is shared static state that is re-read every frame, so a change to it shows on the
        // next Update.
        MyFace = CS_ImageController.CFace;

        if (FirstFace== false)
        {
            ChangeImage("None");
        }
        // This is not an else: ChangeImage above has already set FirstFace to true, so on the
        // first frame this also runs and its SetAnimation overrides the "None" one.
        if (FirstFace == true)
        {
            ChangeImage(MyFace);
        }
    }
    
    void ChangeImage(string CurrentFace)
    {

        if (FirstFace == false)
        {
            FirstFace = true;
        }



        
                // Matching is exact and case-sensitive. The ID's hundreds digit follows the name
                // (Lisa 1, Brad 2, Bruce 3, Julie 4) and the last two digits are the number after
                // the underscore, so "Brad_3" gives 203 and "Lisa_12" gives 112.
                if (CurrentFace == "Lisa_1")
                {
                    SetAnimation("Lisa_1", 101);
                    // Every recognised face sets BG_ID to 1, and it is written again on each frame
                    // that the face stays selected.
                    CutSceneBase.BG_ID = 1;

                }
                else if (CurrentFace == "Lisa_2")
                {
                    SetAnimation("Lisa_2", 102);
                    CutSceneBase.BG_ID = 1;
                }
                else if (CurrentFace == "Lisa_3")
                {
                    SetAnimation("Lisa_3", 103);
                    CutSceneBase.BG_ID = 1;
                }
                else if (CurrentFace == "Lisa_4")
                {
                    SetAnimation("Lisa_4", 104);
                    CutSceneBase.BG_ID = 1;
                }
                else if (CurrentFace == "Lisa_5")
                {
                    SetAnimation("Lisa_5", 105);
                    CutSceneBase.BG_ID = 1;
                }
                else if (CurrentFace == "Lisa_6")
                {
                    SetAnimation("Lisa_6", 106);
                    CutSceneBase.BG_ID = 1;
                }
                else if (CurrentFace == "Lisa_7")
                {
                    SetAnimation("Lisa_7", 107);
                    CutSceneBase.BG_ID = 1;
                }
                else if (CurrentFace == "Lisa_8")
                {
                    SetAnimation("Lisa_8", 108);
                    CutSceneBase.BG_ID = 1;
                }
                else if (CurrentFace == "Lisa_9")
                {
                    SetAnimation("Lisa_9", 109);
                    CutSceneBase.BG_ID = 1;
                }
                else if (CurrentFace == "Lisa_10")
                {
                    SetAnimation("Lisa_10", 110);
                    CutSceneBase.BG_ID = 1;
                }
                else if (CurrentFace == "Lisa_11")
                {
                    SetAnimation("Lisa_11", 111);
                    CutSceneBase.BG_ID = 1;
                }
                else if (CurrentFace == "Lisa_12")
                {
                    SetAnimation("Lisa_12", 112);
                    CutSceneBase.BG_ID = 1;
                }
                else if (CurrentFace == "Brad_1")
                {
                    SetAnimation("Brad_1", 201);
                    CutSceneBase.BG_ID = 1;
                }
                else if (CurrentFace == "Brad_2")
                {
                    SetAnimation("Brad_2", 202);
                    CutSceneBase.BG_ID = 1;
                }
                else if (CurrentFace == "Brad_3")
                {
                    SetAnimation("Brad_3", 203);
                    CutSceneBase.BG_ID = 1;
                }
                else if (CurrentFace == "Brad_4")
                {
                    SetAnimation("Brad_4", 204);
                    CutSceneBase.BG_ID = 1;
                }
                else if (CurrentFace == "Bruce_1")
                {
                    SetAnimation("Bruce_1", 301);
                    CutSceneBase.BG_ID = 1;
                }
                else if (CurrentFace == "Bruce_2")
                {
                    SetAnimation("Bruce_2", 302);
                    CutSceneBase.BG_ID = 1;
                }
                else if (CurrentFace == "Bruce_3")
                {
                    SetAnimation("Bruce_3", 303);
                    CutSceneBase.BG_ID = 1;
                }
                else if (CurrentFace == "Bruce_4")
                {
                    SetAnimation("Bruce_4", 304);
                    CutSceneBase.BG_ID = 1;
                }
                else if (CurrentFace == "Julie_1")
                {
                    SetAnimation("Julie_1", 401);
                    CutSceneBase.BG_ID = 1;
                }
                else if (CurrentFace == "Julie_2")
                {
                    SetAnimation("Julie_2", 402);
                    CutSceneBase.BG_ID = 1;
                }
                else if (CurrentFace == "Julie_3")
                {
                    SetAnimation("Julie_3", 403);
                    CutSceneBase.BG_ID = 1;
                }
                else if (CurrentFace == "Julie_4")
                {
                    SetAnimation("Julie_4", 404);
                    CutSceneBase.BG_ID = 1;
                }
                else
                {
                    // Any other name, including "None" and a null CFace, selects 0 and leaves
                    // BG_ID unchanged.
                    SetAnimation("None", 0);
                }
    }
    

    /// <summary>
    /// Records the name in CurrentAnimation and sets the Animator's integer parameter; it is called
    /// every frame, with the same value while the face is unchanged.
    /// </summary>
    void SetAnimation(string NewAnim, int AnimId)
    {
        CurrentAnimation = NewAnim;
        Profiles.SetInteger("Animation", AnimId);
       
    }

}
