/*
 * Runs the ESIM4 and ESIM022 tool windows against a StandInServer serving a StandInDevice, and
 * checks what reaches the user. That covers the clock window's status, a refused clock while the
 * modem is not ready, the diagnostics values, SMS texts following a fresh read and the firmware
 * window title. It also covers the refusal of a bad user database file and of a configuration file
 * declaring another model. Open clicks the model's Select Device item, Shown answers message boxes
 * while an action blocks on them, and Texts gathers what visible controls display.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DeviceStandIn;
using UDatabase;
using Xunit;
using static NordaVex.Tests.ReadAndWriteSettingsTests;

namespace NordaVex.Tests
{
    /// <summary>
    /// The ESIM4's clock from its modem state, its diagnostics, the ESIM022 clock answer,
    /// the open SMS window after a read, the firmware window's texts, a corrupted user database
    /// file, an ESIM4 loading a file of another model.
    /// </summary>
    public class ToolWindowsAndFileRefusalTests
    {
        /// <summary>Select Device's item for the model; returns the window it opens.</summary>
        private static ESIM4_management Open(Form1 form, int model)
        {
            // Any model other than 17 opens the eSIM022 item. The cast assumes the new window is
            // the first entry of the first DeviceList's deviceList.
            form.Call(model == 17 ? "eSIM4ToolStripMenuItem_Click" : "eSIM022ToolStripMenuItem_Click", null, EventArgs.Empty);
            return (ESIM4_management)((ArrayList)form.DeviceList[0].Get("deviceList"))[0];
        }

        /// <summary>Runs action while a timer closes the message box it shows; returns its text.</summary>
        private static string Shown(Action action)
        {
            string text = null;
            // A Windows Forms timer ticks on the UI thread. The modal message box runs its own
            // message loop, so the ticks arrive while action is still blocked inside it.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the matches first, because closing a form removes it from
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // The text comes from the box's private msgbox_text field. With several boxes
                    // the last one read wins, and null is returned if none opened.
                    text = (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                    f.Close();
                }
            };
            timer.Start();
            action();
            // Disposed as soon as action returns, so no later message box is closed by this timer.
            timer.Dispose();
            return text;
        }

        private static string[] Texts(Control parent)
        {
            // Walks every descendant depth first, placing a child's own text after those of its
            // descendants. A text is kept only where Visible is true, the parent's own text is
            // never included, and a control without children gives an empty array.
            return parent.Controls.Cast<Control>().SelectMany(c => Texts(c).Concat(c.Visible ? new[] { c.Text } : new string[0])).ToArray();
        }

        [Fact]
        public void Esim4ClockIsSetWhileItsModemIsReadyAndTheClockWindowShowsTheAnswer()
        {
            var device = new StandInDevice(17, 4);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = Start(server))
            {
                ESIM4_management window = Open(form, 17);
                // The clock command is tried only once fClockIsEnabled is set.
                PumpUntil(() => form.fClockIsEnabled);
                form.Call("CommandCLOCK_Click", null, EventArgs.Empty);
                ClockSettings clock = Application.OpenForms.OfType<ClockSettings>().Single();
                clock.Call("set_button_Click", null, EventArgs.Empty);
                // For the ESIM4 the status must be clock_set followed by a space and text starting
                // with 20.
                PumpUntil(() => ((Label)clock.Get("status_label")).Text.StartsWith(form.clock_set + " 20"));
                // The device's Clock must differ from the fixed value given here, which shows the
                // set reached the device.
                Assert.NotEqual(new DateTime(2000, 1, 1), device.Clock);
                clock.Close();
                window.Dispose();
            }
        }

        [Fact]
        public void Esim4ReportingItsModemNotReadyRefusesTheClockAgain()
        {
            var device = new StandInDevice(17, 4);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = Start(server))
            {
                PumpUntil(() => form.fClockIsEnabled);
                // With GsmReady cleared and the server unplugged, the form must end with
                // fClockIsEnabled false.
                device.GsmReady = false;
                server.Unplug();
                PumpUntil(() => !form.fClockIsEnabled);
                // The clock command must show ToolStrings[38] in a message box instead of opening
                // ClockSettings.
                Assert.Equal(form.ToolStrings[38], Shown(() => form.Call("CommandCLOCK_Click", null, EventArgs.Empty)));
                Assert.Empty(Application.OpenForms.OfType<ClockSettings>());
            }
        }

        [Fact]
        public void Esim4DiagnosticsShowTheDevicesValues()
        {
            using (var server = new StandInServer(new StandInDevice(17, 4), 0))
            using (Form1 form = Start(server))
            {
                ESIM4_management window = Open(form, 17);
                form.Call("DTmenuItem_Click", null, EventArgs.Empty);
                PumpUntil(() => Application.OpenForms.OfType<Diagnostic.DiagnosticWindow>().Any());
                var diagnostics = Application.OpenForms.OfType<Diagnostic.DiagnosticWindow>().Single();
                var tree = (TreeView)diagnostics.Get("tree");
                // Selecting the first node is what loads its page into work_panel. The wait then
                // looks for the voltage text among its visible controls.
                tree.SelectedNode = tree.Nodes[0];
                PumpUntil(() => Texts((Panel)diagnostics.Get("work_panel")).Contains("13.250 V"));
                diagnostics.Close();
                window.Dispose();
            }
        }

        [Fact]
        public void Esim022ClockWindowShowsTheDevicesAnswer()
        {
            var device = new StandInDevice(18, 4);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = Start(server))
            {
                ESIM4_management window = Open(form, 18);
                form.Call("CommandCLOCK_Click", null, EventArgs.Empty);
                ClockSettings clock = Application.OpenForms.OfType<ClockSettings>().Single();
                clock.Call("set_button_Click", null, EventArgs.Empty);
                // Unlike the ESIM4's status, the ESIM022's status is exactly clock_set with
                // nothing appended.
                PumpUntil(() => ((Label)clock.Get("status_label")).Text == form.clock_set);
                Assert.NotEqual(new DateTime(2000, 1, 1), device.Clock);
                clock.Close();
                window.Dispose();
            }
        }

        [Fact]
        public void OpenSmsWindowFollowsANewRead()
        {
            var device = new StandInDevice(17, 4);
            // Put writes the password 1234 into the device image at offset 160 before the server
            // starts, so the first read below returns it.
            Put(device.Image, 160, "1234");
            using (var server = new StandInServer(device, 0))
            using (Form1 form = Start(server))
            {
                ESIM4_management window = Open(form, 17);
                form.Call("toolStripButton2_Click", null, EventArgs.Empty);
                PumpUntil(() => window.GetSMSPassword() == "1234");
                form.Call("toolStripButton1_Click", null, EventArgs.Empty);
                ConfigureSMS sms = Application.OpenForms.OfType<ConfigureSMS>().Single();
                // Every SMS text in the window must begin with the password and a space.
                Assert.All(sms.SmsTexts, t => Assert.StartsWith("1234 ", t));

                // The image is changed under the running server, and the SMS window that is
                // already open must follow the second read without being reopened.
                Put(device.Image, 160, "5678");
                form.Call("toolStripButton2_Click", null, EventArgs.Empty);
                // Count > 0 is needed because All is true for an empty list, which would pass
                // while the window holds no texts.
                PumpUntil(() => sms.SmsTexts.Count > 0 && sms.SmsTexts.All(t => t.StartsWith("5678 ")));
                sms.Close();
                window.Dispose();
            }
        }

        [Fact]
        public void FirmwareWindowTitleIsTheFirmwareTextAfterADevicePage()
        {
            using (var form = new Form1())
            {
                form.PreparingCTool();
                form.Show();
                form.Call("ePIR3ToolStripMenuItem_Click", null, EventArgs.Empty);
                form.Call("checkFirmwareUpdatesToolStripMenuItem_Click", null, EventArgs.Empty);
                var manager = (FwUpdateManager)form.controlsList[5];
                // controlsList[5] must be the FwUpdateManager, titled with the English firmware
                // text even after an ePIR3 page was opened.
                Assert.Equal("Firmware Upgrade Notification...", manager.Text);
                manager.Dispose();
            }
        }

        [Fact]
        public void UserDatabaseFileWithAWrongChecksumIsRefusedAndAddsNothing()
        {
            var record = new byte[52];
            Encoding.ASCII.GetBytes("+37060000001").CopyTo(record, 0);
            // XOR with 0xFF flips every bit of the CRC-8 over the first 48 bytes, so the stored
            // checksum can never match it.
            record[48] = (byte)(StandInDevice.Crc8(record, 48) ^ 0xFF);
            string hex = BitConverter.ToString(record).Replace("-", "");
            string file = Path.GetTempFileName();
            // The 104 hex digits are cut into udb:0:offset:hex lines at byte offsets 0, 16, 32 and
            // 48. Math.Min trims the last line to 104 - 96 = 8 digits, the final 4 bytes.
            File.WriteAllLines(file, new[] { 0, 16, 32, 48 }.Select(o => "udb:0:" + o + ":" + hex.Substring(o * 2, Math.Min(32, hex.Length - o * 2))));
            using (var server = new StandInServer(new StandInDevice(21, 0), 0))
            using (Form1 form = Start(server))
            {
                form.Call("eSIM320ToolStripMenuItem_Click", null, EventArgs.Empty);
                var db = (UDatabaseManagement)form.DatabaseRecordsList[0];
                // LoadUDatabase must show UDatabaseStrings[3], and the record count must stay
                // zero, so nothing from the file is kept.
                Assert.Equal(form.UDatabaseStrings[3], Shown(() => form.LoadUDatabase(file)));
                Assert.Equal(0, db.RecordCount);
            }
            File.Delete(file);
        }

        [Fact]
        public unsafe void Esim4RefusesAConfigurationFileOfAnotherModel()
        {
            string file = Path.GetTempFileName();
            // The header declares dev=19 while the window opened below is for model 17. 5240 zero
            // bytes follow con=.
            File.WriteAllBytes(file, Encoding.ASCII.GetBytes("dev=19;\nver=5;\nverFw=EPIR3 5.00;\ncon=").Concat(new byte[5240]).ToArray());
            using (var server = new StandInServer(new StandInDevice(17, 4), 0))
            using (Form1 form = Start(server))
            {
                ESIM4_management window = Open(form, 17);
                // Run is a private static helper of SaveAndLoadFileTests, reached by reflection.
                // It returns the result text of the load, compared below.
                MethodInfo run = typeof(SaveAndLoadFileTests).GetMethod("Run", BindingFlags.NonPublic | BindingFlags.Static);
                Assert.Equal("Error: " + form.CfgNotUploaded, run.Invoke(null, new object[] { form, "CommandLOADFILE_Click", file }));
                // The int at buf99 offset 163956 + 20556 = 184512 must not be 22 after the
                // refusal.
                Assert.NotEqual(22, *(int*)((byte*)form.buf99 + 163956 + 20556));
                window.Dispose();
            }
            File.Delete(file);
        }
    }
}
