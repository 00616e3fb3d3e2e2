/*
 * Runs the options tab through static state shared with other scripts:
 * OV_MenuController.PositionState picks a row from 0 to 7 and S_PositionState the choice within
 * it. Start builds the window sizes that can be picked; Update reads PC_Ctrl input each frame,
 * applies the row's setting on Face_BT1 and moves rows on M_Up and M_Down; OnGUI draws the row
 * marker. Rows set resolution, full screen, the PC_Ctrl platform tag, sound and music volume and
 * Game_State.HPValOn; row 6 saves and row 7 quits. Row 0 indexes lists Start fills, so Start must
 * come first.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class OptionsMenuController : MonoBehaviour {
	
	/// <summary>
	/// OnGUI reads indices 5, 6 and 19, so this array needs at least 20 entries.
	/// </summary>
	public Texture2D[] Images;
	public AudioClip UseItem;
	public AudioClip NoUse;
	/// <summary>
	/// Played as feedback when most settings are confirmed.
	/// </summary>
	public AudioClip SFXTest;
	public float m_division;
	public float m_division2;
	public float m_div;
	public float m_div2;
	public GameObject MapLoaderObject;

	/// <summary>
	/// OnGUI positions are written in this 640 x 360 space and scaled up to the screen.
	/// </summary>
	private float NativeWidth = 640;
	private float NativeHeight = 360;
	
	public List<string> Rez = new List<string>();
	public List<float> RezX = new List<float>();
	public List<float> RezY = new List<float>();
	/// <summary>
	/// DisRez is built from the unfiltered Rez strings, so it can list sizes that row 0 never
	/// offers.
	/// </summary>
	public List<string> DisRez = new List<string>();
	public List<float> DisRezX = new List<float>();
	public List<float> DisRezY = new List<float>();
	private SaveDataHandler saveDataHandler = new SaveDataHandler();
	/// <summary>
	/// Writes slot "Save1" when row 6 is confirmed.
	/// </summary>
	private PCSaveDataHandler PCsaveDataHandler = new PCSaveDataHandler();

	public bool MadeChoice {
		get;set;
	}

	public int CurrentResolution {
		get;set;
	}

	/// <summary>
	/// Rewritten every frame while row 0 is selected, from the list entry under the cursor.
	/// </summary>
	public int HoldingX {
		get;set;
	}

	public int HoldingY {
		get;set;
	}

	/// <summary>
	/// Opens on tab 4, row 0, with the selection and change flags cleared, so row 6 will not save
	/// until a setting changes.
	/// </summary>
	void Start () {
		
		OV_MenuController.TabState = 4;
		OV_MenuController.PositionState = 0;
		OV_MenuController.C_State = "Players";
		OV_MenuController.C_String = "";
		OV_MenuController.P_Select = false;
		OV_MenuController.ChangedSomething = false;
		
		// Rez keeps every entry; RezX and RezY drop each failing size together, so they stay paired.
		Resolution[] resolutions = Screen.resolutions;
		
		// The native size goes in first, so the filters below see 640 x 360 even when
		// Screen.resolutions does not report it.
		Rez.Add ("640 x 360");
		RezX.Add (640);
		RezY.Add (360);
		
		foreach (Resolution res in resolutions) 
		{
			Rez.Add (res.width + " x " + res.height);
			RezX.Add (res.width);
			RezY.Add (res.height);
		}
		// Keeps a size only if its width is a whole multiple of 640: 1920 / 640 = 3 stays, 1366 /
		// 640 = 2.134 goes. After RemoveAt the next entry shifts into slot i, so i-- makes the
		// loop test that slot again instead of skipping it.
		for (int i = 0; i < RezX.Count; i++) 
		{
			float Divider = ((float)RezX[i] / 640);
			
			if (Divider != Mathf.Round (Divider)) 
			{
				RezX.RemoveAt(i);
				RezY.RemoveAt(i);
				i--;
			}
		}
		// Same test on heights against 360: 1080 / 360 = 3 passes, 768 / 360 = 2.133 fails.
		for (int i = 0; i < RezY.Count; i++) 
		{
			float Divider = ((float)RezY[i] / 360);
			
			if (Divider != Mathf.Round (Divider)) 
			{
				RezX.RemoveAt(i);
				RezY.RemoveAt(i);
				i--;
			}
		}
		// This pass and the next drop sizes wider than Game_State.BaseX or taller than BaseY; with
		// a base of 1920 x 1080, 2560 x 1440 is removed and 1280 x 720 kept.
		for (int i = 0; i < RezX.Count; i++) 
		{
			float RezCheckX = (float)RezX[i];
			
			if (RezCheckX > Game_State.BaseX) 
			{
				RezX.RemoveAt(i);
				RezY.RemoveAt(i);
				i--;
			}
		}
		for (int i = 0; i < RezY.Count; i++) 
		{
			float RezCheckY = (float)RezY[i];
			
			if (RezCheckY > Game_State.BaseY) 
			{
				RezX.RemoveAt(i);
				RezY.RemoveAt(i);
				i--;
			}
		}
		
		// Display modes repeat at several refresh rates, so repeated sizes are removed here; each
		// width keeps its own height.
		DisRez =  Rez.Distinct().ToList();
		List<Vector2> DisSizes = RezX.Select((x, i) => new Vector2(x, RezY[i])).Distinct().ToList();
		DisRezX =  DisSizes.Select(size => size.x).ToList();
		DisRezY =  DisSizes.Select(size => size.y).ToList();
		
		// The cap counts the kept sizes and is the bound for the resolution choice.
		Game_State.ResolutionCap = DisRezX.Count;
		
		// Seeds the row 0 choice from the last applied width with integer division: 1920 gives
		// 1920 / 640 - 1 = 2, 1366 gives 1, and a width under 640 gives -1, which Update wraps to
		// the last entry.
		OV_MenuController.S_PositionState = (Game_State.HoldingResX / 640) - 1;
	}


	/// <summary>
	/// Each frame maps the tab to C_State, then on tab 4 handles the current row's input, then Up
	/// or Down, then wraps PositionState back into 0 to 7.
	/// </summary>
	void Update () {
		
		// At tier 0, tabs 0 and 2 both map to "Players" and tab 3 leaves C_State as it was; MTier
		// values other than 0 and 1 change nothing here.
		if (OV_MenuController.MTier == 0) 
		{	
			if (OV_MenuController.TabState == 0) 
			{
				OV_MenuController.C_State = "Players";
			}
			
			if (OV_MenuController.TabState == 1) 
			{
				OV_MenuController.C_State = "Items";
			}
			
			if (OV_MenuController.TabState == 2) 
			{
				OV_MenuController.C_State = "Players";
			}
			
			if (OV_MenuController.TabState == 3) 
			{
			}
			
			if (OV_MenuController.TabState == 4) 
			{
				OV_MenuController.C_State = "Options";
			}
		}
		
		// At tier 1, tabs 2 and 3 get their own states instead of the tier 0 ones.
		if (OV_MenuController.MTier == 1) 
		{
			if (OV_MenuController.TabState == 0) 
			{
				OV_MenuController.C_State = "Players";
			}
			
			if (OV_MenuController.TabState == 1) 
			{
				OV_MenuController.C_State = "Players";
			}
			
			if (OV_MenuController.TabState == 2) 
			{
				OV_MenuController.C_State = "Attacks";
			}
			
			if (OV_MenuController.TabState == 3) 
			{
				OV_MenuController.C_State = "Enemies2";
			}
			
			if (OV_MenuController.TabState == 4) 
			{
				OV_MenuController.C_State = "Options";
			}
		}
		
		if (OV_MenuController.TabState == 4) 
		{
			// Face_BT3 normally raises KillMenu, which OptionsObjBase acts on; while ChangedMap is
			// set, the press only clears that flag, so a further press is needed to close.
			if (PC_Ctrl.Face_BT3 && PC_Ctrl.ChangedMap == true) 
			{
				PC_Ctrl.ChangedMap = false;
			} else if (PC_Ctrl.Face_BT3 && PC_Ctrl.ChangedMap == false) 
			{
				OV_MenuController.KillMenu = true;
			}
			
			if (OV_MenuController.PositionState == 0) 
			{
				// Left and Right stop at the ends of the list here instead of wrapping; the two
				// checks below still pull in a value that arrived out of range, sending cap or
				// more to 0 and anything negative to the last entry.
				if (PC_Ctrl.M_Left && OV_MenuController.S_PositionState > 0) 
				{
					OV_MenuController.S_PositionState--;
				}
				if (PC_Ctrl.M_Right && OV_MenuController.S_PositionState < Game_State.ResolutionCap - 1) 
				{
					OV_MenuController.S_PositionState++; 
				}
				
				if (OV_MenuController.S_PositionState >= Game_State.ResolutionCap) 
				{
					OV_MenuController.S_PositionState = 0;
				}
				
				if (OV_MenuController.S_PositionState < 0) 
				{
					OV_MenuController.S_PositionState = Game_State.ResolutionCap - 1;
				}
				
				// DisRezX and DisRezY hold one entry per kept size, so one index gives a width and its
				// own height.
				HoldingX = (int)DisRezX[OV_MenuController.S_PositionState];
				HoldingY = (int)DisRezY[OV_MenuController.S_PositionState];
				
				// These Game_State values follow the cursor every frame, before any press; the
				// screen only changes when Face_BT1 applies them below.
				Game_State.CurrentResolutionString = DisRezX[OV_MenuController.S_PositionState] + " X " + DisRezY[OV_MenuController.S_PositionState];
				Game_State.CurrentResolutionStringX = HoldingX;
				Game_State.CurrentResolutionStringY = HoldingY;
				
				// Applies the size in the current full-screen mode and keeps it in HoldingResX/Y,
				// which later seed the row 0 cursor. This row does not set ChangedSomething, so a
				// size change alone does not enable the row 6 save.
				if (PC_Ctrl.Face_BT1) 
				{
					if (Screen.fullScreen) 
					{
						Screen.SetResolution(Game_State.CurrentResolutionStringX,Game_State.CurrentResolutionStringY,true);
					}
					if (!Screen.fullScreen) 
					{
						Screen.SetResolution(Game_State.CurrentResolutionStringX,Game_State.CurrentResolutionStringY,false);
					}
					
					Game_State.HoldingResX = Game_State.CurrentResolutionStringX;
					Game_State.HoldingResY = Game_State.CurrentResolutionStringY;
				}
			}
			// Choice 0 is full screen and 1 windowed; both wrap, and confirming switches mode at
			// once and plays the test clip at the sound volume.
			if (OV_MenuController.PositionState == 1) 
			{
				if (PC_Ctrl.M_Left) 
				{
					OV_MenuController.S_PositionState--;
				}
				if (PC_Ctrl.M_Right) 
				{
					OV_MenuController.S_PositionState++;
				}
				
				if (OV_MenuController.S_PositionState > 1) 
				{
					OV_MenuController.S_PositionState = 0;
				}
				
				if (OV_MenuController.S_PositionState < 0) 
				{
					OV_MenuController.S_PositionState = 1;
				}
				
				if (OV_MenuController.S_PositionState == 0 && PC_Ctrl.Face_BT1) 
				{
					OV_MenuController.ChangedSomething = true;
					Screen.fullScreen = true;
					AudioSource.PlayClipAtPoint(SFXTest, new Vector3(0, 0, 0), Game_State.SF_Vol);
				}
				if (OV_MenuController.S_PositionState == 1 && PC_Ctrl.Face_BT1) 
				{
					OV_MenuController.ChangedSomething = true;
					Screen.fullScreen = false;
					AudioSource.PlayClipAtPoint(SFXTest, new Vector3(0, 0, 0), Game_State.SF_Vol);
				}
			}
			
			// Whichever of the five tags CurrentPlatform contains is replaced by "CT_" plus that
			// tag plus "_1" for choice 0 or "_2" for choice 1, and ReMapGo is raised. A value
			// holding none of the tags keeps its text but still raises ReMapGo.
			if (OV_MenuController.PositionState == 2) 
			{
				if (PC_Ctrl.M_Left) 
				{
					OV_MenuController.S_PositionState--;
				}
				if (PC_Ctrl.M_Right) 
				{
					OV_MenuController.S_PositionState++;
				}
				
				if (OV_MenuController.S_PositionState > 1) 
				{
					OV_MenuController.S_PositionState = 0;
				}
				
				if (OV_MenuController.S_PositionState < 0) 
				{
					OV_MenuController.S_PositionState = 1;
				}
				

				
				if (OV_MenuController.S_PositionState == 0 && PC_Ctrl.Face_BT1) 
				{
					OV_MenuController.ChangedSomething = true;
					PC_Ctrl.ReMapGo = true;
					AudioSource.PlayClipAtPoint(SFXTest, new Vector3(0, 0, 0), Game_State.SF_Vol);
					
					if (PC_Ctrl.CurrentPlatform.Contains("NSW")) 
					{
						PC_Ctrl.CurrentPlatform = "CT_NSW_1";
					}
					
					if (PC_Ctrl.CurrentPlatform.Contains("XBX")) 
					{
						PC_Ctrl.CurrentPlatform = "CT_XBX_1";
					}
					
					if (PC_Ctrl.CurrentPlatform.Contains("PSX")) 
					{
						PC_Ctrl.CurrentPlatform = "CT_PSX_1";
					}
					
					if (PC_Ctrl.CurrentPlatform.Contains("PCK")) 
					{
						PC_Ctrl.CurrentPlatform = "CT_PCK_1";
					}
					
					if (PC_Ctrl.CurrentPlatform.Contains("GEN")) 
					{
						PC_Ctrl.CurrentPlatform = "CT_GEN_1";
					}
				}
				if (OV_MenuController.S_PositionState == 1 && PC_Ctrl.Face_BT1) 
				{
					OV_MenuController.ChangedSomething = true;
					PC_Ctrl.ReMapGo = true;
					AudioSource.PlayClipAtPoint(SFXTest, new Vector3(0, 0, 0), Game_State.SF_Vol);
					
					if (PC_Ctrl.CurrentPlatform.Contains("NSW")) 
					{
						PC_Ctrl.CurrentPlatform = "CT_NSW_2";
					}
					
					if (PC_Ctrl.CurrentPlatform.Contains("XBX")) 
					{
						PC_Ctrl.CurrentPlatform = "CT_XBX_2";
					}
					
					if (PC_Ctrl.CurrentPlatform.Contains("PSX")) 
					{
						PC_Ctrl.CurrentPlatform = "CT_PSX_2";
					}
					
					if (PC_Ctrl.CurrentPlatform.Contains("PCK")) 
					{
						PC_Ctrl.CurrentPlatform = "CT_PCK_2";
					}
					
					if (PC_Ctrl.CurrentPlatform.Contains("GEN")) 
					{
						PC_Ctrl.CurrentPlatform = "CT_GEN_2";
					}
				}
			}

			// Choices 0 to 3 set the sound volume to 0.6, 0.3, 0.2 or 0 and play the test clip at
			// the new level. The press is read before Left and Right, so it acts on the choice
			// shown last frame.
			if (OV_MenuController.PositionState == 3) 
			{
				if (OV_MenuController.S_PositionState == 0 && PC_Ctrl.Face_BT1) 
				{
					OV_MenuController.ChangedSomething = true;
					Game_State.SF_Vol = 0.60f;
					AudioSource.PlayClipAtPoint(SFXTest, new Vector3(0, 0, 0), 0.60f);
				}
				
				if (OV_MenuController.S_PositionState == 1 && PC_Ctrl.Face_BT1) 
				{
					OV_MenuController.ChangedSomething = true;
					Game_State.SF_Vol = 0.3f;
					AudioSource.PlayClipAtPoint(SFXTest, new Vector3(0, 0, 0), 0.30f);
				}
				if (OV_MenuController.S_PositionState == 2 && PC_Ctrl.Face_BT1) 
				{
					OV_MenuController.ChangedSomething = true;
					Game_State.SF_Vol = 0.20f;
					AudioSource.PlayClipAtPoint(SFXTest, new Vector3(0, 0, 0), 0.20f);
				}
				
				if (OV_MenuController.S_PositionState == 3 && PC_Ctrl.Face_BT1) 
				{
					OV_MenuController.ChangedSomething = true;
					Game_State.SF_Vol = 0f;
					AudioSource.PlayClipAtPoint(SFXTest, new Vector3(0, 0, 0), 0.00f);
				}
				
				
				if (PC_Ctrl.M_Left) 
				{
					OV_MenuController.S_PositionState--;
				}
				if (PC_Ctrl.M_Right) 
				{
					OV_MenuController.S_PositionState++;
				}
				
				if (OV_MenuController.S_PositionState > 3) 
				{
					OV_MenuController.S_PositionState = 0;
				}

				if (OV_MenuController.S_PositionState < 0) 
				{
					OV_MenuController.S_PositionState = 3;
				}
			}
			
			// Same four choices for music volume, 0.5, 0.25, 0.1 or 0, but with no test clip.
			if (OV_MenuController.PositionState == 4) 
			{
				
				if (OV_MenuController.S_PositionState == 0 && PC_Ctrl.Face_BT1) 
				{
					OV_MenuController.ChangedSomething = true;
					Game_State.MS_Vol = 0.50f;
				}
				
				if (OV_MenuController.S_PositionState == 1 && PC_Ctrl.Face_BT1) 
				{
					OV_MenuController.ChangedSomething = true;
					Game_State.MS_Vol = 0.25f;
				}
				if (OV_MenuController.S_PositionState == 2 && PC_Ctrl.Face_BT1) 
				{
					OV_MenuController.ChangedSomething = true;
					Game_State.MS_Vol = 0.10f;
				}
				
				if (OV_MenuController.S_PositionState == 3 && PC_Ctrl.Face_BT1) 
				{
					OV_MenuController.ChangedSomething = true;
					Game_State.MS_Vol = 0f;
				}
				
				
				if (PC_Ctrl.M_Left) 
				{
					OV_MenuController.S_PositionState--;
				}
				if (PC_Ctrl.M_Right) 
				{
					OV_MenuController.S_PositionState++;
				}
				
				if (OV_MenuController.S_PositionState > 3) 
				{
					OV_MenuController.S_PositionState = 0;
				}
				
				if (OV_MenuController.S_PositionState < 0) 
				{
					OV_MenuController.S_PositionState = 3;
				}
			}
			
			// Choice 0 turns HPValOn off and choice 1 on.
			if (OV_MenuController.PositionState == 5) 
			{
				if (PC_Ctrl.M_Left) 
				{
					OV_MenuController.S_PositionState--;
				}
				if (PC_Ctrl.M_Right) 
				{
					OV_MenuController.S_PositionState++;
				}
				
				if (OV_MenuController.S_PositionState > 1) 
				{
					OV_MenuController.S_PositionState = 0;
				}
				
				if (OV_MenuController.S_PositionState < 0) 
				{
					OV_MenuController.S_PositionState = 1;
				}
				
				if (OV_MenuController.S_PositionState == 0 && PC_Ctrl.Face_BT1) 
				{
					OV_MenuController.ChangedSomething = true;
					Game_State.HPValOn = false;
					AudioSource.PlayClipAtPoint(SFXTest, new Vector3(0, 0, 0), Game_State.SF_Vol);
				}
				if (OV_MenuController.S_PositionState == 1 && PC_Ctrl.Face_BT1) 
				{
					OV_MenuController.ChangedSomething = true;
					Game_State.HPValOn = true;
					AudioSource.PlayClipAtPoint(SFXTest, new Vector3(0, 0, 0), Game_State.SF_Vol);
				}
			}
			
			// Clearing ChangedSomething means another press writes nothing until a setting changes
			// again.
			if (OV_MenuController.PositionState == 6 && PC_Ctrl.Face_BT1 && OV_MenuController.ChangedSomething == true) 
			{
				OV_MenuController.ChangedSomething = false;
				PCsaveDataHandler.save ("Save1");
			}
			
			if (OV_MenuController.PositionState == 7 && PC_Ctrl.Face_BT1) 
			{
				OV_MenuController.S_PositionState = 0;
				Application.Quit ();
			}
			
			// Moving to a row seeds S_PositionState from that row's live setting, so the cursor
			// starts on the active choice: full screen gives 0, a "_2" platform tag gives 1, a
			// sound volume of 0.3 gives 1.
			if (PC_Ctrl.M_Up) 
			{
				OV_MenuController.PositionState--;
				
				if (OV_MenuController.PositionState == 0) 
				{
					OV_MenuController.S_PositionState = (Game_State.HoldingResX / 640) - 1;
				}
				
				if (OV_MenuController.PositionState == 1) 
				{
					
					if (Screen.fullScreen)
					{
						OV_MenuController.S_PositionState = 0;
					} 
					
					if (!Screen.fullScreen) 
					{
						OV_MenuController.S_PositionState = 1;
					}
				}
				
				if (OV_MenuController.PositionState == 2) 
				{
					if (PC_Ctrl.CurrentPlatform.Contains ("_1")) 
					{
						OV_MenuController.S_PositionState = 0;
					}
					
					if (PC_Ctrl.CurrentPlatform.Contains ("_2")) 
					{
						OV_MenuController.S_PositionState = 1;
					}
				}

				if (OV_MenuController.PositionState == 3) 
				{
					// Exact float compares match because rows 3 and 4 store these same literals; a
					// stored volume equal to none of them leaves S_PositionState as it was.
					if (Game_State.SF_Vol == 0.60f) 
					{
						OV_MenuController.S_PositionState = 0;
					}
					
					if (Game_State.SF_Vol == 0.30f) 
					{
						OV_MenuController.S_PositionState = 1;
					}
					
					if (Game_State.SF_Vol == 0.20f) 
					{
						OV_MenuController.S_PositionState = 2;
					}
					
					if (Game_State.SF_Vol == 0.0f) 
					{
						OV_MenuController.S_PositionState = 3;
					}
				}
				
				if (OV_MenuController.PositionState == 4) 
				{
					
					if (Game_State.MS_Vol == 0.50f) 
					{
						OV_MenuController.S_PositionState = 0;
					}
					
					if (Game_State.MS_Vol == 0.25f) 
					{
						OV_MenuController.S_PositionState = 1;
					}
					
					if (Game_State.MS_Vol == 0.10f) 
					{
						OV_MenuController.S_PositionState = 2;
					}
					
					if (Game_State.MS_Vol == 0.0f) 
					{
						OV_MenuController.S_PositionState = 3;
					}
				}
				
				if (OV_MenuController.PositionState == 5) 
				{
					if (Game_State.HPValOn == false) 
					{
						OV_MenuController.S_PositionState = 0;
					}
					
					if (Game_State.HPValOn == true) 
					{
						OV_MenuController.S_PositionState = 1;
					}
				}
			}
			
			// Down from row 7 gives 8, which no check here matches; the wrap below then sets row 0
			// and seeds its cursor.
			if (PC_Ctrl.M_Down) 
			{
				OV_MenuController.PositionState++;
				
				if (OV_MenuController.PositionState == 0) 
				{
					OV_MenuController.S_PositionState = (Game_State.HoldingResX / 640) - 1;
				}
				
				if (OV_MenuController.PositionState == 1) 
				{
					if (Screen.fullScreen)
					{
						OV_MenuController.S_PositionState = 0;
					} 
					
					if (!Screen.fullScreen)
					{
						OV_MenuController.S_PositionState = 1;
					}
				}
				
				if (OV_MenuController.PositionState == 2) 
				{
					if (PC_Ctrl.CurrentPlatform.Contains ("_1")) 
					{
						OV_MenuController.S_PositionState = 0;
					}
					
					if (PC_Ctrl.CurrentPlatform.Contains ("_2")) 
					{
						OV_MenuController.S_PositionState = 1;
					}
				}

				if (OV_MenuController.PositionState == 3) 
				{
					if (Game_State.SF_Vol == 0.60f) 
					{
						OV_MenuController.S_PositionState = 0;
					}
					
					if (Game_State.SF_Vol == 0.30f) 
					{
						OV_MenuController.S_PositionState = 1;
					}
					
					if (Game_State.SF_Vol == 0.20f) 
					{
						OV_MenuController.S_PositionState = 2;
					}
					
					if (Game_State.SF_Vol == 0.0f) 
					{
						OV_MenuController.S_PositionState = 3;
					}
				}
				
				if (OV_MenuController.PositionState == 4) 
				{

					if (Game_State.MS_Vol == 0.50f) 
					{
						OV_MenuController.S_PositionState = 0;
					}
					
					if (Game_State.MS_Vol == 0.25f) 
					{
						OV_MenuController.S_PositionState = 1;
					}
					
					if (Game_State.MS_Vol == 0.10f) 
					{
						OV_MenuController.S_PositionState = 2;
					}
					
					if (Game_State.MS_Vol == 0.0f) 
					{
						OV_MenuController.S_PositionState = 3;
					}
				}
				
				if (OV_MenuController.PositionState == 5) 
				{
					if (Game_State.HPValOn == false) 
					{
						OV_MenuController.S_PositionState = 0;
					}
					
					if (Game_State.HPValOn == true) 
					{
						OV_MenuController.S_PositionState = 1;
					}
				}
			}
			
			if (OV_MenuController.PositionState > 7) 
			{
				OV_MenuController.PositionState = 0;
				OV_MenuController.S_PositionState = (Game_State.HoldingResX / 640) - 1;
			}
			
			// Up from row 0 gives -1, which becomes row 7 with S_PositionState unchanged; row 7
			// only sets it to 0 before quitting.
			if (OV_MenuController.PositionState < 0) 
			{
				OV_MenuController.PositionState = 7;
			}
		}
	}
		
	/// <summary>
	/// Scales the 640 x 360 layout by the height ratio on both axes: at 1280 x 720 ry is 2, so the
	/// marker at (74, 142) is drawn at (148, 284).
	/// </summary>
	void OnGUI () 
	{
		var rx = Screen.width / NativeWidth;
		var ry = Screen.height / NativeHeight;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(ry, ry, 1));
		
		
		if (OV_MenuController.TabState == 4) 
		{
			// The marker stays at x 74 and steps down about 22 units a row, from 142 for row 0 to
			// 296 for row 7.
			if (OV_MenuController.PositionState == 0) 
			{
				GUI.DrawTexture (new Rect (74, 142, 8, 14), Images[19]);
			}
			
			if (OV_MenuController.PositionState == 1) 
			{
				GUI.DrawTexture (new Rect (74, 164, 8, 14), Images[19]);
			}
			
			if (OV_MenuController.PositionState == 2) 
			{
				GUI.DrawTexture (new Rect (74, 185, 8, 14), Images[19]);
			}
			
			if (OV_MenuController.PositionState == 3) 
			{
				GUI.DrawTexture (new Rect (74, 208, 8, 14), Images[19]);
			}
			
			if (OV_MenuController.PositionState == 4) 
			{
				GUI.DrawTexture (new Rect (74, 230, 8, 14), Images[19]);
			}
			
			if (OV_MenuController.PositionState == 5) 
			{
				GUI.DrawTexture (new Rect (74, 252, 8, 14), Images[19]);
			}
			
			if (OV_MenuController.PositionState == 6) 
			{
				GUI.DrawTexture (new Rect (74, 274, 8, 14), Images[19]);
			}
			
			if (OV_MenuController.PositionState == 7) 
			{
				GUI.DrawTexture (new Rect (74, 296, 8, 14), Images[19]);
			}
			
			if (OV_MenuController.PositionState == 8) 
			{
				GUI.DrawTexture (new Rect (74, 142, 8, 14), Images[19]);
			}
			
			if (OV_MenuController.PositionState == 9) 
			{
				GUI.DrawTexture (new Rect (74, 164, 8, 14), Images[19]);
			}
		}
		
		// These two images are drawn on every tab, not only tab 4.
		GUI.DrawTexture (new Rect (61, 45, 42, 28), Images[5]);
		GUI.DrawTexture (new Rect (537, 45, 42, 28), Images[6]);
		
	}
}
