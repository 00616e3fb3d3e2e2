/*
 * Builds a battle stage by instantiating one to three prefab chunks side by side and then an
 * optional prop. When Stage1 is "None", it first rolls an index Stage1_N with Random.Range and
 * stores Stages[Stage1_N] in Stage1. The range of that roll depends on SpawnPool and on whether
 * BT_Spawn.Enemy1_2 is "None". After the roll, SpawnPool may be replaced based on OV_Controller's
 * current area and point. The final SpawnPool and Stage1_N then pick one table branch, which
 * places chunks at x 0, 480 and 960 on y 0. Item1 picks a prop at (0, -64), PC_HUD.Dropper1
 * receives Item1_Drop, and Stage1_N ends at 99, which matches no table entry.
 */
using UnityEngine;

public partial class BattleSpawner : MonoBehaviour {

	/// <summary>
	/// Reads Stage1, SpawnPool, Stage1_N, Item1 and the static state on BT_Spawn and OV_Controller.
	/// Writes Stage1, Stage1_N, SpawnPool, Item1_X and PC_HUD.Dropper1. The objects it instantiates
	/// are not stored; each goes into world space at a fixed position with this object's rotation.
	/// </summary>
	void SpawnStage() {
		// The roll and the pool change happen only when Stage1 is "None". Otherwise Stage1_N is
		// used exactly as it stands on entry, so a caller that sets Stage1 must also set Stage1_N
		// to an index the pool's table handles, or no chunk is placed.
		if (Stage1 == "None") {
			// With no second enemy, every pool rolls a single-chunk index. Random.Range with int
			// arguments excludes the upper bound, so Range(1, 13) yields 1 to 12 and never 0 or
			// 13.
			if (BT_Spawn.Enemy1_2 == "None") {
				// The roll reads SpawnPool as it stands on entry. The area-based reassignment runs
				// afterwards, so the chunk table is chosen by the new pool while the index comes
				// from the old pool's range. Example: entering with SoNo1 in area 0 rolls 1 to 12,
				// then builds from the SoNo2 table with that index.
				if(SpawnPool == "SoNo1"){
					Stage1_N = Random.Range(1, 13);
					// Stage1 keeps the name found at the rolled index, while the tables below
					// branch on Stage1_N rather than on Stage1. Stages must hold at least 13
					// entries so that a roll of 12 stays in bounds.
					Stage1 = Stages[Stage1_N];
				}
				if(SpawnPool == "SoNo2"){
					// SoNo2 rolls the same 1 to 12 range as SoNo1, and both tables map those
					// indices to the same layout slots.
					Stage1_N = Random.Range(1, 13);
					Stage1 = Stages[Stage1_N];
				}
				// LEF1 and LEF2 also roll 1 to 12, so they reach single-chunk indices only.
				if(SpawnPool == "LEF1"){
					Stage1_N = Random.Range(1, 13);
					Stage1 = Stages[Stage1_N];
				}
				if(SpawnPool == "LEF2"){
					Stage1_N = Random.Range(1, 13);
					Stage1 = Stages[Stage1_N];
				}
				if(SpawnPool == "CTown1"){
					Stage1_N = Random.Range(1, 13);
					Stage1 = Stages[Stage1_N];
				}
				if(SpawnPool == "CTown1"){
					Stage1_N = Random.Range(1, 13);
					Stage1 = Stages[Stage1_N];
				}
				// Park1 rolls 1 to 4, which its table maps to Park1_l1, l2, l3 or m1. Park1_m2 at
				// index 5 lies outside this roll.
				if(SpawnPool == "Park1"){
					Stage1_N = Random.Range(1, 5);
					Stage1 = Stages[Stage1_N];
				}
				// EFDR1 rolls 1 or 2 here, which gives EFDR1_l2 or EFDR1_m1.
				if(SpawnPool == "EFDR1"){
					Stage1_N = Random.Range(1, 3);
					Stage1 = Stages[Stage1_N];
				}
				// EFDR2 rolls 1 to 3, which gives EFDR2_l2, EFDR2_l3 or EFDR2_m1.
				if(SpawnPool == "EFDR2"){
					Stage1_N = Random.Range(1, 4);
					Stage1 = Stages[Stage1_N];
				}
				// CityHall1 rolls 1 to 4, which gives CityHall_l2, m1, m2 or r1. The area 4, point
				// "6" override further down replaces this with index 0.
				if(SpawnPool == "CityHall1"){
					Stage1_N = Random.Range(1, 5);
					Stage1 = Stages[Stage1_N];
				}
			}
			else if (BT_Spawn.Enemy1_2 != "None") {
				// With a second enemy present, the SoNo, LEF, CTown, Park1 and CityHall1 pools
				// roll exactly as in the branch above. Only EFDR1 and EFDR2 change their range.
				if(SpawnPool == "SoNo1"){
					Stage1_N = Random.Range(1, 13);
					Stage1 = Stages[Stage1_N];
				}
				if(SpawnPool == "SoNo2"){
					Stage1_N = Random.Range(1, 13);
					Stage1 = Stages[Stage1_N];
				}
				if(SpawnPool == "LEF1"){
					Stage1_N = Random.Range(1, 13);
					Stage1 = Stages[Stage1_N];
				}
				if(SpawnPool == "LEF2"){
					Stage1_N = Random.Range(1, 13);
					Stage1 = Stages[Stage1_N];
				}
				if(SpawnPool == "CTown1"){
					Stage1_N = Random.Range(1, 13);
					Stage1 = Stages[Stage1_N];
				}
				if(SpawnPool == "CTown1"){
					Stage1_N = Random.Range(1, 13);
					Stage1 = Stages[Stage1_N];
				}
				if(SpawnPool == "Park1"){
					Stage1_N = Random.Range(1, 5);
					Stage1 = Stages[Stage1_N];
				}
				if(SpawnPool == "EFDR1"){
					// Range(14, 16) yields 14 or 15, and both are two-chunk layouts in the EFDR
					// tables. Stages therefore needs at least 16 entries for an index of 15.
					Stage1_N = Random.Range(14, 16);
					Stage1 = Stages[Stage1_N];
				}
				if(SpawnPool == "EFDR2"){
					// For EFDR2, index 14 places EFDR1_l1 and EFDR1_l2, and index 15 places
					// EFDR1_m1 and EFDR1_m2. Either roll therefore builds the stage from EFDR1
					// prefabs.
					Stage1_N = Random.Range(14, 16);
					Stage1 = Stages[Stage1_N];
				}
				if(SpawnPool == "CityHall1"){
					Stage1_N = Random.Range(1, 5);
					Stage1 = Stages[Stage1_N];
				}
			}
			// In area -2 the pool follows the last point: "2" gives SoNo1, "4" SoNo2, "7" LEF1 and
			// "14" CTown1. Any other point leaves SpawnPool as it was.
			if (OV_Controller.Current_Area == -2){
                if (OV_Controller.Last_Point == "2"){
                    SpawnPool = "SoNo1";
                }
                if (OV_Controller.Last_Point == "4"){
                    SpawnPool = "SoNo2";
                }
				if (OV_Controller.Last_Point == "7"){
                    SpawnPool = "LEF1";
                }
				if (OV_Controller.Last_Point == "14"){
                    SpawnPool = "CTown1";
                }
            }
            // In area 0 the pool alternates. If it is not SoNo1 it becomes SoNo1. If it already is
            // SoNo1, the else branch finds it differs from SoNo2 and switches it to SoNo2.
            // Example: SoNo1 on entry ends as SoNo2, while SoNo2 or LEF1 ends as SoNo1.
            if (OV_Controller.Current_Area == 0 && SpawnPool != "SoNo1"){
                SpawnPool = "SoNo1";
            }
            else if (OV_Controller.Current_Area == 0 && SpawnPool != "SoNo2"){
                SpawnPool = "SoNo2";
            }
			// Area 1 alternates LEF1 and LEF2 in the same way. The area values are exclusive, so
			// at most one of the three area blocks changes SpawnPool.
			if (OV_Controller.Current_Area == 1 && SpawnPool != "LEF1"){
                SpawnPool = "LEF1";
            }
            else if (OV_Controller.Current_Area == 1 && SpawnPool != "LEF2"){
                SpawnPool = "LEF2";
            }

		}

		// Each pool table is an if-else chain on Stage1_N. Indices 0 to 13 place one chunk at the
		// origin, 14 to 22 place two at x 0 and 480, and 23 to 27 place two or three at x 0, 480
		// and 960. An index no branch matches places nothing for that pool.
		if (SpawnPool == "SoNo1"){
			// Index 0 gives the same chunk as index 1. It is reached only when Stage1_N is preset,
			// because every roll in this method starts at 1.
			if (Stage1_N == 0) {
				Instantiate(SoNo1_l1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 1) {
				Instantiate(SoNo1_l1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 2) {
				Instantiate(SoNo1_l2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 3) {
				Instantiate(SoNo1_l3, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 4) {
				// Several indices share one prefab, which weights the roll. Over 1 to 12, m1_1
				// comes up on 4 and 5, m2_1 on 7, 8 and 9, and r1 on 10 and 11, so m2_1 has a 3 in
				// 12 chance and l1 only 1 in 12.
				Instantiate(SoNo1_m1_1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 5) {
				Instantiate(SoNo1_m1_1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 6) {
				Instantiate(SoNo1_m1_2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 7) {
				Instantiate(SoNo1_m2_1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 8) {
				Instantiate(SoNo1_m2_1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 9) {
				Instantiate(SoNo1_m2_1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 10) {
				Instantiate(SoNo1_r1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 11) {
				Instantiate(SoNo1_r1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 12) {
				Instantiate(SoNo1_r2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 13) {
				Instantiate(SoNo1_r3, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 14) {
				Instantiate(SoNo1_l1, new Vector2(0, 0), transform.rotation);
				// In two-chunk layouts the second prefab starts 480 units to the right of the
				// first, on the same y.
				Instantiate(SoNo1_l2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 15) {
				Instantiate(SoNo1_l2, new Vector2(0, 0), transform.rotation);
				Instantiate(SoNo1_l3, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 16) {
				Instantiate(SoNo1_l3, new Vector2(0, 0), transform.rotation);
				// Index 16 pairs the last left chunk with m1_2, bridging the l and m groups.
				Instantiate(SoNo1_m1_2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 17) {
				Instantiate(SoNo1_m1_1, new Vector2(0, 0), transform.rotation);
				Instantiate(SoNo1_m1_2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 18) {
				Instantiate(SoNo1_m1_2, new Vector2(0, 0), transform.rotation);
				Instantiate(SoNo1_m2_2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 19) {
				Instantiate(SoNo1_m2_1, new Vector2(0, 0), transform.rotation);
				Instantiate(SoNo1_m2_2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 20) {
				Instantiate(SoNo1_m2_2, new Vector2(0, 0), transform.rotation);
				Instantiate(SoNo1_r2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 21) {
				Instantiate(SoNo1_r1, new Vector2(0, 0), transform.rotation);
				Instantiate(SoNo1_r2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 22) {
				Instantiate(SoNo1_r2, new Vector2(0, 0), transform.rotation);
				Instantiate(SoNo1_r3, new Vector2(480, 0), transform.rotation);
			}
			// The three-chunk group starts a new if chain. Stage1_N holds a single value, so at
			// most one branch across both chains runs.
			if (Stage1_N == 23) {
				Instantiate(SoNo1_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(SoNo1_l2, new Vector2(480, 0), transform.rotation);
				// The third chunk sits at x 960, two steps of 480 from the origin.
				Instantiate(SoNo1_l3, new Vector2(960, 0), transform.rotation);
			}
			else if (Stage1_N == 24) {
				// Index 24 places the same pair as 17, 25 the same as 19, and 27 the same three
				// chunks as 23.
				Instantiate(SoNo1_m1_1, new Vector2(0, 0), transform.rotation);
				Instantiate(SoNo1_m1_2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 25) {
				Instantiate(SoNo1_m2_1, new Vector2(0, 0), transform.rotation);
				Instantiate(SoNo1_m2_2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 26) {
				Instantiate(SoNo1_r1, new Vector2(0, 0), transform.rotation);
				Instantiate(SoNo1_r2, new Vector2(480, 0), transform.rotation);
				Instantiate(SoNo1_r3, new Vector2(960, 0), transform.rotation);
			}
			else if (Stage1_N == 27) {
				Instantiate(SoNo1_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(SoNo1_l2, new Vector2(480, 0), transform.rotation);
				Instantiate(SoNo1_l3, new Vector2(960, 0), transform.rotation);
			}
		}

		// The SoNo2 table mirrors SoNo1 index for index with SoNo2 prefabs. The area 0 toggle
		// therefore changes the prefab set but not the layout for a given index.
		if (SpawnPool == "SoNo2"){
			if (Stage1_N == 0) {
				Instantiate(SoNo2_l1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 1) {
				Instantiate(SoNo2_l1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 2) {
				Instantiate(SoNo2_l2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 3) {
				Instantiate(SoNo2_l3, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 4) {
				Instantiate(SoNo2_m1_1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 5) {
				Instantiate(SoNo2_m1_1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 6) {
				Instantiate(SoNo2_m1_2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 7) {
				Instantiate(SoNo2_m2_1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 8) {
				Instantiate(SoNo2_m2_1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 9) {
				Instantiate(SoNo2_m2_1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 10) {
				Instantiate(SoNo2_r1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 11) {
				Instantiate(SoNo2_r1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 12) {
				Instantiate(SoNo2_r2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 13) {
				Instantiate(SoNo2_r3, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 14) {
				Instantiate(SoNo2_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(SoNo2_l2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 15) {
				Instantiate(SoNo2_l2, new Vector2(0, 0), transform.rotation);
				Instantiate(SoNo2_l3, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 16) {
				Instantiate(SoNo2_l3, new Vector2(0, 0), transform.rotation);
				Instantiate(SoNo2_m1_2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 17) {
				Instantiate(SoNo2_m1_1, new Vector2(0, 0), transform.rotation);
				Instantiate(SoNo2_m1_2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 18) {
				Instantiate(SoNo2_m1_2, new Vector2(0, 0), transform.rotation);
				Instantiate(SoNo2_m2_2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 19) {
				Instantiate(SoNo2_m2_1, new Vector2(0, 0), transform.rotation);
				Instantiate(SoNo2_m2_2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 20) {
				Instantiate(SoNo2_m2_2, new Vector2(0, 0), transform.rotation);
				Instantiate(SoNo2_r2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 21) {
				Instantiate(SoNo2_r1, new Vector2(0, 0), transform.rotation);
				Instantiate(SoNo2_r2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 22) {
				Instantiate(SoNo2_r2, new Vector2(0, 0), transform.rotation);
				Instantiate(SoNo2_r3, new Vector2(480, 0), transform.rotation);
			}
			// Three-chunk rows repeat SoNo1's pattern: 23 and 27 place l1, l2 and l3, and 26
			// places r1, r2 and r3.
			if (Stage1_N == 23) {
				Instantiate(SoNo2_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(SoNo2_l2, new Vector2(480, 0), transform.rotation);
				Instantiate(SoNo2_l3, new Vector2(960, 0), transform.rotation);
			}
			else if (Stage1_N == 24) {
				Instantiate(SoNo2_m1_1, new Vector2(0, 0), transform.rotation);
				Instantiate(SoNo2_m1_2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 25) {
				Instantiate(SoNo2_m2_1, new Vector2(0, 0), transform.rotation);
				Instantiate(SoNo2_m2_2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 26) {
				Instantiate(SoNo2_r1, new Vector2(0, 0), transform.rotation);
				Instantiate(SoNo2_r2, new Vector2(480, 0), transform.rotation);
				Instantiate(SoNo2_r3, new Vector2(960, 0), transform.rotation);
			}
			else if (Stage1_N == 27) {
				Instantiate(SoNo2_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(SoNo2_l2, new Vector2(480, 0), transform.rotation);
				Instantiate(SoNo2_l3, new Vector2(960, 0), transform.rotation);
			}
		}

		// LEF1 uses the same index layout as the SoNo tables and draws LEF1 prefabs. A 1 to 12
		// roll lands on single chunks from l1 to r2.
		if (SpawnPool == "LEF1"){
			if (Stage1_N == 0) {
				Instantiate(LEF1_l1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 1) {
				Instantiate(LEF1_l1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 2) {
				Instantiate(LEF1_l2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 3) {
				Instantiate(LEF1_l3, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 4) {
				Instantiate(LEF1_m1_1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 5) {
				Instantiate(LEF1_m1_1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 6) {
				Instantiate(LEF1_m1_2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 7) {
				Instantiate(LEF1_m2_1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 8) {
				Instantiate(LEF1_m2_1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 9) {
				Instantiate(LEF1_m2_1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 10) {
				Instantiate(LEF1_r1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 11) {
				Instantiate(LEF1_r1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 12) {
				Instantiate(LEF1_r2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 13) {
				Instantiate(LEF1_r3, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 14) {
				Instantiate(LEF1_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF1_l2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 15) {
				Instantiate(LEF1_l2, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF1_l3, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 16) {
				Instantiate(LEF1_l3, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF1_m1_2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 17) {
				Instantiate(LEF1_m1_1, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF1_m1_2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 18) {
				Instantiate(LEF1_m1_2, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF1_m2_2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 19) {
				Instantiate(LEF1_m2_1, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF1_m2_2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 20) {
				Instantiate(LEF1_m2_2, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF1_r2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 21) {
				Instantiate(LEF1_r1, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF1_r2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 22) {
				Instantiate(LEF1_r2, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF1_r3, new Vector2(480, 0), transform.rotation);
			}
			if (Stage1_N == 23) {
				Instantiate(LEF1_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF1_l2, new Vector2(480, 0), transform.rotation);
				Instantiate(LEF1_l3, new Vector2(960, 0), transform.rotation);
			}
			else if (Stage1_N == 24) {
				Instantiate(LEF1_m1_1, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF1_m1_2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 25) {
				Instantiate(LEF1_m2_1, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF1_m2_2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 26) {
				Instantiate(LEF1_r1, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF1_r2, new Vector2(480, 0), transform.rotation);
				Instantiate(LEF1_r3, new Vector2(960, 0), transform.rotation);
			}
			else if (Stage1_N == 27) {
				Instantiate(LEF1_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF1_l2, new Vector2(480, 0), transform.rotation);
				Instantiate(LEF1_l3, new Vector2(960, 0), transform.rotation);
			}
		}

		// LEF2 draws the same range as LEF1 above, and this table maps indices the same way.
		if (SpawnPool == "LEF2"){
			// Index 0 here is again reached only through a preset Stage1_N, since LEF2 also rolls
			// from 1.
			if (Stage1_N == 0) {
				Instantiate(LEF2_l1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 1) {
				Instantiate(LEF2_l1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 2) {
				Instantiate(LEF2_l2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 3) {
				Instantiate(LEF2_l3, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 4) {
				Instantiate(LEF2_m1_1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 5) {
				Instantiate(LEF2_m1_1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 6) {
				Instantiate(LEF2_m1_2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 7) {
				Instantiate(LEF2_m2_1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 8) {
				Instantiate(LEF2_m2_1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 9) {
				Instantiate(LEF2_m2_1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 10) {
				Instantiate(LEF2_r1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 11) {
				Instantiate(LEF2_r1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 12) {
				Instantiate(LEF2_r2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 13) {
				Instantiate(LEF2_r3, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 14) {
				// From 14 up, LEF2 forms the same pairs and rows as LEF1 at the same indices.
				Instantiate(LEF2_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF2_l2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 15) {
				Instantiate(LEF2_l2, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF2_l3, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 16) {
				Instantiate(LEF2_l3, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF2_m1_2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 17) {
				Instantiate(LEF2_m1_1, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF2_m1_2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 18) {
				Instantiate(LEF2_m1_2, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF2_m2_2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 19) {
				Instantiate(LEF2_m2_1, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF2_m2_2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 20) {
				Instantiate(LEF2_m2_2, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF2_r2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 21) {
				Instantiate(LEF2_r1, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF2_r2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 22) {
				Instantiate(LEF2_r2, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF2_r3, new Vector2(480, 0), transform.rotation);
			}
			if (Stage1_N == 23) {
				Instantiate(LEF2_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF2_l2, new Vector2(480, 0), transform.rotation);
				Instantiate(LEF2_l3, new Vector2(960, 0), transform.rotation);
			}
			else if (Stage1_N == 24) {
				Instantiate(LEF2_m1_1, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF2_m1_2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 25) {
				Instantiate(LEF2_m2_1, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF2_m2_2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 26) {
				Instantiate(LEF2_r1, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF2_r2, new Vector2(480, 0), transform.rotation);
				Instantiate(LEF2_r3, new Vector2(960, 0), transform.rotation);
			}
			else if (Stage1_N == 27) {
				Instantiate(LEF2_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(LEF2_l2, new Vector2(480, 0), transform.rotation);
				Instantiate(LEF2_l3, new Vector2(960, 0), transform.rotation);
			}
		}

		// CTown1 uses only ml1 and ml2 across the middle range. Indices 4, 5, 7, 8 and 9 give ml1,
		// and 6 gives ml2, so a 1 to 12 roll lands on ml1 5 times in 12.
		if (SpawnPool == "CTown1") {
			if (Stage1_N == 0) {
				Instantiate(CTown1_l1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 1) {
				Instantiate(CTown1_l1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 2) {
				Instantiate(CTown1_l2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 3) {
				Instantiate(CTown1_l3, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 4) {
				Instantiate(CTown1_ml1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 5) {
				Instantiate(CTown1_ml1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 6) {
				Instantiate(CTown1_ml2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 7) {
				Instantiate(CTown1_ml1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 8) {
				Instantiate(CTown1_ml1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 9) {
				Instantiate(CTown1_ml1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 10) {
				Instantiate(CTown1_r1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 11) {
				Instantiate(CTown1_r1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 12) {
				Instantiate(CTown1_r2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 13) {
				Instantiate(CTown1_r3, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 14) {
				Instantiate(CTown1_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_l2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 15) {
				Instantiate(CTown1_l2, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_l3, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 16) {
				Instantiate(CTown1_l3, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_ml2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 17) {
				Instantiate(CTown1_ml1, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_ml2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 18) {
				// Index 18 places ml2 twice, at x 0 and x 480.
				Instantiate(CTown1_ml2, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_ml2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 19) {
				Instantiate(CTown1_ml1, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_ml2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 20) {
				Instantiate(CTown1_ml2, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_r2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 21) {
				Instantiate(CTown1_r1, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_r2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 22) {
				Instantiate(CTown1_r2, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_r3, new Vector2(480, 0), transform.rotation);
			}
			if (Stage1_N == 23) {
				Instantiate(CTown1_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_l2, new Vector2(480, 0), transform.rotation);
				Instantiate(CTown1_l3, new Vector2(960, 0), transform.rotation);
			}
			else if (Stage1_N == 24) {
				Instantiate(CTown1_ml1, new Vector2(0, 0), transform.rotation);
				// Indices 24 and 25 place the same ml1, ml2 pair, which also appears at 17 and 19.
				Instantiate(CTown1_ml2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 25) {
				Instantiate(CTown1_ml1, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_ml2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 26) {
				Instantiate(CTown1_r1, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_r2, new Vector2(480, 0), transform.rotation);
				Instantiate(CTown1_r3, new Vector2(960, 0), transform.rotation);
			}
			else if (Stage1_N == 27) {
				Instantiate(CTown1_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_l2, new Vector2(480, 0), transform.rotation);
				Instantiate(CTown1_l3, new Vector2(960, 0), transform.rotation);
			}
		}
		// The CTown2 branch reuses the CTown1 prefabs with the same index mapping as the CTown1
		// table, so both pools build identical stages for a given index.
		if (SpawnPool == "CTown2") {
			if (Stage1_N == 0) {
				Instantiate(CTown1_l1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 1) {
				Instantiate(CTown1_l1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 2) {
				Instantiate(CTown1_l2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 3) {
				Instantiate(CTown1_l3, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 4) {
				Instantiate(CTown1_ml1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 5) {
				Instantiate(CTown1_ml1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 6) {
				Instantiate(CTown1_ml2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 7) {
				Instantiate(CTown1_ml1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 8) {
				Instantiate(CTown1_ml1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 9) {
				Instantiate(CTown1_ml1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 10) {
				Instantiate(CTown1_r1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 11) {
				Instantiate(CTown1_r1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 12) {
				Instantiate(CTown1_r2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 13) {
				Instantiate(CTown1_r3, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 14) {
				Instantiate(CTown1_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_l2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 15) {
				Instantiate(CTown1_l2, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_l3, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 16) {
				Instantiate(CTown1_l3, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_ml2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 17) {
				Instantiate(CTown1_ml1, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_ml2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 18) {
				Instantiate(CTown1_ml2, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_ml2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 19) {
				Instantiate(CTown1_ml1, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_ml2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 20) {
				Instantiate(CTown1_ml2, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_r2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 21) {
				Instantiate(CTown1_r1, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_r2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 22) {
				Instantiate(CTown1_r2, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_r3, new Vector2(480, 0), transform.rotation);
			}
			if (Stage1_N == 23) {
				Instantiate(CTown1_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_l2, new Vector2(480, 0), transform.rotation);
				Instantiate(CTown1_l3, new Vector2(960, 0), transform.rotation);
			}
			else if (Stage1_N == 24) {
				Instantiate(CTown1_ml1, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_ml2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 25) {
				Instantiate(CTown1_ml1, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_ml2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 26) {
				Instantiate(CTown1_r1, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_r2, new Vector2(480, 0), transform.rotation);
				Instantiate(CTown1_r3, new Vector2(960, 0), transform.rotation);
			}
			else if (Stage1_N == 27) {
				Instantiate(CTown1_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(CTown1_l2, new Vector2(480, 0), transform.rotation);
				Instantiate(CTown1_l3, new Vector2(960, 0), transform.rotation);
			}
		}

		// Park1 has single chunks at 0 to 5 and multi-chunk layouts only at 14, 15, 16 and 23.
		// Indices 6 to 13 and 17 to 22 place no chunk for this pool.
		if (SpawnPool == "Park1") {
			if (Stage1_N == 0) {
				Instantiate(Park1_l1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 1) {
				Instantiate(Park1_l1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 2) {
				Instantiate(Park1_l2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 3) {
				Instantiate(Park1_l3, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 4) {
				Instantiate(Park1_m1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 5) {
				Instantiate(Park1_m2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 14) {
				Instantiate(Park1_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(Park1_l2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 15) {
				Instantiate(Park1_l2, new Vector2(0, 0), transform.rotation);
				Instantiate(Park1_l3, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 16) {
				// Index 16 pairs Park1_m1 and Park1_m2. No Park1 layout places a right-side chunk.
				Instantiate(Park1_m1, new Vector2(0, 0), transform.rotation);
				Instantiate(Park1_m2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 23) {
				Instantiate(Park1_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(Park1_l2, new Vector2(480, 0), transform.rotation);
				Instantiate(Park1_l3, new Vector2(960, 0), transform.rotation);
			}
		}

		// EFDR1's singles run from 0 to 3. Its 16, 23 and 24 layouts mix in EFDR2 prefabs, so
		// those stages combine both sets. The 1 to 2 roll lands on l2 or m1, and the 14 to 15 roll
		// lands on the l1, l2 pair or the m1, m2 pair.
		if (SpawnPool == "EFDR1") {
			if (Stage1_N == 0) {
				Instantiate(EFDR1_l1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 1) {
				Instantiate(EFDR1_l2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 2) {
				Instantiate(EFDR1_m1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 3) {
				Instantiate(EFDR1_m2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 14) {
				Instantiate(EFDR1_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(EFDR1_l2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 15) {
				Instantiate(EFDR1_m1, new Vector2(0, 0), transform.rotation);
				Instantiate(EFDR1_m2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 16) {
				Instantiate(EFDR2_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(EFDR2_l2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 23) {
				Instantiate(EFDR1_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(EFDR1_m1, new Vector2(480, 0), transform.rotation);
				// Row 23 ends with EFDR2_l1 at x 960 after two EFDR1 chunks, and row 24 does the
				// same with EFDR2_l2.
				Instantiate(EFDR2_l1, new Vector2(960, 0), transform.rotation);
			}
			else if (Stage1_N == 24) {
				Instantiate(EFDR1_l2, new Vector2(0, 0), transform.rotation);
				Instantiate(EFDR1_m2, new Vector2(480, 0), transform.rotation);
				Instantiate(EFDR2_l2, new Vector2(960, 0), transform.rotation);
			}
		}
		
		// EFDR2 has five single chunks at 0 to 4. Its multi-chunk entries 14, 15, 16, 23 and 24
		// match EFDR1's prefab for prefab.
		if (SpawnPool == "EFDR2") {
			if (Stage1_N == 0) {
				Instantiate(EFDR2_l1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 1) {
				Instantiate(EFDR2_l2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 2) {
				Instantiate(EFDR2_l3, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 3) {
				Instantiate(EFDR2_m1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 4) {
				Instantiate(EFDR2_m2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 14) {
				Instantiate(EFDR1_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(EFDR1_l2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 15) {
				Instantiate(EFDR1_m1, new Vector2(0, 0), transform.rotation);
				Instantiate(EFDR1_m2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 16) {
				Instantiate(EFDR2_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(EFDR2_l2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 23) {
				Instantiate(EFDR1_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(EFDR1_m1, new Vector2(480, 0), transform.rotation);
				Instantiate(EFDR2_l1, new Vector2(960, 0), transform.rotation);
			}
			else if (Stage1_N == 24) {
				Instantiate(EFDR1_l2, new Vector2(0, 0), transform.rotation);
				Instantiate(EFDR1_m2, new Vector2(480, 0), transform.rotation);
				Instantiate(EFDR2_l2, new Vector2(960, 0), transform.rotation);
			}
		}
		
		if (SpawnPool == "CityHall1"){
			// In area 4 at point "6", Stage1_N is forced to 0, so that point always gets
			// CityHall_l1 alone, whatever was rolled or preset. Stage1 is not updated here and
			// keeps the name read from Stages before the override.
			if (OV_Controller.Current_Area == 4 && OV_Controller.Current_Point == "6"){
					Stage1_N = 0;
				}
			// Without the override, CityHall1's 1 to 4 roll gives l2, m1, m2 or r1. CityHall_r2
			// appears alone only at a preset index of 5.
			if (Stage1_N == 0) {
				Instantiate(CityHall_l1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 1) {
				Instantiate(CityHall_l2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 2) {
				Instantiate(CityHall_m1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 3) {
				Instantiate(CityHall_m2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 4) {
				Instantiate(CityHall_r1, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 5) {
				Instantiate(CityHall_r2, new Vector2(0, 0), transform.rotation);
			}
			else if (Stage1_N == 14) {
				// Indices 14 and 15 pair each left prefab with the middle prefab of the same
				// number: l1 with m1, l2 with m2.
				Instantiate(CityHall_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(CityHall_m1, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 15) {
				Instantiate(CityHall_l2, new Vector2(0, 0), transform.rotation);
				Instantiate(CityHall_m2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 16) {
				Instantiate(CityHall_m1, new Vector2(0, 0), transform.rotation);
				Instantiate(CityHall_r1, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 16) {
				Instantiate(CityHall_m2, new Vector2(0, 0), transform.rotation);
				Instantiate(CityHall_r2, new Vector2(480, 0), transform.rotation);
			}
			else if (Stage1_N == 23) {
				// Indices 23 and 24 lay out a full left, middle, right row, from the 1 prefabs and
				// the 2 prefabs respectively.
				Instantiate(CityHall_l1, new Vector2(0, 0), transform.rotation);
				Instantiate(CityHall_m1, new Vector2(480, 0), transform.rotation);
				Instantiate(CityHall_r1, new Vector2(960, 0), transform.rotation);
			}
			else if (Stage1_N == 24) {
				Instantiate(CityHall_l2, new Vector2(0, 0), transform.rotation);
				Instantiate(CityHall_m2, new Vector2(480, 0), transform.rotation);
				Instantiate(CityHall_r2, new Vector2(960, 0), transform.rotation);
			}
		}
		// Item1_X is reset to 0, the same x at which the prop below is placed.
		Item1_X = 0f;
		// PC_HUD.Dropper1 takes Item1_Drop before any prop is created, whether or not Item1 names
		// a prop.
		PC_HUD.Dropper1 = Item1_Drop;
		// Item1 selects at most one prop by exact, case-sensitive string comparison. Every prop
		// sits at (0, -64), 64 units below the chunks' y of 0. Any value that matches none of
		// these names places no prop.
		if (Item1 == "BoxingBag"){
			Instantiate(BoxingBag, new Vector2(0, -64), transform.rotation);
		}
		if (Item1 == "NewsBox"){
			Instantiate(NewsBox, new Vector2(0, -64), transform.rotation);
		}
		if (Item1 == "MailBox"){
			Instantiate(MailBox, new Vector2(0, -64), transform.rotation);
		}
		if (Item1 == "TrashCan"){
			Instantiate(TrashCan, new Vector2(0, -64), transform.rotation);
		}
		if (Item1 == "SodaMachine"){
			Instantiate(SodaMachine, new Vector2(0, -64), transform.rotation);
		}
		if (Item1 == "SnackMachine"){
			Instantiate(SnackMachine, new Vector2(0, -64), transform.rotation);
		}
		if (Item1 == "Bench"){
			Instantiate(Bench, new Vector2(0, -64), transform.rotation);
		}
		// Chopper, Chopper2 and Chopper3 are matched as whole strings, so "Chopper" never spawns
		// one of the numbered variants.
		if (Item1 == "Chopper"){
			Instantiate(Chopper, new Vector2(0, -64), transform.rotation);
		}
		if (Item1 == "Chopper2"){
			Instantiate(Chopper2, new Vector2(0, -64), transform.rotation);
		}
		if (Item1 == "Chopper3"){
			Instantiate(Chopper3, new Vector2(0, -64), transform.rotation);
		}
		// NuBoxingBag is a separate name from BoxingBag; each value spawns only its own prefab.
		if (Item1 == "NuBoxingBag"){
			Instantiate(NuBoxingBag, new Vector2(0, -64), transform.rotation);
		}
		if (Item1 == "Barriers"){
			Instantiate(Barriers, new Vector2(0, -64), transform.rotation);
		}
		if (Item1 == "ParkTrash"){
			Instantiate(ParkTrash, new Vector2(0, -64), transform.rotation);
		}
		
		// Stage1_N ends at 99, which matches no index in any table. A later call that skips the
		// roll, because Stage1 is not "None", therefore places no chunks unless Stage1_N is set
		// again first. That call still updates Item1_X and PC_HUD.Dropper1 and still places any
		// prop named by Item1.
		Stage1_N = 99;
	}
}
