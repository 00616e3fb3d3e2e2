/*
 * Writes the title of the episode on the selected tab into this object's GUIText in yellow, adding
 * a red CLEAR! suffix when Game_State marks that episode as cleared. Start and Update repeat the
 * same checks, so the title is set on the first frame and then follows tab changes and clear flags
 * every frame. Tab values outside 0 to 4 match no branch and leave the previous text in place.
 */
using UnityEngine;

public class EP_CurrentText : MonoBehaviour 
{
	void Start () 
	{
		GUIText Text = GetComponent<GUIText> ();
		
		// Colour is set before the text, so yellow covers every title and only markup inside the
		// string can change it.
		Text.color = Color.yellow;
		
		if ( EP_Select_Base.EP_SelectedTab == 0 && Game_State.Episode0_Clear == true )
		{
			// The color tag is rich-text markup that turns only CLEAR! red and leaves the episode
			// name yellow. For tab 0 with Episode0_Clear true, the label reads Episode 0: Working
			// it Out followed by a red CLEAR!.
			Text.text = "Episode 0: Working it Out-<color=red>CLEAR!</color>";
		}	
		if ( EP_Select_Base.EP_SelectedTab == 1 && Game_State.Episode1_Clear == true )
		{
			Text.text = "Episode 1: Street Warriors-<color=red>CLEAR!</color>";
		}	
		if ( EP_Select_Base.EP_SelectedTab == 2 && Game_State.Episode2_Clear == true )
		{
			Text.text = "Episode 2: ComingSoon-<color=red>CLEAR!</color>";
		}	
		if ( EP_Select_Base.EP_SelectedTab == 3 && Game_State.Episode3_Clear == true )
		{
			Text.text = "Episode 3: ComingSoon-<color=red>CLEAR!</color>";
		}
		if ( EP_Select_Base.EP_SelectedTab == 4 && Game_State.Episode4_Clear == true )
		{
			Text.text = "Episode 4: ComingSoon-<color=red>CLEAR!</color>";
		}

                //Texts for Non-Cleared Episodes //
		if ( EP_Select_Base.EP_SelectedTab == 0 && Game_State.Episode0_Clear == false )
		{
			// Each tab's cleared and uncleared checks exclude each other, so exactly one
			// assignment fires for tabs 0 to 4 and the order of the blocks does not matter.
			Text.text = "Episode 0: Working it Out";
		}
		
		if ( EP_Select_Base.EP_SelectedTab == 1 && Game_State.Episode1_Clear == false )
		{
			Text.text = "Episode 1: Street Warriors";
		}
		
		if ( EP_Select_Base.EP_SelectedTab == 2 && Game_State.Episode2_Clear == false )
		{
			Text.text = "Episode 2: Midtown Rumble";
		}	
		
		if ( EP_Select_Base.EP_SelectedTab == 3 && Game_State.Episode3_Clear == false )
		{
			Text.text = "Episode 3: ComingSoon";
		}	
		
		if ( EP_Select_Base.EP_SelectedTab == 4 && Game_State.Episode4_Clear == false )
		{
			Text.text = "Episode 4: ComingSoon";
		}			
	}// End Start
	
	void Update () 
	{
		GUIText Text = GetComponent<GUIText> ();
		Text.color = Color.yellow;
		
		if ( EP_Select_Base.EP_SelectedTab == 0 && Game_State.Episode0_Clear == true )
		{
			Text.text = "Episode 0: Working it Out-<color=red>CLEAR!</color>";
		}	
		if ( EP_Select_Base.EP_SelectedTab == 1 && Game_State.Episode1_Clear == true )
		{
			Text.text = "Episode 1: Street Warriors-<color=red>CLEAR!</color>";
		}	
		if ( EP_Select_Base.EP_SelectedTab == 2 && Game_State.Episode2_Clear == true )
		{
			Text.text = "Episode 2: ComingSoon-<color=red>CLEAR!</color>";
		}	
		if ( EP_Select_Base.EP_SelectedTab == 3 && Game_State.Episode3_Clear == true )
		{
			Text.text = "Episode 3: ComingSoon-<color=red>CLEAR!</color>";
		}
		if ( EP_Select_Base.EP_SelectedTab == 4 && Game_State.Episode4_Clear == true )
		{
			Text.text = "Episode 4: ComingSoon-<color=red>CLEAR!</color>";
		}

                //Texts for Non-Cleared Episodes //
		if ( EP_Select_Base.EP_SelectedTab == 0 && Game_State.Episode0_Clear == false )
		{
			Text.text = "Episode 0: Working it Out";
		}
		
		if ( EP_Select_Base.EP_SelectedTab == 1 && Game_State.Episode1_Clear == false )
		{
			Text.text = "Episode 1: Street Warriors";
		}
		
		if ( EP_Select_Base.EP_SelectedTab == 2 && Game_State.Episode2_Clear == false )
		{
			Text.text = "Episode 2: Midtown Rumble";
		}	
		
		if ( EP_Select_Base.EP_SelectedTab == 3 && Game_State.Episode3_Clear == false )
		{
			Text.text = "Episode 3: ComingSoon";
		}	
		
		if ( EP_Select_Base.EP_SelectedTab == 4 && Game_State.Episode4_Clear == false )
		{
			Text.text = "Episode 4: ComingSoon";
		}												
	}// End Update
}
