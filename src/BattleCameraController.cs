/*
 * Drives the battle camera: each frame it picks a horizontal anchor from PC_HUD.Scroller, scrolls
 * the stored CamPos toward that anchor or behind the player, and sets the orthographic size from
 * the current pixel size. LateUpdate runs the zoom state machine. ZoomState 1 zooms in on a follow
 * target chosen by the PC_HUD.GP_Follow string, and ZoomState 0 zooms back out to pixel size 2.
 * The result is written to the parent's CameraIGuess transform. Most of the shared state lives in
 * static properties and in PC_HUD, so other scripts can start a zoom or read the pixel scale.
 */
using UnityEngine;

public class BattleCameraController : MonoBehaviour {
	
	float ortographicSize = 0f;
	public float PixelsPerUnit = 32f;
	public Vector3 CamPos = Vector3.zero;
	public Vector3 NextCamPos = Vector3.zero;
	public float Scale { get; set; }
	/// <summary>
	/// Half of currentPixelSize, refreshed every Update, so it reads 1 at the default pixel size of
	/// 2.
	/// </summary>
	public static float PixelScale{ get; set; }
	public static float currentPixelSize{ get; set; }
	public static float nextPixelSize{ get; set; }
	
	
	/// <summary>
	/// 0 requests zooming back out to pixel size 2 and 1 requests zooming in; LateUpdate turns it
	/// into the ZoomingUp and ZoomingDown flags.
	/// </summary>
	public static int ZoomState{ get; set; }
	public static bool Zooming{ get; set; }
	public static bool debugZooming{ get; set; }
	
	/// <summary>
	/// XCore is the x position the camera returns to when a zoom-out finishes; Diff is the
	/// horizontal offset from the followed target while zoomed in.
	/// </summary>
	public float Point = 0f;
	public float XCore = 0f;
	public float Diff = 0f;
	
	/// <summary>
	/// VDiff is the vertical offset above the followed target, and TDiff scales the lerp speed of
	/// every zoom step.
	/// </summary>
	public float VDiff = 0f;
	public float TDiff = 0f;
	
	
	Transform thisTransform;
	private Vector3 Velocity;
	public float smoothTime = 2f;
	
	public float basepixelSize = 2f;
	
	public float Target_Resolution_Width = 640f;
	public float Target_Resolution_Height = 360f;
	
		
	public float Current_Resolution_Width{ get; set; }
	public float Current_Resolution_Height{ get; set; }
	
	public bool ZoomingUp{ get; set; }
	public bool ZoomingDown{ get; set; }
	
		
	public int resolutionPixelWidth{ get; set; }
	public int resolutionPixelHeight{ get; set; }

	
	public float C_PixSize = 0f;
	/// <summary>
	/// N_PizSize is set to 3 in Start, and only ZoomerUp's second snap rule reads it.
	/// </summary>
	public float N_PizSize = 0f;
	
	void Start () {
		
		ZoomState = 0;
		
		currentPixelSize = 2f;
		
		CamPos = Camera.main.transform.position;
		ortographicSize = Camera.main.orthographicSize;
		Scale = (float)Screen.height /360;
		
		Application.targetFrameRate = 60;
		Application.runInBackground = true;
		
		Current_Resolution_Width = (float)Screen.currentResolution.width;
		Current_Resolution_Height = (float)Screen.currentResolution.height;
		
		PC_HUD.CameraWall = new Vector3(0f,0f,0f);
		
		N_PizSize = 3f;
		nextPixelSize = 2f;
		
		VDiff = 100f;
		TDiff = 8f;
		
	}
	
