using System;

namespace NordaVex
{
    public partial class Form1
    {
        /// <summary>
        /// Fills the ESIM010's main settings from Config010: the inverse of Sec010_MainSettingsSAVE
        /// (Form1.Esim010SaveEsim110Fill.cs), at its offsets. Byte 88 tells what the SAVE kept: 1 the code "0000" and no
        /// number, 2 a code only, 3 a code and the first number (at 89).
        /// </summary>
        public unsafe void Sec010_MainSettings()
        {
            sbyte mode = *((sbyte*)Config010 + 88);
            if (mode == 3)
            {
                textBox157.Text = Tel010((sbyte*)Config010 + 89);
            }
            else
            {
                textBox157.Text = "";
            }
            textBox156.Text = Tel010((sbyte*)Config010 + 109);
            textBox155.Text = Tel010((sbyte*)Config010 + 129);
            textBox154.Text = Tel010((sbyte*)Config010 + 149);
            textBox153.Text = Tel010((sbyte*)Config010 + 169);
            if (mode == 1)
            {
                textBox158.Text = "0000";
            }
            else
            {
                textBox158.Text = new string((sbyte*)Config010 + 192);
            }
            checkBox181.Checked = *((sbyte*)Config010 + 191) != 0;
            SelectStoredIndex(comboBox125, *((sbyte*)Config010 + 197));
            checkBox180.Checked = *((sbyte*)Config010 + 204) != 0;
            // Inverted: 0 stands for checked, 8 for unchecked.
            checkBox179.Checked = *((sbyte*)Config010 + 198) == 0;
            checkBox208.Checked = *((sbyte*)Config010 + 429) != 0;
            // Time mode in bytes 86 and 87.
            ShowTimeMode110(*((sbyte*)Config010 + 86), *((sbyte*)Config010 + 87));
        }

        /// <summary>
        /// A phone field as the SAVE left it: '#' stands for no number. The 110/120/320 SAVEs
        /// format it with the international flag that label575 gives them.
        /// </summary>
        private unsafe string Tel010(sbyte* field, bool international = false)
        {
            if (*field == 35)
            {
                return "";
            }
            return ParseTelNumber(international, new string(field));
        }

        /// <summary>
        /// The time mode the 010/110/120/320 SAVEs keep in two bytes: 0 and 0 is radioButton90, 0
        /// and a value is radioButton89 with numericUpDown8, else neither with numericUpDown7
        /// and comboBox97.
        /// </summary>
        private void ShowTimeMode110(sbyte first, sbyte second)
        {
            if (first == 0 && second == 0)
            {
                radioButton90.Checked = true;
            }
            else if (first == 0)
            {
                radioButton89.Checked = true;
                SetUpDownValue(numericUpDown8, second);
            }
            else
            {
                radioButton89.Checked = false;
                radioButton90.Checked = false;
                SetUpDownValue(numericUpDown7, first);
                SelectStoredIndex(comboBox97, second);
            }
        }

        /// <summary>
        /// Fills the ESIM110's main settings from Config110: the inverse of Sec110_MainSettingsSAVE
        /// (Form1.Esim110Save.cs), at its offsets and under its device-type gates. Byte 101 tells what the
        /// SAVE kept: 1 the code "0000", 2 a code, 3 a code and the first number.
        /// </summary>
        public unsafe void Sec110_MainSettings()
        {
            int num2 = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
            bool flag = !label575.Visible;
            textBox157.Text = Tel010((sbyte*)Config110 + 102, flag);
            textBox156.Text = Tel010((sbyte*)Config110 + 122, flag);
            textBox155.Text = Tel010((sbyte*)Config110 + 142, flag);
            textBox154.Text = Tel010((sbyte*)Config110 + 162, flag);
            textBox153.Text = Tel010((sbyte*)Config110 + 182, flag);
            if (*((sbyte*)Config110 + 0x65) == 1)
            {
                textBox158.Text = "0000";
            }
            else
            {
                textBox158.Text = new string((sbyte*)Config110 + 210);
            }
            ShowTimeMode110(*((sbyte*)Config110 + 99), *((sbyte*)Config110 + 100));
            checkBox208.Checked = *((sbyte*)Config110 + 445) != 0;
            if (num2 >= 1)
            {
                checkBox271.Checked = *((sbyte*)Config110 + 452) != 0;
                // Inverted: 0 stands for checked.
                checkBox520.Checked = *((sbyte*)Config110 + 208) == 0;
            }
            checkBox181.Checked = *((sbyte*)Config110 + 209) != 0;
            SelectStoredIndex(comboBox125, *((sbyte*)Config110 + 215));
            checkBox180.Checked = *((sbyte*)Config110 + 228) != 0;
            // Inverted: 0 stands for checked, 8 for unchecked.
            checkBox179.Checked = *((sbyte*)Config110 + 216) == 0;
            if (num2 >= 2)
            {
                checkBox182.Checked = *((sbyte*)Config110 + 453) != 0;
            }
        }

