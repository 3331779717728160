/*
 * Converts byte arrays to uppercase hexadecimal text and back, as extension methods, with two
 * characters per byte and the high nibble first.
 */
using System;

namespace IMU_SDK_TABBED
{
    public static class HexHelper
    {
        private const String hexAlphabet = "0123456789ABCDEF";

        public static String ToHex(this Byte[] value)
        {
            if (value == null)
                throw new ArgumentNullException("value");

            Char[] hexCharArray = new Char[value.Length * 2];

            for (Int32 i = 0; i < value.Length; i++)
            {
                // The byte 0x3C gives '3' from 0x3C >> 4 and 'C' from 0x3C & 0xF.
                hexCharArray[i * 2] = hexAlphabet[value[i] >> 4];
                hexCharArray[i * 2 + 1] = hexAlphabet[value[i] & 0xF];
            }

            return new String(hexCharArray);
        }

        public static Byte[] FromHex(this String value)
        {
            if (value == null)
                throw new ArgumentNullException("value");

            if (value.Length % 2 != 0)
                throw new ArgumentException("Hexadecimal value length must be even.", "value");

            Byte[] bytes = new Byte[value.Length / 2];

            for (Int32 i = 0; i < bytes.Length; i++)
            {
                Int32 hi = value[i * 2];
                // For a character above '9', '9' - hi is negative, so the shift yields -1 and the
                // mask adds -7. 'B' (66) becomes 66 - 48 - 7 = 11, while '4' becomes 4.
                hi = hi - '0' + ((('9' - hi) >> 31) & -7);
                Int32 lo = value[i * 2 + 1];
                lo = lo - '0' + ((('9' - lo) >> 31) & -7);
                // checked raises an OverflowException when the combined value exceeds 255.
                bytes[i] = checked((Byte)((hi << 4) + lo));
            }

            return bytes;
        }
    }
}
