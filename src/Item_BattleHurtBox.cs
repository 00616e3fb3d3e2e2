/*
 * Turns a 2D collision from an attack hitbox into damage on the parent Item_BattleObj and, for
 * most character moves, into combo and FP scoring. Control runs from OnCollisionEnter2D, which
 * matches the other collider's tag, to GotHit, which lowers health, spawns a damage number and
 * resets miss tracking. For scored moves it then runs HitReturn, which updates counters, finisher
 * flags and RefundMod. All of that state is held in static fields of PC_HUD, NuRefundBase,
 * MCursor, DMCursor and the character controllers, so every hurt box shares it. Update copies
 * PC_HUD.SuperActive so that super tags deal damage only while a super runs.
 */
using UnityEngine;

/// <summary>
/// Must sit on a child of the object that carries Item_BattleObj, because every method reaches
/// health and position through transform.parent. If GetComponent finds no Item_BattleObj there, the
/// member access that follows throws a NullReferenceException.
/// </summary>
public class Item_BattleHurtBox : MonoBehaviour {
    /// <summary>
    /// Prefab that GotHit instantiates on each damaging hit. It must contain a DamageBase on its
    /// root or on a child, since GotHit sets the damage number and facing on that component.
    /// </summary>
    public GameObject Damage;
    public AudioClip HeavyKick;
    public AudioClip HeavyPunch;
    public AudioClip NormalKick;
    public AudioClip PunchWindUp;
    /// <summary>
    /// Played by GotHit on each damaging hit, at the Game_State.SF_Vol volume.
    /// </summary>
    public AudioClip RegHit;


