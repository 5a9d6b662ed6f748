using System;

namespace NordaVex
{
    /// <summary>
    /// Form1 methods that the existing code calls and that issue #15 writes; until then each
    /// throws NotImplementedException with the title.
    /// </summary>
    public partial class Form1
    {
        public void FirmwareReflashState(int state)
        {
            throw new NotImplementedException("Voice messages, user database, device firmware update, and SMS/QR of parameters");
        }
    }
}
