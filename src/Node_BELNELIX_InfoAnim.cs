/*
 * Places and animates a guide sprite that sits under a Node_BELNELIX_InfoBase. Start reads the
 * speaker type, info ID and placement from the parent. Every Update then copies the matching
 * OV_Controller.AngelN counter into MyInfostate and moves the sprite to an offset from the parent
 * chosen by facing or type. It also runs the scripted walks of the Special guides with IDs 1 and 8
 * and picks an animation through one of the per-type methods. SetAnimation records the choice and
 * drives the Animator's integer Animation parameter, Flip mirrors left-facing poses, and the
 * object destroys itself once the current point equals its placement.
 */
using UnityEngine;

public class Node_BELNELIX_InfoAnim : MonoBehaviour {

    /// <summary>
    /// Animator on this object; SetAnimation writes its Animation integer.
    /// </summary>
    Animator Overworld_Player;

    public int AnimationEnd { get; set; }
    /// <summary>
    /// Holds the last name given to SetAnimation; Special clears it while a guide is walking.
    /// </summary>
    public string CurrentAnimation;
    /// <summary>
    /// Toggled by each Flip call, so it tracks whether the sprite is mirrored relative to its
    /// starting scale.
    /// </summary>
    public bool FlipState { get; set; }
    public string AngelType { get; set; }
    public string Personal_ID { get; set; }
    /// <summary>
    /// Copy of this guide's OV_Controller counter, refreshed at the top of every Update; IDs
    /// outside 1 to 10 leave it at 0.
    /// </summary>
    public int MyInfostate { get; set; }
    /// <summary>
    /// Starts as the parent's Placement; it is compared both with direction names and with
    /// OV_Controller.Current_Point, and Special overwrites it.
    /// </summary>
    public string Facing { get; set; }
    // Use this for initialization
    void Start()
    {
        // The Animator and the parent Node_BELNELIX_InfoBase must both exist before Start, or the reads
        // below fail.
        Overworld_Player = gameObject.GetComponent<Animator>();
        AngelType = transform.parent.GetComponent<Node_BELNELIX_InfoBase>().Speaker;
        Personal_ID = transform.parent.GetComponent<Node_BELNELIX_InfoBase>().MyInfoID;
        Facing = transform.parent.GetComponent<Node_BELNELIX_InfoBase>().Placement;

        // The ID string picks which of the ten counters to mirror; Update repeats the same mapping
        // so later changes to a counter are picked up.
        if (Personal_ID == "1")
        {
            MyInfostate = OV_Controller.Angel1;
        }

        if (Personal_ID == "2")
        {
            MyInfostate = OV_Controller.Angel2;
        }

        if (Personal_ID == "3")
        {
            MyInfostate = OV_Controller.Angel3;
        }

        if (Personal_ID == "4")
        {
            MyInfostate = OV_Controller.Angel4;
        }

        if (Personal_ID == "5")
        {
            MyInfostate = OV_Controller.Angel5;
        }

        if (Personal_ID == "6")
        {
            MyInfostate = OV_Controller.Angel6;
        }

        if (Personal_ID == "7")
        {
            MyInfostate = OV_Controller.Angel7;
        }

        if (Personal_ID == "8")
        {
            MyInfostate = OV_Controller.Angel8;
        }

        if (Personal_ID == "9")
        {
            MyInfostate = OV_Controller.Angel9;
        }

        if (Personal_ID == "10")
        {
            MyInfostate = OV_Controller.Angel10;
        }

    }
	
