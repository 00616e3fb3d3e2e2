/*
 * Shows this UI2DSprite only while PC_HUD.EnemyID3 is positive, PC_HUD.TutOut is false and no
 * cutscene is active, checked again every frame.
 */
using UnityEngine;

public class EnemyBase3 : MonoBehaviour
{
    void Start()
    {
        var GM = GetComponent<UI2DSprite>();
        
        GM.enabled = false;
    }

    void Update()
    {
        var GM = GetComponent<UI2DSprite>();

        if(PC_HUD.EnemyID3 > 0)
        {
            GM.enabled = true;
        }

        if(PC_HUD.EnemyID3 <= 0)
        {
            GM.enabled = false;
        }

        // Both hiding checks come after the ID checks, so either one overrides a positive ID.
        if(PC_HUD.TutOut)
        {
            GM.enabled = false;
        }

        if(CutSceneBase.CutSceneActive)
        {
            GM.enabled = false;
        }
    }
}
