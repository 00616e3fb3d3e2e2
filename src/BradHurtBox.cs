/*
 * Shows the Brad character's reactions to incoming hits and effects. Each reaction method spawns a
 * status-text or damage-number prefab at this hurtbox, parents it here, and writes values into the
 * popup's script, the parent Brad_PC, or the static PC_HUD. Start picks vertical popup offsets
 * from HeightClass. Update keeps Height in step with the parent's y, mirrors PC_HUD.SuperActive,
 * and clears damage while PC_HUD.Invincible is set. AccMod and DmgMod scale Accuracy and damage in
 * place, and the DMG variants then read damage, so damage has to be assigned and modified before a
 * DMG call. The shake methods overwrite shared static settings on ShakeOnKeyPress.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class BradHurtBox : MonoBehaviour {

	//Objects
	public GameObject Damage;
	/// <summary>
	/// Prefab that every status method instantiates. It must have a StatusBase on itself or on a
	/// child, because each method configures the result of GetComponentInChildren.
	/// </summary>
	public GameObject Status;
	/// <summary>
	/// Start recognises only "Standard" and "Giant". Any other string leaves both offsets at 0, so
	/// popups appear at the parent's own y.
	/// </summary>
	public string HeightClass = "Standard";
	//Audios
	public AudioClip HeavyKick;
	public AudioClip HeavyPunch;
	public AudioClip NormalKick;
	/// <summary>
	/// In this class, PunchWindUp plays on Miss and Evaded, and RegHit plays on every damage popup.
	/// </summary>
	public AudioClip PunchWindUp;
	public AudioClip RegHit;
	//Shake
	public float Magnitude;
	/// <summary>
	/// Magnitude, Roughness and FadeOut are read only by VerticalShakeTest, so a shake can be tuned
	/// from the inspector without editing a preset.
	/// </summary>
	public float Roughness;
	public float FadeOut;

	/// <summary>
	/// Of these value/Rand pairs, this class writes only Accuracy and AccuracyRand, both in AccMod.
	/// </summary>
	public float Accuracy { get; set; }
	public float AccuracyRand { get; set; }
	public float Critical { get; set; }
	public float CriticalRand { get; set; }
	public float Block { get; set; }
	public float BlockRand { get; set; }
	public float Counter { get; set; }
	public float CounterRand { get; set; }
	public float Evade { get; set; }
	public float EvadeRand { get; set; }
	/// <summary>
	/// DmgMod sets this flag. DMG, DMGB and DMG2 copy it to the popup's Critical; AltDMG does not.
	/// </summary>
	public bool CritColor { get; set; }
	public bool SuperActive { get; set; }
	/// <summary>
	/// Working damage value. DmgMod scales it in place, the DMG variants and NoSold consume it, and
	/// Update forces it to 0 every frame while the player is invincible.
	/// </summary>
	public float damage { get; set; }
	public float status { get; set; }
	/// <summary>
	/// The parent Brad_PC's world y, refreshed each frame. Popups are placed at Height plus the
	/// class offset, not at this hurtbox's own y.
	/// </summary>
	public float Height { get; set; }
	/// <summary>
	/// Offset added to Height for status popups. HeightDamageClass below is the offset for damage
	/// popups.
	/// </summary>
	public float HeightStatusClass { get; set; }
	public float HeightDamageClass { get; set; }


	/// <summary>
	/// The two checks are independent, and at most one can match since HeightClass holds a single
	/// string.
	/// </summary>
	void Start () {
		//Height Class
		if(HeightClass == "Standard"){
			HeightStatusClass = General_Values.StandardStatus;
			HeightDamageClass = General_Values.StandardDamage;
		}
		if(HeightClass == "Giant"){
			HeightStatusClass = General_Values.GiantStatus;
			HeightDamageClass = General_Values.GiantDamage;
		}
	}

	/// <summary>
	/// Runs every frame. Because damage is zeroed here while invincible, any value assigned to it
	/// during that state is gone by the next Update. Update also requires the parent to carry a
	/// Brad_PC component.
	/// </summary>
	void Update () {
		//No Damage if Invinceable
		if (PC_HUD.Invincible == true) {
			damage = 0;
		}
		//Height
		Height = transform.parent.GetComponent<Brad_PC> ().transform.position.y;
		//YEP
		SuperActive = PC_HUD.SuperActive;
	}

	/// <summary>
	/// Spawns the block popup at this hurtbox's x and at Height plus the status offset. Parenting
	/// it here makes it follow the hurtbox. It changes no counters on Brad_PC.
	/// </summary>
	void Blocked(){
		//Set Position
		GameObject AClone = Instantiate(Status, new Vector2 (transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		//Set Parent
		AClone.transform.parent = transform;
		//Code AClone
		StatusBase CloneScript = AClone.GetComponentInChildren<StatusBase>();
		CloneScript.Status = "Player_Block";
		CloneScript.StatusId = 302;
		CloneScript.pid = 99;
		CloneScript.Pickle= true;
	}
	void Parried(){
	}
	/// <summary>
	/// Grants super points without any popup. With damage 23, ceil(2.3) gives 3 points; with damage
	/// 0 it gives none.
	/// </summary>
	void NoSold(){
		//Add Super Points
		PC_HUD.SuperPoints += Mathf.CeilToInt (damage*0.1f);
	}

	//BuffDebuff Statuses
	void AtDown(bool PikPik){
		//Set Position
		GameObject AClone = Instantiate(Status, new Vector2 (transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		//Set Parent
		AClone.transform.parent = transform;
		//Code AClone
		StatusBase CloneScript = AClone.GetComponentInChildren<StatusBase>();
		// Every buff/debuff method below follows one pattern: spawn the status popup, set its
		// label and id, set a duration or value on the parent Brad_PC, set pid, and pass PikPik
		// through to Pickle.
		CloneScript.Status = "01_Weak";
		CloneScript.StatusId = 1;
		// The integer overload of Random.Range excludes the upper bound, so AtdownTurn becomes 3,
		// 4, 5 or 6.
		transform.parent.GetComponent<Brad_PC>().AtdownTurn = Random.Range (3, 7);
		CloneScript.pid = 99;
		CloneScript.Pickle= PikPik;
	}
	void AtUp(bool PikPik){
		//Set Position
		GameObject AClone = Instantiate(Status, new Vector2 (transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		//Set Parent
		AClone.transform.parent = transform;
		//Code AClone
		StatusBase CloneScript = AClone.GetComponentInChildren<StatusBase>();
		CloneScript.Status = "02_AtUp";
		CloneScript.StatusId = 2;
		transform.parent.GetComponent<Brad_PC>().AtupTurn = Random.Range (3, 7);
		CloneScript.pid = 99;
		CloneScript.Pickle= PikPik;
	}
	void AtUpPlus(bool PikPik){
		//Set Position
		GameObject AClone = Instantiate(Status, new Vector2 (transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		//Set Parent
		AClone.transform.parent = transform;
		//Code AClone
		StatusBase CloneScript = AClone.GetComponentInChildren<StatusBase>();
		// Differs from AtUp only in its label and id; it writes the same AtupTurn counter with the
		// same 3–6 range.
		CloneScript.Status = "03_AtUp";
		CloneScript.StatusId = 3;
		transform.parent.GetComponent<Brad_PC>().AtupTurn = Random.Range (3, 7);
		CloneScript.pid = 99;
		CloneScript.Pickle= PikPik;
	}
	void Blind(bool PikPik){
		//Set Position
		GameObject AClone = Instantiate(Status, new Vector2 (transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		//Set Parent
		AClone.transform.parent = transform;
		//Code AClone
		StatusBase CloneScript = AClone.GetComponentInChildren<StatusBase>();
		CloneScript.Status = "04_Blind";
		CloneScript.StatusId = 4;
		transform.parent.GetComponent<Brad_PC>().BlindTurn = Random.Range (3, 7);
		CloneScript.pid = 99;
		CloneScript.Pickle= PikPik;
	}
	void Ac_up(bool PikPik){
		//Set Position
		GameObject AClone = Instantiate(Status, new Vector2 (transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		//Set Parent
		AClone.transform.parent = transform;
		//Code AClone
		StatusBase CloneScript = AClone.GetComponentInChildren<StatusBase>();
		CloneScript.Status = "05_AccUp";
		CloneScript.StatusId = 5;
		transform.parent.GetComponent<Brad_PC>().AcupTurn = Random.Range (3, 7);
		CloneScript.pid = 99;
		CloneScript.Pickle= PikPik;
	}
	void Stun(bool PikPik){
		//Set Position
		GameObject AClone = Instantiate(Status, new Vector2 (transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		//Set Parent
		AClone.transform.parent = transform;
		//Code AClone
		StatusBase CloneScript = AClone.GetComponentInChildren<StatusBase>();
		CloneScript.Status = "06_Stun";
		CloneScript.StatusId = 6;
		transform.parent.GetComponent<Brad_PC>().StunTurn = Random.Range (3, 7);
		CloneScript.pid = 99;
		CloneScript.Pickle= PikPik;
	}	
	void StunPlus(bool PikPik){
		//Set Position
		GameObject AClone = Instantiate(Status, new Vector2 (transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		//Set Parent
		AClone.transform.parent = transform;
		//Code AClone
		StatusBase CloneScript = AClone.GetComponentInChildren<StatusBase>();
		CloneScript.Status = "07_Stun";
		CloneScript.StatusId = 7;
		// The plus variant draws from a longer range, 6 to 9 turns, where Stun draws 3 to 6.
		transform.parent.GetComponent<Brad_PC>().StunTurn = Random.Range (6, 10);
		CloneScript.pid = 99;
		CloneScript.Pickle= PikPik;
	}
	void Bleed(bool PikPik){
		// Bleed applies only while health is above 5. At 5 or below, no popup spawns and BleedTurn
		// is left unchanged.
		if (PC_HUD.HealthPoints > 5f) {
			//Set Position
			GameObject AClone = Instantiate (Status, new Vector2 (transform.position.x, Height + HeightStatusClass), Quaternion.identity);
			//Set Parent
			AClone.transform.parent = transform;
			//Code AClone
			StatusBase CloneScript = AClone.GetComponentInChildren<StatusBase> ();
			CloneScript.Status = "10_Bleed";
			CloneScript.StatusId = 10;
			transform.parent.GetComponent<Brad_PC> ().BleedTurn = Random.Range (3, 7);
			CloneScript.pid = 99;
			CloneScript.Pickle = PikPik;
		}
	}
	void Burn(bool PikPik){
		//Set Position
		GameObject AClone = Instantiate(Status, new Vector2 (transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		//Set Parent
		AClone.transform.parent = transform;
		//Code AClone
		StatusBase CloneScript = AClone.GetComponentInChildren<StatusBase>();
		CloneScript.Status = "11_Burn";
		CloneScript.StatusId = 11;
		// Burn, Poison, Slow and Haste write fixed values (2, 3, 1 and 2) to Brad_PC instead of a
		// random turn count.
		transform.parent.GetComponent<Brad_PC>().Burn = 2;
		CloneScript.pid = 99;
		CloneScript.Pickle= PikPik;
	}
	void Poison(bool PikPik){
		//Set Position
		GameObject AClone = Instantiate(Status, new Vector2 (transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		//Set Parent
		AClone.transform.parent = transform;
		//Code AClone
		StatusBase CloneScript = AClone.GetComponentInChildren<StatusBase>();
		CloneScript.Status = "12_Poison";
		CloneScript.StatusId = 12;
		transform.parent.GetComponent<Brad_PC>().Poison = 3;
		CloneScript.pid = 99;
		CloneScript.Pickle= PikPik;
	}
	void Slow(bool PikPik){
		//Set Position
		GameObject AClone = Instantiate(Status, new Vector2 (transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		//Set Parent
		AClone.transform.parent = transform;
		//Code AClone
		StatusBase CloneScript = AClone.GetComponentInChildren<StatusBase>();
		CloneScript.Status = "16_Slow";
		CloneScript.StatusId = 16;
		transform.parent.GetComponent<Brad_PC>().Slow = 1;
		CloneScript.pid = 99;
		CloneScript.Pickle= PikPik;
	}
	void Haste(bool PikPik){
		//Set Position
		GameObject AClone = Instantiate(Status, new Vector2 (transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		//Set Parent
		AClone.transform.parent = transform;
		//Code AClone
		StatusBase CloneScript = AClone.GetComponentInChildren<StatusBase>();
		CloneScript.Status = "17_SpeedUp";
		CloneScript.StatusId = 17;
		transform.parent.GetComponent<Brad_PC>().Speed = 2;
		CloneScript.pid = 99;
		CloneScript.Pickle= PikPik;
	}
	void EvaUp(bool PikPik){
		//Set Position
		GameObject AClone = Instantiate(Status, new Vector2 (transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		//Set Parent
		AClone.transform.parent = transform;
		//Code AClone
		StatusBase CloneScript = AClone.GetComponentInChildren<StatusBase>();
		CloneScript.Status = "18_AccUp";
		CloneScript.StatusId = 18;
		transform.parent.GetComponent<Brad_PC>().EvaupTurn = Random.Range (3, 7);
		CloneScript.pid = 99;
		CloneScript.Pickle= PikPik;
	}
	void Exposed(bool PikPik){
		//Set Position
		GameObject AClone = Instantiate(Status, new Vector2 (transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		//Set Parent
		AClone.transform.parent = transform;
		//Code AClone
		StatusBase CloneScript = AClone.GetComponentInChildren<StatusBase>();
		CloneScript.Status = "19_Exposed";
		CloneScript.StatusId = 19;
		transform.parent.GetComponent<Brad_PC>().ExposedTurn = Random.Range (3, 7);
		CloneScript.pid = 99;
		CloneScript.Pickle= PikPik;
	}
	void Shield(bool PikPik){
		//Set Position
		GameObject AClone = Instantiate(Status, new Vector2 (transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		//Set Parent
		AClone.transform.parent = transform;
		//Code AClone
		StatusBase CloneScript = AClone.GetComponentInChildren<StatusBase>();
		// Shield only shows a popup; it writes nothing to Brad_PC.
		CloneScript.Status = "20_Armor";
		CloneScript.StatusId = 20;
		CloneScript.pid = 99;
		CloneScript.Pickle= PikPik;
	}



	void Miss(){
		//Set Position
		GameObject AClone = Instantiate(Status, new Vector2 (transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		//Set Parent
		AClone.transform.parent = transform;
		//Code AClone
		StatusBase CloneScript = AClone.GetComponentInChildren<StatusBase>();
		// Miss and Evaded set no StatusId or Pickle, so those keep whatever the prefab holds.
		// Their sound plays at the world origin at the global effects volume, not at the hurtbox.
		CloneScript.Status = "Miss";
		AudioSource.PlayClipAtPoint(PunchWindUp, new Vector3(0,0,0), Game_State.SF_Vol);
		CloneScript.pid = 99;
	}
	void Evaded(){
		//Set Position
		GameObject AClone = Instantiate(Status, new Vector2 (transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		//Set Parent
		AClone.transform.parent = transform;
		//Code AClone
		StatusBase CloneScript = AClone.GetComponentInChildren<StatusBase>();
		CloneScript.Status = "EVADE";
		AudioSource.PlayClipAtPoint(PunchWindUp, new Vector3(0,0,0), Game_State.SF_Vol);
		CloneScript.pid = 99;
	}
	void BlockFail(){
		//Set Position
		GameObject AClone = Instantiate(Status, new Vector2 (transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		//Set Parent
		AClone.transform.parent = transform;
		//Code AClone
		StatusBase CloneScript = AClone.GetComponentInChildren<StatusBase>();
		// The embedded newline makes the popup text render on two lines.
		CloneScript.Status = "Block\nFailed";
		CloneScript.StatusId = 304;
		CloneScript.pid = 99;
		CloneScript.Pickle= true;
	}
	void Countered() {
		//Set Position
		GameObject AClone = Instantiate (Status, new Vector2 (transform.position.x, Height + HeightStatusClass), Quaternion.identity);
		//Set Parent
		AClone.transform.parent = transform;
		//Code AClone
		StatusBase CloneScript = AClone.GetComponentInChildren<StatusBase> ();
		CloneScript.Status = "Counter";
		CloneScript.StatusId = 203;
		// Sets a fixed counter value of 3 on Brad_PC, unlike the randomised turn counts above.
		transform.parent.GetComponent<Brad_PC> ().Counter = 3;
		CloneScript.pid = 99;
		CloneScript.Pickle = true;
	}
	/// <summary>
	/// Only raises the static flag; nothing in this class clears it.
	/// </summary>
	void CN_Fall(){
		// Can Fall has been Flagged. This Attack caused enemy to fall.
		PC_HUD.CanFall = true;
	}	
	void AccMod(){
		// The integer overload gives 0 to 100 inclusive. Accuracy is modified in place, so calling
		// AccMod twice compounds the bonuses. For example, Accuracy 72 with AcupTurn active gives
		// ceil(86.4) = 87; with BlindTurn also active, ceil(65.25) = 66; with 2 Hits, 66 + 0.2×66
		// gives about 79.2. The hit bonus is not rounded.
		AccuracyRand = Random.Range(0,101);
		if (PC_HUD.AcupTurn > 0) {
			Accuracy = Mathf.Ceil (Accuracy * 1.2f);
		}
		if (PC_HUD.BlindTurn > 0) {
			Accuracy = Mathf.Ceil (Accuracy * 0.75f);
		}
		Accuracy = Accuracy + ((PC_HUD.Hits * 0.1f)*Accuracy);
	}
	void DmgMod(){
		// The two conditions are complementary, so CritColor is always set. A mismatch between the
		// aggressor's flip and Brad's FlipState adds 1.2× and marks the popup critical.
		if (PC_HUD.AggressorFlip != transform.parent.GetComponent<Brad_PC> ().FlipState) {
			damage = Mathf.Ceil (damage * 1.2f);
			CritColor = true;
		}
		if (PC_HUD.AggressorFlip == transform.parent.GetComponent<Brad_PC> ().FlipState) {
			CritColor = false;
		}
		// The multipliers apply in a fixed order with a ceiling after each step, so the order
		// affects rounding. For example, damage 15 with a flip mismatch gives 18, AtupTurn makes
		// it 27, and AtdownTurn gives ceil(21.6) = 22. AtupTurn and AtdownTurn come from PC_HUD;
		// the Scorch, Exposed and Frozen counters come from Brad_PC.
		if(PC_HUD.AtupTurn > 0){
			damage = Mathf.Ceil (damage * 1.5f);
		}
		if(transform.parent.GetComponent<Brad_PC>().ScorchTurn > 0){
			damage = Mathf.Ceil (damage * 1.5f);
		}
		if(transform.parent.GetComponent<Brad_PC>().ExposedTurn > 0){
			damage = Mathf.Ceil (damage * 1.5f);
		}
		if(transform.parent.GetComponent<Brad_PC>().FrozenTurn > 0){
			damage = Mathf.Ceil (damage * 2f);
		}
		if (PC_HUD.AtdownTurn > 0) {
			damage = Mathf.Ceil (damage * 0.8f);
		}
	}

	/// <summary>
	/// Damage popup at Height plus the damage offset. Flip is false when the aggressor is to the
	/// right of Brad and true otherwise. Armor loses damage truncated to int, which matches damage
	/// exactly once DmgMod has ceiled it. Super points grow by ceil(damage × 0.1).
	/// </summary>
	void DMG(){
		//Set Position
		GameObject AClone = Instantiate(Damage, new Vector2 (transform.position.x, Height + HeightDamageClass), Quaternion.identity);
		//Set Parent
		AClone.transform.parent = transform;
		//Code AClone
		AltDamageBase CloneScript = AClone.GetComponentInChildren<AltDamageBase>();
		CloneScript.BasicDamage = damage;
		if (PC_HUD.AggressorPosition.x > transform.parent.GetComponent<Brad_PC> ().transform.position.x) {
			CloneScript.Flip = false;
		}
		if (PC_HUD.AggressorPosition.x <= transform.parent.GetComponent<Brad_PC> ().transform.position.x) {
			CloneScript.Flip = true;
		}
		transform.parent.GetComponent<Brad_PC> ().Armor -= (int)damage;
		CloneScript.Critical = CritColor;
		AudioSource.PlayClipAtPoint(RegHit, new Vector3(0,0,0), Game_State.SF_Vol);
		PC_HUD.SuperPoints += Mathf.CeilToInt (damage *0.1f);
	}
	/// <summary>
	/// Same as DMG except that Flip is decided by the opposite comparisons: an aggressor to the
	/// left gives false, one to the right gives true.
	/// </summary>
	void DMGB(){
		//Set Position
		GameObject AClone = Instantiate(Damage, new Vector2 (transform.position.x, Height + HeightDamageClass), Quaternion.identity);
		//Set Parent
		AClone.transform.parent = transform;
		//Code AClone
		AltDamageBase CloneScript = AClone.GetComponentInChildren<AltDamageBase>();
		CloneScript.BasicDamage = damage;
		if (PC_HUD.AggressorPosition.x < transform.parent.GetComponent<Brad_PC> ().transform.position.x) {
			CloneScript.Flip = false;
		}
		if (PC_HUD.AggressorPosition.x > transform.parent.GetComponent<Brad_PC> ().transform.position.x) {
			CloneScript.Flip = true;
		}
		transform.parent.GetComponent<Brad_PC> ().Armor -= (int)damage;
		CloneScript.Critical = CritColor;
		AudioSource.PlayClipAtPoint(RegHit, new Vector3(0,0,0), Game_State.SF_Vol);
		PC_HUD.SuperPoints += Mathf.CeilToInt (damage *0.1f);
	}

	/// <summary>
	/// Same as DMG, but the popup spawns at this hurtbox's own y, ignoring Height and the class
	/// offset.
	/// </summary>
	void DMG2(){
		//Set Position
		GameObject AClone = Instantiate(Damage, new Vector2 (transform.position.x, transform.position.y), Quaternion.identity);
		//Set Parent
		AClone.transform.parent = transform;
		//Code AClone
		AltDamageBase CloneScript = AClone.GetComponentInChildren<AltDamageBase>();
		CloneScript.BasicDamage = damage;
		if (PC_HUD.AggressorPosition.x > transform.parent.GetComponent<Brad_PC> ().transform.position.x) {
			CloneScript.Flip = false;
		}
		if (PC_HUD.AggressorPosition.x <= transform.parent.GetComponent<Brad_PC> ().transform.position.x) {
			CloneScript.Flip = true;
		}
		transform.parent.GetComponent<Brad_PC> ().Armor -= (int)damage;
		CloneScript.Critical = CritColor;
		AudioSource.PlayClipAtPoint(RegHit, new Vector3(0,0,0), Game_State.SF_Vol);
		PC_HUD.SuperPoints += Mathf.CeilToInt (damage *0.1f);
	}	

	/// <summary>
	/// The popup's x comes from PC_HUD.HolderPosition. It sets no Flip or Critical and leaves Armor
	/// untouched; it only shows the number, plays the sound and adds super points.
	/// </summary>
	void AltDMG(){
		//Set Position
		GameObject AClone = Instantiate(Damage, new Vector2 (PC_HUD.HolderPosition.x, Height + HeightDamageClass), Quaternion.identity);
		//Set Parent
		AClone.transform.parent = transform;
		//Code AClone
		AltDamageBase CloneScript = AClone.GetComponentInChildren<AltDamageBase>();
		CloneScript.BasicDamage = damage;
		AudioSource.PlayClipAtPoint(RegHit, new Vector3(0,0,0), Game_State.SF_Vol);
		PC_HUD.SuperPoints += Mathf.CeilToInt (damage *0.1f);
	}

	/// <summary>
	/// Each shake preset overwrites the same static fields on ShakeOnKeyPress and raises
	/// PC_HUD.ScreenShaker, so if two presets run before the shake starts, the later one's values
	/// apply. Horizontal presets clear VertShake, and vertical presets clear HoriShake.
	/// </summary>
	void HorizontalShake(){
		PC_HUD.ScreenShaker = true;
		ShakeOnKeyPress.BasicFadeOutTime = 0.2f;
		ShakeOnKeyPress.BasicMagnitude = 60;
		ShakeOnKeyPress.BasicRoughness = 25;
		ShakeOnKeyPress.VertShake = false;
		ShakeOnKeyPress.HoriShake = true;
	}
	void HorizontalShake2(){
		PC_HUD.ScreenShaker = true;
		ShakeOnKeyPress.BasicFadeOutTime = 0.1f;
		ShakeOnKeyPress.BasicMagnitude = 30;
		ShakeOnKeyPress.BasicRoughness = 10;
		ShakeOnKeyPress.VertShake = false;
		ShakeOnKeyPress.HoriShake = true;
	}	
	/// <summary>
	/// The smallest preset: magnitude and roughness of 6 over 0.2 s, vertical only.
	/// </summary>
	void KnifeVerticalShake(){
		PC_HUD.ScreenShaker = true;
		ShakeOnKeyPress.BasicFadeOutTime = 0.2f;
		ShakeOnKeyPress.BasicMagnitude = 6;
		ShakeOnKeyPress.BasicRoughness = 6;
		ShakeOnKeyPress.VertShake = true;
		ShakeOnKeyPress.HoriShake = false;
	}
	void VerticalShake(){
		PC_HUD.ScreenShaker = true;
		ShakeOnKeyPress.BasicFadeOutTime = 0.4f;
		ShakeOnKeyPress.BasicMagnitude = 65;
		ShakeOnKeyPress.BasicRoughness = 25;
		ShakeOnKeyPress.VertShake = true;
		ShakeOnKeyPress.HoriShake = false;
	}
	void VerticalShake2(){
		PC_HUD.ScreenShaker = true;
		ShakeOnKeyPress.BasicFadeOutTime = 0.2f;
		ShakeOnKeyPress.BasicMagnitude = 25;
		ShakeOnKeyPress.BasicRoughness = 10;
		ShakeOnKeyPress.VertShake = true;
		ShakeOnKeyPress.HoriShake = false;
	}
	void VerticalShake3(){
		PC_HUD.ScreenShaker = true;
		ShakeOnKeyPress.BasicFadeOutTime = 0.3f;
		ShakeOnKeyPress.BasicMagnitude = 35;
		ShakeOnKeyPress.BasicRoughness = 15;
		ShakeOnKeyPress.VertShake = true;
		ShakeOnKeyPress.HoriShake = false;
	}
	/// <summary>
	/// Same flow as the presets, but it takes fade-out, magnitude and roughness from this
	/// component's inspector fields.
	/// </summary>
	void VerticalShakeTest(){
		PC_HUD.ScreenShaker = true;
		ShakeOnKeyPress.BasicFadeOutTime = FadeOut;
		ShakeOnKeyPress.BasicMagnitude = Magnitude;
		ShakeOnKeyPress.BasicRoughness = Roughness;
		ShakeOnKeyPress.VertShake = true;
		ShakeOnKeyPress.HoriShake = false;
	}
		

}
