/*
 * Purpose: Takes the player's values and displays them on the HUD as the HP Cap.
 */
using UnityEngine;

public class OVPC_HUD2 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        UILabel DispLabel = GetComponent<UILabel>();

        DispLabel.text = PC_HUD.HPCap.ToString();
    }

    // Update is called once per frame
    void Update()
    {
        UILabel DispLabel = GetComponent<UILabel>();

        // Rewritten every frame so a changed cap shows at once.
        DispLabel.text = (PC_HUD.HPCap).ToString();

        if (CutSceneBase.CutSceneActive)
            DispLabel.text = string.Empty;

        if (OV_Controller.MenuOpen)
            DispLabel.text = string.Empty;

        if (OV_Controller.LoadOut)
            DispLabel.text = string.Empty;
    }
}//end OVPC_HUD2
