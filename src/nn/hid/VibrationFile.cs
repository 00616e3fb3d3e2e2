/*
 * Binds native plugin functions for vibration files. Parse fills a VibrationFileParserContext from
 * the byte buffer, and RetrieveValue reads a value at a position through that same context, so
 * Parse runs first.
 */
using System.Runtime.InteropServices;

namespace nn.hid
{
    public static class VibrationFile
    {
        [DllImport("NintendoSDKPlugin", EntryPoint = "nn_hid_ParseVibrationFile", CallingConvention = CallingConvention.Cdecl)]
        public static extern Result Parse(ref VibrationFileInfo pOutInfo, ref VibrationFileParserContext pOutContext, byte[] address, int fileSize);

        [DllImport("NintendoSDKPlugin", EntryPoint = "nn_hid_RetrieveVibrationValue", CallingConvention = CallingConvention.Cdecl)]
        public static extern void RetrieveValue(ref VibrationValue pOutValue, int position, ref VibrationFileParserContext pContext);

        public static readonly ErrorRange ResultInvalid = new ErrorRange(202, 140, 150);
    }
}
