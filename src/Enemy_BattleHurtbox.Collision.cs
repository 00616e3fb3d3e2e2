/*
 * Decides what happens to an enemy when one of the player's strike, weapon, preview, buff or
 * grapple colliders touches this hurtbox during a 2D battle. OnCollisionEnter2D reads the other
 * collider's tag and rolls accuracy, critical, debuff and defense values against Random.Range
 * draws from 0 to 100. It writes the result into the parent Enemy_BattleObj (Health, hurt, KDS,
 * status counters and flags) and into static state on PC_HUD and the character classes. Ordinary
 * strikes resolve only while the enemy is standing, alive and not countering. Moves tagged for a
 * held enemy resolve afterwards, only while it is held and alive, and each branch ends by calling
 * the helpers for effects, sound and the player's follow-up.
 */
using System;
using UnityEngine;

public partial class Enemy_BattleHurtbox : MonoBehaviour
{
	/// <summary>
	/// Unity calls this once when a contact begins. Every tag test is its own if rather than part
	/// of an else-if chain, so the branches share the Accuracy, damage, Critical, Debuff and their
	/// draw fields, and each branch overwrites them before use. Every access to the enemy goes
	/// through transform.parent.GetComponent, so the hurtbox must sit directly under the object
	/// that carries Enemy_BattleObj, or each of those calls returns null.
	/// </summary>
	private void OnCollisionEnter2D(Collision2D col)
	{
		// Previews, buffs, weapons and unarmed strikes only resolve while MyFall and MyCounter are
		// both 0 and the enemy is not dead. A fallen or countering enemy ignores them, but the
		// held-move section after this block still runs, because that section has its own gate on
		// MyHeld and MyDead.
		if (MyFall == 0 && !MyDead && MyCounter == 0)
		{
			// A preview collider marks the enemy as a target. hurt is set to 20 after the magic
			// flags are handled, whichever character is playing, while the three magic flags are
			// rebuilt from the cursor slots below.
			if (col.gameObject.tag == "Previews")
			{
				// This test reads the static PC_HUD.Player, whereas the character sections further
				// down read this component's own Player field. For Bruce each MCursor slot is
				// compared with 190, 102 and 103, and any slot holding one of those values sets
				// MagicBlind, MagicPoison or MagicDispel to 1. A flag that no slot matches keeps
				// its previous value. Example: slots 102, 0 and 190 set MagicPoison and MagicBlind
				// and leave MagicDispel as it was.
				if (PC_HUD.Player == "Bruce")
				{
					if (MCursor.Slot1 == 190 || MCursor.Slot2 == 190 || MCursor.Slot3 == 190)
					{
						transform.parent.GetComponent<Enemy_BattleObj>().MagicBlind = 1;
					}
					if (MCursor.Slot1 == 102 || MCursor.Slot2 == 102 || MCursor.Slot3 == 102)
					{
						transform.parent.GetComponent<Enemy_BattleObj>().MagicPoison = 1;
					}
					if (MCursor.Slot1 == 103 || MCursor.Slot2 == 103 || MCursor.Slot3 == 103)
					{
						transform.parent.GetComponent<Enemy_BattleObj>().MagicDispel = 1;
					}
				}
				else
				{
					// For any other character all three magic flags are cleared, so marks set
					// during a Bruce preview drop back to 0 once another character's preview
					// touches this enemy.
					transform.parent.GetComponent<Enemy_BattleObj>().MagicBlind = 0;
					transform.parent.GetComponent<Enemy_BattleObj>().MagicDispel = 0;
					transform.parent.GetComponent<Enemy_BattleObj>().MagicPoison = 0;
				}
				transform.parent.GetComponent<Enemy_BattleObj>().hurt = 20;
			}
			// Keeps PC_HUD's record of the enemy nearest the player for a grab. If this enemy is
			// already recorded as nearest it only gets hurt = 20; otherwise it takes over the
			// record when its TotalDistanceToPlayer is smaller than the stored distance. Example:
			// stored distance 120 and this enemy at 80 makes it the nearest at 80; a later enemy
			// at 95 leaves that record alone. The grab branches for all three characters compare
			// against the ID stored here.
			if (col.gameObject.tag == "GrapPreview")
			{
				if (PC_HUD.NearestEnemyForGrappleID == transform.parent.GetComponent<Enemy_BattleObj>().EnemyID)
				{
					transform.parent.GetComponent<Enemy_BattleObj>().hurt = 20;
				}
				else if (PC_HUD.NearestEnemyForGrappleID != transform.parent.GetComponent<Enemy_BattleObj>().EnemyID && PC_HUD.NearestEnemyForGrappleDist > transform.parent.GetComponent<Enemy_BattleObj>().TotalDistanceToPlayer)
				{
					PC_HUD.NearestEnemyForGrappleID = transform.parent.GetComponent<Enemy_BattleObj>().EnemyID;
					PC_HUD.NearestEnemyForGrappleDist = transform.parent.GetComponent<Enemy_BattleObj>().TotalDistanceToPlayer;
				}
			}
			// The buff branches share one roll: Accuracy 50 against a draw from Random.Range(0,
			// 101), which excludes its int maximum and so gives 0 to 100. Draws 0 to 50 succeed,
			// 51 chances in 101. A success only applies the buff when the matching counter on the
			// enemy is 0 or below; an active buff and a failed roll both end in Miss2.
			if (col.gameObject.tag == "ATUP_Buff")
			{
				Accuracy = 50f;
				AccuracyRand = UnityEngine.Random.Range(0, 101);
				if (Accuracy >= AccuracyRand)
				{
					// AtupTurn above 0 means an attack-up is already running on this enemy, so a
					// second one is neither stacked nor refreshed; the else-if below turns the
					// winning roll into Miss2 instead.
					if (transform.parent.GetComponent<Enemy_BattleObj>().AtupTurn <= 0)
					{
						AtUp(true);
						// PlayClipAtPoint creates a one-shot source at the world origin, so every
						// clip in this method plays from the same point at the volume held in
						// Game_State.SF_Vol.
						AudioSource.PlayClipAtPoint(PowerUp, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
					}
					else if (transform.parent.GetComponent<Enemy_BattleObj>().AtupTurn > 0)
					{
						Miss2();
					}
				}
				// The failure test is a separate if after the success block rather than an else;
				// it takes draws 51 to 100, about half of all rolls.
				if (Accuracy < AccuracyRand)
				{
					Miss2();
				}
			}
			// Same 51-in-101 roll as the attack buff, gated on EvaupTurn: EvaUp is applied only
			// when that counter is 0 or below.
			if (col.gameObject.tag == "EVUP_Buff")
			{
				Accuracy = 50f;
				AccuracyRand = UnityEngine.Random.Range(0, 101);
				if (Accuracy >= AccuracyRand)
				{
					if (transform.parent.GetComponent<Enemy_BattleObj>().EvaupTurn <= 0)
					{
						EvaUp(true);
						AudioSource.PlayClipAtPoint(PowerUp, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
					}
					else if (transform.parent.GetComponent<Enemy_BattleObj>().EvaupTurn > 0)
					{
						Miss2();
					}
				}
				if (Accuracy < AccuracyRand)
				{
					Miss2();
				}
			}
			// Gated on Armor instead of a turn counter: a shield is granted only while Armor is 0
			// or below, so an enemy with any armor left gets Miss2 even on a winning roll.
			if (col.gameObject.tag == "Shield_Buff")
			{
				Accuracy = 50f;
				AccuracyRand = UnityEngine.Random.Range(0, 101);
				if (Accuracy >= AccuracyRand)
				{
					if (transform.parent.GetComponent<Enemy_BattleObj>().Armor <= 0)
					{
						Shield(true);
						AudioSource.PlayClipAtPoint(PowerUp, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
					}
					else if (transform.parent.GetComponent<Enemy_BattleObj>().Armor > 0)
					{
						Miss2();
					}
				}
				if (Accuracy < AccuracyRand)
				{
					Miss2();
				}
			}
			// Heal has no active-state check and plays no PowerUp sound in this branch: any draw
			// of 50 or less calls HealBuff, however many heals have already landed.
			if (col.gameObject.tag == "Heal_Buff")
			{
				Accuracy = 50f;
				AccuracyRand = UnityEngine.Random.Range(0, 101);
				if (Accuracy >= AccuracyRand)
				{
					HealBuff(true);
				}
				if (Accuracy < AccuracyRand)
				{
					Miss2();
				}
			}
			// The accuracy draw is made first, but the outcome only counts while
			// BattleSpawner.BattleTimeline equals 3. At any other timeline value neither Ac_up nor
			// Miss2 runs, so the contact has no visible effect at all.
			if (col.gameObject.tag == "ACUP_Buff")
			{
				Accuracy = 50f;
				AccuracyRand = UnityEngine.Random.Range(0, 101);
				if (BattleSpawner.BattleTimeline == 3)
				{
					if (Accuracy >= AccuracyRand)
					{
						if (transform.parent.GetComponent<Enemy_BattleObj>().AcupTurn <= 0)
						{
							Ac_up(true);
							AudioSource.PlayClipAtPoint(PowerUp, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
						}
						else if (transform.parent.GetComponent<Enemy_BattleObj>().AcupTurn > 0)
						{
							Miss2();
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss2();
					}
				}
			}
			// Gated on the enemy's Speed field: Haste is applied only when Speed is 0 or below,
			// and any positive Speed turns a winning roll into Miss2.
			if (col.gameObject.tag == "SPD_Buff")
			{
				Accuracy = 50f;
				AccuracyRand = UnityEngine.Random.Range(0, 101);
				if (Accuracy >= AccuracyRand)
				{
					if (transform.parent.GetComponent<Enemy_BattleObj>().Speed <= 0)
					{
						Haste(true);
						AudioSource.PlayClipAtPoint(PowerUp, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
					}
					else if (transform.parent.GetComponent<Enemy_BattleObj>().Speed > 0)
					{
						Miss2();
					}
				}
				if (Accuracy < AccuracyRand)
				{
					Miss2();
				}
			}
			// Weapon hitboxes resolve only outside the EMenu battle phase. Each weapon branch runs
			// the same order: set base Accuracy, let AccMod adjust it, draw damage, let DmgMod
			// adjust it, roll a critical, then compare Accuracy with AccuracyRand and Defense with
			// DefenseRand. Neither of those two draws is made inside these branches, so the
			// comparisons use whatever the fields hold when they run.
			if (BattlePhase != "EMenu")
			{
				if (col.gameObject.tag == "PSKnifeHitBox")
				{
					// Random.Range(25, 31) gives 25 to 30. Critical 5 wins on draws 0 to 5, 6
					// chances in 101, and multiplies by 1.2 rounded up: if DmgMod leaves 30 the
					// hit becomes 36, and 27 becomes 33 because 32.4 is rounded up.
					Accuracy = 90f;
					AccMod();
					damage = UnityEngine.Random.Range(25, 31);
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					if (Accuracy >= AccuracyRand)
					{
						// A weapon hit lands only when accuracy reaches its draw and Defense stays
						// below its draw. Defense at or above the draw gives Miss2, the same
						// result as missing outright; no weapon branch goes through the Evade,
						// Counter or Block handling used by the unarmed strikes.
						if (Defense < DefenseRand)
						{
							// The landed hit subtracts the float damage from Health, sets hurt 1
							// and lowers KDS by 1 for this small knife. The other weapons take
							// more per hit: 32 for the throwing knife and sai, 5 for the pipe, 3
							// for the nunchucks and 4 for the rest.
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							transform.parent.GetComponent<Enemy_BattleObj>().Controller = false;
							DMG();
							// Turn runs only for the first landed hit while PC_HUD.HitSomething is
							// false. Setting the shared flag first means later hits from the same
							// swing, or on other enemies that read the same static, still deal
							// damage but do not call Turn again while the flag stays set.
							if (!PC_HUD.HitSomething)
							{
								PC_HUD.HitSomething = true;
								Turn();
							}
							// Knives and sais apply Bleed on every landed hit with no debuff roll,
							// but only while BleedTurn is 0 or below, so an ongoing bleed is not
							// restarted by a further hit.
							if (transform.parent.GetComponent<Enemy_BattleObj>().BleedTurn <= 0)
							{
								Bleed(true);
							}
						}
						if (Defense >= DefenseRand)
						{
							Miss2();
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss2();
					}
				}
				if (col.gameObject.tag == "PTKnifeHitBox")
				{
					// Critical 100 always wins because the draw tops out at 100, so this weapon
					// always takes the 1.2 factor. Range(45, 55) gives 45 to 54; if DmgMod leaves
					// 54 the hit becomes 65, since 64.8 is rounded up.
					Accuracy = 70f;
					AccMod();
					damage = UnityEngine.Random.Range(45, 55);
					DmgMod();
					Critical = 100f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 32;
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							transform.parent.GetComponent<Enemy_BattleObj>().Controller = false;
							DMG();
							// This is the only branch that adds KnifeVerticalShake on top of DMG
							// and sets PC_HUD.Bullseye, both only when the throw lands past
							// accuracy and defense.
							KnifeVerticalShake();
							if (!PC_HUD.HitSomething)
							{
								PC_HUD.HitSomething = true;
								Turn();
							}
							if (transform.parent.GetComponent<Enemy_BattleObj>().BleedTurn <= 0)
							{
								Bleed(true);
							}
							PC_HUD.Bullseye = true;
						}
						if (Defense >= DefenseRand)
						{
							Miss2();
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss2();
					}
				}
				if (col.gameObject.tag == "PSSaiHitBox")
				{
					// Same shape as the small knife with damage 27 to 34 before DmgMod and
					// Critical 25, which wins on draws 0 to 25, 26 chances in 101.
					Accuracy = 90f;
					AccMod();
					damage = UnityEngine.Random.Range(27, 35);
					DmgMod();
					Critical = 25f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							transform.parent.GetComponent<Enemy_BattleObj>().Controller = false;
							DMG();
							if (!PC_HUD.HitSomething)
							{
								PC_HUD.HitSomething = true;
								Turn();
							}
							if (transform.parent.GetComponent<Enemy_BattleObj>().BleedTurn <= 0)
							{
								Bleed(true);
							}
						}
						if (Defense >= DefenseRand)
						{
							Miss2();
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss2();
					}
				}
				if (col.gameObject.tag == "PTSaiHitBox")
				{
					// The lowest weapon accuracy here (50) paired with Critical 75, which wins on
					// 76 of 101 draws. Damage 48 to 57 becomes 58 to 69 on a critical: 57.6 and
					// 68.4 are both rounded up.
					Accuracy = 50f;
					AccMod();
					damage = UnityEngine.Random.Range(48, 58);
					DmgMod();
					Critical = 75f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 32;
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							transform.parent.GetComponent<Enemy_BattleObj>().Controller = false;
							DMG();
							if (!PC_HUD.HitSomething)
							{
								PC_HUD.HitSomething = true;
								Turn();
							}
							if (transform.parent.GetComponent<Enemy_BattleObj>().BleedTurn <= 0)
							{
								Bleed(true);
							}
						}
						if (Defense >= DefenseRand)
						{
							Miss2();
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss2();
					}
				}
				if (col.gameObject.tag == "PPipeHitbox")
				{
					// From the pipe on, weapons also roll a status debuff. The Debuff draw is made
					// before the hit resolves but is read only after a landed hit, and it also
					// needs the enemy's StatSlot4 at 0 or below. The pipe's 75 applies Exposed on
					// draws 0 to 75, 76 chances in 101.
					Accuracy = 65f;
					AccMod();
					damage = UnityEngine.Random.Range(35, 40);
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					Debuff = 75f;
					DebuffRand = UnityEngine.Random.Range(0, 101);
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 5;
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							transform.parent.GetComponent<Enemy_BattleObj>().Controller = false;
							DMG();
							if (!PC_HUD.HitSomething)
							{
								PC_HUD.HitSomething = true;
								Turn();
							}
							// StatSlot4 above 0 blocks the status effect whatever the roll, so a
							// landed pipe hit on such an enemy does damage only.
							if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_BattleObj>().StatSlot4 <= 0)
							{
								Exposed(true);
							}
						}
						if (Defense >= DefenseRand)
						{
							Miss2();
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss2();
					}
				}
				if (col.gameObject.tag == "PBatonHitBox")
				{
					// Accuracy 80, damage 33 to 39, KDS down 4, and a Debuff of 60 that applies
					// AtDown on 61 of 101 draws after a landed hit.
					Accuracy = 80f;
					AccMod();
					damage = UnityEngine.Random.Range(33, 40);
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					Debuff = 60f;
					DebuffRand = UnityEngine.Random.Range(0, 101);
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 4;
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							transform.parent.GetComponent<Enemy_BattleObj>().Controller = false;
							DMG();
							if (!PC_HUD.HitSomething)
							{
								PC_HUD.HitSomething = true;
								Turn();
							}
							if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_BattleObj>().StatSlot4 <= 0)
							{
								AtDown(true);
							}
						}
						if (Defense >= DefenseRand)
						{
							Miss2();
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss2();
					}
				}
				if (col.gameObject.tag == "PNunchucksHitbox")
				{
					// Unlike the knives and sais, the nunchucks' Bleed depends on a Debuff roll of
					// 20 (21 chances in 101) and on StatSlot4, and the BleedTurn check is not made
					// here.
					Accuracy = 80f;
					AccMod();
					damage = UnityEngine.Random.Range(27, 34);
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					Debuff = 20f;
					DebuffRand = UnityEngine.Random.Range(0, 101);
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 3;
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							transform.parent.GetComponent<Enemy_BattleObj>().Controller = false;
							DMG();
							if (!PC_HUD.HitSomething)
							{
								PC_HUD.HitSomething = true;
								Turn();
							}
							if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_BattleObj>().StatSlot4 <= 0)
							{
								Bleed(true);
							}
						}
						if (Defense >= DefenseRand)
						{
							Miss2();
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss2();
					}
				}
				if (col.gameObject.tag == "PBoHitbox")
				{
					// Accuracy 70, damage 35 to 39, KDS down 4, and AtDown on a Debuff roll of 20,
					// 21 chances in 101.
					Accuracy = 70f;
					AccMod();
					damage = UnityEngine.Random.Range(35, 40);
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					Debuff = 20f;
					DebuffRand = UnityEngine.Random.Range(0, 101);
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 4;
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							transform.parent.GetComponent<Enemy_BattleObj>().Controller = false;
							DMG();
							if (!PC_HUD.HitSomething)
							{
								PC_HUD.HitSomething = true;
								Turn();
							}
							if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_BattleObj>().StatSlot4 <= 0)
							{
								AtDown(true);
							}
						}
						if (Defense >= DefenseRand)
						{
							Miss2();
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss2();
					}
				}
				if (col.gameObject.tag == "PTwoXFourHitbox")
				{
					// Accuracy 90 with damage 35 to 39; a landed hit applies Exposed on a Debuff
					// roll of 35, 36 chances in 101, under the usual StatSlot4 gate.
					Accuracy = 90f;
					AccMod();
					damage = UnityEngine.Random.Range(35, 40);
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					Debuff = 35f;
					DebuffRand = UnityEngine.Random.Range(0, 101);
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 4;
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							transform.parent.GetComponent<Enemy_BattleObj>().Controller = false;
							DMG();
							if (!PC_HUD.HitSomething)
							{
								PC_HUD.HitSomething = true;
								Turn();
							}
							if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_BattleObj>().StatSlot4 <= 0)
							{
								Exposed(true);
							}
						}
						if (Defense >= DefenseRand)
						{
							Miss2();
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss2();
					}
				}
				if (col.gameObject.tag == "PWhipHitbox")
				{
					// Accuracy 90 with damage 27 to 33; Bleed rolls at 40, 41 chances in 101, and
					// StatSlot4 is its only gate.
					Accuracy = 90f;
					AccMod();
					damage = UnityEngine.Random.Range(27, 34);
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					Debuff = 40f;
					DebuffRand = UnityEngine.Random.Range(0, 101);
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 4;
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							transform.parent.GetComponent<Enemy_BattleObj>().Controller = false;
							DMG();
							if (!PC_HUD.HitSomething)
							{
								PC_HUD.HitSomething = true;
								Turn();
							}
							if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_BattleObj>().StatSlot4 <= 0)
							{
								Bleed(true);
							}
						}
						if (Defense >= DefenseRand)
						{
							Miss2();
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss2();
					}
				}
				if (col.gameObject.tag == "PKatanaHitbox")
				{
					// Accuracy 80, damage 33 to 39, KDS down 4, and AtDown on a Debuff roll of 15,
					// only 16 chances in 101.
					Accuracy = 80f;
					AccMod();
					damage = UnityEngine.Random.Range(33, 40);
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					Debuff = 15f;
					DebuffRand = UnityEngine.Random.Range(0, 101);
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 4;
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							transform.parent.GetComponent<Enemy_BattleObj>().Controller = false;
							DMG();
							if (!PC_HUD.HitSomething)
							{
								PC_HUD.HitSomething = true;
								Turn();
							}
							if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_BattleObj>().StatSlot4 <= 0)
							{
								AtDown(true);
							}
						}
						if (Defense >= DefenseRand)
						{
							Miss2();
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss2();
					}
				}
				if (col.gameObject.tag == "PDynamiteHitBox")
				{
					// Uses exactly the katana's numbers: accuracy 80, damage 33 to 39, Critical 5,
					// KDS down 4 and AtDown on 16 of 101 draws.
					Accuracy = 80f;
					AccMod();
					damage = UnityEngine.Random.Range(33, 40);
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					Debuff = 15f;
					DebuffRand = UnityEngine.Random.Range(0, 101);
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 4;
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							transform.parent.GetComponent<Enemy_BattleObj>().Controller = false;
							DMG();
							if (!PC_HUD.HitSomething)
							{
								PC_HUD.HitSomething = true;
								Turn();
							}
							if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_BattleObj>().StatSlot4 <= 0)
							{
								AtDown(true);
							}
						}
						if (Defense >= DefenseRand)
						{
							Miss2();
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss2();
					}
				}
			}
			// Lisa's moves are matched only when this component's Player field is "Lisa". Her
			// unarmed strikes, unlike weapons, route a winning defense roll by DefenseType: Evade
			// misses with MissReturn, Counter calls Countered, Block lands half damage with hurt 5
			// and Blocked, and any other type lands the full hit as if undefended.
			if (Player == "Lisa")
			{
				// The super only counts while SuperActive is set. Damage 40 to 49 goes through
				// DmgMod; Critical 10 wins on 11 of 101 draws and is worth 1.5 rather than the
				// usual 1.2, so 49 becomes 74 because 73.5 is rounded up. AccMod is not called and
				// there is no defense test, so only the accuracy comparison decides whether the
				// super lands.
				if (col.gameObject.tag == "LisaSuper" && SuperActive)
				{
					Accuracy = 200f;
					transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 99;
					CN_Fall();
					damage = UnityEngine.Random.Range(40, 50);
					DmgMod();
					Critical = 10f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.5f);
					}
					if (Accuracy >= AccuracyRand)
					{
						transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
						transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
						transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 99;
						// A landed Lisa super sets ElementalSetting 2 and FrozenTurn 3; the Brad
						// and Bruce supers follow the same shape with settings 1 and 3 and their
						// own turn counters. In this method SuperPoints is emptied only inside the
						// landed branch.
						transform.parent.GetComponent<Enemy_BattleObj>().ElementalSetting = 2;
						transform.parent.GetComponent<Enemy_BattleObj>().FrozenTurn = 3;
						transform.parent.GetComponent<Enemy_BattleObj>().CFall = true;
						CN_Fall();
						PC_HUD.SuperPoints = 0;
						HitReturn("Lisa", "Super");
						AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
						transform.parent.GetComponent<Enemy_BattleObj>().Controller = false;
						DMG();
						// Supers set HitSomething but do not call Turn, unlike the quick-time and
						// weapon hits, which call Turn on the first landed hit.
						if (!PC_HUD.HitSomething)
						{
							PC_HUD.HitSomething = true;
						}
					}
				}
				if (BattlePhase != "EMenu")
				{
					// Quick-time hits are small fixed chips: Random.Range(4, 5) can only return 4,
					// and a critical lifts it to 5 because 4.8 is rounded up, so DmgMod is the
					// only other source of change. Like weapons, a defended or missed quick-time
					// hit ends in Miss2 rather than the DefenseType handling.
					if (col.gameObject.tag == "LisaQT1")
					{
						Accuracy = 85f;
						AccMod();
						damage = UnityEngine.Random.Range(4, 5);
						DmgMod();
						Critical = 5f;
						CriticalRand = UnityEngine.Random.Range(0, 101);
						if (Critical >= CriticalRand)
						{
							damage = Mathf.Ceil(damage * 1.2f);
						}
						if (Accuracy >= AccuracyRand)
						{
							if (Defense < DefenseRand)
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								transform.parent.GetComponent<Enemy_BattleObj>().Controller = false;
								DMG();
								if (!PC_HUD.HitSomething)
								{
									PC_HUD.HitSomething = true;
									Turn();
								}
							}
							if (Defense >= DefenseRand)
							{
								Miss2();
							}
						}
						if (Accuracy < AccuracyRand)
						{
							Miss2();
						}
					}
					if (col.gameObject.tag == "LisaQT2")
					{
						Accuracy = 85f;
						AccMod();
						damage = UnityEngine.Random.Range(4, 5);
						DmgMod();
						Critical = 5f;
						CriticalRand = UnityEngine.Random.Range(0, 101);
						if (Critical >= CriticalRand)
						{
							damage = Mathf.Ceil(damage * 1.2f);
						}
						if (Accuracy >= AccuracyRand)
						{
							if (Defense < DefenseRand)
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								transform.parent.GetComponent<Enemy_BattleObj>().Controller = false;
								DMG();
								if (!PC_HUD.HitSomething)
								{
									PC_HUD.HitSomething = true;
									Turn();
								}
							}
							if (Defense >= DefenseRand)
							{
								Miss2();
							}
						}
						if (Accuracy < AccuracyRand)
						{
							Miss2();
						}
					}
					if (col.gameObject.tag == "LisaQT3")
					{
						Accuracy = 85f;
						AccMod();
						damage = UnityEngine.Random.Range(4, 5);
						DmgMod();
						Critical = 5f;
						CriticalRand = UnityEngine.Random.Range(0, 101);
						if (Critical >= CriticalRand)
						{
							damage = Mathf.Ceil(damage * 1.2f);
						}
						if (Accuracy >= AccuracyRand)
						{
							if (Defense < DefenseRand)
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								// The three Lisa quick-time stages share every number except hurt,
								// which is 1, 1 and 3 across QT1, QT2 and QT3.
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 3;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								transform.parent.GetComponent<Enemy_BattleObj>().Controller = false;
								DMG();
								if (!PC_HUD.HitSomething)
								{
									PC_HUD.HitSomething = true;
									Turn();
								}
							}
							if (Defense >= DefenseRand)
							{
								Miss2();
							}
						}
						if (Accuracy < AccuracyRand)
						{
							Miss2();
						}
					}
				}
				// The jabs are not gated by BattlePhase. While PC_HUD.SceneState is above 0 a jab
				// uses accuracy 500 and a fixed damage of 8 that replaces the DmgMod result; a
				// critical can still raise it to 10, because 9.6 is rounded up. Outside those
				// scene states damage is 8 to 10 before DmgMod.
				if (col.gameObject.tag == "LisaJabL")
				{
					Accuracy = 100f;
					if (PC_HUD.SceneState > 0)
					{
						Accuracy = 500f;
					}
					AccMod();
					damage = UnityEngine.Random.Range(8, 11);
					DmgMod();
					if (PC_HUD.SceneState > 0)
					{
						damage = 8f;
					}
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					if (Accuracy >= AccuracyRand)
					{
						// Defense below its draw lands the jab cleanly: hurt 1, KDS down 1, and
						// HitReturn reports PunchL for Lisa before the hit sound and DMG.
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
							HitReturn("Lisa", "PunchL");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							DMG();
						}
						else if (Defense >= DefenseRand)
						{
							// A winning defense roll is resolved by the enemy's DefenseType
							// string. The names are compared exactly, so a type spelled any other
							// way falls through to the final else and takes the full hit.
							if (DefenseType == "Evade")
							{
								Miss();
								MissReturn("Lisa", "PunchL");
							}
							else if (DefenseType == "Counter")
							{
								Countered();
							}
							else if (DefenseType == "Block")
							{
								// Block halves the damage and rounds up: 9 becomes 5 because 4.5
								// is rounded up. Every blocked branch in this method sets hurt to
								// 5 in place of the landed value, and HitReturn still reports the
								// move before Blocked runs.
								damage = Mathf.Ceil(damage / 2f);
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 5;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								HitReturn("Lisa", "PunchL");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								Blocked();
							}
							else
							{
								// Any DefenseType other than Evade, Counter or Block lands the jab
								// with the same hurt, KDS and HitReturn as an undefended hit.
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
								transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
								HitReturn("Lisa", "PunchL");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
							}
						}
					}
					// A failed accuracy roll calls Miss and MissReturn, the unarmed counterpart of
					// the weapons' Miss2, so the player side is told which move missed.
					if (Accuracy < AccuracyRand)
					{
						Miss();
						MissReturn("Lisa", "PunchL");
					}
				}
				// Mirror of the left jab: the same accuracy and damage rules, but a landed right
				// jab sets hurt 2 instead of 1 and reports PunchR.
				if (col.gameObject.tag == "LisaJabR")
				{
					Accuracy = 100f;
					if (PC_HUD.SceneState > 0)
					{
						Accuracy = 500f;
					}
					AccMod();
					damage = UnityEngine.Random.Range(8, 11);
					DmgMod();
					if (PC_HUD.SceneState > 0)
					{
						damage = 8f;
					}
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 2;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
							HitReturn("Lisa", "PunchR");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							DMG();
						}
						else if (Defense >= DefenseRand)
						{
							if (DefenseType == "Evade")
							{
								Miss();
								MissReturn("Lisa", "PunchR");
							}
							else if (DefenseType == "Counter")
							{
								Countered();
							}
							else if (DefenseType == "Block")
							{
								damage = Mathf.Ceil(damage / 2f);
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 5;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								HitReturn("Lisa", "PunchR");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								Blocked();
							}
							else
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 2;
								transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
								HitReturn("Lisa", "PunchR");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
							}
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss();
						MissReturn("Lisa", "PunchR");
					}
				}
				// Accuracy 95 and damage 10 to 12, fixed at 10 while SceneState is above 0. Unlike
				// the jabs, accuracy is not raised during those scene states.
				if (col.gameObject.tag == "LisaChinShot")
				{
					Accuracy = 95f;
					AccMod();
					damage = UnityEngine.Random.Range(10, 13);
					DmgMod();
					if (PC_HUD.SceneState > 0)
					{
						damage = 10f;
					}
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					Debuff = 25f;
					DebuffRand = UnityEngine.Random.Range(0, 101);
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 3;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
							// Stun needs all of these at once: no magic selected in any of the
							// three cursor slots, PC_HUD.RegCombo set, at least one combo hit
							// already counted, and the Debuff roll of 25, 26 chances in 101. The
							// clean chin shot plays HeavyPunch rather than RegHit.
							if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && PC_HUD.RegCombo && PC_HUD.ComboHits > 0 && Debuff >= DebuffRand)
							{
								Stun(true);
							}
							HitReturn("Lisa", "ChinShot");
							AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							DMG();
						}
						else if (Defense >= DefenseRand)
						{
							if (DefenseType == "Evade")
							{
								Miss();
								MissReturn("Lisa", "ChinShot");
							}
							else if (DefenseType == "Counter")
							{
								Countered();
							}
							else if (DefenseType == "Block")
							{
								damage = Mathf.Ceil(damage / 2f);
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 5;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								HitReturn("Lisa", "ChinShot");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								Blocked();
							}
							else
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 3;
								transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
								if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && PC_HUD.RegCombo && PC_HUD.ComboHits > 0 && Debuff >= DebuffRand)
								{
									Stun(true);
								}
								HitReturn("Lisa", "ChinShot");
								AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
							}
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss();
						MissReturn("Lisa", "ChinShot");
					}
				}
				// Accuracy 75 and damage 30 to 32, fixed at 25 while SceneState is above 0. A
				// landed uppercut lowers KDS by 10, sets myDown to 1500 and CFall, and adds a
				// horizontal shake.
				if (col.gameObject.tag == "LisaUppercut")
				{
					Accuracy = 75f;
					AccMod();
					damage = UnityEngine.Random.Range(30, 33);
					DmgMod();
					if (PC_HUD.SceneState > 0)
					{
						damage = 25f;
					}
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 10;
							transform.parent.GetComponent<Enemy_BattleObj>().myDown = 1500;
							HitReturn("Lisa", "Uppercut");
							AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							HorizontalShake();
							transform.parent.GetComponent<Enemy_BattleObj>().CFall = true;
							DMG();
						}
						if (Defense >= DefenseRand)
						{
							if (DefenseType == "Evade")
							{
								Miss();
								MissReturn("Lisa", "Uppercut");
							}
							else if (DefenseType == "Counter")
							{
								Countered();
							}
							else if (DefenseType == "Block")
							{
								// A blocked uppercut still costs 2 KDS and sets CFall, but leaves
								// myDown untouched and skips the shake.
								damage = Mathf.Ceil(damage / 2f);
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 5;
								transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 2;
								HitReturn("Lisa", "Uppercut");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								Blocked();
								transform.parent.GetComponent<Enemy_BattleObj>().CFall = true;
							}
							else
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
								transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 10;
								transform.parent.GetComponent<Enemy_BattleObj>().myDown = 1500;
								HitReturn("Lisa", "Uppercut");
								AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								HorizontalShake();
								transform.parent.GetComponent<Enemy_BattleObj>().CFall = true;
								DMG();
							}
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss();
						MissReturn("Lisa", "Uppercut");
					}
				}
				// Accuracy 90 and damage 12 to 14; a landed kick rolls Slow at 40, 41 chances in
				// 101, gated on StatSlot4.
				if (col.gameObject.tag == "LisaLegKick")
				{
					Accuracy = 90f;
					AccMod();
					damage = UnityEngine.Random.Range(12, 15);
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					Debuff = 40f;
					DebuffRand = UnityEngine.Random.Range(0, 101);
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
							HitReturn("Lisa", "LegKick");
							AudioSource.PlayClipAtPoint(NormalKick, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							DMG();
							if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_BattleObj>().StatSlot4 <= 0)
							{
								Slow(true);
							}
						}
						if (Defense >= DefenseRand)
						{
							if (DefenseType == "Evade")
							{
								Miss();
								MissReturn("Lisa", "LegKick");
							}
							else if (DefenseType == "Counter")
							{
								Countered();
							}
							else if (DefenseType == "Block")
							{
								damage = Mathf.Ceil(damage / 2f);
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 5;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								HitReturn("Lisa", "LegKick");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								Blocked();
								// A blocked kick rolls the debuff at half strength: 40 / 2 = 20
								// succeeds on draws 0 to 20, 21 chances in 101.
								if (Debuff / 2f >= DebuffRand)
								{
									Slow(true);
								}
							}
							else
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
								transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
								HitReturn("Lisa", "LegKick");
								AudioSource.PlayClipAtPoint(NormalKick, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_BattleObj>().StatSlot4 <= 0)
								{
									Slow(true);
								}
							}
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss();
						MissReturn("Lisa", "LegKick");
					}
				}
				// HitReturn receives BodyShots for this tag. A landed hit sets hurt 3 and rolls
				// Exposed at 25, 26 chances in 101.
				if (col.gameObject.tag == "LisaBodyBlows")
				{
					Accuracy = 85f;
					AccMod();
					damage = UnityEngine.Random.Range(12, 15);
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					Debuff = 25f;
					DebuffRand = UnityEngine.Random.Range(0, 101);
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 3;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
							HitReturn("Lisa", "BodyShots");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							DMG();
							if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_BattleObj>().StatSlot4 <= 0)
							{
								Exposed(true);
							}
						}
						if (Defense >= DefenseRand)
						{
							if (DefenseType == "Evade")
							{
								Miss();
								MissReturn("Lisa", "BodyShots");
							}
							else if (DefenseType == "Counter")
							{
								Countered();
							}
							else if (DefenseType == "Block")
							{
								damage = Mathf.Ceil(damage / 2f);
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 5;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								HitReturn("Lisa", "BodyShots");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								Blocked();
								// Half of 25 is 12.5, so the blocked roll succeeds on draws 0 to
								// 12, 13 chances in 101.
								if (Debuff / 2f >= DebuffRand)
								{
									Exposed(true);
								}
							}
							else
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 3;
								transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
								HitReturn("Lisa", "BodyShots");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_BattleObj>().StatSlot4 <= 0)
								{
									Exposed(true);
								}
							}
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss();
						MissReturn("Lisa", "BodyShots");
					}
				}
				// Accuracy depends on the player's health: below 60 it is 65 and above 60 it is
				// 40. At exactly 60 neither test matches and Accuracy keeps whatever value the
				// field last held. Critical 40 wins on 41 of 101 draws; damage 25 or 26 becomes up
				// to 32 on a critical, since 31.2 is rounded up.
				if (col.gameObject.tag == "LisaDashingStraight")
				{
					if (PC_HUD.HealthPoints < 60f)
					{
						Accuracy = 65f;
					}
					if (PC_HUD.HealthPoints > 60f)
					{
						Accuracy = 40f;
					}
					AccMod();
					damage = UnityEngine.Random.Range(25, 27);
					DmgMod();
					Critical = 40f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 4;
							// A landed straight lowers KDS by 15 and uses hurt 4; a blocked one
							// lowers KDS by only 2.
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 15;
							HitReturn("Lisa", "DashingStraight");
							AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							DMG();
						}
						if (Defense >= DefenseRand)
						{
							if (DefenseType == "Evade")
							{
								Miss();
								MissReturn("Lisa", "DashingStraight");
							}
							else if (DefenseType == "Counter")
							{
								Countered();
							}
							else if (DefenseType == "Block")
							{
								damage = Mathf.Ceil(damage / 2f);
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 5;
								transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 2;
								HitReturn("Lisa", "DashingStraight");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								Blocked();
							}
							else
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 4;
								transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 15;
								HitReturn("Lisa", "DashingStraight");
								AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
							}
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss();
						MissReturn("Lisa", "DashingStraight");
					}
				}
				// Accuracy 90 and damage 13 to 15. A landed kick adds 10 to the static
				// Lisa_PC.MidKickSpecial and rolls Exposed at 30, 31 chances in 101; the blocked
				// path adds nothing to that counter.
				if (col.gameObject.tag == "LisaMidKick")
				{
					Accuracy = 90f;
					AccMod();
					damage = UnityEngine.Random.Range(13, 16);
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					Debuff = 30f;
					DebuffRand = UnityEngine.Random.Range(0, 101);
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 4;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
							HitReturn("Lisa", "MidKick");
							Lisa_PC.MidKickSpecial += 10;
							AudioSource.PlayClipAtPoint(NormalKick, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							DMG();
							if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_BattleObj>().StatSlot4 <= 0)
							{
								Exposed(true);
							}
						}
						if (Defense >= DefenseRand)
						{
							if (DefenseType == "Evade")
							{
								Miss();
								MissReturn("Lisa", "MidKick");
							}
							else if (DefenseType == "Counter")
							{
								Countered();
							}
							else if (DefenseType == "Block")
							{
								damage = Mathf.Ceil(damage / 2f);
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 5;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								HitReturn("Lisa", "MidKick");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								Blocked();
								// Half of 30 is 15, so a blocked mid kick applies Exposed on draws
								// 0 to 15, 16 chances in 101.
								if (Debuff / 2f >= DebuffRand)
								{
									Exposed(true);
								}
							}
							else
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 4;
								transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
								HitReturn("Lisa", "MidKick");
								Lisa_PC.MidKickSpecial += 10;
								AudioSource.PlayClipAtPoint(NormalKick, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_BattleObj>().StatSlot4 <= 0)
								{
									Exposed(true);
								}
							}
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss();
						MissReturn("Lisa", "MidKick");
					}
				}
				// Only the enemy whose EnemyID matches the nearest-enemy record kept by the
				// GrapPreview branch can be grabbed. HeldPosition is placed 18 units left of the
				// enemy, or 18 right when PC_HUD.AggressorFlip is set: an enemy at x = 100 gives
				// 82 or 118, with y unchanged.
				if (col.gameObject.tag == "LisaGrab" && PC_HUD.NearestEnemyForGrappleID == transform.parent.GetComponent<Enemy_BattleObj>().EnemyID)
				{
					if (!PC_HUD.AggressorFlip)
					{
						PC_HUD.HeldPosition = new Vector2(transform.parent.GetComponent<Enemy_BattleObj>().transform.position.x - 18f, transform.parent.GetComponent<Enemy_BattleObj>().transform.position.y);
					}
					if (PC_HUD.AggressorFlip)
					{
						PC_HUD.HeldPosition = new Vector2(transform.parent.GetComponent<Enemy_BattleObj>().transform.position.x + 18f, transform.parent.GetComponent<Enemy_BattleObj>().transform.position.y);
					}
					// Defense is forced to 0 and redrawn, and ComboHits is reset to 0 before the
					// test, whatever its outcome.
					Defense = 0f;
					DefenseRand = UnityEngine.Random.Range(0, 101);
					PC_HUD.ComboHits = 0;
					// A grab takes effect only while HitSomething is still false; if another hit
					// has already registered, only HeldPosition and ComboHits have changed.
					// Success marks the enemy Held, sets the PC_HUD holding and grapple flags,
					// stores this hurtbox's PersonalNum in PC_HUD.Tid, sets HitSomething and
					// reports Grapple.
					if (Defense <= DefenseRand && !PC_HUD.HitSomething)
					{
						transform.parent.GetComponent<Enemy_BattleObj>().hurt = 0;
						transform.parent.GetComponent<Enemy_BattleObj>().Held = true;
						PC_HUD.Holding = true;
						PC_HUD.ActiveGrapple = true;
						PC_HUD.Tid = PersonalNum;
						PC_HUD.HitSomething = true;
						HitReturn("Lisa", "Grapple");
					}
					else if (Defense > DefenseRand && !PC_HUD.HitSomething)
					{
						transform.parent.GetComponent<Enemy_BattleObj>().hurt = 0;
						transform.parent.GetComponent<Enemy_BattleObj>().Counter = 1;
						GrappleFailed();
						PC_HUD.Refunder = true;
					}
				}
			}
			// Brad's section follows Lisa's layout: super, three quick-time stages behind the
			// EMenu check, unarmed strikes with DefenseType handling, and a grab, all matched only
			// when this component's Player field is "Brad".
			if (Player == "Brad")
			{
				// Same rolls as Lisa's super; a landed Brad super sets ElementalSetting 1 with
				// ScorchTurn 3, and the KDS loss of 99 and CN_Fall happen inside the landed
				// branch.
				if (col.gameObject.tag == "BradSuper" && SuperActive)
				{
					Accuracy = 200f;
					damage = UnityEngine.Random.Range(40, 50);
					DmgMod();
					Critical = 10f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.5f);
					}
					if (Accuracy >= AccuracyRand)
					{
						transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
						transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
						transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 99;
						transform.parent.GetComponent<Enemy_BattleObj>().ElementalSetting = 1;
						transform.parent.GetComponent<Enemy_BattleObj>().ScorchTurn = 3;
						transform.parent.GetComponent<Enemy_BattleObj>().CFall = true;
						CN_Fall();
						PC_HUD.SuperPoints = 0;
						HitReturn("Brad", "Super");
						AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
						transform.parent.GetComponent<Enemy_BattleObj>().Controller = false;
						DMG();
						if (!PC_HUD.HitSomething)
						{
							PC_HUD.HitSomething = true;
						}
					}
				}
				if (BattlePhase != "EMenu")
				{
					// Brad's quick-time chips are 6 or 7 from Range(6, 8), or 8 or 9 on a critical
					// (7.2 and 8.4 rounded up). Accuracy climbs 80, 85 and 90 across the three
					// stages and hurt goes 1, 2 and 3.
					if (col.gameObject.tag == "BradQT1")
					{
						Accuracy = 80f;
						AccMod();
						damage = UnityEngine.Random.Range(6, 8);
						DmgMod();
						Critical = 5f;
						CriticalRand = UnityEngine.Random.Range(0, 101);
						if (Critical >= CriticalRand)
						{
							damage = Mathf.Ceil(damage * 1.2f);
						}
						if (Accuracy >= AccuracyRand)
						{
							if (Defense < DefenseRand)
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								if (!PC_HUD.HitSomething)
								{
									PC_HUD.HitSomething = true;
									Turn();
								}
							}
							if (Defense >= DefenseRand)
							{
								Miss2();
							}
						}
						if (Accuracy < AccuracyRand)
						{
							Miss2();
						}
					}
					if (col.gameObject.tag == "BradQT2")
					{
						Accuracy = 85f;
						AccMod();
						damage = UnityEngine.Random.Range(6, 8);
						DmgMod();
						Critical = 5f;
						CriticalRand = UnityEngine.Random.Range(0, 101);
						if (Critical >= CriticalRand)
						{
							damage = Mathf.Ceil(damage * 1.2f);
						}
						if (Accuracy >= AccuracyRand)
						{
							if (Defense < DefenseRand)
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 2;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								if (!PC_HUD.HitSomething)
								{
									PC_HUD.HitSomething = true;
									Turn();
								}
							}
							if (Defense >= DefenseRand)
							{
								Miss2();
							}
						}
						if (Accuracy < AccuracyRand)
						{
							Miss2();
						}
					}
					if (col.gameObject.tag == "BradQT3")
					{
						Accuracy = 90f;
						AccMod();
						damage = UnityEngine.Random.Range(6, 8);
						DmgMod();
						Critical = 5f;
						CriticalRand = UnityEngine.Random.Range(0, 101);
						if (Critical >= CriticalRand)
						{
							damage = Mathf.Ceil(damage * 1.2f);
						}
						if (Accuracy >= AccuracyRand)
						{
							if (Defense < DefenseRand)
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 3;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								if (!PC_HUD.HitSomething)
								{
									PC_HUD.HitSomething = true;
									Turn();
								}
							}
							if (Defense >= DefenseRand)
							{
								Miss2();
							}
						}
						if (Accuracy < AccuracyRand)
						{
							Miss2();
						}
					}
				}
				// Accuracy 90 and damage 9 to 12; a critical turns 12 into 15 because 14.4 is
				// rounded up. A landed left punch sets hurt 1 and lowers KDS by 1.
				if (col.gameObject.tag == "BradPunchL")
				{
					Accuracy = 90f;
					AccMod();
					damage = UnityEngine.Random.Range(9, 13);
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
							HitReturn("Brad", "PunchL");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							DMG();
						}
						if (Defense >= DefenseRand)
						{
							if (DefenseType == "Evade")
							{
								Miss();
								MissReturn("Brad", "PunchL");
							}
							else if (DefenseType == "Counter")
							{
								Countered();
							}
							else if (DefenseType == "Block")
							{
								damage = Mathf.Ceil(damage / 2f);
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 5;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								HitReturn("Brad", "PunchL");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								Blocked();
							}
							else
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
								transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
								HitReturn("Brad", "PunchL");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
							}
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss();
						MissReturn("Brad", "PunchL");
					}
				}
				// Mirror of the left punch with hurt 2 on a landed hit and PunchR reported to
				// HitReturn and MissReturn.
				if (col.gameObject.tag == "BradPunchR")
				{
					Accuracy = 90f;
					AccMod();
					damage = UnityEngine.Random.Range(9, 13);
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 2;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
							HitReturn("Brad", "PunchR");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							DMG();
						}
						if (Defense >= DefenseRand)
						{
							if (DefenseType == "Evade")
							{
								Miss();
								MissReturn("Brad", "PunchR");
							}
							else if (DefenseType == "Counter")
							{
								Countered();
							}
							else if (DefenseType == "Block")
							{
								damage = Mathf.Ceil(damage / 2f);
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 5;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								HitReturn("Brad", "PunchR");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								Blocked();
							}
							else
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 2;
								transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
								HitReturn("Brad", "PunchR");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
							}
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss();
						MissReturn("Brad", "PunchR");
					}
				}
				// The stun chance grows with the static Brad_PC.ElbowSpecial. Example: after two
				// landed elbows without a stun the counter is 20, so Debuff is 40 and Stun lands
				// on 41 of 101 draws.
				if (col.gameObject.tag == "BradElbow")
				{
					Accuracy = 85f;
					AccMod();
					damage = UnityEngine.Random.Range(12, 16);
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					Debuff = 20 + Brad_PC.ElbowSpecial;
					DebuffRand = UnityEngine.Random.Range(0, 101);
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
							HitReturn("Brad", "Elbow");
							// The counter is raised after Debuff was computed, so the extra 10
							// only affects the next elbow; a stun resets it to 0. Blocked elbows
							// neither raise nor reset it.
							Brad_PC.ElbowSpecial += 10;
							AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							DMG();
							if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_BattleObj>().StatSlot4 <= 0)
							{
								Stun(true);
								Brad_PC.ElbowSpecial = 0;
							}
						}
						if (Defense >= DefenseRand)
						{
							if (DefenseType == "Evade")
							{
								Miss();
								MissReturn("Brad", "Elbow");
							}
							else if (DefenseType == "Counter")
							{
								Countered();
							}
							else if (DefenseType == "Block")
							{
								damage = Mathf.Ceil(damage / 2f);
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 5;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								HitReturn("Brad", "Elbow");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								Blocked();
								// A blocked elbow rolls the stun at half of the current Debuff:
								// with ElbowSpecial at 0 that is 10, 11 chances in 101.
								if (Debuff / 2f >= DebuffRand)
								{
									Stun(true);
								}
							}
							else
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
								transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
								HitReturn("Brad", "Elbow");
								Brad_PC.ElbowSpecial += 10;
								AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_BattleObj>().StatSlot4 <= 0)
								{
									Stun(true);
									Brad_PC.ElbowSpecial = 0;
								}
							}
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss();
						MissReturn("Brad", "Elbow");
					}
				}
				// Accuracy 75 and damage 24 to 28; a landed gut punch sets hurt 3, lowers KDS by 1
				// and plays HeavyPunch, with no debuff roll.
				if (col.gameObject.tag == "BradGutPunch")
				{
					Accuracy = 75f;
					AccMod();
					damage = UnityEngine.Random.Range(24, 29);
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 3;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
							HitReturn("Brad", "GutPunch");
							AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							DMG();
						}
						if (Defense >= DefenseRand)
						{
							if (DefenseType == "Evade")
							{
								Miss();
								MissReturn("Brad", "GutPunch");
							}
							else if (DefenseType == "Counter")
							{
								Countered();
							}
							else if (DefenseType == "Block")
							{
								damage = Mathf.Ceil(damage / 2f);
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 5;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								HitReturn("Brad", "GutPunch");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								Blocked();
							}
							else
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 3;
								transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
								HitReturn("Brad", "GutPunch");
								AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
							}
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss();
						MissReturn("Brad", "GutPunch");
					}
				}
				// Accuracy 50 for damage 36 to 43. A landed uppercut lowers KDS by 10, shakes
				// horizontally and sets the static Brad_PC.BradUpperCutTurns to 3; the blocked
				// path does none of these.
				if (col.gameObject.tag == "BradUppercut")
				{
					Accuracy = 50f;
					AccMod();
					damage = UnityEngine.Random.Range(36, 44);
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 10;
							HitReturn("Brad", "Uppercut");
							AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							HorizontalShake();
							DMG();
							Brad_PC.BradUpperCutTurns = 3;
						}
						if (Defense >= DefenseRand)
						{
							if (DefenseType == "Evade")
							{
								Miss();
								MissReturn("Brad", "Uppercut");
							}
							else if (DefenseType == "Counter")
							{
								Countered();
							}
							else if (DefenseType == "Block")
							{
								damage = Mathf.Ceil(damage / 2f);
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 5;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								HitReturn("Brad", "Uppercut");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								Blocked();
							}
							else
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
								transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 10;
								HitReturn("Brad", "Uppercut");
								AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								HorizontalShake();
								DMG();
								Brad_PC.BradUpperCutTurns = 3;
							}
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss();
						MissReturn("Brad", "Uppercut");
					}
				}
				// A landed toe kick adds 25 to the static PC_HUD.GrappleModifier and a blocked one
				// adds 15, while an evade, counter or miss adds nothing.
				if (col.gameObject.tag == "BradToeKick")
				{
					Accuracy = 75f;
					AccMod();
					damage = UnityEngine.Random.Range(22, 26);
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
							HitReturn("Brad", "ToeKick");
							PC_HUD.GrappleModifier += 25;
							AudioSource.PlayClipAtPoint(NormalKick, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							DMG();
						}
						if (Defense >= DefenseRand)
						{
							if (DefenseType == "Evade")
							{
								Miss();
								MissReturn("Brad", "ToeKick");
							}
							else if (DefenseType == "Counter")
							{
								Countered();
							}
							else if (DefenseType == "Block")
							{
								damage = Mathf.Ceil(damage / 2f);
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 5;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								HitReturn("Brad", "ToeKick");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								Blocked();
								PC_HUD.GrappleModifier += 15;
							}
							else
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
								transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
								HitReturn("Brad", "ToeKick");
								PC_HUD.GrappleModifier += 25;
								AudioSource.PlayClipAtPoint(NormalKick, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
							}
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss();
						MissReturn("Brad", "ToeKick");
					}
				}
				// Works exactly like Lisa's grab, including the nearest-enemy check, the 18-unit
				// hold offset and the ComboHits reset; only the name passed to HitReturn differs.
				if (col.gameObject.tag == "BradGrab" && PC_HUD.NearestEnemyForGrappleID == transform.parent.GetComponent<Enemy_BattleObj>().EnemyID)
				{
					if (!PC_HUD.AggressorFlip)
					{
						PC_HUD.HeldPosition = new Vector2(transform.parent.GetComponent<Enemy_BattleObj>().transform.position.x - 18f, transform.parent.GetComponent<Enemy_BattleObj>().transform.position.y);
					}
					if (PC_HUD.AggressorFlip)
					{
						PC_HUD.HeldPosition = new Vector2(transform.parent.GetComponent<Enemy_BattleObj>().transform.position.x + 18f, transform.parent.GetComponent<Enemy_BattleObj>().transform.position.y);
					}
					Defense = 0f;
					DefenseRand = UnityEngine.Random.Range(0, 101);
					PC_HUD.ComboHits = 0;
					if (Defense <= DefenseRand && !PC_HUD.HitSomething)
					{
						transform.parent.GetComponent<Enemy_BattleObj>().hurt = 0;
						transform.parent.GetComponent<Enemy_BattleObj>().Held = true;
						PC_HUD.Holding = true;
						PC_HUD.ActiveGrapple = true;
						PC_HUD.Tid = PersonalNum;
						PC_HUD.HitSomething = true;
						HitReturn("Brad", "Grapple");
					}
					else if (Defense > DefenseRand && !PC_HUD.HitSomething)
					{
						transform.parent.GetComponent<Enemy_BattleObj>().hurt = 0;
						transform.parent.GetComponent<Enemy_BattleObj>().Counter = 1;
						GrappleFailed();
						PC_HUD.Refunder = true;
					}
				}
			}
			// Bruce's section mirrors the other two, matched only when this component's Player
			// field is "Bruce".
			if (Player == "Bruce")
			{
				// Same rolls as the other supers; a landed Bruce super sets ElementalSetting 3
				// with ShockTurn 3.
				if (col.gameObject.tag == "BruceSuper" && SuperActive)
				{
					Accuracy = 200f;
					damage = UnityEngine.Random.Range(40, 50);
					DmgMod();
					Critical = 10f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.5f);
					}
					if (Accuracy >= AccuracyRand)
					{
						transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
						transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
						transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 99;
						transform.parent.GetComponent<Enemy_BattleObj>().ElementalSetting = 3;
						transform.parent.GetComponent<Enemy_BattleObj>().ShockTurn = 3;
						transform.parent.GetComponent<Enemy_BattleObj>().CFall = true;
						CN_Fall();
						PC_HUD.SuperPoints = 0;
						HitReturn("Bruce", "Super");
						AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
						transform.parent.GetComponent<Enemy_BattleObj>().Controller = false;
						DMG();
						if (!PC_HUD.HitSomething)
						{
							PC_HUD.HitSomething = true;
						}
					}
				}
				if (BattlePhase != "EMenu")
				{
					// Accuracy 100 at every quick-time stage and damage 5 or 6 from Range(5, 7),
					// which become 6 or 8 on a critical (6.0 stays 6, 7.2 is rounded up). hurt
					// goes 1, 2 and 3 across the stages.
					if (col.gameObject.tag == "BruceQT1")
					{
						Accuracy = 100f;
						AccMod();
						damage = UnityEngine.Random.Range(5, 7);
						DmgMod();
						Critical = 5f;
						CriticalRand = UnityEngine.Random.Range(0, 101);
						if (Critical >= CriticalRand)
						{
							damage = Mathf.Ceil(damage * 1.2f);
						}
						if (Accuracy >= AccuracyRand)
						{
							if (Defense < DefenseRand)
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								if (!PC_HUD.HitSomething)
								{
									PC_HUD.HitSomething = true;
									Turn();
								}
							}
							if (Defense >= DefenseRand)
							{
								Miss2();
							}
						}
						if (Accuracy < AccuracyRand)
						{
							Miss2();
						}
					}
					if (col.gameObject.tag == "BruceQT2")
					{
						Accuracy = 100f;
						AccMod();
						damage = UnityEngine.Random.Range(5, 7);
						DmgMod();
						Critical = 5f;
						CriticalRand = UnityEngine.Random.Range(0, 101);
						if (Critical >= CriticalRand)
						{
							damage = Mathf.Ceil(damage * 1.2f);
						}
						if (Accuracy >= AccuracyRand)
						{
							if (Defense < DefenseRand)
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 2;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								if (!PC_HUD.HitSomething)
								{
									PC_HUD.HitSomething = true;
									Turn();
								}
							}
							if (Defense >= DefenseRand)
							{
								Miss2();
							}
						}
						if (Accuracy < AccuracyRand)
						{
							Miss2();
						}
					}
					if (col.gameObject.tag == "BruceQT3")
					{
						Accuracy = 100f;
						AccMod();
						damage = UnityEngine.Random.Range(5, 7);
						DmgMod();
						Critical = 5f;
						CriticalRand = UnityEngine.Random.Range(0, 101);
						if (Critical >= CriticalRand)
						{
							damage = Mathf.Ceil(damage * 1.2f);
						}
						if (Accuracy >= AccuracyRand)
						{
							if (Defense < DefenseRand)
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 3;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								if (!PC_HUD.HitSomething)
								{
									PC_HUD.HitSomething = true;
									Turn();
								}
							}
							if (Defense >= DefenseRand)
							{
								Miss2();
							}
						}
						if (Accuracy < AccuracyRand)
						{
							Miss2();
						}
					}
				}
				// The jabs skip AccMod and set DefenseRand to 100 directly, so the landed test is
				// Defense below 100, and a Defense of 100 or more sends the jab into the
				// DefenseType handling. Damage 6 to 8 becomes up to 10 on a critical, since 9.6 is
				// rounded up.
				if (col.gameObject.tag == "BrucePunchL")
				{
					Accuracy = 100f;
					DefenseRand = 100f;
					damage = UnityEngine.Random.Range(6, 9);
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
							HitReturn("Bruce", "PunchL");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							DMG();
						}
						if (Defense >= DefenseRand)
						{
							if (DefenseType == "Evade")
							{
								Miss();
								MissReturn("Bruce", "PunchL");
							}
							else if (DefenseType == "Counter")
							{
								Countered();
							}
							else if (DefenseType == "Block")
							{
								damage = Mathf.Ceil(damage / 2f);
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 5;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								HitReturn("Bruce", "PunchL");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								Blocked();
							}
							else
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
								transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
								HitReturn("Bruce", "PunchL");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
							}
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss();
						MissReturn("Bruce", "PunchL");
					}
				}
				if (col.gameObject.tag == "BrucePunchR")
				{
					Accuracy = 100f;
					DefenseRand = 100f;
					damage = UnityEngine.Random.Range(6, 9);
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 2;
							// The right jab lowers KDS by 2 and sets hurt 2, against 1 and 1 for
							// the left.
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 2;
							HitReturn("Bruce", "PunchR");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							DMG();
						}
						if (Defense >= DefenseRand)
						{
							if (DefenseType == "Evade")
							{
								Miss();
								MissReturn("Bruce", "PunchR");
							}
							else if (DefenseType == "Counter")
							{
								Countered();
							}
							else if (DefenseType == "Block")
							{
								damage = Mathf.Ceil(damage / 2f);
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 5;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								HitReturn("Bruce", "PunchR");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								Blocked();
							}
							else
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 2;
								transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 2;
								HitReturn("Bruce", "PunchR");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
							}
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss();
						MissReturn("Bruce", "PunchR");
					}
				}
				// Accuracy 80 and damage 12 to 14; a landed punch rolls Exposed at 35, 36 chances
				// in 101. The blocked path has no debuff roll.
				if (col.gameObject.tag == "BrucePlexPunch")
				{
					Accuracy = 80f;
					AccMod();
					damage = UnityEngine.Random.Range(12, 15);
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					Debuff = 35f;
					DebuffRand = UnityEngine.Random.Range(0, 101);
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
							HitReturn("Bruce", "PlexPunch");
							AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							DMG();
							if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_BattleObj>().StatSlot4 <= 0)
							{
								Exposed(true);
							}
						}
						if (Defense >= DefenseRand)
						{
							if (DefenseType == "Evade")
							{
								Miss();
								MissReturn("Bruce", "PlexPunch");
							}
							else if (DefenseType == "Counter")
							{
								Countered();
							}
							else if (DefenseType == "Block")
							{
								damage = Mathf.Ceil(damage / 2f);
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 5;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								HitReturn("Bruce", "PlexPunch");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								Blocked();
							}
							else
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
								transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
								HitReturn("Bruce", "PlexPunch");
								AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_BattleObj>().StatSlot4 <= 0)
								{
									Exposed(true);
								}
							}
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss();
						MissReturn("Bruce", "PlexPunch");
					}
				}
				// Accuracy 90 and damage 10 to 12; Slow rolls at 40, 41 chances in 101. A landed
				// kick also sets the static Bruce_PC.BruceLowKickSpecial flag, which the blocked
				// path leaves alone.
				if (col.gameObject.tag == "BruceLowKick")
				{
					Accuracy = 90f;
					AccMod();
					damage = UnityEngine.Random.Range(10, 13);
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					Debuff = 40f;
					DebuffRand = UnityEngine.Random.Range(0, 101);
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
							HitReturn("Bruce", "LowKick");
							AudioSource.PlayClipAtPoint(NormalKick, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							DMG();
							if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_BattleObj>().StatSlot4 <= 0)
							{
								Slow(true);
							}
							Bruce_PC.BruceLowKickSpecial = true;
						}
						if (Defense >= DefenseRand)
						{
							if (DefenseType == "Evade")
							{
								Miss();
								MissReturn("Bruce", "LowKick");
							}
							else if (DefenseType == "Counter")
							{
								Countered();
							}
							else if (DefenseType == "Block")
							{
								damage = Mathf.Ceil(damage / 2f);
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 5;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								HitReturn("Bruce", "LowKick");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								Blocked();
							}
							else
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
								transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
								HitReturn("Bruce", "LowKick");
								AudioSource.PlayClipAtPoint(NormalKick, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_BattleObj>().StatSlot4 <= 0)
								{
									Slow(true);
								}
								Bruce_PC.BruceLowKickSpecial = true;
							}
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss();
						MissReturn("Bruce", "LowKick");
					}
				}
				// The tag is BruceHPKick, but HitReturn and MissReturn receive HighKick. A landed
				// kick lowers KDS by 10, plays HeavyKick and shakes horizontally; a blocked one
				// lowers KDS by 5.
				if (col.gameObject.tag == "BruceHPKick")
				{
					Accuracy = 80f;
					AccMod();
					damage = UnityEngine.Random.Range(24, 29);
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 10;
							HitReturn("Bruce", "HighKick");
							AudioSource.PlayClipAtPoint(HeavyKick, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							HorizontalShake();
							DMG();
						}
						if (Defense >= DefenseRand)
						{
							if (DefenseType == "Evade")
							{
								Miss();
								MissReturn("Bruce", "HighKick");
							}
							else if (DefenseType == "Counter")
							{
								Countered();
							}
							else if (DefenseType == "Block")
							{
								damage = Mathf.Ceil(damage / 2f);
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 5;
								transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 5;
								HitReturn("Bruce", "HighKick");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								Blocked();
							}
							else
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
								transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 10;
								HitReturn("Bruce", "HighKick");
								AudioSource.PlayClipAtPoint(HeavyKick, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								HorizontalShake();
								DMG();
							}
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss();
						MissReturn("Bruce", "HighKick");
					}
				}
				// Accuracy 90 and damage 12 to 14; a landed kick sets the static
				// Bruce_PC.BruceTallyKickSpecial flag and plays HeavyKick.
				if (col.gameObject.tag == "BruceTallyKick")
				{
					Accuracy = 90f;
					AccMod();
					damage = UnityEngine.Random.Range(12, 15);
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
							HitReturn("Bruce", "TallyKick");
							AudioSource.PlayClipAtPoint(HeavyKick, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							DMG();
							Bruce_PC.BruceTallyKickSpecial = true;
						}
						if (Defense >= DefenseRand)
						{
							if (DefenseType == "Evade")
							{
								Miss();
								MissReturn("Bruce", "TallyKick");
							}
							else if (DefenseType == "Counter")
							{
								Countered();
							}
							else if (DefenseType == "Block")
							{
								damage = Mathf.Ceil(damage / 2f);
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 5;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								HitReturn("Bruce", "TallyKick");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								Blocked();
							}
							else
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
								transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
								HitReturn("Bruce", "TallyKick");
								AudioSource.PlayClipAtPoint(HeavyKick, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								Bruce_PC.BruceTallyKickSpecial = true;
							}
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss();
						MissReturn("Bruce", "TallyKick");
					}
				}
				// Accuracy 80 and damage 16 to 18; a landed spin kick lowers KDS by 4.
				if (col.gameObject.tag == "BruceSpinKick")
				{
					Accuracy = 80f;
					AccMod();
					damage = UnityEngine.Random.Range(16, 19);
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 4;
							HitReturn("Bruce", "SpinKick");
							AudioSource.PlayClipAtPoint(NormalKick, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							DMG();
						}
						if (Defense >= DefenseRand)
						{
							if (DefenseType == "Evade")
							{
								Miss();
								MissReturn("Bruce", "SpinKick");
							}
							else if (DefenseType == "Counter")
							{
								Countered();
							}
							else if (DefenseType == "Block")
							{
								damage = Mathf.Ceil(damage / 2f);
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 5;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								HitReturn("Bruce", "SpinKick");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								Blocked();
							}
							else
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
								transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 4;
								HitReturn("Bruce", "SpinKick");
								AudioSource.PlayClipAtPoint(NormalKick, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
							}
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss();
						MissReturn("Bruce", "SpinKick");
					}
				}
				// Damage tiers follow the player's health and are tested in order, so a later
				// match overrides: below 40 gives 48 to 50, above 40 gives 24 to 28, and above 80
				// replaces that with 18 to 20. Example: at 90 health both later tests pass and the
				// roll is 18 to 20. At exactly 40 no test matches and damage keeps its previous
				// value.
				if (col.gameObject.tag == "BruceCotovelada")
				{
					Accuracy = 50f;
					AccMod();
					if (PC_HUD.HealthPoints < 40f)
					{
						damage = UnityEngine.Random.Range(48, 51);
					}
					if (PC_HUD.HealthPoints > 40f)
					{
						damage = UnityEngine.Random.Range(24, 29);
					}
					if (PC_HUD.HealthPoints > 80f)
					{
						damage = UnityEngine.Random.Range(18, 21);
					}
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
							HitReturn("Bruce", "Cotovelada");
							AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							DMG();
						}
						if (Defense >= DefenseRand)
						{
							if (DefenseType == "Evade")
							{
								Miss();
								MissReturn("Bruce", "Cotovelada");
							}
							else if (DefenseType == "Counter")
							{
								Countered();
							}
							else if (DefenseType == "Block")
							{
								damage = Mathf.Ceil(damage / 2f);
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 5;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								HitReturn("Bruce", "Cotovelada");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								Blocked();
							}
							else
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
								transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 1;
								HitReturn("Bruce", "Cotovelada");
								AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
							}
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss();
						MissReturn("Bruce", "Cotovelada");
					}
				}
				// Accuracy 75 and damage 14 to 16. A landed sweep lowers KDS by 100 and plays
				// HeavyKick; a blocked sweep leaves KDS as it was.
				if (col.gameObject.tag == "BruceSuaveSweep")
				{
					Accuracy = 75f;
					AccMod();
					damage = UnityEngine.Random.Range(14, 17);
					DmgMod();
					Critical = 5f;
					CriticalRand = UnityEngine.Random.Range(0, 101);
					if (Critical >= CriticalRand)
					{
						damage = Mathf.Ceil(damage * 1.2f);
					}
					if (Accuracy >= AccuracyRand)
					{
						if (Defense < DefenseRand)
						{
							transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
							transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
							transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 100;
							HitReturn("Bruce", "SuaveSweep");
							AudioSource.PlayClipAtPoint(HeavyKick, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
							DMG();
						}
						if (Defense >= DefenseRand)
						{
							if (DefenseType == "Evade")
							{
								Miss();
								MissReturn("Bruce", "SuaveSweep");
							}
							else if (DefenseType == "Counter")
							{
								Countered();
							}
							else if (DefenseType == "Block")
							{
								damage = Mathf.Ceil(damage / 2f);
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 5;
								Enemy_BattleObj enemy = transform.parent.GetComponent<Enemy_BattleObj>();
								var kds = enemy.KDS;
								enemy.KDS = kds;
								HitReturn("Bruce", "SuaveSweep");
								AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
								Blocked();
							}
							else
							{
								transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
								transform.parent.GetComponent<Enemy_BattleObj>().hurt = 1;
								transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 100;
								HitReturn("Bruce", "SuaveSweep");
								AudioSource.PlayClipAtPoint(HeavyKick, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
								DMG();
							}
						}
					}
					if (Accuracy < AccuracyRand)
					{
						Miss();
						MissReturn("Bruce", "SuaveSweep");
					}
				}
				// Works exactly like Lisa's and Brad's grabs; only the name passed to HitReturn
				// differs.
				if (col.gameObject.tag == "BruceGrab" && PC_HUD.NearestEnemyForGrappleID == transform.parent.GetComponent<Enemy_BattleObj>().EnemyID)
				{
					if (!PC_HUD.AggressorFlip)
					{
						PC_HUD.HeldPosition = new Vector2(transform.parent.GetComponent<Enemy_BattleObj>().transform.position.x - 18f, transform.parent.GetComponent<Enemy_BattleObj>().transform.position.y);
					}
					if (PC_HUD.AggressorFlip)
					{
						PC_HUD.HeldPosition = new Vector2(transform.parent.GetComponent<Enemy_BattleObj>().transform.position.x + 18f, transform.parent.GetComponent<Enemy_BattleObj>().transform.position.y);
					}
					Defense = 0f;
					DefenseRand = UnityEngine.Random.Range(0, 101);
					PC_HUD.ComboHits = 0;
					if (Defense <= DefenseRand && !PC_HUD.HitSomething)
					{
						transform.parent.GetComponent<Enemy_BattleObj>().hurt = 0;
						transform.parent.GetComponent<Enemy_BattleObj>().Held = true;
						PC_HUD.Holding = true;
						PC_HUD.ActiveGrapple = true;
						PC_HUD.Tid = PersonalNum;
						PC_HUD.HitSomething = true;
						HitReturn("Bruce", "Grapple");
					}
					else if (Defense > DefenseRand && !PC_HUD.HitSomething)
					{
						transform.parent.GetComponent<Enemy_BattleObj>().hurt = 0;
						transform.parent.GetComponent<Enemy_BattleObj>().Counter = 1;
						GrappleFailed();
						PC_HUD.Refunder = true;
					}
				}
			}
		}
		// Held moves resolve only while MyHeld is set and the enemy is alive. None of them has an
		// accuracy or defense roll, and they are not gated by MyFall, MyCounter or the Player
		// field, so the tag alone selects the move. Most finish with GrappleCounterCooloff = 1,
		// DMG, UnlockGLock and HitReturn in that order.
		if (!MyHeld || MyDead)
		{
			return;
		}
		// Debuff 60 applies Bleed on 61 of 101 draws, raised to 999 when PC_HUD.SceneState is 83
		// so the roll passes every time. Bleed also needs StatSlot4 and BleedTurn at 0 or below.
		if (col.gameObject.tag == "LisaKnucklePunch")
		{
			damage = UnityEngine.Random.Range(30, 33);
			DmgMod();
			Debuff = 60f;
			if (PC_HUD.SceneState == 83)
			{
				Debuff = 999f;
			}
			DebuffRand = UnityEngine.Random.Range(0, 101);
			Critical = 10f;
			CriticalRand = UnityEngine.Random.Range(0, 101);
			if (Critical >= CriticalRand)
			{
				damage = Mathf.Ceil(damage * 1.2f);
			}
			if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_BattleObj>().StatSlot4 <= 0 && transform.parent.GetComponent<Enemy_BattleObj>().BleedTurn <= 0)
			{
				Bleed(true);
			}
			// In scene state 83 Health is set to 9, whatever it was before, instead of losing the
			// rolled damage; any other scene state subtracts the damage.
			if (PC_HUD.SceneState == 83)
			{
				if (transform.parent.GetComponent<Enemy_BattleObj>().Health >= 32f)
				{
					transform.parent.GetComponent<Enemy_BattleObj>().Health = 9f;
					transform.parent.GetComponent<Enemy_BattleObj>().hurt = 2;
				}
				if (transform.parent.GetComponent<Enemy_BattleObj>().Health < 32f)
				{
					transform.parent.GetComponent<Enemy_BattleObj>().Health = 9f;
					transform.parent.GetComponent<Enemy_BattleObj>().hurt = 2;
				}
			}
			if (PC_HUD.SceneState != 83)
			{
				transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
				transform.parent.GetComponent<Enemy_BattleObj>().hurt = 2;
			}
			AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
			HorizontalShake();
			transform.parent.GetComponent<Enemy_BattleObj>().GrappleCounterCooloff = 1;
			DMG();
			UnlockGLock();
			HitReturn("Lisa", "KnucklePunch");
		}
		// Damage 36 to 40 with Critical 5; Exposed rolls at 40, 41 chances in 101, gated on
		// StatSlot4 only.
		if (col.gameObject.tag == "LisaAbDes")
		{
			damage = UnityEngine.Random.Range(36, 41);
			DmgMod();
			Debuff = 40f;
			DebuffRand = UnityEngine.Random.Range(0, 101);
			Critical = 5f;
			CriticalRand = UnityEngine.Random.Range(0, 101);
			if (Critical >= CriticalRand)
			{
				damage = Mathf.Ceil(damage * 1.2f);
			}
			if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_BattleObj>().StatSlot4 <= 0)
			{
				Exposed(true);
			}
			transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
			transform.parent.GetComponent<Enemy_BattleObj>().hurt = 2;
			AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
			transform.parent.GetComponent<Enemy_BattleObj>().GrappleCounterCooloff = 1;
			DMG();
			UnlockGLock();
			HitReturn("Lisa", "AbDestroyer");
		}
		// Damage 45 to 49 and KDS down 10. Bleed at 60 (61 of 101) needs both StatSlot4 and
		// BleedTurn at 0 or below.
		if (col.gameObject.tag == "LisaSkullCrus")
		{
			damage = UnityEngine.Random.Range(45, 50);
			DmgMod();
			Debuff = 60f;
			DebuffRand = UnityEngine.Random.Range(0, 101);
			Critical = 5f;
			CriticalRand = UnityEngine.Random.Range(0, 101);
			if (Critical >= CriticalRand)
			{
				damage = Mathf.Ceil(damage * 1.2f);
			}
			if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_BattleObj>().StatSlot4 <= 0 && transform.parent.GetComponent<Enemy_BattleObj>().BleedTurn <= 0)
			{
				Bleed(true);
			}
			transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
			transform.parent.GetComponent<Enemy_BattleObj>().hurt = 2;
			transform.parent.GetComponent<Enemy_BattleObj>().KDS -= 10;
			AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
			transform.parent.GetComponent<Enemy_BattleObj>().GrappleCounterCooloff = 1;
			DMG();
			UnlockGLock();
			HitReturn("Lisa", "SkullCrusher");
		}
		// A throw rather than a strike: hurt is 0 and Slam is set, with FallBackSound and a
		// vertical shake in place of the hit sound. Damage is 26 to 30.
		if (col.gameObject.tag == "LisaHipToss")
		{
			damage = UnityEngine.Random.Range(26, 31);
			DmgMod();
			Critical = 5f;
			CriticalRand = UnityEngine.Random.Range(0, 101);
			if (Critical >= CriticalRand)
			{
				damage = Mathf.Ceil(damage * 1.2f);
			}
			transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
			transform.parent.GetComponent<Enemy_BattleObj>().hurt = 0;
			transform.parent.GetComponent<Enemy_BattleObj>().Slam = true;
			AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
			transform.parent.GetComponent<Enemy_BattleObj>().GrappleCounterCooloff = 1;
			VerticalShake();
			DMG();
			UnlockGLock();
			HitReturn("Lisa", "Hiptoss");
		}
		// Damage 18 to 22, hurt 2, RegHit and a horizontal shake; no debuff roll.
		if (col.gameObject.tag == "BradGrapplePunch")
		{
			damage = UnityEngine.Random.Range(18, 23);
			DmgMod();
			Critical = 5f;
			CriticalRand = UnityEngine.Random.Range(0, 101);
			if (Critical >= CriticalRand)
			{
				damage = Mathf.Ceil(damage * 1.2f);
			}
			transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
			transform.parent.GetComponent<Enemy_BattleObj>().hurt = 2;
			AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
			transform.parent.GetComponent<Enemy_BattleObj>().GrappleCounterCooloff = 1;
			HorizontalShake();
			DMG();
			UnlockGLock();
			HitReturn("Brad", "GrapplePunch");
		}
		// Critical 20 wins on 21 of 101 draws, and Bleed rolls at 30, 31 chances in 101, under the
		// StatSlot4 and BleedTurn gates.
		if (col.gameObject.tag == "BradGrappleHeadbutt")
		{
			damage = UnityEngine.Random.Range(26, 30);
			DmgMod();
			Debuff = 30f;
			DebuffRand = UnityEngine.Random.Range(0, 101);
			Critical = 20f;
			CriticalRand = UnityEngine.Random.Range(0, 101);
			if (Critical >= CriticalRand)
			{
				damage = Mathf.Ceil(damage * 1.2f);
			}
			if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_BattleObj>().StatSlot4 <= 0 && transform.parent.GetComponent<Enemy_BattleObj>().BleedTurn <= 0)
			{
				Bleed(true);
			}
			transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
			transform.parent.GetComponent<Enemy_BattleObj>().hurt = 2;
			AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
			transform.parent.GetComponent<Enemy_BattleObj>().GrappleCounterCooloff = 1;
			HorizontalShake();
			DMG();
			UnlockGLock();
			HitReturn("Brad", "GrappleHeadbutt");
		}
		// Damage 50 to 54 with the same hurt 0, Slam, fall-back sound and vertical shake as the
		// hip toss.
		if (col.gameObject.tag == "BradBodySlam")
		{
			damage = UnityEngine.Random.Range(50, 55);
			DmgMod();
			Critical = 5f;
			CriticalRand = UnityEngine.Random.Range(0, 101);
			if (Critical >= CriticalRand)
			{
				damage = Mathf.Ceil(damage * 1.2f);
			}
			transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
			transform.parent.GetComponent<Enemy_BattleObj>().hurt = 0;
			transform.parent.GetComponent<Enemy_BattleObj>().Slam = true;
			AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
			transform.parent.GetComponent<Enemy_BattleObj>().GrappleCounterCooloff = 1;
			VerticalShake();
			DMG();
			UnlockGLock();
			HitReturn("Brad", "BodySlam");
		}
		// Damage 60 to 64 with Critical 25, 26 chances in 101. It uses VerticalShake4 and reports
		// BrainBuster, the same name as the plain BradBrainBuster tag below.
		if (col.gameObject.tag == "BradBrainBusterAlt")
		{
			damage = UnityEngine.Random.Range(60, 65);
			DmgMod();
			Debuff = 50f;
			DebuffRand = UnityEngine.Random.Range(0, 101);
			Critical = 25f;
			CriticalRand = UnityEngine.Random.Range(0, 101);
			if (Critical >= CriticalRand)
			{
				damage = Mathf.Ceil(damage * 1.2f);
			}
			transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
			AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
			transform.parent.GetComponent<Enemy_BattleObj>().GrappleCounterCooloff = 1;
			VerticalShake4();
			DMG();
			UnlockGLock();
			HitReturn("Brad", "BrainBuster");
		}
		// This tag changes no Health. It applies Stun(false) at 50, 51 chances in 101, under the
		// StatSlot4 gate, sets hurt 0 and Slim, shakes with the pile-driver pattern and reports
		// BrainBuster without calling DMG or UnlockGLock.
		if (col.gameObject.tag == "BradBrainBuster")
		{
			Debuff = 50f;
			DebuffRand = UnityEngine.Random.Range(0, 101);
			Critical = 25f;
			CriticalRand = UnityEngine.Random.Range(0, 101);
			if (Critical >= CriticalRand)
			{
				damage = Mathf.Ceil(damage * 1.2f);
			}
			if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_BattleObj>().StatSlot4 <= 0)
			{
				Stun(false);
			}
			transform.parent.GetComponent<Enemy_BattleObj>().hurt = 0;
			transform.parent.GetComponent<Enemy_BattleObj>().Slim = true;
			AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
			transform.parent.GetComponent<Enemy_BattleObj>().GrappleCounterCooloff = 1;
			VerticalShakePileDriver();
			HitReturn("Brad", "BrainBuster");
		}
		// The heaviest held move here: damage 80 to 84, and 84 becomes 101 on a critical because
		// 100.8 is rounded up. Bleed(false) rolls at 40 under the StatSlot4 and BleedTurn gates,
		// and DMG3 receives 25 where other moves call DMG.
		if (col.gameObject.tag == "BradPileDriver")
		{
			damage = UnityEngine.Random.Range(80, 85);
			DmgMod();
			Debuff = 40f;
			DebuffRand = UnityEngine.Random.Range(0, 101);
			Critical = 5f;
			CriticalRand = UnityEngine.Random.Range(0, 101);
			if (Critical >= CriticalRand)
			{
				damage = Mathf.Ceil(damage * 1.2f);
			}
			if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_BattleObj>().StatSlot4 <= 0 && transform.parent.GetComponent<Enemy_BattleObj>().BleedTurn <= 0)
			{
				Bleed(false);
			}
			transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
			transform.parent.GetComponent<Enemy_BattleObj>().hurt = 0;
			transform.parent.GetComponent<Enemy_BattleObj>().Slim = true;
			AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
			transform.parent.GetComponent<Enemy_BattleObj>().GrappleCounterCooloff = 1;
			VerticalShakePileDriver();
			DMG3(25f);
			UnlockGLock();
			HitReturn("Brad", "PileDriver");
		}
		// This tag only sets hurt 0, Slam and the counter cooldown, then shakes; no damage, sound,
		// unlock or HitReturn happens on it. The Alt tag below carries the 45 to 49 damage,
		// DMG3(25) and the BradPlex report.
		if (col.gameObject.tag == "BradMexPlex")
		{
			transform.parent.GetComponent<Enemy_BattleObj>().hurt = 0;
			transform.parent.GetComponent<Enemy_BattleObj>().Slam = true;
			transform.parent.GetComponent<Enemy_BattleObj>().GrappleCounterCooloff = 1;
			VerticalShake4();
		}
		// Damage 45 to 49 with Critical 20, 21 chances in 101, then the fall-back sound,
		// VerticalShake4, DMG3(25), the unlock and the BradPlex report.
		if (col.gameObject.tag == "BradMexPlexAlt")
		{
			damage = UnityEngine.Random.Range(45, 50);
			DmgMod();
			Critical = 20f;
			CriticalRand = UnityEngine.Random.Range(0, 101);
			if (Critical >= CriticalRand)
			{
				damage = Mathf.Ceil(damage * 1.2f);
			}
			transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
			AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
			transform.parent.GetComponent<Enemy_BattleObj>().GrappleCounterCooloff = 1;
			VerticalShake4();
			DMG3(25f);
			UnlockGLock();
			HitReturn("Brad", "BradPlex");
		}
		// Stun(false) rolls at 85, 86 chances in 101, with no StatSlot4 check. The enemy gets hurt
		// 0 and Slam with a vertical shake; no sound is played on this tag.
		if (col.gameObject.tag == "BruceJamDestroyer")
		{
			damage = UnityEngine.Random.Range(45, 50);
			DmgMod();
			Debuff = 85f;
			DebuffRand = UnityEngine.Random.Range(0, 101);
			Critical = 5f;
			CriticalRand = UnityEngine.Random.Range(0, 101);
			if (Critical >= CriticalRand)
			{
				damage = Mathf.Ceil(damage * 1.2f);
			}
			if (Debuff >= DebuffRand)
			{
				Stun(false);
			}
			transform.parent.GetComponent<Enemy_BattleObj>().Health -= damage;
			transform.parent.GetComponent<Enemy_BattleObj>().hurt = 0;
			transform.parent.GetComponent<Enemy_BattleObj>().Slam = true;
			VerticalShake();
			DMG();
			UnlockGLock();
			HitReturn("Bruce", "JamDestroyer");
		}
	}
}
