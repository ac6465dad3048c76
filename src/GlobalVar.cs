namespace DotNetBarPro
{
    /// <summary>
    /// The state shared by the form, the protocol builder and the parser.
    /// </summary>
    internal static class GlobalVar
    {
        public static SSerialPort SSCom;
        public static ProtocolAnalyse pAnalyse;
        public static int nSendSequence = 0;
        public static string strFileName;
        public static int nTotalPackNumber;

        /// <summary>
        /// The frame check: CRC-16/X25 (polynomial 0x1021 reflected, initial value and final xor
        /// 0xFFFF), as 4 hex digits low byte first. "123456789" gives 0x906E, written "6e90".
        /// </summary>
        public static string CRC16(byte[] data)
        {
            int crc = 0xFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0x8408 : crc >> 1;
            }
            return Coder.ConvertIntToHex(crc ^ 0xFFFF, 2, true);
        }
    }
}
