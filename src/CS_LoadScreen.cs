/*
 * Shows Images[0] scaled from a 640x360 layout while CutSceneBase.LoadOut is set, then clears both
 * LoadOut flags and destroys its GameObject shortly after.
 */
using UnityEngine; 

public class CS_LoadScreen : MonoBehaviour 
{ 

 public Texture2D[] Images; 

 private float NativeWidth = 640;

 private float NativeHeight = 360;

 public float Ticker { get; set; }

 

 void Start () { 

   Ticker = 0;
   CutSceneBase.LoadOut = true;

 }

 


 // Update is called once per frame 

 void Update () 
 {
     Ticker += Time.deltaTime * 1;

     // The threshold is fifteen times the current frame's delta, so at a steady 0.02 s per frame
     // it is 0.3 s, reached after about 15 frames.
     if (Ticker >= Time.deltaTime * 15)
     {
         CutSceneBase.LoadOut = false;
         OV_Controller.LoadOut = false;
         Destroy (gameObject);


     }

 } 

  

 void OnGUI () 

 { 
     float rx = Screen.width / NativeWidth;

     float ry = Screen.height / NativeHeight;

     // Both axes scale by the height ratio, so a 720-pixel-tall screen draws the image at 2x.
     GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(ry, ry, 1));

   GUI.DrawTexture (new Rect (0, 0, NativeWidth, NativeHeight), Images[0]); 
  }
} 
