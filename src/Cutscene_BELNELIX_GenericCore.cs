using UnityEngine;

public class Cutscene_BELNELIX_GenericCore : MonoBehaviour
{
	public int LegnthCount { get; set; }

	public int CurrentSection { get; set; }

	public bool Break { get; set; }

	private void Start()
	{
		// This must be spawned under a CS_TextHolder. It copies the line count from that holder.
		this.LegnthCount = base.GetComponentInParent<CS_TextHolder>().LegnthCount;
		PC_HUD.SceneState = 1;
		CutSceneBase.HasSpawned = true;
		base.GetComponent<Typewriter>().Lines = this.CoreLines;
	}

	private void Update()
	{
		// The typewriter moves the lines on; the section follows it and the last line's end breaks.
		this.CurrentSection = base.GetComponent<Typewriter>().LineIndex;
		if (base.GetComponent<Typewriter>().Finished)
		{
			this.Break = true;
		}
		// Break is forwarded to the holder, which destroys itself and this child.
		if (this.Break)
		{
			base.GetComponentInParent<CS_TextHolder>().Break = true;
		}
	}

	public string[] CoreLines;

	public string[] CoreImages;

	public string[] CoreSpecial;
}
