/*
 * Holds the game paused while this object exists. Start clears both controller flags and marks a
 * cutscene and screen as up. Pressing Face_BT3 or Start_BT undoes this, moves SceneState from 7 to
 * 8, spawns ThumbGoEnd at the origin if BattleEnd is set, and destroys the object.
 */
using System;
using UnityEngine;

public class DemoPauseScreen : MonoBehaviour
{
	public GameObject ThumbGoEnd;

	private void Start()
	{
		PC_HUD.GlobalController = false;
		PC_HUD.Controller = false;
		CutSceneBase.CutSceneActive = true;
		PC_HUD.ScreenUp = true;
	}

	private void Update()
	{
		if (PC_Ctrl.Face_BT3)
		{
			if (PC_HUD.SceneState == 7)
			{
				PC_HUD.SceneState = 8;
			}
			PC_HUD.GlobalController = true;
			PC_HUD.Controller = true;
			CutSceneBase.CutSceneActive = false;
			if (PC_HUD.BattleEnd)
			{
				UnityEngine.Object.Instantiate<GameObject>(this.ThumbGoEnd, new Vector2(0f, 0f), base.transform.rotation);
			}
			UnityEngine.Object.Destroy(base.gameObject);
		}
		if (PC_Ctrl.Start_BT)
		{
			if (PC_HUD.SceneState == 7)
			{
				PC_HUD.SceneState = 8;
			}
			PC_HUD.GlobalController = true;
			PC_HUD.Controller = true;
			CutSceneBase.CutSceneActive = false;
			if (PC_HUD.BattleEnd)
			{
				UnityEngine.Object.Instantiate<GameObject>(this.ThumbGoEnd, new Vector2(0f, 0f), base.transform.rotation);
			}
			UnityEngine.Object.Destroy(base.gameObject);
			// Start_BT is cleared after handling so that later readers do not act on the same
			// press. Destroy takes effect only at the end of the frame, so this line still runs.
			PC_Ctrl.Start_BT = false;
		}
	}
}
