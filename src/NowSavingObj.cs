/*
 * Counts frames from spawn and sets OV_Controller.Saver once on the first Update. It then destroys
 * itself when SaveDest or OV_Controller.NowSaving becomes true or after 40 frames, and the last
 * two cases also set ConsoleSave.
 */
using UnityEngine;

public class NowSavingObj : MonoBehaviour
{
    public int bitcount {get; set;}
    public int SV_Clear {get; set;}
    public static bool SaveDest {get; set;}
    // Use this for initialization
    void Start ()
    {
        SaveDest = false;
        OV_Controller.Controller = false;
        bitcount = 0;
        PC_Ctrl.Face_BT1 = false;
    }
	
	// Update is called once per frame
	void Update ()
    {
        SV_Clear++;
        
        if (SaveDest)
        {
            Destroy(this.gameObject);
        }
        
        if (bitcount == 0)
        {
            OV_Controller.Saver = true;
            bitcount = 1;
        }
        
        // Destroy is deferred to the end of the frame, so the later checks here still run.
        if (OV_Controller.NowSaving == true)
        {
            Destroy(this.gameObject);
            OV_Controller.ConsoleSave = true;
        }
        
        if (SV_Clear >= 40)
        {
            Destroy(this.gameObject);
            OV_Controller.ConsoleSave = true;
        }
    }
}
