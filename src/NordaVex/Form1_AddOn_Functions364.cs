/*
 * Sets up the zone and output views for the Config364 data. Each method reads one integer per
 * device page from buf99, at 0x2807C plus SelectedDevicePage times 0x732C, and compares it with
 * fixed thresholds. Below 3, grids show a single partition column, and panel13 and panel16 sit on
 * tabPage107 and tabPage116 with their tab controls hidden. From 3 up, four partition check
 * columns appear and the panels move into tabControl6 and tabControl7, and from 6 up the Shared
 * columns appear. Most methods only switch visibility and then call an E364 fill routine, while
 * Sec364_ZonesVirtual fills dataTable19 itself from 64-byte zone records. Each method reads the
 * value again, so buf99 and SelectedDevicePage must be current before any call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NordaVex
{
    public unsafe partial class Form1 : Form
    {
        /// <summary>
        /// Grid columns whose Visible state the methods below switch from the per-page value. Each
        /// T-numbered set has four partition check columns, and most sets also have a Shared
        /// column.
        /// </summary>
        private DataGridViewCheckBoxColumn EnabledT7;
        private DataGridViewCheckBoxColumn EnabledT22;
        private DataGridViewCheckBoxColumn EnabledT34;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private DataGridViewCheckBoxColumn Partition1T14;
        private DataGridViewCheckBoxColumn Partition2T14;
        private DataGridViewCheckBoxColumn Partition3T14;
        private DataGridViewCheckBoxColumn Partition4T14;
        private DataGridViewCheckBoxColumn SharedT14;
        private DataGridViewComboBoxColumn partitionT33DataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn Partition1T33;
        private DataGridViewCheckBoxColumn Partition2T33;
        private DataGridViewCheckBoxColumn Partition3T33;
        private DataGridViewCheckBoxColumn Partition4T33;
        private DataGridViewCheckBoxColumn SharedT33;
        private DataGridViewCheckBoxColumn Partition1T5;
        private DataGridViewCheckBoxColumn Partition2T5;
        private DataGridViewCheckBoxColumn Partition3T5;
        private DataGridViewCheckBoxColumn Partition4T5;
        private DataGridViewCheckBoxColumn SharedT5;
        private DataGridViewCheckBoxColumn Partition1T10;
        private DataGridViewCheckBoxColumn Partition2T10;
        private DataGridViewCheckBoxColumn Partition3T10;
        private DataGridViewCheckBoxColumn Partition4T10;
        private DataGridViewCheckBoxColumn SharedT10;
        private DataGridViewCheckBoxColumn Partition1T11;
        private DataGridViewCheckBoxColumn Partition2T11;
        private DataGridViewCheckBoxColumn Partition3T11;
        private DataGridViewCheckBoxColumn Partition4T11;
        private DataGridViewCheckBoxColumn SharedT11;
        private DataGridViewCheckBoxColumn Partition1T12;
        private DataGridViewCheckBoxColumn Partition2T12;
        private DataGridViewCheckBoxColumn Partition3T12;
        private DataGridViewCheckBoxColumn Partition4T12;
        private DataGridViewCheckBoxColumn SharedT12;
        private DataGridViewCheckBoxColumn Partition1T13;
        private DataGridViewCheckBoxColumn Partition2T13;
        private DataGridViewCheckBoxColumn Partition3T13;
        private DataGridViewCheckBoxColumn Partition4T13;
        private DataGridViewCheckBoxColumn SharedT13;
        private DataGridViewCheckBoxColumn Partition1T19;
        private DataGridViewCheckBoxColumn Partition2T19;
        private DataGridViewCheckBoxColumn Partition3T19;
        private DataGridViewCheckBoxColumn Partition4T19;
        private DataGridViewCheckBoxColumn SharedT19;
        /// <summary>
        /// Tab pages, tab controls and panels used to move panel13 and panel16 between a plain page
        /// and a tab control, depending on the per-page value.
        /// </summary>
        private TabPage tabPage116;
        private TabControl tabControl6;
        private TabPage tabPage24;
        private Panel panel13;
        private TabControl tabControl7;
        private TabPage tabPage26;
        private Panel panel16;
        private CheckBox checkBox248;
        private DataGridView dataGridView27;

        /// <summary>
        /// Switches the T14 and T33 grid columns between one partition column and four partition
        /// check columns, places panel13 to match, then calls E364PGMzones to fill the data.
        /// </summary>
        public void Sec364_ZonesEPGM1()
        {
            // A value of 3 or more selects the four-partition layout, and anything lower falls to
            // the single-column layout in the else branch.
            if ( *(int*)((byte*)buf99 + 0x2807C + (SelectedDevicePage * 0x732C)) >= 3)
            {
                tabControl6.Visible = true;
                // Adding a control that already has a parent moves it out of its old Controls
                // collection, so panel13 ends up on tabPage24 and leaves tabPage107. The Contains
                // check skips the add when it is already there.
                if (!tabPage24.Controls.Contains(panel13)) { tabPage24.Controls.Add(panel13); }
                partitionDataGridViewTextBoxColumn.Visible = false;
                Partition1T14.Visible = true;
                Partition2T14.Visible = true;
                Partition3T14.Visible = true;
                Partition4T14.Visible = true;
                partitionT33DataGridViewTextBoxColumn.Visible = false;
                Partition1T33.Visible = true;
                Partition2T33.Visible = true;
                Partition3T33.Visible = true;
                Partition4T33.Visible = true;               
                
            }
            else
            {
                tabControl6.Visible = false;
                // Moves panel13 back out of tabControl6 onto tabPage107, so it stays visible while
                // the tab control is hidden.
                if (!tabPage107.Controls.Contains(panel13)) { tabPage107.Controls.Add(panel13); }
                Partition1T14.Visible = false;
                Partition2T14.Visible = false;
                Partition3T14.Visible = false;
                Partition4T14.Visible = false;
                partitionDataGridViewTextBoxColumn.Visible = true;
            }
            // The Shared columns need a value of at least 6, so a value from 3 to 5 shows the
            // partition columns but not Shared.
            if (*(int*)((byte*)buf99 + 0x2807C + (SelectedDevicePage * 0x732C)) < 6)
            {
                SharedT14.Visible = false;
                SharedT33.Visible = false;
            }
            else
            {
                SharedT14.Visible = true;
                SharedT33.Visible = true;
            }
           
            // Runs after the visibility changes, so the fill routine sees the final column layout.
            E364PGMzones();
        }

        /// <summary>
        /// Same threshold pattern for the T5 grid: RFPartition is the single partition column,
        /// replaced by four check columns from 3 up.
        /// </summary>
        public void Sec364_ZonesWireless()
        {
            if (*(int*)((byte*)buf99 + 0x2807C + (SelectedDevicePage * 0x732C)) < 3)
            {
                Partition1T5.Visible = false;
                Partition2T5.Visible = false;
                Partition3T5.Visible = false;
                Partition4T5.Visible = false;
                RFPartition.Visible = true;
            }
            else
            {
                RFPartition.Visible = false;
                Partition1T5.Visible = true;
                Partition2T5.Visible = true;
                Partition3T5.Visible = true;
                Partition4T5.Visible = true;
            }
            if (*(int*)((byte*)buf99 + 0x2807C + (SelectedDevicePage * 0x732C)) < 6)
            {
                SharedT5.Visible = false;
            }
            else
            {
                SharedT5.Visible = true;
            }
            
        }

        /// <summary>
        /// Applies the partition layout to four grids at once (T13, T12, T11, T10). Each grid's
        /// single column (Column3, Column2, Column1, dataGridViewTextBoxColumn1) is swapped for its
        /// four partition columns, then E364keyboard1 to E364keyboard4 are called in that order.
        /// </summary>
        public void Sec364_ZonesKeyboards()
        {
            if (*(int*)((byte*)buf99 + 0x2807C + (SelectedDevicePage * 0x732C)) < 3)
            {
                Partition1T13.Visible = false;
                Partition2T13.Visible = false;
                Partition3T13.Visible = false;
                Partition4T13.Visible = false;
                Column3.Visible = true;

                Partition1T12.Visible = false;
                Partition2T12.Visible = false;
                Partition3T12.Visible = false;
                Partition4T12.Visible = false;
                Column2.Visible = true;

                Partition1T11.Visible = false;
                Partition2T11.Visible = false;
                Partition3T11.Visible = false;
                Partition4T11.Visible = false;
                Column1.Visible = true;

                Partition1T10.Visible = false;
                Partition2T10.Visible = false;
                Partition3T10.Visible = false;
                Partition4T10.Visible = false;
                dataGridViewTextBoxColumn1.Visible = true;
            }
            else
            {
                Column3.Visible = false;
                Partition1T13.Visible = true;
                Partition2T13.Visible = true;
                Partition3T13.Visible = true;
                Partition4T13.Visible = true;

                Column2.Visible = false;
                Partition1T12.Visible = true;
                Partition2T12.Visible = true;
                Partition3T12.Visible = true;
                Partition4T12.Visible = true;

                Column1.Visible = false;
                Partition1T11.Visible = true;
                Partition2T11.Visible = true;
                Partition3T11.Visible = true;
                Partition4T11.Visible = true;

                dataGridViewTextBoxColumn1.Visible = false;
                Partition1T10.Visible = true;
                Partition2T10.Visible = true;
                Partition3T10.Visible = true;
                Partition4T10.Visible = true;
            }
            // Shared columns of all four keyboard grids are shown only when the value is 6 or
            // more.
            if (*(int*)((byte*)buf99 + 0x2807C + (SelectedDevicePage * 0x732C)) < 6)
            {
                SharedT10.Visible = false;
                SharedT11.Visible = false;
                SharedT12.Visible = false;
                SharedT13.Visible = false;
            }
            else
            {
                SharedT10.Visible = true;
                SharedT11.Visible = true;
                SharedT12.Visible = true;
                SharedT13.Visible = true;
            }
            E364keyboard1();
            E364keyboard2();
            E364keyboard3();
            E364keyboard4();
        }

        /// <summary>
        /// Rebuilds dataTable19 from the Config364 zone records. Only records whose byte 59 equals
        /// 5 become rows, and each row's cells are decoded from fixed byte offsets in a way that
        /// depends on the per-page value.
        /// </summary>
        public void Sec364_ZonesVirtual()
        {//Zones
            int j;
            int numrows;
            int width;
            Object[] strB = null;
            Object[] strC = null;
            Object[] strD = null;
            int maxrows = 0;

            strB = null;
            strC = null;
            strD = null;

            // Despite the name, numrows holds the per-page value, not a row count, and it drives
            // every threshold test in this method.
            numrows = *(int*)((byte*)buf99 + 0x2807C + (SelectedDevicePage * 0x732C));

            // Clearing first means every call rebuilds the table rather than appending to rows
            // from an earlier page.
            dataTable19.Rows.Clear();

            if (numrows < 3)
            {

                Partition1T19.Visible = false;
                Partition2T19.Visible = false;
                Partition3T19.Visible = false;
                Partition4T19.Visible = false;
                partitionDataGridViewTextBoxColumn1.Visible = true;
            }
            else
            {
                partitionDataGridViewTextBoxColumn1.Visible = false;
                Partition1T19.Visible = true;
                Partition2T19.Visible = true;
                Partition3T19.Visible = true;
                Partition4T19.Visible = true;
            }

            if (numrows < 6)
            {
                SharedT19.Visible = false;
            }
            else
            {
                SharedT19.Visible = true;
            }

            // The combo item lists are refilled before any rows are added, so the cell values set
            // below can be checked against them.
            statusDataGridViewTextBoxColumn7.Items.Clear();
            strB = (new Object[] {
            ON_check,
            OFF_check});
            statusDataGridViewTextBoxColumn7.Items.AddRange(strB);

            typeDataGridViewTextBoxColumn4.Items.Clear();
            strC = (new Object[] {
            follow_check,
            instant_check,
            s24_check,
            delay_check,
            fire_check,
            silent_check});
            typeDataGridViewTextBoxColumn4.Items.AddRange(strC);

            // The three extra zone types (ToolStrings 249, 293 and 294) are offered only from 13
            // up. This matters to the fallback check further down.
            if ((uint)*(int*)((byte*)buf99 + 0x2807C + (SelectedDevicePage * 0x732C)) >= 13 )
            {
                typeDataGridViewTextBoxColumn4.Items.Add(ToolStrings[249]);
                typeDataGridViewTextBoxColumn4.Items.Add(ToolStrings[293]);
                typeDataGridViewTextBoxColumn4.Items.Add(ToolStrings[294]);
            }


            partitionDataGridViewTextBoxColumn1.Items.Clear();
            strD = (new Object[] {
            partition0,
            partition1});
            partitionDataGridViewTextBoxColumn1.Items.AddRange(strD);

            j = 0;

            // Sets how many 64-byte zone records are scanned: 76 for a value of 2 or more,
            // otherwise 44.
            if (numrows >= 2)
            { 
                maxrows = 76;
            }
            else
            {
                maxrows = 44;
            }

            // i is the zone record index, and the zone label is i+1, while j counts only the
            // matched rows. For example, if only records 0 and 3 match, rows 0 and 1 get "Z1" and
            // "Z4".
            for (int i = 0; i < maxrows; i++)
            {
                // Each zone record is 64 bytes, so record i starts at Config364 + i*64, and fields
                // are read by byte offset within it.
                byte* zone = (byte*)Config364 + i * 64;
                if (zone[59] == 5)
                {
                    try
                    {
                        dataTable19.Rows.Add(dataTable19.NewRow());
                        dataTable19.Rows[j][0] = string.Format("Z{0}", i+1);
                        ZoneList264[i + 1] = string.Format("Z{0}", i + 1);
                        UpdateAvZoneList(1, "");
                        // The name cell is read from buf99+0x28000 after this call, as a
                        // null-terminated UTF-16 string, so the call has to come first.
                        ZoneNameUnicode((sbyte*)zone);                       
                        dataTable19.Rows[j][1] = new string((char*)((byte*)buf99 + 0x28000));
                        dataTable19.Rows[j][6] = false; // Zone bypass programmable
                        // Column 7 comes from the table at Force364TableOffset, indexed by zone
                        // number i. Column 12 comes from the second table and is filled only from
                        // 6 up, so below that it is left unset.
                        dataTable19.Rows[j][7] = IsForceEnabled((uint*)((byte*)Config364 + Force364TableOffset), (uint)i);  // offset for force enabled     (7)
                        if (numrows >= 6)
                        {
                            dataTable19.Rows[j][12] = IsForceEnabled((uint*)((byte*)Config364 + Force364Table2Offset), (uint)i);  // offset for force to arm (12)
                        }

                        // Below 11, any nonzero byte 42 means ON. From 11 up, only bit 0 counts,
                        // so a byte 42 of 2 reads ON at a value of 10 but OFF at 11.
                        if (numrows < 11)
                        {
                            if (zone[42] != 0)
                                dataTable19.Rows[j][2] = ON_check;
                            else
                                dataTable19.Rows[j][2] = OFF_check;
                        }
                        else
                        {
                            if ((zone[42] & 1) != 0)
                                dataTable19.Rows[j][2] = ON_check;
                            else
                                dataTable19.Rows[j][2] = OFF_check;
                        }                        

                        // In single-partition mode, column 5 is partition1 only when byte 60 is
                        // exactly 1, and any other value, including 3, shows partition0.
                        if (numrows < 3)
                        {
                            if (zone[60] == 1)
                            {
                                dataTable19.Rows[j][5] = partition1;
                            }
                            else
                            {
                                dataTable19.Rows[j][5] = partition0;
                            }
                        }
                        else
                        {

                            // In four-partition mode, byte 60 is a bitmask: bits 0 to 3 set
                            // columns 8 to 11. For example, 5 (binary 0101) checks columns 8 and
                            // 10.
                            if ( (zone[60] & 1) != 0 ) //1: Partition 1
                            {
                                dataTable19.Rows[j][8] = true;
                            }
                            else
                            {
                                dataTable19.Rows[j][8] = false;
                            }
                            if ((zone[60] & 2) != 0) //2: Partition 2
                            {
                                dataTable19.Rows[j][9] = true;
                            }
                            else
                            {
                                dataTable19.Rows[j][9] = false;
                            }
                            if ((zone[60] & 4) != 0)//3: Partition 3
                            {
                                dataTable19.Rows[j][10] = true;
                            }
                            else
                            {
                                dataTable19.Rows[j][10] = false;
                            }
                            if ((zone[60] & 8) != 0)//4: Partition 4
                            {
                                dataTable19.Rows[j][11] = true;
                            }
                            else
                            {
                                dataTable19.Rows[j][11] = false;
                            }
                        }
                
                        // Byte 43 is read as signed and selects the zone type in column 3. Column
                        // 4 holds a number only for type 3, from the 32-bit value at offset 48,
                        // and column 13 shows byte 61 only for types 0, 1, 3 and 8. Any other type
                        // leaves these three cells unset.
                        switch ((sbyte)zone[43])
                        {
                            case 0:      // follow
                                dataTable19.Rows[j][3] = follow_check;
                                dataTable19.Rows[j][4] = "--";
                                dataTable19.Rows[j][13] = zone[61].ToString();
                                break;
                            case 1:      // instant
                                dataTable19.Rows[j][3] = instant_check;
                                dataTable19.Rows[j][4] = "--";
                                dataTable19.Rows[j][13] = zone[61].ToString();
                                break;
                            case 2:      // 24 hour
                                dataTable19.Rows[j][3] = s24_check;
                                dataTable19.Rows[j][4] = "--";
                                dataTable19.Rows[j][13] = "--";
                                break;
                            case 3:      // delay
                                dataTable19.Rows[j][3] = delay_check;
                                dataTable19.Rows[j][4] = (*(uint*)(zone + 48)).ToString();
                                dataTable19.Rows[j][13] = zone[61].ToString();
                                break;
                            case 4:      // fire
                                dataTable19.Rows[j][3] = fire_check;
                                dataTable19.Rows[j][4] = "--";
                                dataTable19.Rows[j][13] = "--";
                                break;
                            case 5:      // silent
                                dataTable19.Rows[j][3] = silent_check;
                                dataTable19.Rows[j][4] = "--";
                                dataTable19.Rows[j][13] = "--";
                                break;
                            case 6:      // Entry/Exit
                                dataTable19.Rows[j][3] = ToolStrings[249];
                                dataTable19.Rows[j][4] = "--";
                                dataTable19.Rows[j][13] = "--";
                                break;
                            case 7:      // Home/Sleep
                                dataTable19.Rows[j][3] = ToolStrings[293];
                                dataTable19.Rows[j][4] = "--";
                                dataTable19.Rows[j][13] = "--";
                                break;
                            case 8:      // Supervisory
                                dataTable19.Rows[j][3] = ToolStrings[294];
                                dataTable19.Rows[j][4] = "--";
                                dataTable19.Rows[j][13] = zone[61].ToString();
                                break;
                            default:     
                                break;
                        }
                        // The type cell's text must be one of the combo items, otherwise the row
                        // falls back to follow with no delay. For example, a type 7 zone is kept
                        // only when its entry was added for a value of 13 or more.
                        if (!(typeDataGridViewTextBoxColumn4.Items.Contains(dataTable19.Rows[j][3].ToString())))  // If zone type is wrong, default to follow
                        {
                            dataTable19.Rows[j][3] = follow_check;
                            dataTable19.Rows[j][4] = "--";
                        }

                    }
                    catch (Exception ex)
                    {
                        // A failure on one zone is logged and the loop goes on with the next
                        // record, so one bad record does not stop the rest of the table.
                        ErrorToFile(ex.Message + ": " + ex.StackTrace);
                    }
                    // j is advanced outside the try, once for each matched record.
                    j++;
                }
            }

            // Only done once the grid's handle exists. Setting column 0's width up by one and back
            // leaves it unchanged but makes the grid process a width change after the bulk row
            // load.
            if (dataGridView27.Created)
            {
                width = dataGridView27.Columns[0].Width;
                dataGridView27.Columns[0].Width = width + 1;
                dataGridView27.Columns[0].Width = width;

                dataGridView27.Controls[1].Enabled = true;   // 0 = horizontal scroll bar 1 = vertical scroll bar
                dataGridView27.Controls[0].Enabled = true;  // 0 = horizontal scroll bar 1 = vertical scroll bar
            }
            
        }

        /// <summary>
        /// Sets up the on-board output list. The Enabled columns show from 13 up, OutputList264 is
        /// rebuilt from the output count byte at Config364 offset 6505, and checkBox248 plus
        /// PGM364OutputsUpdate follow whether that count is 12.
        /// </summary>
        public void Sec364_OutputsOnBoard()
        {
            int i, j;

            if (*(int*)((byte*)buf99 + 0x2807C + (SelectedDevicePage * 0x732C)) < 13)
            {
                EnabledT7.Visible = false;
                EnabledT22.Visible = false;
                EnabledT34.Visible = false;
                dataGridViewCheckBoxColumn2.Visible = false;
            }
            else
            {
                EnabledT7.Visible = true;
                EnabledT22.Visible = true;
                EnabledT34.Visible = true;
                dataGridViewCheckBoxColumn2.Visible = true;
            }

            // Slot 0 is always "N/A", so output numbers line up with list indexes from 1.
            OutputList264[0] = "N/A";

            // With a count of 4, slots 1 to 4 become "C1" to "C4", and the next loop clears slots
            // 5 to 76.
            for (i = 1; i < *((sbyte*)Config364 + 6505) + 1; i++) // C1-C4 -> 1-4,  C5,C6 -> 5,6, C4,C5 -> 5,6
            {
                OutputList264[i] = string.Format("C{0}", i);
            }

            // Clears every slot above the count, up to index 76, so names from an earlier, larger
            // count do not stay in the list.
            for (j = *((sbyte*)Config364 + 6505) + 1; j < 77; j++)
            {
                OutputList264[j] = "";
            }
            // Called after both loops, once the whole list has been rewritten.
            UpdateAvOutputList(1, "");

            // A count of exactly 12 checks checkBox248 and passes 12 to PGM364OutputsUpdate, and
            // any other count passes 4.
            if (*((sbyte*)Config364 + 6505) == 12)
            {
                checkBox248.Checked = true;
                PGM364OutputsUpdate(12, 0); // only has to do something with 7A PGM
            }
            else
            {
                checkBox248.Checked = false;
                PGM364OutputsUpdate(4, 0); // only has to do something with 7A PGM
            }
            // Enabled after the Checked state is set, so the control becomes usable only once it
            // shows the loaded value.
            checkBox248.Enabled = true;
        }



        /// <summary>
        /// Moves panel16 into tabControl7's tabPage26 when the value is 3 or more, otherwise onto
        /// tabPage116 with tabControl7 hidden, then calls E364PGMoutputs. The Contains checks keep
        /// repeated calls from re-adding the panel.
        /// </summary>
        public void Sec364_OutputsEPGM1()
        {
            if (*(int*)((byte*)buf99 + 0x2807C + (SelectedDevicePage * 0x732C)) >= 3)
            {
                tabControl7.Visible = true;
                if (!tabPage26.Controls.Contains(panel16)) { tabPage26.Controls.Add(panel16); }
            }
            else
            {
                tabControl7.Visible = false;
                if (!tabPage116.Controls.Contains(panel16)) { tabPage116.Controls.Add(panel16); }
           }
            E364PGMoutputs();
        }
        public void Sec364_OutputsWireless()
        {
        }
    }
}
