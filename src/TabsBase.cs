/*
 * Draws the tab headers, page arrows and super-meter indicators of a menu with immediate-mode GUI,
 * laid out on a 640 × 360 reference canvas. OnGUI picks textures from the Images array by reading
 * static state in Game_State, MCursor, DMCursor, PC_HUD, DefDescriptions and PC_Ctrl, and apart
 * from GUI.matrix it writes nothing. When DefDescriptions.defmenu is false it draws the regular
 * menu from MCursor; when true it draws arrows and indicators from DMCursor instead.
 */
using UnityEngine;

public class TabsBase : MonoBehaviour {

	/// <summary>
	/// Texture table indexed directly by OnGUI. The highest index used is 33, so it needs at least
	/// 34 entries, or drawing that branch throws IndexOutOfRangeException.
	/// </summary>
	public Texture2D[] Images;
	
	/// <summary>
	/// Reference resolution in which every Rect in OnGUI is expressed.
	/// </summary>
	float NativeWidth = 640f;
	float NativeHeight = 360f;
	
	void Start () {
		
		
	}
	
	void Update () {
		
		
	}
	
	void OnGUI () {
		
		
		float rx = Screen.width / NativeWidth;
		float ry = Screen.height / NativeHeight;
		
		// Scales both axes by the height ratio alone, so the layout keeps its proportions and
		// stays anchored to the left edge. On 1920 × 1080, ry is 3 and the Rect at (20, 72) lands
		// at (60, 216); a screen wider than 16:9 leaves space at the right.
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(ry, ry, 1));


