using System;
using System.Runtime.InteropServices;

namespace NordaVex
{
    public partial class Form1
    {
        /// <summary>
        /// Copies a text box into a zero-padded string field of ConfigPir3; an empty box stores
        /// '#' (35), which SecPir3_MSSettings shows as an empty box.
        /// </summary>
        private unsafe void SavePir3Text(int offset, int size, string text, bool emptyAsHash)
        {
            sbyte* field = (sbyte*)ConfigPir3 + offset;
            Module1.memset((void*)field, 0, (uint)size);
            if (emptyAsHash && text == "")
            {
                *field = 35;
                return;
            }
            IntPtr pText = Marshal.StringToHGlobalAnsi(text);
            CopyConfigString(field, (sbyte*)pText.ToPointer(), size);
            Marshal.FreeHGlobal(pText);
        }

        private unsafe void SavePir3Int(int offset, string text)
        {
            IntPtr pText = Marshal.StringToHGlobalAnsi(text);
            *(int*)((byte*)ConfigPir3 + offset) = Module1.atoi((sbyte*)pText.ToPointer());
            Marshal.FreeHGlobal(pText);
        }

        private unsafe void SavePir3Byte(int offset, string text)
        {
            IntPtr pText = Marshal.StringToHGlobalAnsi(text);
            *((byte*)ConfigPir3 + offset) = (byte)Module1.atoi((sbyte*)pText.ToPointer());
            Marshal.FreeHGlobal(pText);
        }

        /// <summary>
        /// The four bytes shown high byte first in hex: the text is read back as one hex number.
        /// </summary>
        private unsafe void SavePir3Hex(int offset, string text)
        {
            uint value = 0;
            if (uint.TryParse(text, System.Globalization.NumberStyles.HexNumber, null, out value))
            {
                *(uint*)((byte*)ConfigPir3 + offset) = value;
            }
        }

        /// <summary>
        /// Channel combo to its byte: the first receiver entry is 0, radioButton87's text 1,
        /// radioButton119's text (SMS) 2, CSD 3, receivers 2 and 3 are 4 and 5 where the list has
        /// them, and N/A is 0xFF, a value SecPir3_MSSettings shows as N/A.
        /// </summary>
        private unsafe void SavePir3Channel(int offset, System.Windows.Forms.ComboBox comboBox, bool threeReceivers)
        {
            byte value;
            if (comboBox.Text == radioButton87.Text)
            {
                value = 1;
            }
            else if (comboBox.Text == radioButton119.Text || comboBox.Text == "SMS")
            {
                value = 2;
            }
            else if (comboBox.Text == "CSD")
            {
                value = 3;
            }
            else if (comboBox.Text == "N/A")
            {
                value = 255;
            }
            else if (threeReceivers && comboBox.SelectedIndex == 1)
            {
                value = 4;
            }
            else if (threeReceivers && comboBox.SelectedIndex == 2)
            {
                value = 5;
            }
            else
            {
                value = 0;
            }
            *((byte*)ConfigPir3 + offset) = value;
        }

