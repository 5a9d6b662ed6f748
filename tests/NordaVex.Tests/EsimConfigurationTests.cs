using System;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using DeviceStandIn;
using NordaVex;
using Xunit;
using static NordaVex.Tests.ReadAndWriteSettingsTests;

namespace NordaVex.Tests
{
    /// <summary>
    /// The ESIM models' configuration from the device's image into the page and back.
    /// </summary>
    public class EsimConfigurationTests
    {
        /// <summary>
        /// Offset of device page 0 inside buf99.
        /// </summary>
        private const int Page0 = 163956;

        // The device's image as the connection leaves it: model at +4/+5, version at +8, the
        // image at the start of buf99 and its length at page+20560.
        private static unsafe void PutImage(Form1 form, byte model, int version, byte[] image)
        {
            form.SelectedDevicePage = 0;
            byte* b = (byte*)form.buf99;
            b[Page0 + 4] = model;
            b[Page0 + 5] = model;
            *(int*)(b + Page0 + 8) = version;
            *(int*)(b + Page0 + 20560) = image.Length;
            // The image goes to the start of buf99, ahead of the page at Page0.
            for (int i = 0; i < image.Length; i++)
            {
                b[i] = image[i];
            }
        }

        private static unsafe byte[] Sent(Form1 form, int length)
        {
            byte[] data = new byte[length];
            // Reads the outgoing area at buf99+20480, which the converters fill when they pack the
            // page.
            System.Runtime.InteropServices.Marshal.Copy(new IntPtr((byte*)form.buf99 + 20480), data, 0, length);
            return data;
        }

        // Closes the first modal message box that opens and returns its text.
        internal static string CloseNextMessageBox(Action action)
        {
            string text = null;
            // The modal box blocks action, but the timer's ticks still run in its message loop. If
            // no box opens, the result is null.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal)
                    {
                        // Mono's message box keeps its text in a private field.
                        var field = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                        // Without that field, the window's caption is returned instead.
                        text = field == null ? f.Text : (string)field.GetValue(f);
                        timer.Stop();
                        f.Close();
                        return;
                    }
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return text;
        }

        // The program as it starts, its USB connection at the stand-in, the model's page opened
        // (opener: the Select Device menu's handler or page method), then Read Settings.
        internal static unsafe Form1 ReadFromDevice(StandInServer server, StandInDevice device, string opener)
        {
            // RFlist is static on Form1, so RF devices from an earlier test are cleared before the
            // new form starts.
            Form1.RFlist.Clear();
            var form = new Form1();
            form.PreparingCTool();
            form.usbtool.DeviceAddress = "127.0.0.1:" + server.Port;
            form.Show();
            byte* page = (byte*)form.buf99 + Page0;
            // Waits for the first int of page 0 to become 1 before the page is opened.
            PumpUntil(() => *(int*)page == 1);
            // The connection's "status" answer re-enables the Read button (ParseTemperatureInfo):
            // had it come during the read, ReadSettings would stop waiting before the fill.
            PumpUntil(() => form.OnBoardTemperature != null);
            // Menu handlers take a sender and EventArgs; page methods take no arguments.
            if (opener.EndsWith("_Click"))
            {
                form.Call(opener, null, EventArgs.Empty);
            }
            else
            {
                form.Call(opener);
            }
            ReadSettings(form, device);
            return form;
        }

        internal static void ReadSettings(Form1 form, StandInDevice device)
        {
            // Counting the reads already received lets the wait tell this read's "cfgread" from
            // earlier ones. The wait also needs the Read button enabled again, which marks the end
            // of the read.
            int reads = device.Received.FindAll(r => r == "cfgread").Count;
            form.Call("toolStripButton2_Click", null, EventArgs.Empty);
            PumpUntil(() => device.Received.FindAll(r => r == "cfgread").Count > reads && form.Field<ToolStripButton>("toolStripButton2").Enabled);
        }

        internal static void WriteSettings(Form1 form, StandInDevice device)
        {
            // Uses the same scheme for writes: it counts requests starting with "cfgwrite:" and
            // waits for the Write button to be enabled again.
            int writes = device.Received.FindAll(r => r.StartsWith("cfgwrite:")).Count;
            form.Call("toolStripButton3_Click", null, EventArgs.Empty);
            PumpUntil(() => device.Received.FindAll(r => r.StartsWith("cfgwrite:")).Count > writes && form.Field<ToolStripButton>("toolStripButton3").Enabled);
        }

        [Fact]
        public void Esim364ReadWriteReadThroughTheDevice()
        {
            var device = new StandInDevice(14, 0);
            // The name at 5643 of the model 14 image appears in textBox234 and is written back to
            // the same four bytes.
            Encoding.ASCII.GetBytes("Hall").CopyTo(device.Image, 5643);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = ReadFromDevice(server, device, "esim364_page"))
            {
                Assert.Equal("Hall", form.Field<TextBox>("textBox234").Text);
                form.Field<TextBox>("textBox234").Text = "Gate";
                WriteSettings(form, device);
                Assert.Equal("Gate", Encoding.ASCII.GetString(device.Image, 5643, 4));
                form.Field<TextBox>("textBox234").Text = "";
                ReadSettings(form, device);
                Assert.Equal("Gate", form.Field<TextBox>("textBox234").Text);
            }
        }

