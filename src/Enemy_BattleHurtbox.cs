/*
 * Each frame this component copies its parent Enemy_BattleObj's state and the static PC_HUD battle
 * flags into its own properties, and rebuilds Defense and DefenseType from them. Most other
 * methods spawn a popup from the Status or Heal prefab above the enemy, fill in its StatusBase or
 * HealBase fields, and write a turn counter or stat on the parent. Miss, MissReturn and Countered
 * also change HUD-wide counters that shape the rest of the attack. AccMod and DmgMod scale
 * Accuracy and damage in place, so those fields must hold base values before each call.
 */
using UnityEngine;

public partial class Enemy_BattleHurtbox : MonoBehaviour {

   
    public GameObject Damage;
    /// <summary>
    /// Prefab used for every text popup here; each caller reads StatusBase with
    /// GetComponentInChildren and writes to it at once, so the prefab must carry one on itself or a
    /// child.
    /// </summary>
    public GameObject Status;
    /// <summary>
    /// Prefab for the heal number that Shield and HealBuff spawn; it needs a HealBase on itself or
    /// a child.
    /// </summary>
    public GameObject Heal;
    public float Magnitude;
    public float Roughness;
    public float FadeOut;
    public AudioClip HeavyKick;
    public AudioClip HeavyPunch;
    public AudioClip NormalKick;
    /// <summary>
    /// Only clip played in this class: Miss, Miss2 and Evaded play it at the world origin with
    /// Game_State.SF_Vol as volume.
    /// </summary>
    public AudioClip PunchWindUp;
    public AudioClip RegHit;
    public AudioClip FallBackSound;
    public AudioClip PowerUp;

    public bool SuperActive { get; set; }
    public float Accuracy { get; set; }
    /// <summary>
    /// Rolled in AccMod with Random.Range(0, 101), an int from 0 to 100 inclusive, unless the
    /// PC_HUD safe flags keep the previous roll.
    /// </summary>
    public float AccuracyRand { get; set; }
    public float Critical { get; set; }
    public float CriticalRand { get; set; }
    public float Defense { get; set; }
    public float DefenseRand { get; set; }
    public float Debuff { get; set; }
    public float DebuffRand { get; set; }
    /// <summary>
    /// Parent's world y, refreshed each Update; popups spawn at this height plus HeightStatusClass
    /// or HeightDamageClass.
    /// </summary>
    public float Height { get; set; }
    /// <summary>
    /// These two offsets are filled once by Update from General_Values while HeightDamageClass is
    /// 0. If HeightClass matches no known class, they stay 0 and the lookup runs again every frame.
    /// </summary>
    public float HeightStatusClass { get; set; }
    public float HeightDamageClass { get; set; }
    public bool BackAttack { get; set; }
    public bool MyHeld { get; set; }
    /// <summary>
    /// Copied into StatusBase.pid on every popup except GrappleFailed, which uses 99.
    /// </summary>
    public int PersonalNum;
    

    public bool MyDead { get; set; }
    public int MyFall { get; set; }
    public int MyCounter { get; set; }
    public float MyHealth { get; set; }
    public int MyCounterHold { get; set; }

    /// <summary>
    /// Must match "Standard", "Giant" or "SuperGiant" exactly, case included, or no height offsets
    /// are set.
    /// </summary>
    public string HeightClass;
    /// <summary>
    /// Update writes only "None" or "Counter" here and never resets it, so the last value stays
    /// until other code changes it.
    /// </summary>
    public string DefenseType;
    /// <summary>
    /// Defense when the parent holds no weapon and no later override applies; also the numerator of
    /// the counter defense in Update.
    /// </summary>
    public float DefenseBase;
    /// <summary>
    /// Snapshot of PC_HUD.Player taken at Start; it does not follow later changes.
    /// </summary>
    public string Player;

    public string BattlePhase;

    private void Start()
    {  
        Player = PC_HUD.Player;
    }

