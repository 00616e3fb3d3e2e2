using UnityEngine;

/// <summary>
/// A status icon slot over a fighter (Icon1 to Icon4). StatSlot is the status id the fighter put in
/// the slot (0 is empty); the icon's clip is chosen by it and the icon shows while Visible and the
/// slot is filled. The fighter sets Flipper to 1 after it turns: the icon then turns back if the
/// turn left it mirrored, so it always reads the right way.
/// </summary>
[RequireComponent (typeof (SpriteRenderer))]
[RequireComponent (typeof (Animator))]
public class IconBase : MonoBehaviour
{
	public int Flipper;
	public int StatSlot;
	public bool Visible = true;

	protected void Update () {
		if (Flipper == 1) {
			if (transform.lossyScale.x < 0) {
				Vector3 Scale = transform.localScale;
				Scale.x *= -1;
				transform.localScale = Scale;
			}
			Flipper = 0;
		}

		GetComponent<Animator> ().SetInteger ("Status", StatSlot);
		GetComponent<Renderer> ().enabled = Visible && StatSlot > 0;
	}
}
