/*
 * Splits a stream of hex text (two characters per byte) into protocol packets, and decodes the
 * fields of acknowledgement payloads. ResultData appends each incoming chunk to the static buffer
 * strBufData and calls AnalyseData again and again. Each AnalyseData call finds the next packet
 * framed by a 40 40 header, a two-byte total length and a 0d 0a tail, and reports its bounds
 * through the static nStart and nEnd. Complete packets are returned and a trailing partial one
 * stays buffered for the next call, so that buffer and those bounds are shared by all callers.
 * AnalyseProtocolPackage takes the command and value out of one packet and raises the static
 * OnUpdateParameter event, and the AnalyseAck methods turn value hex into flags, numbers, strings
 * and arrays.
 */
using System;
using System.Collections;
using System.Text;
namespace DotNetBarPro
{
    /// <summary>
    /// Apart from AnalyseProtocolPackage, every member here is static; that method needs an
    /// instance only to pass itself as the event sender.
    /// </summary>
    class ProtocolAnalyse
    {
        //Event to communicate to interface
        public delegate void OnUpdateParameterHandler(object sender, UpdateParameterEventArgs e);//定义一个事件称的原型
        /// <summary>
        /// Because the event is static, one subscription receives packets decoded by any instance.
        /// AnalyseProtocolPackage raises it only when at least one handler is attached.
        /// </summary>
        public static event OnUpdateParameterHandler OnUpdateParameter;//必须有public static
        #region Data Format analyse

        /// <summary>
        /// Hex offset in strBufData where the packet found by AnalyseData begins. It is set only on
        /// the ok path and on a bad tail, so after other fail results it keeps its previous value,
        /// which ResultData does not read in that case.
        /// </summary>
        static int nStart;
        /// <summary>
        /// Hex offset up to which ResultData drops the buffer after each AnalyseData result: past
        /// the packet on ok, past the first header byte on fail, or at the header start on part.
        /// </summary>
        static int nEnd ;
        /// <summary>
        /// Unconsumed hex text carried between ResultData calls, so a packet split across two
        /// chunks is joined again. It is public and static, so any code can read or reset it
        /// between calls.
        /// </summary>
        public static string strBufData;

