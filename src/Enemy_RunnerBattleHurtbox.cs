/*
 * Resolves what happens when an attack, buff, preview or grapple collider touches one runner enemy
 * in battle. Update copies the parent Enemy_Battle_Runner's height, fall, death and held state
 * into local properties each frame. OnCollisionEnter2D branches on the other collider's tag and
 * applies the result to the parent runner: for an attack it sets a base accuracy, runs AccMod to
 * roll and adjust the hit chance, rolls damage, scales it in DmgMod, then rolls for a critical and
 * a secondary status. Landed hits go through DMG or DMG3, HitReturn and Turn, which spawn damage
 * popups and write to the static combo, refund and turn state on PC_HUD and MCursor; misses go
 * through Miss or Miss2 and MissReturn.
 */
using UnityEngine;

/// <summary>
/// The component must sit on a child of an object that carries Enemy_Battle_Runner. Nearly every
/// method reads transform.parent.GetComponent&lt;Enemy_Battle_Runner&gt;(), so a parent without
/// that component makes those calls return null and the following member access throw.
/// </summary>
public class Enemy_RunnerBattleHurtbox : MonoBehaviour
{
    /// <summary>
    /// Copied from PC_HUD.SuperActive on every Update. The LisaSuper, BradSuper and BruceSuper tags
    /// only deal damage while it is true.
    /// </summary>
    public bool SuperActive { get; set; }

    /// <summary>
    /// The hit chance for the current collision. A hit needs Accuracy &gt;= AccuracyRand, so with
    /// rolls of 0..100 a value of 90 lands on 91 of the 101 possible rolls. Each collision branch
    /// assigns it before use, and AccMod may scale it above 100.
    /// </summary>
    public float Accuracy { get; set; }

    /// <summary>
    /// The accuracy roll, drawn with Random.Range(0, 101), which gives an integer from 0 to 100
    /// inclusive. AccMod only redraws it while PC_HUD.SafeTrue is false, so during a safe streak
    /// the previous roll is compared again.
    /// </summary>
    public float AccuracyRand { get; set; }

    /// <summary>
    /// A percentage threshold. A critical happens when Critical &gt;= CriticalRand, so a value of 5
    /// crits on rolls 0..5, which is 6 chances in 101.
    /// </summary>
    public float Critical { get; set; }

    /// <summary>
    /// The critical roll, drawn fresh from 0..100 in every branch that checks for a critical.
    /// </summary>
    public float CriticalRand { get; set; }

    /// <summary>
    /// Reset to DefenseBase on every Update. The enemy defends against a player move when Defense
    /// &gt;= DefenseRand, so a DefenseBase of 30 defends on rolls 0..30.
    /// </summary>
    public float Defense { get; set; }

    /// <summary>
    /// The defense roll. AccMod redraws it from 0..100 unless PC_HUD.SafeTrue is set, and Bruce's
    /// two jabs set it to 100 directly.
    /// </summary>
    public float DefenseRand { get; set; }

    /// <summary>
    /// The chance of a move's secondary effect. It applies when Debuff &gt;= DebuffRand. Blocked
    /// hits usually test Debuff / 2 instead, which halves the chance.
    /// </summary>
    public float Debuff { get; set; }

    /// <summary>
    /// The secondary-effect roll, drawn from 0..100 before the accuracy check in each branch that
    /// uses it.
    /// </summary>
    public float DebuffRand { get; set; }

    /// <summary>
    /// The parent runner's world y, refreshed on every Update. Popups are placed from this value,
    /// not from this hurtbox's own y.
    /// </summary>
    public float Height { get; set; }

    /// <summary>
    /// The vertical offset added to Height for status popups. Update picks it from General_Values
    /// according to HeightClass.
    /// </summary>
    public float HeightStatusClass { get; set; }

    /// <summary>
    /// The vertical offset added to Height for damage, heal and miss popups. A value of 0 also
    /// serves as the "not yet chosen" marker that Update tests.
    /// </summary>
    public float HeightDamageClass { get; set; }

    public bool BackAttack { get; set; }

    /// <summary>
    /// A copy of the runner's Held flag, made in Update. It gates the grapple-damage section at the
    /// end of OnCollisionEnter2D.
    /// </summary>
    public bool MyHeld { get; set; }

    /// <summary>
    /// A prefab that DMG, DMG2 and DMG3 instantiate. It needs a DamageBase on itself or a child;
    /// otherwise GetComponentInChildren returns null and the next field assignment throws.
    /// </summary>
    public GameObject Damage;

    /// <summary>
    /// A prefab that every status and miss popup instantiates. It needs a StatusBase on itself or a
    /// child for the same reason.
    /// </summary>
    public GameObject Status;

    /// <summary>
    /// A prefab for heal popups, used by Shield and HealBuff. It needs a HealBase on itself or a
    /// child.
    /// </summary>
    public GameObject Heal;

    /// <summary>
    /// This clip and the ones below are played through AudioSource.PlayClipAtPoint at the world
    /// origin, with volume Game_State.SF_Vol. Each move branch in OnCollisionEnter2D picks which
    /// clip plays.
    /// </summary>
    public AudioClip HeavyKick;

    public AudioClip HeavyPunch;

    public AudioClip NormalKick;

    /// <summary>
    /// Played by Miss, Miss2 and Evaded, so every miss popup is paired with this sound.
    /// </summary>
    public AudioClip PunchWindUp;

    public AudioClip RegHit;

    /// <summary>
    /// Played for the throw finishers that slam the runner: HipToss, BodySlam and PileDriver.
    /// </summary>
    public AudioClip FallBackSound;

    /// <summary>
    /// A copy of the runner's Dead flag. When it is true, both sections of OnCollisionEnter2D are
    /// skipped, so dead runners ignore every collider.
    /// </summary>
    public bool MyDead { get; set; }

    /// <summary>
    /// A copy of the runner's Fall value. Only 0 lets normal attacks, buffs and previews register.
    /// </summary>
    public int MyFall { get; set; }

    /// <summary>
    /// Identifies this enemy to popups as their pid. A grab also writes it to PC_HUD.Tid.
    /// </summary>
    public int PersonalNum;

    /// <summary>
    /// Update only recognises "Standard" and "Giant". Any other value leaves HeightDamageClass at
    /// 0, so Update checks again every frame and the popups spawn with no offset.
    /// </summary>
    public string HeightClass;

    /// <summary>
    /// The response used when a player move is defended: "Evade", "Counter" or "Block". With any
    /// other string, a defended player move has no effect at all: no damage, no popup and no miss
    /// bookkeeping.
    /// </summary>
    public string DefenseType;

    /// <summary>
    /// The defense value copied into Defense on every frame. Change this, not Defense, for a
    /// lasting change.
    /// </summary>
    public float DefenseBase;

    /// <summary>
    /// Set once in Start. The character-specific sections of OnCollisionEnter2D compare this copy,
    /// while AccMod reads PC_HUD.Player directly, so the two can differ if PC_HUD.Player changes
    /// later.
    /// </summary>
    public string Player;

    /// <summary>
    /// The working damage for the collision being handled. It is rolled, scaled by DmgMod and the
    /// critical roll, subtracted from the runner's Health, then passed to the popup and subtracted
    /// from Armor.
    /// </summary>
    public float damage { get; set; }

    public float status { get; set; }

    /// <summary>
    /// Set only by DmgMod, from the facing comparison and not from the critical roll. DMG passes it
    /// to DamageBase.Critical to pick the popup style.
    /// </summary>
    public bool CritColor { get; set; }

    void Start()
    {
        // Runs once, so this character name is fixed for the lifetime of the component.
        Player = PC_HUD.Player;
    }

