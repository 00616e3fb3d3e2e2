/*
 * Shows the cost of the third entry on the current menu page in one UILabel. The value comes from
 * the shared MenuBuilder lists, and the MCursor tab and page choose which list and entry. Start
 * and Update run the same check, so the label is filled before the first frame and refreshed on
 * every frame after. While MCursor.TextFrozen is set, the text is emptied instead. Otherwise
 * TextFillPlayer picks the list for the tab, writes the cost with a suffix, colours it from the
 * entry's state flag, empties it when the page has no third entry, and lets MCursor.GreyText force
 * grey last.
 */
using UnityEngine;

public class FP_Line3 : MonoBehaviour
{
    /// <summary>
    /// Start runs once before the first Update, so the label shows the right cost on the very first
    /// frame instead of waiting one frame.
    /// </summary>
    void Start()
    {
        // GetComponent searches only this GameObject, so the UILabel must be attached next to this
        // script.
        UILabel label = GetComponent<UILabel>();
        // This test and the next one are opposites, so exactly one runs on each call. Freezing
        // empties the text but leaves the colour as it was last set.
        if (!MCursor.TextFrozen)
        {
            TextFillPlayer();
        }
        if (MCursor.TextFrozen)
        {
            label.text = "";
        }
    }

    /// <summary>
    /// Update reads the static MCursor and MenuBuilder values again every frame. A change to the
    /// tab, the page, a list or a flag therefore shows on the next frame with no other notice
    /// needed.
    /// </summary>
    void Update()
    {
        UILabel label = GetComponent<UILabel>();
        if (!MCursor.TextFrozen)
        {
            TextFillPlayer();
        }
        if (MCursor.TextFrozen)
        {
            label.text = "";
        }
    }

