/*
 * Displays one attack name on the attached UILabel, indexed by the current menu page, and empties
 * it when the entry is absent or the menu state string is not "Attacks". Start and Update carry
 * the same checks over the static OV_MenuController.MPage and C_State and
 * OV_MenuBuilder.AttacksName. For page p from 0 to 6 the label reads index p*10+8, the ninth
 * position of a ten-entry page.
 */
using UnityEngine;

/// <summary>
/// The component relies on a UILabel on its GameObject; a missing one makes GetComponent return
/// null and the text write throw.
/// </summary>
public class A_Item9 : MonoBehaviour
{

    /// <summary>
    /// Start fills the label before the first frame so it never briefly shows its scene text.
    /// </summary>
    void Start() {

        UILabel temp = GetComponent<UILabel>();

        // Only MPage values 0 through 6 have a block; any other value leaves the label's text as
        // it was.
        if (OV_MenuController.MPage == 0) {
            // Index 8 needs at least 9 entries; below that the label is emptied and the read below
            // is avoided.
            if (OV_MenuBuilder.AttacksName.Count < (8 + 1))
                temp.text = string.Empty;
            // Any state other than the exact, case-sensitive "Attacks" empties the label.
            if (OV_MenuController.C_State != "Attacks")
                temp.text = string.Empty;
            // With both guards passed the entry is shown, so the final text is either empty or
            // this name.
            if (OV_MenuBuilder.AttacksName.Count >= (8 + 1) && (OV_MenuController.C_State == "Attacks"))
                temp.text = OV_MenuBuilder.AttacksName[8];
        }

        // Page 1 reads index 18, needing at least 19 names.
        if (OV_MenuController.MPage == 1) {
            if (OV_MenuBuilder.AttacksName.Count < (18 + 1))
                temp.text = string.Empty;
            if (OV_MenuController.C_State != "Attacks")
                temp.text = string.Empty;
            if (OV_MenuBuilder.AttacksName.Count >= (18 + 1) && (OV_MenuController.C_State == "Attacks"))
                temp.text = OV_MenuBuilder.AttacksName[18];
        }

        if (OV_MenuController.MPage == 2) {
            if (OV_MenuBuilder.AttacksName.Count < (28 + 1))
                temp.text = string.Empty;
            if (OV_MenuController.C_State != "Attacks")
                temp.text = string.Empty;
            if (OV_MenuBuilder.AttacksName.Count >= (28 + 1) && (OV_MenuController.C_State == "Attacks"))
                temp.text = OV_MenuBuilder.AttacksName[28];
        }

        if (OV_MenuController.MPage == 3) {
            if (OV_MenuBuilder.AttacksName.Count < (38 + 1))
                temp.text = string.Empty;
            if (OV_MenuController.C_State != "Attacks")
                temp.text = string.Empty;
            if (OV_MenuBuilder.AttacksName.Count >= (38 + 1) && (OV_MenuController.C_State == "Attacks"))
                temp.text = OV_MenuBuilder.AttacksName[38];
        }

        if (OV_MenuController.MPage == 4) {
            if (OV_MenuBuilder.AttacksName.Count < (48 + 1))
                temp.text = string.Empty;
            if (OV_MenuController.C_State != "Attacks")
                temp.text = string.Empty;
            if (OV_MenuBuilder.AttacksName.Count >= (48 + 1) && (OV_MenuController.C_State == "Attacks"))
                temp.text = OV_MenuBuilder.AttacksName[48];
        }

        // For example, page 5 with 59 names shows AttacksName[58]; with 58 it is emptied.
        if (OV_MenuController.MPage == 5) {
            if (OV_MenuBuilder.AttacksName.Count < (58 + 1))
                temp.text = string.Empty;
            if (OV_MenuController.C_State != "Attacks")
                temp.text = string.Empty;
            if (OV_MenuBuilder.AttacksName.Count >= (58 + 1) && (OV_MenuController.C_State == "Attacks"))
                temp.text = OV_MenuBuilder.AttacksName[58];
        }

        // Index 68 is the furthest this slot reads; later names are never shown here.
        if (OV_MenuController.MPage == 6) {
            if (OV_MenuBuilder.AttacksName.Count < (68 + 1))
                temp.text = string.Empty;
            if (OV_MenuController.C_State != "Attacks")
                temp.text = string.Empty;
            if (OV_MenuBuilder.AttacksName.Count >= (68 + 1) && (OV_MenuController.C_State == "Attacks"))
                temp.text = OV_MenuBuilder.AttacksName[68];
        }

    }

