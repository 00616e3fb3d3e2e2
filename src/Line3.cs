/*
 * Fills one UILabel each frame with a single name from MenuBuilder, chosen by the tab and page
 * stored on MCursor. Tab 0 reads StrikesName, tab 1 reads GrapplesName and tab 2 reads ItemsName.
 * The index used is 2 + 3 × page, which makes this label the last slot of each group of three
 * entries. The State list at the same index picks white or grey, too short a list clears the text,
 * and MCursor.GreyText turns the colour grey afterwards. MCursor.TextFrozen empties the label and
 * skips all of this.
 */
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// Reads the UILabel on its own GameObject and writes only its text and colour. It holds no state,
/// so every decision comes from the static MCursor and MenuBuilder members at the moment it runs.
/// </summary>
public class Line3 : MonoBehaviour
{
    /// <summary>
    /// Shares its logic with Update so the label is set before the first frame renders, not one
    /// frame later.
    /// </summary>
    private void Start()
    {
        UILabel component = base.GetComponent<UILabel>();
        // Exactly one branch runs, since the flag is tested both ways. Freezing clears the text
        // but leaves the last colour in place.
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
    /// Polls the shared state each frame instead of waiting for an event, so the label follows any
    /// change to tab, page or lists within one frame. The UILabel is looked up again on every call.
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
    /// Chooses the slot by tab and page, sets the text and colour, then applies the GreyText
    /// override. A tab outside 0 to 2, or a page with no branch (over 9 for tab 0, over 4 for tabs
    /// 1 and 2), leaves the label unchanged apart from that override.
    /// </summary>
    private void TextFillPlayer()
    {
        UILabel component = base.GetComponent<UILabel>();
        // Tab 0 spans pages 0 to 9 and reads StrikesName indices 2, 5, 8 and so on up to 29.
        if (MCursor.MTab == 0)
        {
            // Index 2 needs at least three strikes, which is what Count > 2 requires.
            if (MCursor.MPage == 0 && MenuBuilder.StrikesName.Count > 2)
            {
                component.text = MenuBuilder.StrikesName[2];
                // StrikesState shares its index with StrikesName. Its flag alone sets the colour:
                // white when true, grey when false.
                if (MenuBuilder.StrikesState[2])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.StrikesState[2])
                {
                    component.color = Color.grey;
                }
            }
            // Page 1 maps to 2 + 3 × 1 = 5, so the guard is Count > 5.
            if (MCursor.MPage == 1 && MenuBuilder.StrikesName.Count > 5)
            {
                component.text = MenuBuilder.StrikesName[5];
                if (MenuBuilder.StrikesState[5])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.StrikesState[5])
                {
                    component.color = Color.grey;
                }
            }
            if (MCursor.MPage == 2 && MenuBuilder.StrikesName.Count > 8)
            {
                component.text = MenuBuilder.StrikesName[8];
                if (MenuBuilder.StrikesState[8])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.StrikesState[8])
                {
                    component.color = Color.grey;
                }
            }
            // Example: on page 3 the index is 11. A list of twelve strikes shows StrikesName[11];
            // a list of eleven skips this guard and the text is cleared below.
            if (MCursor.MPage == 3 && MenuBuilder.StrikesName.Count > 11)
            {
                component.text = MenuBuilder.StrikesName[11];
                if (MenuBuilder.StrikesState[11])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.StrikesState[11])
                {
                    component.color = Color.grey;
                }
            }
            if (MCursor.MPage == 4 && MenuBuilder.StrikesName.Count > 14)
            {
                component.text = MenuBuilder.StrikesName[14];
                if (MenuBuilder.StrikesState[14])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.StrikesState[14])
                {
                    component.color = Color.grey;
                }
            }
            if (MCursor.MPage == 5 && MenuBuilder.StrikesName.Count > 17)
            {
                component.text = MenuBuilder.StrikesName[17];
                if (MenuBuilder.StrikesState[17])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.StrikesState[17])
                {
                    component.color = Color.grey;
                }
            }
            if (MCursor.MPage == 6 && MenuBuilder.StrikesName.Count > 20)
            {
                component.text = MenuBuilder.StrikesName[20];
                if (MenuBuilder.StrikesState[20])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.StrikesState[20])
                {
                    component.color = Color.grey;
                }
            }
            if (MCursor.MPage == 7 && MenuBuilder.StrikesName.Count > 23)
            {
                component.text = MenuBuilder.StrikesName[23];
                if (MenuBuilder.StrikesState[23])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.StrikesState[23])
                {
                    component.color = Color.grey;
                }
            }
            if (MCursor.MPage == 8 && MenuBuilder.StrikesName.Count > 26)
            {
                component.text = MenuBuilder.StrikesName[26];
                if (MenuBuilder.StrikesState[26])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.StrikesState[26])
                {
                    component.color = Color.grey;
                }
            }
            // Page 9 reads index 29, the highest index this tab reaches.
            if (MCursor.MPage == 9 && MenuBuilder.StrikesName.Count > 29)
            {
                component.text = MenuBuilder.StrikesName[29];
                if (MenuBuilder.StrikesState[29])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.StrikesState[29])
                {
                    component.color = Color.grey;
                }
            }
            // Each blanking check is the negation of the matching guard above (Count <= index), so
            // every page from 0 to 9 ends with either a name or empty text. The colour is not
            // touched here.
            if (MCursor.MPage == 0 && MenuBuilder.StrikesName.Count <= 2)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 1 && MenuBuilder.StrikesName.Count <= 5)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 2 && MenuBuilder.StrikesName.Count <= 8)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 3 && MenuBuilder.StrikesName.Count <= 11)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 4 && MenuBuilder.StrikesName.Count <= 14)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 5 && MenuBuilder.StrikesName.Count <= 17)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 6 && MenuBuilder.StrikesName.Count <= 20)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 7 && MenuBuilder.StrikesName.Count <= 23)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 8 && MenuBuilder.StrikesName.Count <= 26)
            {
                component.text = string.Empty;
            }
            // With 29 or fewer strikes, page 9 has nothing to show and is blanked.
            if (MCursor.MPage == 9 && MenuBuilder.StrikesName.Count <= 29)
            {
                component.text = string.Empty;
            }
        }
        // Grapples cover only pages 0 to 4, so indices past 14 are never shown in this slot.
        if (MCursor.MTab == 1)
        {
            // Same steps as tab 0, using GrapplesName and GrapplesState. Page 0 needs at least
            // three grapples to show index 2.
            if (MCursor.MPage == 0 && MenuBuilder.GrapplesName.Count > 2)
            {
                component.text = MenuBuilder.GrapplesName[2];
                if (MenuBuilder.GrapplesState[2])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.GrapplesState[2])
                {
                    component.color = Color.grey;
                }
            }
            if (MCursor.MPage == 1 && MenuBuilder.GrapplesName.Count > 5)
            {
                component.text = MenuBuilder.GrapplesName[5];
                if (MenuBuilder.GrapplesState[5])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.GrapplesState[5])
                {
                    component.color = Color.grey;
                }
            }
            if (MCursor.MPage == 2 && MenuBuilder.GrapplesName.Count > 8)
            {
                component.text = MenuBuilder.GrapplesName[8];
                if (MenuBuilder.GrapplesState[8])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.GrapplesState[8])
                {
                    component.color = Color.grey;
                }
            }
            if (MCursor.MPage == 3 && MenuBuilder.GrapplesName.Count > 11)
            {
                component.text = MenuBuilder.GrapplesName[11];
                if (MenuBuilder.GrapplesState[11])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.GrapplesState[11])
                {
                    component.color = Color.grey;
                }
            }
            // Page 4 maps to index 14, so at least fifteen grapples are needed.
            if (MCursor.MPage == 4 && MenuBuilder.GrapplesName.Count > 14)
            {
                component.text = MenuBuilder.GrapplesName[14];
                if (MenuBuilder.GrapplesState[14])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.GrapplesState[14])
                {
                    component.color = Color.grey;
                }
            }
            // Clears the label for any page from 0 to 4 whose index 2 + 3 × page is not below
            // GrapplesName.Count.
            if (MCursor.MPage == 0 && MenuBuilder.GrapplesName.Count <= 2)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 1 && MenuBuilder.GrapplesName.Count <= 5)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 2 && MenuBuilder.GrapplesName.Count <= 8)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 3 && MenuBuilder.GrapplesName.Count <= 11)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 4 && MenuBuilder.GrapplesName.Count <= 14)
            {
                component.text = string.Empty;
            }
        }
        // Items follow the grapples layout exactly, reading ItemsName and ItemsState for pages 0
        // to 4.
        if (MCursor.MTab == 2)
        {
            // Example: on page 0 with two items, Count > 2 fails and the blanking branch empties
            // the text; with three items, ItemsName[2] appears.
            if (MCursor.MPage == 0 && MenuBuilder.ItemsName.Count > 2)
            {
                component.text = MenuBuilder.ItemsName[2];
                if (MenuBuilder.ItemsState[2])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.ItemsState[2])
                {
                    component.color = Color.grey;
                }
            }
            if (MCursor.MPage == 1 && MenuBuilder.ItemsName.Count > 5)
            {
                component.text = MenuBuilder.ItemsName[5];
                if (MenuBuilder.ItemsState[5])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.ItemsState[5])
                {
                    component.color = Color.grey;
                }
            }
            if (MCursor.MPage == 2 && MenuBuilder.ItemsName.Count > 8)
            {
                component.text = MenuBuilder.ItemsName[8];
                if (MenuBuilder.ItemsState[8])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.ItemsState[8])
                {
                    component.color = Color.grey;
                }
            }
            if (MCursor.MPage == 3 && MenuBuilder.ItemsName.Count > 11)
            {
                component.text = MenuBuilder.ItemsName[11];
                if (MenuBuilder.ItemsState[11])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.ItemsState[11])
                {
                    component.color = Color.grey;
                }
            }
            if (MCursor.MPage == 4 && MenuBuilder.ItemsName.Count > 14)
            {
                component.text = MenuBuilder.ItemsName[14];
                if (MenuBuilder.ItemsState[14])
                {
                    component.color = Color.white;
                }
                if (!MenuBuilder.ItemsState[14])
                {
                    component.color = Color.grey;
                }
            }
            // Same blanking rule for items: an index at or past Count yields empty text.
            if (MCursor.MPage == 0 && MenuBuilder.ItemsName.Count <= 2)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 1 && MenuBuilder.ItemsName.Count <= 5)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 2 && MenuBuilder.ItemsName.Count <= 8)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 3 && MenuBuilder.ItemsName.Count <= 11)
            {
                component.text = string.Empty;
            }
            if (MCursor.MPage == 4 && MenuBuilder.ItemsName.Count <= 14)
            {
                component.text = string.Empty;
            }
        }
        // Runs after every tab branch, so it overrides any white chosen from a State flag. It
        // applies even when no branch matched, and it never changes the text.
        if (MCursor.GreyText)
        {
            component.color = Color.grey;
        }
    }
}
