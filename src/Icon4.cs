using UnityEngine;

/// <summary>
/// Status icon slot 4 over a fighter.
/// </summary>
public class Icon4 : MonoBehaviour
{
	public int Flipper;
	public int StatSlot;
	public bool Visible;
}
