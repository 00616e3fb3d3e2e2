/*
 * Keeps the overworld camera following OverworldPlayer_Obj inside a box chosen by
 * OV_Controller.Current_Area. Start places the camera once. Update refreshes the box and the
 * orthographic size, and FixedUpdate moves and clamps the camera. When OV_Controller.Detach is
 * set, following stops and WASD pans the camera freely, still inside the same box. The current
 * position is published through the static CamPosX and CamPosY.
 */
using UnityEngine;

public class CameraController : MonoBehaviour {
	
	float ortographicSize = 0f;
	public float PixelsPerUnit = 32f;
	public Vector3 CamPos = Vector3.zero;
	public float Scale { get; set; }
	public float pixelSize { get; set; }
	/// <summary>
	/// ClampTop and ClampBottum bound y, with Bottum the lower, more negative value. ClampLeft and
	/// ClampRight bound x.
	/// </summary>
	public float ClampTop { get; set; }
	public float ClampBottum { get; set; }
	public float ClampLeft { get; set; }
	public float ClampRight { get; set; }
	
	public float basepixelSize = 2f;
	
	public float Target_Resolution_Width = 640f;
	public float Target_Resolution_Height = 360f;
	
	public static float CamPosX { get; set; }
	public static float CamPosY { get; set; }
	public Vector3 WantedPosition { get; set; }
	
	public float Current_Resolution_Width{ get; set; }
	public float Current_Resolution_Height{ get; set; }
	
	public int resolutionPixelWidth{ get; set; }
	public int resolutionPixelHeight{ get; set; }
	
	
	void Start () {
		
	
		CamPos = Camera.main.transform.position;
		ortographicSize = Camera.main.orthographicSize;
		Scale = (float)Screen.height /360;
		
		Application.targetFrameRate = 60;
		Application.runInBackground = true;
		
		Current_Resolution_Width = (float)Screen.currentResolution.width;
		Current_Resolution_Height = (float)Screen.currentResolution.height;
		
		
		
		// Area values outside -2..4 leave the clamps unchanged. This is the same table Update
		// applies every frame.
		if(OV_Controller.Current_Area == -2){
			
		ClampTop = -90f;
		ClampBottum = -(90f+482f+10f);
		ClampLeft = 4f+160;
		ClampRight = 400+170;
	
		}
		
		// Top and bottom are equal here, so the camera's y is locked at -158.
		if(OV_Controller.Current_Area == -1){
		
		ClampTop = -158f;
		ClampBottum = -158f;
		ClampLeft = 4f+160;
		ClampRight = 400+170;
	
		}
		
		if(OV_Controller.Current_Area == 0){
			
		ClampTop = -90f;
		ClampBottum = -(90f+354f+10f);
		ClampLeft = 4f + 160f;
		ClampRight = 704f;
	
		}
		
		if(OV_Controller.Current_Area == 1){
		
	
		ClampTop = -90f;
		ClampBottum = -(90f+482f+10f);
		ClampLeft = 160f;
		ClampRight = 576f;
	
		}
		
		if(OV_Controller.Current_Area == 2){
		
	
		ClampTop = -90f;
		ClampBottum = -566f;
		ClampLeft = 4f+160;
		ClampRight = 736f;
	
		}
		
		if(OV_Controller.Current_Area == 3){
			
		ClampTop = -90f;
		ClampBottum = -544f;
		ClampLeft = 4f+160;
		ClampRight = 604f;
	
		}
		
		if(OV_Controller.Current_Area == 4){
		
	
		ClampTop = -90f;
		ClampBottum = -354f;
		ClampLeft = 4f+160;
		ClampRight = 504f;
	
		}
		
		
		if(!OV_Controller.Detach){
		
						
		// The camera only follows while it is inside the box and the player is strictly inside it.
		// Once the player walks past an edge, the camera stops at its last in-box position.
		if(CamPos.x >= ClampLeft && CamPos.x <= ClampRight){

				if(OverworldPlayer_Obj.PosX > ClampLeft && OverworldPlayer_Obj.PosX < ClampRight){
		
				if(CamPos.x != OverworldPlayer_Obj.PosX)
				CamPos.x = OverworldPlayer_Obj.PosX;
				
				}

			}
		
			if(CamPos.y >= ClampBottum && CamPos.y <= ClampTop)
				if(OverworldPlayer_Obj.PosY > ClampBottum && OverworldPlayer_Obj.PosY < ClampTop){
					
				if(CamPos.y != OverworldPlayer_Obj.PosY)
				CamPos.y = OverworldPlayer_Obj.PosY;
				}
		
		if(CamPos.y < ClampBottum){
		
			CamPos.y = ClampBottum;
			
			
		}
		
		
		if(CamPos.y > ClampTop){
		
			CamPos.y = ClampTop;
			
		}
		
		
		if(CamPos.x < ClampLeft){
		
			CamPos.x = ClampLeft;
			
		}
		
		if(CamPos.x > ClampRight){
		
			CamPos.x = ClampRight;
			
		}
		
		
		
		
		
		Camera.main.transform.position = CamPos;
		
		}
		
		
	}
	
	
	// Update is called once per frame
	void Update () {
		
		// Published before this frame's movement, so readers see the position FixedUpdate last
		// set.
		CamPosX = CamPos.x;
		CamPosY = CamPos.y;
		
		if(OV_Controller.Current_Area == -2){
			
		ClampTop = -90f;
		ClampBottum = -(90f+482f+10f);
		ClampLeft = 4f+160;
		ClampRight = 400+170;
	
		}
		
		if(OV_Controller.Current_Area == -1){
		
		ClampTop = -158f;
		ClampBottum = -158f;
		ClampLeft = 4f+160;
		ClampRight = 400+170;
	
		}
		
		if(OV_Controller.Current_Area == 0){
			
		ClampTop = -90f;
		ClampBottum = -(90f+354f+10f);
		ClampLeft = 4f + 160f;
		ClampRight = 704f;
	
		}
		
		if(OV_Controller.Current_Area == 1){
		
	
		ClampTop = -90f;
		ClampBottum = -(90f+482f+10f);
		ClampLeft = 160f;
		ClampRight = 576f;
	
		}
		
		if(OV_Controller.Current_Area == 2){
		
	
		ClampTop = -90f;
		ClampBottum = -566f;
		ClampLeft = 4f+160;
		ClampRight = 736f;
	
		}
		
		if(OV_Controller.Current_Area == 3){
			
		ClampTop = -90f;
		ClampBottum = -544f;
		ClampLeft = 4f+160;
		ClampRight = 604f;
	
		}
		
		if(OV_Controller.Current_Area == 4){
		
	
		ClampTop = -90f;
		ClampBottum = -354f;
		ClampLeft = 4f+160;
		ClampRight = 504f;
	
		}
		
		Scale = (float)Screen.height /360;
		
		Current_Resolution_Width = (float)Screen.currentResolution.width;
		Current_Resolution_Height = (float)Screen.currentResolution.height;
		
	
		ResetCamera ();
	
		
		
		
	}
	
