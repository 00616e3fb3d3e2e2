/*
 * Turns the character's current animation name into its in-game effect, and is meant to be called
 * while that animation plays. It first copies the facing flag and several turn counters into the
 * shared PC_HUD. Item animations spawn a popup that is parented to the character, raise a PC_HUD
 * stat or a local field by an amount read from a MenuDatabase row, and often play a one-shot
 * sound. Attack animations spawn a hitbox prefab at a fixed offset from the character, and
 * FlipState mirrors the x offset. Every animation name is distinct, so at most one branch acts per
 * call, and most of them also log an AnalyticsPush tag.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class Lisa_PC : MonoBehaviour
{


    void Hitbox()
    {
        // These values are copied before any branch runs, so a branch that changes AcupTurn or
        // BlindTurn (TripleShot, Accusense, AntidoteX, EyeDrops) is not seen in PC_HUD until the
        // next call. AttackOrder is reset to 100 on every call, whatever the animation.
        PC_HUD.AggressorFlip = FlipState;
        PC_HUD.AttackOrder = 100;
        PC_HUD.AtupTurn = AtupTurn;
        PC_HUD.AtdownTurn = AtdownTurn;
        PC_HUD.AcupTurn = AcupTurn;
        PC_HUD.BlindTurn = BlindTurn;

        // Spawns the pick-up box 5 units above the character with no x offset, so it ignores
        // facing. It sends no analytics tag.
        if (CurrentAnimation == "PickUp") { Instantiate(PickUpBox, new Vector2(transform.position.x, transform.position.y + 5), transform.rotation); } //Pick Up




        // The hip-toss box sits at the character's own position, so facing does not move it. It is
        // the only grapple logged outside the facing blocks (Grapple4).
        if (CurrentAnimation == "HipToss") { Instantiate(LisaHipTossBox, new Vector2(transform.position.x, transform.position.y), transform.rotation); AnalyticsPush("Grapple4"); } //Hip Toss 


        // Food items follow one pattern. A Heal popup is spawned StandardStatus units above the
        // character and parented to it so it follows the character. The heal amount is column 2 of
        // the item's MenuDatabase row, which is parsed twice: once for the popup text and once for
        // the real HealthPoints increase. If Apple[2] is "20", the popup shows 20 and HealthPoints
        // rises by 20, with no cap applied here. A non-numeric entry makes float.Parse throw
        // before health changes, after the popup already exists.
        if (CurrentAnimation == "Apple") { //Apple
            GameObject MobPI12a = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            MobPI12a.transform.parent = transform;
            AnalyticsPush("Apple");
            // GetComponentInChildren also checks the spawned object itself. If the Heal prefab has
            // no HealBase, this returns null and the next line throws.
            HealBase MobPI12aa = MobPI12a.GetComponentInChildren<HealBase>();
            MobPI12aa.Heal = float.Parse(MenuDatabase.Apple[2]);
            PC_HUD.HealthPoints += float.Parse(MenuDatabase.Apple[2]);
        }


        // Same heal pattern as Apple, using the Orange row's column 2.
        if (CurrentAnimation == "Orange") { //Orange
            GameObject MobPI13a = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            MobPI13a.transform.parent = transform;
            AnalyticsPush("Orange");
            HealBase MobPI13aa = MobPI13a.GetComponentInChildren<HealBase>();
            MobPI13aa.Heal = float.Parse(MenuDatabase.Orange[2]);
            PC_HUD.HealthPoints += float.Parse(MenuDatabase.Orange[2]);
        }


        // Same heal pattern, using the HotDog row. Tofudog further down reuses this row and
        // analytics tag.
        if (CurrentAnimation == "HotDog") { //HotDog
            GameObject MobPI14a = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            MobPI14a.transform.parent = transform;
            AnalyticsPush("HotDog");
            HealBase MobPI14aa = MobPI14a.GetComponentInChildren<HealBase>();
            MobPI14aa.Heal = float.Parse(MenuDatabase.HotDog[2]);
            PC_HUD.HealthPoints += float.Parse(MenuDatabase.HotDog[2]);
        }



        // Same heal pattern, using the BBQRibs row's column 2.
        if (CurrentAnimation == "BBQRibs") { //BBQ Ribs
            GameObject MobPI15a = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            MobPI15a.transform.parent = transform;
            AnalyticsPush("BBQRibs");
            HealBase MobPI15aa = MobPI15a.GetComponentInChildren<HealBase>();
            MobPI15aa.Heal = float.Parse(MenuDatabase.BBQRibs[2]);
            PC_HUD.HealthPoints += float.Parse(MenuDatabase.BBQRibs[2]);
        }

        // Same heal pattern, using the MixedGreens row's column 2.
        if (CurrentAnimation == "MixedGreens") { //Mixed Greens
            GameObject MobPI16a = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            MobPI16a.transform.parent = transform;
            AnalyticsPush("MixedGreens");
            HealBase MobPI16aa = MobPI16a.GetComponentInChildren<HealBase>();
            MobPI16aa.Heal = float.Parse(MenuDatabase.MixedGreens[2]);
            PC_HUD.HealthPoints += float.Parse(MenuDatabase.MixedGreens[2]);
        }



        // Same heal pattern, using the ChickenSm row.
        if (CurrentAnimation == "ChickenSm") { //ChickenSm
			GameObject MobPI16b = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			MobPI16b.transform.parent = transform;
			AnalyticsPush("ChickenSm");
			HealBase MobPI16bb = MobPI16b.GetComponentInChildren<HealBase>();
			MobPI16bb.Heal =  float.Parse(MenuDatabase.ChickenSm[2]);
			PC_HUD.HealthPoints += float.Parse(MenuDatabase.ChickenSm[2]);
        }

        // Same heal pattern, using the ChickenMd row. ChickenMdx further down repeats it exactly,
        // including the tag.
        if (CurrentAnimation == "ChickenMd") { //ChickenMd
			GameObject MobPI16c = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			MobPI16c.transform.parent = transform;
			AnalyticsPush("ChickenMd");
			HealBase MobPI16cc = MobPI16c.GetComponentInChildren<HealBase>();
			MobPI16cc.Heal =  float.Parse(MenuDatabase.ChickenMd[2]);
			PC_HUD.HealthPoints += float.Parse(MenuDatabase.ChickenMd[2]);
        }

        // Same heal pattern, using the ChickenLg row. ChickenLgx further down repeats it exactly,
        // including the tag.
        if (CurrentAnimation == "ChickenLg") { //ChickenLg
			GameObject MobPI16d = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			MobPI16d.transform.parent = transform;
			AnalyticsPush("ChickenLg");
			HealBase MobPI16dd = MobPI16d.GetComponentInChildren<HealBase>();
			MobPI16dd.Heal =  float.Parse(MenuDatabase.ChickenLg[2]);
			PC_HUD.HealthPoints += float.Parse(MenuDatabase.ChickenLg[2]);
		}

        // FP drinks differ from food in three ways. They spawn the Status prefab, not Heal. They
        // position it from PC_HUD.PlayerX/PlayerY, not this transform. They read column 3, not
        // column 2. The label is built by string concatenation, so a value of 10 gives "+10FP".
        // The same parsed amount is added to PC_HUD.FightPoints.
        if (CurrentAnimation == "FPColaSm") { //FP Cola S
            GameObject MobPI17 = Instantiate(Status, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), Quaternion.identity);
            MobPI17.transform.parent = transform;
            AnalyticsPush("FPColaSm");
            StatusBase MobPI17b = MobPI17.GetComponentInChildren<StatusBase>();
            // Parsing and then concatenating normalises the text, so "10.0" is shown as "+10FP".
            MobPI17b.Status = "+" + float.Parse(MenuDatabase.FPColaSm[3]) + "FP";
            // FP = 1 and pid = 99 are set on every FP popup in this method. Keep them when adding
            // a similar drink.
            MobPI17b.FP = 1;
            MobPI17b.pid = 99;
            PC_HUD.FightPoints += float.Parse(MenuDatabase.FPColaSm[3]);
        }


        // Same as the small cola, reading FPColaMd column 3.
        if (CurrentAnimation == "FPColaMd") { //FP Cola M
            GameObject MobPI18 = Instantiate(Status, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), Quaternion.identity);
            MobPI18.transform.parent = transform;
            AnalyticsPush("FPColaMd");
            StatusBase MobPI18b = MobPI18.GetComponentInChildren<StatusBase>();
            MobPI18b.Status = "+" + float.Parse(MenuDatabase.FPColaMd[3]) + "FP";
            MobPI18b.FP = 1;
            MobPI18b.pid = 99;
            PC_HUD.FightPoints += float.Parse(MenuDatabase.FPColaMd[3]);
        }





        // Same as the small cola, reading FPColaLg column 3.
        if (CurrentAnimation == "FPColaLg") { //FP Cola L
            GameObject MobPI19 = Instantiate(Status, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), Quaternion.identity);
            MobPI19.transform.parent = transform;
            AnalyticsPush("FPColaLg");
            StatusBase MobPI19b = MobPI19.GetComponentInChildren<StatusBase>();
            MobPI19b.Status = "+" + float.Parse(MenuDatabase.FPColaLg[3]) + "FP";
            MobPI19b.FP = 1;
            MobPI19b.pid = 99;
            PC_HUD.FightPoints += float.Parse(MenuDatabase.FPColaLg[3]);
        }






        // Cures bleeding by zeroing BleedTurn. It spawns no popup; HealLabel gives the visual cue
        // instead. PlayClipAtPoint plays at the world origin, not at the character.
        if (CurrentAnimation == "StickyBandage") { //Sticky Bandage
            HealLabel();
            BleedTurn = 0;
            AnalyticsPush("StickyBandage");
            AudioSource.PlayClipAtPoint(Bndg, new Vector3(0, 0, 0), Game_State.SF_Vol);
        }





        // Heals like food, using FirstAidSm column 2. It also sets MyCounter on the popup to 30,
        // then calls ClearBuffs and HealLabel. The heal is applied to PC_HUD before ClearBuffs
        // runs.
        if (CurrentAnimation == "FirstAidSm") { //First Aid SM
            GameObject MobPI20 = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            MobPI20.transform.parent = transform;
            AnalyticsPush("FirstAidSm");
            HealBase MobPI20b = MobPI20.GetComponentInChildren<HealBase>();
            MobPI20b.Heal = float.Parse(MenuDatabase.FirstAidSm[2]);
            PC_HUD.HealthPoints += float.Parse(MenuDatabase.FirstAidSm[2]);
            MobPI20b.MyCounter = 30;
            ClearBuffs();
            HealLabel();}





        // Same steps as the small first-aid kit, reading FirstAidLg column 2.
        if (CurrentAnimation == "FirstAidLg") { //First Aid LG
            GameObject MobPI21 = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            MobPI21.transform.parent = transform;
            AnalyticsPush("FirstAidLg");
            HealBase MobPI21b = MobPI21.GetComponentInChildren<HealBase>();
            MobPI21b.Heal = float.Parse(MenuDatabase.FirstAidLg[2]);
            PC_HUD.HealthPoints += float.Parse(MenuDatabase.FirstAidLg[2]);
            MobPI21b.MyCounter = 30;
            ClearBuffs();
            HealLabel();}








        // Clears both blindness (BlindTurn) and Poison. EyeDrops below clears only BlindTurn.
        if (CurrentAnimation == "AntidoteX") { //Antidote X
            HealLabel();
            BlindTurn = 0;
            Poison = 0;
            AnalyticsPush("AntidoteX");
            AudioSource.PlayClipAtPoint(UseItm, new Vector3(0, 0, 0), Game_State.SF_Vol);
        }


        // Only BlindTurn is reset here; poison and bleeding are left as they are.
        if (CurrentAnimation == "EyeDrops") { //Eye Drops
            HealLabel();
            BlindTurn = 0;
            AnalyticsPush("EyeDrops");
            AudioSource.PlayClipAtPoint(EyeDrp, new Vector3(0, 0, 0), Game_State.SF_Vol);
        }




        // Heals by RKOEnergy column 2 like food, then assigns Armor = 50 and adds a further flat
        // 50 HealthPoints. The popup shows only the column value. If column 2 is "30", the popup
        // reads 30, HealthPoints rises by 80, and Armor becomes 50 whatever it was before.
        if (CurrentAnimation == "RKOEnergy") { //RKO Energy
            GameObject MobPI22 = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            MobPI22.transform.parent = transform;
            AnalyticsPush("RKOEnergy");
            HealBase MobPI22b = MobPI22.GetComponentInChildren<HealBase>();
            MobPI22b.Heal = float.Parse(MenuDatabase.RKOEnergy[2]);
            PC_HUD.HealthPoints += float.Parse(MenuDatabase.RKOEnergy[2]);
            Armor = 50;
            PC_HUD.HealthPoints += 50;

        }


        // Sets Speed to 1 and AcupTurn to 3 in one item. Accusense and Speeddemon below each set
        // only one of these.
        if (CurrentAnimation == "TripleShot") { //TripleShot
            Speed = 1;
            AcupTurn = 3;
            AnalyticsPush("TripleShot");
            AudioSource.PlayClipAtPoint(TripShot, new Vector3(0, 0, 0), Game_State.SF_Vol);
        }



        // SuperPoints is assigned 30, not added to, so any stored amount is replaced. It then
        // spawns a "Revenge" status popup with StatusId 307, pid 99 and Pickle set. Unlike the
        // colas, the popup is placed from this transform.
        if (CurrentAnimation == "Ragingsky") { //Ragingsky
            PC_HUD.SuperPoints = 30;
            AnalyticsPush("Ragingsky");
            AudioSource.PlayClipAtPoint(UseItm, new Vector3(0, 0, 0), Game_State.SF_Vol);

            GameObject MobPI22b = Instantiate(Status, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            MobPI22b.transform.parent = transform;
            StatusBase MobPI22bb = MobPI22b.GetComponentInChildren<StatusBase>();
            MobPI22bb.Status = "Revenge";
            MobPI22bb.StatusId = 307;
            MobPI22bb.pid = 99;
            MobPI22bb.Pickle = true;
        }

        // Gives the same heal and analytics tag as ChickenLg, so the two animations cannot be told
        // apart in analytics.
        if (CurrentAnimation == "ChickenLgx") { //ChickenLg
			GameObject MobPI16g = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			MobPI16g.transform.parent = transform;
			AnalyticsPush("ChickenLg");
			HealBase MobPI16gg = MobPI16g.GetComponentInChildren<HealBase>();
			MobPI16gg.Heal =  float.Parse(MenuDatabase.ChickenLg[2]);
			PC_HUD.HealthPoints += float.Parse(MenuDatabase.ChickenLg[2]);
		}

        // Gives the same heal and analytics tag as ChickenMd.
        if (CurrentAnimation == "ChickenMdx") { //ChickenMd
			GameObject MobPI16h = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
			MobPI16h.transform.parent = transform;
			AnalyticsPush("ChickenMd");
			HealBase MobPI16hh = MobPI16h.GetComponentInChildren<HealBase>();
			MobPI16hh.Heal =  float.Parse(MenuDatabase.ChickenMd[2]);
			PC_HUD.HealthPoints += float.Parse(MenuDatabase.ChickenMd[2]);
        }



        // Reads the HotDog row and logs "HotDog", so Tofudog's heal always equals the hot dog's.
        if (CurrentAnimation == "Tofudog") { //Tofudog
            GameObject MobPI16e = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            MobPI16e.transform.parent = transform;
            AnalyticsPush("HotDog");
			HealBase MobPI16ee = MobPI16e.GetComponentInChildren<HealBase>();
			MobPI16ee.Heal = float.Parse(MenuDatabase.HotDog[2]);
			PC_HUD.HealthPoints += float.Parse(MenuDatabase.HotDog[2]);
        }


        // A copy of the small cola branch: the same FPColaSm column 3 amount, label and "FPColaSm"
        // tag.
        if (CurrentAnimation == "Chocolatebar") { //Chocolate bar
			GameObject MobPI16i = Instantiate(Status, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), Quaternion.identity);
			MobPI16i.transform.parent = transform;
			AnalyticsPush("FPColaSm");
			StatusBase MobPI16ii = MobPI16i.GetComponentInChildren<StatusBase>();
			MobPI16ii.Status = "+" + float.Parse(MenuDatabase.FPColaSm[3]) + "FP";
			MobPI16ii.FP = 1;
			MobPI16ii.pid = 99;
			PC_HUD.FightPoints += float.Parse(MenuDatabase.FPColaSm[3]);
        }

        // Raises AcupTurn to 3 without touching Speed.
        if (CurrentAnimation == "Accusense") { //Accusense
            AcupTurn = 3;
            AnalyticsPush("Accusense");
            AudioSource.PlayClipAtPoint(UseItm, new Vector3(0, 0, 0), Game_State.SF_Vol);
        }

        // Adds a quarter of PC_HUD.HPCap, rounded up, to both Armor and HealthPoints. It adds
        // rather than assigns, so repeated use stacks. With HPCap 90, 90 × 0.25 = 22.5 rounds up
        // to 23, so each value rises by 23.
        if (CurrentAnimation == "Defenderade") { //Defenderade
            Armor = Armor + Mathf.CeilToInt(PC_HUD.HPCap * 0.25f);
            PC_HUD.HealthPoints = PC_HUD.HealthPoints + Mathf.CeilToInt(PC_HUD.HPCap * 0.25f);

            AnalyticsPush("Defenderade");
            AudioSource.PlayClipAtPoint(DFendr, new Vector3(0, 0, 0), Game_State.SF_Vol);
        }

        // Sets Speed to 1 only; AcupTurn is unchanged.
        if (CurrentAnimation == "Speeddemon") { //Speeddemon
            Speed = 1;
            AnalyticsPush("Speeddemon");
            AudioSource.PlayClipAtPoint(UseItm, new Vector3(0, 0, 0), Game_State.SF_Vol);
        }
























        // Attack hitboxes for the unflipped facing. X offsets are added to the position. The
        // flipped block below subtracts the same amounts, except for QT2 and the grapples. Every
        // box takes the character's rotation.
        if (!FlipState) {


            //ORIGINAL MOVES
            if (CurrentAnimation == "QT1") { Instantiate(LisaHitBox1, new Vector2(transform.position.x + 13, transform.position.y + 26), transform.rotation); AnalyticsPush("Strike1");  }
            // The QT variants and all weapon swings log the generic "Strike1" tag. Only the named
            // strikes below log a distinct number.
            if (CurrentAnimation == "QT2") { Instantiate(LisaHitBox2, new Vector2(transform.position.x + 13, transform.position.y + 26), transform.rotation); AnalyticsPush("Strike1");}
            if (CurrentAnimation == "QT3") { Instantiate(LisaHitBox3, new Vector2(transform.position.x + 13, transform.position.y + 25), transform.rotation); AnalyticsPush("Strike1"); }
            // Weapon boxes spawn 20 units ahead. Chain attacks spawn 28 ahead, which suggests a
            // longer reach.
            if (CurrentAnimation == "Weapon_KnifeAttack") { Instantiate(KnifeAttack, new Vector2(transform.position.x + 20, transform.position.y + 25), transform.rotation); AnalyticsPush("Strike1");}
            if (CurrentAnimation == "Weapon_BatonAttack") { Instantiate(BatonAttack, new Vector2(transform.position.x + 20, transform.position.y + 25), transform.rotation); AnalyticsPush("Strike1");}
            if (CurrentAnimation == "Weapon_PipeAttack") { Instantiate(PipeAttack, new Vector2(transform.position.x + 20, transform.position.y + 25), transform.rotation);  AnalyticsPush("Strike1");}
            if (CurrentAnimation == "Weapon_TwoXFourAttack") { Instantiate(TwoXFourAttack, new Vector2(transform.position.x + 20, transform.position.y + 25), transform.rotation);  AnalyticsPush("Strike1");}
            if (CurrentAnimation == "Weapon_ChainAttack") { Instantiate(ChainAttack, new Vector2(transform.position.x + 28, transform.position.y + 25), transform.rotation); AnalyticsPush("Strike1"); }
            // Throwing the knife sets both PC_HUD.PCWeapon and the local MyWeapon to "None". Both
            // must be cleared together or the HUD and this character would disagree about the
            // weapon.
            if (CurrentAnimation == "Weapon_KnifeThrow") { Instantiate(KnifeThrow, new Vector2(transform.position.x + 18, transform.position.y + 25), transform.rotation); PC_HUD.PCWeapon = "None"; MyWeapon = "None";  AnalyticsPush("Strike1"); }
             // Stab, Clobber and Thrash reuse the knife, baton and chain prefabs at the same
             // offsets as the weapon attacks. They differ only in the animation name.
             if (CurrentAnimation == "Stab") { Instantiate(KnifeAttack, new Vector2(transform.position.x + 20, transform.position.y + 25), transform.rotation); AnalyticsPush("Strike1");    }
            if (CurrentAnimation == "Clobber") { Instantiate(BatonAttack, new Vector2(transform.position.x + 20, transform.position.y + 25), transform.rotation);  AnalyticsPush("Strike1");}
            if (CurrentAnimation == "Thrash") { Instantiate(ChainAttack, new Vector2(transform.position.x + 28, transform.position.y + 25), transform.rotation); AnalyticsPush("Strike1"); }


            // Named strikes map to tags like this: JabL Strike1, JabR Strike2, ChinShot Strike3,
            // LegKick Strike4, Uppercut Strike5, DashingStraight Strike6, BodyBlows Strike7,
            // MidKick Strike8.
            if (CurrentAnimation == "JabL") { Instantiate(LisaJabLBox, new Vector2(transform.position.x + 13, transform.position.y + 26), transform.rotation); AnalyticsPush("Strike1");}


            // Same offset as JabL, with a different prefab and tag.
            if (CurrentAnimation == "JabR") { Instantiate(LisaJabRBox, new Vector2(transform.position.x + 13, transform.position.y + 26), transform.rotation); AnalyticsPush("Strike2"); }


            
            // Sits one unit lower than the jabs.
            if (CurrentAnimation == "ChinShot") { Instantiate(LisaChinshotBox, new Vector2(transform.position.x + 13, transform.position.y + 25), transform.rotation);  AnalyticsPush("Strike3");}



            // Lower and farther out than the punches, at +18, +23.
            if (CurrentAnimation == "LegKick") {  Instantiate(LisaLegKickBox, new Vector2(transform.position.x + 18, transform.position.y + 23), transform.rotation); AnalyticsPush("Strike4");}


            // The lowest strike in this block, at +15, +20.
            if (CurrentAnimation == "MidKick") { Instantiate(LisaMidKickBox, new Vector2(transform.position.x + 15, transform.position.y + 20), transform.rotation);  AnalyticsPush("Strike8");}


            // Placed 16 ahead at jab height.
            if (CurrentAnimation == "DashingStraight") {  Instantiate(LisaDashStraightBox, new Vector2(transform.position.x + 16, transform.position.y + 26), transform.rotation);  AnalyticsPush("Strike6");}


            // The highest box, at +12, +30.
            if (CurrentAnimation == "Uppercut") { Instantiate(LisaUppercutBox, new Vector2(transform.position.x + 12, transform.position.y + 30), transform.rotation); AnalyticsPush("Strike5"); }


            // Placed low and close, at +11, +18.
            if (CurrentAnimation == "BodyBlows") { Instantiate(LisaBodyBlowsBox, new Vector2(transform.position.x + 11, transform.position.y + 18), transform.rotation); AnalyticsPush("Strike7"); }



            //PV Moves
            if (CurrentAnimation == "SuperPV") { Instantiate(PVLisaJabLBox, new Vector2(transform.position.x + 13, transform.position.y + 26), transform.rotation); }

            // PV variants spawn PV prefabs at the same offsets as their normal counterparts and
            // log no analytics. SuperPV reuses the PV left-jab box.
            if (CurrentAnimation == "JabLPV") { Instantiate(PVLisaJabLBox, new Vector2(transform.position.x + 13, transform.position.y + 26), transform.rotation); }


            // Uses the PV right-jab prefab at the jab offset.
            if (CurrentAnimation == "JabRPV") { Instantiate(PVLisaJabRBox, new Vector2(transform.position.x + 13, transform.position.y + 26), transform.rotation); }



            // Uses the PV chin-shot prefab at the chin-shot offset.
            if (CurrentAnimation == "ChinShotPV") { Instantiate(PVLisaChinshotBox, new Vector2(transform.position.x + 13, transform.position.y + 25), transform.rotation); }



            // Uses the PV leg-kick prefab at the leg-kick offset.
            if (CurrentAnimation == "LegKickPV") { Instantiate(PVLisaLegKickBox, new Vector2(transform.position.x + 18, transform.position.y + 23), transform.rotation); }


            // Uses the PV mid-kick prefab at the mid-kick offset.
            if (CurrentAnimation == "MidKickPV") { Instantiate(PVLisaMidKickBox, new Vector2(transform.position.x + 15, transform.position.y + 20), transform.rotation); }


            // Uses the PV dashing-straight prefab at its normal offset.
            if (CurrentAnimation == "DashingStraightPV") { Instantiate(PVLisaDashStraightBox, new Vector2(transform.position.x + 16, transform.position.y + 26), transform.rotation); }


            // Uses the PV uppercut prefab at the uppercut offset.
            if (CurrentAnimation == "UppercutPV") { Instantiate(PVLisaUppercutBox, new Vector2(transform.position.x + 12, transform.position.y + 30), transform.rotation); }


            // Uses the PV body-blows prefab at the body-blows offset.
            if (CurrentAnimation == "BodyBlowsPV") { Instantiate(PVLisaBodyBlowsBox, new Vector2(transform.position.x + 11, transform.position.y + 18), transform.rotation); }

            // The PV grab uses the same offset as the normal Grab further down.
            if (CurrentAnimation == "GrabPV") { Instantiate(PVLisaGrabBox, new Vector2(transform.position.x + 11, transform.position.y + 25), transform.rotation); }
            // The thrown box starts 100 units ahead, far beyond any melee offset.
            if (CurrentAnimation == "Weapon_ThrowPV") { Instantiate(PVThrowBox, new Vector2(transform.position.x + 100, transform.position.y + 25), transform.rotation); }
            // The PV weapon swing reuses the PV chin-shot prefab and position rather than a weapon
            // prefab.
            if (CurrentAnimation == "Weapon_SwingPV") { Instantiate(PVLisaChinshotBox, new Vector2(transform.position.x + 13, transform.position.y + 25), transform.rotation); }

            //STRONG MOVES
            if (CurrentAnimation == "Grab") { Instantiate(LisaGrabBox, new Vector2(transform.position.x + 11, transform.position.y + 25), transform.rotation); }


            // Grapple boxes use no x offset and sit 3 units up, so the flipped block places them
            // identically. They log Grapple1 to Grapple3.
            if (CurrentAnimation == "KnucklePunch") { Instantiate(LisaKucklePunchBox, new Vector2(transform.position.x, transform.position.y + 3), transform.rotation); AnalyticsPush("Grapple1");}

            // Same placement as KnucklePunch, logging Grapple2.
            if (CurrentAnimation == "AbDestroyers") { Instantiate(LisaAbDestroyerBox, new Vector2(transform.position.x, transform.position.y + 3), transform.rotation); AnalyticsPush("Grapple2");}


            // Same placement as KnucklePunch, logging Grapple3.
            if (CurrentAnimation == "SkullCrusher") { Instantiate(LisaSkullCrusherBox, new Vector2(transform.position.x, transform.position.y + 3), transform.rotation); AnalyticsPush("Grapple3"); }

                

        }




        // Mirror of the block above for the flipped facing. It runs only when the previous block
        // did not, so each hitbox spawns at most once per call.
        if (FlipState) {

            //normal animations
            if (CurrentAnimation == "QT1") { Instantiate(LisaHitBox1, new Vector2(transform.position.x - 13, transform.position.y + 26), transform.rotation); AnalyticsPush("Strike1");  }
            // QT2 uses x−10, y+25 here but +13, +26 when unflipped. Its box therefore sits at a
            // different relative spot depending on facing.
            if (CurrentAnimation == "QT2") { Instantiate(LisaHitBox2, new Vector2(transform.position.x - 10, transform.position.y+25), transform.rotation); AnalyticsPush("Strike1");}
            // QT3 mirrors exactly, at −13, +25.
            if (CurrentAnimation == "QT3") {  Instantiate(LisaHitBox3, new Vector2(transform.position.x - 13, transform.position.y + 25), transform.rotation); AnalyticsPush("Strike1");}
            // Weapon boxes are 20 units behind the origin in this facing.
            if (CurrentAnimation == "Weapon_KnifeAttack") { Instantiate(KnifeAttack, new Vector2(transform.position.x - 20, transform.position.y + 25), transform.rotation); AnalyticsPush("Strike1");}
            if (CurrentAnimation == "Weapon_BatonAttack") { Instantiate(BatonAttack, new Vector2(transform.position.x - 20, transform.position.y + 25), transform.rotation); AnalyticsPush("Strike1");}
            if (CurrentAnimation == "Weapon_PipeAttack") { Instantiate(PipeAttack, new Vector2(transform.position.x - 20, transform.position.y + 25), transform.rotation); AnalyticsPush("Strike1");}
            if (CurrentAnimation == "Weapon_TwoXFourAttack") { Instantiate(TwoXFourAttack, new Vector2(transform.position.x - 20, transform.position.y + 25), transform.rotation); AnalyticsPush("Strike1");}
            // The chain is mirrored to −28.
            if (CurrentAnimation == "Weapon_ChainAttack") { Instantiate(ChainAttack, new Vector2(transform.position.x - 28, transform.position.y + 25), transform.rotation); AnalyticsPush("Strike1"); }
            // The flipped knife throw also clears PC_HUD.PCWeapon and MyWeapon, matching the
            // unflipped branch.
            if (CurrentAnimation == "Weapon_KnifeThrow") { Instantiate(KnifeThrow, new Vector2(transform.position.x - 18, transform.position.y + 25), transform.rotation); PC_HUD.PCWeapon = "None"; MyWeapon = "None";  AnalyticsPush("Strike1"); }


            // Stab reuses the knife prefab at −20, +25.
            if (CurrentAnimation == "Stab") { Instantiate(KnifeAttack, new Vector2(transform.position.x - 20, transform.position.y + 25), transform.rotation);     AnalyticsPush("Strike1"); }
            // Clobber reuses the baton prefab at −20, +25.
            if (CurrentAnimation == "Clobber") { Instantiate(BatonAttack, new Vector2(transform.position.x - 20, transform.position.y + 25), transform.rotation);   AnalyticsPush("Strike1"); }
            // Thrash reuses the chain prefab at −28, +25.
            if (CurrentAnimation == "Thrash") { Instantiate(ChainAttack, new Vector2(transform.position.x - 28, transform.position.y + 25), transform.rotation);     AnalyticsPush("Strike1"); }



            // Mirrored left jab, logging Strike1.
            if (CurrentAnimation == "JabL") { Instantiate(LisaJabLBox, new Vector2(transform.position.x - 13, transform.position.y + 26), transform.rotation); AnalyticsPush("Strike1");}



            // Mirrored right jab, logging Strike2.
            if (CurrentAnimation == "JabR") { Instantiate(LisaJabRBox, new Vector2(transform.position.x - 13, transform.position.y + 26), transform.rotation); AnalyticsPush("Strike2"); }



            // Mirrored chin shot, logging Strike3.
            if (CurrentAnimation == "ChinShot") { Instantiate(LisaChinshotBox, new Vector2(transform.position.x - 13, transform.position.y + 25), transform.rotation); AnalyticsPush("Strike3"); }



            // Mirrored leg kick at −18, logging Strike4.
            if (CurrentAnimation == "LegKick") { Instantiate(LisaLegKickBox, new Vector2(transform.position.x - 18, transform.position.y + 23), transform.rotation); AnalyticsPush("Strike4"); }


            // Mirrored mid kick at −15, logging Strike8.
            if (CurrentAnimation == "MidKick") { Instantiate(LisaMidKickBox, new Vector2(transform.position.x - 15, transform.position.y + 20), transform.rotation); AnalyticsPush("Strike8"); }


            // Mirrored dashing straight at −16, logging Strike6.
            if (CurrentAnimation == "DashingStraight") { Instantiate(LisaDashStraightBox, new Vector2(transform.position.x - 16, transform.position.y + 26), transform.rotation); AnalyticsPush("Strike6"); }


            // Mirrored uppercut at −12, +30, logging Strike5.
            if (CurrentAnimation == "Uppercut") { Instantiate(LisaUppercutBox, new Vector2(transform.position.x - 12, transform.position.y + 30), transform.rotation); AnalyticsPush("Strike5"); }


            // Mirrored body blows at −11, +18, logging Strike7.
            if (CurrentAnimation == "BodyBlows") { Instantiate(LisaBodyBlowsBox, new Vector2(transform.position.x - 11, transform.position.y + 18), transform.rotation); AnalyticsPush("Strike7"); }



            //PV Moves
            if (CurrentAnimation == "SuperPV") { Instantiate(PVLisaJabLBox, new Vector2(transform.position.x - 13, transform.position.y + 26), transform.rotation); }

            // The PV boxes mirror their normal counterparts and log no analytics, as in the
            // unflipped block.
            if (CurrentAnimation == "JabLPV") { Instantiate(PVLisaJabLBox, new Vector2(transform.position.x - 13, transform.position.y + 26), transform.rotation); }


            // Uses the PV right-jab prefab at −13, +26.
            if (CurrentAnimation == "JabRPV") { Instantiate(PVLisaJabRBox, new Vector2(transform.position.x - 13, transform.position.y + 26), transform.rotation); }



            // Uses the PV chin-shot prefab at −13, +25.
            if (CurrentAnimation == "ChinShotPV") { Instantiate(PVLisaChinshotBox, new Vector2(transform.position.x - 13, transform.position.y + 25), transform.rotation); }



            // Uses the PV leg-kick prefab at −18, +23.
            if (CurrentAnimation == "LegKickPV") { Instantiate(PVLisaLegKickBox, new Vector2(transform.position.x - 18, transform.position.y + 23), transform.rotation); }


            // Uses the PV mid-kick prefab at −15, +20.
            if (CurrentAnimation == "MidKickPV") { Instantiate(PVLisaMidKickBox, new Vector2(transform.position.x - 15, transform.position.y + 20), transform.rotation); }


            // Uses the PV dashing-straight prefab at −16, +26.
            if (CurrentAnimation == "DashingStraightPV") { Instantiate(PVLisaDashStraightBox, new Vector2(transform.position.x - 16, transform.position.y + 26), transform.rotation); }


            // Uses the PV uppercut prefab at −12, +30.
            if (CurrentAnimation == "UppercutPV") { Instantiate(PVLisaUppercutBox, new Vector2(transform.position.x - 12, transform.position.y + 30), transform.rotation); }


            // Uses the PV body-blows prefab at −11, +18.
            if (CurrentAnimation == "BodyBlowsPV") { Instantiate(PVLisaBodyBlowsBox, new Vector2(transform.position.x - 11, transform.position.y + 18), transform.rotation); }


            // The PV grab is mirrored to −11, +25.
            if (CurrentAnimation == "GrabPV") { Instantiate(PVLisaGrabBox, new Vector2(transform.position.x - 11, transform.position.y + 25), transform.rotation); }
            // The thrown box starts 100 units behind the origin in this facing.
            if (CurrentAnimation == "Weapon_ThrowPV") { Instantiate(PVThrowBox, new Vector2(transform.position.x - 100, transform.position.y + 25), transform.rotation); }
            // Reuses the PV chin-shot prefab and its mirrored offset.
            if (CurrentAnimation == "Weapon_SwingPV") { Instantiate(PVLisaChinshotBox, new Vector2(transform.position.x - 13, transform.position.y + 25), transform.rotation); }
            // Grab logs no analytics tag in either facing.
            if (CurrentAnimation == "Grab") { Instantiate(LisaGrabBox, new Vector2(transform.position.x - 11, transform.position.y + 25), transform.rotation); }



            // Grapple positions match the unflipped block exactly, because they have no x offset.
            if (CurrentAnimation == "KnucklePunch") { Instantiate(LisaKucklePunchBox, new Vector2(transform.position.x, transform.position.y + 3), transform.rotation); AnalyticsPush("Grapple1"); }

            // Same placement as KnucklePunch, logging Grapple2.
            if (CurrentAnimation == "AbDestroyers") { Instantiate(LisaAbDestroyerBox, new Vector2(transform.position.x, transform.position.y + 3), transform.rotation); AnalyticsPush("Grapple2"); }


            // Same placement as KnucklePunch, logging Grapple3.
            if (CurrentAnimation == "SkullCrusher") { Instantiate(LisaSkullCrusherBox, new Vector2(transform.position.x, transform.position.y + 3), transform.rotation);AnalyticsPush("Grapple3"); }
        }//flipped end





    }//hitbox



}//close
