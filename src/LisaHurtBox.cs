/*
 * Handles the hit and status events of the character's hurtbox. Most handlers spawn a Status or
 * Damage popup prefab as a child of this object, fill in its component, and often write a turn
 * counter or armor value onto the parent's Lisa_PC. Start picks vertical offsets from
 * General_Values, and Update copies the parent's height every frame, so popups sit above the
 * character. AccMod and DmgMod rescale Accuracy and damage from PC_HUD static state. The DMG
 * variants then use damage to cut armor and add ceil(10%) of it to SuperPoints, while the shake
 * methods only set the static ShakeOnKeyPress parameters.
 */
using UnityEngine;

public partial class LisaHurtBox : MonoBehaviour
{
	public GameObject Damage;
	public GameObject Status;
	public float Magnitude;
	public float Roughness;
	public float FadeOut;
	public AudioClip HeavyKick;
	public AudioClip HeavyPunch;
	public AudioClip NormalKick;
	public AudioClip PunchWindUp;
	public AudioClip RegHit;
	/// <summary>
	/// Start matches only the exact strings "Standard" and "Giant". Any other value leaves both
	/// offset classes at 0, so popups spawn at the parent's own height.
	/// </summary>
	public string HeightClass = "Standard";

	/// <summary>
	/// AccMod scales this value in place, so each call compounds on the result of the last.
	/// </summary>
	public float Accuracy {get;set;}
	public float AccuracyRand {get;set;}

	public float Critical {get;set;}
	public float CriticalRand {get;set;}

	public float Block {get;set;}
	public float BlockRand {get;set;}

	public float Counter {get;set;}
	public float CounterRand {get;set;}

	public float Evade {get;set;}
	public float EvadeRand {get;set;}

	public bool CritColor {get;set;}
	public bool SuperActive {get;set;}

	/// <summary>
	/// Read by NoSold and every DMG variant. DmgMod rescales it in place, so calling DmgMod twice
	/// applies its multipliers twice.
	/// </summary>
	public float damage {get;set;}
	public float status {get;set;}

	/// <summary>
	/// The y position of the parent Lisa_PC, refreshed each frame. Spawn heights add
	/// HeightStatusClass or HeightDamageClass to it.
	/// </summary>
	public float Height {get;set;}
	public float HeightStatusClass {get;set;}
	public float HeightDamageClass {get;set;}

	void Start () 
	{
		if(HeightClass == "Standard")
		{
			HeightStatusClass = General_Values.StandardStatus;
			HeightDamageClass = General_Values.StandardDamage;
		}

		if(HeightClass == "Giant")
		{
			HeightStatusClass = General_Values.GiantStatus;
			HeightDamageClass = General_Values.GiantDamage;
		}
	}
	
	
	void Update () 
	{
		// Zeroes damage on every frame while PC_HUD.Invincible holds, so later DMG calls award no
		// armor loss or SuperPoints unless damage is assigned again after Update runs.
		if(PC_HUD.Invincible)
		{
			damage = 0;
		}

		// The parent object must carry a Lisa_PC component, because this line and most handlers
		// below read or write it.
		Height = transform.parent.GetComponent<Lisa_PC>().transform.position.y;
		SuperActive = PC_HUD.SuperActive;
	}

	void Blocked ()
	{
		// Popups spawn at the hurtbox's x and at Height plus the status offset. Parenting to this
		// transform makes them follow the character. Blocked always passes Pickle as true.
		GameObject DMG = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		DMG.transform.parent = transform;
		StatusBase DMGSCP = DMG.GetComponentInChildren<StatusBase>();
		DMGSCP.Status = "Player_Block";
		DMGSCP.StatusId = 302;
		DMGSCP.pid = 99;
		DMGSCP.Pickle = true;
	}

	void Parried ()
	{

	}

	void NoSold ()
	{
		// Grants the same SuperPoints as a hit without spawning a popup or touching armor. For
		// example, damage 35 gives ceil(3.5) = 4 points.
		PC_HUD.SuperPoints += Mathf.CeilToInt(damage * 0.1f);
	}

