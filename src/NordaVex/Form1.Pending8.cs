using System;

namespace NordaVex
{
    /// <summary>
    /// Form1 methods that the existing code calls and that issue #8 writes; until then each
    /// throws NotImplementedException with the title.
    /// </summary>
    public partial class Form1
    {
        public void sencit_pradzia()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void UpdateText_epir()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }
    }
}
