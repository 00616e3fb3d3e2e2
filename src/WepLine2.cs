/*
 * Builds the weapon row from WepMCursor.MFP_Name and MFP_Cost: the display name at index 1 of the
 * matching MenuDatabase array, padded to 14 characters, then the cost and "FP". Start sets the
 * text once, and Update recomputes it every frame so it follows changes to the weapon or its cost.
 * The colour is white when Slot1 is zero or below and grey above zero. The fight-points check runs
 * last, so it can grey a row that Slot1 would leave white.
 */
using UnityEngine;
using UnityEngine.UI;

public class WepLine2 : MonoBehaviour {
	
	// Use this for initialization
	private void Start() {
		
		UILabel Menu_Lab = GetComponent<UILabel>();
	    
	    // Only four names are handled here. Any other name leaves the label text unchanged.
	    if (WepMCursor.MFP_Name == "CLOBBER") { 
	    	// PadRight(14) adds spaces up to 14 characters so the costs line up in a column. For
	    	// example, a 4-character name gets 10 spaces, then a cost of 30 gives "…30FP". A name
	    	// longer than 14 characters is kept whole and pushes the cost right.
	    	Menu_Lab.text = MenuDatabase.W4[1].PadRight(14)  + WepMCursor.MFP_Cost +"FP";
	    	Menu_Lab.text = MenuDatabase.W4[1].PadRight(14)  + WepMCursor.MFP_Cost +"FP";
	    }
	    
	    if (WepMCursor.MFP_Name == "BLUDGEON") {
	    	Menu_Lab.text = MenuDatabase.W5[1].PadRight(14)  + WepMCursor.MFP_Cost +"FP";
	    	Menu_Lab.text = MenuDatabase.W5[1].PadRight(14)  + WepMCursor.MFP_Cost +"FP";
	    }
	    
	    
	    if (WepMCursor.MFP_Name == "STAB") {
	    	Menu_Lab.text = MenuDatabase.W2[1].PadRight(14)  + WepMCursor.MFP_Cost +"FP";
	    	Menu_Lab.text = MenuDatabase.W2[1].PadRight(14)  + WepMCursor.MFP_Cost +"FP";
	    }
	    
	    if (WepMCursor.MFP_Name == "THRASH") {
	    	Menu_Lab.text = MenuDatabase.W6[1].PadRight(14)  + WepMCursor.MFP_Cost +"FP";
	    	Menu_Lab.text = MenuDatabase.W6[1].PadRight(14)  + WepMCursor.MFP_Cost +"FP";
	    }
	    
		if (MCursor.Slot1 <= 0) {
			Menu_Lab.color = Color.white;
		}
		
		if (MCursor.Slot1 > 0) {
			Menu_Lab.color = Color.grey;
		}
		
		// For example, FightPoints 20 and MFP_Cost 30 give grey even when Slot1 is 0.
		if (PC_HUD.FightPoints < WepMCursor.MFP_Cost) {
			Menu_Lab.color = Color.grey;
		}
    }
	
	// Update is called once per frame
	private void Update() {
		UILabel Menu_Lab = GetComponent<UILabel>();
	    
	    if (WepMCursor.MFP_Name == "CLOBBER") { 
	    	Menu_Lab.text = MenuDatabase.W4[1].PadRight(14)  + WepMCursor.MFP_Cost +"FP";
	    	Menu_Lab.text = MenuDatabase.W4[1].PadRight(14)  + WepMCursor.MFP_Cost +"FP";
	    }
	    
	    if (WepMCursor.MFP_Name == "BLUDGEON") {
	    	Menu_Lab.text = MenuDatabase.W5[1].PadRight(14)  + WepMCursor.MFP_Cost +"FP";
	    	Menu_Lab.text = MenuDatabase.W5[1].PadRight(14)  + WepMCursor.MFP_Cost +"FP";
	    }
	    
	    
	    if (WepMCursor.MFP_Name == "STAB") {
	    	Menu_Lab.text = MenuDatabase.W2[1].PadRight(14)  + WepMCursor.MFP_Cost +"FP";
	    	Menu_Lab.text = MenuDatabase.W2[1].PadRight(14)  + WepMCursor.MFP_Cost +"FP";
	    }
	    
	    if (WepMCursor.MFP_Name == "THRASH") {
	    	Menu_Lab.text = MenuDatabase.W6[1].PadRight(14)  + WepMCursor.MFP_Cost +"FP";
	    	Menu_Lab.text = MenuDatabase.W6[1].PadRight(14)  + WepMCursor.MFP_Cost +"FP";
	    }
	    
		if (MCursor.Slot1 <= 0) {
			Menu_Lab.color = Color.white;
		}
		
		if (MCursor.Slot1 > 0) {
			Menu_Lab.color = Color.grey;
		}
		
		if (PC_HUD.FightPoints < WepMCursor.MFP_Cost) {
			Menu_Lab.color = Color.grey;
		}
    }
}
