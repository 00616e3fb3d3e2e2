/*
 * Maps PC_HUD.SuperPoints onto the fill amount of this UI2DSprite each frame, but only recomputes
 * it while Game_State.SuperLock is above 0.
 */
using UnityEngine;

public class SuperMeterFill : MonoBehaviour
{
	public float SuperFill { get; set; }

	public float MySuperfill { get; set; }

	private void Start()
	{
	}

	private void Update()
	{
		UI2DSprite component = base.GetComponent<UI2DSprite>();
		// The thresholds run upward and the last match wins. For example, 12 SuperPoints gives
		// 0.6, and 20 or more gives a full meter. While SuperLock is 0 or below, the last computed
		// fill (initially 0) is still applied.
		if (Game_State.SuperLock > 0)
		{
			if (PC_HUD.SuperPoints <= 0)
			{
				this.SuperFill = 0f;
			}
			if (PC_HUD.SuperPoints >= 1)
			{
				this.SuperFill = 0.15f;
			}
			if (PC_HUD.SuperPoints >= 3)
			{
				this.SuperFill = 0.24f;
			}
			if (PC_HUD.SuperPoints >= 5)
			{
				this.SuperFill = 0.3f;
			}
			if (PC_HUD.SuperPoints >= 7)
			{
				this.SuperFill = 0.4f;
			}
			if (PC_HUD.SuperPoints >= 9)
			{
				this.SuperFill = 0.5f;
			}
			if (PC_HUD.SuperPoints >= 11)
			{
				this.SuperFill = 0.6f;
			}
			if (PC_HUD.SuperPoints >= 13)
			{
				this.SuperFill = 0.7f;
			}
			if (PC_HUD.SuperPoints >= 15)
			{
				this.SuperFill = 0.78f;
			}
			if (PC_HUD.SuperPoints >= 17)
			{
				this.SuperFill = 0.85f;
			}
			if (PC_HUD.SuperPoints >= 20)
			{
				this.SuperFill = 1f;
			}
		}
		component.fillAmount = this.SuperFill;
	}
}
