using System;
using System.Collections.Generic;

namespace ConnectionManagement
{
    /// <summary>
    /// Runs the remote TCP link; Form1 keeps it in controlsList under key 0.
    /// </summary>
    public class RemoteManager
    {
        public int DeviceState;

        public string RequestInfo;

        public int AutoRequestID;

        public ConnectionState ServerState;

        public bool StartupVisible;

        public bool SendMessageToRemote(int messageId)
        {
            throw new NotImplementedException("Remote configuration over TCP: RemoteManager, the remote device stand-in, and the remote requests");
        }

        public bool WriteAudio(byte[] data, int address)
        {
            throw new NotImplementedException("Remote configuration over TCP: RemoteManager, the remote device stand-in, and the remote requests");
        }

        public bool WriteConfig(byte[] data, int code)
        {
            throw new NotImplementedException("Remote configuration over TCP: RemoteManager, the remote device stand-in, and the remote requests");
        }

        public void PrepareAudioRead(int size)
        {
            throw new NotImplementedException("Remote configuration over TCP: RemoteManager, the remote device stand-in, and the remote requests");
        }

        public void PrepareConfigRead()
        {
            throw new NotImplementedException("Remote configuration over TCP: RemoteManager, the remote device stand-in, and the remote requests");
        }

        public void StopRemoteConnection(bool closeServer)
        {
            throw new NotImplementedException("Remote configuration over TCP: RemoteManager, the remote device stand-in, and the remote requests");
        }

        public void LogEntrie(string msg, bool advanced)
        {
            throw new NotImplementedException("Remote configuration over TCP: RemoteManager, the remote device stand-in, and the remote requests");
        }

        public void OpenManagerWindow(NordaVex.Form1 mainObj)
        {
            throw new NotImplementedException("Remote configuration over TCP: RemoteManager, the remote device stand-in, and the remote requests");
        }

        public void RenewRemManagerText(Dictionary<string, string> words)
        {
            throw new NotImplementedException("Remote configuration over TCP: RemoteManager, the remote device stand-in, and the remote requests");
        }

        public void FillStartupWizardText()
        {
            throw new NotImplementedException("Remote configuration over TCP: RemoteManager, the remote device stand-in, and the remote requests");
        }
    }
}