    /// <summary>
    /// Update performs the Start checks on every frame, so the label follows MPage, C_State and the
    /// list as they change.
    /// </summary>
    void Update() {

        UILabel temp = GetComponent<UILabel>();

        // Page 0 again: at least 9 names and the "Attacks" state, otherwise empty.
        if (OV_MenuController.MPage == 0) {
            if (OV_MenuBuilder.AttacksName.Count < (8 + 1))
                temp.text = string.Empty;
            if (OV_MenuController.C_State != "Attacks")
                temp.text = string.Empty;
            if (OV_MenuBuilder.AttacksName.Count >= (8 + 1) && (OV_MenuController.C_State == "Attacks"))
                temp.text = OV_MenuBuilder.AttacksName[8];
        }

        if (OV_MenuController.MPage == 1) {
            if (OV_MenuBuilder.AttacksName.Count < (18 + 1))
                temp.text = string.Empty;
            if (OV_MenuController.C_State != "Attacks")
                temp.text = string.Empty;
            if (OV_MenuBuilder.AttacksName.Count >= (18 + 1) && (OV_MenuController.C_State == "Attacks"))
                temp.text = OV_MenuBuilder.AttacksName[18];
        }

        if (OV_MenuController.MPage == 2) {
            if (OV_MenuBuilder.AttacksName.Count < (28 + 1))
                temp.text = string.Empty;
            if (OV_MenuController.C_State != "Attacks")
                temp.text = string.Empty;
            if (OV_MenuBuilder.AttacksName.Count >= (28 + 1) && (OV_MenuController.C_State == "Attacks"))
                temp.text = OV_MenuBuilder.AttacksName[28];
        }

        if (OV_MenuController.MPage == 3) {
            if (OV_MenuBuilder.AttacksName.Count < (38 + 1))
                temp.text = string.Empty;
            if (OV_MenuController.C_State != "Attacks")
                temp.text = string.Empty;
            if (OV_MenuBuilder.AttacksName.Count >= (38 + 1) && (OV_MenuController.C_State == "Attacks"))
                temp.text = OV_MenuBuilder.AttacksName[38];
        }

        if (OV_MenuController.MPage == 4) {
            if (OV_MenuBuilder.AttacksName.Count < (48 + 1))
                temp.text = string.Empty;
            if (OV_MenuController.C_State != "Attacks")
                temp.text = string.Empty;
            if (OV_MenuBuilder.AttacksName.Count >= (48 + 1) && (OV_MenuController.C_State == "Attacks"))
                temp.text = OV_MenuBuilder.AttacksName[48];
        }

        if (OV_MenuController.MPage == 5) {
            if (OV_MenuBuilder.AttacksName.Count < (58 + 1))
                temp.text = string.Empty;
            if (OV_MenuController.C_State != "Attacks")
                temp.text = string.Empty;
            if (OV_MenuBuilder.AttacksName.Count >= (58 + 1) && (OV_MenuController.C_State == "Attacks"))
                temp.text = OV_MenuBuilder.AttacksName[58];
        }

        if (OV_MenuController.MPage == 6) {
            if (OV_MenuBuilder.AttacksName.Count < (68 + 1))
                temp.text = string.Empty;
            if (OV_MenuController.C_State != "Attacks")
                temp.text = string.Empty;
            // After this last block the text reflects the matching page, or keeps its old value
            // when MPage was outside 0 to 6.
            if (OV_MenuBuilder.AttacksName.Count >= (68 + 1) && (OV_MenuController.C_State == "Attacks"))
                temp.text = OV_MenuBuilder.AttacksName[68];
        }

    }

}
