using UnityEngine;

public class PCOptionsObjBase : MonoBehaviour
{

    public GameObject StartScreen;
    public GameObject MapLoaderObject;

    // Use this for initialization
    void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	    if(OV_MenuController.KillMenu)
        {
            //jumps back to start screen background
            Instantiate(StartScreen, new Vector3(.5f, .5f, 0), transform.rotation);

            // Destroy takes effect at the end of the frame, so the flag resets below still run.
            Destroy(this.gameObject);

            // KillMenu is cleared so the new start screen is not torn down again, and the save
            // flags are dropped so no save carries over.
            OV_MenuController.KillMenu = false;

            OV_Controller.Saver = false;
            OV_Controller.Saver2 = false;
            OV_Controller.Saver3 = false;

            OV_Controller.SaverSpecial = false;

        }
	}
}
