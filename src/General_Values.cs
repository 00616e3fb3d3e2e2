/*
 * Shared speed, status and damage tuning values, kept as public, writable static floats. Any code
 * can change them at runtime, and the new value is seen everywhere for the rest of the run. In the
 * H, V and PV groups the Slow and VerySlow entries currently hold equal numbers, for example HSlow
 * and HVerySlow are both 18.
 */
using UnityEngine;

public class General_Values : MonoBehaviour {

	public static float HVeryFast = 38.0f;
	public static float HFast = 35.0f;
	public static float HMedium = 32f;
	public static float HSlow = 18.0f;
	public static float HVerySlow = 18.0f;

	public static float VVeryFast = 26.0f;
	public static float VFast = 24.0f;
	public static float VMedium = 20f;
	public static float VSlow = 14.0f;
	public static float VVerySlow = 14.0f;

	public static float PHVeryFast = 40f;
	public static float PHFast = 35f;
	public static float PHMedium = 34f;
	public static float PHSlow = 30f;
	public static float PHVerySlow = 20f;
	public static float PVVeryFast = 46f;
	public static float PVFast = 34f;
	public static float PVMedium = 20f;
	public static float PVSlow = 16f;
	public static float PVVerySlow = 16f;

	public static float SuperGiantStatus = 60f;
	public static float GiantStatus = 55f;
	public static float StandardStatus = 50f;

	public static float SuperGiantDamage = 45f;
	public static float GiantDamage = 40f;
	public static float StandardDamage = 35f;

	void Start () {
	
	}
	

}
