/*
 * Resolves each player attack that touches one tutorial enemy. OnCollisionEnter2D matches the
 * colliding object's tag to a move and rolls accuracy, damage, critical and debuff chances. It
 * writes the outcome into the parent TutorialJohn_Obj (Health, hurt, KDS, Armor, turn counters)
 * and into static PC_HUD fields. A typical strike calls AccMod, then DmgMod, then a critical roll,
 * and then applies the hit through DMG and HitReturn or sends it to Miss/MissReturn, Countered or
 * a halved block. The status helpers spawn the Status prefab above the enemy and set the matching
 * turn counter on the parent. The roll fields are instance state shared between AccMod and the tag
 * handlers, so an earlier roll is reused whenever AccMod is skipped or PC_HUD.SafeTrue keeps it
 * from rerolling.
 */
using UnityEngine;

/// <summary>
/// Sits on a child of the enemy object: almost every method reaches the enemy's TutorialJohn_Obj
/// through transform.parent.GetComponent, so the parent must carry that component or those calls
/// throw NullReferenceException.
/// </summary>
public class TutorialJohnHurtBox : MonoBehaviour {

	#region GameObject
	/// <summary>
	/// Prefab spawned by DMG for the floating damage number; it must hold a DamageBase on itself or
	/// a child, because DMG writes BasicDamage, Flip and Critical into it.
	/// </summary>
	public GameObject Damage;
	/// <summary>
	/// Prefab used by every status, miss, block and counter popup; it must contain a StatusBase,
	/// which receives the label text, StatusId and pid.
	/// </summary>
	public GameObject Status;
        /// <summary>
        /// Prefab used only by Shield for a heal popup; it must contain a HealBase.
        /// </summary>
        public GameObject Heal;
	#endregion

	#region AudioRoll
	/// <summary>
	/// Clips are played with AudioSource.PlayClipAtPoint at the world origin at Game_State.SF_Vol,
	/// so their loudness does not depend on where the enemy stands.
	/// </summary>
	public AudioClip HeavyKick;
	public AudioClip HeavyPunch;
	public AudioClip NormalKick;
	/// <summary>
	/// Also serves as the whiff sound in Miss, Miss2 and Evaded, not only as a wind-up.
	/// </summary>
	public AudioClip PunchWindUp;
	/// <summary>
	/// Default impact sound: every blocked hit plays RegHit, whatever sound the move plays when it
	/// lands cleanly.
	/// </summary>
	public AudioClip RegHit;
	#endregion

	#region ExpressedInteger
	//For Returning
	public int PersonalNum = 1;
	#endregion

	#region StringGroup
	/// <summary>
	/// Start recognises only "Standard" and "Giant"; any other value leaves both height offsets at
	/// 0, so popups appear at the parent's own y position.
	/// </summary>
	public string HeightClass = "Standard";
	/// <summary>
	/// Chooses what a successful defense roll does in the strike handlers: "Evade" gives a miss,
	/// "Counter" calls Countered, "Block" deals half damage. Any other value makes a defended
	/// strike apply nothing at all.
	/// </summary>
	public string DefenseType = "None because bohn is a jerk";
	#endregion

	#region SpecialValueGroup

	//Randomizers
	public float Accuracy { get; set; }
	/// <summary>
	/// Roll from 0 to 100 for the hit test Accuracy &gt;= AccuracyRand; with Accuracy 90 the test
	/// passes on 91 of the 101 possible rolls.
	/// </summary>
	public float AccuracyRand { get; set; }
	/// <summary>
	/// Critical is a percent threshold tested as Critical &gt;= CriticalRand; a value of 5 passes
	/// on rolls 0 to 5, which is 6 outcomes out of 101.
	/// </summary>
	public float Critical { get; set; }
	public float CriticalRand { get; set; }
	/// <summary>
	/// Overwritten from DefenseBase every Update. A strike is defended when Defense &gt;=
	/// DefenseRand, so a roll at or under Defense sends the handler to the DefenseType branch.
	/// </summary>
	public float Defense { get; set; }
	public float DefenseRand { get; set; }
	/// <summary>
	/// Inspector value copied into Defense each frame; DefenseBase 20 means rolls 0 to 20 (21 of
	/// 101) count as defended.
	/// </summary>
	public float DefenseBase;
	/// <summary>
	/// Debuff is the percent chance for a move's side effect, tested as Debuff &gt;= DebuffRand
	/// against a 0 to 100 roll.
	/// </summary>
	public float Debuff { get; set; }
	public float DebuffRand { get; set; }

	//Positions
	public float Height { get; set; }
	/// <summary>
	/// HeightStatusClass raises status popups above Height, and HeightDamageClass places damage,
	/// miss and heal popups. Start fills both from General_Values.
	/// </summary>
	public float HeightStatusClass { get; set; }
	public float HeightDamageClass { get; set; }
	public bool BackAttack { get; set; }

	//Summation
	public float damage { get; set; }
	public float status { get; set; }
	/// <summary>
	/// Set by DmgMod from the facing comparison only; the critical roll in the handlers multiplies
	/// damage but never touches this flag. DMG copies it into DamageBase.Critical.
	/// </summary>
	public bool CritColor { get; set; }
	#endregion

	/// <summary>
	/// Picks the popup offsets once from HeightClass. If HeightClass changes later, the offsets
	/// stay stale, because nothing else in this class recomputes them.
	/// </summary>
	private void Start()
	{
		//Status and Damage Heights
		if(HeightClass == "Standard")
		{
			HeightStatusClass = General_Values.StandardStatus;
			HeightDamageClass = General_Values.StandardDamage;
		}

		//Status and Damage Heights
		if(HeightClass == "Giant")
		{
			HeightStatusClass = General_Values.GiantStatus;
			HeightDamageClass = General_Values.GiantDamage;
		}
	}

	/// <summary>
	/// Refreshes the per-frame inputs that the collision handlers read: the popup base height and
	/// the defense threshold. The invincibility check zeroes damage every frame while
	/// PC_HUD.Invincible is set.
	/// </summary>
	private void Update()
	{
		//Invincible
		if (PC_HUD.Invincible)
		{
			damage = 0;
		}

		// Height follows the parent's y each frame, so popups spawned by the helpers line up with
		// the enemy even while it moves.
		Height = transform.parent.GetComponent<TutorialJohn_Obj>().transform.position.y;
        // Restoring Defense here undoes the Defense = 0 that the grab handlers set, so a grab
        // lowers defense only for the collision that caused it.
        Defense = DefenseBase;
	}

	//Status Effect Functions
	void GrappleFailed ()
	{
		// Grapple failure popup. It is parented to this object so it follows the enemy, and it
		// carries pid 99 instead of PersonalNum, unlike the other helpers. The grab handlers call
		// it when a grapple fails or when Tutorial2 step 42 forces a failure.
		var status = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		status.transform.parent = transform;
		StatusBase statusbase = status.GetComponentInChildren<StatusBase>();
		statusbase.Status = "Grapple\nFailed";
		statusbase.StatusId = 203;
		statusbase.pid = 99;
	}

	void AtDown ()
	{
		// Pattern shared by every status helper: spawn Status at Height plus HeightStatusClass,
		// parent it here, label it through StatusBase, then set the matching counter on
		// TutorialJohn_Obj.
		var status = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		status.transform.parent = transform;
		StatusBase statusbase = status.GetComponentInChildren<StatusBase>();
		statusbase.Status = "01_Weak";
		statusbase.StatusId = 1;
		// Integer Random.Range excludes its upper bound, so AtdownTurn becomes 3, 4, 5 or 6.
		transform.parent.GetComponent<TutorialJohn_Obj>().AtdownTurn = Random.Range(3, 7);
		statusbase.pid = PersonalNum;
	}

	void AtUp ()
	{
		// Gives 3 to 6 AtupTurn turns. HeatherBuff1 calls this only while AtupTurn <= 0, so an
		// active buff is not refreshed.
		var status = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		status.transform.parent = transform;
		StatusBase statusbase = status.GetComponentInChildren<StatusBase>();
		statusbase.Status = "02_AtUp";
		statusbase.StatusId = 2;
		transform.parent.GetComponent<TutorialJohn_Obj>().AtupTurn = Random.Range(3, 7);
		statusbase.pid = PersonalNum;
	}

	void AtUpPlus ()
	{
		// Writes the same AtupTurn counter as AtUp, so whichever of the two runs last sets the
		// remaining turns; the two differ only in label and StatusId 3.
		var status = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		status.transform.parent = transform;
		StatusBase statusbase = status.GetComponentInChildren<StatusBase>();
		statusbase.Status = "03_AtUp";
		statusbase.StatusId = 3;
		transform.parent.GetComponent<TutorialJohn_Obj>().AtupTurn = Random.Range(3, 7);
		statusbase.pid = PersonalNum;
	}

	void Blind ()
	{
		var status = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		status.transform.parent = transform;
		StatusBase statusbase = status.GetComponentInChildren<StatusBase>();
		statusbase.Status = "04_Blind";
		statusbase.StatusId = 4;
		// BlindTurn becomes 2 or 3.
		transform.parent.GetComponent<TutorialJohn_Obj>().BlindTurn = Random.Range(2, 4);
		statusbase.pid = PersonalNum;
	}

	void Ac_up ()
	{
		// Spawns the accuracy-up status on the enemy. DanBuff1 calls it only while AcupTurn <= 0;
		// the counter gets 2 or 3 turns.
		var status = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		status.transform.parent = transform;
		StatusBase statusbase = status.GetComponentInChildren<StatusBase>();
		statusbase.Status = "05_AccUp";
		statusbase.StatusId = 5;
		transform.parent.GetComponent<TutorialJohn_Obj>().AcupTurn = Random.Range(2, 4);
		statusbase.pid = PersonalNum;
	}
	void Stun ()
	{
		// Stun lasts 2 or 3 turns. ChinShot, Elbow and JamDestroyer call it after their own debuff
		// roll succeeds.
		var status = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		status.transform.parent = transform;
		StatusBase statusbase = status.GetComponentInChildren<StatusBase>();
		statusbase.Status = "06_Stun";
		statusbase.StatusId = 6;
		transform.parent.GetComponent<TutorialJohn_Obj>().StunTurn = Random.Range(2, 4);
		statusbase.pid = PersonalNum;
	}

	void StunPlus ()
	{
		var status = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		status.transform.parent = transform;
		StatusBase statusbase = status.GetComponentInChildren<StatusBase>();
		statusbase.Status = "07_Stun";
		statusbase.StatusId = 7;
		// Random.Range(2, 3) can only return 2, so this variant always gives a two-turn stun under
		// StatusId 7.
		transform.parent.GetComponent<TutorialJohn_Obj>().StunTurn = Random.Range(2, 3);
		statusbase.pid = PersonalNum;
	}

	void Bleed ()
	{
		// Bleed is refused when Health is 5 or less or a bleed is still running, so a fresh bleed
		// never restarts the countdown. Callers invoke it before subtracting the hit, so the
		// Health test sees pre-hit health.
		if (transform.parent.GetComponent<TutorialJohn_Obj>().Health > 5 && transform.parent.GetComponent<TutorialJohn_Obj>().BleedTurn <= 0)
		{
			var status = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
			status.transform.parent = transform;
			StatusBase statusbase = status.GetComponentInChildren<StatusBase>();
			statusbase.Status = "10_Bleed";
			statusbase.StatusId = 10;
			transform.parent.GetComponent<TutorialJohn_Obj>().BleedTurn = Random.Range(2, 4);
			statusbase.pid = PersonalNum;
		}
	}

	void Burn ()
	{
		// Burn has no random length: the counter is always set to 2.
		var status = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		status.transform.parent = transform;
		StatusBase statusbase = status.GetComponentInChildren<StatusBase>();
		statusbase.Status = "11_Burn";
		statusbase.StatusId = 11;
		transform.parent.GetComponent<TutorialJohn_Obj>().Burn = 2;
		statusbase.pid = PersonalNum;
	}

	void Poison ()
	{
		// Poison always sets its counter to 3.
		var status = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		status.transform.parent = transform;
		StatusBase statusbase = status.GetComponentInChildren<StatusBase>();
		statusbase.Status = "12_Poison";
		statusbase.StatusId = 12;
		transform.parent.GetComponent<TutorialJohn_Obj>().Poison = 3;
		statusbase.pid = PersonalNum;
	}

	void Slow ()
	{
		// Slow writes 1 to TutorialJohn_Obj.Slow instead of a random turn count; LegKick and
		// LowKick trigger it.
		var status = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		status.transform.parent = transform;
		StatusBase statusbase = status.GetComponentInChildren<StatusBase>();
		statusbase.Status = "16_Slow";
		statusbase.StatusId = 16;
		transform.parent.GetComponent<TutorialJohn_Obj>().Slow = 1;
		statusbase.pid = PersonalNum;
	}

