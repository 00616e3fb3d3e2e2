/*
 * Shows the ready image for 3.2 seconds, then spawns the Fight prefab and destroys itself, so the
 * spawn happens once. If the battle timeline is still at 1, it moves to 2 and PC_HUD switches to
 * the Redying phase.
 */
using UnityEngine;

public class FightReady : MonoBehaviour {
	System.Diagnostics.Stopwatch Timer = new System.Diagnostics.Stopwatch(); 
	public Texture2D[] Images;
	public GameObject Fight;
	private float NativeWidth = 640;
	private float NativeHeight = 360;
	
	// Use this for initialization
	void Start () {
		Timer.Start();
	}
	
	// Update is called once per frame
	void Update () {
			if(Timer.ElapsedMilliseconds > 3200){
				Instantiate(Fight,new Vector2(0.4f,0.5f),transform.rotation);
				// Advances only from step 1 and leaves any other timeline value as it is.
				if(BattleSpawner.BattleTimeline == 1){
					BattleSpawner.BattleTimeline = 2;
					PC_HUD.BattlePhase = PC_HUD.BattlePhases.Redying;
				}
				Destroy(gameObject);
			}
	}
	
	void OnGUI(){
		float ratioWidth = Screen.width / NativeWidth; 
		// Uses the same height-only scaling as the intro image; at 1920x1080 the factor is 3.
		float ratioHeight = Screen.height / NativeHeight; 	
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(ratioHeight, ratioHeight, 1));
		
		if(PC_HUD.SceneId != "Tutorial1" && CutSceneBase.CutSceneActive == false){
				GUI.DrawTexture(new Rect(180, 150, 326, 70), Images[0]);
			}
			
			if(PC_HUD.SceneId == "Tutorial1" && TutorialBase.ShowReady == true){
				GUI.DrawTexture(new Rect(180, 150, 326, 70), Images[0]);
			}
	}
}
