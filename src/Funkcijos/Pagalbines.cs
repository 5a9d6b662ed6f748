namespace Funkcijos
{
    /// <summary>
    /// Small helpers shared by the device pages.
    /// </summary>
    public static class Pagalbines
    {
        private static uint[] crcTable;

        private static uint[] CrcTable
        {
            get
            {
                if (crcTable == null)
                {
                    uint[] table = new uint[256];
                    for (uint n = 0; n < 256; n++)
                    {
                        uint c = n;
                        for (int k = 0; k < 8; k++)
                        {
                            c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
                        }
                        table[n] = c;
                    }
                    crcTable = table;
                }
                return crcTable;
            }
        }

        /// <summary>
        /// CRC-32 (reflected polynomial 0xEDB88320) of len bytes at data, continuing from seed.
        /// The inversion before and after is done here (as zlib's crc32 does), so a seed of 0
        /// gives the standard CRC-32 of the bytes, and the result of one call can be passed as
        /// the seed of the next to cover data in pieces.
        /// </summary>
        public static unsafe uint icfg_wrapper_crc_32(sbyte* data, uint len, uint seed)
        {
            uint[] table = CrcTable;
            uint crc = ~seed;
            byte* p = (byte*)data;
            for (uint i = 0; i < len; i++)
            {
                crc = table[(crc ^ p[i]) & 0xFF] ^ (crc >> 8);
            }
            return ~crc;
        }
    }
}
