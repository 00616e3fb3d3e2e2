using UnityEngine;


public class BoxingBagBreakFX : MonoBehaviour
{

    Animator Break;
    public string CurrentAnimation;
    public bool Viz { get; set; }
    public bool FlipState { get; set; }
    public int AnimationEnd { get; set; }

    // Use this for initialization
    void Start()
    {
        Break = GetComponent<Animator>();
        // Viz is forced true, so the renderer always starts hidden and only the branch below runs.
        Viz = true;
        if (!Viz)
        {
            GetComponent<Renderer>().enabled = true;

        }
        if (Viz)
        {
            GetComponent<Renderer>().enabled = false; 
        }
        if (PC_HUD.GlobalController)
        {
            SetAnimation("Moving", 0);
        }
        if (!PC_HUD.GlobalController)
        {
            SetAnimation("Idle", 1);

        }

    }
    // Update is called once per frame
    void Update()
    {
        // Visibility follows PC_HUD.GlobalBreakViz every frame, but the Hits check below runs
        // later and wins.
        if (PC_HUD.GlobalBreakViz)
        {
            GetComponent<Renderer>().enabled = true;

        }
        if (!PC_HUD.GlobalBreakViz)
        {
            GetComponent<Renderer>().enabled = false;
        }
        if (PC_HUD.GlobalController)
        {
            SetAnimation("Moving",0);
        }
        if (!PC_HUD.GlobalController)
        {
            SetAnimation("Idle",1);
        }
        // With no enemies left this overrides the Idle choice made just above, in the same frame.
        if (PC_HUD.EnemyCount == 0)
        {
            SetAnimation("Moving",0);
        }
        // The effect is hidden once the parent bag has taken its first hit (Hits counts down from 3).
        if (transform.parent.GetComponent<BoxingBagObj>().Hits < 3)
        {
            GetComponent<Renderer>().enabled = false;
        }
    }

    void SetAnimation(string NewAnim, int AnimId)
    {
        CurrentAnimation = NewAnim;
        // The Animator's "Animation" integer picks the state; 0 is Moving and 1 is Idle.
        Break.SetInteger("Animation", AnimId);
    }
    void Flip()
    {
        // Switch the facing state.
        FlipState = !FlipState;

        // Multiply the x local scale by -1.
        Vector3 theScale = transform.localScale;
        theScale.x *= -1;
        transform.localScale = theScale;
    }

}
