/*
 * Draws the IMGUI overlay: the current character's portrait and three turn slots filled by timer
 * ticks or full bars, scaled from a 640x360 layout. Nothing is drawn during a cutscene or while
 * OV_Controller.LoadOut is set. Each slot reads its own PC_HUD timer and alarm pair, and
 * PC_HUD.Turn overlays full bars on the slots it covers.
 */
using UnityEngine;

public class Hud_Base : MonoBehaviour
{
	/// <summary>
	/// Indices used here: 0 is a timer tick, 1 is a full turn bar, and 4 to 6 are the Lisa, Brad
	/// and Bruce portraits. The array must hold at least 7 entries.
	/// </summary>
	public Texture2D[] Images;

	private float NativeWidth = 640f;

	private float NativeHeight = 360f;

	private void Start()
	{
	}

	private void Update()
	{
	}

	private void OnGUI()
	{
		// The matrix below scales both axes by the height ratio, so a 1080-pixel-tall screen draws
		// everything at 3x and keeps its proportions.
		float rx = (float)Screen.width / this.NativeWidth;
		float ry = (float)Screen.height / this.NativeHeight;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0f, 0f, 0f), Quaternion.identity, new Vector3(ry, ry, 1f));
		if (!CutSceneBase.CutSceneActive && !OV_Controller.LoadOut)
		{
			if (PC_HUD.Player == "Lisa")
			{
				GUI.DrawTexture(new Rect(18f, 10f, 46f, 50f), this.Images[4]);
			}
			if (PC_HUD.Player == "Brad")
			{
				GUI.DrawTexture(new Rect(18f, 10f, 46f, 50f), this.Images[5]);
			}
			if (PC_HUD.Player == "Bruce")
			{
				GUI.DrawTexture(new Rect(18f, 10f, 46f, 50f), this.Images[6]);
			}
			// Each slot gets up to four ticks as its timer passes 1/5, 1/4, 1/3 and 1/2 of its
			// alarm. With TurnAlarm3 100, for example, ticks appear at Time3 20, 25, about 33 and
			// 50, filling from x 144 to 165.
			if (!MCursor.TurnFrozen)
			{
				if (PC_HUD.Time3 >= -1f)
				{
				}
				if (PC_HUD.Time3 >= PC_HUD.TurnAlarm3)
				{
				}
				if (PC_HUD.Time3 >= PC_HUD.TurnAlarm3 / 2)
				{
					GUI.DrawTexture(new Rect(165f, 52f, 4f, 10f), this.Images[0]);
				}
				if (PC_HUD.Time3 >= PC_HUD.TurnAlarm3 / 3)
				{
					GUI.DrawTexture(new Rect(158f, 52f, 4f, 10f), this.Images[0]);
				}
				if (PC_HUD.Time3 >= PC_HUD.TurnAlarm3 / 4)
				{
					GUI.DrawTexture(new Rect(151f, 52f, 4f, 10f), this.Images[0]);
				}
				if (PC_HUD.Time3 >= PC_HUD.TurnAlarm3 / 5)
				{
					GUI.DrawTexture(new Rect(144f, 52f, 4f, 10f), this.Images[0]);
				}
				if (PC_HUD.Time2 >= -1f)
				{
				}
				if (PC_HUD.Time2 >= PC_HUD.TurnAlarm2)
				{
				}
				if (PC_HUD.Time2 >= PC_HUD.TurnAlarm2 / 2)
				{
					GUI.DrawTexture(new Rect(199f, 52f, 4f, 10f), this.Images[0]);
				}
				if (PC_HUD.Time2 >= PC_HUD.TurnAlarm2 / 3)
				{
					GUI.DrawTexture(new Rect(192f, 52f, 4f, 10f), this.Images[0]);
				}
				if (PC_HUD.Time2 >= PC_HUD.TurnAlarm2 / 4)
				{
					GUI.DrawTexture(new Rect(185f, 52f, 4f, 10f), this.Images[0]);
				}
				if (PC_HUD.Time2 >= PC_HUD.TurnAlarm2 / 5)
				{
					GUI.DrawTexture(new Rect(178f, 52f, 4f, 10f), this.Images[0]);
				}
				if (PC_HUD.Time1 >= -1f)
				{
				}
				if (PC_HUD.Time1 >= PC_HUD.TurnAlarm1)
				{
				}
				if (PC_HUD.Time1 >= PC_HUD.TurnAlarm1 / 2)
				{
					GUI.DrawTexture(new Rect(233f, 52f, 4f, 10f), this.Images[0]);
				}
				if (PC_HUD.Time1 >= PC_HUD.TurnAlarm1 / 3)
				{
					GUI.DrawTexture(new Rect(226f, 52f, 4f, 10f), this.Images[0]);
				}
				if (PC_HUD.Time1 >= PC_HUD.TurnAlarm1 / 4)
				{
					GUI.DrawTexture(new Rect(219f, 52f, 4f, 10f), this.Images[0]);
				}
				if (PC_HUD.Time1 >= PC_HUD.TurnAlarm1 / 5)
				{
					GUI.DrawTexture(new Rect(212f, 52f, 4f, 10f), this.Images[0]);
				}
				if (PC_HUD.Turn == 0)
				{
				}
				// Each full bar is 28 wide and starts where a slot's leftmost tick does. Turn 1
				// covers the Time3 slot at 144, Turn 2 adds 178, and Turn 3 adds 212.
				if (PC_HUD.Turn >= 1)
				{
					GUI.DrawTexture(new Rect(144f, 52f, 28f, 10f), this.Images[1]);
				}
				if (PC_HUD.Turn >= 2)
				{
					GUI.DrawTexture(new Rect(178f, 52f, 28f, 10f), this.Images[1]);
				}
				if (PC_HUD.Turn == 3)
				{
					GUI.DrawTexture(new Rect(212f, 52f, 28f, 10f), this.Images[1]);
				}
			}
		}
	}
}
