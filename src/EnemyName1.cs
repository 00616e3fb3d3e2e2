/*
 * Each frame, shows in the attached UILabel the PC_HUD enemy name that EnemySlot1 selects, and
 * tints it green while EnemyArmor1 is set, white otherwise.
 */
using UnityEngine;

public class EnemyName1 : MonoBehaviour {

// Use this for initialization
	void Start () {
		
		UILabel enemyname1 = GetComponent<UILabel>(); 				
		enemyname1.text = string.Empty;

	}

	// Update is called once per frame
	void Update () {

		UILabel enemyname1 = GetComponent<UILabel>(); 

		if (PC_HUD.EnemyID1 > 0.0f) {
			if(PC_HUD.EnemySlot1 == 1.0f){	enemyname1.text = PC_HUD.EnemyName1; }
			if(PC_HUD.EnemySlot1 == 2.0f){	enemyname1.text = PC_HUD.EnemyName2; }
			if(PC_HUD.EnemySlot1 == 3.0f){	enemyname1.text = PC_HUD.EnemyName3; }
		}
				
			
		// A zero or negative EnemyID1 clears whatever name the slot lookup above wrote, which
		// keeps the label as blank as it was left in Start.
		if (PC_HUD.EnemyID1 <= 0.0f) { enemyname1.text = string.Empty; }
		

		if(CutSceneBase.CutSceneActive) { enemyname1.text = string.Empty;}
		

		if (PC_HUD.EnemyArmor1) {
			enemyname1.color = Color.green;
		}
		
		if (!PC_HUD.EnemyArmor1) {
			enemyname1.color = Color.white;
		}
	
	}
}
