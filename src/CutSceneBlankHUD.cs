/*
 * Hides the attached UI2DSprite while CutSceneBase reports an active cutscene and shows it
 * otherwise, rechecking that shared flag every frame.
 */
using UnityEngine;

public class CutSceneBlankHUD : MonoBehaviour
{
	private void Start()
	{
		var component = GetComponent<UI2DSprite>();
		component.enabled = true;
	}

	private void Update()
	{
		var component = GetComponent<UI2DSprite>();
		if (!CutSceneBase.CutSceneActive)
		{
			component.enabled = true;
		}
		else if (CutSceneBase.CutSceneActive)
		{
			component.enabled = false;
		}
	}
}
