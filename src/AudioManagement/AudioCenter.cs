using System;

namespace AudioManagement
{
    /// <summary>
    /// Voice messages of one device (Form1.AudioList holds one per device type and connection).
    /// </summary>
    public class AudioCenter
    {
        public int ConnectionId;

        public int DeviceTipas;

        public void RemoteUpdateAudioList(byte[] data)
        {
            throw new NotImplementedException("Voice messages, user database, device firmware update, and SMS/QR of parameters");
        }

        public void SaveAllToDevice()
        {
            throw new NotImplementedException("Voice messages, user database, device firmware update, and SMS/QR of parameters");
        }

        public static unsafe byte crc8(byte* data, int length)
        {
            throw new NotImplementedException("Voice messages, user database, device firmware update, and SMS/QR of parameters");
        }
    }
}
