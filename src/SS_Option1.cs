using UnityEngine;

/// <summary>
/// Stays blank until the title screen's Buffer passes 3, so it appears together with the input
/// handling.
/// </summary>
public class SS_Option1 : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		GUIText Option = GetComponent<GUIText>();
		
		Option.text = string.Empty;
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		
		GUIText Option = GetComponent<GUIText>();
		
		if (Start_Screen.Buffer > 3)
		{
			Option.text = "Start";	
		}
		
	}
}
