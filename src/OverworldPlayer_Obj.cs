/*
 * Moves and animates the overworld character from the direction flags in OV_Controller, and picks
 * animator clips by the name in PC_HUD.Player. Each Update runs in a fixed order. It seeds the
 * position history on the first frame, repairs an empty animation, and handles a pending stop.
 * Then it runs PlayerMovement, applies one-off character swaps and position jumps, handles a
 * character switch, and finally publishes the transform position to the static PosX/PosY. Other
 * scripts steer it through shared static fields (AllStoper, Facing, NextPosX/Y, Switcher and the
 * *_Go flags), and most of these are reset here once acted on.
 */
using UnityEngine;

    //relies on values from OV_Controller

public class OverworldPlayer_Obj : MonoBehaviour {

	/// <summary>
	/// Animator on this object; SetAnimation drives it through its integer "Animation" parameter,
	/// and Stopper reaches the Rigidbody2D through it.
	/// </summary>
	private Animator Overworld_Player;

    public string CurrentAnimation;

    public int AnimationEnd{ get; set; }

    public float Speed { get; set; }

    public int StuckCheck { get; set; }

    public bool FlipState { get; set; }

    /// <summary>
    /// One-shot request from other scripts: when set, Update clears every direction flag and zeroes
    /// velocity, then resets this flag.
    /// </summary>
    public static bool AllStoper { get; set; }

    /// <summary>
    /// Written near the end of Update from the transform, so readers see the position after that
    /// frame's movement and jumps.
    /// </summary>
    public static float PosX { get; set; }
    public static float PosY { get; set; }

    public static float LastPosX { get; set; }
    public static float LastPosY { get; set; }

    public static float CurrentPosX { get; set; }
    public static float CurrentPosY { get; set; }

    /// <summary>
    /// Pending teleport targets, where zero means none. Only X &gt; 0 and Y &lt; 0 are applied, and
    /// each is reset to 0 afterwards, so a target on the other side of either axis is ignored.
    /// </summary>
    public static float NextPosX { get; set; }
    public static float NextPosY { get; set; }

    /// <summary>
    /// One-shot facing request ("Left", "Right", "Up" or "Down"); PlayerMovement applies the
    /// matching sprite and then clears it.
    /// </summary>
    public static string Facing { get; set; }



