/*
 * Each frame this fills the attached UILabel with a description chosen from static state in
 * WepMCursor. The cursor row in MPosition and the flag Condition pick the text. When Condition is
 * false, rows 0, 1 and 2 show index 3 of a MenuDatabase weapon array, reset MCond to 0 and write
 * 0, 200 or 100 into MCursor.PV_Code. When Condition is true, Conditions turns the code in MCond
 * into a text saying why the move can't be used. A row outside 0–2 leaves the label as it was.
 */
using UnityEngine;
using UnityEngine.UI;

public class WepDescriptions : MonoBehaviour {
	
	void Update() {
		UILabel Menu_Lab = GetComponent<UILabel>();
		// Row 0 maps to PlayerDesc3, row 1 to PlayerDesc and row 2 to PlayerDesc2, so the row
		// order and the PV_Code values 0, 200 and 100 do not follow the method names.
		if (WepMCursor.MPosition == 0) {
			if (WepMCursor.Condition == false) {
				PlayerDesc3();
			}
			
			if (WepMCursor.Condition == true) {
				PlayerBlank();
			}
		}
		
		else if (WepMCursor.MPosition == 1) {
			if (WepMCursor.Condition == false) {
				PlayerDesc();
			}
			
			if (WepMCursor.Condition == true) {
				PlayerBlank();
			}
		}
		
		else if (WepMCursor.MPosition == 2) {
			if (WepMCursor.Condition == false) {
				PlayerDesc2();
			}
			
			if (WepMCursor.Condition == true) {
				PlayerBlank();
			}
		}
	}
	
	
	/// <summary>
	/// The text for row 1 depends on the current weapon name. If MFP_Name matches none of the five
	/// names, the label keeps its previous text, but MCond and PV_Code are still reset.
	/// </summary>
	void PlayerDesc() {
		UILabel Menu_Lab = GetComponent<UILabel>();
		WepMCursor.MCond = 0;
		MCursor.PV_Code = 200;
		
		if (WepMCursor.MFP_Name == "CLOBBER") { Menu_Lab.text = MenuDatabase.W4[3]; }
		if (WepMCursor.MFP_Name == "STAB") { Menu_Lab.text = MenuDatabase.W2[3]; }
		if (WepMCursor.MFP_Name == "BLUDGEON") { Menu_Lab.text = MenuDatabase.W5[3]; }
		if (WepMCursor.MFP_Name == "THRASH") { Menu_Lab.text = MenuDatabase.W6[3]; }
		if (WepMCursor.MFP_Name == "CLEAVE") { Menu_Lab.text = MenuDatabase.W7[3]; }
	}
	
	void PlayerDesc2() {
		UILabel Menu_Lab = GetComponent<UILabel>();
		WepMCursor.MCond = 0;
		MCursor.PV_Code = 100;
		Menu_Lab.text = MenuDatabase.W3[3];
	}
	
	void PlayerDesc3() {
		UILabel Menu_Lab = GetComponent<UILabel>();
		WepMCursor.MCond = 0;
		MCursor.PV_Code = 0;
		Menu_Lab.text = MenuDatabase.W1[3];
	}
	
	void PlayerBlank() {
		Conditions();
	}
	
	/// <summary>
	/// Codes 1 to 11 each set one text. MCond 0, or any other value, writes nothing, so the label
	/// keeps whatever it showed last.
	/// </summary>
	void Conditions() {
		UILabel Menu_Lab = GetComponent<UILabel>();
		if (WepMCursor.MCond == 1) {
			Menu_Lab.text = MenuDatabase.CO1[3];
		}
		
		if (WepMCursor.MCond == 2) {
			Menu_Lab.text = "Can't use\nsame move\ntwice.";
		}

		if (WepMCursor.MCond == 3) {
			Menu_Lab.text = MenuDatabase.CO2[3];
		}
		
		if (WepMCursor.MCond == 4) {
			Menu_Lab.text = "Can't use\nafter slam.\n";
		}
		
		if (WepMCursor.MCond == 5) {
			Menu_Lab.text = MenuDatabase.CO3[3];
		}
		
		if (WepMCursor.MCond == 6) {
			Menu_Lab.text = MenuDatabase.CO7[3];
		}
		
		if (WepMCursor.MCond == 7) {
			Menu_Lab.text = "Must use\nfrom behind.\n";
		}
		
		if (WepMCursor.MCond == 8) {
			// The cooldown count is joined straight onto the literal text, so the label shows the
			// current value of WepMCursor.Cooldowns each frame.
			Menu_Lab.text = "Wait "+WepMCursor.Cooldowns+"turns\nfor cooldown.\n";
		}
		
		if (WepMCursor.MCond == 9) {
			Menu_Lab.text = "Must use\nGrab first.\n";
		}
		
		if (WepMCursor.MCond == 10) {
			Menu_Lab.text = MenuDatabase.CO8[3];
		}
		
		if (WepMCursor.MCond == 11) {
			Menu_Lab.text = MenuDatabase.CO12[3];
		}
	}
}
