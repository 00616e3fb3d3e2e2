/*
 * Fills this object's label with a description chosen from shared menu state, rechecked every
 * frame. Update reads OV_MenuController.TabState and routes to one of three helpers: tab 1 looks
 * up an item description, tab 2 an attack description for the current player, and tab 4 a fixed
 * text for the highlighted option, while tabs 0 and 3 blank the label. Each helper reads the
 * controller's static fields and the MenuDatabase arrays and writes the label directly, so a tab,
 * key or option with no match leaves the previous text showing.
 */
using System;
using UnityEngine;

public class OV_ItemsDesc : MonoBehaviour
{
    public int Personal_ID;

    /// <summary>
    /// Runs the same routing as Update for tabs 1, 2 and 4 so the first frame already shows a
    /// description; tabs 0 and 3 are not blanked here, so the label keeps its existing text until
    /// the first Update.
    /// </summary>
    void Start() {

        UILabel MyLabel = GetComponent<UILabel>();

        if (OV_MenuController.TabState == 1) {

            Items_Desc();

        }

        if (OV_MenuController.TabState == 2) {

            Attacks_Desc();

        }

        if (OV_MenuController.TabState == 4) {

            Options_Desc();

        }

    }

    /// <summary>
    /// At most one branch runs per frame since TabState holds a single value; a TabState outside 0
    /// to 4 matches none and leaves the label untouched.
    /// </summary>
    void Update() {

        UILabel MyLabel = GetComponent<UILabel>();

        // Tabs 0 and 3 have no description here, so the label is blanked; tab 3 is also the tab on
        // which the E_Item labels show enemy names.
        if ((OV_MenuController.TabState == 0) || (OV_MenuController.TabState == 3)) {

            MyLabel.text = string.Empty;

        }

        if (OV_MenuController.TabState == 1) {

            Items_Desc();

        }

        if (OV_MenuController.TabState == 2) {

            Attacks_Desc();

        }

        if (OV_MenuController.TabState == 4) {

            Options_Desc();

        }

    }

