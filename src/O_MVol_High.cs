/*
 * Colours and fills the attached UILabel from shared menu state: the colour depends on
 * PositionState, S_PositionState and Game_State.MS_Vol, and the text "High/" appears only when
 * TabState is 4 and PositionState is at most 7. Start and Update run identical steps.
 */
using UnityEngine;

public class O_MVol_High : MonoBehaviour
{

    void Start() {

        UILabel temp = GetComponent<UILabel>();

        // At position 4 (written 8 - 4) the colour follows S_PositionState, white at 0 and grey
        // otherwise; at any other position MS_Vol decides instead, white only when it equals
        // exactly 0.5f.
        if (OV_MenuController.S_PositionState == 0 && OV_MenuController.PositionState == (8 - 4)) {
            temp.color = Color.white;
        }
        if (Game_State.MS_Vol == 0.5f && OV_MenuController.PositionState != (8 - 4)) {
            temp.color = Color.white;
        }
        if (OV_MenuController.S_PositionState != 0 && OV_MenuController.PositionState == (8 - 4)) {
            temp.color = Color.grey;
        }
        if (Game_State.MS_Vol != 0.5f && OV_MenuController.PositionState != (8 - 4)) {
            temp.color = Color.grey;
        }

        if (OV_MenuController.TabState != 4)
            temp.text = string.Empty;
        if (OV_MenuController.TabState == 4)
            temp.text = "High/";
        // Running last, this overrides the TabState text: TabState 4 with PositionState 9 leaves
        // the label blank.
        if (OV_MenuController.PositionState > 7)
            temp.text = string.Empty;

    }

    void Update() {

        UILabel temp = GetComponent<UILabel>();

        if (OV_MenuController.S_PositionState == 0 && OV_MenuController.PositionState == (8 - 4)) {
            temp.color = Color.white;
        }
        if (Game_State.MS_Vol == 0.5f && OV_MenuController.PositionState != (8 - 4)) {
            temp.color = Color.white;
        }
        if (OV_MenuController.S_PositionState != 0 && OV_MenuController.PositionState == (8 - 4)) {
            temp.color = Color.grey;
        }
        if (Game_State.MS_Vol != 0.5f && OV_MenuController.PositionState != (8 - 4)) {
            temp.color = Color.grey;
        }

        if (OV_MenuController.TabState != 4)
            temp.text = string.Empty;
        if (OV_MenuController.TabState == 4)
            temp.text = "High/";
        if (OV_MenuController.PositionState > 7)
            temp.text = string.Empty;

    }

}
