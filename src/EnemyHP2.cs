/*
 * Each frame, shows in the attached UILabel the PC_HUD HP value that EnemySlot2 selects, and
 * blanks it when EnemyID2 is not positive or a cutscene is active.
 */
using UnityEngine;

public class EnemyHP2 : MonoBehaviour {

	// Use this for initialization
	void Start () {

		UILabel enemyhp2 = GetComponent<UILabel>(); 				
		enemyhp2.text = string.Empty;
		
	}


	void Update () {	
		
		UILabel enemyhp2 = GetComponent<UILabel>(); 


		if (PC_HUD.EnemyID2 > 0.0f) {
			// The slot is compared exactly, so an EnemySlot2 of 3.0 shows EnemyHP3, while any
			// other value leaves the label unchanged.
			if(PC_HUD.EnemySlot2 == 1.0f){	enemyhp2.text = string.Empty + PC_HUD.EnemyHP1; }
			if(PC_HUD.EnemySlot2 == 2.0f){	enemyhp2.text = string.Empty + PC_HUD.EnemyHP2; }
			if(PC_HUD.EnemySlot2 == 3.0f){	enemyhp2.text = string.Empty + PC_HUD.EnemyHP3; }
		}

					
		if (PC_HUD.EnemyID2 <= 0.0f) { enemyhp2.text = string.Empty; }


		if(CutSceneBase.CutSceneActive) { enemyhp2.text = string.Empty;}
		

		if (PC_HUD.EnemyArmor2) {
			enemyhp2.color = Color.green;	
		}
		
		if (!PC_HUD.EnemyArmor2) {
			enemyhp2.color = Color.white;			
		}
	}
}
