/*
 * Shows the attached UI2DSprite at depth -2 only while CutSceneBase.BG_ID is 2, rechecked every
 * frame, starting hidden until then.
 */
using UnityEngine;

public class CutsceneBG_Red : MonoBehaviour
{
	private void Start()
	{
		var component = GetComponent<UI2DSprite>();
		component.enabled = false;
		component.depth = -2;
	}

	private void Update()
	{
		var component = GetComponent<UI2DSprite>();
		if (CutSceneBase.BG_ID == 2)
		{
			component.enabled = true;
		}

		if (CutSceneBase.BG_ID != 2)
		{
			component.enabled = false;
		}
	}
}