	/// <summary>
	/// Every status handler below follows this template, with PikPik forwarded unchanged to
	/// StatusBase.Pickle. The integer Random.Range(3,7) excludes its upper bound, so the turn
	/// counter lands on 3 to 6.
	/// </summary>
	void AtDown (bool PikPik)
	{
		GameObject DMG = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		DMG.transform.parent = transform;
		StatusBase DMGSCP = DMG.GetComponentInChildren<StatusBase>();
		DMGSCP.Status = "01_Weak";
		DMGSCP.StatusId = 1;
		// The turn counter is written on the parent Lisa_PC, while AccMod and DmgMod read their
		// AtupTurn, AcupTurn, BlindTurn and AtdownTurn from PC_HUD instead.
		transform.parent.GetComponent<Lisa_PC>().AtdownTurn = Random.Range(3,7);
		DMGSCP.pid = 99;
		DMGSCP.Pickle = PikPik;
	}

	void AtUp (bool PikPik)
	{
		GameObject DMG = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		DMG.transform.parent = transform;
		StatusBase DMGSCP = DMG.GetComponentInChildren<StatusBase>();
		DMGSCP.Status = "02_AtUp";
		DMGSCP.StatusId = 2;
		transform.parent.GetComponent<Lisa_PC>().AtupTurn = Random.Range(3,7);
		DMGSCP.pid = 99;
		DMGSCP.Pickle = PikPik;
	}

	void AtUpPlus (bool PikPik)
	{
		GameObject DMG = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		DMG.transform.parent = transform;
		StatusBase DMGSCP = DMG.GetComponentInChildren<StatusBase>();
		DMGSCP.Status = "03_AtUp";
		DMGSCP.StatusId = 3;
		transform.parent.GetComponent<Lisa_PC>().AtupTurn = Random.Range(3,7);
		DMGSCP.pid = 99;
		DMGSCP.Pickle = PikPik;
	}

	void Blind (bool PikPik)
	{
		GameObject DMG = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		DMG.transform.parent = transform;
		StatusBase DMGSCP = DMG.GetComponentInChildren<StatusBase>();
		DMGSCP.Status = "04_Blind";
		DMGSCP.StatusId = 4;
		transform.parent.GetComponent<Lisa_PC>().BlindTurn = Random.Range(3,7);
		DMGSCP.pid = 99;
		DMGSCP.Pickle = PikPik;
	}

	void Ac_up (bool PikPik)
	{
		GameObject DMG = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		DMG.transform.parent = transform;
		StatusBase DMGSCP = DMG.GetComponentInChildren<StatusBase>();
		DMGSCP.Status = "05_AccUp";
		DMGSCP.StatusId = 5;
		transform.parent.GetComponent<Lisa_PC>().AcupTurn = Random.Range(3,7);
		DMGSCP.pid = 99;
		DMGSCP.Pickle = PikPik;
	}

	void Stun (bool PikPik)
	{
		GameObject DMG = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		DMG.transform.parent = transform;
		StatusBase DMGSCP = DMG.GetComponentInChildren<StatusBase>();
		DMGSCP.Status = "06_Stun";
		DMGSCP.StatusId = 6;
		transform.parent.GetComponent<Lisa_PC>().StunTurn = Random.Range(3,7);
		DMGSCP.pid = 99;
		DMGSCP.Pickle = PikPik;
	}

	void StunPlus (bool PikPik)
	{
		GameObject DMG = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		DMG.transform.parent = transform;
		StatusBase DMGSCP = DMG.GetComponentInChildren<StatusBase>();
		DMGSCP.Status = "07_Stun";
		DMGSCP.StatusId = 7;
		// The plus variant rolls a longer window of 6 to 9 turns instead of 3 to 6.
		transform.parent.GetComponent<Lisa_PC>().StunTurn = Random.Range(6,10);
		DMGSCP.pid = 99;
		DMGSCP.Pickle = PikPik;
	}

