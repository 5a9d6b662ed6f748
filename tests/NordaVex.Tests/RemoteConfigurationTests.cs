using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using ConnectionManagement;
using RemoteDeviceStandIn;
using Xunit;

namespace NordaVex.Tests
{
    /// <summary>
    /// Remote configuration over TCP: the program's server started from its window, the
    /// remote device stand-in dialled in on a free loopback port, and the requests of Form1.RemoteRequests.cs.
    /// </summary>
    public class RemoteConfigurationTests
    {
        /// <summary>
        /// Holds one form, manager and dialled-in device per test. A using block makes Dispose stop
        /// the server and close the device even when an assertion fails.
        /// </summary>
        private sealed class Link : IDisposable
        {
            public Form1 Form;
            public RemoteManager Manager;
            public RemoteDevice Device;

            public Link(RemoteDevice device, bool waitReady = true)
            {
                Form = new Form1();
                Form.PreparingCTool();
                // Reading Handle creates the window handle of a form that is never shown. The
                // answers reach the page through Invoke, which needs a handle.
                IntPtr handle = Form.Handle;
                Manager = (RemoteManager)Form.controlsList[0];
                Manager.OpenManagerWindow(Form);
                // Index 1 is the mode in which the address box takes a local port, as the status
                // bar test's "Local port" label shows. The device dials the port the manager then
                // reports.
                Manager.Window.ModeCombo.SelectedIndex = 1;
                Manager.Window.AddressBox.Text = FreePort().ToString();
                Manager.Window.RunButton_Click(null, EventArgs.Empty);
                Device = device;
                Device.Dial(int.Parse(Manager.LocalPort));
                // Passing false leaves a device that asks for a security code in its pending
                // state, for the test that sends the code itself.
                if (waitReady)
                {
                    WaitFor(() => Manager.DeviceState == 1);
                    OpenRemotePage();
                }
            }

            /// <summary>The remote page selected with the device's model, by OpeningRemoteConfig.</summary>
            public void OpenRemotePage()
            {
                Form.Call("OpeningRemoteConfig");
            }

            /// <summary>Runs a request and waits until its answer has been handed to the page.</summary>
            public void Request(Action send)
            {
                send();
                // DeviceState 1 is the ready state the constructor waits for, and the request
                // counts as answered once the manager is back in it.
                WaitFor(() => Manager.DeviceState == 1);
                // The answer reaches the page through Invoke on this thread, just after the state.
                for (int i = 0; i < 40; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(2);
                }
            }

            /// <summary>
            /// Reads an int of the remote page, whose fields the tests address from buf99 + 163956
            /// + 29484 = buf99 + 193440. Page1Int(20556) reads buf99 + 213996, seen as 2 after a
            /// write, 4 after a set clock and 5 after removing an absent wireless device.
            /// </summary>
            public unsafe int Page1Int(int offset)
            {
                return *(int*)((byte*)Form.buf99 + 163956 + 29484 + offset);
            }