    void Update() {
        // Enum ToString gives the member name, such as "Movement", refreshed every frame.
        BattlePhase = PC_HUD.BattlePhase.ToString();
        if (HeightDamageClass == 0)
        {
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
            if (HeightClass == "SuperGiant")
            {
                HeightStatusClass = General_Values.SuperGiantStatus;
                HeightDamageClass = General_Values.SuperGiantDamage;
            }      

            // This and every later parent access assume the parent has an Enemy_BattleObj; without
            // one, the member access throws a NullReferenceException.
            transform.parent.GetComponent<Enemy_BattleObj>().MyHeight = HeightClass;
        }

       

        SuperActive = PC_HUD.SuperActive;

        // While PC_HUD.Invincible is set, damage is cleared on every frame, so a value written
        // before the next Update does not survive it.
        if (PC_HUD.Invincible)
        {
            damage = 0;
        }
        Height = transform.parent.GetComponent<Enemy_BattleObj>().transform.position.y;


        // The Defense steps below run in order and later ones win: weapon or base, dead,
        // ShockReady, zero health, debug, CounterHold. For example, an armed enemy gets -5, then
        // -20 if ShockReady, then back to -5 if its health is 0 or below. A negative MyWeapon
        // matches neither branch, so Defense keeps last frame's value.
        if (transform.parent.GetComponent<Enemy_BattleObj>().MyWeapon == 0)
        {
            Defense = DefenseBase;
        }
        if (transform.parent.GetComponent<Enemy_BattleObj>().MyWeapon > 0)
        {
            Defense = -5;
        }
        if (transform.parent.GetComponent<Enemy_BattleObj>().Dead)
        {
            Defense = -5;
        }
        if (PC_HUD.ShockReady)
        {
            Defense = -20;
        }

        // These mirrors are read later by Countered, which checks MyHealth, so it sees the value
        // from the latest Update and not the parent's live Health.
        MyDead = transform.parent.GetComponent<Enemy_BattleObj>().Dead;
        MyFall = transform.parent.GetComponent<Enemy_BattleObj>().Fall;
        MyHeld = transform.parent.GetComponent<Enemy_BattleObj>().Held;
        MyCounter = transform.parent.GetComponent<Enemy_BattleObj>().Counter;
        MyHealth = transform.parent.GetComponent<Enemy_BattleObj>().Health;
        if (MyHealth <= 0)
        {
            Defense = -5;
            DefenseType = "None";
        }

        // CounterDebug 1 forces 200 and 2 forces 0, but the CounterHold checks after this still
        // override both.
        if (PC_HUD.CounterDebug == 1)
        {
            Defense = 200;
        }
        if (PC_HUD.CounterDebug == 2)
        {
            Defense = 0;
        }

        // Countered sets CounterHold to 1, so the enemy stays at -5 defense with type "None" until
        // other code changes CounterHold.
        if (transform.parent.GetComponent<Enemy_BattleObj>().CounterHold > 0)
        {
            Defense = -5;
            DefenseType = "None";
        }
        // -1 is a one-shot trigger. Defense becomes DefenseBase divided by StrikeCounterCooloff,
        // and CounterHold is reset to 0 so this runs once. With DefenseBase 30 and the cooloff of
        // 2 that Countered sets, Defense is 15. It lasts only until the next Update rebuilds it
        // from the weapon check.
        if (transform.parent.GetComponent<Enemy_BattleObj>().CounterHold == -1)
        {
            Defense = (DefenseBase / transform.parent.GetComponent<Enemy_BattleObj>().StrikeCounterCooloff);
            DefenseType = "Counter";
            transform.parent.GetComponent<Enemy_BattleObj>().CounterHold = 0;
        }

    }


    /// <summary>
    /// Incoming hit value; DmgMod scales it in place with a Mathf.Ceil after each step.
    /// </summary>
    public float damage { get; set; }
    public float status { get; set; }
    /// <summary>
    /// Set true by DmgMod when the attacker's facing differs from the enemy's FlipState, and false
    /// when they match.
    /// </summary>
    public bool CritColor { get; set; }

    /// <summary>
    /// Uses the status height offset and pid 99 instead of PersonalNum, and leaves Pickle at the
    /// prefab's value.
    /// </summary>
    void GrappleFailed()
    {
       
            GameObject gO = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
            gO.transform.parent = transform;
            StatusBase stat = gO.GetComponentInChildren<StatusBase>();
            stat.Status = "Grapple\nFailed";
            stat.StatusId = 203;
            stat.pid = 99;

    }

