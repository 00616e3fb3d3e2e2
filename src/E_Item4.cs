/*
 * Shows the fourth enemy name on this object's label while the menu is on tab 3 and blanks it
 * otherwise; Start sets the first frame and Update keeps it current.
 */
using System;
using UnityEngine;

public class E_Item4 : MonoBehaviour
{
    void Start() {

        UILabel MyLabel = GetComponent<UILabel>();

        if (OV_MenuBuilder.EnemyName.Count < 4) {

            MyLabel.text = string.Empty;

        }

        if (OV_MenuController.TabState != 3) {

            MyLabel.text = string.Empty;

        }

        // Count >= 4 ensures index 3 exists; with only three names the earlier check has already
        // blanked the label instead.
        if ((OV_MenuBuilder.EnemyName.Count >= 4) && (OV_MenuController.TabState == 3)) {

            MyLabel.text = OV_MenuBuilder.EnemyName[3];

        }

    }

    void Update() {

        UILabel MyLabel = GetComponent<UILabel>();

        if (OV_MenuBuilder.EnemyName.Count < 4) {

            MyLabel.text = string.Empty;

        }

        if (OV_MenuController.TabState != 3) {

            MyLabel.text = string.Empty;

        }

        if ((OV_MenuBuilder.EnemyName.Count >= 4) && (OV_MenuController.TabState == 3)) {

            MyLabel.text = OV_MenuBuilder.EnemyName[3];

        }

    }

}