	// Update is called once per frame
	void Update ()
    {
        // Re-read each frame, so any write to MyInfostate later in a frame lasts only until the
        // next Update.
        if (Personal_ID == "1")
        {
            MyInfostate = OV_Controller.Angel1;
        }

        if (Personal_ID == "2")
        {
            MyInfostate = OV_Controller.Angel2;
        }

        if (Personal_ID == "3")
        {
            MyInfostate = OV_Controller.Angel3;
        }

        if (Personal_ID == "4")
        {
            MyInfostate = OV_Controller.Angel4;
        }

        if (Personal_ID == "5")
        {
            MyInfostate = OV_Controller.Angel5;
        }

        if (Personal_ID == "6")
        {
            MyInfostate = OV_Controller.Angel6;
        }

        if (Personal_ID == "7")
        {
            MyInfostate = OV_Controller.Angel7;
        }

        if (Personal_ID == "8")
        {
            MyInfostate = OV_Controller.Angel8;
        }

        if (Personal_ID == "9")
        {
            MyInfostate = OV_Controller.Angel9;
        }

        if (Personal_ID == "10")
        {
            MyInfostate = OV_Controller.Angel10;
        }

        // Offsets from the parent by facing: Right puts the sprite 16 units left and 2 down, so a
        // parent at (100, 50) gives (84, 48); Left mirrors that to the right, Down puts it 12
        // above and Up 12 below.
        if (Facing == "Right" && AngelType != "Special")
        {
            transform.position = new Vector2(transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.x - 16, transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.y - 2);

        }
        else
        if (Facing == "Left" && AngelType != "Special")
        {
            transform.position = new Vector2(transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.x + 16, transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.y - 2);

        }
        else
        if (Facing == "Down" && AngelType != "Special")
        {
            transform.position = new Vector2(transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.x, transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.y + 12);

        }
        else
        if (Facing == "Up" && AngelType != "Special")
        {
            transform.position = new Vector2(transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.x, transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.y - 12);

        }

        // These run after the facing offsets, so Brad and Bruce always end 8 above the parent and
        // DD_01 exactly on it, whatever their Facing.
        if (AngelType == "Brad")
        {
            transform.position = new Vector2(transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.x, transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.y + 8);
        }

        if (AngelType == "Bruce")
        {
            transform.position = new Vector2(transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.x, transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.y + 8);
        }

        if (AngelType == "DD_01")
        {
            transform.position = new Vector2(transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.x, transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.y);
        }

        // An idle Special guide in state 1 sits 2 below the parent while no walk is in progress.
        if (AngelType == "Special" && MyInfostate == 1 && OV_Controller.Move_Angel == 0)
        {
            transform.position = new Vector2(transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.x, transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.y - 2);
        }

        // Setting the animation here fills CurrentAnimation, so for the ID 8 guide in state 1 or
        // below the chooser later in this frame does not call Special.
        if (AngelType == "Special" && MyInfostate <= 1 && OV_Controller.Move_Angel == 0 && transform.parent.GetComponent<Node_BELNELIX_InfoBase>().MyInfoID == "8")
        {
            transform.position = new Vector2(transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.x, transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.y - 2);
            SetAnimation("Angel1_U", 1);
            if (transform.parent.GetComponent<Node_BELNELIX_InfoBase>().MyInfoID == "8")
            {
            }
        }

        // Once the counter passes 3, the ID 1 guide sits 12 above the parent and the pause lock is
        // released every frame; the ID 8 guide below sits 16 to the right instead.
        if (AngelType == "Special" && MyInfostate > 3 && transform.parent.GetComponent<Node_BELNELIX_InfoBase>().MyInfoID == "1")
        {
            transform.position = new Vector2(transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.x, transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.y + 12);
            OV_Controller.PauseLock = false;
        }

        if (AngelType == "Special" && MyInfostate > 3 && transform.parent.GetComponent<Node_BELNELIX_InfoBase>().MyInfoID == "8")
        {
            transform.position = new Vector2(transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.x + 16, transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.y);
            OV_Controller.PauseLock = false;
        }

        // Scripted walk for the ID 1 guide, only while Move_Angel is 1 and the player is at point
        // 3: it rises 16 units per second until it is 10 above the parent. From the state-1 spot 2
        // below the parent that is 12 units, about 0.75 seconds.
        if (AngelType == "Special" && OV_Controller.Move_Angel == 1 && transform.parent.GetComponent<Node_BELNELIX_InfoBase>().MyInfoID == "1" && OV_Controller.Current_Point == "3")
        {
            if (transform.position.y < transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.y + 10)
            {
                this.SetAnimation("Angel1_U", 1);
                // Menu tabs are unlocked on each frame of the walk.
                OV_MenuController.TabsLocked = false;
                transform.Translate(Vector2.up * 16f * Time.deltaTime);
            }
            else
                if (transform.position.y >= transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.y + 10)
            {
                // On arrival the guide snaps to exactly 10 above the parent, dropping any
                // overshoot from the last step.
                transform.position = new Vector2(transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.x, transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.y + 10);
                this.SetAnimation("Angel1_D", 2);
                transform.Translate(Vector2.up * 0f * Time.deltaTime);
                // Counter 4 ends the walk; from the next frame the above-3 placement moves the
                // guide to 12 above the parent.
                OV_Controller.Angel1 = 4;
                MyInfostate = 4;
                // Clearing Move_Angel stops this branch, and the player gets control back.
                OV_Controller.Move_Angel = 0;
                OV_Controller.Controller = true;
            }
        }

        // The ID 8 guide walks right at 16 units per second while the player is at point 34, until
        // it is 16 right of the parent, then snaps there.
        if (AngelType == "Special" && OV_Controller.Move_Angel == 1 && transform.parent.GetComponent<Node_BELNELIX_InfoBase>().MyInfoID == "8" && OV_Controller.Current_Point == "34")
        {
            if (transform.position.x < transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.x + 16)
            {
                this.SetAnimation("Angel1_R", 3);
               
                transform.Translate(Vector2.right * 16f * Time.deltaTime);
            }
            else
                if (transform.position.x >= transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.x + 16)
            {
                transform.position = new Vector2(transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.x + 16, transform.parent.GetComponent<Node_BELNELIX_InfoBase>().transform.position.y);
                this.SetAnimation("Angel1_L", 3);
                // Flip mirrors the right-facing sheet so the guide faces left; it runs once, since
                // Move_Angel is cleared in the same step.
                this.Flip();
                transform.Translate(Vector2.up * 0f * Time.deltaTime);
                OV_Controller.Angel8 = 4;
                // The local state is set to 1 here, but the next Update reads
                // OV_Controller.Angel8, now 4, back into it.
                MyInfostate = 1;
                OV_Controller.Move_Angel = 0;
                OV_Controller.Controller = true;
            }
        }

        if (AngelType == "Special")
        {
        }

        // The animation is chosen only while none has been set, so each Angel method, and its
        // Flip, runs once. Running it again would undo the Flip every frame. Special is the
        // exception: while walking, it clears CurrentAnimation so it is called again next frame.
        if (CurrentAnimation == string.Empty)
        {
            if (AngelType == "Angel1")
            {
                Angel1();
            }

            if (AngelType == "Angel2")
            {
                Angel2();
            }

            if (AngelType == "Angel3")
            {
                Angel3();
            }

            if (AngelType == "Angel4")
            {
                Angel4();
            }

            if (AngelType == "Angel5")
            {
                Angel5();
            }

            if (AngelType == "Angel6")
            {
                Angel6();
            }

            if (AngelType == "Angel7")
            {
                Angel7();
            }

            if (AngelType == "Angel8")
            {
                Angel8();
            }

            // Brad, Bruce and DD_01 each have a single animation and ignore Facing.
            if (AngelType == "Brad")
            {
                Brad();
            }

            if (AngelType == "Bruce")
            {
                Bruce();
            }

            if (AngelType == "DD_01")
            {
                DD_01();
            }

            if (AngelType == "Special")
            {
                Special();
            }

        }

        // Facing is compared with a point ID here, so a guide whose Placement holds a point number
        // is removed when the player reaches that point; Brad, Bruce and DD_01 first set their
        // counters to 3.
        if (Facing == OV_Controller.Current_Point)
        {
            if (AngelType == "Brad")
            {
                OV_Controller.Angel4 = 3;
            }

            if (AngelType == "Bruce")
            {
                OV_Controller.Angel6 = 3;
            }

            if (AngelType == "DD_01")
            {
                OV_Controller.Angel9 = 3;
            }
            Destroy(this.gameObject);
        }

    }
    /// <summary>
    /// Up, Down and the side poses map to animation IDs 1, 2 and 3; Left and Right share ID 3, and
    /// Left is the Right pose mirrored by Flip. The other AngelN methods follow the same pattern
    /// with IDs 3N-2, 3N-1 and 3N, so Angel5 uses 13, 14 and 15.
    /// </summary>
    void Angel1()
    {
                if (Facing == "Up")
                {
                    SetAnimation("Angel1_U", 1);
                }

                if (Facing == "Down")
                {
                    SetAnimation("Angel1_D", 2);
                }

                if (Facing == "Left")
                {
                    SetAnimation("Angel1_L", 3);
                    Flip();
                }

                if (Facing == "Right")
                {
                    SetAnimation("Angel1_R", 3);
                }
    }

