/*
 * Empties the attached UILabel if OV_MenuBuilder.EnemyName is empty, TabState is not 3 or
 * S_PositionState is 0, and calls John when TabState is 3, a name exists, S_PositionState is 1 and
 * C_String is "Ugly John". Start runs this once and Update every frame.
 */
using UnityEngine;

public class E_Style : MonoBehaviour
{

    void Start() {

        UILabel temp = GetComponent<UILabel>();

        if (OV_MenuBuilder.EnemyName.Count < 1)
            temp.text = string.Empty;
        if (OV_MenuController.TabState != 3)
            temp.text = string.Empty;
        if (OV_MenuController.S_PositionState == 0)
            temp.text = string.Empty;
        if (OV_MenuController.TabState == 3 && OV_MenuBuilder.EnemyName.Count >= 1 && OV_MenuController.S_PositionState == 1 && OV_MenuController.C_String == "Ugly John") {
            John();
        }

    }

    void Update() {

        UILabel temp = GetComponent<UILabel>();

        if (OV_MenuBuilder.EnemyName.Count < 1)
            temp.text = string.Empty;
        if (OV_MenuController.TabState != 3)
            temp.text = string.Empty;
        if (OV_MenuController.S_PositionState == 0)
            temp.text = string.Empty;
        // Several clearing checks can fire in one pass; each writes the same empty text, so their
        // order does not matter.
        if (OV_MenuController.TabState == 3 && OV_MenuBuilder.EnemyName.Count >= 1 && OV_MenuController.S_PositionState == 1 && OV_MenuController.C_String == "Ugly John") {
            John();
        }

    }

    void John() {



    }

}
