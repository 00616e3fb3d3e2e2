/*
 * Copies a large set of static game fields into one ES2 save file under the user's Documents
 * folder, and copies them back. save writes each value under a string tag, commits the file, then
 * updates several static save-status flags; one of those flags also triggers a change to the intro
 * scene. load reads the same tags back, with explicit types, into the same static fields. If
 * Game_State.LoadLevel is set, it then requests the overworld scene that matches the restored
 * area. The tag strings and value types shared by the two methods define the file format, so the
 * two lists must change together.
 */
using UnityEngine;

/// <summary>
/// Its only instance state is SavePCDefault. save and load act on static members of other classes,
/// so every instance reads and writes the same shared game state.
/// </summary>
public class PCSaveDataHandler : MonoBehaviour
{
	/// <summary>
	/// Filled by initialize with the Documents-relative save path; until then it holds the
	/// auto-property default of null.
	/// </summary>
	public string SavePCDefault { get; set; }

	/// <summary>
	/// Joins the Documents folder reported by the OS with a fixed folder and file name. The result
	/// is the same path string that save and load build for themselves.
	/// </summary>
	public void initialize() {
		this.SavePCDefault = System.Environment.GetFolderPath (System.Environment.SpecialFolder.MyDocuments) + "/TreacheryInBeatdownCity/TiBCSave.sav";
    }

