using System;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;
using static NordaVex.Tests.ReadAndWriteSettingsTests;

namespace NordaVex.Tests
{
    /// <summary>
    /// An ET083 or ET082 image read and written back with nothing changed, through the
    /// program's own Read and Write Settings, keeps its GSM and LAN settings.
    /// </summary>
    public class EtUnchangedWriteKeepsImageTests
    {
        [Fact]
        public void Et083ReadWriteKeepsGsmAndLanSettings()
        {
            var device = new StandInDevice(22, 0);
            Seed(device.Image);
            Put(device.Image, 3810, "865550001");
            Put(device.Image, 3834, "865550002");
            device.Image[5472] = 1;
            ReadWriteKeepsImage(device);
        }

        [Fact]
        public void Et082ReadWriteKeepsGsmAndLanSettings()
        {
            var device = new StandInDevice(15, 0);
            Seed(device.Image);
            Put(device.Image, 4057, "865550001");
            Put(device.Image, 4067, "865550002");
            ReadWriteKeepsImage(device);
        }

        /// <summary>The GSM page's and LAN page's bytes, as the two models share them.</summary>
        private static void Seed(byte[] image)
        {
            // GSM profile 0 (the index at 3962 stays 0) at 3964, textBox539 at 3998, comboBox98 at 5187.
            new byte[] { 4, 5, 6, 7, 3, 2, 3, 0, 0x20, 3, 0xC0, 3, 150, 0, 40 }.CopyTo(image, 3964);
            BitConverter.GetBytes((short)45).CopyTo(image, 3998);
            image[5187] = 1;
            foreach (string field in new[] { "2977=user", "2993=pass", "3009=CID", "3041=mail", "3073=ftp", "4256=lan.seed", "4340=uhub", "4424=room", "4086=tlog", "4093=tpw", "4100=0123456789abcdef", "4118=sia", "4005=family", "4021=3706001", "4037=3706002" })
            {
                Put(image, int.Parse(field.Split('=')[0]), field.Split('=')[1]);
            }
            foreach (int at in new[] { 3604, 4320, 4328, 4332, 4404, 4412, 4416, 4488, 4496, 4500 })
            {
                BitConverter.GetBytes(at).CopyTo(image, at);
            }
            new byte[] { 192, 168, 1, 50 }.CopyTo(image, 3589);
            BitConverter.GetBytes((short)5000).CopyTo(image, 4078);
            // Protocols EGR100 (2) with connection types 0, 0, 1; the flags and bytes beside them.
            foreach (int at in new[] { 3588, 4085, 4117, 4128, 4325, 4336, 4409, 4420, 4492, 4493, 4504, 4549 })
            {
                image[at] = 1;
            }
            image[4325] = image[4409] = image[4493] = 2;
            image[4056] = 7;
        }

        private static void ReadWriteKeepsImage(StandInDevice device)
        {
            byte[] seed = (byte[])device.Image.Clone();
            using (var server = new StandInServer(device, 0))
            using (Form1 form = Start(server))
            {
                var lanServer = form.Field<TextBox>("textBox344");
                form.Call("toolStripButton2_Click", null, EventArgs.Empty);
                PumpUntil(() => lanServer.Text == "lan.seed");
                Assert.Equal("865550001", form.Field<TextBox>("textBox612").Text);
                form.Call("toolStripButton3_Click", null, EventArgs.Empty);
                // A second read is answered after the write.
                lanServer.Text = "";
                form.Call("toolStripButton2_Click", null, EventArgs.Empty);
                PumpUntil(() => lanServer.Text == "lan.seed");
                Assert.Equal(seed, device.Image);
            }
        }
    }
}
