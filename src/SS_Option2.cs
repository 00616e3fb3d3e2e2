using UnityEngine;

/// <summary>
/// The instance Buffer here is not read; the label waits on Start_Screen.Buffer.
/// </summary>
public class SS_Option2 : MonoBehaviour
{
		public int Buffer
		{
			get;
			set;
		}
	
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
			Option.text = "Options";	
		}
		
	}
}
