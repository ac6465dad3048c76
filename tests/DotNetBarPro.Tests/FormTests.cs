/*
 * Exercises frmMain end to end through FormHarness: each fact starts the form in a fresh working
 * directory, drives its menus, tool strip items and controls as a user would, and checks what is
 * shown and what lands in the ini file. Several facts close and start the form again to prove that
 * the language and product model survive a restart through that file. MyFileTests checks the ini
 * helper on its own, against a temporary path that its Dispose deletes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace DotNetBarPro.Tests
{
    public class FormTests : FormHarness
    {
        [Fact]
        public void StartShowsBarsTabsAndCreatesIni()
        {
            Start();
            // Start alone creates the ini file; MyFileTests shows that reading a missing ini file
            // creates it.
            Assert.True(File.Exists(Ini));
            Assert.Equal(new[] { "打开", "清除", "退出" }, ((ToolStripMenuItem)Item("文件(&F)")).DropDownItems.OfType<ToolStripMenuItem>().Select(i => i.Text));
            Assert.Equal(new[] { "英语", "简体中文" }, ((ToolStripMenuItem)Item("帮助(&H)", "语言")).DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.Equal(3, ((ToolStripMenuItem)Item("帮助(&H)", "产品型号")).DropDownItems.Count);
            Assert.True(((ToolStripMenuItem)Item("帮助(&H)", "语言", "简体中文")).Checked);
            Assert.NotNull(Item("帮助(&H)", "关于"));
            foreach (string text in new[] { "打开", "串口号", "波特率", "清除", "退出", "设置", "查询", "Ready", "Send:0", "Receive:0" })
                Assert.True(Item(text).Visible || Item(text).Owner.Visible, text);
            Assert.NotNull(Item("打开").Image);
            // Five pages means that EndInit of the stub's tab control built one Windows Forms page
            // per TabItem.
            Assert.Equal(5, Form.Controls.OfType<DevComponents.DotNetBar.TabControl>().Single().Controls.OfType<System.Windows.Forms.TabControl>().Single().TabCount);
        }

        [Fact]
        public void LanguageIsSavedAndShownAfterRestart()
        {
            Start();
            // What the English item does before Application.Restart, which closes the form.
            Get<ButtonItem>("itemEnglish").Checked = true;
            Get<ButtonItem>("itemChinese").Checked = false;
            CloseForm();
            Assert.Contains("Language=English", File.ReadAllText(Ini));
            Start();
            // After the restart the menus are in English, so their items are reached by their
            // English texts, and the first tab reads Alarms.
            Assert.True(((ToolStripMenuItem)Item("&Help", "Language", "English")).Checked);
            Assert.Equal("Alarms", Get<TabItem>("tabItem1").Text);
        }

        [Fact]
        public void ProductModelShowsRowsAndIsRestored()
        {
            Start();
            // The default model is IDD216G, and with it the emergency row is hidden.
            Assert.True(Get<ButtonItem>("itemIDD216G").Checked);
            Assert.False(Get<CheckBox>("chkEmergency").Visible);
            // Clicking IDD-213T checks it and unchecks IDD216G; this model also hides the high-rev
            // row.
            Item("帮助(&H)", "产品型号", "IDD-213T").PerformClick();
            Assert.True(((ToolStripMenuItem)Item("帮助(&H)", "产品型号", "IDD-213T")).Checked);
            Assert.False(Get<ButtonItem>("itemIDD216G").Checked);
            Assert.False(Get<CheckBox>("chkHighRev").Visible);
            // MPIP-618 shows both rows. After the restart the ini holds SolriZo and itemSolriZo is
            // checked, so this menu choice is saved and restored under that value.
            Item("帮助(&H)", "产品型号", "MPIP-618").PerformClick();
            Assert.True(Get<CheckBox>("chkEmergency").Visible);
            Assert.True(Get<CheckBox>("chkHighRev").Visible);
            CloseForm();
            Assert.Contains("ProductModel=SolriZo", File.ReadAllText(Ini));
            Start();
            Assert.True(Get<ButtonItem>("itemSolriZo").Checked);
            Assert.True(Get<CheckBox>("chkEmergency").Visible);
        }

        [Fact]
        public void ExitClosesAndSavesSettings()
        {
            Start();
            Item("退出").PerformClick();
            Application.DoEvents();
            // The exit item may either dispose or only hide the form, so either counts; the ini
            // must then hold all four settings at their defaults.
            Assert.True(Form.IsDisposed || !Form.Visible);
            string ini = File.ReadAllText(Ini);
            foreach (string key in new[] { "ComPort=", "BaudRate=115200", "Language=Simplified Chinese", "ProductModel=IDD216G" })
                Assert.Contains(key, ini);
        }

        [Fact]
        public void AboutBoxAndHoverText()
        {
            Start();
            // Answer closes the about box as it appears and returns its text, so the click does
            // not block the test.
            Assert.Equal(new[] { "New OBD Smart PCTool V4.1.0" }, Answer(() => Item("帮助(&H)", "关于").PerformClick()));
            ToolStripItem set = Item("设置");
            // Raise calls the protected OnMouseEnter, which fires the strip item's MouseEnter that
            // the stub passes on to the manager; the form shows the item's text in the ready label
            // and puts Ready back on leave.
            Raise(set, "OnMouseEnter", EventArgs.Empty);
            Assert.Equal("设置", Get<LabelItem>("lbReady").Text);
            Raise(set, "OnMouseLeave", EventArgs.Empty);
            Assert.Equal("Ready", Item("Ready").Text);
        }

        [Fact]
        public void ClearResetsLogsCountersAndParameters()
        {
            Start();
            // Every field is changed first, so each assertion after Clear shows a real reset and
            // not a default that was never touched.
            Get<RichTextBox>("txtSend").Text = "2026-12-13 4040";
            Get<RichTextBox>("txtHEX").Text = "4040";
            Get<LabelItem>("lbSend").Text = "Send:31";
            Get<LabelItem>("lbReceive").Text = "Receive:40";
            Get<CheckBox>("chkOverspeed").Checked = true;
            Get<NumberTextBox>("ntxtSpeedThreshold").Text = "90";
            Get<ListBox>("listFailure").Items.Add("P0101");
            Item("清除").PerformClick();
            Assert.Equal("", Get<RichTextBox>("txtSend").Text);
            Assert.Equal("", Get<RichTextBox>("txtHEX").Text);
            Assert.Equal("Send:0", Item("Send:0").Text);
            Assert.Equal("Receive:0", Item("Receive:0").Text);
            Assert.False(Get<CheckBox>("chkOverspeed").Checked);
            // Clear puts the speed threshold back to 120 rather than emptying it.
            Assert.Equal("120", Get<NumberTextBox>("ntxtSpeedThreshold").Text);
            Assert.Empty(Get<ListBox>("listFailure").Items);
        }

        [Fact]
        public void ConditionMovesBetweenLists()
        {
            Start();
            // PerformClick on a button does nothing unless the button can be selected, so the tab
            // that holds these lists and buttons is selected first.
            Get<DevComponents.DotNetBar.TabControl>("tabMain").SelectedTabIndex = 1;
            ListBox original = Get<ListBox>("listOriginalCondition"), chosen = Get<ListBox>("listChosenCondition");
            original.Items.AddRange(new object[] { "0c", "0d" });
            original.SelectedIndex = 1;
            // Add moves the selected entry, 0d, from the original list to the chosen list; Delete
            // then moves it back, and the original list reads 0c, 0d again.
            Get<ButtonX>("btnAdd").PerformClick();
            Assert.Equal(new object[] { "0c" }, original.Items.Cast<object>());
            Assert.Equal(new object[] { "0d" }, chosen.Items.Cast<object>());
            chosen.SelectedIndex = 0;
            Get<ButtonX>("btnDelete").PerformClick();
            Assert.Equal(new object[] { "0c", "0d" }, original.Items.Cast<object>());
            Assert.Empty(chosen.Items);
        }

        [Fact]
        public void UtcTimeFollowsClockWhileTicked()
        {
            Start();
            DateTimePicker picker = Get<DateTimePicker>("dtpUTCTime");
            picker.Value = new DateTime(2000, 1, 1);
            Get<CheckBox>("chkSynchronous").Checked = true;
            // Wait pumps messages so that the form's timer can copy the UTC clock into the picker;
            // the value must come within five seconds of now.
            Assert.True(Wait(() => Math.Abs((picker.Value - DateTime.UtcNow).TotalSeconds) < 5));
            Get<CheckBox>("chkSynchronous").Checked = false;
            picker.Value = new DateTime(2000, 1, 1);
            // Waiting 1.5 s with the box unticked shows that the timer has stopped overwriting the
            // picker.
            Wait(() => false, 1500);
            Assert.Equal(new DateTime(2000, 1, 1), picker.Value);
        }
    }

    public class MyFileTests : IDisposable
    {
        /// <summary>
        /// A new file name for each test, so that tests never share an ini file.
        /// </summary>
        private readonly string path = Path.Combine(Path.GetTempPath(), "dnbp-" + Guid.NewGuid().ToString("N") + ".ini");

        public void Dispose() { File.Delete(path); }

        [Fact]
        public void ReadOfMissingFileCreatesItAndGivesDefault()
        {
            // Reading a missing file creates it and returns the given default; the later read with
            // a lower-case section and key still finds 9600, so lookups ignore case.
            Assert.Equal("115200", MyFile.ReadIniData("CommSetting", "BaudRate", "115200", path));
            Assert.True(File.Exists(path));
            Assert.True(MyFile.WriteIniData("CommSetting", "BaudRate", "9600", path));
            Assert.Equal("9600", MyFile.ReadIniData("commsetting", "baudrate", "115200", path));
        }

        [Fact]
        public void WriteToMissingFileWritesNothing()
        {
            // Writing, unlike reading, does not create a missing file; it reports false and leaves
            // no file behind.
            Assert.False(MyFile.WriteIniData("CommSetting", "BaudRate", "9600", path));
            Assert.False(File.Exists(path));
        }
    }
}
