/*
 * Each call syncs one enemy with shared static HUD state. With PC_HUD.DebugOn set, held key pairs
 * force status counters, buffs or an AtSet value. The enemy's EnemyID slot then pulls its HUD
 * deactivation and kill flags and calls its Fill method. Health is copied to DeathMenuCursor, and
 * health above the cap is clamped once no armor remains.
 */
using UnityEngine;

public partial class Enemy_BattleObj : MonoBehaviour {

	void D_Groovy(){
	
	if(PC_HUD.GlobalController && Controller && CurrentAnimation == "Idle"){
		Ag = 4;
			}
		
	// Input.GetKey reports keys held down, so each pair reapplies its value on every call while
	// both keys are down. Space plus a digit sets turn counters, Home plus a digit sets buffs, and
	// Y plus a digit sets AtSet from 1 to 5.
	if(PC_HUD.DebugOn == true){
		if(Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha1)){
			AtupTurn = 2;
				}
				
		if(Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha2)){
			AtdownTurn = 2;
				}
				
		if(Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha3)){
			AcupTurn = 2;
				}
			
		if(Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha4)){
			BlindTurn = 2;
				}
			
		if(Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha5)){
			ExposedTurn = 3;
				}

		if(Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha6)){
			BleedTurn = 2;
				}

		if(Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha7)){
			StunTurn = 2;
				}

		if(Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha8)){
			Poison = 3;
				}

		if(Input.GetKey(KeyCode.Space) && Input.GetKey(KeyCode.Alpha9)){
			Burn = 2;
				}


			
			
		if(Input.GetKey(KeyCode.Home) && Input.GetKey(KeyCode.Alpha1)){
			Slow = 1;
				}

		if(Input.GetKey(KeyCode.Home) && Input.GetKey(KeyCode.Alpha2)){
			Speed = 1;
				}
			
		if(Input.GetKey(KeyCode.Home) && Input.GetKey(KeyCode.Alpha3)){
			Bandaged = true;
				}

		if(Input.GetKey(KeyCode.Home) && Input.GetKey(KeyCode.Alpha4)){
			Medicated = true;
				}

		if(Input.GetKey(KeyCode.Home) && Input.GetKey(KeyCode.Alpha5)){
			Armor = 20;
				}

		if(Input.GetKey(KeyCode.Home) && Input.GetKey(KeyCode.Alpha6)){
			FullHeal = true;
				}

		if(Input.GetKey(KeyCode.Home) && Input.GetKey(KeyCode.Alpha7)){
			BulletProof = true;
				}

		if(Input.GetKey(KeyCode.Home) && Input.GetKey(KeyCode.Alpha8)){
			EvaupTurn = 3;
				}
			
		if(Input.GetKey(KeyCode.Y) && Input.GetKey(KeyCode.Alpha1)){
			AtSet = 1;
				}

		if(Input.GetKey(KeyCode.Y) && Input.GetKey(KeyCode.Alpha2)){
			AtSet = 2;
				}
			
		if(Input.GetKey(KeyCode.Y) && Input.GetKey(KeyCode.Alpha3)){
			AtSet = 3;
				}

		if(Input.GetKey(KeyCode.Y) && Input.GetKey(KeyCode.Alpha4)){
			AtSet = 4;
				}

		if(Input.GetKey(KeyCode.Y) && Input.GetKey(KeyCode.Alpha5)){
			AtSet = 5;
				}		
			}

	// Health is refilled to Health_Cap on every call, which undoes any damage taken since the
	// previous call.
	if(PC_HUD.EnemyInvincible){
		Health = Health_Cap;
			}
			
	// Slots 1 to 3 read their own numbered HUD flags, and Dactive copies PC_HUD.DactiveN both
	// ways.
	if(EnemyID == 1){
		Fill1();
		
		if(PC_HUD.Dactive1){
			Dactive = true;
				}

		if(PC_HUD.Dactive1 == false){
			Dactive = false;
				}
			
		// The request is cleared right after KillMet, so one request triggers one kill rather than
		// one per call.
		if(PC_HUD.KillEnemy1){
			KillMet();
			PC_HUD.KillEnemy1 = false;
				}
			}	
		else if(EnemyID == 2){
			Fill2();
		
		if(PC_HUD.Dactive2){
			Dactive = true;
				}
			
		if(PC_HUD.Dactive2 == false){
			Dactive = false;
				}
			
		if(PC_HUD.KillEnemy2){
			KillMet();
			PC_HUD.KillEnemy2 = false;
				}
			}
		else if(EnemyID == 3){
			Fill3();

		if(PC_HUD.Dactive3){
			Dactive = true;
				}
			
		if(PC_HUD.Dactive3 == false){
			Dactive = false;
				}
			
		if(PC_HUD.KillEnemy3){
			KillMet();
			PC_HUD.KillEnemy3 = false;
				}
			}

	// IDs 4 and above share Fill4 and read no HUD deactivation or kill flags.
	if(EnemyID >= 4){
		Fill4();
			}
			
	//Force Kills
	if(EnemyID == 1 && PC_HUD.KillEnemy1){
		PC_HUD.KillEnemy1 = false;
		Death();
			}
		else if(EnemyID == 2 && PC_HUD.KillEnemy2){
		PC_HUD.KillEnemy2 = false;

		Health -= 999f;
		CN_Fall();

			}
		else if(EnemyID == 3 && PC_HUD.KillEnemy3){
		PC_HUD.KillEnemy3 = false;

		Health -= 999f;
		CN_Fall();
			}

	//DeathMenu Tracker
	if(MyAbsoluteID == 1){
		DeathMenuCursor.Enemy1_Health = Health;
			}

	if(MyAbsoluteID == 2){
		DeathMenuCursor.Enemy2_Health = Health;
			}

	if(MyAbsoluteID == 3){
		DeathMenuCursor.Enemy3_Health = Health;
			}
			
	// With Health_Cap 100, Health 130 and Armor 0, Health drops to 100. With Armor at 20, the 130
	// is kept.
	if(Armor <= 0 && Health > Health_Cap){
		Health = Health_Cap;
			}
		}
	}
