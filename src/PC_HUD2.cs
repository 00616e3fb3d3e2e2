/*
 * Purpose: Displays the max values of the selected player's HP and FP on the HUD during aggression.
 */
using UnityEngine;

public class PC_HUD2 : MonoBehaviour
{
	// Use this for initialization
	void Start ()
    {
        UILabel DispLabel = GetComponent<UILabel>();


        //displays both of the caps with our buffer in the middle of them
        DispLabel.text = "/" + PC_HUD.HPCap + "\n/ " + PC_HUD.FPCap;

        if (CutSceneBase.CutSceneActive)
            DispLabel.text = string.Empty;
    }

    // Update is called once per frame
    void Update ()
    {
        UILabel DispLabel = GetComponent<UILabel>();


        //displays both of the caps with our buffer in the middle of them
        DispLabel.text = "/" + PC_HUD.HPCap + "\n/ " + PC_HUD.FPCap;

        if (CutSceneBase.CutSceneActive)
            DispLabel.text = string.Empty;
    }
}
