/*
 * Drives the main form's parameter page end to end: tests tick boxes and type values, click a
 * bottom-bar item, and then check either the frames the simulated device logged or the controls
 * its reply filled. Click and ClickButton both reset the status label to "Ready" before acting and
 * wait for a change, so each check sees the answer to its own request. SetItems parses the last
 * frame the device received into its typed entries. Reply pushes a hand-made reply straight into
 * the form's private handler, with no port involved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace DotNetBarPro.Tests
{
    public class ParameterTests : FormHarness
    {
        private void Tick(params string[] boxes)
        {
            foreach (string box in boxes) Get<CheckBox>(box).Checked = true;
        }

        private void Text(string control, string text)
        {
            Get<Control>(control).Text = text;
        }

        /// <summary>Clicks a bottom-bar item and waits for the device's answer to be handled.</summary>
        private void Click(string item, string status = null)
        {
            // Counts the device replies already logged (lines with " -> "), so the wait below only
            // passes on a new reply.
            int replies = DeviceLog.Split('\n').Count(l => l.Contains(" -> "));
            // Resetting the label lets a change mark the handled answer. When the expected status
            // is "Ready" itself, no change can be seen, so the second wait passes at once and only
            // the reply wait counts.
            Get<LabelItem>("lbReady").Text = "Ready";
            Item(item).PerformClick();
            Assert.True(Wait(() => DeviceLog.Split('\n').Count(l => l.Contains(" -> ")) > replies), DeviceLog);
            Assert.True(Wait(() => Get<LabelItem>("lbReady").Text != "Ready" || status == "Ready"), "no answer shown");
            // With a null status any shown answer is enough; otherwise the exact text must match.
            if (status != null) Assert.Equal(status, Get<LabelItem>("lbReady").Text);
        }

        private void ClickButton(string button, string status)
        {
            // Selects the fourth tab before clicking, then waits for the exact status rather than
            // any change.
            Get<DevComponents.DotNetBar.TabControl>("tabMain").SelectedTabIndex = 3;
            Get<LabelItem>("lbReady").Text = "Ready";
            Get<ButtonX>(button).PerformClick();
            Assert.True(Wait(() => Get<LabelItem>("lbReady").Text == status), Get<LabelItem>("lbReady").Text);
        }

        /// <summary>The items of the last set frame the device received: type to value, in order.</summary>
        private List<KeyValuePair<string, string>> SetItems()
        {
            // The last request line (" <- ") ends with the frame's hex. The command sits at hex
            // offset 50, and the data runs from 54 up to the last 8 characters, which hold the CRC
            // and the 0d0a trailer.
            string frame = DeviceLog.Split('\n').Last(l => l.Contains(" <- ")).Split(' ').Last();
            Assert.Equal("2001", frame.Substring(50, 4));
            // The data opens with the 2-byte sequence and a 1-byte item count, so the first item
            // starts at offset 6.
            string data = frame.Substring(54, frame.Length - 62);
            List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();
            for (int pos = 6; pos < data.Length; )
            {
                // Each item is a 2-byte type, a 2-byte size read low byte first, then that many
                // bytes. For example, "0110"+"0300"+"037800" gives type 0110 with value 037800 and
                // moves pos on by 8 + 6.
                int size = Coder.ConvertHexToInt(data.Substring(pos + 4, 4), true);
                items.Add(new KeyValuePair<string, string>(data.Substring(pos, 4), data.Substring(pos + 8, size * 2)));
                pos += 8 + size * 2;
            }
            // The count byte must equal the number of items parsed, so a truncated or extra item
            // fails here.
            Assert.Equal(items.Count, Coder.ConvertHexToInt(data.Substring(4, 2), false));
            return items;
        }

        /// <summary>
        /// Gives every ticked setting one value; the set and read tests both assert these exact
        /// values.
        /// </summary>
        private void FillSettings()
        {
            Tick("chkOverspeed", "chkBeepOverspeed", "chkEnOverspeed", "chkLowVoltage", "chkEnLowVoltage",
                "chkGPSInterval", "chkIP", "chkPort", "chkAPN", "chkPhoneBook", "chkSendSMEnable", "chkPhone2", "chkFuelType", "chkDelayInterval");
            Text("ntxtSpeedThreshold", "100");
            Text("ntxtVoltage", "11.5");
            Text("ntxtGPSInterval", "45");
            Text("txtIP", "127.0.0.1");
            Text("ntxtPort", "9000");
            Text("txtAPN", "cmnet");
            Text("txtPhone2", "13800138000");
            Get<ComboBox>("cobUsage2").SelectedIndex = 1;
            Get<ComboBox>("cobFuelType").SelectedIndex = 1;
            Text("ntxtDelayInterval", "60");
        }

        [Fact]
        public void SetSendsExactlyTheTickedItems()
        {
            Open();
            FillSettings();
            Click("设置", "Ready");
            List<KeyValuePair<string, string>> items = SetItems();
            // Item types must come out in this order; three are taken from ProtocolConstruct
            // rather than restated.
            Assert.Equal(new[] { "0110", "0210", ProtocolConstruct.GenerateFixedUploadGPSInterval(45).Substring(0, 4), "031f", "041f", "051f", "0118", "0218",
                ProtocolConstruct.GenerateOtherFuelType(1).Substring(0, 4), ProtocolConstruct.GenerateOtherDelayInterval(60).Substring(0, 4) }, items.Select(i => i.Key));
            // 100 is 0x64, sent low byte first as 6400 after the flag byte.
            Assert.Equal("036400", items[0].Value);
            // Voltage goes out in tenths: 11.5 becomes 115, as two bytes low byte first.
            Assert.Equal("01" + Coder.ConvertIntToHex(115, 2, true), items[1].Value);
            Assert.Equal(Coder.ConvertStrToHex("cmnet"), items[5].Value);
            // The phone number's text is padded with zeros to 21 bytes, after two leading bytes.
            Assert.Equal("0101" + Coder.ConvertStrToHex("13800138000").PadRight(42, '0'), items[7].Value);
        }

        [Fact]
        public void RefusedSetShowsTheStatus()
        {
            // With "--status 5" the device answers the set with status 5, and the form appends it
            // to its failure text.
            Open("--status 5");
            Tick("chkOverspeed");
            Click("设置", "设置失败5");
        }

        [Fact]
        public void ReadFillsTheControlsWithTheDeviceValues()
        {
            Open();
            FillSettings();
            // The first set stores the values on the device; after clearing, FillSettings re-ticks
            // the same boxes so the read asks for them.
            Click("设置", "Ready");
            Item("清除").PerformClick();
            FillSettings();
            Tick("chkBeepOverspeed", "chkMileage", "chkSoftVersion", "chkVinCode");
            // Unticking sub-options and blanking every text box means the asserts below only pass
            // if the reply wrote the values back.
            Get<CheckBox>("chkBeepOverspeed").Checked = false;
            Get<CheckBox>("chkEnLowVoltage").Checked = false;
            foreach (string box in new[] { "ntxtSpeedThreshold", "ntxtVoltage", "ntxtGPSInterval", "txtIP", "ntxtPort", "txtAPN", "txtPhone2", "ntxtDelayInterval" }) Text(box, "");
            Get<ComboBox>("cobFuelType").SelectedIndex = 0;
            // The status counts read successes and failures.
            Click("查询", "读取成功12;失败1");
            Assert.Equal("100", Get<Control>("ntxtSpeedThreshold").Text);
            Assert.True(Get<CheckBox>("chkBeepOverspeed").Checked && Get<CheckBox>("chkEnLowVoltage").Checked);
            Assert.Equal("11.5", Get<Control>("ntxtVoltage").Text);
            Assert.Equal("45", Get<Control>("ntxtGPSInterval").Text);
            Assert.Equal("127.0.0.1", Get<Control>("txtIP").Text);
            Assert.Equal("9000", Get<Control>("ntxtPort").Text);
            Assert.Equal("cmnet", Get<Control>("txtAPN").Text);
            Assert.StartsWith("13800138000", Get<Control>("txtPhone2").Text);
            Assert.Equal(1, Get<ComboBox>("cobUsage2").SelectedIndex);
            Assert.Equal(1, Get<ComboBox>("cobFuelType").SelectedIndex);
            Assert.Equal("60", Get<Control>("ntxtDelayInterval").Text);
            Assert.Equal("V2.01.05", Get<Control>("txtSoftVersion").Text);
            Assert.Equal("LSVAU2180N2183294", Get<Control>("txtVinCode").Text);
        }

        [Fact]
        public void ClearedFaultCodesAreGoneOnTheNextRead()
        {
            Open();
            Tick("chkFailure");
            Click("查询", "读取成功1;失败0");
            // After a second read the list must still hold each of the three codes once, so reads
            // do not pile entries up.
            Click("查询", "读取成功1;失败0");
            Assert.Equal(new object[] { "0101", "0420", "0300" }, Get<ListBox>("listFailure").Items.Cast<object>());
            ClickButton("btnClearFailureCode", "清除故障码成功");
            Click("查询", "读取成功1;失败0");
            Assert.Empty(Get<ListBox>("listFailure").Items);
        }

        [Fact]
        public void RestoredFactorySettingsDropTheSetValues()
        {
            Open();
            Tick("chkOverspeed", "chkAPN");
            Text("txtAPN", "cmnet");
            Click("设置", "Ready");
            Click("查询", "读取成功2;失败0");
            ClickButton("btnResumePara", "恢复出厂设置成功");
            // After the restore, both ticked items count as failed reads.
            Click("查询", "读取成功0;失败2");
        }

        [Fact]
        public void NegativeTemperatureIsSentAndReadBack()
        {
            Open();
            Tick("chkTemperature", "chkEnTemperature");
            Text("ntxtTemperature", "-10");
            Click("设置", "Ready");
            // The value bytes 1e00 read 30, low byte first, rather than the two's-complement f6ff,
            // yet the read below must still show -10.
            Assert.Equal("011e00", SetItems().Single(i => i.Key == "0310").Value);
            // Writing 98 first means only the reply can bring -10 back.
            Text("ntxtTemperature", "98");
            Click("查询", "读取成功1;失败0");
            Assert.Equal("-10", Get<Control>("ntxtTemperature").Text);
        }

        /// <summary>
        /// Writes each value as 4 bytes, low byte first, as the set frame carries region corners.
        /// </summary>
        private static string Corners(params int[] values)
        {
            return string.Concat(values.Select(v => Coder.ConvertIntToHex(v, 4, true)));
        }

        [Fact]
        public void RegionsAreSentOncePerIdAndReadIntoTheEditor()
        {
            Open();
            ComboBox id = Get<ComboBox>("cobRegionID");
            foreach (int n in new[] { 0, 3 })
            {
                id.SelectedIndex = n;
                Get<ComboBox>("cobRegionEnable").SelectedIndex = 1;
                Get<ComboBox>("cobRegionFlag").SelectedIndex = 2;
                Text("ntxtLeftLat", "22.5");
                Text("ntxtLeftLong", "113.9");
                Text("ntxtRightLat", "22.6");
                Text("ntxtRightLong", "114");
                // Opening the ID list keeps the region shown under its ID.
                Raise(id, "OnDropDown", EventArgs.Empty);
            }
            Tick("chkRegion");
            Click("设置", "Ready");
            // Setting twice and still finding two regions shows that each ID is sent once, not
            // once per click.
            Click("设置", "Ready");
            // Corners are degrees times 3,600,000: 22.5 gives 81000000 and 113.9 gives 410040000.
            string corners = Corners(81000000, 410040000, 81360000, 410400000);
            // A 2-byte count of two is followed by ID 0 and ID 3, each with enable 1 and flag 2
            // from the combo indexes, and then the four corners.
            Assert.Equal("0002" + "000102" + corners + "030102" + corners, SetItems().Single(i => i.Key == "0f10").Value);

            // A read reply holds regions as AnalyseAckRegion takes them: ID, enable, flag, four 2-byte corners.
            Item("清除").PerformClick();
            // The entry size 1800 is 24 bytes: the 2-byte count plus two regions of 3 + 8 bytes
            // each.
            Reply("a002", "0800" + "01" + "00" + "00" + "01" + "0f10" + "1800" + "0002"
                + "000102" + "0001000200030004" + "030101" + "0005000600070008");
            // The editor shows ID 0's region from the reply: enable index 1 and flag 2.
            Assert.Equal(1, Get<ComboBox>("cobRegionEnable").SelectedIndex);
            Assert.Equal(2, Get<ComboBox>("cobRegionFlag").SelectedIndex);
            Tick("chkRegion");
            Click("设置", "Ready");
            // Corners read as 2-byte values go out again as 4-byte ones, and ID 3 keeps the flag 1
            // it was given in the reply.
            Assert.Equal("0002" + "000102" + Corners(1, 2, 3, 4) + "030101" + Corners(5, 6, 7, 8), SetItems().Single(i => i.Key == "0f10").Value);
        }

        /// <summary>Types a key into the box as the window system hands it on: key down, character, key up.</summary>
        private static void Type(Control box, Keys key, char character)
        {
            // WndProc is protected, so it is called by reflection. The three messages are the
            // Win32 WM_KEYDOWN, WM_CHAR and WM_KEYUP, and reading box.Handle creates the window if
            // it does not exist yet.
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (Message m in new[] { Message.Create(box.Handle, 0x100, (IntPtr)key, IntPtr.Zero),
                Message.Create(box.Handle, 0x102, (IntPtr)character, IntPtr.Zero), Message.Create(box.Handle, 0x101, (IntPtr)key, IntPtr.Zero) })
                wndProc.Invoke(box, new object[] { m });
        }

        [Fact]
        public void MinusIsTakenOnlyBeforeTheNumber()
        {
            Start();
            NumberTextBox box = Get<NumberTextBox>("ntxtTemperature");
            box.Text = "12";
            // With the caret after the digits, the minus must be refused.
            box.SelectionStart = 2;
            Type(box, Keys.OemMinus, '-');
            Assert.Equal("12", box.Text);
            // With the caret at the start, the minus is accepted.
            box.SelectionStart = 0;
            Type(box, Keys.OemMinus, '-');
            Assert.Equal("-12", box.Text);
        }

        private void Reply(string cmd, string data)
        {
            // Calls the form's private reply handler directly with a made-up command and data, so
            // these tests need no port or device.
            typeof(frmMain).GetMethod("UpdateParameterNote", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Form, new object[] { this, new UpdateParameterEventArgs(cmd, data) });
        }

        [Fact]
        public void ReadReplyWithFailuresAndSeveralEntries()
        {
            Start();
            // In the asserts below, nSequence 4 shows up as the fifth phone row and mode 2 as
            // combo index 2.
            UserPhone[] phones = { new UserPhone { nSequence = 4, nMode = 2, strPhoneCode = "10086" } };
            string entries = ProtocolConstruct.GenerateAlarmOverSpeed(true, false, "88") + ProtocolConstruct.GenerateAlarmLowVoltage(false, true, "12.5")
                + ProtocolConstruct.GenerateCommunicateAPN("uninet") + ProtocolConstruct.GenerateCommunicatePhoneBook(phones);
            // Read-reply layout as used here: a 2-byte field and two 1-byte fields, then the
            // failure count 02 with the two failed item types, then the success count 04 and the
            // entries. The status therefore reads 4 successes and 2 failures.
            Reply("a002", "0700" + "01" + "00" + "02" + "0310" + "1510" + "04" + entries);
            Assert.Equal("读取成功4;失败2", Get<LabelItem>("lbReady").Text);
            Assert.True(Get<CheckBox>("chkBeepOverspeed").Checked);
            Assert.False(Get<CheckBox>("chkEnOverspeed").Checked);
            Assert.Equal("88", Get<Control>("ntxtSpeedThreshold").Text);
            Assert.True(Get<CheckBox>("chkEnLowVoltage").Checked);
            Assert.Equal("12.5", Get<Control>("ntxtVoltage").Text);
            Assert.Equal("uninet", Get<Control>("txtAPN").Text);
            Assert.True(Get<CheckBox>("chkPhone5").Checked);
            Assert.StartsWith("10086", Get<Control>("txtPhone5").Text);
            Assert.Equal(2, Get<ComboBox>("cobUsage5").SelectedIndex);
        }

        [Fact]
        public void StatusBranchesOfTheReplies()
        {
            Start();
            // For a001, a zero status byte leaves "Ready" and any other value is appended to the
            // failure text. For b002 and b003, 00 means failure and 01 means success.
            Reply("a001", "0100" + "00");
            Assert.Equal("Ready", Get<LabelItem>("lbReady").Text);
            Reply("a001", "0100" + "07");
            Assert.Equal("设置失败7", Get<LabelItem>("lbReady").Text);
            Reply("b002", "0200" + "00");
            Assert.Equal("清除故障码失败", Get<LabelItem>("lbReady").Text);
            Reply("b002", "0200" + "01");
            Assert.Equal("清除故障码成功", Get<LabelItem>("lbReady").Text);
            Reply("b003", "0300" + "00");
            Assert.Equal("恢复出厂设置失败", Get<LabelItem>("lbReady").Text);
            Reply("b003", "0300" + "01");
            Assert.Equal("恢复出厂设置成功", Get<LabelItem>("lbReady").Text);
        }
    }
}
