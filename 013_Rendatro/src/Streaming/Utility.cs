/*
 * Conversions use the invariant culture, so hex text doesn't change with the machine's locale;
 * both XOR overloads share one loop.
 */
using System;
using System.Globalization;

namespace Rendatro.Streaming
{
    /// <summary>
    /// Frame helpers: bytes as two upper-case hex digits and back, the XOR checksum, base64.
    /// </summary>
    public static class Utility
    {
        public static string ToHex(byte value)
        {
            // 10 gives "0A".
            return value.ToString("X2", CultureInfo.InvariantCulture);
        }

        public static byte GetByte(string hex)
        {
            // Hex digits without a "0x" prefix: "0A" gives 10; "100" overflows a byte and throws.
            return byte.Parse(hex, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
        }

        public static byte ComputeXOR(byte[] data)
        {
            return ComputeXOR(data, 0, data.Length);
        }

        /// <summary>
        /// XORs data[start] through data[start+count-1]; count 0 gives 0, and {0x01, 0x03} gives
        /// 0x02.
        /// </summary>
        public static byte ComputeXOR(byte[] data, int start, int count)
        {
            byte x = 0;
            for (int i = start; i < start + count; i++)
                x ^= data[i];
            return x;
        }

        public static string Base64Encode(byte[] data)
        {
            return Convert.ToBase64String(data);
        }

        public static byte[] Base64Decode(string text)
        {
            return Convert.FromBase64String(text);
        }
    }
}