	void Haste ()
	{
		// Spawns a speed-up status on the enemy and sets TutorialJohn_Obj.Speed to 2.
		var status = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		status.transform.parent = transform;
		StatusBase statusbase = status.GetComponentInChildren<StatusBase>();
		statusbase.Status = "17_SpeedUp";
		statusbase.StatusId = 17;
		transform.parent.GetComponent<TutorialJohn_Obj>().Speed = 2;
		statusbase.pid = PersonalNum;
	}

	void EvaUp ()
	{
		// EvaupTurn becomes 2 or 3; the popup label and StatusId 18 are set separately from
		// Ac_up's StatusId 5.
		var status = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		status.transform.parent = transform;
		StatusBase statusbase = status.GetComponentInChildren<StatusBase>();
		statusbase.Status = "18_AccUp";
		statusbase.StatusId = 18;
		transform.parent.GetComponent<TutorialJohn_Obj>().EvaupTurn = Random.Range(2, 4);
		statusbase.pid = PersonalNum;
	}

	void Exposed ()
	{
		// Sets ExposedTurn to 2 or 3. While ExposedTurn > 0, DmgMod multiplies every later hit on
		// this enemy by 1.2, so Exposed amplifies follow-up attacks.
		var status = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		status.transform.parent = transform;
		StatusBase statusbase = status.GetComponentInChildren<StatusBase>();
		statusbase.Status = "19_Exposed";
		statusbase.StatusId = 19;
		transform.parent.GetComponent<TutorialJohn_Obj>().ExposedTurn = Random.Range(2, 4);
		statusbase.pid = PersonalNum;
	}

	void Shield ()
	{
		// Armor status triggered by HeatherBuff2 only while Armor <= 0. DMG subtracts each hit
		// from Armor, so the armor wears down hit by hit.
		var status = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		status.transform.parent = transform;
		StatusBase statusbase = status.GetComponentInChildren<StatusBase>();
		statusbase.Status = "20_Armor";
		statusbase.StatusId = 20;
		statusbase.pid = PersonalNum;

		// The heal popup sits at the damage height and is handed the number 50 to show; the Health
		// change itself is the separate += 20 below.
		var heal = Instantiate(Heal, new Vector2(transform.position.x, Height + HeightDamageClass), Quaternion.identity);
                heal.transform.parent = transform;
                HealBase healbase = heal.GetComponentInChildren<HealBase>();
                healbase.Heal = 50;

		// Armor is set to 20, replacing any remaining value, while Health is raised by 20 with no
		// cap in this method.
		transform.parent.GetComponent<TutorialJohn_Obj>().Armor = 20;
		transform.parent.GetComponent<TutorialJohn_Obj>().Health += 20;
	}	

	void Miss ()
	{
		// Full miss for player strikes: it counts toward the Pity/Whiff streak, plays the whiff
		// sound and breaks the combo. QT and buff tags use Miss2 instead so that they skip this
		// bookkeeping.
		PC_HUD.Misses += 1;
		var status = Instantiate(Status, new Vector2(transform.position.x, Height + HeightDamageClass), Quaternion.identity);
		status.transform.parent = transform;
		StatusBase statusbase = status.GetComponentInChildren<StatusBase>();
		statusbase.Status = "Miss";
		AudioSource.PlayClipAtPoint(PunchWindUp, new Vector3(0, 0, 0), Game_State.SF_Vol);
		statusbase.pid = PersonalNum;
		// KDS climbs by one per miss only while it is at most 1, so misses alone can raise it to 2
		// at most; clean hits subtract from it.
		if(transform.parent.GetComponent<TutorialJohn_Obj>().KDS <= 1)
		{
			transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 1;
		}
		// Resetting ComboHits also removes the 10 percent-per-hit accuracy bonus that AccMod
		// derives from it.
		PC_HUD.ComboHits = 0;

		// Miss streak trace: the first miss leaves Misses at 1 with no flag, the second sets Pity,
		// and the third or later sets Whiff and clears Pity. Any DMG call resets Misses, Pity and
		// Whiff.
		if (PC_HUD.Misses == 2)
		{
			PC_HUD.Pity = true;
		}

		if (PC_HUD.Misses > 2)
		{
			PC_HUD.Whiff = true;
			PC_HUD.Pity = false;
		}
	}
	
	/// <summary>
	/// Adds a missed move's cost, taken from column 4 of its MenuDatabase row, to
	/// PC_HUD.MissRefundPool. The MissSomething latch lets only the first miss add anything until
	/// other code clears it. An unknown Pl or At string adds nothing.
	/// </summary>
	void MissReturn (string Pl, string At)
	{
		if (Pl == "Lisa")
		{
			if (At == "PunchL")
			{
				if (!PC_HUD.MissSomething)
				{
					PC_HUD.MissSomething = true;
					// float.Parse uses the current culture and throws FormatException if the table
					// cell is not numeric, so the column-4 text must parse on the player's locale.
					PC_HUD.MissRefundPool += float.Parse(MenuDatabase.L1[4]);
				}
			}

			if (At == "PunchR")
			{
				if (!PC_HUD.MissSomething)
				{
					PC_HUD.MissSomething = true;
					PC_HUD.MissRefundPool += float.Parse(MenuDatabase.L2[4]);
				}
			}

			if (At == "ChinShot")
			{
				if (!PC_HUD.MissSomething)
				{
					PC_HUD.MissSomething = true;
					PC_HUD.MissRefundPool += float.Parse(MenuDatabase.L3[4]);
				}
			}

			if (At == "LegKick")
			{
				if (!PC_HUD.MissSomething)
				{
					PC_HUD.MissSomething = true;
					PC_HUD.MissRefundPool += float.Parse(MenuDatabase.L4[4]);
				}
			}

			if (At == "BodyShots")
			{
				if (!PC_HUD.MissSomething)
				{
					PC_HUD.MissSomething = true;
					// Row names do not follow the order of the checks: BodyShots reads L6 while
					// MidKick reads L5. The At string must stay paired with the same row that
					// HitReturn uses for that move.
					PC_HUD.MissRefundPool += float.Parse(MenuDatabase.L6[4]);
				}
			}

			if (At == "DashingStraight")
			{
				if (!PC_HUD.MissSomething)
				{
					PC_HUD.MissSomething = true;
					PC_HUD.MissRefundPool += float.Parse(MenuDatabase.L8[4]);
				}
			}

			if (At == "MidKick")
			{
				if (!PC_HUD.MissSomething)
				{
					PC_HUD.MissSomething = true;
					PC_HUD.MissRefundPool += float.Parse(MenuDatabase.L5[4]);
				}
			}

			if (At == "Uppercut")
			{
				if (!PC_HUD.MissSomething)
				{
					PC_HUD.MissSomething = true;
					PC_HUD.MissRefundPool += float.Parse(MenuDatabase.L7[4]);
				}

				// A missed Uppercut during a counter sequence sets DMCursor.AttackerAttacking to
				// true; the landed Uppercut in HitReturn sets it back to false.
				if (PC_HUD.CounterGo)
				{
					DMCursor.AttackerAttacking = true;
				}
			}
		}

		// Brad moves read rows B1 to B6, in the same order as the checks.
		if(Pl == "Brad")
		{
			if (At == "PunchL")
			{
				if (!PC_HUD.MissSomething)
				{
					PC_HUD.MissSomething = true;
					PC_HUD.MissRefundPool += float.Parse(MenuDatabase.B1[4]);
				}
			}

			if (At == "PunchR")
			{
				if (!PC_HUD.MissSomething)
				{
					PC_HUD.MissSomething = true;
					PC_HUD.MissRefundPool += float.Parse(MenuDatabase.B2[4]);
				}
			}

			if (At == "Elbow")
			{
				if (!PC_HUD.MissSomething)
				{
					PC_HUD.MissSomething = true;
					PC_HUD.MissRefundPool += float.Parse(MenuDatabase.B3[4]);
				}
			}

			if (At == "GutPunch")
			{
				if (!PC_HUD.MissSomething)
				{
					PC_HUD.MissSomething = true;
					PC_HUD.MissRefundPool += float.Parse(MenuDatabase.B4[4]);
				}
			}

			if (At == "ToeKick")
			{
				if (!PC_HUD.MissSomething)
				{
					PC_HUD.MissSomething = true;
					PC_HUD.MissRefundPool += float.Parse(MenuDatabase.B5[4]);
				}
			}

			if (At == "Uppercut")
			{
				if (!PC_HUD.MissSomething)
				{
					PC_HUD.MissSomething = true;
					PC_HUD.MissRefundPool += float.Parse(MenuDatabase.B6[4]);
				}

				if (PC_HUD.CounterGo)
				{
					DMCursor.AttackerAttacking = true;
				}
			}
		}

		// Bruce rows are also out of order: PlexPunch reads BR4, LowKick BR3, Cotovelada BR6,
		// HighKick BR7, SpinKick BR8 and SuaveSweep BR9.
		if(Pl == "Bruce")
		{
			if (At == "PunchL")
			{
				if (!PC_HUD.MissSomething)
				{
					PC_HUD.MissSomething = true;
					PC_HUD.MissRefundPool += float.Parse(MenuDatabase.BR1[4]);
				}
			}

			if (At == "PunchR")
			{
				if (!PC_HUD.MissSomething)
				{
					PC_HUD.MissSomething = true;
					PC_HUD.MissRefundPool += float.Parse(MenuDatabase.BR2[4]);
				}
			}

			if (At == "PlexPunch")
			{
				if (!PC_HUD.MissSomething)
				{
					PC_HUD.MissSomething = true;
					PC_HUD.MissRefundPool += float.Parse(MenuDatabase.BR4[4]);
				}
			}

			if (At == "LowKick")
			{
				if (!PC_HUD.MissSomething)
				{
					PC_HUD.MissSomething = true;
					PC_HUD.MissRefundPool += float.Parse(MenuDatabase.BR3[4]);
				}
			}

			if (At == "TallyKick")
			{
				if (!PC_HUD.MissSomething)
				{
					PC_HUD.MissSomething = true;
					PC_HUD.MissRefundPool += float.Parse(MenuDatabase.BR5[4]);
				}
			}

			if (At == "SpinKick")
			{
				if (!PC_HUD.MissSomething)
				{
					PC_HUD.MissSomething = true;
					PC_HUD.MissRefundPool += float.Parse(MenuDatabase.BR8[4]);
				}
			}

			if (At == "SuaveSweep")
			{
				if (!PC_HUD.MissSomething)
				{
					PC_HUD.MissSomething = true;
					PC_HUD.MissRefundPool += float.Parse(MenuDatabase.BR9[4]);
				}
			}

			if (At == "Cotovelada")
			{
				if (!PC_HUD.MissSomething)
				{
					PC_HUD.MissSomething = true;
					PC_HUD.MissRefundPool += float.Parse(MenuDatabase.BR6[4]);
				}
			}

			if (At == "HighKick")
			{
				if (!PC_HUD.MissSomething)
				{
					PC_HUD.MissSomething = true;
					PC_HUD.MissRefundPool += float.Parse(MenuDatabase.BR7[4]);
				}

				// HighKick is Bruce's counter-sequence finisher, mirroring the Uppercut handling
				// in the other two branches.
				if (PC_HUD.CounterGo)
				{
					DMCursor.AttackerAttacking = true;
				}
			}
		}
	}

	void Miss2 ()
	{
		// Lightweight miss: it only spawns the popup and plays the sound, so QT and buff tags
		// leave Misses, ComboHits and KDS untouched.
		var status = Instantiate(Status, new Vector2(transform.position.x, Height + HeightDamageClass), Quaternion.identity);
		status.transform.parent = transform;
		StatusBase statusbase = status.GetComponentInChildren<StatusBase>();
		statusbase.Status = "Miss";
		AudioSource.PlayClipAtPoint(PunchWindUp, new Vector3(0, 0, 0), Game_State.SF_Vol);
		statusbase.pid = PersonalNum;
	}

	void Evaded ()
	{
		// Same as Miss2 except for the label and for spawning at the status height rather than the
		// damage height.
		var status = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		status.transform.parent = transform;
		StatusBase statusbase = status.GetComponentInChildren<StatusBase>();
		statusbase.Status = "EVADE";
		AudioSource.PlayClipAtPoint(PunchWindUp, new Vector3(0, 0, 0), Game_State.SF_Vol);
		statusbase.pid = PersonalNum;
	}

	void Blocked ()
	{
		// StatusId 302 marks the popup as a block. Block branches call this after DMG, so both the
		// reduced damage number and the block label appear.
		var status = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		status.transform.parent = transform;
		StatusBase statusbase = status.GetComponentInChildren<StatusBase>();
		statusbase.Status = "Block";
		statusbase.StatusId = 302;
		statusbase.pid = PersonalNum;
	}

