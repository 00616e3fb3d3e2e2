/*
 * Each frame, EnemySlot3 picks which of PC_HUD's three enemy names the attached UILabel shows. The
 * label is blanked when EnemyID3 is not positive, TutOut is set or a cutscene runs.
 */
using UnityEngine;

public class EnemyName3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		UILabel enemyname3 = GetComponent<UILabel>(); 				
		enemyname3.text = string.Empty;
	
	}

	void Update () {

		// The label is fetched again every frame rather than cached, so Update needs a UILabel on
		// this GameObject.
		UILabel enemyname3 = GetComponent<UILabel>(); 						

		if (PC_HUD.EnemyID3 > 0.0f) {
			if(PC_HUD.EnemySlot3 == 1.0f){	enemyname3.text = PC_HUD.EnemyName1; }
			if(PC_HUD.EnemySlot3 == 2.0f){	enemyname3.text = PC_HUD.EnemyName2; }
			if(PC_HUD.EnemySlot3 == 3.0f){	enemyname3.text = PC_HUD.EnemyName3; }
		}
			
		if (PC_HUD.EnemyID3 <= 0.0f) { enemyname3.text = string.Empty; }
		
		
		if (PC_HUD.TutOut) {enemyname3.text = string.Empty;}

		
		if(CutSceneBase.CutSceneActive) { enemyname3.text = string.Empty;}
		

		if (PC_HUD.EnemyArmor3) {
			enemyname3.color = Color.green;
		}

		if (!PC_HUD.EnemyArmor3) {
			enemyname3.color = Color.white;
		}
	}
}
