/*
 * Shows this object's UI2DSprite only while no cutscene, menu or loadout is active. Update enables
 * it every frame and then lets any of the three shared flags turn it off, so it reappears as soon
 * as all three are clear.
 */
using UnityEngine;

public class OV_HudBase : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        var UIS = gameObject.GetComponent<UI2DSprite>();
        UIS.enabled = true;
    }

    // Update is called once per frame
    void Update()
    {
        var UIS = gameObject.GetComponent<UI2DSprite>();
        UIS.enabled = true;
        if (CutSceneBase.CutSceneActive)
        {
            UIS.enabled = false;
        }
        if (OV_Controller.MenuOpen)
        {
            UIS.enabled = false;
        }

        if (OV_Controller.LoadOut)
        {
            UIS.enabled = false;
        }
    }
}
