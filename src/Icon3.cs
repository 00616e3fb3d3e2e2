using UnityEngine;

/// <summary>
/// Status icon slot 3 over a fighter.
/// </summary>
public class Icon3 : MonoBehaviour
{
	public int Flipper;
	public int StatSlot;
	public bool Visible;
}
