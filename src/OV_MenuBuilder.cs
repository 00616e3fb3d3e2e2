/*
 * Builds the data behind an in-game menu as parallel static lists: the current character's
 * attacks, the items with a positive count in PC_HUD, and the enemies whose Game_State flag is
 * set. Start clears all three groups and fills them. Update rebuilds only attacks and items, and
 * only when another piece of code sets ResetMenu, clearing the flag afterwards. Within each group,
 * entries at the same index across the lists describe one entry, so callers must index the lists
 * together. Because the lists are static, any code can read them without a reference to this
 * component.
 */
using System.Collections.Generic;
using UnityEngine;

public class OV_MenuBuilder : MonoBehaviour
{
    /// <summary>
    /// Each FillItems branch appends to all four item lists at once, so their counts always match
    /// and index i refers to the same item in each.
    /// </summary>
    public static List<string> ItemsName = new List<string>();
    /// <summary>
    /// Holds the same PC_HUD value that made the item qualify, so every entry here is greater than
    /// zero.
    /// </summary>
    public static List<int> ItemsFP = new List<int>();
    public static List<int> ItemsID = new List<int>();
    /// <summary>
    /// A fixed per-item flag: true for IDs 200–207, 212 and 213, and false for every other item ID.
    /// </summary>
    public static List<bool> ItemsUseIn = new List<bool>();

    /// <summary>
    /// Attack IDs are not unique across characters; each character's fill uses 1, 2, 100 and 500.
    /// An ID is therefore only meaningful together with OV_MenuController.C_Player.
    /// </summary>
    public static List<string> AttacksName = new List<string>();
    public static List<int> AttacksID = new List<int>();

    /// <summary>
    /// Filled only in Start, so this list is not refreshed by the ResetMenu path.
    /// </summary>
    public static List<string> EnemyName = new List<string>();
    public static List<int> EnemyID = new List<int>();

    /// <summary>
    /// A one-shot request flag that Update consumes. If several OV_MenuBuilder components are
    /// active, the first one whose Update runs does the rebuild and clears the flag for all of
    /// them.
    /// </summary>
    public static bool ResetMenu { get; set; }


    // Use this for initialization

    void Start ()
    {
        //empty stuff first
        //attacks
        AttacksName.Clear();
        // The Fill methods only ever Add, and static lists outlive this component. Clearing first
        // is what stops a second Start from appending duplicate entries.
        AttacksID.Clear();
        //items
        ItemsName.Clear();
        ItemsFP.Clear();
        ItemsID.Clear();
        ItemsUseIn.Clear();
        //enemies
        EnemyName.Clear();
        // This is the only place the enemy lists are emptied.
        EnemyID.Clear();


        // These are independent ifs, but a string can equal at most one of these names, so at most
        // one attack fill runs. The comparison is exact and case-sensitive; any other value,
        // including null, leaves both attack lists empty.
        if (OV_MenuController.C_Player == "Lisa")
        {
            FillLisaAttacks();
        }
        if (OV_MenuController.C_Player == "Brad")
        {
            FillBradAttacks();
        }
        if (OV_MenuController.C_Player == "Bruce")
        {
            FillBruceAttacks();
        }
       	// Items and enemies are filled whatever the character, after the attacks.
       	FillItems();
		FillEnemies();
        // Start also sets TELRIVAN_OV_Tut_Base.Break to false every time this component starts; the
        // refresh path in Update does not touch it.
        TELRIVAN_OV_Tut_Base.Break = false;
    }
	