        /// <summary>
        /// Fills the ESIM010's inputs and outputs from Config010: the inverse of
        /// Sec010_InOutSettingsSAVE, at its offsets. The times are kept in hundreds.
        /// </summary>
        public unsafe void Sec010_InOutSettings()
        {
            textBox162.Text = new string((sbyte*)Config010);
            textBox163.Text = new string((sbyte*)Config010 + 9);
            textBox164.Text = new string((sbyte*)Config010 + 18);
            comboBox60.Text = *((sbyte*)Config010 + 68) != 0 ? Enabled110_str : Disabled110_str;
            comboBox61.Text = *((sbyte*)Config010 + 69) != 0 ? Enabled110_str : Disabled110_str;
            comboBox62.Text = *((sbyte*)Config010 + 70) != 0 ? Enabled110_str : Disabled110_str;
            uint num = (uint)(*(int*)((byte*)Config010 + 48) * 100);
            textBox159.Text = num.ToString();
            uint num2 = (uint)(*(int*)((byte*)Config010 + 52) * 100);
            textBox160.Text = num2.ToString();
            uint num3 = (uint)(*(int*)((byte*)Config010 + 56) * 100);
            textBox161.Text = num3.ToString();
            textBox165.Text = new string((sbyte*)Config010 + 73);
            comboBox63.Text = *((sbyte*)Config010 + 85) == 8 ? OFF110_str : ON110_str;
            uint num4 = (uint)(*(int*)((byte*)Config010 + 200));
            textBox166.Text = num4.ToString();
        }

        /// <summary>
        /// Fills the ESIM010's GPRS settings from Config010: the inverse of Sec010_GprsSettingsSAVE,
        /// at its offsets and under its device-type gates (type 0 keeps no GPRS section, types above
        /// 1 keep the backup access point at 281 and 297). The radio buttons follow the twin
        /// Sec110_GprsSettings.
        /// </summary>
        public unsafe void Sec010_GprsSettings()
        {
            int num = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
            if (num == 0)
            {
                return;
            }
            textBox186.Text = new string((sbyte*)Config010 + 208);
            textBox187.Text = new string((sbyte*)Config010 + 313);
            textBox188.Text = new string((sbyte*)Config010 + 345);
            textBox189.Text = new string((sbyte*)Config010 + 377);
            // The SAVE copies at most 15 bytes for type 1 and 63 for the others, with no
            // terminator when the text fills them.
            string apn = new string((sbyte*)Config010 + 217, 0, num == 1 ? 15 : 63);
            textBox190.Text = apn.IndexOf('\0') >= 0 ? apn.Substring(0, apn.IndexOf('\0')) : apn;
            uint num2 = (uint)(*(int*)((byte*)Config010 + 412));
            textBox191.Text = num2.ToString();
            uint num3 = (uint)(*(int*)((byte*)Config010 + 420));
            textBox193.Text = num3.ToString();
            uint num4 = (uint)(*(int*)((byte*)Config010 + 416));
            textBox192.Text = num4.ToString();
            if (*((byte*)Config010 + 424) == 0)
            {
                radioButton46.Checked = true;
            }
            else
            {
                radioButton47.Checked = true;
            }
            if (*((byte*)Config010 + 409) == 0)
            {
                radioButton48.Checked = true;
            }
            else
            {
                radioButton49.Checked = true;
            }
            if (num > 1)
            {
                textBox196.Text = new string((sbyte*)Config010 + 281);
                textBox197.Text = new string((sbyte*)Config010 + 297);
            }
            SetBitFromCheckBox(checkBox203, (byte*)Config010 + 428, 0);
            SetBitFromCheckBox(checkBox204, (byte*)Config010 + 428, 1);
            SetBitFromCheckBox(checkBox205, (byte*)Config010 + 428, 2);
            SetBitFromCheckBox(checkBox206, (byte*)Config010 + 428, 3);
            SetBitFromCheckBox(checkBox207, (byte*)Config010 + 428, 4);
        }
    }
}