        /// <summary>
        /// Writes the alarm-monitoring-station screen back into ConfigPir3: the inverse of
        /// SecPir3_MSSettings at the same offsets and under the same level gates.
        /// </summary>
        public unsafe void SecPir3_MSSettingsSAVE()
        {
            int num2 = *(int*)((byte*)this.buf99 + 163956 + SelectedDevicePage * 29484 + 8);
            if (dataGridView48.IsCurrentCellDirty)
            {
                dataGridView48.CommitEdit(System.Windows.Forms.DataGridViewDataErrorContexts.Commit);
            }
            *(sbyte*)((byte*)this.ConfigPir3 + 3043) = (sbyte)(checkBox226.Checked ? 1 : 0);
            SavePir3Byte(3048, textBox221.Text);
            SavePir3Text(2968, 20, textBox220.Text, true);
            SavePir3Text(2988, 20, textBox219.Text, true);
            SavePir3Text(3008, 20, textBox218.Text, true);
            SavePir3Byte(5388, textBox125.Text);
            SavePir3Text(5288, 20, textBox126.Text, true);
            SavePir3Text(5308, 20, textBox121.Text, true);
            SavePir3Text(5328, 20, textBox122.Text, true);
            SavePir3Text(5348, 20, textBox124.Text, true);
            SavePir3Text(5368, 20, textBox123.Text, true);

            // Same row-to-bit mapping as the fill: row 17 is skipped for older loaded data, and
            // from level 8 on row 19 onward uses bit and slot 24 onward. A code of three digits
            // goes to bytes +1..+3 of its slot.
            int num5 = 0;
            int num6 = 0;
            while (num6 < dataTable40.Rows.Count)
            {
                if (num2 >= 7 && IsLoadingOtherConfigVersion < 7 && num6 == 17)
                {
                    num6++;
                    continue;
                }
                if (num2 >= 8 && num6 == 19)
                {
                    num5 = 24;
                }
                if (dataTable40.Rows[num6][1].Equals(true))
                {
                    *(int*)((byte*)this.ConfigPir3 + 3044) |= 1 << num5;
                }
                else
                {
                    *(int*)((byte*)this.ConfigPir3 + 3044) &= ~(1 << num5);
                }
                string code = dataTable40.Rows[num6][2].ToString();
                if (code.Length == 3 && char.IsDigit(code[0]) && char.IsDigit(code[1]) && char.IsDigit(code[2]))
                {
                    *((byte*)this.ConfigPir3 + 4 * num5 + 5171 + 1) = (byte)(code[0] - '0');
                    *((byte*)this.ConfigPir3 + 4 * num5 + 5171 + 2) = (byte)(code[1] - '0');
                    *((byte*)this.ConfigPir3 + 4 * num5 + 5171 + 3) = (byte)(code[2] - '0');
                }
                num5++;
                num6++;
            }

            if (num2 < 7)
            {
                SavePir3Text(3028, 5, textBox222.Text, false);
                SavePir3Hex(3964, textBox311.Text);
            }
            else
            {
                SavePir3Text(3028, 5, textBox103.Text, false);
                SavePir3Text(3033, 5, textBox120.Text, false);
                SavePir3Text(3038, 5, textBox195.Text, false);
                SavePir3Hex(3964, textBox311.Text);
                SavePir3Hex(3968, textBox133.Text);
                SavePir3Hex(3972, textBox209.Text);
                *((byte*)this.ConfigPir3 + 5420) = (byte)(checkBox113.Checked ? 1 : 0);
            }
            SavePir3Byte(3982, textBox313.Text);
            SavePir3Int(3952, textBox310.Text);
            if (num2 >= 7)
            {
                SavePir3Byte(3983, textBox134.Text);
                SavePir3Int(3956, textBox135.Text);
                SavePir3Byte(3984, textBox223.Text);
                SavePir3Int(3960, textBox224.Text);
            }
            *(sbyte*)((byte*)this.ConfigPir3 + 5168) = (sbyte)(comboBox92.SelectedIndex == 0 ? 0 : 1);
            if (num2 >= 7)
            {
                *(sbyte*)((byte*)this.ConfigPir3 + 5169) = (sbyte)(comboBox93.SelectedIndex == 0 ? 0 : 1);
                *(sbyte*)((byte*)this.ConfigPir3 + 5170) = (sbyte)(comboBox94.SelectedIndex == 0 ? 0 : 1);
            }

            // A receiver switched off by its check box is stored as "0.0.0.0", the address the
            // fill reads as switched off.
            SavePir3Text(3605, 64, (num2 >= 7 && !checkBox114.Checked) ? "0.0.0.0" : textBox305.Text, false);
            SavePir3Int(3928, textBox304.Text);
            *((byte*)this.ConfigPir3 + 3925) = (byte)(radioButton85.Checked ? 0 : 1);
            if (num2 >= 7)
            {
                SavePir3Text(3669, 64, checkBox115.Checked ? textBox108.Text : "0.0.0.0", false);
                SavePir3Int(3932, textBox119.Text);
                *((byte*)this.ConfigPir3 + 3926) = (byte)(radioButton79.Checked ? 0 : 1);
                SavePir3Text(3733, 64, checkBox116.Checked ? textBox185.Text : "0.0.0.0", false);
                SavePir3Int(3936, textBox194.Text);
                *((byte*)this.ConfigPir3 + 3927) = (byte)(radioButton81.Checked ? 0 : 1);
            }
            SavePir3Int(3988, textBox312.Text);

            bool threeReceivers = num2 >= 7 && *((byte*)this.ConfigPir3 + 5420) == 0;
            SavePir3Channel(3976, comboBox54, threeReceivers);
            SavePir3Channel(3977, comboBox55, threeReceivers);
            SavePir3Channel(3978, comboBox123, threeReceivers);
            SavePir3Channel(3979, comboBox184, threeReceivers);

            // From level 11 on, checkBox170, 169, 168 and 167 are bits 1, 2, 4 and 8 of +5473; the
            // upper bits are kept.
            if (num2 >= 11)
            {
                byte bits = (byte)(*((byte*)this.ConfigPir3 + 5473) & 0xF0);
                if (checkBox170.Checked)
                {
                    bits |= 1;
                }
                if (checkBox169.Checked)
                {
                    bits |= 2;
                }
                if (checkBox168.Checked)
                {
                    bits |= 4;
                }
                if (checkBox167.Checked)
                {
                    bits |= 8;
                }
                *((byte*)this.ConfigPir3 + 5473) = bits;
            }
        }
    }
}
