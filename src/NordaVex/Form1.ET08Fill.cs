/*
 * Fills the ET08 setting pages from the raw ConfigET08 buffer and saves the ET08 SMS page back
 * into it. Every field sits at a fixed byte offset, and many reads are gated by a level taken from
 * the selected page's record in buf99 (int at +8), because the layout moves between levels.
 * Strings are read either up to their terminating zero or from a fixed-length window cut at the
 * first zero. Numbers are shown in decimal, some after scaling. SplitToBoxes spreads one stored
 * string over three text boxes, and StrToConfig is the shared writer that bounds and zero-pads
 * every string the saves copy in.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace NordaVex
{
    public partial class Form1 : Form
    {
        // ET08 page fillers: each is the inverse of its SAVE twin in Form1.ET08FillAndSystemSave.cs/Form1.ET08Save.cs, at
        // the same offsets of ConfigET08 and under the same version (page +8) gates.

        public unsafe void SecET08_SystemSettings()
        {
            // The same level int is read again in each method, so a page change between calls is
            // picked up.
            int nn = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);

            // Byte 2503 drives a different control depending on the level: checkBox499 at level 6,
            // checkBox525 from level 7 on.
            if (nn >= 5)
            {
                if (nn == 5)
                {
                    checkBox499.Checked = *((byte*)ConfigET08 + 2502) != 0;
                }
                else if (nn == 6)
                {
                    checkBox499.Checked = *((byte*)ConfigET08 + 2503) != 0;
                }
                else
                {
                    checkBox525.Checked = *((byte*)ConfigET08 + 2503) != 0;
                    checkBox526.Checked = *((byte*)ConfigET08 + 2504) != 0;
                    checkBox527.Checked = *((byte*)ConfigET08 + 2505) != 0;
                }
            }

            if (nn >= 3)
            {
                // The single byte at 2432 is shown as a decimal number from 0 to 255.
                textBox362.Text = (*((byte*)ConfigET08 + 2432)).ToString();
            }
            if (nn >= 2)
            {
                // Level 2 keeps this string at 2402, and later levels keep it at 2378.
                if (nn == 2) textBox360.Text = new string((sbyte*)((byte*)ConfigET08 + 2402));
                else textBox360.Text = new string((sbyte*)((byte*)ConfigET08 + 2378));
            }
            if (nn >= 3)
            {
                textBox364.Text = new string((sbyte*)((byte*)ConfigET08 + 2459));
            }

            // Levels 5, 6 and 7 skip this block, so the combos keep whatever text they had.
            if (nn == 4 || nn >= 8)
            {
                // comboBox223 shows CSD only for 1 and IP for any other value. comboBox222 also
                // has a third case: a value other than 0 or 1 empties it.
                if (*((sbyte*)ConfigET08 + 2499) == 1) comboBox223.Text = "CSD"; else comboBox223.Text = "IP";
                if (*((sbyte*)ConfigET08 + 2500) == 1) comboBox222.Text = "CSD";
                else if (*((sbyte*)ConfigET08 + 2500) == 0) comboBox222.Text = "IP";
                else comboBox222.Text = "";
            }

            if (nn >= 9)
            {
                // The save joins the three boxes into one field, so the fill splits it back by the
                // boxes' lengths: the first two boxes take MaxLength characters, the last the rest.
                SplitToBoxes(new string((sbyte*)((byte*)ConfigET08 + 2581)), textBox612, textBox614, textBox616);
                SplitToBoxes(new string((sbyte*)((byte*)ConfigET08 + 2591)), textBox613, textBox615, textBox617);
            }

            if (nn >= 5)
            {
                checkBox501.Checked = *((sbyte*)ConfigET08 + 2506) != 0;
                // Exactly 18 bytes are read and cut at the first zero, so a field with no
                // terminator still gives at most 18 characters.
                textBox535.Text = new string((sbyte*)((byte*)ConfigET08 + 2233), 0, 18).Split('\0')[0];
                // Level 5 keeps this field at 2507, and later levels keep it at 2523.
                if (nn == 5) textBox534.Text = new string((sbyte*)((byte*)ConfigET08 + 2507), 0, 15).Split('\0')[0];
                else textBox534.Text = new string((sbyte*)((byte*)ConfigET08 + 2523), 0, 15).Split('\0')[0];
            }
        }

        private static void SplitToBoxes(string text, TextBox first, TextBox second, TextBox third)
        {
            // Each of the first two boxes takes up to its MaxLength, and the third takes
            // everything left. With MaxLength 4 and 4, "1234567890" becomes "1234", "5678" and
            // "90", and empty text empties all three.
            int n1 = Math.Min(first.MaxLength, text.Length);
            first.Text = text.Substring(0, n1);
            text = text.Substring(n1);
            int n2 = Math.Min(second.MaxLength, text.Length);
            second.Text = text.Substring(0, n2);
            third.Text = text.Substring(n2);
        }

        public unsafe void SecET08_SystemParameters()
        {
            // No level gate here, and both bytes are shown as unsigned decimals.
            textBox528.Text = (*((byte*)ConfigET08 + 1992)).ToString();
            textBox529.Text = (*((byte*)ConfigET08 + 1993)).ToString();
            // Eight ints at 1880..1908, 4 bytes apart.
            textBox173.Text = (*((int*)((byte*)ConfigET08 + 1880))).ToString();
            textBox174.Text = (*((int*)((byte*)ConfigET08 + 1884))).ToString();
            textBox175.Text = (*((int*)((byte*)ConfigET08 + 1888))).ToString();
            textBox176.Text = (*((int*)((byte*)ConfigET08 + 1892))).ToString();
            textBox177.Text = (*((int*)((byte*)ConfigET08 + 1896))).ToString();
            textBox178.Text = (*((int*)((byte*)ConfigET08 + 1900))).ToString();
            textBox179.Text = (*((int*)((byte*)ConfigET08 + 1904))).ToString();
            textBox180.Text = (*((int*)((byte*)ConfigET08 + 1908))).ToString();
        }

        public unsafe void SecET08_SystemGSMSettings()
        {
            int nn = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
            if (nn >= 6)
            {
                textBox539.Text = (*((short*)((byte*)ConfigET08 + 2576))).ToString();
                // Byte 2540 selects which 16-byte block at 2542 holds the values, as in the save.
                byte* blk = (byte*)ConfigET08 + 2542 + *((byte*)ConfigET08 + 2540) * 16;
                // Stored values are scaled for display. blk[0] = 3 shows "60". The two ushorts are
                // divided by 16 with integer division, so 50 shows "3".
                comboBox145.Text = (blk[0] * 20).ToString();
                comboBox146.Text = (blk[1] * 20).ToString();
                comboBox148.Text = (blk[2] * 20).ToString();
                comboBox147.Text = (blk[3] * 20).ToString();
                comboBox150.Text = (blk[4] * 20).ToString();
                comboBox149.Text = (blk[5] * 20).ToString();
                comboBox153.Text = (blk[6] * 10).ToString();
                comboBox152.Text = (*((ushort*)(blk + 8)) / 16).ToString();
                comboBox151.Text = (*((ushort*)(blk + 10)) / 16).ToString();
                comboBox155.Text = (*((ushort*)(blk + 12)) * 10).ToString();
                comboBox154.Text = (blk[14] * 10).ToString();
                // From level 8 the signed byte at 2579 is also shown, so 0xFF reads as "-1".
                if (nn >= 8)
                {
                    textBox561.Text = (*((sbyte*)ConfigET08 + 2579)).ToString();
                }
            }
        }

        public unsafe void SecET08_GPRS_CSD_settings()
        {
            int num = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
            // Level 0 skips the whole GPRS/CSD block, leaving its boxes unchanged.
            if (num != 0)
            {
                // These strings are read up to their first zero byte, with no length limit.
                textBox344.Text = new string((sbyte*)ConfigET08 + 2017);
                textBox347.Text = new string((sbyte*)ConfigET08 + 2113);
                textBox346.Text = new string((sbyte*)ConfigET08 + 2145);
                textBox345.Text = new string((sbyte*)ConfigET08 + 2177);
                textBox343.Text = (*(int*)((sbyte*)ConfigET08 + 2212)).ToString();
                textBox342.Text = new string((sbyte*)ConfigET08 + 2081);
                textBox341.Text = new string((sbyte*)ConfigET08 + 2097);
                if (num >= 6)
                {
                    // A zero byte checks the radio button, and any other value unchecks it.
                    if (*((sbyte*)ConfigET08 + 2209) == 0) radioButton143.Checked = true; else radioButton143.Checked = false;
                }
                // The save splits the dotted text into 2229..2232, first part first.
                textBox352.Text = *((byte*)ConfigET08 + 2229) + "." + *((byte*)ConfigET08 + 2230) + "." + *((byte*)ConfigET08 + 2231) + "." + *((byte*)ConfigET08 + 2232);
                // The three ints sit at 2240, 2244 and 2248, but the boxes are filled in the order
                // 2240, 2248, 2244.
                textBox350.Text = (*(int*)((sbyte*)ConfigET08 + 2240)).ToString();
                textBox349.Text = (*(int*)((sbyte*)ConfigET08 + 2248)).ToString();
                textBox351.Text = (*(int*)((sbyte*)ConfigET08 + 2244)).ToString();
                if (num >= 11)
                {
                    // A value other than 0 or 1 leaves the combo's text as it was.
                    if (*((sbyte*)ConfigET08 + 2225) == 0) comboBox143.Text = "EGR100";
                    else if (*((sbyte*)ConfigET08 + 2225) == 1) comboBox143.Text = "Kronos";
                }
            }
            if (num == 4 || num >= 8)
            {
                // A 15-byte window cut at the first zero, the same width the save's strncpy
                // writes.
                textBox521.Text = new string((sbyte*)ConfigET08 + 2483, 0, 15).Split('\0')[0];
                textBox524.Text = (*((sbyte*)ConfigET08 + 2501)).ToString();
            }
        }

        public unsafe void SecET08_SMSsettingsSAVE()
        {
            // The inverse of SecET08_SMSsettings (Form1.ET08FillAndSystemSave.cs) at the same offsets and levels.
            int i;
            // Level of the selected page, used below to gate the 2252 byte, the XYZ flags and the
            // third CCC string.
            int nn = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);

            // Open cell edits are committed so the tables below hold the latest values.
            if (dataGridView4.IsCurrentCellDirty)
            {
                dataGridView4.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            if (dataGridView5.IsCurrentCellDirty)
            {
                dataGridView5.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            if (dataGridView6.IsCurrentCellDirty)
            {
                dataGridView6.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }

            // Five 16-byte phone numbers from 1912.
            StrToConfig(textBox168.Text, (sbyte*)ConfigET08 + 1912, 16);
            StrToConfig(textBox169.Text, (sbyte*)ConfigET08 + 1928, 16);
            StrToConfig(textBox170.Text, (sbyte*)ConfigET08 + 1944, 16);
            StrToConfig(textBox171.Text, (sbyte*)ConfigET08 + 1960, 16);
            StrToConfig(textBox172.Text, (sbyte*)ConfigET08 + 1976, 16);

            // From level 2 on, byte 2252 holds the check box as 0 or 1.
            if (nn >= 2)
            {
                *((byte*)ConfigET08 + 2252) = (byte)(checkBox297.Checked ? 1 : 0);
            }

            // XYZ: 32 records of 36 bytes, strings at +0 (5 bytes, up to the +5 field) and +5,
            // flags at +32 from level 9 on.
            for (i = 0; i < 32 && i < dataTableXYZ.Rows.Count; i++)
            {
                // Column 1 fits in 5 bytes (4 characters) and column 2 in 27 bytes (26
                // characters), ending right before the flags at +32.
                StrToConfig(dataTableXYZ.Rows[i][1].ToString(), (sbyte*)ConfigET08 + i * 36, 5);
                StrToConfig(dataTableXYZ.Rows[i][2].ToString(), (sbyte*)ConfigET08 + i * 36 + 5, 27);
                if (nn >= 9)
                {
                    // The flags int starts from zero, so all 32 bits are replaced. Columns 3 and 5
                    // true give 1 | 4 = 5.
                    int flags = 0;
                    for (int b = 0; b < 5; b++)
                    {
                        if (dataTableXYZ.Rows[i][3 + b] is bool && (bool)dataTableXYZ.Rows[i][3 + b]) flags |= 1 << b;
                    }
                    *(int*)((byte*)ConfigET08 + i * 36 + 32) = flags;
                }
            }
            // CCC: 32 records of 20 bytes from 1152, strings at +0, +4 and +12 (the last from level 3).
            for (i = 0; i < 32 && i < dataTableCCC.Rows.Count; i++)
            {
                StrToConfig(dataTableCCC.Rows[i][1].ToString(), (sbyte*)ConfigET08 + 1152 + i * 20, 4);
                StrToConfig(dataTableCCC.Rows[i][2].ToString(), (sbyte*)ConfigET08 + 1152 + i * 20 + 4, 8);
                // Below level 3, column 3 is not saved and the bytes at +12 keep their contents.
                if (nn >= 3) StrToConfig(dataTableCCC.Rows[i][3].ToString(), (sbyte*)ConfigET08 + 1152 + i * 20 + 12, 8);
            }
            // GG: 8 records of 11 bytes from 1792, strings at +0 and +3.
            for (i = 0; i < 8 && i < dataTableGG.Rows.Count; i++)
            {
                StrToConfig(dataTableGG.Rows[i][1].ToString(), (sbyte*)ConfigET08 + 1792 + i * 11, 3);
                StrToConfig(dataTableGG.Rows[i][2].ToString(), (sbyte*)ConfigET08 + 1792 + i * 11 + 3, 8);
            }
        }

        /// <summary>
        /// Copies text into a native field of size bytes: at most size - 1 characters and a
        /// terminating zero, the rest of the field zeroed.
        /// </summary>
        private static unsafe void StrToConfig(string text, sbyte* field, int size)
        {
            // strncpy copies at most size - 1 bytes and never writes the last one, so clearing the
            // field first is what guarantees the terminator and the zero tail. With size 16 and a
            // 20-character text, 15 characters are copied and byte 15 stays zero.
            Module1.memset(field, 0, (uint)size);
            IntPtr p = Marshal.StringToHGlobalAnsi(text ?? "");
            Module1.strncpy(field, (sbyte*)p.ToPointer(), (uint)(size - 1));
            Marshal.FreeHGlobal(p);
        }
    }
}
