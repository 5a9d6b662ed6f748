using System;

namespace NordaVex
{
    /// <summary>
    /// Form1 methods that the existing code calls and that issue #12 writes; until then each
    /// throws NotImplementedException with the title.
    /// </summary>
    public partial class Form1
    {
        public void ShowTCPdeviceTab(uint connectionId)
        {
            throw new NotImplementedException("Remote configuration over TCP: RemoteManager, the remote device stand-in, and the remote requests");
        }

        public int TCPwriteSettings_MAIN(int connectionId)
        {
            throw new NotImplementedException("Remote configuration over TCP: RemoteManager, the remote device stand-in, and the remote requests");
        }

        public void SetRemoteIndicationBars(bool visible, int barsId, bool reading, int connectionId, int progress)
        {
            throw new NotImplementedException("Remote configuration over TCP: RemoteManager, the remote device stand-in, and the remote requests");
        }

        public void ParseRFpacket(string packet, int connectionId)
        {
            throw new NotImplementedException("Remote configuration over TCP: RemoteManager, the remote device stand-in, and the remote requests");
        }
    }
}