	// Update is called once per frame
	void Update () {

		PixelScale = currentPixelSize / 2;
		
		// Leaving the movement phase is what allows a zoom-in; during movement any zoom request is
		// cancelled unless debugZooming is on.
		if(PC_HUD.BattlePhase == PC_HUD.BattlePhases.Movement && !debugZooming){
			
			ZoomState = 0;
			
		}
		
		
		// The smaller the target pixel size, the larger the vertical offset: nextPixelSize 2 gives
		// (100+40)/2 = 70, and 4 gives (100+80)/4 = 45.
		VDiff = (100f + (nextPixelSize*20))/nextPixelSize;
						
		C_PixSize = currentPixelSize;
		
		Scale = (float)Screen.height /360;
	
		// Ratchets CameraWall forward: it only moves when the player reaches or passes it, and is
		// rounded to a whole unit, so scroll mode 5 never pulls the camera back.
		if(PC_HUD.PlayerX >= PC_HUD.CameraWall.x){
		
			PC_HUD.CameraWall = new Vector3(Mathf.Round(PC_HUD.PlayerX),0f,0f);
		
		}

		// Scroller values other than 0, 1, 2 and 5 leave XCore at its previous value.
		if(PC_HUD.Scroller == 0){
			
			XCore = 0f;
			
		}
		
		
		if(PC_HUD.Scroller == 1){
			
			
			XCore = 320f;
			
			
			
		}
		
		if(PC_HUD.Scroller == 2){
			
			
			XCore = 480f;
			
			
			
		}
		
		
		if(PC_HUD.Scroller == 5){
		
			XCore = PC_HUD.PlayerX;
			
			
			
		}
		
		
		Current_Resolution_Width = (float)Screen.currentResolution.width;
		Current_Resolution_Height = (float)Screen.currentResolution.height;
		
		
			ResetCamera ();
			
		
					
			// Zooming is updated below from the flags, so this check reads the value from the
			// previous frame; scrolling stays paused for the frame in which a zoom ends.
			if(!Zooming)
			CamMove ();
			
		if(!ZoomingDown && !ZoomingUp)
			Zooming = false;
			else
			Zooming = true;	
			
		
		CamPos.z = -100f;
		
		
					
		
	}
	
	
	void LateUpdate(){
		
		
		if(ZoomState == 0 && currentPixelSize != 2f && !debugZooming){
			ZoomingUp = true;
			ZoomingDown = false;
		}
		
		if(ZoomState == 1){
			ZoomingDown = true;
			ZoomingUp = false;
			
			if(PC_HUD.PlayerPosition.x > 0f){
			
				Diff = -12f;
			
			}
		
			if(PC_HUD.PlayerPosition.x <= 0f){
			
				Diff = 12f;
			
			}
		
			
			
		}
		
		if(ZoomingUp && currentPixelSize != 2f && PC_HUD.GlobalController && PC_HUD.Controller && !PC_HUD.Countering && !debugZooming){
			

			ZoomerUp ();

		}
		
		if(ZoomingDown)
		ZoomerDown ();
		
		
		// Lets zoom-in lerps pan past the left edge down to -134, while CamMove clamps normal
		// scrolling at 0.
		if(CamPos.x <= -134f){
			
			CamPos.x = -134f;
			
		}
		
		
		// CamPos is applied to the parent's CameraIGuess transform at z -300, not to this object.
		if(this.transform.parent != null)
		this.transform.parent.GetComponent<CameraIGuess>().transform.position = new Vector3(CamPos.x,CamPos.y,-300f);
	
		
		if(ZoomState == 0 && currentPixelSize != 2f){
			
			
			
			PC_HUD.GP_Follow = "None";
			
			
		}
		
		// Clears both zoom flags once the pixel size is back at 2, so a finished zoom-out does not
		// restart.
		if(PC_HUD.GlobalController && currentPixelSize == 2f){
			
			ZoomingUp = false;
			ZoomingDown = false;
			
		}
		
		
	}
	
