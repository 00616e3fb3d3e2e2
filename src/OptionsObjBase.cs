/*
 * When OV_MenuController.KillMenu is set, spawns StartScreen, removes this object and clears
 * KillMenu and the OV_Controller saver flags.
 */
using UnityEngine;

public class OptionsObjBase : MonoBehaviour {

	public GameObject StartScreen;
	public GameObject MapLoaderObject;
	

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (OV_MenuController.KillMenu == true) 
		{
			Instantiate (StartScreen, new Vector3 (0.5f, 0.5f, 0f), transform.rotation);
			// Destroy waits for the frame's end, so the lines below still run.
			Destroy(this.gameObject);
			OV_MenuController.KillMenu = false;
			OV_Controller.Saver = false;
			OV_Controller.Saver2 = false;
			OV_Controller.Saver3= false;
			OV_Controller.SaverSpecial = false;
		}
	}
}
