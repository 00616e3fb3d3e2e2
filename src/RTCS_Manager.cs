/*
 * Runs scripted level events each frame as a step machine. PC_HUD.RTCS_Setting picks the script,
 * and the shared PC_HUD.RTCS_Point counter picks the step. Each step spawns prefabs or starts a
 * cutscene, then moves the counter on so that it runs only once. This class never sets steps 4, 9
 * or 13 itself, so those steps wait for other writers of the counter.
 */
using UnityEngine;

public class RTCS_Manager : MonoBehaviour {

	// Use this for initialization
	
	public GameObject CS_PartyGroup, CS_BrickBike, CS_Moneybags, CS_Reznor, CS_Hayabusa, Cutscene;
	void Start () {
		
		}
	// Update is called once per frame
	void Update () {
		
		if (PC_HUD.RTCS_Setting == "BikersEnd")
		{
		
			// Step 0 runs once: it sets BT_Spawn.Enemy4 to Biker1, clears SpawnOne and moves to
			// step 1.
			if (PC_HUD.RTCS_Point == 0)
			{
				BT_Spawn.Enemy4 = "Biker1";
				BT_Spawn.SpawnOne = false;
				
				PC_HUD.RTCS_Point = 1;
			}			
			if (PC_HUD.RTCS_Point == 1 && PC_HUD.EnemyCount > 1)
			{
				BT_Spawn.SpawnOne = false;
			}	
			// Example: once PlayerX passes 300 during step 1, the DD_01 cutscene starts, scrolling
			// is zeroed and the party group spawns at x 302, just past the trigger line.
			if (PC_HUD.PlayerX > 300f && PC_HUD.RTCS_Point == 1)
			{
				CutSceneBase.CutSceneID = "DD_01";
				CutSceneBase.CutSceneActive = true;
				PC_HUD.SceneId = string.Empty;
				Instantiate(Cutscene, new Vector2(0,0), this.transform.rotation);
				PC_HUD.Controller = false;
				PC_HUD.Scroller = 0;
						
				PC_HUD.RTCS_Point = 2;
				Instantiate(CS_PartyGroup, new Vector2(302f,-65), this.transform.rotation);
			}
			if (PC_HUD.RTCS_Point == 3)
			{
				Instantiate(CS_BrickBike, new Vector2(70f,-65), this.transform.rotation);
						
				PC_HUD.RTCS_Point = 4;				
			}
			if (PC_HUD.RTCS_Point == 9)
			{
				CutSceneBase.CutSceneID = "DD_02";
				CutSceneBase.CutSceneActive = true;
				PC_HUD.SceneId = string.Empty;
				Instantiate(Cutscene, new Vector2(0,0), this.transform.rotation);
				PC_HUD.Controller = false;
				PC_HUD.Scroller = 0;
						
				PC_HUD.RTCS_Point = 10;
			}
			
		}
		
		if (PC_HUD.RTCS_Setting == "MayorEnd")
		{
		
			if (PC_HUD.RTCS_Point == 0)
			{
				
				
			}
		
			// Step 1 puts Moneybags on the side away from the player. A PlayerX of 0 or more
			// spawns it at x -235 and goes to step 3; otherwise it spawns at 235 and goes to step
			// 2.
			if (PC_HUD.RTCS_Point == 1)//Active
			{
				
				if (PC_HUD.PlayerX >= 0)
				{
					Instantiate(CS_Moneybags, new Vector2(-235,-65), this.transform.rotation);
							
					PC_HUD.RTCS_Point = 3;
				}

				if (PC_HUD.PlayerX < 0)
				{
					Instantiate(CS_Moneybags, new Vector2(235,-65), this.transform.rotation);
							
					PC_HUD.RTCS_Point = 2;
				}
						
				PC_HUD.Dactive1 = true;
						
			}
			
			if (PC_HUD.RTCS_Point == 4)
			{
				CutSceneBase.CutSceneID = "REZ_02";
				CutSceneBase.CutSceneActive = true;
				PC_HUD.SceneId = string.Empty;
				Instantiate(Cutscene, new Vector2(0,0), this.transform.rotation);
				PC_HUD.ClearDialog = false;
				PC_HUD.Controller = false;
						
				PC_HUD.RTCS_Point = 5;
			}
			// Step 13 repeats the REZ_02 start from step 4, so both routes end at step 5.
			if (PC_HUD.RTCS_Point == 13)
			{
				CutSceneBase.CutSceneID = "REZ_02";
				CutSceneBase.CutSceneActive = true;
				PC_HUD.SceneId = string.Empty;
				Instantiate(Cutscene, new Vector2(0,0), this.transform.rotation);
				PC_HUD.ClearDialog = false;
				PC_HUD.Controller = false;
						
				PC_HUD.RTCS_Point = 5;
			}
				
		}
			
	}
	
}
