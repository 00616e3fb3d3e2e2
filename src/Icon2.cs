using UnityEngine;

/// <summary>
/// Status icon slot 2 over a fighter.
/// </summary>
public class Icon2 : MonoBehaviour
{
	public int Flipper;
	public int StatSlot;
	public bool Visible;
}
