using System;
using System.Windows.Forms;

namespace NordaVex
{
    public partial class ESIM4_management : Form
    {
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

        public void DevParametersList()
        {
            throw new NotImplementedException("The ESIM4 (17) and ESIM022 (18) device windows");
        }

        public void DevCommandsList()
        {
            throw new NotImplementedException("The ESIM4 (17) and ESIM022 (18) device windows");
        }

        public string GetSMSPassword()
        {
            throw new NotImplementedException("The ESIM4 (17) and ESIM022 (18) device windows");
        }

        public void SetDevClock(string Year, string Month, string Day, string Hour, string Minute)
        {
            throw new NotImplementedException("The ESIM4 (17) and ESIM022 (18) device windows");
        }

        private void updatePeriodicTestSettings(sbyte period, sbyte time)
        {
            throw new NotImplementedException("The ESIM4 (17) and ESIM022 (18) device windows");
        }
    }
}