    void Update()
    {
        // Chooses the popup offsets once. After a recognised HeightClass sets a non-zero
        // HeightDamageClass, this block is skipped on later frames.
        if (HeightDamageClass == 0f)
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
        }
        // Refreshed every frame so the super tags see the current HUD state.
        SuperActive = PC_HUD.SuperActive;
        // Clears the leftover damage between frames. The collision handlers below assign damage
        // afresh before using it within the same call.
        if (PC_HUD.Invincible)
        {
            damage = 0f;
        }
        // Uses the parent runner's position, so popups follow the runner's body rather than
        // wherever this hurtbox collider is offset.
        Height = transform.parent.GetComponent<Enemy_Battle_Runner>().transform.position.y;
        // Undoes any change made to Defense during the previous frame.
        Defense = DefenseBase;
        // Dead, Fall and Held are copied once per frame, so a collision handled before the next
        // Update sees the values from the last frame.
        MyDead = transform.parent.GetComponent<Enemy_Battle_Runner>().Dead;
        MyFall = transform.parent.GetComponent<Enemy_Battle_Runner>().Fall;
        MyHeld = transform.parent.GetComponent<Enemy_Battle_Runner>().Held;
    }

    /*====================================*
	 * Statuses
	 *====================================*/
    void GrappleFailed() // 203 Grapple Failed
    {

        // Every status helper follows the same pattern. It spawns the Status prefab at this
        // hurtbox's x and at Height + HeightStatusClass, parents the popup here so it moves with
        // the enemy, then fills in the text, id and pid on its StatusBase.
        GameObject SPOBJECT = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        SPOBJECT.transform.parent = this.transform;
        StatusBase spscript = SPOBJECT.GetComponentInChildren<StatusBase>();
        // The escaped newline splits the popup text over two lines.
        spscript.Status = "Grapple\nFailed";
        spscript.StatusId = 203;
        // This popup gets pid 99 instead of PersonalNum, unlike the other status helpers.
        spscript.pid = 99;
    }

    /// <summary>
    /// AtDown, AtUp, AtUpPlus, Blind, Ac_up, Stun and StunPlus each only call Miss2. When a roll
    /// selects one of them, the player sees the "Miss" popup and no runner counter changes.
    /// </summary>
    void AtDown()
    {
        Miss2();
    }

    void AtUp()
    {
        Miss2();
    }

    void EvUp()
    {
        GameObject SPOBJECT = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        SPOBJECT.transform.parent = this.transform;
        StatusBase spscript = SPOBJECT.GetComponentInChildren<StatusBase>();
        spscript.Status = "02_EvUp";
        spscript.StatusId = 9;
        // Random.Range with int bounds excludes the upper bound, so EvaupTurn becomes 3, 4, 5 or
        // 6.
        transform.parent.GetComponent<Enemy_Battle_Runner>().EvaupTurn = Random.Range(3, 7);
        spscript.pid = PersonalNum;
    }

    void AtUpPlus()
    {
        Miss2();
    }

    void Blind()
    {
        Miss2();
    }

    void Ac_up()
    {
        Miss2();
    }

    void Stun()
    {
        Miss2();
    }

    void StunPlus()
    {
        Miss2();
    }

    void Bleed()
    {
        // Bleed is skipped when the runner has 5 Health or less. At exactly 5 no popup appears and
        // BleedTurn is unchanged.
        if (transform.parent.GetComponent<Enemy_Battle_Runner>().Health > 5)
        {
            GameObject SPOBJECT = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
            SPOBJECT.transform.parent = this.transform;
            StatusBase spscript = SPOBJECT.GetComponentInChildren<StatusBase>();
            spscript.Status = "10_Bleed";
            spscript.StatusId = 10;
            // Sets the bleed duration to 2 or 3 turns, replacing any running count. Several attack
            // branches check BleedTurn <= 0 before calling this so that a running bleed is not
            // restarted.
            transform.parent.GetComponent<Enemy_Battle_Runner>().BleedTurn = Random.Range(2, 4);
            spscript.pid = PersonalNum;
        }
    }

    void Burn()
    {
        GameObject SPOBJECT = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        SPOBJECT.transform.parent = this.transform;
        StatusBase spscript = SPOBJECT.GetComponentInChildren<StatusBase>();
        spscript.Status = "11_Burn";
        spscript.StatusId = 11;
        // A fixed count of 2, written over any current value.
        transform.parent.GetComponent<Enemy_Battle_Runner>().Burn = 2;
        spscript.pid = PersonalNum;
    }

    void Poison()
    {
        GameObject SPOBJECT = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        SPOBJECT.transform.parent = this.transform;
        StatusBase spscript = SPOBJECT.GetComponentInChildren<StatusBase>();
        spscript.Status = "12_Poison";
        spscript.StatusId = 12;
        // A fixed count of 3, written over any current value.
        transform.parent.GetComponent<Enemy_Battle_Runner>().Poison = 3;
        spscript.pid = PersonalNum;
    }

    void Slow()
    {
        GameObject SPOBJECT = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        SPOBJECT.transform.parent = this.transform;
        StatusBase spscript = SPOBJECT.GetComponentInChildren<StatusBase>();
        spscript.Status = "16_Slow";
        spscript.StatusId = 16;
        // Sets Slow to 1 whether or not the runner was already slowed.
        transform.parent.GetComponent<Enemy_Battle_Runner>().Slow = 1;
        spscript.pid = PersonalNum;
    }

    void Haste()
    {
        GameObject SPOBJECT = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        SPOBJECT.transform.parent = this.transform;
        StatusBase spscript = SPOBJECT.GetComponentInChildren<StatusBase>();
        spscript.Status = "17_SpeedUp";
        spscript.StatusId = 17;
        // Sets Speed to 2. The SPD_Buff branch only calls Haste while Speed <= 0, so a runner that
        // is already hasted gets Miss2 instead.
        transform.parent.GetComponent<Enemy_Battle_Runner>().Speed = 2;
        spscript.pid = PersonalNum;
    }

    void EvaUp()
    {
        GameObject SPOBJECT = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        SPOBJECT.transform.parent = this.transform;
        StatusBase spscript = SPOBJECT.GetComponentInChildren<StatusBase>();
        spscript.Status = "18_AccUp";
        spscript.StatusId = 18;
        // Writes the same EvaupTurn counter as EvUp but with a shorter range of 2 or 3 turns.
        transform.parent.GetComponent<Enemy_Battle_Runner>().EvaupTurn = Random.Range(2, 4);
        spscript.pid = PersonalNum;
    }

    void Exposed()
    {
        GameObject SPOBJECT = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        SPOBJECT.transform.parent = this.transform;
        StatusBase spscript = SPOBJECT.GetComponentInChildren<StatusBase>();
        spscript.Status = "19_Exposed";
        spscript.StatusId = 19;
        // Sets ExposedTurn to 2 or 3. While it is above 0, DmgMod raises every later hit on this
        // runner by 20 percent.
        transform.parent.GetComponent<Enemy_Battle_Runner>().ExposedTurn = Random.Range(2, 4);
        spscript.pid = PersonalNum;
    }

    void Shield()
    {
        // Shows the armour status popup first, then a heal popup placed at the damage offset so
        // the two do not overlap.
        GameObject SPOBJECT = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        SPOBJECT.transform.parent = this.transform;
        StatusBase spscript = SPOBJECT.GetComponentInChildren<StatusBase>();
        spscript.Status = "20_Armor";
        spscript.StatusId = 20;
        spscript.pid = PersonalNum;

        GameObject SPHEAL = Instantiate(Heal, new Vector2(this.transform.position.x, Height + HeightDamageClass), Quaternion.identity);
        SPHEAL.transform.parent = this.transform;
        HealBase spscript2 = SPHEAL.GetComponentInChildren<HealBase>();
        // The heal popup shows 50, matching the Health increase applied below.
        spscript2.Heal = 50;
        // Sets Armor to 50 instead of adding to it. DMG later subtracts each hit's truncated
        // damage from Armor, and the Shield_Buff branch only calls Shield again once Armor is 0 or
        // less.
        transform.parent.GetComponent<Enemy_Battle_Runner>().Armor = 50;
        transform.parent.GetComponent<Enemy_Battle_Runner>().Health += 50;
    }

    void HealBuff()
    {
        // The same heal as Shield but with no armour and no status popup. Health rises by 50 with
        // no cap applied here.
        GameObject SPHEAL = Instantiate(Heal, new Vector2(this.transform.position.x, Height + HeightDamageClass), Quaternion.identity);
        SPHEAL.transform.parent = this.transform;
        HealBase spscript2 = SPHEAL.GetComponentInChildren<HealBase>();
        spscript2.Heal = 50;
        transform.parent.GetComponent<Enemy_Battle_Runner>().Health += 50;
    }

    void Miss()
    {
        // Counts consecutive misses. DMG, DMG2 and DMG3 reset it to 0 whenever a hit lands.
        PC_HUD.Misses++;
        // A miss popup uses the damage offset, not the status offset, so it appears where a damage
        // number would.
        GameObject SPOBJECT = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightDamageClass), Quaternion.identity);
        SPOBJECT.transform.parent = this.transform;
        StatusBase spscript = SPOBJECT.GetComponentInChildren<StatusBase>();
        spscript.Status = "Miss";
        AudioSource.PlayClipAtPoint(PunchWindUp, new Vector3(0, 0, 0), Game_State.SF_Vol);
        spscript.pid = PersonalNum;
        // Pickle is set on every miss popup made by Miss and Miss2 but not on the other status
        // popups.
        spscript.Pickle = true;
        // KDS only increases while it is 1 or less, so misses alone can raise it to at most 2.
        // Hits subtract from KDS.
        if (transform.parent.GetComponent<Enemy_Battle_Runner>().KDS <= 1)
        {
            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS++;
        }

        // All three MCursor slots and all three combo numbers at 0 means nothing is queued after
        // this action. In that case a miss also allows falling and returns the battle to the
        // movement phase.
        if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && MCursor.ComboNum1 == 0 && MCursor.ComboNum2 == 0 && MCursor.ComboNum3 == 0)
        {
            CN_Fall();
            PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;

        }
        // A miss always breaks the current combo.
        PC_HUD.ComboHits = 0;

        // Example: the first miss leaves Misses at 1 with no flag. The second sets Pity. The third
        // and later misses set Whiff and clear Pity. DMG clears all three.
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
    /// Adds the refund value of a missed player move to PC_HUD.MissRefundPool. The value is the
    /// entry at index 4 of that move's MenuDatabase row. PC_HUD.MissSomething makes only the first
    /// miss count until something else clears the flag. An unknown character or move name adds
    /// nothing.
    /// </summary>
    void MissReturn(string Pl, string At)
    {
        if (Pl == "Lisa")
        {
            if (At == "PunchL" && !PC_HUD.MissSomething)
            {
                PC_HUD.MissSomething = true;
                // float.Parse reads the text with the current culture and throws if index 4 is not
                // a valid number.
                PC_HUD.MissRefundPool += float.Parse(MenuDatabase.L1[4]);
            }
            if (At == "PunchR" && !PC_HUD.MissSomething)
            {
                PC_HUD.MissSomething = true;
                PC_HUD.MissRefundPool += float.Parse(MenuDatabase.L2[4]);
            }
            if (At == "ChinShot" && !PC_HUD.MissSomething)
            {
                PC_HUD.MissSomething = true;
                PC_HUD.MissRefundPool += float.Parse(MenuDatabase.L3[4]);
            }
            if (At == "LegKick" && !PC_HUD.MissSomething)
            {
                PC_HUD.MissSomething = true;
                PC_HUD.MissRefundPool += float.Parse(MenuDatabase.L4[4]);
            }
            if (At == "BodyShots" && !PC_HUD.MissSomething)
            {
                PC_HUD.MissSomething = true;
                // The Lisa move names do not map to rows in numeric order: BodyShots reads L6,
                // MidKick L5, Uppercut L7 and DashingStraight L8. Keep the same mapping as
                // HitReturn when adding moves.
                PC_HUD.MissRefundPool += float.Parse(MenuDatabase.L6[4]);
            }
            if (At == "DashingStraight" && !PC_HUD.MissSomething)
            {
                PC_HUD.MissSomething = true;
                PC_HUD.MissRefundPool += float.Parse(MenuDatabase.L8[4]);
            }
            if (At == "MidKick" && !PC_HUD.MissSomething)
            {
                PC_HUD.MissSomething = true;
                // MidKick reads row L5, although it is checked after BodyShots and
                // DashingStraight.
                PC_HUD.MissRefundPool += float.Parse(MenuDatabase.L5[4]);
            }
            if (At == "Uppercut" && !PC_HUD.MissSomething)
            {
                PC_HUD.MissSomething = true;
                PC_HUD.MissRefundPool += float.Parse(MenuDatabase.L7[4]);
            }
        }
        if (Pl == "Brad")
        {
            if (At == "PunchL" && !PC_HUD.MissSomething)
            {
                PC_HUD.MissSomething = true;
                PC_HUD.MissRefundPool += float.Parse(MenuDatabase.B1[4]);
            }
            if (At == "PunchR" && !PC_HUD.MissSomething)
            {
                PC_HUD.MissSomething = true;
                PC_HUD.MissRefundPool += float.Parse(MenuDatabase.B2[4]);
            }
            // The Brad rows B1 to B6 follow the order of the checks.
            if (At == "Elbow" && !PC_HUD.MissSomething)
            {
                PC_HUD.MissSomething = true;
                PC_HUD.MissRefundPool += float.Parse(MenuDatabase.B3[4]);
            }
            if (At == "GutPunch" && !PC_HUD.MissSomething)
            {
                PC_HUD.MissSomething = true;
                PC_HUD.MissRefundPool += float.Parse(MenuDatabase.B4[4]);
            }
            if (At == "ToeKick" && !PC_HUD.MissSomething)
            {
                PC_HUD.MissSomething = true;
                PC_HUD.MissRefundPool += float.Parse(MenuDatabase.B5[4]);
            }
            if (At == "Uppercut" && !PC_HUD.MissSomething)
            {
                PC_HUD.MissSomething = true;
                PC_HUD.MissRefundPool += float.Parse(MenuDatabase.B6[4]);
            }
        }
        if (Pl == "Bruce")
        {
            if (At == "PunchL" && !PC_HUD.MissSomething)
            {
                PC_HUD.MissSomething = true;
                PC_HUD.MissRefundPool += float.Parse(MenuDatabase.BR1[4]);
            }
            if (At == "PunchR" && !PC_HUD.MissSomething)
            {
                PC_HUD.MissSomething = true;
                PC_HUD.MissRefundPool += float.Parse(MenuDatabase.BR2[4]);
            }
            if (At == "PlexPunch" && !PC_HUD.MissSomething)
            {
                PC_HUD.MissSomething = true;
                // The Bruce rows are also out of order: PlexPunch reads BR4, LowKick BR3, SpinKick
                // BR8, SuaveSweep BR9, Cotovelada BR6 and HighKick BR7. Keep this the same as
                // HitReturn.
                PC_HUD.MissRefundPool += float.Parse(MenuDatabase.BR4[4]);
            }
            if (At == "LowKick" && !PC_HUD.MissSomething)
            {
                PC_HUD.MissSomething = true;
                PC_HUD.MissRefundPool += float.Parse(MenuDatabase.BR3[4]);
            }
            if (At == "TallyKick" && !PC_HUD.MissSomething)
            {
                PC_HUD.MissSomething = true;
                PC_HUD.MissRefundPool += float.Parse(MenuDatabase.BR5[4]);
            }
            if (At == "SpinKick" && !PC_HUD.MissSomething)
            {
                PC_HUD.MissSomething = true;
                PC_HUD.MissRefundPool += float.Parse(MenuDatabase.BR8[4]);
            }
            if (At == "SuaveSweep" && !PC_HUD.MissSomething)
            {
                PC_HUD.MissSomething = true;
                PC_HUD.MissRefundPool += float.Parse(MenuDatabase.BR9[4]);
            }
            if (At == "Cotovelada" && !PC_HUD.MissSomething)
            {
                PC_HUD.MissSomething = true;
                PC_HUD.MissRefundPool += float.Parse(MenuDatabase.BR6[4]);
            }
            if (At == "HighKick" && !PC_HUD.MissSomething)
            {
                PC_HUD.MissSomething = true;
                PC_HUD.MissRefundPool += float.Parse(MenuDatabase.BR7[4]);
            }
        }
    }

    /// <summary>
    /// A purely visual miss: a popup plus the wind-up sound. Unlike Miss, it touches no miss
    /// counters, combo, KDS or battle phase, which is why buff and weapon branches use it.
    /// </summary>
    void Miss2()
    {
        GameObject SPOBJECT = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightDamageClass), Quaternion.identity);
        SPOBJECT.transform.parent = this.transform;
        StatusBase spscript = SPOBJECT.GetComponentInChildren<StatusBase>();
        spscript.Status = "Miss";
        AudioSource.PlayClipAtPoint(PunchWindUp, new Vector3(0, 0, 0), Game_State.SF_Vol);
        spscript.pid = PersonalNum;
        spscript.Pickle = true;
    }

    void CN_Fall()
    {
        // Sets a static flag, so the permission applies to whatever reads PC_HUD.CanFall, not just
        // this enemy.
        PC_HUD.CanFall = true;
    }

    void Evaded()
    {
        // Shows an "EVADE" popup at the status offset and plays the wind-up sound. No status id is
        // set and no counters change.
        GameObject SPOBJECT = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        SPOBJECT.transform.parent = this.transform;
        StatusBase spscript = SPOBJECT.GetComponentInChildren<StatusBase>();
        spscript.Status = "EVADE";
        AudioSource.PlayClipAtPoint(PunchWindUp, new Vector3(0, 0, 0), Game_State.SF_Vol);
        spscript.pid = PersonalNum;

    }

    void Blocked()
    {
        GameObject SPOBJECT = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        SPOBJECT.transform.parent = this.transform;
        StatusBase spscript = SPOBJECT.GetComponentInChildren<StatusBase>();
        spscript.Status = "Block";
        // Shows the "Block" popup. The Block defence branches call it after DMG, so the halved
        // damage number and this popup appear together.
        spscript.StatusId = 202;
        spscript.pid = PersonalNum;
    }

    void Countered()
    {
        GameObject SPOBJECT = Instantiate(Status, new Vector2(this.transform.position.x, Height + HeightStatusClass), Quaternion.identity);
        SPOBJECT.transform.parent = this.transform;
        StatusBase spscript = SPOBJECT.GetComponentInChildren<StatusBase>();
        spscript.Status = "Counter";
        // StatusId 203 is the same id used by GrappleFailed.
        spscript.StatusId = 203;
        spscript.pid = PersonalNum;

        // Clears the runner's hurt state and sets its Counter value to 3. Refunder on PC_HUD is
        // set so that other code can react; this method deals no damage.
        transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 0;
        transform.parent.GetComponent<Enemy_Battle_Runner>().Counter = 3;
        PC_HUD.Refunder = true;
    }

    /// <summary>
    /// Adjusts the hit chance for the current attack. Call it after a branch sets the base Accuracy
    /// and before the roll is compared. The steps run in order: redraw the rolls unless SafeTrue,
    /// apply +20 percent for the player's accuracy-up turns, apply -20 percent for blind turns, add
    /// 10 percent per current combo hit, then add the one-shot character bonuses.
    /// </summary>
    void AccMod()
    {
        // When PC_HUD.SafeTrue is set, the previous AccuracyRand stays, so later attacks in a safe
        // streak are judged against the same roll.
        if (!PC_HUD.SafeTrue)
        {
            AccuracyRand = Random.Range(0, 101);
        }
        if (PC_HUD.AcupTurn > 0)
        {
            // Example: a base of 90 with AcupTurn active becomes Mathf.Ceil(108) = 108. If
            // BlindTurn is also active, the next step gives Mathf.Ceil(86.4) = 87.
            Accuracy = Mathf.Ceil(Accuracy * 1.2f);
        }
        if (PC_HUD.BlindTurn > 0)
        {
            Accuracy = Mathf.Ceil(Accuracy * 0.8f);
        }
        // The bonus grows with the combo and is not rounded. Starting from 87 with 2 combo hits,
        // Accuracy becomes about 104.4, which beats any roll of 0..100.
        Accuracy += PC_HUD.ComboHits * 0.1f * Accuracy;
        // Each bonus flag is cleared as soon as it is used, so it adds 10 to one attack that calls
        // AccMod. Bruce's two jabs skip AccMod and do not use up Bruce's flags.
        if (PC_HUD.Player == "Brad" && Brad_PC.GutPunchSpecial)
        {
            Accuracy += 10;
            Brad_PC.GutPunchSpecial = false;
        }
        if (PC_HUD.Player == "Bruce" && Bruce_PC.BruceLowKickSpecial)
        {
            Accuracy += 10;
            Bruce_PC.BruceLowKickSpecial = false;
        }
        if (PC_HUD.Player == "Bruce" && Bruce_PC.BruceTallyKickSpecial)
        {
            Accuracy += 10;
            Bruce_PC.BruceTallyKickSpecial = false;
        }
        // The defence roll is drawn here too, after the accuracy changes, so both rolls stay fixed
        // while SafeTrue is set.
        if (!PC_HUD.SafeTrue)
        {
            DefenseRand = Random.Range(0, 101);
        }
    }

    /// <summary>
    /// Scales the rolled damage. Call it after damage is rolled and before the critical roll. Each
    /// step rounds up with Mathf.Ceil. Example: 30 damage with the attacker facing differently from
    /// the runner becomes 36; AtupTurn makes it 44; an Exposed runner makes it 53; AtdownTurn then
    /// brings it to Mathf.Ceil(47.7) = 48.
    /// </summary>
    void DmgMod()
    {
        // Compares the attacker's facing flag with the runner's. When they differ, the hit gets
        // +20 percent and the popup is marked with CritColor.
        if (PC_HUD.AggressorFlip != transform.parent.GetComponent<Enemy_Battle_Runner>().FlipState)
        {
            damage = Mathf.Ceil(damage * 1.2f);
            CritColor = true;
        }
        // CritColor is set on every call, so a flag left from an earlier hit does not carry over.
        if (PC_HUD.AggressorFlip == transform.parent.GetComponent<Enemy_Battle_Runner>().FlipState)
        {
            CritColor = false;
        }

        if (PC_HUD.AtupTurn > 0)
        {
            damage = Mathf.Ceil(damage * 1.2f);
        }
        // The runner's ExposedTurn is set by the Exposed helper. While it is positive, every hit
        // on this runner is amplified.
        if (transform.parent.GetComponent<Enemy_Battle_Runner>().ExposedTurn > 0)
        {
            damage = Mathf.Ceil(damage * 1.2f);
        }
        // Only this step reduces damage: ten percent off, rounded up.
        if (PC_HUD.AtdownTurn > 0)
        {
            damage = Mathf.Ceil(damage * 0.9f);
        }
    }

    /// <summary>
    /// Shows a damage number and records a landed hit. The popup shows the current damage at Height
    /// + HeightDamageClass. The same amount, truncated by the (int) cast, comes off the runner's
    /// Armor. The miss streak is cleared, and the runner is put into hit stun. Callers subtract
    /// Health themselves before calling this.
    /// </summary>
    void DMG()
    {
        GameObject SPOBJECT = Instantiate(Damage, new Vector2(this.transform.position.x, Height + HeightDamageClass), Quaternion.identity);
        SPOBJECT.transform.parent = this.transform;
        DamageBase spscript = SPOBJECT.GetComponentInChildren<DamageBase>();
        spscript.BasicDamage = this.damage;
        // Flip is set when the attacker is to the right of the runner. The two conditions cover
        // every x value, so Flip is always assigned.
        if (PC_HUD.AggressorPosition.x > transform.parent.GetComponent<Enemy_Battle_Runner>().transform.position.x)
        {
            spscript.Flip = true;
        }
        if (PC_HUD.AggressorPosition.x <= transform.parent.GetComponent<Enemy_Battle_Runner>().transform.position.x)
        {
            spscript.Flip = false;
        }
        transform.parent.GetComponent<Enemy_Battle_Runner>().Armor -= (int)damage;
        spscript.Critical = CritColor;
        // SafeChance starts a safe streak by setting SafeTrue, so AccMod stops redrawing rolls.
        // LastSafeHit ends the streak. Because the LastSafeHit check runs second, having both
        // flags set leaves SafeTrue false.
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
        // Any landed hit wipes the miss state that Miss builds up: the counter, Pity and Whiff.
        PC_HUD.HitSomethingInTurn = true;
        PC_HUD.Misses = 0;
        PC_HUD.Pity = false;
        PC_HUD.Whiff = false;
        // As in Miss, nothing queued in the three MCursor slots and combo numbers means the hit
        // may allow falling. Unlike DMG3, the battle phase is not changed here.
        if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && MCursor.ComboNum1 == 0 && MCursor.ComboNum2 == 0 && MCursor.ComboNum3 == 0)
        {
            CN_Fall();
        }
        // Resets the runner's animation timer and flags hit stun so the runner can react to the
        // new hit.
        transform.parent.GetComponent<Enemy_Battle_Runner>().AnimationEnd = 0;
        transform.parent.GetComponent<Enemy_Battle_Runner>().EntHitStun = true;

    }

    /// <summary>
    /// The same bookkeeping as DMG. The popup is placed at this hurtbox's own position instead of
    /// using the height offset.
    /// </summary>
    void DMG2()
    {
        GameObject SPOBJECT = Instantiate(Damage, new Vector2(this.transform.position.x, this.transform.position.y), Quaternion.identity);
        SPOBJECT.transform.parent = this.transform;
        DamageBase spscript = SPOBJECT.GetComponentInChildren<DamageBase>();
        spscript.BasicDamage = this.damage;
        if (PC_HUD.AggressorPosition.x > transform.parent.GetComponent<Enemy_Battle_Runner>().transform.position.x)
        {
            spscript.Flip = true;
        }
        if (PC_HUD.AggressorPosition.x <= transform.parent.GetComponent<Enemy_Battle_Runner>().transform.position.x)
        {
            spscript.Flip = false;
        }
        transform.parent.GetComponent<Enemy_Battle_Runner>().Armor -= (int)damage;
        spscript.Critical = CritColor;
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
        PC_HUD.HitSomethingInTurn = true;
        PC_HUD.Misses = 0;
        PC_HUD.Pity = false;
        PC_HUD.Whiff = false;
        if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && MCursor.ComboNum1 == 0 && MCursor.ComboNum2 == 0 && MCursor.ComboNum3 == 0)
        {
            CN_Fall();
        }
        transform.parent.GetComponent<Enemy_Battle_Runner>().AnimationEnd = 0;
        transform.parent.GetComponent<Enemy_Battle_Runner>().EntHitStun = true;
    }

    /// <summary>
    /// A DMG variant that places the popup beside the player rather than on the runner. XDiff is a
    /// horizontal offset. Unlike DMG, it also turns SafeChance2 into SafeTrue2 and switches the
    /// battle to the movement phase when nothing is queued.
    /// </summary>
    void DMG3(float XDiff)
    {
        // The x shift is negative when the attacker stands to the right of the runner and positive
        // otherwise.
        float YAdd = 0;
        if (PC_HUD.AggressorPosition.x > transform.parent.GetComponent<Enemy_Battle_Runner>().transform.position.x)
        {
            YAdd = -XDiff;
        }
        if (PC_HUD.AggressorPosition.x <= transform.parent.GetComponent<Enemy_Battle_Runner>().transform.position.x)
        {
            YAdd = XDiff;
        }

        // Example with XDiff 25: an attacker at x 100 and a runner at x 80 put the popup at
        // PlayerPosition.x - 25 and 30 units above PlayerPosition.y.
        GameObject SPOBJECT = Instantiate(Damage, new Vector2(PC_HUD.PlayerPosition.x + YAdd, PC_HUD.PlayerPosition.y + 30), Quaternion.identity);
        SPOBJECT.transform.parent = this.transform;
        DamageBase spscript = SPOBJECT.GetComponentInChildren<DamageBase>();
        spscript.BasicDamage = this.damage;
        if (PC_HUD.AggressorPosition.x > transform.parent.GetComponent<Enemy_Battle_Runner>().transform.position.x)
        {
            spscript.Flip = true;
        }
        if (PC_HUD.AggressorPosition.x <= transform.parent.GetComponent<Enemy_Battle_Runner>().transform.position.x)
        {
            spscript.Flip = false;
        }
        transform.parent.GetComponent<Enemy_Battle_Runner>().Armor -= (int)damage;
        spscript.Critical = CritColor;
        if (PC_HUD.SafeChance)
        {
            PC_HUD.SafeTrue = true;
            PC_HUD.SafeChance = false;
        }
        // A second safe flag pair that only this variant turns on. Nothing here clears SafeTrue2.
        if (PC_HUD.SafeChance2)
        {
            PC_HUD.SafeTrue2 = true;
            PC_HUD.SafeChance2 = false;
        }
        if (PC_HUD.LastSafeHit)
        {
            PC_HUD.SafeTrue = false;
            PC_HUD.LastSafeHit = false;
        }
        PC_HUD.HitSomethingInTurn = true;
        PC_HUD.Misses = 0;
        PC_HUD.Pity = false;
        PC_HUD.Whiff = false;
        if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && MCursor.ComboNum1 == 0 && MCursor.ComboNum2 == 0 && MCursor.ComboNum3 == 0)
        {
            CN_Fall();
            PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
        }
        transform.parent.GetComponent<Enemy_Battle_Runner>().AnimationEnd = 0;

        transform.parent.GetComponent<Enemy_Battle_Runner>().EntHitStun = true;
       
 
    }

    /// <summary>
    /// Records a landed player move on the static HUD state. Most normal moves count one combo hit,
    /// one hit and their fighting-point value from index 4 of the MenuDatabase row, guarded by
    /// HitSomething. They also switch on the refund display once and mark a regular combo.
    /// Finishers and grapples use their own rules. An unknown character or move changes nothing.
    /// </summary>
    void HitReturn(string Pl, string At)
    {
        if (Pl == "Lisa")
        {
            if (At == "PunchL")
            {
                // HitSomething makes only the first landed move of a turn count toward ComboHits,
                // Hits and RawFP until the flag is cleared elsewhere.
                if (!PC_HUD.HitSomething)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits++;
                    PC_HUD.Hits++;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.L1[4]);
                }
                // ReFundOut guards NuRefundBase.Zactive so it is switched on only once while
                // ReFundOut stays set.
                if (!PC_HUD.ReFundOut)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
                // RegCombo is set on every landing, even when the counters above were skipped.
                // Finishers test it later.
                PC_HUD.RegCombo = true;
            }
            if (At == "PunchR")
            {
                if (!PC_HUD.HitSomething)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits++;
                    PC_HUD.Hits++;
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
                    PC_HUD.ComboHits++;
                    PC_HUD.Hits++;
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
                    PC_HUD.ComboHits++;
                    PC_HUD.Hits++;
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
                    PC_HUD.ComboHits++;
                    PC_HUD.Hits++;
                    // BodyShots is worth half its listed value. For example, a row value of 10
                    // adds 5 to RawFP.
                    PC_HUD.RawFP += float.Parse(MenuDatabase.L6[4]) / 2;
                }
                if (!PC_HUD.ReFundOut)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
                PC_HUD.RegCombo = true;
            }

            // DashingStraight adds fighting points but no combo hit on its own. It only counts
            // toward Hits and ComboHits as a finisher.
            if (At == "DashingStraight")
            {
                if (!PC_HUD.HitSomething)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.L8[4]);
                }
                // Counts as a finisher only when nothing is queued in the three slots and at least
                // one regular combo hit came first.
                if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && PC_HUD.RegCombo && PC_HUD.ComboHits > 0)
                {
                    PC_HUD.Hits++;
                    PC_HUD.ComboHits++;
                    PC_HUD.Finisher = true;
                }
                if (MCursor.Slot1 != 0 || MCursor.Slot2 != 0 || MCursor.Slot3 != 0 && PC_HUD.RegCombo)
                {
                    PC_HUD.HighRisk = true;
                }
                // Sets the move's turn counter on Lisa_PC to 6 whether the finisher test passed or
                // not.
                Lisa_PC.StraightTurns = 6;
            }
            if (At == "MidKick")
            {
                if (!PC_HUD.HitSomething)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits++;
                    PC_HUD.Hits++;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.L5[4]);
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
                // RegCombo is set before the finisher test, so that part of the test is true for
                // this move. Finisher then depends on empty slots and an earlier combo hit.
                PC_HUD.RegCombo = true;
                if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && PC_HUD.RegCombo && PC_HUD.ComboHits > 0)
                {
                    PC_HUD.Finisher = true;
                }
                // Sets Lisa's uppercut turn counter to 3 each time the move lands or is blocked.
                Lisa_PC.UpperCutTurns = 3;
                // During a counter, landing the uppercut clears DMCursor.AttackerAttacking.
                if (PC_HUD.CounterGo)
                {
                    DMCursor.AttackerAttacking = false;
                }
                // Unlike the other finishers, Lisa's uppercut adds to Hits and ComboHits whether
                // or not it counted as a finisher.
                PC_HUD.Hits++;
                PC_HUD.ComboHits++;
                if (!PC_HUD.ReFundOut)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }

            }
            if (At == "Grapple") // GRABBING
            {
                // The grab itself adds L9's value on every call. OnCollisionEnter2D only calls
                // this the first time HitSomething is false.
                PC_HUD.RawFP += float.Parse(MenuDatabase.L9[4]);

            }
            // Grapples
            if (At == "KnucklePunch")
            {
                // The first grapple while UsedGrapple is false resets RefundMod to 0.3. Each
                // distinct grapple then adds 0.1 once. Example: KnucklePunch gives 0.3 + 0.1 =
                // 0.4; AbDestroyer next gives 0.5; a second KnucklePunch leaves 0.5.
                if (!PC_HUD.UsedGrapple)
                {
                    PC_HUD.RefundMod = 0.3f;
                }
                PC_HUD.UsedGrapple = true;
                // Grapple finishers add their fighting points on every call, with no HitSomething
                // guard.
                PC_HUD.RawFP += float.Parse(MenuDatabase.L11[4]);
                // ClinchPunch marks this grapple as used, so UniqueGrapples and the 0.1 bonus are
                // granted once per grapple type.
                if (!PC_HUD.ClinchPunch)
                {
                    PC_HUD.UniqueGrapples++;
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
                    PC_HUD.UniqueGrapples++;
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
                    PC_HUD.UniqueGrapples++;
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
                    PC_HUD.UniqueGrapples++;
                    PC_HUD.HipToss = true;
                    PC_HUD.RefundMod += 0.1f;
                }
            }
        }
        if (Pl == "Brad")
        {
            if (At == "PunchL")
            {
                if (!PC_HUD.HitSomething)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits++;
                    PC_HUD.Hits++;
                    // Brad's basic moves follow the same first-hit, refund and RegCombo pattern as
                    // Lisa's.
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
                    PC_HUD.ComboHits++;
                    PC_HUD.Hits++;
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
                    PC_HUD.ComboHits++;
                    PC_HUD.Hits++;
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
                    PC_HUD.ComboHits++;
                    PC_HUD.Hits++;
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
                    PC_HUD.ComboHits++;
                    PC_HUD.Hits++;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.B5[4]);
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
                    PC_HUD.RawFP += float.Parse(MenuDatabase.B6[4]);
                }
                // Brad's uppercut counts toward Hits and ComboHits only when it qualifies as a
                // finisher: nothing queued and an earlier regular combo hit.
                if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && PC_HUD.RegCombo && PC_HUD.ComboHits > 0)
                {
                    PC_HUD.Hits++;
                    PC_HUD.ComboHits++;
                    PC_HUD.Finisher = true;
                }
                // Sets Brad's uppercut turn counter to 3. The BradUppercut branch also sets this
                // directly on a clean hit.
                Brad_PC.BradUpperCutTurns = 3;
                if (PC_HUD.CounterGo)
                {
                    DMCursor.AttackerAttacking = false;
                }
            }
            if (At == "Grapple")
            {
                // Brad's grab adds B7's value. The grapple rows start at B9.
                PC_HUD.RawFP += float.Parse(MenuDatabase.B7[4]);
            }
            // Grapples
            if (At == "GrapplePunch")
            {
                if (!PC_HUD.UsedGrapple)
                {
                    // The same RefundMod rule as Lisa's grapples. Starting any of Brad's six
                    // grapples first resets it to 0.3.
                    PC_HUD.RefundMod = 0.3f;
                }
                PC_HUD.UsedGrapple = true;
                PC_HUD.RawFP += float.Parse(MenuDatabase.B9[4]);
                if (!PC_HUD.GrapPunch)
                {
                    PC_HUD.UniqueGrapples++;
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
                    PC_HUD.UniqueGrapples++;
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
                    PC_HUD.UniqueGrapples++;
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
                    PC_HUD.UniqueGrapples++;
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
                    PC_HUD.UniqueGrapples++;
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
                // The BradPlex move is tracked with the MexPlex flag.
                if (!PC_HUD.MexPlex)
                {
                    PC_HUD.UniqueGrapples++;
                    PC_HUD.MexPlex = true;
                    PC_HUD.RefundMod += 0.1f;
                }
            }
        }
        if (Pl == "Bruce")
        {
            if (At == "PunchL")
            {
                if (!PC_HUD.HitSomething)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits++;
                    PC_HUD.Hits++;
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
                    PC_HUD.ComboHits++;
                    PC_HUD.Hits++;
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
                    PC_HUD.ComboHits++;
                    PC_HUD.Hits++;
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
                    PC_HUD.ComboHits++;
                    PC_HUD.Hits++;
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
                    PC_HUD.ComboHits++;
                    PC_HUD.Hits++;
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
                    PC_HUD.ComboHits++;
                    PC_HUD.Hits++;
                    // SpinKick is worth half its listed value, like Lisa's BodyShots.
                    PC_HUD.RawFP += float.Parse(MenuDatabase.BR8[4]) / 2;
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
                    PC_HUD.ComboHits++;
                    PC_HUD.Hits++;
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
                    PC_HUD.ComboHits++;
                    PC_HUD.Hits++;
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
                // Bruce's HighKick is his finisher. It adds Hits and ComboHits only when the
                // finisher test passes.
                if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && PC_HUD.RegCombo && PC_HUD.ComboHits > 0)
                {
                    PC_HUD.Hits++;
                    PC_HUD.ComboHits++;
                    PC_HUD.Finisher = true;
                }
                // Sets Bruce's turn counter HPTurns to 3 whenever HighKick lands or is blocked.
                Bruce_PC.HPTurns = 3;
                if (PC_HUD.CounterGo)
                {
                    DMCursor.AttackerAttacking = false;
                }
            }
            
            if (At == "Grapple")
            {
                // Bruce's grab adds BR10's value. JamDestroyer reads BR12.
                PC_HUD.RawFP += float.Parse(MenuDatabase.BR10[4]);
            }
            // Grapples
            if (At == "JamDestroyer")
            {
                if (!PC_HUD.UsedGrapple)
                {
                    // Bruce has one grapple here. It follows the same RefundMod and unique-grapple
                    // rule as the others.
                    PC_HUD.RefundMod = 0.3f;
                }
                PC_HUD.UsedGrapple = true;
                PC_HUD.RawFP += float.Parse(MenuDatabase.BR12[4]);
                if (!PC_HUD.Jamdestroyer)
                {
                    PC_HUD.UniqueGrapples++;
                    PC_HUD.Jamdestroyer = true;
                    PC_HUD.RefundMod += 0.1f;
                }
            }
        }
    }


    /// <summary>
    /// Pushes the turn queue along by one slot. Each call resets slot 1 to alarm and base 190 with
    /// time 0, moves older values down to slots 2 and 3, and lowers PC_HUD.Turn by one. At Turn 0,
    /// or any other value, nothing happens, so at most three calls take effect until Turn is raised
    /// elsewhere.
    /// </summary>
    void Turn()
    {
        if (PC_HUD.Turn == 3)
        {
            PC_HUD.TurnAlarm1 = 190;
            PC_HUD.TurnBase1 = 190;
            PC_HUD.Time1 = 0;
            PC_HUD.Turn = 2;
        }
        else if (PC_HUD.Turn == 2)
        {
            // Slot 1 is copied into slot 2 before slot 1 is reset, so the previous values are
            // kept.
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
            // Slot 2 moves to slot 3 before slot 1 moves to slot 2. Reversing these copies would
            // overwrite slot 2 before it is saved.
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
    /// The shake helpers only set PC_HUD.ScreenShaker and the static parameters on ShakeOnKeyPress.
    /// The horizontal shake is short and strong: 0.2 s, magnitude 60, roughness 25.
    /// </summary>
    void HorizontalShake()
    {
        PC_HUD.ScreenShaker = true;
        ShakeOnKeyPress.BasicFadeOutTime = 0.2f;
        ShakeOnKeyPress.BasicMagnitude = 60f;
        ShakeOnKeyPress.BasicRoughness = 25;
        ShakeOnKeyPress.VertShake = false;
        ShakeOnKeyPress.HoriShake = true;
    }

    /// <summary>
    /// A light vertical shake with magnitude 6 and roughness 6, used by the PTKnifeHitBox hit.
    /// </summary>
    void KnifeVerticalShake()
    {
        PC_HUD.ScreenShaker = true;
        ShakeOnKeyPress.BasicFadeOutTime = 0.2f;
        ShakeOnKeyPress.BasicMagnitude = 6;
        ShakeOnKeyPress.BasicRoughness = 6;
        ShakeOnKeyPress.VertShake = true;
        ShakeOnKeyPress.HoriShake = false;
    }

    /// <summary>
    /// The strongest and longest vertical shake, 0.4 s at magnitude 80. The PileDriver grapple uses
    /// it.
    /// </summary>
    void VerticalShake()
    {
        PC_HUD.ScreenShaker = true;
        ShakeOnKeyPress.BasicFadeOutTime = 0.4f;
        ShakeOnKeyPress.BasicMagnitude = 80f;
        ShakeOnKeyPress.BasicRoughness = 20;
        ShakeOnKeyPress.VertShake = true;
        ShakeOnKeyPress.HoriShake = false;
    }

    /// <summary>
    /// The tag of the other collider selects the branch. The checks are separate ifs rather than
    /// else-ifs, but a collider has one tag, so at most one branch per section runs. The first
    /// section needs the runner standing and alive; the grapple section at the end needs it held
    /// and alive.
    /// </summary>
    void OnCollisionEnter2D(Collision2D col)
    {
        // MyFall and MyDead come from the last Update. A runner that is falling or dead ignores
        // previews, buffs and attacks.
        if (MyFall == 0 && MyDead == false)
        {
            // A targeting preview marks the runner with hurt 20. Under Bruce, MagicBlind becomes 1
            // only when a slot holds 102; otherwise under Bruce it is left unchanged. Under any
            // other character it is set to 0.
            if (col.gameObject.tag == "Previews")
            {
                if (PC_HUD.Player == "Bruce")
                {
                    if (MCursor.Slot1 == 102 || MCursor.Slot2 == 102 || MCursor.Slot3 == 102)
                    {
                        transform.parent.GetComponent<Enemy_Battle_Runner>().MagicBlind = 1;
                    }
                }
                else
                {
                    transform.parent.GetComponent<Enemy_Battle_Runner>().MagicBlind = 0;
                }

                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 20;
            }
            // Chooses the grapple target by distance. If this runner is already the nearest, it
            // shows the preview hurt state. Otherwise it takes over when the stored distance is
            // larger than its own, so after several contacts the closest runner wins.
            if (col.gameObject.tag == "GrapPreview")
            {
                if (PC_HUD.NearestEnemyForGrappleID == transform.parent.GetComponent<Enemy_Battle_Runner>().EnemyID)
                {
                    transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 20;
                }
                if (PC_HUD.NearestEnemyForGrappleID != transform.parent.GetComponent<Enemy_Battle_Runner>().EnemyID && PC_HUD.NearestEnemyForGrappleDist > transform.parent.GetComponent<Enemy_Battle_Runner>().TotalDistanceToPlayer)
                {
                    PC_HUD.NearestEnemyForGrappleID = transform.parent.GetComponent<Enemy_Battle_Runner>().EnemyID;
                    PC_HUD.NearestEnemyForGrappleDist = transform.parent.GetComponent<Enemy_Battle_Runner>().TotalDistanceToPlayer;
                }
            }
            // Buffs
            if (col.gameObject.tag == "ATUP_Buff")
            {
                // Each enemy buff uses a fixed 50 percent chance: Accuracy 50 against a 0..100
                // roll succeeds on 51 of 101 values. AccMod is not called, so the player's
                // modifiers do not affect buffs.
                Accuracy = 50;
                AccuracyRand = Random.Range(0, 101);
                if (Accuracy >= AccuracyRand)
                {
                    // Only applies when AtupTurn is 0 or less. AtUp itself routes to Miss2, so the
                    // popup reads "Miss" on either outcome.
                    if (transform.parent.GetComponent<Enemy_Battle_Runner>().AtupTurn <= 0)
                    {
                        AtUp();
                    }
                    else if (transform.parent.GetComponent<Enemy_Battle_Runner>().AtupTurn > 0)
                    {
                        Miss2();
                    }
                }
                if (Accuracy < AccuracyRand)
                {
                    Miss2();
                }
            }
            if (col.gameObject.tag == "Shield_Buff")
            {
                Accuracy = 50;
                AccuracyRand = Random.Range(0, 101);
                if (Accuracy >= AccuracyRand)
                {
                    // A shield only goes on when the runner has no Armor left. Otherwise the
                    // success becomes a Miss2 popup.
                    if (transform.parent.GetComponent<Enemy_Battle_Runner>().Armor <= 0)
                    {
                        Shield();
                    }
                    else if (transform.parent.GetComponent<Enemy_Battle_Runner>().Armor > 0)
                    {
                        Miss2();
                    }
                }
                if (Accuracy < AccuracyRand)
                {
                    Miss2();
                }
            }
            if (col.gameObject.tag == "Heal_Buff")
            {
                Accuracy = 50;
                AccuracyRand = Random.Range(0, 101);
                if (Accuracy >= AccuracyRand)
                {
                    // Healing has no stacking check, so every successful Heal_Buff adds another 50
                    // Health.
                    HealBuff();
                }
                if (Accuracy < AccuracyRand)
                {
                    Miss2();
                }
            }
            if (col.gameObject.tag == "ACUP_Buff")
            {
                Accuracy = 50;
                AccuracyRand = Random.Range(0, 101);
                // The accuracy-up buff only acts when BattleSpawner.BattleTimeline is 3. In any
                // other state the collision shows no popup at all.
                if (BattleSpawner.BattleTimeline == 3)
                {
                    if (Accuracy >= AccuracyRand)
                    {
                        if (transform.parent.GetComponent<Enemy_Battle_Runner>().AcupTurn <= 0)
                        {
                            Ac_up();
                        }
                        else if (transform.parent.GetComponent<Enemy_Battle_Runner>().AcupTurn > 0)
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
            if (col.gameObject.tag == "SPD_Buff")
            {
                Accuracy = 50;
                AccuracyRand = Random.Range(0, 101);
                if (Accuracy >= AccuracyRand)
                {
                    // Haste only applies while the runner's Speed is 0 or less, so an active haste
                    // is not renewed.
                    if (transform.parent.GetComponent<Enemy_Battle_Runner>().Speed <= 0)
                    {
                        Haste();
                    }
                    else if (transform.parent.GetComponent<Enemy_Battle_Runner>().Speed > 0)
                    {
                        Miss2();
                    }
                }
                if (Accuracy < AccuracyRand)
                {
                    Miss2();
                }
            }
            // Attacks
            if (col.gameObject.tag == "PSKnifeHitBox")
            {
                // Weapon hitboxes share one flow: base accuracy, AccMod, a damage roll, DmgMod and
                // a critical roll. On a hit the runner loses Health and KDS, its Controller is
                // cleared and DMG shows the number. Unlike the characters' moves, weapons ignore
                // DefenseType: a defended weapon hit is only a Miss2 popup.
                Accuracy = 90;
                AccMod();
                // Integer Random.Range excludes the upper bound, so this rolls 25 to 30. With a 5
                // percent critical, 30 becomes Mathf.Ceil(36) = 36.
                damage = Random.Range(25, 31);
                DmgMod();
                Critical = 5;
                CriticalRand = Random.Range(0, 101);
                if (Critical >= CriticalRand)
                {
                    damage = Mathf.Ceil(damage * 1.2f);
                }
                if (Accuracy >= AccuracyRand)
                {
                    // A hit must pass both checks: Accuracy >= AccuracyRand and then Defense <
                    // DefenseRand. Example: DefenseBase 20 with a defence roll of 20 counts as
                    // defended.
                    if (Defense < DefenseRand)
                    {
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 1;
                        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                        // Controller is cleared on the runner for every weapon hit and super. The
                        // characters' regular moves do not set it.
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Controller = false;
                        DMG();
                        // Only the first landing in a turn advances the turn queue. Later weapon
                        // hits skip Turn.
                        if (!PC_HUD.HitSomething)
                        {
                            PC_HUD.HitSomething = true;
                            Turn();
                        }
                        // Bleed is only started when the runner is not already bleeding, so the
                        // remaining BleedTurn is not reset.
                        if (transform.parent.GetComponent<Enemy_Battle_Runner>().BleedTurn <= 0)
                        {
                            Bleed();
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
                Accuracy = 90;
                AccMod();
                // Rolls 45 to 54. Critical is 100 and CriticalRand is at most 100, so this weapon
                // always takes the 20 percent bonus: 45 becomes 54 and 54 becomes 65.
                damage = Random.Range(45, 55);
                DmgMod();
                Critical = 100;
                CriticalRand = Random.Range(0, 101);
                if (Critical >= CriticalRand)
                {
                    damage = Mathf.Ceil(damage * 1.2f);
                }
                if (Accuracy >= AccuracyRand)
                {
                    if (Defense < DefenseRand)
                    {
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                        // A much larger knockdown drain than the light knife: 32 KDS instead of 1.
                        transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 32;
                        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Controller = false;
                        DMG();
                        // The shake is played only on a landed hit, not on a miss or a defended
                        // swing.
                        KnifeVerticalShake();
                        if (!PC_HUD.HitSomething)
                        {
                            PC_HUD.HitSomething = true;
                            Turn();
                        }
                        if (transform.parent.GetComponent<Enemy_Battle_Runner>().BleedTurn <= 0)
                        {
                            Bleed();
                        }
                        // Bullseye is set only by this weapon's landed hit.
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
                Accuracy = 90;
                AccMod();
                // Rolls 27 to 34. The critical chance is 26 in 101.
                damage = Random.Range(27, 35);
                DmgMod();
                Critical = 25;
                CriticalRand = Random.Range(0, 101);
                if (Critical >= CriticalRand)
                {
                    damage = Mathf.Ceil(damage * 1.2f);
                }
                if (Accuracy >= AccuracyRand)
                {
                    if (Defense < DefenseRand)
                    {
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 1;
                        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Controller = false;
                        DMG();
                        if (!PC_HUD.HitSomething)
                        {
                            PC_HUD.HitSomething = true;
                            Turn();
                        }
                        if (transform.parent.GetComponent<Enemy_Battle_Runner>().BleedTurn <= 0)
                        {
                            Bleed();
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
                // A lower base accuracy of 50 but a high critical chance of 76 in 101. Damage
                // rolls 48 to 57.
                Accuracy = 50;
                AccMod();
                damage = Random.Range(48, 58);
                DmgMod();
                Critical = 75;
                CriticalRand = Random.Range(0, 101);
                if (Critical >= CriticalRand)
                {
                    damage = Mathf.Ceil(damage * 1.2f);
                }
                if (Accuracy >= AccuracyRand)
                {
                    if (Defense < DefenseRand)
                    {
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 32;
                        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Controller = false;
                        DMG();
                        if (!PC_HUD.HitSomething)
                        {
                            PC_HUD.HitSomething = true;
                            Turn();
                        }
                        if (transform.parent.GetComponent<Enemy_Battle_Runner>().BleedTurn <= 0)
                        {
                            Bleed();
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
                // The debuff chance is 76 in 101. Its effect, AtDown, only shows a Miss2 popup
                // after the damage number.
                Accuracy = 65;
                AccMod();
                damage = Random.Range(35, 40);
                DmgMod();
                Critical = 5;
                CriticalRand = Random.Range(0, 101);
                if (Critical >= CriticalRand)
                {
                    damage = Mathf.Ceil(damage * 1.2f);
                }
                Debuff = 75;
                DebuffRand = Random.Range(0, 101);
                if (Accuracy >= AccuracyRand)
                {
                    if (Defense < DefenseRand)
                    {
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 5;
                        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Controller = false;
                        DMG();
                        if (!PC_HUD.HitSomething)
                        {
                            PC_HUD.HitSomething = true;
                            Turn();
                        }
                        // The debuff roll was drawn before the hit check, and it is only tested on
                        // a clean hit.
                        if (Debuff >= DebuffRand)
                        {
                            AtDown();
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
                // Base accuracy 80, damage 33 to 39, KDS drain 4. The debuff chance is 61 in 101.
                Accuracy = 80;
                AccMod();
                damage = Random.Range(33, 40);
                DmgMod();
                Critical = 5;
                CriticalRand = Random.Range(0, 101);
                if (Critical >= CriticalRand)
                {
                    damage = Mathf.Ceil(damage * 1.2f);
                }
                Debuff = 60;
                DebuffRand = Random.Range(0, 101);
                if (Accuracy >= AccuracyRand)
                {
                    if (Defense < DefenseRand)
                    {
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 4;
                        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Controller = false;
                        DMG();
                        if (!PC_HUD.HitSomething)
                        {
                            PC_HUD.HitSomething = true;
                            Turn();
                        }
                        if (Debuff >= DebuffRand)
                        {
                            AtDown();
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
                // Damage 27 to 33. A 21-in-101 roll calls Bleed without checking BleedTurn, so on
                // a hit it restarts any running bleed with a new 2 or 3 turns.
                Accuracy = 80;
                AccMod();
                damage = Random.Range(27, 34);
                DmgMod();
                Critical = 5;
                CriticalRand = Random.Range(0, 101);
                if (Critical >= CriticalRand)
                {
                    damage = Mathf.Ceil(damage * 1.2f);
                }
                Debuff = 20;
                DebuffRand = Random.Range(0, 101);
                if (Accuracy >= AccuracyRand)
                {
                    if (Defense < DefenseRand)
                    {
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 3;
                        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Controller = false;
                        DMG();
                        if (!PC_HUD.HitSomething)
                        {
                            PC_HUD.HitSomething = true;
                            Turn();
                        }
                        if (Debuff >= DebuffRand)
                        {
                            Bleed();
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
                // Base accuracy 70, damage 35 to 39, with a 21-in-101 AtDown roll.
                Accuracy = 70;
                AccMod();
                damage = Random.Range(35, 40);
                DmgMod();
                Critical = 5;
                CriticalRand = Random.Range(0, 101);
                if (Critical >= CriticalRand)
                {
                    damage = Mathf.Ceil(damage * 1.2f);
                }
                Debuff = 20;
                DebuffRand = Random.Range(0, 101);
                if (Accuracy >= AccuracyRand)
                {
                    if (Defense < DefenseRand)
                    {
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 4;
                        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Controller = false;
                        DMG();
                        if (!PC_HUD.HitSomething)
                        {
                            PC_HUD.HitSomething = true;
                            Turn();
                        }
                        if (Debuff >= DebuffRand)
                        {
                            AtDown();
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
                // The only weapon here that can leave the runner Exposed: 36 chances in 101. Once
                // Exposed, later hits gain 20 percent in DmgMod.
                Accuracy = 80;
                AccMod();
                damage = Random.Range(35, 40);
                DmgMod();
                Critical = 5;
                CriticalRand = Random.Range(0, 101);
                if (Critical >= CriticalRand)
                {
                    damage = Mathf.Ceil(damage * 1.2f);
                }
                Debuff = 35;
                DebuffRand = Random.Range(0, 101);
                if (Accuracy >= AccuracyRand)
                {
                    if (Defense < DefenseRand)
                    {
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 4;
                        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Controller = false;
                        DMG();
                        if (!PC_HUD.HitSomething)
                        {
                            PC_HUD.HitSomething = true;
                            Turn();
                        }
                        if (Debuff >= DebuffRand)
                        {
                            Exposed();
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
                // Whip: base accuracy 50, damage 27 to 33, debuff chance 41 in 101.
                Accuracy = 50;
                AccMod();
                damage = Random.Range(27, 34);
                DmgMod();
                Critical = 5;
                CriticalRand = Random.Range(0, 101);
                if (Critical >= CriticalRand)
                {
                    damage = Mathf.Ceil(damage * 1.2f);
                }
                Debuff = 40;
                DebuffRand = Random.Range(0, 101);
                if (Accuracy >= AccuracyRand)
                {
                    if (Defense < DefenseRand)
                    {
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 4;
                        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Controller = false;
                        DMG();
                        if (!PC_HUD.HitSomething)
                        {
                            PC_HUD.HitSomething = true;
                            Turn();
                        }
                        if (Debuff >= DebuffRand)
                        {
                            AtDown();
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
                // Katana: base accuracy 80, damage 33 to 39, debuff chance 16 in 101.
                Accuracy = 80;
                AccMod();
                damage = Random.Range(33, 40);
                DmgMod();
                Critical = 5;
                CriticalRand = Random.Range(0, 101);
                if (Critical >= CriticalRand)
                {
                    damage = Mathf.Ceil(damage * 1.2f);
                }
                Debuff = 15;
                DebuffRand = Random.Range(0, 101);
                if (Accuracy >= AccuracyRand)
                {
                    if (Defense < DefenseRand)
                    {
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 4;
                        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Controller = false;
                        DMG();
                        if (!PC_HUD.HitSomething)
                        {
                            PC_HUD.HitSomething = true;
                            Turn();
                        }
                        if (Debuff >= DebuffRand)
                        {
                            AtDown();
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
                // Same numbers as the katana branch: accuracy 80, damage 33 to 39, a 16-in-101
                // AtDown roll and 4 KDS.
                Accuracy = 80;
                AccMod();
                damage = Random.Range(33, 40);
                DmgMod();
                Critical = 5;
                CriticalRand = Random.Range(0, 101);
                if (Critical >= CriticalRand)
                {
                    damage = Mathf.Ceil(damage * 1.2f);
                }
                Debuff = 15;
                DebuffRand = Random.Range(0, 101);
                if (Accuracy >= AccuracyRand)
                {
                    if (Defense < DefenseRand)
                    {
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 4;
                        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Controller = false;
                        DMG();
                        if (!PC_HUD.HitSomething)
                        {
                            PC_HUD.HitSomething = true;
                            Turn();
                        }
                        if (Debuff >= DebuffRand)
                        {
                            AtDown();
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

            /* ================================================ Player Specific  =============================================	*/

            /* ================================================ Lisa =============================================	*/

            if (Player == "Lisa")
            {
                // The super skips AccMod and has no defence check. Its 200 accuracy beats any roll
                // of 0..100 drawn in this class. Damage rolls 40 to 49 and a critical, 11 chances
                // in 101, multiplies by 1.5: 49 becomes Mathf.Ceil(73.5) = 74.
                if (col.gameObject.tag == "LisaSuper" && SuperActive)
                {
                    Accuracy = 200;
                    damage = Random.Range(40, 50);
                    DmgMod();
                    Critical = 10;
                    CriticalRand = Random.Range(0, 101);
                    if (Critical >= CriticalRand)
                    {
                        damage = Mathf.Ceil(damage * 1.5f);
                    }
                    if (Accuracy >= AccuracyRand)
                    {
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 99;
                        // Besides the damage, the super drains 99 KDS, sets ElementalSetting 2 and
                        // freezes the runner for 3 turns.
                        transform.parent.GetComponent<Enemy_Battle_Runner>().ElementalSetting = 2;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().FrozenTurn = 3;
                        // Reads a second component, Enemy_BattleObj, from the parent. If the
                        // parent lacks it, this line throws before the rest of the hit runs.
                        transform.parent.GetComponent<Enemy_BattleObj>().CFall = true;
                        CN_Fall();
                        // Landing the super empties the player's super meter.
                        PC_HUD.SuperPoints = 0;
                        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Controller = false;
                        DMG();
                        if (!PC_HUD.HitSomething)
                        {
                            PC_HUD.HitSomething = true;
                            Turn();
                        }
                    }

                }
                if (col.gameObject.tag == "LisaQT1")
                {
                    // Accuracy 700 beats any roll even after AccMod, so these quick-time hits can
                    // fail only on defence. Random.Range(4, 5) always gives 4. Facing and a
                    // critical can raise that: 4 becomes 5 after DmgMod and 6 after a critical.
                    Accuracy = 700;
                    AccMod();
                    damage = Random.Range(4, 5);
                    DmgMod();
                    Critical = 5;
                    CriticalRand = Random.Range(0, 101);
                    if (Critical >= CriticalRand)
                    {
                        damage = Mathf.Ceil(damage * 1.2f);
                    }
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            // Quick-time hits skip HitReturn, so they add no combo hits or
                            // fighting points. The QT1, QT2 and QT3 tags differ only in the hurt
                            // value: 1, 1 and 3.
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                            AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Controller = false;
                            // CFall is set on every landed quick-time hit.
                            transform.parent.GetComponent<Enemy_Battle_Runner>().CFall = true;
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
                    Accuracy = 700;
                    AccMod();
                    damage = Random.Range(4, 5);
                    DmgMod();
                    Critical = 5;
                    CriticalRand = Random.Range(0, 101);
                    if (Critical >= CriticalRand)
                    {
                        damage = Mathf.Ceil(damage * 1.2f);
                    }
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                            AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Controller = false;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().CFall = true;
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
                    Accuracy = 700;
                    AccMod();
                    damage = Random.Range(4, 5);
                    DmgMod();
                    Critical = 5;
                    CriticalRand = Random.Range(0, 101);
                    if (Critical >= CriticalRand)
                    {
                        damage = Mathf.Ceil(damage * 1.2f);
                    }
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 3;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                            AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Controller = false;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().CFall = true;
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
                if (col.gameObject.tag == "LisaJabL")
                {
                    // During a scene (SceneState > 0), the jab has 500 accuracy and fixed damage
                    // of 8. This is set after DmgMod, which drops the facing and turn modifiers. A
                    // critical still applies: 8 becomes Mathf.Ceil(9.6) = 10.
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
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 1;
                            // HitReturn runs before DMG, so the combo count is updated before DMG
                            // clears the miss streak.
                            HitReturn("Lisa", "PunchL");
                            AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            DMG();
                        }
                        else if (Defense >= DefenseRand)
                        {
                            // How a defended move is answered depends on DefenseType. Evade counts
                            // as a real miss for the miss streak and the refund pool. Counter
                            // hands the turn over through Countered. Block still damages the
                            // runner and still counts the move in HitReturn.
                            if (DefenseType == "Evade")
                            {
                                Miss();
                                MissReturn("Lisa", "PunchL");
                            }
                            if (DefenseType == "Counter")
                            {
                                Countered();
                            }
                            if (DefenseType == "Block")
                            {
                                // Block halves the damage, rounded up. Example: a 9-damage jab
                                // becomes Mathf.Ceil(4.5) = 5. The KDS line below keeps the
                                // current value, so a blocked jab drains no knockdown.
                                damage = Mathf.Ceil(damage / 2);
                                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 5;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                                HitReturn("Lisa", "PunchL");
                                AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                                DMG();
                                Blocked();
                            }

                        }
                    }
                    // A failed accuracy roll goes through Miss, not Miss2, so it adds to the miss
                    // streak and resets the combo.
                    if (Accuracy < AccuracyRand)
                    {
                        Miss();
                        MissReturn("Lisa", "PunchL");
                    }
                }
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
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            // The right jab sets hurt 2; the left jab sets 1. Otherwise the two
                            // branches are the same.
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 2;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 1;
                            HitReturn("Lisa", "PunchR");
                            AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            DMG();
                        }
                        else if (Defense >= DefenseRand)
                        {
                            if (DefenseType == "Evade")
                            {
                                Miss();
                                MissReturn("Lisa", "PunchR");
                            }
                            if (DefenseType == "Counter")
                            {
                                Countered();
                            }
                            if (DefenseType == "Block")
                            {
                                damage = Mathf.Ceil(damage / 2);
                                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 5;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                                HitReturn("Lisa", "PunchR");
                                AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                                DMG();
                                Blocked();
                            }

                        }
                    }
                    if (Accuracy < AccuracyRand)
                    {
                        Miss();
                        MissReturn("Lisa", "PunchR");
                    }
                }
                if (col.gameObject.tag == "LisaChinShot")
                {
                    // Chin shot: base accuracy 95 and damage 10 to 12, fixed at 10 during a scene.
                    // The stun chance is 16 in 101.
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
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 3;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 1;
                            // The stun test runs before HitReturn adds this hit, so ComboHits > 0
                            // means an earlier regular hit in the combo. Stun itself only shows a
                            // Miss2 popup.
                            if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0 && PC_HUD.RegCombo && PC_HUD.ComboHits > 0 && Debuff >= DebuffRand)
                            {
                                Stun();
                            }
                            HitReturn("Lisa", "ChinShot");
                            AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            DMG();
                        }
                        else if (Defense >= DefenseRand)
                        {
                            if (DefenseType == "Evade")
                            {
                                Miss();
                                MissReturn("Lisa", "ChinShot");
                            }
                            if (DefenseType == "Counter")
                            {
                                Countered();
                            }
                            if (DefenseType == "Block")
                            {
                                damage = Mathf.Ceil(damage / 2);
                                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 5;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                                HitReturn("Lisa", "ChinShot");
                                AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                                DMG();
                                Blocked();
                            }

                        }
                    }
                    if (Accuracy < AccuracyRand)
                    {
                        Miss();
                        MissReturn("Lisa", "ChinShot");
                    }
                }
                if (col.gameObject.tag == "LisaUppercut")
                {
                    // Uppercut: base accuracy 75 and damage 30 to 32, fixed at 25 during a scene.
                    // A clean hit drains 10 KDS and sets CFall.
                    Accuracy = 75;
                    AccMod();
                    damage = Random.Range(30, 33);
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
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 10;
                            HitReturn("Lisa", "Uppercut");
                            AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            transform.parent.GetComponent<Enemy_Battle_Runner>().CFall = true;
                            DMG();
                        }
                        if (Defense >= DefenseRand)
                        {
                            if (DefenseType == "Evade")
                            {
                                Miss();
                                MissReturn("Lisa", "Uppercut");
                            }
                            if (DefenseType == "Counter")
                            {
                                Countered();
                            }
                            if (DefenseType == "Block")
                            {
                                damage = Mathf.Ceil(damage / 2);
                                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 5;
                                // A blocked uppercut still drains 2 KDS and still sets CFall,
                                // unlike most blocked moves.
                                transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 2;
                                HitReturn("Lisa", "Uppercut");
                                AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                                transform.parent.GetComponent<Enemy_Battle_Runner>().CFall = true;
                                DMG();
                                Blocked();
                            }

                        }
                    }
                    if (Accuracy < AccuracyRand)
                    {
                        Miss();
                        MissReturn("Lisa", "Uppercut");
                    }
                }
                if (col.gameObject.tag == "LisaLegKick")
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
                    // A 31-in-101 chance to Slow on a clean hit. When blocked, Debuff / 2 gives
                    // 15, so 16 in 101.
                    Debuff = 30;
                    DebuffRand = Random.Range(0, 101);
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 1;
                            HitReturn("Lisa", "LegKick");
                            AudioSource.PlayClipAtPoint(NormalKick, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            DMG();
                            if (Debuff >= DebuffRand)
                            {
                                Slow();
                            }
                        }
                        if (Defense >= DefenseRand)
                        {
                            if (DefenseType == "Evade")
                            {
                                Miss();
                                MissReturn("Lisa", "LegKick");
                            }
                            if (DefenseType == "Counter")
                            {
                                Countered();
                            }
                            if (DefenseType == "Block")
                            {
                                damage = Mathf.Ceil(damage / 2);
                                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 5;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                                HitReturn("Lisa", "LegKick");
                                AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                                DMG();
                                Blocked();
                                if (Debuff / 2 >= DebuffRand)
                                {
                                    Slow();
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

                if (col.gameObject.tag == "LisaBodyBlows")
                {
                    Accuracy = 85;
                    AccMod();
                    damage = Random.Range(12, 15);
                    DmgMod();
                    Critical = 5;
                    CriticalRand = Random.Range(0, 101);
                    if (Critical >= CriticalRand)
                    {
                        damage = Mathf.Ceil(damage * 1.2f);
                    }
                    Debuff = 15;
                    DebuffRand = Random.Range(0, 101);
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            // Body blows set hurt 3 and can leave the runner Exposed: 16 in 101,
                            // or 8 in 101 when blocked.
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 3;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 1;
                            HitReturn("Lisa", "BodyShots");
                            AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            DMG();
                            if (Debuff >= DebuffRand)
                            {
                                Exposed();
                            }
                        }
                        if (Defense >= DefenseRand)
                        {
                            if (DefenseType == "Evade")
                            {
                                Miss();
                                MissReturn("Lisa", "BodyShots");
                            }
                            if (DefenseType == "Counter")
                            {
                                Countered();
                            }
                            if (DefenseType == "Block")
                            {
                                damage = Mathf.Ceil(damage / 2);
                                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 5;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                                HitReturn("Lisa", "BodyShots");
                                AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                                DMG();
                                Blocked();
                                if (Debuff / 2 >= DebuffRand)
                                {
                                    Exposed();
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

                if (col.gameObject.tag == "LisaDashingStraight")
                {
                    // The base accuracy depends on the player's HealthPoints. Below 60 it is 65;
                    // above 60 it is 40.
                    if (PC_HUD.HealthPoints < 60f)
                    {
                        Accuracy = 65;
                    }
                    if (PC_HUD.HealthPoints > 60F)
                    {
                        Accuracy = 40;
                    }
                    AccMod();
                    // Rolls 25 or 26. The 41-in-101 critical turns 26 into Mathf.Ceil(31.2) = 32.
                    damage = Random.Range(25, 27);
                    DmgMod();
                    Critical = 40;
                    CriticalRand = Random.Range(0, 101);
                    if (Critical >= CriticalRand)
                    {
                        damage = Mathf.Ceil(damage * 1.2f);
                    }
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 4;
                            // A clean dashing straight drains 15 KDS with hurt 4. A blocked one
                            // drains 2.
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 15;
                            HitReturn("Lisa", "DashingStraight");
                            AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            DMG();
                        }
                        if (Defense >= DefenseRand)
                        {
                            if (DefenseType == "Evade")
                            {
                                Miss();
                                MissReturn("Lisa", "DashingStraight");
                            }
                            if (DefenseType == "Counter")
                            {
                                Countered();
                            }
                            if (DefenseType == "Block")
                            {
                                damage = Mathf.Ceil(damage / 2);
                                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 5;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 2;
                                HitReturn("Lisa", "DashingStraight");
                                AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                                DMG();
                                Blocked();
                            }

                        }
                    }
                    if (Accuracy < AccuracyRand)
                    {
                        Miss();
                        MissReturn("Lisa", "DashingStraight");
                    }
                }
                if (col.gameObject.tag == "LisaMidKick")
                {
                    Accuracy = 90;
                    AccMod();
                    damage = Random.Range(13, 16);
                    DmgMod();
                    Critical = 5;
                    CriticalRand = Random.Range(0, 101);
                    if (Critical >= CriticalRand)
                    {
                        damage = Mathf.Ceil(damage * 1.2f);
                    }
                    Debuff = 20;
                    DebuffRand = Random.Range(0, 101);
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 4;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 1;
                            HitReturn("Lisa", "MidKick");
                            // Each clean mid kick adds 10 to Lisa_PC.MidKickSpecial. Blocked or
                            // missed kicks add nothing.
                            Lisa_PC.MidKickSpecial += 10;
                            AudioSource.PlayClipAtPoint(NormalKick, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            DMG();
                            if (Debuff >= DebuffRand)
                            {
                                Exposed();
                            }
                        }
                        if (Defense >= DefenseRand)
                        {
                            if (DefenseType == "Evade")
                            {
                                Miss();
                                MissReturn("Lisa", "MidKick");
                            }
                            if (DefenseType == "Counter")
                            {
                                Countered();
                            }
                            if (DefenseType == "Block")
                            {
                                damage = Mathf.Ceil(damage / 2);
                                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 5;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                                HitReturn("Lisa", "MidKick");
                                AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                                DMG();
                                Blocked();
                                if (Debuff / 2 >= DebuffRand)
                                {
                                    Exposed();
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

                // Only the runner recorded as the nearest grapple target by the GrapPreview branch
                // reacts to a grab.
                if (col.gameObject.tag == "LisaGrab" && PC_HUD.NearestEnemyForGrappleID == transform.parent.GetComponent<Enemy_Battle_Runner>().EnemyID)
                {
                    // Places the held runner 18 units to the side set by the attacker's facing.
                    // Example: a runner at (200, 50) with AggressorFlip false gives HeldPosition
                    // (182, 50).
                    if (PC_HUD.AggressorFlip == false)
                    {
                        PC_HUD.HeldPosition = new Vector2(transform.parent.GetComponent<Enemy_Battle_Runner>().transform.position.x - 18, transform.parent.GetComponent<Enemy_Battle_Runner>().transform.position.y);
                    }
                    if (PC_HUD.AggressorFlip == true)
                    {
                        PC_HUD.HeldPosition = new Vector2(transform.parent.GetComponent<Enemy_Battle_Runner>().transform.position.x + 18, transform.parent.GetComponent<Enemy_Battle_Runner>().transform.position.y);
                    }
                    // A grab resets ComboHits even when it does not take hold because something
                    // was already hit this turn.
                    PC_HUD.ComboHits = 0;
                    // The hold starts only if nothing was hit yet this turn. It marks the runner
                    // Held with BreakAway set, marks the player as holding, stores this enemy's
                    // PersonalNum as Tid, and counts the grab in HitReturn.
                    if (!PC_HUD.HitSomething)
                    {
                        transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 0;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Held = true;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().BreakAway = true;
                        PC_HUD.Holding = true;
                        PC_HUD.ActiveGrapple = true;
                        PC_HUD.Tid = PersonalNum;
                        PC_HUD.HitSomething = true;
                        HitReturn("Lisa", "Grapple");
                    }

                }
            }
            /* ================================================ Brad =============================================	*/

            if (Player == "Brad")
            {
                if (col.gameObject.tag == "BradSuper" && SuperActive)
                {
                    // The same rules as Lisa's super: no AccMod, no defence check, 40 to 49
                    // damage, a 1.5 times critical, a 99 KDS drain and a three-turn freeze.
                    Accuracy = 200;
                    damage = Random.Range(40, 50);
                    DmgMod();
                    Critical = 10;
                    CriticalRand = Random.Range(0, 101);
                    if (Critical >= CriticalRand)
                    {
                        damage = Mathf.Ceil(damage * 1.5f);
                    }
                    if (Accuracy >= AccuracyRand)
                    {
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 99;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().ElementalSetting = 2;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().FrozenTurn = 3;
                        transform.parent.GetComponent<Enemy_BattleObj>().CFall = true;
                        CN_Fall();
                        PC_HUD.SuperPoints = 0;
                        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Controller = false;
                        DMG();
                        if (!PC_HUD.HitSomething)
                        {
                            PC_HUD.HitSomething = true;
                            Turn();
                        }
                    }

                }
                if (col.gameObject.tag == "BradQT1")
                {
                    // Brad's quick-time hits roll 6 or 7 damage with 700 accuracy. They set hurt
                    // 1, 2 or 3 for QT1 to QT3 and skip HitReturn.
                    Accuracy = 700;
                    AccMod();
                    damage = Random.Range(6, 8);
                    DmgMod();
                    Critical = 5;
                    CriticalRand = Random.Range(0, 101);
                    if (Critical >= CriticalRand)
                    {
                        damage = Mathf.Ceil(damage * 1.2f);
                    }
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                            AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            transform.parent.GetComponent<Enemy_Battle_Runner>().CFall = true;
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
                    Accuracy = 700;
                    AccMod();
                    damage = Random.Range(6, 8);
                    DmgMod();
                    Critical = 5;
                    CriticalRand = Random.Range(0, 101);
                    if (Critical >= CriticalRand)
                    {
                        damage = Mathf.Ceil(damage * 1.2f);
                    }
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 2;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                            AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            transform.parent.GetComponent<Enemy_Battle_Runner>().CFall = true;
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
                    Accuracy = 700;
                    AccMod();
                    damage = Random.Range(6, 8);
                    DmgMod();
                    Critical = 5;
                    CriticalRand = Random.Range(0, 101);
                    if (Critical >= CriticalRand)
                    {
                        damage = Mathf.Ceil(damage * 1.2f);
                    }
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 3;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                            AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            transform.parent.GetComponent<Enemy_Battle_Runner>().CFall = true;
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
                if (col.gameObject.tag == "BradPunchL")
                {
                    // Brad's jabs: base accuracy 90, damage 9 to 12, 1 KDS. Blocked jabs use the
                    // half-damage rule.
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
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 1;
                            HitReturn("Brad", "PunchL");
                            AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            DMG();
                        }
                        else if (Defense >= DefenseRand)
                        {
                            if (DefenseType == "Evade")
                            {
                                Miss();
                                MissReturn("Brad", "PunchL");
                            }
                            if (DefenseType == "Counter")
                            {
                                Countered();
                            }
                            if (DefenseType == "Block")
                            {
                                damage = Mathf.Ceil(damage / 2);
                                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 5;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                                HitReturn("Brad", "PunchL");
                                AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                                DMG();
                                Blocked();
                            }

                        }
                    }
                    if (Accuracy < AccuracyRand)
                    {
                        Miss();
                        MissReturn("Brad", "PunchL");
                    }
                }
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
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 2;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 1;
                            HitReturn("Brad", "PunchR");
                            AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            DMG();
                        }
                        else if (Defense >= DefenseRand)
                        {
                            if (DefenseType == "Evade")
                            {
                                Miss();
                                MissReturn("Brad", "PunchR");
                            }
                            if (DefenseType == "Counter")
                            {
                                Countered();
                            }
                            if (DefenseType == "Block")
                            {
                                damage = Mathf.Ceil(damage / 2);
                                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 5;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                                HitReturn("Brad", "PunchR");
                                AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                                DMG();
                                Blocked();
                            }

                        }
                    }
                    if (Accuracy < AccuracyRand)
                    {
                        Miss();
                        MissReturn("Brad", "PunchR");
                    }
                }
                if (col.gameObject.tag == "BradElbow")
                {
                    // Elbow: base accuracy 85 and damage 12 to 15. Its stun chance grows with
                    // Brad_PC.ElbowSpecial.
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
                    // Example: with ElbowSpecial at 0 the stun chance is 11 in 101. After one
                    // clean elbow it is 21 in 101 on the next elbow, and so on until a stun resets
                    // it.
                    Debuff = 10 + Brad_PC.ElbowSpecial;
                    DebuffRand = Random.Range(0, 101);
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 1;
                            HitReturn("Brad", "Elbow");
                            // The bonus is added after this elbow's Debuff was set, so it only
                            // affects the next elbow.
                            Brad_PC.ElbowSpecial += 10;
                            AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            DMG();
                            if (Debuff >= DebuffRand)
                            {
                                Stun();
                                // A successful stun resets the build-up to 0.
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
                            if (DefenseType == "Counter")
                            {
                                Countered();
                            }
                            if (DefenseType == "Block")
                            {
                                damage = Mathf.Ceil(damage / 2);
                                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 5;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                                HitReturn("Brad", "Elbow");
                                AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                                DMG();
                                Blocked();
                                // A blocked elbow uses half the chance and does not add to
                                // ElbowSpecial or reset it.
                                if (Debuff / 2 >= DebuffRand)
                                {
                                    Stun();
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
                if (col.gameObject.tag == "BradGutPunch")
                {
                    // Gut punch: base accuracy 75 and damage 24 to 28. AccMod adds 10 accuracy and
                    // clears the flag when Brad_PC.GutPunchSpecial is set.
                    Accuracy = 75;
                    AccMod();
                    damage = Random.Range(24, 29);
                    DmgMod();
                    Critical = 5;
                    CriticalRand = Random.Range(0, 101);
                    if (Critical >= CriticalRand)
                    {
                        damage = Mathf.Ceil(damage * 1.2f);
                    }
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 1;
                            HitReturn("Brad", "GutPunch");
                            AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            DMG();
                        }
                        if (Defense >= DefenseRand)
                        {
                            if (DefenseType == "Evade")
                            {
                                Miss();
                                MissReturn("Brad", "GutPunch");
                            }
                            if (DefenseType == "Counter")
                            {
                                Countered();
                            }
                            if (DefenseType == "Block")
                            {
                                damage = Mathf.Ceil(damage / 2);
                                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 5;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                                HitReturn("Brad", "GutPunch");
                                AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                                DMG();
                                Blocked();
                            }
                        }
                    }
                    if (Accuracy < AccuracyRand)
                    {
                        Miss();
                        MissReturn("Brad", "GutPunch");
                    }
                }
                if (col.gameObject.tag == "BradUppercut")
                {
                    // Brad's uppercut has a low base accuracy of 50 but deals 36 to 43 damage. A
                    // clean hit drains 10 KDS, sets CFall and sets the uppercut turn counter
                    // directly.
                    Accuracy = 50;
                    AccMod();
                    damage = Random.Range(36, 44);
                    DmgMod();
                    Critical = 5;
                    CriticalRand = Random.Range(0, 101);
                    if (Critical >= CriticalRand)
                    {
                        damage = Mathf.Ceil(damage * 1.2f);
                    }
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 10;
                            HitReturn("Brad", "Uppercut");
                            AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            transform.parent.GetComponent<Enemy_Battle_Runner>().CFall = true;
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
                            if (DefenseType == "Counter")
                            {
                                Countered();
                            }
                            if (DefenseType == "Block")
                            {
                                damage = Mathf.Ceil(damage / 2);
                                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 5;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                                HitReturn("Brad", "Uppercut");
                                AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                                transform.parent.GetComponent<Enemy_Battle_Runner>().CFall = true;
                                DMG();
                                Blocked();
                            }
                        }
                    }
                    if (Accuracy < AccuracyRand)
                    {
                        Miss();
                        MissReturn("Brad", "Uppercut");
                    }
                }
                if (col.gameObject.tag == "BradToeKick")
                {
                    // Toe kick: base accuracy 75, damage 22 to 25.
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
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 1;
                            HitReturn("Brad", "ToeKick");
                            // A clean toe kick adds 20 to PC_HUD.GrappleModifier; a blocked one
                            // adds 10. Misses add nothing.
                            PC_HUD.GrappleModifier += 20;
                            AudioSource.PlayClipAtPoint(NormalKick, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            DMG();
                        }
                        if (Defense >= DefenseRand)
                        {
                            if (DefenseType == "Evade")
                            {
                                Miss();
                                MissReturn("Brad", "ToeKick");
                            }
                            if (DefenseType == "Counter")
                            {
                                Countered();
                            }
                            if (DefenseType == "Block")
                            {
                                damage = Mathf.Ceil(damage / 2);
                                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 5;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                                HitReturn("Brad", "ToeKick");
                                AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                                DMG();
                                Blocked();
                                PC_HUD.GrappleModifier += 10;
                            }
                        }
                    }
                    if (Accuracy < AccuracyRand)
                    {
                        Miss();
                        MissReturn("Brad", "ToeKick");
                    }
                }
                // Brad's grab uses the same nearest-target check, hold placement and first-hit
                // rule as Lisa's.
                if (col.gameObject.tag == "BradGrab" && PC_HUD.NearestEnemyForGrappleID == transform.parent.GetComponent<Enemy_Battle_Runner>().EnemyID)
                {
                    if (PC_HUD.AggressorFlip == false)
                    {
                        PC_HUD.HeldPosition = new Vector2(transform.parent.GetComponent<Enemy_Battle_Runner>().transform.position.x - 18, transform.parent.GetComponent<Enemy_Battle_Runner>().transform.position.y);
                    }
                    if (PC_HUD.AggressorFlip == true)
                    {
                        PC_HUD.HeldPosition = new Vector2(transform.parent.GetComponent<Enemy_Battle_Runner>().transform.position.x + 18, transform.parent.GetComponent<Enemy_Battle_Runner>().transform.position.y);
                    }
                    PC_HUD.ComboHits = 0;
                    if (!PC_HUD.HitSomething)
                    {
                        transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 0;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Held = true;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().BreakAway = true;
                        PC_HUD.Holding = true;
                        PC_HUD.ActiveGrapple = true;
                        PC_HUD.Tid = PersonalNum;
                        PC_HUD.HitSomething = true;
                        HitReturn("Brad", "Grapple");
                    }

                }
            }
            /* ================================================ Bruce =============================================	*/

            if (Player == "Bruce")
            {
                if (col.gameObject.tag == "BruceSuper" && SuperActive)
                {
                    // Bruce's super uses the same numbers and effects as the other two supers.
                    Accuracy = 200;
                    damage = Random.Range(40, 50);
                    DmgMod();
                    Critical = 10;
                    CriticalRand = Random.Range(0, 101);
                    if (Critical >= CriticalRand)
                    {
                        damage = Mathf.Ceil(damage * 1.5f);
                    }
                    if (Accuracy >= AccuracyRand)
                    {
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 99;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().ElementalSetting = 2;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().FrozenTurn = 3;
                        transform.parent.GetComponent<Enemy_BattleObj>().CFall = true;
                        CN_Fall();
                        PC_HUD.SuperPoints = 0;
                        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Controller = false;
                        DMG();
                        if (!PC_HUD.HitSomething)
                        {
                            PC_HUD.HitSomething = true;
                            Turn();
                        }
                    }

                }

                if (col.gameObject.tag == "BruceQT1")
                {
                    // Bruce's quick-time hits roll 5 or 6 damage, with the same 700 accuracy and
                    // no HitReturn.
                    Accuracy = 700;
                    AccMod();
                    damage = Random.Range(5, 7);
                    DmgMod();
                    Critical = 5;
                    CriticalRand = Random.Range(0, 101);
                    if (Critical >= CriticalRand)
                    {
                        damage = Mathf.Ceil(damage * 1.2f);
                    }
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                            AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            transform.parent.GetComponent<Enemy_Battle_Runner>().CFall = true;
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
                    Accuracy = 700;
                    AccMod();
                    damage = Random.Range(5, 7);
                    DmgMod();
                    Critical = 5;
                    CriticalRand = Random.Range(0, 101);
                    if (Critical >= CriticalRand)
                    {
                        damage = Mathf.Ceil(damage * 1.2f);
                    }
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 2;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                            AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            transform.parent.GetComponent<Enemy_Battle_Runner>().CFall = true;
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
                    Accuracy = 700;
                    AccMod();
                    damage = Random.Range(5, 7);
                    DmgMod();
                    Critical = 5;
                    CriticalRand = Random.Range(0, 101);
                    if (Critical >= CriticalRand)
                    {
                        damage = Mathf.Ceil(damage * 1.2f);
                    }
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 3;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                            AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            transform.parent.GetComponent<Enemy_Battle_Runner>().CFall = true;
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
                if (col.gameObject.tag == "BrucePunchL")
                {
                    // Bruce's jabs skip AccMod. The accuracy roll left from the last draw is
                    // compared with 100, so it passes for any value of 0..100. DefenseRand is
                    // forced to 100, so these jabs are defended only when Defense is 100 or more.
                    Accuracy = 100;
                    DefenseRand = 100;
                    // Rolls 6 to 8, the lightest regular move here.
                    damage = Random.Range(6, 9);
                    DmgMod();
                    Critical = 5;
                    CriticalRand = Random.Range(0, 101);
                    if (Critical >= CriticalRand)
                    {
                        damage = Mathf.Ceil(damage * 1.2f);
                    }
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 2;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 1;
                            HitReturn("Bruce", "PunchL");
                            AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            DMG();
                        }
                        else if (Defense >= DefenseRand)
                        {
                            if (DefenseType == "Evade")
                            {
                                Miss();
                                MissReturn("Bruce", "PunchL");
                            }
                            if (DefenseType == "Counter")
                            {
                                Countered();
                            }
                            if (DefenseType == "Block")
                            {
                                damage = Mathf.Ceil(damage / 2);
                                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 5;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                                HitReturn("Bruce", "PunchL");
                                AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                                DMG();
                                Blocked();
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
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 1;
                            HitReturn("Bruce", "PunchR");
                            AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            DMG();
                        }
                        else if (Defense >= DefenseRand)
                        {
                            if (DefenseType == "Evade")
                            {
                                Miss();
                                MissReturn("Bruce", "PunchR");
                            }
                            if (DefenseType == "Counter")
                            {
                                Countered();
                            }
                            if (DefenseType == "Block")
                            {
                                damage = Mathf.Ceil(damage / 2);
                                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 5;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                                HitReturn("Bruce", "PunchR");
                                AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                                DMG();
                                Blocked();
                            }

                        }
                    }
                    if (Accuracy < AccuracyRand)
                    {
                        Miss();
                        MissReturn("Bruce", "PunchR");
                    }
                }
                if (col.gameObject.tag == "BrucePlexPunch")
                {
                    // Plex punch: base accuracy 80, damage 12 to 14, with an Exposed chance of 26
                    // in 101 on a clean hit only.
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
                    Debuff = 25;
                    DebuffRand = Random.Range(0, 101);
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 1;
                            HitReturn("Bruce", "PlexPunch");
                            AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            DMG();
                            if (Debuff >= DebuffRand)
                            {
                                Exposed();
                            }
                        }
                        if (Defense >= DefenseRand)
                        {
                            if (DefenseType == "Evade")
                            {
                                Miss();
                                MissReturn("Bruce", "PlexPunch");
                            }
                            if (DefenseType == "Counter")
                            {
                                Countered();
                            }
                            if (DefenseType == "Block")
                            {
                                damage = Mathf.Ceil(damage / 2);
                                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 5;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                                HitReturn("Bruce", "PlexPunch");
                                AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                                DMG();
                                Blocked();
                            }

                        }
                    }
                    if (Accuracy < AccuracyRand)
                    {
                        Miss();
                        MissReturn("Bruce", "PlexPunch");
                    }
                }
                if (col.gameObject.tag == "BruceLowKick")
                {
                    // Low kick: base accuracy 90, damage 10 to 12, with a Slow chance of 31 in
                    // 101.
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
                    Debuff = 30;
                    DebuffRand = Random.Range(0, 101);
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 1;
                            HitReturn("Bruce", "LowKick");
                            AudioSource.PlayClipAtPoint(NormalKick, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            DMG();
                            if (Debuff >= DebuffRand)
                            {
                                Slow();
                            }
                            // Sets the flag that AccMod turns into +10 accuracy on Bruce's next
                            // attack that calls AccMod.
                            Bruce_PC.BruceLowKickSpecial = true;
                        }
                        if (Defense >= DefenseRand)
                        {
                            if (DefenseType == "Evade")
                            {
                                Miss();
                                MissReturn("Bruce", "LowKick");
                            }
                            if (DefenseType == "Counter")
                            {
                                Countered();
                            }
                            if (DefenseType == "Block")
                            {
                                damage = Mathf.Ceil(damage / 2);
                                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 5;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                                HitReturn("Bruce", "LowKick");
                                AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                                DMG();
                                Blocked();
                            }

                        }
                    }
                    if (Accuracy < AccuracyRand)
                    {
                        Miss();
                        MissReturn("Bruce", "LowKick");
                    }
                }
                if (col.gameObject.tag == "BruceHPKick")
                {
                    // The BruceHPKick tag is recorded as "HighKick" in HitReturn and MissReturn. A
                    // clean hit does 24 to 28 damage, drains 10 KDS and sets CFall.
                    Accuracy = 80;
                    AccMod();
                    damage = Random.Range(24, 29);
                    DmgMod();
                    Critical = 5;
                    CriticalRand = Random.Range(0, 101);
                    if (Critical >= CriticalRand)
                    {
                        damage = Mathf.Ceil(damage * 1.2f);
                    }
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 10;
                            HitReturn("Bruce", "HighKick");
                            AudioSource.PlayClipAtPoint(HeavyKick, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            transform.parent.GetComponent<Enemy_Battle_Runner>().CFall = true;
                            DMG();
                        }
                        if (Defense >= DefenseRand)
                        {
                            if (DefenseType == "Evade")
                            {
                                Miss();
                                MissReturn("Bruce", "HighKick");
                            }
                            if (DefenseType == "Counter")
                            {
                                Countered();
                            }
                            if (DefenseType == "Block")
                            {
                                damage = Mathf.Ceil(damage / 2);
                                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 5;
                                // A blocked high kick still drains 5 KDS and still sets CFall.
                                transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 5;
                                HitReturn("Bruce", "HighKick");
                                AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                                transform.parent.GetComponent<Enemy_Battle_Runner>().CFall = true;
                                DMG();
                                Blocked();
                            }

                        }
                    }
                    if (Accuracy < AccuracyRand)
                    {
                        Miss();
                        MissReturn("Bruce", "HighKick");
                    }
                }
                if (col.gameObject.tag == "BruceTallyKick")
                {
                    // Tally kick: base accuracy 90, damage 12 to 14. A clean hit sets the flag
                    // that AccMod uses for +10 accuracy on the next attack.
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
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 1;
                            HitReturn("Bruce", "TallyKick");
                            AudioSource.PlayClipAtPoint(HeavyKick, new Vector3(0, 0, 0), Game_State.SF_Vol);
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
                            if (DefenseType == "Counter")
                            {
                                Countered();
                            }
                            if (DefenseType == "Block")
                            {
                                damage = Mathf.Ceil(damage / 2);
                                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 5;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                                HitReturn("Bruce", "TallyKick");
                                AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                                DMG();
                                Blocked();
                            }

                        }
                    }
                    if (Accuracy < AccuracyRand)
                    {
                        Miss();
                        MissReturn("Bruce", "TallyKick");
                    }
                }
                if (col.gameObject.tag == "BruceSpinKick")
                {
                    // Spin kick: base accuracy 80, damage 16 to 18, 4 KDS. HitReturn counts it for
                    // half its listed fighting points.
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
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 4;
                            HitReturn("Bruce", "SpinKick");
                            AudioSource.PlayClipAtPoint(NormalKick, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            DMG();
                        }
                        if (Defense >= DefenseRand)
                        {
                            if (DefenseType == "Evade")
                            {
                                Miss();
                                MissReturn("Bruce", "SpinKick");
                            }
                            if (DefenseType == "Counter")
                            {
                                Countered();
                            }
                            if (DefenseType == "Block")
                            {
                                damage = Mathf.Ceil(damage / 2);
                                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 5;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                                HitReturn("Bruce", "SpinKick");
                                AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                                DMG();
                                Blocked();
                            }

                        }
                    }
                    if (Accuracy < AccuracyRand)
                    {
                        Miss();
                        MissReturn("Bruce", "SpinKick");
                    }
                }
                if (col.gameObject.tag == "BruceCotovelada")
                {
                    // The damage band depends on the player's HealthPoints. Below 40 it rolls 48
                    // to 50. Above 40 it rolls 24 to 28, and above 80 the last branch replaces
                    // that with 18 to 20. Example: 90 HP passes both of the last two checks, so 18
                    // to 20 is used.
                    Accuracy = 50;
                    AccMod();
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
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 1;
                            HitReturn("Bruce", "Cotovelada");
                            AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            DMG();
                        }
                        if (Defense >= DefenseRand)
                        {
                            if (DefenseType == "Evade")
                            {
                                Miss();
                                MissReturn("Bruce", "Cotovelada");
                            }
                            if (DefenseType == "Counter")
                            {
                                Countered();
                            }
                            if (DefenseType == "Block")
                            {
                                damage = Mathf.Ceil(damage / 2);
                                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 5;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                                HitReturn("Bruce", "Cotovelada");
                                AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                                DMG();
                                Blocked();
                            }

                        }
                    }
                    if (Accuracy < AccuracyRand)
                    {
                        Miss();
                        MissReturn("Bruce", "Cotovelada");
                    }
                }
                if (col.gameObject.tag == "BruceSuaveSweep")
                {
                    // Suave sweep: base accuracy 75 and damage 14 to 16. A clean hit drains 100
                    // KDS, the largest drain among the regular moves.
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
                    if (Accuracy >= AccuracyRand)
                    {
                        if (Defense < DefenseRand)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 1;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 100;
                            HitReturn("Bruce", "SuaveSweep");
                            AudioSource.PlayClipAtPoint(HeavyKick, new Vector3(0, 0, 0), Game_State.SF_Vol);
                            DMG();
                        }
                        if (Defense >= DefenseRand)
                        {
                            if (DefenseType == "Evade")
                            {
                                Miss();
                                MissReturn("Bruce", "SuaveSweep");
                            }
                            if (DefenseType == "Counter")
                            {
                                Countered();
                            }
                            if (DefenseType == "Block")
                            {
                                damage = Mathf.Ceil(damage / 2);
                                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 5;
                                transform.parent.GetComponent<Enemy_Battle_Runner>().KDS = transform.parent.GetComponent<Enemy_Battle_Runner>().KDS;
                                HitReturn("Bruce", "SuaveSweep");
                                AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                                DMG();
                                Blocked();
                            }

                        }
                    }
                    if (Accuracy < AccuracyRand)
                    {
                        Miss();
                        MissReturn("Bruce", "SuaveSweep");
                    }
                }
                // Bruce's grab targets and positions like the others. It differs when
                // MCursor.Slot2 or Slot3 holds 11: then the runner is not held, but HitSomething
                // is still set and the grab's fighting points are still added.
                if (col.gameObject.tag == "BruceGrab" && PC_HUD.NearestEnemyForGrappleID == transform.parent.GetComponent<Enemy_Battle_Runner>().EnemyID)
                {
                    if (PC_HUD.AggressorFlip == false)
                    {
                        PC_HUD.HeldPosition = new Vector2(transform.parent.GetComponent<Enemy_Battle_Runner>().transform.position.x - 18, transform.parent.GetComponent<Enemy_Battle_Runner>().transform.position.y);
                    }
                    if (PC_HUD.AggressorFlip == true)
                    {
                        PC_HUD.HeldPosition = new Vector2(transform.parent.GetComponent<Enemy_Battle_Runner>().transform.position.x + 18, transform.parent.GetComponent<Enemy_Battle_Runner>().transform.position.y);
                    }
                    PC_HUD.ComboHits = 0;
                    if (!PC_HUD.HitSomething)
                    {
                        transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 0;
                        if(MCursor.Slot2 != 11 && MCursor.Slot3 != 11)
                        {
                            transform.parent.GetComponent<Enemy_Battle_Runner>().Held = true;
                            PC_HUD.Holding = true;
                            PC_HUD.ActiveGrapple = true;
                            PC_HUD.Tid = PersonalNum;
                            transform.parent.GetComponent<Enemy_Battle_Runner>().BreakAway = true;
                        }
                        PC_HUD.HitSomething = true;
                        HitReturn("Bruce", "Grapple");
                    }
                }
            }
        }
        // Grapple Damages
        if (MyHeld && MyDead == false)
        {
            // Grapple finishers have no accuracy or defence roll. They need the runner held and
            // alive, and they apply DmgMod, a critical, an optional status and a hurt or slam
            // state, then call DMG, or DMG3 for PileDriver, and HitReturn.
            if (col.gameObject.tag == "LisaKnucklePunch")
            {
                damage = Random.Range(30, 33);
                DmgMod();
                Debuff = 50;
                // In scene state 83, Debuff becomes 999, which beats any roll, so Bleed is always
                // attempted. Bleed still needs Health above 5.
                if (PC_HUD.SceneState == 83)
                {
                    Debuff = 999;
                }
                DebuffRand = Random.Range(0, 101);
                Critical = 10;
                CriticalRand = Random.Range(0, 101);
                if (Critical >= CriticalRand)
                {
                    damage = Mathf.Ceil(damage * 1.2f);
                }
                // Bleed runs before Health is changed, so its Health > 5 check sees the runner's
                // health from before the punch.
                if (Debuff >= DebuffRand)
                {
                    Bleed();
                }
                // In scene state 83, the punch sets Health to 9 whichever side of 32 it was on.
                // DMG still shows the rolled damage number.
                if (PC_HUD.SceneState == 83)
                {
                    if (transform.parent.GetComponent<Enemy_Battle_Runner>().Health >= 32)
                    {
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Health = 9;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 2;
                    }

                    if (transform.parent.GetComponent<Enemy_Battle_Runner>().Health < 32)
                    {
                        transform.parent.GetComponent<Enemy_Battle_Runner>().Health = 9;
                        transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 2;
                    }
                }
                if (PC_HUD.SceneState != 83)
                {
                    transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                    transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 2;
                }
                AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                DMG();
                // HitReturn comes after DMG here, and each grapple collision adds fighting points,
                // with no HitSomething guard.
                HitReturn("Lisa", "KnucklePunch");
            }
            if (col.gameObject.tag == "LisaAbDes")
            {
                // Ab destroyer: damage 36 to 40, with an Exposed chance of 21 in 101, tested
                // before the damage is applied.
                damage = Random.Range(36, 41);
                DmgMod();
                Debuff = 20;
                DebuffRand = Random.Range(0, 101);
                Critical = 5;
                CriticalRand = Random.Range(0, 101);
                if (Critical >= CriticalRand)
                {
                    damage = Mathf.Ceil(damage * 1.2f);
                }
                if (Debuff >= DebuffRand)
                {
                    Exposed();
                }
                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 2;
                AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0, 0, 0), Game_State.SF_Vol);
                DMG();
                HitReturn("Lisa", "AbDestroyer");
            }
            if (col.gameObject.tag == "LisaSkullCrus")
            {
                // Skull crusher: damage 45 to 49, a 31-in-101 bleed chance and a 10 KDS drain.
                damage = Random.Range(45, 50);
                DmgMod();
                Debuff = 30;
                DebuffRand = Random.Range(0, 101);
                Critical = 5;
                CriticalRand = Random.Range(0, 101);
                if (Critical >= CriticalRand)
                {
                    damage = Mathf.Ceil(damage * 1.2f);
                }
                if (Debuff >= DebuffRand)
                {
                    Bleed();
                }
                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 2;
                transform.parent.GetComponent<Enemy_Battle_Runner>().KDS -= 10;
                AudioSource.PlayClipAtPoint(HeavyPunch, new Vector3(0, 0, 0), Game_State.SF_Vol);
                DMG();
                HitReturn("Lisa", "SkullCrusher");
            }
            if (col.gameObject.tag == "LisaHipToss")
            {
                // The hip toss sets hurt to 0 and Slam to true instead of a hurt state, and plays
                // the fall sound.
                damage = Random.Range(30, 35);
                DmgMod();
                Critical = 5;
                CriticalRand = Random.Range(0, 101);
                if (Critical >= CriticalRand)
                {
                    damage = Mathf.Ceil(damage * 1.2f);
                }
                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 0;
                transform.parent.GetComponent<Enemy_Battle_Runner>().Slam = true;
                AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0, 0, 0), Game_State.SF_Vol);
                DMG();
                HitReturn("Lisa", "Hiptoss");
            }

            // Brad
            if (col.gameObject.tag == "BradGrapplePunch")
            {
                // Grapple punch: damage 30 to 34 with a 5 percent critical. No status roll.
                damage = Random.Range(30, 35);
                DmgMod();
                Critical = 5;
                CriticalRand = Random.Range(0, 101);
                if (Critical >= CriticalRand)
                {
                    damage = Mathf.Ceil(damage * 1.2f);
                }
                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 2;
                AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                DMG();
                HitReturn("Brad", "GrapplePunch");
            }
            if (col.gameObject.tag == "BradGrappleHeadbutt")
            {
                // Headbutt: damage 30 to 34, a 21-in-101 critical and an 11-in-101 bleed chance.
                damage = Random.Range(30, 35);
                DmgMod();
                Debuff = 10;
                DebuffRand = Random.Range(0, 101);
                Critical = 20;
                CriticalRand = Random.Range(0, 101);
                if (Critical >= CriticalRand)
                {
                    damage = Mathf.Ceil(damage * 1.2f);
                }
                if (Debuff >= DebuffRand)
                {
                    Bleed();
                }
                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 2;
                AudioSource.PlayClipAtPoint(RegHit, new Vector3(0, 0, 0), Game_State.SF_Vol);
                DMG();
                HitReturn("Brad", "GrappleHeadbutt");
            }
            if (col.gameObject.tag == "BradBodySlam")
            {
                // Body slam: damage 50 to 54, then a slam state and the fall sound.
                damage = Random.Range(50, 55);
                DmgMod();
                Critical = 5;
                CriticalRand = Random.Range(0, 101);
                if (Critical >= CriticalRand)
                {
                    damage = Mathf.Ceil(damage * 1.2f);
                }
                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 0;
                transform.parent.GetComponent<Enemy_Battle_Runner>().Slam = true;
                AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0, 0, 0), Game_State.SF_Vol);
                DMG();
                HitReturn("Brad", "BodySlam");
            }
            if (col.gameObject.tag == "BradBrainBuster")
            {
                // Brain buster: damage 60 to 64, a 26-in-101 critical and a 41-in-101 Stun roll,
                // which shows the Miss2 popup.
                damage = Random.Range(60, 65);
                DmgMod();
                Debuff = 40;
                DebuffRand = Random.Range(0, 101);
                Critical = 25;
                CriticalRand = Random.Range(0, 101);
                if (Critical >= CriticalRand)
                {
                    damage = Mathf.Ceil(damage * 1.2f);
                }
                if (Debuff >= DebuffRand)
                {
                    Stun();
                }
                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 0;
                transform.parent.GetComponent<Enemy_Battle_Runner>().Slam = true;
                DMG();
                HitReturn("Brad", "BrainBuster");
            }
            if (col.gameObject.tag == "BradPileDriver")
            {
                // Pile driver: damage 80 to 84, the heaviest hit here. Bleed needs both the
                // 41-in-101 roll and no running bleed.
                damage = Random.Range(80, 85);
                DmgMod();
                Debuff = 40;
                DebuffRand = Random.Range(0, 101);
                Critical = 5;
                CriticalRand = Random.Range(0, 101);
                if (Critical >= CriticalRand)
                {
                    damage = Mathf.Ceil(damage * 1.2f);
                }
                if (Debuff >= DebuffRand && transform.parent.GetComponent<Enemy_Battle_Runner>().BleedTurn <= 0)
                {
                    Bleed();
                }
                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 0;
                transform.parent.GetComponent<Enemy_Battle_Runner>().Slim = true;
                AudioSource.PlayClipAtPoint(FallBackSound, new Vector3(0, 0, 0), Game_State.SF_Vol);
                // The vertical shake and the popup placement go together. DMG3(25) shows the
                // number 25 units beside the player, on the side away from the attacker, and 30
                // units up.
                VerticalShake();
                DMG3(25);
                HitReturn("Brad", "PileDriver");
            }
            if (col.gameObject.tag == "BradMexPlex")
            {
                // Mex plex: damage 45 to 49 with a 21-in-101 critical. HitReturn records it under
                // "BradPlex".
                damage = Random.Range(45, 50);
                DmgMod();
                Critical = 20;
                CriticalRand = Random.Range(0, 101);
                if (Critical >= CriticalRand)
                {
                    damage = Mathf.Ceil(damage * 1.2f);
                }
                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 0;
                transform.parent.GetComponent<Enemy_Battle_Runner>().Slam = true;
                DMG();
                HitReturn("Brad", "BradPlex");
            }
            // Bruce
            if (col.gameObject.tag == "BruceJamDestroyer")
            {
                // Jam destroyer: damage 45 to 49 with a 76-in-101 Stun roll, then a slam state.
                damage = Random.Range(45, 50);
                DmgMod();
                Debuff = 75;
                DebuffRand = Random.Range(0, 101);
                Critical = 5;
                CriticalRand = Random.Range(0, 101);
                if (Critical >= CriticalRand)
                {
                    damage = Mathf.Ceil(damage * 1.2f);
                }
                if (Debuff >= DebuffRand)
                {
                    Stun();
                }
                transform.parent.GetComponent<Enemy_Battle_Runner>().Health -= damage;
                transform.parent.GetComponent<Enemy_Battle_Runner>().hurt = 0;
                transform.parent.GetComponent<Enemy_Battle_Runner>().Slam = true;
                DMG();
                HitReturn("Bruce", "JamDestroyer");
            }
        }
    }
}