    /// <summary>
    /// Looks up the selected item by comparing C_String with element 6 of each MenuDatabase item
    /// array and shows that array's element 5. Every check runs in turn instead of stopping at the
    /// first hit, so if two arrays share the same element 6 the later one in this list wins.
    /// </summary>
    private void Items_Desc() { 
    
        // Each helper fetches the UILabel on its own with GetComponent, so the object must carry a
        // UILabel for any of these writes to work.
        UILabel MyLabel = GetComponent<UILabel>();

        // Example: when C_String equals MenuDatabase.Apple[6], the label becomes
        // MenuDatabase.Apple[5], unless a later check below overrides it.
        if (OV_MenuController.C_String == MenuDatabase.Apple[6]) {
        
            MyLabel.text = MenuDatabase.Apple[5];
        
        }

        if (OV_MenuController.C_String == MenuDatabase.Orange[6]) {
        
            MyLabel.text = MenuDatabase.Orange[5];
        
        }

        if (OV_MenuController.C_String == MenuDatabase.HotDog[6]) {
        
            MyLabel.text = MenuDatabase.HotDog[5];
        
        }

        if (OV_MenuController.C_String == MenuDatabase.ChickenSm[6]) {
        
            MyLabel.text = MenuDatabase.ChickenSm[5];
        
        }

        if (OV_MenuController.C_String == MenuDatabase.BBQRibs[6]) {
        
            MyLabel.text = MenuDatabase.BBQRibs[5];
        
        }

        if (OV_MenuController.C_String == MenuDatabase.MixedGreens[6]) {
        
            MyLabel.text = MenuDatabase.MixedGreens[5];
        
        }

        if (OV_MenuController.C_String == MenuDatabase.ChickenMd[6]) {
        
            MyLabel.text = MenuDatabase.ChickenMd[5];
        
        }

        if (OV_MenuController.C_String == MenuDatabase.ChickenLg[6]) {
        
            MyLabel.text = MenuDatabase.ChickenLg[5];
        
        }

        if (OV_MenuController.C_String == MenuDatabase.FPColaSm[6]) {
        
            MyLabel.text = MenuDatabase.FPColaSm[5];
        
        }

        if (OV_MenuController.C_String == MenuDatabase.FPColaMd[6]) {
        
            MyLabel.text = MenuDatabase.FPColaMd[5];
        
        }

        if (OV_MenuController.C_String == MenuDatabase.FPColaLg[6]) {
        
            MyLabel.text = MenuDatabase.FPColaLg[5];
        
        }

        if (OV_MenuController.C_String == MenuDatabase.StickyBandage[6]) {
        
            MyLabel.text = MenuDatabase.StickyBandage[5];
        
        }

        if (OV_MenuController.C_String == MenuDatabase.FirstAidSm[6]) {
        
            MyLabel.text = MenuDatabase.FirstAidSm[5];
        
        }

        if (OV_MenuController.C_String == MenuDatabase.FirstAidLg[6]) {
        
            MyLabel.text = MenuDatabase.FirstAidLg[5];
        
        }

        if (OV_MenuController.C_String == MenuDatabase.AntidoteX[6]) {
        
            MyLabel.text = MenuDatabase.AntidoteX[5];
        
        }

        if (OV_MenuController.C_String == MenuDatabase.EyeDrops[6]) {
        
            MyLabel.text = MenuDatabase.EyeDrops[5];
        
        }

        if (OV_MenuController.C_String == MenuDatabase.RKOEnergy[6]) {
        
            MyLabel.text = MenuDatabase.RKOEnergy[5];
        
        }

        if (OV_MenuController.C_String == MenuDatabase.TripleShot[6]) {
        
            MyLabel.text = MenuDatabase.TripleShot[5];
        
        }

        if (OV_MenuController.C_String == MenuDatabase.Ragingsky[6]) {
        
            MyLabel.text = MenuDatabase.Ragingsky[5];
        
        }

        if (OV_MenuController.C_String == MenuDatabase.ChickenLgx[6]) {
        
            MyLabel.text = MenuDatabase.ChickenLgx[5];
        
        }

        if (OV_MenuController.C_String == MenuDatabase.ChickenMdx[6]) {
        
            MyLabel.text = MenuDatabase.ChickenMdx[5];
        
        }

        if (OV_MenuController.C_String == MenuDatabase.Tofudog[6]) {
        
            MyLabel.text = MenuDatabase.Tofudog[5];
        
        }

        if (OV_MenuController.C_String == MenuDatabase.Chocolatebar[6]) {
        
            MyLabel.text = MenuDatabase.Chocolatebar[5];
        
        }

        if (OV_MenuController.C_String == MenuDatabase.Accusense[6]) {
        
            MyLabel.text = MenuDatabase.Accusense[5];
        
        }

        if (OV_MenuController.C_String == MenuDatabase.Defenderade[6]) {
        
            MyLabel.text = MenuDatabase.Defenderade[5];
        
        }

        if (OV_MenuController.C_String == MenuDatabase.Speeddemon[6]) {
        
            MyLabel.text = MenuDatabase.Speeddemon[5];
        
        }

        // An empty selection blanks the label, while a non-empty C_String that matches no array
        // leaves whatever text was already there.
        if (OV_MenuController.C_String == string.Empty) {

            MyLabel.text = string.Empty;

        }

        // This runs last, so while MTier is 1 the label stays blank even after a match above; item
        // descriptions appear only at other MTier values.
        if (OV_MenuController.MTier == 1) {

            MyLabel.text = string.Empty;

        }

    }

