using System;

namespace NordaVex
{
    public partial class Form1
    {
        /// <summary>
        /// Load From Device of the user database: the selected page's database reads the
        /// device's records (found as UDatabaseSaveRecordsToDevice finds it).
        /// </summary>
        private unsafe void button37_Click(object sender, EventArgs e)
        {
            int i;
            UDatabase.UDatabaseManagement dbControl = null;

            for (i = 0; i < this.DatabaseRecordsList.Count; i++)
            {
                dbControl = (UDatabase.UDatabaseManagement)this.DatabaseRecordsList[i];
                if (dbControl.DeviceTipas == buf99->DeviceConnected[this.SelectedDevicePage].deviceId &&
                    dbControl.ConnectionId == this.SelectedDevicePage)
                {
                    dbControl.ReadFromDevice();
                    break;
                }
            }
        }
    }
}
