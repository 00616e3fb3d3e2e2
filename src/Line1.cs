/*
 * Fills one UILabel with the name of the first entry on the current menu page. The name comes from
 * the MenuBuilder name list for the tab that MCursor selects. Start and Update repeat the same
 * step, so the label is set before the first frame and refreshed on every frame after. While
 * MCursor.TextFrozen is set, the text is emptied. Otherwise TextFillPlayer writes the name,
 * colours it by the matching state flag, empties it when the page has no first entry, and lets
 * MCursor.GreyText force grey at the end.
 */
using UnityEngine;

public class Line1 : MonoBehaviour
{
    /// <summary>
    /// Start runs before the first Update, so the name is in place on the first rendered frame.
    /// </summary>
    void Start()
    {
        // The UILabel is looked up on this GameObject only, so it has to be attached next to this
        // script.
        UILabel label = GetComponent<UILabel>();
        // This check and the one after it cover opposite cases, so exactly one runs per call.
        // Freezing clears the text and leaves the colour as last set.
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
    /// Update polls the static cursor and menu state every frame, so a new tab, page or list
    /// content appears one frame later.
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
    /// This label reads the first of the three entries on a page, at index MPage * 3. Page 0 reads
    /// 0 and page 3 reads 9. FP_Line3 reads the third entry, MPage * 3 + 2, on the same page. A
    /// branch fills only when Count &gt; index. A tab or page without a branch keeps the previous
    /// text and colour.
    /// </summary>
    void TextFillPlayer()
    {
        UILabel label = GetComponent<UILabel>();

        #region TAB 0
        // Tab 0 covers pages 0 through 9, which gives strike indices 0, 3, … 27.
        if (MCursor.MTab == 0)
        {
            // Page 0 needs at least one strike. StrikesState is read at the same index, so it must
            // be at least as long as StrikesName.
            if (MCursor.MPage == 0 && MenuBuilder.StrikesName.Count > 0)
            {
                // The name is written as it is, with no suffix, unlike the cost label. This file
                // never checks for zero and does not touch PC_HUD.SuperSpot.
                label.text = MenuBuilder.StrikesName[0];

                // The colour comes only from the state flag: true gives white and false gives
                // grey. The name is shown either way.
                if(MenuBuilder.StrikesState[0] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.StrikesState[0] == false)
                {
                    label.color = Color.grey;
                }
            }

            if (MCursor.MPage == 1 && MenuBuilder.StrikesName.Count > 3)
            {
                label.text = MenuBuilder.StrikesName[3];

                if (MenuBuilder.StrikesState[3] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.StrikesState[3] == false)
                {
                    label.color = Color.grey;
                }
            }

            if (MCursor.MPage == 2 && MenuBuilder.StrikesName.Count > 6)
            {
                label.text = MenuBuilder.StrikesName[6];

                if (MenuBuilder.StrikesState[6] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.StrikesState[6] == false)
                {
                    label.color = Color.grey;
                }
            }

            if (MCursor.MPage == 3 && MenuBuilder.StrikesName.Count > 9)
            {
                label.text = MenuBuilder.StrikesName[9];

                if (MenuBuilder.StrikesState[9] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.StrikesState[9] == false)
                {
                    label.color = Color.grey;
                }
            }

            // Page 4 reads index 12, so at least 13 strikes are needed.
            if (MCursor.MPage == 4 && MenuBuilder.StrikesName.Count > 12)
            {
                label.text = MenuBuilder.StrikesName[12];

                if (MenuBuilder.StrikesState[12] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.StrikesState[12] == false)
                {
                    label.color = Color.grey;
                }
            }

            if (MCursor.MPage == 5 && MenuBuilder.StrikesName.Count > 15)
            {
                label.text = MenuBuilder.StrikesName[15];

                if (MenuBuilder.StrikesState[15] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.StrikesState[15] == false)
                {
                    label.color = Color.grey;
                }
            }

            if (MCursor.MPage == 6 && MenuBuilder.StrikesName.Count > 18)
            {
                label.text = MenuBuilder.StrikesName[18];

                if (MenuBuilder.StrikesState[18] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.StrikesState[18] == false)
                {
                    label.color = Color.grey;
                }
            }

            if (MCursor.MPage == 7 && MenuBuilder.StrikesName.Count > 21)
            {
                label.text = MenuBuilder.StrikesName[21];

                if (MenuBuilder.StrikesState[21] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.StrikesState[21] == false)
                {
                    label.color = Color.grey;
                }
            }

            if (MCursor.MPage == 8 && MenuBuilder.StrikesName.Count > 24)
            {
                label.text = MenuBuilder.StrikesName[24];

                if (MenuBuilder.StrikesState[24] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.StrikesState[24] == false)
                {
                    label.color = Color.grey;
                }
            }

            // Page 9 is the last page handled on tab 0. Index 27 needs 28 strikes.
            if (MCursor.MPage == 9 && MenuBuilder.StrikesName.Count > 27)
            {
                label.text = MenuBuilder.StrikesName[27];

                if (MenuBuilder.StrikesState[27] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.StrikesState[27] == false)
                {
                    label.color = Color.grey;
                }
            }

            //Missing
            if (MCursor.MPage == 0 && MenuBuilder.StrikesName.Count <= 0)
            {
                label.text = "";
            }
            if (MCursor.MPage == 1 && MenuBuilder.StrikesName.Count <= 3)
            {
                label.text = "";
            }
            if (MCursor.MPage == 2 && MenuBuilder.StrikesName.Count <= 6)
            {
                label.text = "";
            }
            if (MCursor.MPage == 3 && MenuBuilder.StrikesName.Count <= 9)
            {
                label.text = "";
            }
            if (MCursor.MPage == 4 && MenuBuilder.StrikesName.Count <= 12)
            {
                label.text = "";
            }
            if (MCursor.MPage == 5 && MenuBuilder.StrikesName.Count <= 15)
            {
                label.text = "";
            }
            if (MCursor.MPage == 6 && MenuBuilder.StrikesName.Count <= 18)
            {
                label.text = "";
            }
            if (MCursor.MPage == 7 && MenuBuilder.StrikesName.Count <= 21)
            {
                label.text = "";
            }
            if (MCursor.MPage == 8 && MenuBuilder.StrikesName.Count <= 24)
            {
                label.text = "";
            }
            if (MCursor.MPage == 9 && MenuBuilder.StrikesName.Count <= 27)
            {
                label.text = "";
            }
        }

        #endregion

        #region TAB 1
        // Tab 1 stops at page 4, so grapple indices 0, 3, 6, 9 and 12 can be shown.
        if (MCursor.MTab == 1)
        {
            // The count is read from GrapplesName, which is also the list being shown.
            // GrapplesState must hold at least as many entries.
            if (MCursor.MPage == 0 && MenuBuilder.GrapplesName.Count > 0)
            {
                label.text = MenuBuilder.GrapplesName[0];

                if (MenuBuilder.GrapplesState[0] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.GrapplesState[0] == false)
                {
                    label.color = Color.grey;
                }
            }

            if (MCursor.MPage == 1 && MenuBuilder.GrapplesName.Count > 3)
            {
                label.text = MenuBuilder.GrapplesName[3];

                if (MenuBuilder.GrapplesState[3] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.GrapplesState[3] == false)
                {
                    label.color = Color.grey;
                }
            }

            if (MCursor.MPage == 2 && MenuBuilder.GrapplesName.Count > 6)
            {
                label.text = MenuBuilder.GrapplesName[6];

                if (MenuBuilder.GrapplesState[6] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.GrapplesState[6] == false)
                {
                    label.color = Color.grey;
                }
            }

            if (MCursor.MPage == 3 && MenuBuilder.GrapplesName.Count > 9)
            {
                label.text = MenuBuilder.GrapplesName[9];

                if (MenuBuilder.GrapplesState[9] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.GrapplesState[9] == false)
                {
                    label.color = Color.grey;
                }
            }

            // Page 4 reads index 12 and needs 13 grapples. Pages above 4 match nothing on this
            // tab.
            if (MCursor.MPage == 4 && MenuBuilder.GrapplesName.Count > 12)
            {
                label.text = MenuBuilder.GrapplesName[12];

                if (MenuBuilder.GrapplesState[12] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.GrapplesState[12] == false)
                {
                    label.color = Color.grey;
                }
            }

            //Missing
            if (MCursor.MPage == 0 && MenuBuilder.GrapplesName.Count <= 0)
            {
                label.text = "";
            }
            if (MCursor.MPage == 1 && MenuBuilder.GrapplesName.Count <= 3)
            {
                label.text = "";
            }
            if (MCursor.MPage == 2 && MenuBuilder.GrapplesName.Count <= 6)
            {
                label.text = "";
            }
            if (MCursor.MPage == 3 && MenuBuilder.GrapplesName.Count <= 9)
            {
                label.text = "";
            }
            if (MCursor.MPage == 4 && MenuBuilder.GrapplesName.Count <= 12)
            {
                label.text = "";
            }
        }

        #endregion

        #region TAB 2
        // Tab 2 shows item names with the same five-page layout and no suffix.
        if (MCursor.MTab == 2)
        {
            // Page 0 needs one item. ItemsState is indexed alongside ItemsName and must not be
            // shorter.
            if (MCursor.MPage == 0 && MenuBuilder.ItemsName.Count > 0)
            {
                label.text = MenuBuilder.ItemsName[0];

                if (MenuBuilder.ItemsState[0] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.ItemsState[0] == false)
                {
                    label.color = Color.grey;
                }
            }

            if (MCursor.MPage == 1 && MenuBuilder.ItemsName.Count > 3)
            {
                label.text = MenuBuilder.ItemsName[3];

                if (MenuBuilder.ItemsState[3] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.ItemsState[3] == false)
                {
                    label.color = Color.grey;
                }
            }

            if (MCursor.MPage == 2 && MenuBuilder.ItemsName.Count > 6)
            {
                label.text = MenuBuilder.ItemsName[6];

                if (MenuBuilder.ItemsState[6] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.ItemsState[6] == false)
                {
                    label.color = Color.grey;
                }
            }

            if (MCursor.MPage == 3 && MenuBuilder.ItemsName.Count > 9)
            {
                label.text = MenuBuilder.ItemsName[9];

                if (MenuBuilder.ItemsState[9] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.ItemsState[9] == false)
                {
                    label.color = Color.grey;
                }
            }

            // Page 4 reads index 12, so at least 13 items are needed.
            if (MCursor.MPage == 4 && MenuBuilder.ItemsName.Count > 12)
            {
                label.text = MenuBuilder.ItemsName[12];

                if (MenuBuilder.ItemsState[12] == true)
                {
                    label.color = Color.white;
                }
                if (MenuBuilder.ItemsState[12] == false)
                {
                    label.color = Color.grey;
                }
            }

            //Missing
            if (MCursor.MPage == 0 && MenuBuilder.ItemsName.Count <= 0)
            {
                label.text = "";
            }
            if (MCursor.MPage == 1 && MenuBuilder.ItemsName.Count <= 3)
            {
                label.text = "";
            }
            if (MCursor.MPage == 2 && MenuBuilder.ItemsName.Count <= 6)
            {
                label.text = "";
            }
            if (MCursor.MPage == 3 && MenuBuilder.ItemsName.Count <= 9)
            {
                label.text = "";
            }
            if (MCursor.MPage == 4 && MenuBuilder.ItemsName.Count <= 12)
            {
                label.text = "";
            }
        }

        #endregion
        // This is applied last, after every tab, so it overrides the state-based colour and leaves
        // the name alone. Because white is set only inside the fill branches, the label stays grey
        // after GreyText turns off until a state-true entry is filled again.
        if (MCursor.GreyText)
        {
            label.color = Color.grey;
        }
    }
}
