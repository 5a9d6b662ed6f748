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
    /// (Form1.ET082*Save.cs) write ConfigET082 at the offsets the ET083 fills (Form1.ET083SystemFill.cs, Form1.ET083FillAndSystemSave.cs) read in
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
            SecET083_SystemGSMSettings();
            SecET083_GPRS_CSDsettings();
            SkyriuAtvaizdavimas();
        }

        /// <summary>The text of a field of size bytes at p, up to its NUL.</summary>
        private static unsafe string ET08xText(sbyte* p, int size)
        {
            return new string(p, 0, size).Split('\0')[0];
        }

        /// <summary>The protocol box's text for the byte the LAN save writes from it.</summary>
        private static string ET08xProtocol(sbyte protocol)
        {
            return protocol >= 1 && protocol <= 3 ? new[] { "Kronos", "EGR100", "SIA IP" }[protocol - 1] : "";
        }

        /// <summary>
        /// The GSM settings page from ConfigET083, the inverse of SecET083_SystemGSMSettingsSAVE
        /// (Form1.ET083FillAndSystemSave.cs): the SMS phones, textBox539 and the selected GSM profile's values.
        /// comboBox98 lists the values 0 and 1 of its byte.
        /// </summary>
        private unsafe void SecET083_SystemGSMSettings()
        {
            SplitToBoxes(ET08xText(ConfigET083->glob.smsPhone1, 24), textBox612, textBox614, textBox616);
            SplitToBoxes(ET08xText(ConfigET083->glob.smsPhone2, 24), textBox613, textBox615, textBox617);
            textBox539.Text = ConfigET083->glob.ejectout_disarming_time.ToString();
            ET083GSMProfile* profile = ConfigET083->glob.GSMProfiles + ConfigET083->glob.GSMProfile;
            comboBox145.Text = (profile->gsmProviderCountryCode * 20).ToString();
            comboBox146.Text = (profile->gsmProviderId * 20).ToString();
            comboBox148.Text = (profile->gsmPlmId * 20).ToString();
            comboBox147.Text = (profile->gsmSystemId * 20).ToString();
            comboBox150.Text = (profile->gsmProviderCountryCode2g * 20).ToString();
            comboBox149.Text = (profile->gsmProviderId2g * 20).ToString();
            comboBox153.Text = (profile->knoksSignalRssi2G * 10).ToString();
            comboBox152.Text = (profile->knoksTimeOfWork4G / 16).ToString();
            comboBox151.Text = (profile->knoksTimeOfWork2G / 16).ToString();
            comboBox155.Text = (profile->knoksSignalRssi4G * 10).ToString();
            comboBox154.Text = (profile->knoksSignalRssi5G * 10).ToString();
            if (comboBox98.Items.Count == 0)
            {
                comboBox98.Items.AddRange(new object[] { "0", "1" });
            }
            int dependent = ConfigET083->glob.gsmProfileDependent;
            comboBox98.SelectedIndex = dependent >= 0 && dependent < 2 ? dependent : -1;
        }

        /// <summary>
        /// The IP/CSD LAN settings page from ConfigET083, the inverse of SecET083_GPRS_CSDsettingsSAVE
        /// (Form1.ET083GprsInOutSave.cs) at its offsets; each protocol's radio button is checked for connection type 0.
        /// </summary>
        private unsafe void SecET083_GPRS_CSDsettings()
        {
            sbyte* c = (sbyte*)ConfigET083;
            checkBox54.Checked = c[0x11c5] != 0;
            textBox352.Text = (byte)c[3589] + "." + (byte)c[0xe06] + "." + (byte)c[0xe07] + "." + (byte)c[0xe08];
            textBox351.Text = (*(int*)(c + 0xe14)).ToString();
            textBox375.Text = (*(short*)(c + 0xfee)).ToString();
            comboBox48.SelectedIndex = c[0x10f0] == 0 ? 0 : 1;
            comboBox65.SelectedIndex = c[0x1144] == 0 ? 0 : 1;
            comboBox66.SelectedIndex = c[0x1198] == 0 ? 0 : 1;
            textBox347.Text = ET08xText(c + 0xbc1, 32);
            textBox346.Text = ET08xText(c + 0xbe1, 32);
            textBox345.Text = ET08xText(c + 0xc01, 32);
            textBox342.Text = ET08xText(c + 0xba1, 16);
            textBox341.Text = ET08xText(c + 0xbb1, 16);
            textBox344.Text = ET08xText(c + 0x10a0, 64);
            textBox343.Text = (*(int*)(c + 0x10e0)).ToString();
            textBox350.Text = (*(int*)(c + 0x10e8)).ToString();
            textBox349.Text = (*(int*)(c + 0x10ec)).ToString();
            comboBox143.Text = ET08xProtocol(c[0x10e5]);
            radioButton3.Checked = c[0x10e4] == 0;
            radioButton2.Checked = c[0x10e4] != 0;
            comboBox144.Text = ET08xProtocol(c[0x1139]);
            radioButton5.Checked = c[0x1138] == 0;
            radioButton4.Checked = c[0x1138] != 0;
            textBox626.Text = ET08xText(c + 0x10f4, 64);
            textBox640.Text = (*(int*)(c + 0x1134)).ToString();
            textBox627.Text = (*(int*)(c + 0x113c)).ToString();
            textBox624.Text = (*(int*)(c + 0x1140)).ToString();
            comboBox171.Text = ET08xProtocol(c[0x118d]);
            radioButton9.Checked = c[0x118c] == 0;
            radioButton6.Checked = c[0x118c] != 0;
            textBox636.Text = ET08xText(c + 0x1148, 64);
            textBox641.Text = (*(int*)(c + 0x1188)).ToString();
            textBox637.Text = (*(int*)(c + 0x1190)).ToString();
            textBox625.Text = (*(int*)(c + 0x1194)).ToString();
            textBox378.Text = ET08xText(c + 0xff6, 7);
            textBox379.Text = ET08xText(c + 0xffd, 7);
            // The save keeps the key when the box holds no 16 characters (32 hex digits).
            textBox380.Text = ET08xText(c + 0x1004, 17);
            checkBox332.Checked = c[0xff5] != 0;
            radioButton92.Checked = c[0x1020] != 0;
            checkBox246.Checked = c[0x1015] != 0;
            SplitToBoxes(ET08xText(c + 0x1016, 10), textBox11, textBox10, textBox9);
            checkBox164.Checked = c[0x1560] != 0;
            textBox182.Text = ET08xText(c + 0xfb5, 15);
            textBox183.Text = ET08xText(c + 0xfc5, 15);
            textBox521.Text = ET08xText(c + 0xfa5, 15);
            textBox524.Text = c[0xfd8].ToString();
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
        /// The GSM and LAN settings that the ET082 saves write where the ET083 fills above (which
        /// ET08xShowConfig runs on the same bytes) do not read them: the SMS phones at 4057/4067
        /// (SecET082_SystemGSMSettingsSAVE) and radioButton143 at 4324 (SecET082_GPRS_CSDsettingsSAVE).
        /// </summary>
        private unsafe void SecET082_GPRS_CSDsettings()
        {
            SplitToBoxes(ET08xText((sbyte*)ConfigET082 + 4057, 10), textBox612, textBox614, textBox616);
            SplitToBoxes(ET08xText((sbyte*)ConfigET082 + 4067, 10), textBox613, textBox615, textBox617);
            radioButton143.Checked = ConfigET082->GPRS_CONN_TYPE == 0;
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
