/*
 * Shows the current HealthPoints in a label, green while ArmorPoints is above zero and white
 * otherwise; for example, 45 HP with 3 armor reads "45" in green. Cutscenes blank the text but not
 * the colour, and Start handles only that case.
 */
using UnityEngine;

public class PC_HUD_CHP : MonoBehaviour {

    private float MyHP{ get; set; }
    private float MyArmor{ get; set; }

	// Use this for initialization
	void Start ()
    {
        UILabel DispLabel = GetComponent<UILabel>();

        if (CutSceneBase.CutSceneActive)
            DispLabel.text = string.Empty;
	}
	
	// Update is called once per frame
	void Update ()
    {
        UILabel DispLabel = GetComponent<UILabel>();

        MyHP = PC_HUD.HealthPoints;
        MyArmor = PC_HUD.ArmorPoints;

        if(MyArmor > 0)
        {
            DispLabel.color = Color.green;

            DispLabel.text = string.Empty + MyHP;
        }
        
        if(MyArmor <= 0)
        {
            DispLabel.color = Color.white;

            DispLabel.text = string.Empty + MyHP;
        }

        if (CutSceneBase.CutSceneActive)
            DispLabel.text = string.Empty;
    }
}
