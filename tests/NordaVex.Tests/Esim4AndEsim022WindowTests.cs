using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;
using static NordaVex.Tests.ReadAndWriteSettingsTests;

namespace NordaVex.Tests
{
    public class Esim4AndEsim022WindowTests
    {
        /// <summary>
        /// The controls and lists are private instance fields, so NonPublic is needed besides
        /// Public.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>The program started as Program.Main does, its USB link on the stand-in.</summary>
        private static Form1 Start(StandInServer server)
        {
            var form = new Form1();
            form.PreparingCTool();
            form.usbtool.DeviceAddress = "127.0.0.1:" + server.Port;
            form.Show();
            PumpUntil(() => form.usbtool.HidConnected);
            return form;
        }

        /// <summary>The model's Select Device item; returns its DeviceManagement and window.</summary>
        private static object Open(Form1 form, int model, out ESIM4_management window)
        {
            form.Call(model == 17 ? "eSIM4ToolStripMenuItem_Click" : "eSIM022ToolStripMenuItem_Click", null, EventArgs.Empty);
            // Takes the first entry of Form1's DeviceList and of that device's deviceList, so the
            // window just opened is expected to be the only one.
            object device = ((ArrayList)typeof(Form1).GetField("DeviceList", All).GetValue(form))[0];
            window = (ESIM4_management)((ArrayList)device.GetType().GetField("deviceList", All).GetValue(device))[0];
            return device;
        }

        private static T Get<T>(ESIM4_management window, string name)
        {
            // GetField gives null for an unknown name and the GetValue call then throws, so a
            // renamed control fails the test at once.
            return (T)typeof(ESIM4_management).GetField(name, All).GetValue(window);
        }

        private static void Put(byte[] image, int offset, string text)
        {
            // No zero byte is written after the text; Text needs the image to hold one there.
            Encoding.ASCII.GetBytes(text).CopyTo(image, offset);
        }

        private static string Text(byte[] image, int offset)
        {
            // The text runs up to the next zero byte; with none, IndexOf gives -1 and GetString
            // throws.
            int end = Array.IndexOf(image, (byte)0, offset);
            return Encoding.ASCII.GetString(image, offset, end - offset);
        }

        /// <summary>A device of the model, layout 4, with some settings in its image.</summary>
        private static StandInDevice Device(int model)
        {
            var device = new StandInDevice(model, 4);
            Put(device.Image, 0, "+37060000001");
            Put(device.Image, 160, "1234");
            Put(device.Image, 165, "Door open");
            // In this layout bit 0 of byte 393 is what checkBox40 shows, and
            // WindowOpensReadsAndWritesBack checks this in both directions.
            device.Image[393] = 1;
            device.Image[902] = 1;
            Put(device.Image, 766 + 8, "Key1");
            device.Image[444] = 1;
            // Byte 445 is shown as the two-digit "07" in the first row of dataTable1.
            device.Image[445] = 7;
            device.Image[989] = 12;
            return device;
        }

        private static void Read(Form1 form, ESIM4_management window)
        {
            // Emptied first so the wait can tell when the read has refilled it. This needs a
            // non-empty number at image offset 0.
            Get<TextBox>(window, "textBox28").Text = "";
            form.Call("toolStripButton2_Click", null, EventArgs.Empty);
            PumpUntil(() => Get<TextBox>(window, "textBox28").Text != "");
        }

        [Theory]
        [InlineData(17)]
        [InlineData(18)]
        public void WindowOpensReadsAndWritesBack(int model)
        {
            StandInDevice device = Device(model);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = Start(server))
            {
                ESIM4_management window;
                Open(form, model, out window);
                try
                {
                    Assert.True(window.Visible);
                    // The window's caption is the model's name string held on Form1.
                    Assert.Equal(model == 17 ? form.ESIM4_str : form.ESIM022_str, window.Text);
                    Assert.Equal("User 1 arm", Get<CheckBox>(window, "checkBox1").Text);

                    Read(form, window);
                    Assert.Equal("+37060000001", Get<TextBox>(window, "textBox28").Text);
                    Assert.Equal("1234", window.GetSMSPassword());
                    Assert.Equal("Door open", Get<TextBox>(window, "textBox34").Text);
                    Assert.True(Get<CheckBox>(window, "checkBox40").Checked);
                    Assert.Equal("Key1", Get<System.Data.DataTable>(window, "dataTable4").Rows[0][3]);
                    Assert.Equal("07", Get<System.Data.DataTable>(window, "dataTable1").Rows[0][1]);

                    Get<TextBox>(window, "textBox27").Text = "+37060000002";
                    Get<CheckBox>(window, "checkBox40").Checked = false;
                    // The edited second number must be written at image offset 16, and the cleared
                    // checkBox40 must clear bit 0 of byte 393. The first number at 0 must stay as
                    // it was read.
                    form.Call("toolStripButton3_Click", null, EventArgs.Empty);
                    PumpUntil(() => Text(device.Image, 16) == "+37060000002");
                    Assert.Equal(0, device.Image[393] & 1);
                    Assert.Equal("+37060000001", Text(device.Image, 0));

                    // The controls are set opposite to what was written, so the read that follows
                    // can pass only if the values come back from the device.
                    Get<TextBox>(window, "textBox27").Text = "";
                    Get<CheckBox>(window, "checkBox40").Checked = true;
                    Read(form, window);
                    Assert.Equal("+37060000002", Get<TextBox>(window, "textBox27").Text);
                    Assert.False(Get<CheckBox>(window, "checkBox40").Checked);
                }
                finally
                {
                    // The window is a separate form that the using blocks do not dispose.
                    window.Dispose();
                }
            }
        }