	/// <summary>
	/// Writes every tagged value, commits the file, and only then updates the status flags.
	/// Everything runs inside the using block, so if any Write or the commit throws, none of the
	/// flag changes below happen.
	/// </summary>
	public void save(string filename)
	{	
		// The using block disposes the writer when the block exits, whether it finishes normally
		// or because of an exception.
		using (ES2Writer writer = ES2Writer.Create (System.Environment.GetFolderPath (System.Environment.SpecialFolder.MyDocuments) + "/TreacheryInBeatdownCity/TiBCSave.sav")) {
			//Save Overworld settings
			writer.Write (OverworldPlayer_Obj.PosX, "OV_PosX");
			writer.Write (OverworldPlayer_Obj.PosY, "OV_PosY");
			writer.Write (OV_Controller.Map_ID, "OV_MapId");
			writer.Write (OV_Controller.SavedPoint, "SavedPoint");
			writer.Write (OV_Controller.Current_Area, "AreaPoint");
			// PlayerInt, SwitchPC, SuperLock and LastSave are written with whatever types their
			// fields have, and load reads all four back with Read<int>. If one of these field
			// types changes, the matching Read call must change too.
			writer.Write (PC_HUD.PlayerInt, "Player");
			writer.Write (Game_State.SwitchPC, "SwitchPC");
			writer.Write (Game_State.SuperLock, "SuperLock");
			writer.Write (Game_State.LastSave, "LastSave");
			// Platform is the only tag that load reads as a string.
			writer.Write (PC_Ctrl.CurrentPlatform, "Platform");
			
			// The episode-clear flags come back as bool, and their tags match the field names
			// exactly.
			writer.Write (Game_State.Episode0_Clear, "Episode0_Clear"); 
			writer.Write (Game_State.Episode1_Clear, "Episode1_Clear"); 
			writer.Write (Game_State.Episode2_Clear, "Episode2_Clear"); 
			writer.Write (Game_State.Episode3_Clear, "Episode3_Clear"); 
			writer.Write (Game_State.Episode4_Clear, "Episode4_Clear"); 
			
			// These PC_HUD caps are separate from the OV_Controller caps written further down.
			// They include a Julie pair that the overworld group lacks, and load reads them as
			// int, while the overworld caps come back as float.
			writer.Write (PC_HUD.SV_LisaFP_Cap, "SV_LisaFP_Cap"); 
			writer.Write (PC_HUD.SV_LisaHP_Cap, "SV_LisaHP_Cap"); 
			writer.Write (PC_HUD.SV_BradFP_Cap, "SV_BradFP_Cap"); 
			writer.Write (PC_HUD.SV_BradHP_Cap, "SV_BradHP_Cap"); 
			writer.Write (PC_HUD.SV_BruceFP_Cap, "SV_BruceFP_Cap"); 
			writer.Write (PC_HUD.SV_BruceHP_Cap, "SV_BruceHP_Cap"); 
			writer.Write (PC_HUD.SV_JulieFP_Cap, "SV_JulieFP_Cap"); 
			writer.Write (PC_HUD.SV_JulieHP_Cap, "SV_JulieHP_Cap"); 
			
			// These tags add a PC suffix that the field names lack; for example,
			// OV_Controller.Left_True is stored as LeftTruePC. A search for the field name will
			// not find its tag string.
			writer.Write (OV_Controller.Left_True, "LeftTruePC"); 
			writer.Write (OV_Controller.Right_True, "RightTruePC"); 
			writer.Write (OV_Controller.Up_True, "UpTruePC"); 
			writer.Write (OV_Controller.Down_True, "DownTruePC"); 
			// Types are mixed in this run: load reads the three Alive values, FirstBlind,
			// FirstItem and TabState as int, but FirstSave and Counter as bool.
			writer.Write (DeathMenuCursor.LisaAlive, "LisaAlive"); 
			writer.Write (DeathMenuCursor.BradAlive, "BradAlive"); 
			writer.Write (DeathMenuCursor.BruceAlive, "BruceAlive"); 
			writer.Write (Game_State.FirstBlind, "FirstBlind"); 
			writer.Write (Game_State.FirstItem, "FirstItem"); 
			writer.Write (Game_State.FirstSave, "FirstSave"); 
			writer.Write (Game_State.TabState, "TabState"); 
			writer.Write (Game_State.Counter, "Counter"); 
			
			// Current HP values and HP/FP caps for the Lisa, Brad and Bruce fields, all read back
			// as float. The tags drop the underscores, so Lisa_HP_Cap is stored as LisaHPCap.
			writer.Write (OV_Controller.Lisa_HP, "LisaHP"); 
			writer.Write (OV_Controller.Brad_HP, "BradHP"); 
			writer.Write (OV_Controller.Bruce_HP, "BruceHP"); 
			writer.Write (OV_Controller.Lisa_HP_Cap, "LisaHPCap"); 
			writer.Write (OV_Controller.Brad_HP_Cap, "BradHPCap"); 
			writer.Write (OV_Controller.Bruce_HP_Cap, "BruceHPCap"); 
			writer.Write (OV_Controller.Lisa_FP_Cap, "LisaFPCap"); 
			writer.Write (OV_Controller.Brad_FP_Cap, "BradFPCap"); 
			writer.Write (OV_Controller.Bruce_FP_Cap, "BruceFPCap"); 
			
			// Game_State.Lisa, Brad and Bruce are stored under LisaPC, BradPC and BrucePC and
			// restored as bool.
			writer.Write (Game_State.Lisa, "LisaPC"); 
			writer.Write (Game_State.Brad, "BradPC"); 
			writer.Write (Game_State.Bruce, "BrucePC"); 
			
			// The numbered Battle, Special, Save, Angel and Item groups are all OV_Controller
			// fields whose tag equals the field name, and load reads every one of them as int.
			// Each group is written in ascending order, and load mirrors that order.
			writer.Write ( OV_Controller.Battle1 , "Battle1" );
			writer.Write ( OV_Controller.Battle2 , "Battle2" );
			writer.Write ( OV_Controller.Battle3 , "Battle3" );
			writer.Write ( OV_Controller.Battle4 , "Battle4" );
			writer.Write ( OV_Controller.Battle5 , "Battle5" );
			writer.Write ( OV_Controller.Battle6 , "Battle6" );
			writer.Write ( OV_Controller.Battle7 , "Battle7" );
			writer.Write ( OV_Controller.Battle8 , "Battle8" );
			writer.Write ( OV_Controller.Battle9 , "Battle9" );
			writer.Write ( OV_Controller.Battle10 , "Battle10" );
			writer.Write ( OV_Controller.Battle11 , "Battle11" );
			writer.Write ( OV_Controller.Battle12 , "Battle12" );
			writer.Write ( OV_Controller.Battle13 , "Battle13" );
			writer.Write ( OV_Controller.Battle14 , "Battle14" );
			writer.Write ( OV_Controller.Battle15 , "Battle15" );
			writer.Write ( OV_Controller.Battle16 , "Battle16" );
			writer.Write ( OV_Controller.Battle17 , "Battle17" );
			writer.Write ( OV_Controller.Battle18 , "Battle18" );
			writer.Write ( OV_Controller.Battle19 , "Battle19" );
			writer.Write ( OV_Controller.Battle20 , "Battle20" );
			writer.Write ( OV_Controller.Battle21 , "Battle21" );
			writer.Write ( OV_Controller.Battle22 , "Battle22" );
			writer.Write ( OV_Controller.Battle23 , "Battle23" );
			writer.Write ( OV_Controller.Battle24 , "Battle24" );
			writer.Write ( OV_Controller.Battle25 , "Battle25" );
			writer.Write ( OV_Controller.Battle26 , "Battle26" );
			writer.Write ( OV_Controller.Battle27 , "Battle27" );
			writer.Write ( OV_Controller.Battle28 , "Battle28" );
			writer.Write ( OV_Controller.Battle29 , "Battle29" );
			writer.Write ( OV_Controller.Battle30 , "Battle30" );
			
			// Special1 through Special10 follow the same pattern: the tag equals the field name
			// and load reads each as int.
			writer.Write ( OV_Controller.Special1 , "Special1" );
			writer.Write ( OV_Controller.Special2 , "Special2" );
			writer.Write ( OV_Controller.Special3 , "Special3" );
			writer.Write ( OV_Controller.Special4 , "Special4" );
			writer.Write ( OV_Controller.Special5 , "Special5" );
			writer.Write ( OV_Controller.Special6 , "Special6" );
			writer.Write ( OV_Controller.Special7 , "Special7" );
			writer.Write ( OV_Controller.Special8 , "Special8" );
			writer.Write ( OV_Controller.Special9 , "Special9" );
			writer.Write ( OV_Controller.Special10 , "Special10" );
			
			// Save1 through Save10 are restored by the matching Read<int> calls in load, in the
			// same order.
			writer.Write ( OV_Controller.Save1 , "Save1" );
			writer.Write ( OV_Controller.Save2 , "Save2" );
			writer.Write ( OV_Controller.Save3 , "Save3" );
			writer.Write ( OV_Controller.Save4 , "Save4" );
			writer.Write ( OV_Controller.Save5 , "Save5" );
			writer.Write ( OV_Controller.Save6 , "Save6" );
			writer.Write ( OV_Controller.Save7 , "Save7" );
			writer.Write ( OV_Controller.Save8 , "Save8" );
			writer.Write ( OV_Controller.Save9 , "Save9" );
			writer.Write ( OV_Controller.Save10 , "Save10" );
			
			// Angel1 through Angel10 use the same tag-equals-field-name pattern as the Battle
			// group.
			writer.Write ( OV_Controller.Angel1 , "Angel1" );
			writer.Write ( OV_Controller.Angel2 , "Angel2" );
			writer.Write ( OV_Controller.Angel3 , "Angel3" );
			writer.Write ( OV_Controller.Angel4 , "Angel4" );
			writer.Write ( OV_Controller.Angel5 , "Angel5" );
			writer.Write ( OV_Controller.Angel6 , "Angel6" );
			writer.Write ( OV_Controller.Angel7 , "Angel7" );
			writer.Write ( OV_Controller.Angel8 , "Angel8" );
			writer.Write ( OV_Controller.Angel9 , "Angel9" );
			writer.Write ( OV_Controller.Angel10 , "Angel10" );
			
			// Item1 through Item15 is the longest of the numbered runs after Battle. A new entry
			// needs a Write here and a Read<int> with the identical tag in load.
			writer.Write ( OV_Controller.Item1 , "Item1" );
			writer.Write ( OV_Controller.Item2 , "Item2" );
			writer.Write ( OV_Controller.Item3 , "Item3" );
			writer.Write ( OV_Controller.Item4 , "Item4" );
			writer.Write ( OV_Controller.Item5 , "Item5" );
			writer.Write ( OV_Controller.Item6 , "Item6" );
			writer.Write ( OV_Controller.Item7 , "Item7" );
			writer.Write ( OV_Controller.Item8 , "Item8" );
			writer.Write ( OV_Controller.Item9 , "Item9" );
			writer.Write ( OV_Controller.Item10 , "Item10" );
			writer.Write ( OV_Controller.Item11 , "Item11" );
			writer.Write ( OV_Controller.Item12 , "Item12" );
			writer.Write ( OV_Controller.Item13 , "Item13" );
			writer.Write ( OV_Controller.Item14 , "Item14" );
			writer.Write ( OV_Controller.Item15 , "Item15" );
			
			// Each field name carries an M prefix that the tag swaps for Bat_; for example,
			// PC_HUD.MApple is stored as Bat_Apple. load reads all of these tags as int.
			writer.Write ( PC_HUD.MApple, "Bat_Apple"  );
			writer.Write ( PC_HUD.MOrange, "Bat_Orange"  );
			writer.Write ( PC_HUD.MHotDog, "Bat_HotDog"  );
			writer.Write ( PC_HUD.MChickenSm, "Bat_ChickenSm"  );
			writer.Write ( PC_HUD.MBBQRibs, "Bat_BBQRibs"  );
			writer.Write ( PC_HUD.MMixedGreens, "Bat_MixedGreens"  );
			writer.Write ( PC_HUD.MChickenMd, "Bat_ChickenMd"  );
			writer.Write ( PC_HUD.MChickenLg, "Bat_ChickenLg"  );
			writer.Write ( PC_HUD.MFPColaSm, "Bat_FPColaSm"  );
			writer.Write ( PC_HUD.MFPColaMd, "Bat_FPColaMd"  );
			writer.Write ( PC_HUD.MFPColaLg, "Bat_FPColaLg"  );
			writer.Write ( PC_HUD.MStickyBandage, "Bat_StickyBandage"  );
			writer.Write ( PC_HUD.MFirstAidSm, "Bat_FirstAidSm"  );
			writer.Write ( PC_HUD.MFirstAidLg, "Bat_FirstAidLg"  );
			writer.Write ( PC_HUD.MAntidoteX, "Bat_AntidoteX"  );
			writer.Write ( PC_HUD.MEyeDrops, "Bat_EyeDrops"  );
			writer.Write ( PC_HUD.MRKOEnergy, "Bat_RKOEnergy"  );
			writer.Write ( PC_HUD.MTripleShot, "Bat_TripleShot"  );
			writer.Write ( PC_HUD.MRagingsky, "Bat_Ragingsky"  );
			writer.Write ( PC_HUD.MChickenLgx, "Bat_ChickenLgx"  );
			writer.Write ( PC_HUD.MChickenMdx, "Bat_ChickenMdx"  );
			writer.Write ( PC_HUD.MTofudog, "Bat_Tofudog"  );
			writer.Write ( PC_HUD.MChocolatebar, "Bat_Chocolatebar"  );
			writer.Write ( PC_HUD.MAccusense, "Bat_Accusense"  );
			writer.Write ( PC_HUD.MDefenderade, "Bat_Defenderade"  );
			writer.Write ( PC_HUD.MSpeeddemon, "Bat_Speeddemon"  );
			
			// A long run of Game_State flags whose tags match the field names exactly. load
			// restores each with Read<bool>, so these fields must stay bool for the file to
			// decode.
			writer.Write ( Game_State.BoxingJabL, "BoxingJabL"  );
			writer.Write ( Game_State.BoxingJabR, "BoxingJabR"  );
			writer.Write ( Game_State.Chinshot, "Chinshot"  );
			writer.Write ( Game_State.LegKick, "LegKick"  );
			writer.Write ( Game_State.BoxingUppercut, "BoxingUppercut"  );
			writer.Write ( Game_State.DashingStraight, "DashingStraight"  );
			writer.Write ( Game_State.CookedBodyShots, "CookedBodyShots"  );
			writer.Write ( Game_State.MiddleKick, "MiddleKick"  );
			writer.Write ( Game_State.GlacialUpper, "GlacialUpper"  );
			writer.Write ( Game_State.LisaGrab, "LisaGrab"  );
			writer.Write ( Game_State.KnucklePunch, "KnucklePunch"  );
			writer.Write ( Game_State.AbdomenDestroyers, "AbdomenDestroyers"  );
			writer.Write ( Game_State.SkullCrusher, "SkullCrusher"  );
			writer.Write ( Game_State.JudoThrow, "JudoThrow"  );
			writer.Write ( Game_State.Mount, "Mount"  );
			writer.Write ( Game_State.GroundPound, "GroundPound"  );
			writer.Write ( Game_State.LSwitchBack, "LSwitchBack"  );
			writer.Write ( Game_State.LCombo1, "LCombo1"  );
			writer.Write ( Game_State.LCombo2, "LCombo2"  );
			writer.Write ( Game_State.LCombo3, "LCombo3"  );
			writer.Write ( Game_State.LCombo4, "LCombo4"  );
			writer.Write ( Game_State.LCombo5, "LCombo5"  );
			writer.Write ( Game_State.HeelPunchL, "HeelPunchL"  );
			writer.Write ( Game_State.HeelPunchR, "HeelPunchR"  );
			writer.Write ( Game_State.Elbow, "Elbow"  );
			writer.Write ( Game_State.GutPunch, "GutPunch"  );
			writer.Write ( Game_State.Uppercut, "Uppercut"  );
			writer.Write ( Game_State.ToeKick, "ToeKick"  );
			writer.Write ( Game_State.BlazingLariat, "BlazingLariat"  );
			writer.Write ( Game_State.BradGrab, "BradGrab"  );
			writer.Write ( Game_State.SwitchToBack, "SwitchToBack"  );
			writer.Write ( Game_State.BodySlam, "BodySlam"  );
			writer.Write ( Game_State.GrabPunch, "GrabPunch"  );
			writer.Write ( Game_State.GrabHeadbutt, "GrabHeadbutt"  );
			writer.Write ( Game_State.PileDriver, "PileDriver"  );
			writer.Write ( Game_State.MexicanBradPlex, "MexicanBradPlex"  );
			writer.Write ( Game_State.BrainBuster, "BrainBuster"  );
			writer.Write ( Game_State.BCombo1, "BCombo1"  );
			writer.Write ( Game_State.BCombo2, "BCombo2"  );
			writer.Write ( Game_State.BrucePunchL, "BrucePunchL"  );
			writer.Write ( Game_State.BrucePunchR, "BrucePunchR"  );
			writer.Write ( Game_State.SolarPlexusPunch, "SolarPlexusPunch"  );
			writer.Write ( Game_State.JkDLowKick, "JkDLowKick"  );
			writer.Write ( Game_State.HighPricedKick, "HighPricedKick"  );
			writer.Write ( Game_State.TallyKick, "TallyKick"  );
			writer.Write ( Game_State.SpinningTripKick, "SpinningTripKick"  );
			writer.Write ( Game_State.SuaveSweep, "SuaveSweep"  );
			writer.Write ( Game_State.Cotovelada, "Cotovelada"  );
			writer.Write ( Game_State.DragonBolt, "DragonBolt"  );
			writer.Write ( Game_State.BruceGrab, "BruceGrab"  );
			writer.Write ( Game_State.Switcheroo, "Switcheroo"  );
			writer.Write ( Game_State.JamDestroyer, "JamDestroyer"  );
			writer.Write ( Game_State.BrCombo1, "BrCombo1"  );
			writer.Write ( Game_State.BrCombo2, "BrCombo2"  );
			writer.Write ( Game_State.BrCombo3, "BrCombo3"  );
			writer.Write ( Game_State.BrCombo4, "BrCombo4"  );
			writer.Write ( Game_State.BrCombo5, "BrCombo5"  );
			writer.Write ( Game_State.BrCombo6, "BrCombo6"  );
			writer.Write ( Game_State.BrCombo7, "BrCombo7"  );
			
			// A second run of bool flags whose tags equal their Game_State field names.
			writer.Write ( Game_State.John, "John"  );
			writer.Write ( Game_State.CT_Punk, "CT_Punk"  );
			writer.Write ( Game_State.Rhonda, "Rhonda"  );
			writer.Write ( Game_State.Gene, "Gene"  );
			writer.Write ( Game_State.Heather, "Heather"  );
			writer.Write ( Game_State.Abbey, "Abbey"  );
			writer.Write ( Game_State.Gloria, "Gloria"  );
			writer.Write ( Game_State.Dan, "Dan"  );
			writer.Write ( Game_State.Carlos, "Carlos"  );
			writer.Write ( Game_State.Mercedez, "Mercedez"  );
			writer.Write ( Game_State.Chris, "Chris"  );
			writer.Write ( Game_State.Brick, "Brick"  );
			writer.Write ( Game_State.Alex, "Alex"  );
			writer.Write ( Game_State.Pratt, "Pratt"  );
			writer.Write ( Game_State.Keith, "Keith"  );
			writer.Write ( Game_State.WJogger, "WJogger"  );
			writer.Write ( Game_State.Pike, "Pike"  );
			writer.Write ( Game_State.JWong, "JWong"  );
			writer.Write ( Game_State.Wendy, "Wendy"  );
			writer.Write ( Game_State.BK_Punk, "BK_Punk"  );
			writer.Write ( Game_State.Cyclist1, "Cyclist1"  );
			writer.Write ( Game_State.Yang, "Yang"  );
			writer.Write ( Game_State.JaneLi, "JaneLi"  );
			writer.Write ( Game_State.Connor, "Connor"  );
			writer.Write ( Game_State.Andrea, "Andrea"  );
			writer.Write ( Game_State.HeartBreaker, "HeartBreaker"  );
			writer.Write ( Game_State.BlackHeart, "BlackHeart"  );
			writer.Write ( Game_State.CrimsonMask, "CrimsonMask"  );
			writer.Write ( Game_State.Dutch, "Dutch"  );
			writer.Write ( Game_State.Dylan, "Dylan"  );
			writer.Write ( Game_State.Rummie, "Rummie"  );
			
			// Settings close the file. The two volume fields are stored with a Sys_ prefix and
			// read back as float; the remaining settings come back as bool.
			writer.Write ( Game_State.SF_Vol, "Sys_SF_Vol" );
			writer.Write ( Game_State.MS_Vol, "Sys_MS_Vol" );			
			writer.Write ( Game_State.EpisodeLock, "EpisodeLock" );	
			writer.Write ( Game_State.ContinueLock, "ContinueLock" );
			writer.Write ( Game_State.HPValOn, "HPValOn" );	
			writer.Write ( Game_State.RumbleOn, "RumbleOn" );
			writer.Write ( Game_State.ScreenShakeOn, "ScreenShakeOn" );
			writer.Write ( Game_State.ZoomInOn, "ZoomInOn" );
			// Written on every save. load is the side that reads this tag only after a TagExists
			// check.
			writer.Write ( Game_State.DynamicBind, "DynamicBind" );
			
			// Commits the written tags. If this call throws, the status-flag updates below are
			// skipped.
			writer.Save (false);
			
			// SV_Process is a string state. Only the exact value "Saving" is advanced to "Saved";
			// any other value is left unchanged.
			if (ER_Save.SV_Process == "Saving") {
				ER_Save.SV_Process = "Saved";
			}
			
			// Both RG_ConsoleSave and MN_ConsoleSave lead to NowSaving = true. Neither flag is
			// cleared here, unlike EX_ConsoleSave below, so they stay set after the save.
			if (OV_Controller.RG_ConsoleSave)
			{
				OV_Controller.NowSaving = true;
				
			}
			if (OV_Controller.MN_ConsoleSave)
			{
				OV_Controller.NowSaving = true;
				
			}
			// Treats EX_ConsoleSave as a one-shot request. It and EXT_Saving are cleared before
			// the scene change is requested, so a later save call with nothing set again does not
			// repeat the jump.
			if (OV_Controller.EX_ConsoleSave)
			{
				OV_Controller.EX_ConsoleSave = false;
				OV_Controller.EXT_Saving = false;
				
				// The scene change is requested from inside the using block. Execution continues
				// past this call, so the ConsoleSaveStart check below still runs in this save.
				Application.LoadLevel("04_Intro");
				
			}
			
			// Hands the request over: ConsoleSaveEnd is raised and ConsoleSaveStart cleared, so
			// each pending Start produces one End from this method.
			if (ER_Save.ConsoleSaveStart){
				
				ER_Save.ConsoleSaveEnd = true;
				ER_Save.ConsoleSaveStart = false;
			}
			
		}
		
	}

