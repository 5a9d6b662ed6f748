using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;

namespace NordaVex.Tests
{
    /// <summary>
    /// The program's own Read Settings and Write Settings with the device
    /// stand-in: the page shows the device's image, a change written is what the device then holds,
    /// and reading again shows it.
    /// </summary>
    public class ReadAndWriteSettingsTests
    {
        /// <summary>The program started as Program.Main does, its USB link on the stand-in.</summary>
        public static unsafe Form1 Start(StandInServer server)
        {
            var form = new Form1();
            form.PreparingCTool();
            form.SelectedDevicePage = 0;
            form.usbtool.DeviceAddress = "127.0.0.1:" + server.Port;
            form.Show();
            PumpUntil(() => *(int*)((byte*)form.buf99 + 163956 + 20532) == 1);
            return form;
        }

        public static void PumpUntil(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(done());
        }

        public static void Put(byte[] image, int offset, string text)
        {
            Encoding.ASCII.GetBytes(text + "\0").CopyTo(image, offset);
        }

        public static string Text(byte[] image, int offset)
        {
            return Encoding.ASCII.GetString(image, offset, Array.IndexOf(image, (byte)0, offset) - offset);
        }

        /// <summary>
        /// Read Settings shows in box what the device holds (held reads it from the device's
        /// image); the box changed to value and written with Write Settings is what the device
        /// then holds; the box cleared and read again shows it.
        /// </summary>
        public static void ReadChangeWriteReadBack(StandInDevice device, string box, Func<byte[], string> held, string value)
        {
            string before = held(device.Image);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = Start(server))
            {
                var text = form.Field<TextBox>(box);
                form.Call("toolStripButton2_Click", null, EventArgs.Empty);
                PumpUntil(() => text.Text == before);

                text.Text = value;
                form.Call("toolStripButton3_Click", null, EventArgs.Empty);
                PumpUntil(() => held(device.Image) == value);

                text.Text = "";
                form.Call("toolStripButton2_Click", null, EventArgs.Empty);
                PumpUntil(() => text.Text == value);
            }
        }

        private static StandInDevice Device(int model, int version, int offset, string text)
        {
            var device = new StandInDevice(model, version);
            Put(device.Image, offset, text);
            return device;
        }

        [Fact]
        public void Epir868ReadChangedWrittenAndReadBack()
        {
            // The password of the version 10 image (Epir868ImageTests).
            ReadChangeWriteReadBack(Device(6, 10, 2624, "1234"), "textBox203", image => Text(image, 2624), "4321");
        }

        [Fact]
        public void EpirwReadChangedWrittenAndReadBack()
        {
            // The second Wi-Fi point's name (WiFiConfig.SecondWiFi_point_name).
            ReadChangeWriteReadBack(Device(16, 3, 4385, "HOME1"), "textBox306", image => Text(image, 4385), "HOME2");
        }

        [Fact]
        public void Epir3ReadChangedWrittenAndReadBack()
        {
            // The server address of the version 12 image (EpirwAndEpir3ImageTests).
            ReadChangeWriteReadBack(Device(19, 12, 3605, "10.0.0.1"), "textBox305", image => Text(image, 3605), "10.1.2.3");
        }

        [Fact]
        public void Epir3BelowVersion7ReadFillsThePage()
        {
            // Below version 7 the page has one server: its caption heads the first channel's list,
            // and a null caption there stopped the fill before the channels were shown.
            var device = new StandInDevice(19, 5);
            device.Image[3976] = 3;
            using (var server = new StandInServer(device, 0))
            using (Form1 form = Start(server))
            {
                form.Call("toolStripButton2_Click", null, EventArgs.Empty);
                PumpUntil(() => form.Field<ComboBox>("comboBox54").Text == "CSD");
                Assert.Equal("Server", form.Field<TabPage>("tabPage168").Text);
                Assert.Equal("Burglary Alarm/Restore", form.Field<System.Data.DataTable>("dataTable40").Rows[0][0]);
            }
        }

        [Fact]
        public void ImageOfTheWrongSizeShowsCorruptedStructure()
        {
            var device = new StandInDevice(6, 10);
            device.Image = new byte[4399];
            using (var server = new StandInServer(device, 0))
            using (Form1 form = Start(server))
            {
                string shown = null;
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Modal);
                    if (box != null)
                    {
                        shown = box.Text;
                        box.Close();
                    }
                };
                timer.Start();
                form.Call("toolStripButton2_Click", null, EventArgs.Empty);
                PumpUntil(() => shown != null);
                timer.Dispose();
                Assert.Equal("Error", shown);
            }
        }
    }
}
