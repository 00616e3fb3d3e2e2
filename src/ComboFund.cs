using UnityEngine;

/// <summary>
/// No behaviour is defined here.
/// </summary>
public class ComboFund : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
