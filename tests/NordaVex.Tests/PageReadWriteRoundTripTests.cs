using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DeviceStandIn;
using NordaVex;
using Xunit;
using static NordaVex.Tests.ReadAndWriteSettingsTests;
using static NordaVex.Tests.EsimConfigurationTests;

namespace NordaVex.Tests
{
    /// <summary>
    /// What a page's fill shows after Read Settings is what its write sends, through the
    /// program's own Read and Write Settings against the device stand-in; Disconnect ends the link.
    /// </summary>
    public class PageReadWriteRoundTripTests
    {
        [Fact]
        public void Esim264ManagementReadWriteReadThroughTheDevice()
        {
            var device = new StandInDevice(7, 0);
            // The int at 3524 is shown in textBox251, as text.
            BitConverter.GetBytes(30).CopyTo(device.Image, 3524);           // textBox251
            using (var server = new StandInServer(device, 0))
            using (Form1 form = ReadFromDevice(server, device, "eSIM264ToolStripMenuItem_Click"))
            {
                Assert.Equal("30", form.Field<TextBox>("textBox251").Text);
                form.Field<TextBox>("textBox251").Text = "35";
                form.Field<CheckBox>("checkBox235").Checked = true;          // zone check events, +3612
                WriteSettings(form, device);
                Assert.Equal(35, BitConverter.ToInt32(device.Image, 3524));
                // Checking the box must write the byte 1 at 3612.
                Assert.Equal(1, device.Image[3612]);
                form.Field<TextBox>("textBox251").Text = "";
                ReadSettings(form, device);
                Assert.Equal("35", form.Field<TextBox>("textBox251").Text);
            }
        }

        [Fact]
        public void Esim251MainSettingsReadWriteReadThroughTheDevice()
        {
            var device = new StandInDevice(9, 0);
            Put(device.Image, 396, "1234");                                // SMS password, textBox410
            using (var server = new StandInServer(device, 0))
            using (Form1 form = ReadFromDevice(server, device, "eSIM251ToolStripMenuItem_Click"))
            {
                Assert.Equal("1234", form.Field<TextBox>("textBox410").Text);
                form.Field<TextBox>("textBox410").Text = "5678";
                WriteSettings(form, device);
                // The new password must replace the old one at 396 in the image.
                Assert.Equal("5678", Text(device.Image, 396));
                form.Field<TextBox>("textBox410").Text = "";
                ReadSettings(form, device);
                Assert.Equal("5678", form.Field<TextBox>("textBox410").Text);
            }
        }

        // The 110/120/320 page: the administrator's number and SMS password the device holds
        // (with its SMS control byte: 3, a code and a number) are shown after a read, a changed
        // password is written and read back. The GPRS boxes the write requires are entered.
        private static void MainSettingsRoundTrip(int model, string opener, int phone, int password, int control)
        {
            // The phone, password and control-byte offsets differ per model. Each caller passes
            // its own, for example 102, 210 and 0x65 for model 10.
            var device = new StandInDevice(model, 0);
            Put(device.Image, phone, "37060000001");
            Put(device.Image, password, "1234");
            device.Image[control] = 3;
            using (var server = new StandInServer(device, 0))
            using (Form1 form = ReadFromDevice(server, device, opener))
            {
                // EndsWith allows characters before the digits, in the box and in the image.
                Assert.EndsWith("37060000001", form.Field<TextBox>("textBox157").Text);
                Assert.Equal("1234", form.Field<TextBox>("textBox158").Text);
                form.Field<TextBox>("textBox158").Text = "4321";
                form.Field<TextBox>("textBox186").Text = "1";
                form.Field<TextBox>("textBox190").Text = "1";
                // The write raises a message box, which is closed here so the call can return.
                CloseNextMessageBox(() => WriteSettings(form, device));
                Assert.Equal("4321", Text(device.Image, password));
                Assert.EndsWith("37060000001", Text(device.Image, phone));
                form.Field<TextBox>("textBox157").Text = "";
                form.Field<TextBox>("textBox158").Text = "";
                ReadSettings(form, device);
                Assert.EndsWith("37060000001", form.Field<TextBox>("textBox157").Text);
                Assert.Equal("4321", form.Field<TextBox>("textBox158").Text);
            }
        }

        [Fact]
        public void Esim110MainSettingsReadWriteReadThroughTheDevice()
        {
            MainSettingsRoundTrip(10, "eSIM110ToolStripMenuItem_Click", 102, 210, 0x65);
        }

        [Fact]
        public void Esim120MainSettingsReadWriteReadThroughTheDevice()
        {
            // Model 13 is opened through the eSIM210 handler.
            MainSettingsRoundTrip(13, "eSIM210ToolStripMenuItem_Click", 0x66, 0xB9, 0x65);
        }

        [Fact]
        public void Esim320MainSettingsReadWriteReadThroughTheDevice()
        {
            MainSettingsRoundTrip(21, "eSIM320ToolStripMenuItem_Click", 510, 590, 603);
        }