        /// <summary>
        /// Scans strBuffer one byte (two hex characters) at a time, so a header is recognised only
        /// at an even offset. Returns ok, part or fail, or an empty string when no 40 byte leads to
        /// a decision. Every non-empty result sets nEnd at or past the header it found, so bytes
        /// before that header are never kept by ResultData.
        /// </summary>
        private static string AnalyseData(string strBuffer)
        {
            
            int i = 0;
            string strLen;	//数据段的长度
            string res = "";
            int nLength = strBuffer.Length;

            i = 0;
            // The loop stops at the first header that settles the outcome. Reaching the end leaves
            // res empty, which ResultData treats as a buffer with nothing worth keeping.
            while (i < nLength)
            {
                //协议数据从40开始
                if (strBuffer.Substring(i , 2) == "40")
                {
                    //数据不足31字节，一定是不完整数据
                    if ((i + 31 * 2) > nLength)
                    {
                        // With fewer than 31 bytes left from i, a lone 40 at the very end or a 40
                        // 40 pair is kept as a possible packet start, and a 40 followed by another
                        // byte is skipped. For example, with 10 hex characters left and 40 40 at
                        // i, the result is part and those characters stay buffered.
                        if ((i + 2 * 2) >= nLength || strBuffer.Substring(i + 2, 2) == "40")
                        {
                            //数据段不足
                            res = "part";
                            nEnd = i;
                            break;
                        }
                    }
                    else
                    {
                        // At least 31 bytes follow i here, enough for the smallest packet, so the
                        // length field can be read without running off the end.
                        if (strBuffer.Substring(i + 2, 2) == "40")//开始位
                        {
                            // The two bytes after the header give the packet's total length in
                            // bytes, header and tail included. This is why later offsets double it
                            // to get hex characters.
                            strLen = strBuffer.Substring(i + 2 * 2, 2 * 2);
                            int nLen = Coder.ConvertHexToInt(strLen, true);
                            // A length under 31 bytes cannot hold a whole packet. Skipping only
                            // the first 40 makes the next pass start one byte later, so a real
                            // header just after it is not lost.
                            if (nLen < 31 )
                            {
                                res = "fail";
                                nEnd = i + 2;
                                break;
                            }
                            // Lengths of 2048 bytes or more are rejected the same way, which also
                            // limits how long ResultData will wait on a part result for one
                            // packet.
                            if (nLen >= 2048)
                            {
                                //残缺数据
                                res = "fail";
                                nEnd = i + 2;
                                break;
                            }
                            // The declared length runs past the buffer, so the packet is
                            // incomplete. nEnd stays at the header so the next chunk can complete
                            // it. For example, a length of 64 needs 128 hex characters from i.
                            if (i + nLen * 2 > nLength)
                            {
                                //一定是包不完整
                                res = "part";
                                nEnd = i;
                                break;
                            }
                            else
                            {
                                // The last two bytes of the declared span must be 0d and 0a. For a
                                // length of 32, the packet covers 64 hex characters and the tail
                                // is read at offsets i+60 and i+62.
                                if (strBuffer.Substring(i + nLen * 2 - 2 * 2, 2) != "0d"
                                    || strBuffer.Substring(i + nLen * 2 - 2, 2) != "0a")
                                {
                                    //判断去尾是否正确
                                    res = "fail";
                                    // On a bad tail only one byte is skipped, so a genuine header
                                    // inside the rejected span is still found on the next pass.
                                    nStart = i;
                                    nEnd = i + 2;
                                    break;
                                }
                                // nEnd marks the end of the packet, so ResultData returns exactly
                                // nLen bytes and keeps whatever follows for the next scan.
                                res = "ok";
                                nStart = i;
                                nEnd = i + nLen * 2;
                                break;
                            }
                        }
                    }
                }
                // Stepping by two keeps the scan on byte boundaries of the hex text, so a 4 ending
                // one byte and a 0 starting the next are never read as 40.
                i += 2; //每次循环以一个字节为开始
            }
            //buf的其他部分不符合协议	
            return res;
        }
        /// <summary>
        /// The function of analysing data that received
        /// </summary>
        /// <param name="rawDatagram"></param>
        /// <returns></returns>
        public static String[] ResultData(string rawDatagram)
        {

            // Holds the string code from AnalyseData that chooses the switch branch below.
            string res;	//当前分析接过
            bool cont = true;	//流程控制
            ArrayList pList = new ArrayList();	//解包结果
            string strOneData;	//可用的一组数据
            // New text goes after any leftover partial packet, so packets split across calls are
            // rejoined in arrival order.
            strBufData += rawDatagram;
            rawDatagram = "";
            /**
             *	进入循环体中的主循环结构
             *	循环进行分析，直到缓存为空，或者未解析部分的数据不足
             */
            cont = true;
            // Each pass either removes text from the front or ends the loop. ok and fail trim to
            // nEnd, which is always at least two characters in, part keeps the tail and stops, and
            // the empty result clears the buffer and stops. The loop therefore cannot spin without
            // progress.
            while (cont)
            {
                res = AnalyseData(strBufData);
                switch (res)
                {
                    // A whole packet was found. It is cut out with nStart and nEnd from the same
                    // AnalyseData call, and any junk before nStart is dropped along with it.
                    case "ok":
                        //分析的数据可用
                        cont = true;
                        if (strBufData.Length < 2)
                        {
                            cont = false;
                        }
                        strOneData = strBufData.Substring(nStart, nEnd - nStart) ;
                        pList.Add(strOneData);
                        // After trimming, the next pass scans what follows. Once the buffer is
                        // empty, AnalyseData returns an empty string and the default branch ends
                        // the loop.
                        strBufData = strBufData.Substring(nEnd );
                        continue;
                    // Text from the header onward stays in strBufData for the next call; anything
                    // before it is discarded.
                    case "part":
                        //数据段不足，退出
                        cont = false;
                        strBufData = strBufData.Substring(nEnd );
                        break;
                    // Cutting at nEnd drops the rejected header byte and any text before it, then
                    // the scan is retried on the rest in the same call.
                    case "fail":
                        cont = true;
                        strBufData = strBufData.Substring(nEnd );
                        break;
                    // No header led to a decision, so nothing in the buffer can start a packet and
                    // all of it is dropped. For example, 4142 is cleared, but a trailing lone 40
                    // would have returned part and been kept.
                    default:
                        //如果指向末尾，停止分析，并且清除所有的缓存
                        cont = false;
                        strBufData = "";
                        break;
                }

            }

            //复制结果
            string[] strRtn = new string[pList.Count];
            // Packets come back in the order they appeared in the stream. An empty array means
            // nothing complete has arrived yet, while partial data may still be buffered.
            pList.CopyTo(strRtn);
            return strRtn;
        }
        /// <summary>
        /// The function of analysing data that received
        /// </summary>
        /// <param name="strPackage"></param>
        public void AnalyseProtocolPackage(string strPackage)
        {
            // The command is the two bytes at byte offset 25 (hex offset 50). The value runs from
            // byte 27 to four bytes before the end, so the last four bytes, including the 0d 0a
            // tail, are not part of it.
            string strCmd;
            //命令类型 + 数据
            strCmd = strPackage.Substring(50 , 4);
            // Length minus 62 is the total less the 54 characters before the value and the 8 at
            // the end. A minimum 31-byte packet (62 characters) gives an empty value, and anything
            // shorter throws ArgumentOutOfRangeException.
            string strValue = strPackage.Substring(54 , strPackage.Length - 62);
            //Update the parameter
            if (OnUpdateParameter != null)
                OnUpdateParameter(this, new UpdateParameterEventArgs(strCmd, strValue));
        }
        // analyzing package 
        public static void AnalyseAckOverSpeed(string strData, out bool bEnable, out bool bBeep,out int nThreshold)
        {
            // The first byte is a flag pair: 01 sets enable, 02 sets beep and 03 sets both, while
            // 00 or any other value leaves both false. The rest of strData is the threshold,
            // converted by Coder.ConvertHexToInt with its flag set to true. Input shorter than two
            // characters throws from Substring.
            bEnable = false;
            bBeep = false;
            nThreshold = 0;
            //判断是否可用
            switch (strData.Substring(0, 2))
            {
                case "00":
                    bEnable = false;
                    bBeep = false;
                    break;
                case "01":
                    bEnable = true;
                    bBeep = false;
                    break;
                case "02":
                    bEnable = false;
                    bBeep = true;
                    break;
                case "03":
                    bEnable = true;
                    bBeep = true;
                    break;
                default:
                    break;
            }
            //判断数值
            nThreshold = Coder.ConvertHexToInt(strData.Substring(2), true);
        }
        /// <summary>
        /// Decodes the flag byte as AnalyseAckOverSpeed does. This switch has no default branch,
        /// which changes nothing because both flags already start false.
        /// </summary>
        public static void AnalyseAckLowVoltage(string strData,out bool bEnable,out bool bBeep,out float sThreshold)
        {
            bEnable = false;
            bBeep = false;
            sThreshold = 0.0f;
            //判断是否可用
            switch (strData.Substring(0 ,2))
            {
                case "00":
                bEnable = false;
                bBeep = false;
                break;
                case "01":
                bEnable = true;
                bBeep = false;
                 break;
                case "02":
                bEnable = false;
                bBeep = true;
                break;
                case "03":
                bEnable = true;
                bBeep = true;
                break;
            }
          // The threshold is sent in tenths: a converted value of 125 gives 12.5.
          sThreshold = Convert.ToSingle(Coder.ConvertHexToInt(strData.Substring(2), true)) / Convert.ToSingle(10);
                
        }
        public static void AnalyseAckTemperature(string strData,out bool bEnable,out bool bBeep,out int nThreshold)
        {
            bEnable = false;
            bBeep = false;
            nThreshold = 0;
            //判断是否可用
            switch (strData.Substring(0, 2))
            {
                case "00":
                    bEnable = false;
                    bBeep = false;
                    break;
                case "01":
                    bEnable = true;
                    bBeep = false;
                    break;
                case "02":
                    bEnable = false;
                    bBeep = true;
                    break;
                case "03":
                    bEnable = true;
                    bBeep = true;
                    break;
                default:
                    break;
            }
            // The threshold carries an offset of 40, so a converted 65 gives 25 and any value
            // under 40 comes out negative.
            nThreshold = Coder.ConvertHexToInt(strData.Substring(2), true) - 40; 
                
        }
        public static void AnalyseAckRapidSpeedup(string strData,out bool bEnable,out bool bBeep,out float sThreshold)
        {
            bEnable = false;
            bBeep = false;
            sThreshold = 0.0f;
            //判断是否可用
            switch (strData.Substring(0, 2))
            {
                case "00":
                    bEnable = false;
                    bBeep = false;
                    break;
                case "01":
                    bEnable = true;
                    bBeep = false;
                    break;
                case "02":
                    bEnable = false;
                    bBeep = true;
                    break;
                case "03":
                    bEnable = true;
                    bBeep = true;
                    break;
               default:
                    break;
           }

           // Also in tenths: a converted 35 gives 3.5.
           sThreshold = Convert.ToSingle(Coder.ConvertHexToInt(strData.Substring(2), true)) / Convert.ToSingle(10);
                
        }
        public static void AnalyseAckRapidSpeeddown(string strData,out bool bEnable,out bool bBeep,out float sThreshold)
        {
            bEnable = false;
            bBeep = false;
            sThreshold = 0.0f;
            //判断是否可用
            switch (strData.Substring(0, 2))
            {
                case "00":
            bEnable = false;
            bBeep = false;
            break;
                case "01":
            bEnable = true;
            bBeep = false;
            break;
                case "02":
            bEnable = false;
            bBeep = true;
            break;
                case "03":
            bEnable = true;
            bBeep = true;
            break;
                default:
                    break;
            }
            // Scaled by ten like the speed-up threshold, so 0 stays 0.0 and 7 becomes 0.7.
            sThreshold = Convert.ToSingle(Coder.ConvertHexToInt(strData.Substring(2), true)) / Convert.ToSingle(10);
                
        }
        public static void AnalyseAckParkNoDie(string strData,out bool bEnable,out bool bBeep,out int nThreshold)
        {
            bEnable = false;
            bBeep = false;
            nThreshold = 0;
            //判断是否可用
            switch (strData.Substring(0, 2))
            {
                case "00":
            bEnable = false;
            bBeep = false;
            break;
                case "01":
            bEnable = true;
            bBeep = false;
            break;
                case "02":
            bEnable = false;
            bBeep = true;
            break;
                case "03":
            bEnable = true;
            bBeep = true;
            break;
               default:
                   break;
            }
            // The threshold is used exactly as converted, with no scaling or offset.
            nThreshold = Coder.ConvertHexToInt(strData.Substring(2), true);
                
        }
        public static void AnalyseAckTow(string strData,out bool bEnable,out bool bBeep,out int nThreshold)
        {
            bEnable = false;
            bBeep = false;
            nThreshold = 0;
            switch (strData.Substring(0, 2))
            {
                case "00":
            bEnable = false;
            bBeep = false;
            break;
                case "01":
            bEnable = true;
            bBeep = false;
            break;
                case "02":
            bEnable = false;
            bBeep = true;
            break;
                case "03":
            bEnable = true;
            bBeep = true;
            break;
                default:
                    break;
          }
           // Unscaled, as in AnalyseAckParkNoDie; only the flag byte is decoded separately.
           nThreshold = Coder.ConvertHexToInt(strData.Substring(2), true);
                
        }
        public static void AnalyseAckRPM(string strData,out bool bEnable,out bool bBeep,out int nThreshold)
        {
            bEnable = false;
            bBeep = false;
            nThreshold = 0;
            
            switch (strData.Substring(0, 2))
            {
                case "00":
            bEnable = false;
            bBeep = false;
            break;
                case "01":
            bEnable = true;
            bBeep = false;
            break;
                case "02":
            bEnable = false;
            bBeep = true;
            break;
                case "03":
            bEnable =true;
            bBeep =true;
            break;
               default:
                   break;
            }
            // Unscaled; the whole tail after the flag byte is converted, so its length decides the
            // width of the number.
            nThreshold = Coder.ConvertHexToInt(strData.Substring(2), true);
                
        }
        public static void AnalyseAckPowerOn(string strData,out bool bEnable,out bool bBeep,out int nThreshold)
        {
            bEnable = false;
            bBeep = false;
            nThreshold = 0;
            switch (strData.Substring(0, 2))
            {
                case "00":
                    bEnable = false;
                    bBeep = false;
                    break;
                case "01":
                    bEnable = true;
                    bBeep = false;
                    break;
                case "02":
                    bEnable = false;
                    bBeep = true;
                    break;
                case "03":
                    bEnable = true;
                    bBeep = true;
                    break;
                default:
                    break;
           }
           // Unscaled threshold after the usual flag pair.
           nThreshold = Coder.ConvertHexToInt(strData.Substring(2), true);
                
        }
        public static void AnalyseAckTailGas(string strData,out bool bEnable,out bool bBeep,out int nThreshold)
        {
            bEnable = false;
            bBeep = false;
            nThreshold = 0;
            switch (strData.Substring(0, 2))
            {
                case "00":
             bEnable = false;
             bBeep = false;
             break;
                case "01":
             bEnable = true;
             bBeep = false;
             break;
                case "02":
             bEnable = false;
             bBeep = true;
             break;
                case "03":
              bEnable = true;
              bBeep = true;
                 break;
                default :
            break;
            }
            // Unscaled threshold after the usual flag pair.
            nThreshold = Coder.ConvertHexToInt(strData.Substring(2), true);
                
        }
        public static void AnalyseAckChangeRoad(string strData,out bool bEnable,out bool bBeep,out float sThreshold)
        {
            bEnable = false;
            bBeep = false;
            sThreshold = 0.0f;
            switch (strData.Substring(0, 2))
            {
                case "00":
            bEnable = false;
            bBeep = false;
            break;
                case "01":
            bEnable = true;
            bBeep = false;
            break;
                case "02":
            bEnable = false;
            bBeep = true;
            break;
                case "03":
            bEnable = true;
            bBeep = true;
            break;
                default:
            break;
            }
            // In tenths: a converted 20 gives 2.0.
            sThreshold = Convert.ToSingle(Coder.ConvertHexToInt(strData.Substring(2), true)) / Convert.ToSingle(10);
                
        }
        public static void AnalyseAckTurn(string strData,out bool bEnable,out bool bBeep,out float sThreshold)
        {
            bEnable = false;
            bBeep = false;
            sThreshold = 0.0f;
            switch (strData.Substring(0, 2))
            {
                case "00":
                    bEnable = false;
                    bBeep = false;
                    break;
                case "01":
                    bEnable = true;
                    bBeep = false;
                    break;
                case "02":
                    bEnable = false;
                    bBeep = true;
                    break;
                case "03":
                    bEnable = true;
                    bBeep = true;
                    break;
                default:
                    break;
        }
            // In tenths, like the lane-change threshold.
            sThreshold = Convert.ToSingle(Coder.ConvertHexToInt(strData.Substring(2), true)) / Convert.ToSingle(10);
                
        }
        public static void AnalyseAckTiredDrive(string strData,out bool bEnable,out bool bBeep,out int nThreshold)
        {
            bEnable = false;
            bBeep = false;
            nThreshold = 0;
            switch (strData.Substring(0, 2))
            {
                case "00":
                bEnable = false;
                bBeep = false;
                break;
                case "01":
                bEnable = true;
                bBeep = false;
                break;
                case "02":
                bEnable = false;
                bBeep = true;
                break;
                case "03":
                bEnable = true;
                bBeep = true;
                break;
                default:
                break;
        }
            // Unscaled threshold after the usual flag pair.
            nThreshold = Coder.ConvertHexToInt(strData.Substring(2), true);
                
        }
        public static void AnalyseAckPowerOff(string strData,out bool bEnable,out bool bBeep,out int nThreshold)
        {
            bEnable = false;
            bBeep = false;
            nThreshold = 0;
            switch (strData.Substring(0, 2))
            {
                case "00":
            bEnable = false;
            bBeep = false;
            break;
                case "01":
            bEnable = true;
            bBeep = false;
            break;
                case "02":
            bEnable = false;
            bBeep = true;
            break;
                case "03":
            bEnable = true;
            bBeep = true;
            break;
                default:
            break;
        }
            // Unscaled threshold after the usual flag pair.
            nThreshold = Coder.ConvertHexToInt(strData.Substring(2), true);
                
        }
        public static void AnalyseAckEmergency(string strData,out bool bEnable,out bool bBeep,out int nThreshold)
        {
            bEnable = false;
            bBeep = false;
            nThreshold = 0;
            switch (strData.Substring(0, 2))
            {
                case "00":
            bEnable = false;
            bBeep = false;
            break;
                case "01":
            bEnable = true;
            bBeep = false;
            break;
                case "02":
            bEnable = false;
            bBeep = true;
            break;
                case "03":
            bEnable = true;
            bBeep = true;
            break;
                default:
            break;
        }
            // Unscaled threshold after the usual flag pair.
            nThreshold = Coder.ConvertHexToInt(strData.Substring(2), true);
                
        }
        public static void AnalyseAckCollision(string strData,out bool bEnable,out bool bBeep,out int nThreshold)
        {
            bEnable = false;
            bBeep = false;
            nThreshold = 0;
            switch (strData.Substring(0, 2))
            {
                case "00":
            bEnable = false;
            bBeep = false;
            break;
                case "01":
            bEnable = true;
            bBeep = false;
            break;
                case "02":
            bEnable = false;
            bBeep = true;
            break;
                case "03":
            bEnable = true;
            bBeep = true;
            break;
                default:
            break;
        }
            // Unscaled threshold after the usual flag pair.
            nThreshold = Coder.ConvertHexToInt(strData.Substring(2), true);
                
        }
        public static void AnalyseAckOBDPowerOff(string strData,out bool bEnable,out bool bBeep,out int nThreshold)
        {
            bEnable = false;
            bBeep = false;
            nThreshold = 0;
            switch (strData.Substring(0, 2))
            {
                case "00":
            bEnable = false;
            bBeep = false;
            break;
                case "01":
            bEnable = true;
            bBeep = false;
            break;
                case "02":
            bEnable = false;
            bBeep = true;
            break;
                case "03":
            bEnable = true;
            bBeep = true;
            break;
                default:
            break;
        }
            // Unscaled threshold after the usual flag pair.
            nThreshold = Coder.ConvertHexToInt(strData.Substring(2), true);
                
        }
        public static void AnalyseAckRegion(string strData,out bool bBeep,out RegionPara[] rpRegions)
        {
            int nSize = 0;
            bBeep = false;
            rpRegions = null;
            // Here the first byte carries only the beep flag: 01 sets it and anything else leaves
            // it false.
            switch (strData.Substring(0, 2))
            {
                case "00":
                    bBeep = false;
                    break;
                case "01":
                    bBeep = true;
                    break;
                default:
                    break;
            }
            // The second byte gives the region count, converted with the false flag. It sizes the
            // array, so a count larger than the records actually present makes Substring throw
            // inside the loop.
            nSize = Coder.ConvertHexToInt(strData.Substring(2, 2), false);
            rpRegions = new RegionPara[nSize];
            // Records follow back to back at 22 hex characters (11 bytes) each.
            string strTemp = strData.Substring(4);

            for (int i = 0; i < nSize; i++)
            {
                string strOne;
                // Each record holds the sequence, enable and flag bytes at hex offsets 0, 2 and 4,
                // then four two-byte corner values at 6, 10, 14 and 18. For example, record 2
                // starts at hex offset 44 of strTemp.
                strOne = strTemp.Substring(i * 22, 22);
                rpRegions[i].nSequence = Coder.ConvertHexToInt(strOne.Substring(0, 2),false);
                rpRegions[i].nEnable = Coder.ConvertHexToInt(strOne.Substring(2, 2), false);
                rpRegions[i].nFlag = Coder.ConvertHexToInt(strOne.Substring(4, 2), false);
                rpRegions[i].nLeftLat = Coder.ConvertHexToInt(strOne.Substring(6, 4), false);
                rpRegions[i].nLeftLong = Coder.ConvertHexToInt(strOne.Substring(10, 4), false);
                rpRegions[i].nRightLat = Coder.ConvertHexToInt(strOne.Substring(14, 4), false);
                rpRegions[i].nRightLong = Coder.ConvertHexToInt(strOne.Substring(18, 4), false);
            }
        }

