/*
 * Unit tests for the hex helpers in Coder, the frame builder in ProtocolConstruct and the stream
 * splitter in ProtocolAnalyse, with no form or port. Coder's boolean argument picks low-byte-first
 * order. Frames built here are fed back to the splitter, so the layout checked in
 * FramedSetParameter is what the splitting tests rely on. Parallel runs are turned off for the
 * assembly because these classes keep static state: the send sequence, the receive buffer and the
 * update event.
 */
using System;
using System.Collections.Generic;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DotNetBarPro.Tests
{
    public class CoderTests
    {
        [Fact]
        public void ByteOrders()
        {
            Assert.Equal("2400", Coder.ConvertIntToHex(36, 2, true));
            Assert.Equal("0024", Coder.ConvertIntToHex(36, 2, false));
            Assert.Equal("7d00", Coder.ConvertIntToHex(125, 2, true));
            Assert.Equal(125, Coder.ConvertHexToInt("7d00", true));
            Assert.Equal(0x7d00, Coder.ConvertHexToInt("7d00", false));
            // -40 comes out as two's complement, ffd8.
            Assert.Equal("ffd8", Coder.ConvertIntToHex(-40, 2, false));
            // With true the bytes are reversed: 0a 0d is written as 0d0a.
            Assert.Equal("0d0a", Coder.ConvertBytesToHex(new byte[] { 0x0a, 0x0d }, true));
        }

        [Fact]
        public void FourByteValue()
        {
            // 86400 is 0x00015180, written low byte first.
            Assert.Equal("80510100", Coder.ConvertIntToHex(86400, 4, true));
            Assert.Equal(86400u, Coder.ConvertHexToUInt("80510100", true));
            Assert.Equal("ffffffff", Coder.ConvertUIntToHex(uint.MaxValue, 4, false));
        }

        [Fact]
        public void BadHexThrows()
        {
            Assert.Throws<FormatException>(() => Coder.ConvertHexToBytes("4g"));
            // Odd-length input fails just like a bad digit, while an empty string gives no bytes.
            Assert.Throws<FormatException>(() => Coder.ConvertHexToBytes("404"));
            Assert.Empty(Coder.ConvertHexToBytes(""));
        }

        [Fact]
        public void TextAndUtf16()
        {
            Assert.Equal("636d6e6574", Coder.ConvertStrToHex("cmnet"));
            Assert.Equal("cmnet", Coder.ConvertBytesToString(Coder.ConvertHexToBytes("636d6e6574"), false));
            // UTF-16 puts each character in two bytes, low byte first, so A is 4100.
            Assert.Equal("41004200", Coder.ConvertStrToUTF16("AB"));
        }
    }

    public class ProtocolConstructTests
    {
        [Fact]
        public void FramedSetParameter()
        {
            // Sequence 0x0102 goes out low byte first, as 0201 at the start of the data.
            GlobalVar.nSendSequence = 0x0102;
            string item = ProtocolConstruct.GenerateAlarmOverSpeed(true, true, "120");
            Assert.Equal("0110" + "0300" + "03" + "7800", item);

            string frame = ProtocolConstruct.GenerateSetParameter(1, item);

            Assert.StartsWith("4040", frame);
            // The length field counts the whole frame in bytes, from header to trailer.
            Assert.Equal(frame.Length / 2, Coder.ConvertHexToInt(frame.Substring(4, 4), true));
            Assert.Equal("01" + new string('0', 40), frame.Substring(8, 42));
            Assert.Equal("2001", frame.Substring(50, 4));
            // The data is the sequence, the item count, then the items; it ends 8 characters
            // before the end of the frame.
            Assert.Equal("0201" + "01" + item, frame.Substring(54, frame.Length - 62));
            string beforeCrc = frame.Substring(0, frame.Length - 8);
            // The CRC covers everything before it, header included, and is followed by 0d0a.
            Assert.Equal(GlobalVar.CRC16(Coder.ConvertHexToBytes(beforeCrc)), frame.Substring(frame.Length - 8, 4));
            Assert.EndsWith("0d0a", frame);
        }

        [Fact]
        public void CrcIsX25LowByteFirst()
        {
            // 0x906E is the standard X-25 check value for "123456789"; it is returned as text, low
            // byte first.
            Assert.Equal("6e90", GlobalVar.CRC16(Coder.ConvertStrToBytes("123456789")));
        }

        [Fact]
        public void SequenceCountsUpAndWraps()
        {
            GlobalVar.nSendSequence = 65534;
            // Each frame takes the current sequence and then adds one, with 65535 wrapping to 0,
            // so three frames leave the counter at 1.
            Assert.Equal("feff", ProtocolConstruct.GenerateSetParameter(0, "").Substring(54, 4));
            Assert.Equal("ffff", ProtocolConstruct.GenerateSetParameter(0, "").Substring(54, 4));
            Assert.Equal("0000", ProtocolConstruct.GenerateSetParameter(0, "").Substring(54, 4));
            Assert.Equal(1, GlobalVar.nSendSequence);
        }
    }

    public class ProtocolAnalyseTests
    {
        /// <summary>
        /// These are built once at type load, which also moves the shared sequence on.
        /// </summary>
        private static readonly string Frame = ProtocolConstruct.GenerateSetParameter(1, ProtocolConstruct.GenerateAlarmOverSpeed(false, true, "90"));
        private static readonly string Other = ProtocolConstruct.GenerateSetParameter(0, "");

        private static string[] Feed(params string[] reads)
        {
            // ResultData keeps unfinished input in this static buffer across calls, so each Feed
            // starts from empty.
            ProtocolAnalyse.strBufData = "";
            List<string> frames = new List<string>();
            foreach (string read in reads) frames.AddRange(ProtocolAnalyse.ResultData(read));
            return frames.ToArray();
        }

        [Fact]
        public void OneWholeFrame()
        {
            Assert.Equal(new[] { Frame }, Feed(Frame));
            // A whole frame leaves nothing behind in the buffer.
            Assert.Equal("", ProtocolAnalyse.strBufData);
        }

        [Fact]
        public void TwoFramesInOneRead()
        {
            Assert.Equal(new[] { Frame, Other }, Feed(Frame + Other));
        }

        [Fact]
        public void FrameSplitOverTwoReads()
        {
            Assert.Empty(Feed(Frame.Substring(0, 40)));
            // The first 40 characters stay buffered until the rest arrives; the buffer is not
            // reset between the two calls.
            Assert.Equal(new[] { Frame }, ProtocolAnalyse.ResultData(Frame.Substring(40)));
        }

        [Fact]
        public void NoiseBeforeFrameIsDropped()
        {
            // The noise ends in 40, so a header could appear to start one byte early; only the
            // real frame may be returned.
            Assert.Equal(new[] { Frame }, Feed("1122334440" + Frame));
        }

        [Fact]
        public void BadTrailerIsNotAFrame()
        {
            string bad = Frame.Substring(0, Frame.Length - 4) + "0d0b";
            Assert.Empty(Feed(bad));
            // A frame with the wrong trailer is dropped and does not block the frame that follows
            // it.
            Assert.Equal(new[] { Other }, Feed(bad + Other));
        }

        [Fact]
        public void PackageRaisesCommandAndValue()
        {
            string cmd = null, data = null;
            // The event is static, so the handler is removed in finally to keep it from firing
            // during other tests.
            ProtocolAnalyse.OnUpdateParameterHandler handler = (s, e) => { cmd = e.Cmd; data = e.Data; };
            ProtocolAnalyse.OnUpdateParameter += handler;
            try { new ProtocolAnalyse().AnalyseProtocolPackage(Frame); }
            finally { ProtocolAnalyse.OnUpdateParameter -= handler; }
            Assert.Equal("2001", cmd);
            // The data is everything the frame holds between the command and the CRC.
            Assert.Equal(Frame.Substring(54, Frame.Length - 62), data);
        }
    }
}
