using System;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// ESIM022 (device type 18) window, created and driven by DeviceManagement.
    /// </summary>
    public class ESIM022_management : Form
    {
        private int connectionId;

        private Form1 MainObj;

        public ESIM022_management(int connectionId, Form1 obj)
        {
            this.connectionId = connectionId;
            this.MainObj = obj;
        }

        public unsafe void ParseHIDMessage(sbyte* buffer)
        {
            throw new NotImplementedException("The ESIM4 (17) and ESIM022 (18) device windows");
        }

        public void StartReadingDevConfig()
        {
            throw new NotImplementedException("The ESIM4 (17) and ESIM022 (18) device windows");
        }

        public void StartWritingDevConfig()
        {
            throw new NotImplementedException("The ESIM4 (17) and ESIM022 (18) device windows");
        }

        public void StartDevDiagnostic()
        {
            throw new NotImplementedException("The ESIM4 (17) and ESIM022 (18) device windows");
        }

        public int SaveDevConfigToFile(string filename)
        {
            throw new NotImplementedException("The ESIM4 (17) and ESIM022 (18) device windows");
        }

        public int LoadDevConfigFromFile(string filename)
        {
            throw new NotImplementedException("The ESIM4 (17) and ESIM022 (18) device windows");
        }

        public void UpdateDevText()
        {
            throw new NotImplementedException("The ESIM4 (17) and ESIM022 (18) device windows");
        }

        public void SetDevClock(string Year, string Month, string Day, string Hour, string Minute)
        {
            throw new NotImplementedException("The ESIM4 (17) and ESIM022 (18) device windows");
        }
    }
}