	void Bleed (bool PikPik)
	{
		// Bleed is skipped entirely at 5 HealthPoints or fewer: no popup spawns and BleedTurn is
		// left unchanged.
		if(PC_HUD.HealthPoints > 5)
		{
			GameObject DMG = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
			DMG.transform.parent = transform;
			StatusBase DMGSCP = DMG.GetComponentInChildren<StatusBase>();
			DMGSCP.Status = "10_Bleed";
			DMGSCP.StatusId = 10;
			transform.parent.GetComponent<Lisa_PC>().BleedTurn = Random.Range(3,7);
			DMGSCP.pid = 99;
			DMGSCP.Pickle = PikPik;
		}
	}

	void Burn (bool PikPik)
	{
		GameObject DMG = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		DMG.transform.parent = transform;
		StatusBase DMGSCP = DMG.GetComponentInChildren<StatusBase>();
		DMGSCP.Status = "11_Burn";
		DMGSCP.StatusId = 11;
		// Burn, Poison, Slow and Haste write fixed values (2, 3, 1, 2) rather than a random turn
		// count.
		transform.parent.GetComponent<Lisa_PC>().Burn = 2;
		DMGSCP.pid = 99;
		DMGSCP.Pickle = PikPik;
	}

	void Poison (bool PikPik)
	{
		GameObject DMG = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		DMG.transform.parent = transform;
		StatusBase DMGSCP = DMG.GetComponentInChildren<StatusBase>();
		DMGSCP.Status = "12_Poison";
		DMGSCP.StatusId = 12;
		transform.parent.GetComponent<Lisa_PC>().Poison = 3;
		DMGSCP.pid = 99;
		DMGSCP.Pickle = PikPik;
	}

	void Slow (bool PikPik)
	{
		GameObject DMG = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		DMG.transform.parent = transform;
		StatusBase DMGSCP = DMG.GetComponentInChildren<StatusBase>();
		DMGSCP.Status = "16_Slow";
		DMGSCP.StatusId = 16;
		transform.parent.GetComponent<Lisa_PC>().Slow = 1;
		DMGSCP.pid = 99;
		DMGSCP.Pickle = PikPik;
	}

	void Haste (bool PikPik)
	{
		GameObject DMG = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		DMG.transform.parent = transform;
		StatusBase DMGSCP = DMG.GetComponentInChildren<StatusBase>();
		DMGSCP.Status = "17_SpeedUp";
		DMGSCP.StatusId = 17;
		transform.parent.GetComponent<Lisa_PC>().Speed = 2;
		DMGSCP.pid = 99;
		DMGSCP.Pickle = PikPik;
	}

	void EvaUp (bool PikPik)
	{
		GameObject DMG = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		DMG.transform.parent = transform;
		StatusBase DMGSCP = DMG.GetComponentInChildren<StatusBase>();
		DMGSCP.Status = "18_AccUp";
		DMGSCP.StatusId = 18;
		transform.parent.GetComponent<Lisa_PC>().EvaupTurn = Random.Range(3,7);
		DMGSCP.pid = 99;
		DMGSCP.Pickle = PikPik;
	}

	void Exposed (bool PikPik)
	{
		GameObject DMG = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		DMG.transform.parent = transform;
		StatusBase DMGSCP = DMG.GetComponentInChildren<StatusBase>();
		DMGSCP.Status = "19_Exposed";
		DMGSCP.StatusId = 19;
		transform.parent.GetComponent<Lisa_PC>().ExposedTurn = Random.Range(3,7);
		DMGSCP.pid = 99;
		DMGSCP.Pickle = PikPik;
	}

	/// <summary>
	/// Shield only spawns the popup and writes no counter onto Lisa_PC.
	/// </summary>
	void Shield (bool PikPik)
	{
		GameObject DMG = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		DMG.transform.parent = transform;
		StatusBase DMGSCP = DMG.GetComponentInChildren<StatusBase>();
		DMGSCP.Status = "20_Armor";
		DMGSCP.StatusId = 20;
		DMGSCP.pid = 99;
		DMGSCP.Pickle = PikPik;
	}

