namespace IMU_SDK_TABBED
{
    /// <summary>
    /// CRC-32 of a data frame, computed most significant bit first: polynomial 0x04C11DB7, initial
    /// value 0xFFFFFFFF, no reflection and no final XOR. The unit sends it most significant byte
    /// first after the frame's other fields. One is created for every received byte, so the table
    /// is built once for all of them.
    /// </summary>
    public class CRC
    {
        private const uint POLYNOMIAL = 0x04C11DB7;

        private static readonly uint[] crcTable = BuildTable();

        private static uint[] BuildTable()
        {
            uint[] table = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint crc = i << 24;
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 0x80000000) != 0 ? (crc << 1) ^ POLYNOMIAL : crc << 1;
                }
                table[i] = crc;
            }
            return table;
        }

        public uint ComputeChecksum(byte[] bytes)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in bytes)
            {
                crc = (crc << 8) ^ crcTable[(crc >> 24) ^ b];
            }
            return crc;
        }
    }
}
