/*
 * Wraps a vibration device handle as one unsigned 32-bit value.
 */
using System;

namespace nn.hid
{
	public struct VibrationDeviceHandle
	{
		public UInt32 _storage; 
	}
}
