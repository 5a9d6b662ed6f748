/*
 * Drives the main form through its Select Device handlers and the remote manager window. The first
 * test checks that both SMS configuration menu items become available the first time the eSIM4 is
 * picked. The second checks that a dialing RemoteDevice is shown as PENDING until its security
 * code is sent, and as CONNECTED after that.
 */
using System;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using ConnectionManagement;
using RemoteDeviceStandIn;
using Xunit;
using static NordaVex.Tests.ReadAndWriteSettingsTests;

namespace NordaVex.Tests
{
    /// <summary>
    /// SMS Configuration in the Options and USB menus on the first eSIM4 selection, and
    /// the remote window's device state.
    /// </summary>
    public class SmsMenuAndRemoteStateTests
    {
        [Fact]
        public void SmsConfigurationIsInBothMenusTheFirstTimeEsim4IsSelectedFromTheStartPage()
        {
            using (var form = new Form1())
            {
                form.PreparingCTool();
                form.Show();
                // Called straight after Show, before any other model is chosen, so this is the
                // first eSIM4 selection.
                form.Call("eSIM4ToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(form.Field<ToolStripMenuItem>("sMSToolStripMenuItem").Available);
                Assert.True(form.Field<ToolStripMenuItem>("sMSToolStripMenuItem1").Available);
                ((Form)((ArrayList)form.DeviceList[0].Get("deviceList"))[0]).Dispose();
            }
        }

        [Fact]
        public void RemoteWindowShowsPendingUntilTheDeviceIsIdentifiedAndConnectedAfter()
        {
            var form = new Form1();
            form.PreparingCTool();
            IntPtr handle = form.Handle;
            var manager = (RemoteManager)form.controlsList[0];
            manager.OpenManagerWindow(form);
            manager.Window.ModeCombo.SelectedIndex = 1;
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Port 0 lets the system pick a free loopback port. Its number goes into the address
            // box, and the listener is stopped before the manager runs.
            manager.Window.AddressBox.Text = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            listener.Stop();
            manager.Window.RunButton_Click(null, EventArgs.Empty);
            var device = new RemoteDevice(8, 5, "ET08 1.05") { SecurityCode = "4321" };
            // The device dials manager.LocalPort, so after the run button the manager must be
            // accepting connections on that port.
            device.Dial(int.Parse(manager.LocalPort));
            Label state = manager.Window.DeviceStateLabel;
            try
            {
                PumpUntil(() => manager.Window.SecurityPanel.Visible);
                // PENDING must show while the security panel is up and before any code is sent.
                // The expected text is built from manager.Text, so it matches whichever language
                // is loaded.
                PumpUntil(() => state.Text == manager.Text("Device Status") + ": " + manager.Text("PENDING"));
                manager.SendSecurityCode("4321");
                PumpUntil(() => state.Text == manager.Text("Device Status") + ": " + manager.Text("CONNECTED"));
            }
            finally
            {
                // Cleanup runs even when a wait fails. It stops the connection before the device
                // is closed and the windows are disposed.
                manager.StopRemoteConnection(true);
                device.Close();
                manager.Window.Dispose();
                form.Dispose();
            }
        }
    }
}
