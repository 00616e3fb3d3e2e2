/*
 * Turns Bruce's current animation into its game effect for one call. It first copies the facing
 * flag and several turn counters into the shared static PC_HUD, then compares CurrentAnimation
 * against a fixed list of names. Consumable names spawn a heal or status popup parented to Bruce,
 * read the amount from MenuDatabase string arrays, and either raise PC_HUD totals or reset Bruce's
 * own counters. Attack names spawn a hitbox prefab at an offset from Bruce, mirrored in x by
 * FlipState. Every name is distinct and the two facing blocks exclude each other, so at most one
 * effect branch runs per call.
 */
using UnityEngine;
using Ionic.Zlib;

// Controls what Bruce does

public partial class Bruce_PC : MonoBehaviour {

	/// <summary>
	/// Expects CurrentAnimation to be set before the call. The branches are plain ifs rather than
	/// else-ifs, so a new name equal to an existing one would make both branches fire in the same
	/// call. Nothing here clears CurrentAnimation, so calling again with the same name repeats the
	/// spawn and the stat change.
	/// </summary>
	void Hitbox()
		{
		// PC_HUD gets these values before any branch below runs. A branch that changes AcupTurn or
		// BlindTurn (TripleShot, Accusense, AntidoteX, EyeDrops) therefore reaches the HUD only on
		// a later call. BleedTurn, Speed, Armor and Poison are not copied here at all.
		PC_HUD.AggressorFlip = FlipState;
		
		// Set to the same constant on every call, whatever the animation.
		PC_HUD.AttackOrder = 100;
		
		PC_HUD.AtupTurn = AtupTurn;
		
		PC_HUD.AtdownTurn = AtdownTurn;
		
		PC_HUD.AcupTurn = AcupTurn;
		
		PC_HUD.BlindTurn = BlindTurn;			
		
		// PickUp and JamDestroyer ignore FlipState and ActiveCounter. PickUp spawns its box five
		// units above Bruce and pushes no analytics; JamDestroyer spawns at his own position and
		// logs Grapple2.
		if(CurrentAnimation == "PickUp")
			{
				Instantiate(PickUpBox, new Vector2(transform.position.x, transform.position.y + 5), transform.rotation);
			}
			
		if(CurrentAnimation == "JamDestroyer")
			{
				Instantiate(BruceJamDestroyerBox, new Vector2(transform.position.x, transform.position.y), transform.rotation);
				AnalyticsPush("Grapple2");
			}			
		
		if(CurrentAnimation == "Apple")
			{			
				// Heal popups appear at Bruce's position raised by General_Values.StandardStatus,
				// with identity rotation so they stay upright whatever Bruce's rotation is.
				// Parenting them to Bruce makes them move with him and be destroyed with him.
				GameObject HealActive = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), UnityEngine.Quaternion.identity);
				
				HealActive.transform.parent = transform;
				
				AnalyticsPush("Apple");	
				
				// GetComponentInChildren searches the popup and its children. If the Heal prefab
				// had no HealBase, HB would be null and the next line would throw, with the popup
				// already spawned and parented.
				HealBase HB = HealActive.GetComponentInChildren<HealBase>();
				
