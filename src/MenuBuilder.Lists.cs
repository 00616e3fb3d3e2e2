/*
 * Builds the entries of the in-game menu as three groups, strikes, grapples and items, each kept
 * as five static parallel lists (name, FP, ID, type, state) that together describe one entry at
 * each shared index. Every fill method appends to all five lists of its group in the same step, so
 * the lists keep equal lengths as long as nothing else appends to them unevenly. Strike and
 * grapple entries are gated by Game_State flags and take their name and FP from columns 1 and 4 of
 * MenuDatabase arrays. Item entries are gated by PC_HUD counts. None of these methods clears a
 * list, so calling one twice without clearing elsewhere appends every qualifying entry a second
 * time.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class MenuBuilder : MonoBehaviour
{
	/// <summary>
	/// Display names of strike entries, in the order the fill methods add them. Index i here
	/// matches index i in StrikesFP, StrikesID, StrikesType and StrikesState.
	/// </summary>
	public static List<string> StrikesName = new List<string>();

	/// <summary>
	/// FP value for each strike, parsed from column 4 of its MenuDatabase row. Entries with type 6
	/// get 0 here instead of a parsed value.
	/// </summary>
	public static List<float> StrikesFP = new List<float>();

	/// <summary>
	/// Strike IDs are reused across characters: Lisa, Brad and Bruce each add IDs 1 and 2 first,
	/// and each adds 500 for their type-6 strike. An ID identifies a move only together with the
	/// character whose fill method added it.
	/// </summary>
	public static List<int> StrikesID = new List<int>();

	/// <summary>
	/// In the shown fill methods strikes use type 1, and type 6 only for the entry that has ID 500
	/// and FP 0.
	/// </summary>
	public static List<int> StrikesType = new List<int>();

	/// <summary>
	/// Holds each MCursor flag as it was when the entry was added. Later changes to MCursor do not
	/// reach entries that are already in the list.
	/// </summary>
	public static List<bool> StrikesState = new List<bool>();

	/// <summary>
	/// Grapple entries use the same five-list layout as strikes. Their type values range from 1 to
	/// 5 depending on the move.
	/// </summary>
	public static List<string> GrapplesName = new List<string>();

	public static List<float> GrapplesFP = new List<float>();

	public static List<int> GrapplesID = new List<int>();

	public static List<int> GrapplesType = new List<int>();

	public static List<bool> GrapplesState = new List<bool>();

	/// <summary>
	/// Item entries use the same five-list layout. FillItems fills them and gives each entry type
	/// 1.
	/// </summary>
	public static List<string> ItemsName = new List<string>();

	/// <summary>
	/// For items this slot holds the PC_HUD count of that item, converted to float, not a value
	/// parsed from MenuDatabase.
	/// </summary>
	public static List<float> ItemsFP = new List<float>();

	/// <summary>
	/// Item IDs run from 200 to 225 in the order FillItems checks them, so they do not clash with
	/// strike or grapple IDs.
	/// </summary>
	public static List<int> ItemsID = new List<int>();

	public static List<int> ItemsType = new List<int>();

	public static List<bool> ItemsState = new List<bool>();

	/// <summary>
	/// Walks a fixed set of 26 items in ID order, 200 to 225, and appends one entry for each item
	/// whose PC_HUD count is above zero. A count of zero or less skips the item entirely, so list
	/// position differs from ID: with only Orange and HotDog in stock, index 0 holds ID 201 and
	/// index 1 holds ID 202.
	/// </summary>
	private void FillItems()
	{
		// The strict greater-than test keeps items with a count of zero out of the menu. The name
		// is column 0 of the MenuDatabase array, unlike the column 1 that strikes and grapples
		// use.
		if (PC_HUD.MApple > 0)
		{
			ItemsName.Add(MenuDatabase.Apple[0]);
			ItemsFP.Add(PC_HUD.MApple);
			ItemsID.Add(200);
			ItemsType.Add(1);
			ItemsState.Add(MCursor.Apple);
		}
		if (PC_HUD.MOrange > 0)
		{
			ItemsName.Add(MenuDatabase.Orange[0]);
			ItemsFP.Add(PC_HUD.MOrange);
			ItemsID.Add(201);
			ItemsType.Add(1);
			ItemsState.Add(MCursor.Orange);
		}
		if (PC_HUD.MHotDog > 0)
		{
			ItemsName.Add(MenuDatabase.HotDog[0]);
			ItemsFP.Add(PC_HUD.MHotDog);
			ItemsID.Add(202);
			ItemsType.Add(1);
			ItemsState.Add(MCursor.HotDog);
		}
		if (PC_HUD.MChickenSm > 0)
		{
			ItemsName.Add(MenuDatabase.ChickenSm[0]);
			ItemsFP.Add(PC_HUD.MChickenSm);
			ItemsID.Add(203);
			ItemsType.Add(1);
			ItemsState.Add(MCursor.ChickenSm);
		}
		if (PC_HUD.MBBQRibs > 0)
		{
			ItemsName.Add(MenuDatabase.BBQRibs[0]);
			ItemsFP.Add(PC_HUD.MBBQRibs);
			ItemsID.Add(204);
			ItemsType.Add(1);
			ItemsState.Add(MCursor.BBQRibs);
		}
		if (PC_HUD.MMixedGreens > 0)
		{
			ItemsName.Add(MenuDatabase.MixedGreens[0]);
			ItemsFP.Add(PC_HUD.MMixedGreens);
			ItemsID.Add(205);
			ItemsType.Add(1);
			ItemsState.Add(MCursor.MixedGreens);
		}
		if (PC_HUD.MChickenMd > 0)
		{
			ItemsName.Add(MenuDatabase.ChickenMd[0]);
			ItemsFP.Add(PC_HUD.MChickenMd);
			ItemsID.Add(206);
			ItemsType.Add(1);
			ItemsState.Add(MCursor.ChickenMd);
		}
		if (PC_HUD.MChickenLg > 0)
		{
			ItemsName.Add(MenuDatabase.ChickenLg[0]);
			ItemsFP.Add(PC_HUD.MChickenLg);
			ItemsID.Add(207);
			ItemsType.Add(1);
			ItemsState.Add(MCursor.ChickenLg);
		}
		if (PC_HUD.MFPColaSm > 0)
		{
			ItemsName.Add(MenuDatabase.FPColaSm[0]);
			ItemsFP.Add(PC_HUD.MFPColaSm);
			ItemsID.Add(208);
			ItemsType.Add(1);
			ItemsState.Add(MCursor.FPColaSm);
		}
		if (PC_HUD.MFPColaMd > 0)
		{
			ItemsName.Add(MenuDatabase.FPColaMd[0]);
			ItemsFP.Add(PC_HUD.MFPColaMd);
			ItemsID.Add(209);
			ItemsType.Add(1);
			ItemsState.Add(MCursor.FPColaMd);
		}
		if (PC_HUD.MFPColaLg > 0)
		{
			ItemsName.Add(MenuDatabase.FPColaLg[0]);
			ItemsFP.Add(PC_HUD.MFPColaLg);
			ItemsID.Add(210);
			ItemsType.Add(1);
			ItemsState.Add(MCursor.FPColaLg);
		}
		if (PC_HUD.MStickyBandage > 0)
		{
			ItemsName.Add(MenuDatabase.StickyBandage[0]);
			ItemsFP.Add(PC_HUD.MStickyBandage);
			ItemsID.Add(211);
			ItemsType.Add(1);
			ItemsState.Add(MCursor.StickyBandage);
		}
		if (PC_HUD.MFirstAidSm > 0)
		{
			ItemsName.Add(MenuDatabase.FirstAidSm[0]);
			ItemsFP.Add(PC_HUD.MFirstAidSm);
			ItemsID.Add(212);
			ItemsType.Add(1);
			ItemsState.Add(MCursor.FirstAidSm);
		}
		if (PC_HUD.MFirstAidLg > 0)
		{
			ItemsName.Add(MenuDatabase.FirstAidLg[0]);
			ItemsFP.Add(PC_HUD.MFirstAidLg);
			ItemsID.Add(213);
			ItemsType.Add(1);
			ItemsState.Add(MCursor.FirstAidLg);
		}
		if (PC_HUD.MAntidoteX > 0)
		{
			ItemsName.Add(MenuDatabase.AntidoteX[0]);
			ItemsFP.Add(PC_HUD.MAntidoteX);
			ItemsID.Add(214);
			ItemsType.Add(1);
			ItemsState.Add(MCursor.AntidoteX);
		}
		if (PC_HUD.MEyeDrops > 0)
		{
			ItemsName.Add(MenuDatabase.EyeDrops[0]);
			ItemsFP.Add(PC_HUD.MEyeDrops);
			ItemsID.Add(215);
			ItemsType.Add(1);
			ItemsState.Add(MCursor.EyeDrops);
		}
		if (PC_HUD.MRKOEnergy > 0)
		{
			ItemsName.Add(MenuDatabase.RKOEnergy[0]);
			ItemsFP.Add(PC_HUD.MRKOEnergy);
			ItemsID.Add(216);
			ItemsType.Add(1);
			ItemsState.Add(MCursor.RKOEnergy);
		}
		if (PC_HUD.MTripleShot > 0)
		{
			ItemsName.Add(MenuDatabase.TripleShot[0]);
			ItemsFP.Add(PC_HUD.MTripleShot);
			ItemsID.Add(217);
			ItemsType.Add(1);
			ItemsState.Add(MCursor.TripleShot);
		}
		if (PC_HUD.MRagingsky > 0)
		{
			ItemsName.Add(MenuDatabase.Ragingsky[0]);
			ItemsFP.Add(PC_HUD.MRagingsky);
			ItemsID.Add(218);
			ItemsType.Add(1);
			ItemsState.Add(MCursor.Ragingsky);
		}
		// ChickenLgx and ChickenMdx come after the other items and take IDs 219 and 220, so their
		// IDs do not sit next to ChickenLg (207) and ChickenMd (206).
		if (PC_HUD.MChickenLgx > 0)
		{
			ItemsName.Add(MenuDatabase.ChickenLgx[0]);
			ItemsFP.Add(PC_HUD.MChickenLgx);
			ItemsID.Add(219);
			ItemsType.Add(1);
			ItemsState.Add(MCursor.ChickenLgx);
		}
		if (PC_HUD.MChickenMdx > 0)
		{
			ItemsName.Add(MenuDatabase.ChickenMdx[0]);
			ItemsFP.Add(PC_HUD.MChickenMdx);
			ItemsID.Add(220);
			ItemsType.Add(1);
			ItemsState.Add(MCursor.ChickenMdx);
		}
		if (PC_HUD.MTofudog > 0)
		{
			ItemsName.Add(MenuDatabase.Tofudog[0]);
			ItemsFP.Add(PC_HUD.MTofudog);
			ItemsID.Add(221);
			ItemsType.Add(1);
			ItemsState.Add(MCursor.Tofudog);
		}
		if (PC_HUD.MChocolatebar > 0)
		{
			ItemsName.Add(MenuDatabase.Chocolatebar[0]);
			ItemsFP.Add(PC_HUD.MChocolatebar);
			ItemsID.Add(222);
			ItemsType.Add(1);
			ItemsState.Add(MCursor.Chocolatebar);
		}
		if (PC_HUD.MAccusense > 0)
		{
			ItemsName.Add(MenuDatabase.Accusense[0]);
			ItemsFP.Add(PC_HUD.MAccusense);
			ItemsID.Add(223);
			ItemsType.Add(1);
			ItemsState.Add(MCursor.Accusense);
		}
		if (PC_HUD.MDefenderade > 0)
		{
			ItemsName.Add(MenuDatabase.Defenderade[0]);
			ItemsFP.Add(PC_HUD.MDefenderade);
			ItemsID.Add(224);
			ItemsType.Add(1);
			ItemsState.Add(MCursor.Defenderade);
		}
		if (PC_HUD.MSpeeddemon > 0)
		{
			ItemsName.Add(MenuDatabase.Speeddemon[0]);
			ItemsFP.Add(PC_HUD.MSpeeddemon);
			ItemsID.Add(225);
			ItemsType.Add(1);
			ItemsState.Add(MCursor.Speeddemon);
		}
	}

	/// <summary>
	/// Lisa's strike list. The first three entries are unconditional, so after this call
	/// StrikesName holds at least three entries, IDs 1, 2 and 3 at indices 0 to 2. Each further
	/// entry depends on its Game_State flag. float.Parse throws if column 4 of any row it reads is
	/// not a number, which stops the fill partway through.
	/// </summary>
	private void FillStrikes_Lisa()
	{
		StrikesName.Add(MenuDatabase.L1[1]);
		StrikesFP.Add(float.Parse(MenuDatabase.L1[4]));
		StrikesID.Add(1);
		StrikesType.Add(1);
		StrikesState.Add(MCursor.BoxingJabL);
		StrikesName.Add(MenuDatabase.L2[1]);
		StrikesFP.Add(float.Parse(MenuDatabase.L2[4]));
		StrikesID.Add(2);
		StrikesType.Add(1);
		StrikesState.Add(MCursor.BoxingJabR);
		StrikesName.Add(MenuDatabase.L3[1]);
		StrikesFP.Add(float.Parse(MenuDatabase.L3[4]));
		StrikesID.Add(3);
		StrikesType.Add(1);
		StrikesState.Add(MCursor.Chinshot);
		// MiddleKick (ID 5) is appended before LegKick (ID 4), so list order is not ID order. With
		// both flags set, index 3 holds ID 5 and index 4 holds ID 4. With only LegKick set, index
		// 3 holds ID 4.
		if (Game_State.MiddleKick)
		{
			StrikesName.Add(MenuDatabase.L5[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.L5[4]));
			StrikesID.Add(5);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.MiddleKick);
		}
		if (Game_State.LegKick)
		{
			StrikesName.Add(MenuDatabase.L4[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.L4[4]));
			StrikesID.Add(4);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.LegKick);
		}
		// The next three entries append IDs 8, 7 and 6 in that order, with rows L6, L7 and L8.
		// Code that looks up a strike by ID has to search StrikesID rather than index by it.
		if (Game_State.CookedBodyShots)
		{
			StrikesName.Add(MenuDatabase.L6[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.L6[4]));
			StrikesID.Add(8);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.CookedBodyShots);
		}
		if (Game_State.BoxingUppercut)
		{
			StrikesName.Add(MenuDatabase.L7[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.L7[4]));
			StrikesID.Add(7);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.BoxingUppercut);
		}
		if (Game_State.DashingStraight)
		{
			StrikesName.Add(MenuDatabase.L8[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.L8[4]));
			StrikesID.Add(6);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.DashingStraight);
		}
		// Combo entries take IDs from 100 upward, one per combo, which keeps them apart from the
		// single-move IDs below 100.
		if (Game_State.LCombo1)
		{
			StrikesName.Add(MenuDatabase.L16[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.L16[4]));
			StrikesID.Add(100);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.LCombo1);
		}
		if (Game_State.LCombo2)
		{
			StrikesName.Add(MenuDatabase.L17[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.L17[4]));
			StrikesID.Add(101);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.LCombo2);
		}
		if (Game_State.LCombo3)
		{
			StrikesName.Add(MenuDatabase.L18[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.L18[4]));
			StrikesID.Add(102);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.LCombo3);
		}
		if (Game_State.LCombo4)
		{
			StrikesName.Add(MenuDatabase.L19[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.L19[4]));
			StrikesID.Add(103);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.LCombo4);
		}
		if (Game_State.LCombo5)
		{
			StrikesName.Add(MenuDatabase.L20[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.L20[4]));
			StrikesID.Add(104);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.LCombo5);
		}
		// GlacialUpper is added last with type 6 and ID 500. Its FP is the literal 0 and is not
		// parsed from L15, so column 4 of that row is never read.
		if (Game_State.GlacialUpper)
		{
			StrikesName.Add(MenuDatabase.L15[1]);
			StrikesFP.Add(0f);
			StrikesID.Add(500);
			StrikesType.Add(6);
			StrikesState.Add(MCursor.GlacialUpper);
		}
	}

	/// <summary>
	/// Every grapple is gated by a flag, so GrapplesName can be empty after this call. The grab
	/// entry has type 2, the switch-back type 3, the strikes from the hold type 1 and the two
	/// finishing moves type 4.
	/// </summary>
	private void FillGrapples_Lisa()
	{
		if (Game_State.LisaGrab)
		{
			GrapplesName.Add(MenuDatabase.L9[1]);
			GrapplesFP.Add(float.Parse(MenuDatabase.L9[4]));
			GrapplesID.Add(9);
			GrapplesType.Add(2);
			GrapplesState.Add(MCursor.LisaGrab);
		}
		// LSwitchBack takes ID 13 but is appended before IDs 10, 11, 12 and 14, so its list index
		// depends on whether LisaGrab was added first.
		if (Game_State.LSwitchBack)
		{
			GrapplesName.Add(MenuDatabase.L10[1]);
			GrapplesFP.Add(float.Parse(MenuDatabase.L10[4]));
			GrapplesID.Add(13);
			GrapplesType.Add(3);
			GrapplesState.Add(MCursor.LSwitchBack);
		}
		if (Game_State.KnucklePunch)
		{
			GrapplesName.Add(MenuDatabase.L11[1]);
			GrapplesFP.Add(float.Parse(MenuDatabase.L11[4]));
			GrapplesID.Add(10);
			GrapplesType.Add(1);
			GrapplesState.Add(MCursor.KnucklePunch);
		}
		if (Game_State.AbdomenDestroyers)
		{
			GrapplesName.Add(MenuDatabase.L12[1]);
			GrapplesFP.Add(float.Parse(MenuDatabase.L12[4]));
			GrapplesID.Add(11);
			GrapplesType.Add(1);
			GrapplesState.Add(MCursor.AbdomenDestroyers);
		}
		if (Game_State.SkullCrusher)
		{
			GrapplesName.Add(MenuDatabase.L13[1]);
			GrapplesFP.Add(float.Parse(MenuDatabase.L13[4]));
			GrapplesID.Add(12);
			GrapplesType.Add(4);
			GrapplesState.Add(MCursor.SkullCrusher);
		}
		if (Game_State.JudoThrow)
		{
			GrapplesName.Add(MenuDatabase.L14[1]);
			GrapplesFP.Add(float.Parse(MenuDatabase.L14[4]));
			GrapplesID.Add(14);
			GrapplesType.Add(4);
			GrapplesState.Add(MCursor.JudoThrow);
		}
	}

	/// <summary>
	/// Brad's strike list has only two unconditional entries, IDs 1 and 2. ID 3 (Elbow) is gated
	/// here, while Lisa's ID 3 is always added. IDs 3 to 6 are appended in ascending order.
	/// </summary>
	private void FillStrikes_Brad()
	{
		StrikesName.Add(MenuDatabase.B1[1]);
		StrikesFP.Add(float.Parse(MenuDatabase.B1[4]));
		StrikesID.Add(1);
		StrikesType.Add(1);
		StrikesState.Add(MCursor.HeelPunchL);
		StrikesName.Add(MenuDatabase.B2[1]);
		StrikesFP.Add(float.Parse(MenuDatabase.B2[4]));
		StrikesID.Add(2);
		StrikesType.Add(1);
		StrikesState.Add(MCursor.HeelPunchR);
		// The state stored for Elbow comes from MCursor.Chinshot, the same flag Lisa's ID 3 entry
		// reads.
		if (Game_State.Elbow)
		{
			StrikesName.Add(MenuDatabase.B3[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.B3[4]));
			StrikesID.Add(3);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.Chinshot);
		}
		if (Game_State.GutPunch)
		{
			StrikesName.Add(MenuDatabase.B4[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.B4[4]));
			StrikesID.Add(4);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.GutPunch);
		}
		if (Game_State.ToeKick)
		{
			StrikesName.Add(MenuDatabase.B5[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.B5[4]));
			StrikesID.Add(5);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.ToeKick);
		}
		if (Game_State.Uppercut)
		{
			StrikesName.Add(MenuDatabase.B6[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.B6[4]));
			StrikesID.Add(6);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.Uppercut);
		}
		// Brad has two combos, IDs 100 and 101, read from rows B16 and B17.
		if (Game_State.BCombo1)
		{
			StrikesName.Add(MenuDatabase.B16[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.B16[4]));
			StrikesID.Add(100);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.BCombo1);
		}
		if (Game_State.BCombo2)
		{
			StrikesName.Add(MenuDatabase.B17[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.B17[4]));
			StrikesID.Add(101);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.BCombo2);
		}
		// BlazingLariat follows the same pattern as Lisa's GlacialUpper: type 6, ID 500 and a
		// literal FP of 0 instead of a parsed value.
		if (Game_State.BlazingLariat)
		{
			StrikesName.Add(MenuDatabase.B15[1]);
			StrikesFP.Add(0f);
			StrikesID.Add(500);
			StrikesType.Add(6);
			StrikesState.Add(MCursor.BlazingLariat);
		}
	}

	/// <summary>
	/// Brad's grapples, all gated by flags. The grab has type 2, SwitchToBack type 3, GrabPunch and
	/// GrabHeadbutt type 1, and the four throws type 4.
	/// </summary>
	private void FillGrapples_Brad()
	{
		if (Game_State.BradGrab)
		{
			GrapplesName.Add(MenuDatabase.B7[1]);
			GrapplesFP.Add(float.Parse(MenuDatabase.B7[4]));
			GrapplesID.Add(7);
			GrapplesType.Add(2);
			GrapplesState.Add(MCursor.BradGrab);
		}
		if (Game_State.SwitchToBack)
		{
			GrapplesName.Add(MenuDatabase.B8[1]);
			GrapplesFP.Add(float.Parse(MenuDatabase.B8[4]));
			GrapplesID.Add(8);
			GrapplesType.Add(3);
			GrapplesState.Add(MCursor.SwitchToBack);
		}
		if (Game_State.GrabPunch)
		{
			GrapplesName.Add(MenuDatabase.B9[1]);
			GrapplesFP.Add(float.Parse(MenuDatabase.B9[4]));
			GrapplesID.Add(9);
			GrapplesType.Add(1);
			GrapplesState.Add(MCursor.GrabPunch);
		}
		if (Game_State.GrabHeadbutt)
		{
			GrapplesName.Add(MenuDatabase.B10[1]);
			GrapplesFP.Add(float.Parse(MenuDatabase.B10[4]));
			GrapplesID.Add(10);
			GrapplesType.Add(1);
			GrapplesState.Add(MCursor.GrabHeadbutt);
		}
		if (Game_State.BodySlam)
		{
			GrapplesName.Add(MenuDatabase.B11[1]);
			GrapplesFP.Add(float.Parse(MenuDatabase.B11[4]));
			GrapplesID.Add(11);
			GrapplesType.Add(4);
			GrapplesState.Add(MCursor.BodySlam);
		}
		if (Game_State.BrainBuster)
		{
			GrapplesName.Add(MenuDatabase.B12[1]);
			GrapplesFP.Add(float.Parse(MenuDatabase.B12[4]));
			GrapplesID.Add(12);
			GrapplesType.Add(4);
			GrapplesState.Add(MCursor.BrainBuster);
		}
		// MexicanBradPlex (row B14, ID 14) is appended before PileDriver (row B13, ID 13). With
		// both flags set, the ID 14 entry sits one index ahead of the ID 13 entry.
		if (Game_State.MexicanBradPlex)
		{
			GrapplesName.Add(MenuDatabase.B14[1]);
			GrapplesFP.Add(float.Parse(MenuDatabase.B14[4]));
			GrapplesID.Add(14);
			GrapplesType.Add(4);
			GrapplesState.Add(MCursor.MexicanBradPlex);
		}
		if (Game_State.PileDriver)
		{
			GrapplesName.Add(MenuDatabase.B13[1]);
			GrapplesFP.Add(float.Parse(MenuDatabase.B13[4]));
			GrapplesID.Add(13);
			GrapplesType.Add(4);
			GrapplesState.Add(MCursor.PileDriver);
		}
	}

	/// <summary>
	/// Bruce's strike list starts with two unconditional entries, IDs 1 and 2. The gated strikes
	/// after them are appended out of ID order: 5, 3, 7, 6, 8, 4, 9. With every flag set, index 2
	/// holds ID 5 and index 7 holds ID 4.
	/// </summary>
	private void FillStrikes_Bruce()
	{
		StrikesName.Add(MenuDatabase.BR1[1]);
		StrikesFP.Add(float.Parse(MenuDatabase.BR1[4]));
		StrikesID.Add(1);
		StrikesType.Add(1);
		StrikesState.Add(MCursor.BoxingJabL);
		StrikesName.Add(MenuDatabase.BR2[1]);
		StrikesFP.Add(float.Parse(MenuDatabase.BR2[4]));
		StrikesID.Add(2);
		StrikesType.Add(1);
		StrikesState.Add(MCursor.BoxingJabR);
		if (Game_State.JkDLowKick)
		{
			StrikesName.Add(MenuDatabase.BR3[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.BR3[4]));
			StrikesID.Add(5);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.JkDLowKick);
		}
		if (Game_State.SolarPlexusPunch)
		{
			StrikesName.Add(MenuDatabase.BR4[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.BR4[4]));
			StrikesID.Add(3);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.SolarPlexusPunch);
		}
		if (Game_State.TallyKick)
		{
			StrikesName.Add(MenuDatabase.BR5[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.BR5[4]));
			StrikesID.Add(7);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.TallyKick);
		}
		// HighPricedKick reads row BR7 and is appended before Cotovelada, which reads row BR6. The
		// database row number therefore says nothing about the list position either.
		if (Game_State.HighPricedKick)
		{
			StrikesName.Add(MenuDatabase.BR7[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.BR7[4]));
			StrikesID.Add(6);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.HighPricedKick);
		}
		if (Game_State.SpinningTripKick)
		{
			StrikesName.Add(MenuDatabase.BR8[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.BR8[4]));
			StrikesID.Add(8);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.SpinningTripKick);
		}
		if (Game_State.Cotovelada)
		{
			StrikesName.Add(MenuDatabase.BR6[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.BR6[4]));
			StrikesID.Add(4);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.Cotovelada);
		}
		if (Game_State.SuaveSweep)
		{
			StrikesName.Add(MenuDatabase.BR9[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.BR9[4]));
			StrikesID.Add(9);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.SuaveSweep);
		}
		// Bruce has seven combos, IDs 100 to 106, read from rows BR14 to BR20 in order.
		if (Game_State.BrCombo1)
		{
			StrikesName.Add(MenuDatabase.BR14[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.BR14[4]));
			StrikesID.Add(100);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.BrCombo1);
		}
		if (Game_State.BrCombo2)
		{
			StrikesName.Add(MenuDatabase.BR15[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.BR15[4]));
			StrikesID.Add(101);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.BrCombo2);
		}
		if (Game_State.BrCombo3)
		{
			StrikesName.Add(MenuDatabase.BR16[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.BR16[4]));
			StrikesID.Add(102);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.BrCombo3);
		}
		if (Game_State.BrCombo4)
		{
			StrikesName.Add(MenuDatabase.BR17[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.BR17[4]));
			StrikesID.Add(103);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.BrCombo4);
		}
		if (Game_State.BrCombo5)
		{
			StrikesName.Add(MenuDatabase.BR18[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.BR18[4]));
			StrikesID.Add(104);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.BrCombo5);
		}
		if (Game_State.BrCombo6)
		{
			StrikesName.Add(MenuDatabase.BR19[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.BR19[4]));
			StrikesID.Add(105);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.BrCombo6);
		}
		if (Game_State.BrCombo7)
		{
			StrikesName.Add(MenuDatabase.BR20[1]);
			StrikesFP.Add(float.Parse(MenuDatabase.BR20[4]));
			StrikesID.Add(106);
			StrikesType.Add(1);
			StrikesState.Add(MCursor.BrCombo7);
		}
		// DragonBolt is Bruce's type-6 entry: ID 500 and FP 0, with column 4 of BR13 never parsed.
		if (Game_State.DragonBolt)
		{
			StrikesName.Add(MenuDatabase.BR13[1]);
			StrikesFP.Add(0f);
			StrikesID.Add(500);
			StrikesType.Add(6);
			StrikesState.Add(MCursor.DragonBolt);
		}
	}

	/// <summary>
	/// Bruce's grapples are three gated entries with IDs 10, 11 and 12, so this call can add
	/// nothing.
	/// </summary>
	private void FillGrapples_Bruce()
	{
		if (Game_State.BruceGrab)
		{
			GrapplesName.Add(MenuDatabase.BR10[1]);
			GrapplesFP.Add(float.Parse(MenuDatabase.BR10[4]));
			GrapplesID.Add(10);
			GrapplesType.Add(2);
			GrapplesState.Add(MCursor.BruceGrab);
		}
		// Switcheroo is the only grapple among the three characters with type 5. Lisa's and Brad's
		// switch moves use type 3.
		if (Game_State.Switcheroo)
		{
			GrapplesName.Add(MenuDatabase.BR11[1]);
			GrapplesFP.Add(float.Parse(MenuDatabase.BR11[4]));
			GrapplesID.Add(11);
			GrapplesType.Add(5);
			GrapplesState.Add(MCursor.Switcheroo);
		}
		// JamDestroyer is Bruce's single type-4 grapple, read from row BR12 with ID 12.
		if (Game_State.JamDestroyer)
		{
			GrapplesName.Add(MenuDatabase.BR12[1]);
			GrapplesFP.Add(float.Parse(MenuDatabase.BR12[4]));
			GrapplesID.Add(12);
			GrapplesType.Add(4);
			GrapplesState.Add(MCursor.JamDestroyer);
		}
	}
}
