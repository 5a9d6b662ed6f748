using System;

namespace NordaVex
{
    /// <summary>
    /// Form1 methods that the existing code calls and that issue #10 writes; until then each
    /// throws NotImplementedException with the title.
    /// </summary>
    public partial class Form1
    {














        public void SaveOutControlsSettings()
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }

        public void LoadSecurityPanelSettings()
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }

        public void SecurityPanelWindow(bool show, int deviceType)
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }

        public void OutControlsWindow(bool show)
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }

        public void LoadOutControlsSettings(int hwVersion)
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }
    }
}
