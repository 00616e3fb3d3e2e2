/*
 * Sets the colour of this object's GUIText on the first frame and every frame after. It is grey
 * while Game_State.ContinueLock is set and white otherwise, but always grey on tab 2.
 */
using UnityEngine;

public class EP_ContinueText : MonoBehaviour 
{
	void Start () 
	{
		GUIText Text = GetComponent<GUIText> ();
		
		if( Game_State.ContinueLock == true ) 
		{ Text.color = Color.grey;
		}
		
		if ( Game_State.ContinueLock == false )
		{ Text.color = Color.white;		
		}
		
		// Checked last so it overrides the white set just above.
		if ( EP_Select_Base.EP_SelectedTab == 2 )
		{ Text.color = Color.grey; }
			
	}// End Start
	
	void Update () 
	{
		GUIText Text = GetComponent<GUIText> ();
		
		if( Game_State.ContinueLock == true ) 
		{ Text.color = Color.grey;
		  }
		
		if ( Game_State.ContinueLock == false )
		{ Text.color = Color.white;		
		}
		
		if ( EP_Select_Base.EP_SelectedTab == 2 )
		{ Text.color = Color.grey; }
		
	}// End Update
}
