// Stand-in for the console SDK's nn.hid types that the game's own bindings in src/nn/hid use but
// do not define: controller ids and styles, and the vibration value, file and device records.
// The console is a device, not rebuilt here: these are plain structs and enums that carry values;
// nothing vibrates. A plain stand-in written from the scripts' calls, not the SDK's code.
namespace nn.hid
{
    /// <summary>Which controller slot: eight numbered ones and the handheld one.</summary>
    public enum NpadId
    {
        No1 = 0,
        No2 = 1,
        No3 = 2,
        No4 = 3,
        No5 = 4,
        No6 = 5,
        No7 = 6,
        No8 = 7,
        Handheld = 0x20
    }

    /// <summary>How a controller is held or which kind it is; combinable.</summary>
    [System.Flags]
    public enum NpadStyle
    {
        None = 0,
        FullKey = 1 << 0,
        Handheld = 1 << 1,
        JoyDual = 1 << 2,
        JoyLeft = 1 << 3,
        JoyRight = 1 << 4
    }

    /// <summary>One vibration sample: amplitude and frequency (Hz) for the low and the high band.</summary>
    public struct VibrationValue
    {
        public float amplitudeLow;
        public float frequencyLow;
        public float amplitudeHigh;
        public float frequencyHigh;
    }

    /// <summary>What parsing a vibration file tells about it.</summary>
    public struct VibrationFileInfo
    {
        public uint metaDataSize;
        public ushort formatId;
        public ushort samplingRate;
        public uint dataSize;
        public int sampleLength;
        public int isLoop;
        public uint loopStartPosition;
        public uint loopEndPosition;
        public uint loopInterval;
    }

    /// <summary>
    /// What kind of motor a vibration device is and where it sits. The values are those of the
    /// game's own VibrationDeviceType and VibrationDevicePosition enums (src/nn/hid), kept as ints
    /// because this assembly cannot see them.
    /// </summary>
    public struct VibrationDeviceInfo
    {
        public int deviceType;
        public int position;
    }
}
