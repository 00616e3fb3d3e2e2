/*
 * Each frame, shows in the attached UILabel the PC_HUD HP value that EnemySlot3 selects, and tints
 * it green under EnemyArmor3. The label is blanked when EnemyID3 is not positive, TutOut is set or
 * a cutscene runs.
 */
using UnityEngine;

public class EnemyHP3 : MonoBehaviour {

	// Use this for initialization
	void Start () {

		UILabel enemyhp3 = GetComponent<UILabel>(); 				
		enemyhp3.text = string.Empty;
		
	}


	void Update () {	
		
		UILabel enemyhp3 = GetComponent<UILabel>(); 


		if (PC_HUD.EnemyID3 > 0.0f) {
			if(PC_HUD.EnemySlot3 == 1.0f){	enemyhp3.text = string.Empty + PC_HUD.EnemyHP1; }
			if(PC_HUD.EnemySlot3 == 2.0f){	enemyhp3.text = string.Empty + PC_HUD.EnemyHP2; }
			if(PC_HUD.EnemySlot3 == 3.0f){	enemyhp3.text = string.Empty + PC_HUD.EnemyHP3; }
		}
					
		
		if (PC_HUD.EnemyID3 <= 0.0f) { enemyhp3.text = string.Empty; }
		
		
		// Like the cutscene check, this runs after the slot lookup, so a set TutOut blanks the
		// label even when an enemy is present.
		if (PC_HUD.TutOut) {
			enemyhp3.text = string.Empty;
		}

		if(CutSceneBase.CutSceneActive) { enemyhp3.text = string.Empty;}
		

		if (PC_HUD.EnemyArmor3) {
			enemyhp3.color = Color.green;	
		}
		
		if (!PC_HUD.EnemyArmor3) {
			enemyhp3.color = Color.white;			
		}
	}
}