    /// <summary>
    /// Looks up an attack description: within MTier 1 the current player name picks one family of
    /// MenuDatabase arrays, C_String is compared with element 0 of each, and the matching array's
    /// element 3 is shown. The blanking checks after the player blocks run last and override any
    /// match.
    /// </summary>
    private void Attacks_Desc() { 
    
        UILabel MyLabel = GetComponent<UILabel>();

        if (OV_MenuController.MTier == 1) {

              // Player names are compared as exact, case-sensitive strings; a C_Player matching
              // none of the three names leaves the label unchanged unless a later check blanks it.
              if (OV_MenuController.C_Player == "Lisa") {

                  // Example: if C_String equals MenuDatabase.L1[0], the label shows
                  // MenuDatabase.L1[3]; all twenty checks still run, so a later array with the
                  // same element 0 would replace it.
                  if (OV_MenuController.C_String == MenuDatabase.L1[0]) { MyLabel.text = MenuDatabase.L1[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.L2[0]) { MyLabel.text = MenuDatabase.L2[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.L3[0]) { MyLabel.text = MenuDatabase.L3[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.L4[0]) { MyLabel.text = MenuDatabase.L4[3]; }

                  if (OV_MenuController.C_String == MenuDatabase.L5[0]) { MyLabel.text = MenuDatabase.L5[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.L6[0]) { MyLabel.text = MenuDatabase.L6[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.L7[0]) { MyLabel.text = MenuDatabase.L7[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.L8[0]) { MyLabel.text = MenuDatabase.L8[3]; }

                  if (OV_MenuController.C_String == MenuDatabase.L9[0]) { MyLabel.text = MenuDatabase.L9[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.L10[0]) { MyLabel.text = MenuDatabase.L10[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.L11[0]) { MyLabel.text = MenuDatabase.L11[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.L12[0]) { MyLabel.text = MenuDatabase.L12[3]; }

                  if (OV_MenuController.C_String == MenuDatabase.L13[0]) { MyLabel.text = MenuDatabase.L13[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.L14[0]) { MyLabel.text = MenuDatabase.L14[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.L15[0]) { MyLabel.text = MenuDatabase.L15[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.L16[0]) { MyLabel.text = MenuDatabase.L16[3]; }

                  if (OV_MenuController.C_String == MenuDatabase.L17[0]) { MyLabel.text = MenuDatabase.L17[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.L18[0]) { MyLabel.text = MenuDatabase.L18[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.L19[0]) { MyLabel.text = MenuDatabase.L19[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.L20[0]) { MyLabel.text = MenuDatabase.L20[3]; }


              }

              // This family has sixteen arrays, B1 to B16, against twenty for each of the other
              // two names.
              if (OV_MenuController.C_Player == "Brad") {

                  if (OV_MenuController.C_String == MenuDatabase.B1[0]) { MyLabel.text = MenuDatabase.B1[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.B2[0]) { MyLabel.text = MenuDatabase.B2[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.B3[0]) { MyLabel.text = MenuDatabase.B3[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.B4[0]) { MyLabel.text = MenuDatabase.B4[3]; }

                  if (OV_MenuController.C_String == MenuDatabase.B5[0]) { MyLabel.text = MenuDatabase.B5[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.B6[0]) { MyLabel.text = MenuDatabase.B6[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.B7[0]) { MyLabel.text = MenuDatabase.B7[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.B8[0]) { MyLabel.text = MenuDatabase.B8[3]; }

                  if (OV_MenuController.C_String == MenuDatabase.B9[0]) { MyLabel.text = MenuDatabase.B9[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.B10[0]) { MyLabel.text = MenuDatabase.B10[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.B11[0]) { MyLabel.text = MenuDatabase.B11[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.B12[0]) { MyLabel.text = MenuDatabase.B12[3]; }

                  if (OV_MenuController.C_String == MenuDatabase.B13[0]) { MyLabel.text = MenuDatabase.B13[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.B14[0]) { MyLabel.text = MenuDatabase.B14[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.B15[0]) { MyLabel.text = MenuDatabase.B15[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.B16[0]) { MyLabel.text = MenuDatabase.B16[3]; }

              }

              if (OV_MenuController.C_Player == "Bruce") {

                  if (OV_MenuController.C_String == MenuDatabase.BR1[0]) { MyLabel.text = MenuDatabase.BR1[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.BR2[0]) { MyLabel.text = MenuDatabase.BR2[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.BR3[0]) { MyLabel.text = MenuDatabase.BR3[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.BR4[0]) { MyLabel.text = MenuDatabase.BR4[3]; }

                  if (OV_MenuController.C_String == MenuDatabase.BR5[0]) { MyLabel.text = MenuDatabase.BR5[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.BR6[0]) { MyLabel.text = MenuDatabase.BR6[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.BR7[0]) { MyLabel.text = MenuDatabase.BR7[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.BR8[0]) { MyLabel.text = MenuDatabase.BR8[3]; }

                  if (OV_MenuController.C_String == MenuDatabase.BR9[0]) { MyLabel.text = MenuDatabase.BR9[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.BR10[0]) { MyLabel.text = MenuDatabase.BR10[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.BR11[0]) { MyLabel.text = MenuDatabase.BR11[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.BR12[0]) { MyLabel.text = MenuDatabase.BR12[3]; }

                  if (OV_MenuController.C_String == MenuDatabase.BR13[0]) { MyLabel.text = MenuDatabase.BR13[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.BR14[0]) { MyLabel.text = MenuDatabase.BR14[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.BR15[0]) { MyLabel.text = MenuDatabase.BR15[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.BR16[0]) { MyLabel.text = MenuDatabase.BR16[3]; }

                  if (OV_MenuController.C_String == MenuDatabase.BR17[0]) { MyLabel.text = MenuDatabase.BR17[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.BR18[0]) { MyLabel.text = MenuDatabase.BR18[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.BR19[0]) { MyLabel.text = MenuDatabase.BR19[3]; }
                  if (OV_MenuController.C_String == MenuDatabase.BR20[0]) { MyLabel.text = MenuDatabase.BR20[3]; }

              }

        }

        // An empty selection clears the label for every player and tier.
        if (OV_MenuController.C_String == string.Empty) {

              MyLabel.text = string.Empty;

        }

        // The literal string None is handled like an empty selection and also clears the label.
        if (OV_MenuController.C_String == "None") {

              MyLabel.text = string.Empty;

        }

        // The reverse of the rule in Items_Desc: attack text appears only while MTier is 1, and
        // this final check blanks the label at every other tier.
        if (OV_MenuController.MTier != 1) {
        
              MyLabel.text = string.Empty;
        
        }
    
    }

    /// <summary>
    /// Maps the highlighted option row, PositionState 0 to 9, to a fixed help string, and any other
    /// value leaves the label as it was. Only row 2 depends on anything else: the platform string
    /// and the S_PositionState choice.
    /// </summary>
    private void Options_Desc() {

        UILabel MyLabel = GetComponent<UILabel>();

        //  General...
        if (OV_MenuController.PositionState == 0) {

            MyLabel.text = "Adjusts screen resolution.";

        }

        if (OV_MenuController.PositionState == 1) {

            MyLabel.text = "Toggles between Full-screen and Windowed modes.";

        }

        // Row 2 picks its text by testing PC_Ctrl.CurrentPlatform for substrings, so
        // CurrentPlatform must be non-null here. The tests are independent ifs, so a platform
        // string containing several tags takes the text of the last matching block in the order
        // shown, and an S_PositionState other than 0 or 1 leaves the label unchanged.
        if (OV_MenuController.PositionState == 2) {

              if (PC_Ctrl.CurrentPlatform.Contains("NSW")) {

                // S_PositionState 0 and 1 give opposite Select and Cancel buttons, and the text
                // reports the layout each value stands for on this platform.
                if (OV_MenuController.S_PositionState == 0) {

                    MyLabel.text = "Define button configuration.\nA : Select / B : Cancel";

                }

                  if (OV_MenuController.S_PositionState == 1) {

                    MyLabel.text = "Define button configuration.\nB : Select / A : Cancel";

                }

            }

              if (PC_Ctrl.CurrentPlatform.Contains("XBX")) {

                  // Here the mapping is reversed from the block above: value 0 lists B as Select,
                  // while the previous block lists A for the same value.
                  if (OV_MenuController.S_PositionState == 0) {

                      MyLabel.text = "Define button configuration.\nB : Select / A : Cancel";

                  }

                  if (OV_MenuController.S_PositionState == 1) {

                      MyLabel.text = "Define button configuration.\nA : Select / B : Cancel";

                  }

              }

              if (PC_Ctrl.CurrentPlatform.Contains("PSX")) {

                  if (OV_MenuController.S_PositionState == 0) {

                      MyLabel.text = "Define button configuration.\nO : Select / X : Cancel";

                  }

                  if (OV_MenuController.S_PositionState == 1) {

                      MyLabel.text = "Define button configuration.\nX : Select / O : Cancel";

                  }

              }

              if (PC_Ctrl.CurrentPlatform.Contains("PCK")) {

                  if (OV_MenuController.S_PositionState == 0) {

                      MyLabel.text = "Define button configuration.\nD : Select / S : Cancel";

                  }

                  if (OV_MenuController.S_PositionState == 1) {

                      MyLabel.text = "Define button configuration.\nS : Select / D : Cancel";

                  }

              }

              // This block repeats the text of the first platform block for both values.
              if (PC_Ctrl.CurrentPlatform.Contains("GEN")) {

                  if (OV_MenuController.S_PositionState == 0) {

                      MyLabel.text = "Define button configuration.\nA : Select / B : Cancel";

                  }

                  if (OV_MenuController.S_PositionState == 1) {

                      MyLabel.text = "Define button configuration.\nB : Select / A : Cancel";

                  }

              }
          
        }

        // Rows 3 to 9 ignore the platform and S_PositionState and always show one fixed string
        // each.
        if (OV_MenuController.PositionState == 3) {

            MyLabel.text = "Adjusts volume for sound effects.";

        }

        if (OV_MenuController.PositionState == 4) {

            MyLabel.text = "Adjusts the volume for music.";

        }

        if (OV_MenuController.PositionState == 5) {

            MyLabel.text = "Turns on / off Enemy Health Bar visibility.";

        }

        if (OV_MenuController.PositionState == 6) {

            MyLabel.text = "Save changes.";

        }

        // Rows 6 to 9 only set help text; nothing in this method saves or exits.
        if (OV_MenuController.PositionState == 7) {

            MyLabel.text = "Exit to Desktop without saving.";

        }

        if (OV_MenuController.PositionState == 8) {

            MyLabel.text = "Save current map location and exit to the Title Screen.";

        }

        if (OV_MenuController.PositionState == 9) {

            MyLabel.text = "Exit to the Title Screen without saving.";

        }

    }

}
