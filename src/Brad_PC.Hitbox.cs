/*
 * Turns the character's current animation name into game effects: attack, grapple and pickup
 * hitboxes, food and drink recovery, status cures and buffs, usually paired with an analytics tag
 * and sometimes a sound. Hitbox first copies facing and turn counters into PC_HUD. It then runs a
 * chain of independent string comparisons against CurrentAnimation, and because no name repeats
 * within a branch, at most one block acts per call. Item blocks spawn a popup prefab parented to
 * the character and write HealthPoints, FightPoints or status fields directly. Attack blocks spawn
 * hitbox prefabs at offsets mirrored on x by FlipState, and nothing is remembered between calls.
 */
using UnityEngine;
public partial class Brad_PC : MonoBehaviour
{


    /// <summary>
    /// Reads CurrentAnimation, FlipState, the transform and MenuDatabase rows, and writes PC_HUD
    /// fields plus BleedTurn, BlindTurn, Poison, Armor, Speed, AcupTurn and MyWeapon. Every call
    /// whose name matches spawns a fresh object, so the number of boxes equals the number of calls
    /// made while that name is set.
    /// </summary>
    void Hitbox()
    {

        //Item Variables
        PC_HUD.AggressorFlip = FlipState;
        // Set to 100 on every call, whether or not any block below matches.
        PC_HUD.AttackOrder = 100;
        // These counters are copied before the item blocks below can change them. A cure or buff
        // that resets BlindTurn or AcupTurn in this same call reaches PC_HUD only on the next call
        // to Hitbox.
        PC_HUD.AtupTurn = AtupTurn;
        PC_HUD.AtdownTurn = AtdownTurn;
        PC_HUD.AcupTurn = AcupTurn;
        PC_HUD.BlindTurn = BlindTurn;

        //Extra Attack

        if (CurrentAnimation == "PickUp")
        {
            // Spawned 5 units above the character with no x offset, so it lands in the same place
            // for either facing, and no analytics tag is pushed.
            Instantiate(PickUpBox, new Vector2(transform.position.x, transform.position.y + 5), transform.rotation);
        }

        //Grapple Box

        if (CurrentAnimation == "GrapplePunch")
        {
            // Grapple boxes spawn exactly at the character's position with no offset, which is why
            // they are outside the FlipState branches and look the same in both facings.
            Instantiate(BradGrapplePunchBox, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            // The tag is pushed after the box exists, so a failure inside AnalyticsPush cannot
            // stop the hitbox.
            AnalyticsPush("Grapple1");
        }

        if (CurrentAnimation == "GrappleHeadbutt")
        {
            Instantiate(BradGrappleHeadbuttBox, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            AnalyticsPush("Grapple2");
        }

        if (CurrentAnimation == "BodySlam")
        {
            Instantiate(BradBodySlamBox, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            AnalyticsPush("Grapple3");
        }

        if (CurrentAnimation == "BrainBuster")
        {
            Instantiate(BradBrainBusterBox, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            AnalyticsPush("Grapple5");
        }

        // The analytics numbers do not follow code order: PileDriver sends Grapple4 while
        // BrainBuster above sends Grapple5.
        if (CurrentAnimation == "PileDriver")
        {
            Instantiate(BradPileDriverBox, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            AnalyticsPush("Grapple4");
        }

        if (CurrentAnimation == "MexPlex")
        {
            Instantiate(BradMexPlexBox, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            AnalyticsPush("Grapple6");
        }

        // Recovery items

        if (CurrentAnimation == "Apple")
        {
            // The popup rises General_Values.StandardStatus above the character and uses
            // Quaternion.identity so it stays upright whatever the character's rotation. Setting
            // the parent keeps its world position and makes it follow the character from then on.
            GameObject o = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            o.transform.parent = transform;
            AnalyticsPush("Apple");
            // GetComponentInChildren also searches the root object. If the Heal prefab has no
            // HealBase anywhere, _HB is null and the next line throws, after the popup and
            // analytics tag already exist.
            HealBase _HB = o.GetComponentInChildren<HealBase>();
            // Column 2 of the row is the heal amount, parsed with float.Parse. A row value of "25"
            // gives 25, while a non-numeric value throws and ends the rest of this call.
            _HB.Heal = float.Parse(MenuDatabase.Apple[2]);
            // The same parsed amount goes straight onto HealthPoints. With 90 HP, a cap of 100 and
            // an apple worth 25, HealthPoints becomes 115, since nothing in this method compares
            // it against PC_HUD.HPCap.
            PC_HUD.HealthPoints += float.Parse(MenuDatabase.Apple[2]);

        }

        // Same popup, heal and HealthPoints steps as Apple, driven by the Orange row.
        if (CurrentAnimation == "Orange")
        {
            GameObject o = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            o.transform.parent = transform;
            AnalyticsPush("Orange");
            HealBase _HB = o.GetComponentInChildren<HealBase>();
            _HB.Heal = float.Parse(MenuDatabase.Orange[2]);
            PC_HUD.HealthPoints += float.Parse(MenuDatabase.Orange[2]);

        }

        // Same pattern, reading column 2 of the HotDog row.
        if (CurrentAnimation == "HotDog")
        {
            GameObject o = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            o.transform.parent = transform;
            AnalyticsPush("HotDog");
            HealBase _HB = o.GetComponentInChildren<HealBase>();
            _HB.Heal = float.Parse(MenuDatabase.HotDog[2]);
            PC_HUD.HealthPoints += float.Parse(MenuDatabase.HotDog[2]);

        }

        // Same pattern, reading column 2 of the BBQRibs row.
        if (CurrentAnimation == "BBQRibs")
        {
            GameObject o = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            o.transform.parent = transform;
            AnalyticsPush("BBQRibs");
            HealBase _HB = o.GetComponentInChildren<HealBase>();
            _HB.Heal = float.Parse(MenuDatabase.BBQRibs[2]);
            PC_HUD.HealthPoints += float.Parse(MenuDatabase.BBQRibs[2]);

        }


        // Same pattern, reading column 2 of the MixedGreens row.
        if (CurrentAnimation == "MixedGreens")
        {
            GameObject o = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            o.transform.parent = transform;
            AnalyticsPush("MixedGreens");
            HealBase _HB = o.GetComponentInChildren<HealBase>();
            _HB.Heal = float.Parse(MenuDatabase.MixedGreens[2]);
            PC_HUD.HealthPoints += float.Parse(MenuDatabase.MixedGreens[2]);

        }

        // The three chicken sizes differ only in which MenuDatabase row supplies the amount.
        if (CurrentAnimation == "ChickenSm")
        {
            GameObject o = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            o.transform.parent = transform;
            AnalyticsPush("ChickenSm");
            HealBase _HB = o.GetComponentInChildren<HealBase>();
            _HB.Heal = float.Parse(MenuDatabase.ChickenSm[2]);
            PC_HUD.HealthPoints += float.Parse(MenuDatabase.ChickenSm[2]);

        }

        if (CurrentAnimation == "ChickenMd")
        {
            GameObject o = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            o.transform.parent = transform;
            AnalyticsPush("ChickenMd");
            HealBase _HB = o.GetComponentInChildren<HealBase>();
            _HB.Heal = float.Parse(MenuDatabase.ChickenMd[2]);
            PC_HUD.HealthPoints += float.Parse(MenuDatabase.ChickenMd[2]);

        }


        // Large chicken; ChickenLgx further down reuses this exact row and tag.
        if (CurrentAnimation == "ChickenLg")
        {
            GameObject o = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            o.transform.parent = transform;
            AnalyticsPush("ChickenLg");
            HealBase _HB = o.GetComponentInChildren<HealBase>();
            _HB.Heal = float.Parse(MenuDatabase.ChickenLg[2]);
            PC_HUD.HealthPoints += float.Parse(MenuDatabase.ChickenLg[2]);
        }


        // Recovery FP

        if (CurrentAnimation == "FPColaSm")
        {
            // FP drinks place the popup from PC_HUD.PlayerX and PlayerY rather than
            // transform.position, and use the Status prefab with StatusBase instead of Heal with
            // HealBase.
            GameObject o = Instantiate(Status, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), Quaternion.identity);
            o.transform.parent = transform;
            AnalyticsPush("FPColaSm");
            StatusBase _SB = o.GetComponentInChildren<StatusBase>();
            // Fight points come from column 3 of the row, not column 2 as for healing. The float
            // is turned back into text, so "10" shows as "+10FP" and "7.5" as "+7.5FP" under a
            // culture that uses a dot.
            _SB.Status = "+" + float.Parse(MenuDatabase.FPColaSm[3]) + "FP";
            // FP = 1 and pid = 99 are the values every FP block in this method writes.
            _SB.FP = 1;
            _SB.pid = 99;
            // Added without any clamp in this method, mirroring how HealthPoints is handled above.
            PC_HUD.FightPoints += float.Parse(MenuDatabase.FPColaSm[3]);

        }

        // Same as the small cola, reading the FPColaMd row.
        if (CurrentAnimation == "FPColaMd")
        {
            GameObject o = Instantiate(Status, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), Quaternion.identity);
            o.transform.parent = transform;
            AnalyticsPush("FPColaMd");
            StatusBase _SB = o.GetComponentInChildren<StatusBase>();
            _SB.Status = "+" + float.Parse(MenuDatabase.FPColaMd[3]) + "FP";
            _SB.FP = 1;
            _SB.pid = 99;
            PC_HUD.FightPoints += float.Parse(MenuDatabase.FPColaMd[3]);

        }


        // Same as the small cola, reading the FPColaLg row.
        if (CurrentAnimation == "FPColaLg")
        {
            GameObject o = Instantiate(Status, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), Quaternion.identity);
            o.transform.parent = transform;
            AnalyticsPush("FPColaLg");
            StatusBase _SB = o.GetComponentInChildren<StatusBase>();
            _SB.Status = "+" + float.Parse(MenuDatabase.FPColaLg[3]) + "FP";
            _SB.FP = 1;
            _SB.pid = 99;
            PC_HUD.FightPoints += float.Parse(MenuDatabase.FPColaLg[3]);

        }


        //Recovery Items
        if (CurrentAnimation == "StickyBandage")
        {
            // No popup prefab is spawned here. HealLabel runs and the bleed counter drops to 0,
            // ending any bleed turns left.
            HealLabel();
            BleedTurn = 0;

            // The sound that follows plays at world position (0,0,0) at Game_State.SF_Vol, so its
            // placement does not depend on where the character stands.
            AnalyticsPush("StickyBandage");

            //Audio

            AudioSource.PlayClipAtPoint(Bndg, new Vector3(0, 0, 0), Game_State.SF_Vol);

        }

        // Heals like the food items, then adds extra steps that the plain foods skip.
        if (CurrentAnimation == "FirstAidSm")
        {
            GameObject o = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            o.transform.parent = transform;
            AnalyticsPush("FirstAidSm");
            HealBase _HB = o.GetComponentInChildren<HealBase>();
            _HB.Heal = float.Parse(MenuDatabase.FirstAidSm[2]);
            PC_HUD.HealthPoints += float.Parse(MenuDatabase.FirstAidSm[2]);
            // Overrides the popup's MyCounter with 30 after HealBase has been fetched. Like the
            // other HealBase writes, this requires the prefab to carry that component.
            _HB.MyCounter = 30;
            // ClearBuffs runs after HealthPoints has been raised. HealLabel then runs last, so it
            // follows both the heal and the buff clearing.
            ClearBuffs();
            HealLabel();

        }

        if (CurrentAnimation == "FirstAidLg")
        {
            GameObject o = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            o.transform.parent = transform;
            AnalyticsPush("FirstAidLg");
            HealBase _HB = o.GetComponentInChildren<HealBase>();
            _HB.Heal = float.Parse(MenuDatabase.FirstAidLg[2]);
            PC_HUD.HealthPoints += float.Parse(MenuDatabase.FirstAidLg[2]);
            _HB.MyCounter = 30;
            ClearBuffs();
            HealLabel();

        }

        // AntidoteX zeroes both BlindTurn and Poison. PC_HUD.BlindTurn was already copied at the
        // top of this call, so the HUD still holds the old blind count until the next call.
        if (CurrentAnimation == "AntidoteX")
        {
            HealLabel();
            BlindTurn = 0;
            Poison = 0;

            AnalyticsPush("AntidoteX");

            //Audio

            AudioSource.PlayClipAtPoint(UseItm, new Vector3(0, 0, 0), Game_State.SF_Vol);

        }

        // EyeDrops clears only BlindTurn and leaves Poison unchanged, unlike AntidoteX.
        if (CurrentAnimation == "EyeDrops")
        {
            HealLabel();
            BlindTurn = 0;

            AnalyticsPush("EyeDrops");

            //Audio

            AudioSource.PlayClipAtPoint(EyeDrp, new Vector3(0, 0, 0), Game_State.SF_Vol);

        }

        if (CurrentAnimation == "RKOEnergy")
        {
            // Starts with the same heal popup and row-driven heal as the foods, using the
            // RKOEnergy row.
            GameObject o = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            o.transform.parent = transform;
            AnalyticsPush("RKOEnergy");
            HealBase _HB = o.GetComponentInChildren<HealBase>();
            _HB.Heal = float.Parse(MenuDatabase.RKOEnergy[2]);
            PC_HUD.HealthPoints += float.Parse(MenuDatabase.RKOEnergy[2]);

            // Armor is assigned, not added, so any armor left from an earlier item is replaced by
            // 50. HealthPoints also gains a flat 50 on top of the row amount, so a row value of 20
            // raises HP by 70 in total.
            Armor = 50;
            PC_HUD.HealthPoints += 50;
        }

        //Agility items

        if (CurrentAnimation == "TripleShot")
        {
            // Sets Speed to 1 and AcupTurn to 3. Both are plain assignments, so using it again
            // does not stack, and the HUD copy of AcupTurn updates only on the next call.
            Speed = 1;
            AcupTurn = 3;

            AnalyticsPush("TripleShot");

            //Audio

            AudioSource.PlayClipAtPoint(TripShot, new Vector3(0, 0, 0), Game_State.SF_Vol);

        }

        if (CurrentAnimation == "Ragingsky")
        {
            // SuperPoints is set to exactly 30, not increased, whatever it held before.
            PC_HUD.SuperPoints = 30;

            AnalyticsPush("Ragingsky");

            //Audio

            AudioSource.PlayClipAtPoint(UseItm, new Vector3(0, 0, 0), Game_State.SF_Vol);
            // Unlike the FP drinks, this status popup is placed from transform.position.
            GameObject o = Instantiate(Status, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            o.transform.parent = transform;
            StatusBase _SB = o.GetComponentInChildren<StatusBase>();
            // The popup is labelled "Revenge" and given StatusId 307, pid 99 and Pickle = true, so
            // it is set up differently from the FP popups, which use FP = 1.
            _SB.Status = "Revenge";
            _SB.StatusId = 307;
            _SB.pid = 99;
            _SB.Pickle = true;
        }

        // Reads the ChickenLg row and pushes the "ChickenLg" tag, so analytics cannot tell these
        // two animations apart.
        if (CurrentAnimation == "ChickenLgx")
        {
            GameObject o = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            o.transform.parent = transform;
            AnalyticsPush("ChickenLg");
            HealBase _HB = o.GetComponentInChildren<HealBase>();
            _HB.Heal = float.Parse(MenuDatabase.ChickenLg[2]);
            PC_HUD.HealthPoints += float.Parse(MenuDatabase.ChickenLg[2]);

        }


        // Reuses the ChickenMd row and its "ChickenMd" tag.
        if (CurrentAnimation == "ChickenMdx")
        {
            GameObject o = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            o.transform.parent = transform;
            AnalyticsPush("ChickenMd");
            HealBase _HB = o.GetComponentInChildren<HealBase>();
            _HB.Heal = float.Parse(MenuDatabase.ChickenMd[2]);
            PC_HUD.HealthPoints += float.Parse(MenuDatabase.ChickenMd[2]);

        }
        // Heals by the HotDog row amount and reports "HotDog".
        if (CurrentAnimation == "Tofudog")
        {
            GameObject o = Instantiate(Heal, new Vector2(transform.position.x, transform.position.y + General_Values.StandardStatus), Quaternion.identity);
            o.transform.parent = transform;
            AnalyticsPush("HotDog");
            HealBase _HB = o.GetComponentInChildren<HealBase>();
            _HB.Heal = float.Parse(MenuDatabase.HotDog[2]);
            PC_HUD.HealthPoints += float.Parse(MenuDatabase.HotDog[2]);

        }

        // Gives exactly what FPColaSm gives, reading the same row column 3, and reports as
        // "FPColaSm".
        if (CurrentAnimation == "Chocolatebar")
        {
            GameObject o = Instantiate(Status, new Vector2(PC_HUD.PlayerX, PC_HUD.PlayerY + General_Values.StandardStatus), Quaternion.identity);
            o.transform.parent = transform;
            AnalyticsPush("FPColaSm");
            StatusBase _SB = o.GetComponentInChildren<StatusBase>();
            _SB.Status = "+" + float.Parse(MenuDatabase.FPColaSm[3]) + "FP";
            _SB.FP = 1;
            _SB.pid = 99;
            PC_HUD.FightPoints += float.Parse(MenuDatabase.FPColaSm[3]);

        }

        if (CurrentAnimation == "Accusense")
        {
            // Only raises AcupTurn to 3, the same accuracy part of TripleShot, without touching
            // Speed.
            AcupTurn = 3;

            AnalyticsPush("Accusense");

            //Audio

            AudioSource.PlayClipAtPoint(UseItm, new Vector3(0, 0, 0), Game_State.SF_Vol);

        }

        if (CurrentAnimation == "Defenderade")
        {
            // A quarter of the HP cap, rounded up, goes to both Armor and HealthPoints. For HPCap
            // 150, 150 × 0.25 = 37.5, so 38 is added to each, and for HPCap 100 exactly 25. Armor
            // is added here, unlike the RKOEnergy assignment.
            Armor += Mathf.CeilToInt(PC_HUD.HPCap * .25f);
            PC_HUD.HealthPoints += Mathf.CeilToInt(PC_HUD.HPCap * .25f);

            AnalyticsPush("Defenderade");

            //Audio

            AudioSource.PlayClipAtPoint(DFendr, new Vector3(0, 0, 0), Game_State.SF_Vol);

        }

        if (CurrentAnimation == "Speeddemon")
        {
            // Sets only Speed to 1, the speed part of TripleShot.
            Speed = 1;

            AnalyticsPush("Speeddemon");

            //Audio

            AudioSource.PlayClipAtPoint(UseItm, new Vector3(0, 0, 0), Game_State.SF_Vol);

        }

        //Normal Attack Box
        if (FlipState == false)
        {
            // Unflipped boxes are offset to +x, and the flipped branch below uses the same
            // magnitudes with the sign reversed. With the character at (200, 50), QT1's box
            // appears at (210, 75) here and at (190, 75) when flipped.
            if (CurrentAnimation == "QT1")
            {
                // The Vector2 position becomes a Vector3 with z = 0. Hitboxes take the character's
                // rotation, unlike the item popups above.
                Instantiate(BradHitBox1, new Vector2(transform.position.x + 10, transform.position.y + 25), transform.rotation);
                AnalyticsPush("Strike1");
            }
            // QT2 sits 1 unit lower than QT1, and QT3 below is 14 out and 27 up.
            if (CurrentAnimation == "QT2")
            {
                Instantiate(BradHitBox2, new Vector2(transform.position.x + 10, transform.position.y + 24), transform.rotation);
                AnalyticsPush("Strike1");
            }
            if (CurrentAnimation == "QT3")
            {
                Instantiate(BradHitBox3, new Vector2(transform.position.x + 14, transform.position.y + 27), transform.rotation);
                AnalyticsPush("Strike1");
            }

            // Weapons
            if (CurrentAnimation == "Weapon_KnifeAttack")
            {

                // Knife, baton, pipe and two-by-four boxes all sit 20 units ahead at the same
                // height. The chain reaches 28 and the thrown knife starts at 18.
                Instantiate(KnifeAttack, new Vector2(transform.position.x + 20, transform.position.y + 25), transform.rotation);
                AnalyticsPush("Strike1");

            }

            if (CurrentAnimation == "Weapon_BatonAttack")
            {
                Instantiate(BatonAttack, new Vector2(transform.position.x + 20, transform.position.y + 25), transform.rotation);
                AnalyticsPush("Strike1");
            }

            if (CurrentAnimation == "Weapon_PipeAttack")
            {
                Instantiate(PipeAttack, new Vector2(transform.position.x + 20, transform.position.y + 25), transform.rotation);
                AnalyticsPush("Strike1");
            }

            if (CurrentAnimation == "Weapon_TwoXFourAttack")
            {
                Instantiate(TwoXFourAttack, new Vector2(transform.position.x + 20, transform.position.y + 25), transform.rotation);
                AnalyticsPush("Strike1");
            }
            if (CurrentAnimation == "Weapon_ChainAttack")
            {
                Instantiate(ChainAttack, new Vector2(transform.position.x + 28, transform.position.y + 25), transform.rotation);
                AnalyticsPush("Strike1");
            }

            // Throwing the knife spawns its projectile and then clears the weapon in both
            // PC_HUD.PCWeapon and MyWeapon, so later weapon checks see "None".
            if (CurrentAnimation == "Weapon_KnifeThrow")
            {
                Instantiate(KnifeThrow, new Vector2(transform.position.x + 18, transform.position.y + 25), transform.rotation);
                PC_HUD.PCWeapon = "None";
                MyWeapon = "None";
                AnalyticsPush("Strike1");

            }

            //Standard Attack
            if (CurrentAnimation == "HeelPunchL")
            {
                // Strike tags are not in code order: ToeKick reports Strike6 and Uppercut reports
                // Strike5.
                Instantiate(BradHeelLBox, new Vector2(transform.position.x + 10, transform.position.y + 25), transform.rotation);
                AnalyticsPush("Strike1");
            }

            if (CurrentAnimation == "HeelPunchR")
            {

                Instantiate(BradHeelRBox, new Vector2(transform.position.x + 10, transform.position.y + 24), transform.rotation);
                AnalyticsPush("Strike2");
            }

            if (CurrentAnimation == "DustyElbow")
            {

                Instantiate(BradDustyElbowBox, new Vector2(transform.position.x + 14, transform.position.y + 27), transform.rotation);
                AnalyticsPush("Strike3");
            }

            if (CurrentAnimation == "GutSmash")
            {
                Instantiate(BradGutSmashBox, new Vector2(transform.position.x + 11, transform.position.y + 21), transform.rotation);
                AnalyticsPush("Strike4");
            }

            if (CurrentAnimation == "ToeKick")
            {

                Instantiate(BradToeKickBox, new Vector2(transform.position.x + 14, transform.position.y + 27), transform.rotation);
                AnalyticsPush("Strike6");
            }

            if (CurrentAnimation == "Uppercut")
            {

                Instantiate(BradUppercutBox, new Vector2(transform.position.x + 12, transform.position.y + 30), transform.rotation);
                AnalyticsPush("Strike5");
            }

            //PV Attack Box
            if (CurrentAnimation == "SuperPV")
            {
                // None of the PV boxes push an analytics tag. SuperPV reuses the left heel punch
                // PV prefab and offset.
                Instantiate(PVBradHeelLBox, new Vector2(transform.position.x + 10, transform.position.y + 25), transform.rotation);
            }
            if (CurrentAnimation == "HeelPunchLPV")
            {
                Instantiate(PVBradHeelLBox, new Vector2(transform.position.x + 10, transform.position.y + 25), transform.rotation);
            }
            if (CurrentAnimation == "HeelPunchRPV")
            {
                Instantiate(PVBradHeelRBox, new Vector2(transform.position.x + 10, transform.position.y + 24), transform.rotation);
            }
            if (CurrentAnimation == "DustyElbowPV")
            {
                Instantiate(PVBradDustyElbowBox, new Vector2(transform.position.x + 14, transform.position.y + 27), transform.rotation);
            }
            if (CurrentAnimation == "GutSmashPV")
            {
                Instantiate(PVBradGutSmashBox, new Vector2(transform.position.x + 11, transform.position.y + 21), transform.rotation);
            }
            if (CurrentAnimation == "ToeKickPV")
            {
                // ToeKickPV spawns at (9, 22), closer and lower than the regular ToeKick box at
                // (14, 27).
                Instantiate(PVBradToeKickBox, new Vector2(transform.position.x + 9, transform.position.y + 22), transform.rotation);
            }
            if (CurrentAnimation == "UppercutPV")
            {
                Instantiate(PVBradUppercutBox, new Vector2(transform.position.x + 12, transform.position.y + 30), transform.rotation);
            }
            if (CurrentAnimation == "GrabPV")
            {

                Instantiate(PVBradGrabBox, new Vector2(transform.position.x + 11, transform.position.y + 25), transform.rotation);
            }
            //Item PV
            if (CurrentAnimation == "Weapon_ThrowPV")
            {

                // The throw PV box appears 100 units ahead, far beyond any melee offset.
                Instantiate(PVThrowBox, new Vector2(transform.position.x + 100, transform.position.y + 25), transform.rotation);
            }
            if (CurrentAnimation == "Weapon_SwingPV")
            {

                // The swing PV reuses the left heel punch PV box rather than a weapon-specific
                // one.
                Instantiate(PVBradHeelLBox, new Vector2(transform.position.x + 10, transform.position.y + 25), transform.rotation);
            }




            //Status Weapons

            if (CurrentAnimation == "Stab")
            {

                // Stab, Clobber and Thrash reuse the knife, baton and chain prefabs and offsets
                // from the weapon blocks above, all reporting Strike1.
                Instantiate(KnifeAttack, new Vector2(transform.position.x + 20, transform.position.y + 25), transform.rotation);
                AnalyticsPush("Strike1");
            }
            if (CurrentAnimation == "Clobber")
            {
                Instantiate(BatonAttack, new Vector2(transform.position.x + 20, transform.position.y + 25), transform.rotation);
                AnalyticsPush("Strike1");
            }
            if (CurrentAnimation == "Thrash")
            {

                Instantiate(ChainAttack, new Vector2(transform.position.x + 28, transform.position.y + 25), transform.rotation);
                AnalyticsPush("Strike1");
            }
            if (CurrentAnimation == "Grab")
            {

                // Grab spawns its box without an analytics tag, as do the PV boxes.
                Instantiate(BradGrabBox, new Vector2(transform.position.x + 11, transform.position.y + 25), transform.rotation);
            }





        }


        //Stage Flip
        if (FlipState == true)
        {
            // Mirror of the unflipped branch with every x offset negated and every y offset kept.
            // The block order differs from above, which changes nothing because only one animation
            // name can match.
            if (CurrentAnimation == "QT1")
            {
                Instantiate(BradHitBox1, new Vector2(transform.position.x - 10, transform.position.y + 25), transform.rotation);
                AnalyticsPush("Strike1");
            }
            if (CurrentAnimation == "QT2")
            {
                Instantiate(BradHitBox2, new Vector2(transform.position.x - 10, transform.position.y + 24), transform.rotation);
                AnalyticsPush("Strike1");
            }
            if (CurrentAnimation == "QT3")
            {
                Instantiate(BradHitBox3, new Vector2(transform.position.x - 14, transform.position.y + 27), transform.rotation);
                AnalyticsPush("Strike1");
            }
            // Weapons
            if (CurrentAnimation == "Weapon_KnifeAttack")
            {

                // Weapon boxes 20 units to the left, matching the +20 used when unflipped.
                Instantiate(KnifeAttack, new Vector2(transform.position.x - 20, transform.position.y + 25), transform.rotation);
                AnalyticsPush("Strike1");

            }

            if (CurrentAnimation == "Weapon_BatonAttack")
            {
                Instantiate(BatonAttack, new Vector2(transform.position.x - 20, transform.position.y + 25), transform.rotation);
                AnalyticsPush("Strike1");
            }

            if (CurrentAnimation == "Weapon_PipeAttack")
            {
                Instantiate(PipeAttack, new Vector2(transform.position.x - 20, transform.position.y + 25), transform.rotation);
                AnalyticsPush("Strike1");
            }

            if (CurrentAnimation == "Weapon_TwoXFourAttack")
            {
                Instantiate(TwoXFourAttack, new Vector2(transform.position.x - 20, transform.position.y + 25), transform.rotation);
                AnalyticsPush("Strike1");
            }
            if (CurrentAnimation == "Weapon_ChainAttack")
            {
                // Chain reach mirrored to −28.
                Instantiate(ChainAttack, new Vector2(transform.position.x - 28, transform.position.y + 25), transform.rotation);
                AnalyticsPush("Strike1");
            }

            if (CurrentAnimation == "Weapon_KnifeThrow")
            {
                // Clears the weapon in both places here too, so either facing leaves the character
                // unarmed after the throw.
                Instantiate(KnifeThrow, new Vector2(transform.position.x - 18, transform.position.y + 25), transform.rotation);
                PC_HUD.PCWeapon = "None";
                MyWeapon = "None";
                AnalyticsPush("Strike1");

            }

            //Status weapons
            if (CurrentAnimation == "Stab")
            {

                // Status weapons reuse the mirrored weapon prefabs and offsets.
                Instantiate(KnifeAttack, new Vector2(transform.position.x - 20, transform.position.y + 25), transform.rotation);
                AnalyticsPush("Strike1");

            }

            if (CurrentAnimation == "Clobber")
            {
                Instantiate(BatonAttack, new Vector2(transform.position.x - 20, transform.position.y + 25), transform.rotation);
                AnalyticsPush("Strike1");
            }


            if (CurrentAnimation == "Thrash")
            {
                Instantiate(ChainAttack, new Vector2(transform.position.x - 28, transform.position.y + 25), transform.rotation);
                AnalyticsPush("Strike1");
            }

            //Standard Attack
            if (CurrentAnimation == "HeelPunchL")
            {
                // Standard strikes use the same magnitudes and analytics tags as the unflipped
                // branch.
                Instantiate(BradHeelLBox, new Vector2(transform.position.x - 10, transform.position.y + 25), transform.rotation);
                AnalyticsPush("Strike1");
            }

            if (CurrentAnimation == "HeelPunchR")
            {

                Instantiate(BradHeelRBox, new Vector2(transform.position.x - 10, transform.position.y + 24), transform.rotation);
                AnalyticsPush("Strike2");
            }

            if (CurrentAnimation == "DustyElbow")
            {

                Instantiate(BradDustyElbowBox, new Vector2(transform.position.x - 14, transform.position.y + 27), transform.rotation);
                AnalyticsPush("Strike3");
            }

            if (CurrentAnimation == "GutSmash")
            {
                Instantiate(BradGutSmashBox, new Vector2(transform.position.x - 11, transform.position.y + 21), transform.rotation);
                AnalyticsPush("Strike4");
            }

            if (CurrentAnimation == "ToeKick")
            {

                Instantiate(BradToeKickBox, new Vector2(transform.position.x - 14, transform.position.y + 27), transform.rotation);
                AnalyticsPush("Strike6");
            }

            if (CurrentAnimation == "Uppercut")
            {

                Instantiate(BradUppercutBox, new Vector2(transform.position.x - 12, transform.position.y + 30), transform.rotation);
                AnalyticsPush("Strike5");
            }
            //PV Attack Box
            if (CurrentAnimation == "SuperPV")
            {
                // SuperPV again reuses the left heel punch PV box, now on the left side.
                Instantiate(PVBradHeelLBox, new Vector2(transform.position.x - 10, transform.position.y + 25), transform.rotation);
            }
            if (CurrentAnimation == "HeelPunchLPV")
            {
                Instantiate(PVBradHeelLBox, new Vector2(transform.position.x - 10, transform.position.y + 25), transform.rotation);
            }
            if (CurrentAnimation == "HeelPunchRPV")
            {
                Instantiate(PVBradHeelRBox, new Vector2(transform.position.x - 10, transform.position.y + 24), transform.rotation);
            }
            if (CurrentAnimation == "DustyElbowPV")
            {
                Instantiate(PVBradDustyElbowBox, new Vector2(transform.position.x - 14, transform.position.y + 27), transform.rotation);
            }
            if (CurrentAnimation == "GutSmashPV")
            {
                Instantiate(PVBradGutSmashBox, new Vector2(transform.position.x - 11, transform.position.y + 21), transform.rotation);
            }
            if (CurrentAnimation == "ToeKickPV")
            {
                // ToeKickPV keeps its own (−9, 22) offset, distinct from ToeKick's (−14, 27).
                Instantiate(PVBradToeKickBox, new Vector2(transform.position.x - 9, transform.position.y + 22), transform.rotation);
            }
            if (CurrentAnimation == "UppercutPV")
            {
                Instantiate(PVBradUppercutBox, new Vector2(transform.position.x - 12, transform.position.y + 30), transform.rotation);
            }
            if (CurrentAnimation == "GrabPV")
            {

                Instantiate(PVBradGrabBox, new Vector2(transform.position.x - 11, transform.position.y + 25), transform.rotation);
            }

            //Item PV
            if (CurrentAnimation == "Weapon_ThrowPV")
            {

                // Throw PV mirrored to 100 units to the left.
                Instantiate(PVThrowBox, new Vector2(transform.position.x - 100, transform.position.y + 25), transform.rotation);
            }
            if (CurrentAnimation == "Weapon_SwingPV")
            {

                // Swing PV mirrored, still using the left heel punch PV prefab.
                Instantiate(PVBradHeelLBox, new Vector2(transform.position.x - 10, transform.position.y + 25), transform.rotation);
            }

            //Status Weapons

            if (CurrentAnimation == "Grab")
            {

                // Grab mirrored to −11 with no analytics tag.
                Instantiate(BradGrabBox, new Vector2(transform.position.x - 11, transform.position.y + 25), transform.rotation);
            }

        }

    }


}
