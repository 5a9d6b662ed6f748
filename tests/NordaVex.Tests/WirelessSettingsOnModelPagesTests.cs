/*
 * Opens a model page of Form1 through its menu handler against a StandInServer and checks where
 * wireless settings read from or written to the device end up: the light sensor manager, the
 * keyfob and door sensor windows and their tabs, and the bytes of the device image. StartOnPage
 * clears the static RFlist, starts the form with the imported Start and calls the page's menu
 * handler. ClickAndWait presses a toolbar button and waits for the device's matching request.
 * Member reads a field by reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;
using static NordaVex.Tests.ReadAndWriteSettingsTests;

namespace NordaVex.Tests
{
    /// <summary>
    /// The ESIM364's light sensor manager, the keyfob window of the ESIM264, pairing into
    /// the device's configuration, the ePIRW's Wireless-mode box before a read, the temperature's unit.
    /// </summary>
    public class WirelessSettingsOnModelPagesTests
    {
        private static T Member<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>The program started with the stand-in and the model's page opened from Select Device.</summary>
        private static Form1 StartOnPage(StandInServer server, string menu)
        {
            Form1.RFlist.Clear();
            Form1 form = Start(server);
            form.Call(menu, null, EventArgs.Empty);
            return form;
        }

        /// <summary>
        /// Counts the matching requests already received first, so an earlier read or write cannot
        /// end the wait; it ends only once one more such request has arrived and toolStripButton2
        /// is enabled.
        /// </summary>
        private static void ClickAndWait(Form1 form, StandInDevice device, string button, string request)
        {
            int sent = device.Received.FindAll(r => r.StartsWith(request)).Count;
            form.Call(button, null, EventArgs.Empty);
            PumpUntil(() => device.Received.FindAll(r => r.StartsWith(request)).Count > sent && form.Field<ToolStripButton>("toolStripButton2").Enabled);
        }

        [Fact]
        public void Esim364PageShowsTheLightSensorTheConfigurationBindsWithTheDevicesLevel()
        {
            var device = new StandInDevice(14, 0);
            // The sensor is paired on the device before the page reads its configuration.
            device.Pair("0A112233", 0x0A);
            device.LightLevels["0A112233"] = "350";
            // Light sensor 1 (Config364 + 17016, 19 bytes each): RF node 0, enabled.
            device.Image[17016 + 17] = 0;
            device.Image[17016 + 18] = 1;
            using (var server = new StandInServer(device, 0))
            using (Form1 form = StartOnPage(server, "eSIM364ToolStripMenuItem_Click"))
            {
                // Assert.Single fails unless the page created exactly one light sensor manager,
                // and returns it.
                var manager = (LightSensorManager)Assert.Single(form.Lightlist);
                Assert.Contains(Member<Panel>(manager, "panel1"), form.Field<TabPage>("tabPage_light_sensors").Controls.Cast<Control>());
                ClickAndWait(form, device, "toolStripButton2_Click", "cfgread");
                var rows = Member<List<LightSensorRecord>>(manager, "objectsList");
                // After the read, row 0 names the paired sensor that light sensor 1 binds.
                Assert.Equal("Wireless Siren [ID:0A112233]", rows[0].Sensor);
                // The read shows the page's RF list with the paired sensor, as the 264's read does.
                Assert.Contains(Form1.RFlist.Cast<RFManagement>(), rf => rf.DeviceOwner == 14 && rf.Visible);

                // server.Report() here, rather than a status command, is what brings the level
                // "350" to row 0.
                server.Report();
                PumpUntil(() => rows[0].RealTimeLevel == "350");
            }
        }

        [Fact]
        public unsafe void Esim264KeyfobBindingIsSetUpAndWrittenToTheDevice()
        {
            var device = new StandInDevice(7, 12);
            device.Pair("0C112233", 0x0C);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = StartOnPage(server, "eSIM264ToolStripMenuItem_Click"))
            {
                ClickAndWait(form, device, "toolStripButton2_Click", "cfgread");
                // The read adds tabPage11 to tabControl3, and exactly one keyfob window exists.
                Assert.Contains(form.Field<TabPage>("tabPage11"), form.Field<TabControl>("tabControl3").TabPages.Cast<TabPage>());
                var ewk = (WirelessKeyfobConfig)Assert.Single(form.ewkList);
                Assert.Equal("0C112233", Member<ComboBox>(ewk, "comboBox107").SelectedItem);

                ewk.Call("button151_Click", null, EventArgs.Empty);
                DataTable single = Member<DataTable>(ewk, "dataTableSingle");
                // The same steps as the ePIRW keyfob test turn T2 to OFF, here followed by a write
                // to the device.
                single.Rows[0]["StatusT2"] = Member<string>(ewk, "OFF_check");
                DataGridView grid = Member<DataGridView>(ewk, "dataGridView24");
                ewk.Call("dataGridView24_CellValueChanged", grid, new DataGridViewCellEventArgs(grid.Columns["statusT2DataGridViewTextBoxColumn"].Index, 0));
                ClickAndWait(form, device, "toolStripButton3_Click", "cfgwrite:");

                // The bindings block at 6300: event 0 is the keyfob's own (3) for RF node 0, action 0
                // controls an output (2), OFF (1), binding 0 joins them.
                Assert.Equal(new byte[] { 3, 0, 2, 1, 0, 0 }, new[] { device.Image[6300], device.Image[6301], device.Image[6300 + 80], device.Image[6300 + 82], device.Image[6300 + 176], device.Image[6300 + 177] });
            }
        }

        [Fact]
        public unsafe void DoorSensorPairedInTheRfWindowIsInTheConfigurationReadAgain()
        {
            var device = new StandInDevice(16, 3);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = StartOnPage(server, "ePIRWToolStripMenuItem_Click"))
            {
                // Pairing happens in the RF window before any configuration read.
                form.Call("CommandWIRELESS_Click", null, EventArgs.Empty);
                var rf = (RFManagement)Form1.RFlist[0];
                Member<TextBox>(rf, "idBox").Text = "0E001234";
                rf.Call("addButton_Click", null, EventArgs.Empty);
                PumpUntil(() => rf.StateText.EndsWith("0E001234"));
                // The device records the pairing with the value 0x0E.
                Assert.Equal(0x0E, device.RfDevices["0E001234"]);

                ClickAndWait(form, device, "toolStripButton2_Click", "cfgread");
                // The read brings the pairing into the first RF node of Config868W.
                Assert.Equal(0x0E, ((byte*)form.Config868W)[3060]);
                Assert.Contains(form.Field<TabPage>("tabPage4"), form.Field<TabControl>("tabControl8").TabPages.Cast<TabPage>());
                var ewd = (ewd2_management)Assert.Single(form.ewd2ParamList);
                DataGridView grid = Member<DataGridView>(ewd, "grid");
                Assert.Equal("0E001234", grid.Rows[0].Cells[0].Value);
                // The door sensor grid sits two levels inside tabPage4.
                Assert.Same(form.Field<TabPage>("tabPage4"), grid.Parent.Parent);
            }
        }

        [Fact]
        public void EpirwWirelessModeBoxWritesBeforeAnyRead()
        {
            var device = new StandInDevice(16, 3);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = StartOnPage(server, "ePIRWToolStripMenuItem_Click"))
            {
                form.Call("CommandWIRELESS_Click", null, EventArgs.Empty);
                var rf = (RFManagement)Form1.RFlist[0];
                // With RF mode enabled, the mode box click writes the configuration straight away;
                // the 4780 in the awaited request matches the length PutConfig_868W returns in the
                // keyfob test of WirelessDeviceWindowsTests.
                rf.IsRFModeEnabled = true;
                rf.Call("modeBox_Click", null, EventArgs.Empty);
                PumpUntil(() => device.Received.Exists(r => r.StartsWith("cfgwrite:4780:")));
            }
        }

        [Fact]
        public void TemperatureShowsItsUnit()
        {
            using (var form = new Form1())
            {
                // 21.5 shows as its whole part with the unit, "21 oC".
                form.ParseTemperatureInfo("RTTEMP:21.5\r\n", 0);
                Assert.Equal("21 oC", form.Field<Label>("label141").Text);
            }
        }
    }
}
