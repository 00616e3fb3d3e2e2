/*
 * Each frame picks a portrait animation from the static CutSceneBase.CurrentSection, setting the
 * Animator's "Animation" integer to 101, 102 or 103 for sections 0, 1 and 2.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Profile_Base : MonoBehaviour
{
    Animator Profiles;
    public int AnimationEnd { get; set; }
    public string CurrentAnimation;
    public string CurrentFace;
    public int CurrentBox;
    public static List<string> FaceSets = new List<string>();
    // Start is called before the first frame update
    void Start()
    {
        Profiles = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        CurrentBox = CutSceneBase.CurrentSection;

        // Any other section sets nothing, so the last value set stays on the Animator.
        if (CurrentBox == 0)
        {
            SetAnimation("Lisa1",101);
        }

        if (CurrentBox == 1)
        {
            SetAnimation("Lisa2", 102);
        }
        if (CurrentBox == 2)
        {
            SetAnimation("Lisa3", 103);
        }
    }
    void SetAnimation(string NewAnim, int AnimId)
    {
        CurrentAnimation = NewAnim;
        Profiles.SetInteger("Animation", AnimId);
    }
}
