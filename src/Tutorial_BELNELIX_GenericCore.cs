using UnityEngine;

public class Tutorial_BELNELIX_GenericCore : MonoBehaviour
{
    public string[] CoreLines;
    public int LegnthCount {get;set;}
    public int CurrentSection {get;set;}
    public bool Break {get;set;}

    /// <summary>
    /// Must sit under a TU_TextHolder.
    /// </summary>
    void Start () {
        LegnthCount = GetComponentInParent<TU_TextHolder>().LegnthCount;
        GetComponent<Typewriter>().Lines = CoreLines;
    }

    void Update () {
        CurrentSection = GetComponent<Typewriter>().LineIndex;
        if (GetComponent<Typewriter>().Finished) {
            Break = true;
        }

        if (!OV_Controller.Controller && !PC_HUD.TutLock) {
            BT_Press();
        }

        if (Break) {
            GetComponentInParent<TU_TextHolder>().Break = true;
        }
    }

    /// <summary>
    /// Next_Text mirrors Face_BT1 every frame and is true only while it is held. Unlike the TELRIVAN
    /// core, PC_Ctrl.TutLock is not checked.
    /// </summary>
    private void BT_Press() {
        if (PC_Ctrl.Face_BT1) {
            PC_Ctrl.Next_Text = true;
        } else {
            PC_Ctrl.Next_Text = false;
        }
    }
}
