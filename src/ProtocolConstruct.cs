/*
 * Builds the hex-text messages sent to a device: parameter items, framed set and read requests,
 * upgrade packets and two single-command requests. Each item builder returns a 2-byte command
 * type, a 2-byte length with the low byte first, and the data, all unframed. GenerateSetParameter
 * takes a count and a string of such items, prepends the shared sequence number and passes the
 * result to ProtocolStruct, which adds the header, total length, checksum and 0d0a.
 * GlobalVar.nSendSequence is read and then advanced by the set, read, clear and resume requests,
 * while the two upgrade builders send a zero sequence instead.
 */
using System;

namespace DotNetBarPro
{
    internal class ProtocolConstruct
    {
        /// <summary>
        /// DLL打包
        /// </summary>
        /// <param name="strCmd">DLL类型命令字</param>
        /// <param name="strData">数据域（不含长度）</param>
        /// <returns></returns>
        private static string ProtocolStruct(string strCmd, string strData)
        {
            // The frame is 4040, the total length, a fixed block of 01 followed by zeros, strCmd,
            // strData, the checksum text and 0d0a. strData must already be hex text with an even
            // digit count, since its byte count is taken as half its length.
            string strWithOutCRC;
            string strCRC;
            // The 31 added to the data length counts every byte except the data: 2 for 4040, 2 for
            // the length, 21 for the fixed block, 2 for the command, 2 for 0d0a and the 2 left for
            // the checksum. For example, ClearFailureCode sends only a 2-byte sequence, giving 33,
            // which is written as 2100.
            string strFrame;

            /* 计算总长度 */
            int nLen = strData.Length/2 + 31;

            /* 字符串倒序, 低位在前 */
            string strLength = Coder.ConvertIntToHex(nLen, 2, true);

            /* 拼接命令报文 */
            strWithOutCRC = "4040" + strLength + "010000000000000000000000000000000000000000" + strCmd + strData;

            
            // The checksum is computed over the bytes of everything from 4040 through the data.
            // The length field must therefore be final before this point, and any later change to
            // the prefix would leave the checksum stale.
            strCRC = GlobalVar.CRC16(Coder.ConvertHexToBytes(strWithOutCRC));
            // 0d0a is outside the checksum but inside the length count.
            strFrame = strWithOutCRC + strCRC + "0d0a";

            return (strFrame);
        }

        #region 设置参数
        /// <summary>
        /// Frames a set-parameter request. strData holds items from the builders below, and nCount
        /// is written as one byte ahead of them; x2 gives exactly two digits for 0 to 255.
        /// </summary>
        public static string GenerateSetParameter(int nCount, string strData)
        {
            string strCmd = "2001";

            string strResult;
            // The current sequence is captured before the counter moves, so the old value is sent.
            // Each call uses up one number even if the frame is never sent.
            string strSequence = Coder.ConvertIntToHex(GlobalVar.nSendSequence, 2, true);

            // The counter runs from 0 to 65535 and wraps: a call that sends 65535 resets it to 0
            // for the next request. GenerateReadParameter, ClearFailureCode and
            // ResumeDefaultParameters repeat this logic on the same counter.
            if (GlobalVar.nSendSequence >= 65535)
            {
                GlobalVar.nSendSequence = 0;
            }
            else
            {
                GlobalVar.nSendSequence++;
            }
            // The data field is the sequence (2 bytes, low first), the item count, then the items.
            // For nCount 1 and one 5-byte item the data is 8 bytes, so the frame length is 39,
            // sent as 2700.
            strData = strSequence + nCount.ToString("x2") + strData;
            strResult = ProtocolStruct(strCmd, strData);
            return strResult;
        }
        #endregion

        #region 越界告警参数
        /// <summary>
        /// 越界告警
        /// </summary>
        /// <param name="bBeep"></param>
        /// <param name="bEnable"></param>
        /// <param name="strThreshold"></param>
        /// <returns></returns>
        public static string GenerateAlarmOverSpeed(bool bBeep, bool bEnable, string strThreshold)
        {
            // Each alarm item is the command type, a fixed length of 3 (0300, low byte first) and
            // 3 data bytes: one flag byte and a 2-byte threshold, low byte first.
            string strCmdType;
            string strLength;
            string strData;
            string strResult;
            // Flag bits: 0x01 enables the alarm and 0x02 turns on the beep. Both true gives 03,
            // and beep without enable gives 02.
            int nCmdPara = 0x00;

            strCmdType = "0110";
            strLength = "0300";
            if (bBeep)
                nCmdPara = 0x02;
            if (bEnable)
                nCmdPara |= 0x01;

            // The threshold text is parsed as a whole number into 16 bits: "120" becomes 0x0078,
            // sent as 7800. Decimals, negatives and values above 65535 make Convert.ToUInt16
            // throw.
            strData = Coder.ConvertIntToHex(nCmdPara, 1, false) + Coder.ConvertIntToHex(System.Convert.ToUInt16(strThreshold), 2, true);
            strResult = strCmdType + strLength + strData;

            return (strResult);
        }

        /// <summary>
        /// 低电压告警
        /// </summary>
        /// <param name="bBeep"></param>
        /// <param name="bEnable"></param>
        /// <param name="strThreshold"></param>
        /// <returns></returns>
        public static string GenerateAlarmLowVoltage(bool bBeep, bool bEnable, string strThreshold)
        {
            string strCmdType;
            string strLength;
            string strData;
            string strResult;
            int nCmdPara = 0x00;

            strCmdType = "0210";
            strLength = "0300";
            if (bBeep)
                nCmdPara = 0x02;
            if (bEnable)
                nCmdPara |= 0x01;

            // The threshold is scaled by 10 to keep one decimal: "11.5" becomes 115, sent as 7300.
            // ToSingle parses with the current culture's decimal separator, and Convert.ToUInt16
            // rounds the float to the nearest integer.
            strData = Coder.ConvertIntToHex(nCmdPara, 1, false) + Coder.ConvertIntToHex(System.Convert.ToUInt16((System.Convert.ToSingle(strThreshold) * 10)), 2, true);
            strResult = strCmdType + strLength + strData;

            return (strResult);
        }

