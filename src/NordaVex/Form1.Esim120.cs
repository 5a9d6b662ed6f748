using System;
using System.Data;

namespace NordaVex
{
    public partial class Form1
    {
        /// <summary>
        /// Fills the ESIM120's GPRS page from Config120: the inverse of Sec120_GprsSettingsSAVE
        /// (Form1.Esim120SaveEsim320Fill.cs), at its offsets and under its device-type gates (types 1 and 2 keep no
        /// block at 210 to 416; types 9 and up keep no SMS password, passwords, ports or timeout).
        /// The radio buttons follow the twin Sec110_GprsSettings.
        /// </summary>
        public unsafe void Sec120_GprsSettings()
        {
            int devType = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
            if (devType < 9)
            {
                textBox186.Text = new string((sbyte*)Config120 + 201);
            }
            textBox187.Text = new string((sbyte*)Config120 + 306);
            textBox188.Text = new string((sbyte*)Config120 + 338);
            textBox189.Text = new string((sbyte*)Config120 + 370);
            textBox196.Text = new string((sbyte*)Config120 + 274);
            textBox197.Text = new string((sbyte*)Config120 + 290);
            switch (devType)
            {
                case 1:
                case 2:
                    break;
                default:
                    if (devType < 9)
                    {
                        textBox190.Text = new string((sbyte*)Config120 + 210);
                        textBox191.Text = (*(int*)((byte*)Config120 + 403)).ToString();
                        textBox192.Text = (*(int*)((byte*)Config120 + 407)).ToString();
                        if (*((byte*)Config120 + 415) == 0)
                        {
                            radioButton46.Checked = true;
                        }
                        else
                        {
                            radioButton47.Checked = true;
                        }
                        if (*((byte*)Config120 + 402) == 0)
                        {
                            radioButton48.Checked = true;
                        }
                        else
                        {
                            radioButton49.Checked = true;
                        }
                        textBox193.Text = (*(int*)((byte*)Config120 + 411)).ToString();
                    }
                    SetBitFromCheckBox(checkBox203, (byte*)Config120 + 416, 0);
                    SetBitFromCheckBox(checkBox204, (byte*)Config120 + 416, 1);
                    SetBitFromCheckBox(checkBox205, (byte*)Config120 + 416, 2);
                    SetBitFromCheckBox(checkBox206, (byte*)Config120 + 416, 3);
                    SetBitFromCheckBox(checkBox207, (byte*)Config120 + 416, 4);
                    break;
            }
        }

