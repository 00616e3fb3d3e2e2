/*
 * Drives a talkable map node. Every frame it reads the shared OV_Controller counter for its ID
 * into MyInfostate. When the player stands on its point with control enabled and presses the face
 * button, it chooses a dialog line from the area, the ID and the counter, turns the player and
 * opens a text box through Tx_Spawner. Tx_Spawner turns off OV_Controller.Controller, which closes
 * the interaction gate; while control stays off, the last block passes button presses on as
 * Next_Text through BT_Press. Progress lives only in the OV_Controller counters: the area-0
 * branches set explicit values, and MoveAlong steps them for the generic Shifts patterns.
 */
using UnityEngine;

public class Node_BELNELIX_InfoBase : MonoBehaviour
{
    /// <summary>
    /// Compared with "Brad" and "Bruce", whose nodes remove themselves once their switch flag
    /// passes 1, and with "DD_01", which never opens a dialog here.
    /// </summary>
    public string Speaker { get; set; }
    /// <summary>
    /// Only "Left", "Right", "Up" and "Down" are recognised; Update derives AltFacing from it.
    /// </summary>
    public string Placement { get; set; }
    /// <summary>
    /// Opposite of Placement, written into the player's Facing before each dialog; e.g. Placement
    /// "Left" gives "Right".
    /// </summary>
    public string AltFacing { get; set; }

    /// <summary>
    /// Interaction and button forwarding only happen while OV_Controller.Current_Point equals this;
    /// the collider's CutsceneSpawn parses it with int.Parse, so it must be an integer string
    /// there.
    /// </summary>
    public string MyPoint { get; set; }

    /// <summary>
    /// Selects which of the ten OV_Controller.AngelN counters this node reads and advances; with a
    /// value outside "1" to "10", MyInfostate is never refreshed and MoveAlong changes nothing.
    /// </summary>
    public string MyInfoID { get; set; }

    public string Cutscene { get; set; }

    /// <summary>
    /// Dialog1 to Dialog4 are the text subjects the Shifts patterns pick from by counter value.
    /// </summary>
    public string Dialog1 { get; set; }

    public string Dialog2 { get; set; }

    public string Dialog3 { get; set; }

    public string Dialog4 { get; set; }

    /// <summary>
    /// Pattern name "Single", "Double", "Triple" or "Quad"; any other value skips the generic
    /// dialog chain.
    /// </summary>
    public string Shifts { get; set; }

    public int MyInfostate { get; set; }

    /// <summary>
    /// The lock flags are not read in this class; the collider copies them into OV_Controller's
    /// direction flags when the player lands on the node.
    /// </summary>
    public bool LeftLock { get; set; }

    public bool RightLock { get; set; }

    public bool UpLock { get; set; }

    public bool DownLock { get; set; }
    
    /// <summary>
    /// Tx_Spawner checks "Save_Info" (sets SaveOnEnd) and "Item_Sticky" (grants a sticky bandage);
    /// the collider copies the same value and treats "1" to "10" as cutscene flag numbers.
    /// </summary>
    public string SpecialCase { get; set; }

    /// <summary>
    /// Prefabs Tx_Spawner chooses between by text type and, for "Angel", by language.
    /// </summary>
    public GameObject ItemBox;
    public GameObject AngelBox;
    public GameObject GenericInfo;
    public GameObject GenericInfo_JP;
    public GameObject SaveBox;
    public GameObject TutorialBox;
    public GameObject SavingBox;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Detaching every frame keeps this node at the root of the hierarchy; its own children,
        // such as the collider, stay attached to it.
        transform.parent = null;

        // Once the collider has switched the character to Brad it sets Special1 to 2, and the Brad
        // node then removes itself; Destroy takes effect at the end of the frame, so the rest of
        // this Update still runs once.
        if (Speaker == "Brad" && OV_Controller.Special1 > 1)
        {                              
            Destroy(gameObject);
        }

        if (Speaker =="Bruce" && OV_Controller.Special2 > 1)
        {
            Destroy(gameObject);
        }

        // Any other Placement leaves AltFacing at its previous value, which is null if it was
        // never set.
        if (Placement == "Left")
        {
            AltFacing = "Right";
        }