        /// <summary>
        /// 超温告警
        /// </summary>
        /// <param name="bBeep"></param>
        /// <param name="bEnable"></param>
        /// <param name="strThreshold"></param>
        /// <returns></returns>
        public static string GenerateAlarmTemperature(bool bBeep, bool bEnable, string strThreshold)
        {
            // An offset of 40 is added, so "85" becomes 125, sent as "7d00", and "-40" becomes 0.
            string strCmdType;
            string strLength;
            string strData;
            string strResult;
            int nCmdPara = 0x00;

            strCmdType = "0310";
            strLength = "0300";
            if (bBeep)
                nCmdPara = 0x02;
            if (bEnable)
                nCmdPara |= 0x01;

            // Convert.ToInt16 parses the text as a whole number, so a decimal threshold throws
            // FormatException.
            strData = Coder.ConvertIntToHex(nCmdPara, 1, false) + Coder.ConvertIntToHex(System.Convert.ToInt16(strThreshold) + 40, 2, true);
            strResult = strCmdType + strLength + strData;

            return (strResult);
        }

        /// <summary>
        /// 急加速告警
        /// </summary>
        /// <param name="bBeep"></param>
        /// <param name="bEnable"></param>
        /// <param name="strThreshold"></param>
        /// <returns></returns>
        public static string GenerateAlarmRapidSpeedup(bool bBeep, bool bEnable, string strThreshold)
        {
            string strCmdType;
            string strLength;
            string strData;
            string strResult;
            int nCmdPara = 0x00;

            strCmdType = "0410";
            strLength = "0300";
            if (bBeep)
                nCmdPara = 0x02;
            if (bEnable)
                nCmdPara |= 0x01;

            // Same one-decimal scaling as the low-voltage threshold: "0.3" gives 3, sent as 0300.
            strData = Coder.ConvertIntToHex(nCmdPara, 1, false) + Coder.ConvertIntToHex(System.Convert.ToUInt16(System.Convert.ToSingle(strThreshold) * 10), 2, true);
            strResult = strCmdType + strLength + strData;

            return (strResult);
        }

        /// <summary>
        /// 急减速告警
        /// </summary>
        /// <param name="bBeep"></param>
        /// <param name="bEnable"></param>
        /// <param name="strThreshold"></param>
        /// <returns></returns>
        public static string GenerateAlarmRapidSpeeddown(bool bBeep, bool bEnable, string strThreshold)
        {
            string strCmdType;
            string strLength;
            string strData;
            string strResult;
            int nCmdPara = 0x00;

            strCmdType = "0510";
            strLength = "0300";
            if (bBeep)
                nCmdPara = 0x02;
            if (bEnable)
                nCmdPara |= 0x01;

            // Scaled by 10 in the same way as GenerateAlarmRapidSpeedup.
            strData = Coder.ConvertIntToHex(nCmdPara, 1, false) + Coder.ConvertIntToHex(System.Convert.ToUInt16(System.Convert.ToSingle(strThreshold) * 10), 2, true);
            strResult = strCmdType + strLength + strData;

            return (strResult);
        }

        /// <summary>
        /// 停车不熄火告警
        /// </summary>
        /// <param name="bBeep"></param>
        /// <param name="bEnable"></param>
        /// <param name="strThreshold"></param>
        /// <returns></returns>
        public static string GenerateAlarmParkNoDie(bool bBeep, bool bEnable, string strThreshold)
        {
            string strCmdType;
            string strLength;
            string strData;
            string strResult;
            int nCmdPara = 0x00;

            strCmdType = "0610";
            strLength = "0300";
            if (bBeep)
                nCmdPara = 0x02;
            if (bEnable)
                nCmdPara |= 0x01;

            // Whole-number threshold, encoded as in GenerateAlarmOverSpeed.
            strData = Coder.ConvertIntToHex(nCmdPara, 1, false) + Coder.ConvertIntToHex(System.Convert.ToUInt16(strThreshold), 2, true);
            strResult = strCmdType + strLength + strData;

            return (strResult);
        }

        /// <summary>
        /// 拖车告警
        /// </summary>
        /// <param name="bBeep"></param>
        /// <param name="bEnable"></param>
        /// <param name="strThreshold"></param>
        /// <returns></returns>
        public static string GenerateAlarmTow(bool bBeep, bool bEnable, string strThreshold)
        {
            string strCmdType;
            string strLength;
            string strData;
            string strResult;
            int nCmdPara = 0x00;

            strCmdType = "0710";
            strLength = "0300";
            if (bBeep)
                nCmdPara = 0x02;
            if (bEnable)
                nCmdPara |= 0x01;

            // strThreshold is ignored here. The two threshold bytes are always 0000, which keeps
            // the declared length of 3.
            strData = nCmdPara.ToString("x2") + "0000";
            strResult = strCmdType + strLength + strData;

            return (strResult);
        }

