/*
 * Blinks a pair of images and plays GoSound while play is running. Update advances a frame timer
 * only while no text or load is out and global control is on, and maps timer ranges to Vis. OnGUI
 * draws only when Vis is 0. TextOut, LoadOut or MenuExist force Vis back to 1, and an active
 * cutscene destroys the object.
 */
using System;
using UnityEngine;

public class EndThumbGo : MonoBehaviour
{
	public Texture2D[] Images;

	public AudioClip GoSound;

	private float NativeWidth = 640f;

	private float NativeHeight = 360f;

	public int Vis { get; set; }

	public float MyTimer { get; set; }

	public bool SoundGo { get; set; }

	private void Start()
	{
		this.Vis = 1;
		this.MyTimer = 0f;
		this.SoundGo = false;
	}

	private void Update()
	{
		if (!PC_HUD.TextOut && !OV_Controller.LoadOut && PC_HUD.GlobalController)
		{
			// MyTimer counts frames, not seconds, so one cycle lasts about 300 frames whatever the
			// frame rate.
			this.MyTimer += 1f;
			// The ranges share their endpoints, so at exactly 120 the later block wins and sets
			// Vis to 0. Frames 1 to 59 leave Vis at its Start value of 1.
			if (this.MyTimer >= 60f && this.MyTimer <= 120f)
			{
				this.Vis = 1;
			}
			if (this.MyTimer >= 120f && this.MyTimer <= 180f)
			{
				this.Vis = 0;
				// SoundGo stops the clip from replaying every frame of a shown window. It is reset
				// in the next hidden window, so the second blink sounds again.
				if (!this.SoundGo && !CutSceneBase.CutSceneActive)
				{
					AudioSource.PlayClipAtPoint(this.GoSound, new Vector3(0f, 0f, 0f), Game_State.SF_Vol / 2f);
					this.SoundGo = true;
				}
			}
			if (this.MyTimer >= 180f && this.MyTimer <= 240f)
			{
				this.Vis = 1;
				this.SoundGo = false;
			}
			if (this.MyTimer >= 240f && this.MyTimer <= 300f)
			{
				this.Vis = 0;
				if (!this.SoundGo && !CutSceneBase.CutSceneActive)
				{
					AudioSource.PlayClipAtPoint(this.GoSound, new Vector3(0f, 0f, 0f), Game_State.SF_Vol / 2f);
					this.SoundGo = true;
				}
			}
			// After the second blink the cycle restarts, and TutorialBase.PauseOff and
			// PC_HUD.ActivePlayer are cleared.
			if (this.MyTimer > 300f && this.MyTimer <= 360f)
			{
				this.MyTimer = 0f;
				this.Vis = 1;
				this.SoundGo = false;
				TutorialBase.PauseOff = false;
				PC_HUD.ActivePlayer = false;
			}
		}
		if (PC_HUD.TextOut)
		{
			this.Vis = 1;
		}
		if (OV_Controller.LoadOut)
		{
			this.Vis = 1;
		}
		if (MenuBase.MenuExist)
		{
			this.Vis = 1;
		}
		if (CutSceneBase.CutSceneActive)
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}

	private void OnGUI()
	{
		float rx = (float)Screen.width / this.NativeWidth;
		float ry = (float)Screen.height / this.NativeHeight;
		// Both axes use the height ratio ry, so at 1280x720 the 640x360 layout scales by 2 evenly.
		GUI.matrix = Matrix4x4.TRS(new Vector3(0f, 0f, 0f), Quaternion.identity, new Vector3(ry, ry, 1f));
		if (this.Vis == 0 && !CutSceneBase.CutSceneActive)
		{
			GUI.DrawTexture(new Rect(570f, 90f, 50f, 50f), this.Images[0]);
			// The negative width mirrors the image, so it spans x 20 to 70, opposite the copy at
			// 570 to 620.
			GUI.DrawTexture(new Rect(70f, 90f, -50f, 50f), this.Images[0]);
		}
	}
}