        public static void AnalyseAckGPSSwitch(string strData,out bool bEnable)
        {
            bEnable = false;
            // Compares the whole string, so only exactly 00 or 01 is recognised. Anything else,
            // including longer text, gives false.
            switch (strData)
            {
                case "00":
                    bEnable = false;
                    break;
                case "01":
                    bEnable = true;
                    break;
                default:
                    break ;
            }
        }
        public static void AnalyseAckGPSInterval(string strData,out int nInterval)
        {
            // Converted with the true flag, unlike the count in AnalyseAckGPSNumber, which passes
            // false.
            nInterval = Coder.ConvertHexToInt(strData,true);
        }
        public static void AnalyseAckGPSNumber(string strData,out int nNumber)
        {
            // Uses the false flag, as the other Number readers here do.
            nNumber=Coder.ConvertHexToInt(strData,false);
        }
        public static void AnalyseAckConditionSwitch(string strData,out bool bEnable)
        {
            bEnable =false ;
            // Uses the same exact-match decoding as AnalyseAckGPSSwitch.
            switch (strData)
            {
                case "00":
                    bEnable = false;
                    break;
                case "01":
                    bEnable = true;
                    break;
                default :
                    break ;
            }
        }
        public static void AnalyseAckConditionInterval(string strData,out int nInterval)
        {
            // Uses the true flag, as the other interval readers do.
            nInterval = Coder.ConvertHexToInt(strData, true);
        }
        public static void AnalyseAckConditionNumber (string strData,out int nNumber)
        {
            nNumber=Coder.ConvertHexToInt(strData,false);
        }
        public static void AnalyseAckConditionType(string strData, out string[] strConditionType)
        {
            // Splits the data into two-byte codes of four hex characters each, and drops any
            // trailing remainder. For example, 10 characters give two codes and an empty string
            // gives an empty array.
            int nSize = (strData.Length) / 4;
            strConditionType =new string[nSize ];
            for (int i = 0; i < nSize; i++)
            {
                strConditionType[i] = strData.Substring(i * 4, 4);
            }
        }
        public static void AnalyseAckSupportConditionType(string strData, out string[] strConditionType)
        {
            // Uses the same four-character split as AnalyseAckConditionType.
            int nSize = (strData.Length) / 4;
            strConditionType = new string[nSize];
            for (int i = 0; i < nSize; i++)
            {
                strConditionType[i] = strData.Substring(i * 4, 4);
            }
        }
        public static void AnalyseAckGSensorSwitch(string strData,out bool bEnable)
        {
            bEnable=false;
            // Matches exactly 00 or 01; any other text gives false.
            switch(strData)
            {
                case "00":
                    bEnable=false;
                    break;
                case "01":
                    bEnable=true;
                    break;
                default :
                    break ;

            }
        }
       
