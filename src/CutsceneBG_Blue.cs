/*
 * Shows the attached UI2DSprite at depth -2 only while CutSceneBase.BG_ID is 1, rechecked every
 * frame, so Start's enabled state lasts one frame.
 */
using UnityEngine;

public class CutsceneBG_Blue : MonoBehaviour
{
	private void Start()
	{
		var component = GetComponent<UI2DSprite>();
		component.enabled = true;
		component.depth = -2;
	}

	private void Update()
	{
		var component = GetComponent<UI2DSprite>();
		if (CutSceneBase.BG_ID == 1)
		{
			component.enabled = true;
		}

		if (CutSceneBase.BG_ID != 1)
		{
			component.enabled = false;
		}
	}
}
