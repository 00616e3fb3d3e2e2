using UnityEngine;


/// <summary>
/// Placeholder; attaching it to an object changes nothing on screen yet.
/// </summary>
public class EP_NewEPText : MonoBehaviour 
{
	void Start () 
	{
	}// End Start
	
	void Update () 
	{
	}//End Update
}// End Class