        [Theory]
        [InlineData(17)]
        [InlineData(18)]
        public void SaveToFileAndLoadGiveBackTheValues(int model)
        {
            string first = Path.GetTempFileName();
            string second = Path.GetTempFileName();
            using (var server = new StandInServer(Device(model), 0))
            using (Form1 form = Start(server))
            {
                ESIM4_management window;
                Open(form, model, out window);
                try
                {
                    Read(form, window);
                    // SaveDevConfigToFile returns 1 and writes one "name:value" line per setting,
                    // with check boxes written as "on".
                    Assert.Equal(1, window.SaveDevConfigToFile(first));
                    string[] lines = File.ReadAllLines(first);
                    Assert.Contains("User1:+37060000001", lines);
                    Assert.Contains("Input1AlarmMSG:Door open", lines);
                    Assert.Contains("Input1AlarmSMS:on", lines);

                    Get<TextBox>(window, "textBox28").Text = "+1";
                    Get<TextBox>(window, "textBox34").Text = "";
                    Get<CheckBox>(window, "checkBox40").Checked = false;
                    Get<System.Data.DataTable>(window, "dataTable4").Rows[0][3] = "Other";
                    Get<System.Data.DataTable>(window, "dataTable1").Rows[0][1] = "09";
                    // Loading the first file must undo every change above. A second save must then
                    // give the same lines in the same order.
                    Assert.Equal(1, window.LoadDevConfigFromFile(first));
                    Assert.Equal("+37060000001", Get<TextBox>(window, "textBox28").Text);
                    Assert.True(Get<CheckBox>(window, "checkBox40").Checked);

                    window.SaveDevConfigToFile(second);
                    Assert.Equal(lines, File.ReadAllLines(second));
                }
                finally
                {
                    window.Dispose();
                    File.Delete(first);
                    File.Delete(second);
                }
            }
        }

        [Theory]
        [InlineData(17)]
        [InlineData(18)]
        public void ClockAndDiagnosticsReachTheDevice(int model)
        {
            StandInDevice device = Device(model);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = Start(server))
            {
                ESIM4_management window;
                Open(form, model, out window);
                try
                {
                    form.SetClock022("2024", "03", "07", "09", "05");
                    PumpUntil(() => device.Received.Contains("setclock:2024:03:07:09:05"));
                    Assert.Equal(new DateTime(2024, 3, 7, 9, 5, 0), device.Clock);

                    // The Diagnostics menu item leads to the window for ESIM022; the ESIM4's opens
                    // the diagnostic tool, whose answers go to the device tools (ToolWindowsAndFileRefusalTests).
                    if (model == 18)
                    {
                        form.Call("DTmenuItem_Click", null, EventArgs.Empty);
                        // The match stops at "09:0", so the last digit of the minute is not
                        // checked.
                        PumpUntil(() => Get<TextBox>(window, "textBox1").Text.Contains("clock=2024-03-07 09:0"));
                        Assert.Contains("gsmlevel=3", Get<TextBox>(window, "textBox1").Text);
                    }
                }
                finally
                {
                    window.Dispose();
                }
            }
        }

        [Fact]
        public void OldestLayoutReadsInputFlagsAndPeriodicTestFromItsOwnOffsets()
        {
            var device = new StandInDevice(17, 0);
            Put(device.Image, 160, "1234");
            // Layout 0 keeps these settings at offsets of its own. Byte 393 is 0x0F here, yet
            // checkBox40 must stay clear, while in layout 4 bit 0 of 393 sets it.
            device.Image[387] = 2;
            device.Image[393] = 0x0F;
            device.Image[904] = 1;
            device.Image[431] = 1;
            // A four-byte unsigned value at 432, in the machine's byte order.
            BitConverter.GetBytes(200000u).CopyTo(device.Image, 432);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = Start(server))
            {
                ESIM4_management window;
                Open(form, 17, out window);
                try
                {
                    // This image has no number at offset 0, so the read is seen to be finished
                    // when the "x" is cleared.
                    Get<TextBox>(window, "textBox28").Text = "x";
                    form.Call("toolStripButton2_Click", null, EventArgs.Empty);
                    PumpUntil(() => Get<TextBox>(window, "textBox28").Text == "");
                    Assert.True(Get<CheckBox>(window, "checkBox43").Checked);
                    Assert.False(Get<CheckBox>(window, "checkBox40").Checked);
                    Assert.False(Get<CheckBox>(window, "checkBox1").Checked);
                    Assert.Equal("2", Get<TextBox>(window, "textBox85").Text);
                    Assert.Equal("7", Get<TextBox>(window, "textBox86").Text);
                }
                finally
                {
                    window.Dispose();
                }
            }
        }

        [Fact]
        public void ClockWithAnImpossibleDateIsNotSent()
        {
            StandInDevice device = Device(17);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = Start(server))
            {
                ESIM4_management window;
                Open(form, 17, out window);
                try
                {
                    // February 29 does not exist in 2023 but does in 2024. The valid command goes
                    // out after the impossible one, and only once it has arrived is the impossible
                    // one checked for absence.
                    form.SetClock022("2023", "02", "29", "10", "00");
                    form.SetClock022("2024", "02", "29", "10", "00");
                    PumpUntil(() => device.Received.Contains("setclock:2024:02:29:10:00"));
                    Assert.DoesNotContain("setclock:2023:02:29:10:00", device.Received);
                }
                finally
                {
                    window.Dispose();
                }
            }
        }
    }
}
