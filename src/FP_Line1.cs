/*
 * Fills a UILabel with the cost of the first entry on the current menu page, using shared static
 * state from MCursor (tab, page, frozen and grey flags) and the lists in MenuBuilder. Start and
 * Update run the same check, so the label is refreshed every frame: it is blanked while
 * MCursor.TextFrozen is set, and otherwise TextFillPlayer picks index MPage * 3 from the strikes,
 * grapples or items lists according to MTab. An entry is drawn white or grey by its state flag. A
 * zero-cost strike is hidden and reported through PC_HUD.SuperSpot, and MCursor.GreyText greys the
 * label last.
 */
using UnityEngine;

/// <summary>
/// Needs a UILabel on the same GameObject, because every method fetches it with GetComponent and
/// writes to it without a null check.
/// </summary>
public class FP_Line1 : MonoBehaviour {

	/// <summary>
	/// Makes the same frozen-or-fill choice as Update, so the label is correct on its first frame
	/// before any Update runs.
	/// </summary>
	void Start () 
	{

		UILabel L = this.GetComponent<UILabel>();

		// The two TextFrozen tests are exclusive. When frozen, nothing is filled and only the text
		// is blanked, so the colour from the last fill stays.
		if (MCursor.TextFrozen == false)
		{
			TextFillPlayer();       
		}
		
		if (MCursor.TextFrozen == true)
		{
			L.text = string.Empty;
		}
		
	}
	
	/// <summary>
	/// Polls every frame, so changes to MCursor's tab, page or flags, or to MenuBuilder's lists,
	/// appear on the next frame without any notification.
	/// </summary>
	void Update () 
	{
		UILabel L = this.GetComponent<UILabel>();

		if (MCursor.TextFrozen == false)
		{
			TextFillPlayer();
		}
		
		if (MCursor.TextFrozen == true)
		{
			L.text = string.Empty;
		}
	}

	/// <summary>
	/// Writes slot 0 of the current page, which is list index MPage * 3. Each branch guards its
	/// index with the Name list's Count, so the FP and State lists need an entry at every index the
	/// Name list covers. If MTab is outside 0 to 2, or MPage is past the last page handled for that
	/// tab, no branch runs and the label keeps an earlier frame's text and colour, apart from the
	/// GreyText override.
	/// </summary>
	void TextFillPlayer()

