/*
 * Shows "Music Volume:" on the attached UILabel while TabState is 4 and blanks it otherwise;
 * because the PositionState check runs last, any PositionState above 7 also blanks it. Start and
 * Update apply the same rules.
 */
using UnityEngine;

public class O_MusicVol : MonoBehaviour
{

    void Start() {

        UILabel temp = GetComponent<UILabel>();

        if (OV_MenuController.TabState != 4)
            temp.text = string.Empty;
        if (OV_MenuController.TabState == 4)
            temp.text = "Music Volume:";
        if (OV_MenuController.PositionState > 7)
            temp.text = string.Empty;

    }

    void Update() {

        UILabel temp = GetComponent<UILabel>();

        if (OV_MenuController.TabState != 4)
            temp.text = string.Empty;
        if (OV_MenuController.TabState == 4)
            temp.text = "Music Volume:";
        if (OV_MenuController.PositionState > 7)
            temp.text = string.Empty;
        
    }

}
