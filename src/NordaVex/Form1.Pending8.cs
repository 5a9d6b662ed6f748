using System;

namespace NordaVex
{
    /// <summary>
    /// Form1 methods that the existing code calls and that issue #8 writes; until then each
    /// throws NotImplementedException with the title.
    /// </summary>
    public partial class Form1
    {
        public void Sec868_MainSettings()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_Management()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_ZonesOnBoard()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_ZonesWireless()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_ZonesVirtual()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_OutputsWireless()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_Keyfobs()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_MSSettings()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_Scheduler()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_System()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_Keyboards()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_SmartSecurity()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_Wireless()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_ManagementSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_ZonesOnBoardSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_ZonesWirelessSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_ZonesVirtualSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_OutputsWirelessSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_WirelessSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_KeyfobsSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_MSSettingsSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_SchedulerSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_SystemSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_KeyboardsSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_SmartSecuritySAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void epir868_RefreshValues3()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void epir868_RefreshValues4()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void epir868_RefreshValues5()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void epir868_RefreshValues6()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void epir868_RefreshValues7()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void epir868_RefreshValues7SM()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void epir868_RefreshValues7SM_v2()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void epir868_RefreshValues8()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void epir868_RefreshValues8SM()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void sencit_pradzia()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void UpdateText_epir()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void main_write_settings()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }
    }
}
