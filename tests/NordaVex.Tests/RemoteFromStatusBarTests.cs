using System;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ConnectionManagement;
using RemoteDeviceStandIn;
using Xunit;
using static NordaVex.Tests.ReadAndWriteSettingsTests;

namespace NordaVex.Tests
{
    /// <summary>
    /// Remote configuration from the user's side, through the status bar's Remote
    /// button, with the remote device stand-in dialling in to the program's local TCP server.
    /// </summary>
    public class RemoteFromStatusBarTests
    {
        /// <summary>
        /// The program as it starts; the Remote button opens the manager, whose local server is
        /// run on a free loopback port, and the device dials in.
        /// </summary>
        private static Form1 StartAndDialIn(RemoteDevice device, out RemoteManager manager)
        {
            var form = new Form1();
            form.PreparingCTool();
            form.Show();
            // PerformButtonClick presses the button part of the split button, not its drop-down.
            form.Field<ToolStripSplitButton>("toolStripSplitButton2").PerformButtonClick();
            manager = (RemoteManager)form.controlsList[0];
            manager.Window.ModeCombo.SelectedIndex = 1;
            // The listener only finds a free port number, and it is stopped before the manager's
            // server binds it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            manager.Window.AddressBox.Text = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            listener.Stop();
            manager.Window.RunButton.PerformClick();
            device.Dial(int.Parse(manager.LocalPort));
            return form;
        }

        private static void Close(Form1 form, RemoteManager manager, RemoteDevice device)
        {
            // Same order as Link.Dispose in RemoteConfigurationTests: connection, device, window,
            // form.
            manager.StopRemoteConnection(true);
            device.Close();
            manager.Window.Dispose();
            form.Dispose();
        }

        [Fact]
        public void RemoteButtonOpensTheEsim364PageThatReadsWritesAndReadsBack()
        {
            RemoteManager manager;
            var device = new RemoteDevice(14, 0, "ESIM364 1.00");
            Put(device.Config, 5643, "Hall");
            Form1 form = StartAndDialIn(device, out manager);
            try
            {
                Assert.Equal("Local port", manager.Window.AddressLabel.Text);
                PumpUntil(() => manager.DeviceState == 1);
                // Pressing Remote again once the device is ready opens its page:
                // SelectedDevicePage turns 1 and tabControl9 shows.
                form.Field<ToolStripSplitButton>("toolStripSplitButton2").PerformButtonClick();
                Assert.Equal(1, form.SelectedDevicePage);
                Assert.True(form.Field<TabControl>("tabControl9").Visible);

                var box = form.Field<TextBox>("textBox234");
                form.Field<ToolStripButton>("toolStripButton2").PerformClick();
                PumpUntil(() => box.Text == "Hall");
                box.Text = "Gate";
                form.Field<ToolStripButton>("toolStripButton3").PerformClick();
                PumpUntil(() => Encoding.ASCII.GetString(device.Config, 5643, 4) == "Gate");
                // Clearing the box before the second read shows that "Gate" came back from the
                // device and was not left over in the box.
                box.Text = "";
                form.Field<ToolStripButton>("toolStripButton2").PerformClick();
                PumpUntil(() => box.Text == "Gate");
            }
            finally
            {
                Close(form, manager, device);
            }
        }

        [Fact]
        public void StartPageShowsAPendingDeviceBlueAndAnEthernetOneGreen()
        {
            RemoteManager manager;
            var device = new RemoteDevice(8, 5, "ET08 1.05") { SecurityCode = "4321" };
            Form1 form = StartAndDialIn(device, out manager);
            try
            {
                // The start page's status parts are private fields of controlsList[2], read by
                // reflection.
                object indication = form.controlsList[2];
                Func<string, Control> part = name => (Control)indication.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(indication);
                // A device with a security code stays pending, shown in light blue, until the code
                // is sent.
                PumpUntil(() => manager.Window.SecurityPanel.Visible);
                Assert.Equal(Color.LightBlue, part("remoteDeviceBar").BackColor);
                Assert.Equal("Device Status: PENDING", part("remoteDevice").Text);

                manager.SendSecurityCode("4321");
                PumpUntil(() => part("remoteDeviceBar").BackColor == Color.YellowGreen);
                Assert.Equal("Device Status: CONNECTED", part("remoteDevice").Text);
                Assert.Equal(Color.YellowGreen, part("remoteServerBar").BackColor);
            }
            finally
            {
                Close(form, manager, device);
            }
        }
    }
}