				// Index 2 of each food array holds the heal amount as text. float.Parse reads it
				// with the current culture and throws FormatException on unreadable text, so a bad
				// entry leaves the popup in place but HealthPoints unchanged. The same parsed
				// value goes to HB.Heal and is added to PC_HUD.HealthPoints.
				HB.Heal = float.Parse(MenuDatabase.Apple[2]);
				PC_HUD.HealthPoints += float.Parse(MenuDatabase.Apple[2]);
			}
		
		// Orange, HotDog, BBQRibs, MixedGreens and the three Chicken sizes repeat the Apple steps
		// with their own MenuDatabase array and analytics name. A change to the heal flow has to
		// be made in each copy.
		if(CurrentAnimation == "Orange")
			{
				GameObject HealActive = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), UnityEngine.Quaternion.identity);
				
				HealActive.transform.parent = transform;
				
				AnalyticsPush("Orange");
				
				HealBase HB = HealActive.GetComponentInChildren<HealBase>();
				
				HB.Heal = float.Parse(MenuDatabase.Orange[2]);
				PC_HUD.HealthPoints += float.Parse(MenuDatabase.Orange[2]);
			}
		
		if(CurrentAnimation == "HotDog")
			{
				GameObject HealActive = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), UnityEngine.Quaternion.identity);
				
				HealActive.transform.parent = transform;
				
				AnalyticsPush("HotDog");	
				
				HealBase HB = HealActive.GetComponentInChildren<HealBase>();
				
				HB.Heal = float.Parse(MenuDatabase.HotDog[2]);
				PC_HUD.HealthPoints += float.Parse(MenuDatabase.HotDog[2]);
			}
		
		if(CurrentAnimation == "BBQRibs")
			{
				GameObject HealActive = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), UnityEngine.Quaternion.identity);
				
				HealActive.transform.parent = transform;
				
				AnalyticsPush("BBQRibs");	
				
				HealBase HB = HealActive.GetComponentInChildren<HealBase>();
				
				HB.Heal = float.Parse(MenuDatabase.BBQRibs[2]);
				PC_HUD.HealthPoints += float.Parse(MenuDatabase.BBQRibs[2]);
			}
		
		if(CurrentAnimation == "MixedGreens")
			{
				GameObject HealActive = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), UnityEngine.Quaternion.identity);
				
				HealActive.transform.parent = transform;
				
				AnalyticsPush("MixedGreens");	
				
				HealBase HB = HealActive.GetComponentInChildren<HealBase>();
				
				HB.Heal = float.Parse(MenuDatabase.MixedGreens[2]);
				PC_HUD.HealthPoints += float.Parse(MenuDatabase.MixedGreens[2]);
			}
			
		if(CurrentAnimation == "ChickenSm")
			{
				GameObject HealActive = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), UnityEngine.Quaternion.identity);
				
				HealActive.transform.parent = transform;
				
				AnalyticsPush("ChickenSm");	
				
				HealBase HB = HealActive.GetComponentInChildren<HealBase>();
				
				HB.Heal = float.Parse(MenuDatabase.ChickenSm[2]);
				PC_HUD.HealthPoints += float.Parse(MenuDatabase.ChickenSm[2]);
			}
			
		if(CurrentAnimation == "ChickenMd")
			{
				GameObject HealActive = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), UnityEngine.Quaternion.identity);
				
				HealActive.transform.parent = transform;
				
				AnalyticsPush("ChickenMd");	
				
				HealBase HB = HealActive.GetComponentInChildren<HealBase>();
				
				HB.Heal = float.Parse(MenuDatabase.ChickenMd[2]);
				PC_HUD.HealthPoints += float.Parse(MenuDatabase.ChickenMd[2]);
			}
			
		if(CurrentAnimation == "ChickenLg")
			{
				GameObject HealActive = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), UnityEngine.Quaternion.identity);
				
				HealActive.transform.parent = transform;
				
				AnalyticsPush("ChickenLg");	
				
				HealBase HB = HealActive.GetComponentInChildren<HealBase>();
				
				HB.Heal = float.Parse(MenuDatabase.ChickenLg[2]);
				PC_HUD.HealthPoints += float.Parse(MenuDatabase.ChickenLg[2]);
			}		
		
		// FP drinks place their popup at PC_HUD.PlayerX/PlayerY rather than transform.position,
		// and read the amount from index 3 rather than 2. Example: if FPColaSm[3] is "15", the
		// label becomes "+15FP" and FightPoints grows by 15.
		if(CurrentAnimation == "FPColaSm")
			{
				GameObject StatusActive = Instantiate(Status, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), UnityEngine.Quaternion.identity);
				
				StatusActive.transform.parent = transform;
				
				AnalyticsPush("FPColaSm");	
				
				StatusBase SB = StatusActive.GetComponentInChildren<StatusBase>();
				
				SB.Status = "+" + float.Parse(MenuDatabase.FPColaSm[3]) + "FP";
				// Every FP branch, including Chocolatebar, sets FP to 1 and pid to 99. Ragingsky
				// also sets pid to 99, but sets StatusId instead of FP.
				SB.FP = 1;
				SB.pid = 99;
				
				PC_HUD.FightPoints += float.Parse(MenuDatabase.FPColaSm[3]);
			}
		
		// Same steps as FPColaSm, reading the FPColaMd row for both the label and the FightPoints
		// increase.
		if(CurrentAnimation == "FPColaMd")
			{
				GameObject StatusActive = Instantiate(Status, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), UnityEngine.Quaternion.identity);
				
				StatusActive.transform.parent = transform;
				
				AnalyticsPush("FPColaMd");	
				
				StatusBase SB = StatusActive.GetComponentInChildren<StatusBase>();
				
				SB.Status = "+" + float.Parse(MenuDatabase.FPColaMd[3]) + "FP";
				SB.FP = 1;
				SB.pid = 99;
				
				PC_HUD.FightPoints += float.Parse(MenuDatabase.FPColaMd[3]);
			}
			
		// Same steps again, with the FPColaLg row.
		if(CurrentAnimation == "FPColaLg")
			{
				GameObject StatusActive = Instantiate(Status, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), UnityEngine.Quaternion.identity);
				
				StatusActive.transform.parent = transform;
				
				AnalyticsPush("FPColaLg");	
				
				StatusBase SB = StatusActive.GetComponentInChildren<StatusBase>();
				
				SB.Status = "+" + float.Parse(MenuDatabase.FPColaLg[3]) + "FP";
				SB.FP = 1;
				SB.pid = 99;
				
				PC_HUD.FightPoints += float.Parse(MenuDatabase.FPColaLg[3]);
			}		
		
		if(CurrentAnimation == "StickyBandage")
			{
				// StickyBandage changes no HP here. It calls HealLabel, sets BleedTurn to 0, logs
				// the use and plays the bandage clip.
				HealLabel();
				
				BleedTurn = 0;
				
				AnalyticsPush("StickyBandage");			
				
				// PlayClipAtPoint plays at the world origin rather than at Bruce, with
				// Game_State.SF_Vol as the volume. Every item sound below uses the same pattern.
				AudioSource.PlayClipAtPoint(Bndg, new Vector3(0, 0, 0), Game_State.SF_Vol);				
			}
			
		if(CurrentAnimation == "FirstAidSm")
			{
				// Each FirstAid item runs the full heal-popup steps, then sets the popup's
				// MyCounter to 30. ClearBuffs and HealLabel are called only after HealthPoints has
				// already been raised.
				GameObject HealActive = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), UnityEngine.Quaternion.identity);
				
				HealActive.transform.parent = transform;
				
				AnalyticsPush("FirstAidSm");	
				
				HealBase HB = HealActive.GetComponentInChildren<HealBase>();
				
				HB.Heal = float.Parse(MenuDatabase.FirstAidSm[2]);
				PC_HUD.HealthPoints += float.Parse(MenuDatabase.FirstAidSm[2]);
				
				HB.MyCounter = 30;
				
				ClearBuffs();
				HealLabel();
			}
			
		// Identical to FirstAidSm except that it reads the FirstAidLg row and logs FirstAidLg.
		if(CurrentAnimation == "FirstAidLg")
			{
				GameObject HealActive = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), UnityEngine.Quaternion.identity);
				
				HealActive.transform.parent = transform;
				
				AnalyticsPush("FirstAidLg");	
				
				HealBase HB = HealActive.GetComponentInChildren<HealBase>();
				
				HB.Heal = float.Parse(MenuDatabase.FirstAidLg[2]);
				PC_HUD.HealthPoints += float.Parse(MenuDatabase.FirstAidLg[2]);
				
				HB.MyCounter = 30;
				
				ClearBuffs();
				HealLabel();
			}
			
		if(CurrentAnimation == "AntidoteX")
			{
				// AntidoteX clears both BlindTurn and Poison, while EyeDrops below clears only
				// BlindTurn. Neither touches BleedTurn.
				HealLabel();
				
				BlindTurn = 0;
				
				Poison = 0;
				
				AnalyticsPush("AntidoteX");			
				
				AudioSource.PlayClipAtPoint(UseItm, new Vector3(0, 0, 0), Game_State.SF_Vol);				
			}
			
		if(CurrentAnimation == "EyeDrops")
			{
				// Clears blindness only and plays its own clip; no HP or HUD value changes in this
				// call.
				HealLabel();
				
				BlindTurn = 0;
				
				AnalyticsPush("EyeDrops");			
				
				AudioSource.PlayClipAtPoint(EyeDrp, new Vector3(0, 0, 0), Game_State.SF_Vol);				
			}			
			
		if(CurrentAnimation == "RKOEnergy")
			{
				GameObject HealActive = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), UnityEngine.Quaternion.identity);
				
				HealActive.transform.parent = transform;
				
				AnalyticsPush("RKOEnergy");	
				
				HealBase HB = HealActive.GetComponentInChildren<HealBase>();
				
				// RKOEnergy adds its MenuDatabase heal and then a further 50. Armor is assigned 50
				// rather than added to, so any Armor left over from Defenderade is replaced.
				// Example: if RKOEnergy[2] is "20", HealthPoints rises by 70 in total while
				// HB.Heal gets only 20.
				HB.Heal = float.Parse(MenuDatabase.RKOEnergy[2]);
				PC_HUD.HealthPoints += float.Parse(MenuDatabase.RKOEnergy[2]);
				
				Armor = 50;
				PC_HUD.HealthPoints += 50;
			}
			
		if(CurrentAnimation == "TripleShot")
			{
				// TripleShot assigns Speed 1 and AcupTurn 3, so using it again while they are
				// active resets them instead of stacking. Speeddemon and Accusense below each set
				// just one of the two.
				Speed = 1;
				AcupTurn = 3;	
				
				AnalyticsPush("TripleShot");			
				
				AudioSource.PlayClipAtPoint(TripShot, new Vector3(0, 0, 0), Game_State.SF_Vol);				
			}
			
		if(CurrentAnimation == "Ragingsky")
			{
				// SuperPoints is assigned 30, not added to, so any earlier value is lost. The
				// Revenge popup spawns at transform.position, not PlayerX/PlayerY, and sets
				// StatusId 307 and Pickle instead of FP.
				PC_HUD.SuperPoints = 30;
				
				AnalyticsPush("Ragingsky");	
				
				AudioSource.PlayClipAtPoint(UseItm, new Vector3(0, 0, 0), Game_State.SF_Vol);				
				
				GameObject StatusActive = Instantiate(Status, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), UnityEngine.Quaternion.identity);
				
				StatusActive.transform.parent = transform;
				
				StatusBase SB = StatusActive.GetComponentInChildren<StatusBase>();
				
				SB.Status = "Revenge";		
				SB.StatusId = 307;
				SB.pid = 99;
				SB.Pickle = true;
			}
			
		// ChickenLgx and ChickenMdx reuse the ChickenLg and ChickenMd rows and analytics names, so
		// they heal and log exactly like the plain items. Editing those rows changes both
		// variants.
		if(CurrentAnimation == "ChickenLgx")
			{
				GameObject HealActive = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), UnityEngine.Quaternion.identity);
				
				HealActive.transform.parent = transform;
				
				AnalyticsPush("ChickenLg");	
				
				HealBase HB = HealActive.GetComponentInChildren<HealBase>();
				
				HB.Heal = float.Parse(MenuDatabase.ChickenLg[2]);
				PC_HUD.HealthPoints += float.Parse(MenuDatabase.ChickenLg[2]);
			}	
			
		if(CurrentAnimation == "ChickenMdx")
			{
				GameObject HealActive = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), UnityEngine.Quaternion.identity);
				
				HealActive.transform.parent = transform;
				
				AnalyticsPush("ChickenMd");	
				
				HealBase HB = HealActive.GetComponentInChildren<HealBase>();
				
				HB.Heal = float.Parse(MenuDatabase.ChickenMd[2]);
				PC_HUD.HealthPoints += float.Parse(MenuDatabase.ChickenMd[2]);
			}	

		// Tofudog reads HotDog's row and logs as HotDog.
		if(CurrentAnimation == "Tofudog")
			{
				GameObject HealActive = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), UnityEngine.Quaternion.identity);
				
				HealActive.transform.parent = transform;
				
				AnalyticsPush("HotDog");	
				
				HealBase HB = HealActive.GetComponentInChildren<HealBase>();
				
				HB.Heal = float.Parse(MenuDatabase.HotDog[2]);
				PC_HUD.HealthPoints += float.Parse(MenuDatabase.HotDog[2]);
			}

		// Chocolatebar copies the FPColaSm branch exactly, using its row, label and analytics
		// name.
		if(CurrentAnimation == "Chocolatebar")
			{
				GameObject StatusActive = Instantiate(Status, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), UnityEngine.Quaternion.identity);
				
				StatusActive.transform.parent = transform;
				
				AnalyticsPush("FPColaSm");	
				
				StatusBase SB = StatusActive.GetComponentInChildren<StatusBase>();
				
				SB.Status = "+" + float.Parse(MenuDatabase.FPColaSm[3]) + "FP";
				SB.FP = 1;
				SB.pid = 99;
				
				PC_HUD.FightPoints += float.Parse(MenuDatabase.FPColaSm[3]);
			}
		
		if(CurrentAnimation == "Accusense")
			{
				// Only AcupTurn is set here, to 3; Speed is left as it was, unlike TripleShot.
				AcupTurn = 3;
				
				AnalyticsPush("Accusense");			
				
				AudioSource.PlayClipAtPoint(UseItm, new Vector3(0, 0, 0), Game_State.SF_Vol);				
			}
			
		if(CurrentAnimation == "Defenderade")
			{
				// Defenderade gives a quarter of HPCap, rounded up, to both Armor and
				// HealthPoints, adding to any Armor already held. Example: HPCap 90 gives 90 *
				// 0.25 = 22.5, and CeilToInt makes 23, so both rise by 23. HPCap 0 adds nothing.
				Armor += Mathf.CeilToInt(PC_HUD.HPCap * 0.25f);
				PC_HUD.HealthPoints += Mathf.CeilToInt(PC_HUD.HPCap * 0.25f);
				
				AnalyticsPush("Defenderade");			
				
				AudioSource.PlayClipAtPoint(DFendr, new Vector3(0, 0, 0), Game_State.SF_Vol);				
			}
			
		if(CurrentAnimation == "Speeddemon")
			{
				// Only Speed is set, to 1; AcupTurn is untouched.
				Speed = 1;
				
				AnalyticsPush("Speeddemon");			
				
				AudioSource.PlayClipAtPoint(UseItm, new Vector3(0, 0, 0), Game_State.SF_Vol);				
			}
			
		// Attack hitboxes spawn only when PC_HUD.ActiveCounter is false; the items above run
		// whatever its value. With FlipState false, each box sits a fixed distance toward positive
		// x from Bruce. The flipped block below uses the same distances negated, with the same y
		// lifts.
		if(!FlipState)
			{
				if(PC_HUD.ActiveCounter == false)
					{	
						if(CurrentAnimation == "QT1")
							{
								// Example: unflipped Bruce at (100, 0) puts BruceHitBox1 at (110,
								// 24); when flipped, the mirrored branch puts it at (90, 24).
								// Attack boxes take Bruce's rotation, unlike the popups.
								Instantiate(BruceHitBox1, new Vector2(transform.position.x + 10, transform.position.y + 24), transform.rotation);
								AnalyticsPush("Strike1");
							}
							
						if(CurrentAnimation == "QT2")
							{
								Instantiate(BruceHitBox2, new Vector2(transform.position.x + 11, transform.position.y + 24), transform.rotation);
								AnalyticsPush("Strike1");
							}
							
						if(CurrentAnimation == "QT3")
							{
								Instantiate(BruceHitBox3, new Vector2(transform.position.x + 17, transform.position.y + 23), transform.rotation);
								AnalyticsPush("Strike1");
							}
							
						// Weapon swings all sit 20 units out and 25 up, except ChainAttack at 28.
						// Swings keep the weapon equipped.
						if(CurrentAnimation == "Weapon_KnifeAttack")
							{
								Instantiate(KnifeAttack, new Vector2(transform.position.x + 20, transform.position.y + 25), transform.rotation);
								AnalyticsPush("Strike1");
							}
							
						if(CurrentAnimation == "Weapon_BatonAttack")
							{
								Instantiate(BatonAttack, new Vector2(transform.position.x + 20, transform.position.y + 25), transform.rotation);
								AnalyticsPush("Strike1");
							}
							
						if(CurrentAnimation == "Weapon_PipeAttack")
							{
								Instantiate(PipeAttack, new Vector2(transform.position.x + 20, transform.position.y + 25), transform.rotation);
								AnalyticsPush("Strike1");
							}
							
						if(CurrentAnimation == "Weapon_TwoXFourAttack")
							{
								Instantiate(TwoXFourAttack, new Vector2(transform.position.x + 20, transform.position.y + 25), transform.rotation);
								AnalyticsPush("Strike1");
							}
							
						if(CurrentAnimation == "Weapon_ChainAttack")
							{
								Instantiate(ChainAttack, new Vector2(transform.position.x + 28, transform.position.y + 25), transform.rotation);
								AnalyticsPush("Strike1");
							}
							
						// The knife throw spawns KnifeThrow and then sets both PC_HUD.PCWeapon and
						// MyWeapon to "None", so the HUD copy and Bruce's own field agree that no
						// weapon is held afterward.
						if(CurrentAnimation == "Weapon_KnifeThrow")
							{
								Instantiate(KnifeThrow, new Vector2(transform.position.x + 18, transform.position.y + 25), transform.rotation);
								PC_HUD.PCWeapon = "None";
								MyWeapon = "None";
								AnalyticsPush("Strike1");
							}	
							
						// Stab, Clobber and Thrash reuse the KnifeAttack, BatonAttack and
						// ChainAttack prefabs at the weapon offsets, but leave both weapon fields
						// alone.
						if(CurrentAnimation == "Stab")
							{
								Instantiate(KnifeAttack, new Vector2(transform.position.x + 20, transform.position.y + 25), transform.rotation);
								AnalyticsPush("Strike1");
							}	
							
						if(CurrentAnimation == "Clobber")
							{
								Instantiate(BatonAttack, new Vector2(transform.position.x + 20, transform.position.y + 25), transform.rotation);
								AnalyticsPush("Strike1");
							}	
							
						if(CurrentAnimation == "Thrash")
							{
								Instantiate(ChainAttack, new Vector2(transform.position.x + 28, transform.position.y + 25), transform.rotation);
								AnalyticsPush("Strike1");
							}														
							
						// Unarmed strikes log Strike1 (PunchL) through Strike9 (Cotovelada). QT
						// and weapon moves also log Strike1, so all of them are counted under one
						// name.
						if(CurrentAnimation == "PunchL")
							{
								Instantiate(BrucePunchLBox, new Vector2(transform.position.x + 10, transform.position.y + 24), transform.rotation);
								AnalyticsPush("Strike1");
							}
							
						if(CurrentAnimation == "PunchR")
							{
								Instantiate(BrucePunchRBox, new Vector2(transform.position.x + 11, transform.position.y + 24), transform.rotation);
								AnalyticsPush("Strike2");
							}
							
						if(CurrentAnimation == "PlexPunch")
							{
								Instantiate(BrucePlexusPunchBox, new Vector2(transform.position.x + 15, transform.position.y + 22), transform.rotation);
								AnalyticsPush("Strike3");
							}
							
						if(CurrentAnimation == "Cotovelada")
							{
								Instantiate(BruceCotoveladaBox, new Vector2(transform.position.x + 13, transform.position.y + 25), transform.rotation);
								AnalyticsPush("Strike9");
							}
							
						if(CurrentAnimation == "LowKick")
							{
								Instantiate(BruceLowKickBox, new Vector2(transform.position.x + 17, transform.position.y + 23), transform.rotation);
								AnalyticsPush("Strike4");
							}
							
						if(CurrentAnimation == "HighPricedKick")
							{
								Instantiate(BruceHighPriceKickBox, new Vector2(transform.position.x + 14, transform.position.y + 26), transform.rotation);
								AnalyticsPush("Strike5");
							}
							
						if(CurrentAnimation == "TallyKick")
							{
								Instantiate(BruceTallykickBox, new Vector2(transform.position.x + 17, transform.position.y + 27), transform.rotation);
								AnalyticsPush("Strike6");
							}
							
						if(CurrentAnimation == "SpinTripKick")
							{
								Instantiate(BruceSpinKickBox, new Vector2(transform.position.x + 18, transform.position.y + 20), transform.rotation);
								AnalyticsPush("Strike7");
							}
							
						if(CurrentAnimation == "SuaveSweep")
							{
								Instantiate(BruceSuaveSweepBox, new Vector2(transform.position.x + 15, transform.position.y + 25), transform.rotation);
								AnalyticsPush("Strike8");
							}
							
						// The PV branches spawn PV prefabs at the same offsets as the matching
						// plain moves and push no analytics. SuperPV and Weapon_SwingPV both reuse
						// PVBrucePunchLBox.
						if(CurrentAnimation == "SuperPV")
							{
								Instantiate(PVBrucePunchLBox, new Vector2(transform.position.x + 10, transform.position.y + 24), transform.rotation);
							}
							
						if(CurrentAnimation == "PunchLPV")
							{
								Instantiate(PVBrucePunchLBox, new Vector2(transform.position.x + 10, transform.position.y + 24), transform.rotation);
							}
							
						if(CurrentAnimation == "PunchRPV")
							{
								Instantiate(PVBrucePunchRBox, new Vector2(transform.position.x + 11, transform.position.y + 24), transform.rotation);
							}
							
						if(CurrentAnimation == "PlexPunchPV")
							{
								Instantiate(PVBrucePlexusPunchBox, new Vector2(transform.position.x + 15, transform.position.y + 22), transform.rotation);
							}
							
						if(CurrentAnimation == "CotoveladaPV")
							{
								Instantiate(PVBruceCotoveladaBox, new Vector2(transform.position.x + 13, transform.position.y + 25), transform.rotation);
							}
							
						if(CurrentAnimation == "LowKickPV")
							{
								Instantiate(PVBruceLowKickBox, new Vector2(transform.position.x + 17, transform.position.y + 23), transform.rotation);
							}
							
						if(CurrentAnimation == "HighPricedKickPV")
							{
								Instantiate(PVBruceHighPriceKickBox, new Vector2(transform.position.x + 14, transform.position.y + 26), transform.rotation);
							}
							
						if(CurrentAnimation == "TallyKickPV")
							{
								Instantiate(PVBruceTallykickBox, new Vector2(transform.position.x + 17, transform.position.y + 27), transform.rotation);
							}
							
						if(CurrentAnimation == "SpinTripKickPV")
							{
								Instantiate(PVBruceSpinKickBox, new Vector2(transform.position.x + 18, transform.position.y + 20), transform.rotation);
							}
							
						if(CurrentAnimation == "SuaveSweepPV")
							{
								Instantiate(PVBruceSuaveSweepBox, new Vector2(transform.position.x + 15, transform.position.y + 25), transform.rotation);
							}
							
						if(CurrentAnimation == "GrabPV")
							{
								Instantiate(PVBruceGrabBox, new Vector2(transform.position.x + 13, transform.position.y + 25), transform.rotation);
							}
						
						// PVThrowBox spawns 100 units out, far beyond any other offset here, and
						// is mirrored to -100 when flipped.
						if(CurrentAnimation == "Weapon_ThrowPV")
							{
								Instantiate(PVThrowBox, new Vector2(transform.position.x + 100, transform.position.y + 25), transform.rotation);
							}
						
						if(CurrentAnimation == "Weapon_SwingPV")
							{
								Instantiate(PVBrucePunchLBox, new Vector2(transform.position.x + 10, transform.position.y + 24), transform.rotation);
							}
					
						// Grab pushes no analytics and shares its offset with GrabPV.
						if(CurrentAnimation == "Grab")
							{
								Instantiate(BruceGrabBox, new Vector2(transform.position.x + 13, transform.position.y + 25), transform.rotation);
							}
					}			
			}
			
		// Mirror of the block above: every name, prefab and y lift matches, with x offsets
		// negated. A new attack or changed offset has to be added to both blocks, or the two
		// facings will behave differently.
		if(FlipState)
			{
				if(PC_HUD.ActiveCounter == false)
					{
			
						if(CurrentAnimation == "QT1")
							{
								Instantiate(BruceHitBox1, new Vector2(transform.position.x - 10, transform.position.y + 24), transform.rotation);
								AnalyticsPush("Strike1");
							}
							
						if(CurrentAnimation == "QT2")
							{
								Instantiate(BruceHitBox2, new Vector2(transform.position.x - 11, transform.position.y + 24), transform.rotation);
								AnalyticsPush("Strike1");
							}
							
						if(CurrentAnimation == "QT3")
							{
								Instantiate(BruceHitBox3, new Vector2(transform.position.x - 17, transform.position.y + 23), transform.rotation);
								AnalyticsPush("Strike1");
							}
							
						if(CurrentAnimation == "Weapon_KnifeAttack")
							{
								Instantiate(KnifeAttack, new Vector2(transform.position.x - 20, transform.position.y + 25), transform.rotation);
								AnalyticsPush("Strike1");
							}
							
						if(CurrentAnimation == "Weapon_BatonAttack")
							{
								Instantiate(BatonAttack, new Vector2(transform.position.x - 20, transform.position.y + 25), transform.rotation);
								AnalyticsPush("Strike1");
							}
							
						if(CurrentAnimation == "Weapon_PipeAttack")
							{
								Instantiate(PipeAttack, new Vector2(transform.position.x - 20, transform.position.y + 25), transform.rotation);
								AnalyticsPush("Strike1");
							}
							
						if(CurrentAnimation == "Weapon_TwoXFourAttack")
							{
								Instantiate(TwoXFourAttack, new Vector2(transform.position.x - 20, transform.position.y + 25), transform.rotation);
								AnalyticsPush("Strike1");
							}
							
						if(CurrentAnimation == "Weapon_ChainAttack")
							{
								Instantiate(ChainAttack, new Vector2(transform.position.x - 28, transform.position.y + 25), transform.rotation);
								AnalyticsPush("Strike1");
							}
							
						if(CurrentAnimation == "Weapon_KnifeThrow")
							{
								// The flipped throw clears both weapon fields, just as the
								// unflipped branch does.
								Instantiate(KnifeThrow, new Vector2(transform.position.x - 18, transform.position.y + 25), transform.rotation);
								PC_HUD.PCWeapon = "None";
								MyWeapon = "None";
								AnalyticsPush("Strike1");
							}	
							
						if(CurrentAnimation == "Stab")
							{
								Instantiate(KnifeAttack, new Vector2(transform.position.x - 20, transform.position.y + 25), transform.rotation);
								AnalyticsPush("Strike1");
							}	
							
						if(CurrentAnimation == "Clobber")
							{
								Instantiate(BatonAttack, new Vector2(transform.position.x - 20, transform.position.y + 25), transform.rotation);
								AnalyticsPush("Strike1");
							}	
							
						if(CurrentAnimation == "Thrash")
							{
								Instantiate(ChainAttack, new Vector2(transform.position.x - 28, transform.position.y + 25), transform.rotation);
								AnalyticsPush("Strike1");
							}														
							
						// Flipped strikes log the same Strike names as their unflipped twins, so
						// analytics do not record facing.
						if(CurrentAnimation == "PunchL")
							{
								Instantiate(BrucePunchLBox, new Vector2(transform.position.x - 10, transform.position.y + 24), transform.rotation);
								AnalyticsPush("Strike1");
							}
							
						if(CurrentAnimation == "PunchR")
							{
								Instantiate(BrucePunchRBox, new Vector2(transform.position.x - 11, transform.position.y + 24), transform.rotation);
								AnalyticsPush("Strike2");
							}
							
						if(CurrentAnimation == "PlexPunch")
							{
								Instantiate(BrucePlexusPunchBox, new Vector2(transform.position.x - 15, transform.position.y + 22), transform.rotation);
								AnalyticsPush("Strike3");
							}
							
						if(CurrentAnimation == "Cotovelada")
							{
								Instantiate(BruceCotoveladaBox, new Vector2(transform.position.x - 13, transform.position.y + 25), transform.rotation);
								AnalyticsPush("Strike9");
							}
							
						if(CurrentAnimation == "LowKick")
							{
								Instantiate(BruceLowKickBox, new Vector2(transform.position.x - 17, transform.position.y + 23), transform.rotation);
								AnalyticsPush("Strike4");
							}
							
						if(CurrentAnimation == "HighPricedKick")
							{
								Instantiate(BruceHighPriceKickBox, new Vector2(transform.position.x - 14, transform.position.y + 26), transform.rotation);
								AnalyticsPush("Strike5");
							}
							
						if(CurrentAnimation == "TallyKick")
							{
								Instantiate(BruceTallykickBox, new Vector2(transform.position.x - 17, transform.position.y + 27), transform.rotation);
								AnalyticsPush("Strike6");
							}
							
						if(CurrentAnimation == "SpinTripKick")
							{
								Instantiate(BruceSpinKickBox, new Vector2(transform.position.x - 18, transform.position.y + 20), transform.rotation);
								AnalyticsPush("Strike7");
							}
							
						if(CurrentAnimation == "SuaveSweep")
							{
								Instantiate(BruceSuaveSweepBox, new Vector2(transform.position.x - 15, transform.position.y + 25), transform.rotation);
								AnalyticsPush("Strike8");
							}
							
						// Flipped PV moves, like the unflipped ones, push no analytics.
						if(CurrentAnimation == "SuperPV")
							{
								Instantiate(PVBrucePunchLBox, new Vector2(transform.position.x - 10, transform.position.y + 24), transform.rotation);
							}
							
						if(CurrentAnimation == "PunchLPV")
							{
								Instantiate(PVBrucePunchLBox, new Vector2(transform.position.x - 10, transform.position.y + 24), transform.rotation);
							}
							
						if(CurrentAnimation == "PunchRPV")
							{
								Instantiate(PVBrucePunchRBox, new Vector2(transform.position.x - 11, transform.position.y + 24), transform.rotation);
							}
							
						if(CurrentAnimation == "PlexPunchPV")
							{
								Instantiate(PVBrucePlexusPunchBox, new Vector2(transform.position.x - 15, transform.position.y + 22), transform.rotation);
							}
							
						if(CurrentAnimation == "CotoveladaPV")
							{
								Instantiate(PVBruceCotoveladaBox, new Vector2(transform.position.x - 13, transform.position.y + 25), transform.rotation);
							}
							
						if(CurrentAnimation == "LowKickPV")
							{
								Instantiate(PVBruceLowKickBox, new Vector2(transform.position.x - 17, transform.position.y + 23), transform.rotation);
							}
							
						if(CurrentAnimation == "HighPricedKickPV")
							{
								Instantiate(PVBruceHighPriceKickBox, new Vector2(transform.position.x - 14, transform.position.y + 26), transform.rotation);
							}
							
						if(CurrentAnimation == "TallyKickPV")
							{
								Instantiate(PVBruceTallykickBox, new Vector2(transform.position.x - 17, transform.position.y + 27), transform.rotation);
							}
							
						if(CurrentAnimation == "SpinTripKickPV")
							{
								Instantiate(PVBruceSpinKickBox, new Vector2(transform.position.x - 18, transform.position.y + 20), transform.rotation);
							}
							
						if(CurrentAnimation == "SuaveSweepPV")
							{
								Instantiate(PVBruceSuaveSweepBox, new Vector2(transform.position.x - 15, transform.position.y + 25), transform.rotation);
							}
							
						if(CurrentAnimation == "GrabPV")
							{
								Instantiate(PVBruceGrabBox, new Vector2(transform.position.x - 13, transform.position.y + 25), transform.rotation);
							}
					
						if(CurrentAnimation == "Weapon_ThrowPV")
							{
								// Negated throw offset: flipped Bruce at x = 100 puts PVThrowBox
								// at x = 0.
								Instantiate(PVThrowBox, new Vector2(transform.position.x - 100, transform.position.y + 25), transform.rotation);
							}
						
						if(CurrentAnimation == "Weapon_SwingPV")
							{
								Instantiate(PVBrucePunchLBox, new Vector2(transform.position.x - 10, transform.position.y + 24), transform.rotation);
							}
					
						// Flipped Grab uses -13, matching GrabPV's flipped offset.
						if(CurrentAnimation == "Grab")
							{
								Instantiate(BruceGrabBox, new Vector2(transform.position.x - 13, transform.position.y + 25), transform.rotation);
							}						
					}	
			}
		}	
	}
