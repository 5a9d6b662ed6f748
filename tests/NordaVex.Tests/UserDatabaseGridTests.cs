using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;

namespace NordaVex.Tests
{
    /// <summary>
    /// The user database as the page shows it (dataGridView1 over
    /// dataTable1) and its buttons, through the USB device stand-in.
    /// </summary>
    public class UserDatabaseGridTests
    {
        private static void PumpUntil(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 15000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(done());
        }

        private static unsafe int UsbInfoKnown(Form1 form)
        {
            return *(int*)((byte*)form.buf99 + 163956 + 20532);
        }

        /// <summary>A click as the user's, on a button whose tab page is not on screen.</summary>
        private static void Click(Form1 form, string button)
        {
            typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form.Field<Button>(button), new object[] { EventArgs.Empty });
        }

        [Fact]
        public void UserDatabaseGridShowsTheDeviceRecordsAndWritesARowAddedInIt()
        {
            var device = new StandInDevice(21, 0);
            var ann = new byte[52];
            System.Text.Encoding.ASCII.GetBytes("+37060000001").CopyTo(ann, 0);
            System.Text.Encoding.ASCII.GetBytes("Ann").CopyTo(ann, 16);
            ann[31] = 2;
            ann[48] = StandInDevice.Crc8(ann, 48);
            device.Users[0] = ann;
            string file = Path.GetTempFileName();
            using (var server = new StandInServer(device, 0))
            {
                var form = new Form1();
                form.PreparingCTool();
                form.usbtool.DeviceAddress = "127.0.0.1:" + server.Port;
                form.Show();
                PumpUntil(() => UsbInfoKnown(form) == 1);
                form.Call("eSIM320ToolStripMenuItem_Click", null, EventArgs.Empty);
                var grid = form.Field<DataGridView>("dataGridView1");

                // Load From Device: the record shows under No., User Name, Tel. Number, Output No.
                Click(form, "button37");
                PumpUntil(() => grid.Rows.Count == 1);
                Assert.Equal(new object[] { "1", "Ann", "+37060000001", "2" },
                    new object[] { grid[0, 0].FormattedValue, grid[1, 0].FormattedValue, grid[2, 0].FormattedValue, grid[3, 0].FormattedValue });

                // Add, the new row typed in the grid, Save To Device.
                Click(form, "button50");
                Assert.Equal(2, grid.Rows.Count);
                grid.CurrentCell = grid[1, 1];
                grid[1, 1].Value = "Bob";
                grid[2, 1].Value = "+37060000002";
                grid.EndEdit();
                form.BindingContext[grid.DataSource].EndCurrentEdit();
                Click(form, "button36");
                PumpUntil(() => device.Users.Count == 2);
                Assert.Equal("Bob", System.Text.Encoding.ASCII.GetString(device.Users[1], 16, 3));
                Assert.Equal("+37060000002", System.Text.Encoding.ASCII.GetString(device.Users[1], 0, 12));
                Assert.Equal(1, device.Users[1][31]);

                // Remove Selected takes the current row (Ann) off the grid.
                grid.CurrentCell = grid[1, 0];
                Click(form, "button51");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("Bob", grid[1, 0].FormattedValue);

                // Remove All empties the grid; a database file loads into it.
                File.WriteAllLines(file, new[] { "udb:0:0:" + BitConverter.ToString(ann, 0, 16).Replace("-", ""),
                    "udb:0:16:" + BitConverter.ToString(ann, 16, 16).Replace("-", ""),
                    "udb:0:32:" + BitConverter.ToString(ann, 32, 16).Replace("-", ""),
                    "udb:0:48:" + BitConverter.ToString(ann, 48, 4).Replace("-", "") });
                Click(form, "button38");
                Assert.Equal(0, grid.Rows.Count);
                form.LoadUDatabase(file);
                Assert.Equal("Ann", grid[1, 0].FormattedValue);
                form.Dispose();
            }
            File.Delete(file);
        }
    }
}
