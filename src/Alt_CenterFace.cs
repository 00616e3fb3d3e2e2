/*
 * Each frame reads the face key from CS_ImageController.CFace, turns it into an integer for the
 * Animator's "Animation" parameter, and copies the SpriteRenderer's current sprite onto the
 * UI2DSprite so the UI shows the animated frame. ChangeImage clears CurrentAnimation and then runs
 * a series of independent checks. Any match calls SetAnimation, which records the name and sets
 * the integer, and also resets CutSceneBase.BG_ID to 0. OME faces pick a talking or silent variant
 * from PC_Ctrl.GlobalTextAnimating. A key that matches nothing falls back to "None" with id 0.
 */
using UnityEngine;

public class Alt_CenterFace : MonoBehaviour {
	//----------------------------------------------- Variables

	//Components
	Animator Profiles;
	SpriteRenderer Faces;

	//Strings
	public string CurrentAnimation{ get; set; }
	public string MyFace{ get; set; }

	// Integers
	public int AnimationEnd{ get; set; }



	//----------------------------------------------- Functions

	// Use this for initialization
	void Start () {
		
		UI2DSprite FaceSprite = GetComponent<UI2DSprite>();
		Faces = GetComponent<SpriteRenderer> ();
		
		// Profiles must be assigned before the SetAnimation call below, since SetAnimation writes
		// to this Animator.
		Profiles = GetComponent<Animator> ();
		
		
		// Starts the Animator on id 0 so nothing plays until a face key arrives.
		SetAnimation ("None",0);
		
	}
	
	// Update is called once per frame
	void Update () {
		// Fetched again every frame rather than cached.
		UI2DSprite FaceSprite = GetComponent<UI2DSprite>();
		
		//Sprite Update
		FaceSprite.sprite2D = Faces.sprite;
		
		MyFace = CS_ImageController.CFace;
		
		ChangeImage (MyFace);
		
	}
	
	void ChangeImage(string CurrentFace){
		
		// Clearing to null lets the end of this method detect that no key matched; for example
		// "GYM_9" leaves it null and falls back to "None" with id 0.
		CurrentAnimation = null;
		
		if (CurrentFace == "AntonioPA_1") {
			
			SetAnimation ("AntonioPA_1",504);
			CutSceneBase.BG_ID = 0;
		}
		
		
		
		// OME keys depend on text state as well: "OME_1" gives 101 while text is animating and 104
		// once it stops.
		if (CurrentFace == "OME_1" && PC_Ctrl.GlobalTextAnimating == true) {
			
			SetAnimation ("OME_Talking_1",101);
			CutSceneBase.BG_ID = 0;
		}
		if (CurrentFace == "OME_2" && PC_Ctrl.GlobalTextAnimating == true) {
			
			SetAnimation ("OME_Talking_2",102);
			CutSceneBase.BG_ID = 0;
		}
		if (CurrentFace == "OME_3" && PC_Ctrl.GlobalTextAnimating == true) {
			
			SetAnimation ("OME_Talking_3",103);
			CutSceneBase.BG_ID = 0;
		}	
		if (CurrentFace == "OME_1" && PC_Ctrl.GlobalTextAnimating == false) {
			
			SetAnimation ("OME_Silent_1",104);
			CutSceneBase.BG_ID = 0;
		}
		if (CurrentFace == "OME_2" && PC_Ctrl.GlobalTextAnimating == false) {
			
			SetAnimation ("OME_Silent_2",105);
			CutSceneBase.BG_ID = 0;
		}
		if (CurrentFace == "OME_3" && PC_Ctrl.GlobalTextAnimating == false) {
			
			SetAnimation ("OME_Silent_3",106);
			CutSceneBase.BG_ID = 0;
		}	
		
		
		
		
		

		
		if (CurrentFace == "GYM_1") {
			
			SetAnimation ("GYM_1",107);
			CutSceneBase.BG_ID = 0;
		}
		if (CurrentFace == "GYM_2") {
			
			SetAnimation ("GYM_2",108);
			CutSceneBase.BG_ID = 0;
			
		}
		if (CurrentFace == "GYM_3") {
			
			SetAnimation ("GYM_3",109);
			CutSceneBase.BG_ID = 0;
			
		}	
		if (CurrentFace == "GYM_4") {
			
			SetAnimation ("GYM_4",110);
			CutSceneBase.BG_ID = 0;
			
		}
		if (CurrentFace == "GYM_5") {
			
			SetAnimation ("GYM_5",111);
			CutSceneBase.BG_ID = 0;
			
		}
		
		
		
		 

		if (CurrentFace == "CTY_1") {
			
			SetAnimation ("CTY_1",112);
			CutSceneBase.BG_ID = 0;
			
		}
		
		
		
		
		// An empty key resets BG_ID, but the else branch for an unmatched or null key resets only
		// the animation and leaves BG_ID as it was.
		if (CurrentFace == string.Empty) {

			SetAnimation ("None",0);
			CutSceneBase.BG_ID = 0;
		}
		else if (CurrentAnimation == null) {
			
			SetAnimation ("None",0);
			
		}
		
		
		
		
		
	}
	
	
	
	void SetAnimation(string NewAnim,int AnimId){
		
		CurrentAnimation = NewAnim;
		
		Profiles.SetInteger("Animation",AnimId);
	}
	
	
	
	
	
	
	
	
}