    /// <summary>
    /// Local mirror of PC_HUD.SuperActive, refreshed in Update. The LisaSuper, BradSuper and
    /// BruceSuper tags deal damage only while this is true.
    /// </summary>
    public bool SuperActive { get; set; }
    void Start () {

	}
	/// <summary>
	/// Copies the HUD flag once per frame, so a collision handled before this frame's Update reads
	/// the value set by the previous Update.
	/// </summary>
	void Update () {
        SuperActive = PC_HUD.SuperActive;    
    }
    /// <summary>
    /// Applies the scoring side of a landed move, chosen by the character name Pl and the move name
    /// At. Both are compared exactly, so they must match the strings OnCollisionEnter2D passes, and
    /// an unknown pair changes nothing. A move's FP is the entry at index 4 of its MenuDatabase
    /// row, read with float.Parse, which throws if that text is not a number in the current
    /// culture.
    /// </summary>
    void HitReturn(string Pl, string At)// For refund system
    {
        if (Pl == "Lisa")//Each atack returns data in the form of combo hits and the end of combo triggers a refund
        {
            // Pattern for plain strikes. While HitSomething is false, the first contact sets it
            // and adds one to ComboHits and Hits plus the table FP. Further contacts that arrive
            // while the flag is still true add nothing, so a move that touches several times
            // scores only once.
            if (At == "PunchL")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.L1[4]);
                }
                // The ReFundOut guard arms NuRefundBase.Zactive only once while ReFundOut stays
                // true. The first strike sets both flags, and later strikes leave them as they
                // are.
                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
                // Set on every contact, even when the HitSomething guard blocked the scoring. The
                // DashingStraight and Uppercut branches read it to choose a finisher or high-risk
                // follow-up.
                PC_HUD.RegCombo = true;
            }
            if (At == "PunchR")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.L2[4]);
                }
                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
                PC_HUD.RegCombo = true;
            }
            if (At == "ChinShot")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.L3[4]);
                }
                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
                PC_HUD.RegCombo = true;
            }
            if (At == "LegKick")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.L4[4]);
                }
                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
                PC_HUD.RegCombo = true;


            }
            if (At == "BodyShots")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    // Body shots add half the table FP. A table value of 6 raises RawFP by 3.
                    PC_HUD.RawFP += float.Parse(MenuDatabase.L6[4]) / 2;
                }
                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
                PC_HUD.RegCombo = true;
            }
            // The dashing straight adds FP on first contact but changes ComboHits and Hits only on
            // the finisher path below. It never arms the refund.
            if (At == "DashingStraight")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.L8[4]);
                }
                // When all three MCursor slots are zero the finisher path runs, and when any slot
                // is non-zero the high-risk path runs. The two tests are exact complements, so
                // exactly one of them is evaluated on each contact.
                if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                {
                    if (PC_HUD.RegCombo)
                    {
                        // These increments sit outside the HitSomething guard, so each qualifying
                        // contact counts. Example: two jabs scored, then a dashing straight with
                        // empty slots, takes ComboHits from 2 to 3, adds one to Hits and sets
                        // Finisher. With ComboHits at 0 nothing is added.
                        if (PC_HUD.ComboHits > 0)
                        {
                            PC_HUD.Hits += 1;
                            PC_HUD.ComboHits += 1;
                            PC_HUD.Finisher = true;
                            

                          
                        }
                    }
                }
                if (MCursor.Slot1 != 0 || MCursor.Slot2 != 0 || MCursor.Slot3 != 0)
                {
                    if (PC_HUD.RegCombo)
                    {
                        // Sets only the HighRisk flag. No hits or FP are added on this path.
                        PC_HUD.HighRisk = true;
                        

                    }
                }
                // Runs on every contact, whichever of the tests above passed.
                Lisa_PC.StraightTurns = 6;


            }

            if (At == "MidKick")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.L5[4]);
                }
                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
                PC_HUD.RegCombo = true;
            }
            // The uppercut is Lisa's finisher move. RegCombo is set just before the finisher test,
            // so the inner RegCombo check always passes here, and Finisher depends only on empty
            // slots and ComboHits > 0.
            if (At == "Uppercut")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.L7[4]);
                }
                PC_HUD.RegCombo = true;
                if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                {
                    if (PC_HUD.RegCombo)
                    {
                        if (PC_HUD.ComboHits > 0)
                        {

                            // ComboHits is read before this move's own increment below, so only
                            // earlier strikes count. A jab then an uppercut reads 1, sets Finisher
                            // and ends at 2. An uppercut alone reads 0, sets nothing and ends at
                            // 1.
                            PC_HUD.Finisher = true;
                        }
                    }
                }
                // The turn counter is set to 3, and Hits and ComboHits then rise on every contact,
                // outside the HitSomething guard that only covers the FP.
                Lisa_PC.UpperCutTurns = 3;
                PC_HUD.Hits += 1;
                PC_HUD.ComboHits += 1;
                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
                // While PC_HUD.CounterGo is true, landing the uppercut clears
                // DMCursor.AttackerAttacking.
                if (PC_HUD.CounterGo)
                {
                    DMCursor.AttackerAttacking = false;
                }

            }
            // The plain grapple adds its table FP on every contact, with no guard, and touches no
            // combo, refund or grapple flags.
            if (At == "Grapple")
            {
                PC_HUD.RawFP += float.Parse(MenuDatabase.L9[4]);
            }
            // Pattern for grapple finishers. If UsedGrapple is false, RefundMod restarts at 0.3,
            // and the first use of each distinct finisher then adds 0.1 and one UniqueGrapples.
            // Example: KnucklePunch, AbDestroyer, KnucklePunch gives 0.4, then about 0.5, then
            // still about 0.5, with UniqueGrapples up by 2. Float sums are not exact.
            if (At == "KnucklePunch")
            {
                if (PC_HUD.UsedGrapple == false)
                {
                    PC_HUD.RefundMod = 0.3f;
                }
                PC_HUD.UsedGrapple = true;
                // Finisher FP is added on every contact, with no HitSomething guard.
                PC_HUD.RawFP += float.Parse(MenuDatabase.L11[4]);
                // This finisher's own flag is ClinchPunch, a name that differs from the At string
                // "KnucklePunch".
                if (PC_HUD.ClinchPunch == false)
                {
                    PC_HUD.UniqueGrapples += 1;
                    PC_HUD.ClinchPunch = true;
                    PC_HUD.RefundMod += 0.1f;
                }


            }
            // Same finisher pattern, keyed on the AbDestroyer flag and row L12.
            if (At == "AbDestroyer")
            {
                if (PC_HUD.UsedGrapple == false)
                {
                    PC_HUD.RefundMod = 0.3f;
                }
                PC_HUD.UsedGrapple = true;
                PC_HUD.RawFP += float.Parse(MenuDatabase.L12[4]);
                if (PC_HUD.AbDestroyer == false)
                {
                    PC_HUD.UniqueGrapples += 1;
                    PC_HUD.AbDestroyer = true;
                    PC_HUD.RefundMod += 0.1f;
                }
            }
            // Same finisher pattern, keyed on the SkullCrusher flag and row L13.
            if (At == "SkullCrusher")
            {
                if (PC_HUD.UsedGrapple == false)
                {
                    PC_HUD.RefundMod = 0.3f;
                }
                PC_HUD.UsedGrapple = true;
                PC_HUD.RawFP += float.Parse(MenuDatabase.L13[4]);
                if (PC_HUD.SkullCrusher == false)
                {
                    PC_HUD.UniqueGrapples += 1;
                    PC_HUD.SkullCrusher = true;
                    PC_HUD.RefundMod += 0.1f;
                }
            }
            // Same finisher pattern. The At string is "Hiptoss" and the flag is HipToss, so the
            // capitalisation must match exactly as written.
            if (At == "Hiptoss")
            {
                if (PC_HUD.UsedGrapple == false)
                {
                    PC_HUD.RefundMod = 0.3f;
                }
                PC_HUD.UsedGrapple = true;
                PC_HUD.RawFP += float.Parse(MenuDatabase.L14[4]);
                if (PC_HUD.HipToss == false)
                {
                    PC_HUD.UniqueGrapples += 1;
                    PC_HUD.HipToss = true;
                    PC_HUD.RefundMod += 0.1f;
                }
            }


        }
        // Brad's branch has the same structure as Lisa's. Strikes read the B rows, the Uppercut is
        // the finisher move, and the grapple finishers follow the same RefundMod rules.
        if (Pl == "Brad")
        {
            if (At == "PunchL")
            { 
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.B1[4]);
                }
                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
                PC_HUD.RegCombo = true;
            }
            if (At == "PunchR")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.B2[4]);
                }
                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
                PC_HUD.RegCombo = true;
            }
            if (At == "Elbow")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.B3[4]);
                }
                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
                PC_HUD.RegCombo = true;

            }
            if (At == "GutPunch")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.B4[4]);
                }
                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
                PC_HUD.RegCombo = true;
            }
            if (At == "ToeKick")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.B5[4]);
                }
                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
                PC_HUD.RegCombo = true;
            }
            // Same finisher logic as Lisa's uppercut, but here the CounterGo check runs before the
            // Hits and ComboHits increments. The Finisher test has already read ComboHits, so this
            // order does not change the result.
            if (At == "Uppercut")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.B6[4]);
                }
                PC_HUD.RegCombo = true;
                if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                {
                    if (PC_HUD.RegCombo)
                    {
                        if (PC_HUD.ComboHits > 0)
                        {

                            PC_HUD.Finisher = true;
                        }
                    }
                }
                // Brad's counter, set to 3 on every uppercut contact.
                Brad_PC.BradUpperCutTurns = 3;
                if (PC_HUD.CounterGo)
                {
                    DMCursor.AttackerAttacking = false;
                }
                PC_HUD.Hits += 1;
                PC_HUD.ComboHits += 1;
                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
            }
            // Adds the B7 FP on each contact and has no other effect.
            if (At == "Grapple")
            {
                PC_HUD.RawFP += float.Parse(MenuDatabase.B7[4]);
            }
            // The first finisher after UsedGrapple was false yields RefundMod 0.4 and one
            // UniqueGrapples, as in Lisa's branch.
            if (At == "GrapplePunch")
            {
                if (PC_HUD.UsedGrapple == false)
                {
                    PC_HUD.RefundMod = 0.3f;
                }
                PC_HUD.UsedGrapple = true;
                PC_HUD.RawFP += float.Parse(MenuDatabase.B9[4]);
                if (PC_HUD.GrapPunch == false)
                {
                    PC_HUD.UniqueGrapples += 1;
                    PC_HUD.GrapPunch = true;
                    PC_HUD.RefundMod += 0.1f;
                }
            }
            if (At == "GrappleHeadbutt")
            {
                if (PC_HUD.UsedGrapple == false)
                {
                    PC_HUD.RefundMod = 0.3f;
                }
                PC_HUD.UsedGrapple = true;
                PC_HUD.RawFP += float.Parse(MenuDatabase.B10[4]);
                if (PC_HUD.GrapHeadbutt == false)
                {
                    PC_HUD.UniqueGrapples += 1;
                    PC_HUD.GrapHeadbutt = true;
                    PC_HUD.RefundMod += 0.1f;
                }




            }
            if (At == "BodySlam")
            {
                if (PC_HUD.UsedGrapple == false)
                {
                    PC_HUD.RefundMod = 0.3f;
                }
                PC_HUD.UsedGrapple = true;
                PC_HUD.RawFP += float.Parse(MenuDatabase.B11[4]);
                if (PC_HUD.BodySlam == false)
                {
                    PC_HUD.UniqueGrapples += 1;
                    PC_HUD.BodySlam = true;
                    PC_HUD.RefundMod += 0.1f;
                }

            }
            if (At == "BrainBuster")
            {
                if (PC_HUD.UsedGrapple == false)
                {
                    PC_HUD.RefundMod = 0.3f;
                }
                PC_HUD.UsedGrapple = true;
                PC_HUD.RawFP += float.Parse(MenuDatabase.B12[4]);
                if (PC_HUD.BrainBuster == false)
                {
                    PC_HUD.UniqueGrapples += 1;
                    PC_HUD.BrainBuster = true;
                    PC_HUD.RefundMod += 0.1f;
                }

            }
            if (At == "PileDriver")
            {
                if (PC_HUD.UsedGrapple == false)
                {
                    PC_HUD.RefundMod = 0.3f;
                }
                PC_HUD.UsedGrapple = true;
                PC_HUD.RawFP += float.Parse(MenuDatabase.B13[4]);
                if (PC_HUD.PileDriver == false)
                {
                    PC_HUD.UniqueGrapples += 1;
                    PC_HUD.PileDriver = true;
                    PC_HUD.RefundMod += 0.1f;
                }

            }
            // The At string "BradPlex" sets the flag MexPlex. The two names differ, so change both
            // together.
            if (At == "BradPlex")
            {
                if (PC_HUD.UsedGrapple == false)
                {
                    PC_HUD.RefundMod = 0.3f;
                }
                PC_HUD.UsedGrapple = true;
                PC_HUD.RawFP += float.Parse(MenuDatabase.B14[4]);
                if (PC_HUD.MexPlex == false)
                {
                    PC_HUD.UniqueGrapples += 1;
                    PC_HUD.MexPlex = true;
                    PC_HUD.RefundMod += 0.1f;
                }
            }



        }
        // Bruce's branch has the same structure and reads the BR rows. HighKick takes the finisher
        // role and sets Bruce_PC.HPTurns.
        if (Pl == "Bruce")
        {
            if (At == "PunchL")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.BR1[4]);
                }
                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
                PC_HUD.RegCombo = true;
            }
            if (At == "PunchR")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.BR2[4]);
                }
                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
                PC_HUD.RegCombo = true;
            }
            // PlexPunch reads row BR4, and LowKick below reads BR3. The At strings do not follow
            // table order, so check the row when editing.
            if (At == "PlexPunch")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.BR4[4]);
                }
                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
                PC_HUD.RegCombo = true;
            }
            if (At == "LowKick")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.BR3[4]);
                }
                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
                PC_HUD.RegCombo = true;

            }
            if (At == "TallyKick")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.BR5[4]);
                }
                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
                PC_HUD.RegCombo = true;
            }
            if (At == "SpinKick")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    // Like Lisa's body shots, the spin kick adds half its table FP.
                    PC_HUD.RawFP += float.Parse(MenuDatabase.BR8[4]) / 2;
                }
                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
                PC_HUD.RegCombo = true;
            }
            if (At == "SuaveSweep")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.BR9[4]);
                }
                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
                PC_HUD.RegCombo = true;
            }
            if (At == "Cotovelada")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.ComboHits += 1;
                    PC_HUD.Hits += 1;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.BR6[4]);
                }
                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
                PC_HUD.RegCombo = true;
            }
            // HighKick follows the uppercut finisher path. Finisher is judged on ComboHits before
            // this kick's own increment, so the kick needs at least one earlier counted strike.
            if (At == "HighKick")
            {
                if (PC_HUD.HitSomething == false)
                {
                    PC_HUD.HitSomething = true;
                    PC_HUD.RawFP += float.Parse(MenuDatabase.BR7[4]);
                }
                PC_HUD.RegCombo = true;
                if (MCursor.Slot1 == 0 && MCursor.Slot2 == 0 && MCursor.Slot3 == 0)
                {
                    if (PC_HUD.RegCombo)
                    {
                        if (PC_HUD.ComboHits > 0)
                        {
                         
                            PC_HUD.Finisher = true;
                            
                        }
                    }
                }
                Bruce_PC.HPTurns = 3;
                if (PC_HUD.CounterGo)
                {
                    DMCursor.AttackerAttacking = false;
                }
                PC_HUD.Hits += 1;
                PC_HUD.ComboHits += 1;
                if (PC_HUD.ReFundOut == false)
                {
                    PC_HUD.ReFundOut = true;
                    NuRefundBase.Zactive = true;
                }
            }
            // Bruce's plain grapple adds the BR10 FP on every contact, with no flags.
            if (At == "Grapple")
            {
                PC_HUD.RawFP += float.Parse(MenuDatabase.BR10[4]);
            }
            
            // Bruce's only grapple finisher. If UsedGrapple was false, the first JamDestroyer
            // leaves RefundMod at 0.4 and UniqueGrapples up by 1, and repeats add only FP.
            if (At == "JamDestroyer")
            {
                if (PC_HUD.UsedGrapple == false)
                {
                    PC_HUD.RefundMod = 0.3f;
                }
                PC_HUD.UsedGrapple = true;
                PC_HUD.RawFP += float.Parse(MenuDatabase.BR12[4]);
                if (PC_HUD.Jamdestroyer == false)
                {
                    PC_HUD.UniqueGrapples += 1;
                    PC_HUD.Jamdestroyer = true;
                    PC_HUD.RefundMod += 0.1f;
                }


            }

        }


    }
    /// <summary>
    /// Health falls by the full amount with no clamp, so it can go below zero. Once it is at or
    /// below zero, OnCollisionEnter2D ignores all later contacts. GotHit runs before HitReturn for
    /// every scored move.
    /// </summary>
    void GotHit(int damage)// For when opponent takes damage and some HUD effects
    {
        transform.parent.GetComponent<Item_BattleObj>().Health -= damage;
        // Copies the aggressor's facing from PC_HUD and sets Moving to 1 on each damaging hit.
        transform.parent.GetComponent<Item_BattleObj>().Ag_Flip = PC_HUD.AggressorFlip;
        transform.parent.GetComponent<Item_BattleObj>().Moving = 1;
        // The number appears 20 units above this object and is parented to it, so it follows this
        // object and is destroyed along with it.
        GameObject myPrefab1 = Instantiate(Damage, new Vector2(transform.position.x, transform.position.y + (20)), Quaternion.identity);
        myPrefab1.transform.parent = transform;
        // GetComponentInChildren also checks the prefab root, so the DamageBase may sit on the
        // root or on any child.
        DamageBase Stuntt = myPrefab1.GetComponentInChildren<DamageBase>();
        Stuntt.BasicDamage = damage;
        // If the attacker's x is greater than the parent's, Flip is true. If the attacker is level
        // or to the left, Flip is false. The two tests are complementary, so exactly one assigns
        // Flip.
        if (PC_HUD.AggressorPosition.x > transform.parent.GetComponent<Item_BattleObj>().transform.position.x)
        {
            Stuntt.Flip = true;
        }
        if (PC_HUD.AggressorPosition.x <= transform.parent.GetComponent<Item_BattleObj>().transform.position.x){
            Stuntt.Flip = false;
        }
        // Each damaging hit marks the turn as having hit, zeroes Misses and clears Pity and Whiff.
        PC_HUD.HitSomethingInTurn = true;
        PC_HUD.Misses = 0;
        PC_HUD.Pity = false;
        PC_HUD.Whiff = false;
        // PlayClipAtPoint creates a temporary audio source at the world origin rather than at the
        // hit position.
        AudioSource.PlayClipAtPoint(RegHit, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);

    }
    /// <summary>
    /// Handles every hitbox that touches this collider. A collider has a single tag, so at most one
    /// of the separate tag tests runs per contact. Integer Random.Range excludes its upper bound,
    /// so Range(8, 11) rolls 8, 9 or 10.
    /// </summary>
    void OnCollisionEnter2D(Collision2D col)
    {
        if (transform.parent.GetComponent<Item_BattleObj>().Health > 0)
        {
            // If the parent battle object is itself parented under another transform, it takes no
            // damage and no preview reaction.
            if (transform.parent.GetComponent<Item_BattleObj>().transform.parent == null)
            {
                // A preview contact sets hurt to 20 without dealing damage or scoring.
                if (col.gameObject.tag == "Previews")
                {
                    transform.parent.GetComponent<Item_BattleObj>().hurt = 20;
                }

                #region Hits
                #region lisa_attack
                // Quick-time tags deal a flat 10 and skip HitReturn, so combo, FP and refund state
                // are left untouched.
                if (col.gameObject.tag == "LisaQT1")
                {
                    GotHit(10);
                }
                if (col.gameObject.tag == "LisaQT2")
                {
                    GotHit(10);
                }
                if (col.gameObject.tag == "LisaQT3")
                {
                    GotHit(10);
                }
                // Jabs roll 8 to 10 damage, and then HitReturn scores them.
                if (col.gameObject.tag == "LisaJabL")
                {
                    GotHit(Random.Range(8, 11));
                    HitReturn("Lisa", "PunchL");
                }
                if (col.gameObject.tag == "LisaJabR")
                {
                    GotHit(Random.Range(8, 11));
                    HitReturn("Lisa", "PunchR");
                }
                if (col.gameObject.tag == "LisaChinShot")
                {
                    GotHit(Random.Range(10, 13));
                    HitReturn("Lisa", "ChinShot");
                }
                // The uppercut rolls 25 to 28, then HitReturn runs the finisher logic.
                if (col.gameObject.tag == "LisaUppercut")
                {
                    GotHit(Random.Range(25, 29));
                    HitReturn("Lisa", "Uppercut");
                }
                if (col.gameObject.tag == "LisaLegKick")
                {
                    GotHit(Random.Range(12, 15));
                    HitReturn("Lisa", "LegKick");
                }
                if (col.gameObject.tag == "LisaBodyBlows")
                {
                    GotHit(Random.Range(12, 15));
                    HitReturn("Lisa", "BodyShots");
                }
                // The dashing straight rolls 25 or 26.
                if (col.gameObject.tag == "LisaDashingStraight")
                {
                    GotHit(Random.Range(25, 27));
                    HitReturn("Lisa", "DashingStraight");
                }
                if (col.gameObject.tag == "LisaMidKick")
                {
                    GotHit(Random.Range(13, 16));
                    HitReturn("Lisa", "MidKick");
                }
                // Supers deal 40 to 49 only while SuperActive is true, and contacts outside a
                // super are ignored. Supers never call HitReturn, so they score nothing.
                if (col.gameObject.tag == "LisaSuper")
                {
                    if (SuperActive)
                    {
                        GotHit(Random.Range(40, 50));
                    }
                }
                    #endregion
                    #region brad_attack
                    // Brad's quick-time tags also deal a flat 10 with no scoring.
                    if (col.gameObject.tag == "BradQT1")
                {
                    GotHit(10);
                   
                }
                if (col.gameObject.tag == "BradQT2")
                {
                    GotHit(10);
                   
                }
                if (col.gameObject.tag == "BradQT3")
                {
                    GotHit(10);
                    
                }
                if (col.gameObject.tag == "BradPunchL")
                {
                    GotHit(Random.Range(9, 13));
                    HitReturn("Brad", "PunchL");
                }
                if (col.gameObject.tag == "BradPunchR")
                {
                    GotHit(Random.Range(9, 13));
                    HitReturn("Brad", "PunchR");
                }
                if (col.gameObject.tag == "BradElbow")
                {
                    GotHit(Random.Range(12, 16));
                    HitReturn("Brad", "Elbow");
                }
                if (col.gameObject.tag == "BradGutPunch")
                {
                    GotHit(Random.Range(15, 19));
                    HitReturn("Brad", "GutPunch");
                }
                if (col.gameObject.tag == "BradUppercut")
                {
                    GotHit(Random.Range(22, 26));
                    HitReturn("Brad", "Uppercut");
                }
                // Brad's toe kick rolls 22 to 25, the same range as his uppercut.
                if (col.gameObject.tag == "BradToeKick")
                {
                    GotHit(Random.Range(22, 26));
                    HitReturn("Brad", "ToeKick");
                }
                if (col.gameObject.tag == "BradSuper")
                {
                    if (SuperActive)
                    {
                        GotHit(Random.Range(40, 50));
                    }
                   
                }
                #endregion
                #region bruce_attack
                if (col.gameObject.tag == "BruceQT1")
                {
                    GotHit(10);
                    
                }
                if (col.gameObject.tag == "BruceQT2")
                {
                    GotHit(10);
                }
                if (col.gameObject.tag == "BruceQT3")
                {
                    GotHit(10);
                    
                }
                // Bruce's jabs have the lowest roll, 6 to 8.
                if (col.gameObject.tag == "BrucePunchL")
                {
                    GotHit(Random.Range(6, 9));
                    HitReturn("Bruce", "PunchL");
                }
                if (col.gameObject.tag == "BrucePunchR")
                {
                    GotHit(Random.Range(6, 9));
                    HitReturn("Bruce", "PunchR");
                }
                if (col.gameObject.tag == "BrucePlexPunch")
                {
                    GotHit(Random.Range(12, 15));
                    HitReturn("Bruce", "PlexPunch");
                }
                if (col.gameObject.tag == "BruceLowKick")
                {
                    GotHit(Random.Range(10, 13));
                    HitReturn("Bruce", "LowKick");
                }
                // The tag BruceHPKick maps to the At string "HighKick" and rolls 24 to 28.
                if (col.gameObject.tag == "BruceHPKick")
                {
                    GotHit(Random.Range(24, 29));
                    HitReturn("Bruce", "HighKick");
                }
                if (col.gameObject.tag == "BruceTallyKick")
                {
                    GotHit(Random.Range(12, 15));
                    HitReturn("Bruce", "TallyKick");
                }
                if (col.gameObject.tag == "BruceSpinKick")
                {
                    GotHit(Random.Range(16, 19));
                    HitReturn("Bruce", "SpinKick");
                }
                // Cotovelada has the widest roll, 18 to 50.
                if (col.gameObject.tag == "BruceCotovelada")
                {
                    GotHit(Random.Range(18, 51));
                    HitReturn("Bruce", "Cotovelada");
                }
                if (col.gameObject.tag == "BruceSuaveSweep")
                {
                    GotHit(Random.Range(14, 17));
                    HitReturn("Bruce", "SuaveSweep");
                }
                if (col.gameObject.tag == "BruceSuper")
                {
                    if (SuperActive)
                    {
                        GotHit(Random.Range(40, 50));
                    }
                    
                }
                #endregion
                #region aggressor_objects
                // Aggressor weapon hitboxes each deal 40 to 49 and call no HitReturn, so they
                // change health and the HUD miss state but no combo or FP values.
                if (col.gameObject.tag == "PSKnifeHitBox")
                {
                    GotHit(Random.Range(40, 50));
            
                }
                if (col.gameObject.tag == "PTKnifeHitBox")
                {
                    GotHit(Random.Range(40, 50));

                }
                if (col.gameObject.tag == "PSSaiHitBox")
                {
                    GotHit(Random.Range(40, 50));

                }
                if (col.gameObject.tag == "PTSaiHitBox")
                {
                    GotHit(Random.Range(40, 50));

                }
                if (col.gameObject.tag == "PPipeHitbox")
                {
                    GotHit(Random.Range(40, 50));

                }
                if (col.gameObject.tag == "PBatonHitBox")
                {
                    GotHit(Random.Range(40, 50));

                }
                if (col.gameObject.tag == "PNunchucksHitbox")
                {
                    GotHit(Random.Range(40, 50));

                }
                if (col.gameObject.tag == "PBoHitbox")
                {
                    GotHit(Random.Range(40, 50));

                }
                if (col.gameObject.tag == "PTwoXFourHitbox")
                {
                    GotHit(Random.Range(40, 50));

                }
                if (col.gameObject.tag == "PWhipHitbox")
                {
                    GotHit(Random.Range(40, 50));

                }
                if (col.gameObject.tag == "PKatanaHitbox")
                {
                    GotHit(Random.Range(40, 50));

                }
                if (col.gameObject.tag == "PDynamiteHitBox")
                {
                    GotHit(Random.Range(40, 50));

                }
            #endregion
        }
            #endregion
        }
	}
}
