/*
 * Runs firmware upgrades from the Upgrade tab against the simulated device, then checks the frames
 * it received and the image it wrote to upgrade.bin. Firmware writes a file of seeded random
 * bytes, and Upgrade starts the run and collects the message box that ends it. Received and
 * Packets read the device log back. Device options make it refuse a packet or fall silent, so the
 * retry and timeout paths get exercised, and the progress bar's peak is sampled during each run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace DotNetBarPro.Tests
{
    public class UpgradeTests : FormHarness
    {
        private string Image { get { return Path.Combine(Dir, "upgrade.bin"); } }

        private string FirmwareFile(int size) { return Path.Combine(Dir, size + ".bin"); }

        private byte[] Firmware(int size)
        {
            byte[] data = new byte[size];
            // Seeding with the size gives the same bytes for a given size on every run.
            new Random(size).NextBytes(data);
            File.WriteAllBytes(FirmwareFile(size), data);
            return data;
        }

        /// <summary>
        /// On the Upgrade tab, types the file's path and clicks Upgrade, then lets the upgrade run
        /// until a message box ends it; returns the boxes' texts and the highest value the progress
        /// bar reached.
        /// </summary>
        private List<string> Upgrade(int size, out int highest)
        {
            // Deleting the old image keeps a leftover from an earlier run from passing the
            // comparison.
            File.Delete(Image);
            Get<DevComponents.DotNetBar.TabControl>("tabMain").SelectedTabIndex = 4;
            Get<TextBox>("txtFileName").Text = FirmwareFile(size);
            ProgressBar bar = Get<ProgressBar>("pbUpgrade");
            int top = 0;
            // A form timer ticks on the UI thread while the message loop runs during the upgrade,
            // sampling the bar every 10 ms; a peak shorter than that can be missed.
            Timer watch = new Timer { Interval = 10 };
            watch.Tick += delegate { top = Math.Max(top, bar.Value); };
            watch.Start();
            // The predicate ends the wait as soon as the first message box appears.
            List<string> shown = Answer(() => Get<ButtonX>("btnUpgrade").PerformClick(), texts => texts.Count > 0);
            watch.Dispose();
            highest = top;
            return shown;
        }

        /// <summary>The data of each frame with this command that the device received, in order.</summary>
        private List<string> Received(string cmd)
        {
            // Keeps the frames the device received, matches the command at hex offset 50, and
            // takes the data between the command and the CRC.
            return DeviceLog.Split('\n').Where(l => l.Contains(" <- 4040")).Select(l => l.Split(' ').Last())
                .Where(f => f.Substring(50, 4) == cmd).Select(f => f.Substring(54, f.Length - 62)).ToList();
        }

        /// <summary>The upgrade packets the device received: flag, packet number and length of each.</summary>
        private List<string> Packets()
        {
            // Skips the first 4 bytes of each 5002 data block. The next 10 hex characters are the
            // flag, the packet number and the length, the last two low byte first: "0100002c01" is
            // flag 01, packet 0, 300 bytes.
            return Received("5002").Select(data => data.Substring(8, 10)).ToList();
        }

        [Fact]
        public void SelectedOrTypedFileIsUsedAndMissingFileIsRefused()
        {
            Start();
            Get<DevComponents.DotNetBar.TabControl>("tabMain").SelectedTabIndex = 4;
            string file = Path.Combine(Dir, "fw.bin");
            File.WriteAllBytes(file, new byte[10]);
            // The user picks fw.bin in the dialog and clicks its Open button.
            Get<OpenFileDialog>("openFileDialog").FileName = file;
            // The timer's tick runs inside the dialog's modal loop and clicks the dialog's accept
            // button.
            Timer pick = new Timer { Interval = 200 };
            pick.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm").ToList())
                    ((Button)dialog.AcceptButton).PerformClick();
            };
            pick.Start();
            Get<ButtonX>("btnSelectFile").PerformClick();
            pick.Dispose();
            Assert.Equal(file, Get<TextBox>("txtFileName").Text);
            Assert.Equal(file, GlobalVar.strFileName);

            Get<TextBox>("txtFileName").Text = Path.Combine(Dir, "none.bin");
            // A typed path is still stored in strFileName even when the file is missing.
            Assert.Equal(new[] { Language.Content_SelectExistFile }, Answer(() => Get<ButtonX>("btnUpgrade").PerformClick()));
            Assert.Equal(Path.Combine(Dir, "none.bin"), GlobalVar.strFileName);
        }

        [Fact]
        public void FilesAreUpgraded()
        {
            Open();
            byte[] data = null;
            foreach (int size in new[] { 1300, 70000 })
            {
                data = Firmware(size);
                int highest;
                Assert.Equal(new[] { Language.Content_UpgradingDone }, Upgrade(size, out highest));
                // Packets hold 512 bytes, and the bar tops out at the last packet number: 1300
                // bytes make 3 packets, so the peak is 2.
                Assert.Equal((size + 511) / 512 - 1, highest);
                Assert.Equal(data, File.ReadAllBytes(Image));
            }
            // The 70000 bytes (data now): 137 packets, the last of 368 bytes, and 3 blocks with a CRC each.
            string crcs = GlobalVar.CRC16(data.Take(32768).ToArray()) + GlobalVar.CRC16(data.Skip(32768).Take(32768).ToArray())
                + GlobalVar.CRC16(data.Skip(65536).ToArray());
            Assert.Equal(new string('0', 40) + "8900" + "0300" + crcs, Received("5001").Last());
            // The last packet carries flag 01, number 136 (8800) and length 70000 - 136 * 512 =
            // 368 (7001).
            Assert.Equal("0188007001", Packets().Last());
        }

        [Theory]
        [InlineData(300, new[] { "0100002c01" })]
        [InlineData(1024, new[] { "0000000002", "0101000002" })]
        public void LastPacketHoldsTheRestOfTheFile(int size, string[] packets)
        {
            Open();
            byte[] data = Firmware(size);
            int highest;
            Assert.Equal(new[] { Language.Content_UpgradingDone }, Upgrade(size, out highest));
            // 300 bytes fit in one packet flagged as last; 1024 bytes make two full 512-byte
            // packets, with the second flagged as last.
            Assert.Equal(packets, Packets());
            Assert.Equal(data, File.ReadAllBytes(Image));
        }

        [Theory]
        [InlineData(1, new[] { "0000000002", "0001000002", "0001000002", "0102001401" })]
        [InlineData(2, new[] { "0000000002", "0001000002", "0102001401", "0102001401" })]
        public void RefusedPacketIsSentAgain(int refused, string[] packets)
        {
            Open("--refuse-packet " + refused);
            byte[] data = Firmware(1300);
            int highest;
            Assert.Equal(new[] { Language.Content_UpgradingDone }, Upgrade(1300, out highest));
            // In 1300 bytes the last packet holds 1300 - 1024 = 276 bytes (1401); the refused
            // packet's number appears twice, once refused and once resent.
            Assert.Equal(packets, Packets());
            Assert.Equal(data, File.ReadAllBytes(Image));
        }

        [Fact]
        public void SilentDeviceTimesOut()
        {
            Open("--silent-from 1");
            Firmware(1300);
            int highest;
            Assert.Equal(new[] { Language.Content_Upgradingtimeout }, Upgrade(1300, out highest));
            // Some progress was made before the device went quiet. After that the bar is reset,
            // the timeout timer is stopped, packet 1 is retried and no image is written.
            Assert.True(highest > 0);
            Assert.Equal(0, Get<ProgressBar>("pbUpgrade").Value);
            Assert.False(Get<Timer>("tOvertime").Enabled);
            Assert.True(Packets().Count(p => p == "0001000002") > 1, "packet 1 was not sent again");
            Assert.False(File.Exists(Image));
        }
    }
}