            public void Dispose()
            {
                // The connection is stopped before the device is closed, then the manager's window
                // and the form are disposed.
                Manager.StopRemoteConnection(true);
                Device.Close();
                Manager.Window.Dispose();
                Form.Dispose();
            }
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick a free loopback port. The listener is stopped at once so
            // the program's server can bind the same number.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private static void WaitFor(Func<bool> condition)
        {
            var sw = Stopwatch.StartNew();
            // Polls for up to 10 seconds, pumping messages every 5 ms so Invoke calls from the
            // connection reach the form. The condition is asserted once more, so a timeout fails
            // the test instead of hanging it.
            while (!condition() && sw.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Assert.True(condition());
        }

        [Fact]
        public void ServerFromItsWindowShowsTheDeviceOnlineAndStopShowsOffline()
        {
            using (var link = new Link(new RemoteDevice(8, 5, "ET08 1.05")))
            {
                // The label turns YellowGreen while the device is online and IndianRed after Stop.
                // The ints at page offsets 0 and 20532 read 1 while connected, and offset 0 drops
                // to 0 after.
                var status = link.Form.Field<ToolStripStatusLabel>("toolStripStatusLabel8");
                Assert.Equal(Color.YellowGreen, status.ForeColor);
                Assert.Equal(1, link.Page1Int(0));
                Assert.Equal(1, link.Page1Int(20532));

                link.Manager.Window.StopButton_Click(null, EventArgs.Empty);
                WaitFor(() => !link.Device.Connected);
                Assert.Equal(Color.IndianRed, status.ForeColor);
                Assert.Equal(ConnectionState.Closed, link.Manager.ServerState);
                Assert.Equal(0, link.Page1Int(0));
            }
        }

        [Fact]
        public unsafe void ReadSettingsBringsTheDeviceImageIntoTheRemotePage()
        {
            var device = new RemoteDevice(8, 5, "ET08 1.05");
            for (int i = 0; i < device.Config.Length; i++)
            {
                // Byte i holds i * 7 wrapped to a byte (i = 40 gives 280 - 256 = 24), so a shifted
                // copy of the image would not match.
                device.Config[i] = (byte)(i * 7);
            }
            using (var link = new Link(device))
            {
                link.Request(() => link.Form.Call("ReadSettingsFromRemote", 0));
                // The int at page offset 20560 holds the number of bytes read, the full 2236-byte
                // image, which lands at the start of buf99.
                Assert.Equal(2236, link.Page1Int(20560));
                byte* read = (byte*)link.Form.buf99;
                Assert.True(Enumerable.Range(0, 2236).All(i => read[i] == device.Config[i]));
                // et08_RefreshValuesC5 moved the image into the ET08 config: entry 1 sits at 36.
                byte* config = (byte*)link.Form.ConfigET08;
                // Device byte 29 holds 29 * 7 = 203, the value expected at ConfigET08 byte 36.
                Assert.Equal(device.Config[29], config[36]);
            }
        }

        [Fact]
        public unsafe void WrittenSettingsAreWhatTheDeviceHolds()
        {
            var device = new RemoteDevice(8, 5, "ET08 1.05");
            using (var link = new Link(device))
            {
                link.Request(() => link.Form.Call("ReadSettingsFromRemote", 0));
                // A change on the page: textBox528 is ConfigET08 byte 1992, image byte 1768.
                link.Form.Field<TextBox>("textBox528").Text = "9";
                link.Request(() => link.Form.Call("WriteSettingsToRemote"));
                Assert.Equal(18, link.Device.Requests.Last());
                Assert.Equal(9, device.Config[1768]);
                // After the write, the image sent sits 20480 bytes into buf99, and all 2236 of its
                // bytes equal the device's.
                byte* image = (byte*)link.Form.buf99 + 20480;
                Assert.True(Enumerable.Range(0, 2236).All(i => image[i] == device.Config[i]));
                Assert.Equal(2, link.Page1Int(20556));
            }
        }

        [Fact]
        public void SetClockReachesTheDevice()
        {
            using (var link = new Link(new RemoteDevice(8, 5, "ET08 1.05")))
            {
                link.Request(() => link.Form.Call("RemoteSetClock", "2024", "03", "07", "09", "05"));
                DateTime clock = link.Device.Clock;
                Assert.Equal(new DateTime(2024, 3, 7, 9, 5, 0), new DateTime(clock.Year, clock.Month, clock.Day, clock.Hour, clock.Minute, 0));
                Assert.Equal(4, link.Page1Int(20556));
            }
        }

        [Fact]
        public void WirelessDeviceAddTestAndRemove()
        {
            using (var link = new Link(new RemoteDevice(14, 11, "S10 2.11")))
            {
                // The text before the colon is the device id, and the number after it is the value
                // stored for it, 5 here.
                link.Request(() => link.Form.Call("RemoteAddRF", "A1B2C3:5"));
                Assert.Equal(5, link.Device.RfDevices["A1B2C3"]);
                Assert.Equal(4, link.Page1Int(20556));
                link.Request(() => link.Form.Call("RemoteTestRF", "A1B2C3"));
                link.Request(() => link.Form.Call("RemoteRemoveRF", "A1B2C3"));
                Assert.Empty(link.Device.RfDevices);
                // Removing the id a second time, when it is no longer held, leaves 5 in the page's
                // int instead of the 4 seen after the add.
                link.Request(() => link.Form.Call("RemoteRemoveRF", "A1B2C3"));
                Assert.Equal(5, link.Page1Int(20556));
                // Skip(1) leaves out the request made before the add. The rest are add 21, test 23
                // and the two removes 22.
                Assert.Equal(new[] { 21, 23, 22, 22 }, link.Device.Requests.Skip(1).ToArray());
            }
        }

        [Fact]
        public unsafe void EventLogReadAndClear()
        {
            using (var link = new Link(new RemoteDevice(14, 11, "S10 2.11")))
            {
                // The clock is set first so the log record carries a known time. Bytes 4 to 8 of
                // the record read back as 24, 3, 7, 9, 5: the year's last two digits, then month,
                // day, hour and minute.
                link.Request(() => link.Form.Call("RemoteSetClock", "2024", "03", "07", "09", "05"));
                link.Request(() => link.Form.Call("RemoteReadCIDlog", 0));
                Assert.Equal(35, link.Device.Requests.Last());
                byte* record = (byte*)link.Form.buf99 + 163956 + 29484 + 20582;
                Assert.Equal(new byte[] { 24, 3, 7, 9, 5 }, new[] { record[4], record[5], record[6], record[7], record[8] });

                link.Request(() => link.Form.Call("RemoteClearLog", 1, 0));
                Assert.Empty(link.Device.EventLogs[0]);
                Assert.Equal(4, link.Page1Int(20556));
            }
        }

        [Fact]
        public void TemperatureAndSmartIdAnswersReachThePage()
        {
            var device = new RemoteDevice(19, 7, "EPIR3 1.07");
            device.Temperature = 31;
            using (var link = new Link(device))
            {
                link.Request(() => link.Form.Call("RemoteRefreshTemp"));
                Assert.StartsWith("31", link.Form.Field<Label>("label141").Text);
                link.Request(() => link.Form.Call("RemoteGetSmartId"));
                // The text box keeps trailing NUL characters, which are trimmed before comparing.
                Assert.Equal(device.SmartId, link.Form.Field<TextBox>("textBox580").Text.TrimEnd('\0'));
            }
        }

        [Fact]
        public void AudioWriteReadAndDelete()
        {
            using (var link = new Link(new RemoteDevice(14, 11, "S10 2.11")))
            {
                // 300 bytes count from 0 to 255 and wrap to 0 at index 256. They are written at
                // address 4096, read back into RemoteAudioData and then deleted.
                byte[] audio = Enumerable.Range(0, 300).Select(i => (byte)i).ToArray();
                link.Request(() => link.Form.Call("RemoteWriteAudio", audio, 4096));
                Assert.Equal(audio, link.Device.Audio[4096]);
                link.Request(() => link.Form.Call("RemoteGetAudio", 4096, 300));
                Assert.Equal(audio, link.Form.RemoteAudioData);
                link.Request(() => link.Form.Call("RemoteDeleteAudio", 4096));
                Assert.Empty(link.Device.Audio);
            }
        }

        [Fact]
        public void RequestWithNoDeviceShowsTheGprsNotSetMessage()
        {
            // No PreparingCTool, no server and no device, so the request cannot be sent and shows
            // the GPRS message instead.
            var form = new Form1();
            var manager = (RemoteManager)form.controlsList[0];
            form.GprsNotSet_str = "GPRS is not set";
            string shown = null;
            // The full name is needed because System.Threading and System.Windows.Forms are both
            // imported and each has a Timer. The tick records and closes the message box so the
            // call can return.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (f != form && f.GetType().Name.Contains("MessageBox"))
                    {
                        shown = f.GetType().Name;
                        f.Close();
                    }
                }
            };
            timer.Start();
            form.Call("RemoteSetClock", "2024", "03", "07", "09", "05");
            timer.Dispose();
            Assert.NotNull(shown);
            // The manager's log ends with the text set in GprsNotSet_str.
            Assert.EndsWith("GPRS is not set", manager.LogLines.Last());
            form.Dispose();
        }

        [Fact]
        public void SecurityRequestNeedsTheDeviceCode()
        {
            var device = new RemoteDevice(8, 5, "ET08 1.05") { SecurityCode = "4321" };
            using (var link = new Link(device, false))
            {
                WaitFor(() => link.Manager.Window.SecurityPanel.Visible);
                // DeviceState is 2 while the code is asked for. A wrong code lowers
                // RemainingAttempts to 2 and keeps the state, and the right one brings state 1.
                Assert.Equal(2, link.Manager.DeviceState);
                link.Manager.SendSecurityCode("1111");
                WaitFor(() => link.Manager.RemainingAttempts == 2);
                Assert.Equal(2, link.Manager.DeviceState);
                link.Manager.SendSecurityCode("4321");
                WaitFor(() => link.Manager.DeviceState == 1);
            }
        }
    }
}
