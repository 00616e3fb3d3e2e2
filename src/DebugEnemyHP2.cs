/*
 * Shows a debug text readout for the second enemy: each frame the renderer is shown or hidden to
 * match PC_HUD.VisibleHitBox, and the text is rebuilt from PC_HUD's name, HP, KDS and turn values
 * for enemy 2.
 */
using UnityEngine;

public class DebugEnemyHP2 : MonoBehaviour
{
	private void Start()
	{
		base.GetComponent<Renderer>().sortingLayerName = "BlackText";
		base.GetComponent<Renderer>().sortingOrder = 0;
	}

	private void Update()
	{
		if (!PC_HUD.VisibleHitBox)
		{
			base.gameObject.GetComponent<Renderer>().enabled = false;
		}
		if (PC_HUD.VisibleHitBox)
		{
			base.gameObject.GetComponent<Renderer>().enabled = true;
		}
		// EnemyTurn2 is divided by 1000 for display, so a stored value of 2500 reads as 2.5.
		base.GetComponent<TextMesh>().text = string.Concat(new object[]
		{
			string.Empty,
			PC_HUD.EnemyName2,
			"\nEnemy2HP:",
			PC_HUD.EnemyHP2,
			"\nEnemy2KDS:",
			PC_HUD.EnemyKDS2,
			"\nEnemy2Turn:",
			PC_HUD.EnemyTurn2 / 1000f
		});
	}
}
