/*
 * Converts between integers, byte arrays, text and lowercase hex strings, and declares two plain
 * field structs. Integer conversions pass through a byte array held most significant byte first,
 * and ConvertBytesToHex applies the requested byte order only when writing the digits out.
 */
using System;
using System.Text;

namespace DotNetBarPro
{
    /// <summary>
    /// Conversions between numbers, text, bytes and hex text. Hex text is lowercase with no
    /// separators; where a bool is given, true means low byte first and false the order written.
    /// </summary>
    public static class Coder
    {
        public static string ConvertIntToHex(int value, int nBytes, bool lowFirst)
        {
            // The unchecked cast keeps the bit pattern, so -1 over 4 bytes gives "ffffffff".
            return ConvertUIntToHex(unchecked((uint)value), nBytes, lowFirst);
        }

        public static string ConvertUIntToHex(uint value, int nBytes, bool lowFirst)
        {
            byte[] data = new byte[nBytes];
            // Fills the array most significant byte first, e.g. 0x12345 in 2 bytes stores 23 45,
            // giving "2345", or "4523" with lowFirst. Bytes above the fourth stay zero; the i < 4
            // guard matters because C# masks a uint shift count to 0–31, so without it the low
            // bytes would repeat.
            for (int i = 0; i < nBytes; i++)
                data[nBytes - 1 - i] = (byte)(i < 4 ? value >> (8 * i) : 0);
            return ConvertBytesToHex(data, lowFirst);
        }

        public static int ConvertHexToInt(string hex, bool lowFirst)
        {
            return unchecked((int)ConvertHexToUInt(hex, lowFirst));
        }

        public static uint ConvertHexToUInt(string hex, bool lowFirst)
        {
            byte[] data = ConvertHexToBytes(hex);
            // Reversing puts the most significant byte first for the shift loop; with more than
            // four bytes, only the last four survive the shifts.
            if (lowFirst) Array.Reverse(data);
            uint value = 0;
            foreach (byte b in data) value = (value << 8) | b;
            return value;
        }

        public static byte[] ConvertHexToBytes(string hex)
        {
            // Non-hex digits also throw FormatException from Convert.ToByte, and an empty string
            // yields an empty array.
            if (hex.Length % 2 != 0) throw new FormatException("Hex text must have an even number of digits.");
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
                data[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            return data;
        }

        public static string ConvertBytesToHex(byte[] data, bool lowFirst)
        {
            StringBuilder hex = new StringBuilder(data.Length * 2);
            for (int i = 0; i < data.Length; i++)
                hex.Append(data[lowFirst ? data.Length - 1 - i : i].ToString("x2"));
            return hex.ToString();
        }

        public static byte[] ConvertStrToBytes(string text)
        {
            return Encoding.Default.GetBytes(text);
        }

        public static string ConvertBytesToString(byte[] data, bool lowFirst)
        {
            // Cloning keeps the caller's array from being reversed in place.
            byte[] ordered = (byte[])data.Clone();
            if (lowFirst) Array.Reverse(ordered);
            return Encoding.Default.GetString(ordered);
        }

        public static string ConvertStrToHex(string text)
        {
            return ConvertBytesToHex(ConvertStrToBytes(text), false);
        }

        public static string ConvertStrToUTF16(string text)
        {
            // Encoding.Unicode is UTF-16 little-endian, so "A" gives "4100".
            return ConvertBytesToHex(Encoding.Unicode.GetBytes(text), false);
        }
    }

    public struct RegionPara
    {
        public int nSequence;
        public int nEnable;
        public int nFlag;
        public int nLeftLat;
        public int nLeftLong;
        public int nRightLat;
        public int nRightLong;
    };

    public struct UserPhone
    {
        public int nSequence;
        public int nMode;
        public string strPhoneCode;
    };

}
