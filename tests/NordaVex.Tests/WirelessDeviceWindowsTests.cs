/*
 * Drives Form1's wireless windows: the RF window pairs, tests and removes a device through a
 * StandInServer, and the keyfob, door sensor, light sensor and thermostat windows are checked
 * against Config868W, buf99 and the device's live replies. FormWithDevice clears the static
 * RFlist, points usbtool at the server and shows the form. SetPage writes a model and version into
 * the USB page so tests with no device can pick a model, and Connected reads the page back. Member
 * reads any instance field by reflection.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;
using static NordaVex.Tests.ReadAndWriteSettingsTests;

namespace NordaVex.Tests
{
    /// <summary>
    /// Wireless devices paired, tested and removed through the device; keyfob bindings,
    /// door sensor parameters, light sensor levels and the thermostat's on-board temperature.
    /// </summary>
    public class WirelessDeviceWindowsTests
    {
        private const int UsbPage = 163956;

        /// <summary>A shown Form1 on the USB page, its usbtool at the stand-in, as in UsbConnectionTests.</summary>
        private static Form1 FormWithDevice(StandInServer server)
        {
            // The RF managers live in a static list; each test starts with none.
            Form1.RFlist.Clear();
            var form = new Form1();
            typeof(Form1).GetField("SelectedDevicePage").SetValue(form, 0);
            if (server != null)
            {
                form.usbtool.DeviceAddress = "127.0.0.1:" + server.Port;
            }
            form.Show();
            return form;
        }

        /// <summary>
        /// Looks only at fields of the runtime type; a missing name makes GetField return null and
        /// GetValue then throw.
        /// </summary>
        private static T Member<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>
        /// Writes the model into both byte 4 and byte 5 and the version as an int at 8, leaving the
        /// int at 0 alone, so Connected stays false for a page set this way.
        /// </summary>
        private static unsafe void SetPage(Form1 form, byte model, int version)
        {
            byte* page = (byte*)form.buf99 + UsbPage;
            page[4] = model;
            page[5] = model;
            *(int*)(page + 8) = version;
        }

        /// <summary>
        /// True only when the int at offset 0 is 1 and byte 4 equals the model.
        /// </summary>
        private static unsafe bool Connected(Form1 form, byte model)
        {
            byte* page = (byte*)form.buf99 + UsbPage;
            return *(int*)page == 1 && page[4] == model;
        }

        [Fact]
        public void WirelessDeviceIsPairedListedTestedAndRemoved()
        {
            var device = new StandInDevice(16, 3);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = FormWithDevice(server))
            {
                PumpUntil(() => Connected(form, 16));
                form.Call("CommandWIRELESS_Click", null, EventArgs.Empty);
                var rf = (RFManagement)Form1.RFlist[0];
                Assert.True(rf.Visible);

                Member<TextBox>(rf, "idBox").Text = "0E001234";
                rf.Call("addButton_Click", null, EventArgs.Empty);
                PumpUntil(() => rf.GetRfids().Contains("0E001234"));
                Assert.True(device.RfDevices.ContainsKey("0E001234"));
                DataGridView grid = Member<DataGridView>(rf, "grid");
                // The new row's second cell shows form.EWD2_str for this id.
                Assert.Equal(form.EWD2_str, grid.Rows[0].Cells[1].Value);

                grid.Rows[0].Selected = true;
                rf.Call("testButton_Click", null, EventArgs.Empty);
                PumpUntil(() => rf.StateText == "0E001234: OK");

                rf.Call("removeButton_Click", null, EventArgs.Empty);
                PumpUntil(() => rf.GetRfids().Count == 0);
                // Removal clears the id on the device as well as from the grid.
                Assert.Empty(device.RfDevices);
                Assert.Equal(0, grid.Rows.Count);
            }
        }

        [Fact]
        public unsafe void KeyfobButtonBindingIsSavedIntoTheConfigurationAndPacked()
        {
            // No server here: the test works only on Config868W and buf99 in memory.
            Form1.RFlist.Clear();
            using (var form = new Form1())
            {
                typeof(Form1).GetField("SelectedDevicePage").SetValue(form, 0);
                SetPage(form, 16, 3);
                // The first RF node starts at Config868W + 3060; its first four bytes, 0C 11 00
                // 00, show as the id "0C110000" in comboBox107.
                byte* block = (byte*)form.Config868W;
                block[3060] = 0x0C;
                block[3061] = 0x11;
                // The ePIRW screens the packing reads back (as EpirwAndEpir3ImageTests fills them).
                form.Call("SecSC_Settings");
                form.Call("SecSC_Parameters");
                form.ShowEWKwindow(0, 16);
                form.LoadEWKParams(0, 16);
                var ewk = (WirelessKeyfobConfig)form.ewkList[0];
                Assert.Equal("0C110000", Member<ComboBox>(ewk, "comboBox107").SelectedItem);

                ewk.Call("button151_Click", null, EventArgs.Empty);
                DataTable single = Member<DataTable>(ewk, "dataTableSingle");
                Assert.Equal(1, single.Rows.Count);
                // The handler is called directly with statusT2's column and row 0; that call is
                // what writes the binding into Config868W.
                single.Rows[0]["StatusT2"] = Member<string>(ewk, "OFF_check");
                DataGridView grid = Member<DataGridView>(ewk, "dataGridView24");
                int column = grid.Columns["statusT2DataGridViewTextBoxColumn"].Index;
                ewk.Call("dataGridView24_CellValueChanged", grid, new DataGridViewCellEventArgs(column, 0));

                // Event 0: the keyfob's own (3), RF node 0, button 0; action 0: control output C1, OFF.
                byte* bindings = block + 4424;
                // Events start at bindings + 0, actions at + 80 and binding 0 at + 176, whose
                // third byte stays 255.
                Assert.Equal(new byte[] { 3, 0, 0 }, new byte[] { bindings[0], bindings[1], bindings[2] });
                Assert.Equal(new byte[] { 2, 0, 1 }, new byte[] { bindings[80], bindings[81], bindings[82] });
                Assert.Equal(new byte[] { 0, 0 }, new byte[] { bindings[176], bindings[177] });
                Assert.Equal(255, bindings[178]);

                // PutConfig_868W(3u) returns 4780 and lays the block into buf99 from 20480, so the
                // binding offsets carry over: 20480 + 4424 + 80 holds 2.
                Assert.Equal(4780, (int)form.Call("PutConfig_868W", 3u));
                byte* image = (byte*)form.buf99 + 20480;
                Assert.Equal(2, image[4424 + 80]);
                Assert.Equal(1, image[4424 + 82]);

                form.LoadEWKParams(0, 16);
                // Reloading rebuilds the row from Config868W, and StatusT2 comes back as
                // OFF_check.
                Assert.Equal(Member<string>(ewk, "OFF_check"), single.Rows[0]["StatusT2"]);
            }
        }

        [Fact]
        public unsafe void DoorSensorParametersGoIntoItsRfNode()
        {
            using (var form = new Form1())
            {
                SetPage(form, 16, 3);
                // RF nodes are 32 bytes apart, so this is the second node; bytes 0E 00 00 07 show
                // as the id "0E000007".
                byte* node = (byte*)form.Config868W + 3060 + 32;
                node[0] = 0x0E;
                node[3] = 0x07;
                form.ShowEWD2window(0, 16);
                // true fills the grid from the nodes; false at the end empties it.
                form.ClearEWD2params(true, 0, 16);
                var ewd = (ewd2_management)form.ewd2ParamList[0];
                DataGridView grid = Member<DataGridView>(ewd, "grid");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("0E000007", grid.Rows[0].Cells[0].Value);

                // Cell 2 set to "3" stores 3 at node byte 9, and cell 1 set to "EOL Zone" stores 3
                // at node byte 8.
                grid.Rows[0].Cells[2].Value = "3";
                grid.Rows[0].Cells[1].Value = "EOL Zone";
                Assert.Equal(3, node[8 + 1]);
                Assert.Equal(3, node[8]);

                form.ClearEWD2params(false, 0, 16);
                Assert.Equal(0, grid.Rows.Count);
            }
        }

        [Fact]
        public void LightSensorManagerShowsTheLiveLevel()
        {
            var device = new StandInDevice(14, 0);
            // The sensor is paired on the device with value 1 and reports level "350".
            device.RfDevices["0A112233"] = 1;
            device.LightLevels["0A112233"] = "350";
            using (var server = new StandInServer(device, 0))
            using (Form1 form = FormWithDevice(server))
            {
                PumpUntil(() => Connected(form, 14));
                form.PrepareAndShowLightSensorManagement(0, 14);
                var manager = (LightSensorManager)form.Lightlist[0];
                var rows = Member<System.Collections.Generic.List<LightSensorRecord>>(manager, "objectsList");
                string sensor = "Wireless Siren [ID:0A112233]";
                form.SendMsgToDevice("status\r");
                PumpUntil(() => rows[0].GetSensorItems().Contains(sensor));

                ComboBox box = Member<ComboBox>(rows[0], "sensorBox");
                box.SelectedItem = sensor;
                // SelectionChangeCommitted is not raised by setting SelectedItem in code, so the
                // handler is called by hand.
                rows[0].Call("sensorBox_SelectionChangeCommitted", box, EventArgs.Empty);
                Assert.Equal("350", rows[0].RealTimeLevel);
                // Once row 0 has the sensor, row 1 no longer offers it.
                Assert.False(rows[1].GetSensorItems().Contains(sensor));

                device.LightLevels["0A112233"] = "420";
                form.SendMsgToDevice("status\r");
                // A second status request carries the new level, "420", to the row already bound
                // to the sensor.
                PumpUntil(() => rows[0].RealTimeLevel == "420");
                Assert.Equal(1, rows[0].StateID);
            }
        }

        [Fact]
        public void ThermostatOnBoardShowsTheDevicesTemperature()
        {
            var device = new StandInDevice(19, 5) { Temperature = "24.6" };
            using (var server = new StandInServer(device, 0))
            using (Form1 form = FormWithDevice(server))
            {
                DataTable thermostats = form.Field<DataTable>("dataTable17");
                // T1 is unused and T2 uses the on-board sensor; ActiveThermostatSlot 1 goes with
                // T2, the row at index 1.
                thermostats.Rows.Add("T1", "Not used", "", "", "");
                thermostats.Rows.Add("T2", "Sensor [On Board 1]", "", "", "");
                form.ActiveThermostatSlot = 1;
                PumpUntil(() => Connected(form, 19));
                form.SendMsgToDevice("status\r");
                // Temperature "24.6" shows as its whole part, "24" in column 4 and "24 oC" on
                // label508, while the unused T1 row stays empty.
                PumpUntil(() => thermostats.Rows[1][4].ToString() == "24");
                Assert.Equal("24 oC", form.Field<Label>("label508").Text);
                Assert.Equal("", thermostats.Rows[0][4]);
            }
        }

        [Fact]
        public void ThermostatShowsNotAvailableWhenTheDeviceReportsNoTemperature()
        {
            using (var form = new Form1())
            {
                // Before any temperature report the on-board sensor shows "--"; after RTTEMP:1000
                // it shows "N/A".
                Assert.Equal("--", form.GetTempInfoForTermostat("Sensor [On Board 1]"));
                form.ParseTemperatureInfo("RTTEMP:1000\r\n", 0);
                Assert.Equal("N/A", form.GetTempInfoForTermostat("Sensor [On Board 1]"));
            }
        }
    }
}