        if (Placement == "Right")
        {
            AltFacing = "Left";
        }

        if (Placement == "Down")
        {
            AltFacing = "Up";
        }

        if (Placement == "Up")
        {
            AltFacing = "Down";
        }           

        // Refreshing from the shared counter each frame means a change made by MoveAlong or by
        // another script shows up here on the next frame.
        if (MyInfoID == "1")
        {
            MyInfostate = OV_Controller.Angel1;
        }
        if (MyInfoID == "2")
        {
            MyInfostate = OV_Controller.Angel2;
        }
        if (MyInfoID == "3")
        {
            MyInfostate = OV_Controller.Angel3;
        }
        if (MyInfoID == "4")
        {
            MyInfostate = OV_Controller.Angel4;
        }
        if (MyInfoID == "5")
        {
            MyInfostate = OV_Controller.Angel5;
        }
        if (MyInfoID == "6")
        {
            MyInfostate = OV_Controller.Angel6;
        }
        if (MyInfoID == "7")
        {
            MyInfostate = OV_Controller.Angel7;
        }
        if (MyInfoID == "8")
        {
            MyInfostate = OV_Controller.Angel8;
        }
        if (MyInfoID == "9")
        {
            MyInfostate = OV_Controller.Angel9;
        }
        if (MyInfoID == "10")
        {
            MyInfostate = OV_Controller.Angel10;
        }