        public static void AnalyseAckGSensorInterval(string strData,out int nInterval)
        {
            // Uses the true flag, as the other interval readers do.
            nInterval = Coder.ConvertHexToInt(strData,true);

        }
        public static void AnalyseAckGSensorNumber( string strData,out int nNumber)
        {
            nNumber=Coder.ConvertHexToInt(strData,false);

        }
        public static void AnalyseAckSMSPassword(string strData,out string strPassword)
        {
            // The hex is turned into bytes and then into text by Coder; every text field in this
            // class passes the same false flag.
            strPassword=Coder.ConvertBytesToString(Coder.ConvertHexToBytes(strData),false);
        }
        public static void AnalyseAckSMCNumber(string strData, out string strNumber)
        {
            strNumber=Coder.ConvertBytesToString(Coder.ConvertHexToBytes(strData),false);
        }
        public static void AnalyseAckSendSMS(string strData, out bool bEnable)
        {
            bEnable=false;
            // Matches exactly 00 or 01; any other text gives false.
            switch (strData)
            {
                case "00":
                    bEnable = false;
                    break;
                case "01":
                    bEnable = true;
                    break ;
                default :
                    break;
            }
        }
        /// <summary>
        /// 分析拨号方式
        /// </summary>
        /// <param name="strData"></param>
        /// <param name="nDialMode"></param>
        public static void AnalyseAckDialMode(string strData, out int nDialMode)
        {
            // The mode is returned as the converted number, with no range check here.
            nDialMode = Coder.ConvertHexToInt(strData, true);
        }
        /// <summary>
        /// 功能:分析地址
        /// </summary>
        /// <param name="strData"></param>
        /// <param name="strDomain"></param>
        public static void AnalyseAckDomain(string strData, out string strDomain)
        {
            
            strDomain = Coder.ConvertBytesToString(Coder.ConvertHexToBytes(strData), false);
        }
        public static void AnalyseAckIP(string strData, out string strIP)
        {
            
            // The address is decoded as text bytes through the same string conversion as the other
            // text fields.
            strIP = Coder.ConvertBytesToString(Coder.ConvertHexToBytes(strData), false);
          }
        public static void AnalyseAckPort(string strData, out int nPort)
        {
            // No range check is made, so whatever number the conversion produces is returned as
            // the port.
            nPort = Coder.ConvertHexToInt(strData,true);
          }
        public static void AnalyseAckAPN(string strData, out string strAPN)
        {
            strAPN = Coder.ConvertBytesToString(Coder.ConvertHexToBytes(strData), false);
          }
        public static void AnalyseAckUser(string strData, out string strUser)
        {
            strUser=Coder.ConvertBytesToString(Coder.ConvertHexToBytes(strData),false);
          }
        public static void AnalyseAckPassword(string strData, out string strPassword)
        {
            strPassword = Coder.ConvertBytesToString(Coder.ConvertHexToBytes(strData), false);
          }
        public static void AnalyseAckAGPSIP(string strData, out string strIP)
        {
            
            // Decoded the same way as AnalyseAckIP.
            strIP = Coder.ConvertBytesToString(Coder.ConvertHexToBytes(strData), false);
          }
        public static void AnalyseAckAGPSPort(string strData, out int nPort)
        {
            nPort = Coder.ConvertHexToInt(strData,true);
           } 
        public static void AnalyseAckPhoneBook(string strData, out UserPhone[] upInfo)
        {
            int nCount = 0;
            // Each entry is 46 hex characters (23 bytes), and the array is sized by whole entries
            // before the length is checked.
            nCount = strData.Length / 46;
            upInfo = new UserPhone[nCount];
            try
            {
                // Entries are filled only when the length is an exact multiple of 46; otherwise
                // the array keeps its default elements. For example, 92 characters give two filled
                // entries, while 93 give one unfilled entry.
                if (strData.Length == nCount * 46)
                {
                    for (int i = 0; i < nCount; i++)
                    {
                        upInfo[i].nSequence = Coder.ConvertHexToInt(strData.Substring(46 * i, 2), false);
                        // A mode byte of 00 to 03 maps to 0 to 3; any other value falls back to 0.
                        switch (strData.Substring(46 * i + 2, 2))
                        {
                            case "00":
                                upInfo[i].nMode = 0;
                                break;
                            case "01":
                                upInfo[i].nMode = 1;
                                break;
                            case "02":
                                upInfo[i].nMode = 2;
                                break;
                            case "03":
                                upInfo[i].nMode = 3;
                                break;
                            default:
                                upInfo[i].nMode = 0;
                                break;
                        }
                        // The remaining 21 bytes (42 hex characters) of the entry hold the phone
                        // number text.
                        upInfo[i].strPhoneCode = Coder.ConvertBytesToString(Coder.ConvertHexToBytes(strData.Substring(46 * i + 4, 42)), false);
                    }
                }
            }
            catch
            {
                // A conversion error ends parsing. Entries filled before it stay in the array and
                // the rest keep default values.
                return;
            }
            return;
        }
        /// <summary>
        /// 读取深度睡眠时间
        /// </summary>
        /// <param name="strData"></param>
        /// <param name="nPowerSave"></param>
        public static void AnalyseAckPowerSave(string strData, out int nPowerSave)
        {
            // Converted with the false flag, unlike most of the single-number readers here, which
            // pass true.
            nPowerSave = Coder.ConvertHexToInt(strData, false);
        }
        
