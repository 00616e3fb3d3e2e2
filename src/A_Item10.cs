/*
 * Keeps one UILabel showing the entry of OV_MenuBuilder.AttacksName at index MPage*10 + 9, for
 * pages 0 to 6. Because pages step the index by 10, this is the last of the ten indices each page
 * covers (9, 19, and so on up to 69). Start sets the text once and Update reruns the same checks
 * every frame, so the label tracks the page, the menu state and the list. The label is blanked
 * when C_State is not "Attacks" or when the list is too short to reach the index for the current
 * page.
 */
using System;
using UnityEngine;

/// <summary>
/// Must sit on a GameObject that also carries a UILabel, since both methods write straight to the
/// result of GetComponent.
/// </summary>
public class A_Item10 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

        // Fetched on each call instead of being cached in a field.
        UILabel component = base.GetComponent<UILabel>();
        // Only the block whose page equals MPage runs; a page outside 0 to 6 matches none and
        // leaves the text unchanged.
        if (OV_MenuController.MPage == 0)
        {

            // Index 9 needs a Count of at least 10. The threshold is always the index plus one,
            // which keeps the read below in range.
            if (OV_MenuBuilder.AttacksName.Count < 10)
            {
                component.text = (string.Empty);
            }
            // Tested apart from the count, so any state other than "Attacks" blanks the label
            // however long the list is.
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            // Both conditions restated in positive form, so the name is written only when neither
            // blanking branch above applied.
            if (OV_MenuBuilder.AttacksName.Count >= 10 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[9];
            }
        }
        // Page 1 reads index 19: with 20 names the twentieth is shown, and with 19 names the label
        // is blanked.
        if (OV_MenuController.MPage == 1)
        {

            if (OV_MenuBuilder.AttacksName.Count < 20)
            {
                component.text = (string.Empty);
            }
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            if (OV_MenuBuilder.AttacksName.Count >= 20 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[19];
            }
        }
        // Page 2 reads index 29 and needs at least 30 names.
        if (OV_MenuController.MPage == 2)
        {

            if (OV_MenuBuilder.AttacksName.Count < 30)
            {
                component.text = (string.Empty);
            }
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            if (OV_MenuBuilder.AttacksName.Count >= 30 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[29];
            }
        }
        if (OV_MenuController.MPage == 3)
        {

            if (OV_MenuBuilder.AttacksName.Count < 40)
            {
                component.text = (string.Empty);
            }
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            if (OV_MenuBuilder.AttacksName.Count >= 40 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[39];
            }
        }
        if (OV_MenuController.MPage == 4)
        {

            if (OV_MenuBuilder.AttacksName.Count < 50)
            {
                component.text = (string.Empty);
            }
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            if (OV_MenuBuilder.AttacksName.Count >= 50 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[49];
            }
        }
        if (OV_MenuController.MPage == 5)
        {

            if (OV_MenuBuilder.AttacksName.Count < 60)
            {
                component.text = (string.Empty);
            }
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            if (OV_MenuBuilder.AttacksName.Count >= 60 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[59];
            }
        }
        // Page 6 is the highest page handled, at index 69 with at least 70 names.
        if (OV_MenuController.MPage == 6)
        {

            if (OV_MenuBuilder.AttacksName.Count < 70)
            {
                component.text = (string.Empty);
            }
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            if (OV_MenuBuilder.AttacksName.Count >= 70 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[69];
            }
        }
    }
    // Update is called once per frame
    void Update()
    {
        // Same logic as Start, repeated every frame so the label follows page flips, state changes
        // and list edits on the next frame.
        UILabel component = base.GetComponent<UILabel>();
        if (OV_MenuController.MPage == 0)
        {
            if (OV_MenuBuilder.AttacksName.Count < 10)
            {
                component.text = (string.Empty);
            }
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            // On page 0 the tenth name is shown once the list reaches 10 entries.
            if (OV_MenuBuilder.AttacksName.Count >= 10 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[9];
            }
        }
        if (OV_MenuController.MPage == 1)
        {
            if (OV_MenuBuilder.AttacksName.Count < 20)
            {
                component.text = (string.Empty);
            }
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            if (OV_MenuBuilder.AttacksName.Count >= 20 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[19];
            }
        }
        if (OV_MenuController.MPage == 2)
        {
            if (OV_MenuBuilder.AttacksName.Count < 30)
            {
                component.text = (string.Empty);
            }
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            if (OV_MenuBuilder.AttacksName.Count >= 30 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[29];
            }
        }
        if (OV_MenuController.MPage == 3)
        {
            if (OV_MenuBuilder.AttacksName.Count < 40)
            {
                component.text = (string.Empty);
            }
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            if (OV_MenuBuilder.AttacksName.Count >= 40 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[39];
            }
        }
        if (OV_MenuController.MPage == 4)
        {
            if (OV_MenuBuilder.AttacksName.Count < 50)
            {
                component.text = (string.Empty);
            }
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            if (OV_MenuBuilder.AttacksName.Count >= 50 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[49];
            }
        }
        if (OV_MenuController.MPage == 5)
        {
            if (OV_MenuBuilder.AttacksName.Count < 60)
            {
                component.text = (string.Empty);
            }
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            if (OV_MenuBuilder.AttacksName.Count >= 60 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[59];
            }
        }
        // Mirrors Start for page 6: index 69, blank below 70 names or outside "Attacks".
        if (OV_MenuController.MPage == 6)
        {
            if (OV_MenuBuilder.AttacksName.Count < 70)
            {
                component.text = (string.Empty);
            }
            if (OV_MenuController.C_State != "Attacks")
            {
                component.text = (string.Empty);
            }
            if (OV_MenuBuilder.AttacksName.Count >= 70 && OV_MenuController.C_State == "Attacks")
            {
                component.text = OV_MenuBuilder.AttacksName[69];
            }
        }
    }

}
