/*
 * Shows Brad's FP cap on this object's UILabel as 80 plus PC_HUD.SV_BradFP_Cap. It is grey while
 * BradAlive is above 0 and white otherwise; Start sets it for the first frame and Update keeps it
 * current.
 */
using UnityEngine;

public class DeathScreenCapFP_Brad : MonoBehaviour
{
    void Start()
    {
        UILabel MyLabel = GetComponent<UILabel>();

        if (DeathMenuCursor.BradAlive > 0)
        {
            MyLabel.text = " " + (80 + PC_HUD.SV_BradFP_Cap);
            MyLabel.color = Color.grey;
        }
        if (DeathMenuCursor.BradAlive < 1)
        {
            MyLabel.text = " " + (80 + PC_HUD.SV_BradFP_Cap);
            MyLabel.color = Color.white;
        }
    }

    void Update()
    {
        UILabel MyLabel = GetComponent<UILabel>();

        // The two tests cover every int, so each frame sets exactly one colour. For example,
        // SV_BradFP_Cap 15 shows " 95".
        if (DeathMenuCursor.BradAlive > 0)
        {
            MyLabel.text = " " + (80 + PC_HUD.SV_BradFP_Cap);
            MyLabel.color = Color.grey;
        }
        if (DeathMenuCursor.BradAlive < 1)
        {
            MyLabel.text = " " + (80 + PC_HUD.SV_BradFP_Cap);
            MyLabel.color = Color.white;
        }
    }
}
