using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// Read and write entry points of ET082 (15) and ET083 (22), as et08_RefreshValuesC* and
    /// et08_RenewVariablesC* are for ET08: the image at buf99 (its length at page+20560) goes to
    /// the model's block and the page is filled; writing saves the page into the block.
    /// ET082 and ET083 share one page (tabControl5, as ET08) and one block layout: the ET082 SAVE methods
    /// (Form1.29-31) write ConfigET082 at the offsets the ET083 fills (Form1.32/33) read in
    /// ConfigET083.
    /// ET083 writes by its parameter list: the device names its parameters (ids and sizes, with
    /// the packet format and key at page+29476/+29480) before it sends the image, and the items
    /// then hold the device's values, so that only the fields changed on the page are modified.
    /// </summary>
    public partial class Form1
    {
        private const int ET082ImageLength = 5380;
        private const int ET083ImageLength = 5748;

        /// <summary>
        /// Checks the image length of the selected page against the model's size; shows the
        /// code's "corrupted structure" message when it differs.
        /// </summary>
        private unsafe bool ET08xImageIs(int length)
        {
            if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20560) != length)
            {
                MessageBox.Show(this.corruptedStructure_str + string.Format(" ({0})", length), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        private void ET08xShowConfig()
        {
            SecET083_SystemSettings();
            SecET083_SystemParameters();
            SecET083_SMSsettings();
            SecET083_InOutSettings();
            SecET083_CallSettings();
            SkyriuAtvaizdavimas();
        }

        public unsafe int et082_VarOut(uint VertionIndex)
        {
            if (!ET08xImageIs(ET082ImageLength))
            {
                return 1;
            }
            CopyBytes((byte*)ConfigET082, (byte*)buf99, ET082ImageLength);
            // The shared page's fills read ConfigET083.
            CopyBytes((byte*)ConfigET083, (byte*)ConfigET082, ET082ImageLength);
            ET08xShowConfig();
            SecET082_GPRS_CSDsettings();
            return 0;
        }

        /// <summary>
        /// The GPRS/CSD (LAN) settings page from ConfigET082, the controls SecET08_GPRS_CSD_settings
        /// shows for ET08, at the members SecET082_GPRS_CSDsettingsSAVE writes.
        /// </summary>
        private unsafe void SecET082_GPRS_CSDsettings()
        {
            textBox344.Text = new string(ConfigET082->Hub_IPP, 0, 35).Split('\0')[0];
            textBox347.Text = new string(ConfigET082->Exigo_CID, 0, 32).Split('\0')[0];
            textBox346.Text = new string(ConfigET082->Exigo_email, 0, 32).Split('\0')[0];
            textBox345.Text = new string(ConfigET082->Exigo_FTP, 0, 32).Split('\0')[0];
            textBox342.Text = new string(ConfigET082->Exigo_USER, 0, 16).Split('\0')[0];
            textBox341.Text = new string(ConfigET082->Exigo_PASS, 0, 16).Split('\0')[0];
            textBox343.Text = ConfigET082->ServerPortas.ToString();
            textBox350.Text = ConfigET082->Hub_IP.ToString();
            textBox349.Text = ConfigET082->Hub_DevID.ToString();
            textBox352.Text = (byte)ConfigET082->deviceip1 + "." + (byte)ConfigET082->deviceip2 + "." + (byte)ConfigET082->deviceip3 + "." + (byte)ConfigET082->deviceip4;
            textBox351.Text = ConfigET082->netmask.ToString();
            textBox521.Text = new string(ConfigET082->BindingFamily, 0, 15).Split('\0')[0];
            textBox524.Text = ConfigET082->UPS_keep_time.ToString();
        }

        public unsafe uint et082_VarIn(uint VertionIndex)
        {
            // The system settings (Data Link Test) and SMS pages have one SAVE each,
            // SecET083_SystemSettingsSAVE and SecET083_SMSsettingsSAVE, into the shared layout in
            // ConfigET083 that their fills read; ConfigET082 takes the block from there before its
            // own SAVEs.
            SecET083_SystemSettingsSAVE();
            SecET083_SMSsettingsSAVE();
            CopyBytes((byte*)ConfigET082, (byte*)ConfigET083, ET082ImageLength);
            SecET082_SystemParametersSAVE();
            SecET082_SystemGSMSettingsSAVE();
            SecET082_GPRS_CSDsettingsSAVE();
            SecET082_InOutSettingsSAVE();
            SecET082_CallSettingsSAVE();
            CopyBytes((byte*)buf99 + 20480, (byte*)ConfigET082, ET082ImageLength);
            return ET082ImageLength;
        }

        public unsafe int et083_VarOut(uint VertionIndex)
        {
            if (!ET08xImageIs(ET083ImageLength))
            {
                return 1;
            }
            CopyBytes((byte*)ConfigET083, (byte*)buf99, ET083ImageLength);
            ET08xShowConfig();
            return 0;
        }

        /// <summary>
        /// "cfgparams:&lt;format&gt;:&lt;key&gt;:&lt;id&gt;=&lt;size&gt;,...": the device's
        /// parameter list. Its items are made anew, empty and unmodified.
        /// </summary>
        private unsafe void ET083ParamList(string data, Dictionary<uint, ParamItem> list, int connectionMode)
        {
            string[] fields = data.TrimEnd('\r', '\n').Split(':');
            byte* record = (byte*)buf99 + 163956 + connectionMode * 29484;
            *(int*)(record + 29476) = int.Parse(fields[1]);
            *(uint*)(record + 29480) = uint.Parse(fields[2]);
            list.Clear();
            foreach (string item in fields[3].Split(','))
            {
                string[] idSize = item.Split('=');
                list[uint.Parse(idSize[0])] = new ParamItem(uint.Parse(idSize[1]));
            }
        }

        /// <summary>After a read: the items take the device's values, which are no change.</summary>
        private void ET083ParamsFromConfig(Dictionary<uint, ParamItem> list, int connectionMode)
        {
            setET083ConfigStructToParams(list, connectionMode);
            foreach (ParamItem item in list.Values)
            {
                item.clearModified();
            }
        }
    }
}
