using System;

namespace NordaVex
{
    /// <summary>
    /// Form1 methods that the existing code calls and that issue #7 writes; until then each
    /// throws NotImplementedException with the title.
    /// </summary>
    public partial class Form1
    {
        public unsafe void HidDataParser(sbyte* buffer)
        {
            throw new NotImplementedException("USB connection to a device: HIDControl, the device stand-in, packet parsing, activity log, password, disconnect");
        }

        public unsafe void HidDataParser264(sbyte* buffer)
        {
            throw new NotImplementedException("USB connection to a device: HIDControl, the device stand-in, packet parsing, activity log, password, disconnect");
        }

        public unsafe void HidDataParserET08(sbyte* buffer)
        {
            throw new NotImplementedException("USB connection to a device: HIDControl, the device stand-in, packet parsing, activity log, password, disconnect");
        }

        public unsafe void HidDataParserESIM251(sbyte* buffer)
        {
            throw new NotImplementedException("USB connection to a device: HIDControl, the device stand-in, packet parsing, activity log, password, disconnect");
        }

        public unsafe void HidDataParserESIM010(sbyte* buffer)
        {
            throw new NotImplementedException("USB connection to a device: HIDControl, the device stand-in, packet parsing, activity log, password, disconnect");
        }

        public unsafe void HidDataParserESIM252(sbyte* buffer)
        {
            throw new NotImplementedException("USB connection to a device: HIDControl, the device stand-in, packet parsing, activity log, password, disconnect");
        }

        public unsafe void HidDataParserESIM210(sbyte* buffer)
        {
            throw new NotImplementedException("USB connection to a device: HIDControl, the device stand-in, packet parsing, activity log, password, disconnect");
        }

        public unsafe void HidDataParserE4(sbyte* buffer)
        {
            throw new NotImplementedException("USB connection to a device: HIDControl, the device stand-in, packet parsing, activity log, password, disconnect");
        }

        public unsafe void HidDataParserE022(sbyte* buffer)
        {
            throw new NotImplementedException("USB connection to a device: HIDControl, the device stand-in, packet parsing, activity log, password, disconnect");
        }
    }
}