    /// <summary>
    /// Status methods share one pattern. They spawn the popup at the status height and parent it to
    /// this hurtbox so it moves with the enemy. They set its text and id, and write the matching
    /// counter on the parent; PikPik is passed to Pickle. Unity's int Random.Range leaves out the
    /// upper bound, so Range(3, 7) gives 3 to 6 turns.
    /// </summary>
    void AtDown(bool PikPik)
    {
        GameObject gO = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        gO.transform.parent = transform;
        StatusBase stat = gO.GetComponentInChildren<StatusBase>();
        stat.Status = "01_Weak";
        stat.StatusId = 1;
        transform.parent.GetComponent<Enemy_BattleObj>().AtdownTurn = Random.Range(3, 7);
        stat.pid = PersonalNum;
        stat.Pickle = PikPik;
    }

    /// <summary>
    /// AtUp and AtUpPlus both write AtupTurn, so a second buff replaces the count instead of adding
    /// to it.
    /// </summary>
    void AtUp(bool PikPik)
    {
        GameObject gO = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        gO.transform.parent = transform;
        StatusBase stat = gO.GetComponentInChildren<StatusBase>();
        stat.Status = "02_AtUp";
        stat.StatusId = 2;
        transform.parent.GetComponent<Enemy_BattleObj>().AtupTurn = Random.Range(3, 7);
        stat.pid = PersonalNum;
        stat.Pickle = PikPik;
    }

    /// <summary>
    /// EvUp and EvaUp both write EvaupTurn but show different ids (9 and 18) and roll different
    /// ranges; the later call sets the count.
    /// </summary>
    void EvUp(bool PikPik)
    {
        GameObject gO = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        gO.transform.parent = transform;
        StatusBase stat = gO.GetComponentInChildren<StatusBase>();
        stat.Status = "02_EvUp";
        stat.StatusId = 9;
        transform.parent.GetComponent<Enemy_BattleObj>().EvaupTurn = Random.Range(3, 7);
        stat.pid = PersonalNum;
        stat.Pickle = PikPik;
    }

    void AtUpPlus(bool PikPik)
    {
        GameObject gO = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        gO.transform.parent = transform;
        StatusBase stat = gO.GetComponentInChildren<StatusBase>();
        stat.Status = "03_AtUp";
        stat.StatusId = 3;
        transform.parent.GetComponent<Enemy_BattleObj>().AtupTurn = Random.Range(3, 7);
        stat.pid = PersonalNum;
        stat.Pickle = PikPik;
    }

    /// <summary>
    /// Range(2, 4) gives 2 or 3 turns.
    /// </summary>
    void Blind(bool PikPik)
    {
        GameObject gO = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        gO.transform.parent = transform;
        StatusBase stat = gO.GetComponentInChildren<StatusBase>();
        stat.Status = "04_Blind";
        stat.StatusId = 4;
        transform.parent.GetComponent<Enemy_BattleObj>().BlindTurn = Random.Range(2, 4);
        stat.pid = PersonalNum;
        stat.Pickle = PikPik;
    }

    void Ac_up(bool PikPik)
    {
        GameObject gO = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        gO.transform.parent = transform;
        StatusBase stat = gO.GetComponentInChildren<StatusBase>();
        stat.Status = "05_AccUp";
        stat.StatusId = 5;
        transform.parent.GetComponent<Enemy_BattleObj>().AcupTurn = Random.Range(2, 4);
        stat.pid = PersonalNum;
        stat.Pickle = PikPik;
    }

    void Stun(bool PikPik)
    {
        GameObject gO = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        gO.transform.parent = transform;
        StatusBase stat = gO.GetComponentInChildren<StatusBase>();
        stat.Status = "06_Stun";
        stat.StatusId = 6;
        transform.parent.GetComponent<Enemy_BattleObj>().StunTurn = Random.Range(2, 4);
        stat.pid = PersonalNum;
        stat.Pickle = PikPik;
    }

    void StunPlus(bool PikPik)
    {
        GameObject gO = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        gO.transform.parent = transform;
        StatusBase stat = gO.GetComponentInChildren<StatusBase>();
        stat.Status = "07_Stun";
        stat.StatusId = 7;
        // Range(2, 3) always gives 2, so StunPlus sets exactly 2 turns.
        transform.parent.GetComponent<Enemy_BattleObj>().StunTurn = Random.Range(2, 3);
        stat.pid = PersonalNum;
        stat.Pickle = PikPik;
    }


