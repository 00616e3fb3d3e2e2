/*
 * Drives one UILabel from shared menu state: every frame it reads the tab and page held on MCursor
 * and shows one name from the MenuBuilder list for that tab. Tab 0 reads StrikesName, tab 1 reads
 * GrapplesName and tab 2 reads ItemsName. The entry shown is index 1 + 3 × page, so this label is
 * the middle slot of each group of three entries. The matching flag in the parallel State list
 * picks white or grey, a list too short for the page blanks the text, and MCursor.GreyText forces
 * grey last. While MCursor.TextFrozen is set, the label is emptied instead.
 */
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// MonoBehaviour that expects a UILabel on the same GameObject. It keeps no fields of its own, so
/// all its input comes from static state on MCursor and MenuBuilder, and its only output is the
/// label's text and colour.
/// </summary>
public class Line2 : MonoBehaviour
{
    /// <summary>
    /// Runs the same freeze check as Update, so the label is already correct on its first frame,
    /// before any Update has run.
    /// </summary>
    private void Start()
    {
        UILabel component = base.GetComponent<UILabel>();
        // The two checks are complementary, so exactly one runs per call: filled when not frozen,
        // cleared when frozen. Clearing touches only the text, so the colour set by the last fill
        // stays on the label.
        if (!MCursor.TextFrozen)
        {
            this.TextFillPlayer();
        }
        if (MCursor.TextFrozen)
        {
            component.text = string.Empty;
        }
    }

    /// <summary>
    /// Re-evaluated every frame, so changes made elsewhere to tab, page, lists or flags show up on
    /// the next frame without any notification. The component lookup is also repeated on each call.
    /// </summary>
    private void Update()
    {
        UILabel component = base.GetComponent<UILabel>();
        if (!MCursor.TextFrozen)
        {
            this.TextFillPlayer();
        }
        if (MCursor.TextFrozen)
        {
            component.text = string.Empty;
        }
    }