        [Fact]
        public void EpirwWifiReadWriteReadThroughTheDeviceLeavesZone1()
        {
            var device = new StandInDevice(16, 3);
            Put(device.Image, 4321, "HOME");                               // SSID, textBox308
            Put(device.Image, 0, "Hall");                                  // zone record 1's name
            Put(device.Image, 4168, "Restored");                           // the restore text, textBox206
            // Fills bytes 48 to 2607 with i*7 kept to one byte. For example, byte 48 gets 336 -
            // 256 = 80. Any byte the write overwrites would then show up.
            for (int i = 48; i < 2608; i++)
            {
                device.Image[i] = (byte)(i * 7);                           // zone records 1-8
            }
            // A snapshot of all 2560 zone bytes, compared after the write.
            byte[] zones = device.Image.Skip(48).Take(2560).ToArray();
            using (var server = new StandInServer(device, 0))
            using (Form1 form = ReadFromDevice(server, device, "ePIRWToolStripMenuItem_Click"))
            {
                Assert.Equal("HOME", form.Field<TextBox>("textBox308").Text);
                form.Field<TextBox>("textBox308").Text = "WORK";
                WriteSettings(form, device);
                Assert.Equal("WORK", Text(device.Image, 4321));
                Assert.Equal("Hall", Text(device.Image, 0));
                // Changing the SSID must leave the zone records, the zone 1 name and the restore
                // text as they were.
                Assert.Equal(zones, device.Image.Skip(48).Take(2560).ToArray());
                Assert.Equal("Restored", Text(device.Image, 4168));
                form.Field<TextBox>("textBox308").Text = "";
                ReadSettings(form, device);
                Assert.Equal("WORK", form.Field<TextBox>("textBox308").Text);
            }
        }

        [Fact]
        public unsafe void AfterDisconnectReadIsRefusedUntilTheDeviceConnectsAgain()
        {
            var device = new StandInDevice(9, 0);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = ReadFromDevice(server, device, "eSIM251ToolStripMenuItem_Click"))
            {
                CloseNextMessageBox(() => form.Call("CommandDISCON_Click", null, EventArgs.Empty));
                // Counts the reads made so far, so that any read after the disconnect can be seen.
                int reads = device.Received.FindAll(r => r == "cfgread").Count;
                string shown = CloseNextMessageBox(() => form.Call("toolStripButton2_Click", null, EventArgs.Empty));
                // The refusal shows the not-connected message instead of reading.
                Assert.Equal(form.CoNotSetMsg_str, shown);
                var watch = System.Diagnostics.Stopwatch.StartNew();
                // Pumps for 300 ms so that a queued read would have time to arrive before the
                // count is checked again.
                PumpUntil(() => watch.ElapsedMilliseconds > 300);
                Assert.Equal(reads, device.Received.FindAll(r => r == "cfgread").Count);

                // Plugged in again: the link and Read Settings are back.
                server.Unplug();
                // Waits until the link flag at byte 163956 of buf99 reads 1 again. After that,
                // Read Settings must work.
                PumpUntil(() => *(int*)((byte*)form.buf99 + 163956) == 1);
                ReadSettings(form, device);
            }
        }

        [Fact]
        public void Et07WriteSettingsGoesOverTheSerialPort()
        {
            using (var line = new Et07AndEt083SettingsTests.Et07Line(3))
            using (var form = new Form1())
            {
                form.PreparingCTool();
                form.Et07PortName = line.ProgramEnd;
                form.SelectedDevicePage = 0;
                form.Show();
                form.Call("eT07ToolStripMenuItem_Click", null, EventArgs.Empty);
                form.Call("toolStripButton2_Click", null, EventArgs.Empty);
                form.Field<TextBox>("textBox168").Text = "+37060000001";
                // Write Settings must end with the program's write-OK message.
                string shown = CloseNextMessageBox(() => form.Call("toolStripButton3_Click", null, EventArgs.Empty));
                Assert.Equal(form.Field<string>("WriteOk_str"), shown);
                form.Field<TextBox>("textBox168").Text = "";
                form.Call("toolStripButton2_Click", null, EventArgs.Empty);
                Assert.Equal("+37060000001", form.Field<TextBox>("textBox168").Text);
            }
        }

        [Fact]
        public void Et08Version9ReadChangedWrittenAndReadBack()
        {
            // The administrator's phone of the version 9 image, at 1912 as in the page's block.
            var device = new StandInDevice(8, 9);
            // In the version 9 image, the administrator's phone is at 1912, and textBox168 shows
            // it.
            Put(device.Image, 1912, "+37060000001");
            ReadChangeWriteReadBack(device, "textBox168", image => Text(image, 1912), "+37060000002");
        }

        [Fact]
        public void Et082AdminPhoneReadChangedWrittenAndReadBack()
        {
            // ConfigET083->AdminPhoneNumber, which SecET083_SMSsettings shows in textBox168.
            var device = new StandInDevice(15, 0);
            // In the model 15 image, the phone is at 2808, and textBox168 shows it.
            Put(device.Image, 2808, "+37060000001");
            ReadChangeWriteReadBack(device, "textBox168", image => Text(image, 2808), "+37060000002");
        }
    }
}
