using System;
using System.Data;

namespace NordaVex
{
    public partial class Form1
    {
        private System.Windows.Forms.CheckBox checkBox152;
        private System.Windows.Forms.TabControl tabControl21;
        private System.Windows.Forms.TabPage tabPage89;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.RadioButton radioButton61;
        private System.Windows.Forms.RadioButton radioButton60;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserNameT26;
        private System.Windows.Forms.DataGridViewComboBoxColumn partitionDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Part1dTgrid26;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Part2dTgrid26;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Part3dTgrid26;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Part4dTgrid26;
        private System.Windows.Forms.CheckBox checkBox55;
        private System.Windows.Forms.CheckBox checkBox56;
        private System.Windows.Forms.CheckBox checkBox57;
        private System.Windows.Forms.CheckBox checkBox60;
        private System.Windows.Forms.CheckBox checkBox61;
        private System.Windows.Forms.CheckBox checkBox62;
        private System.Windows.Forms.CheckBox checkBox63;
        private System.Windows.Forms.CheckBox checkBox64;
        private System.Windows.Forms.CheckBox checkBox65;
        private System.Windows.Forms.CheckBox checkBox67;
        private System.Windows.Forms.CheckBox checkBox75;
        private System.Windows.Forms.CheckBox checkBox82;
        private System.Windows.Forms.CheckBox checkBox87;
        private System.Windows.Forms.CheckBox checkBox88;
        private System.Windows.Forms.CheckBox checkBox89;
        private System.Windows.Forms.CheckBox checkBox90;
        private System.Windows.Forms.CheckBox checkBox504;
        private System.Windows.Forms.CheckBox checkBox505;
        private System.Windows.Forms.CheckBox checkBox506;
        private System.Windows.Forms.CheckBox checkBox507;
        private System.Data.DataTable dataTable26;
        private System.Windows.Forms.DataGridView dataGridView34;
        private System.Data.DataTable dataTableTrEKB2;
        private System.Windows.Forms.DataGridView dataGridView18;
        private System.Data.DataTable dataTable27;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Remove;
        private System.Windows.Forms.DataGridView dataGridView38;
        private System.Windows.Forms.CheckBox checkBox74;
        private System.Windows.Forms.PictureBox pictureBox53;
        private System.Windows.Forms.Label label337;
        private System.Data.DataTable dataTable5;
        private System.Windows.Forms.ComboBox comboBox72;
        private System.Windows.Forms.ComboBox comboBox73;
        private System.Windows.Forms.ComboBox comboBox74;
        private System.Windows.Forms.ComboBox comboBox75;
        private System.Windows.Forms.ComboBox comboBox109;
        private System.Windows.Forms.ComboBox comboBox108;
        private System.Windows.Forms.TextBox textBox353;
        private System.Windows.Forms.CheckBox checkBox316;

        // S364 Variables
        public string partition0, partition1, partition2, partition3;
        public string wirelessAntennaFailed_str, ACloss_str, BatteryFailedEvent_str, BatteryDeadOrMissing_str, TamperTrouble_str;
        public string LowBatteryTrouble_str, BellFailed_str, TimeNotSet_str;
        public string GSMfailed_str, GSMantennaFailed_str;
        public string SecondPassHID;
        public int FlLoadingConfig;
        public string[] ToolStrings = new string[415];

        // S364 Control tab
        public void Sec364_Control()
        {
            E364ControlTableUpdate();
        }

        // S364 Wireless tab
        public unsafe void Sec364_Wireless()
        {
            int machine = buf99->devices[SelectedDevicePage].verNr;
            textBox353.Text = Config364->TamperOutputSec.ToString();
            textBox353.Enabled = false;
            pictureBox53.Visible = true;
            E364RFlistRefresh();
            LoadLightSensorSettings(SelectedDevicePage, 14);
            if (machine >= 6)
            {
                if (Config364->Play_End_Alarm != 0) checkBox74.Checked = true; else checkBox74.Checked = false;
            }
            if (machine >= 15)
            {
                checkBox152.Visible = true;
                if ((Config364->Siren_Arm_Disarm & 1) != 0) checkBox152.Checked = true; else checkBox152.Checked = false;
            }
            else
            {
                checkBox152.Visible = false;
            }
        }

