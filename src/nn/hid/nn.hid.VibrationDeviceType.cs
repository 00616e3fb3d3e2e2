/*
 * Names vibration device types with explicit values, where zero means unknown.
 */
namespace nn.hid
{
	public enum VibrationDeviceType
	{
		Unknown = 0x00,
		LinearResonantActuator = 0x01,
	}
}
