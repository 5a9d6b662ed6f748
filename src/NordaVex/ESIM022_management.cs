using System;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// ESIM022 (device type 18) window, created and driven by DeviceManagement. The code holds no
    /// layout of its own for ESIM022: it is its twin ESIM4_management's window (the same
    /// configuration block, exchange, file and texts) under its own model's name.
    /// </summary>
    public class ESIM022_management : ESIM4_management
    {
        public ESIM022_management(int connectionId, Form1 obj)
            : base(connectionId, obj)
        {
        }

        protected override string DevName
        {
            get { return this.MainObj.ESIM022_str; }
        }
    }
}
