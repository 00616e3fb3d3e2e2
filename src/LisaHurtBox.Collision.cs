/*
 * Applies enemy contact to the player on each physics step while the colliders touch. A grab
 * hitbox sets the held and grapple flags. A jogger hit, when no armor frames, super or hurt state
 * is active, sets base values, runs AccMod and DmgMod, rolls damage, critical and block, then
 * checks Accuracy against AccuracyRand before subtracting health.
 */
using UnityEngine;

public partial class LisaHurtBox : MonoBehaviour {

	//HURT DETECTION
	void OnCollisionStay2D (Collision2D col) {
		//LISA GRABBED: the enemy's grab end throws her while Holding, and GlobalGrapple keeps the hold
		if (col.gameObject.tag == "GrabHitBox") {
			transform.parent.GetComponent<Lisa_PC> ().Held = true;
			PC_HUD.Held = true;
			PC_HUD.Holding = true;
			PC_HUD.GlobalGrapple = true;
		}
		//LISA HURT EXCEPTION
		if (col.gameObject.tag == "WJoggerHit" && PC_HUD.ArmorFrames == false && PC_HUD.SuperActive == false && transform.parent.GetComponent<Lisa_PC> ().hurt != 0) {
			//ARMOR PERIOD, NO DAMAGE
		}
		//LISA HURT DETECTION
		else if (col.gameObject.tag == "WJoggerHit" && PC_HUD.ArmorFrames == false && PC_HUD.SuperActive == false && transform.parent.GetComponent<Lisa_PC> ().hurt == 0) {
			//CALCULATE DAMAGE
			Accuracy = 100;
			// An active counter raises base accuracy to 500 and is used up by this hit.
			if (PC_HUD.ActiveCounter == true) {
				Accuracy = 500;
				PC_HUD.ActiveCounter = false;
			}
			AccMod();
			// Integer overload, so base damage is 5 to 8 before DmgMod.
			damage = Random.Range (5, 9);
			DmgMod();
			Critical = 5;
			CriticalRand = Random.Range (0, 101);
			// A critical lands when the 0-100 roll is at most 5, and 8 becomes 9.6, rounded up to
			// 10.
			if (Critical >= CriticalRand) {
				damage = Mathf.Ceil (damage * 1.2f);
			}
			Block = 65;
			BlockRand = Random.Range (0, 101);
			EvadeRand = Random.Range (0, 101);
			if (Accuracy >= AccuracyRand) {
				//NORMAL ATTACK BLOCKED
				if (DMCursor.Blocking == true) {
					// The block fails when the roll is 65 or more, which is 36 of the 101 values.
					if (Block <= BlockRand) {
						PC_HUD.HealthPoints -= damage;
						transform.parent.GetComponent<Lisa_PC> ().hurt = 1;
						PC_HUD.KDS--;
						if (PC_HUD.CanFall == false && PC_HUD.GlobalController == true && PC_HUD.KDS <= 0) {
							PC_HUD.CanFall = true;
							PC_HUD.Controller = false;
						}
						DMG ();
						BlockFail ();
					}
					//BLOCK SUCCESS
					if (Block > BlockRand) {
						// Halves and rounds up, so 7 becomes 4.
						damage = Mathf.Ceil (damage / 2);
						PC_HUD.HealthPoints -= damage;
						transform.parent.GetComponent<Lisa_PC>().hurt = 5;
						PC_HUD.KDS = PC_HUD.KDS;
						if (PC_HUD.CanFall == false && PC_HUD.GlobalController == true && PC_HUD.KDS <= 0) {
							PC_HUD.CanFall = true;
							PC_HUD.Controller = false;
						}
						DMG ();
						Blocked ();
					}
				}
				//NORMAL ATTACK SUCCESS
				if (DMCursor.Blocking == false) {
					PC_HUD.HealthPoints -= damage;
					transform.parent.GetComponent<Lisa_PC> ().hurt = 1;
					PC_HUD.KDS--;
					if (PC_HUD.CanFall == false && PC_HUD.GlobalController == true && PC_HUD.KDS <= 0) {
						PC_HUD.CanFall = true;
						PC_HUD.Controller = false;
					}
					DMG();
				}
			}

			//NORMAL ATTACK FAIL
			if (Accuracy < AccuracyRand) {
				Miss();
			}
		}
	}
}