    void Angel2()
    {
                if (Facing == "Up")
                {
                    SetAnimation("Angel2_U", 4);
                }

                if (Facing == "Down")
                {
                    SetAnimation("Angel2_D", 5);
                }

                if (Facing == "Left")
                {
                    SetAnimation("Angel2_L", 6);
                    Flip();
                }

                if (Facing == "Right")
                {
                    SetAnimation("Angel2_R", 6);
                }
    }

    void Angel3()
    {
                if (Facing == "Up")
                {
                    SetAnimation("Angel3_U", 7);
                }

                if (Facing == "Down")
                {
                    SetAnimation("Angel3_D", 8);
                }

                if (Facing == "Left")
                {
                    SetAnimation("Angel3_L", 9);
                    Flip();
                }

                if (Facing == "Right")
                {
                    SetAnimation("Angel3_R", 9);
                }
    }

    void Angel4()
    {

                if (Facing == "Up")
                {
                    SetAnimation("Angel4_U", 10);
                }

                if (Facing == "Down")
                {
                    SetAnimation("Angel4_D", 11);
                }

                if (Facing == "Left")
                {
                    SetAnimation("Angel4_L", 12);
                    Flip();
                }

                if (Facing == "Right")
                {
                    SetAnimation("Angel4_R", 12);
                }
    }

