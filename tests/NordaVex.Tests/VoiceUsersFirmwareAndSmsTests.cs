/*
 * Drives the voice-message, user-database and firmware-update windows of Form1 against a
 * StandInDevice served on loopback, and the SMS/QR window with no device at all. Start builds and
 * shows the form with the server's address, PumpUntil turns the message loop until a condition
 * holds, and PageInt reads the USB page in buf99. Each device test waits for the page int at
 * offset 20532 to become 1 before it opens a model's window, then drives the window and compares
 * the device object's state with what the form shows.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AudioManagement;
using DeviceStandIn;
using UDatabase;
using Xunit;

namespace NordaVex.Tests
{
    /// <summary>
    /// Voice messages, user database, firmware update (all through the USB device
    /// stand-in) and the SMS/QR window.
    /// </summary>
    public class VoiceUsersFirmwareAndSmsTests
    {
        private const int UsbPage = 163956;

        private static Form1 Start(StandInServer server)
        {
            var form = new Form1();
            form.PreparingCTool();
            if (server != null)
            {
                form.usbtool.DeviceAddress = "127.0.0.1:" + server.Port;
            }
            form.Show();
            return form;
        }

        /// <summary>
        /// Calls Application.DoEvents every 10 ms so handlers and Invoke calls queued from I/O
        /// threads run on this thread; after 15000 ms it stops, and the closing Assert.True(done())
        /// checks once more, so a condition met during the last sleep still passes.
        /// </summary>
        private static void PumpUntil(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 15000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(done());
        }

        private static unsafe int PageInt(Form1 form, int offset)
        {
            return *(int*)((byte*)form.buf99 + UsbPage + offset);
        }

        /// <summary>
        /// Builds a 52-byte user entry: phone ASCII from byte 0, name from byte 16, relay at byte
        /// 31 and, at byte 48, StandInDevice.Crc8(record, 48) computed while that byte is still
        /// zero; a name over 15 bytes would lose its 16th byte to the relay.
        /// </summary>
        private static byte[] UserRecord(string phone, string name, byte relay)
        {
            var record = new byte[52];
            System.Text.Encoding.ASCII.GetBytes(phone).CopyTo(record, 0);
            System.Text.Encoding.ASCII.GetBytes(name).CopyTo(record, 16);
            record[31] = relay;
            record[48] = StandInDevice.Crc8(record, 48);
            return record;
        }

        [Fact]
        public void VoiceTracksAreListedUploadedAndDeleted()
        {
            var device = new StandInDevice(14, 0);
            // Audio is keyed by slot number times AudioCenter.SlotSize, so this puts a 3-byte
            // track in slot 1.
            device.Audio[1 * AudioCenter.SlotSize] = new byte[] { 1, 2, 3 };
            string file = Path.GetTempFileName();
            // Each byte is its index modulo 256, so a reordered or shifted upload would not
            // compare equal.
            byte[] voice = Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(file, voice);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = Start(server))
            {
                PumpUntil(() => PageInt(form, 20532) == 1);
                form.Call("eSIM364ToolStripMenuItem_Click", null, EventArgs.Empty);
                form.ShowAudioWindow(0, 14);
                var centre = (AudioCenter)form.AudioList[0];
                PumpUntil(() => centre.TrackSize[1] == 3);
                // Slot 1 is listed as "2"; after the changes slot 4 is listed as "5", one more
                // than the slot.
                Assert.Equal(new[] { "2" }, form.AudiolistHid364.Cast<string>());

                centre.AddTrack(4, file);
                centre.DeleteTrack(1);
                form.Call("button260_Click", null, EventArgs.Empty);
                PumpUntil(() => centre.TrackSize[1] == 0 && centre.TrackSize[4] == 3000);
                // The deleted slot's key is gone from Audio, not left with an empty array.
                Assert.False(device.Audio.ContainsKey(AudioCenter.SlotSize));
                Assert.Equal(voice, device.Audio[4 * AudioCenter.SlotSize]);
                Assert.Equal(new[] { "5" }, form.AudiolistHid364.Cast<string>());
                centre.Dispose();
            }
            File.Delete(file);
        }

        [Fact]
        public void UserDatabaseIsReadWrittenAndLoadedFromAFile()
        {
            var device = new StandInDevice(21, 0);
            device.Users[0] = UserRecord("+37060000001", "Ann", 2);
            string file = Path.GetTempFileName();
            using (var server = new StandInServer(device, 0))
            using (Form1 form = Start(server))
            {
                PumpUntil(() => PageInt(form, 20532) == 1);
                form.Call("eSIM320ToolStripMenuItem_Click", null, EventArgs.Empty);
                var db = (UDatabaseManagement)form.DatabaseRecordsList[0];
                db.ReadFromDevice();
                PumpUntil(() => db.DBstatus == 2);
                var table = form.Field<System.Data.DataTable>("dataTable1");
                Assert.Equal("Ann", table.Rows[0][2]);
                Assert.Equal("+37060000001", table.Rows[0][3]);
                // Column 1 holds the relay value 2 given to UserRecord, columns 2 and 3 the name
                // and phone.
                Assert.Equal(2, table.Rows[0][1]);

                db.AddRecord(1, "Bob", "+37060000002");
                form.UDatabaseSaveRecordsToDevice();
                PumpUntil(() => db.DBstatus == 5);
                Assert.Equal(2, device.Users.Count);
                // Only the first 32 bytes, phone, name and relay, are compared; the CRC at byte 48
                // is not.
                Assert.Equal(UserRecord("+37060000002", "Bob", 1).Take(32), device.Users[1].Take(32));

                db.SaveToFile(file);
                form.UDatabaseDeleteAllRecords();
                Assert.Equal(0, table.Rows.Count);
                // After the table was emptied, loading the saved file brings back both records in
                // their order, Bob second.
                form.LoadUDatabase(file);
                Assert.Equal(2, db.RecordCount);
                Assert.Equal("Bob", table.Rows[1][2]);
            }
            File.Delete(file);
        }

        [Fact]
        public void UserRecordWithAWrongCrcFailsTheRead()
        {
            var device = new StandInDevice(21, 0);
            device.Users[0] = UserRecord("+37060000001", "Ann", 2);
            // XOR with 0xFF flips every bit of the stored CRC, so it never matches and the read
            // ends with DBstatus 6 instead of 2.
            device.Users[0][48] ^= 0xFF;
            using (var server = new StandInServer(device, 0))
            using (Form1 form = Start(server))
            {
                PumpUntil(() => PageInt(form, 20532) == 1);
                form.Call("eSIM320ToolStripMenuItem_Click", null, EventArgs.Empty);
                var db = (UDatabaseManagement)form.DatabaseRecordsList[0];
                db.ReadFromDevice();
                PumpUntil(() => db.DBstatus == 6);
            }
        }

        /// <summary>
        /// The firmware goes to the device in blocks with progress, after the PT status and the
        /// configuration backup; the install clears the device's configuration and the backup is
        /// then written back to it (LoadConfigOnCurrentDevFWManager).
        /// </summary>
        [Fact]
        public unsafe void FirmwareIsSentWithProgressAfterTheConfigurationBackup()
        {
            var device = new StandInDevice(19, 5) { PTStatus = true };
            ReadAndWriteSettingsTests.Put(device.Image, 3605, "10.0.0.1");
            string file = Path.GetTempFileName();
            // 2500 bytes go out as datafw blocks of 1024, 1024 and 452.
            byte[] firmware = Enumerable.Range(0, 2500).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(file, firmware);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = Start(server))
            {
                PumpUntil(() => PageInt(form, 20532) == 1);
                form.Call("ePIR3ToolStripMenuItem_Click", null, EventArgs.Empty);
                form.Call("toolStripButton2_Click", null, EventArgs.Empty);
                // The read must finish, shown by textBox305, before the update starts, since the
                // update backs that configuration up first.
                PumpUntil(() => form.Field<TextBox>("textBox305").Text == "10.0.0.1");
                form.Call("checkFirmwareUpdatesToolStripMenuItem_Click", null, EventArgs.Empty);
                var manager = (FwUpdateManager)form.controlsList[5];
                manager.FirmwareFile = file;
                Assert.True(form.RunFwUploadToDevice());
                PumpUntil(() => device.InstalledFirmware != null);
                Assert.Equal(firmware, device.InstalledFirmware);
                Assert.Equal(100, manager.Progress);
                Assert.True(manager.PTStatus);
                // Element 1 of GetConfigForCurrentDev's result is the 5240-byte backed-up image.
                var backup = (byte[])manager.GetConfigForCurrentDev("EPIR3", "")[1];
                Assert.Equal(5240, backup.Length);
                // The PT status the device reported is kept in the backed-up image.
                Assert.Equal(0x40000000, BitConverter.ToInt32(backup, 5164) & 0x40000000);
                // Skip(3) passes over the first three requests; each datafw request is cut through
                // the colon after its second number, e.g. for "datafw:2048:452:" IndexOf(':', 7)
                // gives 11, the next colon from 12 is 15, and characters 0 to 15 are kept, while
                // writefw carries the full length, 2500.
                Assert.Equal(new[] { "ptstatus", "datafw:0:1024:", "datafw:1024:1024:", "datafw:2048:452:", "writefw:2500" },
                    device.Received.Skip(3).Take(5).Select(r => r.StartsWith("datafw:") ? r.Substring(0, r.IndexOf(':', r.IndexOf(':', 7) + 1) + 1) : r));
                // The whole device image must then equal the backup, so the write-back sends the
                // backup unchanged.
                PumpUntil(() => ReadAndWriteSettingsTests.Text(device.Image, 3605) == "10.0.0.1");
                Assert.Equal(backup, device.Image);
                manager.Dispose();
            }
            File.Delete(file);
        }

        [Fact]
        public unsafe void SmsWindowShowsEachTextWithItsQrCode()
        {
            using (Form1 form = Start(null))
            {
                ((byte*)form.buf99)[UsbPage + 5] = 17;
                // Paramslist rows hold a name, a value and the full SMS text, Commandslist rows a
                // name and the SMS text; the window lists the parameter texts before the command
                // texts.
                form.Paramslist[0, 0] = "nr1";
                form.Paramslist[0, 1] = "+37060000001";
                form.Paramslist[0, 2] = "1234 set nr1:+37060000001";
                form.Commandslist[0, 0] = "info";
                form.Commandslist[0, 1] = "1234 info";
                form.Call("toolStripButton1_Click", null, EventArgs.Empty);
                var window = Application.OpenForms.OfType<ConfigureSMS>().Single();
                Assert.True(form.QrGeneratorOpened);
                Assert.Equal(new[] { "1234 set nr1:+37060000001", "1234 info" }, window.SmsTexts);
                var list = window.Controls.OfType<ListBox>().Single();
                var picture = window.Controls.OfType<PictureBox>().Single();
                var text = window.Controls.OfType<TextBox>().Single();
                for (int i = 0; i < 2; i++)
                {
                    list.SelectedIndex = i;
                    Assert.Equal(window.SmsTexts[i], text.Text);
                    using (Bitmap expected = ConfigureSMS.QrImage(window.SmsTexts[i]))
                    {
                        var shown = (Bitmap)picture.Image;
                        Assert.Equal(expected.Size, shown.Size);
                        // Every third pixel in each direction is compared against a freshly
                        // generated QR image of the same text.
                        for (int x = 0; x < shown.Width; x += 3)
                            for (int y = 0; y < shown.Height; y += 3)
                                Assert.Equal(expected.GetPixel(x, y).ToArgb(), shown.GetPixel(x, y).ToArgb());
                    }
                }
                window.Close();
                Assert.False(form.QrGeneratorOpened);
            }
        }
    }
}