    /// <summary>
    /// Applies only while the parent's Health is above 5; at 5 or below, no popup spawns and
    /// BleedTurn stays unchanged.
    /// </summary>
    void Bleed(bool PikPik)
    {
        if (transform.parent.GetComponent<Enemy_BattleObj>().Health > 5)
        {
            GameObject gO = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
            gO.transform.parent = transform;
            StatusBase stat = gO.GetComponentInChildren<StatusBase>();
            stat.Status = "10_Bleed";
            stat.StatusId = 10;
            transform.parent.GetComponent<Enemy_BattleObj>().BleedTurn = Random.Range(2, 4);
            stat.pid = PersonalNum;
            stat.Pickle = PikPik;
        }
    }

    void Burn(bool PikPik)
    {
        GameObject gO = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        gO.transform.parent = transform;
        StatusBase stat = gO.GetComponentInChildren<StatusBase>();
        stat.Status = "11_Burn";
        stat.StatusId = 11;
        // Burn, Poison, Slow and Haste set fixed values (2, 3, 1 and 2) instead of a random turn
        // count.
        transform.parent.GetComponent<Enemy_BattleObj>().Burn = 2;
        stat.pid = PersonalNum;
        stat.Pickle = PikPik;
    }

    void Poison(bool PikPik)
    {
        GameObject gO = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        gO.transform.parent = transform;
        StatusBase stat = gO.GetComponentInChildren<StatusBase>();
        stat.Status = "12_Poison";
        stat.StatusId = 12;
        transform.parent.GetComponent<Enemy_BattleObj>().Poison = 3;
        stat.pid = PersonalNum;
        stat.Pickle = PikPik;
    }

    void Slow(bool PikPik)
    {
        GameObject gO = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        gO.transform.parent = transform;
        StatusBase stat = gO.GetComponentInChildren<StatusBase>();
        stat.Status = "16_Slow";
        stat.StatusId = 16;
        transform.parent.GetComponent<Enemy_BattleObj>().Slow = 1;
        stat.pid = PersonalNum;
        stat.Pickle = PikPik;
    }

    void Haste(bool PikPik)
    {
        GameObject gO = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        gO.transform.parent = transform;
        StatusBase stat = gO.GetComponentInChildren<StatusBase>();
        stat.Status = "17_SpeedUp";
        stat.StatusId = 17;
        transform.parent.GetComponent<Enemy_BattleObj>().Speed = 2;
        stat.pid = PersonalNum;
        stat.Pickle = PikPik;
    }

    void EvaUp(bool PikPik)
    {
        GameObject gO = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        gO.transform.parent = transform;
        StatusBase stat = gO.GetComponentInChildren<StatusBase>();
        stat.Status = "18_AccUp";
        stat.StatusId = 18;
        transform.parent.GetComponent<Enemy_BattleObj>().EvaupTurn = Random.Range(2, 4);
        stat.pid = PersonalNum;
        stat.Pickle = PikPik;
    }

    void Exposed(bool PikPik)
    {
        GameObject gO = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        gO.transform.parent = transform;
        StatusBase stat = gO.GetComponentInChildren<StatusBase>();
        stat.Status = "19_Exposed";
        stat.StatusId = 19;
        transform.parent.GetComponent<Enemy_BattleObj>().ExposedTurn = Random.Range(2, 4);
        stat.pid = PersonalNum;
        stat.Pickle = PikPik;
    }