    /// <summary>
    /// Picks the slot index from tab and page, writes the name and colour, and ends with the
    /// GreyText override. Pages with no matching branch (above 9 on tab 0, above 4 on tabs 1 and 2)
    /// and tabs other than 0 to 2 change nothing here, so the label keeps its previous text and
    /// colour.
    /// </summary>
    private void TextFillPlayer()
    {
        UILabel component = base.GetComponent<UILabel>();
        // Tab 0 covers pages 0 to 9, so at most ten StrikesName entries reach this slot: indices 1
        // through 28 in steps of three.
        if (MCursor.MTab == 0)
        {
            // Page 0 reads index 1, which exists only when the list has at least two entries;
            // Count > 1 guards that read.
            if (MCursor.MPage == 0 && MenuBuilder.StrikesName.Count > 1)
            {
                component.text = MenuBuilder.StrikesName[1];
                // StrikesState is read at the same index as StrikesName, so the two lists are used
                // as parallel lists. True gives white and false gives grey.
                if (MenuBuilder.StrikesState[1])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.StrikesState[1])
                {
                    component.color = Color.grey;
                }
            }
            // Page p uses index 1 + 3p. Here p = 1 gives index 4, so Count must exceed 4.
            if (MCursor.MPage == 1 && MenuBuilder.StrikesName.Count > 4)
            {
                component.text = MenuBuilder.StrikesName[4];
                if (MenuBuilder.StrikesState[4])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.StrikesState[4])
                {
                    component.color = Color.grey;
                }
            }
            if (MCursor.MPage == 2 && MenuBuilder.StrikesName.Count > 7)
            {
                component.text = MenuBuilder.StrikesName[7];
                if (MenuBuilder.StrikesState[7])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.StrikesState[7])
                {
                    component.color = Color.grey;
                }
            }
            // Example: page 3 gives index 10. With eleven strikes (Count 11), the name at index 10
            // shows. With ten, this guard fails and the matching blanking check further down
            // clears the text.
            if (MCursor.MPage == 3 && MenuBuilder.StrikesName.Count > 10)
            {
                component.text = MenuBuilder.StrikesName[10];
                if (MenuBuilder.StrikesState[10])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.StrikesState[10])
                {
                    component.color = Color.grey;
                }
            }
            if (MCursor.MPage == 4 && MenuBuilder.StrikesName.Count > 13)
            {
                component.text = MenuBuilder.StrikesName[13];
                if (MenuBuilder.StrikesState[13])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.StrikesState[13])
                {
                    component.color = Color.grey;
                }
            }
            if (MCursor.MPage == 5 && MenuBuilder.StrikesName.Count > 16)
            {
                component.text = MenuBuilder.StrikesName[16];
                if (MenuBuilder.StrikesState[16])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.StrikesState[16])
                {
                    component.color = Color.grey;
                }
            }
            if (MCursor.MPage == 6 && MenuBuilder.StrikesName.Count > 19)
            {
                component.text = MenuBuilder.StrikesName[19];
                if (MenuBuilder.StrikesState[19])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.StrikesState[19])
                {
                    component.color = Color.grey;
                }
            }
            if (MCursor.MPage == 7 && MenuBuilder.StrikesName.Count > 22)
            {
                component.text = MenuBuilder.StrikesName[22];
                if (MenuBuilder.StrikesState[22])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.StrikesState[22])
                {
                    component.color = Color.grey;
                }
            }
            if (MCursor.MPage == 8 && MenuBuilder.StrikesName.Count > 25)
            {
                component.text = MenuBuilder.StrikesName[25];
                if (MenuBuilder.StrikesState[25])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.StrikesState[25])
                {
                    component.color = Color.grey;
                }
            }
            // Page 9, at index 28, is the last page this tab handles.
            if (MCursor.MPage == 9 && MenuBuilder.StrikesName.Count > 28)
            {
                component.text = MenuBuilder.StrikesName[28];
                if (MenuBuilder.StrikesState[28])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.StrikesState[28])
                {
                    component.color = Color.grey;
                }
            }
            // The blanking checks use Count <= index, the exact negation of the guards above, so
            // for pages 0 to 9 one of the two paths always runs. Only the text is cleared here;
            // the colour keeps its last value.
            if (MCursor.MPage == 0 && MenuBuilder.StrikesName.Count <= 1)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 1 && MenuBuilder.StrikesName.Count <= 4)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 2 && MenuBuilder.StrikesName.Count <= 7)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 3 && MenuBuilder.StrikesName.Count <= 10)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 4 && MenuBuilder.StrikesName.Count <= 13)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 5 && MenuBuilder.StrikesName.Count <= 16)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 6 && MenuBuilder.StrikesName.Count <= 19)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 7 && MenuBuilder.StrikesName.Count <= 22)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 8 && MenuBuilder.StrikesName.Count <= 25)
            {
                component.text = string.Empty;
            }
            // Page 9 blanks when the list has 28 or fewer entries, since index 28 would then be
            // past the end.
            if (MCursor.MPage == 9 && MenuBuilder.StrikesName.Count <= 28)
            {
                component.text = string.Empty;
            }
        }
        // Tab 1 handles only pages 0 to 4, so GrapplesName entries beyond index 13 never reach
        // this slot.
        if (MCursor.MTab == 1)
        {
            // Same pattern as tab 0, using GrapplesName and GrapplesState: page 0 reads index 1
            // when the list has at least two entries.
            if (MCursor.MPage == 0 && MenuBuilder.GrapplesName.Count > 1)
            {
                component.text = MenuBuilder.GrapplesName[1];
                if (MenuBuilder.GrapplesState[1])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.GrapplesState[1])
                {
                    component.color = Color.grey;
                }
            }
            if (MCursor.MPage == 1 && MenuBuilder.GrapplesName.Count > 4)
            {
                component.text = MenuBuilder.GrapplesName[4];
                if (MenuBuilder.GrapplesState[4])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.GrapplesState[4])
                {
                    component.color = Color.grey;
                }
            }
            if (MCursor.MPage == 2 && MenuBuilder.GrapplesName.Count > 7)
            {
                component.text = MenuBuilder.GrapplesName[7];
                if (MenuBuilder.GrapplesState[7])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.GrapplesState[7])
                {
                    component.color = Color.grey;
                }
            }
            if (MCursor.MPage == 3 && MenuBuilder.GrapplesName.Count > 10)
            {
                component.text = MenuBuilder.GrapplesName[10];
                if (MenuBuilder.GrapplesState[10])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.GrapplesState[10])
                {
                    component.color = Color.grey;
                }
            }
            // Page 4, at index 13, is the last page for this tab; Count must be at least 14.
            if (MCursor.MPage == 4 && MenuBuilder.GrapplesName.Count > 13)
            {
                component.text = MenuBuilder.GrapplesName[13];
                if (MenuBuilder.GrapplesState[13])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.GrapplesState[13])
                {
                    component.color = Color.grey;
                }
            }
            // Complementary blanking for pages 0 to 4 of tab 1: a page whose slot index is at or
            // past Count shows empty text.
            if (MCursor.MPage == 0 && MenuBuilder.GrapplesName.Count <= 1)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 1 && MenuBuilder.GrapplesName.Count <= 4)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 2 && MenuBuilder.GrapplesName.Count <= 7)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 3 && MenuBuilder.GrapplesName.Count <= 10)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 4 && MenuBuilder.GrapplesName.Count <= 13)
            {
                component.text = string.Empty;
            }
        }
        // Tab 2 mirrors tab 1 using ItemsName and ItemsState, and is also limited to pages 0 to 4.
        if (MCursor.MTab == 2)
        {
            // Example: on page 0, an ItemsName list holding a single entry fails Count > 1 and is
            // blanked further down. With two entries, the label shows ItemsName[1].
            if (MCursor.MPage == 0 && MenuBuilder.ItemsName.Count > 1)
            {
                component.text = MenuBuilder.ItemsName[1];
                if (MenuBuilder.ItemsState[1])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.ItemsState[1])
                {
                    component.color = Color.grey;
                }
            }
            if (MCursor.MPage == 1 && MenuBuilder.ItemsName.Count > 4)
            {
                component.text = MenuBuilder.ItemsName[4];
                if (MenuBuilder.ItemsState[4])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.ItemsState[4])
                {
                    component.color = Color.grey;
                }
            }
            if (MCursor.MPage == 2 && MenuBuilder.ItemsName.Count > 7)
            {
                component.text = MenuBuilder.ItemsName[7];
                if (MenuBuilder.ItemsState[7])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.ItemsState[7])
                {
                    component.color = Color.grey;
                }
            }
            if (MCursor.MPage == 3 && MenuBuilder.ItemsName.Count > 10)
            {
                component.text = MenuBuilder.ItemsName[10];
                if (MenuBuilder.ItemsState[10])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.ItemsState[10])
                {
                    component.color = Color.grey;
                }
            }
            if (MCursor.MPage == 4 && MenuBuilder.ItemsName.Count > 13)
            {
                component.text = MenuBuilder.ItemsName[13];
                if (MenuBuilder.ItemsState[13])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.ItemsState[13])
                {
                    component.color = Color.grey;
                }
            }
            // Blanking for tab 2 follows the same rule: index 1 + 3 × page must be below Count, or
            // the text is cleared.
            if (MCursor.MPage == 0 && MenuBuilder.ItemsName.Count <= 1)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 1 && MenuBuilder.ItemsName.Count <= 4)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 2 && MenuBuilder.ItemsName.Count <= 7)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 3 && MenuBuilder.ItemsName.Count <= 10)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 4 && MenuBuilder.ItemsName.Count <= 13)
            {
                component.text = string.Empty;
            }
        }
        // Applied last so it overrides the white or grey chosen from the State lists. It runs even
        // when no tab branch matched, and it leaves the text as it is.
        if (MCursor.GreyText)
        {
            component.color = Color.grey;
        }
    }
}