        /// <summary>
        /// 发动机超高转速告警
        /// </summary>
        /// <param name="bBeep"></param>
        /// <param name="bEnable"></param>
        /// <param name="strThreshold"></param>
        /// <returns></returns>
        public static string GenerateAlarmRPM(bool bBeep, bool bEnable, string strThreshold)
        {
            string strCmdType;
            string strLength;
            string strData;
            string strResult;
            int nCmdPara = 0x00;

            strCmdType = "0810";
            strLength = "0300";
            if (bBeep)
                nCmdPara = 0x02;
            if (bEnable)
                nCmdPara |= 0x01;

            // Whole-number threshold: "6000" becomes 0x1770, sent as 7017.
            strData = Coder.ConvertIntToHex(nCmdPara, 1, false) + Coder.ConvertIntToHex(System.Convert.ToUInt16(strThreshold), 2, true);
            strResult = strCmdType + strLength + strData;

            return (strResult);
        }

        /// <summary>
        /// 长时间上电告警
        /// </summary>
        /// <param name="bBeep"></param>
        /// <param name="bEnable"></param>
        /// <param name="strThreshold"></param>
        /// <returns></returns>
        public static string GenerateAlarmPowerOn(bool bBeep, bool bEnable, string strThreshold)
        {
            string strCmdType;
            string strLength;
            string strData;
            string strResult;
            int nCmdPara = 0x00;

            strCmdType = "0910";
            strLength = "0300";
            if (bBeep)
                nCmdPara = 0x02;
            if (bEnable)
                nCmdPara |= 0x01;

            // As with the tow alarm, no threshold is sent and strThreshold is unused.
            strData = nCmdPara.ToString("x2") + "0000";
            strResult = strCmdType + strLength + strData;

            return (strResult);
        }

        /// <summary>
        /// 吸尾气告警
        /// </summary>
        /// <param name="bBeep"></param>
        /// <param name="bEnable"></param>
        /// <param name="strThreshold"></param>
        /// <returns></returns>
        public static string GenerateAlarmTailGas(bool bBeep, bool bEnable, string strThreshold)
        {
            string strCmdType;
            string strLength;
            string strData;
            string strResult;
            int nCmdPara = 0x00;

            strCmdType = "0a10";
            strLength = "0300";
            if (bBeep)
                nCmdPara = 0x02;
            if (bEnable)
                nCmdPara |= 0x01;

            // Flag byte only; the threshold bytes stay 0000.
            strData = nCmdPara.ToString("x2") + "0000";
            strResult = strCmdType + strLength + strData;

            return (strResult);
        }

        /// <summary>
        /// 疲劳驾驶告警
        /// </summary>
        /// <param name="bBeep"></param>
        /// <param name="bEnable"></param>
        /// <param name="strThreshold"></param>
        /// <returns></returns>
        public static string GenerateAlarmChangeRoad(bool bBeep, bool bEnable, string strThreshold)
        {
            string strCmdType;
            string strLength;
            string strData;
            string strResult;
            int nCmdPara = 0x00;

            strCmdType = "0b10";
            strLength = "0300";
            if (bBeep)
                nCmdPara = 0x02;
            if (bEnable)
                nCmdPara |= 0x01;

            // Threshold scaled by 10: "2.5" gives 25, sent as 1900.
            strData = Coder.ConvertIntToHex(nCmdPara, 1, false) + Coder.ConvertIntToHex(System.Convert.ToUInt16((System.Convert.ToSingle(strThreshold) * 10)), 2, true);
            strResult = strCmdType + strLength + strData;

            return (strResult);
        }

        /// <summary>
        /// 路口急转弯告警
        /// </summary>
        /// <param name="bBeep"></param>
        /// <param name="bEnable"></param>
        /// <param name="strThreshold"></param>
        /// <returns></returns>
        public static string GenerateAlarmTurn(bool bBeep, bool bEnable, string strThreshold)
        {
            string strCmdType;
            string strLength;
            string strData;
            string strResult;
            int nCmdPara = 0x00;

            strCmdType = "0c10";
            strLength = "0300";
            if (bBeep)
                nCmdPara = 0x02;
            if (bEnable)
                nCmdPara |= 0x01;

            // Scaled by 10 in the same way as GenerateAlarmChangeRoad.
            strData = Coder.ConvertIntToHex(nCmdPara, 1, false) + Coder.ConvertIntToHex(System.Convert.ToUInt16((System.Convert.ToSingle(strThreshold) * 10)), 2, true);
            strResult = strCmdType + strLength + strData;

            return (strResult);
        }

        /// <summary>
        /// 轮胎过速告警
        /// </summary>
        /// <param name="bBeep"></param>
        /// <param name="bEnable"></param>
        /// <param name="strThreshold"></param>
        /// <returns></returns>
        public static string GenerateAlarmTiredDrive(bool bBeep, bool bEnable, string strThreshold)
        {
            string strCmdType;
            string strLength;
            string strData;
            string strResult;
            int nCmdPara = 0x00;

            strCmdType = "0d10";
            strLength = "0300";
            if (bBeep)
                nCmdPara = 0x02;
            if (bEnable)
                nCmdPara |= 0x01;

            // Whole-number threshold written as 2 bytes, without the scaling used by the
            // neighbouring alarms.
            strData = Coder.ConvertIntToHex(nCmdPara, 1, false) + Coder.ConvertIntToHex(System.Convert.ToUInt16(strThreshold), 2, true);
            strResult = strCmdType + strLength + strData;

            return (strResult);
        }