        // S364 Keyboards tab
        public unsafe void Sec364_Keyboards()
        {
            int machine = buf99->devices[SelectedDevicePage].verNr;
            if (machine >= 9)
            {
                groupBox24.Visible = true;
                if ((Config364->Logic_Code_Transmission1 & (1 << 2)) != 0)
                {
                    radioButton61.Checked = true;
                }
                else
                {
                    radioButton60.Checked = true;
                }
            }
            else
            {
                groupBox24.Visible = false;
            }

            comboBox108.Items.Clear();
            comboBox109.Items.Clear();
            comboBox108.Items.Add("N/A");
            comboBox109.Items.Add("N/A");
            if (machine >= 9 && machine < 13)
            {
                comboBox108.Items.Add(label337.Text);
                comboBox109.Items.Add(label337.Text);
            }
            for (int i = 1; i < 10; i++)
            {
                comboBox108.Items.Add(ToolStrings[168] + (i + 1).ToString());
                comboBox109.Items.Add(ToolStrings[168] + (i + 1).ToString());
            }
            try
            {
                comboBox108.SelectedIndex = Config364->TSerialNumberSubGlobalETAACm;
                comboBox109.SelectedIndex = Config364->ExitSoundDuration;
            }
            catch (Exception)
            {
                comboBox108.SelectedIndex = 0;
                comboBox109.SelectedIndex = 0;
            }
            int deviceCount = 10;
            if (machine >= 3)
            {
                deviceCount = 30;
                partitionDataGridViewTextBoxColumn2.Visible = false;
                Part1dTgrid26.Visible = true;
                Part2dTgrid26.Visible = true;
                Part3dTgrid26.Visible = true;
                Part4dTgrid26.Visible = true;
                UserNameT26.Visible = true;
                if (machine >= 9)
                {
                    if (!groupBox19.Text.Contains(label337.Text))
                    {
                        groupBox19.Text = label337.Text + " / " + groupBox19.Text;
                    }
                    if (FlLoadingConfig == 0 && SelectedDevicePage == 0)
                    {
                        SecondPassHID = new string((sbyte*)&Config364->DeviceEKBZoneTypes[30]);
                    }
                }
                else
                {
                    if (groupBox19.Text.Contains(label337.Text))
                    {
                        groupBox19.Text = groupBox19.Text.Substring(groupBox19.Text.IndexOf("/") + 2);
                    }
                }
            }
            else
            {
                partitionDataGridViewTextBoxColumn2.Visible = true;
                Part1dTgrid26.Visible = false;
                Part2dTgrid26.Visible = false;
                Part3dTgrid26.Visible = false;
                Part4dTgrid26.Visible = false;
                UserNameT26.Visible = false;
                partitionDataGridViewTextBoxColumn2.Items.Clear();
                partitionDataGridViewTextBoxColumn2.Items.AddRange(new object[] { partition0, partition1 });
                if (groupBox19.Text.Contains(label337.Text))
                {
                    groupBox19.Text = groupBox19.Text.Substring(groupBox19.Text.IndexOf("/") + 2);
                }
            }
            if (Config364->ALREHKSBC_CMBPDC13 != 0)
            {
                checkBox316.Checked = true;
            }
            else
            {
                checkBox316.Checked = false;
            }
            dataTable26.Rows.Clear();
            for (int j = 0; j < deviceCount; j++)
            {
                try
                {
                    DataRow DR = dataTable26.NewRow();
                    dataTable26.Rows.Add(DR);
                    if (machine >= 9)
                    {
                        if (j == 0)
                        {
                            dataTable26.Rows[j][0] = label337.Text;
                        }
                        else
                        {
                            dataTable26.Rows[j][0] = ToolStrings[168] + (j + 1).ToString();
                        }
                    }
                    else
                    {
                        dataTable26.Rows[j][0] = ToolStrings[168] + (j + 1).ToString();
                    }
                    dataTable26.Rows[j][1] = new string((sbyte*)&Config364->Zone_Name[j] + 17);
                    if (machine >= 3)
                    {
                        ZoneNameUnicode((sbyte*)&Config364->Zone_Name[j]);
                        dataTable26.Rows[j][7] = new string((char*)&(buf99->bytes[0].m_Devicemachine0));
                    }
                    if (machine < 3)
                    {
                        if (Config364->Partition1Enable != 0) dataTable26.Rows[j][2] = partition1;
                        else dataTable26.Rows[j][2] = partition0;
                    }
                    else
                    {
                        if ((Config364->Zone_Partition_Selection[j] & (1 << 0)) != 0) dataTable26.Rows[j][3] = true; else dataTable26.Rows[j][3] = false;
                        if ((Config364->Zone_Partition_Selection[j] & (1 << 1)) != 0) dataTable26.Rows[j][4] = true; else dataTable26.Rows[j][4] = false;
                        if ((Config364->Zone_Partition_Selection[j] & (1 << 2)) != 0) dataTable26.Rows[j][5] = true; else dataTable26.Rows[j][5] = false;
                        if ((Config364->Zone_Partition_Selection[j] & (1 << 3)) != 0) dataTable26.Rows[j][6] = true; else dataTable26.Rows[j][6] = false;
                    }
                }
                catch (Exception err) { ErrorToFile(err.Message + ": " + err.StackTrace); }
            }
            RedrawUserCodesItems();
            if (dataGridView34.Created)
            {
                dataGridView34.Columns[0].Width++;
                dataGridView34.Columns[0].Width--;
                dataGridView34.Controls[1].Enabled = true;
                dataGridView34.Controls[0].Enabled = true;
            }
            if (machine >= 9)
            {
                if ((Config364->TMR_CMDMBPMIP_DKWGSCMI00 & 0x01) != 0) checkBox60.Checked = true; else checkBox60.Checked = false;
                if ((Config364->TMR_CMDMBPMIP_DKWGSCMI00 & 0x02) != 0) checkBox57.Checked = true; else checkBox57.Checked = false;
                if ((Config364->TMR_CMDMBPMIP_DKWGSCMI00 & 0x04) != 0) checkBox56.Checked = true; else checkBox56.Checked = false;
                if ((Config364->TMR_CMDMBPMIP_DKWGSCMI00 & 0x08) != 0) checkBox55.Checked = true; else checkBox55.Checked = false;

                if ((Config364->TMR_CMDMBPMIP_DKWGSCMI01 & 0x01) != 0) checkBox64.Checked = true; else checkBox64.Checked = false;
                if ((Config364->TMR_CMDMBPMIP_DKWGSCMI01 & 0x02) != 0) checkBox63.Checked = true; else checkBox63.Checked = false;
                if ((Config364->TMR_CMDMBPMIP_DKWGSCMI01 & 0x04) != 0) checkBox62.Checked = true; else checkBox62.Checked = false;
                if ((Config364->TMR_CMDMBPMIP_DKWGSCMI01 & 0x08) != 0) checkBox61.Checked = true; else checkBox61.Checked = false;

                if ((Config364->TMR_CMDMBPMIP_DKWGSCMI02 & 0x01) != 0) checkBox82.Checked = true; else checkBox82.Checked = false;
                if ((Config364->TMR_CMDMBPMIP_DKWGSCMI02 & 0x02) != 0) checkBox75.Checked = true; else checkBox75.Checked = false;
                if ((Config364->TMR_CMDMBPMIP_DKWGSCMI02 & 0x04) != 0) checkBox67.Checked = true; else checkBox67.Checked = false;
                if ((Config364->TMR_CMDMBPMIP_DKWGSCMI02 & 0x08) != 0) checkBox65.Checked = true; else checkBox65.Checked = false;

                if ((Config364->TMR_CMDMBPMIP_DKWGSCMI03 & 0x01) != 0) checkBox90.Checked = true; else checkBox90.Checked = false;
                if ((Config364->TMR_CMDMBPMIP_DKWGSCMI03 & 0x02) != 0) checkBox89.Checked = true; else checkBox89.Checked = false;
                if ((Config364->TMR_CMDMBPMIP_DKWGSCMI03 & 0x04) != 0) checkBox88.Checked = true; else checkBox88.Checked = false;
                if ((Config364->TMR_CMDMBPMIP_DKWGSCMI03 & 0x08) != 0) checkBox87.Checked = true; else checkBox87.Checked = false;
            }
            try
            {
                comboBox72.Items.Clear();
                comboBox72.Items.AddRange(new object[] { partition0, partition1, partition2, partition3 });
                comboBox73.Items.Clear();
                comboBox73.Items.AddRange(new object[] { partition0, partition1, partition2, partition3 });
                comboBox74.Items.Clear();
                comboBox74.Items.AddRange(new object[] { partition0, partition1, partition2, partition3 });
                comboBox75.Items.Clear();
                comboBox75.Items.AddRange(new object[] { partition0, partition1, partition2, partition3 });
                comboBox72.SelectedIndex = Config364->TSerSSubGlobalETAACm;
                comboBox73.SelectedIndex = Config364->TSerialNumberSerGlobalETAACm;
                comboBox74.SelectedIndex = Config364->AutoArmStatusMin;
                comboBox75.SelectedIndex = Config364->WorkStatus;
            }
            catch (Exception err)
            {
                ErrorToFile(err.Message + ": " + err.StackTrace);
                comboBox72.SelectedIndex = 0;
                comboBox73.SelectedIndex = 0;
                comboBox74.SelectedIndex = 0;
                comboBox75.SelectedIndex = 0;
            }
            if ((Config364->FADeviceFlags1 & (1 << 0)) != 0) checkBox504.Checked = true; else checkBox504.Checked = false;
            if ((Config364->FADeviceFlags1 & (1 << 1)) != 0) checkBox505.Checked = true; else checkBox505.Checked = false;
            if ((Config364->FADeviceFlags1 & (1 << 2)) != 0) checkBox506.Checked = true; else checkBox506.Checked = false;
            if ((Config364->FADeviceFlags1 & (1 << 3)) != 0) checkBox507.Checked = true; else checkBox507.Checked = false;
            if (machine != 0)
            {
                if (!tabControl21.Controls.Contains(tabPage89)) tabControl21.Controls.Add(tabPage89);
                try
                {
                    int countEvents = 0;
                    string[] listEvents = new string[50];
                    listEvents[countEvents++] = ACloss_str;
                    listEvents[countEvents++] = LowBatteryTrouble_str;
                    listEvents[countEvents++] = BatteryDeadOrMissing_str;
                    listEvents[countEvents++] = BatteryFailedEvent_str;
                    listEvents[countEvents++] = BellFailed_str;
                    if (machine >= 15)
                    {
                        listEvents[countEvents++] = ToolStrings[352];
                    }
                    listEvents[countEvents++] = TamperTrouble_str;
                    listEvents[countEvents++] = TimeNotSet_str;
                    if (buf99->m_DevicemachineETAA[SelectedDevicePage * 742 + 44] == 0)
                    {
                        listEvents[countEvents++] = GSMfailed_str;
                        listEvents[countEvents++] = GSMantennaFailed_str;
                    }
                    listEvents[countEvents++] = wirelessAntennaFailed_str;
                    dataTableTrEKB2.Clear();
                    for (int i = 0; i < countEvents; i++)
                    {
                        DataRow DR = dataTableTrEKB2.NewRow();
                        dataTableTrEKB2.Rows.Add(DR);
                        dataTableTrEKB2.Rows[i][0] = listEvents[i];
                    }
                }
                catch (Exception err) { ErrorToFile(err.Message + ": " + err.StackTrace); }
                int CountRFHwEvents = dataTableTrEKB2.Rows.Count;
                if ((machine == 8 && buf99->m_DevicemachineETAA[SelectedDevicePage * 742 + 50] != 0) || machine >= 9)
                {
                    DataRow DR = dataTableTrEKB2.NewRow();
                    dataTableTrEKB2.Rows.Add(DR);
                    dataTableTrEKB2.Rows[CountRFHwEvents][0] = ToolStrings[56];
                    CountRFHwEvents++;
                }
                if ((machine == 8 && buf99->m_DevicemachineETAA[SelectedDevicePage * 742 + 50] != 0) || (machine > 8 && machine < 13))
                {
                    DataRow DR = dataTableTrEKB2.NewRow();
                    dataTableTrEKB2.Rows.Add(DR);
                    dataTableTrEKB2.Rows[CountRFHwEvents][0] = ToolStrings[57];
                    CountRFHwEvents++;
                }
                if (machine >= 13)
                {
                    DataRow DR = dataTableTrEKB2.NewRow();
                    dataTableTrEKB2.Rows.Add(DR);
                    dataTableTrEKB2.Rows[CountRFHwEvents][0] = ToolStrings[250];
                    CountRFHwEvents++;
                    DataRow DR2 = dataTableTrEKB2.NewRow();
                    dataTableTrEKB2.Rows.Add(DR2);
                    dataTableTrEKB2.Rows[CountRFHwEvents][0] = ToolStrings[253];
                    CountRFHwEvents++;
                    DataRow DR3 = dataTableTrEKB2.NewRow();
                    dataTableTrEKB2.Rows.Add(DR3);
                    dataTableTrEKB2.Rows[CountRFHwEvents][0] = ToolStrings[252];
                    CountRFHwEvents++;
                }
                if (machine >= 17 && buf99->m_DevicemachineETAA[SelectedDevicePage * 742 + 44] == 0)
                {
                    DataRow DR = dataTableTrEKB2.NewRow();
                    dataTableTrEKB2.Rows.Add(DR);
                    dataTableTrEKB2.Rows[CountRFHwEvents][0] = ToolStrings[350];
                    CountRFHwEvents++;
                }

                int buf = 0;
                for (int i = 0; i < dataTableTrEKB2.Rows.Count; i++)
                {
                    if (buf == 5)
                    {
                        if (machine < 15) buf++;
                    }
                    else if (buf == 8)
                    {
                        if (buf99->m_DevicemachineETAA[SelectedDevicePage * 742 + 44] == 0) buf++;
                        else buf += 3;
                    }
                    else if (buf == 13)
                    {
                        if (machine >= 13) buf++;
                    }
                    else if (buf == 17)
                    {
                        if (machine >= 17 && buf99->m_DevicemachineETAA[SelectedDevicePage * 742 + 44] != 0) buf++;
                    }
                    if ((Config364->Lost_Siren_Siren_TAMPER_Status_2 & (1 << buf)) != 0)
                    {
                        dataTableTrEKB2.Rows[i][1] = true;
                    }
                    else
                    {
                        dataTableTrEKB2.Rows[i][1] = false;
                    }
                    buf++;
                }
                if (dataGridView18.Created)
                {
                    dataGridView18.Columns[0].Width++;
                    dataGridView18.Columns[0].Width--;
                    dataGridView18.Controls[1].Enabled = true;
                    dataGridView18.Controls[0].Enabled = true;
                }
            }
            else
            {
                if (tabControl21.Controls.Contains(tabPage89)) tabControl21.Controls.Remove(tabPage89);
            }
        }

