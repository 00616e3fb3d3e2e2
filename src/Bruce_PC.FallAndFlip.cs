/*
 * Runs the character's knockdown as a state machine that advances once per call, keyed on
 * PC_HUD.Fall (1 start, 2 falling, 3 down, 4 kneeling, 0 done). FallSpec and TimerBeats step the
 * sprite through fixed position offsets while the FallBack and Down animations play, and
 * FallTimer's elapsed milliseconds time the 1500 ms down and kneel holds. Flip mirrors the
 * character horizontally and lays out the status icons for the number of active slots. DropWeapon
 * spawns the held weapon and clears it, Death removes the character, and VFlip mirrors vertically.
 */
using UnityEngine;

public partial class Bruce_PC : MonoBehaviour
{
	void FallBack()
	{
		//2D Fall Back
		if (FallSpec == 1 && TimerBeats >= 0 && CurrentAnimation == "FallBack")
		{
			FallSpec = 2; TimerBeats = 0;
		}

		else if (FallSpec == 2 && TimerBeats >= 7 && CurrentAnimation == "FallBack")
		{
			// Offsets follow AggressorFlip. The start lift of +16, then -6, -6 and -4, totals 0,
			// so the character lands at its original height, 36 units right or 37 units left (-12,
			// -12, -13).
			if (PC_HUD.AggressorFlip == true) { transform.Translate(12, -6, 0, Space.World); }
			if (PC_HUD.AggressorFlip == false) { transform.Translate(-12, -6, 0, Space.World); }
			FallSpec = 3; TimerBeats = 0;
		}

		else if (FallSpec == 3 && TimerBeats >= 7 && CurrentAnimation == "FallBack")
		{
			if (PC_HUD.AggressorFlip == true) { transform.Translate(12, -6, 0, Space.World); }
			if (PC_HUD.AggressorFlip == false) { transform.Translate(-13, -6, 0, Space.World); }
			FallSpec = 4; TimerBeats = 0;
		}

		else if (FallSpec == 4 && TimerBeats >= 10 && CurrentAnimation == "FallBack")
		{
			if (PC_HUD.AggressorFlip == true) { transform.Translate(0, -4, 0, Space.World); }
			if (PC_HUD.AggressorFlip == false) { transform.Translate(0, -4, 0, Space.World); }
			FallSpec = 5; TimerBeats = 0;
		}

		//2D Down
		if (FallSpec == 1 && TimerBeats >= 5 && CurrentAnimation == "Down")
		{
			if (PC_HUD.AggressorFlip == false) { transform.Translate(0, 2, 0, Space.World); }
			if (PC_HUD.AggressorFlip == true) { transform.Translate(0, 2, 0, Space.World); }
			FallSpec = 2; TimerBeats = 0;
		}

		else if (FallSpec == 2 && TimerBeats >= 8 && CurrentAnimation == "Down")
		{
			if (PC_HUD.AggressorFlip == false) { transform.Translate(0, -2, 0, Space.World); }
			if (PC_HUD.AggressorFlip == true) { transform.Translate(0, -2, 0, Space.World); }
			FallSpec = 0; TimerBeats = 0;
		}

		// This is the entry state. Setting Fall to 2 below means this block runs once per
		// knockdown.
		if (PC_HUD.Fall == 1)
		{
			SetAnimation("FallBack", 99);
			WalkCycle = false;

			if (PC_HUD.AggressorFlip == true) { transform.Translate(12, 16, 0, Space.World); }
			if (PC_HUD.AggressorFlip == false) { transform.Translate(-12, 16, 0, Space.World); }

			VisDown();

			// Flip toggles FlipState, so it runs only while the facing differs from AggressorFlip.
			// Each icon also gets Flipper = 1.
			if (PC_HUD.AggressorFlip != FlipState)
			{
				Flip();

				Icon1.GetComponent<Icon1>().Flipper = 1;
				Icon2.GetComponent<Icon2>().Flipper = 1;
				Icon3.GetComponent<Icon3>().Flipper = 1;
				Icon4.GetComponent<Icon4>().Flipper = 1;
			}

			if (PC_HUD.AggressorFlip != FlipState)
			{
				Flip();

				Icon1.GetComponent<Icon1>().Flipper = 1;
				Icon2.GetComponent<Icon2>().Flipper = 1;
				Icon3.GetComponent<Icon3>().Flipper = 1;
				Icon4.GetComponent<Icon4>().Flipper = 1;
			}

			if (MyWeapon != "None")
			{
				DropWeapon(MyWeapon);
			}

			FallSpec = 1;
			TimerBeats = 0;

			PC_HUD.Fall = 2;

			AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0, 0, 0), Game_State.SF_Vol);

