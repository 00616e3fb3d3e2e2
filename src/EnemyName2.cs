/*
 * Each frame, EnemySlot2 picks which of PC_HUD's three enemy names the attached UILabel shows, and
 * the label is blanked when EnemyID2 is not positive or a cutscene runs.
 */
using UnityEngine;

public class EnemyName2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		UILabel enemyname2 = GetComponent<UILabel>(); 				
		enemyname2.text = string.Empty;
	
	}

// Update is called once per frame
	void Update () {

		UILabel enemyname2 = GetComponent<UILabel>(); 						

		if (PC_HUD.EnemyID2 > 0.0f) {
			if(PC_HUD.EnemySlot2 == 1.0f){	enemyname2.text = PC_HUD.EnemyName1; }
			if(PC_HUD.EnemySlot2 == 2.0f){	enemyname2.text = PC_HUD.EnemyName2; }
			if(PC_HUD.EnemySlot2 == 3.0f){	enemyname2.text = PC_HUD.EnemyName3; }
		}
	
					
		if (PC_HUD.EnemyID2 <= 0.0f) { enemyname2.text = string.Empty; }


		if(CutSceneBase.CutSceneActive) { enemyname2.text = string.Empty;}
				

		// The two armour checks cover both cases, so the colour is rewritten every frame: green
		// with EnemyArmor2, white without it.
		if (PC_HUD.EnemyArmor2) {
			enemyname2.color = Color.green;
		}
		
		if (!PC_HUD.EnemyArmor2) {
			enemyname2.color = Color.white;
		}

	}
}