	void Countered ()
	{
		// The counter path deals no damage and calls no MissReturn. It sets Counter to 3 (a failed
		// grapple sets 1) and raises PC_HUD.Refunder for code outside this class to act on.
		var status = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		status.transform.parent = transform;
		StatusBase statusbase = status.GetComponentInChildren<StatusBase>();
		statusbase.Status = "Counter";
		statusbase.StatusId = 303;
		statusbase.pid = PersonalNum;
		transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 0;
		transform.parent.GetComponent<TutorialJohn_Obj>().Counter = 3;
		PC_HUD.Refunder = true;
	}

	//Calculative Stats
	void AccMod ()
	{
		// While PC_HUD.SafeTrue is set, neither roll is redrawn, so each attack reuses the
		// previous AccuracyRand and DefenseRand. DMG turns SafeTrue on when SafeChance is pending
		// and off on LastSafeHit.
		if (!PC_HUD.SafeTrue)
		{
			AccuracyRand = Random.Range(0, 101);
		}

		// AcupTurn and BlindTurn here are the player's counters on PC_HUD, not the enemy's. Each
		// scales the move's base accuracy and rounds up, and when both are active the two factors
		// are applied in this order.
		if (PC_HUD.AcupTurn > 0)
		{
			Accuracy = Mathf.Ceil(Accuracy * 1.2f);
		}

		if (PC_HUD.BlindTurn > 0)
		{
			Accuracy = Mathf.Ceil(Accuracy * 0.8f);
		}

		// Combo bonus of 10 percent per current ComboHits, applied to the already-scaled accuracy
		// and not rounded: 90 with two combo hits gives about 108. This is why Miss resets
		// ComboHits.
		Accuracy = Accuracy + ((PC_HUD.ComboHits * 0.1f) * Accuracy);

		// The special flags add a flat 10 once and are cleared in the same call. Bruce's LowKick
		// and TallyKick handlers set their flags on a clean hit, so Bruce's next AccMod call gets
		// +10 for each flag that is set, up to +20.
		if (PC_HUD.Player == "Brad")
		{
			if (Brad_PC.GutPunchSpecial)
			{
				Accuracy = Accuracy + 10;
				Brad_PC.GutPunchSpecial = false;
			}
		}

		if (PC_HUD.Player == "Bruce")
		{
			if (Bruce_PC.BruceLowKickSpecial)
			{
				Accuracy = Accuracy + 10;
				Bruce_PC.BruceLowKickSpecial = false;
			}

			if (Bruce_PC.BruceTallyKickSpecial)
			{
				Accuracy = Accuracy + 10;
				Bruce_PC.BruceTallyKickSpecial = false;
			}
		}

		if (!PC_HUD.SafeTrue)
		{
			// DefenseRand is redrawn last, under the same SafeTrue rule; handlers that skip AccMod
			// (BrucePunchL/R) set DefenseRand themselves.
			DefenseRand = Random.Range(0, 101);
		}
	}
	
	void DmgMod ()
	{
		// Facing test: when the attacker's flip differs from the enemy's FlipState, damage is
		// raised 20 percent and rounded up (11 becomes 14) and CritColor is set for the popup.
		if (PC_HUD.AggressorFlip != transform.parent.GetComponent<TutorialJohn_Obj>().FlipState)
		{
			damage = Mathf.Ceil(damage * 1.2f);
			CritColor = true;
		}

		if (PC_HUD.AggressorFlip == transform.parent.GetComponent<TutorialJohn_Obj>().FlipState)
		{
			CritColor = false;
		}

		// Remaining multipliers each round up in turn, so their order matters: 11 goes to 14
		// (facing), 17 (player AtupTurn), 21 (enemy ExposedTurn), then 19 with the player's
		// AtdownTurn at 0.9.
		if (PC_HUD.AtupTurn > 0)
		{
			damage = Mathf.Ceil(damage * 1.2f);
		}

		if(transform.parent.GetComponent<TutorialJohn_Obj>().ExposedTurn > 0)
		{
			damage = Mathf.Ceil(damage * 1.2f);
		}

		if (PC_HUD.AtdownTurn > 0)
		{
			damage = Mathf.Ceil(damage * 0.9f);
		}
	}

	void DMG ()
	{
		// Shows the hit and records its side effects. Callers must have finished adjusting damage,
		// including block halving, before calling, because BasicDamage takes the value as it
		// stands.
		var damage_pop = Instantiate(Damage, new Vector2(transform.position.x, Height + HeightDamageClass), Quaternion.identity);
		damage_pop.transform.parent = transform;
		DamageBase damagebase = damage_pop.GetComponentInChildren<DamageBase>();
		damagebase.BasicDamage = damage;

		// Flip is true when the attacker stands to the right of the enemy; at equal x it stays
		// false.
		if (PC_HUD.AggressorPosition.x > transform.parent.GetComponent<TutorialJohn_Obj>().transform.position.x)
		{
			damagebase.Flip = true;
		}

		if (PC_HUD.AggressorPosition.x <= transform.parent.GetComponent<TutorialJohn_Obj>().transform.position.x)
		{
			damagebase.Flip = false;
		}

		// Armor loses the damage truncated to an integer on every hit, with no floor. It can go
		// below zero, which HeatherBuff2 still treats as no armor (<= 0).
		transform.parent.GetComponent<TutorialJohn_Obj>().Armor -= (int)damage;
		damagebase.Critical = CritColor;

        // SafeChance arms SafeTrue for later AccMod calls. Because the LastSafeHit check runs
        // second, SafeTrue ends false when both flags are set in one call.
        if (PC_HUD.SafeChance)
        {
            PC_HUD.SafeTrue = true;
            PC_HUD.SafeChance = false;
        }

        if (PC_HUD.LastSafeHit)
        {
            PC_HUD.SafeTrue = false;
            PC_HUD.LastSafeHit = false;
        }

		// Any landed or blocked hit ends the miss streak, clearing Misses and both streak flags
		// that Miss raised.
		PC_HUD.HitSomethingInTurn = true;
		PC_HUD.Misses = 0;
		PC_HUD.Pity = false;
		PC_HUD.Whiff = false;

		// CanFall is raised only when all three MCursor slots and all three ComboNum values are 0.
		if(MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && MCursor.ComboNum1 == 0 && MCursor.ComboNum2 == 0 && MCursor.ComboNum3 == 0)
		{
			PC_HUD.CanFall = true;
		}

		// Resets the enemy's animation progress and flags hit stun, so every DMG call restarts the
		// hurt animation on TutorialJohn_Obj.
		transform.parent.GetComponent<TutorialJohn_Obj>().AnimationEnd = 0;
		transform.parent.GetComponent<TutorialJohn_Obj>().EntHitStun = true;
	}

	/// <summary>
	/// Sets the parameters on ShakeOnKeyPress's static fields and raises PC_HUD.ScreenShaker; in
	/// this class only the KnucklePunch handler calls it.
	/// </summary>
	void HorizontalShake ()
	{
		//Screen Shaker
		PC_HUD.ScreenShaker = true;
		ShakeOnKeyPress.BasicFadeOutTime = 0.2f;
		ShakeOnKeyPress.BasicMagnitude = 60f;
		ShakeOnKeyPress.BasicRoughness = 25f;
		ShakeOnKeyPress.VertShake = false;
		ShakeOnKeyPress.HoriShake = true;
	}

	/// <summary>
	/// Vertical variant: longer fade (0.4 against 0.2), larger magnitude and lower roughness than
	/// HorizontalShake.
	/// </summary>
	void VerticalShake ()
	{
		//Screen Shaker
		PC_HUD.ScreenShaker = true;
		ShakeOnKeyPress.BasicFadeOutTime = 0.4f;
		ShakeOnKeyPress.BasicMagnitude = 80f;
		ShakeOnKeyPress.BasicRoughness = 20f;
		ShakeOnKeyPress.VertShake = true;
		ShakeOnKeyPress.HoriShake = false;
	}

	/// <summary>
	/// Awards resources for a landed or blocked move. Strikes add combo and hit counts and RawFP
	/// once per swing, grapples build RefundMod, and finishers set Finisher. The Pl string chooses
	/// the branch and At chooses the move; unknown strings change only the damage total.
	/// </summary>
	void HitReturn (string Pl, string At)
	{	
		//Lisa's Moves
		if (Pl == "Lisa")
		{
			// Each character's running total adds the current damage truncated to an integer,
			// whatever At is, so the total grows even for At values with no branch below.
			PC_HUD.LisaDamageDelt += (int)damage;

			if (At == "PunchL")
			{
				// HitSomething latches the first contact of a swing: only that contact adds
				// ComboHits, Hits and RawFP, and later contacts add nothing until the flag is
				// cleared outside this class.
				if (!PC_HUD.HitSomething)
				{
					PC_HUD.HitSomething = true;
					PC_HUD.ComboHits += 1;
					PC_HUD.Hits += 1;
					PC_HUD.RawFP += float.Parse(MenuDatabase.L1[4]);
				}

				// ReFundOut works the same way for the refund effect: only the first qualifying
				// hit sets NuRefundBase.Zactive.
				if (!PC_HUD.ReFundOut)
				{
					PC_HUD.ReFundOut = true;
					NuRefundBase.Zactive = true;
				}

				// RegCombo marks that a regular strike has landed, which the finisher checks below
				// and in ChinShot require.
				PC_HUD.RegCombo = true;
			}

			if (At == "PunchR")
			{
				if (!PC_HUD.HitSomething)
				{
					PC_HUD.HitSomething = true;
					PC_HUD.ComboHits += 1;
					PC_HUD.Hits += 1;
					PC_HUD.RawFP += float.Parse(MenuDatabase.L2[4]);
				}

				if (!PC_HUD.ReFundOut)
				{
					PC_HUD.ReFundOut = true;
					NuRefundBase.Zactive = true;
				}

				PC_HUD.RegCombo = true;
			}

			if (At == "ChinShot")
			{
				if (!PC_HUD.HitSomething)
				{
					PC_HUD.HitSomething = true;
					PC_HUD.ComboHits += 1;
					PC_HUD.Hits += 1;
					PC_HUD.RawFP += float.Parse(MenuDatabase.L3[4]);
				}

				if (!PC_HUD.ReFundOut)
				{
					PC_HUD.ReFundOut = true;
					NuRefundBase.Zactive = true;
				}

				PC_HUD.RegCombo = true;
			}


			if (At == "LegKick")
			{
				if (!PC_HUD.HitSomething)
				{
					PC_HUD.HitSomething = true;
					PC_HUD.ComboHits += 1;
					PC_HUD.Hits += 1;
					PC_HUD.RawFP += float.Parse(MenuDatabase.L4[4]);
				}

				if (!PC_HUD.ReFundOut)
				{
					PC_HUD.ReFundOut = true;
					NuRefundBase.Zactive = true;
				}

				PC_HUD.RegCombo = true;
			}

			if (At == "BodyShots")
			{
				if (!PC_HUD.HitSomething)
				{
					PC_HUD.HitSomething = true;
					PC_HUD.ComboHits += 1;
					PC_HUD.Hits += 1;
					// BodyShots adds only half of its table cost, so a cost of 8 adds 4; SpinKick
					// does the same for Bruce.
					PC_HUD.RawFP += (float.Parse(MenuDatabase.L6[4]) / 2);
				}

				if (!PC_HUD.ReFundOut)
				{
					PC_HUD.ReFundOut = true;
					NuRefundBase.Zactive = true;
				}
			
				PC_HUD.RegCombo = true;
			}

			if (At == "DashingStraight")
			{
				if (!PC_HUD.HitSomething)
				{
					PC_HUD.HitSomething = true;
					PC_HUD.RawFP += float.Parse(MenuDatabase.L8[4]);
				}

				// DashingStraight counts as a hit only when it closes a combo: no queued slots, a
				// regular combo in progress and at least one prior ComboHit. Otherwise it adds
				// RawFP without touching Hits or ComboHits.
				if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && PC_HUD.RegCombo && PC_HUD.ComboHits > 0)
				{
					PC_HUD.Hits += 1;
					PC_HUD.ComboHits += 1;
					PC_HUD.Finisher = true;
				}

				if (MCursor.Slot1 != 0 || MCursor.Slot2 != 0 || MCursor.Slot3 != 0 && PC_HUD.RegCombo)
				{
					PC_HUD.HighRisk = true;
				}

				// StraightTurns is set to 6 on every DashingStraight hit, finisher or not.
				Lisa_PC.StraightTurns = 6;
			}

			if (At == "MidKick")
			{
				if (!PC_HUD.HitSomething)
				{
					PC_HUD.HitSomething = true;
					PC_HUD.ComboHits += 1;
					PC_HUD.Hits += 1;
					PC_HUD.RawFP += (float.Parse(MenuDatabase.L5[4]));
				}

				if (!PC_HUD.ReFundOut)
				{
					PC_HUD.ReFundOut = true;
					NuRefundBase.Zactive = true;
				}

				PC_HUD.RegCombo = true;
			}

			if (At == "Uppercut")
			{
				if (!PC_HUD.HitSomething)
				{
					PC_HUD.HitSomething = true;
					PC_HUD.RawFP += float.Parse(MenuDatabase.L7[4]);
				}

				// RegCombo is set before the finisher test, so here only the empty slots and
				// ComboHits > 0 decide Finisher.
				PC_HUD.RegCombo = true;

				if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && PC_HUD.RegCombo && PC_HUD.ComboHits > 0)
				{
					PC_HUD.Finisher = true;
				}
				
				Lisa_PC.UpperCutTurns = 3;
				
				if (PC_HUD.CounterGo)
				{
					DMCursor.AttackerAttacking = false;
				}
				
				// Unlike DashingStraight, Lisa's Uppercut adds to Hits and ComboHits on every
				// call, after the finisher test, so the test sees only the earlier ComboHits.
				PC_HUD.Hits += 1;
				PC_HUD.ComboHits += 1;

				if (!PC_HUD.ReFundOut)
				{
					PC_HUD.ReFundOut = true;
					NuRefundBase.Zactive = true;
				}
			}