        /// <summary>
        /// Fills the In/Out tab from Config120: the inverse of Sec120_InOutSettingsSAVE (Form1.Esim120SystemAndSave.cs),
        /// at its offsets and under its device-type gates (bits 0 to 2 of 759 for types 2, 5 and 10
        /// and up; the radio bytes 788 and 789 for types 7 and up). Controls are shown as the twin
        /// Sec320_InOutSettings shows them; the hundreds the save divides out are multiplied back.
        /// </summary>
        public unsafe void Sec120_InOutSettings()
        {
            int devType = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
            textBox162.Text = new string((sbyte*)Config120 + 0);
            textBox163.Text = new string((sbyte*)Config120 + 9);
            textBox164.Text = new string((sbyte*)Config120 + 18);

            comboBox60.Text = *((byte*)Config120 + 68) != 0 ? Enabled110_str : Disabled110_str;
            comboBox61.Text = *((byte*)Config120 + 69) != 0 ? Enabled110_str : Disabled110_str;
            comboBox62.Text = *((byte*)Config120 + 70) != 0 ? Enabled110_str : Disabled110_str;

            textBox159.Text = (*(int*)((byte*)Config120 + 48) * 100).ToString();
            textBox160.Text = (*(int*)((byte*)Config120 + 52) * 100).ToString();
            textBox161.Text = (*(int*)((byte*)Config120 + 56) * 100).ToString();

            if (devType == 2 || devType == 5 || devType >= 10)
            {
                checkBox77.Checked = (*((byte*)Config120 + 759) & 1) != 0;
                checkBox78.Checked = (*((byte*)Config120 + 759) & 2) != 0;
                checkBox79.Checked = (*((byte*)Config120 + 759) & 4) != 0;
            }

            textBox165.Text = new string((sbyte*)Config120 + 73);
            textBox367.Text = new string((sbyte*)Config120 + 85);
            // Only 8 is OFF; the save stores 0 for every other choice.
            comboBox63.Text = *((byte*)Config120 + 97) == 8 ? OFF110_str : ON110_str;
            comboBox110.Text = *((byte*)Config120 + 98) == 8 ? OFF110_str : ON110_str;

            textBox166.Text = (*(int*)((byte*)Config120 + 192)).ToString();
            textBox366.Text = (*(int*)((byte*)Config120 + 196)).ToString();

            // Bits 0 to 7 of the int at 468 run from checkBox315 down to checkBox308; those of the
            // int at 472 from checkBox300 up to checkBox307.
            int falling = *(int*)((byte*)Config120 + 468);
            checkBox315.Checked = (falling & (1 << 0)) != 0;
            checkBox314.Checked = (falling & (1 << 1)) != 0;
            checkBox313.Checked = (falling & (1 << 2)) != 0;
            checkBox312.Checked = (falling & (1 << 3)) != 0;
            checkBox311.Checked = (falling & (1 << 4)) != 0;
            checkBox310.Checked = (falling & (1 << 5)) != 0;
            checkBox309.Checked = (falling & (1 << 6)) != 0;
            checkBox308.Checked = (falling & (1 << 7)) != 0;
            int trigger = *(int*)((byte*)Config120 + 472);
            checkBox300.Checked = (trigger & (1 << 0)) != 0;
            checkBox301.Checked = (trigger & (1 << 1)) != 0;
            checkBox302.Checked = (trigger & (1 << 2)) != 0;
            checkBox303.Checked = (trigger & (1 << 3)) != 0;
            checkBox304.Checked = (trigger & (1 << 4)) != 0;
            checkBox305.Checked = (trigger & (1 << 5)) != 0;
            checkBox306.Checked = (trigger & (1 << 6)) != 0;
            checkBox307.Checked = (trigger & (1 << 7)) != 0;

            if (devType >= 7)
            {
                // The save stores 0 for radioButton33/radioButton42 and 1 otherwise; a byte other
                // than 0 or 1 leaves the buttons as they were, as in the twins.
                if (*((byte*)Config120 + 788) == 0)
                {
                    radioButton33.Checked = true;
                }
                else if (*((byte*)Config120 + 788) == 1)
                {
                    radioButton32.Checked = true;
                }
                if (*((byte*)Config120 + 789) == 0)
                {
                    radioButton42.Checked = true;
                }
                else if (*((byte*)Config120 + 789) == 1)
                {
                    radioButton43.Checked = true;
                }
            }
        }

        /// <summary>
        /// Fills the scheduler table from Config120: the inverse of Sec120_SchedulersSAVE, which
        /// reads its eight rows (8 entries of 5 bytes from 426: start hour, start minute, end hour,
        /// end minute, then bits 0 to 6 Monday to Sunday and bit 7 enabled), as the twin
        /// Sec320_Schedulers fills them.
        /// </summary>
        public unsafe void Sec120_Schedulers()
        {
            dataTable20.Clear();
            for (int i = 0; i < 8; i++)
            {
                byte* scheduler = (byte*)Config120 + 426 + i * 5;
                DataRow row = dataTable20.NewRow();
                dataTable20.Rows.Add(row);
                row[11] = (i + 1).ToString();
                for (int k = 0; k < 4; k++)
                {
                    row[k] = string.Format("{0:00}", scheduler[k]);
                }
                for (int bit = 0; bit < 7; bit++)
                {
                    if ((scheduler[4] & (1 << bit)) != 0)
                    {
                        row[4 + bit] = true;
                    }
                }
                if ((scheduler[4] & 0x80) != 0)
                {
                    row[12] = true;
                }
            }
            LoadingControls = 1;
            for (int k = 0; k < 8; k++)
            {
                try
                {
                    ShowSchedulersInfo110(k);
                }
                catch (Exception ex)
                {
                    ErrorToFile("Sec120_Schedulers: " + ex.Message);
                }
            }
            LoadingControls = 0;
        }

