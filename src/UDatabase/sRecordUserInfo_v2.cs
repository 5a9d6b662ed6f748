using System.Runtime.InteropServices;

namespace UDatabase
{
    // One user record of the device's user database: 52 bytes (RecordSize), exchanged as hex
    // text; the crc8 covers the first 48. The code copies and clears it only as a whole, so it
    // names no member.
    [StructLayout(LayoutKind.Explicit, Size = 52)]
    public struct sRecordUserInfo_v2
    {
    }
}