        /// <summary>
        /// 外接电源关闭告警
        /// </summary>
        /// <param name="bBeep"></param>
        /// <param name="bEnable"></param>
        /// <param name="strThreshold"></param>
        /// <returns></returns>
        public static string GenerateAlarmPowerOff(bool bBeep, bool bEnable, string strThreshold)
        {
            string strCmdType;
            string strLength;
            string strData;
            string strResult;
            int nCmdPara = 0x00;

            strCmdType = "0e10";
            strLength = "0300";
            if (bBeep)
                nCmdPara = 0x02;
            if (bEnable)
                nCmdPara |= 0x01;

            // Flag byte only, followed by zero threshold bytes.
            strData = nCmdPara.ToString("x2") + "0000";
            strResult = strCmdType + strLength + strData;

            return (strResult);
        }

        /// <summary>
        /// 紧急告警
        /// </summary>
        /// <param name="bBeep"></param>
        /// <param name="bEnable"></param>
        /// <param name="strThreshold"></param>
        /// <returns></returns>
        public static string GenerateAlarmEmergency(bool bBeep, bool bEnable, string strThreshold)
        {
            string strCmdType;
            string strLength;
            string strData;
            string strResult;
            int nCmdPara = 0x00;

            strCmdType = "1010";
            strLength = "0300";
            if (bBeep)
                nCmdPara = 0x02;
            if (bEnable)
                nCmdPara |= 0x01;

            // Flag byte only, followed by zero threshold bytes.
            strData = nCmdPara.ToString("x2") + "0000";
            strResult = strCmdType + strLength + strData;

            return (strResult);
        }

        /// <summary>
        /// 碰撞报警
        /// </summary>
        /// <param name="bBeep"></param>
        /// <param name="bEnable"></param>
        /// <param name="strThreshold"></param>
        /// <returns></returns>
        public static string GenerateAlarmCollision(bool bBeep, bool bEnable, string strThreshold)
        {
            string strCmdType;
            string strLength;
            string strData;
            string strResult;
            int nCmdPara = 0x00;

            strCmdType = "1110";
            strLength = "0300";
            if (bBeep)
                nCmdPara = 0x02;
            if (bEnable)
                nCmdPara |= 0x01;

            // Flag byte only, followed by zero threshold bytes.
            strData = nCmdPara.ToString("x2") + "0000";
            strResult = strCmdType + strLength + strData;

            return (strResult);
        }

        /// <summary>
        /// OBD电源断开告警
        /// </summary>
        /// <param name="bBeep"></param>
        /// <param name="bEnable"></param>
        /// <param name="strThreshold"></param>
        /// <returns></returns>
        public static string GenerateAlarmOBDPowerOff(bool bBeep, bool bEnable, string strThreshold)
        {
            string strCmdType;
            string strLength;
            string strData;
            string strResult;
            int nCmdPara = 0x00;

            strCmdType = "1510";
            strLength = "0300";
            if (bBeep)
                nCmdPara = 0x02;
            if (bEnable)
                nCmdPara |= 0x01;

            // Flag byte only, followed by zero threshold bytes.
            strData = nCmdPara.ToString("x2") + "0000";
            strResult = strCmdType + strLength + strData;

            return (strResult);
        }

        /// <summary>
        /// 进入离开区域告警
        /// </summary>
        /// <param name="bBeep"></param>
        /// <param name="rpItem"></param>
        /// <returns></returns>
        public static string GenerateAlarmRegion(bool bBeep, RegionPara[] rpItem)
        {
            // Builds one variable-length item for all regions at once: a flag byte, a region count
            // byte, then 19 bytes per region.
            string strCmdType;
            string strLength;
            string strData;
            string strResult;
            System.Text.StringBuilder sbData = new System.Text.StringBuilder();
            int nCmdPara = 0x00;

            strCmdType = "0f10";
            // The length is 2 bytes (flag and count) plus 19 per region, made of 3 one-byte fields
            // and four 4-byte coordinates. Two regions give 40, sent as 2800; an empty array gives
            // 2 and no region data.
            strLength = Coder.ConvertIntToHex(2 + 19 * rpItem.Length, 2, true);
            // Unlike the other alarms, the beep uses bit 0x01 here and this byte has no enable
            // bit; each region carries its own nEnable.
            if (bBeep)
                nCmdPara = 0x01;

            // Regions are written in array order. nSequence, nEnable and nFlag use x2, so each
            // takes one byte only when it is 0 to 255.
            for (int i = 0; i < rpItem.Length; i++)
            {
                sbData.Append(rpItem[i].nSequence.ToString("x2"));
                sbData.Append(rpItem[i].nEnable.ToString("x2"));
                sbData.Append(rpItem[i].nFlag.ToString("x2"));
                sbData.Append(Coder.ConvertIntToHex(rpItem[i].nLeftLat, 4, true));     //地理4字节
                sbData.Append(Coder.ConvertIntToHex(rpItem[i].nLeftLong, 4, true));    //地理4字节
                sbData.Append(Coder.ConvertIntToHex(rpItem[i].nRightLat, 4, true));    //地理4字节
                sbData.Append(Coder.ConvertIntToHex(rpItem[i].nRightLong, 4, true));   //地理4字节
            }

            // The count byte comes from rpItem.Length and must agree with the number of 19-byte
            // blocks counted in strLength.
            strData = nCmdPara.ToString("x2") + rpItem.Length.ToString("x2") + sbData.ToString();
            strResult = strCmdType + strLength + strData;

            return (strResult);
        }
        #endregion

