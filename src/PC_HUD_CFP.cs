/*
 * Shows the current FightPoints in a label with a leading space, blue while FPArmorPoints is above
 * zero and white otherwise. Cutscenes blank the text, though the colour is still set; Start
 * handles only the cutscene case.
 */
using UnityEngine;

public class PC_HUD_CFP : MonoBehaviour
{

    private float MyFP { get; set; }
    private float MyArmor { get; set; }

    // Use this for initialization
    void Start()
    {
        UILabel DispLabel = GetComponent<UILabel>();

        if (CutSceneBase.CutSceneActive)
            DispLabel.text = string.Empty;
    }

    // Update is called once per frame
    void Update()
    {
        UILabel DispLabel = GetComponent<UILabel>();

        MyFP = PC_HUD.FightPoints;
        MyArmor = PC_HUD.FPArmorPoints;

        if (MyArmor > 0)
        {
            DispLabel.color = Color.blue;

            DispLabel.text = " " + MyFP;
        }

        if (MyArmor <= 0)
        {
            DispLabel.color = Color.white;

            DispLabel.text = " " + MyFP;
        }

        if (CutSceneBase.CutSceneActive)
            DispLabel.text = string.Empty;
    }
}
