/*
 * Exposes native vibration functions as static Cdecl P/Invoke methods. Handles are first written
 * into a caller-supplied array for a given Npad id and style. Each handle is then passed by value
 * to the info, initialize, send and read-back calls. Results come back through ref parameters that
 * the native side fills in.
 */
using System.Runtime.InteropServices;

namespace nn.hid
{
	public static class Vibration
	{
		[DllImport("NintendoSDKPlugin", EntryPoint = "nn_hid_GetVibrationDeviceHandles", CallingConvention = CallingConvention.Cdecl)]
		public static extern int GetDeviceHandles(VibrationDeviceHandle[] pOutValues, int count, nn.hid.NpadId npadId, nn.hid.NpadStyle npadStyle);
		[DllImport("NintendoSDKPlugin", EntryPoint = "nn_hid_GetVibrationDeviceInfo", CallingConvention = CallingConvention.Cdecl)]
		public static extern void GetDeviceInfo(ref VibrationDeviceInfo pOutValue, VibrationDeviceHandle handle);
		[DllImport("NintendoSDKPlugin", EntryPoint = "nn_hid_InitializeVibrationDevice", CallingConvention = CallingConvention.Cdecl)]
		public static extern void InitializeDevice(VibrationDeviceHandle handle);
		[DllImport("NintendoSDKPlugin", EntryPoint = "nn_hid_SendVibrationValue", CallingConvention = CallingConvention.Cdecl)]
		public static extern void SendValue(VibrationDeviceHandle handle, VibrationValue value);
		[DllImport("NintendoSDKPlugin", EntryPoint = "nn_hid_GetActualVibrationValue", CallingConvention = CallingConvention.Cdecl)]
		public static extern void GetActualValue(ref VibrationValue pOutValue, VibrationDeviceHandle handle);
	}
}
