using UnityEngine;

/// <summary>
/// A heal number on a fighter. It waits MyCounter frames (the first aid items set 30, so the
/// number follows the popup of the buffs they clear), then its BHealText child shows Heal and the
/// number rises every 4 frames until it is removed at frame 32, as the damage numbers do.
/// </summary>
public class HealBase : MonoBehaviour
{
	public float Heal;
	public int MyCounter;

	private int Timer;

	void Update () {
		if (MyCounter > 0) {
			MyCounter--;
			return;
		}

		Timer += 1;
		if (Timer % 4 == 0) {
			transform.Translate (0, 2, 0, Space.Self);
		}
		if (Timer == 32) {
			Destroy (gameObject);
		}
	}
}
