using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;

namespace NordaVex.Tests
{
    public class Issue13Tests
    {
        /// <summary>The program as it starts, its USB link at the stand-in, the device connected.</summary>
        private static Form1 StartWithDevice(StandInServer server)
        {
            var form = new Form1();
            form.PreparingCTool();
            form.usbtool.DeviceAddress = "127.0.0.1:" + server.Port;
            form.Show();
            PumpUntil(() => form.usbtool.HidConnected && form.Field<Label>("label141").Text != "");
            return form;
        }

        private static void PumpUntil(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(done());
        }

        private static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault();
        }

        [Fact]
        public void ClockSetReachesTheDeviceAndShowsBack()
        {
            var device = new StandInDevice(19, 7);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = StartWithDevice(server))
            {
                form.Call("CommandCLOCK_Click", null, EventArgs.Empty);
                ClockSettings clock = OpenForm<ClockSettings>();
                clock.Field("pcClock_checkBox", false);
                ((DateTimePicker)clock.Get("date_picker")).Value = new DateTime(2024, 3, 7, 9, 5, 0);
                ((DateTimePicker)clock.Get("time_picker")).Value = new DateTime(2024, 3, 7, 9, 5, 0);
                clock.Call("set_button_Click", null, EventArgs.Empty);
                PumpUntil(() => ((Label)clock.Get("status_label")).Text.Contains("2024.03.07 09:0"));
                Assert.Contains("setclock:2024:03:07:09:05", device.Received);
                Assert.InRange(device.Clock, new DateTime(2024, 3, 7, 9, 5, 0), new DateTime(2024, 3, 7, 9, 6, 0));
                clock.Close();
            }
        }

        [Fact]
        public void DeviceInfoShowsModelFirmwareZonesAndOutputs()
        {
            var device = new StandInDevice(19, 7) { Firmware = "EPIR3 7.01" };
            using (var server = new StandInServer(device, 0))
            using (Form1 form = StartWithDevice(server))
            {
                form.Call("ePIR3ToolStripMenuItem_Click", null, EventArgs.Empty);
                form.Call("CommandINFO_Click", null, EventArgs.Empty);
                var window = (DeviceInfoWindow)form.controlsList[4];
                Assert.Equal(((IndicationManagement)form.controlsList[2]).HeaderDevName, ((Label)window.Get("Name_label")).Text);
                Assert.Equal("ePIR3", ((Label)window.Get("Name_label")).Text);
                Assert.Contains("EPIR3 7.01", ((Label)window.Get("Version_label")).Text);
                Assert.Equal(form.getActiveZonesCount().ToString(), ((Label)window.Get("Zones_label")).Text);
                Assert.Equal(form.getActiveOutputCount().ToString(), ((Label)window.Get("Outputs_label")).Text);
                Assert.True(window.Visible);

                // A second click renews the same window.
                form.Call("CommandINFO_Click", null, EventArgs.Empty);
                Assert.Same(window, form.controlsList[4]);
            }
        }

        /// <summary>Runs a handler that opens a save dialog; the dialog saves to path.</summary>
        private static void SaveThroughDialog(Action handler, string path)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open.Modal)
                    {
                        timer.Stop();
                        Control[] all = Descendants(open).ToArray();
                        // Mono's dialog: the file type box, then the file name box.
                        all.Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1).Text = path;
                        all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
            handler();
            timer.Dispose();
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c))
                {
                    yield return d;
                }
            }
        }

        [Fact]
        public void EventLogListsTheDeviceEventsExportsAndClears()
        {
            var device = new StandInDevice(19, 7);
            device.AddEvent(0, 0x00, 3, 1, 1, new DateTime(2024, 3, 7, 9, 5, 0));
            device.AddEvent(0, 0x02, 12, 3, 2, new DateTime(2024, 3, 6, 22, 0, 30));
            string csv = Path.Combine(Path.GetTempPath(), "i13-events-" + Guid.NewGuid().ToString("N") + ".csv");
            using (var server = new StandInServer(device, 0))
            using (Form1 form = StartWithDevice(server))
            {
                form.Call("ePIR3ToolStripMenuItem_Click", null, EventArgs.Empty);
                form.Call("CommandGETLOG_Click", null, EventArgs.Empty);
                var table = form.Field<DataTable>("dataTable23");
                PumpUntil(() => table.Rows.Count == 100 && device.Received.Contains("getlog:2"));
                Assert.Equal(new object[] { form.cid1_str ?? (object)DBNull.Value, "003", "A", "2024.03.07 09:05:00" },
                    table.Rows[1].ItemArray.Take(4).ToArray());
                Assert.Equal("012", table.Rows[0][1]);
                Assert.Equal("R", table.Rows[0][2]);
                Assert.Equal("2024.03.06 22:00:30", table.Rows[0][3]);
                Assert.Equal(" -- ", table.Rows[2][1]);

                SaveThroughDialog(() => form.Call("button56_Click", form.Field<Button>("button56"), EventArgs.Empty), csv);
                string[] lines = File.ReadAllLines(csv);
                Assert.Equal(101, lines.Length);
                for (int i = 0; i < 100; i++)
                {
                    DataRow row = table.Rows[i];
                    Assert.Equal(string.Join(";", new[] { 7, 8, 0, 2, 4, 1, 3, 5 }.Select(c => row[c].ToString())) + ";", lines[i + 1]);
                }

                form.Call("CommandCLEARLOG_Click", null, EventArgs.Empty);
                PumpUntil(() => table.Rows.Count == 0);
                Assert.Equal(0, form.Field<DataGridView>("dataGridView44").RowCount);
                Assert.All(device.EventLog[0], b => Assert.Equal(0, b));
            }
            File.Delete(csv);
        }
    }

    internal static class ObjectAccess
    {
        public static object Get(this object target, string name)
        {
            return target.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(target);
        }

        public static void Field(this ClockSettings clock, string name, bool value)
        {
            ((CheckBox)clock.Get(name)).Checked = value;
        }
    }
}
