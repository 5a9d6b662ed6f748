using System;

namespace NordaVex
{
    /// <summary>
    /// Form1 methods that the existing code calls and that issue #8 writes; until then each
    /// throws NotImplementedException with the title.
    /// </summary>
    public partial class Form1
    {
        public int epirw_RefreshValuesC1()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epirw_RefreshValuesC2()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epirw_RefreshValuesC3()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epirw_RefreshValuesC4()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epir3_RefreshValuesC1()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epir3_RefreshValuesC2()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epir3_RefreshValuesC3()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epir3_RefreshValuesC4()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epir3_RefreshValuesC5()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epir3_RefreshValuesC6()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epir3_RefreshValuesC7()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epir3_RefreshValuesC8()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epir3_RefreshValuesC9()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epir3_RefreshValuesC10()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epir3_RefreshValuesC11()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void sencit_pradzia()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int sencit_RefreshValues1()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int sencit_RefreshValues2()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int sencit_RefreshValues3()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int sencit_RefreshValues4()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int sencit_RefreshValues5()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868W_ZonesVirtual()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void RFzonesRefreshSC()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void RFzonesSaveSC()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void AddVirtualZ868W()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void AddVirtualZPir3()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void DeleteVirtualZ868W()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void DeleteVirtualZPir3()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void SaveVirtualZ868W()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void UpdateText_epir()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }
    }
}
