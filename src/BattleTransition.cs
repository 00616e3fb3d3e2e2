/*
 * Plays the overworld-to-battle transition: Ticker counts seconds from Start, and Update and OnGUI
 * compare it against multiples of the current frame's deltaTime. While it runs, player control is
 * off and OV_Controller.LoadOut is set. If OV_Controller.BattleGo is set, the "02_Battle" scene is
 * loaded. Otherwise, once the flashes finish, OV_CutScene is spawned and this object destroys
 * itself.
 */
using System;
using UnityEngine;

public class BattleTransition : MonoBehaviour {
  public Texture2D[] Images;
  public GameObject OV_CutScene;
  /// <summary>
  /// The GUI is laid out in this 640x360 space and scaled to the screen in OnGUI.
  /// </summary>
  private float NativeWidth = 640f;
  private float NativeHeight = 360f;

  /// <summary>
  /// Seconds since Start, increased by Time.deltaTime each Update.
  /// </summary>
  public float Ticker { get; set; }

  /// <summary>
  /// Set when the battle load begins, so OnGUI draws Images[1] over everything.
  /// </summary>
  public bool Loader { get; set; }

  private void Start() {
    this.Ticker = 0.0f;
    OV_Controller.LoadOut = true;
    OV_Controller.Controller = false;
  }

  private void Update() {
    this.Ticker += Time.deltaTime * 1f;
    // Thresholds are N times the current deltaTime, so they track frame counts rather than
    // seconds: at 60 fps, 90 × 0.0167 ≈ 1.5 s.
    if(this.Ticker >= Time.deltaTime * 90.0) {
      if(OV_Controller.BattleGo) {
        this.Loader = true;
        OV_Controller.BattleGo = false;
        // NextPos is copied from CurrentPos before leaving the scene.
        OverworldPlayer_Obj.NextPosX = OverworldPlayer_Obj.CurrentPosX;
        OverworldPlayer_Obj.NextPosY = OverworldPlayer_Obj.CurrentPosY;
        Application.LoadLevel("02_Battle");
        OV_Controller.LoadOut = false;
      }
      else if(!OV_Controller.BattleGo) {
        UnityEngine.Object.Destroy(this.gameObject);
        OV_Controller.LoadOut = false;
      }
    }
    // Before 30 frame-lengths, Update does nothing more.
    if(!(this.Ticker >= Time.deltaTime * 30.0))
      return;
    if(OV_Controller.BattleGo) {
      OV_Controller.Moving = false;
      OV_Controller.Controller = false;
      PC_HUD.ClearDialog = false;
    }
    else {
      if(OV_Controller.BattleGo)
        return;
      // No-battle path: the cutscene is spawned at z=10, then this object is destroyed.
      UnityEngine.Object.Instantiate((UnityEngine.Object) this.OV_CutScene, new Vector3(0.0f, 0.0f, 10f), this.transform.rotation);
      OV_Controller.Controller = false;
      OverworldPlayer_Obj.NextPosX = OverworldPlayer_Obj.CurrentPosX;
      OverworldPlayer_Obj.NextPosY = OverworldPlayer_Obj.CurrentPosY;
      CutSceneBase.CutSceneActive = true;
      UnityEngine.Object.Destroy(this.gameObject);
      OV_Controller.LoadOut = false;
      OV_Controller.Moving = false;
    }
  }

  private void OnGUI() {
    float num = (float) Screen.width / this.NativeWidth;
    float y = (float) Screen.height / this.NativeHeight;
    // Both axes use the height ratio, so 1280x720 gives a scale of 2.
    GUI.matrix = Matrix4x4.TRS(new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity, new Vector3(y, y, 1f));
    // Images[0] flashes three times, in the windows 0–6, 12–18 and 24–30.
    if(this.Ticker <= Time.deltaTime * 6.0)
      GUI.DrawTexture(new Rect(0.0f, 0.0f, this.NativeWidth, this.NativeHeight), this.Images[0]);
    if(this.Ticker >= Time.deltaTime * 12.0 && this.Ticker <= Time.deltaTime * 18.0)
      GUI.DrawTexture(new Rect(0.0f, 0.0f, this.NativeWidth, this.NativeHeight), this.Images[0]);
    if(this.Ticker >= Time.deltaTime * 24.0 && this.Ticker <= Time.deltaTime * 30.0)
      GUI.DrawTexture(new Rect(0.0f, 0.0f, this.NativeWidth, this.NativeHeight), this.Images[0]);
    // At 30, OnGUI may start the battle load before Update's 90 check.
    if(this.Ticker >= Time.deltaTime * 30.0) {
      if(OV_Controller.BattleGo) {
        this.Loader = true;
        OV_Controller.BattleGo = false;
        OverworldPlayer_Obj.NextPosX = OverworldPlayer_Obj.CurrentPosX;
        OverworldPlayer_Obj.NextPosY = OverworldPlayer_Obj.CurrentPosY;
        Application.LoadLevel("02_Battle");
        OV_Controller.LoadOut = false;
      }
      else if(!OV_Controller.BattleGo) {
        OverworldPlayer_Obj.NextPosX = OverworldPlayer_Obj.CurrentPosX;
        OverworldPlayer_Obj.NextPosY = OverworldPlayer_Obj.CurrentPosY;
      }
    }
    if(!this.Loader)
      return;
    GUI.DrawTexture(new Rect(0.0f, 0.0f, this.NativeWidth, this.NativeHeight), this.Images[1]);
  }
}