	/// <summary>
	/// Overwrites the static fields from the file, then chooses a scene from the restored area. The
	/// only return statement yields true, so the result is true whenever the method returns.
	/// </summary>
	public bool load(string filename)
	{
		// Opens the same path that save writes. All reads happen inside the using block, and the
		// reader is disposed before any scene is chosen.
		using (ES2Reader reader = ES2Reader.Create (System.Environment.GetFolderPath (System.Environment.SpecialFolder.MyDocuments) + "/TreacheryInBeatdownCity/TiBCSave.sav")) {
			//Load Overworld settings
			OverworldPlayer_Obj.PosX = reader.Read<float>("OV_PosX");
			OverworldPlayer_Obj.PosY = reader.Read<float>("OV_PosY");
			// Current_Area is restored a few lines below and later drives which scene is requested
			// after the block.
			OV_Controller.Map_ID = reader.Read<int>("OV_MapId");
			OV_Controller.SavedPoint = reader.Read<int>("SavedPoint");
			OV_Controller.Current_Area = reader.Read<int>("AreaPoint");
			PC_HUD.PlayerInt = reader.Read<int>("Player");
			Game_State.SwitchPC = reader.Read<int>("SwitchPC");
			Game_State.SuperLock = reader.Read<int>("SuperLock");
			Game_State.LastSave = reader.Read<int>("LastSave");
			// The platform string comes from the file, so whatever value was current at save time
			// replaces the one in this session.
			PC_Ctrl.CurrentPlatform = reader.Read<string>("Platform");
			
			// Each episode flag is replaced by its saved value, whether it was true or false in
			// memory before the load.
			Game_State.Episode0_Clear = reader.Read<bool>("Episode0_Clear"); 
			Game_State.Episode1_Clear = reader.Read<bool>("Episode1_Clear"); 
			Game_State.Episode2_Clear = reader.Read<bool>("Episode2_Clear"); 
			Game_State.Episode3_Clear = reader.Read<bool>("Episode3_Clear"); 
			Game_State.Episode4_Clear = reader.Read<bool>("Episode4_Clear"); 
			
			// These int caps go into PC_HUD and are read independently of the float caps restored
			// into OV_Controller below.
			PC_HUD.SV_LisaFP_Cap = reader.Read<int>("SV_LisaFP_Cap"); 
			PC_HUD.SV_LisaHP_Cap = reader.Read<int>("SV_LisaHP_Cap"); 
			PC_HUD.SV_BradFP_Cap = reader.Read<int>("SV_BradFP_Cap"); 
			PC_HUD.SV_BradHP_Cap = reader.Read<int>("SV_BradHP_Cap"); 
			PC_HUD.SV_BruceFP_Cap = reader.Read<int>("SV_BruceFP_Cap"); 
			PC_HUD.SV_BruceHP_Cap = reader.Read<int>("SV_BruceHP_Cap"); 
			PC_HUD.SV_JulieFP_Cap = reader.Read<int>("SV_JulieFP_Cap"); 
			PC_HUD.SV_JulieHP_Cap = reader.Read<int>("SV_JulieHP_Cap"); 
			
			// These tags carry the PC suffix, so each Read must use LeftTruePC and the like rather
			// than the field names.
			OV_Controller.Left_True = reader.Read<bool>("LeftTruePC"); 
			OV_Controller.Right_True = reader.Read<bool>("RightTruePC"); 
			OV_Controller.Up_True = reader.Read<bool>("UpTruePC"); 
			OV_Controller.Down_True = reader.Read<bool>("DownTruePC"); 
			DeathMenuCursor.LisaAlive = reader.Read<int>("LisaAlive"); 
			DeathMenuCursor.BradAlive = reader.Read<int>("BradAlive"); 
			DeathMenuCursor.BruceAlive = reader.Read<int>("BruceAlive"); 
			Game_State.FirstBlind = reader.Read<int>("FirstBlind"); 
			Game_State.FirstItem = reader.Read<int>("FirstItem"); 
			Game_State.FirstSave = reader.Read<bool>("FirstSave"); 
			Game_State.TabState = reader.Read<int>("TabState"); 
			Game_State.Counter = reader.Read<bool>("Counter"); 
			
			// HP values are read before their caps. These reads only assign fields and do not
			// compare the two.
			OV_Controller.Lisa_HP = reader.Read<float>("LisaHP"); 
			OV_Controller.Brad_HP = reader.Read<float>("BradHP"); 
			OV_Controller.Bruce_HP = reader.Read<float>("BruceHP"); 
			OV_Controller.Lisa_HP_Cap = reader.Read<float>("LisaHPCap"); 
			OV_Controller.Brad_HP_Cap = reader.Read<float>("BradHPCap"); 
			OV_Controller.Bruce_HP_Cap = reader.Read<float>("BruceHPCap"); 
			OV_Controller.Lisa_FP_Cap = reader.Read<float>("LisaFPCap"); 
			OV_Controller.Brad_FP_Cap = reader.Read<float>("BradFPCap"); 
			OV_Controller.Bruce_FP_Cap = reader.Read<float>("BruceFPCap"); 
			
			// Restored as bool from the PC-suffixed tags written in save.
			Game_State.Lisa = reader.Read<bool>("LisaPC"); 
			Game_State.Brad = reader.Read<bool>("BradPC"); 
			Game_State.Bruce = reader.Read<bool>("BrucePC"); 
			
			// Read in the same ascending order, and with the same tag strings, that save used.
			OV_Controller.Battle1 = reader.Read<int>("Battle1");
			OV_Controller.Battle2 = reader.Read<int>("Battle2");
			OV_Controller.Battle3 = reader.Read<int>("Battle3");
			OV_Controller.Battle4 = reader.Read<int>("Battle4");
			OV_Controller.Battle5 = reader.Read<int>("Battle5");
			OV_Controller.Battle6 = reader.Read<int>("Battle6");
			OV_Controller.Battle7 = reader.Read<int>("Battle7");
			OV_Controller.Battle8 = reader.Read<int>("Battle8");
			OV_Controller.Battle9 = reader.Read<int>("Battle9");
			OV_Controller.Battle10 = reader.Read<int>("Battle10");
			OV_Controller.Battle11 = reader.Read<int>("Battle11");
			OV_Controller.Battle12 = reader.Read<int>("Battle12");
			OV_Controller.Battle13 = reader.Read<int>("Battle13");
			OV_Controller.Battle14 = reader.Read<int>("Battle14");
			OV_Controller.Battle15 = reader.Read<int>("Battle15");
			OV_Controller.Battle16 = reader.Read<int>("Battle16");
			OV_Controller.Battle17 = reader.Read<int>("Battle17");
			OV_Controller.Battle18 = reader.Read<int>("Battle18");
			OV_Controller.Battle19 = reader.Read<int>("Battle19");
			OV_Controller.Battle20 = reader.Read<int>("Battle20");
			OV_Controller.Battle21 = reader.Read<int>("Battle21");
			OV_Controller.Battle22 = reader.Read<int>("Battle22");
			OV_Controller.Battle23 = reader.Read<int>("Battle23");
			OV_Controller.Battle24 = reader.Read<int>("Battle24");
			OV_Controller.Battle25 = reader.Read<int>("Battle25");
			OV_Controller.Battle26 = reader.Read<int>("Battle26");
			OV_Controller.Battle27 = reader.Read<int>("Battle27");
			OV_Controller.Battle28 = reader.Read<int>("Battle28");
			OV_Controller.Battle29 = reader.Read<int>("Battle29");
			OV_Controller.Battle30 = reader.Read<int>("Battle30");
			
			// Special, Save, Angel and Item values are all restored as int, group by group,
			// mirroring save.
			OV_Controller.Special1 = reader.Read<int>("Special1");
			OV_Controller.Special2 = reader.Read<int>("Special2");
			OV_Controller.Special3 = reader.Read<int>("Special3");
			OV_Controller.Special4 = reader.Read<int>("Special4");
			OV_Controller.Special5 = reader.Read<int>("Special5");
			OV_Controller.Special6 = reader.Read<int>("Special6");
			OV_Controller.Special7 = reader.Read<int>("Special7");
			OV_Controller.Special8 = reader.Read<int>("Special8");
			OV_Controller.Special9 = reader.Read<int>("Special9");
			OV_Controller.Special10 = reader.Read<int>("Special10");
			
			OV_Controller.Save1 = reader.Read<int>("Save1");
			OV_Controller.Save2 = reader.Read<int>("Save2");
			OV_Controller.Save3 = reader.Read<int>("Save3");
			OV_Controller.Save4 = reader.Read<int>("Save4");
			OV_Controller.Save5 = reader.Read<int>("Save5");
			OV_Controller.Save6 = reader.Read<int>("Save6");
			OV_Controller.Save7 = reader.Read<int>("Save7");
			OV_Controller.Save8 = reader.Read<int>("Save8");
			OV_Controller.Save9 = reader.Read<int>("Save9");
			OV_Controller.Save10 = reader.Read<int>("Save10");
			
			OV_Controller.Angel1 = reader.Read<int>("Angel1");
			OV_Controller.Angel2 = reader.Read<int>("Angel2");
			OV_Controller.Angel3 = reader.Read<int>("Angel3");
			OV_Controller.Angel4 = reader.Read<int>("Angel4");
			OV_Controller.Angel5 = reader.Read<int>("Angel5");
			OV_Controller.Angel6 = reader.Read<int>("Angel6");
			OV_Controller.Angel7 = reader.Read<int>("Angel7");
			OV_Controller.Angel8 = reader.Read<int>("Angel8");
			OV_Controller.Angel9 = reader.Read<int>("Angel9");
			OV_Controller.Angel10 = reader.Read<int>("Angel10");
			
			OV_Controller.Item1 = reader.Read<int>("Item1");
			OV_Controller.Item2 = reader.Read<int>("Item2");
			OV_Controller.Item3 = reader.Read<int>("Item3");
			OV_Controller.Item4 = reader.Read<int>("Item4");
			OV_Controller.Item5 = reader.Read<int>("Item5");
			OV_Controller.Item6 = reader.Read<int>("Item6");
			OV_Controller.Item7 = reader.Read<int>("Item7");
			OV_Controller.Item8 = reader.Read<int>("Item8");
			OV_Controller.Item9 = reader.Read<int>("Item9");
			OV_Controller.Item10 = reader.Read<int>("Item10");
			OV_Controller.Item11 = reader.Read<int>("Item11");
			OV_Controller.Item12 = reader.Read<int>("Item12");
			OV_Controller.Item13 = reader.Read<int>("Item13");
			OV_Controller.Item14 = reader.Read<int>("Item14");
			OV_Controller.Item15 = reader.Read<int>("Item15");
			
			// The Bat_ tags map back onto the M-prefixed PC_HUD fields, one Read<int> per item
			// field.
			PC_HUD.MApple = reader.Read<int>("Bat_Apple");
			PC_HUD.MOrange = reader.Read<int>("Bat_Orange");
			PC_HUD.MHotDog = reader.Read<int>("Bat_HotDog");
			PC_HUD.MChickenSm = reader.Read<int>("Bat_ChickenSm");
			PC_HUD.MBBQRibs = reader.Read<int>("Bat_BBQRibs");
			PC_HUD.MMixedGreens = reader.Read<int>("Bat_MixedGreens");
			PC_HUD.MChickenMd = reader.Read<int>("Bat_ChickenMd");
			PC_HUD.MChickenLg = reader.Read<int>("Bat_ChickenLg");
			PC_HUD.MFPColaSm = reader.Read<int>("Bat_FPColaSm");
			PC_HUD.MFPColaMd = reader.Read<int>("Bat_FPColaMd");
			PC_HUD.MFPColaLg = reader.Read<int>("Bat_FPColaLg");
			PC_HUD.MStickyBandage = reader.Read<int>("Bat_StickyBandage");
			PC_HUD.MFirstAidSm = reader.Read<int>("Bat_FirstAidSm");
			PC_HUD.MFirstAidLg = reader.Read<int>("Bat_FirstAidLg");
			PC_HUD.MAntidoteX = reader.Read<int>("Bat_AntidoteX");
			PC_HUD.MEyeDrops = reader.Read<int>("Bat_EyeDrops");
			PC_HUD.MRKOEnergy = reader.Read<int>("Bat_RKOEnergy");
			PC_HUD.MTripleShot = reader.Read<int>("Bat_TripleShot");
			PC_HUD.MRagingsky = reader.Read<int>("Bat_Ragingsky");
			PC_HUD.MChickenLgx = reader.Read<int>("Bat_ChickenLgx");
			PC_HUD.MChickenMdx = reader.Read<int>("Bat_ChickenMdx");
			PC_HUD.MTofudog = reader.Read<int>("Bat_Tofudog");
			PC_HUD.MChocolatebar = reader.Read<int>("Bat_Chocolatebar");
			PC_HUD.MAccusense = reader.Read<int>("Bat_Accusense");
			PC_HUD.MDefenderade = reader.Read<int>("Bat_Defenderade");
			PC_HUD.MSpeeddemon = reader.Read<int>("Bat_Speeddemon");

			// Each move flag is read as bool from the tag matching its field name.
			Game_State.BoxingJabL = reader.Read<bool>("BoxingJabL");
			Game_State.BoxingJabR = reader.Read<bool>("BoxingJabR");
			Game_State.Chinshot = reader.Read<bool>("Chinshot");
			Game_State.LegKick = reader.Read<bool>("LegKick");
			Game_State.BoxingUppercut = reader.Read<bool>("BoxingUppercut");
			Game_State.DashingStraight = reader.Read<bool>("DashingStraight");
			Game_State.CookedBodyShots = reader.Read<bool>("CookedBodyShots");
			Game_State.MiddleKick = reader.Read<bool>("MiddleKick");
			Game_State.GlacialUpper = reader.Read<bool>("GlacialUpper");
			Game_State.LisaGrab = reader.Read<bool>("LisaGrab");
			Game_State.KnucklePunch = reader.Read<bool>("KnucklePunch");
			Game_State.AbdomenDestroyers = reader.Read<bool>("AbdomenDestroyers");
			Game_State.SkullCrusher = reader.Read<bool>("SkullCrusher");
			Game_State.JudoThrow = reader.Read<bool>("JudoThrow");
			Game_State.Mount = reader.Read<bool>("Mount");
			Game_State.GroundPound = reader.Read<bool>("GroundPound");
			Game_State.LSwitchBack = reader.Read<bool>("LSwitchBack");
			Game_State.LCombo1 = reader.Read<bool>("LCombo1");
			Game_State.LCombo2 = reader.Read<bool>("LCombo2");
			Game_State.LCombo3 = reader.Read<bool>("LCombo3");
			Game_State.LCombo4 = reader.Read<bool>("LCombo4");
			Game_State.LCombo5 = reader.Read<bool>("LCombo5");
			Game_State.HeelPunchL = reader.Read<bool>("HeelPunchL");
			Game_State.HeelPunchR = reader.Read<bool>("HeelPunchR");
			Game_State.Elbow = reader.Read<bool>("Elbow");
			Game_State.GutPunch = reader.Read<bool>("GutPunch");
			Game_State.Uppercut = reader.Read<bool>("Uppercut");
			Game_State.ToeKick = reader.Read<bool>("ToeKick");
			Game_State.BlazingLariat = reader.Read<bool>("BlazingLariat");
			Game_State.BradGrab = reader.Read<bool>("BradGrab");
			Game_State.SwitchToBack = reader.Read<bool>("SwitchToBack");
			Game_State.BodySlam = reader.Read<bool>("BodySlam");
			Game_State.GrabPunch = reader.Read<bool>("GrabPunch");
			Game_State.GrabHeadbutt = reader.Read<bool>("GrabHeadbutt");
			Game_State.PileDriver = reader.Read<bool>("PileDriver");
			Game_State.MexicanBradPlex = reader.Read<bool>("MexicanBradPlex");
			Game_State.BrainBuster = reader.Read<bool>("BrainBuster");
			Game_State.BCombo1 = reader.Read<bool>("BCombo1");
			Game_State.BCombo2 = reader.Read<bool>("BCombo2");
			Game_State.BrucePunchL = reader.Read<bool>("BrucePunchL");
			Game_State.BrucePunchR = reader.Read<bool>("BrucePunchR");
			Game_State.SolarPlexusPunch = reader.Read<bool>("SolarPlexusPunch");
			Game_State.JkDLowKick = reader.Read<bool>("JkDLowKick");
			Game_State.HighPricedKick = reader.Read<bool>("HighPricedKick");
			Game_State.TallyKick = reader.Read<bool>("TallyKick");
			Game_State.SpinningTripKick = reader.Read<bool>("SpinningTripKick");
			Game_State.SuaveSweep = reader.Read<bool>("SuaveSweep");
			Game_State.Cotovelada = reader.Read<bool>("Cotovelada");
			Game_State.DragonBolt = reader.Read<bool>("DragonBolt");
			Game_State.BruceGrab = reader.Read<bool>("BruceGrab");
			Game_State.Switcheroo = reader.Read<bool>("Switcheroo");
			Game_State.JamDestroyer = reader.Read<bool>("JamDestroyer");
			Game_State.BrCombo1 = reader.Read<bool>("BrCombo1");
			Game_State.BrCombo2 = reader.Read<bool>("BrCombo2");
			Game_State.BrCombo3 = reader.Read<bool>("BrCombo3");
			Game_State.BrCombo4 = reader.Read<bool>("BrCombo4");
			Game_State.BrCombo5 = reader.Read<bool>("BrCombo5");
			Game_State.BrCombo6 = reader.Read<bool>("BrCombo6");
			Game_State.BrCombo7 = reader.Read<bool>("BrCombo7");
			
			// The second bool run mirrors save line for line.
			Game_State.John = reader.Read<bool>("John");
			Game_State.CT_Punk = reader.Read<bool>("CT_Punk");
			Game_State.Rhonda = reader.Read<bool>("Rhonda");
			Game_State.Gene = reader.Read<bool>("Gene");
			Game_State.Heather = reader.Read<bool>("Heather");
			Game_State.Abbey = reader.Read<bool>("Abbey");
			Game_State.Gloria = reader.Read<bool>("Gloria");
			Game_State.Dan = reader.Read<bool>("Dan");
			Game_State.Carlos = reader.Read<bool>("Carlos");
			Game_State.Mercedez = reader.Read<bool>("Mercedez");
			Game_State.Chris = reader.Read<bool>("Chris");
			Game_State.Brick = reader.Read<bool>("Brick");
			Game_State.Alex = reader.Read<bool>("Alex");
			Game_State.Pratt = reader.Read<bool>("Pratt");
			Game_State.Keith = reader.Read<bool>("Keith");
			Game_State.WJogger = reader.Read<bool>("WJogger");
			Game_State.Pike = reader.Read<bool>("Pike");
			Game_State.JWong = reader.Read<bool>("JWong");
			Game_State.Wendy = reader.Read<bool>("Wendy");
			Game_State.BK_Punk = reader.Read<bool>("BK_Punk");
			Game_State.Cyclist1 = reader.Read<bool>("Cyclist1");
			Game_State.Yang = reader.Read<bool>("Yang");
			Game_State.JaneLi = reader.Read<bool>("JaneLi");
			Game_State.Connor = reader.Read<bool>("Connor");
			Game_State.Andrea = reader.Read<bool>("Andrea");
			Game_State.HeartBreaker = reader.Read<bool>("HeartBreaker");
			Game_State.BlackHeart = reader.Read<bool>("BlackHeart");
			Game_State.CrimsonMask = reader.Read<bool>("CrimsonMask");
			Game_State.Dutch = reader.Read<bool>("Dutch");
			Game_State.Dylan = reader.Read<bool>("Dylan");
			Game_State.Rummie = reader.Read<bool>("Rummie");
			
			// The volume values are assigned to Game_State only; nothing in this method passes
			// them on to audio.
			Game_State.SF_Vol = reader.Read<float>("Sys_SF_Vol");
			Game_State.MS_Vol = reader.Read<float>("Sys_MS_Vol");
			Game_State.EpisodeLock = reader.Read<bool>("EpisodeLock");	
			Game_State.ContinueLock = reader.Read<bool>("ContinueLock");
			Game_State.HPValOn = reader.Read<bool>("HPValOn");	
			Game_State.RumbleOn = reader.Read<bool>("RumbleOn");
			Game_State.ScreenShakeOn = reader.Read<bool>("ScreenShakeOn");
			Game_State.ZoomInOn  = reader.Read<bool>("ZoomInOn");
			
			// This is the only guarded read in load. When the tag is absent,
			// Game_State.DynamicBind keeps whatever value it held in memory before the call.
			if (reader.TagExists("DynamicBind"))
			{
				Game_State.DynamicBind = reader.Read<bool>("DynamicBind");
			}
		}
		
		// Scene selection uses the Current_Area just loaded and acts only when
		// Game_State.LoadLevel is true. For example, Current_Area = -1 requests 03A_OverworldTut,
		// and -2 requests 03B_OverworldDemo.
		if (OV_Controller.Current_Area == -1 && Game_State.LoadLevel)
		{
			Application.LoadLevel("03A_OverworldTut");
		}
		
		if (OV_Controller.Current_Area == -2 && Game_State.LoadLevel)
		{
			Application.LoadLevel("03B_OverworldDemo");
		}
		
		// Areas 0 to 4 map in order to the scenes 04_OverWorld through 08_OverWorld5; for example,
		// Current_Area = 2 with LoadLevel true requests 06_OverWorld3. An area outside -2 to 4
		// matches no branch, so no scene is requested.
		if (OV_Controller.Current_Area == 0 && Game_State.LoadLevel)
		{
			Application.LoadLevel("04_OverWorld");
		}
		
		if (OV_Controller.Current_Area == 1 && Game_State.LoadLevel)
		{
			Application.LoadLevel("05_OverWorld2");
		}
		
		if (OV_Controller.Current_Area == 2 && Game_State.LoadLevel)
		{
			Application.LoadLevel("06_OverWorld3");
		}
		
		if (OV_Controller.Current_Area == 3 && Game_State.LoadLevel)
		{
			Application.LoadLevel("07_OverWorld4");
		}
		
		if (OV_Controller.Current_Area == 4 && Game_State.LoadLevel)
		{
			Application.LoadLevel("08_OverWorld5");
		}
		
		// When LoadLevel is false, no scene branch runs and ClearLoader is raised instead. When
		// LoadLevel is true but the area matches no branch, neither a scene request nor
		// ClearLoader happens.
		if (!Game_State.LoadLevel)
		{
			Game_State.ClearLoader = true;
		}
		
		// Also reached after any scene request above, since none of the branches return early.
		return true;
	}
}
