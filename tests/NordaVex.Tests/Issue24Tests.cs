using System;
using System.Text;
using System.Windows.Forms;
using DeviceStandIn;
using NordaVex;
using Xunit;
using static NordaVex.Tests.Issue8cTests;
using static NordaVex.Tests.Issue9Tests;

namespace NordaVex.Tests
{
    /// <summary>
    /// Issue 24: what a page's fill shows after Read Settings is what its write sends, through the
    /// program's own Read and Write Settings against the device stand-in; Disconnect ends the link.
    /// </summary>
    public class Issue24Tests
    {
        [Fact]
        public void Esim264ManagementReadWriteReadThroughTheDevice()
        {
            var device = new StandInDevice(7, 0);
            BitConverter.GetBytes(30).CopyTo(device.Image, 3524);           // textBox251
            using (var server = new StandInServer(device, 0))
            using (Form1 form = ReadFromDevice(server, device, "eSIM264ToolStripMenuItem_Click"))
            {
                Assert.Equal("30", form.Field<TextBox>("textBox251").Text);
                form.Field<TextBox>("textBox251").Text = "35";
                WriteSettings(form, device);
                Assert.Equal(35, BitConverter.ToInt32(device.Image, 3524));
                form.Field<TextBox>("textBox251").Text = "";
                ReadSettings(form, device);
                Assert.Equal("35", form.Field<TextBox>("textBox251").Text);
            }
        }

        [Fact]
        public void Esim251MainSettingsReadWriteReadThroughTheDevice()
        {
            var device = new StandInDevice(9, 0);
            Put(device.Image, 396, "1234");                                // SMS password, textBox410
            using (var server = new StandInServer(device, 0))
            using (Form1 form = ReadFromDevice(server, device, "eSIM251ToolStripMenuItem_Click"))
            {
                Assert.Equal("1234", form.Field<TextBox>("textBox410").Text);
                form.Field<TextBox>("textBox410").Text = "5678";
                WriteSettings(form, device);
                Assert.Equal("5678", Text(device.Image, 396));
                form.Field<TextBox>("textBox410").Text = "";
                ReadSettings(form, device);
                Assert.Equal("5678", form.Field<TextBox>("textBox410").Text);
            }
        }
    }
}