    void Angel5()
    {
                if (Facing == "Up")
                {
                    SetAnimation("Angel5_U", 13);
                }

                if (Facing == "Down")
                {
                    SetAnimation("Angel5_D", 14);
                }

                if (Facing == "Left")
                {
                    SetAnimation("Angel5_L", 15);
                    Flip();
                }

                if (Facing == "Right")
                {
                    SetAnimation("Angel5_R", 15);
                }
    }

    void Angel6()
    {
                if (Facing == "Up")
                {
                    SetAnimation("Angel6_U", 16);
                }

                if (Facing == "Down")
                {
                    SetAnimation("Angel6_D", 17);
                }

                if (Facing == "Left")
                {
                    SetAnimation("Angel6_L", 18);
                    Flip();
                }

                if (Facing == "Right")
                {
                    SetAnimation("Angel6_R", 18);
                }
    }

   
    void Angel7()
    {
                if (Facing == "Up")
                {
                    SetAnimation("Angel7_U", 19);
                }

                if (Facing == "Down")
                {
                    SetAnimation("Angel7_D", 20);
                }

                if (Facing == "Left")
                {
                    SetAnimation("Angel7_L", 21);
                    Flip();
                }

                if (Facing == "Right")
                {
                    SetAnimation("Angel7_R", 21);
                }
    }

    void Angel8()
    {
                if (Facing == "Up")
                {
                    SetAnimation("Angel8_U", 22);
                }

                if (Facing == "Down")
                {
                    SetAnimation("Angel8_D", 23);
                }

                if (Facing == "Left")
                {
                    SetAnimation("Angel8_L", 24);
                    Flip();
                }

                if (Facing == "Right")
                {
                    SetAnimation("Angel8_R", 24);
                }
    }

    /// <summary>
    /// Brad, Bruce and DD_01 use IDs 25, 26 and 27, after the 1 to 24 taken by the eight guides.
    /// </summary>
    void Brad()
    {
                SetAnimation("Brad", 25);
    }

