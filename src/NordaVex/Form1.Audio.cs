using System;
using System.Text;
using AudioManagement;

namespace NordaVex
{
    /// <summary>
    /// Voice messages (264, 364, 251, 252): the AudioCenter window of a device type and
    /// connection, and the USB requests it sends (see stubs/DeviceStandIn/StandInDevice.cs).
    /// </summary>
    public partial class Form1
    {
        /// <summary>
        /// Shows the AudioCenter of the device type on the connection, creating it the first
        /// time; the others are hidden.
        /// </summary>
        public void ShowAudioWindow(int connectionId, int deviceType)
        {
            AudioCenter found = null;
            foreach (AudioCenter ac in AudioList)
            {
                if (ac.DeviceTipas == deviceType && ac.ConnectionId == connectionId)
                    found = ac;
                else
                    ac.Hide();
            }
            if (found == null)
            {
                found = new AudioCenter(this, connectionId, deviceType);
                AudioList.Add(found);
                // The device's own list replaces the default one of PrepareFullAudioList.
                found.RequestList();
            }
            found.Show();
        }

        /// <summary>
        /// A configuration read of a voice-message model (264, 364, 251, 252) asks the device for
        /// its track list; the answer shows it in the model's AudioCenter: over USB through
        /// AudioMsgReceived, over the remote link through UploadRemoteDeviceAudioList (request 10).
        /// </summary>
        public void ReadAudioList(int connectionId, int deviceType)
        {
            if (deviceType != 7 && deviceType != 9 && deviceType != 12 && deviceType != 14)
                return;
            if (connectionId == 0)
                HidRequest("audiolist\r");
            else
                RemoteCheckAudio();
        }

        public void HidRequest(string text)
        {
            HidSend(text);
        }

        /// <summary>"audiowrite:&lt;address&gt;:&lt;len&gt;:&lt;escaped data&gt;\r", escaped as main_write_settings does.</summary>
        public unsafe void HidWriteAudio(byte[] data, int address)
        {
            byte[] header = Encoding.ASCII.GetBytes("audiowrite:" + address + ":" + data.Length + ":");
            byte[] packet = new byte[header.Length + 2 * data.Length + 1];
            Array.Copy(header, packet, header.Length);
            fixed (byte* p = packet)
            fixed (byte* d = data)
            {
                int encoded = encodeParamConfigData(d, p + header.Length, data.Length);
                p[header.Length + encoded] = 0x0D;
                WriteToHid((sbyte*)p, (uint)(header.Length + encoded + 1));
            }
        }

        /// <summary>
        /// The audio answers of a connection go to its AudioCenter of the page's model; a track
        /// list shows that centre first, creating it the first time.
        /// </summary>
        public unsafe void AudioMsgReceived(string data, int connectionId)
        {
            if (!(data.StartsWith("audiolist:") || data.StartsWith("audiowrite:") || data.StartsWith("audiodelete:")))
                return;
            // The list opens the window of the page's model, as the remote list does.
            if (data.StartsWith("audiolist:"))
                ShowAudioWindow(connectionId, ((byte*)buf99)[163956 + connectionId * 29484 + 5]);
            foreach (AudioCenter ac in AudioList)
            {
                if (ac.ConnectionId == connectionId && ac.DeviceTipas == ((byte*)buf99)[163956 + connectionId * 29484 + 5])
                {
                    ac.ParseMsg(data.TrimEnd('\r', '\n'));
                }
            }
        }
    }
}