	/// <summary>
	/// Moves CamPos for the current scroll mode and publishes the player's LimitLeft and
	/// LimitRight. Modes 1 and 2 scroll right by 40/32 = 1.25 units per call until they reach 320
	/// or 480, then snap to it.
	/// </summary>
	void CamMove(){
			
		if(PC_HUD.Scroller == 0){
				
			CamPos.x = 0f;
			PC_HUD.LimitLeft = -160f;
			PC_HUD.LimitRight = 160f;
				
		}
		
		if(PC_HUD.Scroller == 1){
			
	
			
			if(CamPos.x < 320f){
			CamPos.x += (1f / PixelsPerUnit) * (40/1);
				
			}
			
			if(CamPos.x > 320f){
				
				CamPos.x = 320f;
				
			}
			
			
			
			
			PC_HUD.LimitLeft = 320f-160f;
			PC_HUD.LimitRight = 320f+160f;
			
		}
	
		if(PC_HUD.Scroller == 2){
			
			
			
			if(CamPos.x < 480f){
			CamPos.x += (1f / PixelsPerUnit) * (40/1);
				
			}
			
			if(CamPos.x > 480f){
				
				CamPos.x = 480f;
				
			}
				
			
			
			PC_HUD.LimitLeft = 480f;
			PC_HUD.LimitRight = 800f;
			
		}	
		
		
		if(PC_HUD.Scroller == 5){
			
			
			
			
			// Mode 5 follows the camera wall at 20/32 = 0.625 units per call while more than 20
			// units behind it and the player is within 360 of it. Closer than that, it moves 8/32
			// = 0.25 units, and only while the player is within 160 of the wall.
			if(CamPos.x < PC_HUD.CameraWall.x-20f && PC_HUD.PlayerMovingLR && PC_HUD.PlayerX + 360f > PC_HUD.CameraWall.x){
				
			CamPos.x += (1f / PixelsPerUnit) * (20f);
				
			}else if(CamPos.x < PC_HUD.CameraWall.x && PC_HUD.PlayerMovingLR){
				
				if(PC_HUD.PlayerX + 160f > PC_HUD.CameraWall.x){
				
			CamPos.x += (1f / PixelsPerUnit) * (8f);
					
				}
				
			}
			
			
			PC_HUD.LimitLeft = CamPos.x - 160f;
			PC_HUD.LimitRight = CamPos.x + 160f;
			
		}
			
			
			
				// Whatever the mode, x ends inside 0..800 and y is forced to 0.
				if(CamPos.x < 0f){
				
				CamPos.x = 0f;
				
				}
				
				if(CamPos.x > 800f){
				
				CamPos.x = 800f;
				
				}
				
				
				
				if(CamPos.y < 0f){
				
				CamPos.y = 0f;
				
				}
			
				if(CamPos.y > 0f){
				
				CamPos.y = 0f;
				
				}
				
				
	}
	
	/// <summary>
	/// Because Scale is Screen.height/360, the height cancels out and the size is
	/// 180/currentPixelSize. For example, at 720 pixels Scale is 2, and pixel size 2 gives 720/2/4
	/// = 90; pixel size 3 gives 60, a closer view.
	/// </summary>
	public void ResetCamera()
	{	
		
		
		resolutionPixelWidth = Screen.width;
		resolutionPixelHeight = Screen.height;
		
		//Scale determines the intened scale of the pixels, i.e. Scale of 2 will Scale the pixels in the game to twice its original
		//size.
		//Scale of 3 will Scale the pixelnto 3x, and so on.
	
		
		float resolutionHeight = resolutionPixelHeight;
		
		Camera.main.orthographicSize = resolutionHeight / 2f / (currentPixelSize * Scale);
	}
	
	void ZoomerUp(){
		
		// Exponential easing: at 60 fps with TDiff 8 each frame covers about 13% of the remaining
		// distance, so the size never reaches 2 exactly without the snap below.
		currentPixelSize = Mathf.Lerp (currentPixelSize,2f,Time.deltaTime * TDiff);
		CamPos.y = Mathf.Lerp (CamPos.y,0f,Time.deltaTime * TDiff);
		
	CamPos.x = Mathf.Lerp (CamPos.x,XCore,Time.deltaTime * TDiff);
		
		// Finishes the zoom-out once within 0.015 of 2. It snaps the size and position, then runs
		// CamMove once so the scroll limits are published right away.
		if(currentPixelSize != 2f && currentPixelSize < 2.015f){
			currentPixelSize = 2f;
			ZoomingUp = false;
			CamPos.y = 0f;
			CamPos.x = XCore;
			
			
			CamMove ();
			
			
		}
		
		if(N_PizSize == 2f && currentPixelSize < 2f){
			
				currentPixelSize = 2f;
				ZoomingUp = false;
				CamPos.y = 0f;
				CamPos.x = XCore;
				
				
				CamMove ();
			
			
		}
		
	}
	