    // Use this for initialization
    void Start ()
    {
        BattleSpawner.Player = PC_HUD.Player;

        Overworld_Player = GetComponent<Animator>();

        StuckCheck = 0;

        if (PC_HUD.Player == "Lisa")
            SetAnimation("Lisa_D", 2);

        if (PC_HUD.Player == "Brad")
            SetAnimation("Brad_D", 5);

        if (PC_HUD.Player == "Bruce")
            SetAnimation("Bruce_D", 8);

        // Starting values of 160, 200 and 120 are given only when all three HP values are 0; if
        // any one is non-zero, none are changed.
        if(OV_Controller.Lisa_HP == 0 && OV_Controller.Brad_HP == 0 && OV_Controller.Bruce_HP == 0)
        {
            OV_Controller.Lisa_HP = 160;
            OV_Controller.Brad_HP = 200;
            OV_Controller.Bruce_HP = 120;
        }
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Both last-position values at 0 mean no history is stored yet, so this block seeds it
        // from the published position; int.Parse throws if Current_Point is not a whole number.
        if(LastPosX == 0 && LastPosY == 0)
        {
            OV_Controller.SavedPoint = int.Parse(OV_Controller.Current_Point);
            OV_Controller.Last_Point = OV_Controller.Current_Point;

            LastPosX = PosX;
            LastPosY = PosY;

            CurrentPosX = PosX;
            CurrentPosY = PosY;
        }

        //fixes player's solo overworld visual in the case that they were in the juniper forest event with the other two members
            //this condition is necessary due to the frames at the start of the event trigger off the battle event. resulting in the event saving with the two PCs hidden and the wrong sprite.
            //there are no events in the juniper forest, so this should be fine.
        if(CurrentAnimation == string.Empty)
        {
            if (PC_HUD.Player == "Lisa")
                SetAnimation("Lisa_D", 2);

            if (PC_HUD.Player == "Brad")
                SetAnimation("Brad_D", 5);

            if (PC_HUD.Player == "Bruce")
                SetAnimation("Bruce_D", 8);
        }

        // Runs before PlayerMovement, so the cleared flags already stop movement in this same
        // frame.
        if(AllStoper)
        {
            Stopper();
            AllStoper = false;
        }


        PlayerMovement();

        //changes character for factory chase
        if (OV_Controller.Special1 == 2 && OV_Controller.Current_Area == 0)
        {
            // Setting the flag to 3 makes each swap fire only once. Only the sprite changes here
            // and PC_HUD.Player is left as it is, so later SetAnimation calls keyed on the player
            // name can replace it.
            OV_Controller.Special1 = 3;
            SetAnimation("Brad_D", 5);
        }
        if (OV_Controller.Special2 == 2 && OV_Controller.Current_Area == 0)
        {
            OV_Controller.Special2 = 3;
            SetAnimation("Bruce_D", 8);
        }

        // Only the given axis is moved, and z is forced to -5 in both cases.
        if(NextPosX > 0)
        {
            transform.position = new Vector3(NextPosX, transform.position.y, -5);

            NextPosX = 0;
        }

        if (NextPosY < 0)
        {
            transform.position = new Vector3(transform.position.x, NextPosY, -5);

            NextPosY = 0;
        }

        // Switch is keyed on PC_HUD.Player, so that value must already name the new character when
        // Switcher is raised.
        if (OV_Controller.Switcher)
        {
            Switch();

            OV_Controller.Switcher = false;
            BattleSpawner.Player = PC_HUD.Player;
        }

        //gives the player a new direction if they get stuck in side the boundries of the supply tunnel
        PosX = transform.position.x;
        PosY = transform.position.y;

        // StuckCheck counts Update frames spent at or below y = -680 in area 1. From the 91st such
        // frame on, Up is forced and the other three flags are cleared on every frame while that
        // holds.
        if(PosY <= -680 && OV_Controller.Current_Area == 1)
        {
            StuckCheck++;

            if(StuckCheck > 90)
            {
                 OV_Controller.Right_Go = false;
                 OV_Controller.Left_Go = false;
                 OV_Controller.Down_Go = false;
                 OV_Controller.Up_Go = true;
            }

        }
        
    }//end Update

