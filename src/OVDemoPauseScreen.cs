/*
 * Pause overlay: Start disables player control and marks a cutscene active. Update restores both
 * and destroys the overlay.
 */
using System;
using UnityEngine;

public class OVDemoPauseScreen : MonoBehaviour {
  private void Start() {
    OV_Controller.Controller = false;
    CutSceneBase.CutSceneActive = true;
  }

  private void Update() {
    // Exits on movement, Face_BT3 or Start_BT. Start_BT is also cleared so the same press isn't
    // read again.
    if(OV_Controller.Moving) {
      OV_Controller.Controller = true;
      CutSceneBase.CutSceneActive = false;
      UnityEngine.Object.Destroy(this.gameObject);
    }
    if(PC_Ctrl.Face_BT3) {
      OV_Controller.Controller = true;
      CutSceneBase.CutSceneActive = false;
      UnityEngine.Object.Destroy(this.gameObject);
    }
    if(PC_Ctrl.Start_BT) {
      OV_Controller.Controller = true;
      CutSceneBase.CutSceneActive = false;
      UnityEngine.Object.Destroy(this.gameObject);
      PC_Ctrl.Start_BT = false;
    }
  }
}
