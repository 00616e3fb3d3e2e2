/*
 * Builds the combat menu's strike, grapple and item lists for the character named in
 * PC_HUD.Player, and keeps their viability refreshed every frame. Start clears all fifteen
 * parallel lists, fills strikes and grapples for the matching character, then fills items. A
 * player name that matches none of the three leaves strikes and grapples empty. Update counts
 * frames toward self-destruction once LoadEX is set, rebuilds only the grapple lists when the
 * static Rebuild flag is raised, and then re-runs the viability checks.
 */
using UnityEngine;

public partial class MenuBuilder : MonoBehaviour
{
    public bool LoadEX = false;
    /// <summary>
    /// Frame counter that advances only while LoadEX is true; at 90 the object is destroyed, so the
    /// delay depends on frame rate rather than on seconds.
    /// </summary>
    public int EX_Alarm = 0;

    /// <summary>
    /// Static, so a request raised from anywhere reaches every instance, and the first Update that
    /// sees it clears it.
    /// </summary>
    public static bool Rebuild
    {get;set;}

    public bool Builder
    {get;set;}

    public static int Slot1_ID
    {get;set;}
    public static int Slot2_ID
    {get;set;}
    public static int Slot3_ID
    {get;set;}
    public static int Slot4_ID
    {get;set;}
    public static int Slot5_ID
    {get;set;}
    public static int Slot6_ID
    {get;set;}
    public static int Slot7_ID
    {get;set;}
    public static int Slot8_ID
    {get;set;}
    public static int Slot9_ID
    {get;set;}

    public static bool Slot1_State
    {get;set;}
    public static bool Slot2_State
    {get;set;}
    public static bool Slot3_State
    {get;set;}
    public static bool Slot4_State
    {get;set;}
    public static bool Slot5_State
    {get;set;}
    public static bool Slot6_State
    {get;set;}
    public static bool Slot7_State
    {get;set;}
    public static bool Slot8_State
    {get;set;}
    public static bool Slot9_State
    {get;set;}

    public static int Slot1_FP
    {get;set;}
    public static int Slot2_FP
    {get;set;}
    public static int Slot3_FP
    {get;set;}
    public static int Slot4_FP
    {get;set;}
    public static int Slot5_FP
    {get;set;}
    public static int Slot6_FP
    {get;set;}
    public static int Slot7_FP
    {get;set;}
    public static int Slot8_FP
    {get;set;}
    public static int Slot9_FP
    {get;set;}

    public int StrikeCounter
    {get;set;}
    public int Itemcounter
    {get;set;}

    public static string TestSlot
    {get;set;}

    //Start
    void Start()
    {
        // Clearing first keeps the lists from holding duplicate entries if they are already filled
        // when Start runs.
        StrikesName.Clear();
        StrikesFP.Clear();
        StrikesID.Clear();
        StrikesState.Clear();
        StrikesType.Clear();

        GrapplesName.Clear();
        GrapplesFP.Clear();
        GrapplesID.Clear();
        GrapplesState.Clear();
        GrapplesType.Clear();

        ItemsName.Clear();
        ItemsFP.Clear();
        ItemsID.Clear();
        ItemsState.Clear();
        ItemsType.Clear();
            
        if (PC_HUD.Player == "Lisa")
        {
            FillStrikes_Lisa();
            FillGrapples_Lisa();
        }
        else if (PC_HUD.Player == "Brad")
        {
            FillStrikes_Brad();
            FillGrapples_Brad();
        }
        else if (PC_HUD.Player == "Bruce")
        {
            FillStrikes_Bruce();
            FillGrapples_Bruce();
        }
        FillItems();
        
    }

    //Update
    void Update()
    {
        if (LoadEX)
        {
            EX_Alarm+=1;
            if (EX_Alarm >= 90)
            {
                Destroy(gameObject);
            }
        }
        if (Rebuild)
        {
            // Only grapples are rebuilt here; strikes and items keep what Start put in them.
            GrapplesName.Clear();
            GrapplesFP.Clear();
            GrapplesID.Clear();
            GrapplesState.Clear();
            GrapplesType.Clear();

            if (PC_HUD.Player == "Lisa")
            {
                FillGrapples_Lisa();
            }
            else if (PC_HUD.Player == "Brad")
            {
                FillGrapples_Brad();
            }
            else if (PC_HUD.Player == "Bruce")
            {
                FillGrapples_Bruce();
            }
            // Reset after refilling so the rebuild happens once per request rather than on every
            // frame.
            Rebuild = false;
        }

        // Items are checked for every player, while strike and grapple checks run only for the
        // three known names.
        ViabilityResetItems(); 
        //Refresh Menu Status - Viability VS. FP | Strikes & Grapples
        if (PC_HUD.Player == "Lisa")
        {
            ViabilityResetLisaStrikes();
            ViabilityResetLisaGrapples();   
        }
        else if (PC_HUD.Player == "Brad")
        {
            ViabilityResetBradStrikes();
            ViabilityResetBradGrapples();   
        }
        else if (PC_HUD.Player == "Bruce")
        {
            ViabilityResetBruceStrikes();
            ViabilityResetBruceGrapples();   
        }
    }
}
