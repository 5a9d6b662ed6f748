/*
 * Copies fields of the configuration image at Config264 into the form's grids, combo boxes, check
 * boxes and text boxes, and shows or hides tabs, columns and controls by a mode value. Every
 * method reads that mode as an Int32 from a per-device block inside buf99, and most features
 * appear only from some threshold of mode upward. Unicode names go through ZoneNameUnicode and are
 * read back as a null-terminated UTF-16 string from the start of buf99's 160 KB region, so each
 * conversion is read before the next call. Grid fills rebuild their DataTable rows and log each
 * row's exception with ErrorToFile, then go on to the next row. Sec264_OutputsOnBoard drives
 * PGM264OutputsUpdate, and Sec264_System and Sec264_SmartSec also write back into the per-device
 * block.
 */
using System;
using System.Resources;
using System.Data;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Diagnostics;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Security.Cryptography;
using System.Security;
using System.Security.Principal;

namespace NordaVex
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Builds the virtual-zone grid (dataTable19) and shows its tab only when mode is 7 or
        /// more. It scans 44 zone records of 64 bytes in Config264 and adds a row only for records
        /// whose byte at offset 0x37 equals 5, so rows are packed: if only records 3 and 7 qualify,
        /// rows 0 and 1 are labelled Z4 and Z8. Each added zone also sets ZoneList264[i + 1] and
        /// calls UpdateAvZoneList. Below mode 7 the tab is removed and the table is left as it was.
        /// </summary>
        public unsafe void Sec264_ZonesVirtual()
        {
            int datarowCounter = 0;
            int i;
            int mode;
            DataRow datatablerow = null;
            Exception tableException;
            
            
            tableException = null;

            // The mode sits in a per-device block of buf99: base 160 * 1024, then 116, then 29484
            // bytes per SelectedDevicePage, then 8. For page 2 that is 163840 + 116 + 58968 + 8,
            // byte 222932.
            mode = *(Int32*)(((byte*)buf99 + 160 * 1024) + 116 + (int)SelectedDevicePage * 29484 + 8);

            if (mode < 7)
            {
                if (tabControl23.Controls.Contains(tabPage108))
                {
                    tabControl23.Controls.Remove(tabPage108);
                }
            }
            else
            {
                if (!tabControl23.Controls.Contains(tabPage108))
                {
                    tabControl23.Controls.Add(tabPage108);
                }
                
                // The force column is shown only from mode 9, the same threshold at which column 7
                // is filled below.
                if (mode < 9)
                {
                    ForceVzoneDt.Visible = false;
                }
                else
                {
                    ForceVzoneDt.Visible = true;
                }
            }
            if (mode >= 7)
            {
                // The three combo columns get their item lists reloaded before the rows are
                // refilled, so each cell value written below is one of the objects just added.
                dataTable19.Rows.Clear();
                statusDataGridViewTextBoxColumn7.Items.Clear();
                object[] statusItems2 = { ON_check, OFF_check };
                statusDataGridViewTextBoxColumn7.Items.AddRange(statusItems2);
                typeDataGridViewTextBoxColumn4.Items.Clear();
                object[] typeItems4 = { follow_check, instant_check, s24_check, delay_check, fire_check, silent_check };
                typeDataGridViewTextBoxColumn4.Items.AddRange(typeItems4);
                partitionDataGridViewTextBoxColumn1.Items.Clear();
                object[] partition2 = { partition0, partition1 };
                partitionDataGridViewTextBoxColumn1.Items.AddRange(partition2);
                // datarowCounter indexes table rows and i indexes Config264 records; they differ
                // whenever a record is skipped.
                datarowCounter = 0;
                for (i = 0; i < 44; i++)
                {
                    // Record i starts at Config264 + i * 64, so zone 10 (i = 9) tests byte 576 +
                    // 55 = 631.
                    if (*((Byte*)Config264 + i * 64 + 0x37) == 5)
                    {
                        try
                        {
                            datatablerow = dataTable19.NewRow();
                            dataTable19.Rows.Add(datatablerow);
                            dataTable19.Rows[datarowCounter][0] = String.Format("Z{0}", i + 1);
                            ZoneList264[(i + 1)] = String.Format("Z{0}", i + 1);
                            // UpdateAvZoneList runs once per added zone, after ZoneList264 already
                            // holds the new entry.
                            UpdateAvZoneList(1, "");
                            // The record's name at offset 0 is converted, then read from the start
                            // of buf99's 160 KB region as a null-terminated UTF-16 string.
                            ZoneNameUnicode((SByte*)Config264 + i * 64);
                            dataTable19.Rows[datarowCounter][1] = new string((char*)((byte*)buf99 + 160 * 1024));
                            // Column 6 is reset to false for each row.
                            dataTable19.Rows[datarowCounter][6] = false;
                            if (mode >= 9)
                            {
                                // Column 7 gets IsForceEnabled for this zone's record index in the
                                // table at Config264 + FORCE_DISABLE_264; below mode 9 it stays
                                // unset.
                                dataTable19.Rows[datarowCounter][7] = IsForceEnabled((UInt32*)((Byte*)Config264 + FORCE_DISABLE_264), (UInt32)i); 
                            }
                            // Byte 42 equal to zero shows OFF; any other value shows ON.
                            if (*((Byte*)Config264 + i * 64 + 42) == 0)
                            {
                                dataTable19.Rows[datarowCounter][2] = OFF_check;
                            }
                            else
                            {
                                dataTable19.Rows[datarowCounter][2] = ON_check;
                            }
                            // Only the value 1 at byte 56 maps to partition1; every other value
                            // shows partition0, unlike E264ZonesUpdate, where any nonzero value
                            // gives partition1.
                            if (*((Byte*)Config264 + i * 64 + 56) == 1)
                            {
                                dataTable19.Rows[datarowCounter][5] = partition1;
                            }
                            else
                            {
                                dataTable19.Rows[datarowCounter][5] = partition0;
                            }
                            // Byte 43 selects the zone type. Column 4 holds a delay only for type
                            // 3, from the Int32 at offset 44; column 13 holds the Int32 at offset
                            // 60 for types 0, 1 and 3 and "--" otherwise. Values outside 0 to 5
                            // leave columns 3, 4 and 13 unset.
                            switch (*((Byte*)Config264 + i * 64 + 43))
                            {
                                case 0:
                                    dataTable19.Rows[datarowCounter][3] = follow_check;
                                    dataTable19.Rows[datarowCounter][4] = "--";
                                    // The signed Int32 is cast to UInt32 before printing, so a
                                    // stored -1 shows as 4294967295.
                                    UInt32 ffollow = (UInt32)(*(Int32*)((Byte*)Config264 + i * 64 + 60));
                                    dataTable19.Rows[datarowCounter][13] = ffollow.ToString();
                                    break;
                                case 1:
                                    dataTable19.Rows[datarowCounter][3] = instant_check;
                                    dataTable19.Rows[datarowCounter][4] = "--";
                                    UInt32 finstant = (UInt32)(*(Int32*)((Byte*)Config264 + i * 64 + 60));
                                    dataTable19.Rows[datarowCounter][13] = finstant.ToString();
                                    break;
                                case 2:
                                    dataTable19.Rows[datarowCounter][3] = s24_check;
                                    dataTable19.Rows[datarowCounter][4] = "--";
                                    dataTable19.Rows[datarowCounter][13] = "--";
                                    break;
                                case 3:
                                    dataTable19.Rows[datarowCounter][3] = delay_check;
                                    UInt32 contactDelay = (UInt32)(*(Int32*)((Byte*)Config264 + i * 64 + 44));
                                    dataTable19.Rows[datarowCounter][4] = contactDelay.ToString();
                                    UInt32 timerValue = (UInt32)(*(Int32*)((Byte*)Config264 + i * 64 + 60));
                                    dataTable19.Rows[datarowCounter][13] = timerValue.ToString();
                                    break;
                                case 4:
                                    dataTable19.Rows[datarowCounter][3] = fire_check;
                                    dataTable19.Rows[datarowCounter][4] = "--";
                                    dataTable19.Rows[datarowCounter][13] = "--";
                                    break;
                                case 5:
                                    dataTable19.Rows[datarowCounter][3] = silent_check;
                                    dataTable19.Rows[datarowCounter][4] = "--";
                                    dataTable19.Rows[datarowCounter][13] = "--";
                                    break;
                            }
                            datarowCounter++;
                        }
                        catch (Exception e)
                        {
                            tableException = e;
                            ErrorToFile(tableException.Message + ": " + tableException.StackTrace);
                        }
                    }
                }
                // Runs only once the grid is created. Widening the first column by one pixel and
                // narrowing it back leaves the width unchanged but makes the grid process two
                // width changes; then the grid's child controls at index 0 and 1 are enabled.
                if (dataGridView27.Created)
                {
                    DataGridViewColumn c;
                    Int32 c_width;
                    Int32 new_width;
                    c = dataGridView27.Columns[0];
                    c_width = c.Width;
                    new_width = c_width + 1;
                    c.Width = new_width;
                    c = dataGridView27.Columns[0];
                    c_width = c.Width;
                    new_width = c_width - 1;
                    c.Width = new_width;
                    dataGridView27.Controls[1].Enabled = true;
                    dataGridView27.Controls[0].Enabled = true;               
                }
            }
        }

        /// <summary>
        /// Sets up the on-board output names and grid. From mode 1, OutputList264 gets "N/A" at
        /// index 0, "C1" to "Cn" for n read as a signed byte at Config264 + 0xE1D, and empty
        /// strings up to index 44; with n = 4 that is C1 to C4 and 40 blanks. The armed column is
        /// shown only at mode 0.
        /// </summary>
        public unsafe void Sec264_OutputsOnBoard()
        {
            int i;
            Int32 mode = *(Int32*)(((byte*)buf99 + 160 * 1024) + 116 + (int)SelectedDevicePage * 29484 + 8);
            if (mode < 1)
            {
                armedONDataGridViewCheckBoxColumn.Visible = true;
            }
            else
            {
                armedONDataGridViewCheckBoxColumn.Visible = false;

                OutputList264[0] = "N/A";
                // Index 0 is the "N/A" entry, so outputs are numbered from 1 and the second loop
                // starts right after the last named one.
                for (i = 1; i < *((SByte*)Config264 + 0xE1D) + 1; i++)
                {
                    OutputList264[i] = String.Format("C{0}", i);
                }
                for (i = *((SByte*)Config264 + 0xE1D) + 1; i < 45; i++)
                {
                    OutputList264[i] = "";
                }
                UpdateAvOutputList(1, "");
            }
            // A count of exactly 12 checks checkBox248 and builds 12 rows; any other count builds
            // 4. The second argument 0 makes PGM264OutputsUpdate clear dataTable7 and rebuild from
            // row 0.
            if (*((SByte*)Config264 + 0xE1D) == 12)
            {
                checkBox248.Checked = true;
                PGM264OutputsUpdate(12, 0);
            }
            else
            {
                checkBox248.Checked = false;
                PGM264OutputsUpdate(4, 0);
            }
            // At mode 0 the box shows the stored state but cannot be changed by the user.
            if (mode < 1)
            {
                checkBox248.Enabled = false;
            }
            else
            {
                checkBox248.Enabled = true;
            }           
        }

        /// <summary>
        /// From mode 6 the tab is shown and PGMoutputs fills it; below that it is removed and
        /// nothing is filled.
        /// </summary>
        public unsafe void Sec264_OutputsEPGM1()
        {
            Int32 mode = *(Int32*)(((byte*)buf99 + 160 * 1024) + 116 + (int)SelectedDevicePage * 29484 + 8);
            if (mode < 6)
            {
                if (tabControl25.Controls.Contains(tabPage116))
                {
                    tabControl25.Controls.Remove(tabPage116);
                }
            }
            else
            {
                if (!tabControl25.Controls.Contains(tabPage116))
                {
                    tabControl25.Controls.Add(tabPage116);
                }
                PGMoutputs();
            }
        }

        /// <summary>
        /// Shows tabPage117 from mode 1 up and removes it below; it fills nothing itself.
        /// </summary>
        public unsafe void Sec264_OutputsWireless()
        {
            Int32 mode = *(Int32*)(((byte*)buf99 + 160 * 1024) + 116 + (int)SelectedDevicePage * 29484 + 8);
            if (mode < 1)
            {
                if (tabControl25.Controls.Contains(tabPage117))
                {
                    tabControl25.Controls.Remove(tabPage117);
                }
            }
            else
            {
                if (!tabControl25.Controls.Contains(tabPage117))
                {
                    tabControl25.Controls.Add(tabPage117);
                }
            }
        }

        /// <summary>
        /// From mode 2 shows the control tab and refreshes it with ControlTableUpdate; from mode 8
        /// it also shows tabPage121, label966, label969 and textBox374, which are hidden for modes
        /// 2 to 7. Below mode 2 only the outer tab is removed, and the inner controls keep their
        /// previous visibility.
        /// </summary>
        public unsafe void Sec264_Control()
        {
            Int32 mode = *(Int32*)(((byte*)buf99 + 160 * 1024) + 116 + (int)SelectedDevicePage * 29484 + 8);
            if (mode < 2)
            {
                if (tabControl9.Controls.Contains(tabPage48))
                {
                    tabControl9.Controls.Remove(tabPage48);
                }
            }
            else
            {
                if (!tabControl9.Controls.Contains(tabPage48))
                {
                    tabControl9.Controls.Add(tabPage48);
                }
                if (mode < 8)
                {
                    if (tabControl26.Controls.Contains(tabPage121))
                    {
                        tabControl26.Controls.Remove(tabPage121);
                    }
                    label966.Visible = false;
                    label969.Visible = false;
                    textBox374.Visible = false;
                }
                else
                {
                    if (!tabControl26.Controls.Contains(tabPage121))
                    {
                        tabControl26.Controls.Add(tabPage121);
                    }
                    label966.Visible = true;
                    label969.Visible = true;
                    textBox374.Visible = true;
                }
                ControlTableUpdate();
            }
        }

        /// <summary>
        /// From mode 1 shows the wireless tab and calls RFlistRefresh. From mode 7 groupBox21 shows
        /// the byte at 0x19A4 in a disabled text box, so it can be read but not edited there. From
        /// mode 12 checkBox74 mirrors one bit of the byte at 0xDC8; below 12 the box is left
        /// untouched.
        /// </summary>
        public unsafe void Sec264_Wireless()
        {
            Int32 mode = *(Int32*)(((byte*)buf99 + 160 * 1024) + 116 + (int)SelectedDevicePage * 29484 + 8);
            if (mode < 1)
            {
                if (tabControl9.Controls.Contains(tabPage45))
                {
                    tabControl9.Controls.Remove(tabPage45);
                }
            }
            else
            {
                if (!tabControl9.Controls.Contains(tabPage45))
                {
                    tabControl9.Controls.Add(tabPage45);
                }
                if (mode < 7)
                {
                    groupBox21.Visible = false;
                }
                else
                {
                    groupBox21.Visible = true;
                    Byte soundLevel = *((Byte*)Config264 + 0x19A4);
                    textBox353.Text = soundLevel.ToString();
                    textBox353.Enabled = false;
                }
                RFlistRefresh();
            }
            if (mode >= 12)
            {
                // Only the bit with value 4 is tested; other bits of this byte are ignored here.
                if ((*((Byte*)Config264 + 0xDC8) & 4) != 0)
                {
                    checkBox74.Checked = true;
                }
                else
                {
                    checkBox74.Checked = false;
                }
            }
        }

        /// <summary>
        /// Fills the keyboard and user-code pages. From mode 4 it shows two tabs and groupBox19,
        /// rebuilds dataTable26 with 10 or 30 user rows and sets four selectors. From mode 7 it
        /// fills two user selectors, and from mode 8 it sets five check boxes from stored flags.
        /// </summary>
        public unsafe void Sec264_Keyboards()
        {
            int i;
            int maxUsers;
            object[] partition3 = { partition0, partition1 }; 
            Exception userException;
            Exception entryException;
            DataRow datatablerow = null;
            entryException = null;
            userException = null;
            // Users default to 30; modes below 12 and mode 14 get 10.
            maxUsers = 30;
            Int32 mode = *(Int32*)(((byte*)buf99 + 160 * 1024) + 116 + (int)SelectedDevicePage * 29484 + 8);
            
            if (mode < 4)
            {
                if (tabControl9.Controls.Contains(tabPage51))
                {
                    tabControl9.Controls.Remove(tabPage51);
                }
                if (tabControl3.Controls.Contains(tabPage10))
                {
                    tabControl3.Controls.Remove(tabPage10);
                }
                groupBox19.Visible = false;
            }
            else
            {
                if (!tabControl9.Controls.Contains(tabPage51))
                {
                    tabControl9.Controls.Add(tabPage51);
                }
                if (!tabControl3.Controls.Contains(tabPage10))
                {
                    tabControl3.Controls.Add(tabPage10);
                }

                groupBox19.Visible = true;

                partitionDataGridViewTextBoxColumn2.Items.Clear();
                partitionDataGridViewTextBoxColumn2.Items.AddRange(partition3);

                if (mode < 12 || mode == 14)
                {
                    maxUsers = 10;
                }
                // Each user record is 6 bytes from Config264 + 0x0BE2. The code is read as a
                // null-terminated single-byte string from the record's start, and byte 5 is the
                // partition flag. User 3 (i = 2) starts at 0x0BEE, and its flag is at 0x0BF3.
                dataTable26.Rows.Clear();
                for (i = 0; i < maxUsers; i++)
                {
                    try
                    {
                        datatablerow = dataTable26.NewRow();
                        dataTable26.Rows.Add(datatablerow);
                        // Row labels are ToolStrings[168] followed by the 1-based user number.
                        dataTable26.Rows[i][0] = ToolStrings[168] + (i + 1).ToString();
                        dataTable26.Rows[i][1] = new string((SByte*)Config264 + 0x0BE2 + i * 6);
                        if (*((SByte*)Config264 + 0x0BE2 + i * 6 + 5) != 0)
                        {
                            dataTable26.Rows[i][2] = partition1;
                        }
                        else
                        {
                            dataTable26.Rows[i][2] = partition0;
                        }
                    }
                    catch (Exception e)
                    {
                        entryException = e;
                        ErrorToFile(entryException.Message + ": " + entryException.StackTrace);
                    }
                }
                // The user-code items are redrawn only after the table has been refilled.
                RedrawUserCodesItems();
                // Same one-pixel width nudge and child-control enabling as in the virtual-zone
                // grid.
                if (dataGridView34.Created)
                {
                    DataGridViewColumn c;
                    Int32 c_width;
                    Int32 new_width;
                    c = dataGridView34.Columns[0];
                    c_width = c.Width;
                    new_width = c_width + 1;
                    c.Width = new_width;
                    c = dataGridView34.Columns[0];
                    c_width = c.Width;
                    new_width = c_width - 1;
                    c.Width = new_width;
                    dataGridView34.Controls[1].Enabled = true;
                    dataGridView34.Controls[0].Enabled = true;
                }
                // The bytes at 0x1875 to 0x1878 are used directly as list indexes. If any one is
                // out of range the setter throws, and the catch sets all four selectors to 0,
                // including those already set.
                try
                {
                    comboBox72.SelectedIndex = (Int32)(*((SByte*)Config264 + 0x1875));
                    comboBox73.SelectedIndex = (Int32)(*((SByte*)Config264 + 0x1876));
                    comboBox74.SelectedIndex = (Int32)(*((SByte*)Config264 + 0x1877));
                    comboBox75.SelectedIndex = (Int32)(*((SByte*)Config264 + 0x1878));
                }
                catch (Exception e)
                {
                    userException = e;
                    ErrorToFile(userException.Message + ": " + userException.StackTrace);
                    comboBox72.SelectedIndex  = 0;
                    comboBox73.SelectedIndex  = 0;
                    comboBox74.SelectedIndex  = 0;
                    comboBox75.SelectedIndex  = 0;
                }
            }
            // From mode 7 the two selectors are shown and refilled; below 7 they are hidden but
            // keep their items.
            if (mode < 7)
            {
                label514.Visible = false;
                label515.Visible = false;
                comboBox108.Visible = false;
                comboBox109.Visible = false;
            }
            else
            {
                label514.Visible = true;
                label515.Visible = true;
                comboBox108.Visible = true;
                comboBox109.Visible = true;
                // The user lists the stored indexes pick from, as the 364 twin (Sec364_Keyboards)
                // fills them; nothing else fills them on the 264's page.
                comboBox108.Items.Clear();
                comboBox109.Items.Clear();
                comboBox108.Items.Add("N/A");
                comboBox109.Items.Add("N/A");
                // Modes 9 to 12 insert label337.Text at index 1, which shifts every user entry by
                // one. At mode 10, stored index 1 picks that entry and index 2 picks user 2; at
                // mode 7, index 1 already picks user 2.
                if (mode >= 9 && mode < 13)
                {
                    comboBox108.Items.Add(label337.Text);
                    comboBox109.Items.Add(label337.Text);
                }
                // i runs from 1 to 9 and the label uses i + 1, so the entries are users 2 to 10;
                // each list ends with 10 or 11 items.
                for (i = 1; i < 10; i++)
                {
                    comboBox108.Items.Add(ToolStrings[168] + (i + 1).ToString());
                    comboBox109.Items.Add(ToolStrings[168] + (i + 1).ToString());
                }
                // The bytes at 0x19A5 and 0x19A6 are the indexes; an out-of-range value resets
                // both selectors to "N/A".
                try
                {
                    comboBox108.SelectedIndex = (Int32)(*((Byte*)Config264 + 0x19A5));
                    comboBox109.SelectedIndex = (Int32)(*((Byte*)Config264 + 0x19A6));
                }
                catch (Exception)
                {
                    comboBox108.SelectedIndex = 0;
                    comboBox109.SelectedIndex = 0;
                }
            }
            // Below mode 8 only checkBox316 is hidden; checkBox504 to checkBox507 are not touched.
            if (mode < 8)
            {
                checkBox316.Visible = false;
            }
            else
            {
                // Bits with values 1, 2, 4 and 8 of the byte at 0x1AC3 map to checkBox504 to
                // checkBox507 in that order; a value of 0x05 checks 504 and 506.
                if ((*((SByte*)Config264 + 0x1AC3) & 1) != 0)
                {
                    checkBox504.Checked = true;
                }
                else
                {
                    checkBox504.Checked = false;
                }
                if ((*((SByte*)Config264 + 0x1AC3) & 2) != 0)
                {
                    checkBox505.Checked = true;
                }
                else
                {
                    checkBox505.Checked = false;
                }
                if ((*((SByte*)Config264 + 0x1AC3) & 4) != 0)
                {
                    checkBox506.Checked = true;
                }
                else
                {
                    checkBox506.Checked = false;
                }
                if ((*((SByte*)Config264 + 0x1AC3) & 8) != 0)
                {
                    checkBox507.Checked = true;
                }
                else
                {
                    checkBox507.Checked = false;
                }
                checkBox316.Visible = true;
                // Any nonzero byte at 0x1AAE checks checkBox316.
                if (*((Byte*)Config264 + 0x1AAE) != 0)
                {
                    checkBox316.Checked = true;
                }
                else
                {
                    checkBox316.Checked = false;
                }

            }
        }

       /// <summary>
       /// Has an empty body; calling it changes nothing.
       /// </summary>
       public void Sec264_Keyfobs()
        {

        }

        /// <summary>
        /// Fills the system page. Three Unicode names 32 bytes apart, at 3897, 3929 and 3961, go
        /// through ZoneNameUnicode one at a time. Single-byte strings come from 3801, 3865 and
        /// 3881, and the Int32 values at 3996 and 4000 are shown unsigned. It also updates the
        /// per-device value at 0x72FC and, from mode 15, the Off/On selectors.
        /// </summary>
        public unsafe void Sec264_System()
        {
            String[] items = null;
            String[] tamper_items = null;
            Int32 mode = *(Int32*)(((byte*)buf99 + 160 * 1024) + 116 + (int)SelectedDevicePage * 29484 + 8);
            // Each result is read into its text box before the next conversion, because all three
            // are read from the same start of buf99's 160 KB region.
            ZoneNameUnicode((SByte*)Config264 + 3897);
            textBox279.Text = new String((char*)((byte*)buf99 + 160 * 1024));
            ZoneNameUnicode((SByte*)Config264 + 3929);
            textBox278.Text = new String((char*)((byte*)buf99 + 160 * 1024));
            ZoneNameUnicode((SByte*)Config264 + 3961);
            textBox277.Text = new String((char*)((byte*)buf99 + 160 * 1024));
            textBox276.Text = new String((SByte*)Config264 + 3801);
            UInt32 c2500 = (UInt32)(*(Int32*)((Byte*)Config264 + 3996));
            textBox275.Text = c2500.ToString();
            textBox274.Text = new String((SByte*)Config264 + 3865);
            textBox273.Text = new String((SByte*)Config264 + 3881);
            UInt32 alarmLocPin = (UInt32)(*(Int32*)((Byte*)Config264 + 4000));
            textBox130.Text = alarmLocPin.ToString(); 

            // The byte at 0xF99 picks the radio button: 0 selects radioButton74, and any other
            // value selects radioButton73.
            if (*((Byte*)Config264 + 0xF99) == 0)
            {
                radioButton74.Checked = true;
                // When FlLoadingConfig is 0 and the per-device Int32 at 0x72FC is already nonzero,
                // it is overwritten with 2 here or with 3 in the other branch; a zero value stays
                // zero.
                if (*(Int32*)(((byte*)buf99 + 160 * 1024) + 116 + (int)SelectedDevicePage * 29484 + 0x72FC) != 0 && FlLoadingConfig == 0)
                {
                    *(Int32*)(((byte*)buf99 + 160 * 1024) + 116 + (int)SelectedDevicePage * 29484 + 0x72FC) = 0x2;
                }
            }
            else
            {
                radioButton73.Checked = true;
                if (*(Int32*)(((byte*)buf99 + 160 * 1024) + 116 + (int)SelectedDevicePage * 29484 + 0x72FC) != 0 && FlLoadingConfig == 0)
                {
                    *(Int32*)(((byte*)buf99 + 160 * 1024) + 116 + (int)SelectedDevicePage * 29484 + 0x72FC) = 0x3;
                }
            }
            // Below mode 15 the three selectors and their labels are hidden without changing their
            // items or selection.
            if (mode < 15)
            {
                comboBox53.Visible = false;
                comboBox90.Visible = false;
                comboBox91.Visible = false;
                label161.Visible = false;
                label162.Visible = false;
                label163.Visible = false;
            }
            else
            {
                comboBox53.Visible = true;
                comboBox90.Visible = true;
                comboBox91.Visible = true;
                label161.Visible = true;
                label162.Visible = true;
                label163.Visible = true;
                comboBox53.Items.Clear();
                comboBox90.Items.Clear();
                comboBox91.Items.Clear();

                items = new String[2] { ToolStrings[215], ToolStrings[216] }; //Off, On
                comboBox53.Items.AddRange(items);
                comboBox90.Items.AddRange(items);

                tamper_items = new String[2] { ToolStrings[215], ToolStrings[216] }; //Off, On
                comboBox91.Items.AddRange(tamper_items);

                // Only comboBox53 gets a selection: 0 or 1 at 0x1B8D selects that index, and any
                // other value leaves it with none, since clearing the items dropped the old
                // selection. comboBox90 and comboBox91 get no selection here.
                if (*((Byte*)Config264 + 0x1B8D) == 0)
                {
                    comboBox53.SelectedIndex = 0;
                }
                else if (*((Byte*)Config264 + 0x1B8D) == 1)
                {
                    comboBox53.SelectedIndex = 1;
                }

            }
        } 
        /// <summary>
        /// Shows tabPage93 only for modes 11, 13, 14 and 16, and removes it for every other mode.
        /// The per-device Int32 at 0x7300 in buf99 is zeroed on every call. Only modes 13 and 14,
        /// outside config loading, set it again, to the flag byte at 0x1B78.
        /// </summary>
        public unsafe void Sec264_SmartSec()
        {
            Int32 mode = (*(Int32*)(((byte*)buf99 + 160 * 1024) + 116 + (int)SelectedDevicePage * 29484 + 8));
            *(Int32*)(((byte*)buf99 + 160 * 1024) + 116 + (int)SelectedDevicePage * 29484 + 0x7300) = 0x0;            
            switch (mode)
            {
                case 11:
                case 13:
                case 14:
                case 16:
                    if (!tabControl29.Controls.Contains(tabPage93))
                    {
                        tabControl29.Controls.Add(tabPage93);
                    }
                    // Mode 11 shows the tab but hides the six extra controls and fills none of
                    // them.
                    if (mode == 11)
                    {
                        label910.Visible = false;
                        textBox609.Visible = false;
                        label911.Visible = false;
                        label909.Visible = false;
                        comboBox192.Visible = false;
                        label127.Visible = false;
                    }
                    else
                    {
                        label910.Visible = true;
                        textBox609.Visible = true;
                        label911.Visible = true;
                        label909.Visible = true;
                        comboBox192.Visible = true;
                        Byte isTimeZoneFound;
                        UInt16 c1700;
                        UInt16 screensaverTimeout;
                        screensaverTimeout = (UInt16)(*(UInt16*)((Byte*)Config264 + 0x1B8A));
                        textBox609.Text = screensaverTimeout.ToString();
                        // The stored time-zone byte is signed and offset by 12 to give the list
                        // index, so -5 selects index 7 and +3 selects index 15.
                        comboBox192.SelectedIndex = (Int32)(*((SByte*)Config264 + 0x1B8C)) + 12;
                        //checking if time zone event correct
                        isTimeZoneFound = (ValidateGMTbyPC(*((SByte*)Config264 + 0x1B8C))) ? (Byte)0 : (Byte)1;
                        // label127 is shown when ValidateGMTbyPC returns false for the stored
                        // offset.
                        label127.Visible = (isTimeZoneFound == 1);
                        if (*((SByte*)Config264 + 0x1B78) != 0)
                        {
                            checkBox58.Checked = true;
                        }
                        else
                        {
                            checkBox58.Checked = false;
                        }
                        // Mode 16 never reaches this write, so for that mode the value stays at
                        // the zero written at the top.
                        if (mode < 16 && FlLoadingConfig == 0)
                        {
                            *(Int32*)(((byte*)buf99 + 160 * 1024) + 116 + (int)SelectedDevicePage * 29484 + 0x7300) = (Int32)(*((SByte*)Config264 + 0x1B78));
                        }

                        // The string at 6966 (0x1B36) is single-byte and null-terminated; the
                        // UInt16 shown next comes from 0x1B76.
                        textBox90.Text = new String((SByte*)Config264 + 6966);
                        c1700 = (UInt16)(*(UInt16*)((Byte*)Config264 + 0x1B76));
                        textBox89.Text = c1700.ToString();
                        // The six controls follow checkBox58 as set from 0x1B78, so they start
                        // disabled when that flag is 0.
                        textBox609.Enabled = checkBox58.Checked;
                        comboBox192.Enabled = checkBox58.Checked;
                        textBox90.Enabled = checkBox58.Checked;
                        textBox89.Enabled = checkBox58.Checked;
                        textBox579.Enabled = checkBox58.Checked;
                        button266.Enabled = checkBox58.Checked;
                    }
                    break;
                default:
                    if (tabControl29.Controls.Contains(tabPage93))
                    {
                       tabControl29.Controls.Remove(tabPage93);
                    }                
                    break;
            }

        }

        /// <summary>
        /// Builds the main zone grid dataTable4 with zkiekis rows. With mode 0 it clears the table
        /// and builds rows 0 to zkiekis - 1. Otherwise the current row count decides: a count equal
        /// to zkiekis clears and rebuilds all rows; a zkiekis of 12 keeps rows 0 to 5 and appends
        /// Z7 to Z12. Any other zkiekis trims the table back to six rows and returns without
        /// refilling or touching columns.
        /// </summary>
        public unsafe void E264ZonesUpdate(int zkiekis, int mode)
        {
            int z;
            object[] zonetypeitems4 = { follow_check, instant_check, s24_check, delay_check, fire_check, silent_check };
            int datarowCounter = 0;
            object[] partition5 = { partition0, partition1 };
            Exception e;
            DataRow datatablerow = null;
            e = null;


            // mode2 is the device mode; the parameter mode only selects the rebuild path.
            Int32 mode2 = (*(Int32*)(((byte*)buf99 + 160 * 1024) + 116 + (int)SelectedDevicePage * 29484 + 8));
            

            if (mode == 0)
            {
                dataTable4.Rows.Clear();
            }

            else
            {
                 {
                    if (dataTable4.Rows.Count == zkiekis)
                    {
                        dataTable4.Rows.Clear();
                    }
                    else if (zkiekis == 12)
                    {
                        // Appending starts at row 6 and rows are then addressed by z, so this path
                        // expects exactly six rows to be present already.
                        datarowCounter = 6;
                    }
                    else
                    {
                        // At most six rows are removed, each at index 6, so a 12-row table ends
                        // with 6 rows.
                        for (int i = 0; i < 6; i++)
                        {
                            if (dataTable4.Rows.Count > 6)
                            {
                                dataTable4.Rows.RemoveAt(6);
                            }
                        }
                        return;
                    }
                }
            }
            
            // Partition is shown from mode2 4, ForceZoneDt from 9, and the eight AlarmCount
            // columns from 17.
            if (mode2 < 4)
            {
                Partition.Visible = false;
            }
            else
            {
                Partition.Visible = true;
            }
            if (mode2 < 9)
            {
                ForceZoneDt.Visible = false;
            }
            else
            {
                ForceZoneDt.Visible = true;
            }
            if (mode2 < 17)
            {
                AlarmCountT4.Visible = false;
                AlarmCountT14.Visible = false;
                AlarmCountT5.Visible = false;
                AlarmCountT10.Visible = false;
                AlarmCountT11.Visible = false;
                AlarmCountT12.Visible = false;
                AlarmCountT13.Visible = false;
                AlarmCountT19.Visible = false;

            }
            else
            {
                AlarmCountT4.Visible = true;
                AlarmCountT14.Visible = true;
                AlarmCountT5.Visible = true;
                AlarmCountT10.Visible = true;
                AlarmCountT11.Visible = true;
                AlarmCountT12.Visible = true;
                AlarmCountT13.Visible = true;
                AlarmCountT19.Visible = true;
            }
            // The combo items are reloaded on each call, so the cell values written below are
            // among them.
            zoneTypeDataGridViewTextBoxColumn2.Items.Clear();
            zoneTypeDataGridViewTextBoxColumn2.Items.AddRange(zonetypeitems4);
            Partition.Items.Clear();
            Partition.Items.AddRange(partition5);
            for (z = datarowCounter; z < zkiekis; z++)
            {
                try
                {
                    datatablerow = dataTable4.NewRow();
                    dataTable4.Rows.Add(datatablerow);
                    dataTable4.Rows[z][0] = String.Format("Z{0}", z + 1);
                    // Each zone has two Unicode names, offset 0 into column 1 and offset 25 into
                    // column 6, and each is read from the shared buffer straight after its own
                    // conversion.
                    ZoneNameUnicode((SByte*)Config264 + z * 64);
                    dataTable4.Rows[z][1] = new string((char*)((byte*)buf99 + 160 * 1024));
                    ZoneNameUnicode((SByte*)Config264 + z * 64 + 25);
                    dataTable4.Rows[z][6] = new string((char*)((byte*)buf99 + 160 * 1024));
                    // Here the pointer is Int32*, so z * 16 + 12 counts 4-byte units, giving byte
                    // offset z * 64 + 48. For zone 3 (z = 2) it reads bytes 176 to 179; the value
                    // is multiplied by 100 before display, so 5 shows as 500.
                    UInt32 pulseDuration = (UInt32)(*((Int32*)Config264 + z * 16 + 12) * 100);
                    dataTable4.Rows[z][3] = pulseDuration.ToString();
                    if (*((SByte*)Config264 + z * 64 + 42) != 0)
                    {
                        dataTable4.Rows[z][4] = true;
                    }
                    else
                    {
                        dataTable4.Rows[z][4] = false;
                    }
                    // Byte 42 feeds column 4 and byte 52 feeds column 5; each is true for any
                    // nonzero value.
                    if (*((SByte*)Config264 + z * 64 + 52) != 0)
                    {
                        dataTable4.Rows[z][5] = true;
                    }
                    else
                    {
                        dataTable4.Rows[z][5] = false;
                    }
                    // Partition cells are filled only when that column is visible; any nonzero
                    // byte 56 gives partition1.
                    if (mode2 >= 4)
                    {
                        if (*((Byte*)Config264 + z * 64 + 56) != 0)
                        {
                            dataTable4.Rows[z][8] = partition1;
                        }
                        else
                        {
                            dataTable4.Rows[z][8] = partition0;
                        }
                    }
                    // Same type mapping as in the virtual-zone grid, but the delay goes to column
                    // 7 and the offset-60 value to column 17.
                    switch (*((SByte*)Config264 + z * 64 + 43))
                    {
                        case 0:
                            dataTable4.Rows[z][2] = follow_check;
                            dataTable4.Rows[z][7] = "--";
                            UInt32 dfollow = (UInt32)(*(Int32*)((Byte*)Config264 + z * 64 + 60));
                            dataTable4.Rows[z][17] = dfollow.ToString();
                            break;
                        case 1:
                            dataTable4.Rows[z][2] = instant_check;
                            dataTable4.Rows[z][7] = "--";
                            UInt32 dinstant = (UInt32)(*(Int32*)((Byte*)Config264 + z * 64 + 60));
                            dataTable4.Rows[z][17] = dinstant.ToString();
                            break;
                        case 2:
                            dataTable4.Rows[z][2] = s24_check;
                            dataTable4.Rows[z][7] = "--";
                            dataTable4.Rows[z][17] = "--";
                            break;
                        case 3:
                            dataTable4.Rows[z][2] = delay_check;
                            UInt32 contactDelay = (UInt32)(*(Int32*)((Byte*)Config264 + z * 64 + 44));
                            dataTable4.Rows[z][7] = contactDelay.ToString();
                            UInt32 timerValue = (UInt32)(*(Int32*)((Byte*)Config264 + z * 64 + 60));
                            dataTable4.Rows[z][17] = timerValue.ToString();
                            break;
                        case 4:
                            dataTable4.Rows[z][2] = fire_check;
                            dataTable4.Rows[z][7] = "--";
                            dataTable4.Rows[z][17] = "--";
                            break;
                        case 5:
                            dataTable4.Rows[z][2] = silent_check;
                            dataTable4.Rows[z][7] = "--";
                            dataTable4.Rows[z][17] = "--";
                            break;            
                    }
                    // mode2 > 8 is the same threshold as the ForceZoneDt column's 9.
                    if (mode2 > 8)
                    {
                        dataTable4.Rows[z][9] = IsForceEnabled((UInt32*)((Byte*)Config264 + FORCE_DISABLE_264), (UInt32)(z));                        
                    }
                }
                catch (Exception ee){
                    e = ee;
                    ErrorToFile(e.Message + ": " + e.StackTrace);
                }
            
            }

            // Same one-pixel width nudge and child-control enabling as in the virtual-zone grid.
            if(dataGridView8.Created){
                DataGridViewColumn c;
                Int32 c_width;
                Int32 new_width;
                c = dataGridView8.Columns[0];
                c_width = c.Width;
                new_width = c_width + 1;
                c.Width= new_width;
                c = dataGridView8.Columns[0];
                c_width = c.Width;
                new_width = c_width - 1;
                c.Width= new_width;
                dataGridView8.Controls[1].Enabled = true;
                dataGridView8.Controls[0].Enabled = true;
            }
        }

        /// <summary>
        /// Builds the output grid dataTable7 with okiekis rows, labelled C1 upward. With mode 0 it
        /// clears and rebuilds. Otherwise, a row count equal to okiekis clears and rebuilds; an
        /// okiekis of 12 appends from the current row count, so with 4 rows it adds C5 to C12. Any
        /// other value trims rows past index 3, with at most eight removals, and returns, so 12
        /// rows become 4.
        /// </summary>
        public unsafe void PGM264OutputsUpdate(int okiekis, int mode)
        {
            int z, mode2;
            DataRow datatablerow = null;
            Exception e;
            Exception ee;
            e = null;
            ee = null;
            mode2 = *(Int32*)(((byte*)buf99 + 160 * 1024) + 116 + (int)SelectedDevicePage * 29484 + 8);
            int datarowCounter = 0;
            if (mode == 0)
            {
                dataTable7.Rows.Clear();
            }
            else
            {
                 {
                    if (dataTable7.Rows.Count == okiekis)
                    {
                        dataTable7.Rows.Clear();
                    }
                    else if (okiekis == 12)
                    {
                        datarowCounter = dataTable7.Rows.Count;
                    }
                    else
                    {
                        for (int i = 0; i < 8; i++)
                        {
                            if (dataTable7.Rows.Count > 4)
                            {
                                dataTable7.Rows.RemoveAt(4);
                            }
                        }
                        return;
                    }
                }
            }

            // At mode2 0, outputs use single-byte names in 12-byte slots at 0xB04, a status byte
            // per output at 0xB94 and a second byte per output at 0xE1E. The value 8 in either
            // byte means OFF or false; any other value means ON or true. Output C2 (z = 1) reads
            // its name from 0xB10 and its status from 0xB95.
            if (mode2 == 0)
            {
                for (z = datarowCounter; z < okiekis; z++)
                {
                    try
                    {
                        datatablerow = dataTable7.NewRow();
                        dataTable7.Rows.Add(datatablerow);
                        dataTable7.Rows[z][0] = String.Format("C{0}", z + 1);
                        dataTable7.Rows[z][1] = new string((SByte*)Config264 + 0xB04 + z * 12);

                        if (*((SByte*)Config264 + 0xB94 + z) == 8)
                        {
                            dataTable7.Rows[z][2] = OFF_check;
                        }
                        else
                        {
                            dataTable7.Rows[z][2] = ON_check;
                        }

                        if (*((SByte*)Config264 + 0xE1E + z) == 8)
                        {
                            dataTable7.Rows[z][3] = false;
                        }
                        else
                        {
                            dataTable7.Rows[z][3] = true;
                        }
                    }
                    catch (Exception e1)
                    {
                        e = e1;
                        ErrorToFile(e.Message + ": " + e.StackTrace);
                    }
                }
            }
            else
            {
                // From mode2 1, each output is a 22-byte (0x16) record at 0x11BC, with a Unicode
                // name at its start and a status byte at offset 18; C2 starts at 0x11D2 and its
                // status is at 0x11E4. Column 3 is not written on this path.
                for (z = datarowCounter; z < okiekis; z++)
                {
                    try
                    {
                        datatablerow = dataTable7.NewRow();
                        dataTable7.Rows.Add(datatablerow);
                        dataTable7.Rows[z][0] = String.Format("C{0}", z + 1);
                        ZoneNameUnicode((SByte*)Config264 + 0x11BC + z * 0x16);
                        dataTable7.Rows[z][1] = new string((char*)((byte*)buf99 + 160 * 1024));
                        if (*((Byte*)Config264 + 0x11BC + z * 0x16 + 18) == 8)
                        {
                            dataTable7.Rows[z][2] = OFF_check;
                        }
                        else
                        {
                            dataTable7.Rows[z][2] = ON_check;
                        }
                    }
                    catch (Exception e1)
                    {
                        ee = e1;
                        ErrorToFile(ee.Message + ": " + ee.StackTrace);
                    }
                }
            }
        }
    }
}
