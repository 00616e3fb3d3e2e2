/*
 * Sets the first line of the defence menu, running the same logic in Start and in Update so the
 * label is right from the first frame. Page 0 shows Brace at 0 FP, greyed out while
 * DMCursor.DoNotFrozen is set. Page 1 shows R-Counter, in white only when SuperLock is above 0,
 * SuperPoints are at least 20 and the player holds no weapon.
 */
using UnityEngine;

public class DefLine1 : MonoBehaviour
{
	private void Start()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DMCursor.MPage == 0)
		{
			component.text = "Brace          0FP";
			if (!DMCursor.DoNotFrozen)
			{
				component.color = Color.white;
			}
			if (DMCursor.DoNotFrozen)
			{
				component.color = Color.grey;
			}
		}
		if (DMCursor.MPage == 1)
		{
			component.text = "R-Counter      ";
			// This is the same R-Counter availability test that DefDescriptions and DefLine3 use,
			// so all three agree.
			if (Game_State.SuperLock > 0 && PC_HUD.SuperPoints >= 20 && PC_HUD.PCWeapon == "None")
			{
				component.color = Color.white;
			}
			else
			{
				component.color = Color.grey;
			}
		}
	}

	private void Update()
	{
		UILabel component = base.GetComponent<UILabel>();
		if (DMCursor.MPage == 0)
		{
			component.text = "Brace          0FP";
			if (!DMCursor.DoNotFrozen)
			{
				component.color = Color.white;
			}
			if (DMCursor.DoNotFrozen)
			{
				component.color = Color.grey;
			}
		}
		if (DMCursor.MPage == 1)
		{
			component.text = "R-Counter        ";
			if (Game_State.SuperLock > 0 && PC_HUD.SuperPoints >= 20 && PC_HUD.PCWeapon == "None")
			{
				component.color = Color.white;
			}
			else
			{
				component.color = Color.grey;
			}
		}
	}
}
