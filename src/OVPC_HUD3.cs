/*
 * Purpose: Displays HP at the top left of the overworld.
 */
using UnityEngine;

public class OVPC_HUD3 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        UILabel DispLabel = GetComponent<UILabel>();

        DispLabel.text = "HP:";
    }

    // Update is called once per frame
    void Update()
    {
        UILabel DispLabel = GetComponent<UILabel>();

        // Text is set every frame so it reappears after a cutscene, menu or loadout ends.
        DispLabel.text = "HP:";

        if (CutSceneBase.CutSceneActive)
            DispLabel.text = string.Empty;

        if (OV_Controller.MenuOpen)
            DispLabel.text = string.Empty;

        if (OV_Controller.LoadOut)
            DispLabel.text = string.Empty;
    }
}//end OVPC_HUD3