	void Miss ()
	{
		GameObject DMG = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		DMG.transform.parent = transform;

		StatusBase DMGSCP = DMG.GetComponentInChildren<StatusBase>();
		// Miss and Evaded set neither StatusId nor Pickle, so both keep whatever the prefab's
		// StatusBase starts with.
		DMGSCP.Status = "Miss";
		// PlayClipAtPoint plays a one-shot clip at the world origin, scaled by the shared
		// sound-effect volume.
		AudioSource.PlayClipAtPoint(PunchWindUp, new Vector3(0, 0, 0), Game_State.SF_Vol);
		DMGSCP.pid = 99;
	}

	void Evaded ()
	{
		GameObject DMG = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		DMG.transform.parent = transform;

		StatusBase DMGSCP = DMG.GetComponentInChildren<StatusBase>();
		DMGSCP.Status = "EVADE";
		AudioSource.PlayClipAtPoint(PunchWindUp, new Vector3(0, 0, 0), Game_State.SF_Vol);
		DMGSCP.pid = 99;
	}

	void BlockFail ()
	{
		GameObject DMG = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		DMG.transform.parent = transform;
		StatusBase DMGSCP = DMG.GetComponentInChildren<StatusBase>();
		// The newline splits the label across two lines of the popup.
		DMGSCP.Status = "Block\nFailed";
		DMGSCP.StatusId = 304;
		DMGSCP.pid = 99;
		DMGSCP.Pickle = true;
	}

	void Countered ()
	{
		GameObject DMG = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		DMG.transform.parent = transform;
		StatusBase DMGSCP = DMG.GetComponentInChildren<StatusBase>();
		DMGSCP.Status = "Counter";
		DMGSCP.StatusId = 203;
		// Gives the parent Lisa_PC a Counter value of 3 alongside the popup.
		transform.parent.GetComponent<Lisa_PC>().Counter = 3;
		DMGSCP.pid = 99;
		DMGSCP.Pickle = true;
	}

	void CN_Fall ()
	{
		// Only raises the shared flag and spawns nothing.
		PC_HUD.CanFall = true;
	}

	void AccMod ()
	{
		// The integer Random.Range excludes its upper bound, so this rolls 0 to 100 inclusive,
		// stored as a float. AccMod itself never compares it.
		AccuracyRand = Random.Range(0, 101);
		
		if(PC_HUD.AcupTurn > 0)
		{
			// The buff and blind factors each round up. For example, Accuracy 50 with both active
			// becomes ceil(60) = 60, then ceil(45) = 45.
			Accuracy = Mathf.Ceil(Accuracy * 1.2f);
		}

		if(PC_HUD.BlindTurn > 0)
		{
			Accuracy = Mathf.Ceil(Accuracy * 0.75f);
		}

		// The hit bonus is 10% per hit and is not rounded. Continuing the example, 45 with Hits 2
		// gives 45 + 0.2 × 45 = 54.
		Accuracy += (PC_HUD.Hits * 0.1f) * Accuracy;
	}

	void DmgMod ()
	{
		// A mismatch between the aggressor's flip state and the parent's flip state counts as a
		// critical: damage is multiplied by 1.2 and flagged for crit colouring. The equality test
		// below is its exact complement, so CritColor is set on every call.
		if(PC_HUD.AggressorFlip != transform.parent.GetComponent<Lisa_PC>().FlipState)
		{
			damage = Mathf.Ceil(damage * 1.2f);
			CritColor = true;
		}
		if(PC_HUD.AggressorFlip == transform.parent.GetComponent<Lisa_PC>().FlipState)
		{
			CritColor = false;
		}
		// The multipliers stack, and each step rounds up. For example, damage 10 with a critical,
		// AtupTurn and ExposedTurn gives 12, 18 and 27, then AtdownTurn gives ceil(21.6) = 22.
		if(PC_HUD.AtupTurn > 0)
		{
			damage = Mathf.Ceil(damage * 1.5f);
		}
		if(transform.parent.GetComponent<Lisa_PC>().ScorchTurn > 0)
		{
			damage = Mathf.Ceil(damage * 1.5f);
		}
		if(transform.parent.GetComponent<Lisa_PC>().ExposedTurn > 0)
		{
			damage = Mathf.Ceil(damage * 1.5f);
		}
		if(transform.parent.GetComponent<Lisa_PC>().FrozenTurn > 0)
		{
			damage = Mathf.Ceil(damage * 2f);
		}
		if(PC_HUD.AtdownTurn > 0)
		{
			damage = Mathf.Ceil(damage * 0.8f);
		}
	}