	void ZoomerDown(){
		
		// Eases the pixel size toward nextPixelSize while the follow target sets the position.
		currentPixelSize = Mathf.Lerp (currentPixelSize,nextPixelSize,Time.deltaTime * TDiff);

		// When not Holding, the same follow lerps run again below, so the camera covers roughly
		// twice the distance toward the target that frame.
		if(!PC_HUD.Holding){
			
		if(PC_HUD.GP_Follow == "Player"){
			CamPos.x = Mathf.Lerp (CamPos.x,PC_HUD.PlayerPosition.x + Diff,Time.deltaTime * TDiff);
			CamPos.y = Mathf.Lerp (CamPos.y,PC_HUD.PlayerPosition.y + VDiff + 5f,Time.deltaTime * TDiff);
		}
		
		if(PC_HUD.GP_Follow == "Combo"){
			CamPos.x = Mathf.Lerp (CamPos.x,PC_HUD.PlayerPosition.x + Diff,Time.deltaTime * TDiff);
			CamPos.y = Mathf.Lerp (CamPos.y,PC_HUD.PlayerPosition.y + VDiff - 5f,Time.deltaTime * TDiff);
		}
			
		if(PC_HUD.GP_Follow == "Enemy"){
			CamPos.x = Mathf.Lerp (CamPos.x,PC_HUD.AggressorPosition.x + Diff,Time.deltaTime * TDiff);
			CamPos.y = Mathf.Lerp (CamPos.y,PC_HUD.AggressorPosition.y + VDiff + 5f,Time.deltaTime * TDiff);
		}
			
		if(PC_HUD.GP_Follow == "EnemyAT"){
			CamPos.x = Mathf.Lerp (CamPos.x,PC_HUD.AggressorPosition.x + Diff,Time.deltaTime * TDiff);
			CamPos.y = Mathf.Lerp (CamPos.y,PC_HUD.AggressorPosition.y + VDiff - 5f,Time.deltaTime * TDiff);
		}
			
			
		}
			
			
			if(PC_HUD.GP_Follow == "Player"){
			CamPos.x = Mathf.Lerp (CamPos.x,PC_HUD.PlayerPosition.x  + Diff,Time.deltaTime * TDiff);
			CamPos.y = Mathf.Lerp (CamPos.y,PC_HUD.PlayerPosition.y + VDiff + 5f,Time.deltaTime * TDiff);
		}
		
		if(PC_HUD.GP_Follow == "Combo"){
			CamPos.x = Mathf.Lerp (CamPos.x,PC_HUD.PlayerPosition.x + Diff,Time.deltaTime * TDiff);
			CamPos.y = Mathf.Lerp (CamPos.y,PC_HUD.PlayerPosition.y + VDiff - 5f,Time.deltaTime * TDiff);
		}
			
		if(PC_HUD.GP_Follow == "Enemy"){
			CamPos.x = Mathf.Lerp (CamPos.x,PC_HUD.AggressorPosition.x + Diff,Time.deltaTime * TDiff);
			CamPos.y = Mathf.Lerp (CamPos.y,PC_HUD.AggressorPosition.y + VDiff + 5f,Time.deltaTime * TDiff);
		}
			
		if(PC_HUD.GP_Follow == "EnemyAT"){
			CamPos.x = Mathf.Lerp (CamPos.x,PC_HUD.AggressorPosition.x + Diff,Time.deltaTime * TDiff);
			CamPos.y = Mathf.Lerp (CamPos.y,PC_HUD.AggressorPosition.y + VDiff - 5f,Time.deltaTime * TDiff);
		}
			
			
			// The "Point" target adds PC_HUD's TDiff and TDiffY offsets to the aggressor position
			// and sits 15 units lower than the usual vertical offset.
			if(PC_HUD.GP_Follow == "Point"){
			CamPos.x = Mathf.Lerp (CamPos.x,PC_HUD.AggressorPosition.x  + PC_HUD.TDiff + Diff,Time.deltaTime * TDiff);
			CamPos.y = Mathf.Lerp (CamPos.y,PC_HUD.AggressorPosition.y + PC_HUD.TDiffY + VDiff - 15f,Time.deltaTime * TDiff);
		}
		

		
		// The zoom-in only ends when the target is at least 3 and the current size is above it;
		// then the size snaps to the target and x is rounded to a whole unit.
		if(nextPixelSize >= 3f && currentPixelSize > nextPixelSize){
			currentPixelSize = nextPixelSize;
			ZoomingDown = false;
			
			CamPos.x = Mathf.Round(PC_HUD.PlayerPosition.x + Diff);
			
		}
	}
}
