using System;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// Device firmware update of the ePIR3 on USB: the FwUpdateManager window (controlsList key 5)
    /// and the configuration image it backs up and restores.
    /// </summary>
    public partial class Form1
    {
        /// <summary>Shows the firmware manager, creating it under key 5 the first time.</summary>
        public void ShowFwUpdateManager()
        {
            if (!controlsList.ContainsKey((int)ControlsTag.FwUpdateManager))
            {
                controlsList.Add((int)ControlsTag.FwUpdateManager, new FwUpdateManager(this));
            }
            ((FwUpdateManager)controlsList[(int)ControlsTag.FwUpdateManager]).Show();
        }

        private void checkFirmwareUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowFwUpdateManager();
        }

        /// <summary>
        /// The reflash step the USB page is in (HidFirmwareIsReflashingStateId): 1 the restored
        /// configuration is being written, 3 the device asked for its password after the install.
        /// </summary>
        public void FirmwareReflashState(int state)
        {
            HidFirmwareIsReflashingStateId = state;
        }

        /// <summary>The ePIR3 write path of main_write_settings: the page packed into buf99+20480.</summary>
        public uint epir3_VarIn(uint VertionIndex)
        {
            return (uint)PutConfig_pir3(VertionIndex);
        }
    }
}
