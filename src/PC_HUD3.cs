/*
 * Purpose: Displays text on screen for HP, FP and a command name during battle
 */
using UnityEngine;

public class PC_HUD3 : MonoBehaviour
{


    // Use this for initialization
    void Start()
    {
        UILabel DispLabel = GetComponent<UILabel>();


        DispLabel.text = "HP:\nFP:\nACT";
    }

	// Update is called once per frame
	void Update ()
    {
        UILabel DispLabel = GetComponent<UILabel>();


        // Three fixed rows, matched line for line by the value and cap labels beside them.
        DispLabel.text = "HP:\nFP:\nACT";

        if (CutSceneBase.CutSceneActive)
            DispLabel.text = string.Empty;
    }
}