			// A successful grab only adds the grapple cost to RawFP; the grab handler has already
			// zeroed ComboHits and set HitSomething.
			if(At == "Grapple")
			{
				PC_HUD.RawFP += float.Parse(MenuDatabase.L9[4]);
			}

			if (At == "KnucklePunch")
			{
				if (!PC_HUD.UsedGrapple)
				{
					// The first grapple attack after a grab sets RefundMod to 0.3, and each
					// grapple move used for the first time adds 0.1 more. KnucklePunch then
					// AbDestroyer gives 0.4 then 0.5, and repeating KnucklePunch adds only RawFP.
					PC_HUD.RefundMod = 0.3f;
				}

				PC_HUD.UsedGrapple = true;
				PC_HUD.RawFP += float.Parse(MenuDatabase.L11[4]);

				if (!PC_HUD.ClinchPunch)
				{
					PC_HUD.UniqueGrapples += 1;
					PC_HUD.ClinchPunch = true;
					PC_HUD.RefundMod += 0.1f;

				}
			}

			if (At == "AbDestroyer")
			{
				if (!PC_HUD.UsedGrapple)
				{
					PC_HUD.RefundMod = 0.3f;
				}

				PC_HUD.UsedGrapple = true;
				PC_HUD.RawFP += float.Parse(MenuDatabase.L12[4]);

				if (!PC_HUD.AbDestroyer)
				{
					PC_HUD.UniqueGrapples += 1;
					PC_HUD.AbDestroyer = true;
					PC_HUD.RefundMod += 0.1f;

				}
			}

			if (At == "SkullCrusher")
			{
				if (!PC_HUD.UsedGrapple)
				{
					PC_HUD.RefundMod = 0.3f;
				}

				PC_HUD.UsedGrapple = true;
				
				PC_HUD.RawFP += float.Parse(MenuDatabase.L13[4]);

				if (!PC_HUD.SkullCrusher)
				{
					PC_HUD.UniqueGrapples += 1;
					PC_HUD.SkullCrusher = true;
					PC_HUD.RefundMod += 0.1f;
				}
			}