    void Bruce()
    {
                SetAnimation("Bruce", 26);
    }

    /// <summary>
    /// DD_01 is always mirrored, whatever its Facing.
    /// </summary>
    void DD_01()
    {
                SetAnimation("DD_01", 27);
                Flip();
    }

    /// <summary>
    /// Drives the ID 1 and ID 8 special guides from their state. In state 1 they idle. In state 3
    /// they creep upward until y reaches -416, then snap there and finish at state 4. At 3 or
    /// above they take a resting facing.
    /// </summary>
    void Special()
    {
        if (transform.parent.GetComponent<Node_BELNELIX_InfoBase>().MyInfoID == "1")
        {
            if (MyInfostate == 1)
            {
                Facing = "Special";
                 SetAnimation("Angel1_D", 2);
            }

            if (MyInfostate == 3)
            {
                Facing = "Special";

                if (MyInfostate == 3)
                {
                    // The guide walks up until y reaches -416, and is called again each frame
                    // until it arrives.
                    if (transform.position.y < -416)
                    {
                        SetAnimation("Angel1_U", 1);

                        // At 1 unit per second the climb is slow: from y -420 it takes about 4
                        // seconds to reach -416.
                        transform.Translate(Vector2.up * 1f * Time.deltaTime);
                        CurrentAnimation = string.Empty;
                        return;
                    }
                }


                if (MyInfostate == 3)
                {
                    if (transform.position.y >= -416)
                    {
                        // The snap also fixes z at 80, whatever it was before.
                        transform.position = new Vector3(transform.position.x, -416, 80);
                        SetAnimation("Angel1_D", 2);
                        // Counter 4 switches the guide to the above-3 placement in Update from the
                        // next frame on.
                        OV_Controller.Angel1 = 4;
                        OV_Controller.Controller = true;
                    }
                }

            }

            // Also runs on the arrival call, because MyInfostate still holds 3 until the next
            // Update, so the guide ends facing down.
            if (MyInfostate >= 3)
            {
                Facing = "Down";
                 SetAnimation("Angel1_D", 2);
            }
        }

        if (transform.parent.GetComponent<Node_BELNELIX_InfoBase>().MyInfoID == "8")
        {


            if (MyInfostate == 1)
            {
                Facing = "Special";
                SetAnimation("Angel1_U", 1);
            }

            if (MyInfostate == 3)
            {
                Facing = "Special";

                if (MyInfostate == 3)
                {
                    if (transform.position.y < -416)
                    {
                        SetAnimation("Angel1_U", 1);

                        transform.Translate(Vector2.up * 1f * Time.deltaTime);
                        CurrentAnimation = string.Empty;
                        return;
                    }
                }


                if (MyInfostate == 3)
                {
                    if (transform.position.y >= -416)
                    {
                        transform.position = new Vector3(transform.position.x, -416, 80);
                        SetAnimation("Angel1_L", 3);
                        OV_Controller.Angel8 = 4;
                        OV_Controller.Controller = true;
                    }
                }

            }

            // The ID 8 guide rests facing left, shown as the right-facing sheet mirrored by Flip.
            if (MyInfostate >= 3)
            {
                Facing = "Left";
                SetAnimation("Angel1_L", 3);
                Flip();
            }
        }
    }

    void Flip()
    {
        // Each call reverses the previous one, so two calls restore both the original scale and
        // FlipState.
        this.FlipState = !this.FlipState;

        Vector3 scale = transform.localScale;
        // Negating only x mirrors the sprite horizontally; a scale of (1, 1, 1) becomes (-1, 1,
        // 1).
        scale.x *= -1;
        transform.localScale = scale;
    }

    void SetAnimation(string NewAnim, int AnimId)
    {
        // CurrentAnimation stores only the name, while the Animator is driven solely by the
        // integer, so callers must pass a name and ID that belong together.
        this.CurrentAnimation = NewAnim;

        Overworld_Player.SetInteger("Animation", AnimId);

    }

}
