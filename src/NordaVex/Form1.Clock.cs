using System;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// The device clock over USB: "setclock:&lt;Year&gt;:&lt;Month&gt;:&lt;Day&gt;:&lt;Hour&gt;:&lt;Minute&gt;\r"
    /// (the remote request's text, as ESIM4 sends it), answered "setclock:OK" or "setclock:ERR";
    /// after a set the clock is read back with "diag\r" ("diag:...;clock=&lt;YYYY-MM-DD hh:mm&gt;;")
    /// and shown in the clock window (stubs/DeviceStandIn/StandInDevice.cs).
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
                if (data.StartsWith("setclock:OK"))
                {
                    HidSend("diag\r");
                }
                else
                {
                    Invoke(new MethodInvoker(() => ShowClockAnswer(SetClockErr_str, false)));
                }
                return true;
            }
            if (data.StartsWith("diag:") && data.Contains("clock="))
            {
                string clock = data.Substring(data.IndexOf("clock=") + 6).Split(';')[0];
                Invoke(new MethodInvoker(() => ShowClockAnswer(clock_set + " " + clock, true)));
                return true;
            }
            return HidEventLogAnswer(buffer) || HidDiagnosticAnswer(buffer);
        }

        /// <summary>
        /// The clock set is over: the clock windows show the device's answer and the wizard
        /// (key 3), if it set the clock, hears whether it was set.
        /// </summary>
        public void ShowClockAnswer(string shown, bool set)
        {
            DevicePageStatus(true);
            foreach (Form open in Application.OpenForms)
            {
                ClockSettings clock = open as ClockSettings;
                if (clock != null)
                {
                    clock.ShowDeviceClock(shown);
                }
            }
            if (controlsList.ContainsKey(3))
            {
                ((QuickStartGuide)controlsList[3]).ClockSetFinished(set);
            }
        }
    }
}
