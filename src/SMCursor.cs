/*
 * Moves a three-slot menu cursor, MPosition 0 to 2, with the arrow keys, wrapping at both ends.
 */
using UnityEngine;

public class SMCursor : MonoBehaviour {
	public AudioClip Select;
	public AudioClip NoSelect;
	public AudioClip DeSelect;
	public static bool BattleMode {get;set;}
	public static bool MapMode {get; set;}
	public static bool LoadGame {get; set;}
	public int MPosition {get;set;}

	void Start () {
	
	}
	
	void Update () {
		if(PC_Ctrl.Face_BT1){

		}
	
		if(Input.GetKeyDown(KeyCode.UpArrow) ){
			// Up steps back one slot; from 0 it wraps to 2, so 1, 0, 2 is the sequence.
			if(MPosition>=1){
				MPosition -= 1;
			}
			else if(MPosition == 0){
				MPosition = 2;
			}
		}
		
		if(Input.GetKeyDown(KeyCode.DownArrow) ){
			// Down steps forward from 0 or 1; from 2 it wraps to 0.
			if(MPosition<=1){
				MPosition += 1;
			}
			else if(MPosition == 2){
				MPosition = 0;
			}
		}



	}
}