	{

		UILabel L = this.GetComponent<UILabel>();

		// Strikes handles pages 0 through 9, so this label only ever shows indices 0, 3, 6 and so
		// on up to 27.
		if (MCursor.MTab == 0)
		{
			/// STRIKES ///

			if (MCursor.MPage == 0 && MenuBuilder.StrikesName.Count > 0)
			{
				// The text is the FP entry followed by "FP"; the "0FP" comparison further down
				// depends on this exact format.
				L.text = MenuBuilder.StrikesFP[0] + "FP";
					
				// The true and false tests together give every filled entry white or grey.
				// GreyText at the end can still turn it grey.
				if (MenuBuilder.StrikesState[0] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.StrikesState[0] == false)
				{
					L.color = Color.grey;
				}
			}
			
			if (MCursor.MPage == 1 && MenuBuilder.StrikesName.Count > 3)
			{
				L.text = MenuBuilder.StrikesFP[3] + "FP";
					
				if (MenuBuilder.StrikesState[3] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.StrikesState[3] == false)
				{
					L.color = Color.grey;
				}
			}
			if (MCursor.MPage == 2 && MenuBuilder.StrikesName.Count > 6)
			{
				L.text = MenuBuilder.StrikesFP[6] + "FP";
					
				if (MenuBuilder.StrikesState[6] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.StrikesState[6] == false)
				{
					L.color = Color.grey;
				}
			}
			if (MCursor.MPage == 3 && MenuBuilder.StrikesName.Count > 9)
			{
				// Example: MPage 3 with 10 strikes passes Count > 9, so index 9 fills the label.
				// With exactly 9 strikes this branch is skipped, and the page-3 clear below blanks
				// the label instead.
				L.text = MenuBuilder.StrikesFP[9] + "FP";
					
				if (MenuBuilder.StrikesState[9] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.StrikesState[9] == false)
				{
					L.color = Color.grey;
				}
			}
			if (MCursor.MPage == 4 && MenuBuilder.StrikesName.Count > 12)
			{
				L.text = MenuBuilder.StrikesFP[12] + "FP";
					
				if (MenuBuilder.StrikesState[12] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.StrikesState[12] == false)
				{
					L.color = Color.grey;
				}
			}
			if (MCursor.MPage == 5 && MenuBuilder.StrikesName.Count > 15)
			{
				L.text = MenuBuilder.StrikesFP[15] + "FP";
					
				if (MenuBuilder.StrikesState[15] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.StrikesState[15] == false)
				{
					L.color = Color.grey;
				}
			}
			if (MCursor.MPage == 6 && MenuBuilder.StrikesName.Count > 18)
			{
				L.text = MenuBuilder.StrikesFP[18] + "FP";
					
				if (MenuBuilder.StrikesState[18] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.StrikesState[18] == false)
				{
					L.color = Color.grey;
				}
			}
			if (MCursor.MPage == 7 && MenuBuilder.StrikesName.Count > 21)
			{
				L.text = MenuBuilder.StrikesFP[21] + "FP";
					
				if (MenuBuilder.StrikesState[21] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.StrikesState[21] == false)
				{
					L.color = Color.grey;
				}
			}
			if (MCursor.MPage == 8 && MenuBuilder.StrikesName.Count > 24)
			{
				L.text = MenuBuilder.StrikesFP[24] + "FP";
					
				if (MenuBuilder.StrikesState[24] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.StrikesState[24] == false)
				{
					L.color = Color.grey;
				}
			}
			if (MCursor.MPage == 9 && MenuBuilder.StrikesName.Count > 27)
			{
				L.text = MenuBuilder.StrikesFP[27] + "FP";
					
				if (MenuBuilder.StrikesState[27] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.StrikesState[27] == false)
				{
					L.color = Color.grey;
				}
			}


			// This runs after the fill but before the empty-page clears. A zero-cost strike hides
			// its text and sets SuperSpot to 1 for this slot. If the page has no entry, the check
			// is skipped, so a leftover "0FP" cannot set the flag.
			if (L.text == "0FP" && MenuBuilder.StrikesName.Count > MCursor.MPage * 3)
			{
				// Only the text is cleared; the colour set above remains. This method only ever
				// assigns SuperSpot and never resets it, so the value persists across frames.
				L.text = string.Empty;
				PC_HUD.SuperSpot = 1;
			}

			// Each clear uses the exact opposite Count test of its page's fill branch, so for
			// pages 0 to 9 either the fill or the clear runs. This blanks text left over from
			// another tab or page when the page has no first entry.
			if (MCursor.MPage == 0 && MenuBuilder.StrikesName.Count <= 0)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 1 && MenuBuilder.StrikesName.Count <= 3)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 2 && MenuBuilder.StrikesName.Count <= 6)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 3 && MenuBuilder.StrikesName.Count <= 9)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 4 && MenuBuilder.StrikesName.Count <= 12)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 5 && MenuBuilder.StrikesName.Count <= 15)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 6 && MenuBuilder.StrikesName.Count <= 18)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 7 && MenuBuilder.StrikesName.Count <= 21)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 8 && MenuBuilder.StrikesName.Count <= 24)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 9 && MenuBuilder.StrikesName.Count <= 27)
			{
				L.text = string.Empty;
			}
		}
		
		// Grapples use the same index scheme but only pages 0 through 4 (indices 0 to 12), and
		// they have no zero-cost check.
		if (MCursor.MTab == 1)
		{
			/// GRAPPLES ///
			
			if (MCursor.MPage == 0 && MenuBuilder.GrapplesName.Count > 0)
			{
				L.text = MenuBuilder.GrapplesFP[0] + "FP";
					
				if (MenuBuilder.GrapplesState[0] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.GrapplesState[0] == false)
				{
					L.color = Color.grey;
				}
			}
			
			if (MCursor.MPage == 1 && MenuBuilder.GrapplesName.Count > 3)
			{
				L.text = MenuBuilder.GrapplesFP[3] + "FP";
					
				if (MenuBuilder.GrapplesState[3] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.GrapplesState[3] == false)
				{
					L.color = Color.grey;
				}
			}
			if (MCursor.MPage == 2 && MenuBuilder.GrapplesName.Count > 6)
			{
				L.text = MenuBuilder.GrapplesFP[6] + "FP";
					
				if (MenuBuilder.GrapplesState[6] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.GrapplesState[6] == false)
				{
					L.color = Color.grey;
				}
			}
			if (MCursor.MPage == 3 && MenuBuilder.GrapplesName.Count > 9)
			{
				L.text = MenuBuilder.GrapplesFP[9] + "FP";
					
				if (MenuBuilder.GrapplesState[9] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.GrapplesState[9] == false)
				{
					L.color = Color.grey;
				}
			}
			if (MCursor.MPage == 4 && MenuBuilder.GrapplesName.Count > 12)
			{
				L.text = MenuBuilder.GrapplesFP[12] + "FP";
					
				if (MenuBuilder.GrapplesState[12] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.GrapplesState[12] == false)
				{
					L.color = Color.grey;
				}
			}
			
			if (MCursor.MPage == 0 && MenuBuilder.GrapplesName.Count <= 0)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 1 && MenuBuilder.GrapplesName.Count <= 3)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 2 && MenuBuilder.GrapplesName.Count <= 6)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 3 && MenuBuilder.GrapplesName.Count <= 9)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 4 && MenuBuilder.GrapplesName.Count <= 12)
			{
				L.text = string.Empty;
			}
		}
		
		// Items read ItemsFP in the same way but append "x" instead of "FP". With no zero check,
		// an entry of 0 is shown as "0x" rather than hidden.
		if (MCursor.MTab == 2)
		{
			/// ITEMS ///
			
			if (MCursor.MPage == 0 && MenuBuilder.ItemsName.Count > 0)
			{
				L.text = MenuBuilder.ItemsFP[0] + "x";
					
				if (MenuBuilder.ItemsState[0] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.ItemsState[0] == false)
				{
					L.color = Color.grey;
				}
			}
			
			if (MCursor.MPage == 1 && MenuBuilder.ItemsName.Count > 3)
			{
				L.text = MenuBuilder.ItemsFP[3] + "x";
					
				if (MenuBuilder.ItemsState[3] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.ItemsState[3] == false)
				{
					L.color = Color.grey;
				}
			}
			if (MCursor.MPage == 2 && MenuBuilder.ItemsName.Count > 6)
			{
				L.text = MenuBuilder.ItemsFP[6] + "x";
					
				if (MenuBuilder.ItemsState[6] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.ItemsState[6] == false)
				{
					L.color = Color.grey;
				}
			}
			if (MCursor.MPage == 3 && MenuBuilder.ItemsName.Count > 9)
			{
				L.text = MenuBuilder.ItemsFP[9] + "x";
					
				if (MenuBuilder.ItemsState[9] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.ItemsState[9] == false)
				{
					L.color = Color.grey;
				}
			}
			if (MCursor.MPage == 4 && MenuBuilder.ItemsName.Count > 12)
			{
				L.text = MenuBuilder.ItemsFP[12] + "x";
					
				if (MenuBuilder.ItemsState[12] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.ItemsState[12] == false)
				{
					L.color = Color.grey;
				}
			}
			
			if (MCursor.MPage == 0 && MenuBuilder.ItemsName.Count <= 0)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 1 && MenuBuilder.ItemsName.Count <= 3)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 2 && MenuBuilder.ItemsName.Count <= 6)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 3 && MenuBuilder.ItemsName.Count <= 9)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 4 && MenuBuilder.ItemsName.Count <= 12)
			{
				L.text = string.Empty;
			}
		}
		
		// Runs after every branch, so GreyText overrides a white state colour, even when no branch
		// filled the label this frame. Nothing here restores white when GreyText is false; that
		// only happens through the state checks above.
		if (MCursor.GreyText == true)
		{
			L.color = Color.grey;
		}
	}
}
