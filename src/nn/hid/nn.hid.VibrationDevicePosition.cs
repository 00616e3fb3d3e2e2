/*
 * Names vibration device positions with explicit integer values zero to two.
 */
namespace nn.hid
{
public enum VibrationDevicePosition
	{
		None = 0x00,
		Left = 0x01,
		Right = 0x02,
	}
}
