/*
 * UI tests that run the real Form1 against a scripted StandInDevice served by a StandInServer,
 * checking both what the form shows and what the device received or now holds. Each test sets the
 * device's state, starts the form linked to the server's port and calls private click handlers by
 * name through Call. It reads controls with Field and Get and pumps the message loop with
 * PumpUntil until the expected text appears. Call, Field and PumpUntil come in through the static
 * import of ReadAndWriteSettingsTests. SaveThroughDialog drives a modal save dialog from a timer,
 * and Descendants, ShownTexts and Select walk the resulting controls.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;
using static NordaVex.Tests.ReadAndWriteSettingsTests;

namespace NordaVex.Tests
{
    /// <summary>
    /// Every test builds its own device and server on port 0 and disposes both with the form.
    /// </summary>
    public class DeviceToolsTests
    {
        /// <summary>The program as it starts, its USB link at the stand-in, the device connected.</summary>
        private static Form1 StartWithDevice(StandInServer server)
        {
            var form = new Form1();
            form.PreparingCTool();
            form.usbtool.DeviceAddress = "127.0.0.1:" + server.Port;
            form.Show();
            // Blocks until the USB link is up and label141 has been filled, so the device has
            // answered before a test sends commands.
            PumpUntil(() => form.usbtool.HidConnected && form.Field<Label>("label141").Text != "");
            return form;
        }

        /// <summary>
        /// Returns null when no form of that type is open.
        /// </summary>
        private static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault();
        }

        [Fact]
        public void ClockSetReachesTheDeviceAndShowsBack()
        {
            // The device state here is only a starting point; the form reads everything else from
            // it.
            var device = new StandInDevice(19, 7);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = StartWithDevice(server))
            {
                // The handler opens the ClockSettings form, and OpenForm finds it among the open
                // forms.
                form.Call("CommandCLOCK_Click", null, EventArgs.Empty);
                ClockSettings clock = OpenForm<ClockSettings>();
                ((CheckBox)clock.Get("pcClock_checkBox")).Checked = false;
                ((DateTimePicker)clock.Get("date_picker")).Value = new DateTime(2024, 3, 7, 9, 5, 0);
                ((DateTimePicker)clock.Get("time_picker")).Value = new DateTime(2024, 3, 7, 9, 5, 0);
                clock.Call("set_button_Click", null, EventArgs.Empty);
                // The status label is filled from the device's answer, so it shows the time read
                // back rather than the time entered.
                PumpUntil(() => ((Label)clock.Get("status_label")).Text.Contains("2024-03-07 09:0"));
                // The command carries year, month, day, hour and minute separated by colons, with
                // no seconds.
                Assert.Contains("setclock:2024:03:07:09:05", device.Received);
                Assert.Equal(new DateTime(2024, 3, 7, 9, 5, 0), device.Clock);
                clock.Close();
            }
        }

        [Fact]
        public void WizardClockWithADateThatDoesNotExistShowsTheError()
        {
            var device = new StandInDevice(19, 7);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = StartWithDevice(server))
            {
                form.Call("CommandCLOCK_Click", null, EventArgs.Empty);
                ClockSettings clock = OpenForm<ClockSettings>();
                // February 30 is not a valid date.
                form.SetTimeFromWizard("2024", "02", "30", "10", "00");
                // The failure is reported in the clock window's label using the form's own error
                // text.
                PumpUntil(() => ((Label)clock.Get("status_label")).Text == form.SetClockErr_str);
                // The device clock is still 2000-01-01, so no set command reached it.
                Assert.Equal(new DateTime(2000, 1, 1), device.Clock);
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
                // Choosing the device type first decides the name the info window shows.
                form.Call("ePIR3ToolStripMenuItem_Click", null, EventArgs.Empty);
                form.Call("CommandINFO_Click", null, EventArgs.Empty);
                // The info window is kept in slot 4 of controlsList.
                var window = (DeviceInfoWindow)form.controlsList[4];
                Assert.Equal(((IndicationManagement)form.controlsList[2]).HeaderDevName, ((Label)window.Get("Name_label")).Text);
                Assert.Equal("ePIR3", ((Label)window.Get("Name_label")).Text);
                Assert.Contains("EPIR3 7.01", ((Label)window.Get("Version_label")).Text);
                Assert.Equal(form.getActiveZonesCount().ToString(), ((Label)window.Get("Zones_label")).Text);
                Assert.Equal(form.getActiveOutputCount().ToString(), ((Label)window.Get("Outputs_label")).Text);
                Assert.True(window.Visible);

                // A second click renews the same window.
                form.Call("CommandINFO_Click", null, EventArgs.Empty);
                // The second click reuses the window stored in slot 4 instead of creating a new
                // one.
                Assert.Same(window, form.controlsList[4]);
                window.Close();
            }
        }

        /// <summary>Runs a handler that opens a save dialog; the dialog saves to path.</summary>
        private static void SaveThroughDialog(Action handler, string path)
        {
            // A Windows Forms timer ticks on the UI thread while the modal dialog runs its own
            // message loop, which lets it reach the dialog.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    // Only the modal form is the dialog; stopping the timer makes it act only
                    // once.
                    if (open.Modal)
                    {
                        timer.Stop();
                        Control[] all = Descendants(open).ToArray();
                        // Mono's dialog: the file type box, then the file name box.
                        all.Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1).Text = path;
                        // Mnemonic ampersands are stripped from the button text before comparing
                        // it with "Save".
                        all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
            // The call returns only after the dialog has closed, so the file exists before the
            // assertions read it.
            handler();
            timer.Dispose();
        }

        /// <summary>
        /// Depth-first and pre-order: each control comes before its own children.
        /// </summary>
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
            // The two events are added out of time order; row 0 shows the one added second and row
            // 1 the first.
            device.AddEvent(0, 0x00, 3, 1, 1, new DateTime(2024, 3, 7, 9, 5, 0));
            device.AddEvent(0, 0x02, 12, 3, 2, new DateTime(2024, 3, 6, 22, 0, 30));
            string csv = Path.Combine(Path.GetTempPath(), "nordavex-events-" + Guid.NewGuid().ToString("N") + ".csv");
            using (var server = new StandInServer(device, 0))
            using (Form1 form = StartWithDevice(server))
            {
                form.Call("ePIR3ToolStripMenuItem_Click", null, EventArgs.Empty);
                form.Call("CommandGETLOG_Click", null, EventArgs.Empty);
                var table = form.Field<DataTable>("dataTable23");
                // The grid always holds 100 rows, and "getlog:2" shows the read went past log 0.
                PumpUntil(() => table.Rows.Count == 100 && device.Received.Contains("getlog:2"));
                // Column 0 holds cid1_str, or DBNull when cid1_str is null.
                Assert.Equal(new object[] { form.cid1_str ?? (object)DBNull.Value, "003", "A", "2024.03.07 09:05:00" },
                    table.Rows[1].ItemArray.Take(4).ToArray());
                Assert.Equal("012", table.Rows[0][1]);
                Assert.Equal("R", table.Rows[0][2]);
                Assert.Equal("2024.03.06 22:00:30", table.Rows[0][3]);
                // Rows with no record show " -- " as the code.
                Assert.Equal(" -- ", table.Rows[2][1]);

                SaveThroughDialog(() => form.Call("button56_Click", form.Field<Button>("button56"), EventArgs.Empty), csv);
                string[] lines = File.ReadAllLines(csv);
                // One header line plus one line for each of the 100 rows.
                Assert.Equal(101, lines.Length);
                for (int i = 0; i < 100; i++)
                {
                    DataRow row = table.Rows[i];
                    // Each line joins columns 7, 8, 0, 2, 4, 1, 3, 5 in that order with ";" and
                    // ends with ";".
                    Assert.Equal(string.Join(";", new[] { 7, 8, 0, 2, 4, 1, 3, 5 }.Select(c => row[c].ToString())) + ";", lines[i + 1]);
                }
                // The "sent" column, and the event name the 364 family's log gives the same record.
                Assert.NotEqual("", table.Rows[1][8].ToString());
                // Refilling with the 364 routine fills column 0 for the same record.
                form.FillCIDdataTable364(0, 100);
                Assert.NotEqual("", table.Rows[1][0].ToString());

                form.Call("CommandCLEARLOG_Click", null, EventArgs.Empty);
                PumpUntil(() => table.Rows.Count == 0);
                Assert.Equal(0, form.Field<DataGridView>("dataGridView44").RowCount);
                // After clearing, every byte of log 0 in the device is zero.
                Assert.All(device.EventLog[0], b => Assert.Equal(0, b));
            }
            File.Delete(csv);
        }

        [Fact]
        public void Esim251EventLogFillsOneRowARecordAndKeepsTheSentFlag()
        {
            var device = new StandInDevice(9, 0);
            var time = new DateTime(2024, 3, 7, 9, 5, 0);
            device.AddEvent(0, 0x02, 3, 1, 1, time);
            device.AddEvent(0, 0x02, 4, 1, 1, time);
            // Sets the top bit of byte 10 of log 0; the assertion below expects row 1 to show as
            // sent and row 0 as not sent.
            device.EventLog[0][10] |= 0x80;
            using (var server = new StandInServer(device, 0))
            using (Form1 form = StartWithDevice(server))
            {
                form.Call("eSIM251ToolStripMenuItem_Click", null, EventArgs.Empty);
                form.Call("CommandGETLOG_Click", null, EventArgs.Empty);
                var table = form.Field<DataTable>("dataTable23");
                // Column 3 turns into a string only when the date has been filled, which marks
                // that the read is done.
                PumpUntil(() => table.Rows.Count == 100 && table.Rows[1][3] is string);
                form.FillCIDdataTable251(0, 100);
                Assert.Equal(new object[] { "003", "004" }, new[] { table.Rows[0][1], table.Rows[1][1] });
                Assert.Equal(new object[] { form.notSent_str, form.sent_str }, new[] { table.Rows[0][8], table.Rows[1][8] });
                Assert.Equal("2024.03.07 09:05:00", table.Rows[1][3]);
                Assert.Equal(table.Rows[0][0], table.Rows[1][0]);
                // Rows with no record, from 2 to 99, show noDataCorrupted_str in the status
                // column.
                Assert.Equal(new object[] { form.noDataCorrupted_str, form.noDataCorrupted_str }, new[] { table.Rows[2][8], table.Rows[99][8] });
            }
        }

        private static string[] ShownTexts(Control parent)
        {
            // Only visible labels and buttons count, so text from panels that are hidden or
            // swapped out is ignored.
            return Descendants(parent).Where(c => c.Visible && (c is Label || c is Button)).Select(c => c.Text).ToArray();
        }

        private static void Select(TreeView tree, string text)
        {
            // Searches only top-level nodes and throws if no node has that text.
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => n.Text == text);
        }

        [Fact]
        public void DiagnosticsShowTheDeviceValuesAndRefresh()
        {
            var device = new StandInDevice(19, 7);
            // Zone 2 is in alarm, which together with the later change to zone 0 gives the counts
            // of d[59] checked below.
            device.ZoneAlarms[1] = true;
            device.PartitionStates[0] = 0;
            device.PartitionModes[0] = 2;
            using (var server = new StandInServer(device, 0))
            using (Form1 form = StartWithDevice(server))
            {
                form.Call("DTmenuItem_Click", null, EventArgs.Empty);
                PumpUntil(() => OpenForm<Diagnostic.DiagnosticWindow>() != null);
                var window = OpenForm<Diagnostic.DiagnosticWindow>();
                var tree = (TreeView)window.Get("tree");
                var panel = (Panel)window.Get("work_panel");
                string[] d = Form1.DiagnosticStrings;
                // The tree lists the sections in this fixed order of DiagnosticStrings entries.
                Assert.Equal(new[] { d[7], d[10], d[13], d[17], d[18], d[15] }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());

                Select(tree, d[7]);
                // The voltages appear as text with three decimals and " V".
                PumpUntil(() => ShownTexts(panel).Contains("14.100 V"));
                Assert.Contains("13.250 V", ShownTexts(panel));
                Assert.Equal(2, ShownTexts(panel).Count(t => t == d[45]));

                Select(tree, d[13]);
                PumpUntil(() => ShownTexts(panel).Contains(d[59]));
                Assert.Equal(new[] { "Z1", "Z2", "Z3" }, ShownTexts(panel).Where(t => t.StartsWith("Z") && t.Length == 2).ToArray());
                Assert.Equal(2, ShownTexts(panel).Count(t => t == d[60]));
                device.ZoneAlarms[0] = true;
                window.Call("refresh_button_Click", null, EventArgs.Empty);
                // After zone 0 goes into alarm, a refresh has to show two alarmed zones.
                PumpUntil(() => ShownTexts(panel).Count(t => t == d[59]) == 2);

                Select(tree, d[10]);
                PumpUntil(() => ShownTexts(panel).Count(t => t == d[58]) == 2);
                Button turnOn = Descendants(panel).OfType<Button>().First(b => b.Visible && b.Text == d[55]);
                // OnClick is invoked by reflection to fire the button's Click handlers.
                turnOn.Call("OnClick", EventArgs.Empty);
                PumpUntil(() => ShownTexts(panel).Contains(d[57]));
                // The turn-on command has reached the device and switched output 0 on.
                Assert.True(device.OutputStates[0]);

                Select(tree, d[17]);
                PumpUntil(() => ShownTexts(panel).Contains(d[61]));
                Assert.Contains(d[68], ShownTexts(panel));
                Assert.Contains(d[52] + " 1", ShownTexts(panel));

                window.Close();
            }
        }
    }

    internal static class ObjectAccess
    {
        public static object Get(this object target, string name)
        {
            // Reads a public or non-public instance field of the object's runtime type; if no such
            // field exists, GetField returns null and the call throws NullReferenceException.
            return target.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(target);
        }
    }
}