        /// <summary>
        /// Fills the ESIM120's main settings from Config120: the inverse of Sec120_MainSettingsSAVE
        /// (Form1.Esim120SystemAndSave.cs), at its offsets and under its device-type gate (type 4 keeps bits 0 to 4
        /// of 0x31A). Byte 0x65 tells what the SAVE kept: 1 the code "0000", 2 a code, 3 a code
        /// and the first number.
        /// </summary>
        public unsafe void Sec120_MainSettings()
        {
            int ModVers = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
            byte* cfg = (byte*)Config120;
            if (ModVers == 4)
            {
                SetBits(checkBox104, cfg[0x31A], 0);
                SetBits(checkBox105, cfg[0x31A], 1);
                SetBits(checkBox106, cfg[0x31A], 2);
                SetBits(checkBox107, cfg[0x31A], 3);
                SetBits(checkBox108, cfg[0x31A], 4);
            }
            bool from_zendatra = !label575.Visible;
            textBox157.Text = Tel010((sbyte*)cfg + 0x66, from_zendatra);
            textBox156.Text = Tel010((sbyte*)cfg + 0x75, from_zendatra);
            textBox155.Text = Tel010((sbyte*)cfg + 0x84, from_zendatra);
            textBox154.Text = Tel010((sbyte*)cfg + 0x93, from_zendatra);
            textBox153.Text = Tel010((sbyte*)cfg + 0xA2, from_zendatra);
            // 1 and 2 are the items "1" and "2", 3 the third ("both").
            SelectStoredIndex(comboBox111, cfg[0xB1] - 1);
            SelectStoredIndex(comboBox112, cfg[0xB2] - 1);
            SelectStoredIndex(comboBox113, cfg[0xB3] - 1);
            SelectStoredIndex(comboBox114, cfg[0xB4] - 1);
            SelectStoredIndex(comboBox115, cfg[0xB5] - 1);
            textBox158.Text = cfg[0x65] == 1 ? "0000" : new string((sbyte*)cfg + 0xB9);
            ShowTimeMode110((sbyte)cfg[0x63], (sbyte)cfg[0x64]);
            checkBox271.Checked = cfg[0x1A8] != 0;
            // Inverted: 0 stands for checked.
            checkBox520.Checked = cfg[0xB7] == 0;
            checkBox208.Checked = cfg[0x1A1] != 0;
            checkBox181.Checked = cfg[0xB8] != 0;
            SelectStoredIndex(comboBox125, cfg[0xBE]);
            checkBox180.Checked = cfg[0xC8] != 0;
            // Inverted: 0 stands for checked, 8 for unchecked.
            checkBox179.Checked = cfg[0xBF] == 0;
            checkBox182.Checked = cfg[0x1A9] != 0;
        }

        /// <summary>
        /// Fills the ESIM320's main settings from Config320: the inverse of Sec320_MainSettingsSAVE
        /// (Form1.Esim320Save.cs), on its named fields. Password_RequestType tells what the SAVE kept: 1
        /// the code "0000", 2 a code, 3 a code and the first number.
        /// </summary>
        public unsafe void Sec320_MainSettings()
        {
            bool isAcquirer = !label575.Visible;
            textBox157.Text = Tel010(Config320->Admin1, isAcquirer);
            textBox156.Text = Tel010(Config320->Admin2, isAcquirer);
            textBox155.Text = Tel010(Config320->Admin3, isAcquirer);
            textBox154.Text = Tel010(Config320->Admin4, isAcquirer);
            textBox153.Text = Tel010(Config320->Admin5, isAcquirer);
            // 1 and 2 are the items "1" and "2", 3 the third ("both").
            SelectStoredIndex(comboBox111, Config320->Admin1_Right - 1);
            SelectStoredIndex(comboBox112, Config320->Admin2_Right - 1);
            SelectStoredIndex(comboBox113, Config320->Admin3_Right - 1);
            SelectStoredIndex(comboBox114, Config320->Admin4_Right - 1);
            SelectStoredIndex(comboBox115, Config320->Admin5_Right - 1);
            textBox158.Text = Config320->Password_RequestType == 1 ? "0000" : new string(Config320->Password);
            ShowTimeMode110(Config320->AutoAlarmReportTimer_Enable, Config320->AutoAlarmReportTimer_Min);
            checkBox271.Checked = Config320->SMS_AlarmCountStatusReport121 != 0;
            // Inverted: 0 stands for checked.
            checkBox520.Checked = Config320->AutoFirmwareUpdate == 0;
            checkBox208.Checked = Config320->SMS_RejectReports != 0;
            checkBox181.Checked = Config320->LowBattery_HC_Enabled != 0;
            SelectStoredIndex(comboBox125, Config320->LowBattery_HC_SecDelay);
            checkBox180.Checked = Config320->LowBattery_HC_SendProSMS != 0;
            // Inverted: 0 stands for checked, 8 for unchecked.
            checkBox179.Checked = Config320->DualConnection == 0;
            checkBox182.Checked = Config320->SMS_EnableEncryption != 0;
        }
    }
}