        #region 定时上报参数
        /// <summary>
        /// 定时上报GPS开关
        /// </summary>
        /// <param name="bSwitch"></param>
        /// <returns></returns>
        public static string GenerateFixedUploadGPSSwitch(bool bSwitch)
        {
            // Switch items carry one byte, 01 for on and 00 for off, and 0100 declares that length
            // of 1.
            string strCmdType = "0111";
            string strLength = "0100";
            string strData;

            if (bSwitch == true)
                strData = "01";
            else
                strData = "00";
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 定时上报GPS时间
        /// </summary>
        /// <param name="nInterval"></param>
        /// <returns></returns>
        public static string GenerateFixedUploadGPSInterval(int nInterval)
        {
            string strCmdType = "0211";
            string strLength = "0200";
            // The interval is written as 2 bytes, low first: 60 becomes 3c00.
            string strData = Coder.ConvertIntToHex(nInterval,2,true);
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 定时上报GPS次数
        /// </summary>
        /// <param name="nNumber"></param>
        /// <returns></returns>
        public static string GenerateFixedUploadGPSNumber(int nNumber)
        {
            string strCmdType = "0311";
            string strLength = "0100";
            // The count is a single byte: 5 becomes 05.
            string strData = Coder.ConvertIntToHex(nNumber,1,true);
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 定时上报工况开关
        /// </summary>
        /// <param name="bSwitch"></param>
        /// <returns></returns>
        public static string GenerateFixedUploadConditionSwitch(bool bSwitch)
        {
            // Same on/off encoding as the GPS switch, under its own command type.
            string strCmdType = "0112";
            string strLength = "0100";
            string strData;

            if (bSwitch == true)
                strData = "01";
            else
                strData = "00";
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 定时上报工况时间
        /// </summary>
        /// <param name="nInterval"></param>
        /// <returns></returns>
        public static string GenerateFixedUploadConditionInterval(int nInterval)
        {
            string strCmdType = "0212";
            string strLength = "0200";
            string strData = Coder.ConvertIntToHex(nInterval, 2, true);
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 定时上报工况次数
        /// </summary>
        /// <param name="nNumber"></param>
        /// <returns></returns>
        public static string GenerateFixedUploadConditionNumber(int nNumber)
        {
            string strCmdType = "0312";
            string strLength = "0100";
            string strData = Coder.ConvertIntToHex(nNumber, 1, true);
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 定时上报工况类型
        /// </summary>
        /// <param name="strConditionType"></param>
        /// <returns></returns>
        public static string GenerateFixedUploadConditionType(string[] strConditionType)
        {
            string strCmdType;
            string strLength;
            string strResult;
            System.Text.StringBuilder sbData = new System.Text.StringBuilder();
            string strData;

            strCmdType = "0412";
            // Each condition-type string counts as 2 bytes, so each element must be 4 hex digits.
            // Three types give a length of 6, sent as 0600, and an empty array gives 0 with no
            // data.
            strLength = Coder.ConvertIntToHex(strConditionType.Length * 2, 2, true);
            for (int i = 0; i < strConditionType.Length; i++)
            {
                // Elements are appended verbatim, with no check of their length or content.
                sbData.Append(strConditionType[i]);
            }
            strData = sbData.ToString();
            strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 定时上报GSensor开关
        /// </summary>
        /// <param name="bSwitch"></param>
        /// <returns></returns>
        public static string GenerateFixedUploadGSensorSwitch(bool bSwitch)
        {
            string strCmdType = "0113";
            string strLength = "0100";
            string strData;

            if (bSwitch == true)
                strData = "01";
            else
                strData = "00";
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 定时上报GSensor时间
        /// </summary>
        /// <param name="nInterval"></param>
        /// <returns></returns>
        public static string GenerateFixedUploadGSensorInterval(int nInterval)
        {
            string strCmdType = "0213";
            string strLength = "0200";
            // Two-byte interval, low first, as in the GPS and condition items.
            string strData = Coder.ConvertIntToHex(nInterval, 2, true);
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 定时上报GSensor次数
        /// </summary>
        /// <param name="nNumber"></param>
        /// <returns></returns>
        public static string GenerateFixedUploadGSensorNumber(int nNumber)
        {
            string strCmdType = "0313";
            string strLength = "0100";
            // One-byte count, as in the other upload items.
            string strData = Coder.ConvertIntToHex(nNumber, 1, true);
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }
        #endregion

        #region 中心方向盘功能
        public static string GenerateCentOrientationSwitch(bool bSwitch)
        {
            // On/off item with the same one-byte encoding as the upload switches.
            string strCmdType = "0126";
            string strLength = "0100";
            string strData;

            if (bSwitch == true)
                strData = "01";
            else
                strData = "00";
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }
        #endregion

        #region 通讯相关参数
        /// <summary>
        /// 通讯SMS密码
        /// </summary>
        /// <param name="strPassword"></param>
        /// <returns></returns>
        public static string GenerateCommunicateSMSPassword(string strPassword)
        {
            // SMS password item with a fixed 6-byte data field.
            string strCmdType = "011a";
            string strLength = "0600";
            // The password is left-padded with zeros and cut to its last six characters: "123"
            // becomes "000123", and "12345678" keeps only "345678". The length 0600 matches the
            // data only when ConvertStrToBytes yields one byte per character.
            string strData = Coder.ConvertBytesToHex(Coder.ConvertStrToBytes(("000000" + strPassword).
                Substring(("000000" + strPassword).Length - 6)), false);
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 通讯SMS中心号码
        /// </summary>
        /// <param name="strNumber"></param>
        /// <returns></returns>
        public static string GenerateCommunicateSMCNumber(string strNumber)
        {
            string strCmdType = "011e";
            // Fixed 21-byte number field. The hex is padded with 0 digits up to 42, so a short
            // number ends in zero bytes; a longer number is not truncated.
            string strLength = Coder.ConvertIntToHex(21, 2, true);
            string strData = Coder.ConvertBytesToHex(Coder.ConvertStrToBytes(strNumber), false);
            while (strData.Length < 42) strData += "0";
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 通讯SMS总开关
        /// </summary>
        /// <param name="bEnable"></param>
        /// <returns></returns>
        public static string GenerateCommunicateSendSMS(bool bEnable)
        {
            string strCmdType = "0118";
            string strLength = "0100";
            string strData;
            if (bEnable)
                strData = "01";
            else
                strData = "00";
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 通讯拨号模式
        /// </summary>
        /// <param name="nDialMode"></param>
        /// <returns></returns>
        public static string GenerateCommunicateDialMode(int nDialMode)
        {
            string strCmdType = "011f";
            string strLength = "0100";
            // Mode value written as one byte with x2.
            string strData = nDialMode.ToString("x2");
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 通讯域名
        /// </summary>
        /// <param name="strDomain"></param>
        /// <returns></returns>
        public static string GenerateCommunicateDomain(string strDomain)
        {
            string strCmdType = "021f";
            // The length field is the character count of strDomain, not the byte count of the hex
            // that follows.
            string strLength = Coder.ConvertIntToHex(strDomain.Length, 2, true);
            string strData = Coder.ConvertBytesToHex(Coder.ConvertStrToBytes(strDomain), false);
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 通讯IP
        /// </summary>
        /// <param name="strIP"></param>
        /// <returns></returns>
        public static string GenerateCommunicateIP(string strIP)
        {
            string strCmdType = "031f";
            // Fixed 16-byte field: the IP text's hex is padded with 0 digits up to 32, so short
            // addresses end in zero bytes.
            string strLength = Coder.ConvertIntToHex(16, 2, true);
            string strData = Coder.ConvertBytesToHex(Coder.ConvertStrToBytes(strIP),false);
            while (strData.Length < 32) strData += "0";
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 通讯端口
        /// </summary>
        /// <param name="nPort"></param>
        /// <returns></returns>
        public static string GenerateCommunicatePort(int nPort)
        {
            string strCmdType = "041f";
            string strLength = "0200";
            // Port as 2 bytes, low first: 8080 becomes 901f.
            string strData = Coder.ConvertIntToHex(nPort,2,true);
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 通讯APN
        /// </summary>
        /// <param name="strAPN"></param>
        /// <returns></returns>
        public static string GenerateCommunicateAPN(string strAPN)
        {
            string strCmdType = "051f";
            // Length taken from the character count, as in GenerateCommunicateDomain.
            string strLength = Coder.ConvertIntToHex(strAPN.Length, 2, true);
            string strData = Coder.ConvertBytesToHex(Coder.ConvertStrToBytes(strAPN), false);
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 通讯USER
        /// </summary>
        /// <param name="strUser"></param>
        /// <returns></returns>
        public static string GenerateCommunicateUser(string strUser)
        {
            string strCmdType = "061f";
            // Length taken from the character count, as in GenerateCommunicateDomain.
            string strLength = Coder.ConvertIntToHex(strUser.Length, 2, true);
            string strData = Coder.ConvertBytesToHex(Coder.ConvertStrToBytes(strUser), false);
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 通讯PWD
        /// </summary>
        /// <param name="strPWD"></param>
        /// <returns></returns>
        public static string GenerateCommunicatePWD(string strPWD)
        {
            string strCmdType = "071f";
            // Length taken from the character count, as in GenerateCommunicateDomain.
            string strLength = Coder.ConvertIntToHex(strPWD.Length, 2, true);
            string strData = Coder.ConvertBytesToHex(Coder.ConvertStrToBytes(strPWD), false);
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 通讯AGPS的IP
        /// </summary>
        /// <param name="strIP"></param>
        /// <returns></returns>
        public static string GenerateCommunicateAGPSIP(string strIP)
        {
            string strCmdType = "0121";
            // Same 16-byte padded layout as GenerateCommunicateIP, under its own command type.
            string strLength = Coder.ConvertIntToHex(16, 2, true);
            string strData = Coder.ConvertBytesToHex(Coder.ConvertStrToBytes(strIP),false);
            while (strData.Length < 32) strData += "0";
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 通讯AGPS的PORT
        /// </summary>
        /// <param name="nPort"></param>
        /// <returns></returns>
        public static string GenerateCommunicateAGPSPort(int nPort)
        {
            string strCmdType = "0221";
            string strLength = "0200";
            // Two-byte port, low first, as in GenerateCommunicatePort.
            string strData = Coder.ConvertIntToHex(nPort,2,true);
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 通讯电话本
        /// </summary>
        /// <param name="upInfo"></param>
        /// <returns></returns>
        public static string GenerateCommunicatePhoneBook(UserPhone[] upInfo)
        {
            string strCmdType;
            string strLength;
            string strData;
            string strReturn;
            System.Text.StringBuilder sbData = new System.Text.StringBuilder();

            strCmdType = "0218";
            // Each entry is 23 bytes: sequence, mode and a 21-byte phone field. Two entries give
            // 46, sent as 2e00. Unlike the region item, no count byte precedes the entries.
            strLength = Coder.ConvertIntToHex(upInfo.Length * 23, 2, true);
            for (int i = 0; i < upInfo.Length; i++)
            {
                sbData.Append(upInfo[i].nSequence.ToString("x2"));
                sbData.Append(upInfo[i].nMode.ToString("x2"));
                // strReturn serves here as scratch space for each phone number's hex, padded with
                // 0 digits to 42. After the loop it is overwritten with the whole item.
                strReturn = Coder.ConvertStrToHex(upInfo[i].strPhoneCode);
                while (strReturn.Length < 42) strReturn += "0";
                sbData.Append(strReturn);
            }
            strData = System.Convert.ToString(sbData);
            strReturn = strCmdType + strLength + strData;

            return (strReturn);
        }
        #endregion

        #region 其他参数
        /// <summary>
        /// 微功耗模式
        /// </summary>
        /// <param name="nPowerSave"></param>
        /// <returns></returns>
        public static string GenerateOtherPowerSave(int nPowerSave)
        {
            string strCmdType = "0114";
            string strLength = "0100";
            // Mode value as one byte.
            string strData = nPowerSave.ToString("x2");
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 设置燃油参数
        /// </summary>
        /// <param name="dFuel"></param>
        /// <returns></returns>
        public static string GenerateOtherFuel(double dFuel)
        {
            string strCmdType = "0115";
            string strLength = "0400";
            // The fuel value is scaled by 100 and rounded by Convert.ToUInt32 into 4 bytes, low
            // first: 8.5 becomes 850 (0x352), sent as 52030000. A negative value throws
            // OverflowException.
            string strData = Coder.ConvertUIntToHex(System.Convert.ToUInt32(dFuel * 100), 4, true);
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 设置里程
        /// </summary>
        /// <param name="nMileage"></param>
        /// <returns></returns>
        public static string GenerateOtherMileage(uint nMileage)
        {
            string strCmdType = "0215";
            string strLength = "0400";
            // Mileage goes out unscaled as 4 bytes, low first.
            string strData = Coder.ConvertUIntToHex(nMileage, 4, true);
            string strResult = strCmdType + strLength + strData;

            return (strResult);
        }

        /// <summary>
        /// 设置排量
        /// </summary>
        /// <param name="sDisplacement"></param>
        /// <returns></returns>
        public static string GenerateOtherDisplacement(float sDisplacement)
        {
            string strCmdType = "0116";
            string strLength = "0100";
            // Displacement is scaled by 10 and must fit in one byte: 1.6 gives 16, sent as 10.
            // Anything that rounds above 255 makes Convert.ToByte throw OverflowException.
            string strData = System.Convert.ToByte(sDisplacement*10).ToString("x2");
            string strResult = strCmdType + strLength + strData;

            return (strResult);
        }

        /// <summary>
        /// 设置燃料类型
        /// </summary>
        /// <param name="nFuelType"></param>
        /// <returns></returns>
        public static string GenerateOtherFuelType(int nFuelType)
        {
            string strCmdType = "0216";
            string strLength = "0100";
            // The value is formatted in decimal, not hex, and the digits are then sent as a hex
            // byte. Index 0 gives "10", 1 gives "20" and 2 gives "30", so the bytes are 0x10, 0x20
            // and 0x30. Only indexes 0 to 8 yield two digits.
            string strData = ((nFuelType + 1) * 10).ToString("00");
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 设置车牌号
        /// </summary>
        /// <param name="strCarNumber"></param>
        /// <returns></returns>
        public static string GenerateOtherCarNumber(string strCarNumber)
        {
            string strCmdType = "0117";
            string strLength;
            string strData = Coder.ConvertStrToUTF16(strCarNumber);
            // The length is the byte count of the hex returned by Coder.ConvertStrToUTF16, which is
            // half its digit count.
            strLength = Coder.ConvertIntToHex(strData.Length / 2, 2, true);
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 设置出场ID
        /// </summary>
        /// <param name="strDeviceID"></param>
        /// <returns></returns>
        public static string GenerateOtherDeviceID(string strDeviceID)
        {
            string strCmdType = "0217";
            string strLength = Coder.ConvertIntToHex(20, 2, true);
            // The hex is padded with 0 digits up to 40, the 20 bytes the length declares; a longer
            // ID is not truncated.
            string strData = Coder.ConvertStrToHex(strDeviceID);
            while (strData.Length < 40) strData += "0";
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 设置UTC时间
        /// </summary>
        /// <param name="dtUTCTime"></param>
        /// <returns></returns>
        public static string GenerateOtherUTCTime(DateTime dtUTCTime)
        {
            string strCmdType = "0119";
            string strLength = "0400";
            string strData;
            // DateTime.Parse reads the base time with the current culture and returns an
            // unspecified kind. The subtraction ignores Kind, so dtUTCTime must already be in UTC
            // for the result to count Unix-epoch seconds.
            DateTime dt1970 = DateTime.Parse("1970-1-1");
            TimeSpan ts = dtUTCTime - dt1970;

            try
            {
                // Seconds are rounded to Int32 and written as 4 bytes, low first: one day after
                // the base gives 86400, sent as 80510100. A span outside the Int32 range makes
                // ToInt32 throw, and the catch sends 00000000 instead.
                strData = Coder.ConvertIntToHex(System.Convert.ToInt32(ts.TotalSeconds), 4, true);
            }
            catch
            {
                strData = "00000000";
            }
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }
        /// <summary>
        /// 语音播报语言
        /// </summary>
        /// <param name="nLanguage"></param>
        /// <returns></returns>
        public static string GenerateOtherLanguage(int nLanguage)
        {
            string strCmdType = "011b";
            string strLength = "0100";
            // Language code as one byte.
            string strData = nLanguage.ToString("x2");
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 语音播报开关
        /// </summary>
        /// <param name="bEnable"></param>
        /// <returns></returns>
        public static string GenerateOtherSystemVoice(bool bEnable)
        {
            string strCmdType = "011c";
            string strLength = "0100";
            // On/off byte for voice output.
            string strData;
            if (bEnable)
                strData = "01";
            else
                strData = "00";

            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }

        /// <summary>
        /// 延时语音播报时间
        /// </summary>
        /// <param name="nInterval"></param>
        /// <returns></returns>
        public static string GenerateOtherDelayInterval(int nInterval)
        {
            string strCmdType = "011d";
            string strLength = "0200";
            // Two-byte delay, low first.
            string strData = Coder.ConvertIntToHex(nInterval, 2, true);
            string strResult = strCmdType + strLength + strData;
            return (strResult);
        }
        #endregion

        #region 查询参数
        /// <summary>
        /// Frames a read request the same way as GenerateSetParameter but with command 2002. It
        /// writes the sequence, a count byte, then strData as given, and advances the same shared
        /// counter.
        /// </summary>
        public static string GenerateReadParameter(int nCount, string strData)
        {
            string strCmd = "2002";
            string strResult;
            string strSequence = Coder.ConvertIntToHex(GlobalVar.nSendSequence, 2, true);

            if (GlobalVar.nSendSequence >= 65535)
            {
                GlobalVar.nSendSequence = 0;
            }
            else
            {
                GlobalVar.nSendSequence++;
            }
            strData = strSequence + nCount.ToString("x2") + strData;
            
            strResult = ProtocolStruct(strCmd, strData);
            return strResult;
        }
        #endregion
        #region 数据升级功能
        /// <summary>
        /// 数据升级请求
        /// </summary>
        /// <param name="nTotalPackNumber">升级数据包总数</param>
        /// <param name="nCRCNumber">CRC包数</param>
        /// <param name="strCRC">CRC数据，包含标识符</param>
        /// <returns>数据升级请求报文</returns>
        public static string UpgradeRequest(int nTotalPackNumber, int nCRCNumber, string[] strCRC)
        {
            string strTempCmd;
            string strTempData;
            string strSequence;
            string strTotalPacketNumber;
            string strCRCPacketNumber;
            string strReturn;
            System.Text.StringBuilder sbData = new System.Text.StringBuilder();
            // The upgrade request does not read or advance GlobalVar.nSendSequence.
            string strCmd = "5001";

            // A 4-byte zero sequence, twice the width of the sequence in the parameter frames.
            strSequence = "00000000";
            // 16 zero bytes follow the sequence.
            strTempCmd = "00000000000000000000000000000000";
            // The total and CRC packet counts are each 2 bytes, low first: 300 packets becomes
            // 2c01.
            strTotalPacketNumber = Coder.ConvertIntToHex(nTotalPackNumber, 2, true);
            strCRCPacketNumber = Coder.ConvertIntToHex(nCRCNumber, 2, true);
 
            sbData.Append(strSequence);
            sbData.Append(strTempCmd);
            sbData.Append(strTotalPacketNumber);
            sbData.Append(strCRCPacketNumber);
            
 
            // CRC strings are appended verbatim in order. nCRCNumber is written as given and is
            // never compared with strCRC.Length.
            for (int i = 0; i < strCRC.Length; i++)
            {
                sbData.Append(strCRC[i]);
            }
            
            
            strTempData = sbData.ToString();
            strReturn = ProtocolStruct(strCmd,strTempData);
            return (strReturn);
        }

        /// <summary>
        /// Wraps one upgrade data block in a 5002 frame: zero sequence, strFlag, packet number,
        /// block length, then the block's hex.
        /// </summary>
        public static string GenerateUpgradePackage(byte[] byData, int nPackNumber, string strFlag)
        {
            string strSequence;
            string strPackNumber;
            string strData;
            System.Text.StringBuilder sbData = new System.Text.StringBuilder();
            string strLength;
            string strCmd = "5002";
            string strPacketData;

            strSequence = "00000000";
            strPackNumber = Coder.ConvertIntToHex(nPackNumber, 2, true);
            
            sbData.Append(strSequence);
            // strFlag is inserted unchanged, so it must already be hex text with an even digit
            // count, since ProtocolStruct halves the total.
            sbData.Append(strFlag);
            sbData.Append(strPackNumber);
 
            // The block length is byData.Length in 2 bytes, low first: a 512-byte block gives
            // 0002.
            strLength = Coder.ConvertIntToHex(byData.Length, 2, true);
            sbData.Append(strLength);
            strPacketData = Coder.ConvertBytesToHex(byData, false);
            strPacketData = sbData.ToString() + strPacketData;
            strData = ProtocolStruct(strCmd, strPacketData);

 
            return (strData);
        }
        #endregion
        #region 故障解除和恢复默认参数
        /// <summary>
        /// 清除故障码命令报文
        /// </summary>
        /// <returns></returns>
        public static string ClearFailureCode()
        {
            // Command 3002 sends only the 2-byte sequence as data, and advances the shared counter
            // like the parameter requests.
            string strCmd = "3002";
            string strTempData="";
            string strResult;
            string strSequence = Coder.ConvertIntToHex(GlobalVar.nSendSequence, 2, true);

            if (GlobalVar.nSendSequence >= 65535)
            {
                GlobalVar.nSendSequence = 0;
            }
            else
            {
                GlobalVar.nSendSequence++;
            }
            strTempData = strSequence;
            strResult = ProtocolStruct(strCmd, strTempData);
            return strResult;
        }

        /// <summary>
        /// Same shape as ClearFailureCode, with command 3003.
        /// </summary>
        public static string ResumeDefaultParameters()
        {
            string strCmd = "3003";
            string strTempData = "";
            string strResult;
            string strSequence = Coder.ConvertIntToHex(GlobalVar.nSendSequence, 2, true);

            if (GlobalVar.nSendSequence >= 65535)
            {
                GlobalVar.nSendSequence = 0;
            }
            else
            {
                GlobalVar.nSendSequence++;
            }
            strTempData = strSequence;
            strResult = ProtocolStruct(strCmd, strTempData);
            return strResult;
        }
        #endregion
    }
}
