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
