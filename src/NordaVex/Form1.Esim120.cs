using System;
using System.Data;

namespace NordaVex
{
    public partial class Form1
    {
        /// <summary>
        /// Fills the ESIM120's GPRS page from Config120: the inverse of Sec120_GprsSettingsSAVE
        /// (Form1.20.cs), at its offsets and under its device-type gates (types 1 and 2 keep no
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
        /// Fills the In/Out tab from Config120: the inverse of Sec120_InOutSettingsSAVE (Form1.19.cs),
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
    }
}
