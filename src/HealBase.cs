using UnityEngine;

/// <summary>
/// A heal number on a fighter.
/// </summary>
public class HealBase : MonoBehaviour
{
	public float Heal;
	public int MyCounter;
}
