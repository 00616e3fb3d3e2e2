/*
 * Drives an info box from its Typewriter: Start hands the lines over, and Update mirrors the line
 * index. Once the Typewriter finishes, Break is set on this box and on the parent holder, which
 * destroys the whole box.
 */
using UnityEngine;

public class Info_BELNELIX_GenericCore : MonoBehaviour
{
	public int LegnthCount { get; set; }

	public int CurrentSection { get; set; }

	public bool Break { get; set; }

	private void Start()
	{
		this.LegnthCount = base.GetComponentInParent<IN_TextHolder>().LegnthCount;
		base.GetComponent<Typewriter>().Lines = this.CoreLines;
	}

	private void Update()
	{
		this.CurrentSection = base.GetComponent<Typewriter>().LineIndex;
		if (base.GetComponent<Typewriter>().Finished)
		{
			this.Break = true;
		}
		if (this.Break)
		{
			base.GetComponentInParent<IN_TextHolder>().Break = true;
		}
	}

	public string[] CoreLines;
}
