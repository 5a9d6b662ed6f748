using System;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// ET082 security panel settings (Form1.SecurityPanelSettings).
    /// </summary>
    public class et082SecurityPanel : UserControl
    {
        public void PutTextTranslations(string[] texts)
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }
    }
}
