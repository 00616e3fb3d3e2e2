/*
 * Each frame, while CurrentDescription equals the empty string, assigns a run of description texts
 * to MyDescription in turn; the last one assigned is the value left afterwards.
 */
using UnityEngine;

public class SS_Option_Switch_Descriptions : MonoBehaviour
{
    public string MyDescription
	{
		get;
		set;
	}
	
	public string CurrentDescription
	{
		get;
		set;
	}
	
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
		// CurrentDescription starts as null, which does not equal string.Empty, so nothing is
		// assigned until something sets it to empty.
		if (CurrentDescription == string.Empty)
		{
			MyDescription = "Define your button configuration.";
		
			MyDescription = "Adjusts volume for sound effects.";

			MyDescription = "Adjusts the volume for music.";
			
			MyDescription = "Turns Rumble on / off.";
			
			MyDescription = "Turns on / off Enemy Health Bar visibility.";
			
			MyDescription = "Exit to the Title Screen.";
			
			MyDescription = "Saves your current position on the map.";
		
		}
	}
}
