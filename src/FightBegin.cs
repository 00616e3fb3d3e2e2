/*
 * Runs the short battle-start intro. A stopwatch started in Start holds Update back for 1200 ms
 * while OnGUI draws the intro image. After that, Update hands control to a pending start message
 * or to the tutorial branches. Every path then sets BattleSpawner.BattleTimeline to 3, puts PC_HUD
 * into the Movement phase and destroys this object. Unity defers that destruction to the end of
 * the frame, so the statements after it in the same Update still run.
 */
using UnityEngine;

public class FightBegin : MonoBehaviour {
	
	/// <summary>
	/// Measures time since Start; Update does nothing until it passes 1200 ms.
	/// </summary>
	System.Diagnostics.Stopwatch Timer = new System.Diagnostics.Stopwatch(); 
	public Texture2D[] Images;
	public GameObject Tutorial;
	public GameObject GenericTutorial;
	public GameObject Sneaky_Punk;
	public GameObject Support_Heather;
	public GameObject Counter_Grappler_Gene;
	public GameObject Demo_1;
	public GameObject HiddenTech;
	public GameObject Generic;
	/// <summary>
	/// Virtual screen size that the OnGUI rectangles are laid out in.
	/// </summary>
	private float NativeWidth = 640;
	private float NativeHeight = 360;
	
	// Use this for initialization
	void Start () {
		Timer.Start();
	}
	
	// Update is called once per frame
	void Update () {
			if(Timer.ElapsedMilliseconds > 1200){
				// A pending start message is handled first, but the tutorial checks below still
				// run in this same frame.
				if(PC_HUD.CurrentStartGet != string.Empty){
					BattleGetMsg ();
				}
				
				#region Tutorial Control
				// The tutorial stage to start depends on TutorialBase flags; LilSumthinXtra is
				// checked last, so when set it overrides SceneState to 30 and SceneId back to
				// Tutorial1.
				if(PC_HUD.SceneId == "Tutorial1"){
					if(!TutorialBase.LilSumthin){
						PC_HUD.SceneState = 0;
						Instantiate(Tutorial,new Vector2(0,0),transform.rotation);
						BattleSpawner.BattleTimeline = 3;
						Destroy(gameObject);
						PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
						BattleSpawner.BattleTimeline = 3;
						Destroy(gameObject);
						PC_HUD.Controller = false;
						PC_HUD.GlobalController = false;
						PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
					}
					
					if(TutorialBase.LilSumthin){

						
						// Moves straight into Tutorial2 at state 2 with 24 fight points; unless
						// LilSumthinXtra resets SceneId, the Tutorial2 check below can also fire
						// in this frame if TutorialTrigger is set.
						PC_HUD.SceneState = 2;
						PC_HUD.SceneId = "Tutorial2";
						TutorialBase.TutorialState = "Phase1";
						Instantiate(Tutorial,new Vector2(0,0),transform.rotation);
						BattleSpawner.BattleTimeline = 3;
						Destroy(gameObject);
						PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
						PC_HUD.FightPoints = 24;
						BattleSpawner.BattleTimeline = 3;
						Destroy(gameObject);
						PC_HUD.Controller = false;
						PC_HUD.GlobalController = false;
						PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
					}
					
					if(TutorialBase.LilSumthinXtra){
						
						PC_HUD.SceneState = 30;
						PC_HUD.SceneId = "Tutorial1";
						Instantiate(Tutorial,new Vector2(0,0),transform.rotation);
						BattleSpawner.BattleTimeline = 3;
						Destroy(gameObject);
						PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
						PC_HUD.FightPoints = 24;
						BattleSpawner.BattleTimeline = 3;
						Destroy(gameObject);
						PC_HUD.Controller = false;
						PC_HUD.GlobalController = false;
						PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
					}
				}
				
				// Otherwise, including every non-tutorial scene, the else branch only ends the
				// intro and spawns no tutorial.
				if(PC_HUD.SceneId == "Tutorial2" && TutorialBase.TutorialTrigger){
					PC_HUD.SceneState = 74;
					Instantiate(Tutorial,new Vector2(0,0),transform.rotation);
					BattleSpawner.BattleTimeline = 3;
					Destroy(gameObject);
					PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
					BattleSpawner.BattleTimeline = 3;
					Destroy(gameObject);
					PC_HUD.Controller = false;
					PC_HUD.GlobalController = false;
					PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
				}
					else{
						BattleSpawner.BattleTimeline = 3;
						Destroy(gameObject);
						PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
						#region Extra
						// Advances a Tutorial2 still at state 1 to state 2, the same state the
						// LilSumthin branch uses.
						if(PC_HUD.SceneId == "Tutorial2" && PC_HUD.SceneState == 1){
							PC_HUD.SceneState = 2;
						}
						#endregion
					}
				#endregion
			}
	}
	
	/// <summary>
	/// Applies the unlocks tied to the message id, shows the generic tutorial for it and ends the
	/// intro the same way the tutorial branches do; for example U_Supers sets SuperLock to 1, gives
	/// 30 super points and sets the three super-move flags.
	/// </summary>
	private void BattleGetMsg(){
		if(PC_HUD.CurrentStartGet == "U_ET_Grappler"){
			Game_State.Counter = true;
		}
		if(PC_HUD.CurrentStartGet == "U_Supers"){
			Game_State.SuperLock = 1;
			PC_HUD.SuperPoints = 30;
			Game_State.BlazingLariat = true;
            Game_State.GlacialUpper = true;
            Game_State.DragonBolt = true;
		}
		// Repeats the caller's check, so a direct call with no message skips the tutorial popup.
		if(PC_HUD.CurrentStartGet != string.Empty){
			Instantiate(GenericTutorial,TutorialBase.Above,transform.rotation);
			PC_HUD.TutorialID = PC_HUD.CurrentStartGet;
		}
		BattleSpawner.BattleTimeline = 3;
		Destroy(gameObject);
		PC_HUD.Controller = false;
		PC_HUD.GlobalController = false;
		PC_HUD.BattlePhase = PC_HUD.BattlePhases.Movement;
	}
	
	
	void OnGUI(){
		// Both axes use ratioHeight, which keeps the 640x360 proportions; at 1280x720 the scale is
		// 2, so the 252x70 image at (210,150) covers 504x140 at (420,300).
		float ratioWidth = Screen.width / NativeWidth; 
		float ratioHeight = Screen.height / NativeHeight; 	
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(ratioHeight, ratioHeight, 1));
			// The image shows outside Tutorial1 unless a cutscene is active, and inside Tutorial1
			// only while ShowReady is set.
			if(PC_HUD.SceneId != "Tutorial1" && CutSceneBase.CutSceneActive == false){
				GUI.DrawTexture(new Rect(210, 150, 252, 70), Images[0]);
			}
			if(PC_HUD.SceneId == "Tutorial1" && TutorialBase.ShowReady == true){
				GUI.DrawTexture(new Rect(210, 150, 252, 70), Images[0]);
			}
	}
}