	void DMG ()
	{
		// Spawns the number popup at the damage offset above Height, not at the status offset.
		GameObject DMG = Instantiate(Damage, new Vector2(transform.position.x, Height + HeightDamageClass), Quaternion.identity);
		DMG.transform.parent = transform;
		AltDamageBase DMGSCP = DMG.GetComponentInChildren<AltDamageBase>();

		DMGSCP.BasicDamage = damage;
		// Flip is false when the aggressor is to the right of the parent and true when it is level
		// or to the left. The two tests cover every x, so Flip is always set.
		if(PC_HUD.AggressorPosition.x > transform.parent.GetComponent<Lisa_PC>().transform.position.x)
		{
			DMGSCP.Flip = false;
		}
		if(PC_HUD.AggressorPosition.x <= transform.parent.GetComponent<Lisa_PC>().transform.position.x)
		{
			DMGSCP.Flip = true;
		}

		// The cast truncates toward zero. Since DmgMod rounds up, damage is usually whole and the
		// full amount comes off Armor.
		transform.parent.GetComponent<Lisa_PC>().Armor -= (int)damage;

		DMGSCP.Critical = CritColor;
		AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
		// Every DMG variant adds ceil(damage × 0.1) to SuperPoints. For example, 22 damage gives
		// ceil(2.2) = 3.
		PC_HUD.SuperPoints += Mathf.CeilToInt(damage * 0.1f);
	}

	void DMGB ()
	{
		GameObject DMG = Instantiate(Damage, new Vector2(transform.position.x, Height + HeightDamageClass), Quaternion.identity);
		DMG.transform.parent = transform;
		AltDamageBase DMGSCP = DMG.GetComponentInChildren<AltDamageBase>();

		DMGSCP.BasicDamage = damage;

		// The Flip mapping here is the reverse of DMG. When the aggressor's x equals the parent's,
		// neither branch runs and Flip keeps its prefab value.
		if(PC_HUD.AggressorPosition.x < transform.parent.GetComponent<Lisa_PC>().transform.position.x)
		{
			DMGSCP.Flip = false;
		}
		if(PC_HUD.AggressorPosition.x > transform.parent.GetComponent<Lisa_PC>().transform.position.x)
		{
			DMGSCP.Flip = true;
		}

		transform.parent.GetComponent<Lisa_PC>().Armor -= (int)damage;

		DMGSCP.Critical = CritColor;
		AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
		PC_HUD.SuperPoints += Mathf.CeilToInt(damage * 0.1f);
	}

	void DMG2 ()
	{
		// DMG2 spawns at the hurtbox's own position and ignores Height and the class offset.
		GameObject DMG = Instantiate(Damage, new Vector2(transform.position.x, transform.position.y), Quaternion.identity);
		DMG.transform.parent = transform;
		AltDamageBase DMGSCP = DMG.GetComponentInChildren<AltDamageBase>();

		DMGSCP.BasicDamage = damage;

		if(PC_HUD.AggressorPosition.x > transform.parent.GetComponent<Lisa_PC>().transform.position.x)
		{
			DMGSCP.Flip = false;
		}

		if(PC_HUD.AggressorPosition.x <= transform.parent.GetComponent<Lisa_PC>().transform.position.x)
		{
			DMGSCP.Flip = true;
		}

		transform.parent.GetComponent<Lisa_PC>().Armor -= (int)damage;

		DMGSCP.Critical = CritColor;
		AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
		PC_HUD.SuperPoints += Mathf.CeilToInt(damage * 0.1f);
	}