	// Update is called once per frame
	void Update ()
    {
       // The refresh repeats Start's clear-and-fill for attacks and items only. Enemy lists are
       // neither cleared nor refilled here, so they keep whatever Start produced.
       if (ResetMenu)
       {
            //empty stuff first
            //attacks
            AttacksName.Clear();
            AttacksID.Clear();
            //items
            ItemsName.Clear();
            ItemsFP.Clear();
            ItemsID.Clear();
			ItemsUseIn.Clear();


            // This is the same character dispatch as in Start, and it has to be kept in step with
            // it when a character is added.
            if (OV_MenuController.C_Player == "Lisa")
            {
                FillLisaAttacks();
            }
            if (OV_MenuController.C_Player == "Brad")
            {
                FillBradAttacks();
            }
            if (OV_MenuController.C_Player == "Bruce")
            {
                FillBruceAttacks();
            }
            FillItems();
            // The flag is cleared only after the lists are rebuilt, so each request causes exactly
            // one rebuild, on the next frame it is seen.
            ResetMenu = false;
       }
	}

    /// <summary>
    /// Walks a fixed sequence of PC_HUD counts and appends one entry per count above zero; zero or
    /// negative counts are skipped. IDs follow the order of the checks, 200 through 225, so the
    /// list stays sorted by ID. For example, with MApple = 0 and MOrange = 3, index 0 becomes name
    /// from Orange[6], value 3, ID 201, flag true. Each name comes from element 6 of that item's
    /// MenuDatabase array, so every such array must have at least seven elements.
    /// </summary>
    void FillItems()
    {
        if(PC_HUD.MApple > 0)
        {
            ItemsName.Add(MenuDatabase.Apple[6]);
            ItemsFP.Add(PC_HUD.MApple);
            ItemsID.Add(200);
            ItemsUseIn.Add(true);
        }
        if (PC_HUD.MOrange > 0)
        {
            ItemsName.Add(MenuDatabase.Orange[6]);
            ItemsFP.Add(PC_HUD.MOrange);
            ItemsID.Add(201);
            ItemsUseIn.Add(true);
        }
        if (PC_HUD.MHotDog > 0)
        {
            ItemsName.Add(MenuDatabase.HotDog[6]);
            ItemsFP.Add(PC_HUD.MHotDog);
            ItemsID.Add(202);
            ItemsUseIn.Add(true);
        }
        if (PC_HUD.MChickenSm > 0)
        {
            ItemsName.Add(MenuDatabase.ChickenSm[6]);
            ItemsFP.Add(PC_HUD.MChickenSm);
            ItemsID.Add(203);
            ItemsUseIn.Add(true);
        }
        if (PC_HUD.MBBQRibs > 0)
        {
            ItemsName.Add(MenuDatabase.BBQRibs[6]);
            ItemsFP.Add(PC_HUD.MBBQRibs);
            ItemsID.Add(204);
            ItemsUseIn.Add(true);
        }
        if (PC_HUD.MMixedGreens > 0)
        {
            ItemsName.Add(MenuDatabase.MixedGreens[6]);
            ItemsFP.Add(PC_HUD.MMixedGreens);
            ItemsID.Add(205);
            ItemsUseIn.Add(true);
        }
        if (PC_HUD.MChickenMd > 0)
        {
            ItemsName.Add(MenuDatabase.ChickenMd[6]);
            ItemsFP.Add(PC_HUD.MChickenMd);
            ItemsID.Add(206);
            ItemsUseIn.Add(true);
        }
        if (PC_HUD.MChickenLg > 0)
        {
            ItemsName.Add(MenuDatabase.ChickenLg[6]);
            ItemsFP.Add(PC_HUD.MChickenLg);
            ItemsID.Add(207);
            ItemsUseIn.Add(true);
        }
        if (PC_HUD.MFPColaSm > 0)
        {
            ItemsName.Add(MenuDatabase.FPColaSm[6]);
            ItemsFP.Add(PC_HUD.MFPColaSm);
            ItemsID.Add(208);
            // From here the flag is false, except for the two entries with IDs 212 and 213 further
            // down.
            ItemsUseIn.Add(false);
        }
        if (PC_HUD.MFPColaMd > 0)
        {
            ItemsName.Add(MenuDatabase.FPColaMd[6]);
            ItemsFP.Add(PC_HUD.MFPColaMd);
            ItemsID.Add(209);
            ItemsUseIn.Add(false);
        }
        if (PC_HUD.MFPColaLg > 0)
        {
            ItemsName.Add(MenuDatabase.FPColaLg[6]);
            ItemsFP.Add(PC_HUD.MFPColaLg);
            ItemsID.Add(210);
            ItemsUseIn.Add(false);
        }
        if (PC_HUD.MStickyBandage > 0)
        {
            ItemsName.Add(MenuDatabase.StickyBandage[6]);
            ItemsFP.Add(PC_HUD.MStickyBandage);
            ItemsID.Add(211);
            ItemsUseIn.Add(false);
        }
        if (PC_HUD.MFirstAidSm > 0)
        {
            ItemsName.Add(MenuDatabase.FirstAidSm[6]);
            ItemsFP.Add(PC_HUD.MFirstAidSm);
            ItemsID.Add(212);
            // This item and the next are flagged true, unlike their neighbours.
            ItemsUseIn.Add(true);
        }
        if (PC_HUD.MFirstAidLg > 0)
        {
            ItemsName.Add(MenuDatabase.FirstAidLg[6]);
            ItemsFP.Add(PC_HUD.MFirstAidLg);
            ItemsID.Add(213);
            ItemsUseIn.Add(true);
        }
        if (PC_HUD.MAntidoteX > 0)
        {
            ItemsName.Add(MenuDatabase.AntidoteX[6]);
            ItemsFP.Add(PC_HUD.MAntidoteX);
            ItemsID.Add(214);
            ItemsUseIn.Add(false);
        }
        if (PC_HUD.MEyeDrops > 0)
        {
            ItemsName.Add(MenuDatabase.EyeDrops[6]);
            ItemsFP.Add(PC_HUD.MEyeDrops);
            ItemsID.Add(215);
            ItemsUseIn.Add(false);
        }
            if (PC_HUD.MRKOEnergy > 0)
        {
            ItemsName.Add(MenuDatabase.RKOEnergy[6]);
            ItemsFP.Add(PC_HUD.MRKOEnergy);
            ItemsID.Add(216);
            ItemsUseIn.Add(false);
        }
        if (PC_HUD.MTripleShot > 0)
        {
            ItemsName.Add(MenuDatabase.TripleShot[6]);
            ItemsFP.Add(PC_HUD.MTripleShot);
            ItemsID.Add(217);
            ItemsUseIn.Add(false);
        }
        if (PC_HUD.MRagingsky > 0)
        {
            ItemsName.Add(MenuDatabase.Ragingsky[6]);
            ItemsFP.Add(PC_HUD.MRagingsky);
            ItemsID.Add(218);
            ItemsUseIn.Add(false);
        }
        if (PC_HUD.MChickenLgx > 0)
        {
            ItemsName.Add(MenuDatabase.ChickenLgx[6]);
            ItemsFP.Add(PC_HUD.MChickenLgx);
            ItemsID.Add(219);
            ItemsUseIn.Add(false);
        }
        if (PC_HUD.MChickenMdx > 0)
        {
            ItemsName.Add(MenuDatabase.ChickenMdx[6]);
            ItemsFP.Add(PC_HUD.MChickenMdx);
            ItemsID.Add(220);
            ItemsUseIn.Add(false);
        }
        if (PC_HUD.MTofudog > 0)
        {
            ItemsName.Add(MenuDatabase.Tofudog[6]);
            ItemsFP.Add(PC_HUD.MTofudog);
            ItemsID.Add(221);
            ItemsUseIn.Add(false);
        }
        if (PC_HUD.MChocolatebar > 0)
        {
            ItemsName.Add(MenuDatabase.Chocolatebar[6]);
            ItemsFP.Add(PC_HUD.MChocolatebar);
            ItemsID.Add(222);
            ItemsUseIn.Add(false);
        }
        if (PC_HUD.MAccusense > 0)
        {
            ItemsName.Add(MenuDatabase.Accusense[6]);
            ItemsFP.Add(PC_HUD.MAccusense);
            ItemsID.Add(223);
            ItemsUseIn.Add(false);
        }
        if (PC_HUD.MDefenderade > 0)
        {
            ItemsName.Add(MenuDatabase.Defenderade[6]);
            ItemsFP.Add(PC_HUD.MDefenderade);
            ItemsID.Add(224);
            ItemsUseIn.Add(false);
        }
        if (PC_HUD.MSpeeddemon > 0)
        {
            ItemsName.Add(MenuDatabase.Speeddemon[6]);
            ItemsFP.Add(PC_HUD.MSpeeddemon);
            ItemsID.Add(225);
            ItemsUseIn.Add(false);
        }
    }