    /// <summary>
    /// Each page holds three entries, and this label reads the third one at index MPage * 3 + 2.
    /// Page 0 reads index 2 and page 4 reads 4 * 3 + 2 = 14. A branch fires only when Count &gt;
    /// index, which means at least index + 1 entries. A tab or page with no branch (MTab above 2,
    /// MPage above 9 on tab 0, or above 4 on tabs 1 and 2) leaves the text and colour unchanged.
    /// </summary>
    void TextFillPlayer()
    {
        UILabel label = GetComponent<UILabel>();

        #region TAB 0
        // Tab 0 runs pages 0 through 9, so strike indices 2, 5, … 29 can be shown. No strike past
        // index 29 ever reaches this label.
        if (MCursor.MTab == 0)
        {
            // The count is taken from StrikesName, but StrikesFP and StrikesState are the lists
            // read by index. Both must therefore hold at least as many entries as the name list.
            if (MCursor.MPage == 0 && MenuBuilder.StrikesName.Count > 2)
            {
                // Joining the stored cost with "FP" gives the display text, so a cost of 12
                // becomes "12FP". A cost of 0 becomes "0FP", which the check after the page
                // branches looks for.
                label.text = MenuBuilder.StrikesFP[2] + "FP";

                // The state flag sets only the colour, white for true and grey for false. The cost
                // text is shown in both cases.
                if (MenuBuilder.StrikesState[2] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.StrikesState[2] == false)
                {
                    label.color = Color.grey;
                }
            }

            if (MCursor.MPage == 1 && MenuBuilder.StrikesName.Count > 5)
            {
                label.text = MenuBuilder.StrikesFP[5] + "FP";

                if (MenuBuilder.StrikesState[5] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.StrikesState[5] == false)
                {
                    label.color = Color.grey;
                }
            }

            if (MCursor.MPage == 2 && MenuBuilder.StrikesName.Count > 8)
            {
                label.text = MenuBuilder.StrikesFP[8] + "FP";

                if (MenuBuilder.StrikesState[8] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.StrikesState[8] == false)
                {
                    label.color = Color.grey;
                }
            }

            if (MCursor.MPage == 3 && MenuBuilder.StrikesName.Count > 11)
            {
                label.text = MenuBuilder.StrikesFP[11] + "FP";

                if (MenuBuilder.StrikesState[11] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.StrikesState[11] == false)
                {
                    label.color = Color.grey;
                }
            }

            // On page 4 the index is 14, so StrikesName needs at least 15 entries before this
            // branch fills the label.
            if (MCursor.MPage == 4 && MenuBuilder.StrikesName.Count > 14)
            {
                label.text = MenuBuilder.StrikesFP[14] + "FP";

                if (MenuBuilder.StrikesState[14] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.StrikesState[14] == false)
                {
                    label.color = Color.grey;
                }
            }

            if (MCursor.MPage == 5 && MenuBuilder.StrikesName.Count > 17)
            {
                label.text = MenuBuilder.StrikesFP[17] + "FP";

                if (MenuBuilder.StrikesState[17] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.StrikesState[17] == false)
                {
                    label.color = Color.grey;
                }
            }

            if (MCursor.MPage == 6 && MenuBuilder.StrikesName.Count > 20)
            {
                label.text = MenuBuilder.StrikesFP[20] + "FP";

                if (MenuBuilder.StrikesState[20] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.StrikesState[20] == false)
                {
                    label.color = Color.grey;
                }
            }

            if (MCursor.MPage == 7 && MenuBuilder.StrikesName.Count > 23)
            {
                label.text = MenuBuilder.StrikesFP[23] + "FP";

                if (MenuBuilder.StrikesState[23] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.StrikesState[23] == false)
                {
                    label.color = Color.grey;
                }
            }

            if (MCursor.MPage == 8 && MenuBuilder.StrikesName.Count > 26)
            {
                label.text = MenuBuilder.StrikesFP[26] + "FP";

                if (MenuBuilder.StrikesState[26] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.StrikesState[26] == false)
                {
                    label.color = Color.grey;
                }
            }

            // Page 9 is the last page handled on this tab. Index 29 needs 30 strike entries.
            if (MCursor.MPage == 9 && MenuBuilder.StrikesName.Count > 29)
            {
                label.text = MenuBuilder.StrikesFP[29] + "FP";

                if (MenuBuilder.StrikesState[29] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.StrikesState[29] == false)
                {
                    label.color = Color.grey;
                }
            }
            // A zero cost is shown as blank rather than "0FP", and SuperSpot is set to 3, tying
            // the third slot to that zero-cost strike. This runs after every page fill, so it
            // matches whichever page filled the label; an empty slot is skipped.
            if (label.text == "0FP" && MenuBuilder.StrikesName.Count > MCursor.MPage * 3 + 2)
            {
                label.text = "";
                PC_HUD.SuperSpot = 3;
            }

            //Missing
            if (MCursor.MPage == 0 && MenuBuilder.StrikesName.Count <= 2)
            {
                label.text = "";
            }
            if (MCursor.MPage == 1 && MenuBuilder.StrikesName.Count <= 5)
            {
                label.text = "";
            }
            if (MCursor.MPage == 2 && MenuBuilder.StrikesName.Count <= 8)
            {
                label.text = "";
            }
            if (MCursor.MPage == 3 && MenuBuilder.StrikesName.Count <= 11)
            {
                label.text = "";
            }
            if (MCursor.MPage == 4 && MenuBuilder.StrikesName.Count <= 14)
            {
                label.text = "";
            }
            if (MCursor.MPage == 5 && MenuBuilder.StrikesName.Count <= 17)
            {
                label.text = "";
            }
            if (MCursor.MPage == 6 && MenuBuilder.StrikesName.Count <= 20)
            {
                label.text = "";
            }
            if (MCursor.MPage == 7 && MenuBuilder.StrikesName.Count <= 23)
            {
                label.text = "";
            }
            if (MCursor.MPage == 8 && MenuBuilder.StrikesName.Count <= 26)
            {
                label.text = "";
            }
            if (MCursor.MPage == 9 && MenuBuilder.StrikesName.Count <= 29)
            {
                label.text = "";
            }
        }

        #endregion

        #region TAB 1
        // Tab 1 has only pages 0 through 4, so grapple indices 2, 5, 8, 11 and 14 are shown. At
        // most 15 grapple entries can be reached.
        if (MCursor.MTab == 1)
        {
            // As with strikes, the count comes from GrapplesName, so GrapplesFP and GrapplesState
            // must be at least that long. Page 0 needs three grapples before a cost appears.
            if (MCursor.MPage == 0 && MenuBuilder.GrapplesName.Count > 2)
            {
                label.text = MenuBuilder.GrapplesFP[2] + "FP";

                if (MenuBuilder.GrapplesState[2] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.GrapplesState[2] == false)
                {
                    label.color = Color.grey;
                }
            }

            if (MCursor.MPage == 1 && MenuBuilder.GrapplesName.Count > 5)
            {
                label.text = MenuBuilder.GrapplesFP[5] + "FP";

                if (MenuBuilder.GrapplesState[5] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.GrapplesState[5] == false)
                {
                    label.color = Color.grey;
                }
            }

            if (MCursor.MPage == 2 && MenuBuilder.GrapplesName.Count > 8)
            {
                label.text = MenuBuilder.GrapplesFP[8] + "FP";

                if (MenuBuilder.GrapplesState[8] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.GrapplesState[8] == false)
                {
                    label.color = Color.grey;
                }
            }

            if (MCursor.MPage == 3 && MenuBuilder.GrapplesName.Count > 11)
            {
                label.text = MenuBuilder.GrapplesFP[11] + "FP";

                if (MenuBuilder.GrapplesState[11] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.GrapplesState[11] == false)
                {
                    label.color = Color.grey;
                }
            }

            // Page 4 reads index 14, which needs at least 15 grapples. Pages above 4 on this tab
            // match no branch and leave the label as it was.
            if (MCursor.MPage == 4 && MenuBuilder.GrapplesName.Count > 14)
            {
                label.text = MenuBuilder.GrapplesFP[14] + "FP";

                if (MenuBuilder.GrapplesState[14] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.GrapplesState[14] == false)
                {
                    label.color = Color.grey;
                }
            }

            //Missing
            if (MCursor.MPage == 0 && MenuBuilder.GrapplesName.Count <= 2)
            {
                label.text = "";
            }
            if (MCursor.MPage == 1 && MenuBuilder.GrapplesName.Count <= 5)
            {
                label.text = "";
            }
            if (MCursor.MPage == 2 && MenuBuilder.GrapplesName.Count <= 8)
            {
                label.text = "";
            }
            if (MCursor.MPage == 3 && MenuBuilder.GrapplesName.Count <= 11)
            {
                label.text = "";
            }
            if (MCursor.MPage == 4 && MenuBuilder.GrapplesName.Count <= 14)
            {
                label.text = "";
            }
        }

        #endregion

        #region TAB 2
        // Tab 2 uses the same five-page, third-entry layout for items. The suffix is "x" instead
        // of "FP".
        if (MCursor.MTab == 2)
        {
            if (MCursor.MPage == 0 && MenuBuilder.ItemsName.Count > 2)
            {
                // An ItemsFP value of 3 is shown as "3x", and a value of 0 is shown as "0x"
                // because this tab has no zero check. ItemsState must be at least as long as
                // ItemsName.
                label.text = MenuBuilder.ItemsFP[2] + "x";

                if (MenuBuilder.ItemsState[2] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.ItemsState[2] == false)
                {
                    label.color = Color.grey;
                }
            }

            if (MCursor.MPage == 1 && MenuBuilder.ItemsName.Count > 5)
            {
                label.text = MenuBuilder.ItemsFP[5] + "x";

                if (MenuBuilder.ItemsState[5] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.ItemsState[5] == false)
                {
                    label.color = Color.grey;
                }
            }

            if (MCursor.MPage == 2 && MenuBuilder.ItemsName.Count > 8)
            {
                label.text = MenuBuilder.ItemsFP[8] + "x";

                if (MenuBuilder.ItemsState[8] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.ItemsState[8] == false)
                {
                    label.color = Color.grey;
                }
            }

            if (MCursor.MPage == 3 && MenuBuilder.ItemsName.Count > 11)
            {
                label.text = MenuBuilder.ItemsFP[11] + "x";

                if (MenuBuilder.ItemsState[11] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.ItemsState[11] == false)
                {
                    label.color = Color.grey;
                }
            }

            // Page 4 reads index 14 and needs 15 items.
            if (MCursor.MPage == 4 && MenuBuilder.ItemsName.Count > 14)
            {
                label.text = MenuBuilder.ItemsFP[14] + "x";

                if (MenuBuilder.ItemsState[14] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.ItemsState[14] == false)
                {
                    label.color = Color.grey;
                }
            }

            //Missing
            if (MCursor.MPage == 0 && MenuBuilder.ItemsName.Count <= 2)
            {
                label.text = "";
            }
            if (MCursor.MPage == 1 && MenuBuilder.ItemsName.Count <= 5)
            {
                label.text = "";
            }
            if (MCursor.MPage == 2 && MenuBuilder.ItemsName.Count <= 8)
            {
                label.text = "";
            }
            if (MCursor.MPage == 3 && MenuBuilder.ItemsName.Count <= 11)
            {
                label.text = "";
            }
            if (MCursor.MPage == 4 && MenuBuilder.ItemsName.Count <= 14)
            {
                label.text = "";
            }
        }

        #endregion
        // This runs after every tab branch, so GreyText overrides the colour chosen from the state
        // flags and changes no text. It also applies to an emptied label. Nothing here sets the
        // colour back, so it returns to white only when a state-true branch runs again with
        // GreyText off.
        if (MCursor.GreyText)
        {
            label.color = Color.grey;
        }
    }
}
