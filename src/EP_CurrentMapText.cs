/*
 * Shows a map label in this object's GUIText, chosen from the selection state in EP_Select_Base.
 * Start and Update run the same checks, so the label is right on the first frame and follows later
 * changes.
 */
using UnityEngine;

public class EP_CurrentMapText : MonoBehaviour 
{
	void Start () 
	{
		GUIText Text = GetComponent<GUIText> ();	
		
		if( EP_Select_Base.EP_SelectedOptionLevel == 0 ) 
		{  Text.text = string.Empty;}
		
		if( EP_Select_Base.EP_SelectedOptionLevel == 1 )
		{
			if ( EP_Select_Base.EP_SelectedTab == 0 && EP_Select_Base.EP_SelectedOption2 == 0 ) { Text.text = "0-1";}
			if ( EP_Select_Base.EP_SelectedTab == 1 )
			{
				if ( EP_Select_Base.EP_SelectedOption2 == 0 ) { Text.text = "1-1";}
				if ( EP_Select_Base.EP_SelectedOption2 == 1 ) { Text.text = "1-2";}
				if ( EP_Select_Base.EP_SelectedOption2 == 2 ) { Text.text = "1-3";}
				if ( EP_Select_Base.EP_SelectedOption2 == 3 ) { Text.text = "1-4";}
				if ( EP_Select_Base.EP_SelectedOption2 == 4 ) { Text.text = "1-5";}
			}	
		}	
	}// End Start
	
	void Update () 
	{
		GUIText Text = GetComponent<GUIText> ();		
		
		// Level 0 clears the label, while any level other than 0 or 1 leaves the last text in
		// place.
		if( EP_Select_Base.EP_SelectedOptionLevel == 0 ) 
		{  Text.text = string.Empty;}
		
		if( EP_Select_Base.EP_SelectedOptionLevel == 1 )
		{
			if ( EP_Select_Base.EP_SelectedTab == 0 && EP_Select_Base.EP_SelectedOption2 == 0 ) { Text.text = "0-1";}
			if ( EP_Select_Base.EP_SelectedTab == 1 )
			{
				// The label is tab, a dash, then option plus one, so option 2 on tab 1 gives 1-3.
				// Options outside 0 to 4, or tab 0 with a nonzero option, keep the previous text.
				if ( EP_Select_Base.EP_SelectedOption2 == 0 ) { Text.text = "1-1";}
				if ( EP_Select_Base.EP_SelectedOption2 == 1 ) { Text.text = "1-2";}
				if ( EP_Select_Base.EP_SelectedOption2 == 2 ) { Text.text = "1-3";}
				if ( EP_Select_Base.EP_SelectedOption2 == 3 ) { Text.text = "1-4";}
				if ( EP_Select_Base.EP_SelectedOption2 == 4 ) { Text.text = "1-5";}
			}	
		}	
		
	}// End Update
}