    /// <summary>
    /// The else-if chain allows one direction per frame, with priority Left, Right, Up, Down. The
    /// Facing checks after it run regardless and can override the clip chosen above.
    /// </summary>
    void PlayerMovement()
    {
        //movement state flags
        if (OV_Controller.Left_Go)
        {
            // FlipState true means the sprite is mirrored. Left needs it true and Right needs it
            // false, so Flip runs only when the side actually changes.
            if (!FlipState)
                Flip();

            if (PC_HUD.Player == "Lisa")
                SetAnimation("Lisa_L", 3);

            if (PC_HUD.Player == "Brad")
                SetAnimation("Brad_L", 6);

            if (PC_HUD.Player == "Bruce")
                SetAnimation("Bruce_L", 9);

            // Speed is 32 units per second scaled by the frame time, so distance per second
            // does not depend on the frame rate.
            transform.Translate(32 * Vector3.left * Time.deltaTime);

            // Moving is raised by every direction branch, but in this script only Stopper sets it
            // back to false.
            OV_Controller.Moving = true;
        }
        else if (OV_Controller.Right_Go)
        {
            if (FlipState)
                Flip();

            if (PC_HUD.Player == "Lisa")
               SetAnimation("Lisa_R", 3);

            if (PC_HUD.Player == "Brad")
               SetAnimation("Brad_R", 6);

            if (PC_HUD.Player == "Bruce")
                SetAnimation("Bruce_R", 9);

            transform.Translate(32 * Vector3.right * Time.deltaTime);

            OV_Controller.Moving = true;
        }
        else if (OV_Controller.Up_Go)
        {
            if (PC_HUD.Player == "Lisa")
                SetAnimation("Lisa_U", 1);

            if (PC_HUD.Player == "Brad")
                SetAnimation("Brad_U", 4);

            if (PC_HUD.Player == "Bruce")
                SetAnimation("Bruce_U", 7);

            transform.Translate(32 * Vector3.up * Time.deltaTime);

            OV_Controller.Moving = true;
        }
        else if (OV_Controller.Down_Go)
        {
            if (PC_HUD.Player == "Lisa")
                SetAnimation("Lisa_D", 2);

            if (PC_HUD.Player == "Brad")
                SetAnimation("Brad_D", 5);

            if (PC_HUD.Player == "Bruce")
                SetAnimation("Bruce_D", 8);

            transform.Translate(32 * Vector3.down * Time.deltaTime);

            OV_Controller.Moving = true;
        }

        if(Facing == "Left")
        {
            if (!FlipState)
                Flip();

            if (PC_HUD.Player == "Lisa")
                SetAnimation("Lisa_L", 3);

            if (PC_HUD.Player == "Brad")
                SetAnimation("Brad_L", 6);

            if (PC_HUD.Player == "Bruce")
                SetAnimation("Bruce_L", 9);

            Facing = string.Empty;
        }

        if (Facing == "Right")
        {
            if (FlipState)
                Flip();

            if (PC_HUD.Player == "Lisa")
               SetAnimation("Lisa_R", 3);

            if (PC_HUD.Player == "Brad")
               SetAnimation("Brad_R", 6);

            if (PC_HUD.Player == "Bruce")
                SetAnimation("Bruce_R", 9);

            Facing = string.Empty;
        }

        if (Facing == "Up")
        {
            if (PC_HUD.Player == "Lisa")
                SetAnimation("Lisa_U", 1);

            if (PC_HUD.Player == "Brad")
                SetAnimation("Brad_U", 4);

            if (PC_HUD.Player == "Bruce")
                SetAnimation("Bruce_U", 7);

            Facing = string.Empty;
        }

        if (Facing == "Down")
        {
            if (PC_HUD.Player == "Lisa")
                SetAnimation("Lisa_D", 2);

            if (PC_HUD.Player == "Brad")
                SetAnimation("Brad_D", 5);

            if (PC_HUD.Player == "Bruce")
                SetAnimation("Bruce_D", 8);

            Facing = string.Empty;
        }
    }

    /// <summary>
    /// Zeroes the Rigidbody2D velocity as well as the flags, so physics motion stops too, not just
    /// Translate movement.
    /// </summary>
    void Stopper()
    {
        OV_Controller.Left_Go = false;
        OV_Controller.Right_Go = false;
        OV_Controller.Up_Go = false;
        OV_Controller.Down_Go = false;

        Overworld_Player.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);

        OV_Controller.Moving = false;
    }

    void Switch()
    {
        if (PC_HUD.Player == "Lisa")
            SetAnimation("Lisa_D", 2);

        if (PC_HUD.Player == "Brad")
            SetAnimation("Brad_D", 5);

        if (PC_HUD.Player == "Bruce")
            SetAnimation("Bruce_D", 8);
    }

    /// <summary>
    /// Mirrors the sprite by negating the x scale (1 becomes -1) and toggles FlipState to record
    /// it; two calls restore the original.
    /// </summary>
    void Flip()
    {
        FlipState = !FlipState;

       Vector3 theScale = transform.localScale;
       theScale.x *= -1;
       transform.localScale = theScale;
    }

    /// <summary>
    /// CurrentAnimation keeps the name for checks such as the empty-name repair in Update, while
    /// the animator receives only the id. For each character the ids run up, down, side: 1–3, 4–6
    /// and 7–9.
    /// </summary>
    void SetAnimation(string NewAnim, int AnimId)
    {
        CurrentAnimation = NewAnim;

        Overworld_Player.SetInteger("Animation", AnimId);
    }
}//end on OverworldPlayer_Obj