			// CanFall is cleared here and is not restored anywhere in this method.
			PC_HUD.CanFall = false;
		}

		if (PC_HUD.Fall == 2)
		{
			TimerBeats++;

			// Fall 2 ends only when the FallBack clip reports its end and all offset steps have
			// run (FallSpec 5). FallTimer then starts the down hold.
			if (CurrentAnimation == "FallBack" && AnimationEnd == 1 && FallSpec == 5)
			{
				SetAnimation("Down", 100);
				PC_HUD.Fall = 3;
				FallTimer.Start();
				AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0, 0, 0), Game_State.SF_Vol);
				TimerBeats = 0;
				FallSpec = 1;

				VerticalShake();
			}
		}

		// While down, Down is reapplied every call and hurt is zeroed. TimerBeats keeps counting
		// so the Down bounce steps can fire.
		if (PC_HUD.Fall == 3)
		{
			SetAnimation("Down", 100);
			hurt = 0;
			TimerBeats++;
		}

		// After 1500 ms, zero or negative health switches to Death and leaves Fall at 3. Otherwise
		// the character kneels and the timer restarts for another 1500 ms.
		if (FallTimer.ElapsedMilliseconds >= 1500 && PC_HUD.Fall == 3)
		{
			if (PC_HUD.HealthPoints <= 0)
			{
				Dead = true;
				SetAnimation("Death", 666);
				VisDown();
			}

			if (PC_HUD.RTCS_Setting == "MayorEnd")
			{
				PC_HUD.RTCS_Point = 1;
			}

			if (PC_HUD.HealthPoints > 0)
			{
				SetAnimation("Kneel", 110);
				PC_HUD.Fall = 4;
				FallTimer.Reset();
				FallTimer.Start();
			}
		}

		// Recovery: the character goes idle with its current weapon, which is None if one was
		// dropped. The timer is stopped, KDS is set to 9, and control returns only when
		// GlobalController is set.
		if (FallTimer.ElapsedMilliseconds >= 1500 && PC_HUD.Fall == 4)
		{
			AnimationEnd = 0;
			BleedPoint = 0;

			SetIdle(MyWeapon);

			PC_HUD.Fall = 0;
			FallTimer.Reset();
			FallTimer.Stop();

			PC_HUD.KDS = 9;

			VisUp();

			if (PC_HUD.GlobalController == true) { PC_HUD.Controller = true; }

			if (Game_State.FirstItem == 0)
			{
				Game_State.FirstItem = 1;
			}
		}
	}

	/// <summary>
	/// The prefab matching the name spawns 20 units above the player, with Knife also 4 units left.
	/// A name with no match spawns nothing, but the weapon is still cleared on both the HUD and the
	/// character.
	/// </summary>
	void DropWeapon(string Drop)
	{
		if (Drop == "Knife") 
		{
			Instantiate(Knife, new Vector2(PC_HUD.PlayerX - 4, PC_HUD.PlayerY + 20), transform.rotation); 
		}

		if (Drop == "Baton")
		{
			Instantiate(Baton, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + 20), transform.rotation);
		}

		if (Drop == "Pipe")
		{
			Instantiate(Pipe, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + 20), transform.rotation);
		}

		if (Drop == "Chain")
		{
			Instantiate(Chain, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + 20), transform.rotation);
		}

		if (Drop == "TwoXFour")
		{
			Instantiate(TwoXFour, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + 20), transform.rotation);
		}

		PC_HUD.PCWeapon = "None";
		MyWeapon = "None";
	}

	void Death()
	{
		BT_Spawn.BT_Death = true;

		// Unity destroys the object at the end of the frame, so the next line still runs.
		Destroy(gameObject);

		DeathMenuCursor.BruceAlive = 1;
	}

	void Flip()
	{
		FlipState = !FlipState; 
		Vector3 Scaler = transform.localScale; 
		Scaler.x *= -1; 
		transform.localScale = Scaler;

		// The scale read from Icon1 is negated and written to all four icons, so they share one
		// facing.
		Vector3 IScaler = Icon1.GetComponent<Icon1>().transform.localScale;
		IScaler.x *= -1;

		Icon1.GetComponent<Icon1>().transform.localScale = IScaler;
		Icon2.GetComponent<Icon2>().transform.localScale = IScaler;
		Icon3.GetComponent<Icon3>().transform.localScale = IScaler;
		Icon4.GetComponent<Icon4>().transform.localScale = IScaler;

		// Icon x positions depend on ActiveSlots, with the sign mirrored when FlipState is true.
		// For example, four slots unflipped sit at 21, 9, -4 and -16. An ActiveSlots value outside
		// 1 to 4 leaves the positions unchanged.
		if (ActiveSlots == 1)
		{
			if (FlipState == false) 
			{ 
				Icon1.transform.localPosition = new Vector2(0, General_Values.StandardStatus); 
			}

			if (FlipState == true) 
			{ 
				Icon1.transform.localPosition = new Vector2(0, General_Values.StandardStatus); 
			}
		}

		if (ActiveSlots == 2)
		{
			if (FlipState == false) 
			{ 
				Icon1.transform.localPosition = new Vector2(9, General_Values.StandardStatus);
				Icon2.transform.localPosition = new Vector2(-4, General_Values.StandardStatus); 
			}

			if (FlipState == true) 
			{ 
				Icon1.transform.localPosition = new Vector2(-9, General_Values.StandardStatus); 
				Icon2.transform.localPosition = new Vector2(4, General_Values.StandardStatus); 
			}
		}

		if (ActiveSlots == 3)
		{
			if (FlipState == false) 
			{ 
				Icon1.transform.localPosition = new Vector2(14, General_Values.StandardStatus); 
				Icon2.transform.localPosition = new Vector2(2, General_Values.StandardStatus); 
				Icon3.transform.localPosition = new Vector2(-10, General_Values.StandardStatus); 
			}

			if (FlipState == true) 
			{ 
				Icon1.transform.localPosition = new Vector2(-14, General_Values.StandardStatus); 
				Icon2.transform.localPosition = new Vector2(-2, General_Values.StandardStatus); 
				Icon3.transform.localPosition = new Vector2(10, General_Values.StandardStatus); 
			}
		}

		if (ActiveSlots == 4)
		{
			if (FlipState == false) 
			{ 
				Icon1.transform.localPosition = new Vector2(21, General_Values.StandardStatus); 
				Icon2.transform.localPosition = new Vector2(9, General_Values.StandardStatus); 
				Icon3.transform.localPosition = new Vector2(-4, General_Values.StandardStatus);
				Icon4.transform.localPosition = new Vector2(-16, General_Values.StandardStatus); 
			}

			if (FlipState == true) 
			{ 
				Icon1.transform.localPosition = new Vector2(-21, General_Values.StandardStatus); 
				Icon2.transform.localPosition = new Vector2(-9, General_Values.StandardStatus); 
				Icon3.transform.localPosition = new Vector2(4, General_Values.StandardStatus);
				Icon4.transform.localPosition = new Vector2(16, General_Values.StandardStatus); 
			}
		}
	}

	/// <summary>
	/// Only the character's y scale and VFlipState change. The icons are not touched.
	/// </summary>
	void VFlip()
	{
		VFlipState = !VFlipState; 
		Vector3 Scaler = transform.localScale; 
		Scaler.y *= -1; 
		transform.localScale = Scaler;
	}
}
