/*
 * Builds the battle arena from two string choices and clears menu and HUD state. CSpawnStage reads
 * Stage1, first rolling a random entry from Stages when it is "None". It instantiates the one
 * prefab whose name matches, then does the same for Item1 with a second set of prefabs placed
 * lower. ResetStage sets a fixed group of freeze flags on MCursor and DMCursor back to false and
 * zeroes the PC_HUD selection and scene fields. Both methods work only through fields of the
 * partial class and the objects they name, and return nothing.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using TMPro;

public partial class BattleSpawner : MonoBehaviour
{

    /// <summary>
    /// Spawns at most one stage prefab and at most one item prefab per call. Each check is a
    /// separate if rather than an else-if chain, but the names compared are all distinct, so one
    /// value of Stage1 matches at most one block. A name with no block spawns no stage and raises
    /// no error. Stage1 must not be null on entry, because Equals is called on it directly.
    /// </summary>
    void CSpawnStage() 
    {
		// The random pick writes back into Stage1 and Stage1_N. A second call in the same state
		// therefore skips the roll and spawns the same stage again instead of choosing a new one.
		if(Stage1.Equals("None")) {
			// Unity's integer Random.Range excludes its upper bound, so the index is 1 to 21 and
			// Stages[0] is never picked. Stages needs at least 22 entries or the lookup throws.
			Stage1_N = UnityEngine.Random.Range (1, 22);
			// For example, a roll of 5 sets Stage1 to Stages[5]. That string then goes through the
			// same name checks below as a chosen stage would, so it must match one of them
			// exactly, case included, to produce a stage.
			Stage1 = Stages[Stage1_N];
		}
		//Gym Stages
			if(Stage1.Equals("Gym_01")) {
				// Every stage goes to the world origin with the spawner's own rotation and no
				// parent; the Vector2 is widened to a Vector3 with z of zero.
				Instantiate(Gym1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("Gym_02")) {
				Instantiate(Gym2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("Gym_03")) {
				Instantiate(Gym3, new Vector2(0, 0), transform.rotation);
			}

		//So-No 1 Stages
			if(Stage1.Equals("SoNo1_l1")) {
				// From here on each prefab field has the same name as the string it is tested
				// against, unlike the Gym block. Adding a stage means a prefab field and a
				// matching check here, plus an entry in Stages if it is to be reachable by the
				// random roll.
				Instantiate(SoNo1_l1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("SoNo1_l2")) {
				Instantiate(SoNo1_l2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("SoNo1_l3")) {
				Instantiate(SoNo1_l3, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("SoNo1_m1_1")) {
				Instantiate(SoNo1_m1_1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("SoNo1_m1_2")) {
				Instantiate(SoNo1_m1_2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("SoNo1_m2_1")) {
				Instantiate(SoNo1_m2_1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("SoNo1_m2_2")) {
				Instantiate(SoNo1_m2_2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("SoNo1_r1")) {
				Instantiate(SoNo1_r1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("SoNo1_r2")) {
				Instantiate(SoNo1_r2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("SoNo1_r3")) {
				Instantiate(SoNo1_r3, new Vector2(0, 0), transform.rotation);
			}

		//So-No 2 Stages
			if(Stage1.Equals("SoNo2_l1")) {
				Instantiate(SoNo2_l1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("SoNo2_l2")) {
				Instantiate(SoNo2_l2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("SoNo2_l3")) {
				Instantiate(SoNo2_l3, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("SoNo2_m1_1")) {
				Instantiate(SoNo2_m1_1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("SoNo2_m1_2")) {
				Instantiate(SoNo2_m1_2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("SoNo2_m2_1")) {
				Instantiate(SoNo2_m2_1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("SoNo2_m2_2")) {
				Instantiate(SoNo2_m2_2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("SoNo2_r1")) {
				Instantiate(SoNo2_r1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("SoNo2_r2")) {
				Instantiate(SoNo2_r2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("SoNo2_r3")) {
				Instantiate(SoNo2_r3, new Vector2(0, 0), transform.rotation);
			}


		//LEF 1 Stages
			if(Stage1.Equals("LEF1_l1")) {
				Instantiate(LEF1_l1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("LEF1_l2")) {
				Instantiate(LEF1_l2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("LEF1_l3")) {
				Instantiate(LEF1_l3, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("LEF1_m1_1")) {
				Instantiate(LEF1_m1_1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("LEF1_m1_2")) {
				Instantiate(LEF1_m1_2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("LEF1_m2_1")) {
				Instantiate(LEF1_m2_1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("LEF1_m2_2")) {
				Instantiate(LEF1_m2_2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("LEF1_r1")) {
				Instantiate(LEF1_r1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("LEF1_r2")) {
				Instantiate(LEF1_r2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("LEF1_r3")) {
				Instantiate(LEF1_r3, new Vector2(0, 0), transform.rotation);
			}

		//LEF 2 Stages
			if(Stage1.Equals("LEF2_l1")) {
				Instantiate(LEF2_l1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("LEF2_l2")) {
				Instantiate(LEF2_l2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("LEF2_l3")) {
				Instantiate(LEF2_l3, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("LEF2_m1_1")) {
				Instantiate(LEF2_m1_1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("LEF2_m1_2")) {
				Instantiate(LEF2_m1_2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("LEF2_m2_1")) {
				Instantiate(LEF2_m2_1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("LEF2_m2_2")) {
				Instantiate(LEF2_m2_2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("LEF2_r1")) {
				Instantiate(LEF2_r1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("LEF2_r2")) {
				Instantiate(LEF2_r2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("LEF2_r3")) {
				Instantiate(LEF2_r3, new Vector2(0, 0), transform.rotation);
			}

		//Central Town 1 Stages
			if(Stage1.Equals("CTown1_l1")) {
				// The ml entries are separate names from the m entries, so "CTown1_ml1" spawns
				// CTown1_ml1 and never CTown1_m1.
				Instantiate(CTown1_l1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("CTown1_l2")) {
				Instantiate(CTown1_l2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("CTown1_l3")) {
				Instantiate(CTown1_l3, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("CTown1_m1")) {
				Instantiate(CTown1_m1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("CTown1_m2")) {
				Instantiate(CTown1_m2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("CTown1_m3")) {
				Instantiate(CTown1_m3, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("CTown1_ml1")) {
				Instantiate(CTown1_ml1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("CTown1_ml2")) {
				Instantiate(CTown1_ml2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("CTown1_ml3")) {
				Instantiate(CTown1_ml3, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("CTown1_r1")) {
				Instantiate(CTown1_r1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("CTown1_r2")) {
				Instantiate(CTown1_r2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("CTown1_r3")) {
				Instantiate(CTown1_r3, new Vector2(0, 0), transform.rotation);
			}

		//Central Town 2 Stages
			if(Stage1.Equals("CTown2_l1")) {
				Instantiate(CTown2_l1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("CTown2_l2")) {
				Instantiate(CTown2_l2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("CTown2_l3")) {
				Instantiate(CTown2_l3, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("CTown2_m1")) {
				Instantiate(CTown2_m1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("CTown2_m2")) {
				Instantiate(CTown2_m2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("CTown2_m3")) {
				Instantiate(CTown2_m3, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("CTown2_r1")) {
				Instantiate(CTown2_r1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("CTown2_r2")) {
				Instantiate(CTown2_r2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("CTown2_r3")) {
				Instantiate(CTown2_r3, new Vector2(0, 0), transform.rotation);
			}

		//Park 1 Stages
			if(Stage1.Equals("Park1_l1")) {
				Instantiate(Park1_l1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("Park1_l2")) {
				Instantiate(Park1_l2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("Park1_l3")) {
				Instantiate(Park1_l3, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("Park1_m1")) {
				Instantiate(Park1_m1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("Park1_m2")) {
				Instantiate(Park1_m2, new Vector2(0, 0), transform.rotation);
			}

		//EFDR 1 Stages
			if(Stage1.Equals("EFDR1_l1")) {
				Instantiate(EFDR1_l1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("EFDR1_l2")) {
				Instantiate(EFDR1_l2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("EFDR1_m1")) {
				Instantiate(EFDR1_m1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("EFDR1_m2")) {
				Instantiate(EFDR1_m2, new Vector2(0, 0), transform.rotation);
			}

		//EFDR 2 Stages
			if(Stage1.Equals("EFDR2_l1")) {
				Instantiate(EFDR2_l1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("EFDR2_l2")) {
				Instantiate(EFDR2_l2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("EFDR2_l3")) {
				Instantiate(EFDR2_l3, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("EFDR2_m1")) {
				Instantiate(EFDR2_m1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("EFDR2_m2")) {
				Instantiate(EFDR2_m2, new Vector2(0, 0), transform.rotation);
			}

        //City Hall Stages
			if(Stage1.Equals("CityHall_l1")) {
				Instantiate(CityHall_l1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("CityHall_l2")) {
				Instantiate(CityHall_l2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("CityHall_m1")) {
				Instantiate(CityHall_m1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("CityHall_m2")) {
				Instantiate(CityHall_m2, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("CityHall_r1")) {
				Instantiate(CityHall_r1, new Vector2(0, 0), transform.rotation);
			}
			if(Stage1.Equals("CityHall_r2")) {
				Instantiate(CityHall_r2, new Vector2(0, 0), transform.rotation);
			}

		//Dump Bank Stage
			if(Stage1.Equals("DumpBank")) {
				// DumpBank is the one stage name with no underscore suffix; it is compared whole,
				// like the rest.
				Instantiate(DumpBank, new Vector2(0, 0), transform.rotation);
			}


		// Dropper1 is set to "Random" after the stage checks whichever branch ran, including when
		// none did.
		PC_HUD.Dropper1 = "Random";

		//Items
			if(Item1 == "BoxingBag") {
				// Items spawn 64 units below the origin where the stage was placed, with the same
				// rotation. With Item1 set to "Bench", for instance, a Bench copy appears at (0,
				// -64, 0).
				Instantiate(BoxingBag, new Vector2(0, -64), transform.rotation);
			}
			if(Item1 == "NewsBox") {
				Instantiate(NewsBox, new Vector2(0, -64), transform.rotation);
			}
			if(Item1 == "MailBox") {
				Instantiate(MailBox, new Vector2(0, -64), transform.rotation);
			}
			if(Item1 == "TrashCan") {
				Instantiate(TrashCan, new Vector2(0, -64), transform.rotation);
			}
			if(Item1 == "SodaMachine") {
				Instantiate(SodaMachine, new Vector2(0, -64), transform.rotation);
			}
			if(Item1 == "SnackMachine") {
				Instantiate(SnackMachine, new Vector2(0, -64), transform.rotation);
			}
			if(Item1 == "Bench") {
				Instantiate(Bench, new Vector2(0, -64), transform.rotation);
			}
			// The three Chopper names are distinct strings, so "Chopper2" spawns only Chopper2 and
			// not Chopper as well.
			if(Item1 == "Chopper") {
				Instantiate(Chopper, new Vector2(0, -64), transform.rotation);
			}
			if(Item1 == "Chopper2") {
				Instantiate(Chopper2, new Vector2(0, -64), transform.rotation);
			}
			if(Item1 == "Chopper3") {
				Instantiate(Chopper3, new Vector2(0, -64), transform.rotation);
			}
			if(Item1 == "NuBoxingBag") {
				Instantiate(NuBoxingBag, new Vector2(0, -64), transform.rotation);
			}
			if(Item1 == "Barriers") {
				Instantiate(Barriers, new Vector2(0, -64), transform.rotation);
			}
			if(Item1 == "ParkTrash") {
				Instantiate(ParkTrash, new Vector2(0, -64), transform.rotation);
			}
    }

	/// <summary>
	/// Puts the listed menu and HUD fields back to their cleared values. It creates and destroys
	/// nothing, so objects spawned by CSpawnStage stay in the scene.
	/// </summary>
	void ResetStage() {
        // Each MCursor freeze flag listed is set to false in one pass, so none of these flags
        // stays set after the reset. Flags not listed keep their values.
        MCursor.MFreeze = false;
        MCursor.CancelFrozen = false;
        MCursor.ConfirmFrozen = false;
        MCursor.ChoiceFrozen = false;
        MCursor.ArrowFrozen = false;
        MCursor.TextFrozen = false;
        MCursor.TurnFrozen = false;
        MCursor.FPFrozen = false;
        MCursor.MenuFrozen = false;
        MCursor.QTFrozen = false;
		// DMCursor has its own three flags, cleared the same way.
		DMCursor.DoNotFrozen = false;
		DMCursor.BlockTurnFrozen = false;
		DMCursor.CounterFrozen = false;
		// The three Dactive flags and the two scroll counters go back to false and 0, so a later
		// read sees the starting values.
		PC_HUD.Dactive1 = false;
		PC_HUD.Dactive2 = false;
		PC_HUD.Dactive3 = false;
		PC_HUD.Scroller = 0;
		PC_HUD.ScrollBat = 0;
		// SceneId becomes the empty string and SceneState becomes 0 in the same call, so code
		// reading either field after a reset sees both cleared together.
		PC_HUD.SceneId = string.Empty;
		PC_HUD.SceneState = 0;
	}
}
