using UnityEngine;

/// <summary>
/// The shake settings that a hit writes together with PC_HUD.ScreenShaker.
/// </summary>
public class ShakeOnKeyPress : MonoBehaviour
{
	public static float BasicMagnitude { get; set; }
	public static float BasicRoughness { get; set; }
	public static float BasicFadeOutTime { get; set; }
	public static bool VertShake { get; set; }
	public static bool HoriShake { get; set; }
}
