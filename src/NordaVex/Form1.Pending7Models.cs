using System;

namespace NordaVex
{
    /// <summary>
    /// The model read and pack entry points that HidReadConfig and main_write_settings (issue #7) call
    /// and the code does not have: *_VarOut(version) fills the page from the image at buf99 whose length
    /// is at page+20560 (as e252_VarOut does); *_VarIn(version) packs the page into buf99+20480 and
    /// returns the image length. Each throws NotImplementedException with the title of the issue that
    /// writes it.
    /// </summary>
    public partial class Form1
    {
        public uint epir868_VarIn(uint VertionIndex)
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public uint epirw_VarIn(uint VertionIndex)
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }















        public int et082_VarOut(uint VertionIndex)
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }

        public uint et082_VarIn(uint VertionIndex)
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }

        public int et083_VarOut(uint VertionIndex)
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }
    }
}
