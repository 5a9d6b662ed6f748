/*
 * Fills a settings page from two unmanaged byte blocks, the selected device's record inside buf99
 * and the ConfigPir3 block, each read at fixed byte offsets. A value at offset 8 of the device
 * record, held in num2, is compared with 7, 8, 11 and 12 to decide how many tab pages, table rows,
 * path groups and list entries appear. Order matters: record blocks are zeroed before
 * FillCIDdataTable runs, rows exist before their flags are written, and lists are rebuilt before
 * selections are applied. Besides zeroing blocks in buf99, it writes to ConfigPir3 only when num2
 * is below 7, clearing byte 5420.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace NordaVex
{
    public unsafe partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Visible only when num2 is 7 or more; its Enabled state follows checkBox226, and in that
        /// layout its check state comes from byte 5420, where any nonzero value checks it.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox113;

        /// <summary>
        /// tabPage177 and tabPage180 are removed from it when num2 is below 7 and re-added
        /// otherwise; the whole control is enabled only while checkBox226 is checked, and it is
        /// moved to (335, 40) in both layouts.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl46;

        /// <summary>
        /// Its caption is ToolStrings[239] alone in the one-path layout, and that string plus " 1"
        /// when the extra pages are shown.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage168;


        /// <summary>
        /// Filled only when num2 is 7 or more, from the field at offset 3028 that textBox222 shows
        /// on every call.
        /// </summary>
        private System.Windows.Forms.TextBox textBox103;


        /// <summary>
        /// Present in tabControl46 only while num2 is 7 or more.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage177;











        /// <summary>
        /// Follows the same rule as tabPage177; both are checked with Contains before Add or
        /// Remove, so repeated calls never add a page twice or remove one that is absent.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage180;











        /// <summary>
        /// Holds tabPage183 and tabPage184, which follow the same num2 rule as the extra pages of
        /// tabControl46.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl50;

        private System.Windows.Forms.TabPage tabPage183;

        private System.Windows.Forms.TabPage tabPage184;

        /// <summary>
        /// Visible only when num2 is 11 or more, the same condition under which the four flag bits
        /// of byte 5473 are read.
        /// </summary>
        private System.Windows.Forms.Panel panel26;




        /// <summary>
        /// Mirrors bit 0 (value 1) of byte 5473; checkBox169, checkBox168 and checkBox167 take bits
        /// 1, 2 and 3.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox170;


        /// <summary>
        /// Enabled only while checkBox226 is checked; tabPage58 is added to it on any call where it
        /// is missing.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl36;






        /// <summary>
        /// After the table is filled, its first column is widened by one pixel and narrowed back,
        /// and its child controls 0 and 1 are enabled, but only once the grid is Created.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView48;

        /// <summary>
        /// Put back into tabControl36 whenever absent, whatever num2 is.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage58;

        /// <summary>
        /// Shows the 20-byte field at offset 5308.
        /// </summary>
        private System.Windows.Forms.TextBox textBox121;

        /// <summary>
        /// Shows the 20-byte field at offset 5328.
        /// </summary>
        private System.Windows.Forms.TextBox textBox122;

        /// <summary>
        /// Shows the 20-byte field at offset 5368, the last of the five.
        /// </summary>
        private System.Windows.Forms.TextBox textBox123;

        /// <summary>
        /// Shows the 20-byte field at offset 5348.
        /// </summary>
        private System.Windows.Forms.TextBox textBox124;

        /// <summary>
        /// Shows the single byte at offset 5388 as a decimal number from 0 to 255.
        /// </summary>
        private System.Windows.Forms.TextBox textBox125;

        /// <summary>
        /// Shows the 20-byte field at offset 5288, the first of five fields spaced 20 bytes apart
        /// up to 5368.
        /// </summary>
        private System.Windows.Forms.TextBox textBox126;


        /// <summary>
        /// Its state comes from byte 3043, where any nonzero value checks it, and it then sets the
        /// Enabled state of tabControl36, textBox222, groupBox148, tabControl46 and checkBox113.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox226;

        /// <summary>
        /// Shows the 20-byte field at offset 3008.
        /// </summary>
        private System.Windows.Forms.TextBox textBox218;

        /// <summary>
        /// Shows the 20-byte field at offset 2988.
        /// </summary>
        private System.Windows.Forms.TextBox textBox219;

        /// <summary>
        /// Shows the 20-byte field at offset 2968, the first of three fields 20 bytes apart.
        /// </summary>
        private System.Windows.Forms.TextBox textBox220;

        /// <summary>
        /// Shows the byte at offset 3048, which directly follows the four-byte flag mask at 3044.
        /// </summary>
        private System.Windows.Forms.TextBox textBox221;

        /// <summary>
        /// Shows the field at offset 3028 on every call, whatever num2 is.
        /// </summary>
        private System.Windows.Forms.TextBox textBox222;





        /// <summary>
        /// Enabled only while checkBox226 is checked.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox148;



        /// <summary>
        /// Shows the four bytes at offset 3988 read as an int and printed as uint, so a stored -1
        /// appears as 4294967295.
        /// </summary>
        private System.Windows.Forms.TextBox textBox312;
























        /// <summary>
        /// Reads everything from form state alone: buf99, SelectedDevicePage, ConfigPir3,
        /// IsLoadingOtherConfigVersion and ToolStrings must already hold their data, because every
        /// value comes from a raw pointer read at a fixed offset.
        /// </summary>
        public unsafe void SecPir3_MSSettings()
        {
            // Device records start at 163956 and are 29484 bytes each; for SelectedDevicePage 2
            // this reads the int at 163956 + 58968 + 8 = 222932.
            int num2 = *(int*)((byte*)this.buf99 + 163956 + SelectedDevicePage * 29484 + 8);
            // The first 2560-byte block at record offset 20582 is cleared on every call, before
            // FillCIDdataTable(0, 100) runs.
            Module1.memset((void*)((byte*)this.buf99 + 163956 + SelectedDevicePage * 29484 + 20582), 0, 2560u);
            FillCIDdataTable(0, 100);
            if (num2 >= 7)
            {
                // The second and third blocks are cleared only when num2 is 7 or more; they sit
                // directly after the first (20582 + 2560 = 23142, 23142 + 2560 = 25702), and each
                // is cleared before the FillCIDdataTable calls.
                Module1.memset((void*)((byte*)this.buf99 + 163956 + SelectedDevicePage * 29484 + 23142), 0, 2560u);
                Module1.memset((void*)((byte*)this.buf99 + 163956 + SelectedDevicePage * 29484 + 25702), 0, 2560u);
                FillCIDdataTable(1, 100);
                FillCIDdataTable(2, 100);
            }
            // The five Enabled assignments below copy this check state, so they must run after it
            // is set.
            if (*(sbyte*)((byte*)this.ConfigPir3 + 3043) != 0)
            {
                checkBox226.Checked = true;
            }
            else
            {
                checkBox226.Checked = false;
            }
            tabControl36.Enabled = checkBox226.Checked;
            textBox222.Enabled = checkBox226.Checked;
            groupBox148.Enabled = checkBox226.Checked;
            tabControl46.Enabled = checkBox226.Checked;
            checkBox113.Enabled = checkBox226.Checked;
            // The byte is widened to int before printing, so it shows as 0 to 255 and never as a
            // negative number.
            textBox221.Text = ((int)(*(byte*)((byte*)this.ConfigPir3 + 3048)))
                .ToString();
            // Each text field lies at a fixed offset; a first byte of 35 makes the box empty,
            // otherwise the sbyte* string constructor reads bytes up to the first zero using the
            // system default ANSI code page.
            if (*(sbyte*)((byte*)this.ConfigPir3 + 2968) != 35)
            {
                textBox220.Text = new string((sbyte*)ConfigPir3 + 2968);
            }
            else
            {
                textBox220.Text = "";
            }
            if (*(sbyte*)((byte*)this.ConfigPir3 + 2988) != 35)
            {
                textBox219.Text = new string((sbyte*)ConfigPir3 + 2988);
            }
            else
            {
                textBox219.Text = "";
            }
            if (*(sbyte*)((byte*)this.ConfigPir3 + 3008) != 35)
            {
                textBox218.Text = new string((sbyte*)ConfigPir3 + 3008);
            }
            else
            {
                textBox218.Text = "";
            }
            // Unlike the pages that depend on num2, tabPage58 is re-added whenever it is missing.
            if (!tabControl36.Controls.Contains(tabPage58))
            {
                tabControl36.Controls.Add(tabPage58);
            }
            // Byte 5388 directly follows the five 20-byte fields that start at 5288 (5288 + 5 × 20
            // = 5388).
            textBox125.Text = ((int)(*(byte*)((byte*)this.ConfigPir3 + 5388)))
                .ToString();
            // The 35-means-empty rule applies to each of the five fields at 5288, 5308, 5328, 5348
            // and 5368; note that textBox124 takes 5348 and textBox123 takes 5368.
            if (*(sbyte*)((byte*)this.ConfigPir3 + 5288) != 35)
            {
                textBox126.Text = new string((sbyte*)ConfigPir3 + 5288);
            }
            else
            {
                textBox126.Text = "";
            }
            if (*(sbyte*)((byte*)this.ConfigPir3 + 5308) != 35)
            {
                textBox121.Text = new string((sbyte*)ConfigPir3 + 5308);
            }
            else
            {
                textBox121.Text = "";
            }
            if (*(sbyte*)((byte*)this.ConfigPir3 + 5328) != 35)
            {
                textBox122.Text = new string((sbyte*)ConfigPir3 + 5328);
            }
            else
            {
                textBox122.Text = "";
            }
            if (*(sbyte*)((byte*)this.ConfigPir3 + 5348) != 35)
            {
                textBox124.Text = new string((sbyte*)ConfigPir3 + 5348);
            }
            else
            {
                textBox124.Text = "";
            }
            if (*(sbyte*)((byte*)this.ConfigPir3 + 5368) != 35)
            {
                textBox123.Text = new string((sbyte*)ConfigPir3 + 5368);
            }
            else
            {
                textBox123.Text = "";
            }
            // Row names are rebuilt only when IsLoadingOtherConfigVersion is 255; for any other
            // value the rows already in dataTable40 are kept, and only their columns 1 and 2 are
            // refreshed below.
            if (IsLoadingOtherConfigVersion == 255)
            {
                dataTable40.Clear();
                // Fifty slots give room to spare; at most 23 are filled.
                string[] array = new string[50];
                array[0] = GenAlarmRestorePir2_str;
                array[1] = AClossRestorePir2_str;
                array[2] = OpenCloseByUserPir2_str;
                array[3] = TestEventPir2_str;
                array[4] = BatteryDeadOrMissingPir2_str;
                array[5] = TamperAlarmRestorePir2_str;
                array[6] = SilentAlarmPir2_str;
                array[7] = SystemStartPir2_str;
                array[8] = h24AlarmPir2_str;
                array[9] = FireAlarmPir2_str;
                array[10] = LowBatteryTroublePir2_str;
                array[11] = HighTempPir2_str;
                array[12] = LowTempPir2_str;
                array[13] = RFnodeGoneRestorePir2_str;
                array[14] = ToolStrings[257];
                array[15] = SystemShutdownPir2_str;
                array[16] = armDisarmAutoPir2_str;
                // num3 counts the filled slots: 17 fixed names, then one or two more per condition
                // met. num2 below 7 gives 18 rows (17 plus zoneBypass_str), 7 gives 19, 8 to 10
                // give 21, 11 gives 22, and 12 or more gives 23.
                int num3 = 17;
                if (num2 >= 7)
                {
                    array[num3] = ToolStrings[258];
                    num3++;
                }
                array[num3] = zoneBypass_str;
                num3++;
                if (num2 >= 8)
                {
                    array[num3] = ToolStrings[314];
                    num3++;
                    array[num3] = ToolStrings[250];
                    num3++;
                }
                if (num2 >= 11)
                {
                    array[num3] = ToolStrings[350];
                    num3++;
                }
                if (num2 >= 12)
                {
                    array[num3] = ToolStrings[411];
                    num3++;
                }
                // Each row is added before its column 0 is set through Rows[num4], so row index
                // and slot index in array stay equal.
                int num4 = 0;
                while (num4 < num3)
                {
                    DataRow dataRow = dataTable40.NewRow();
                    dataTable40.Rows.Add(dataRow);
                    dataTable40.Rows[num4][0] = array[num4];
                    num4++;
                }
            }
            // num6 walks the table rows, while num5 is the bit number in the mask at 3044 and the
            // slot number from 5171; the two drift apart when a row is skipped or at the jump at
            // row 19.
            int num5 = 0;
            int num6 = 0;
            while (num6 < dataTable40.Rows.Count)
            {
                // Row 17 is skipped when num2 is 7 or more but IsLoadingOtherConfigVersion is
                // below 7, and num5 does not advance. With num2 8 and IsLoadingOtherConfigVersion
                // 6, rows 0 to 16 use bits 0 to 16, row 17 keeps its old values, row 18 uses bit
                // 17, and row 19 jumps to bit 24. A value of 255 never triggers the skip.
                if (num2 >= 7 && IsLoadingOtherConfigVersion < 7 && num6 == 17)
                {
                    num6++;
                    continue;
                }
                // With no skip, rows 0 to 18 use bits 0 to 18, and from row 19 records with num2
                // of 8 or more read bits 24 and up; with 23 rows, rows 19 to 22 use bits 24 to 27.
                if (num2 >= 8 && num6 == 19)
                {
                    num5 = 24;
                }
                // The flags are a 32-bit mask at 3044; bit num5 becomes the boolean in column 1.
                if ((*(int*)((byte*)this.ConfigPir3 + 3044) & (1 << num5)) != 0)
                {
                    dataTable40.Rows[num6][1] = true;
                }
                else
                {
                    dataTable40.Rows[num6][1] = false;
                }
                // Each row has a four-byte slot at 5171 + 4 × num5, and bytes 1, 2 and 3 are read
                // as signed values while byte 0 is not read here; for num5 24 the slot starts at
                // 5267 and bytes 5268 to 5270 are read.
                int num7 = (int)(*(sbyte*)((byte*)this.ConfigPir3 + 4L * (long)num5 + 5171L + 3));
                int num8 = (int)(*(sbyte*)((byte*)this.ConfigPir3 + 4L * (long)num5 + 5171L + 2));
                int num9 = (int)(*(sbyte*)((byte*)this.ConfigPir3 + 4L * (long)num5 + 5171L + 1));
                // The first ToString makes this string concatenation rather than addition: slot
                // bytes of 1, 3 and 0 give "130", and a negative byte puts a minus sign in the
                // middle of the text.
                dataTable40.Rows[num6][2] = ((object)num9).ToString() + num8 + num7;
                num5++;
                num6++;
            }
            // The column is widened by one and narrowed back, leaving its width unchanged; this
            // and the enabling of child controls 0 and 1 are skipped until the grid is Created.
            if (dataGridView48.Created)
            {
                int width = dataGridView48.Columns[0].Width;
                width++;
                dataGridView48.Columns[0].Width = width;
                width = dataGridView48.Columns[0].Width;
                width--;
                dataGridView48.Columns[0].Width = width;
                dataGridView48.Controls[1].Enabled = true;
                dataGridView48.Controls[0].Enabled = true;
            }
            // Offset 3028 is read here on every call, and again into textBox103 when num2 is 7 or
            // more.
            textBox222.Text = new string((sbyte*)this.ConfigPir3 + 3028);
            // In the one-path layout the extra tab pages are removed, and the second and third
            // groups of text, hex and number fields are not filled.
            if (num2 < 7)
            {
                tabPage168.Text = ToolStrings[239];
                if (tabControl46.Controls.Contains(tabPage177))
                {
                    tabControl46.Controls.Remove(tabPage177);
                }
                if (tabControl46.Controls.Contains(tabPage180))
                {
                    tabControl46.Controls.Remove(tabPage180);
                }
                if (tabControl50.Controls.Contains(tabPage183))
                {
                    tabControl50.Controls.Remove(tabPage183);
                }
                if (tabControl50.Controls.Contains(tabPage184))
                {
                    tabControl50.Controls.Remove(tabPage184);
                }
                Point location2 = new Point(335, 40);
                tabControl46.Location = location2;
                checkBox113.Visible = false;
                checkBox114.Visible = false;
                // Bytes 3964 to 3967 are printed highest offset first with {0:X} and no padding,
                // so bytes 3967 down to 3964 of 0x01, 0x0A, 0x00, 0xFF show as "1A0FF" rather than
                // "010A00FF".
                textBox311.Text = string.Format("{0:X}{1:X}{2:X}{3:X}", *(byte*)((byte*)this.ConfigPir3 + 3967), *(byte*)((byte*)this.ConfigPir3 + 3966), *(byte*)((byte*)this.ConfigPir3 + 3965), *(byte*)((byte*)this.ConfigPir3 + 3964));
            }
            else
            {
                // In the three-path layout each field comes three times: text at 3028, 3033 and
                // 3038 (five bytes apart), and four-byte hex values at 3964, 3968 and 3972.
                tabPage168.Text = ToolStrings[239] + " 1";
                if (!tabControl46.Controls.Contains(tabPage177))
                {
                    tabControl46.Controls.Add(tabPage177);
                }
                if (!tabControl46.Controls.Contains(tabPage180))
                {
                    tabControl46.Controls.Add(tabPage180);
                }
                if (!tabControl50.Controls.Contains(tabPage183))
                {
                    tabControl50.Controls.Add(tabPage183);
                }
                if (!tabControl50.Controls.Contains(tabPage184))
                {
                    tabControl50.Controls.Add(tabPage184);
                }
                Point location3 = new Point(335, 40);
                tabControl46.Location = location3;
                checkBox113.Visible = true;
                checkBox114.Visible = true;
                textBox103.Text = new string((sbyte*)ConfigPir3 + 3028);
                textBox120.Text = new string((sbyte*)ConfigPir3 + 3033);
                textBox195.Text = new string((sbyte*)ConfigPir3 + 3038);
                textBox311.Text = string.Format("{0:X}{1:X}{2:X}{3:X}", *(byte*)((byte*)this.ConfigPir3 + 3967), *(byte*)((byte*)this.ConfigPir3 + 3966), *(byte*)((byte*)this.ConfigPir3 + 3965), *(byte*)((byte*)this.ConfigPir3 + 3964));
                // The same byte order and no-padding rule as textBox311 applies here to bytes 3968
                // to 3971; textBox209 below uses 3972 to 3975.
                textBox133.Text = string.Format("{0:X}{1:X}{2:X}{3:X}", *(byte*)((byte*)this.ConfigPir3 + 3971), *(byte*)((byte*)this.ConfigPir3 + 3970), *(byte*)((byte*)this.ConfigPir3 + 3969), *(byte*)((byte*)this.ConfigPir3 + 3968));
                textBox209.Text = string.Format("{0:X}{1:X}{2:X}{3:X}", *(byte*)((byte*)this.ConfigPir3 + 3975), *(byte*)((byte*)this.ConfigPir3 + 3974), *(byte*)((byte*)this.ConfigPir3 + 3973), *(byte*)((byte*)this.ConfigPir3 + 3972));
                // Byte 5420 also chooses which list layout the four combos get further down.
                if (*(byte*)((byte*)this.ConfigPir3 + 5420) != 0)
                {
                    checkBox113.Checked = true;
                }
                else
                {
                    checkBox113.Checked = false;
                }
            }
            // Per-path numbers come in parallel groups, bytes 3982 to 3984 and ints 3952, 3956 and
            // 3960; the first of each is shown for every record, the others only when num2 is 7 or
            // more, and ints are cast to uint so -1 shows as 4294967295.
            textBox313.Text = ((uint)(*(byte*)((byte*)this.ConfigPir3 + 3982))).ToString();
            textBox310.Text = ((uint)(*(int*)((byte*)this.ConfigPir3 + 3952))).ToString();
            if (num2 >= 7)
            {
                textBox134.Text = ((uint)(*(byte*)((byte*)this.ConfigPir3 + 3983))).ToString();
                textBox135.Text = ((uint)(*(int*)((byte*)this.ConfigPir3 + 3956))).ToString();
                textBox223.Text = ((uint)(*(byte*)((byte*)this.ConfigPir3 + 3984))).ToString();
                textBox224.Text = ((uint)(*(int*)((byte*)this.ConfigPir3 + 3960))).ToString();
            }
            // Zero selects item 0 and any other value selects item 1; comboBox93 and comboBox94
            // follow the same rule with bytes 5169 and 5170.
            if (*(sbyte*)((byte*)this.ConfigPir3 + 5168) == 0)
            {
                comboBox92.SelectedIndex = 0;
            }
            else
            {
                comboBox92.SelectedIndex = 1;
            }
            if (num2 >= 7)
            {
                if (*(sbyte*)((byte*)this.ConfigPir3 + 5169) == 0)
                {
                    comboBox93.SelectedIndex = 0;
                }
                else
                {
                    comboBox93.SelectedIndex = 1;
                }
                if (*(sbyte*)((byte*)this.ConfigPir3 + 5170) == 0)
                {
                    comboBox94.SelectedIndex = 0;
                }
                else
                {
                    comboBox94.SelectedIndex = 1;
                }
            }
            // One set per path: text fields 64 bytes apart at 3605, 3669 and 3733, ints at 3928,
            // 3932 and 3936, and flag bytes at 3925, 3926 and 3927.
            textBox305.Text = new string((sbyte*)ConfigPir3 + 3605);
            textBox304.Text = ((uint)(*(int*)((byte*)this.ConfigPir3 + 3928))).ToString();
            // A zero flag checks radioButton85 and any other value checks radioButton84; pairs
            // 79/78 and 81/80 follow the same split below.
            if (*(byte*)((byte*)ConfigPir3 + 3925) == 0)
            {
                radioButton85.Checked = true;
            }
            else
            {
                radioButton84.Checked = true;
            }
            if (num2 >= 7)
            {
                textBox108.Text = new string((sbyte*)ConfigPir3 + 3669);
                textBox119.Text = ((uint)(*(int*)((byte*)this.ConfigPir3 + 3932))).ToString();
                if (*(byte*)((byte*)ConfigPir3 + 3926) == 0)
                {
                    radioButton79.Checked = true;
                }
                else
                {
                    radioButton78.Checked = true;
                }
                textBox185.Text = new string((sbyte*)ConfigPir3 + 3733);
                textBox194.Text = ((uint)(*(int*)((byte*)this.ConfigPir3 + 3936))).ToString();
                if (*(byte*)((byte*)ConfigPir3 + 3927) == 0)
                {
                    radioButton81.Checked = true;
                }
                else
                {
                    radioButton80.Checked = true;
                }
                if (textBox305.Text == "0.0.0.0")
                {
                    checkBox114.Checked = false;
                }
                else
                {
                    checkBox114.Checked = true;
                }
                textBox305.Enabled = checkBox114.Checked;
                textBox304.Enabled = checkBox114.Checked;
                radioButton85.Enabled = checkBox114.Checked;
                radioButton84.Enabled = checkBox114.Checked;
                textBox313.Enabled = checkBox114.Checked;
                textBox310.Enabled = checkBox114.Checked;
                comboBox92.Enabled = checkBox114.Checked;
                textBox311.Enabled = checkBox114.Checked;
                // The same rule for the second path, covering the controls read from 3669, 3932,
                // 3926, 3983, 3956, 5169, 3033 and 3968.
                if (textBox108.Text == "0.0.0.0")
                {
                    checkBox115.Checked = false;
                }
                else
                {
                    checkBox115.Checked = true;
                }
                textBox108.Enabled = checkBox115.Checked;
                textBox119.Enabled = checkBox115.Checked;
                radioButton79.Enabled = checkBox115.Checked;
                radioButton78.Enabled = checkBox115.Checked;
                textBox134.Enabled = checkBox115.Checked;
                textBox135.Enabled = checkBox115.Checked;
                comboBox93.Enabled = checkBox115.Checked;
                textBox120.Enabled = checkBox115.Checked;
                textBox133.Enabled = checkBox115.Checked;
                // The same rule for the third path, covering the controls read from 3733, 3936,
                // 3927, 3984, 3960, 5170, 3038 and 3972.
                if (textBox185.Text == "0.0.0.0")
                {
                    checkBox116.Checked = false;
                }
                else
                {
                    checkBox116.Checked = true;
                }
                textBox185.Enabled = checkBox116.Checked;
                textBox194.Enabled = checkBox116.Checked;
                radioButton81.Enabled = checkBox116.Checked;
                radioButton80.Enabled = checkBox116.Checked;
                textBox223.Enabled = checkBox116.Checked;
                textBox224.Enabled = checkBox116.Checked;
                comboBox94.Enabled = checkBox116.Checked;
                textBox195.Enabled = checkBox116.Checked;
                textBox209.Enabled = checkBox116.Checked;
            }
            else
            {
                // With one path there is no checkbox to turn it off, so the first path's controls
                // are enabled unconditionally.
                checkBox114.Visible = false;
                textBox305.Enabled = true;
                textBox304.Enabled = true;
                radioButton85.Enabled = true;
                radioButton84.Enabled = true;
                textBox313.Enabled = true;
                textBox310.Enabled = true;
                comboBox92.Enabled = true;
                textBox311.Enabled = true;
            }
            textBox312.Text = ((uint)(*(int*)((byte*)this.ConfigPir3 + 3988))).ToString();
            // The four lists are cleared first so that repeated calls don't append duplicate
            // entries.
            comboBox54.Items.Clear();
            comboBox55.Items.Clear();
            comboBox123.Items.Clear();
            comboBox184.Items.Clear();
            // There are three list layouts: num2 7 or more with byte 5420 zero gives three
            // numbered GPRS entries; num2 7 or more with 5420 nonzero puts ToolStrings[238] in
            // comboBox54 only; num2 below 7 uses ToolStrings[239] and first writes 0 to byte 5420,
            // so the later zero checks on 5420 pick index 0.
            if (num2 >= 7)
            {
                if (*(byte*)((byte*)this.ConfigPir3 + 5420) == 0)
                {
                    object[] array2 = new object[6];
                    array2[0] = ToolStrings[239] + " 1 (GPRS)";
                    array2[1] = ToolStrings[239] + " 2 (GPRS)";
                    array2[2] = ToolStrings[239] + " 3 (GPRS)";
                    array2[3] = radioButton87.Text;
                    array2[4] = "SMS";
                    array2[5] = "CSD";
                    comboBox54.Items.AddRange(array2);
                    // comboBox55, comboBox123 and comboBox184 get the same entries plus a trailing
                    // "N/A", which the selection code below treats as the end of the chain.
                    object[] array3 = new object[7];
                    array3[0] = ToolStrings[239] + " 1 (GPRS)";
                    array3[1] = ToolStrings[239] + " 2 (GPRS)";
                    array3[2] = ToolStrings[239] + " 3 (GPRS)";
                    array3[3] = radioButton87.Text;
                    array3[4] = "SMS";
                    array3[5] = "CSD";
                    array3[6] = "N/A";
                    comboBox55.Items.AddRange(array3);
                    object[] array4 = new object[7];
                    array4[0] = ToolStrings[239] + " 1 (GPRS)";
                    array4[1] = ToolStrings[239] + " 2 (GPRS)";
                    array4[2] = ToolStrings[239] + " 3 (GPRS)";
                    array4[3] = radioButton87.Text;
                    array4[4] = "SMS";
                    array4[5] = "CSD";
                    array4[6] = "N/A";
                    comboBox123.Items.AddRange(array4);
                    object[] array5 = new object[7];
                    array5[0] = ToolStrings[239] + " 1 (GPRS)";
                    array5[1] = ToolStrings[239] + " 2 (GPRS)";
                    array5[2] = ToolStrings[239] + " 3 (GPRS)";
                    array5[3] = radioButton87.Text;
                    array5[4] = "SMS";
                    array5[5] = "CSD";
                    array5[6] = "N/A";
                    comboBox184.Items.AddRange(array5);
                }
                else
                {
                    // Here comboBox54 starts with ToolStrings[238] while the other three lists
                    // start at radioButton87.Text, so index 0 means different entries in different
                    // lists.
                    object[] array6 = new object[4];
                    array6[0] = ToolStrings[238];
                    array6[1] = radioButton87.Text;
                    array6[2] = "SMS";
                    array6[3] = "CSD";
                    comboBox54.Items.AddRange(array6);
                    object[] array7 = new object[4];
                    array7[0] = radioButton87.Text;
                    array7[1] = "SMS";
                    array7[2] = "CSD";
                    array7[3] = "N/A";
                    comboBox55.Items.AddRange(array7);
                    object[] array8 = new object[4];
                    array8[0] = radioButton87.Text;
                    array8[1] = "SMS";
                    array8[2] = "CSD";
                    array8[3] = "N/A";
                    comboBox123.Items.AddRange(array8);
                    object[] array9 = new object[4];
                    array9[0] = radioButton87.Text;
                    array9[1] = "SMS";
                    array9[2] = "CSD";
                    array9[3] = "N/A";
                    comboBox184.Items.AddRange(array9);
                }
            }
            else
            {
                *(sbyte*)((byte*)this.ConfigPir3 + 5420) = 0;
                object[] array10 = new object[4];
                array10[0] = ToolStrings[239];
                array10[1] = radioButton87.Text;
                array10[2] = "SMS";
                array10[3] = "CSD";
                comboBox54.Items.AddRange(array10);
                object[] array11 = new object[5];
                array11[0] = ToolStrings[239];
                array11[1] = radioButton87.Text;
                array11[2] = "SMS";
                array11[3] = "CSD";
                array11[4] = "N/A";
                comboBox55.Items.AddRange(array11);
                object[] array12 = new object[5];
                array12[0] = ToolStrings[239];
                array12[1] = radioButton87.Text;
                array12[2] = "SMS";
                array12[3] = "CSD";
                array12[4] = "N/A";
                comboBox123.Items.AddRange(array12);
                object[] array13 = new object[5];
                array13[0] = ToolStrings[239];
                array13[1] = radioButton87.Text;
                array13[2] = "SMS";
                array13[3] = "CSD";
                array13[4] = "N/A";
                comboBox184.Items.AddRange(array13);
            }
            // Byte 3976 selects the first entry: 0 picks index 0, 1 to 3 select by text
            // (radioButton87.Text, radioButton119.Text, "CSD"), and 4 or 5 pick index 1 or 2, the
            // second and third GPRS entries, only in the layout with num2 7 or more and 5420 zero;
            // otherwise those values, and any value above 5, fall back to index 0.
            if (*(byte*)((byte*)this.ConfigPir3 + 3976) == 0)
            {
                comboBox54.SelectedIndex = 0;
            }
            else if (*(byte*)((byte*)this.ConfigPir3 + 3976) == 1)
            {
                comboBox54.Text = radioButton87.Text;
            }
            else if (*(byte*)((byte*)this.ConfigPir3 + 3976) == 2)
            {
                comboBox54.Text = radioButton119.Text;
            }
            else if (*(byte*)((byte*)this.ConfigPir3 + 3976) == 3)
            {
                comboBox54.Text = "CSD";
            }
            else if (*(byte*)((byte*)this.ConfigPir3 + 3976) == 4)
            {
                if (num2 >= 7 && *(byte*)((byte*)this.ConfigPir3 + 5420) == 0)
                {
                    comboBox54.SelectedIndex = 1;
                }
                else
                {
                    comboBox54.SelectedIndex = 0;
                }
            }
            else if (*(byte*)((byte*)this.ConfigPir3 + 3976) == 5)
            {
                if (num2 >= 7 && *(byte*)((byte*)this.ConfigPir3 + 5420) == 0)
                {
                    comboBox54.SelectedIndex = 2;
                }
                else
                {
                    comboBox54.SelectedIndex = 0;
                }
            }
            else
            {
                comboBox54.SelectedIndex = 0;
            }
            // Byte 3977 uses the same mapping for comboBox55, except that cases with no matching
            // entry show "N/A" instead of index 0, and value 0 also shows "N/A" when byte 5420 is
            // nonzero.
            if (*(byte*)((byte*)this.ConfigPir3 + 3977) == 0)
            {
                if (*(byte*)((byte*)this.ConfigPir3 + 5420) == 0)
                {
                    comboBox55.SelectedIndex = 0;
                }
                else
                {
                    comboBox55.Text = "N/A";
                }
            }
            else if (*(byte*)((byte*)this.ConfigPir3 + 3977) == 1)
            {
                comboBox55.Text = radioButton87.Text;
            }
            else if (*(byte*)((byte*)this.ConfigPir3 + 3977) == 2)
            {
                comboBox55.Text = radioButton119.Text;
            }
            else if (*(byte*)((byte*)this.ConfigPir3 + 3977) == 3)
            {
                comboBox55.Text = "CSD";
            }
            else if (*(byte*)((byte*)this.ConfigPir3 + 3977) == 4)
            {
                if (num2 >= 7 && *(byte*)((byte*)this.ConfigPir3 + 5420) == 0)
                {
                    comboBox55.SelectedIndex = 1;
                }
                else
                {
                    comboBox55.Text = "N/A";
                }
            }
            else if (*(byte*)((byte*)this.ConfigPir3 + 3977) == 5)
            {
                if (num2 >= 7 && *(byte*)((byte*)this.ConfigPir3 + 5420) == 0)
                {
                    comboBox55.SelectedIndex = 2;
                }
                else
                {
                    comboBox55.Text = "N/A";
                }
            }
            else
            {
                comboBox55.Text = "N/A";
            }
            // Once a combo shows "N/A", the next one is disabled and set to "N/A" without reading
            // its byte, so "N/A" in comboBox55 also forces comboBox184 to "N/A" through
            // comboBox123.
            if (comboBox55.Text == "N/A")
            {
                comboBox123.Enabled = false;
                comboBox123.Text = "N/A";
            }
            else if (*(byte*)((byte*)this.ConfigPir3 + 3978) == 0)
            {
                if (*(byte*)((byte*)this.ConfigPir3 + 5420) == 0)
                {
                    comboBox123.SelectedIndex = 0;
                }
                else
                {
                    comboBox123.Text = "N/A";
                }
            }
            else if (*(byte*)((byte*)this.ConfigPir3 + 3978) == 1)
            {
                comboBox123.Text = radioButton87.Text;
            }
            else if (*(byte*)((byte*)this.ConfigPir3 + 3978) == 2)
            {
                comboBox123.Text = radioButton119.Text;
            }
            else if (*(byte*)((byte*)this.ConfigPir3 + 3978) == 3)
            {
                comboBox123.Text = "CSD";
            }
            else if (*(byte*)((byte*)this.ConfigPir3 + 3978) == 4)
            {
                if (num2 >= 7 && *(byte*)((byte*)this.ConfigPir3 + 5420) == 0)
                {
                    comboBox123.SelectedIndex = 1;
                }
                else
                {
                    comboBox123.Text = "N/A";
                }
            }
            else if (*(byte*)((byte*)this.ConfigPir3 + 3978) == 5)
            {
                if (num2 >= 7 && *(byte*)((byte*)this.ConfigPir3 + 5420) == 0)
                {
                    comboBox123.SelectedIndex = 2;
                }
                else
                {
                    comboBox123.Text = "N/A";
                }
            }
            else
            {
                comboBox123.Text = "N/A";
            }
            // Byte 3979 drives comboBox184 in the same way unless comboBox123 already ended the
            // chain.
            if (comboBox123.Text == "N/A")
            {
                comboBox184.Enabled = false;
                comboBox184.Text = "N/A";
            }
            else if (*(byte*)((byte*)this.ConfigPir3 + 3979) == 0)
            {
                if (*(byte*)((byte*)this.ConfigPir3 + 5420) == 0)
                {
                    comboBox184.SelectedIndex = 0;
                }
                else
                {
                    comboBox184.Text = "N/A";
                }
            }
            else if (*(byte*)((byte*)this.ConfigPir3 + 3979) == 1)
            {
                comboBox184.Text = radioButton87.Text;
            }
            else if (*(byte*)((byte*)this.ConfigPir3 + 3979) == 2)
            {
                comboBox184.Text = radioButton119.Text;
            }
            else if (*(byte*)((byte*)this.ConfigPir3 + 3979) == 3)
            {
                comboBox184.Text = "CSD";
            }
            else if (*(byte*)((byte*)this.ConfigPir3 + 3979) == 4)
            {
                if (num2 >= 7 && *(byte*)((byte*)this.ConfigPir3 + 5420) == 0)
                {
                    comboBox184.SelectedIndex = 1;
                }
                else
                {
                    comboBox184.Text = "N/A";
                }
            }
            else if (*(byte*)((byte*)this.ConfigPir3 + 3979) == 5)
            {
                if (num2 >= 7 && *(byte*)((byte*)this.ConfigPir3 + 5420) == 0)
                {
                    comboBox184.SelectedIndex = 2;
                }
                else
                {
                    comboBox184.Text = "N/A";
                }
            }
            else
            {
                comboBox184.Text = "N/A";
            }
            // Records with num2 of 11 or more carry four flag bits in byte 5473: a byte value of 5
            // (bits 0 and 2) checks checkBox170 and checkBox168 and unchecks the other two. Below
            // 11 the panel is hidden and the checkboxes keep their previous state.
            if (num2 >= 11)
            {
                panel26.Visible = true;
                if ((*(byte*)((byte*)this.ConfigPir3 + 5473) & 1) != 0)
                {
                    checkBox170.Checked = true;
                }
                else
                {
                    checkBox170.Checked = false;
                }
                if ((*(byte*)((byte*)this.ConfigPir3 + 5473) & 2) != 0)
                {
                    checkBox169.Checked = true;
                }
                else
                {
                    checkBox169.Checked = false;
                }
                if ((*(byte*)((byte*)this.ConfigPir3 + 5473) & 4) != 0)
                {
                    checkBox168.Checked = true;
                }
                else
                {
                    checkBox168.Checked = false;
                }
                if ((*(byte*)((byte*)this.ConfigPir3 + 5473) & 8) != 0)
                {
                    checkBox167.Checked = true;
                }
                else
                {
                    checkBox167.Checked = false;
                }
            }
            else
            {
                panel26.Visible = false;
            }
        }
    }
}
