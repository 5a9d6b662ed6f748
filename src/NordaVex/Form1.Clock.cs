using System;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// The device clock over USB: "setclock:&lt;Year&gt;:&lt;Month&gt;:&lt;Day&gt;:&lt;Hour&gt;:&lt;Minute&gt;\r"
    /// (the remote request's text), answered "setclock:OK:&lt;the device's clock&gt;" or "setclock:ERR"
    /// (stubs/DeviceStandIn/StandInDevice.cs).
    /// </summary>
    public partial class Form1
    {
        /// <summary>
        /// Sends the clock to the device of connectionId: a remote device through RemoteSetClock,
        /// the USB device as "setclock:" with the strings exactly as given.
        /// </summary>
        public void SetClockHID(string Year, string Month, string Day, string Hour, string Minute, int connectionId, bool remote)
        {
            if (remote || connectionId != 0)
            {
                RemoteSetClock(Year, Month, Day, Hour, Minute);
                return;
            }
            if (CheckHidConnection() != 0)
            {
                DevicePageStatus(false);
                HidSend("setclock:" + Year + ":" + Month + ":" + Day + ":" + Hour + ":" + Minute + "\r");
            }
        }

        /// <summary>
        /// The answers of the device tools (on the I/O thread): the clock set, the event log and
        /// the diagnostics.
        /// True when the packet was one of them.
        /// </summary>
        private unsafe bool HidDeviceToolsAnswer(sbyte* buffer)
        {
            string data = new string(buffer);
            if (data.StartsWith("setclock:"))
            {
                string answer = data.TrimEnd('\r', '\n');
                Invoke(new MethodInvoker(() =>
                {
                    DevicePageStatus(true);
                    string shown = answer.StartsWith("setclock:OK") ? clock_set + " " + answer.Substring(Math.Min(answer.Length, "setclock:OK:".Length)) : SetClockErr_str;
                    foreach (Form open in Application.OpenForms)
                    {
                        ClockSettings clock = open as ClockSettings;
                        if (clock != null)
                        {
                            clock.ShowDeviceClock(shown);
                        }
                    }
                }));
                return true;
            }
            return HidEventLogAnswer(buffer) || HidDiagnosticAnswer(buffer);
        }
    }
}