        // Fires only when the player has control, stands on this point, holds the face button and
        // is not moving. Tx_Spawner sets Controller to false, so the gate closes on the same frame
        // a dialog opens and a held button cannot retrigger it until control returns.
        if (OV_Controller.Controller == true && OV_Controller.Current_Point == MyPoint && PC_Ctrl.Face_BT1 == true && OV_Controller.Moving == false && Speaker != "DD_01")
        {
            //FIRST AREA
           if (OV_Controller.Current_Area == 0)
         {
            //Angel #1
            if (MyInfoID == "1") 
                {
                // Angel 1 only responds from counter 4 upward: 4 plays G_101 and moves to 5, 5
                // plays G_101_2 and moves to 6, and 6 repeats G_101_3; below 4 this block stays
                // silent.
                if (MyInfostate == 4)
                {
                    OverworldPlayer_Obj.Facing = AltFacing;
                    Tx_Spawner("Angel", 1, "G_101"); //Text script Used
                    OV_Controller.Angel1 = 5;
                    // Setting the local copy as well as the shared counter means the Shifts chain
                    // further down, in the same frame, already sees the new value.
                    MyInfostate = 5;
                }                
                else if(MyInfostate == 5)
                {
                    OverworldPlayer_Obj.Facing = AltFacing;
                    Tx_Spawner("Angel", 1, "G_101_2"); //Text script Used
                    OV_Controller.Angel1 = 6;
                    MyInfostate = 6;
                }                  
                else if (MyInfostate == 6)
                {
                    OverworldPlayer_Obj.Facing = AltFacing;
                    Tx_Spawner("Angel", 1, "G_101_3"); //Text script Used
                }
            }
            //Angel #2
            if (MyInfoID == "2" && MyInfostate <= 1 && PC_HUD.HealthPoints < 100 && PC_HUD.MChickenSm <= 0)
            {
                // Angel 2 branches on its counter, on health below 100 and on whether any
                // MChickenSm is held. From counter 1 or less: hurt without chicken plays G_102_A,
                // moves to 2 and sets GiveItemOnEnd; hurt with chicken plays G_102_B and moves to
                // 3; full health plays G_102_C and moves to 4 whatever the chicken count.
                OverworldPlayer_Obj.Facing = AltFacing;
                Tx_Spawner("Angel", 1, "G_102_A"); //Text script used
                OV_Controller.Angel2 = 2;
                OV_Controller.GiveItemOnEnd = true;
            }
            else if (MyInfoID == "2" && MyInfostate <= 1 && PC_HUD.HealthPoints < 100 && PC_HUD.MChickenSm > 0)
            {
                OverworldPlayer_Obj.Facing = AltFacing;
                Tx_Spawner("Angel", 1, "G_102_B"); //Text script used
                OV_Controller.Angel2 = 3;
            }
            else if (MyInfoID == "2" && MyInfostate <= 1 && PC_HUD.HealthPoints >= 100 && PC_HUD.MChickenSm > 0)
            {
                OverworldPlayer_Obj.Facing = AltFacing;
                Tx_Spawner("Angel", 1, "G_102_C"); //Text script used
                OV_Controller.Angel2 = 4;
            }
            else if (MyInfoID == "2" && MyInfostate <= 1 && PC_HUD.HealthPoints >= 100 && PC_HUD.MChickenSm <= 0)
            {
                OverworldPlayer_Obj.Facing = AltFacing;
                Tx_Spawner("Angel", 1, "G_102_C"); //Text script used
                OV_Controller.Angel2 = 4;
            }
            else if (MyInfoID == "2" && MyInfostate == 2 && PC_HUD.HealthPoints < 100 && PC_HUD.MChickenSm > 0)
            {
                OverworldPlayer_Obj.Facing = AltFacing;
                // At counter 2, hurt and holding chicken, G_102_2A plays and the counter stays at
                // 2, so this line repeats until health reaches 100; at counter 2, hurt and with no
                // chicken, none of these branches matches.
                Tx_Spawner("Angel", 1, "G_102_2A"); //Text script used
            }
            else if (MyInfoID == "2" && MyInfostate == 2 && PC_HUD.HealthPoints >= 100 && PC_HUD.MChickenSm >= 0)
            {
                OverworldPlayer_Obj.Facing = AltFacing;
                // At counter 2 with full health, G_102_2B plays and the counter jumps to 4;
                // counter 3 plays G_102_2C and also ends at 4, where G_102_3 repeats.
                Tx_Spawner("Angel", 1, "G_102_2B"); //Text script used
                OV_Controller.Angel2 = 4;
            }
            else if (MyInfoID == "2" && MyInfostate == 2 && PC_HUD.HealthPoints >= 100 && PC_HUD.MChickenSm <= 0)
            {
                OverworldPlayer_Obj.Facing = AltFacing;
                Tx_Spawner("Angel", 1, "G_102_2B"); //Text script used
                OV_Controller.Angel2 = 4;
            }
            else if (MyInfoID == "2" && MyInfostate == 3)
            {
                OverworldPlayer_Obj.Facing = AltFacing;
                Tx_Spawner("Angel", 1, "G_102_2C"); //Text script used
                OV_Controller.Angel2 = 4;
            }
            else if (MyInfoID == "2" && MyInfostate == 4)
            {
                OverworldPlayer_Obj.Facing = AltFacing;
                Tx_Spawner("Angel", 1, "G_102_3"); //Text script used
            }
            //Angel #3 Stein
            if (MyInfoID == "3" && MyInfostate <= 1 && OV_Controller.Item2 < 2)
            {
                    // Angel 3 runs two parallel chains chosen by OV_Controller.Item2 below 2 or at
                    // least 2; each goes from 1 or less to 2 to 3 and repeats its third line at 3.
                    // An item box with MyItemID "2" shows as open from the same value 2.
                    OverworldPlayer_Obj.Facing = AltFacing;
                    Tx_Spawner("Angel", 1, "G_103_A"); //Text script used
                    OV_Controller.Angel3 = 2;
                    MyInfostate = 2;
            }
            else if (MyInfoID == "3" && MyInfostate == 2 && OV_Controller.Item2 < 2)
            {
                OverworldPlayer_Obj.Facing = AltFacing;
                Tx_Spawner("Angel", 1, "G_103_2A"); //Text script used
                OV_Controller.Angel3 = 3;
                MyInfostate = 3;
            }
            else if (MyInfoID == "3" && MyInfostate == 3 && OV_Controller.Item2 < 2)
            {
                OverworldPlayer_Obj.Facing = AltFacing;
                Tx_Spawner("Angel", 1, "G_103_3A"); //Text script used
            }
            // A new if rather than else-if; it cannot fire together with the chain above because
            // the Item2 tests exclude each other, even though that chain may have just raised
            // MyInfostate.
            if (MyInfoID == "3" && MyInfostate <= 1 && OV_Controller.Item2 >= 2)
            {
                OverworldPlayer_Obj.Facing = AltFacing;
                Tx_Spawner("Angel", 1, "G_103_B"); //Text script used
                OV_Controller.Angel3 = 2;
                MyInfostate = 2;
            }
            else if (MyInfoID == "3" && MyInfostate == 2 && OV_Controller.Item2 >= 2)
            {
                OverworldPlayer_Obj.Facing = AltFacing;
                Tx_Spawner("Angel", 1, "G_103_2B"); //Text script used
                OV_Controller.Angel3 = 3;
                MyInfostate = 3;
            }
            else if (MyInfoID == "3" && MyInfostate == 3 && OV_Controller.Item2 >= 2)
            {
                OverworldPlayer_Obj.Facing = AltFacing;
                Tx_Spawner("Angel", 1, "G_103_3B"); //Text script used
            }
            //Angel #8
            if (MyInfoID == "8")
            {
                if (MyInfostate == 4)
                {
                    // Same three-step pattern as Angel 1, using the G_106 lines and the Angel8
                    // counter.
                    OverworldPlayer_Obj.Facing = AltFacing;
                    Tx_Spawner("Angel", 1, "G_106"); //Text script used
                    OV_Controller.Angel8 = 5;
                    MyInfostate = 5;
                }
                else if (MyInfostate == 5)
                {
                    OverworldPlayer_Obj.Facing = AltFacing;
                    Tx_Spawner("Angel", 1, "G_106_2"); //Text script used
                    OV_Controller.Angel8 = 6;
                    MyInfostate = 6;
                }
                else if (MyInfostate == 6)
                {
                    OverworldPlayer_Obj.Facing = AltFacing;
                    Tx_Spawner("Angel", 1, "G_106_3"); //Text script used
                }
            }
        }


        // Runs on every interaction in any area, after any area-0 branch above in the same frame.
        // Single plays Dialog1 while the counter is 1 or less and is silent afterwards.
        if (Shifts == "Single" && MyInfostate <= 1)
        {
                OverworldPlayer_Obj.Facing = AltFacing;
                Tx_Spawner("Angel", 1, Dialog1); //Text script used                   
         }
         else if (Shifts == "Double" && MyInfostate <= 1)
         {
                OverworldPlayer_Obj.Facing = AltFacing;
                Tx_Spawner("Angel", 1, Dialog1); //Text script used
                // Double from counter 0: the first talk plays Dialog1 and raises the counter to 1,
                // the second still plays Dialog1 and raises it to 2, and from then on Dialog2
                // repeats with no further increments.
                MoveAlong();
        }
        else if (Shifts == "Double" && MyInfostate >= 2)
        {
                OverworldPlayer_Obj.Facing = AltFacing;
                Tx_Spawner("Angel", 1, Dialog2); //Text script used                   
         }
         else if (Shifts == "Triple" && MyInfostate <= 0)
         {
                OverworldPlayer_Obj.Facing = AltFacing;
                // Triple and Quad step one dialog per talk: counter 0 or below gives Dialog1, 1
                // gives Dialog2, and so on, each followed by MoveAlong, until the last dialog
                // repeats. MoveAlong only changes OV_Controller, so MyInfostate catches up on the
                // next frame's refresh.
                Tx_Spawner("Angel", 1, Dialog1); //Text script used
                MoveAlong();
         }
        else if (Shifts == "Triple" && MyInfostate == 1)
        {
            OverworldPlayer_Obj.Facing = AltFacing;
            Tx_Spawner("Angel", 1, Dialog2); //Text script used
            MoveAlong();
        }
        else if (Shifts == "Triple" && MyInfostate >= 2)
        {
                OverworldPlayer_Obj.Facing = AltFacing;
                Tx_Spawner("Angel", 1, Dialog3); //Text script used                   
         }
         else if (Shifts == "Quad" && MyInfostate <= 0)
         {
                OverworldPlayer_Obj.Facing = AltFacing;
                Tx_Spawner("Angel", 1, Dialog1); //Text script used
                MoveAlong();
        }
        else if (Shifts == "Quad" && MyInfostate == 1)
        {
                OverworldPlayer_Obj.Facing = AltFacing;
                Tx_Spawner("Angel", 1, Dialog2); //Text script used
                MoveAlong();
        }
        else if (Shifts == "Quad" && MyInfostate == 2)
        {
                OverworldPlayer_Obj.Facing = AltFacing;
                Tx_Spawner("Angel", 1, Dialog3); //Text script used
                MoveAlong();
        }
        else if (Shifts == "Quad" && MyInfostate >= 3)
        {
                OverworldPlayer_Obj.Facing = AltFacing;
                Tx_Spawner("Angel", 1, Dialog4); //Text script used                   
         }            

        
        }