        public static void AnalyseAckFuel(string strData, out double dFuel)
        {

            // Read unsigned and scaled by 100: a converted 12345 gives 123.45.
            dFuel = Convert.ToDouble(Coder.ConvertHexToUInt(strData, true)) / 100.0;
           
        }
        public static void AnalyseAckMileage(string strData, out uint nMileage)
        {
            // Kept unsigned and unscaled.
            nMileage = Coder.ConvertHexToUInt(strData, true);
        }
        public static void AnalyseAckDisplacement(string strData, out float sDisplacement)
        {
            // Also in tenths, but converted with the false flag: 16 gives 1.6.
            sDisplacement = Convert.ToSingle(Coder.ConvertHexToInt(strData, false)) / Convert.ToSingle(10);
        }
        public static void AnalyseAckFuelType(string strData, out int nFuelType)
        {
            nFuelType = 0;
            try
            {
                // Codes 10 to 50 map to 0 to 4. Any other string, including null, leaves 0, which
                // is the same result as 10.
                switch (strData)
                {
                    case "10":
                        nFuelType = 0;
                        break;
                    case "20":
                        nFuelType = 1;
                        break;
                    case "30":
                        nFuelType = 2;
                        break;
                    case "40":
                        nFuelType = 3;
                        break;
                    case "50":
                        nFuelType = 4;
                        break;
                }
            }
            catch { }
        }
        public static void AnalyseAckCarNumber(string strData,out string strCarNumber)
        {
            strCarNumber = "";
            // Any conversion error is swallowed, and the empty string set first is returned.
            try
            {
                // The plate text is UTF-16 little-endian, two bytes per character, unlike the
                // other text fields, which go through ConvertBytesToString.
                strCarNumber = Encoding.Unicode.GetString(Coder.ConvertHexToBytes(strData));
            }
            catch
            { }
        }


