/*
 * Runs a Form1 against a StandInServer on the loopback address and checks how the connect exchange
 * shows in the USB page record inside buf99, in the status bar and text boxes, and in the
 * HIDControl activity log. FormWithDevice builds and shows each form, PumpUntil keeps the message
 * loop turning while the device answers on another thread, and PageInt reads 4-byte values from
 * the page by offset. The using blocks dispose the form before the server, except in the unplug
 * test, which disposes the server while the form is still open.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ConnectionManagement;
using DeviceStandIn;
using Xunit;
using static NordaVex.Tests.ReadAndWriteSettingsTests;

namespace NordaVex.Tests
{
    public class UsbConnectionTests
    {
        /// <summary>
        /// Byte offset of the USB page record within the unmanaged buf99 block; every PageInt and
        /// record offset below counts from it.
        /// </summary>
        private const int UsbPage = 163956;

        /// <summary>A shown Form1 whose usbtool uses the stand-in at a loopback port.</summary>
        private static Form1 FormWithDevice(StandInServer server)
        {
            var form = new Form1();
            form.PreparingCTool();
            // The start page selects the USB page, as the start-up does.
            typeof(Form1).GetField("SelectedDevicePage").SetValue(form, 0);
            // With a null server DeviceAddress is left as the form set it, so the not-connected
            // test has no device to reach.
            if (server != null)
            {
                form.usbtool.DeviceAddress = "127.0.0.1:" + server.Port;
            }
            // Showing the form creates its window handle, which the I/O thread's Invoke calls into
            // the form need.
            form.Show();
            return form;
        }

        /// <summary>
        /// Reads an int with no bounds check; offset 8, for instance, holds 5 after connecting to
        /// StandInDevice(19, 5).
        /// </summary>
        private static unsafe int PageInt(Form1 form, int offset)
        {
            return *(int*)((byte*)form.buf99 + UsbPage + offset);
        }

        [Fact]
        public unsafe void ConnectedDeviceShowsModelFirmwareAndStatus()
        {
            var device = new StandInDevice(19, 5) { Firmware = "EPIR3 5.02", Temperature = "21.7", SmartId = "1A2B 3C4D" };
            using (var server = new StandInServer(device, 0))
            using (Form1 form = FormWithDevice(server))
            {
                PumpUntil(() => form.Field<TextBox>("textBox67").Text != "");
                byte* record = (byte*)form.buf99 + UsbPage;
                Assert.Equal(1, PageInt(form, 0));
                // Byte 4 is a single byte, unlike the ints at offsets 0 and 8, and holds the
                // device's first argument, 19.
                Assert.Equal(19, record[4]);
                Assert.Equal(5, PageInt(form, 8));
                // The firmware text is read as a NUL-terminated byte string beginning at byte 12
                // of the record.
                Assert.Equal("EPIR3 5.02", new string((sbyte*)(record + 12)));
                Assert.Equal(1, PageInt(form, 20532));
                Assert.Contains("EPIR3 5.02", form.Field<ToolStripStatusLabel>("toolStripStatusLabel9").Text);
                Assert.Equal("-71", form.Field<TextBox>("textBox67").Text);
                // The temperature label is waited on apart from textBox67; with Temperature "21.7"
                // only the start of its text, "21", is checked.
                PumpUntil(() => form.Field<Label>("label141").Text.StartsWith("21"));

                form.SendMsgToDevice("smartid\r");
                PumpUntil(() => form.Field<TextBox>("textBox580").Text != "");
                // Trailing NUL characters are trimmed before comparing, so padding after the id
                // does not break the match.
                Assert.Equal("1A2B 3C4D", form.Field<TextBox>("textBox580").Text.TrimEnd('\0'));
            }
        }

        [Fact]
        public void ActivityLogListsTheExchange()
        {
            using (var server = new StandInServer(new StandInDevice(8, 5), 0))
            using (Form1 form = FormWithDevice(server))
            {
                PumpUntil(() => form.Field<Label>("label141").Text != "");
                form.Call("CommandLOG_Click", null, EventArgs.Empty);
                // The log box is HIDControl's private logBox field, so it is reached by reflection
                // on usbtool.
                var log = (RichTextBox)typeof(HIDControl).GetField("logBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form.usbtool);
                // This device sets no Temperature and its reply carries 23.5; the sent and
                // received lines are checked only once that reply is in the log.
                PumpUntil(() => log.Text.Contains("RTTEMP:23.5"));
                Assert.Contains(">> Sent:info", log.Text);
                Assert.Contains("<< Received:dev=8;ver=5;verFw=ET08 5.00;", log.Text);
                Assert.Contains(">> Sent:status", log.Text);
            }
        }

        [Fact]
        public unsafe void ReadSettingsBringsTheImageWithItsEscapedBytes()
        {
            var device = new StandInDevice(8, 5);
            // Bytes 0x0A, 0xF5 and 0x0D at the start and 0x7E at the last index, 2235, put escaped
            // bytes at both ends of the 2236-byte image.
            device.Image[0] = 0x0A;
            device.Image[1] = 0xF5;
            device.Image[2] = 0x0D;
            device.Image[2235] = 0x7E;
            using (var server = new StandInServer(device, 0))
            using (Form1 form = FormWithDevice(server))
            {
                PumpUntil(() => PageInt(form, 20532) == 1);
                form.Call("toolStripButton2_Click", null, EventArgs.Empty);
                // The read is done when the int at page offset 20560 equals the image length,
                // 2236.
                PumpUntil(() => PageInt(form, 20560) == 2236);
                var image = new byte[2236];
                // The image is compared from the start of buf99, not from the USB page.
                Marshal.Copy((IntPtr)form.buf99, image, 0, image.Length);
                Assert.Equal(device.Image, image);
                Assert.Contains("cfgread", device.Received);
            }
        }

        [Fact]
        public void PasswordRequestIsAnsweredWithTheKnownPassword()
        {
            var device = new StandInDevice(8, 5) { Password = "4321" };
            using (var server = new StandInServer(device, 0))
            using (Form1 form = FormWithDevice(server))
            {
                PumpUntil(() => form.usbtool.HidConnected);
                // The password is set after the connect and before the read, and the wait below
                // needs the device to have received it as cfgpsw:4321.
                form.FirstPassHID = "4321";
                form.Call("toolStripButton2_Click", null, EventArgs.Empty);
                PumpUntil(() => device.Received.Contains("cfgpsw:4321"));
                PumpUntil(() => PageInt(form, 20560) == 2236);
            }
        }

        [Fact]
        public void UnpluggedDeviceShowsGone()
        {
            using (var server = new StandInServer(new StandInDevice(12, 3), 0))
            using (Form1 form = FormWithDevice(server))
            {
                PumpUntil(() => PageInt(form, 0) == 1);
                // Disposing the server while the form is open is what unplugs the device here.
                server.Dispose();
                // The I/O thread marks the page gone, then redraws the status bar through Invoke.
                PumpUntil(() => PageInt(form, 0) == 2 && form.Field<ToolStripStatusLabel>("toolStripStatusLabel9").Text == "");
                Assert.False(form.usbtool.HidConnected);
            }
        }

        [Fact]
        public void WithoutDeviceACommandSaysNotConnected()
        {
            using (Form1 form = FormWithDevice(null))
            {
                // Mono draws the message text itself; the caption tells which message it is.
                typeof(Form1).GetField("information_str", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .SetValue(form, "Not connected 7");
                string shown = null;
                // A WinForms timer still ticks while the modal message box runs its own loop
                // inside the Call below; it records the modal form's caption and closes it so the
                // Call can return.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open != form && open.Modal)
                        {
                            shown = open.Text;
                            open.Close();
                            timer.Stop();
                            return;
                        }
                    }
                };
                timer.Start();
                form.Call("toolStripButton2_Click", null, EventArgs.Empty);
                // If no modal form opened, shown stays null and the assertion fails.
                timer.Dispose();
                Assert.Equal("Not connected 7", shown);
            }
        }
    }
}
