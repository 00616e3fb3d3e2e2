/*
 * Mirrors the Animator-driven SpriteRenderer onto a UI2DSprite each frame. The face is chosen from
 * CS_ImageController.CFace, and the talking or silent clip from whether
 * PC_Ctrl.GlobalTextAnimating is set. Start must run first because it caches the renderer and
 * Animator.
 */
using UnityEngine;

public class Super_CenterFaces : MonoBehaviour {
	
	
	Animator Profiles;
	SpriteRenderer Faces;
	
	public int AnimationEnd{ get; set; }
	public string CurrentAnimation{ get; set; }
	public string MyFace{ get; set; }
		
	void Start () {
		
		
			
		UI2DSprite a = GetComponent<UI2DSprite>();
		Faces = GetComponent<SpriteRenderer>();
		Profiles = GetComponent<Animator>();
	
	}
	
	// Update is called once per frame
	void Update () {
		
		UI2DSprite a = GetComponent<UI2DSprite>();
		a.sprite2D = Faces.sprite;
		
		
		MyFace =CS_ImageController.CFace;
		
		ChangeImage (MyFace);

	}
	
	
	void ChangeImage(string CurrentFace){
		
		// Talking clips use ids 101-103 and silent clips 104-106. Any other face sets id 0 and
		// leaves CutSceneBase.BG_ID untouched.
		if(CurrentFace == "OME_1" && PC_Ctrl.GlobalTextAnimating){
			SetAnimation ("OME_Talking_1",101);
			CutSceneBase.BG_ID = 0;
		}
		
		else if(CurrentFace == "OME_2" && PC_Ctrl.GlobalTextAnimating){
			SetAnimation ("OME_Talking_2",102);
			CutSceneBase.BG_ID = 0;
		}
		
		else if(CurrentFace == "OME_3" && PC_Ctrl.GlobalTextAnimating){
			SetAnimation ("OME_Talking_3",103);
			CutSceneBase.BG_ID = 0;
		}
		
		
		else if(CurrentFace == "OME_1" && !PC_Ctrl.GlobalTextAnimating){
			SetAnimation ("OME_Silent_1",104);
			CutSceneBase.BG_ID = 0;
		}
		
		else if(CurrentFace == "OME_2" && !PC_Ctrl.GlobalTextAnimating){
			SetAnimation ("OME_Silent_2",105);
			CutSceneBase.BG_ID = 0;
		}
		
		else if(CurrentFace == "OME_3" && !PC_Ctrl.GlobalTextAnimating){
			SetAnimation ("OME_Silent_3",106);
			CutSceneBase.BG_ID = 0;
		}else{
			SetAnimation ("None",0);
		}
		
		
	}
	
	void SetAnimation(string NewAnim, int AnimId){
	
		CurrentAnimation = NewAnim;
		// The Animator is driven only by the integer parameter "Animation"; CurrentAnimation just
		// records the clip name.
		Profiles.SetInteger("Animation",AnimId);
		
	}
	
	
	
	
	
	
}
