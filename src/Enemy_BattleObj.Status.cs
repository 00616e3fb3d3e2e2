/*
 * Handles an enemy's battle sprite: it snaps the sprite's position while idle, drives the walk
 * velocity, sets up screen shakes, and keeps the status icons in step with the status counters.
 * StatSync is the core. It first applies Blind, Poison or Dispel when the matching flag on PC_HUD
 * is raised. It then places each active status's code in the first free slot of StatSlot1 to
 * StatSlot4, removes and compacts the codes of statuses that have ended, and lays out Icon1 to
 * Icon4 by ActiveSlots. Slot filling and removal both assume that the filled slots run without
 * gaps from slot 1 and that ActiveSlots equals their count.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class Enemy_BattleObj : MonoBehaviour
{
    /// <summary>
    /// Runs after every Update, and only while the enemy stands idle and PC_HUD.AttackOrder is 0.
    /// </summary>
    private void LateUpdate()
    {
        if (!WalkCycle && CurrentAnimation == "Idle" && PC_HUD.AttackOrder == 0)
        {
            // x and y are rounded to whole units, but z is taken from the unrounded y, because the
            // right-hand side is evaluated before assignment. For example, (3.4, -1.6) becomes (3,
            // -2, -3.6).
            transform.position = new Vector3(Mathf.Round(transform.position.x), Mathf.Round(transform.position.y), transform.position.y - 2.0f);
        }
    }
    /// <summary>
    /// The velocity applied here uses the HoriSpeed left by the previous call, because the speed
    /// and WalkCycle are only set at the end. So the first call with WalkCycle false only zeroes
    /// the velocity, and the next call starts the walk at -General_Values.HMedium.
    /// </summary>
    void WalkOn()
    {
        if (WalkCycle == true)
        {
            // The two tests on MyWeapon pick the second SetAnimation argument: 8 when MyWeapon is
            // 0, and 88 for any other value.
            if (MyWeapon == 0)
            {
                SetAnimation("Walking", 8);
            }
            if (MyWeapon != 0)
            {
                SetAnimation("Walking", 88);
            }
            MyAnimator.GetComponent<Rigidbody2D>().velocity = new Vector2(HoriSpeed, VertSpeed);
        }
        if (WalkCycle == false)
        {
            MyAnimator.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
        }
        HoriSpeed = -General_Values.HMedium;
        WalkCycle = true;
    }
    /// <summary>
    /// Only raises PC_HUD.CanFall; nothing in this class clears it.
    /// </summary>
    void CN_Fall()
    {
        PC_HUD.CanFall = true;
    }
    /// <summary>
    /// Sets a strong horizontal-only shake (fade 0.4, magnitude 80, roughness 20) on the
    /// ShakeOnKeyPress values and raises PC_HUD.ScreenShaker. It overwrites whatever shake was
    /// configured before.
    /// </summary>
    void HorizontalShake()
    {
        PC_HUD.ScreenShaker = true;
        ShakeOnKeyPress.BasicFadeOutTime = 0.4f;
        ShakeOnKeyPress.BasicMagnitude = 80f;
        ShakeOnKeyPress.BasicRoughness = 20f;
        ShakeOnKeyPress.VertShake = false;
        ShakeOnKeyPress.HoriShake = true;
    }
    /// <summary>
    /// A short, light vertical-only shake (fade 0.2, magnitude and roughness 6). It sets the same
    /// fields as HorizontalShake, so the later call wins.
    /// </summary>
    void VerticalShake()
    {
        PC_HUD.ScreenShaker = true;
        ShakeOnKeyPress.BasicFadeOutTime = 0.2f;
        ShakeOnKeyPress.BasicMagnitude = 6f;
        ShakeOnKeyPress.BasicRoughness = 6f;
        ShakeOnKeyPress.VertShake = true;
        ShakeOnKeyPress.HoriShake = false;
    }

    /// <summary>
    /// Same as VerticalShake, but the fade, magnitude and roughness come from this enemy's FadeOut,
    /// Magnitude and Roughness fields, so they can be tuned per instance.
    /// </summary>
    void VerticalShakeTest()
    {
        PC_HUD.ScreenShaker = true;
        ShakeOnKeyPress.BasicFadeOutTime = FadeOut;
        ShakeOnKeyPress.BasicMagnitude = Magnitude;
        ShakeOnKeyPress.BasicRoughness = Roughness;
        ShakeOnKeyPress.VertShake = true;
        ShakeOnKeyPress.HoriShake = false;
    }


    /// <summary>
    /// Slot codes used below: 1 Stun, 2 Exposed, 3 Slow, 4 Atdown, 5 Poison, 6 Burn, 7 Bleed, 8
    /// Blind, 9 Evaup, 10 Atup, 11 Armor, 12 Speed, 13 Medicated, 14 FullHeal, 15 Acup, 16
    /// Bandaged, 18 Scorch, 19 Frozen, 20 Shock, and 0 for an empty slot. These codes differ from
    /// the StatusId values given to spawned status objects (Blind is 4 there and 8 here).
    /// </summary>
    void StatSync()
    {
		// hard-codes bleed point
		if (BleedPoint > 999)
		{
			// Values above 999 become 999; lower and negative values are left as they are.
			BleedPoint = 999;
		}

		// status-casting spells

		// hard-codes the standard version of Blind
        if (MagicBlind == 1)
        {
            if (PC_HUD.BlindTrigger == true)
            {
                // BlindTurn <= 0 keeps a running Blind from being applied again. Once BlindTurn is
                // set below, later calls skip this block even while BlindTrigger stays true.
                if (BlindTurn <= 0)
                {
                    // Only casts while slot 4 is empty, so Blind is not applied when all four icon
                    // slots are already showing statuses.
                    if (StatSlot4 <= 0)
                    {
                        // Spawns the Status object MyStatus units above the enemy and parents it
                        // to the enemy, so it follows the enemy. The same vertical offset places
                        // the icons at the end of this method.
                        GameObject myStats = Instantiate(Status, new Vector2(transform.position.x, transform.position.y + MyStatus), Quaternion.identity);
                        myStats.transform.parent = gameObject.transform;
                        StatusBase StatSript = myStats.GetComponentInChildren<StatusBase>();
                        StatSript.Status = "04_Blind";
                        StatSript.StatusId = 4;
                        // The integer overload of Random.Range excludes its upper bound, so Blind
                        // lasts 2 or 3 turns.
                        BlindTurn = Random.Range(2, 4);
                        StatSript.pid = MyPersonalID;
						StatSript.Pickle = true;
					}
                }
            }
        }
		// hard-codes the standard version of Dispel
		if (MagicDispel == 1)
        {
            if (PC_HUD.DispelTrigger == true)
            {
                // Unlike Blind and Poison, this block checks no counter or slot. It calls Dispel
                // and spawns a new Dispel object on each call while DispelTrigger is true.
                Dispel();
                GameObject myStats = Instantiate(Status, new Vector2(transform.position.x, transform.position.y + MyStatus), Quaternion.identity);
                myStats.transform.parent = gameObject.transform;
                StatusBase StatSript = myStats.GetComponentInChildren<StatusBase>();
                StatSript.Status = "205_Dispel";
                StatSript.StatusId = 205;
                StatSript.pid = MyPersonalID;
				StatSript.Pickle = true;
			}
		}
		// hard-codes the standard version of Poison
		if (MagicPoison == 1)
        {
            if (PC_HUD.PoisonTrigger == true)
            {
                // The same guard pattern as Blind: Poison must not already be running, and slot 4
                // must be free.
                if (Poison <= 0)
                {
                    if (StatSlot4 <= 0)
                    {
                        GameObject myStats = Instantiate(Status, new Vector2(transform.position.x, transform.position.y + MyStatus), Quaternion.identity);
                        myStats.transform.parent = gameObject.transform;
                        StatusBase StatSript = myStats.GetComponentInChildren<StatusBase>();
                        StatSript.Status = "12_Poison";
                        StatSript.StatusId = 12;
                        // A fixed 3 turns. A positive Poison value makes the slot code below show
                        // Poison (5) and stops this block from firing again.
                        Poison = 3;
                        StatSript.pid = MyPersonalID;
						StatSript.Pickle = true;
					}
                }
            }
        }
		// resets standard magics for extension spells
		if (Controller && !PC_HUD.FlexPlex)
		{
			// These resets come after the casting blocks, so a spell whose flag is still 1 in this
			// call is cast once before its flag is cleared.
			MagicPoison = 0;
		}
		if (Controller && !PC_HUD.Extensions)
		{
			MagicDispel = 0;
		}

		// Displays status icons on enemies when they have one

		// The list ends at 20, not 17 or 18

		// finds an open slot and fills it with whatever status is on the target
		if (StunTurn > 0)
		{
			// Each status block tries slot 1, then 2, 3 and 4. A slot is taken only when it is
			// empty and ActiveSlots equals the number of slots before it. For example, with Stun
			// and Poison newly active and all slots empty, Stun fills slot 1 (ActiveSlots 1), and
			// then Poison fills slot 2 (ActiveSlots 2).
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 1;
				ActiveSlots = 1;
			}
			// The "!= code" checks stop a status that already holds a lower slot from being added
			// again in a higher one. Together with the ActiveSlots test, this keeps each code in
			// at most one slot, as long as the slots stay gap-free.
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 1)
			{
				StatSlot2 = 1;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 1 && StatSlot1 != 1)
			{
				StatSlot3 = 1;
				ActiveSlots = 3;
			}
			// When all four slots are full, no test in any block passes. Later statuses get no
			// icon until a slot is freed, and earlier blocks in this order win a slot that frees
			// up.
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 1 && StatSlot2 != 1 && StatSlot1 != 1)
			{
				StatSlot4 = 1;
				ActiveSlots = 4;
			}
		}

		if (ExposedTurn > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 2;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 2)
			{
				StatSlot2 = 2;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 2 && StatSlot1 != 2)
			{
				StatSlot3 = 2;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 2 && StatSlot2 != 2 && StatSlot1 != 2)
			{
				StatSlot4 = 2;
				ActiveSlots = 4;
			}
		}

		if (Slow > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 3;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 3)
			{
				StatSlot2 = 3;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 3 && StatSlot1 != 3)
			{
				StatSlot3 = 3;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 3 && StatSlot2 != 3 && StatSlot1 != 3)
			{
				StatSlot4 = 3;
				ActiveSlots = 4;
			}
		}

		if (AtdownTurn > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 4;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 4)
			{
				StatSlot2 = 4;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 4 && StatSlot1 != 4)
			{
				StatSlot3 = 4;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 4 && StatSlot2 != 4 && StatSlot1 != 4)
			{
				StatSlot4 = 4;
				ActiveSlots = 4;
			}
		}

		if (Poison > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 5;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 5)
			{
				StatSlot2 = 5;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 5 && StatSlot1 != 5)
			{
				StatSlot3 = 5;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 5 && StatSlot2 != 5 && StatSlot1 != 5)
			{
				StatSlot4 = 5;
				ActiveSlots = 4;
			}
		}

		if (Burn > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 6;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 6)
			{
				StatSlot2 = 6;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 6 && StatSlot1 != 6)
			{
				StatSlot3 = 6;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 6 && StatSlot2 != 6 && StatSlot1 != 6)
			{
				StatSlot4 = 6;
				ActiveSlots = 4;
			}
		}

		if (BleedTurn > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 7;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 7)
			{
				StatSlot2 = 7;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 7 && StatSlot1 != 7)
			{
				StatSlot3 = 7;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 7 && StatSlot2 != 7 && StatSlot1 != 7)
			{
				StatSlot4 = 7;
				ActiveSlots = 4;
			}
		}

		if (BlindTurn > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 8;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 8)
			{
				StatSlot2 = 8;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 8 && StatSlot1 != 8)
			{
				StatSlot3 = 8;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 8 && StatSlot2 != 8 && StatSlot1 != 8)
			{
				StatSlot4 = 8;
				ActiveSlots = 4;
			}
		}

		if (EvaupTurn > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 9;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 9)
			{
				StatSlot2 = 9;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 9 && StatSlot1 != 9)
			{
				StatSlot3 = 9;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 9 && StatSlot2 != 9 && StatSlot1 != 9)
			{
				StatSlot4 = 9;
				ActiveSlots = 4;
			}
		}

		if (AtupTurn > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 10;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 10)
			{
				StatSlot2 = 10;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 10 && StatSlot1 != 10)
			{
				StatSlot3 = 10;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 10 && StatSlot2 != 10 && StatSlot1 != 10)
			{
				StatSlot4 = 10;
				ActiveSlots = 4;
			}
		}

		if (Armor > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 11;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 11)
			{
				StatSlot2 = 11;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 11 && StatSlot1 != 11)
			{
				StatSlot3 = 11;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 11 && StatSlot2 != 11 && StatSlot1 != 11)
			{
				StatSlot4 = 11;
				ActiveSlots = 4;
			}
		}

		if (Speed > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 12;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 12)
			{
				StatSlot2 = 12;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 12 && StatSlot1 != 12)
			{
				StatSlot3 = 12;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 12 && StatSlot2 != 12 && StatSlot1 != 12)
			{
				StatSlot4 = 12;
				ActiveSlots = 4;
			}
		}

		// Medicated, FullHeal and Bandaged are booleans, so their icons depend on the flag rather
		// than on a turn counter.
		if (Medicated == true)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 13;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 13)
			{
				StatSlot2 = 13;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 13 && StatSlot1 != 13)
			{
				StatSlot3 = 13;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 13 && StatSlot2 != 13 && StatSlot1 != 13)
			{
				StatSlot4 = 13;
				ActiveSlots = 4;
			}
		}

		if (FullHeal == true)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 14;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 14)
			{
				StatSlot2 = 14;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 14 && StatSlot1 != 14)
			{
				StatSlot3 = 14;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 14 && StatSlot2 != 14 && StatSlot1 != 14)
			{
				StatSlot4 = 14;
				ActiveSlots = 4;
			}
		}

		if (AcupTurn > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 15;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 15)
			{
				StatSlot2 = 15;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 15 && StatSlot1 != 15)
			{
				StatSlot3 = 15;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 15 && StatSlot2 != 15 && StatSlot1 != 15)
			{
				StatSlot4 = 15;
				ActiveSlots = 4;
			}
		}

		if (Bandaged == true)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 16;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 16)
			{
				StatSlot2 = 16;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 16 && StatSlot1 != 16)
			{
				StatSlot3 = 16;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 16 && StatSlot2 != 16 && StatSlot1 != 16)
			{
				StatSlot4 = 16;
				ActiveSlots = 4;
			}
		}

		// Code 17 is skipped: Scorch uses 18, directly after Bandaged's 16.
		if (ScorchTurn > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 18;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 18)
			{
				StatSlot2 = 18;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 18 && StatSlot1 != 18)
			{
				StatSlot3 = 18;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 18 && StatSlot2 != 18 && StatSlot1 != 18)
			{
				StatSlot4 = 18;
				ActiveSlots = 4;
			}
		}

		if (FrozenTurn > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 19;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 19)
			{
				StatSlot2 = 19;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 19 && StatSlot1 != 19)
			{
				StatSlot3 = 19;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 19 && StatSlot2 != 19 && StatSlot1 != 19)
			{
				StatSlot4 = 19;
				ActiveSlots = 4;
			}
		}

		if (ShockTurn > 0)
		{
			if (StatSlot1 == 0 && ActiveSlots == 0)
			{
				StatSlot1 = 20;
				ActiveSlots = 1;
			}
			if (StatSlot2 == 0 && ActiveSlots == 1 && StatSlot1 != 20)
			{
				StatSlot2 = 20;
				ActiveSlots = 2;
			}
			if (StatSlot3 == 0 && ActiveSlots == 2 && StatSlot2 != 20 && StatSlot1 != 20)
			{
				StatSlot3 = 20;
				ActiveSlots = 3;
			}
			if (StatSlot4 == 0 && ActiveSlots == 3 && StatSlot3 != 20 && StatSlot2 != 20 && StatSlot1 != 20)
			{
				StatSlot4 = 20;
				ActiveSlots = 4;
			}
		}

		// resets and shifts the slots when the status expires

		if (ActiveSlots < 0 )
		{
			// This reset runs before the removal blocks below. If those removals push ActiveSlots
			// below zero, the count stays negative until the next StatSync call clears it.
			ActiveSlots = 0;
			StatSlot1 = 0;
			StatSlot2 = 0;
			StatSlot3 = 0;
			StatSlot4 = 0;
		}

		// An expired status's code is searched in every slot. Slots 1 to 3 are removed with a
		// shift that closes the gap, and slot 4 is just cleared. Since a code sits in at most one
		// slot, the checks after a shift do not hit the same status again.
		if (StunTurn <= 0)
		{
			if (StatSlot1 == 1)
			{
				StatusDown1();
			}
			if (StatSlot2 == 1)
			{
				StatusDown2();
			}
			if (StatSlot3 == 1)
			{
				StatusDown3();
			}
			if (StatSlot4 == 1)
			{
				// Slot 4 has nothing above it to shift down, so it is cleared here and the count
				// is decremented directly.
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}

		if (ExposedTurn <= 0)
		{
			if (StatSlot1 == 2)
			{
				StatusDown1();
			}
			if (StatSlot2 == 2)
			{
				StatusDown2();
			}
			if (StatSlot3 == 2)
			{
				StatusDown3();
			}
			if (StatSlot4 == 2)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}

		if (Slow <= 0)
		{
			if (StatSlot1 == 3)
			{
				StatusDown1();
			}
			if (StatSlot2 == 3)
			{
				StatusDown2();
			}
			if (StatSlot3 == 3)
			{
				StatusDown3();
			}
			if (StatSlot4 == 3)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}

		if (AtdownTurn <= 0)
		{
			if (StatSlot1 == 4)
			{
				StatusDown1();
			}
			if (StatSlot2 == 4)
			{
				StatusDown2();
			}
			if (StatSlot3 == 4)
			{
				StatusDown3();
			}
			if (StatSlot4 == 4)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}

		if (Poison <= 0)
		{
			if (StatSlot1 == 5)
			{
				StatusDown1();
			}
			if (StatSlot2 == 5)
			{
				StatusDown2();
			}
			if (StatSlot3 == 5)
			{
				StatusDown3();
			}
			if (StatSlot4 == 5)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}

		if (Burn <= 0)
		{
			if (StatSlot1 == 6)
			{
				StatusDown1();
			}
			if (StatSlot2 == 6)
			{
				StatusDown2();
			}
			if (StatSlot3 == 6)
			{
				StatusDown3();
			}
			if (StatSlot4 == 6)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}

		if (BleedTurn <= 0)
		{
			if (StatSlot1 == 7)
			{
				StatusDown1();
			}
			if (StatSlot2 == 7)
			{
				StatusDown2();
			}
			if (StatSlot3 == 7)
			{
				StatusDown3();
			}
			if (StatSlot4 == 7)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}

		if (BlindTurn <= 0)
		{
			if (StatSlot1 == 8)
			{
				StatusDown1();
			}
			if (StatSlot2 == 8)
			{
				StatusDown2();
			}
			if (StatSlot3 == 8)
			{
				StatusDown3();
			}
			if (StatSlot4 == 8)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}

		if (EvaupTurn <= 0)
		{
			if (StatSlot1 == 9)
			{
				StatusDown1();
			}
			if (StatSlot2 == 9)
			{
				StatusDown2();
			}
			if (StatSlot3 == 9)
			{
				StatusDown3();
			}
			if (StatSlot4 == 9)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}

		if (AtupTurn <= 0)
		{
			if (StatSlot1 == 10)
			{
				StatusDown1();
			}
			if (StatSlot2 == 10)
			{
				StatusDown2();
			}
			if (StatSlot3 == 10)
			{
				StatusDown3();
			}
			if (StatSlot4 == 10)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}

		if (Armor <= 0)
		{
			if (StatSlot1 == 11)
			{
				StatusDown1();
			}
			if (StatSlot2 == 11)
			{
				StatusDown2();
			}
			if (StatSlot3 == 11)
			{
				StatusDown3();
			}
			if (StatSlot4 == 11)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}

		if (Speed <= 0)
		{
			if (StatSlot1 == 12)
			{
				StatusDown1();
			}
			if (StatSlot2 == 12)
			{
				StatusDown2();
			}
			if (StatSlot3 == 12)
			{
				StatusDown3();
			}
			if (StatSlot4 == 12)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}

		// The boolean statuses expire when their flag turns false, not when a counter reaches 0.
		if (Medicated == false)
		{
			if (StatSlot1 == 13)
			{
				StatusDown1();
			}
			if (StatSlot2 == 13)
			{
				StatusDown2();
			}
			if (StatSlot3 == 13)
			{
				StatusDown3();
			}
			if (StatSlot4 == 13)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}

		if (FullHeal == false)
		{
			if (StatSlot1 == 14)
			{
				StatusDown1();
			}
			if (StatSlot2 == 14)
			{
				StatusDown2();
			}
			if (StatSlot3 == 14)
			{
				StatusDown3();
			}
			if (StatSlot4 == 14)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}

		if (AcupTurn <= 0)
		{
			if (StatSlot1 == 15)
			{
				StatusDown1();
			}
			if (StatSlot2 == 15)
			{
				StatusDown2();
			}
			if (StatSlot3 == 15)
			{
				StatusDown3();
			}
			if (StatSlot4 == 15)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}

		if (Bandaged == false)
		{
			if (StatSlot1 == 16)
			{
				StatusDown1();
			}
			if (StatSlot2 == 16)
			{
				StatusDown2();
			}
			if (StatSlot3 == 16)
			{
				StatusDown3();
			}
			if (StatSlot4 == 16)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}

		if (ScorchTurn <= 0)
		{
			if (StatSlot1 == 18)
			{
				StatusDown1();
			}
			if (StatSlot2 == 18)
			{
				StatusDown2();
			}
			if (StatSlot3 == 18)
			{
				StatusDown3();
			}
			if (StatSlot4 == 18)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}

		if (FrozenTurn <= 0)
		{
			if (StatSlot1 == 19)
			{
				StatusDown1();
			}
			if (StatSlot2 == 19)
			{
				StatusDown2();
			}
			if (StatSlot3 == 19)
			{
				StatusDown3();
			}
			if (StatSlot4 == 19)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}

		if (ShockTurn <= 0)
		{
			if (StatSlot1 == 20)
			{
				StatusDown1();
			}
			if (StatSlot2 == 20)
			{
				StatusDown2();
			}
			if (StatSlot3 == 20)
			{
				StatusDown3();
			}
			if (StatSlot4 == 20)
			{
				StatSlot4 = 0;
				ActiveSlots--;
			}
		}

		//Moves the status icons to their respective spot

		if (ActiveSlots == 1)
		{
			// Icons are only moved for counts 1 to 4. For any other count their last positions
			// stay. Icons beyond the current count are not moved either.
			if (FlipState == false)
			{
				Icon1.transform.localPosition = new Vector2(0f, MyStatus);
			}
			if (FlipState == true)
			{
				// With a single icon, both facings use x = 0, so the flip makes no difference.
				Icon1.transform.localPosition = new Vector2(0f, MyStatus);
			}
		}

		if (ActiveSlots == 2)
		{
			if (FlipState == false)
			{
				// The x offsets are written out per count and are not centered on 0 (9 and -4
				// here), so changing the spacing means editing every branch.
				Icon1.transform.localPosition = new Vector2(9f, MyStatus);
				Icon2.transform.localPosition = new Vector2(-4f, MyStatus);
			}
			if (FlipState == true)
			{
				// The flipped layout negates each x offset of the unflipped one, mirroring the row
				// when FlipState is true.
				Icon1.transform.localPosition = new Vector2(-9f, MyStatus);
				Icon2.transform.localPosition = new Vector2(4f, MyStatus);
			}
		}

		if (ActiveSlots == 3)
		{
			if (FlipState == false)
			{
				Icon1.transform.localPosition = new Vector2(14f, MyStatus);
				Icon2.transform.localPosition = new Vector2(2f, MyStatus);
				Icon3.transform.localPosition = new Vector2(-10f, MyStatus);
			}
			if (FlipState == true)
			{
				Icon1.transform.localPosition = new Vector2(-14f, MyStatus);
				Icon2.transform.localPosition = new Vector2(-2f, MyStatus);
				Icon3.transform.localPosition = new Vector2(10f, MyStatus);
			}
		}

		if (ActiveSlots == 4)
		{
			if (FlipState == false)
			{
				// With four icons, the unflipped row runs from 21 down to -16 in steps of 12 or 13
				// units, Icon1 at the positive end.
				Icon1.transform.localPosition = new Vector2(21f, MyStatus);
				Icon2.transform.localPosition = new Vector2(9f, MyStatus);
				Icon3.transform.localPosition = new Vector2(-4f, MyStatus);
				Icon4.transform.localPosition = new Vector2(-16f, MyStatus);
			}
			if (FlipState == true)
			{
				Icon1.transform.localPosition = new Vector2(-21f, MyStatus);
				Icon2.transform.localPosition = new Vector2(-9f, MyStatus);
				Icon3.transform.localPosition = new Vector2(4f, MyStatus);
				Icon4.transform.localPosition = new Vector2(16f, MyStatus);
			}
		}
	}

	/// <summary>
	/// Removes slot 1 and shifts each filled slot above it down by one. The nested checks assume
	/// slots fill upward with no gaps, so shifting stops at the first empty slot. If StatSlot2 is
	/// empty, StatSlot1 is left empty.
	/// </summary>
	void StatusDown1()
	{
		// ActiveSlots drops by one whether or not a shift follows. For example, [1,5,8,0] with
		// ActiveSlots 3 becomes [5,8,0,0] with ActiveSlots 2.
		ActiveSlots--;
		StatSlot1 = 0;
		if (StatSlot2 > 0)
		{
			StatSlot1 = StatSlot2;
			StatSlot2 = 0;
			if (StatSlot3 > 0)
			{
				StatSlot2 = StatSlot3;
				StatSlot3 = 0;
				// Slot 3 was just emptied, so it stays 0 when slot 4 is empty; otherwise slot 4
				// moves down and is cleared.
				if (StatSlot4 > 0)
				{
					StatSlot3 = StatSlot4;
					StatSlot4 = 0;
				}
			}
		}
	}

	/// <summary>
	/// Same shift as StatusDown1, starting at slot 2. If slot 3 is empty, slot 2 is left empty.
	/// </summary>
	void StatusDown2()
	{
		// For example, [5,8,3,0] with ActiveSlots 3 becomes [5,3,0,0] with ActiveSlots 2. Slot 1
		// is never touched.
		ActiveSlots--;
		StatSlot2 = 0;
		if (StatSlot3 > 0)
		{
			StatSlot2 = StatSlot3;
			StatSlot3 = 0;
			if (StatSlot4 > 0)
			{
				StatSlot3 = StatSlot4;
				StatSlot4 = 0;
			}
		}
	}

	/// <summary>
	/// Removes slot 3 and moves slot 4 into it when slot 4 holds a code. For example, [5,8,3,9]
	/// becomes [5,8,9,0] and ActiveSlots drops by one.
	/// </summary>
	void StatusDown3()
	{
		ActiveSlots--;
		StatSlot3 = 0;
		if (StatSlot4 > 0)
		{
			StatSlot3 = StatSlot4;
			StatSlot4 = 0;
		}
	}
}
