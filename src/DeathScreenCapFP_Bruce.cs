/*
 * Shows Bruce's FP cap on this object's UILabel as 60 plus PC_HUD.SV_BruceFP_Cap. It is grey while
 * BruceAlive is above 0 and white otherwise; Start sets it for the first frame and Update keeps it
 * current.
 */
using UnityEngine;

public class DeathScreenCapFP_Bruce : MonoBehaviour
{
    void Start()
    {
        UILabel MyLabel = GetComponent<UILabel>();

        if (DeathMenuCursor.BruceAlive > 0)
        {
            MyLabel.text = " " + (60 + PC_HUD.SV_BruceFP_Cap);
            MyLabel.color = Color.grey;
        }
        if (DeathMenuCursor.BruceAlive < 1)
        {
            MyLabel.text = " " + (60 + PC_HUD.SV_BruceFP_Cap);
            MyLabel.color = Color.white;
        }
    }

    void Update()
    {
        UILabel MyLabel = GetComponent<UILabel>();

        // The two tests cover every int, so each frame sets exactly one colour. For example,
        // SV_BruceFP_Cap 15 shows " 75".
        if (DeathMenuCursor.BruceAlive > 0)
        {
            MyLabel.text = " " + (60 + PC_HUD.SV_BruceFP_Cap);
            MyLabel.color = Color.grey;
        }
        if (DeathMenuCursor.BruceAlive < 1)
        {
            MyLabel.text = " " + (60 + PC_HUD.SV_BruceFP_Cap);
            MyLabel.color = Color.white;
        }
    }
}