        [Fact]
        public void Esim264EpgmZoneNameReadWriteReadThroughTheDevice()
        {
            // A version 6 ESIM264 whose zone record 5 (Z5, at 4 * 64) is an EPGM module zone:
            // sub-unit (byte 53) not 255, kind (byte 55) 3.
            var device = new StandInDevice(7, 6);
            Encoding.ASCII.GetBytes("Hall").CopyTo(device.Image, 4 * 64);
            device.Image[4 * 64 + 55] = 3;
            using (var server = new StandInServer(device, 0))
            using (Form1 form = ReadFromDevice(server, device, "eSIM264ToolStripMenuItem_Click"))
            {
                var zones = form.Field<System.Data.DataTable>("dataTable14");
                // The EPGM zone Z5 is the first row of dataTable14.
                Assert.Equal("Z5", zones.Rows[0][0]);
                Assert.Equal("Hall", zones.Rows[0][1]);
                zones.Rows[0][1] = "Gate";
                WriteSettings(form, device);
                // The check includes the byte after the name, so the written name must be followed
                // by a zero.
                Assert.Equal("Gate\0", Encoding.ASCII.GetString(device.Image, 4 * 64, 5));
                zones.Rows[0][1] = "";
                ReadSettings(form, device);
                Assert.Equal("Gate", zones.Rows[0][1]);
            }
        }

        [Fact]
        public void Esim252ReadWriteReadThroughTheDevice()
        {
            var device = new StandInDevice(12, 4);
            Encoding.ASCII.GetBytes("Door").CopyTo(device.Image, 0);
            device.Image[560 + 48] = 0x10;                                  // output 2 starts at 3600 s (01:00:00)
            device.Image[560 + 49] = 0x0E;
            using (var server = new StandInServer(device, 0))
            using (Form1 form = ReadFromDevice(server, device, "eSIM252ToolStripMenuItem_Click"))
            {
                Assert.Equal("Door", form.Field<TextBox>("textBox418").Text);
                // The bytes 0x10 and 0x0E read as 0x0E10 = 3600, which textBox459 shows as 1. The
                // write must put 3600 back as a four-byte value at the same place.
                Assert.Equal("1", form.Field<TextBox>("textBox459").Text);
                form.Field<TextBox>("textBox418").Text = "Gate";
                // Empty texts elsewhere are warnings only: the write goes on once it is closed.
                CloseNextMessageBox(() => WriteSettings(form, device));
                Assert.Equal("Gate", Encoding.ASCII.GetString(device.Image, 0, 4));
                Assert.Equal(3600, BitConverter.ToInt32(device.Image, 560 + 48));
                form.Field<TextBox>("textBox418").Text = "";
                ReadSettings(form, device);
                Assert.Equal("Gate", form.Field<TextBox>("textBox418").Text);
            }
        }

        [Fact]
        public void Esim251ReadWriteReadThroughTheDevice()
        {
            var device = new StandInDevice(9, 0);
            Encoding.ASCII.GetBytes("1234").CopyTo(device.Image, 396);     // SMS password
            BitConverter.GetBytes(7).CopyTo(device.Image, 252);            // first input delay, x100
            using (var server = new StandInServer(device, 0))
            using (Form1 form = ReadFromDevice(server, device, "eSIM251ToolStripMenuItem_Click"))
            {
                // The stored 7 is shown multiplied by 100, and the 900 typed below goes back as 9.
                Assert.Equal("700", form.Field<TextBox>("textBox419").Text);
                form.Field<TextBox>("textBox419").Text = "900";
                WriteSettings(form, device);
                Assert.Equal(9, BitConverter.ToInt32(device.Image, 252));
                form.Field<TextBox>("textBox419").Text = "";
                ReadSettings(form, device);
                Assert.Equal("900", form.Field<TextBox>("textBox419").Text);
            }
        }

