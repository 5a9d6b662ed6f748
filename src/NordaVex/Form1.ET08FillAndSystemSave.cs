/*
 * Moves device settings between the raw configuration block at ConfigET08 and the form's controls.
 * SecET08_SMSsettings, SecET08_InOutSettings and SecET08_CallSettings read fields at fixed byte
 * offsets into text boxes, checkboxes, radio buttons and three DataTables. The three SAVE methods
 * parse control text back into those offsets in place and return nothing. Every method first reads
 * a level value nn from offset 8 of the selected page's 29484-byte record in buf99. That value
 * decides which controls are shown, which fields are read or written, and, for several fields,
 * which offset is used. Fields that a level does not cover are neither loaded nor saved, so the
 * control or byte keeps whatever it held before.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Messaging;
using System.Security.Principal;

namespace NordaVex
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Loads five header strings, checkBox297 and three grids: XYZ and CCC with 32 rows each
        /// and GG with 8. The loops index rows directly, so rows are created first when a table has
        /// the wrong count. Below the relevant level, a cell or checkbox is not written and keeps
        /// its earlier value.
        /// </summary>
        public unsafe void SecET08_SMSsettings()
        {

            //----------SetSMSvalues ET08-----------------------------------
            int i, max = 32, nn;
            // These variables hold each new row only between NewRow and Rows.Add. Cell 0 is then
            // set through Rows[i] by index.
            DataRow drowCCC = null;
            DataRow drowGG = null;
            DataRow drowXYZ = null;
       
            // This reads the value at offset 8 of the selected page's 29484-byte record in buf99,
            // and every feature gate below compares against it. For page 2 it reads 163956 +
            // 2*29484 + 8 = 222932.
            nn = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);             

            // There are five 16-byte strings from 1912 to 1976. The field after them, at 1992, is
            // edited in SecET08_SystemParametersSAVE.
            if (*(sbyte*)((byte*)ConfigET08 + 1912) == '\0') textBox168.Text = ""; else textBox168.Text = new string((sbyte*)((byte*)ConfigET08 + 1912));
            if (*(sbyte*)((byte*)ConfigET08 + 1928) == '\0') textBox169.Text = ""; else textBox169.Text = new string((sbyte*)((byte*)ConfigET08 + 1928));
            if (*(sbyte*)((byte*)ConfigET08 + 1944) == '\0') textBox170.Text = ""; else textBox170.Text = new string((sbyte*)((byte*)ConfigET08 + 1944));
            if (*(sbyte*)((byte*)ConfigET08 + 1960) == '\0') textBox171.Text = ""; else textBox171.Text = new string((sbyte*)((byte*)ConfigET08 + 1960));
            if (*(sbyte*)((byte*)ConfigET08 + 1976) == '\0') textBox172.Text = ""; else textBox172.Text = new string((sbyte*)((byte*)ConfigET08 + 1976));

            // Below level 2 the checkbox is only hidden. Byte 2252 is not read, so the box keeps
            // its previous Checked state. From level 2 on, any nonzero byte checks it.
            if (nn < 2)
            {
                checkBox297.Visible = false;
            }
            else
            {
                checkBox297.Visible = true;
                if (*(byte*)((byte*)ConfigET08 + 2252) != 0)
                {
                    checkBox297.Checked = true;
                }
                else
                {
                    checkBox297.Checked = false;                   
                }                
            }
            
            // Rows are rebuilt only when the count differs. The loops below index Rows[i] up to
            // max-1, so this guarantees those rows exist. Column 0 gets a 1-based row number.
            if (dataTableXYZ.Rows.Count != max)
            {
                dataTableXYZ.Rows.Clear();

                for (i = 0; i < max; i++)
                {
                    drowXYZ = dataTableXYZ.NewRow();
                    dataTableXYZ.Rows.Add(drowXYZ);
                    dataTableXYZ.Rows[i][0] = (i + 1).ToString();
                }
            }
            if (dataTableCCC.Rows.Count != max)
            {
                dataTableCCC.Rows.Clear();

                for (i = 0; i < max; i++)
                {
                    drowCCC = dataTableCCC.NewRow();
                    dataTableCCC.Rows.Add(drowCCC);
                    dataTableCCC.Rows[i][0] = (i + 1).ToString();
                }
            }
            // max is reused: 32 for XYZ and CCC above, 8 for GG here, then 32 again before the
            // fill loops.
            max = 8;
            if (dataTableGG.Rows.Count != max)
            {
                dataTableGG.Rows.Clear();

                for (i = 0; i < max; i++)
                {
                    drowGG = dataTableGG.NewRow();
                    dataTableGG.Rows.Add(drowGG);
                    dataTableGG.Rows[i][0] = (i + 1).ToString();
                }
            }
            
            // Level 9 is the threshold both for these five columns and for the XYZ flag cells
            // filled below.
            if (nn < 9)
            {
                User1.Visible = false;
                User2.Visible = false;
                User3.Visible = false;
                User4.Visible = false;
                User5.Visible = false;
                // When the five user columns are hidden, the message column takes their widths
                // plus its own 165, so the grid keeps its total width.
                messageDataGridViewTextBoxColumn3.Width = User1.Width + 165 + User2.Width + User3.Width + User4.Width + User5.Width;
            }
            else
            {
                User1.Visible = true;
                User2.Visible = true;
                User3.Visible = true;
                User4.Visible = true;
                User5.Visible = true;
                messageDataGridViewTextBoxColumn3.Width = 165;
            }
            

            // XYZ records are 36 bytes from offset 0: a string at +0, a string at +5 and an int of
            // flags at +32. Bits 1, 2, 4, 8 and 16 map to columns 3..7. For i = 3 the flags sit at
            // 140. Below level 9 the flag columns keep whatever they held before.
            max = 32;
            for (i = 0; i < max; i++)
            {
                // An empty first byte is shown as "". The other string fields are read directly.
                if (*(sbyte*)((byte*)ConfigET08 + (i) * 36) != '\0') dataTableXYZ.Rows[i][1] = new string((sbyte*)((byte*)ConfigET08 + (i) * 36)); 
                else dataTableXYZ.Rows[i][1] = ""; 
                // This field has no empty check. A zero first byte still gives an empty string, so
                // the result matches the guarded column 1.
                dataTableXYZ.Rows[i][2] = new string((sbyte*)((byte*)ConfigET08 + (i) * 36 + 5));
                if (nn >= 9)
                {
                    if ((*(int*)((byte*)ConfigET08 + (i) * 36 + 32) & 1) > 0) dataTableXYZ.Rows[i][3] = true; else dataTableXYZ.Rows[i][3] = false;
                    if ((*(int*)((byte*)ConfigET08 + (i) * 36 + 32) & 2) > 0) dataTableXYZ.Rows[i][4] = true; else dataTableXYZ.Rows[i][4] = false;
                    if ((*(int*)((byte*)ConfigET08 + (i) * 36 + 32) & 4) > 0) dataTableXYZ.Rows[i][5] = true; else dataTableXYZ.Rows[i][5] = false;
                    if ((*(int*)((byte*)ConfigET08 + (i) * 36 + 32) & 8) > 0) dataTableXYZ.Rows[i][6] = true; else dataTableXYZ.Rows[i][6] = false;
                    if ((*(int*)((byte*)ConfigET08 + (i) * 36 + 32) & 16) > 0) dataTableXYZ.Rows[i][7] = true; else dataTableXYZ.Rows[i][7] = false;
                }
            }
            // UserName follows the level 3 threshold, which also decides whether column 3 of the
            // CCC table is filled below.
            if (nn < 3) {
                UserName.Visible = false;
            } else {
                UserName.Visible = true;
            }

            // CCC records are 20 bytes from 1152, right after the 32*36 XYZ area, with strings at
            // +0, +4 and +12. 32*20 = 640 ends at 1792, where GG begins.
            max = 32;
            for (i = 0; i < max; i++)
            {
                if (*(sbyte*)((byte*)ConfigET08 + 1152 + (i) * 20) != 0) dataTableCCC.Rows[i][1] = new string((sbyte*)((byte*)ConfigET08 + 1152 + (i) * 20));
                else  dataTableCCC.Rows[i][1] = "";
                dataTableCCC.Rows[i][2] = new string((sbyte*)((byte*)ConfigET08 + 1152 + (i) * 20 +  4));
                // Below level 3, column 3 of each CCC row keeps its previous value.
                if (nn >= 3) dataTableCCC.Rows[i][3] = new string((sbyte*)((byte*)ConfigET08 + 1152 + (i) * 20 + 12));
            }
            // GG records are 11 bytes from 1792, with strings at +0 and +3. 8*11 = 88 ends at
            // 1880, where the eight ints saved by SecET08_SystemParametersSAVE begin.
            max = 8;
            for (i = 0; i < max; i++)
            {
                // With 11-byte records, the first field spans +0..+2, and the second starts at +3
                // and runs to +10.
                if (*(sbyte*)((byte*)ConfigET08 + 1792 + (i) * 11) != 0) dataTableGG.Rows[i][1] = new string((sbyte*)((byte*)ConfigET08 + 1792 + (i) * 11));
                else dataTableGG.Rows[i][1] = "";
                dataTableGG.Rows[i][2] = new string((sbyte*)((byte*)ConfigET08 + 1792 + (i) * 11 + 3));
            }

            // These five labels are made visible on every call, whatever the level.
            label1105.Visible = true; label1106.Visible = true; label1107.Visible = true; label1108.Visible = true; label1109.Visible = true;
        }

        /// <summary>
        /// Loads the input and output settings from ConfigET08 offsets 2253..2435. tabPage66 is
        /// present from level 2, and checkBox299, comboBox225 and textBox363 appear from level 3.
        /// </summary>
        public unsafe void SecET08_InOutSettings()
        {
            //-----set values InAndOut ET08---------------------------------
            int nn;
            // items holds the two display strings that stand for the zero and nonzero values of
            // byte 2433.
            object[] items;

            nn = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
            // Below level 2 the tab is removed and none of its fields are loaded. It is added back
            // only when absent, so repeated calls never add it twice.
            if (nn < 2)
            {
                if (tabControl5.Controls.Contains(tabPage66))
                {
                    tabControl5.Controls.Remove(tabPage66);                    
                }
            }
            else
            {
                if (!tabControl5.Controls.Contains(tabPage66))
                {
                    tabControl5.Controls.Add(tabPage66);
                }
                                
                // The string at 2354 has no empty check. A zero first byte already yields an empty
                // string.
                textBox359.Text = new string((sbyte*)((byte*)ConfigET08 + 2354));
                // Below level 3 these controls are only hidden. Their Checked state, items and
                // text stay as they were.
                if (nn < 3)
                {
                    checkBox299.Visible = false;
                    label1261.Visible = false;
                    comboBox225.Visible = false;
                }
                else 
                {
                    // The items are cleared before adding, so reloading does not duplicate the
                    // list.
                    comboBox225.Items.Clear();
                    items = new object[] {
                        normal08_str,
                        reportsTelLoss_str
                    };
                    comboBox225.Items.AddRange(items);
                    checkBox299.Visible = true;
                    label1261.Visible = true;
                    comboBox225.Visible = true;
                    if (*(byte*)((byte*)ConfigET08 + 2434) != 0) checkBox299.Checked = true; else checkBox299.Checked = false;
                    // Zero selects normal08_str, and any other value selects reportsTelLoss_str.
                    if (*(byte*)((byte*)ConfigET08 + 2433) == 0) comboBox225.Text = normal08_str; else comboBox225.Text = reportsTelLoss_str;
                }

                // groupBox178 is shown at every level from 2, unlike the controls gated at level
                // 3.
                groupBox178.Visible = true;
                // Level 2 keeps this string at 2306, and later levels keep it at 2330.
                if (nn == 2) textBox358.Text = new string((sbyte*)((byte*)ConfigET08 + 2306));
                else textBox358.Text = new string((sbyte*)((byte*)ConfigET08 + 2330));

                
                
                // textBox363 and its label share the level 3 gate. Below it the box keeps its old
                // text.
                if (nn < 3) 
                {
                    textBox363.Visible = false;
                    label544.Visible = false;
                }
                else
                {
                    textBox363.Visible = true;
                    label544.Visible = true;
                    textBox363.Text = new string((sbyte*)((byte*)ConfigET08 + 2435));
                }


                // There are three 16-byte strings at 2253, 2269 and 2285, followed by one at 2301.
                if (*(sbyte*)((byte*)ConfigET08 + 2253) == '\0') textBox356.Text = ""; else textBox356.Text = new string((sbyte*)((byte*)ConfigET08 + 2253));
                if (*(sbyte*)((byte*)ConfigET08 + 2269) == '\0') textBox355.Text = ""; else textBox355.Text = new string((sbyte*)((byte*)ConfigET08 + 2269));
                if (*(sbyte*)((byte*)ConfigET08 + 2285) == '\0') textBox354.Text = ""; else textBox354.Text = new string((sbyte*)((byte*)ConfigET08 + 2285));
                textBox357.Text = new string((sbyte*)((byte*)ConfigET08 + 2301));
            }
        }

        /// <summary>
        /// Loads call settings. tabPage95 and its fields need level 6, textBox578 needs level 8 and
        /// groupBox15 needs level 10. Below level 6 the tab is removed and bytes 2539..2580 are not
        /// read.
        /// </summary>
        public unsafe void SecET08_CallSettings()
        {
            //------set values Calls ET08---------------------------

            int nn = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
            if (nn < 6)
            {
                if (tabControl5.Controls.Contains(tabPage95))
                {
                    tabControl5.Controls.Remove(tabPage95);
                }
            }
            else
            {
                if (!tabControl5.Controls.Contains(tabPage95))
                {
                    tabControl5.Controls.Add(tabPage95);
                }
                // Any nonzero byte at 2539 checks checkBox285, and zero clears it.
                if (*(sbyte*)((byte*)ConfigET08 + 2539) != 0) checkBox285.Checked = true; else checkBox285.Checked = false;
                // Only the radio for the stored value is checked. Byte 2540 is also the block
                // index used when saving the GSM audio values.
                if (*(byte*)((byte*)ConfigET08 + 2540) != 0) radioButton121.Checked = true; else radioButton120.Checked = true;

                // The two bytes at 2574 are read as an unsigned 16-bit number, so the box shows
                // 0..65535 and never a negative value.
                ushort dd = *((ushort*)((byte*)ConfigET08 + 2574));
                textBox540.Text = ((int)dd).ToString();
                if (nn < 8)
                {
                    label851.Visible = false;
                    textBox578.Visible = false;
                }
                else
                {
                    label851.Visible = true;
                    textBox578.Visible = true;
                    // Byte 2580 is shown as a plain number from 0 to 255.
                    byte ddd = *((byte*)ConfigET08 + 2580);
                    textBox578.Text = ((int)ddd).ToString();
                }
            }

            // This gate is separate from the level-6 tab gate above it.
            if (nn < 10)
            {
                groupBox15.Visible = false;
            }
            else
            {
                groupBox15.Visible = true;
                // A stored value other than 0, 1 or 2 leaves the radio selection as it was.
                if (*(byte*)((byte*)ConfigET08 + 2601) == 0) 
                {
                    radioButton15.Checked = true;                    
                }
                else if (*(byte*)((byte*)ConfigET08 + 2601) == 1) 
                {
                    radioButton16.Checked = true;                    
                }
                else if (*(byte*)((byte*)ConfigET08 + 2601) == 2) 
                {
                    radioButton17.Checked = true;                    
                }
            }
        }

        //-----ET08---------------------------------------------------------
        public unsafe void SecET08_SystemSettingsSAVE()
        {
            // Writes the system-settings controls back into ConfigET08. Each block is guarded by
            // level, and a skipped block leaves its bytes unchanged. Some controls write to a
            // different offset depending on the exact level, so this method and the loaders must
            // use the same level rules. Text goes through Marshal.StringToHGlobalAnsi into an ANSI
            // buffer before it is copied or parsed.
            IntPtr ptr1;
            sbyte* bptr;
            int nn;
            string teststr = null;
            

            nn = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);

            // Committing dirty cells first makes a cell still being edited reach its bound table
            // before the save.
            if (dataGridView4.IsCurrentCellDirty)
            {
                dataGridView4.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            if (dataGridView3.IsCurrentCellDirty)
            {
                dataGridView3.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            if (dataGridView5.IsCurrentCellDirty)
            {
                dataGridView5.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            if (dataGridView6.IsCurrentCellDirty)
            {
                dataGridView6.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }

            // Level 5 stores checkBox499 at 2502 and level 6 stores it at 2503. From level 7 on,
            // three separate checkboxes fill 2503..2505.
            if (nn >= 5)
            {
                if (nn == 5)
                {
                    // Checked stores 1 and unchecked stores 0. The other byte of the 2502/2503
                    // pair is not touched at this level.
                    if (checkBox499.Checked) *((byte*)ConfigET08 + 2502) = 1; else *((byte*)ConfigET08 + 2502) = 0;
                }
                else if (nn == 6)
                {
                    if (checkBox499.Checked) *((byte*)ConfigET08 + 2503) = 1; else *((byte*)ConfigET08 + 2503) = 0;
                }
                else 
                {
                    if (checkBox525.Checked) *((byte*)ConfigET08 + 2503) = 1; else *((byte*)ConfigET08 + 2503) = 0;
                    if (checkBox526.Checked) *((byte*)ConfigET08 + 2504) = 1; else *((byte*)ConfigET08 + 2504) = 0;
                    if (checkBox527.Checked) *((byte*)ConfigET08 + 2505) = 1; else *((byte*)ConfigET08 + 2505) = 0;
                }
            }

            if (nn >= 3)
            {
                // Only the upper bound is clamped, so 300 stores 255 and 200 stores 200. A
                // negative result passes through the sbyte cast unchanged, so -1 stores 0xFF, the
                // same byte as 255.
                ptr1 = Marshal.StringToHGlobalAnsi(textBox362.Text);
                bptr = (sbyte*)ptr1.ToPointer();
                // Values above 255 are stored as 255. The unchecked cast keeps the bit pattern
                // 0xFF in the signed byte.
                if (Module1.atoi(bptr) > 255) *((sbyte*)ConfigET08 + 2432) = unchecked((sbyte)255); else *((sbyte*)ConfigET08 + 2432) = (sbyte)Module1.atoi(bptr);
            }
            if (nn >= 2)
            {
                // Level 2 keeps this string at 2402, and later levels keep it at 2378.
                if (nn == 2) {
                    ptr1 = Marshal.StringToHGlobalAnsi(textBox360.Text);
                    bptr = (sbyte*)ptr1.ToPointer();
                    Module1.strcpy((sbyte*)((byte*)ConfigET08 + 2402), (sbyte*)bptr);
                }
                else {
                    ptr1 = Marshal.StringToHGlobalAnsi(textBox360.Text);
                    bptr = (sbyte*)ptr1.ToPointer();
                    Module1.strcpy((sbyte*)((byte*)ConfigET08 + 2378), (sbyte*)bptr);
                }
            }
            // From level 3 textBox364 always goes to 2459, and this offset does not move with the
            // level.
            if (nn >= 3)
            {
                ptr1 = Marshal.StringToHGlobalAnsi(textBox364.Text);
                bptr = (sbyte*)ptr1.ToPointer();
                Module1.strcpy((sbyte*)((byte*)ConfigET08 + 2459), (sbyte*)bptr);
            }            
            
            // This block runs at level 4 and from level 8 on. At levels 2, 3, 5, 6 and 7, bytes
            // 2499 and 2500 are left unchanged.
            if (nn == 4 || nn >= 8) 
            {
                // For byte 2499 "CSD" stores 1 and anything else stores 0. Byte 2500 below
                // differs: text other than "CSD" or "IP" stores 255 there.
                if (comboBox223.Text == "CSD") *((sbyte*)ConfigET08 + 2499) = 1;
                else if (comboBox223.Text == "IP") *((sbyte*)ConfigET08 + 2499) = 0;
                else *((sbyte*)ConfigET08 + 2499) = 0;

                if (comboBox222.Text == "CSD") *((sbyte*)ConfigET08 + 2500) = 1;
                else if (comboBox222.Text == "IP") *((sbyte*)ConfigET08 + 2500) = 0;
                else *((sbyte*)ConfigET08 + 2500) = unchecked((sbyte)255);
            }

            if (nn >= 9)
            { 
                // The three boxes are joined, for example "12" + "34" + "56" gives "123456". At
                // most 9 characters go to 2581, and byte 2590 is zeroed so the field stays
                // terminated when 9 or more are given.
                teststr = textBox612.Text + textBox614.Text + textBox616.Text;
                ptr1 = Marshal.StringToHGlobalAnsi(teststr);
                bptr = (sbyte*)ptr1.ToPointer();
                Module1.strncpy((sbyte*)((byte*)ConfigET08 + 2581), (sbyte*)bptr, 9);
                *((sbyte*)ConfigET08 + 2590) = 0;
                
                // Same scheme with the field at 2591 and its terminator at 2600.
                teststr = textBox613.Text + textBox615.Text + textBox617.Text;
                ptr1 = Marshal.StringToHGlobalAnsi(teststr);
                bptr = (sbyte*)ptr1.ToPointer();
                Module1.strncpy((sbyte*)((byte*)ConfigET08 + 2591), (sbyte*)bptr, 9);
                *((sbyte*)ConfigET08 + 2600) = 0;
            }
            
            if (nn >= 5)
            {
                // Checked stores 1 and unchecked stores 0 at 2506. This byte is written at every
                // level from 5.
                if (checkBox501.Checked) *((sbyte*)ConfigET08 + 2506) = 1; else *((sbyte*)ConfigET08 + 2506) = 0;
                ptr1 = Marshal.StringToHGlobalAnsi(textBox535.Text);
                bptr = (sbyte*)ptr1.ToPointer();
                // At most 18 characters go to 2233, and 2233 + 18 = 2251 is zeroed as the
                // terminator.
                Module1.strncpy((sbyte*)((byte*)ConfigET08 + 2233), (sbyte*)bptr, 18);
                *((sbyte*)ConfigET08 + 2251) = 0;

                // Level 5 keeps this field at 2507, and later levels keep it at 2523.
                if (nn == 5)
                {
                    // Both branches copy at most 15 characters from textBox534. Only the
                    // destination offset differs.
                    ptr1 = Marshal.StringToHGlobalAnsi(textBox534.Text);
                    bptr = (sbyte*)ptr1.ToPointer();
                    Module1.strncpy((sbyte*)((byte*)ConfigET08 + 2507), (sbyte*)bptr, 15);
                }
                else 
                {
                    ptr1 = Marshal.StringToHGlobalAnsi(textBox534.Text);
                    bptr = (sbyte*)ptr1.ToPointer();
                    Module1.strncpy((sbyte*)((byte*)ConfigET08 + 2523), (sbyte*)bptr, 15);
                }
            }
        }

        //-----ET08---------------------------------------------------------
        public unsafe void SecET08_SystemParametersSAVE()
        {
            // Validates two small byte fields and stores eight integer fields. For bytes 1992 and
            // 1993, rejected input does not change the stored byte, and the box is reset to show
            // the stored value so the form and the block agree. The eight integers accept whatever
            // atoi returns for non-empty text. The level value nn is read here but no branch uses
            // it.
            IntPtr ptr1;
            sbyte* bptr;
            ushort data16, data16_2;
            byte data8, data8_2, data8_3, data8_4, data8_5, data8_6;
            int nn = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
            // Only 0..15 is accepted into byte 1992. If the text is empty, unparseable or out of
            // range, the stored byte is kept and the box is reset to show it.
            if (textBox528.Text != "")
            {
                data16 = 0;
                // TryParse into ushort rejects negative text such as "-3", words such as "abc" and
                // values above 65535. "20" parses but fails the 0..15 check, so the byte is kept
                // and the box is reset to it.
                if (ushort.TryParse(textBox528.Text, out data16))
                {
                    if (data16 >= 0 && data16 <= 15) *((sbyte*)ConfigET08 + 1992) = (sbyte)data16;
                    else { data8 = *((byte*)ConfigET08 + 1992); textBox528.Text = data8.ToString(); }
                }
                else { data8_2 = *((byte*)ConfigET08 + 1992); textBox528.Text = data8_2.ToString(); }
            }
            else { data8_3 = *((byte*)ConfigET08 + 1992); textBox528.Text = data8_3.ToString(); }
            
            // Same rule as above with range 0..100 for byte 1993.
            if (textBox529.Text != "")
            {
                data16_2 = 0;
                // "100" is stored as 100. "101" parses, fails the range check, and the box goes
                // back to the stored byte.
                if (ushort.TryParse(textBox529.Text, out data16_2))
                {
                    if (data16_2 >= 0 && data16_2 <= 100) *((sbyte*)ConfigET08 + 1993) = (sbyte)data16_2;
                    else { data8_5 = *((byte*)ConfigET08 + 1993); textBox529.Text = data8_5.ToString(); }
                }
                else { data8_6 = *((byte*)ConfigET08 + 1993); textBox529.Text = data8_6.ToString(); }
            }
            else { data8_4 = *((byte*)ConfigET08 + 1993); textBox529.Text = data8_4.ToString(); }

            // There are eight ints at 1880..1908, 4 bytes apart. An empty box stores 0.
            if (textBox173.Text == "") *((int*)((byte*)ConfigET08 + 1880)) = 0;
            else {
                // The boxes map in order: textBox173 to 1880, textBox174 to 1884, and so on up to
                // textBox180 at 1908.
                ptr1 = Marshal.StringToHGlobalAnsi(textBox173.Text);
                bptr = (sbyte*)ptr1.ToPointer();
                *((int*)((byte*)ConfigET08 + 1880)) = Module1.atoi(bptr);
            }

            if (textBox174.Text == "") *((int*)((byte*)ConfigET08 + 1884)) = 0;
            else {
                ptr1 = Marshal.StringToHGlobalAnsi(textBox174.Text);
                bptr = (sbyte*)ptr1.ToPointer();
                *((int*)((byte*)ConfigET08 + 1884)) = Module1.atoi(bptr);
            }

            if (textBox175.Text == "") *((int*)((byte*)ConfigET08 + 1888)) = 0;
            else {
                ptr1 = Marshal.StringToHGlobalAnsi(textBox175.Text);
                bptr = (sbyte*)ptr1.ToPointer();
                *((int*)((byte*)ConfigET08 + 1888)) = Module1.atoi(bptr);
            }

            if (textBox176.Text == "") *((int*)((byte*)ConfigET08 + 1892)) = 0;
            else {
                ptr1 = Marshal.StringToHGlobalAnsi(textBox176.Text);
                bptr = (sbyte*)ptr1.ToPointer();
                *((int*)((byte*)ConfigET08 + 1892)) = Module1.atoi(bptr);
            }

            if (textBox177.Text == "") *((int*)((byte*)ConfigET08 + 1896)) = 0;
            else {
                ptr1 = Marshal.StringToHGlobalAnsi(textBox177.Text);
                bptr = (sbyte*)ptr1.ToPointer();
                *((int*)((byte*)ConfigET08 + 1896)) = Module1.atoi(bptr);
            }

            if (textBox178.Text == "") *((int*)((byte*)ConfigET08 + 1900)) = 0;
            else {
                ptr1 = Marshal.StringToHGlobalAnsi(textBox178.Text);
                bptr = (sbyte*)ptr1.ToPointer();
                *((int*)((byte*)ConfigET08 + 1900)) = Module1.atoi(bptr);
            }

            if (textBox179.Text == "") *((int*)((byte*)ConfigET08 + 1904)) = 0;
            else {
                ptr1 = Marshal.StringToHGlobalAnsi(textBox179.Text);
                bptr = (sbyte*)ptr1.ToPointer();
                *((int*)((byte*)ConfigET08 + 1904)) = Module1.atoi(bptr);
            }

            if (textBox180.Text == "") *((int*)((byte*)ConfigET08 + 1908)) = 0;
            else {
                ptr1 = Marshal.StringToHGlobalAnsi(textBox180.Text);
                bptr = (sbyte*)ptr1.ToPointer();
                *((int*)((byte*)ConfigET08 + 1908)) = Module1.atoi(bptr);
            }

        }

        //-----ET08-------------------------------------------------------------------
        public unsafe void SecET08_SystemGSMSettingsSAVE()
        {
            // From level 6, writes the short at 2576 and zeroes byte 2578. It then converts nine
            // combo box values into one 16-byte block at 2542 and range-checks each one. A value
            // out of range is replaced by a fixed default, not kept from before. From level 8 it
            // also writes byte 2579. Below level 6 nothing is written.
            IntPtr ptr1;
            sbyte* bptr;
            int i, nn;

            nn = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);

            if (nn >= 6)
            {
                // textBox539 goes to the short at 2576..2577 with no range check. The next byte,
                // 2578, is then zeroed.
                ptr1 = Marshal.StringToHGlobalAnsi(textBox539.Text);
                bptr = (sbyte*)ptr1.ToPointer();
                *((short*)((byte*)ConfigET08 + 2576)) = (short)Module1.atoi(bptr);
                *((sbyte*)ConfigET08 + 2578) = 0;

                // The same byte that SecET08_CallSettings shows as radioButton120/121 selects
                // which 16-byte block at 2542 receives the values below. i = 0 writes 2542..2557
                // and i = 1 writes 2558..2573, just before the ushort at 2574.
                i = *((byte*)ConfigET08 + 2540);
                                
                // Each of these six fields is the entry divided by 20 and must be 2..8, or it
                // becomes 2. "120" gives 6, "200" gives 10 and becomes 2, and "30" gives 1 and
                // becomes 2.
                ptr1 = Marshal.StringToHGlobalAnsi(comboBox145.Text);
                bptr = (sbyte*)ptr1.ToPointer();
                *((sbyte*)ConfigET08 + 2542 + i * 16) = (sbyte)(Module1.atoi(bptr) / 20);
                // The check reads the byte as unsigned, so a negative entry fails too. For "-40",
                // -40 / 20 = -2 is stored as 0xFE, read as 254, and becomes 2.
                if (*((byte*)ConfigET08 + 2542 + i * 16) < 2 || *((byte*)ConfigET08 + 2542 + i * 16) > 8) *((sbyte*)ConfigET08 + 2542 + i * 16) = 2;
                
                ptr1 = Marshal.StringToHGlobalAnsi(comboBox146.Text);
                bptr = (sbyte*)ptr1.ToPointer();
                *((sbyte*)ConfigET08 + 2542 + i * 16 + 1) = (sbyte)(Module1.atoi(bptr) / 20);
                if (*((byte*)ConfigET08 + 2542 + i * 16 + 1) < 2 || *((byte*)ConfigET08 + 2542 + i * 16 + 1) > 8) *((sbyte*)ConfigET08 + 2542 + i * 16 + 1) = 2;

                ptr1 = Marshal.StringToHGlobalAnsi(comboBox148.Text);
                bptr = (sbyte*)ptr1.ToPointer();
                *((sbyte*)ConfigET08 + 2542 + i * 16 + 2) = (sbyte)(Module1.atoi(bptr) / 20);
                if (*((byte*)ConfigET08 + 2542 + i * 16 + 2) < 2 || *((byte*)ConfigET08 + 2542 + i * 16 + 2) > 8) *((sbyte*)ConfigET08 + 2542 + i * 16 + 2) = 2;
                
                ptr1 = Marshal.StringToHGlobalAnsi(comboBox147.Text);
                bptr = (sbyte*)ptr1.ToPointer();
                *((sbyte*)ConfigET08 + 2542 + i * 16 + 3) = (sbyte)(Module1.atoi(bptr) / 20);
                if (*((byte*)ConfigET08 + 2542 + i * 16 + 3) < 2 || *((byte*)ConfigET08 + 2542 + i * 16 + 3) > 8) *((sbyte*)ConfigET08 + 2542 + i * 16 + 3) = 2;
                
                ptr1 = Marshal.StringToHGlobalAnsi(comboBox150.Text);
                bptr = (sbyte*)ptr1.ToPointer();
                *((sbyte*)ConfigET08 + 2542 + i * 16 + 4) = (sbyte)(Module1.atoi(bptr) / 20);
                if (*((byte*)ConfigET08 + 2542 + i * 16 + 4) < 2 || *((byte*)ConfigET08 + 2542 + i * 16 + 4) > 8) *((sbyte*)ConfigET08 + 2542 + i * 16 + 4) = 2;

                ptr1 = Marshal.StringToHGlobalAnsi(comboBox149.Text);
                bptr = (sbyte*)ptr1.ToPointer();
                *((sbyte*)ConfigET08 + 2542 + i * 16 + 5) = (sbyte)(Module1.atoi(bptr) / 20);
                if (*((byte*)ConfigET08 + 2542 + i * 16 + 5) < 2 || *((byte*)ConfigET08 + 2542 + i * 16 + 5) > 8) *((sbyte*)ConfigET08 + 2542 + i * 16 + 5) = 2;

                // This field is the entry divided by 10 and must be 1..30, or it becomes 1. "150"
                // stores 15, and "5" gives 0, which becomes 1.
                ptr1 = Marshal.StringToHGlobalAnsi(comboBox153.Text);
                bptr = (sbyte*)ptr1.ToPointer();
                *((sbyte*)ConfigET08 + 2542 + i * 16 + 6) = (sbyte)(Module1.atoi(bptr) / 10);
                if (*((byte*)ConfigET08 + 2542 + i * 16 + 6) < 1 || *((byte*)ConfigET08 + 2542 + i * 16 + 6) > 30) *((sbyte*)ConfigET08 + 2542 + i * 16 + 6) = 1;

                // The entry is multiplied by 16 and must be 720..1040, so entries 45..65 are
                // accepted. "50" stores 800, and "70" gives 1120, which becomes 720. "-1" gives
                // -16, read as 65520 through the ushort check, which also becomes 720.
                ptr1 = Marshal.StringToHGlobalAnsi(comboBox152.Text);
                bptr = (sbyte*)ptr1.ToPointer();
                *((short*)((byte*)ConfigET08 + 2542 + i * 16 + 8)) = (short)(Module1.atoi(bptr) * 16);
                if (*((ushort*)((byte*)ConfigET08 + 2542 + i * 16 + 8)) < 720 || *((ushort*)((byte*)ConfigET08 + 2542 + i * 16 + 8)) > 1040)
                    *((short*)((byte*)ConfigET08 + 2542 + i * 16 + 8)) = 720;
                
                ptr1 = Marshal.StringToHGlobalAnsi(comboBox151.Text);
                bptr = (sbyte*)ptr1.ToPointer();
                *((short*)((byte*)ConfigET08 + 2542 + i * 16 + 10)) = (short)(Module1.atoi(bptr) * 16);
                if (*((ushort*)((byte*)ConfigET08 + 2542 + i * 16 + 10)) < 720 || *((ushort*)((byte*)ConfigET08 + 2542 + i * 16 + 10)) > 1040)
                    *((short*)((byte*)ConfigET08 + 2542 + i * 16 + 10)) = 720;

                // The entry is divided by 10 and must be 100..300, so entries 1000..3009 pass.
                // "1500" stores 150.
                ptr1 = Marshal.StringToHGlobalAnsi(comboBox155.Text);
                bptr = (sbyte*)ptr1.ToPointer();
                *((short*)((byte*)ConfigET08 + 2542 + i * 16 + 12)) = (short)(Module1.atoi(bptr) / 10);
                if (*((ushort*)((byte*)ConfigET08 + 2542 + i * 16 + 12)) < 100 || *((ushort*)((byte*)ConfigET08 + 2542 + i * 16 + 12)) > 300)
                    *((short*)((byte*)ConfigET08 + 2542 + i * 16 + 12)) = 100;
                
                // The entry is divided by 10 into a byte and must be 20..60, or it becomes 20.
                // "450" stores 45, and "100" gives 10, which becomes 20. Block offsets +7 and +15
                // are not written by this method.
                ptr1 = Marshal.StringToHGlobalAnsi(comboBox154.Text);
                bptr = (sbyte*)ptr1.ToPointer();
                *((sbyte*)ConfigET08 + 2542 + i * 16 + 14) = (sbyte)(Module1.atoi(bptr) / 10);
                if (*((byte*)ConfigET08 + 2542 + i * 16 + 14) < 20 || *((byte*)ConfigET08 + 2542 + i * 16 + 14) > 60)
                    *((sbyte*)ConfigET08 + 2542 + i * 16 + 14) = 20;

                // Byte 2579 takes textBox561 only from level 8. The atoi result is cut to its low
                // byte, so 300 stores 44.
                if (nn >= 8) 
                {
                    ptr1 = Marshal.StringToHGlobalAnsi(textBox561.Text);
                    bptr = (sbyte*)ptr1.ToPointer();
                    *((sbyte*)ConfigET08 + 2579) = (sbyte)Module1.atoi(bptr);
                }                
            }
        }
    }
}
