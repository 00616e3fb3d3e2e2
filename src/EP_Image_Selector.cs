using UnityEngine;

/// <summary>
/// Placeholder with no behaviour; Unity still calls its empty Start and Update.
/// </summary>
public class EP_Image_Selector : MonoBehaviour
{
	void Start ()
	{
	}// End Start
	
	void Update ()
	{
	}// End Update
}// End Class
