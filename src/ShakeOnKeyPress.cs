using UnityEngine;
using EZCameraShake;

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

	public float Magnitude;
	public float Roughness;
	public float FadeOutTime;

	// How far the shake reaches on each axis: only x for a horizontal shake, only y for a vertical one.
	Vector3 influence;
	// 1 when a shake starts, down to 0 over FadeOutTime.
	float fade;
	float tick;
	Vector3 lastOffset;

	// Update is called once per frame
	void Update () {
		// A raised ScreenShaker starts one shake with the settings written beside it, and is lowered here.
		if (PC_HUD.ScreenShaker) {
			PC_HUD.ScreenShaker = false;
			Magnitude = BasicMagnitude;
			Roughness = BasicRoughness;
			FadeOutTime = BasicFadeOutTime;
			influence = new Vector3(HoriShake ? 1f : 0f, VertShake ? 1f : 0f, 0f);
			tick = Random.Range(-100f, 100f);
			fade = 1f;
		}
		// The camera sits under its rig, so the shake moves it about its resting local position.
		transform.localPosition -= lastOffset;
		lastOffset = Vector3.zero;
		if (fade > 0f) {
			tick += Time.deltaTime * Roughness * fade;
			Vector3 noise = new Vector3(Mathf.PerlinNoise(tick, 0f) - 0.5f, Mathf.PerlinNoise(0f, tick) - 0.5f, 0f);
			lastOffset = CameraUtilities.MultiplyVectors(noise, influence) * Magnitude * fade;
			fade = FadeOutTime > 0f ? fade - Time.deltaTime / FadeOutTime : 0f;
		}
		transform.localPosition += lastOffset;
	}
}