        public static void AnalyseAckDeviceID(string strData, out string strDeviceID)
        {
           
            // Decoded as text, like the other string fields.
            strDeviceID = Coder.ConvertBytesToString(Coder.ConvertHexToBytes(strData), false);
        }

        public static void AnalyseAckUTCTime(string strData, out DateTime dtUTCTime)
        {
           // The value counts seconds from the start of 1970, so 86400 gives midnight one day
           // later. DateTime.Parse returns an unspecified Kind, so the result is not marked as
           // UTC.
           int nUTCTime=Coder.ConvertHexToInt(strData, true);
           DateTime dt = DateTime.Parse("1970-1-1");
           dtUTCTime = dt.AddSeconds(Convert.ToDouble(nUTCTime));
        }
        public static void AnalyseAckLanguage(string strData, out int nLanguage)
        {
            nLanguage = 0;
            // 00 and 01 map to 0 and 1; anything else gives 0, the same as 00.
            switch(strData)
            {
                case "00":
                    nLanguage=0;
                    break;
                case "01":
                    nLanguage=1;
                    break ;
                default :
                break ;
            }
        }
        public static void AnalyseAckSystemVoice(string strData, out bool bVoice)
        {
              bVoice = false;
            // Matches exactly 00 or 01; any other text gives false.
            switch (strData)
            {
                case "00":
                    bVoice = false;
                    break;
                case "01":
                    bVoice = true;
                    break;
                default:
                    break;
            }
                  
        }
        public static void AnalyseAckDelayInterval(string strData, out int nDelayInterval)
        {
            // Uses the true flag, as the other interval readers do.
            nDelayInterval = Coder.ConvertHexToInt(strData, true);
               
        }
        public static void AnalyseAckVINCode(string strData, out string strVINCode)
        {
            // Decoded as text, like the other string fields.
            strVINCode = Coder.ConvertBytesToString(Coder.ConvertHexToBytes(strData), false);
               
        }
        public static void AnalyseAckSoftVersion(string strData, out string strSoftVersion)
        {
           strSoftVersion = Coder.ConvertBytesToString(Coder.ConvertHexToBytes(strData), false);
        }
        public static void AnalyseAckHardVersion(string strData, out string strHardVersion)
        {
            strHardVersion = Coder.ConvertBytesToString(Coder.ConvertHexToBytes(strData), false); 
        }
        public static void AnalyseAckFailure(string strData, out string[] strFailure)
        {
            // Splits the data into four-character fault codes, as the condition type lists are
            // split; a remainder shorter than four is ignored.
            int nSize = (strData.Length) / 4;
            strFailure = new string[nSize];
            for (int i = 0; i < nSize; i++)
            {
                strFailure[i] = strData.Substring(i * 4, 4);
            }
            return;
        }
        /// <summary>
        /// The function of analysing upgrade request
        /// </summary>
        /// <param name="strData"></param>
        /// <returns></returns>
        public static string AckUpgradeRequest(string strData)
        {
            // Takes the full packet, not just a value. The upgrade type is the single byte at byte
            // offset 20 (hex offset 40).
            string strUpType = strData.Substring(40,2);
            return strUpType;
        }
        /// <summary>
        /// The function of analysing whether starting upgrading
        /// </summary>
        /// <param name="strData"></param>
        /// <param name="nPackNumber"></param>
        /// <returns></returns>
        public static bool AckUpgrade ( string strData, out int nPackNumber)
        {
            bool bAccept = false;
            // The accept flag is the byte at byte offset 4. Only 01 accepts; 00 or any other value
            // rejects.
            string strAccept =strData.Substring(8,2);
            switch(strAccept)
            {
                case "00":
                    bAccept = false;
                    break;
                case "01":
                    bAccept = true;
                    break;
            }
            // The two bytes after the flag give the pack number, converted with the true flag. It
            // is set even when the upgrade is refused.
            nPackNumber = Coder.ConvertHexToInt(strData.Substring(10,4),true);
            return bAccept;
        }   
        #endregion
    }

    /// <summary>
    ///COM State change event( As Well As conncetion state)
    /// </summary>
    class ComStateChangeEventArgs : System.EventArgs
    {
        //Open or close
        private bool m_Open = false;

        //constructure
        public ComStateChangeEventArgs(bool state)
        {
            // Stores whether the port or connection is now open. Open has a public setter, so the
            // value can still change after the args are created.
            Open = state;
        }
        //Property
        public bool Open
        {
            get { return m_Open; }
            set { m_Open = value; }
        }

    }
}
