/*
 * Draws a selection arrow beside one of three menu rows, following DMCursor.MPosition and hidden
 * while MCursor.ArrowFrozen is set.
 */
using UnityEngine;

public class WepTabBase : MonoBehaviour
{
    public Texture2D[] Images;
    private float NativeWidth = 640;
    private float NativeHeight = 360;
    // Use this for initialization
    void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
		
	}
    private void OnGUI()
    {
        float rx = Screen.width / NativeWidth;
        float ry = Screen.height / NativeHeight;
        // Both axes use the height ratio, so a 1280x720 screen gives ry = 2 and draws everything
        // at twice its 640x360 layout size.
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity,
   new Vector3(ry, ry, 1));
        if (DMCursor.MPosition == 0 && !MCursor.ArrowFrozen)
        {
            // The rows sit 23 units apart, at y = 113, 136 and 159.
            GUI.DrawTexture(new Rect(35, 113, 8, 14), Images[0]);

        }

        if (DMCursor.MPosition == 1 && !MCursor.ArrowFrozen)
        {
            GUI.DrawTexture(new Rect(35, 136, 8, 14), Images[0]);

        }

        if (DMCursor.MPosition == 2 && !MCursor.ArrowFrozen)
        {
            GUI.DrawTexture(new Rect(35, 159, 8, 14), Images[0]);

        }
    }
}
