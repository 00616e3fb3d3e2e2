/*
 * Purpose: Holds the image for a character's portrait at the top left OV HUD.
 */
using UnityEngine;

/// <summary>
/// Keeps the overworld HP label and portrait in step with the shared PC_HUD and OV_Controller
/// values every frame. It also clamps item counts and HP to their caps, so it writes to that shared
/// state as well as reading it.
/// </summary>
public class OVPC_HUD : MonoBehaviour
{
    /// <summary>
    /// Portraits indexed by character as OnGUI picks them: 0 for "Lisa", 1 for "Brad", 2 for
    /// "Bruce", so at least three entries are needed.
    /// </summary>
    public Texture2D[] Images;

    /// <summary>
    /// Reference resolution that the OnGUI coordinates are laid out in.
    /// </summary>
    private float NativeWidth = 640;
    private float NativeHeight = 360;

    public static string InfoID { get; set; }


    // Use this for initialization
    void Start()
    {
        UILabel DispLabel = GetComponent<UILabel>();

        DispLabel.text = PC_HUD.HealthPoints.ToString() + "/";
    }

    // Update is called once per frame
    void Update()
    {
        ItemCheck();

        if (PC_HUD.HealthPoints > PC_HUD.HPCap)
        {
            PC_HUD.HealthPoints = PC_HUD.HPCap;
            Debug.Log("ResetHere2");
        }

        // PlayerInt and Player are synced both ways: a number set elsewhere first sets the name,
        // then the name check writes the number back, so whichever one changed, both agree after
        // this frame.
        if (PC_HUD.PlayerInt == 1)
            PC_HUD.Player = "Lisa";

        if (PC_HUD.Player == "Lisa")
        {
            PC_HUD.PlayerInt = 1;


            if(OV_Controller.Lisa_HP > OV_Controller.Lisa_HP_Cap)
            {
                OV_Controller.Lisa_HP = OV_Controller.Lisa_HP_Cap;
            }

        }

        if (PC_HUD.PlayerInt == 2)
            PC_HUD.Player = "Brad";

        if (PC_HUD.Player == "Brad")
        {
            PC_HUD.PlayerInt = 2;

            if (OV_Controller.Brad_HP > OV_Controller.Brad_HP_Cap)
            {
                OV_Controller.Brad_HP = OV_Controller.Brad_HP_Cap;
            }
        }

        if (PC_HUD.PlayerInt == 3)
            PC_HUD.Player = "Bruce";

        if (PC_HUD.Player == "Bruce")
        {
            PC_HUD.PlayerInt = 3;

            if (OV_Controller.Bruce_HP > OV_Controller.Bruce_HP_Cap)
            {
                OV_Controller.Bruce_HP = OV_Controller.Bruce_HP_Cap;
            }
        }


        UILabel DispLabel = GetComponent<UILabel>();
        
        
        // Shows only the current HP and a slash; the cap is drawn by OVPC_HUD2's label.
        DispLabel.text = PC_HUD.HealthPoints.ToString() + "/";
        

        // Each of the three states only clears the text, so their order does not matter.
        if (CutSceneBase.CutSceneActive)
            DispLabel.text = string.Empty;

        if (OV_Controller.MenuOpen)
            DispLabel.text = string.Empty;

        if (OV_Controller.LoadOut)
            DispLabel.text = string.Empty;
    }

    //usable item max checks. any value over 9 is changed back to 9
    void ItemCheck()
    {
        if (PC_HUD.MChickenSm > 9)
            PC_HUD.MChickenSm = 9;

        if (PC_HUD.MFPColaSm > 9)
            PC_HUD.MFPColaSm = 9;

        if (PC_HUD.MFirstAidSm > 9)
            PC_HUD.MFirstAidSm = 9;
    }

    void OnGUI()
    {
        float SX = Screen.width / NativeWidth;
        float SY = Screen.height / NativeHeight;

        // Both axes use SY, so the layout keeps its shape and follows screen height. At 1280x720,
        // SY = 2, and the portrait rect (8,6,24,26) draws at (16,12,48,52).
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(SY, SY, 1));

        //draws the player's portrait at the top left of overworld
        if (!OV_Controller.MenuOpen && !CutSceneBase.CutSceneActive && !OV_Controller.LoadOut)
        {
            // If Player matches none of the three names, no portrait is drawn.
            if (PC_HUD.Player == "Lisa")
                GUI.DrawTexture(new Rect(8, 6, 24, 26), Images[0]);

            if (PC_HUD.Player == "Brad")
                GUI.DrawTexture(new Rect(8, 6, 24, 26), Images[1]);

            if (PC_HUD.Player == "Bruce")
                GUI.DrawTexture(new Rect(8, 6, 24, 26), Images[2]);
        }

    }//end OnGUI

}//end OVPC_HUD
