/*
 * Shows "Quit To Title" on the attached UILabel only while OV_MenuController.TabState is 4 and
 * blanks it otherwise, set in Start and updated every frame.
 */
using UnityEngine;

public class O_ExitToMenu : MonoBehaviour
{

    void Start() {

        UILabel temp = GetComponent<UILabel>();

        if (OV_MenuController.TabState != 4)
            temp.text = string.Empty;
        if (OV_MenuController.TabState == 4)
            temp.text = "Quit To Title";

    }

    void Update() {

        UILabel temp = GetComponent<UILabel>();

        if (OV_MenuController.TabState != 4)
            temp.text = string.Empty;
        if (OV_MenuController.TabState == 4)
            temp.text = "Quit To Title";

    }

}
