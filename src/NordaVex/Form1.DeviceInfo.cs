using System;

namespace NordaVex
{
    /// <summary>
    /// The device information of a page: the module texts GetDeviceInfo reads (11 slots of 10
    /// bytes from page +29286) and the output control on its detail page.
    /// </summary>
    public partial class Form1
    {
        /// <summary>Forgets the page's device information and shows it gone in the info window.</summary>
        public unsafe void ResetDeviceInfo(int connectionId)
        {
            Module1.memset((byte*)buf99 + 163956 + connectionId * 29484 + 29286, 0, 110);
            RenewDeviceInfoWindow(connectionId);
        }

        /// <summary>Makes controlSlot the active control and shows its setting (column 25) in comboBox49.</summary>
        public void ShowControlInfo(int controlSlot)
        {
            int loading = LoadingControls;
            ActiveControlSlot = controlSlot;
            LoadingControls = 1;
            try
            {
                comboBox49.Text = dataTable8.Rows[controlSlot][25].ToString();
            }
            finally
            {
                LoadingControls = loading;
            }
        }
    }
}
