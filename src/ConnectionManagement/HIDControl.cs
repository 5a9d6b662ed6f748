using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace ConnectionManagement
{
    /// <summary>
    /// The USB HID link to a device (Form1.usbtool). Outgoing packets are queued in
    /// outgoingMessages by Form1.WriteToHid.
    /// </summary>
    public class HIDControl : IDisposable
    {
        public bool HidConnected;

        public ConcurrentQueue<byte[]> outgoingMessages = new ConcurrentQueue<byte[]>();

        public void Dispose()
        {
            throw new NotImplementedException("USB connection to a device: HIDControl, the device stand-in, packet parsing, activity log, password, disconnect");
        }

        public void LogEntrie(string msg, bool advanced)
        {
            throw new NotImplementedException("USB connection to a device: HIDControl, the device stand-in, packet parsing, activity log, password, disconnect");
        }

        public void OpenManagerWindow(NordaVex.Form1 mainObj)
        {
            throw new NotImplementedException("USB connection to a device: HIDControl, the device stand-in, packet parsing, activity log, password, disconnect");
        }

        public void RenewHIDManagerText(Dictionary<string, string> words)
        {
            throw new NotImplementedException("USB connection to a device: HIDControl, the device stand-in, packet parsing, activity log, password, disconnect");
        }
    }
}
