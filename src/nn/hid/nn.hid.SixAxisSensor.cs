/*
 * Declares an opaque six-axis sensor handle stored as one raw int.
 */
namespace nn.hid
{
	public struct SixAxisSensorHandle
	{
		public int _storage; 
	}
}