    /// <summary>
    /// Spawns two popups: the armor status at the status height and a heal number of 50 at the
    /// damage height. It then sets Armor to 50 and raises Health by exactly 50, whatever its
    /// current value.
    /// </summary>
    void Shield(bool PikPik)
    {
        GameObject gO = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        gO.transform.parent = transform;
        StatusBase stat = gO.GetComponentInChildren<StatusBase>();
        stat.Status = "20_Armor";
        stat.StatusId = 20;
        stat.pid = PersonalNum;
        stat.Pickle = PikPik;

        GameObject g3 = Instantiate(Heal, new Vector2(this.transform.position.x, Height + HeightDamageClass), Quaternion.identity);
        g3.transform.parent = transform;
        HealBase healM = g3.GetComponentInChildren<HealBase>();
        healM.Heal = 50;

        transform.parent.GetComponent<Enemy_BattleObj>().Armor = 50;
        transform.parent.GetComponent<Enemy_BattleObj>().Health += 50;

    }
    /// <summary>
    /// Same heal popup and +50 Health as Shield, without the armor status or Armor change.
    /// </summary>
    void HealBuff(bool PikPik)
    {

        GameObject g3 = Instantiate(Heal, new Vector2(this.transform.position.x, Height + HeightDamageClass), Quaternion.identity);
        g3.transform.parent = transform;
        HealBase healM = g3.GetComponentInChildren<HealBase>();
        healM.Heal = 50;

        transform.parent.GetComponent<Enemy_BattleObj>().Health += 50;

    }