		if (!DefDescriptions.defmenu) {
		
		// Page Backgrounds

		// Page 1
		if (Game_State.TabState == 0) {
				
				// Page 1 has no side tab icons, so its header starts at the left margin x 20.
				// Pages 2 and 3 start at x 62 to leave a 42-wide slot for the left icon.
				GUI.DrawTexture(new Rect(20, 72, 134, 28), Images [0]);

		}



		// Page 2

		if (Game_State.TabState == 1) {

				// MTab selects the highlighted header, and the image index falls as MTab rises (2
				// then 1 here; 5, 4, 3 on page 3). An MTab outside the handled range draws no
				// header.
				if (MCursor.MTab == 0) {
						
						GUI.DrawTexture(new Rect(62, 72, 192, 28), Images [2]);
				}

				if (MCursor.MTab == 1) {
						
						GUI.DrawTexture (new Rect (62, 72, 192, 28), Images [1]);
				}

		}




		// Page 3

		if (Game_State.TabState == 2) {

				if (MCursor.MTab == 0) {
						
						GUI.DrawTexture (new Rect (62, 72, 252, 28), Images [5]);
				}

				if (MCursor.MTab == 1) {
						
						GUI.DrawTexture (new Rect (62, 72, 252, 28), Images [4]);
				}

				if (MCursor.MTab == 2) {
						
						GUI.DrawTexture (new Rect (62, 72, 252, 28), Images [3]);
				}

		}





		// Platform codes are matched by substring with separate ifs, so a platform string
		// containing two codes draws both sets, the later one on top. GEN reuses the NSW textures
		// 10 to 13.
		if (Game_State.TabState == 1) {

				// Left and Right Tab Icons
				if (PC_Ctrl.CurrentPlatform.Contains ("NSW")) {
						if (MCursor.LeftTab) {
						
								GUI.DrawTexture (new Rect (20, 72, 42, 28), Images [10]);
						}


						if (!MCursor.LeftTab) {
						
								GUI.DrawTexture (new Rect (20, 72, 42, 28), Images [11]);
						}

						if (MCursor.RightTab) {
						
								// The right icon sits flush after the 192-wide header: 62 + 192 =
								// 254. On page 3 the header is 252 wide, which gives x 314.
								GUI.DrawTexture (new Rect (254, 72, 42, 28), Images [12]);
				
						}
			
						if (!MCursor.RightTab) {
						
								GUI.DrawTexture (new Rect (254, 72, 42, 28), Images [13]);
				
						}
				}

				if (PC_Ctrl.CurrentPlatform.Contains ("PSX")) {
			
						if (MCursor.LeftTab) {
					
						GUI.DrawTexture (new Rect (20, 72, 42, 28), Images [22]);
				}


						if (!MCursor.LeftTab) {
					
						GUI.DrawTexture (new Rect (20, 72, 42, 28), Images [23]);
				}

						if (MCursor.RightTab) {
					
						GUI.DrawTexture (new Rect (254, 72, 42, 28), Images [24]);
			
				}
		
						if (!MCursor.RightTab) {
					
						GUI.DrawTexture (new Rect (254, 72, 42, 28), Images [25]);
			
				}



				}


				if (PC_Ctrl.CurrentPlatform.Contains ("PCK")) {
			
						if (MCursor.LeftTab) {
					
						GUI.DrawTexture (new Rect (20, 72, 42, 28), Images [26]);
				}


						if (!MCursor.LeftTab) {
					
						GUI.DrawTexture (new Rect (20, 72, 42, 28), Images [27]);
				}

						if (MCursor.RightTab) {
					
						GUI.DrawTexture (new Rect (254, 72, 42, 28), Images [28]);
			
				}
		
						if (!MCursor.RightTab) {
					
						GUI.DrawTexture (new Rect (254, 72, 42, 28), Images [29]);
			
				}






				}




				if (PC_Ctrl.CurrentPlatform.Contains ("XBX")) {

						if (MCursor.LeftTab) {
					
						GUI.DrawTexture (new Rect (20, 72, 42, 28), Images [30]);
				}


						if (!MCursor.LeftTab) {
					
						GUI.DrawTexture (new Rect (20, 72, 42, 28), Images [31]);
				}

						if (MCursor.RightTab) {
					
						GUI.DrawTexture (new Rect (254, 72, 42, 28), Images [32]);
			
				}
		
						if (!MCursor.RightTab) {
					
						GUI.DrawTexture (new Rect (254, 72, 42, 28), Images [33]);
			
				}





				}



				if (PC_Ctrl.CurrentPlatform.Contains ("GEN")) {
			
						if (MCursor.LeftTab) {
					
								GUI.DrawTexture (new Rect (20, 72, 42, 28), Images [10]);
				}


						if (!MCursor.LeftTab) {
					
								GUI.DrawTexture (new Rect (20, 72, 42, 28), Images [11]);
				}

						if (MCursor.RightTab) {
					
								GUI.DrawTexture (new Rect (254, 72, 42, 28), Images [12]);
			
				}
		
						if (!MCursor.RightTab) {
					
								GUI.DrawTexture (new Rect (254, 72, 42, 28), Images [13]);
			
				}

				}






		}


		if (Game_State.TabState == 2) {

				// Left and Right Tab Icons
				if (PC_Ctrl.CurrentPlatform.Contains ("NSW")) {
						
						
						if (MCursor.LeftTab) {
								
								GUI.DrawTexture (new Rect (20, 72, 42, 28), Images [10]);
						}
						
						
						if (!MCursor.LeftTab) {
								
								GUI.DrawTexture (new Rect (20, 72, 42, 28), Images [11]);
						}
						
						if (MCursor.RightTab) {
								
								GUI.DrawTexture (new Rect (314, 72, 42, 28), Images [12]);
								
						}
						
						if (!MCursor.RightTab) {
								
								GUI.DrawTexture (new Rect (314, 72, 42, 28), Images [13]);
								
						}
				}
				
				if (PC_Ctrl.CurrentPlatform.Contains ("PSX")) {
						
						if (MCursor.LeftTab) {
								
								GUI.DrawTexture (new Rect (20, 72, 42, 28), Images [22]);
						}
						
						
						if (!MCursor.LeftTab) {
								
								GUI.DrawTexture (new Rect (20, 72, 42, 28), Images [23]);
						}
						
						if (MCursor.RightTab) {
								
								GUI.DrawTexture (new Rect (314, 72, 42, 28), Images [24]);
								
						}
						
						if (!MCursor.RightTab) {
								
								GUI.DrawTexture (new Rect (314, 72, 42, 28), Images [25]);
								
						}
						
						
						
				}
				
				
				if (PC_Ctrl.CurrentPlatform.Contains ("PCK")) {
						
						if (MCursor.LeftTab) {
								
								GUI.DrawTexture (new Rect (20, 72, 42, 28), Images [26]);
						}
						
						
						if (!MCursor.LeftTab) {
								
								GUI.DrawTexture (new Rect (20, 72, 42, 28), Images [27]);
						}
						
						if (MCursor.RightTab) {
								
								GUI.DrawTexture (new Rect (314, 72, 42, 28), Images [28]);
								
						}
						
						if (!MCursor.RightTab) {
								
								GUI.DrawTexture (new Rect (314, 72, 42, 28), Images [29]);
								
						}
						
						
						
						
						
						
						
				}
				
				
				
				
				if (PC_Ctrl.CurrentPlatform.Contains ("XBX")) {
						
						if (MCursor.LeftTab) {
								
								GUI.DrawTexture (new Rect (20, 72, 42, 28), Images [30]);
						}
						
						
						if (!MCursor.LeftTab) {
								
								GUI.DrawTexture (new Rect (20, 72, 42, 28), Images [31]);
						}
						
						if (MCursor.RightTab) {
								
								GUI.DrawTexture (new Rect (314, 72, 42, 28), Images [32]);
								
						}
						
						if (!MCursor.RightTab) {
								
								GUI.DrawTexture (new Rect (314, 72, 42, 28), Images [33]);
								
						}
						
						
						
						
						
						
				}
				
				
				
				if (PC_Ctrl.CurrentPlatform.Contains ("GEN")) {
						
						if (MCursor.LeftTab) {
								
								GUI.DrawTexture (new Rect (20, 72, 42, 28), Images [10]);
						}
						
						
						if (!MCursor.LeftTab) {
								
								GUI.DrawTexture (new Rect (20, 72, 42, 28), Images [11]);
						}
						
						if (MCursor.RightTab) {
								
								GUI.DrawTexture (new Rect (314, 72, 42, 28), Images [12]);
								
						}
						
						if (!MCursor.RightTab) {
								
								GUI.DrawTexture (new Rect (314, 72, 42, 28), Images [13]);
								
						}
						
				}
				
		}






		// Page arrows are drawn on every tab, each flag choosing between one of two textures.
		if (MCursor.LeftTrue) {
				
				GUI.DrawTexture (new Rect (365, 115, 14, 10), Images [17]);
		}
		
		
		if (!MCursor.LeftTrue) {
				
				GUI.DrawTexture (new Rect (365, 115, 14, 10), Images [18]);
		}
		
		if (MCursor.RightTrue) {
				
				GUI.DrawTexture (new Rect (365, 165, 14, 10), Images [15]);
		}
		
		if (!MCursor.RightTrue) {
				
				GUI.DrawTexture (new Rect (365, 165, 14, 10), Images [16]);
		}






		// SuperSpot 1 to 3 picks a row 23 units apart (y 113, 136, 159). Texture 19 is drawn below
		// 20 super points and texture 20 at 20 or more. MPage 0, or any other SuperSpot, draws
		// nothing here.
		if (PC_HUD.SuperSpot == 1 && PC_HUD.SuperPoints < 20 && MCursor.MPage > 0) {
				
				GUI.DrawTexture (new Rect (298, 113, 44, 18), Images [19]);

		}

		
		if (PC_HUD.SuperSpot == 1 && PC_HUD.SuperPoints >= 20 && MCursor.MPage > 0) {
				
				GUI.DrawTexture (new Rect (298, 113, 44, 18), Images [20]);
		}
		
		
		if (PC_HUD.SuperSpot == 2 && PC_HUD.SuperPoints < 20 && MCursor.MPage > 0) {
				
				GUI.DrawTexture (new Rect (298, 136, 44, 18), Images [19]);
				
		}
		
		
		if (PC_HUD.SuperSpot == 2 && PC_HUD.SuperPoints >= 20 && MCursor.MPage > 0) {
				
				GUI.DrawTexture (new Rect (298, 136, 44, 18), Images [20]);
		}
		
		if (PC_HUD.SuperSpot == 3 && PC_HUD.SuperPoints < 20 && MCursor.MPage > 0) {
				
				GUI.DrawTexture (new Rect (298, 159, 44, 18), Images [19]);
				
		}
		
		
		if (PC_HUD.SuperSpot == 3 && PC_HUD.SuperPoints >= 20 && MCursor.MPage > 0) {
				
				GUI.DrawTexture (new Rect (298, 159, 44, 18), Images [20]);
		}
		


	}




