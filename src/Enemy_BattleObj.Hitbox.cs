/*
 * Spawns the hit box prefab that matches the enemy's current animation name. Before any checks, it
 * copies this enemy's facing, position and four turn values into fields reached through the PC_HUD
 * type, so code reading PC_HUD sees this enemy as the current aggressor. Melee, weapon, grab and
 * counter boxes are placed at the enemy's coordinates plus a per-attack offset, with the X offset
 * mirrored by FlipState. Counter-style attacks also set HoldForCounter and reset Counter to 40.
 * Throw and buff boxes spawn at the world origin whatever the facing.
 */
using UnityEngine;

public partial class Enemy_BattleObj : MonoBehaviour
{
	private void Hitbox()
	{
		// These assignments run on every call, even when CurrentAnimation matches no attack below,
		// so PC_HUD is updated regardless of whether a hit box spawns.
		PC_HUD.AggressorFlip = FlipState;
		PC_HUD.AggressorPosition = this.transform.position;
		// AttackOrder is always reset to 1 here; this method never writes any other value to it.
		PC_HUD.AttackOrder = 1;
		PC_HUD.AtupTurn = AtupTurn;
		PC_HUD.AtdownTurn = AtdownTurn;
		PC_HUD.AcupTurn = AcupTurn;
		PC_HUD.BlindTurn = BlindTurn;
		// When FlipState is true the X offset is added, and when false it is subtracted. For
		// example, with EnemyX 5 and Hit1_Position.x 2, Attack1 spawns at X 7 when flipped and at
		// X 3 otherwise. The Y offset is added in both cases.
		if(FlipState == true)
		{
			// The checks are separate ifs rather than else-ifs, but each tests a different
			// animation name or MyWeapon value. As a result, at most one block in this branch
			// matches a given call.
			if(CurrentAnimation == "Attack1")
			{
				 Instantiate(HitBox1, new Vector2(EnemyX + Hit1_Position.x, EnemyY + Hit1_Position.y), transform.rotation);
			}
			if(CurrentAnimation == "Attack2")
			{
				Instantiate(HitBox2, new Vector2(EnemyX + Hit2_Position.x, EnemyY + Hit2_Position.y), transform.rotation);
			}
			if(CurrentAnimation == "Attack3")
			{
				Instantiate(HitBox3, new Vector2(EnemyX + Hit3_Position.x, EnemyY + Hit3_Position.y), transform.rotation);
			}
			if(CurrentAnimation == "Attack4")
			{
				Instantiate(HitBox4, new Vector2(EnemyX + Hit4_Position.x, EnemyY + Hit4_Position.y), transform.rotation);
			}
			if(CurrentAnimation == "Attack5")
			{
				Instantiate(HitBox5, new Vector2(EnemyX + Hit5_Position.x, EnemyY + Hit5_Position.y), transform.rotation);
			}
			if(CurrentAnimation == "WeaponAttack1")
			{
				Instantiate(WeaponHitBox1, new Vector2(EnemyX + WeaponHit1_Position.x, EnemyY + WeaponHit1_Position.y), transform.rotation);
			}
			if(CurrentAnimation == "WeaponAttack2")
			{
				Instantiate(WeaponHitBox2, new Vector2(EnemyX + WeaponHit2_Position.x, EnemyY + WeaponHit2_Position.y), transform.rotation);
			}
			if(CurrentAnimation == "WeaponAttack3")
			{
				Instantiate(WeaponHitBox3, new Vector2(EnemyX + WeaponHit3_Position.x, EnemyY + WeaponHit3_Position.y), transform.rotation);
			}
			if(CurrentAnimation == "Grab")
			{
				Instantiate(GrabHitBox, new Vector2(EnemyX + Grab_Position.x, EnemyY + Grab_Position.y), transform.rotation);
			}
		
			// Attack1_B uses HitBox1 and its offset but mirrors the X offset the other way from
			// Attack1. It spawns on the opposite side of the enemy for the same facing.
			if(CurrentAnimation == "Attack1_B" )
			{
				 Instantiate(HitBox1, new Vector2(EnemyX - Hit1_Position.x, EnemyY + Hit1_Position.y), transform.rotation);
				 // Every counter-style spawn (Attack1_B, GCounter, GCounter2) sets this flag and
				 // Counter = 40 together. The plain Counter animation below does not set either
				 // value.
				 HoldForCounter = true;
                 Counter = 40;
			}
			if(CurrentAnimation == "Counter" )
			{
				 Instantiate(CounterHitBox, new Vector2(EnemyX + Counter_Position.x, EnemyY + Counter_Position.y), transform.rotation);
			}

			// GCounter selects its box by MyWeapon: 0 gives HitBox1, while 1, 2 and 3 give
			// WeaponHitBox1 to 3. Any other MyWeapon value spawns nothing for GCounter.
			if(CurrentAnimation == "GCounter" && MyWeapon == 0)
			{
				 Instantiate(HitBox1, new Vector2(EnemyX + Hit1_Position.x, EnemyY + Hit1_Position.y), transform.rotation);
				 HoldForCounter = true;
                 Counter = 40;
			}

			// GCounter2 only spawns when MyWeapon is 0. With any weapon equipped it creates no
			// box.
			if(CurrentAnimation == "GCounter2" && MyWeapon == 0)
			{
				 Instantiate(HitBox2, new Vector2(EnemyX + Hit2_Position.x, EnemyY + Hit2_Position.y), transform.rotation);
				 HoldForCounter = true;
                 Counter = 40;
			}

			if(CurrentAnimation == "GCounter" && MyWeapon == 1)
			{
				 Instantiate(WeaponHitBox1, new Vector2(EnemyX + WeaponHit1_Position.x, EnemyY + WeaponHit1_Position.y), transform.rotation);
				 HoldForCounter = true;
                 Counter = 40;
			}

			if(CurrentAnimation == "GCounter" && MyWeapon == 2)
			{
				 Instantiate(WeaponHitBox2, new Vector2(EnemyX + WeaponHit2_Position.x, EnemyY + WeaponHit2_Position.y), transform.rotation);
				 HoldForCounter = true;
                 Counter = 40;
			}

			if(CurrentAnimation == "GCounter" && MyWeapon == 3)
			{
				 Instantiate(WeaponHitBox3, new Vector2(EnemyX + WeaponHit3_Position.x, EnemyY + WeaponHit3_Position.y), transform.rotation);
				 HoldForCounter = true;
                 Counter = 40;
			}
		}
		// This is the mirror of the flipped branch, with the same animations and prefabs but the X
		// offsets subtracted.
		if(FlipState == false)
		{
			if(CurrentAnimation == "Attack1")
			{
				 Instantiate(HitBox1, new Vector2(EnemyX - Hit1_Position.x, EnemyY + Hit1_Position.y), transform.rotation);
			}
			if(CurrentAnimation == "Attack2")
			{
				Instantiate(HitBox2, new Vector2(EnemyX - Hit2_Position.x, EnemyY + Hit2_Position.y), transform.rotation);
			}
			if(CurrentAnimation == "Attack3")
			{
				Instantiate(HitBox3, new Vector2(EnemyX - Hit3_Position.x, EnemyY + Hit3_Position.y), transform.rotation);
			}
			if(CurrentAnimation == "Attack4")
			{
				Instantiate(HitBox4, new Vector2(EnemyX - Hit4_Position.x, EnemyY + Hit4_Position.y), transform.rotation);
			}
			if(CurrentAnimation == "Attack5")
			{
				Instantiate(HitBox5, new Vector2(EnemyX - Hit5_Position.x, EnemyY + Hit5_Position.y), transform.rotation);
			}
			if(CurrentAnimation == "WeaponAttack1")
			{
				Instantiate(WeaponHitBox1, new Vector2(EnemyX - WeaponHit1_Position.x, EnemyY + WeaponHit1_Position.y), transform.rotation);
			}
			if(CurrentAnimation == "WeaponAttack2")
			{
				Instantiate(WeaponHitBox2, new Vector2(EnemyX - WeaponHit2_Position.x, EnemyY + WeaponHit2_Position.y), transform.rotation);
			}
			if(CurrentAnimation == "WeaponAttack3")
			{
				Instantiate(WeaponHitBox3, new Vector2(EnemyX - WeaponHit3_Position.x, EnemyY + WeaponHit3_Position.y), transform.rotation);
			}
			if(CurrentAnimation == "Grab")
			{
				Instantiate(GrabHitBox, new Vector2(EnemyX - Grab_Position.x, EnemyY + Grab_Position.y), transform.rotation);
			}
		
			// In this branch Attack1_B adds the offset, again the reverse of Attack1 just above.
			if(CurrentAnimation == "Attack1_B" )
			{
				 Instantiate(HitBox1, new Vector2(EnemyX + Hit1_Position.x, EnemyY + Hit1_Position.y), transform.rotation);
				 HoldForCounter = true;
                 Counter = 40;
			}
			if(CurrentAnimation == "Counter" )
			{
				 Instantiate(CounterHitBox, new Vector2(EnemyX - Counter_Position.x, EnemyY + Counter_Position.y), transform.rotation);
			}

			if(CurrentAnimation == "GCounter" && MyWeapon == 0)
			{
				 Instantiate(HitBox1, new Vector2(EnemyX - Hit1_Position.x, EnemyY + Hit1_Position.y), transform.rotation);
				 HoldForCounter = true;
                 Counter = 40;
			}

			if(CurrentAnimation == "GCounter2" && MyWeapon == 0)
			{
				 Instantiate(HitBox2, new Vector2(EnemyX - Hit2_Position.x, EnemyY + Hit2_Position.y), transform.rotation);
				 HoldForCounter = true;
                 Counter = 40;
			}

			if(CurrentAnimation == "GCounter" && MyWeapon == 1)
			{
				 Instantiate(WeaponHitBox1, new Vector2(EnemyX - WeaponHit1_Position.x, EnemyY + WeaponHit1_Position.y), transform.rotation);
				 HoldForCounter = true;
                 Counter = 40;
			}

			if(CurrentAnimation == "GCounter" && MyWeapon == 2)
			{
				 Instantiate(WeaponHitBox2, new Vector2(EnemyX - WeaponHit2_Position.x, EnemyY + WeaponHit2_Position.y), transform.rotation);
				 HoldForCounter = true;
                 Counter = 40;
			}

			if(CurrentAnimation == "GCounter" && MyWeapon == 3)
			{
				 Instantiate(WeaponHitBox3, new Vector2(EnemyX - WeaponHit3_Position.x, EnemyY + WeaponHit3_Position.y), transform.rotation);
				 HoldForCounter = true;
                 Counter = 40;
			}
		}

		// Throw boxes sit outside both facing branches and spawn at world (0,0). Neither the enemy
		// position nor its facing affects where they appear.
		if(CurrentAnimation == "Throw1")
		{
			Instantiate(ThrowHitBox1, new Vector2(0,0), transform.rotation);
		}
		if(CurrentAnimation == "Throw2")
		{
			Instantiate(ThrowHitBox2, new Vector2(0,0), transform.rotation);
		}
		if(CurrentAnimation == "Throw3")
		{
			Instantiate(ThrowHitBox3, new Vector2(0,0), transform.rotation);
		}

		//--BUFF--//
		if(CurrentAnimation == "Buff1")
		{
			// Buff boxes are placed like throws: at the world origin, independent of facing and
			// enemy position.
			Instantiate(BuffHitBox1, new Vector2(0,0), transform.rotation);
		}
		if(CurrentAnimation == "Buff2")
		{
			Instantiate(BuffHitBox2, new Vector2(0,0), transform.rotation);
		}
		if(CurrentAnimation == "Buff3")
		{
			Instantiate(BuffHitBox3, new Vector2(0,0), transform.rotation);
		}
	}
}