    /// <summary>
    /// Misses is raised first, so the checks at the end see the new count. The second miss sets
    /// Pity, and the third and later set Whiff and clear Pity. The Miss popup uses the damage
    /// height, not the status height.
    /// </summary>
    void Miss()
    {
        PC_HUD.Misses++;
        GameObject gO = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightDamageClass), Quaternion.identity);
        gO.transform.parent = transform;
        StatusBase stat = gO.GetComponentInChildren<StatusBase>();
        stat.Status = "Miss";
        AudioSource.PlayClipAtPoint(PunchWindUp, new Vector3(0, 0, 0), Game_State.SF_Vol);
        stat.pid = PersonalNum;
        stat.Pickle = true;

        // KDS goes up only while it is 1 or less, so misses alone raise it to at most 2.
        if (transform.parent.GetComponent<Enemy_BattleObj>().KDS <= 1)
        {
            transform.parent.GetComponent<Enemy_BattleObj>().KDS++;
        }

        // When every MCursor slot and combo number is 0, CN_Fall runs and the battle returns to
        // the Movement phase.
        if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && MCursor.ComboNum1 == 0 && MCursor.ComboNum2 == 0 && MCursor.ComboNum3 == 0)
        {
            CN_Fall();
            PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        }

        // Clearing ComboHits also removes the combo bonus that AccMod adds to Accuracy.
        PC_HUD.ComboHits = 0;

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
    /// Adds one refund to MissRefundPool for the first miss, then sets MissSomething so later calls
    /// add nothing until other code clears it. The value is element 4 of the MenuDatabase row for
    /// this player and attack, parsed with float.Parse, which uses the current culture and throws
    /// on text that is not a number. For example, "Brad" with "GutSmash" adds B4[4]; a later
    /// "PunchR" call adds nothing. Names match case-sensitively, and unknown names do nothing.
    /// </summary>
    void MissReturn(string Pl, string At)
    {
        if (Pl == "Lisa")
        {
            if (At == "PunchL")
            {
                if (!PC_HUD.MissSomething)
                {
                    PC_HUD.MissSomething = true;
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
            if (At == "Chinshot")
            {
                if (!PC_HUD.MissSomething)
                {
                    PC_HUD.MissSomething = true;
                    PC_HUD.MissRefundPool += float.Parse(MenuDatabase.L3[4]);
                }
            }
            if (At == "LowKick")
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
                    PC_HUD.MissRefundPool += float.Parse(MenuDatabase.L6[4]);
                }
            }
            if (At == "DashStraight")
            {
                if (!PC_HUD.MissSomething)
                {
                    PC_HUD.MissSomething = true;
                    PC_HUD.MissRefundPool += float.Parse(MenuDatabase.L8[4]);
                }
            }
            // Lisa's MidKick reads L5 and BodyShots reads L6, so the row numbers follow the table,
            // not the order of these checks.
            if (At == "MidKick")
            {
                if (!PC_HUD.MissSomething)
                {
                    PC_HUD.MissSomething = true;
                    PC_HUD.MissRefundPool += float.Parse(MenuDatabase.L5[4]);
                }
            }
            if (At == "UpperCut")
            {
                if (!PC_HUD.MissSomething)
                {
                    PC_HUD.MissSomething = true;
                    PC_HUD.MissRefundPool += float.Parse(MenuDatabase.L7[4]);
                }
            }
        }

        if (Pl == "Brad")
        {
            if(At == "PunchL")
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
            if (At == "DustyElbow")
            {
                if (!PC_HUD.MissSomething)
                {
                    PC_HUD.MissSomething = true;
                    PC_HUD.MissRefundPool += float.Parse(MenuDatabase.B3[4]);
                }
            }
            if (At == "GutSmash")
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
            if (At == "UpperCut")
            {
                if (!PC_HUD.MissSomething)
                {
                    PC_HUD.MissSomething = true;
                    PC_HUD.MissRefundPool += float.Parse(MenuDatabase.B6[4]);
                }
            }
        }

        if (Pl == "Bruce")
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
            // Bruce's PlexPunch reads BR4 and LowKick reads BR3; SpinKick, SuaveSweep, Cotovelada
            // and HighKick map to BR8, BR9, BR6 and BR7.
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
            }
        }
    }

    /// <summary>
    /// Shows the Miss popup and sound only, without changing the miss, combo, KDS or phase state
    /// that Miss updates.
    /// </summary>
    void Miss2()
    {
        GameObject gO = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightDamageClass), Quaternion.identity);
        gO.transform.parent = transform;
        StatusBase stat = gO.GetComponentInChildren<StatusBase>();
        stat.Status = "Miss";
        AudioSource.PlayClipAtPoint(PunchWindUp, new Vector3(0, 0, 0), Game_State.SF_Vol);
        stat.pid = PersonalNum;
        stat.Pickle = true;
    }

    void CN_Fall()
    {
        PC_HUD.CanFall = true;
    }

    /// <summary>
    /// Shows "EVADE" at the status height without setting StatusId, so the popup keeps the prefab's
    /// id.
    /// </summary>
    void Evaded()
    {
        GameObject gO = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        gO.transform.parent = transform;
        StatusBase stat = gO.GetComponentInChildren<StatusBase>();
        stat.Status = "EVADE";
        AudioSource.PlayClipAtPoint(PunchWindUp, new Vector3(0, 0, 0), Game_State.SF_Vol);
        stat.pid = PersonalNum;
        stat.Pickle = true;
    }

    void Blocked()
    {
        GameObject gO = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        gO.transform.parent = transform;
        StatusBase stat = gO.GetComponentInChildren<StatusBase>();
        stat.Status = "Block";
        // Blocked and Countered use ids 202 and 203 instead of a numbered status, and always set
        // Pickle to true.
        stat.StatusId = 202;
        stat.pid = PersonalNum;
        stat.Pickle = true;
    }

    /// <summary>
    /// Runs only while the mirrored MyHealth is above 0. It clears hurt, sets Counter to 3 and
    /// StrikeCounterCooloff to 2, and sets CounterHold to 1 so Update holds Defense at -5. It also
    /// sets PC_HUD.Refunder. KDS is raised to 2 only if it is 0 or below. For a dead enemy it only
    /// clears Counter and shows nothing.
    /// </summary>
    void Countered()
    {
        if (MyHealth > 0)
        {
            GameObject gO = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
            gO.transform.parent = transform;
            StatusBase stat = gO.GetComponentInChildren<StatusBase>();
            stat.Status = "Counter";
            stat.StatusId = 203;
            stat.pid = PersonalNum;
            stat.Pickle = true;
            transform.parent.GetComponent<Enemy_BattleObj>().hurt = 0;
            transform.parent.GetComponent<Enemy_BattleObj>().Counter = 3;
            transform.parent.GetComponent<Enemy_BattleObj>().StrikeCounterCooloff = 2;
            PC_HUD.Refunder = true;
            transform.parent.GetComponent<Enemy_BattleObj>().CounterHold = 1;
            if (transform.parent.GetComponent<Enemy_BattleObj>().KDS <= 0)
            {
                transform.parent.GetComponent<Enemy_BattleObj>().KDS = 2;
            }
        }
        if (MyHealth <= 0)
        {
            transform.parent.GetComponent<Enemy_BattleObj>().Counter = 0;
        }

    }


    void UnlockGLock()
    {
        transform.parent.GetComponent<Enemy_BattleObj>().GCLock = false;
    }


    /// <summary>
    /// AccuracyRand is rolled again unless SafeTrue is set, and again unless SafeTrue2 is set. When
    /// both are clear it is rolled twice and the second roll wins; it keeps its old value only when
    /// both are set.
    /// </summary>
    void AccMod()
    {
        if(!PC_HUD.SafeTrue)
        AccuracyRand = Random.Range(0, 101);

        if (!PC_HUD.SafeTrue2)
            AccuracyRand = Random.Range(0, 101);

        // Each modifier multiplies the current Accuracy and rounds up. For example, 80 with
        // AcupTurn and BlindTurn becomes ceil(80 × 1.25) = 100, then ceil(100 × 0.75) = 75.
        // Calling AccMod again without resetting Accuracy applies them twice.
        if (PC_HUD.AcupTurn > 0)
        {
            Accuracy = Mathf.Ceil(Accuracy * 1.25f);
        }
        if (PC_HUD.BlindTurn > 0)
        {
            Accuracy = Mathf.Ceil(Accuracy * 0.75f);
        }
        if (transform.parent.GetComponent<Enemy_BattleObj>().EvaupTurn > 0)
        {
            Accuracy = Mathf.Ceil(Accuracy * 0.75f);
        }
        if (transform.parent.GetComponent<Enemy_BattleObj>().EvadownTurn > 0)
        {
            Accuracy = Mathf.Ceil(Accuracy * 1.25f);
        }

        // Adds 10% of Accuracy for each combo hit, with no rounding: 75 with 3 hits gives about
        // 97.5.
        Accuracy = Accuracy + (PC_HUD.ComboHits * 0.1f * (Accuracy));

        // Each special flag adds a flat 10 and is cleared here, so it affects only one roll.
        // Bruce's two flags are checked on their own, so both can add 20 together.
        if (PC_HUD.Player == "Brad")
        {
            if (Brad_PC.GutPunchSpecial)
            {
                Accuracy += 10;
                Brad_PC.GutPunchSpecial = false;
            }
        }
        if (PC_HUD.Player == "Bruce")
        {
            if (Bruce_PC.BruceLowKickSpecial)
            {
                Accuracy += 10f;
                Bruce_PC.BruceLowKickSpecial = false;
            }
        }
        if (PC_HUD.Player == "Bruce")
        {
            if (Bruce_PC.BruceTallyKickSpecial)
            {
                Accuracy += 10f;
                Bruce_PC.BruceTallyKickSpecial = false;
            }
        }
        // DefenseRand is rolled only when both safe flags are clear; otherwise it keeps its
        // previous value.
        if (!PC_HUD.SafeTrue && !PC_HUD.SafeTrue2)
            DefenseRand = Random.Range(0, 101);
    }

    /// <summary>
    /// Scales damage in place, rounding up after each step. Different facing from the enemy gives
    /// ×1.2 and sets CritColor. The player's AtupTurn, the enemy's ScorchTurn and ExposedTurn each
    /// give ×1.5, FrozenTurn gives ×2 and the player's AtdownTurn gives ×0.8. For example, 10 with
    /// Exposed becomes 15, and with AtdownTurn as well becomes ceil(12) = 12.
    /// </summary>
    void DmgMod()
    {
        if (PC_HUD.AggressorFlip != transform.parent.GetComponent<Enemy_BattleObj>().FlipState)
        {
            damage = Mathf.Ceil(damage * 1.2f);
            CritColor = true;

        }
        if (PC_HUD.AggressorFlip == transform.parent.GetComponent<Enemy_BattleObj>().FlipState)
        {
            CritColor = false;
        }
        if (PC_HUD.AtupTurn > 0)
        {
            damage = Mathf.Ceil(damage * 1.5f);
        }
        if (transform.parent.GetComponent<Enemy_BattleObj>().ScorchTurn > 0)
        {
            damage = Mathf.Ceil(damage * 1.5f);
        }
        if (transform.parent.GetComponent<Enemy_BattleObj>().ExposedTurn > 0)
        {
            damage = Mathf.Ceil(damage * 1.5f);
        }
        if (transform.parent.GetComponent<Enemy_BattleObj>().FrozenTurn > 0)
        {
            // Frozen doubles damage, the largest single modifier here; it stacks with the others
            // because each multiplies the running value.
            damage = Mathf.Ceil(damage * 2);
        }
        if (PC_HUD.AtdownTurn > 0)
        {
            damage = Mathf.Ceil(damage * 0.8f);
        }

    }
}