	void AltDMG ()
	{
		// The x comes from PC_HUD.HolderPosition. AltDMG sets no Flip or Critical and leaves Armor
		// untouched.
		GameObject DMG = Instantiate(Damage, new Vector2(PC_HUD.HolderPosition.x, Height + HeightDamageClass), Quaternion.identity);
		DMG.transform.parent = transform;
		AltDamageBase DMGSCP = DMG.GetComponentInChildren<AltDamageBase>();

		DMGSCP.BasicDamage = damage;

		AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
		PC_HUD.SuperPoints += Mathf.CeilToInt(damage * 0.1f);
	}

	void HorizontalShake ()
	{
		
		// The shake methods differ only in fade time, magnitude, roughness and axis. Each one
		// raises ScreenShaker and selects exactly one axis.
		PC_HUD.ScreenShaker = true;
		ShakeOnKeyPress.BasicFadeOutTime = 0.2f;
		ShakeOnKeyPress.BasicMagnitude = 60;
		ShakeOnKeyPress.BasicRoughness = 25;
		ShakeOnKeyPress.VertShake = false;
		ShakeOnKeyPress.HoriShake = true;
	}

	void HorizontalShake2 ()
	{
		
		PC_HUD.ScreenShaker = true;
		ShakeOnKeyPress.BasicFadeOutTime = 0.1f;
		ShakeOnKeyPress.BasicMagnitude = 30;
		ShakeOnKeyPress.BasicRoughness = 10;
		ShakeOnKeyPress.VertShake = false;
		ShakeOnKeyPress.HoriShake = true;
	}

	void KnifeVerticalShake ()
	{
		
		PC_HUD.ScreenShaker = true;
		ShakeOnKeyPress.BasicFadeOutTime = 0.2f;
		ShakeOnKeyPress.BasicMagnitude = 6;
		ShakeOnKeyPress.BasicRoughness = 6;
		ShakeOnKeyPress.VertShake = true;
		ShakeOnKeyPress.HoriShake = false;
	}

	void VerticalShake ()
	{
		
		PC_HUD.ScreenShaker = true;
		ShakeOnKeyPress.BasicFadeOutTime = 0.4f;
		ShakeOnKeyPress.BasicMagnitude = 65;
		ShakeOnKeyPress.BasicRoughness = 25;
		ShakeOnKeyPress.VertShake = true;
		ShakeOnKeyPress.HoriShake = false;
	}

	void VerticalShake2 ()
	{
		
		PC_HUD.ScreenShaker = true;
		ShakeOnKeyPress.BasicFadeOutTime = 0.2f;
		ShakeOnKeyPress.BasicMagnitude = 25;
		ShakeOnKeyPress.BasicRoughness = 10;
		ShakeOnKeyPress.VertShake = true;
		ShakeOnKeyPress.HoriShake = false;
	}

	void VerticalShake3 ()
	{
		
		PC_HUD.ScreenShaker = true;
		ShakeOnKeyPress.BasicFadeOutTime = 0.3f;
		ShakeOnKeyPress.BasicMagnitude = 35;
		ShakeOnKeyPress.BasicRoughness = 15;
		ShakeOnKeyPress.VertShake = true;
		ShakeOnKeyPress.HoriShake = false;
	}

	void VerticalShakeTest ()
	{
		PC_HUD.ScreenShaker = true;
		// Takes fade, magnitude and roughness from this component's serialized fields rather than
		// fixed numbers.
		ShakeOnKeyPress.BasicFadeOutTime = FadeOut;
		ShakeOnKeyPress.BasicMagnitude = Magnitude;
		ShakeOnKeyPress.BasicRoughness = Roughness;
		ShakeOnKeyPress.VertShake = true;
		ShakeOnKeyPress.HoriShake = false;
	}
}
