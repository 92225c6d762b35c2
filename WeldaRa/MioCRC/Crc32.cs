/*
 * Computes the standard CRC-32 of a byte array, using a 256-entry lookup table built once when the
 * class is first used.
 */
namespace MioCRC
{
    /// <summary>
    /// CRC-32 (IEEE 802.3, reflected polynomial 0xEDB88320)
    /// </summary>
    public static class Crc32
    {
        private static readonly uint[] table = makeTable();

        private static uint[] makeTable()
        {
            uint[] t = new uint[256];
            for (uint n = 0; n < 256; n++)
            {
                uint c = n;
                for (int k = 0; k < 8; k++)
                {
                    // Shifts one bit at a time and applies the reflected polynomial whenever the
                    // low bit was set; eight rounds give the table entry for byte n.
                    c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
                }
                t[n] = c;
            }
            return t;
        }

        public static uint Compute(byte[] data)
        {
            // The register starts at all ones and is inverted at the end, so an empty array
            // returns 0.
            uint crc = 0xFFFFFFFFu;
            foreach (byte b in data)
            {
                // Handles one byte per step: the low byte of crc XOR b picks the table entry,
                // which is combined with the remaining high bits.
                crc = table[(crc ^ b) & 0xFF] ^ (crc >> 8);
            }
            return crc ^ 0xFFFFFFFFu;
        }
    }
}
