using System;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// Device information window; Form1 keeps it in controlsList under key 4 and answers its
    /// requests through the events below.
    /// </summary>
    public class DeviceInfoWindow : Form
    {
        public event GetStringDelegate GetDeviceName;

        public event GetStringDelegate GetDeviceVersion;

        public event GetIntDelegate GetZonesCount;

        public event GetIntDelegate GetOutputCount;

        public event GetIntDelegate GetAtzMode;

        public event GetInfoDelegate GetDeviceInfo;

        public event ShowDelegate ShowRFwindow;

        public event ShowDelegate ShowZoneswindow;

        public event RenewWordsDelegate UploadText;

        public void RenewInfo(int deviceId, int connectionId, int connectionType)
        {
            throw new NotImplementedException("Device tools: set the clock, device info, diagnostics, event log");
        }

        public void ShowDevInfoWindow()
        {
            throw new NotImplementedException("Device tools: set the clock, device info, diagnostics, event log");
        }
    }
}
