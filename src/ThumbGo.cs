/*
 * Draws a 50×50 texture near the top right of a 640×360 layout and blinks it on a wall-clock
 * schedule. GoSound plays at start and again each time the image reappears, and the object is
 * destroyed after 3.5 seconds.
 */
using UnityEngine;
using System.Diagnostics;

public class ThumbGo : MonoBehaviour
{

    public Texture2D[] Images;
    public AudioClip GoSound;

    public int Vis { get; set; }

    float NativeWidth = 640f;
    float NativeHeight = 360f;

    /// <summary>
    /// A System.Diagnostics Stopwatch counts real elapsed time, so Time.timeScale neither slows nor
    /// pauses the blinking.
    /// </summary>
    Stopwatch Timer = new Stopwatch();

    // Start is called before the first frame update
    void Start()
    {
        Vis = 0;
        AudioSource.PlayClipAtPoint(GoSound, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
        Timer.Start();
    }


    void Update()
    {
        // The image is visible while Vis is 0, so this hides it from 500 to 1000 ms and from 1500 to 3000 ms.
        if (Timer.ElapsedMilliseconds > 3500) { Destroy(gameObject); }
        else if (Timer.ElapsedMilliseconds >= 3000)
        {
            // Checking Vis == 1 makes the sound play only on the frame the image reappears, near
            // 1000 ms and 3000 ms, and not on every frame of those windows.
            if (Vis == 1)
            {
                Vis = 0;
                AudioSource.PlayClipAtPoint(GoSound, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
            }
        }
        else if (Timer.ElapsedMilliseconds >= 1500)
        {
            Vis = 1;
        }
        else if (Timer.ElapsedMilliseconds >= 1000)
        {
            if (Vis == 1)
            {
                Vis = 0;
                AudioSource.PlayClipAtPoint(GoSound, new Vector3(0f, 0f, 0f), Game_State.SF_Vol);
            }
        }
        else if (Timer.ElapsedMilliseconds >= 500)
        {
            Vis = 1;
        }
    }

    void OnGUI()
    {

        float rx = Screen.width / NativeWidth;
        float ry = Screen.height / NativeHeight;
        // Both axes are scaled by ry, so layout coordinates follow the screen height. At
        // 1920×1080, ry is 3 and the rect becomes 150×150 at (1710, 270).
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(ry, ry, 1));

        if (Vis == 0)
        {
            // Only Images[0] is drawn, so the array needs at least one entry before the first
            // OnGUI call.
            GUI.DrawTexture(new Rect(570, 90, 50, 50), Images[0]);
        }
    }
}
