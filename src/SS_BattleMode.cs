/*
 * Labels a GUIText from shared Start_Screen state. While LockChoice is on, it shows Continue for
 * NestSpawnState 0 and New Game for 1; when LockChoice is off, it shows nothing.
 */
using UnityEngine;

public class SS_BattleMode : MonoBehaviour
{
	// Use this for initialization
	void Start () {
		
		GUIText Option1_Text = GetComponent<GUIText>();
		
		if (Start_Screen.LockChoice == true)
		{
			if (Start_Screen.NestSpawnState == 0)
			{	
				Option1_Text.text = "Continue";		
			}
			
			if (Start_Screen.NestSpawnState == 1)
			{			
				Option1_Text.text = "New Game";					
			}
			
		}		
		
		if (Start_Screen.LockChoice == false)
		{
			Option1_Text.text = string.Empty;
				
		}
		
	}
	// Update is called once per frame
	void Update () {
		
		// This is repeated every frame so the label follows left/right changes; any other
		// NestSpawnState value leaves the last label in place.
		GUIText Option1_Text = GetComponent<GUIText>();
		
		if (Start_Screen.LockChoice == true)
		{
			if (Start_Screen.NestSpawnState == 0)
			{	
				Option1_Text.text = "Continue";		
			}
			
			if (Start_Screen.NestSpawnState == 1)
			{			
				Option1_Text.text = "New Game";					
			}
			
		}		
		
		if (Start_Screen.LockChoice == false)
		{
			Option1_Text.text = string.Empty;					
		}
		
	}
}
