using System;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;
using static NordaVex.Tests.ReadAndWriteSettingsTests;

namespace NordaVex.Tests
{
    /// <summary>
    /// Through the program's own Read and Write Settings against the device stand-in: the ET082's users
    /// and LAN settings, and the ePIRW's Delay zone.
    /// </summary>
    public class Et082UsersAndEpirwDelayZoneTests
    {
        [Fact]
        public void Et082WriteKeepsUsersAndLanSettingsComeBack()
        {
            // User 1's code and phone at 32 + 4 and 32 + 9; the LAN server (textBox344) at 4256.
            var device = new StandInDevice(15, 0);
            Put(device.Image, 36, "1111");
            Put(device.Image, 41, "+37060000001");
            using (var server = new StandInServer(device, 0))
            using (Form1 form = Start(server))
            {
                var users = form.Field<DataGridView>("dataGridView4");
                var lanServer = form.Field<TextBox>("textBox344");
                form.Call("toolStripButton2_Click", null, EventArgs.Empty);
                PumpUntil(() => users.Rows.Count > 0 && "1111".Equals(users.Rows[0].Cells[2].Value));

                lanServer.Text = "apn.example";
                form.Call("toolStripButton3_Click", null, EventArgs.Empty);
                PumpUntil(() => Text(device.Image, 4256) == "apn.example");
                Assert.Equal("1111", Text(device.Image, 36));
                Assert.Equal("+37060000001", Text(device.Image, 41));

                lanServer.Text = "";
                form.Call("toolStripButton2_Click", null, EventArgs.Empty);
                PumpUntil(() => lanServer.Text == "apn.example");
                Assert.Equal("+37060000001", users.Rows[0].Cells[1].Value);
            }
        }

        [Fact]
        public void EpirwReadOfDelayZoneShowsItsDelay()
        {
            // Zone record 1: type 3 (Delay) at 46, its delay (16 bits) at 48.
            var device = new StandInDevice(16, 3);
            device.Image[46] = 3;
            BitConverter.GetBytes((ushort)1234).CopyTo(device.Image, 48);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = Start(server))
            {
                form.Call("toolStripButton2_Click", null, EventArgs.Empty);
                PumpUntil(() => form.Field<TextBox>("textBox225").Text == "1234");
            }
        }
    }
}