        // S364 Rf keyboards tab
        public unsafe void Sec364_RFkeyboards()
        {
            int id = buf99->m_DevicemachineETAA[SelectedDevicePage];
            int Qty = 0; string TmpKeybId;
            for (int i = 0; i < dataGridView38.RowCount; i++)
            {
                TmpKeybId = dataTable27.Rows[i][0].ToString();
                for (int j = 0; j < dataTable5.Rows.Count; j++)
                {
                    if (TmpKeybId == dataTable5.Rows[j][0].ToString())
                    {
                        IntPtr KeybId = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(dataTable5.Rows[j][1].ToString());
                        sbyte* P2 = (sbyte*)KeybId.ToPointer();
                        Qty = (Module1.atoi((sbyte*)P2 + 1) - 1);
                        System.Runtime.InteropServices.Marshal.FreeHGlobal(KeybId);
                        int buf = Config364->WRESDCG2_MBPI1_SERTYP00CNTFG[Qty * 64 + 58];
                        if (buf >= 0 && buf < 4)
                        {
                            if (((sbyte*)(&Config364->TExitDelay1))[0 + buf] == 1) dataTable27.Rows[i][4] = partition1;
                            else dataTable27.Rows[i][4] = partition0;
                        }
                        break;
                    }
                }
            }
        }

        // S364 Keyfobs tab: the keyfob window (LoadEWKParams), as for the 264 and 868
        public void Sec364_Keyfobs()
        {
            LoadEWKParams(SelectedDevicePage, 14);
        }
    }
}
