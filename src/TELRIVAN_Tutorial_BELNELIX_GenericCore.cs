/*
 * Passes the holder's lines to the Typewriter on the same object. While overworld control is off
 * and the HUD tutorial lock is clear, it copies the confirm button into PC_Ctrl.Next_Text. Once
 * the Typewriter finishes, it sets Break on the parent holder.
 */
using UnityEngine;

public class TELRIVAN_Tutorial_BELNELIX_GenericCore : MonoBehaviour
{
    public string[] CoreLines;
    public int LegnthCount {get;set;}
    public int CurrentSection {get;set;}
    public bool Break {get;set;}

    /// <summary>
    /// Must sit under a TELRIVAN_TextHolder.
    /// </summary>
    void Start () {
        LegnthCount = GetComponentInParent<TELRIVAN_TextHolder>().LegnthCount;
        GetComponent<Typewriter>().Lines = CoreLines;
    }

    void Update () {
        CurrentSection = GetComponent<Typewriter>().LineIndex;
        if (GetComponent<Typewriter>().Finished) {
            // Break is never reset, so once finished it signals the holder every frame until
            // destroyed.
            Break = true;
        }

        // When this gate is closed, Next_Text is not written and keeps its last value.
        if (!OV_Controller.Controller && !PC_HUD.TutLock) {
            BT_Press();
        }

        if (Break) {
            GetComponentInParent<TELRIVAN_TextHolder>().Break = true;
        }
    }

    private void BT_Press() {
        if (PC_Ctrl.Face_BT1 && !PC_Ctrl.TutLock) {
            PC_Ctrl.Next_Text = true;
        } else {
            PC_Ctrl.Next_Text = false;
        }
    }
}