		// The definition menu reuses the same arrow positions and textures, driven by DMCursor.
		if (DefDescriptions.defmenu) {
			if (DMCursor.LeftTrue) {
				
				GUI.DrawTexture (new Rect (365, 115, 14, 10), Images [17]);
			}
			
			
			if (!DMCursor.LeftTrue) {
				
				GUI.DrawTexture (new Rect (365, 115, 14, 10), Images [18]);
			}
			
			if (DMCursor.RightTrue) {
				
				GUI.DrawTexture (new Rect (365, 165, 14, 10), Images [15]);
			}
			
			if (!DMCursor.RightTrue) {
				
				GUI.DrawTexture (new Rect (365, 165, 14, 10), Images [16]);
			}
			
		}




		// Exclusive Attack

		if (DMCursor.MPage == 0) {



			// The page test around this block is read even outside the definition menu, but each
			// draw inside also requires defmenu, so nothing appears while it is false.
			if (DefDescriptions.defmenu == true) {

				GUI.DrawTexture (new Rect (20, 72, 130, 28), Images [14]);

			}


		// The counter icon and the super indicators below share the Rect at (298, 159). This one
		// needs PlayerFlip equal to AggressorFlip and the others need them different, so at most
		// one of them is drawn.
		if (DefDescriptions.defmenu == true && PC_HUD.Turn > 0 && PC_HUD.PlayerFlip == PC_HUD.AggressorFlip && Game_State.Counter == true && DMCursor.MPage == 0) {
			
			GUI.DrawTexture (new Rect (298, 159, 36, 18), Images [21]);
		}


			// Uses the same 20-point threshold and textures as the regular menu, shown only while
			// Game_State.SuperLock is above zero.
			if (DefDescriptions.defmenu && PC_HUD.SuperPoints < 20 && PC_HUD.PlayerFlip != PC_HUD.AggressorFlip && Game_State.SuperLock > 0) {
			
			GUI.DrawTexture (new Rect (298, 159, 44, 18), Images [19]);
		}

		
			if (DefDescriptions.defmenu && PC_HUD.SuperPoints >= 20 && PC_HUD.PlayerFlip != PC_HUD.AggressorFlip && Game_State.SuperLock > 0) {
			
			GUI.DrawTexture (new Rect (298, 159, 44, 18), Images [20]);
		}
		}



		if (DMCursor.MPage == 1) {


			if (DefDescriptions.defmenu == true) {
				
				GUI.DrawTexture (new Rect (20, 72, 130, 28), Images [14]);
				
			}



			// On page 1 the indicator takes the top row at y 113, with no turn, flip or lock
			// condition.
			if (DefDescriptions.defmenu && PC_HUD.SuperPoints < 20) {
				
				GUI.DrawTexture (new Rect (298, 113, 44, 18), Images [19]);
			}
			
			
			if (DefDescriptions.defmenu && PC_HUD.SuperPoints >= 20) {
				
				GUI.DrawTexture (new Rect (298, 113, 44, 18), Images [20]);
			}


			}

}


}
