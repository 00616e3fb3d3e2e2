/*
 * Each frame, shows one of PC_HUD's three enemy HP values in the attached UILabel, picked by
 * EnemySlot1, and tints it green while EnemyArmor1 is set.
 */
using UnityEngine;

public class EnemyHP1 : MonoBehaviour {

	// Use this for initialization
	void Start () {

		UILabel enemyhp1 = GetComponent<UILabel>(); 				
		enemyhp1.text = string.Empty;
		
	}


	void Update () {	
		
		UILabel enemyhp1 = GetComponent<UILabel>(); 


		// A slot value outside 1 to 3 keeps the last text, and the blanking checks below run later
		// and override any value written here.
		if (PC_HUD.EnemyID1 > 0.0f) {
			if(PC_HUD.EnemySlot1 == 1.0f){	enemyhp1.text = string.Empty + PC_HUD.EnemyHP1; }
			if(PC_HUD.EnemySlot1 == 2.0f){	enemyhp1.text = string.Empty + PC_HUD.EnemyHP2; }
			if(PC_HUD.EnemySlot1 == 3.0f){	enemyhp1.text = string.Empty + PC_HUD.EnemyHP3; }
		}


		if (PC_HUD.EnemyID1 <= 0.0f) { enemyhp1.text = string.Empty; }


		if(CutSceneBase.CutSceneActive) {enemyhp1.text = string.Empty;}


		if (PC_HUD.EnemyArmor1) {
			enemyhp1.color = Color.green;	
		}
		
		if (!PC_HUD.EnemyArmor1) {
			enemyhp1.color = Color.white;			
		}
	}
}