			if (At == "Hiptoss")
			{
				if (!PC_HUD.UsedGrapple)
				{
					PC_HUD.RefundMod = 0.3f;
				}

				PC_HUD.UsedGrapple = true;
				
				PC_HUD.RawFP += float.Parse(MenuDatabase.L14[4]);

				if (!PC_HUD.HipToss)
				{
					PC_HUD.UniqueGrapples += 1;
					PC_HUD.HipToss = true;
					PC_HUD.RefundMod += 0.1f;
				}
			}
		}

		//Brad's Moves
		if (Pl == "Brad")
		{
			PC_HUD.BradDamageDelt += (int)damage;

			if (At == "PunchL")
			{
				if (!PC_HUD.HitSomething)
				{
					PC_HUD.HitSomething = true;
					PC_HUD.ComboHits += 1;
					PC_HUD.Hits += 1;
					PC_HUD.RawFP += float.Parse(MenuDatabase.B1[4]);
				}

				if (!PC_HUD.ReFundOut)
				{
					PC_HUD.ReFundOut = true;
					NuRefundBase.Zactive = true;
				}

				PC_HUD.RegCombo = true;
			}

			if (At == "PunchR")
			{
				if (!PC_HUD.HitSomething)
				{
					PC_HUD.HitSomething = true;
					PC_HUD.ComboHits += 1;
					PC_HUD.Hits += 1;
					PC_HUD.RawFP += float.Parse(MenuDatabase.B2[4]);
				}

				if (!PC_HUD.ReFundOut)
				{
					PC_HUD.ReFundOut = true;
					NuRefundBase.Zactive = true;
				}

				PC_HUD.RegCombo = true;
			}

			if (At == "Elbow")
			{
				if (!PC_HUD.HitSomething)
				{
					PC_HUD.HitSomething = true;
					PC_HUD.ComboHits += 1;
					PC_HUD.Hits += 1;
					PC_HUD.RawFP += float.Parse(MenuDatabase.B3[4]);
				}

				if (!PC_HUD.ReFundOut)
				{
					PC_HUD.ReFundOut = true;
					NuRefundBase.Zactive = true;
				}
					
				PC_HUD.RegCombo = true;

			}


			if (At == "GutPunch")
			{
				if (!PC_HUD.HitSomething)
				{
					PC_HUD.HitSomething = true;
					PC_HUD.ComboHits += 1;
					PC_HUD.Hits += 1;
					PC_HUD.RawFP += float.Parse(MenuDatabase.B4[4]);
				}

				if (!PC_HUD.ReFundOut)
				{
					PC_HUD.ReFundOut = true;
					NuRefundBase.Zactive = true;
				}

				PC_HUD.RegCombo = true;
			}

			if (At == "ToeKick")
			{
				if (!PC_HUD.HitSomething)
				{
					PC_HUD.HitSomething = true;
					PC_HUD.ComboHits += 1;
					PC_HUD.Hits += 1;
					PC_HUD.RawFP += float.Parse(MenuDatabase.B5[4]);
				}

				if (!PC_HUD.ReFundOut)
				{
					PC_HUD.ReFundOut = true;
					NuRefundBase.Zactive = true;
				}

				PC_HUD.RegCombo = true;
			}


			// Brad's Uppercut follows the DashingStraight rule: Hits and ComboHits rise only when
			// it lands as a finisher.
			if (At == "Uppercut")
			{
				if (!PC_HUD.HitSomething)
				{
					PC_HUD.HitSomething = true;
					PC_HUD.RawFP += float.Parse(MenuDatabase.B6[4]);
				}
				
				if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && PC_HUD.RegCombo && PC_HUD.ComboHits > 0)
				{
					PC_HUD.Hits += 1;
					PC_HUD.ComboHits += 1;
					PC_HUD.Finisher = true;
				}

				// BradUpperCutTurns is set to 3 on every call, finisher or not.
				Brad_PC.BradUpperCutTurns = 3;
				
				
				if (PC_HUD.CounterGo)
				{
					DMCursor.AttackerAttacking = false;
				}
			}

			if(At == "Grapple")
			{
				// Brad's grab cost comes from row B7, while his grapple attacks use B9 to B14.
				PC_HUD.RawFP += float.Parse(MenuDatabase.B7[4]);
			}

			if (At == "GrapplePunch")
			{
				if (!PC_HUD.UsedGrapple)
				{
					PC_HUD.RefundMod = 0.3f;
				}

				PC_HUD.UsedGrapple = true;
				PC_HUD.RawFP += float.Parse(MenuDatabase.B9[4]);

				if (!PC_HUD.GrapPunch)
				{
					PC_HUD.UniqueGrapples += 1;
					PC_HUD.GrapPunch = true;
					PC_HUD.RefundMod += 0.1f;

				}
			}

			if (At == "GrappleHeadbutt")
			{
				if (!PC_HUD.UsedGrapple)
				{
					PC_HUD.RefundMod = 0.3f;
				}

				PC_HUD.UsedGrapple = true;
				PC_HUD.RawFP += float.Parse(MenuDatabase.B10[4]);

				if (!PC_HUD.GrapHeadbutt)
				{
					PC_HUD.UniqueGrapples += 1;
					PC_HUD.GrapHeadbutt = true;
					PC_HUD.RefundMod += 0.1f;

				}
			}

			if (At == "BodySlam")
			{
				if (!PC_HUD.UsedGrapple)
				{
					PC_HUD.RefundMod = 0.3f;
				}

				PC_HUD.UsedGrapple = true;
				PC_HUD.RawFP += float.Parse(MenuDatabase.B11[4]);

				if (!PC_HUD.BodySlam)
				{
					PC_HUD.UniqueGrapples += 1;
					PC_HUD.BodySlam = true;
					PC_HUD.RefundMod += 0.1f;

				}
			}

			if (At == "BrainBuster")
			{
				if (!PC_HUD.UsedGrapple)
				{
					PC_HUD.RefundMod = 0.3f;
				}

				PC_HUD.UsedGrapple = true;
				PC_HUD.RawFP += float.Parse(MenuDatabase.B12[4]);

				if (!PC_HUD.BrainBuster)
				{
					PC_HUD.UniqueGrapples += 1;
					PC_HUD.BrainBuster = true;
					PC_HUD.RefundMod += 0.1f;
				}
			}

			if (At == "PileDriver")
			{
				if (!PC_HUD.UsedGrapple)
				{
					PC_HUD.RefundMod = 0.3f;
				}

				PC_HUD.UsedGrapple = true;
				PC_HUD.RawFP += float.Parse(MenuDatabase.B13[4]);

				if (!PC_HUD.PileDriver)
				{
					PC_HUD.UniqueGrapples += 1;
					PC_HUD.PileDriver = true;
					PC_HUD.RefundMod += 0.1f;
				}
			}

			if (At == "BradPlex")
			{
				if (!PC_HUD.UsedGrapple)
				{
					PC_HUD.RefundMod = 0.3f;
				}

				PC_HUD.UsedGrapple = true;
				
				PC_HUD.RawFP += float.Parse(MenuDatabase.B14[4]);

				if (!PC_HUD.MexPlex)
				{
					PC_HUD.UniqueGrapples += 1;
					PC_HUD.MexPlex = true;
					PC_HUD.RefundMod += 0.1f;
				}
			}
		}

		//Bruce's Moves
		if (Pl == "Bruce")
		{
			PC_HUD.BruceDamageDelt += (int)damage;

			if (At == "PunchL")
			{
				if (!PC_HUD.HitSomething)
				{
					PC_HUD.HitSomething = true;
					PC_HUD.ComboHits += 1;
					PC_HUD.Hits += 1;
					PC_HUD.RawFP += float.Parse(MenuDatabase.BR1[4]);
				}

				if (!PC_HUD.ReFundOut)
				{
					PC_HUD.ReFundOut = true;
					NuRefundBase.Zactive = true;
				}

				PC_HUD.RegCombo = true;
			}

			if (At == "PunchR")
			{
				if (!PC_HUD.HitSomething)
				{
					PC_HUD.HitSomething = true;
					PC_HUD.ComboHits += 1;
					PC_HUD.Hits += 1;
					PC_HUD.RawFP += float.Parse(MenuDatabase.BR2[4]);
				}

				if (!PC_HUD.ReFundOut)
				{
					PC_HUD.ReFundOut = true;
					NuRefundBase.Zactive = true;
				}

				PC_HUD.RegCombo = true;
			}

			if (At == "PlexPunch")
			{
				if (!PC_HUD.HitSomething)
				{
					PC_HUD.HitSomething = true;
					PC_HUD.ComboHits += 1;
					PC_HUD.Hits += 1;
					PC_HUD.RawFP += float.Parse(MenuDatabase.BR4[4]);
				}

				if (!PC_HUD.ReFundOut)
				{
					PC_HUD.ReFundOut = true;
					NuRefundBase.Zactive = true;
				}

				PC_HUD.RegCombo = true;
			}


			if (At == "LowKick")
			{
				if (!PC_HUD.HitSomething)
				{
					PC_HUD.HitSomething = true;
					PC_HUD.ComboHits += 1;
					PC_HUD.Hits += 1;
					PC_HUD.RawFP += float.Parse(MenuDatabase.BR3[4]);
				}

				if (!PC_HUD.ReFundOut)
				{
					PC_HUD.ReFundOut = true;
					NuRefundBase.Zactive = true;
				}
			
				PC_HUD.RegCombo = true;
			}

			if (At == "TallyKick")
			{
				if (!PC_HUD.HitSomething)
				{
					PC_HUD.HitSomething = true;
					PC_HUD.ComboHits += 1;
					PC_HUD.Hits += 1;
					PC_HUD.RawFP += float.Parse(MenuDatabase.BR5[4]);
				}

				if (!PC_HUD.ReFundOut)
				{
					PC_HUD.ReFundOut = true;
					NuRefundBase.Zactive = true;
				}

				PC_HUD.RegCombo = true;
			}

			if (At == "SpinKick")
			{
				if (!PC_HUD.HitSomething)
				{
					PC_HUD.HitSomething = true;
					PC_HUD.ComboHits += 1;
					PC_HUD.Hits += 1;
					// Half cost as with BodyShots.
					PC_HUD.RawFP += (float.Parse(MenuDatabase.BR8[4]) / 2);
				}

				if (!PC_HUD.ReFundOut)
				{
					PC_HUD.ReFundOut = true;
					NuRefundBase.Zactive = true;
				}
			
				PC_HUD.RegCombo = true;
			}

			if (At == "SuaveSweep")
			{
				if (!PC_HUD.HitSomething)
				{
					PC_HUD.HitSomething = true;
					PC_HUD.ComboHits += 1;
					PC_HUD.Hits += 1;
					PC_HUD.RawFP += float.Parse(MenuDatabase.BR9[4]);
				}
					
				if (!PC_HUD.ReFundOut)
				{
					PC_HUD.ReFundOut = true;
					NuRefundBase.Zactive = true;
				}	

				PC_HUD.RegCombo = true;
			}

			if (At == "Cotovelada")
			{
				if (!PC_HUD.HitSomething)
				{
					PC_HUD.HitSomething = true;
					PC_HUD.ComboHits += 1;
					PC_HUD.Hits += 1;
					PC_HUD.RawFP += float.Parse(MenuDatabase.BR6[4]);
				}
				
				if (!PC_HUD.ReFundOut)
				{
					PC_HUD.ReFundOut = true;
					NuRefundBase.Zactive = true;
				}

				PC_HUD.RegCombo = true;
			}

			if (At == "HighKick")
			{
				if (!PC_HUD.HitSomething)
				{
					PC_HUD.HitSomething = true;
					PC_HUD.RawFP += float.Parse(MenuDatabase.BR7[4]);
				}
				
				if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && PC_HUD.RegCombo && PC_HUD.ComboHits > 0)
				{
					PC_HUD.Hits += 1;
					PC_HUD.ComboHits += 1;
					PC_HUD.Finisher = true;
				}

				// HPTurns is set to 3 on every HighKick hit.
				Bruce_PC.HPTurns = 3;
								
				if (PC_HUD.CounterGo)
				{
					DMCursor.AttackerAttacking = false;
				}
			}


			// Bruce's grab cost comes from BR10, his JamDestroyer from BR12.
			if(At == "Grapple")
			{
				PC_HUD.RawFP += float.Parse(MenuDatabase.BR10[4]);
			}

			if (At == "JamDestroyer")
			{
				if (!PC_HUD.UsedGrapple)
				{
					PC_HUD.RefundMod = 0.3f;
				}

				PC_HUD.UsedGrapple = true;
				PC_HUD.RawFP += float.Parse(MenuDatabase.BR12[4]);

				if (!PC_HUD.Jamdestroyer)
				{
					PC_HUD.UniqueGrapples += 1;
					PC_HUD.Jamdestroyer = true;
					PC_HUD.RefundMod += 0.1f;
				}
			}
		}
	}

	/// <summary>
	/// Shifts PC_HUD's three turn-timer slots like a queue: each call pushes slot 1 into slot 2 and
	/// slot 2 into slot 3, refills slot 1 with 190 and time 0, and lowers Turn by one. At Turn 0 no
	/// branch runs.
	/// </summary>
	void Turn ()
	{
        // From Turn 3, only slot 1 is refilled, since nothing is queued behind it yet.
        if (PC_HUD.Turn == 3)
        {
            PC_HUD.TurnAlarm1 = 190;
	        PC_HUD.TurnBase1 = 190;
            PC_HUD.Time1 = 0;
            PC_HUD.Turn = 2;
        }

        else if (PC_HUD.Turn == 2)
        {
            PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm1;
	        PC_HUD.TurnBase2 = PC_HUD.TurnBase1;
            PC_HUD.Time2 = PC_HUD.Time1;
            PC_HUD.TurnAlarm1 = 190;
	        PC_HUD.TurnBase1 = 190;
            PC_HUD.Time1 = 0;
            PC_HUD.Turn = 1;
        }

        else if (PC_HUD.Turn == 1)
        {
            // Slot 3 is copied before slot 2 is overwritten; swapping these steps would copy the
            // new slot 1 values twice.
            PC_HUD.TurnAlarm3 = PC_HUD.TurnAlarm2;
	        PC_HUD.TurnBase3 = PC_HUD.TurnBase2;
            PC_HUD.Time3 = PC_HUD.Time2;
            PC_HUD.TurnAlarm2 = PC_HUD.TurnAlarm1;
	        PC_HUD.TurnBase2 = PC_HUD.TurnBase1;
            PC_HUD.Time2 = PC_HUD.Time1;
            PC_HUD.TurnAlarm1 = 190;
	        PC_HUD.TurnBase1 = 190;
            PC_HUD.Time1 = 0;
            PC_HUD.Turn = 0;
        }
    }

	/// <summary>
	/// Tags are tested with independent ifs, so a collision runs at most the one block whose tag
	/// matches. The first group needs a standing, living enemy; the second needs a held, living
	/// enemy.
	/// </summary>
	void OnCollisionEnter2D(Collision2D col)
	{
		// Fall must be 0 and Dead false, so an enemy that is falling or dead ignores strikes,
		// grabs, previews and buffs.
		if (transform.parent.GetComponent<TutorialJohn_Obj>().Fall == 0 && transform.parent.GetComponent<TutorialJohn_Obj>().Dead == false)
		{
			
			if(col.gameObject.tag == "LisaKnucklePunch")
			{	
				
				// KnucklePunch skips accuracy and defense rolls entirely and always lands for 30
				// to 32 damage before modifiers.
				damage = Random.Range(30, 33);

				DmgMod ();

				Debuff = 50;

				if (PC_HUD.SceneState > 0)
				{
					// When SceneState > 0, Debuff 999 beats any roll, so Bleed runs every time,
					// still subject to its own health and BleedTurn guard.
					Debuff = 999;
				}

				DebuffRand = Random.Range(0, 101);

				Critical = 10;

				CriticalRand = Random.Range(0, 101);

				// The critical roll comes after DmgMod, so it multiplies the modified damage: 31
				// becomes 38.
				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				if(Debuff >= DebuffRand)
				{
					Bleed();
				}

				// In scene state 83, Health is set to 9 whatever it was and no damage is
				// subtracted, while DMG below still shows the rolled number.
				if (PC_HUD.SceneState == 83)
				{
					if(transform.parent.GetComponent<TutorialJohn_Obj>().Health >= 32)
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health = 9;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 2;
					}

					if(transform.parent.GetComponent<TutorialJohn_Obj>().Health < 32)
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health = 9;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 2;
					}
				}

				if (PC_HUD.SceneState != 83)
				{
					// Outside state 83, the modified damage is subtracted and hurt 2 selects the
					// enemy's reaction.
					transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
					transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 2;
				}
					
				AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
				HorizontalShake ();
				DMG();
				HitReturn("Lisa", "KnucklePunch");
			}

			// Preview hitboxes put the enemy in hurt state 20 without damage. Only Bruce with move
			// 102 queued in a slot sets MagicBlind to 1; Bruce without it leaves MagicBlind
			// unchanged, and any other player clears it.
			if(col.gameObject.tag == "Previews") //for bruce assist so
			{
				if (PC_HUD.Player == "Bruce")
				{
					if (MCursor.Slot1 == 102 || MCursor.Slot2 == 102 || MCursor.Slot3 == 102)
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().MagicBlind = 1;
					}
				}
				
				else
				{
					transform.parent.GetComponent<TutorialJohn_Obj>().MagicBlind = 0;
				}

				transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 20;
			}

			if (col.gameObject.tag == "GrapPreview")
			{
				// Grapple previews mark only the enemy whose EnemyID matches the grapple target
				// chosen in PC_HUD.
				if (PC_HUD.NearestEnemyForGrappleID == transform.parent.GetComponent<TutorialJohn_Obj>().EnemyID)
				{
					transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 20;
				}
			}

			//Heather's Shit
			if (col.gameObject.tag == "HeatherBuff1")
			{
				// Buff tags use a fixed 50 accuracy with no AccMod, so the buff lands on rolls 0
				// to 50 (51 of 101). An already active AtupTurn turns success into a Miss2.
				Accuracy = 50;
				AccuracyRand = Random.Range(0, 101);
				if (Accuracy >= AccuracyRand)
				{
					if(transform.parent.GetComponent<TutorialJohn_Obj>().AtupTurn <= 0)
					{
						AtUp();
					}

					else if(transform.parent.GetComponent<TutorialJohn_Obj>().AtupTurn > 0)
					{
						Miss2();
					}
				}
				if (Accuracy < AccuracyRand)
				{
					Miss2();
				}
			}
			if (col.gameObject.tag == "HeatherBuff2")
			{
				Accuracy = 50;
				AccuracyRand = Random.Range(0, 101);
				if (Accuracy >= AccuracyRand)
				{
					// Shield runs only when Armor <= 0, so a living shield cannot be stacked.
					if(transform.parent.GetComponent<TutorialJohn_Obj>().Armor <= 0)
					{
						Shield();
					}

					else if(transform.parent.GetComponent<TutorialJohn_Obj>().Armor > 0)
					{
						Miss2();
					}
				}
				if (Accuracy < AccuracyRand)
				{
					Miss2();
				}
			}

			//Dan's Shit
			if (col.gameObject.tag == "DanBuff1")
			{
				Accuracy = 50;
				AccuracyRand = Random.Range(0, 101);
				if (Accuracy >= AccuracyRand)
				{
					// Only a fresh Ac_up is allowed; while AcupTurn > 0 a successful roll still
					// shows a Miss2.
					if(transform.parent.GetComponent<TutorialJohn_Obj>().AcupTurn <= 0)
					{
						Ac_up();
					}

					else if(transform.parent.GetComponent<TutorialJohn_Obj>().AcupTurn > 0)
					{
						Miss2();
					}
				}
				if (Accuracy < AccuracyRand)
				{
					Miss2();
				}
			}

			//Holy Shitballs, Jabs
			//Lisa QT 1

			if (col.gameObject.tag == "LisaQT1")
			{
				// QT hits share one pattern: base accuracy 70, Miss2 on any failure, no HitReturn,
				// and Turn() on the first contact of the swing. Defense is checked, but
				// DefenseType is not.
				Accuracy = 70;

				// AccMod runs before damage is rolled, so player buffs, combo bonus and the
				// consumed special flags all apply to this QT.
				AccMod();

				damage = Random.Range(4, 5);

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 1;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
						AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
						// Only Lisa's QTs clear the enemy's Controller flag on a hit; the Brad and
						// Bruce QTs leave it alone.
						transform.parent.GetComponent<TutorialJohn_Obj>().Controller = false;
						DMG();
						// HitSomething gates Turn() so a multi-contact QT advances the turn slots
						// only once per swing.
						if(PC_HUD.HitSomething == false)
						{
							PC_HUD.HitSomething = true;
							Turn();
						}
					}

					if (Defense >= DefenseRand)
					{
						Miss2 ();
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss2 ();
				}
			}

			//Lisa QT 2

			if (col.gameObject.tag == "LisaQT2")
			{
				Accuracy = 70;

				AccMod();

				damage = Random.Range(4, 5);

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						// QT2 differs from QT1 only in hurt 2.
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 1;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
						AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
						transform.parent.GetComponent<TutorialJohn_Obj>().Controller = false;
						DMG();
						if(PC_HUD.HitSomething == false)
						{
							PC_HUD.HitSomething = true;
							Turn();
						}
					}

					if (Defense >= DefenseRand)
					{
						Miss2 ();
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss2 ();
				}
			}

			//Lisa QT 3

			if (col.gameObject.tag == "LisaQT3")
			{
				Accuracy = 70;

				AccMod();

				damage = Random.Range(4, 5);

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						// QT3 uses hurt 3.
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 3;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
						AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
						transform.parent.GetComponent<TutorialJohn_Obj>().Controller = false;
						DMG();
						if(PC_HUD.HitSomething == false)
						{
							PC_HUD.HitSomething = true;
							Turn();
						}
					}

					if (Defense >= DefenseRand)
					{
						Miss2 ();
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss2 ();
				}
			}

			//Real Jabs

			//Lisa Jab L

			if (col.gameObject.tag == "LisaJabL")
			{
				// Standard strike flow: base accuracy, AccMod, damage roll, DmgMod, critical roll,
				// then hit, defended or missed.
				Accuracy = 100;

				if (PC_HUD.SceneState > 0)
				{
					// Scripted tutorial states raise accuracy to 500, above any roll, so the jab
					// always passes the accuracy test.
					Accuracy = 500;
				}

				AccMod();

				// Integer range gives 8, 9 or 10.
				damage = Random.Range(8, 11);

				DmgMod();

				if (PC_HUD.SceneState > 0)
				{
					// The fixed 8 overwrites DmgMod's result, so facing and buff multipliers are
					// dropped, but the later critical roll can still raise it to 10.
					damage = 8;
				}

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				// A hit needs both Accuracy >= AccuracyRand and Defense < DefenseRand; the two
				// rolls are independent.
				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 1;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS -= 1;
						HitReturn ("Lisa", "PunchL");
						AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG ();
					}

					if (Defense >= DefenseRand)
					{
						if (DefenseType == "Evade")
						{
							Miss ();
							MissReturn ("Lisa", "PunchL");
						}
						if (DefenseType == "Counter")
						{
							Countered();
						}
						// Block halves damage and rounds up: 13 becomes 7 (6.5). The hit still
						// counts toward HitReturn, so combos and resources continue through a
						// block.
						if (DefenseType == "Block")
						{
							damage = Mathf.Ceil(damage * 0.5f);
							transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
							transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 5;
							transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
							HitReturn ("Lisa", "PunchL");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
							DMG ();
							Blocked ();
						}
					}
				}

				// Failing the accuracy roll is always a full Miss, whatever DefenseType is.
				if (Accuracy < AccuracyRand)
				{
					Miss ();
					MissReturn ("Lisa", "PunchL");
				}
			}
			
			//Lisa Jab R

			if (col.gameObject.tag == "LisaJabR")
			{
				Accuracy = 100;

				if (PC_HUD.SceneState > 0)
				{
					Accuracy = 500;
				}

				AccMod();

				damage = Random.Range(8, 11);

				DmgMod();

				if (PC_HUD.SceneState > 0)
				{
					damage = 8;
				}

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						// JabR matches JabL except for hurt 2.
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 2;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS -= 1;
						HitReturn ("Lisa", "PunchR");
						AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG ();
					}

					if (Defense >= DefenseRand)
					{
						if (DefenseType == "Evade")
						{
							Miss ();
							MissReturn ("Lisa", "PunchR");
						}
						if (DefenseType == "Counter")
						{
							Countered();
						}
						if (DefenseType == "Block")
						{
							damage = Mathf.Ceil(damage * 0.5f);
							transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
							transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 5;
							transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
							HitReturn ("Lisa", "PunchR");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
							DMG ();
							Blocked ();
						}
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss ();
					MissReturn ("Lisa", "PunchR");
				}
			}

			//Chinshot!

			if (col.gameObject.tag == "LisaChinShot")
			{
				// ChinShot ignores scripted accuracy; only its damage is fixed at 10 in tutorial
				// states.
				Accuracy = 95;

				AccMod();

				damage = Random.Range(10, 13);

				DmgMod();

				if (PC_HUD.SceneState > 0)
				{
					damage = 10;
				}

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				Debuff = 15;

				DebuffRand = Random.Range(0, 101);

				if (PC_HUD.SceneId == "Tutorial2")
				{
					// Tutorial2 lowers the stun chance to a debuff roll of exactly 0.
					Debuff = 0;
				}

				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 3;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS -= 1;
						// Stun needs a combo in progress as well as the debuff roll. The test runs
						// before HitReturn, so ComboHits counts only earlier hits.
						if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && PC_HUD.RegCombo && PC_HUD.ComboHits > 0 && (Debuff >= DebuffRand))
						{
							Stun();
						}
						HitReturn ("Lisa", "ChinShot");
						AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG();	
					}

					if (Defense >= DefenseRand)
					{
						if (DefenseType == "Evade")
						{
							Miss ();
							MissReturn ("Lisa", "ChinShot");
						}
						if (DefenseType == "Counter")
						{
							Countered();
						}
						if (DefenseType == "Block")
						{
							damage = Mathf.Ceil(damage * 0.5f);
							transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
							transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 5;
							transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
							HitReturn ("Lisa", "ChinShot");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
							DMG ();
							Blocked ();
						}
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss ();
					MissReturn ("Lisa", "ChinShot");
				}
			}

			//Uppercut

			if (col.gameObject.tag == "LisaUppercut")
			{
				Accuracy = 75;

				// The 500 accuracy override applies only in Tutorial2 with a scripted state,
				// unlike the jabs.
				if (PC_HUD.SceneState > 0 && PC_HUD.SceneId == "Tutorial2")
				{
					Accuracy = 500;
				}

				AccMod();

				// Integer range gives 25 to 28; in a scripted state it becomes a fixed 25 after
				// DmgMod.
				damage = Random.Range(25, 29); //subtle different stats

				DmgMod();

				if (PC_HUD.SceneState > 0)
				{
					damage = 25;
				}

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 1;
						// The large KDS drop sets Uppercut apart from the regular strikes, which
						// lower KDS by 1; a blocked Uppercut lowers it by 2.
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS -= 10;
						HitReturn ("Lisa", "Uppercut");
						AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG ();
					}

					if (Defense >= DefenseRand)
					{
						if (DefenseType == "Evade")
						{
							Miss ();
							MissReturn ("Lisa", "Uppercut");
						}
						if (DefenseType == "Counter")
						{
							Countered();
						}
						if (DefenseType == "Block")
						{
							damage = Mathf.Ceil(damage * 0.5f);
							transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
							transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 5;
							transform.parent.GetComponent<TutorialJohn_Obj>().KDS -= 2;
							HitReturn ("Lisa", "Uppercut");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
							DMG ();
							Blocked ();
						}
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss ();
					MissReturn ("Lisa", "Uppercut");
				}
			}

			//Leg Kick

			if (col.gameObject.tag == "LisaLegKick")
			{
				Accuracy = 90;

				AccMod();

				damage = Random.Range(12, 15); //subtle different stats

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				// Slow triggers on rolls 0 to 30 for a clean hit; a block halves the threshold to
				// 15.
				Debuff = 30;

				DebuffRand = Random.Range(0, 101);

				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 1;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS -= 1;
						HitReturn ("Lisa", "LegKick");
						AudioSource.PlayClipAtPoint(NormalKick, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG ();
						if (Debuff >= DebuffRand)
						{
							Slow();
						}
					}

					if (Defense >= DefenseRand)
					{
						if (DefenseType == "Evade")
						{
							Miss ();
							MissReturn ("Lisa", "LegKick");
						}
						if (DefenseType == "Counter")
						{
							Countered();
						}
						if (DefenseType == "Block")
						{
							damage = Mathf.Ceil(damage * 0.5f);
							transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
							transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 5;
							transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
							HitReturn ("Lisa", "LegKick");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
							DMG ();
							Blocked ();
							// Blocked debuff chance uses Debuff / 2: 30 becomes 15, so rolls 0 to
							// 15 pass.
							if (Debuff / 2 >= DebuffRand)
							{
								Slow();
							}
						}
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss ();
					MissReturn ("Lisa", "LegKick");
				}
			}

			//Lisa Body Blows

			if (col.gameObject.tag == "LisaBodyBlows")
			{
				Accuracy = 85;

				AccMod();

				damage = Random.Range(12, 15); //subtle different stats

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				// Exposed triggers on rolls 0 to 15 for a clean hit and 0 to 7.5 (rolls 0 to 7)
				// when blocked.
				Debuff = 15;

				DebuffRand = Random.Range(0, 101);

				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 3;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS -= 1;
						HitReturn ("Lisa", "BodyShots");
						AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG ();
						if (Debuff >= DebuffRand)
						{
							Exposed();
						}
					}

					if (Defense >= DefenseRand)
					{
						if (DefenseType == "Evade")
						{
							Miss ();
							MissReturn ("Lisa", "BodyShots");
						}
						if (DefenseType == "Counter")
						{
							Countered();
						}
						if (DefenseType == "Block")
						{
							damage = Mathf.Ceil(damage * 0.5f);
						    transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
							transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 5;
							transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
							HitReturn ("Lisa", "BodyShots");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
							DMG ();
							Blocked ();
							if (Debuff / 2 >= DebuffRand)
							{
								Exposed();
							}
						}
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss ();
					MissReturn ("Lisa", "BodyShots");
				}
			}

			//Lisa's More Powerful Thing

			if (col.gameObject.tag == "LisaDashingStraight")
			{
				// Accuracy depends on the player's health: 65 below 60 and 40 above 60. At exactly
				// 60 neither branch runs, so Accuracy keeps its previous value.
				if (PC_HUD.HealthPoints < 60)
				{
					Accuracy = 65;
				}

				if (PC_HUD.HealthPoints > 60)
				{
					Accuracy = 40;
				}

				AccMod();

				damage = Random.Range (25, 27);

				DmgMod();

				// Critical 40 passes on rolls 0 to 40, 41 of 101, far above the usual 6.
				Critical = 40;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 4;
						// A clean DashingStraight lowers KDS by 15, the most of Lisa's strikes.
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS -= 15;
						HitReturn ("Lisa", "DashingStraight");
						AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG ();
					}

					if (Defense >= DefenseRand)
					{
						if (DefenseType == "Evade")
						{
							Miss ();
							MissReturn ("Lisa", "DashingStraight");
						}
						if (DefenseType == "Counter")
						{
							Countered();
						}
						if (DefenseType == "Block")
						{
							damage = Mathf.Ceil(damage * 0.5f);
							transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
							transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 5;
							transform.parent.GetComponent<TutorialJohn_Obj>().KDS -= 2;
							HitReturn ("Lisa", "DashingStraight");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
							DMG ();
							Blocked ();
						}
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss ();
					MissReturn ("Lisa", "DashingStraight");
				}
			}

			//Lisa's Original Thing

			if (col.gameObject.tag == "LisaMidKick")
			{
				Accuracy = 90;

				AccMod();

				damage = Random.Range (13, 16);

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				// Exposed triggers on rolls 0 to 20 for a clean hit and 0 to 10 when blocked.
				Debuff = 20;

				DebuffRand = Random.Range(0, 101);

				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 4;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS -= 1;
						HitReturn ("Lisa", "MidKick");
						// Each clean MidKick adds 10 to Lisa_PC.MidKickSpecial; a blocked one adds
						// nothing.
						Lisa_PC.MidKickSpecial += 10;
						AudioSource.PlayClipAtPoint(NormalKick, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG ();
						if (Debuff >= DebuffRand)
						{
							Exposed();
						}
					}

					if (Defense >= DefenseRand)
					{
						if (DefenseType == "Evade")
						{
							Miss ();
							MissReturn ("Lisa", "MidKick");
						}
						if (DefenseType == "Counter")
						{
							Countered();
						}
						if (DefenseType == "Block")
						{
							damage = Mathf.Ceil(damage * 0.5f);
							transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
							transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 5;
							transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
							HitReturn ("Lisa", "MidKick");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
							DMG ();
							Blocked ();
							if (Debuff / 2 >= DebuffRand)
							{
								Exposed();
							}
						}
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss ();
					MissReturn ("Lisa", "MidKick");
				}
			}

			//Grapple Hittable

			if (col.gameObject.tag == "LisaGrab")
			{
				// Grabs act only on the enemy chosen as PC_HUD's grapple target, so overlapping a
				// second enemy does nothing.
				if (PC_HUD.NearestEnemyForGrappleID == transform.parent.GetComponent<TutorialJohn_Obj>().EnemyID)
				{
					if (PC_HUD.AggressorFlip == false)
					{
						// HeldPosition is 18 units to the side of the enemy that the aggressor
						// faces from, keeping the player's hold position on the correct side.
						PC_HUD.HeldPosition = new Vector2(transform.parent.GetComponent<TutorialJohn_Obj>().transform.position.x - 18, transform.parent.GetComponent<TutorialJohn_Obj>().transform.position.y);
					}

					if (PC_HUD.AggressorFlip == true)
					{
						PC_HUD.HeldPosition = new Vector2(transform.parent.GetComponent<TutorialJohn_Obj>().transform.position.x + 18, transform.parent.GetComponent<TutorialJohn_Obj>().transform.position.y);
					}

					// Defense is zeroed for this grab only; with Defense at 0, the success test
					// passes for any roll from 0 to 100. Update restores Defense from DefenseBase.
					Defense = 0;

					DefenseRand = Random.Range(0, 101);

					// A grab always ends the current striking combo, whatever the outcome.
					PC_HUD.ComboHits = 0;

					// In Tutorial2 step 42, Lisa's grab matches and changes nothing beyond the
					// position, defense and combo reset above.
					if (PC_HUD.SceneId == "Tutorial2" && PC_HUD.SceneState == 42)
					{
					}
					
					else if (Defense <= DefenseRand && PC_HUD.HitSomething == false)
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 0;
						transform.parent.GetComponent<TutorialJohn_Obj>().Held = true;
						PC_HUD.Holding = true;
						PC_HUD.ActiveGrapple = true;
						// Tid records which enemy is being held, using PersonalNum so the grapple
						// logic can find this hurt box.
						PC_HUD.Tid = PersonalNum;
						PC_HUD.HitSomething = true;
						HitReturn("Lisa", "Grapple");
					}

					else if (Defense > DefenseRand && PC_HUD.HitSomething == false)
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 0;
						transform.parent.GetComponent<TutorialJohn_Obj>().Counter = 1;
						GrappleFailed();
						PC_HUD.Refunder = true;
					}
				}
			}

			//Brad's QT MOVES

			if (col.gameObject.tag == "BradQT1")
			{
				Accuracy = 70;

				AccMod();

				// Brad's QTs roll 6 or 7 damage, otherwise the same as Lisa's without the
				// Controller change.
				damage = Random.Range(6, 8);

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}
			
				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 1;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
						AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG();
						if(PC_HUD.HitSomething == false)
						{
							PC_HUD.HitSomething = true;
							Turn();
						}
					}

					if (Defense >= DefenseRand)
					{
						Miss2 ();
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss2 ();
				}
			}

			if (col.gameObject.tag == "BradQT2")
			{
				Accuracy = 70;

				AccMod();

				damage = Random.Range(6, 8);

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}
			
				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 2;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
						AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG();
						if(PC_HUD.HitSomething == false)
						{
							PC_HUD.HitSomething = true;
							Turn();
						}
					}

					if (Defense >= DefenseRand)
					{
						Miss2 ();
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss2 ();
				}
			}

			if (col.gameObject.tag == "BradQT3")
			{
				Accuracy = 70;

				AccMod();

				damage = Random.Range(6, 8);

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}
			
				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 3;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
						AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG();
						if(PC_HUD.HitSomething == false)
						{
							PC_HUD.HitSomething = true;
							Turn();
						}
					}

					if (Defense >= DefenseRand)
					{
						Miss2 ();
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss2 ();
				}
			}

			//Punch L

			if (col.gameObject.tag == "BradPunchL")
			{
				Accuracy = 90;

				AccMod();

				// Brad's jabs roll 9 to 12 at base accuracy 90, with no scripted-state overrides.
				damage = Random.Range(9, 13);

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 1;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS -= 1;
						HitReturn ("Brad", "PunchL");
						AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG ();
					}

					if (Defense >= DefenseRand)
					{
						if (DefenseType == "Evade")
						{
							Miss ();
							MissReturn ("Brad", "PunchL");
						}
						if (DefenseType == "Counter")
						{
							Countered();
						}
						if (DefenseType == "Block")
						{
							damage = Mathf.Ceil(damage * 0.5f);
							transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
							transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 5;
							transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
							HitReturn ("Brad", "PunchL");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
							DMG ();
							Blocked ();
						}
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss ();
					MissReturn ("Brad", "PunchL");
				}
			}

			//Punch R

			if (col.gameObject.tag == "BradPunchR")
			{
				Accuracy = 90;

				AccMod();

				damage = Random.Range(9, 13);

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 1;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS -= 1;
						HitReturn ("Brad", "PunchR");
						AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG ();
					}

					if (Defense >= DefenseRand)
					{
						if (DefenseType == "Evade")
						{
							Miss ();
							MissReturn ("Brad", "PunchR");
						}
						if (DefenseType == "Counter")
						{
							Countered();
						}
						if (DefenseType == "Block")
						{
							damage = Mathf.Ceil(damage * 0.5f);
							transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
							transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 5;
							transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
							HitReturn ("Brad", "PunchR");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
							DMG ();
							Blocked ();
						}
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss ();
					MissReturn ("Brad", "PunchR");
				}
			}

			//ELBOW!!

			if (col.gameObject.tag == "BradElbow")
			{
				Accuracy = 85;

				AccMod();

				damage = Random.Range(12, 16);

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				// Stun chance grows with Brad_PC.ElbowSpecial: 10 percent plus the stored bonus,
				// read before this hit adds its 10. Successive clean elbows give 10, 20, 30
				// percent until a stun resets the bonus.
				Debuff = 10 + Brad_PC.ElbowSpecial;

				DebuffRand = Random.Range(0, 101);

				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 1;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS -= 1;
						HitReturn ("Brad", "Elbow");
						Brad_PC.ElbowSpecial += 10;
						AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG ();
						if (Debuff >= DebuffRand)
						{
							Stun();
							// Only the clean-hit stun resets ElbowSpecial; a stun from a blocked
							// elbow keeps the bonus.
							Brad_PC.ElbowSpecial = 0;
						}
					}

					if (Defense >= DefenseRand)
					{
						if (DefenseType == "Evade")
						{
							Miss ();
							MissReturn ("Brad", "Elbow");
						}
						if (DefenseType == "Counter")
						{
							Countered();
						}
						if (DefenseType == "Block")
						{
							damage = Mathf.Ceil(damage * 0.5f);
							transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
							transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 5;
							transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
							HitReturn ("Brad", "Elbow");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
							DMG ();
							Blocked ();
							// A blocked elbow stuns at half the current chance.
							if (Debuff / 2 >= DebuffRand)
							{
								Stun();
							}
						}
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss ();
					MissReturn ("Brad", "Elbow");
				}
			}

			//GUT!!

			if (col.gameObject.tag == "BradGutPunch")
			{
				// GutPunch sets nothing special here; the GutPunchSpecial flag that AccMod
				// consumes is raised outside this class.
				Accuracy = 75;

				AccMod();

				damage = Random.Range(15, 19);

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 1;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS -= 1;
						HitReturn ("Brad", "GutPunch");
						AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG ();
					}

					if (Defense >= DefenseRand)
					{
						if (DefenseType == "Evade")
						{
							Miss ();
							MissReturn ("Brad", "GutPunch");
						}
						if (DefenseType == "Counter")
						{
							Countered();
						}
						if (DefenseType == "Block")
						{
							damage = Mathf.Ceil(damage * 0.5f);
							transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
							transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 5;
							transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
							HitReturn ("Brad", "GutPunch");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
							DMG ();
							Blocked ();
						}
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss ();
					MissReturn ("Brad", "GutPunch");
				}
			}

			//Uppercut

			if (col.gameObject.tag == "BradUppercut")
			{
				// Base accuracy 50 makes this the least reliable of Brad's strikes, and its KDS
				// drop of 10 matches Lisa's Uppercut.
				Accuracy = 50;

				AccMod();

				damage = Random.Range(22, 26);

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 1;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS -= 10;
						HitReturn ("Brad", "Uppercut");
						AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG ();
						Brad_PC.BradUpperCutTurns = 3;
					}

					if (Defense >= DefenseRand)
					{
						if (DefenseType == "Evade")
						{
							Miss ();
							MissReturn ("Brad", "Uppercut");
						}
						if (DefenseType == "Counter")
						{
							Countered();
						}
						if (DefenseType == "Block")
						{
							damage = Mathf.Ceil(damage * 0.5f);
							transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
							transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 5;
							transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
							HitReturn ("Brad", "Uppercut");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
							DMG ();
							Blocked ();
						}
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss ();
					MissReturn ("Brad", "Uppercut");
				}
			}

			//ToeKick

			if (col.gameObject.tag == "BradToeKick")
			{
				Accuracy = 75;

				AccMod();

				damage = Random.Range(22, 26);

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 1;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS -= 1;
						HitReturn ("Brad", "ToeKick");
						// A clean ToeKick adds 20 to PC_HUD.GrappleModifier and a blocked one adds
						// 10; nothing in this class resets it.
						PC_HUD.GrappleModifier += 20;
						AudioSource.PlayClipAtPoint(NormalKick, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG ();
					}

					if (Defense >= DefenseRand)
					{
						if (DefenseType == "Evade")
						{
							Miss ();
							MissReturn ("Brad", "ToeKick");
						}
						if (DefenseType == "Counter")
						{
							Countered();
						}
						if (DefenseType == "Block")
						{
							damage = Mathf.Ceil(damage * 0.5f);
							transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
							transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 5;
							transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
							HitReturn ("Brad", "ToeKick");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
							DMG ();
							Blocked ();
							PC_HUD.GrappleModifier += 10;
						}
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss ();
					MissReturn ("Brad", "ToeKick");
				}
			}

			//Grapple Hittable

			if (col.gameObject.tag == "BradGrab")
			{
				if (PC_HUD.NearestEnemyForGrappleID == transform.parent.GetComponent<TutorialJohn_Obj>().EnemyID)
				{
					if (PC_HUD.AggressorFlip == false)
					{
						PC_HUD.HeldPosition = new Vector2(transform.parent.GetComponent<TutorialJohn_Obj>().transform.position.x - 18, transform.parent.GetComponent<TutorialJohn_Obj>().transform.position.y);
					}

					if (PC_HUD.AggressorFlip == true)
					{
						PC_HUD.HeldPosition = new Vector2(transform.parent.GetComponent<TutorialJohn_Obj>().transform.position.x + 18, transform.parent.GetComponent<TutorialJohn_Obj>().transform.position.y);
					}

					Defense = 0;

					DefenseRand = Random.Range(0, 101);

					PC_HUD.ComboHits = 0;

					// In Tutorial2 step 42, Brad's and Bruce's grabs always fail and advance the
					// tutorial to state 43, unlike Lisa's grab, which does nothing in that state.
					if (PC_HUD.SceneId == "Tutorial2" && PC_HUD.SceneState == 42)
					{

						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 0;
						transform.parent.GetComponent<TutorialJohn_Obj>().Counter = 1;
						GrappleFailed();
						PC_HUD.Refunder = true;
						PC_HUD.SceneState = 43;
					}

					else if (Defense <= DefenseRand && PC_HUD.HitSomething == false)
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 0;
						transform.parent.GetComponent<TutorialJohn_Obj>().Held = true;
						PC_HUD.Holding = true;
						PC_HUD.ActiveGrapple = true;
						PC_HUD.Tid = PersonalNum;
						PC_HUD.HitSomething = true;
						HitReturn("Brad", "Grapple");
					}

					else if (Defense > DefenseRand && PC_HUD.HitSomething == false)
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 0;
						transform.parent.GetComponent<TutorialJohn_Obj>().Counter = 1;
						GrappleFailed();
						PC_HUD.Refunder = true;
					}
				}
			}

			//Bruce's QT MOVES

			if (col.gameObject.tag == "BruceQT1")
			{
				Accuracy = 70;

				AccMod();

				// Bruce's QTs roll 5 or 6 damage.
				damage = Random.Range(5, 7);

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}
			
				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 1;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
						AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG();
						if(PC_HUD.HitSomething == false)
						{
							PC_HUD.HitSomething = true;
							Turn();
						}
					}

					if (Defense >= DefenseRand)
					{
						Miss2 ();
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss2 ();
				}
			}

			if (col.gameObject.tag == "BruceQT2")
			{
				Accuracy = 70;

				AccMod();

				damage = Random.Range(5, 7);

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}
			
				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 2;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
						AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG();
						if(PC_HUD.HitSomething == false)
						{
							PC_HUD.HitSomething = true;
							Turn();
						}
					}

					if (Defense >= DefenseRand)
					{
						Miss2 ();
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss2 ();
				}
			}

			if (col.gameObject.tag == "BruceQT3")
			{
				Accuracy = 70;

				AccMod();

				damage = Random.Range(5, 7);

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}
			
				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 3;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
						AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG();
						if(PC_HUD.HitSomething == false)
						{
							PC_HUD.HitSomething = true;
							Turn();
						}
					}

					if (Defense >= DefenseRand)
					{
						Miss2 ();
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss2 ();
				}
			}

			//Punch L

			if (col.gameObject.tag == "BrucePunchL")
			{
				// Bruce's jabs skip AccMod and keep the last AccuracyRand. Rolls elsewhere in this
				// class never exceed 100, so Accuracy 100 always passes.
				Accuracy = 100;
				// DefenseRand is pinned at 100, so these jabs are defended only when Defense is at
				// least 100.
				DefenseRand = 100;

				damage = Random.Range(6, 9);

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 1;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS -= 1;
						HitReturn ("Bruce", "PunchL");
						AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG ();
					}

					if (Defense >= DefenseRand)
					{
						if (DefenseType == "Evade")
						{
							Miss ();
							MissReturn ("Bruce", "PunchL");
						}
						if (DefenseType == "Counter")
						{
							Countered();
						}
						if (DefenseType == "Block")
						{
							damage = Mathf.Ceil(damage * 0.5f);
							transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
							transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 5;
							transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
							HitReturn ("Bruce", "PunchL");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
							DMG ();
							Blocked ();
						}
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss ();
					MissReturn ("Bruce", "PunchL");
				}
			}

			//Punch R

			if (col.gameObject.tag == "BrucePunchR")
			{
				Accuracy = 100;
				DefenseRand = 100;

				damage = Random.Range(6, 9);

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 1;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS -= 1;
						HitReturn ("Bruce", "PunchR");
						AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG ();
					}

					if (Defense >= DefenseRand)
					{
						if (DefenseType == "Evade")
						{
							Miss ();
							MissReturn ("Bruce", "PunchR");
						}
						if (DefenseType == "Counter")
						{
							Countered();
						}
						if (DefenseType == "Block")
						{
							damage = Mathf.Ceil(damage * 0.5f);
							transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
							transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 5;
							transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
							HitReturn ("Bruce", "PunchR");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
							DMG ();
							Blocked ();
						}
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss ();
					MissReturn ("Bruce", "PunchR");
				}
			}

			//The Awesum Move Plex Punch

			if (col.gameObject.tag == "BrucePlexPunch")
			{
				Accuracy = 80;

				AccMod();

				damage = Random.Range(12, 15);

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				// Exposed triggers on rolls 0 to 25 on a clean hit; a blocked PlexPunch applies no
				// debuff.
				Debuff = 25;

				DebuffRand = Random.Range(0, 101);

				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 1;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS -= 1;
						HitReturn ("Bruce", "PlexPunch");
						AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG ();
						if (Debuff >= DebuffRand)
						{
							Exposed();
						}
					}

					if (Defense >= DefenseRand)
					{
						if (DefenseType == "Evade")
						{
							Miss ();
							MissReturn ("Bruce", "PlexPunch");
						}
						if (DefenseType == "Counter")
						{
							Countered();
						}
						if (DefenseType == "Block")
						{
							damage = Mathf.Ceil(damage * 0.5f);
							transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
							transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 5;
							transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
							HitReturn ("Bruce", "PlexPunch");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
							DMG ();
							Blocked ();
						}
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss ();
					MissReturn ("Bruce", "PlexPunch");
				}
			}

			//Low Kick

			if (col.gameObject.tag == "BruceLowKick")
			{
				Accuracy = 90;

				AccMod();

				damage = Random.Range(10, 13);

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				// Slow triggers on rolls 0 to 30 on a clean hit only.
				Debuff = 30;

				DebuffRand = Random.Range(0, 101);

				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 1;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS -= 1;
						HitReturn ("Bruce", "LowKick");
						AudioSource.PlayClipAtPoint(NormalKick, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG ();
						if (Debuff >= DebuffRand)
						{
							Slow();
						}
						// The flag gives Bruce's next AccMod call +10 accuracy, then clears.
						Bruce_PC.BruceLowKickSpecial = true;
					}

					if (Defense >= DefenseRand)
					{
						if (DefenseType == "Evade")
						{
							Miss ();
							MissReturn ("Bruce", "LowKick");
						}
						if (DefenseType == "Counter")
						{
							Countered();
						}
						if (DefenseType == "Block")
						{
							damage = Mathf.Ceil(damage * 0.5f);
							transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
							transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 5;
							transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
							HitReturn ("Bruce", "LowKick");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
							DMG ();
							Blocked ();
						}
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss ();
					MissReturn ("Bruce", "LowKick");
				}
			}

			//High Kick

			if (col.gameObject.tag == "BruceHPKick")
			{
				Accuracy = 80;

				AccMod();

				// Integer range gives 24 to 28; a blocked HighKick still lowers KDS by 5.
				damage = Random.Range(24, 29);

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 1;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS -= 10;
						HitReturn ("Bruce", "HighKick");
						AudioSource.PlayClipAtPoint(HeavyKick, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG ();
					}

					if (Defense >= DefenseRand)
					{
						if (DefenseType == "Evade")
						{
							Miss ();
							MissReturn ("Bruce", "HighKick");
						}
						if (DefenseType == "Counter")
						{
							Countered();
						}
						if (DefenseType == "Block")
						{
							damage = Mathf.Ceil(damage * 0.5f);
							transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
							transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 5;
							transform.parent.GetComponent<TutorialJohn_Obj>().KDS -= 5;
							HitReturn ("Bruce", "HighKick");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
							DMG ();
							Blocked ();
						}
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss ();
					MissReturn ("Bruce", "HighKick");
				}
			}

			//Tally Kick

			if (col.gameObject.tag == "BruceTallyKick")
			{
				Accuracy = 90;

				AccMod();

				damage = Random.Range(12, 15);

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 1;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS -= 1;
						HitReturn ("Bruce", "TallyKick");
						AudioSource.PlayClipAtPoint(HeavyKick, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG ();
						// Like LowKick, the clean hit arms a one-time +10 accuracy for Bruce's
						// next move.
						Bruce_PC.BruceTallyKickSpecial = true;
					}

					if (Defense >= DefenseRand)
					{
						if (DefenseType == "Evade")
						{
							Miss ();
							MissReturn ("Bruce", "TallyKick");
						}
						if (DefenseType == "Counter")
						{
							Countered();
						}
						if (DefenseType == "Block")
						{
							damage = Mathf.Ceil(damage * 0.5f);
							transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
							transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 5;
							transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
							HitReturn ("Bruce", "TallyKick");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
							DMG ();
							Blocked ();
						}
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss ();
					MissReturn ("Bruce", "TallyKick");
				}
			}

			//Spinkick

			if (col.gameObject.tag == "BruceSpinKick")
			{
				Accuracy = 80;

				AccMod();

				damage = Random.Range(16, 19);

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 1;
						// SpinKick lowers KDS by 4 on a clean hit.
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS -= 4;
						HitReturn ("Bruce", "SpinKick");
						AudioSource.PlayClipAtPoint(NormalKick, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG ();
					}

					if (Defense >= DefenseRand)
					{
						if (DefenseType == "Evade")
						{
							Miss ();
							MissReturn ("Bruce", "SpinKick");
						}
						if (DefenseType == "Counter")
						{
							Countered();
						}
						if (DefenseType == "Block")
						{
							damage = Mathf.Ceil(damage * 0.5f);
							transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
							transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 5;
							transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
							HitReturn ("Bruce", "SpinKick");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
							DMG ();
							Blocked ();
						}
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss ();
					MissReturn ("Bruce", "SpinKick");
				}
			}

			//Cotovelada

			if (col.gameObject.tag == "BruceCotovelada")
			{
				Accuracy = 50;

				AccMod();

				// Damage rises as the player's health falls: 48 to 50 below 40, 24 to 28 above 40,
				// and 18 to 20 above 80, where the later test overrides. At exactly 40 no branch
				// runs and damage keeps its last value.
				if (PC_HUD.HealthPoints < 40)
				{
					damage = Random.Range(48, 51);
				}

				if (PC_HUD.HealthPoints > 40)
				{
					damage = Random.Range(24, 29);
				}

				if (PC_HUD.HealthPoints > 80)
				{
					damage = Random.Range(18, 21);
				}

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 1;
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS -= 1;
						HitReturn ("Bruce", "Cotovelada");
						AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG ();
					}

					if (Defense >= DefenseRand)
					{
						if (DefenseType == "Evade")
						{
							Miss ();
							MissReturn ("Bruce", "Cotovelada");
						}
						if (DefenseType == "Counter")
						{
							Countered();
						}
						if (DefenseType == "Block")
						{
							damage = Mathf.Ceil(damage * 0.5f);
							transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
							transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 5;
							transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
							HitReturn ("Bruce", "Cotovelada");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
							DMG ();
							Blocked ();
						}
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss ();
					MissReturn ("Bruce", "Cotovelada");
				}
			}


			//Suave Sweep

			if (col.gameObject.tag == "BruceSuaveSweep")
			{
				Accuracy = 75;

				AccMod();

				damage = Random.Range(14, 17);

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				if (Accuracy >= AccuracyRand) //standard accuracy formula
				{
					if (Defense < DefenseRand) //standard accuracy formula part 2
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 1;
						// The KDS drop of 100 on a clean hit is far beyond any other strike in
						// this class.
						transform.parent.GetComponent<TutorialJohn_Obj>().KDS -= 100;
						HitReturn ("Bruce", "SuaveSweep");
						AudioSource.PlayClipAtPoint(HeavyKick, new Vector3(0, 0, 0), Game_State.SF_Vol);
						DMG ();
					}

					if (Defense >= DefenseRand)
					{
						if (DefenseType == "Evade")
						{
							Miss ();
							MissReturn ("Bruce", "SuaveSweep");
						}
						if (DefenseType == "Counter")
						{
							Countered();
						}
						if (DefenseType == "Block")
						{
							damage = Mathf.Ceil(damage * 0.5f);
							transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
							transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 5;
							transform.parent.GetComponent<TutorialJohn_Obj>().KDS += 0;
							HitReturn ("Bruce", "SuaveSweep");
							AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
							DMG ();
							Blocked ();
						}
					}
				}

				if (Accuracy < AccuracyRand)
				{
					Miss ();
					MissReturn ("Bruce", "SuaveSweep");
				}
			}

			//Grapple Hittable
			if (col.gameObject.tag == "BruceGrab")
			{
				// Same grab flow as Brad's, using Bruce's grapple cost row.
				if (PC_HUD.NearestEnemyForGrappleID == transform.parent.GetComponent<TutorialJohn_Obj>().EnemyID)
				{
					if (PC_HUD.AggressorFlip == false)
					{
						PC_HUD.HeldPosition = new Vector2(transform.parent.GetComponent<TutorialJohn_Obj>().transform.position.x - 18, transform.parent.GetComponent<TutorialJohn_Obj>().transform.position.y);
					}

					if (PC_HUD.AggressorFlip == true)
					{
						PC_HUD.HeldPosition = new Vector2(transform.parent.GetComponent<TutorialJohn_Obj>().transform.position.x + 18, transform.parent.GetComponent<TutorialJohn_Obj>().transform.position.y);
					}

					Defense = 0;

					DefenseRand = Random.Range(0, 101);

					PC_HUD.ComboHits = 0;

					if (PC_HUD.SceneId == "Tutorial2" && PC_HUD.SceneState == 42)
					{

						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 0;
						transform.parent.GetComponent<TutorialJohn_Obj>().Counter = 1;
						GrappleFailed();
						PC_HUD.Refunder = true;
						PC_HUD.SceneState = 43;
					}

					else if (Defense <= DefenseRand && PC_HUD.HitSomething == false)
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 0;
						transform.parent.GetComponent<TutorialJohn_Obj>().Held = true;
						PC_HUD.Holding = true;
						PC_HUD.ActiveGrapple = true;
						PC_HUD.Tid = PersonalNum;
						PC_HUD.HitSomething = true;
						HitReturn("Bruce", "Grapple");
					}

					else if (Defense > DefenseRand && PC_HUD.HitSomething == false)
					{
						transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 0;
						transform.parent.GetComponent<TutorialJohn_Obj>().Counter = 1;
						GrappleFailed();
						PC_HUD.Refunder = true;
					}
				}
			}
		}

		// Grapple attacks land only on a held, living enemy, which a successful grab sets up
		// through TutorialJohn_Obj.Held.
		if (transform.parent.GetComponent<TutorialJohn_Obj>().Held == true && transform.parent.GetComponent<TutorialJohn_Obj>().Dead == false)
		{
			//Brad's Grapple Attacks

			if (col.gameObject.tag == "BradGrapplePunch")
			{
				// Grapple attacks skip accuracy and defense rolls and always land; the damage
				// still goes through DmgMod and the critical roll.
				damage = Random.Range(18, 23);

				DmgMod();

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
				transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 2;
				AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
				DMG ();
				HitReturn ("Brad", "GrapplePunch");
			}

			if (col.gameObject.tag == "BradGrappleHeadbutt")
			{
				damage = Random.Range(26, 30);

				DmgMod();

				// Headbutt bleeds on rolls 0 to 10 and crits on rolls 0 to 20. Bleed is applied
				// before the damage, so its health guard sees pre-hit health.
				Debuff = 10;

				DebuffRand = Random.Range(0, 101);

				Critical = 20;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				if(Debuff >= DebuffRand)
				{
					Bleed();
				}

				transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
				transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 2;
				AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
				DMG ();
				HitReturn ("Brad", "GrappleHeadbutt");
			}

			if (col.gameObject.tag == "BruceJamDestroyer")
			{
				damage = Random.Range(45, 50);

				DmgMod();

				// Stun triggers on rolls 0 to 75, 76 of 101. The base roll is 45 to 49, and a
				// critical turns 47 into 57.
				Debuff = 75;

				DebuffRand = Random.Range(0, 101);

				Critical = 5;

				CriticalRand = Random.Range(0, 101);

				if (Critical >= CriticalRand)
				{
					damage = Mathf.Ceil(damage * 1.2f);
				}

				if(Debuff >= DebuffRand)
				{
					Stun();
				}

				transform.parent.GetComponent<TutorialJohn_Obj>().Health -= damage;
				transform.parent.GetComponent<TutorialJohn_Obj>().hurt = 0;
				// Slam marks the thrown enemy with hurt 0 instead of a hurt reaction; no sound or
				// shake is played here.
				transform.parent.GetComponent<TutorialJohn_Obj>().Slam = true;
				DMG();
				HitReturn ("Bruce", "JamDestroyer");
			}
		}
	}

}
