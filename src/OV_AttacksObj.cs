/*
 * Shows this object's sprite only while the menu controller's C_State string equals MyType, hiding
 * it at start and rechecking every frame.
 */
using UnityEngine;

public class OV_AttacksObj : MonoBehaviour
{
    public int Personal_ID;
    public string MyType;

    void Start() {

        UI2DSprite MySprite = GetComponent<UI2DSprite>();

        MySprite.enabled = false;

    }

    void Update() {

        UI2DSprite MySprite = GetComponent<UI2DSprite>();

        //  Hide...
        if (OV_MenuController.C_State != MyType) {

            MySprite.enabled = false;

        }

        //  Show...
        if (OV_MenuController.C_State == MyType) {

            MySprite.enabled = true;

        }

    }

}
