/*
 * Drives the UILabel for the second entry on each menu page, at index MPage * 3 + 1, using the
 * same MCursor and MenuBuilder state as FP_Line1. Start and Update either blank the label while
 * MCursor.TextFrozen is set or call TextFillPlayer, which chooses the strikes, grapples or items
 * list by MTab. A filled entry shows its value with a suffix and a white or grey colour from its
 * state flag. A zero-cost strike is blanked and sets PC_HUD.SuperSpot to 2, and MCursor.GreyText
 * forces grey after everything else.
 */
using UnityEngine;

/// <summary>
/// Requires a UILabel on the same GameObject; every method below fetches it with GetComponent and
/// uses it without checking for null.
/// </summary>
public class FP_Line2 : MonoBehaviour {

	/// <summary>
	/// Runs the frozen-or-fill choice once before the first Update, so the label is not stale on
	/// its first frame.
	/// </summary>
	void Start () 
	{

		UILabel L = this.GetComponent<UILabel>();

		// When TextFrozen is true only the text is emptied. The colour stays whatever the last
		// fill left.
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
	/// Called every frame, so page turns and list changes in MenuBuilder show up one frame later at
	/// most.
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
	/// Fills slot 1 of the page, index MPage * 3 + 1, which means indices 1, 4, 7 and so on. Each
	/// guard checks the Name list's Count, so the matching FP and State lists must be at least as
	/// long. Pages beyond 9 for strikes, or beyond 4 for grapples and items, match no branch, so
	/// the label keeps its previous text and colour.
	/// </summary>
	void TextFillPlayer()

	{
		UILabel L = this.GetComponent<UILabel>();

		if (MCursor.MTab == 0)
		{
			/// STRIKES ///

			if (MCursor.MPage == 0 && MenuBuilder.StrikesName.Count > 1)
			{
				// Count > 1 is needed because this slot reads index 1. A first page holding one
				// strike leaves this label to the clear below.
				L.text = MenuBuilder.StrikesFP[1] + "FP";
					
				if (MenuBuilder.StrikesState[1] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.StrikesState[1] == false)
				{
					L.color = Color.grey;
				}
			}
			
			if (MCursor.MPage == 1 && MenuBuilder.StrikesName.Count > 4)
			{
				L.text = MenuBuilder.StrikesFP[4] + "FP";
					
				if (MenuBuilder.StrikesState[4] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.StrikesState[4] == false)
				{
					L.color = Color.grey;
				}
			}
			if (MCursor.MPage == 2 && MenuBuilder.StrikesName.Count > 7)
			{
				L.text = MenuBuilder.StrikesFP[7] + "FP";
					
				if (MenuBuilder.StrikesState[7] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.StrikesState[7] == false)
				{
					L.color = Color.grey;
				}
			}
			// Example: MPage 3 needs index 10, so 11 strikes fill it. With 10 strikes, page 3
			// holds only index 9, this branch is skipped, and the page-3 clear empties the label.
			if (MCursor.MPage == 3 && MenuBuilder.StrikesName.Count > 10)
			{
				L.text = MenuBuilder.StrikesFP[10] + "FP";
					
				if (MenuBuilder.StrikesState[10] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.StrikesState[10] == false)
				{
					L.color = Color.grey;
				}
			}
			if (MCursor.MPage == 4 && MenuBuilder.StrikesName.Count > 13)
			{
				L.text = MenuBuilder.StrikesFP[13] + "FP";
					
				if (MenuBuilder.StrikesState[13] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.StrikesState[13] == false)
				{
					L.color = Color.grey;
				}
			}

			if (MCursor.MPage == 5 && MenuBuilder.StrikesName.Count > 16)
			{
				L.text = MenuBuilder.StrikesFP[16] + "FP";
					
				if (MenuBuilder.StrikesState[16] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.StrikesState[16] == false)
				{
					L.color = Color.grey;
				}
			}
			if (MCursor.MPage == 6 && MenuBuilder.StrikesName.Count > 19)
			{
				L.text = MenuBuilder.StrikesFP[19] + "FP";
					
				if (MenuBuilder.StrikesState[19] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.StrikesState[19] == false)
				{
					L.color = Color.grey;
				}
			}
			if (MCursor.MPage == 7 && MenuBuilder.StrikesName.Count > 22)
			{
				L.text = MenuBuilder.StrikesFP[22] + "FP";
					
				if (MenuBuilder.StrikesState[22] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.StrikesState[22] == false)
				{
					L.color = Color.grey;
				}
			}
			if (MCursor.MPage == 8 && MenuBuilder.StrikesName.Count > 25)
			{
				L.text = MenuBuilder.StrikesFP[25] + "FP";
					
				if (MenuBuilder.StrikesState[25] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.StrikesState[25] == false)
				{
					L.color = Color.grey;
				}
			}
			if (MCursor.MPage == 9 && MenuBuilder.StrikesName.Count > 28)
			{
				L.text = MenuBuilder.StrikesFP[28] + "FP";
					
				if (MenuBuilder.StrikesState[28] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.StrikesState[28] == false)
				{
					L.color = Color.grey;
				}
			}
			

			// A zero-cost strike in the second slot hides its text and sets SuperSpot to 2. This
			// check runs before the empty-page clears, so it is skipped on an empty slot, where
			// leftover "0FP" text would otherwise set the flag.
			if (L.text == "0FP" && MenuBuilder.StrikesName.Count > MCursor.MPage * 3 + 1)
			{
				// Because this follows the same frame's fill, a zero-cost entry in this slot is
				// blanked again on every frame it is shown. The colour chosen above is left
				// untouched.
				L.text = string.Empty;
				PC_HUD.SuperSpot = 2;
			}

			// These clears mirror the fill guards exactly. Every strikes page from 0 to 9
			// therefore either shows index MPage * 3 + 1 or goes blank, dropping any text left
			// from another tab.
			if (MCursor.MPage == 0 && MenuBuilder.StrikesName.Count <= 1)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 1 && MenuBuilder.StrikesName.Count <= 4)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 2 && MenuBuilder.StrikesName.Count <= 7)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 3 && MenuBuilder.StrikesName.Count <= 10)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 4 && MenuBuilder.StrikesName.Count <= 13)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 5 && MenuBuilder.StrikesName.Count <= 16)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 6 && MenuBuilder.StrikesName.Count <= 19)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 7 && MenuBuilder.StrikesName.Count <= 22)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 8 && MenuBuilder.StrikesName.Count <= 25)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 9 && MenuBuilder.StrikesName.Count <= 28)
			{
				L.text = string.Empty;
			}
		}
		
		// Grapples cover pages 0 to 4 only (indices 1 to 13) and have no zero-cost handling.
		if (MCursor.MTab == 1)
		{
			/// GRAPPLES ///
			
			if (MCursor.MPage == 0 && MenuBuilder.GrapplesName.Count > 1)
			{
				L.text = MenuBuilder.GrapplesFP[1] + "FP";
					
				if (MenuBuilder.GrapplesState[1] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.GrapplesState[1] == false)
				{
					L.color = Color.grey;
				}
			}
			
			if (MCursor.MPage == 1 && MenuBuilder.GrapplesName.Count > 4)
			{
				L.text = MenuBuilder.GrapplesFP[4] + "FP";
					
				if (MenuBuilder.GrapplesState[4] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.GrapplesState[4] == false)
				{
					L.color = Color.grey;
				}
			}
			if (MCursor.MPage == 2 && MenuBuilder.GrapplesName.Count > 7)
			{
				L.text = MenuBuilder.GrapplesFP[7] + "FP";
					
				if (MenuBuilder.GrapplesState[7] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.GrapplesState[7] == false)
				{
					L.color = Color.grey;
				}
			}
			if (MCursor.MPage == 3 && MenuBuilder.GrapplesName.Count > 10)
			{
				L.text = MenuBuilder.GrapplesFP[10] + "FP";
					
				if (MenuBuilder.GrapplesState[10] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.GrapplesState[10] == false)
				{
					L.color = Color.grey;
				}
			}
			if (MCursor.MPage == 4 && MenuBuilder.GrapplesName.Count > 13)
			{
				L.text = MenuBuilder.GrapplesFP[13] + "FP";
					
				if (MenuBuilder.GrapplesState[13] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.GrapplesState[13] == false)
				{
					L.color = Color.grey;
				}
			}
			
			if (MCursor.MPage == 0 && MenuBuilder.GrapplesName.Count <= 1)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 1 && MenuBuilder.GrapplesName.Count <= 4)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 2 && MenuBuilder.GrapplesName.Count <= 7)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 3 && MenuBuilder.GrapplesName.Count <= 10)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 4 && MenuBuilder.GrapplesName.Count <= 13)
			{
				L.text = string.Empty;
			}
		}
		
		// Items use ItemsFP with an "x" suffix. A zero value is shown as "0x", because only
		// strikes are checked against zero.
		if (MCursor.MTab == 2)
		{
			/// ITEMS ///
			
			if (MCursor.MPage == 0 && MenuBuilder.ItemsName.Count > 1)
			{
				L.text = MenuBuilder.ItemsFP[1] + "x";
					
				if (MenuBuilder.ItemsState[1] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.ItemsState[1] == false)
				{
					L.color = Color.grey;
				}
			}
			
			if (MCursor.MPage == 1 && MenuBuilder.ItemsName.Count > 4)
			{
				L.text = MenuBuilder.ItemsFP[4] + "x";
					
				if (MenuBuilder.ItemsState[4] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.ItemsState[4] == false)
				{
					L.color = Color.grey;
				}
			}
			if (MCursor.MPage == 2 && MenuBuilder.ItemsName.Count > 7)
			{
				L.text = MenuBuilder.ItemsFP[7] + "x";
					
				if (MenuBuilder.ItemsState[7] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.ItemsState[7] == false)
				{
					L.color = Color.grey;
				}
			}
			if (MCursor.MPage == 3 && MenuBuilder.ItemsName.Count > 10)
			{
				L.text = MenuBuilder.ItemsFP[10] + "x";
					
				if (MenuBuilder.ItemsState[10] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.ItemsState[10] == false)
				{
					L.color = Color.grey;
				}
			}
			if (MCursor.MPage == 4 && MenuBuilder.ItemsName.Count > 13)
			{
				L.text = MenuBuilder.ItemsFP[13] + "x";
					
				if (MenuBuilder.ItemsState[13] == true)
				{
					L.color = Color.white;
				}
				
				if (MenuBuilder.ItemsState[13] == false)
				{
					L.color = Color.grey;
				}
			}
			// With only 1 item on page 0, or up to 13 items on page 4, this slot has no entry, and
			// these clears blank it.
			if (MCursor.MPage == 0 && MenuBuilder.ItemsName.Count <= 1)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 1 && MenuBuilder.ItemsName.Count <= 4)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 2 && MenuBuilder.ItemsName.Count <= 7)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 3 && MenuBuilder.ItemsName.Count <= 10)
			{
				L.text = string.Empty;
			}

			if (MCursor.MPage == 4 && MenuBuilder.ItemsName.Count <= 13)
			{
				L.text = string.Empty;
			}
					
		}
		
		// Applied last, so GreyText greys the label over any white state colour, whether or not a
		// branch filled it this frame.
		if (MCursor.GreyText == true)
		{
			L.color = Color.grey;
		}
	}
}