        // While control is off and the player is still on this point, the face button is mirrored
        // into PC_Ctrl.Next_Text every frame.
        if (OV_Controller.Controller == false && OV_Controller.Current_Point == MyPoint)
        {
                BT_Press();
        }            
    }

    //Text spawner Function
    void Tx_Spawner(string TextType, int LinesNeeded, string Subject)
    {
        // Turning Controller off first closes the interaction gate in Update and starts BT_Press
        // forwarding on the next frame. GenericTextState restarts at 0, with LinesNeeded as its
        // cap.
        OV_Controller.Controller = false;
        OV_TutorialBase.GenericTextStateCap = LinesNeeded;
        OV_TutorialBase.GenericTextState = 0;
        OV_Controller.TextSubject = Subject;

        if (TextType == "Item")
        {
            Instantiate(ItemBox, new Vector2(0, 0.14f), transform.rotation);
        }

        if (TextType == "Angel")
        {
            // Only "ENG" and "JAP" spawn a box; with any other language the subject, InfoID and
            // special cases are still set.
            if (Game_State.CurrentLanguage == "ENG")
            {
                Instantiate(GenericInfo, new Vector2(0.6f, 1.35f), transform.rotation);
                PC_HUD.SceneState = 1;
            }

            if (Game_State.CurrentLanguage == "JAP")
            {
                Instantiate(GenericInfo_JP, new Vector2(0.6f, 1.35f), transform.rotation);
                PC_HUD.SceneState = 1;
            }

            OVPC_HUD.InfoID = Subject;
            if (SpecialCase == "Save_Info")
            {
                OV_Controller.SaveOnEnd = true;
            }
            // Grants one MStickyBandage only while the counter is 0 or less. For a Double, Triple
            // or Quad node with a counter-bound ID, the MoveAlong that follows raises the counter,
            // so the bandage comes only on the first talk.
            if (SpecialCase == "Item_Sticky" && MyInfostate <= 0)
            {
                PC_HUD.MStickyBandage++;
            }
        }

        if(TextType == "Save")
        {
            Instantiate(SavingBox, new Vector2(0f, 0.14f), transform.rotation);
            PC_HUD.SceneState = 1;
        }

        if (TextType == "Tutorial")
        {
            Instantiate(TutorialBox, new Vector2(0, 0.14f), transform.rotation);
        }
        
    }

    /// <summary>
    /// Copies the button state rather than latching it, so Next_Text is true only on frames the
    /// button is held.
    /// </summary>
    void BT_Press()
    {
        if (PC_Ctrl.Face_BT1 == true)
        {
        PC_Ctrl.Next_Text = true;
        }
        else
        {
        PC_Ctrl.Next_Text = false;
        }
    }

    /// <summary>
    /// Adds one to the shared counter bound to MyInfoID and has no upper clamp; the last Shifts
    /// branches use &gt;= tests, so higher values keep showing the final dialog.
    /// </summary>
    void MoveAlong()
    {
        if (MyInfoID == "1")
        {
            OV_Controller.Angel1++;
        }
        if (MyInfoID == "2")
        {
            OV_Controller.Angel2++;
        }
        if (MyInfoID == "3")
        {
            OV_Controller.Angel3++;
        }
        if (MyInfoID == "4")
        {
            OV_Controller.Angel4++;
        }
        if (MyInfoID == "5")
        {
            OV_Controller.Angel5++;
        }
        if (MyInfoID == "6")
        {
            OV_Controller.Angel6++;
        }
        if (MyInfoID == "7")
        {
            OV_Controller.Angel7++;
        }
        if (MyInfoID == "8")
        {
            OV_Controller.Angel8++;
        }
        if (MyInfoID == "9")
        {
            OV_Controller.Angel9++;
        }
        if (MyInfoID == "10")
        {
            OV_Controller.Angel10++;
        }
    }
}
