/*
 * Handles hits on a character whose parent object carries a Bruce_PC component. It turns incoming
 * damage, status effects, blocks, misses and counters into floating popups, sounds, changes to
 * that Bruce_PC's counters and armor, and screen-shake settings. Start picks the vertical popup
 * offsets from HeightClass. Each frame, Update refreshes Height and the SuperActive copy, and
 * zeroes damage while PC_HUD.Invincible is set. DmgMod and AccMod rescale the damage and Accuracy
 * properties in place from PC_HUD and Bruce_PC state. The DMG variants then read damage, so a
 * modifier call must come before them for the scaled number to be shown and applied.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.SceneManagement;

public partial class BruceHurtBox : MonoBehaviour {
    /// <summary>
    /// Prefab for the numeric damage popup. The DMG variants instantiate it and look for an
    /// AltDamageBase anywhere in its children, so the prefab needs one or the property writes that
    /// follow will throw.
    /// </summary>
    public GameObject Damage;
    /// <summary>
    /// Prefab for the text popup used by the status, block, miss, evade and counter methods. It
    /// must carry a StatusBase somewhere in its hierarchy.
    /// </summary>
    public GameObject Status;
    /// <summary>
    /// Inspector-tuned shake values. Only VerticalShakeTest reads them; the other shake methods
    /// write fixed numbers instead.
    /// </summary>
    public float Magnitude;
    public float Roughness;
    public float FadeOut;
    /// <summary>
    /// Read once in Start. Only "Standard" and "Giant" are matched, exactly and case-sensitively.
    /// Any other value leaves both offsets at 0, so popups appear at the parent's own y position.
    /// </summary>
    public string HeightClass = "Standard";


    /// <summary>
    /// Rescaled in place by AccMod, which also stores a fresh roll from 0 to 100 inclusive in
    /// AccuracyRand.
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
    /// Set by DmgMod when the attacker's facing differs from this character's, and copied into each
    /// damage popup's Critical flag.
    /// </summary>
    public bool CritColor { get; set; }
    /// <summary>
    /// Overwritten from PC_HUD.SuperActive every frame, so setting it anywhere else lasts one frame
    /// at most.
    /// </summary>
    public bool SuperActive { get; set; }

    public AudioClip HeavyKick;
    public AudioClip HeavyPunch;
    public AudioClip NormalKick;
    public AudioClip PunchWindUp;
    public AudioClip RegHit;

    /// <summary>
    /// Damage for the current hit. DmgMod scales it, the DMG variants display and apply it, and
    /// NoSold converts it to super points.
    /// </summary>
    public float damage{ get; set; }
    public float status { get; set; }

    /// <summary>
    /// Height is the parent's world y, refreshed every frame. The two class offsets are added to it
    /// to place status and damage popups.
    /// </summary>
    public float Height { get; set; }
    public float HeightStatusClass { get; set; }
    public float HeightDamageClass { get; set; }



    // Use this for initialization
    void Start () {


        // Start runs once, so changing HeightClass afterwards does not change the offsets.
        if (HeightClass == "Standard")
        {
            HeightStatusClass = General_Values.StandardStatus;


            HeightDamageClass = General_Values.StandardDamage;
        }

        if (HeightClass == "Giant")
        {
            HeightStatusClass = General_Values.GiantStatus;

            HeightDamageClass = General_Values.GiantDamage;
        }

    }
	
	// Update is called once per frame
	void Update () {

        
        // While invincibility holds, any damage value is cleared on the next Update. The old value
        // is not restored when invincibility ends.
        if(PC_HUD.Invincible == true)
        {
            damage = 0;
        }

        // Reaches the parent's transform through its Bruce_PC component. If the direct parent has
        // no Bruce_PC, GetComponent returns null and this line throws every frame.
        Height = transform.parent.GetComponent<Bruce_PC>().transform.position.y;


        SuperActive = PC_HUD.SuperActive;

    }


    //  The Details Section 



    void Blocked()
    {
        // Each popup method follows this pattern: spawn at this object's x and at Height plus the
        // status offset, then parent the popup to this hurtbox so it follows the character, then
        // fill in its StatusBase fields.
        GameObject HappeningClone = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        HappeningClone.transform.parent = this.transform;
        var HappeningLook = HappeningClone.GetComponentInChildren<StatusBase>();
        // Block popups use StatusId 302 with Pickle forced to true. BlockFail does the same with
        // 304.
        HappeningLook.Status = "Player_Block";
        HappeningLook.StatusId = 302;
        HappeningLook.pid = 99;
        HappeningLook.Pickle = true;



    }

    void Parried()
    {


    }

    void NoSold()
    {

        // Grants super points as though the hit had landed, but with no popup, sound or armor
        // loss. For example, damage 22 gives 2.2, which rounds up to 3 points.
        PC_HUD.SuperPoints = PC_HUD.SuperPoints + Mathf.CeilToInt(damage * 0.1f);
    }

    void AtDown(bool PikPik)
    {

        GameObject HappeningClone = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        HappeningClone.transform.parent = this.transform;
        var HappeningLook = HappeningClone.GetComponentInChildren<StatusBase>();
        HappeningLook.Status = "01_Weak";
        HappeningLook.StatusId = 1;
        // Integer Random.Range excludes its upper bound, so the turn count is 3, 4, 5 or 6. PikPik
        // is forwarded unchanged to the popup's Pickle flag.
        transform.parent.GetComponent<Bruce_PC>().AtdownTurn = UnityEngine.Random.Range(3, 7);
        HappeningLook.pid = 99;
        HappeningLook.Pickle = PikPik;



    }

    void AtUp(bool PikPik)
    {

        GameObject HappeningClone = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        HappeningClone.transform.parent = this.transform;
        var HappeningLook = HappeningClone.GetComponentInChildren<StatusBase>();
        HappeningLook.Status = "02_AtUp";
        HappeningLook.StatusId = 2;
        // AtUp and AtUpPlus both write AtupTurn. They differ only in popup text and in StatusId, 2
        // versus 3.
        transform.parent.GetComponent<Bruce_PC>().AtupTurn = UnityEngine.Random.Range(3, 7);
        HappeningLook.pid = 99;
        HappeningLook.Pickle = PikPik;



    }

    void AtUpPlus(bool PikPik)
    {

        GameObject HappeningClone = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        HappeningClone.transform.parent = this.transform;
        var HappeningLook = HappeningClone.GetComponentInChildren<StatusBase>();
        HappeningLook.Status = "03_AtUp";
        HappeningLook.StatusId = 3;
        transform.parent.GetComponent<Bruce_PC>().AtupTurn = UnityEngine.Random.Range(3, 7);
        HappeningLook.pid = 99;
        HappeningLook.Pickle = PikPik;
    }

    void Blind(bool PikPik)
    {
        GameObject HappeningClone = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        HappeningClone.transform.parent = this.transform;
        var HappeningLook = HappeningClone.GetComponentInChildren<StatusBase>();
        HappeningLook.Status = "04_Blind";
        HappeningLook.StatusId = 4;
        transform.parent.GetComponent<Bruce_PC>().BlindTurn = UnityEngine.Random.Range(3, 7);
        HappeningLook.pid = 99;
        HappeningLook.Pickle = PikPik;

    }

    void Ac_up(bool PikPik)
    {
        GameObject HappeningClone = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        HappeningClone.transform.parent = this.transform;
        var HappeningLook = HappeningClone.GetComponentInChildren<StatusBase>();
        HappeningLook.Status = "05_AccUp";
        HappeningLook.StatusId = 5;
        transform.parent.GetComponent<Bruce_PC>().AcupTurn = UnityEngine.Random.Range(3, 7);
        HappeningLook.pid = 99;
        HappeningLook.Pickle = PikPik;


    }

    void Stun(bool PikPik)
    {
        GameObject HappeningClone = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        HappeningClone.transform.parent = this.transform;
        var HappeningLook = HappeningClone.GetComponentInChildren<StatusBase>();
        HappeningLook.Status = "06_Stun";
        HappeningLook.StatusId = 6;
        transform.parent.GetComponent<Bruce_PC>().StunTurn = UnityEngine.Random.Range(3, 7);
        HappeningLook.pid = 99;
        HappeningLook.Pickle = PikPik;


    }
    void StunPlus(bool PikPik)
    {
        GameObject HappeningClone = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        HappeningClone.transform.parent = this.transform;
        var HappeningLook = HappeningClone.GetComponentInChildren<StatusBase>();
        HappeningLook.Status = "07_Stun";
        HappeningLook.StatusId = 7;
        // Uses Range(6, 10), giving 6 to 9 turns, against 3 to 6 for Stun. Both write the same
        // StunTurn field.
        transform.parent.GetComponent<Bruce_PC>().StunTurn = UnityEngine.Random.Range(6, 10);
        HappeningLook.pid = 99;
        HappeningLook.Pickle = PikPik;
    }
    void Bleed(bool PikPik)
    {
            // With 5 health points or fewer nothing happens: no popup is spawned and BleedTurn is
            // not touched.
            if (PC_HUD.HealthPoints > 5)
            {
                GameObject HappeningClone = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
                HappeningClone.transform.parent = this.transform;
                var HappeningLook = HappeningClone.GetComponentInChildren<StatusBase>();
            HappeningLook.Status = "10_Bleed";
            HappeningLook.StatusId = 10;
            transform.parent.GetComponent<Bruce_PC>().BleedTurn = UnityEngine.Random.Range(3, 7);
            HappeningLook.pid = 99;
            HappeningLook.Pickle = PikPik;
        }

    }
    void Burn(bool PikPik)
    {
        GameObject HappeningClone = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        HappeningClone.transform.parent = this.transform;
        var HappeningLook = HappeningClone.GetComponentInChildren<StatusBase>();
        HappeningLook.Status = "11_Burn";
        HappeningLook.StatusId = 11;
        // Burn, Poison, Slow and Haste write fixed values on Bruce_PC (2, 3, 1 and 2) instead of a
        // random turn count.
        transform.parent.GetComponent<Bruce_PC>().Burn = 2;
        HappeningLook.pid = 99;
        HappeningLook.Pickle = PikPik;
    }
    void Poison(bool PikPik)
    {

        GameObject HappeningClone = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        HappeningClone.transform.parent = this.transform;
        var HappeningLook = HappeningClone.GetComponentInChildren<StatusBase>();
        HappeningLook.Status = "12_Poison";
        HappeningLook.StatusId = 12;
        transform.parent.GetComponent<Bruce_PC>().Poison = 3;
        HappeningLook.pid = 99;
        HappeningLook.Pickle = PikPik;
    }
    void Slow(bool PikPik)
    {
        GameObject HappeningClone = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        HappeningClone.transform.parent = this.transform;
        var HappeningLook = HappeningClone.GetComponentInChildren<StatusBase>();
        HappeningLook.Status = "16_Slow";
        HappeningLook.StatusId = 16;
        transform.parent.GetComponent<Bruce_PC>().Slow = 1;
        HappeningLook.pid = 99;
        HappeningLook.Pickle = PikPik;
    }
    void Haste(bool PikPik)
    {
        GameObject HappeningClone = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        HappeningClone.transform.parent = this.transform;
        var HappeningLook = HappeningClone.GetComponentInChildren<StatusBase>();
        HappeningLook.Status = "17_SpeedUp";
        HappeningLook.StatusId = 17;
        transform.parent.GetComponent<Bruce_PC>().Speed = 2;
        HappeningLook.pid = 99;
        HappeningLook.Pickle = PikPik;
    }
    void EvaUp(bool PikPik)
    {

        GameObject HappeningClone = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        HappeningClone.transform.parent = this.transform;
        var HappeningLook = HappeningClone.GetComponentInChildren<StatusBase>();
        HappeningLook.Status = "18_AccUp";
        HappeningLook.StatusId = 18;
        transform.parent.GetComponent<Bruce_PC>().EvaupTurn = UnityEngine.Random.Range(3, 7);
        HappeningLook.pid = 99;
        HappeningLook.Pickle = PikPik;


    }
    void Exposed(bool PikPik)
    {

        GameObject HappeningClone = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        HappeningClone.transform.parent = this.transform;
        var HappeningLook = HappeningClone.GetComponentInChildren<StatusBase>();
        HappeningLook.Status = "19_Exposed";
        HappeningLook.StatusId = 19;
        transform.parent.GetComponent<Bruce_PC>().ExposedTurn = UnityEngine.Random.Range(3, 7);
        HappeningLook.pid = 99;
        HappeningLook.Pickle = PikPik;
    }
    void Shield(bool PikPik)
    {

        // Shield only spawns its popup. It changes no Bruce_PC field.
        GameObject HappeningClone = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        HappeningClone.transform.parent = this.transform;
        var HappeningLook = HappeningClone.GetComponentInChildren<StatusBase>();
        HappeningLook.Status = "20_Armor";
        HappeningLook.StatusId = 20;
        HappeningLook.pid = 99;
        HappeningLook.Pickle = PikPik;
    }

    void Miss()
    {

        GameObject HappeningClone = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        HappeningClone.transform.parent = this.transform;
        var HappeningLook = HappeningClone.GetComponentInChildren<StatusBase>();
        // Miss and Evaded set no StatusId or Pickle, so the prefab's own values remain. Both play
        // the wind-up clip at the world origin at the shared effects volume.
        HappeningLook.Status = "Miss";
        AudioSource.PlayClipAtPoint(PunchWindUp, new Vector3(0, 0, 0), Game_State.SF_Vol);
        HappeningLook.pid = 99;
    }

    void Evaded()
    {
        GameObject HappeningClone = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        HappeningClone.transform.parent = this.transform;
        var HappeningLook = HappeningClone.GetComponentInChildren<StatusBase>();
        HappeningLook.Status = "EVADE";
        AudioSource.PlayClipAtPoint(PunchWindUp, new Vector3(0, 0, 0), Game_State.SF_Vol);
        HappeningLook.pid = 99;

    }

    void BlockFail()
    {
        GameObject HappeningClone = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        HappeningClone.transform.parent = this.transform;
        var HappeningLook = HappeningClone.GetComponentInChildren<StatusBase>();
        HappeningLook.Status = "Block\nFailed";
        HappeningLook.StatusId = 304;
        HappeningLook.pid = 99;
        HappeningLook.Pickle = true;
    }

    void Countered()
    {
        GameObject HappeningClone = Instantiate(Status, new Vector2(transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        HappeningClone.transform.parent = this.transform;
        var HappeningLook = HappeningClone.GetComponentInChildren<StatusBase>();
        HappeningLook.Status = "Counter";
        HappeningLook.StatusId = 203;
        // Sets a fixed Counter of 3 on Bruce_PC, together with StatusId 203.
        transform.parent.GetComponent<Bruce_PC>().Counter = 3;
        HappeningLook.pid = 99;
        HappeningLook.Pickle = true;
    }

    void CN_Fall()
    {
        // Only raises the shared flag. Nothing in this class clears it.
        PC_HUD.CanFall = true;
        
    }

    void AccMod()
    {

        // Integer Range excludes the max, so the roll is 0 to 100 inclusive. It is only stored
        // here, not compared.
        AccuracyRand = UnityEngine.Random.Range(0, 101);



        // Buffs are applied before the combo bonus. Example: Accuracy 50, with both AcupTurn and
        // BlindTurn active and 3 Hits, becomes ceil(60)=60, then ceil(45)=45, then 45 + 3 × 0.1 ×
        // 45 = 58.5, which is left unrounded.
        if (PC_HUD.AcupTurn > 0)
        {
            Accuracy = Mathf.Ceil(Accuracy * 1.2f);
        }

        if (PC_HUD.BlindTurn > 0)
        {
            Accuracy = Mathf.Ceil(Accuracy * 0.75f);
        }

        // Accuracy changes in place, so calling AccMod twice without resetting it compounds every
        // factor.
        Accuracy = Accuracy + (PC_HUD.Hits * 0.1f * Accuracy);
    }


    void DmgMod()
    {
        // Differing facing between attacker and this character gives a 20 percent boost and marks
        // the hit critical for the popup color. Equal facing clears the mark.
        if (PC_HUD.AggressorFlip != transform.parent.GetComponent<Bruce_PC>().FlipState)
        {
            damage = Mathf.Ceil(damage * 1.2f);
            CritColor = true;
        }

        if (PC_HUD.AggressorFlip == transform.parent.GetComponent<Bruce_PC>().FlipState)
        {
            CritColor = false;

        }



        // Each multiplier is rounded up before the next one applies, so the order matters.
        // Example: damage 10, with differing flips, AtupTurn and ExposedTurn active and AtdownTurn
        // set, goes 12, 18, 27, then ceil(21.6) = 22.
        if (PC_HUD.AtupTurn > 0)
        {
            damage = Mathf.Ceil(damage * 1.5f);
        }

        // ScorchTurn, ExposedTurn and FrozenTurn come from this character's Bruce_PC. AtupTurn and
        // AtdownTurn come from the shared PC_HUD.
        if (transform.parent.GetComponent<Bruce_PC>().ScorchTurn > 0)
        {
            damage = Mathf.Ceil(damage * 1.5f);
        }

        if (transform.parent.GetComponent<Bruce_PC>().ExposedTurn > 0)
        {
            damage = Mathf.Ceil(damage * 1.5f);
        }

        if (transform.parent.GetComponent<Bruce_PC>().FrozenTurn > 0)
        {
            damage = Mathf.Ceil(damage * 2);
        }

        if (PC_HUD.AtdownTurn > 0)
        {
            damage = Mathf.Ceil(damage * 0.8f);
        }
        

        
    }

    void DMG()
    {
        // DMG places the number at the damage offset above Height. DMG2 uses this object's own
        // position instead, and AltDMG uses the PC_HUD holder x.
        GameObject HappeningClone = Instantiate(Damage, new Vector2(transform.position.x, Height + HeightDamageClass), Quaternion.identity);
        HappeningClone.transform.parent = this.transform;
        var HappeningLook = HappeningClone.GetComponentInChildren<AltDamageBase>();
        HappeningLook.BasicDamage = damage;

        // Flip is false when the attacker is to the right, and true otherwise, including when x is
        // equal.
        if (PC_HUD.AggressorPosition.x > transform.parent.GetComponent<Bruce_PC>().transform.position.x)
        {
            HappeningLook.Flip = false;
        }

        if (PC_HUD.AggressorPosition.x <= transform.parent.GetComponent<Bruce_PC>().transform.position.x)
        {
            HappeningLook.Flip = true;
        }



        // Armor loses the damage truncated toward zero, so 22.7 removes 22. After that come the
        // popup's critical flag, the hit sound, and super points as in NoSold.
        transform.parent.GetComponent<Bruce_PC>().Armor = transform.parent.GetComponent<Bruce_PC>().Armor - (int)damage;
        HappeningLook.Critical = CritColor;
        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
        PC_HUD.SuperPoints = PC_HUD.SuperPoints + Mathf.CeilToInt(damage * 0.1f); ;
    }

    void DMGB()
    {
        GameObject HappeningClone = Instantiate(Damage, new Vector2(transform.position.x, Height + HeightDamageClass), Quaternion.identity);
        HappeningClone.transform.parent = this.transform;
        var HappeningLook = HappeningClone.GetComponentInChildren<AltDamageBase>();
        HappeningLook.BasicDamage = damage;

        // The reverse of DMG: attacker on the left gives false and on the right gives true. An
        // equal x sets neither, leaving the prefab's own Flip value.
        if (PC_HUD.AggressorPosition.x < transform.parent.GetComponent<Bruce_PC>().transform.position.x)
        {
            HappeningLook.Flip = false;
        }

        if (PC_HUD.AggressorPosition.x > transform.parent.GetComponent<Bruce_PC>().transform.position.x)
        {
            HappeningLook.Flip = true;
        }



        transform.parent.GetComponent<Bruce_PC>().Armor = transform.parent.GetComponent<Bruce_PC>().Armor - (int)damage;
        HappeningLook.Critical = CritColor;
        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
        PC_HUD.SuperPoints = PC_HUD.SuperPoints + Mathf.CeilToInt(damage * 0.1f); ;
    }


    void DMG2()
    {
        GameObject HappeningClone = Instantiate(Damage, new Vector2(transform.position.x, transform.position.y), Quaternion.identity);
        HappeningClone.transform.parent = this.transform;
        var HappeningLook = HappeningClone.GetComponentInChildren<AltDamageBase>();
        HappeningLook.BasicDamage = damage;

        if (PC_HUD.AggressorPosition.x > transform.parent.GetComponent<Bruce_PC>().transform.position.x)
        {
            HappeningLook.Flip = false;
        }

        if (PC_HUD.AggressorPosition.x <= transform.parent.GetComponent<Bruce_PC>().transform.position.x)
        {
            HappeningLook.Flip = true;
        }



        transform.parent.GetComponent<Bruce_PC>().Armor = transform.parent.GetComponent<Bruce_PC>().Armor - (int)damage;
        HappeningLook.Critical = CritColor;
        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
        PC_HUD.SuperPoints = PC_HUD.SuperPoints + Mathf.CeilToInt(damage * 0.1f); ;
    }


    void AltDMG()
    {
        // Only shows the number and adds super points. It sets no Flip or Critical and leaves
        // Bruce_PC.Armor unchanged.
        GameObject HappeningClone = Instantiate(Damage, new Vector2(PC_HUD.HolderPosition.x, Height + HeightDamageClass), Quaternion.identity);
        HappeningClone.transform.parent = this.transform;
        var HappeningLook = HappeningClone.GetComponentInChildren<AltDamageBase>();
        HappeningLook.BasicDamage = damage;

        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
        PC_HUD.SuperPoints = PC_HUD.SuperPoints + Mathf.CeilToInt(damage * 0.1f); ;

    }

    void HorizontalShake()
    {
        // Each shake method raises PC_HUD.ScreenShaker and writes the shared ShakeOnKeyPress
        // settings. HoriShake and VertShake are always written as an opposite pair.
        PC_HUD.ScreenShaker = true;
        ShakeOnKeyPress.BasicFadeOutTime = 0.2f;
        ShakeOnKeyPress.BasicMagnitude = 60;
        ShakeOnKeyPress.BasicRoughness = 25;
        ShakeOnKeyPress.VertShake = false;
        ShakeOnKeyPress.HoriShake = true;
    }

    void HorizontalShake2()
    {
        PC_HUD.ScreenShaker = true;
        ShakeOnKeyPress.BasicFadeOutTime = 0.1f;
        ShakeOnKeyPress.BasicMagnitude = 30;
        ShakeOnKeyPress.BasicRoughness = 10;
        ShakeOnKeyPress.VertShake = false;
        ShakeOnKeyPress.HoriShake = true;
    }

    void KnifeVerticalShake()
    {
        PC_HUD.ScreenShaker = true;
        ShakeOnKeyPress.BasicFadeOutTime = 0.2f;
        ShakeOnKeyPress.BasicMagnitude = 6;
        ShakeOnKeyPress.BasicRoughness = 6;
        ShakeOnKeyPress.VertShake = true;
        ShakeOnKeyPress.HoriShake = false;
    }

    void VerticalShake()
    {
        PC_HUD.ScreenShaker = true;
        ShakeOnKeyPress.BasicFadeOutTime = 0.4f;
        ShakeOnKeyPress.BasicMagnitude = (65);
        ShakeOnKeyPress.BasicRoughness = (25);
        ShakeOnKeyPress.VertShake = true;
        ShakeOnKeyPress.HoriShake = false;
    }

    void VerticalShake2()
    {
        PC_HUD.ScreenShaker = true;
        ShakeOnKeyPress.BasicFadeOutTime = 0.2f;
        ShakeOnKeyPress.BasicMagnitude = (25);
        ShakeOnKeyPress.BasicRoughness = (10);
        ShakeOnKeyPress.VertShake = true;
        ShakeOnKeyPress.HoriShake = false;
    }

    void VerticalShake3()
    {
        PC_HUD.ScreenShaker = true;
        ShakeOnKeyPress.BasicFadeOutTime = 0.3f;
        ShakeOnKeyPress.BasicMagnitude = (35);
        ShakeOnKeyPress.BasicRoughness = (15);
        ShakeOnKeyPress.VertShake = true;
        ShakeOnKeyPress.HoriShake = false;
    }

    void VerticalShakeTest()
    {
        PC_HUD.ScreenShaker = true;
        // Unlike the fixed shakes, these values come from the inspector fields FadeOut, Magnitude
        // and Roughness.
        ShakeOnKeyPress.BasicFadeOutTime = FadeOut;
        ShakeOnKeyPress.BasicMagnitude = Magnitude;
        ShakeOnKeyPress.BasicRoughness = Roughness;
        ShakeOnKeyPress.VertShake = true;
        ShakeOnKeyPress.HoriShake = false;

    }




}
