/*
 * Shows the fifth enemy name on this object's label while the menu is on tab 3 and blanks it
 * otherwise; Start sets the first frame and Update keeps it current.
 */
using System;
using UnityEngine;

public class E_Item5 : MonoBehaviour
{
    void Start() {

        UILabel MyLabel = GetComponent<UILabel>();

        if (OV_MenuBuilder.EnemyName.Count < 5) {

            MyLabel.text = string.Empty;

        }

        if (OV_MenuController.TabState != 3) {

            MyLabel.text = string.Empty;

        }

        // Count >= 5 ensures index 4 exists; with only four names the earlier check has already
        // blanked the label instead.
        if ((OV_MenuBuilder.EnemyName.Count >= 5) && (OV_MenuController.TabState == 3)) {

            MyLabel.text = OV_MenuBuilder.EnemyName[4];

        }

    }

    void Update() {

        UILabel MyLabel = GetComponent<UILabel>();

        if (OV_MenuBuilder.EnemyName.Count < 5) {

            MyLabel.text = string.Empty;

        }

        if (OV_MenuController.TabState != 3) {

            MyLabel.text = string.Empty;

        }

        if ((OV_MenuBuilder.EnemyName.Count >= 5) && (OV_MenuController.TabState == 3)) {

            MyLabel.text = OV_MenuBuilder.EnemyName[4];

        }

    }

}