    /// <summary>
    /// Three attacks, with IDs 1–3, are always added. The rest depend on Game_State unlock flags.
    /// The list order follows these checks, not the IDs; with every flag set the IDs run 1–8,
    /// 100–104, 500, 9, 13, 10, 11, 12, 14. Names come from element 0 of each MenuDatabase array.
    /// </summary>
    void FillLisaAttacks()
    {
        AttacksName.Add(MenuDatabase.L1[0]);
        AttacksID.Add(1);

        AttacksName.Add(MenuDatabase.L2[0]);
        AttacksID.Add(2);

        AttacksName.Add(MenuDatabase.L3[0]);
        AttacksID.Add(3);

        if (Game_State.LegKick)
        {
            AttacksName.Add(MenuDatabase.L4[0]);
            AttacksID.Add(4);
        }
        if (Game_State.MiddleKick)
        {
            AttacksName.Add(MenuDatabase.L5[0]);
            AttacksID.Add(5);
        }
        // The array number does not give the ID: L8 gets ID 6 here and L6 gets ID 8. Any mapping
        // must use the pairs as written.
        if (Game_State.DashingStraight)
        {
            AttacksName.Add(MenuDatabase.L8[0]);
            AttacksID.Add(6);
        }
        if (Game_State.BoxingUppercut)
        {
            AttacksName.Add(MenuDatabase.L7[0]);
            AttacksID.Add(7);
        }
        if (Game_State.CookedBodyShots)
        {
            AttacksName.Add(MenuDatabase.L6[0]);
            AttacksID.Add(8);
        }
        // Combo unlocks take IDs from 100 upwards, separate from the single-attack range.
        if (Game_State.LCombo1)
        {
            AttacksName.Add(MenuDatabase.L16[0]);
            AttacksID.Add(100);
        }
        if (Game_State.LCombo2)
        {
            AttacksName.Add(MenuDatabase.L17[0]);
            AttacksID.Add(101);
        }
        if (Game_State.LCombo3)
        {
            AttacksName.Add(MenuDatabase.L18[0]);
            AttacksID.Add(102);
        }
        if (Game_State.LCombo4)
        {
            AttacksName.Add(MenuDatabase.L19[0]);
            AttacksID.Add(103);
        }
        if (Game_State.LCombo5)
        {
            AttacksName.Add(MenuDatabase.L20[0]);
            AttacksID.Add(104);
        }
        // ID 500 is shared with the other characters' entries that use it, so it only identifies
        // this attack when C_Player is also known.
        if (Game_State.GlacialUpper)
        {
            AttacksName.Add(MenuDatabase.L15[0]);
            AttacksID.Add(500);
        }
        if (Game_State.LisaGrab)
        {
            AttacksName.Add(MenuDatabase.L9[0]);
            AttacksID.Add(9);
        }
        // L10 gets ID 13 while L11–L13 get 10–12, so these IDs are not in array order either.
        if (Game_State.LSwitchBack)
        {
            AttacksName.Add(MenuDatabase.L10[0]);
            AttacksID.Add(13);
        }
        if (Game_State.KnucklePunch)
        {
            AttacksName.Add(MenuDatabase.L11[0]);
            AttacksID.Add(10);
        }
        if (Game_State.AbdomenDestroyers)
        {
            AttacksName.Add(MenuDatabase.L12[0]);
            AttacksID.Add(11);
        }
        if (Game_State.SkullCrusher)
        {
            AttacksName.Add(MenuDatabase.L13[0]);
            AttacksID.Add(12);
        }
        if (Game_State.JudoThrow)
        {
            AttacksName.Add(MenuDatabase.L14[0]);
            AttacksID.Add(14);
        }
    }
    /// <summary>
    /// Two attacks, with IDs 1 and 2, are always present. Every other entry needs its Game_State
    /// flag, and here the array number and ID agree for B3–B14. The combos use 100 and 101, and the
    /// B15 entry uses 500.
    /// </summary>
    void FillBradAttacks()
    {
        AttacksName.Add(MenuDatabase.B1[0]);
        AttacksID.Add(1);

        AttacksName.Add(MenuDatabase.B2[0]);
        AttacksID.Add(2);

        if (Game_State.Elbow)
        {
            AttacksName.Add(MenuDatabase.B3[0]);
            AttacksID.Add(3);
        }
        if (Game_State.GutPunch)
        {
            AttacksName.Add(MenuDatabase.B4[0]);
            AttacksID.Add(4);
        }
        if (Game_State.ToeKick)
        {
            AttacksName.Add(MenuDatabase.B5[0]);
            AttacksID.Add(5);
        }
        if (Game_State.Uppercut)
        {
            AttacksName.Add(MenuDatabase.B6[0]);
            AttacksID.Add(6);
        }
        // Only two combo flags exist for this character, so IDs 102 and above never appear in this
        // list.
        if (Game_State.BCombo1)
        {
            AttacksName.Add(MenuDatabase.B16[0]);
            AttacksID.Add(100);
        }
        if (Game_State.BCombo2)
        {
            AttacksName.Add(MenuDatabase.B17[0]);
            AttacksID.Add(101);
        }
        // It is added after the combos and before the grab-related entries, so a menu showing this
        // list in order places it between them.
        if (Game_State.BlazingLariat)
        {
            AttacksName.Add(MenuDatabase.B15[0]);
            AttacksID.Add(500);
        }
        if (Game_State.BradGrab)
        {
            AttacksName.Add(MenuDatabase.B7[0]);
            AttacksID.Add(7);
        }
        if (Game_State.SwitchToBack)
        {
            AttacksName.Add(MenuDatabase.B8[0]);
            AttacksID.Add(8);
        }
        if (Game_State.GrabPunch)
        {
            AttacksName.Add(MenuDatabase.B9[0]);
            AttacksID.Add(9);
        }
        if (Game_State.GrabHeadbutt)
        {
            AttacksName.Add(MenuDatabase.B10[0]);
            AttacksID.Add(10);
        }
        if (Game_State.BodySlam)
        {
            AttacksName.Add(MenuDatabase.B11[0]);
            AttacksID.Add(11);
        }
        if (Game_State.BrainBuster)
        {
            AttacksName.Add(MenuDatabase.B12[0]);
            AttacksID.Add(12);
        }
        if (Game_State.PileDriver)
        {
            AttacksName.Add(MenuDatabase.B13[0]);
            AttacksID.Add(13);
        }
        if (Game_State.MexicanBradPlex)
        {
            AttacksName.Add(MenuDatabase.B14[0]);
            AttacksID.Add(14);
        }
    }
    /// <summary>
    /// Two attacks, with IDs 1 and 2, are always present. The flagged entries have IDs that don't
    /// follow their array numbers: BR3 gets 5, BR4 gets 3, BR5 gets 7, BR7 gets 6, BR8 gets 8 and
    /// BR6 gets 4. Code that relies on the IDs must use these pairs exactly.
    /// </summary>
    void FillBruceAttacks()
    {
        AttacksName.Add(MenuDatabase.BR1[0]);
        AttacksID.Add(1);

        AttacksName.Add(MenuDatabase.BR2[0]);
        AttacksID.Add(2);

        if (Game_State.JkDLowKick)
        {
            AttacksName.Add(MenuDatabase.BR3[0]);
            AttacksID.Add(5);
        }
        if (Game_State.SolarPlexusPunch)
        {
            AttacksName.Add(MenuDatabase.BR4[0]);
            AttacksID.Add(3);
        }
        if (Game_State.TallyKick)
        {
            AttacksName.Add(MenuDatabase.BR5[0]);
            AttacksID.Add(7);
        }
        if (Game_State.HighPricedKick)
        {
            AttacksName.Add(MenuDatabase.BR7[0]);
            AttacksID.Add(6);
        }
        if (Game_State.SpinningTripKick)
        {
            AttacksName.Add(MenuDatabase.BR8[0]);
            AttacksID.Add(8);
        }
        if (Game_State.Cotovelada)
        {
            AttacksName.Add(MenuDatabase.BR6[0]);
            AttacksID.Add(4);
        }
        if (Game_State.SuaveSweep)
        {
            AttacksName.Add(MenuDatabase.BR9[0]);
            AttacksID.Add(9);
        }
        // This character has seven combo flags, mapping to IDs 100–106 in order.
        if (Game_State.BrCombo1)
        {
            AttacksName.Add(MenuDatabase.BR14[0]);
            AttacksID.Add(100);
        }
        if (Game_State.BrCombo2)
        {
            AttacksName.Add(MenuDatabase.BR15[0]);
            AttacksID.Add(101);
        }
        if (Game_State.BrCombo3)
        {
            AttacksName.Add(MenuDatabase.BR16[0]);
            AttacksID.Add(102);
        }
        if (Game_State.BrCombo4)
        {
            AttacksName.Add(MenuDatabase.BR17[0]);
            AttacksID.Add(103);
        }
        if (Game_State.BrCombo5)
        {
            AttacksName.Add(MenuDatabase.BR18[0]);
            AttacksID.Add(104);
        }
        if (Game_State.BrCombo6)
        {
            AttacksName.Add(MenuDatabase.BR19[0]);
            AttacksID.Add(105);
        }
        if (Game_State.BrCombo7)
        {
            AttacksName.Add(MenuDatabase.BR20[0]);
            AttacksID.Add(106);
        }
        // As with the other characters, the 500 entry comes after the combos and before the
        // entries with IDs 10–12.
        if (Game_State.DragonBolt)
        {
            AttacksName.Add(MenuDatabase.BR13[0]);
            AttacksID.Add(500);
        }
        if (Game_State.BruceGrab)
        {
            AttacksName.Add(MenuDatabase.BR10[0]);
            AttacksID.Add(10);
        }
        if (Game_State.Switcheroo)
        {
            AttacksName.Add(MenuDatabase.BR11[0]);
            AttacksID.Add(11);
        }
        if (Game_State.JamDestroyer)
        {
            AttacksName.Add(MenuDatabase.BR12[0]);
            AttacksID.Add(12);
        }
    }
    /// <summary>
    /// Unlike attacks and items, the display names are string literals here rather than
    /// MenuDatabase lookups. IDs 1–31 are appended in ascending order as their flags are true. The
    /// list index is not ID minus one: if only the flags for IDs 3 and 4 are set, EnemyID is [3, 4]
    /// at indexes 0 and 1.
    /// </summary>
    void FillEnemies()
	{
        if (Game_State.John)
        {
			EnemyName.Add("Ugly John");
			EnemyID.Add(1);
		}
		if (Game_State.CT_Punk)
		{
			EnemyName.Add("CT Punk");
			EnemyID.Add(2);
		}
		if (Game_State.Rhonda)
		{
			EnemyName.Add("Rhonda");
			EnemyID.Add(3);
		}
		if (Game_State.Gene)
		{
			EnemyName.Add("Gene Z");
			EnemyID.Add(4);
		}
		if (Game_State.Heather)
		{
			EnemyName.Add("Heather");
			EnemyID.Add(5);
		}
		if (Game_State.Abbey)
		{
			EnemyName.Add("Big Abbey");
			EnemyID.Add(6);
		}
		if (Game_State.Gloria)
		{
			EnemyName.Add("Gloria");
			EnemyID.Add(7);
		}
		if (Game_State.Dan)
		{
			EnemyName.Add("Preppy Dan");
			EnemyID.Add(8);
		}
		if (Game_State.Carlos)
		{
			EnemyName.Add("Carlos");
			EnemyID.Add(9);
		}
		if (Game_State.Mercedez)
		{
			EnemyName.Add("Mercedez");
			EnemyID.Add(10);
		}
		if (Game_State.Chris)
		{
			EnemyName.Add("Chris");
			EnemyID.Add(11);
		}
		if (Game_State.Brick)
		{
			EnemyName.Add("Brick");
			EnemyID.Add(12);
		}
		if (Game_State.Alex)
		{
			EnemyName.Add("Alex");
			EnemyID.Add(13);
		}
		if (Game_State.Pratt)
		{
			EnemyName.Add("Pratt");
			EnemyID.Add(14);
		}
		if (Game_State.Keith)
		{
			EnemyName.Add("Keith");
			EnemyID.Add(15);
		}
		if (Game_State.WJogger)
		{
			EnemyName.Add("Jogger");
			EnemyID.Add(16);
		}
		if (Game_State.Pike)
		{
			EnemyName.Add("Pike");
			EnemyID.Add(17);
		}
		if (Game_State.JWong)
		{
			EnemyName.Add("JWong");
			EnemyID.Add(18);
		}
		if (Game_State.Wendy)
		{
			EnemyName.Add("Wendy");
			EnemyID.Add(19);
		}
		if (Game_State.BK_Punk)
		{
			// This display text and the next two keep the same underscored or numbered spelling as
			// the flag names, unlike the spaced names above.
			EnemyName.Add("BK_Punk");
			EnemyID.Add(20);
		}
		if (Game_State.Cyclist1)
		{
			EnemyName.Add("Cyclist1");
			EnemyID.Add(21);
		}
		if (Game_State.Yang)
		{
			EnemyName.Add("Yang");
			EnemyID.Add(22);
		}
		if (Game_State.JaneLi)
		{
			EnemyName.Add("JaneLi");
			EnemyID.Add(23);
		}
		if (Game_State.Connor)
		{
			EnemyName.Add("Connor");
			EnemyID.Add(24);
		}
		if (Game_State.Andrea)
		{
			EnemyName.Add("Andrea");
			EnemyID.Add(25);
		}
		if (Game_State.HeartBreaker)
		{
			EnemyName.Add("Heart Breaker");
			EnemyID.Add(26);
		}
		if (Game_State.BlackHeart)
		{
			EnemyName.Add("Black Heart");
			EnemyID.Add(27);
		}
		if (Game_State.CrimsonMask)
		{
			EnemyName.Add("Crimson Mask");
			EnemyID.Add(28);
		}
		// The names for the entries with IDs 29–31 include punctuation, so code that matches on
		// EnemyName must use these exact strings or, better, the ID.
		if (Game_State.Dutch)
		{
			EnemyName.Add("Dutch-inator");
			EnemyID.Add(29);
		}
		if (Game_State.Dylan)
		{
			EnemyName.Add("SOB Dylan");
			EnemyID.Add(30);
		}
		if (Game_State.Rummie)
		{
			EnemyName.Add("SGT. Rummie");
			EnemyID.Add(31);
		}
	}
}