		void FixedUpdate(){
		
		if(OV_Controller.Detach){
		OV_Controls();
		}
		
			// In detached mode the position is applied before the clamps below run, so a move past
			// the edge is pulled back on the next physics step.
			if(OV_Controller.Detach)
			Camera.main.transform.position = CamPos;
		
			if(!OV_Controller.Detach){
		
						
		if(CamPos.x >= ClampLeft && CamPos.x <= ClampRight){

				if(OverworldPlayer_Obj.PosX > ClampLeft && OverworldPlayer_Obj.PosX < ClampRight){
		
				if(CamPos.x != OverworldPlayer_Obj.PosX)
				CamPos.x = OverworldPlayer_Obj.PosX;
				
				}

			}
		
			if(CamPos.y >= ClampBottum && CamPos.y <= ClampTop)
				if(OverworldPlayer_Obj.PosY > ClampBottum && OverworldPlayer_Obj.PosY < ClampTop){
					
				if(CamPos.y != OverworldPlayer_Obj.PosY)
				CamPos.y = OverworldPlayer_Obj.PosY;
				}
		
		
		Camera.main.transform.position = CamPos;
		
			}
		
		if(CamPos.y < ClampBottum){
		
			CamPos.y = ClampBottum;
			
			
		}
		
		
		if(CamPos.y > ClampTop){
		
			CamPos.y = ClampTop;
			
		}
		
		
		if(CamPos.x < ClampLeft){
		
			CamPos.x = ClampLeft;
			
		}
		
		if(CamPos.x > ClampRight){
		
			CamPos.x = ClampRight;
			
		}
		
		CamPos.z = -100f;
	}
		
	
	/// <summary>
	/// Each held key moves 20/32 = 0.625 units per physics step; opposite keys cancel.
	/// </summary>
	void OV_Controls(){
		
		if(Input.GetKey(KeyCode.W)){
		
			CamPos.y += (1f / PixelsPerUnit) * (20/1);
			
		}
		
		if(Input.GetKey(KeyCode.S)){
			
			CamPos.y = CamPos.y - ((1f / PixelsPerUnit) * (20/1));
			
			
		}
		
		if(Input.GetKey(KeyCode.A)){
		
			CamPos.x = CamPos.x - ((1f / PixelsPerUnit) * (20/1));
			
		}
		
		if(Input.GetKey(KeyCode.D)){
			
			CamPos.x = CamPos.x + (1f / PixelsPerUnit) * (20/1);
			
			
		}
		
		
		
	}
	
	
	void OnGUI(){
		
	}
	

	public void ResetCamera()
	{	
		
		
		resolutionPixelWidth = Screen.width;
		resolutionPixelHeight = Screen.height;
		
		
		// The pixel size is fixed at 2, so the orthographic size works out to 180/2 = 90 at any
		// screen height, because Scale is Screen.height/360.
		pixelSize = 2f;
		
		if(pixelSize < 2f)
			pixelSize = 2f;
		
		
		float resolutionHeight = resolutionPixelHeight;
		
		Camera.main.orthographicSize = resolutionHeight / 2f / (pixelSize * Scale);
		
	}
}
