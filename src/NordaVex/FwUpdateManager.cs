using System;
using System.Collections;

namespace NordaVex
{
    /// <summary>
    /// Device firmware update; Form1 keeps it in controlsList under key 5.
    /// </summary>
    public class FwUpdateManager
    {
        public bool IsRewriteNeeded;

        public bool PTStatus;

        public ArrayList GetConfigForCurrentDev(string deviceName, string firmware)
        {
            throw new NotImplementedException("Voice messages, user database, device firmware update, and SMS/QR of parameters");
        }

        public void ParseMessages(string data)
        {
            throw new NotImplementedException("Voice messages, user database, device firmware update, and SMS/QR of parameters");
        }

        public bool RunFwFileInstall()
        {
            throw new NotImplementedException("Voice messages, user database, device firmware update, and SMS/QR of parameters");
        }

        public bool SaveCurrentConfig(int sn, byte[] data)
        {
            throw new NotImplementedException("Voice messages, user database, device firmware update, and SMS/QR of parameters");
        }
    }
}
