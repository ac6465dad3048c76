/*
 * Checks the serial side of the main form and the SSerialPort class against a simulated COM3
 * device that tests start and stop. The port and baud lists are DotNetBar ComboBoxItems hosted in
 * tool strips, so tests reach the underlying ToolStripComboBox to act as a user would. Other tests
 * open and close the port, send queries or raw hex, and read the traffic boxes, counters, log and
 * ini file. GlobalVar.SSCom is checked directly after each action.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace DotNetBarPro.Tests
{
    public class SerialTests : FormHarness
    {
        private ToolStripComboBox Combo(string field)
        {
            ComboBoxItem item = Get<ComboBoxItem>(field);
            // Finds the hosted combo through the Items collection it shares with the ComboBoxItem;
            // Single fails if none or several match.
            return Strips().SelectMany(s => s.Items.OfType<ToolStripComboBox>()).Single(c => c.Items == item.Items);
        }

        /// <summary>Chooses an entry as the user does, which raises the manager's ItemClick.</summary>
        private void Choose(string field, string entry)
        {
            ToolStripComboBox combo = Combo(field);
            // Setting SelectedItem in code does not raise SelectionChangeCommitted, so the
            // protected raiser is called just as a user's pick would.
            combo.SelectedItem = entry;
            Raise(combo.ComboBox, "OnSelectionChangeCommitted", EventArgs.Empty);
        }

        [Fact]
        public void PortListHoldsCom3AtStartAndOnFocus()
        {
            StartDevice();
            Start();
            Assert.Equal("COM3", Get<ComboBoxItem>("cbComport").SelectedItem);
            Get<ComboBoxItem>("cbComport").Items.Clear();
            // Taking focus refills the emptied list from the ports that are present.
            Raise(Combo("cbComport").ComboBox, "OnGotFocus", EventArgs.Empty);
            Assert.Equal(new object[] { "COM3" }, Get<ComboBoxItem>("cbComport").Items.Cast<object>());
        }

        [Fact]
        public void OpenAndClose()
        {
            Open();
            // While the port is open, the button shows the close text and stays checked.
            Assert.Equal("关闭", Item("关闭").Text);
            Assert.True(((ToolStripButton)Item("关闭")).Checked);
            Assert.False(Get<ComboBoxItem>("cbComport").Enabled || Get<ComboBoxItem>("cbBaudrate").Enabled);
            Item("关闭").PerformClick();
            Assert.False(GlobalVar.SSCom.Opened);
            Assert.False(((ToolStripButton)Item("打开")).Checked);
            Assert.True(Get<ComboBoxItem>("cbComport").Enabled && Get<ComboBoxItem>("cbBaudrate").Enabled);
        }

        [Fact]
        public void UnpluggedDeviceClosesThePort()
        {
            Open();
            StopDevice();
            // Stopping the device removes COM3; the form has to notice and close the port on its
            // own, so the test waits for it.
            Assert.True(Wait(() => !GlobalVar.SSCom.Opened), "the port stays open");
            ButtonItem open = Get<ButtonItem>("itemOpen");
            Assert.True(Wait(() => open.Text == "打开" && !open.Checked), open.Text);
            Assert.True(Get<ComboBoxItem>("cbComport").Enabled && Get<ComboBoxItem>("cbBaudrate").Enabled);
        }

        [Fact]
        public void OpenWithoutDeviceShowsError()
        {
            StartDevice();
            Start();
            // The device disappears after the form has listed COM3, so opening fails with a
            // message box.
            StopDevice();
            Assert.Equal(new[] { "Com port can not be opened." }, Answer(() => Item("打开").PerformClick()));
            Assert.False(GlobalVar.SSCom.Opened);
        }

        [Fact]
        public void PortAndBaudAreChosenSavedAndRestored()
        {
            StartDevice();
            Start();
            Choose("cbBaudrate", "9600");
            Assert.Equal(9600, GlobalVar.SSCom.BaudRate);
            // Zeroing PortNum first makes the next assert prove that choosing COM3 is what set it.
            GlobalVar.SSCom.PortNum = 0;
            Choose("cbComport", "COM3");
            Assert.Equal(3, GlobalVar.SSCom.PortNum);
            // Closing the form saves the choices to the ini file, which the next Start reads back.
            CloseForm();
            string ini = File.ReadAllText(Ini);
            Assert.Contains("ComPort=COM3", ini);
            Assert.Contains("BaudRate=9600", ini);
            Start();
            Assert.Equal("9600", Get<ComboBoxItem>("cbBaudrate").SelectedItem);
            Assert.Equal(9600, GlobalVar.SSCom.BaudRate);
        }

        [Fact]
        public void RawHexGoesOutAndBadHexIsReported()
        {
            Open();
            Get<DevComponents.DotNetBar.TabControl>("tabMain").SelectedTabIndex = 4;
            Get<TextBox>("txtSendHex").Text = "a1b2c3";
            Get<ButtonX>("btnSendHex").PerformClick();
            // Raw hex goes out as bytes, which the device logs as not a frame.
            Assert.True(Wait(() => DeviceLog.Contains("(not a frame) a1b2c3")), DeviceLog);
            Get<TextBox>("txtSendHex").Text = "a1b";
            // Odd-length hex cannot be turned into bytes, so exactly one message box is shown.
            Assert.Single(Answer(() => Get<ButtonX>("btnSendHex").PerformClick()));
        }

        [Fact]
        public void TrafficIsShownCountedLoggedAndCleared()
        {
            Open();
            Item("查询").PerformClick();
            Assert.True(Wait(() => Get<RichTextBox>("txtHEX").Text.Length > 0));
            // One query gives exactly one request line and one reply line; the last word of each
            // is the frame's hex.
            string request = DeviceLog.Split('\n').Single(l => l.Contains(" <- ")).Split(' ').Last();
            string reply = DeviceLog.Split('\n').Single(l => l.Contains(" -> ")).Split(' ').Last();
            Assert.Equal(reply, Get<RichTextBox>("txtHEX").Text);
            // Frames begin with 40 40, which is "@@" in ASCII.
            Assert.StartsWith("@@", Get<RichTextBox>("txtASCII").Text);
            // The hidden box is written on the form's own thread, which alone paints it.
            Assert.False(Get<RichTextBox>("txtASCII").InvokeRequired);
            // Counters are in bytes, half the hex length.
            Assert.Equal("Receive:" + reply.Length / 2, Get<LabelItem>("lbReceive").Text);
            Assert.Equal("Send:" + request.Length / 2, Get<LabelItem>("lbSend").Text);
            // The send log puts a date and time before each frame.
            Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d 4040", Get<RichTextBox>("txtSend").Text);
            Get<DevComponents.DotNetBar.TabControl>("tabMain").SelectedTabIndex = 4;
            Get<RadioButton>("rbAscii").PerformClick();
            Assert.True(Get<RichTextBox>("txtASCII").Visible && !Get<RichTextBox>("txtHEX").Visible);
            // The box is on the screen: its white, not the page's colour, shows at its last pixel.
            RichTextBox ascii = Get<RichTextBox>("txtASCII");
            Point corner = ascii.PointToScreen(new Point(ascii.Width - 1, ascii.Height - 1));
            using (Bitmap pixel = new Bitmap(1, 1))
            using (Graphics screen = Graphics.FromImage(pixel))
                Assert.True(Wait(() =>
                {
                    screen.CopyFromScreen(corner, Point.Empty, pixel.Size);
                    return pixel.GetPixel(0, 0).ToArgb() == ascii.BackColor.ToArgb();
                }), "the ASCII box is not shown");
            Item("清除").PerformClick();
            // Clearing empties all three boxes and resets the receive counter.
            Assert.Equal("", Get<RichTextBox>("txtHEX").Text + Get<RichTextBox>("txtASCII").Text + Get<RichTextBox>("txtSend").Text);
            Assert.Equal("Receive:0", Get<LabelItem>("lbReceive").Text);
        }

        [Fact]
        public void SerialPortOpenOfMissingPortThrows()
        {
            SSerialPort port = new SSerialPort { PortNum = 3, BaudRate = 9600 };
            // No device is started here, so COM3 is missing; Open throws and leaves the port
            // closed.
            Assert.Throws<ApplicationException>(() => port.Open());
            Assert.False(port.Opened);
        }

        [Fact]
        public void SerialPortWriteReportsLengthAndHex()
        {
            StartDevice();
            SSerialPort port = new SSerialPort { PortNum = 3, BaudRate = 115200 };
            DataSendEventArgs sent = null;
            port.OnSendData += (s, e) => sent = e;
            port.Open();
            // Close runs in finally so that a failed write does not leave COM3 held for the next
            // test.
            try { port.Write(new byte[] { 0x40, 0x0d, 0x0a }); }
            finally { port.Close(); }
            Assert.Equal(3, sent.Len);
            // OnSendData reports the byte count and the bytes as lowercase hex.
            Assert.Equal("400d0a", sent.Send);
        }
    }
}
