/*
 * Keeps one UILabel showing a single entry of OV_MenuBuilder.AttacksName. The entry is chosen by
 * the page number in OV_MenuController.MPage: page n shows the entry at index n*10, for pages 0 to
 * 6. Start sets the text once and Update repeats the same checks every frame, so the label follows
 * changes to the page, the menu state or the list. The label is blanked when C_State is not
 * "Attacks" or when the list is too short to hold the entry for the current page. The shared
 * static fields are read as they stand at each call.
 */
using System;
using UnityEngine;

/// <summary>
/// Must sit on a GameObject that also carries a UILabel, since both methods write straight to the
/// result of GetComponent.
/// </summary>
public class A_Item1 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

        // The label is looked up on each call rather than stored in a field, so Start and Update
        // each fetch it.
        UILabel component = base.GetComponent<UILabel>();
        // Each page block stands alone and at most one can match, since MPage holds one value; a
        // page outside 0 to 6 matches none and leaves the text as it was.
        if (OV_MenuController.MPage == 0)
        {

            // Index 0 exists only when Count is at least 1, so a shorter list blanks the label
            // here.
            if (OV_MenuBuilder.AttacksName.Count < 1)
            {
                component.text = (string.Empty);
            }
            // Checked apart from the count, so the label is blank in any other menu state even
            // when the list is long enough.
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            // Repeats both conditions in positive form, so this assignment runs only when neither
            // blanking branch above ran and the index is in range.
            if (OV_MenuBuilder.AttacksName.Count >= 1 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[0];
            }
        }
        // Page 1 starts at index 10: with 15 names the entry at index 10 is shown, and with 10
        // names the count test fails and the label is blanked.
        if (OV_MenuController.MPage == 1)
        {

            if (OV_MenuBuilder.AttacksName.Count < 11)
            {
                component.text = (string.Empty);
            }
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            if (OV_MenuBuilder.AttacksName.Count >= 11 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[10];
            }
        }
        // Page 2 uses index 20 and needs at least 21 names.
        if (OV_MenuController.MPage == 2)
        {

            if (OV_MenuBuilder.AttacksName.Count < 21)
            {
                component.text = (string.Empty);
            }
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            if (OV_MenuBuilder.AttacksName.Count >= 21 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[20];
            }
        }
        if (OV_MenuController.MPage == 3)
        {

            if (OV_MenuBuilder.AttacksName.Count < 31)
            {
                component.text = (string.Empty);
            }
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            if (OV_MenuBuilder.AttacksName.Count >= 31 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[30];
            }
        }
        if (OV_MenuController.MPage == 4)
        {

            if (OV_MenuBuilder.AttacksName.Count < 41)
            {
                component.text = (string.Empty);
            }
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            if (OV_MenuBuilder.AttacksName.Count >= 41 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[40];
            }
        }
        if (OV_MenuController.MPage == 5)
        {

            if (OV_MenuBuilder.AttacksName.Count < 51)
            {
                component.text = (string.Empty);
            }
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            if (OV_MenuBuilder.AttacksName.Count >= 51 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[50];
            }
        }
        // Page 6 is the highest page handled, at index 60 with at least 61 names.
        if (OV_MenuController.MPage == 6)
        {

            if (OV_MenuBuilder.AttacksName.Count < 61)
            {
                component.text = (string.Empty);
            }
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            if (OV_MenuBuilder.AttacksName.Count >= 61 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[60];
            }
        }
    }
    // Update is called once per frame
    void Update()
    {
        // Same lookup and page logic as Start, run every frame so a page flip or a change of
        // C_State shows up on the next frame.
        UILabel component = base.GetComponent<UILabel>();
        if (OV_MenuController.MPage == 0)
        {
            if (OV_MenuBuilder.AttacksName.Count < 1)
            {
                component.text = (string.Empty);
            }
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            // On page 0 with state "Attacks" and at least one name, the first name is written
            // every frame, so a change to AttacksName[0] reaches the label.
            if (OV_MenuBuilder.AttacksName.Count >= 1 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[0];
            }
        }
        if (OV_MenuController.MPage == 1)
        {
            if (OV_MenuBuilder.AttacksName.Count < 11)
            {
                component.text = (string.Empty);
            }
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            if (OV_MenuBuilder.AttacksName.Count >= 11 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[10];
            }
        }
        if (OV_MenuController.MPage == 2)
        {
            if (OV_MenuBuilder.AttacksName.Count < 21)
            {
                component.text = (string.Empty);
            }
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            if (OV_MenuBuilder.AttacksName.Count >= 21 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[20];
            }
        }
        if (OV_MenuController.MPage == 3)
        {
            if (OV_MenuBuilder.AttacksName.Count < 31)
            {
                component.text = (string.Empty);
            }
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            if (OV_MenuBuilder.AttacksName.Count >= 31 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[30];
            }
        }
        if (OV_MenuController.MPage == 4)
        {
            if (OV_MenuBuilder.AttacksName.Count < 41)
            {
                component.text = (string.Empty);
            }
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            if (OV_MenuBuilder.AttacksName.Count >= 41 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[40];
            }
        }
        if (OV_MenuController.MPage == 5)
        {
            if (OV_MenuBuilder.AttacksName.Count < 51)
            {
                component.text = (string.Empty);
            }
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            if (OV_MenuBuilder.AttacksName.Count >= 51 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[50];
            }
        }
        // Mirrors Start for page 6: index 60, blank below 61 names or outside "Attacks".
        if (OV_MenuController.MPage == 6)
        {
            if (OV_MenuBuilder.AttacksName.Count < 61)
            {
                component.text = (string.Empty);
            }
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            if (OV_MenuBuilder.AttacksName.Count >= 61 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[60];
            }
        }
    }

}