        // The 110/320 page: Read Settings fills the text box with the text at offset, the
        // changed text is written and read back. The device's image holds no administrator's
        // number, SMS password or GPRS profile: the user enters them, or the write is refused.
        private static void GsmPageRoundTrip(int model, string opener, string box, int offset)
        {
            var device = new StandInDevice(model, 0);
            Encoding.ASCII.GetBytes("apn.one").CopyTo(device.Image, offset);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = ReadFromDevice(server, device, opener))
            {
                Assert.Equal("apn.one", form.Field<TextBox>(box).Text);
                form.Field<TextBox>(box).Text = "apn.two";
                // These are the administrator's number, the SMS password and the two GPRS profile
                // boxes, which the write needs besides the edited text.
                form.Field<TextBox>("textBox157").Text = "37060000000";
                form.Field<TextBox>("textBox158").Text = "1234";
                form.Field<TextBox>("textBox186").Text = "1";
                form.Field<TextBox>("textBox190").Text = "1";
                // Only the first message box the write raises is closed, so the write can go on.
                CloseNextMessageBox(() => WriteSettings(form, device));
                Assert.Equal("apn.two", Encoding.ASCII.GetString(device.Image, offset, 7));
                form.Field<TextBox>(box).Text = "";
                ReadSettings(form, device);
                Assert.Equal("apn.two", form.Field<TextBox>(box).Text);
            }
        }

        [Fact]
        public void Esim110ReadWriteReadThroughTheDevice()
        {
            GsmPageRoundTrip(10, "eSIM110ToolStripMenuItem_Click", "textBox187", 334);
        }

        [Fact]
        public void Esim320ReadWriteReadThroughTheDevice()
        {
            GsmPageRoundTrip(21, "eSIM320ToolStripMenuItem_Click", "textBox187", 306);
        }

        [Fact]
        public void Esim120ReadWriteReadThroughTheDevice()
        {
            // Model 13's page opens from the eSIM210 menu item, and its text sits at 306, as on
            // the 320.
            GsmPageRoundTrip(13, "eSIM210ToolStripMenuItem_Click", "textBox187", 306);

            // The In/Out tab: call back blocked (97: 8 = OFF) and a period of 25 hundreds (48).
            var device = new StandInDevice(13, 0);
            device.Image[97] = 8;
            BitConverter.GetBytes(25).CopyTo(device.Image, 48);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = ReadFromDevice(server, device, "eSIM210ToolStripMenuItem_Click"))
            {
                Assert.Equal(form.Field<string>("OFF110_str"), form.Field<ComboBox>("comboBox63").Text);
                // The 25 at offset 48 is shown as 2500, multiplied by 100, and byte 97 = 8 is
                // shown as OFF110_str.
                Assert.Equal("2500", form.Field<TextBox>("textBox159").Text);
                form.Field<TextBox>("textBox157").Text = "37060000000";
                form.Field<TextBox>("textBox158").Text = "1234";
                form.Field<TextBox>("textBox186").Text = "1";
                form.Field<TextBox>("textBox190").Text = "1";
                CloseNextMessageBox(() => WriteSettings(form, device));
                // The In/Out values were not edited, so the write must return 8 and 25 unchanged.
                Assert.Equal(8, device.Image[97]);
                Assert.Equal(25, BitConverter.ToInt32(device.Image, 48));
            }
        }

        [Fact]
        public unsafe void Esim364MainSettingsFillAndSaveAreInverse()
        {
            using (var form = new Form1())
            {
                byte[] image = new byte[17220];
                Encoding.ASCII.GetBytes("Hall").CopyTo(image, 5643);
                // These bytes are zero already. With them at zero, radioButton11 is the checked
                // choice.
                image[4881] = 0; image[4882] = 0; image[17094] = 0;
                PutImage(form, 14, 2, image);
                // The whole 364 page needs its texts (esim364_page); its main settings alone:
                Assert.Equal(0, form.EsimImageToBlock(form.Config364, 17220));
                form.Call("Sec364_MainSettings");
                Assert.Equal("Hall", form.Field<TextBox>("textBox234").Text);
                Assert.True(form.Field<RadioButton>("radioButton11").Checked);

                form.Field<TextBox>("textBox234").Text = "Gate";
                // e364_VarIn packs the page into the outgoing area and returns its length, 17220.
                Assert.Equal(17220u, (uint)form.Call("e364_VarIn", 3u));
                Assert.Equal("Gate", Encoding.ASCII.GetString(Sent(form, 17220), 5643, 4));
            }
        }

        [Fact]
        public void ImageLongerThanTheBlockIsACorruptedStructure()
        {
            using (var form = new Form1())
            {
                // 877 bytes for model 13 is one more than its 876-byte block, and the message
                // names the expected size in brackets.
                PutImage(form, 13, 0, new byte[877]);
                string shown = CloseNextMessageBox(() => Assert.Equal(1, (int)form.Call("e120_VarOut", 0u)));
                Assert.Contains("(876)", shown);
            }
        }

        [Fact]
        public void Esim120PasswordLeftAt0000IsRefusedAndNotWritten()
        {
            using (var form = new Form1())
            {
                form.Show();
                PutImage(form, 13, 0, new byte[876]);
                form.Field<TextBox>("textBox158").Text = "0000";
                // Starts at 1 so that a returned 0 shows the refusal.
                uint written = 1;
                string shown = CloseNextMessageBox(() => written = (uint)form.Call("e120_VarIn", 0u));
                Assert.Equal(0u, written);
                Assert.Equal(form.Field<string>("necessaryToChangePass_str"), shown);
                // The first byte of the outgoing area stays 0, as nothing was packed.
                Assert.Equal(0, Sent(form, 876)[0]);
            }
        }
    }
}
