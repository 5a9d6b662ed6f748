using System;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;
using static NordaVex.Tests.Issue8cTests;

namespace NordaVex.Tests
{
    /// <summary>Issue 35: the ePIRW's Delay zone.</summary>
    public class Issue35Tests
    {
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
