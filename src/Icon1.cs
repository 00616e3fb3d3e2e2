using UnityEngine;

/// <summary>
/// Status icon slot 1 over a fighter.
/// </summary>
public class Icon1 : MonoBehaviour
{
	public int Flipper;
	public int StatSlot;
	public bool Visible;
}
