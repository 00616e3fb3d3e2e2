/*
 * Covers the screen with a loading image while OV_Controller.LoadOut is true. Once Ticker, in
 * seconds, reaches sixty times the current frame time, about 0.96 s at 60 fps, it returns control
 * and destroys itself.
 */
using UnityEngine;

public class LoadScreen : MonoBehaviour {

	public Texture2D[] Images;
	public float Ticker { get; set; }
	public GameObject SaveBox;
	private float NativeWidth = 640f;
	private float NativeHeight = 360f;

	void Start () {
		Ticker = 0;
		OV_Controller.LoadOut = true;
	}

	void Update () {
		
		Ticker = Ticker + (Time.deltaTime * 1f);
		if (Ticker >= (Time.deltaTime * 60)) {
			OV_Controller.Controller = true;
			OV_Controller.LoadOut = false;
			Destroy (this.gameObject);

			// Destroy takes effect at frame end, so this block still runs: a pending Farooq
			// cutscene is cleared, the save box opens and OV_Controller.Saver is set.
			if (CutSceneBase.CutSceneID == "Farooq") {
				CutSceneBase.CutSceneID = string.Empty;
				Tx_Spawner (3);
				OV_Controller.Saver = true;
			}
		}

	}

	void OnGUI(){
		float rx = Screen.width / NativeWidth;
		float ry = Screen.height / NativeHeight;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (ry, ry, 1));

		GUI.DrawTexture (new Rect (0, 0, NativeWidth, NativeHeight), Images[0]);
	}

	void Tx_Spawner(int Type){
		OV_Controller.Controller = false;

		//Pull up Save Box
		if (Type == 3) {
			Instantiate (this.SaveBox, new Vector2 (0, 0), transform.rotation);
		}

	}

}
