/*
 * Shows this UI2DSprite only while PC_HUD.EnemyID1 is positive and no cutscene is active, checked
 * again every frame.
 */
using UnityEngine;

public class EnemyBase1 : MonoBehaviour
{
    void Start()
    {
        var GM = GetComponent<UI2DSprite>();
        
        GM.enabled = false;
    }

    void Update()
    {
        var GM = GetComponent<UI2DSprite>();

        if(PC_HUD.EnemyID1 > 0)
        {
            GM.enabled = true;
        }

        if(PC_HUD.EnemyID1 <= 0)
        {
            GM.enabled = false;
        }

        // Tested last, so a cutscene hides the sprite even when the ID is positive.
        if(CutSceneBase.CutSceneActive)
        {
            GM.enabled = false;
        }
    }
}
