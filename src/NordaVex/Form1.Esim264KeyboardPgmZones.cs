/*
 * Loads the device configuration held in raw memory at Config264 into four zone grids and one
 * output grid, and refreshes the picker combo boxes and shared label arrays that go with them.
 * Each fill method clears its DataTable and reloads its combo-column items. It then scans 44
 * fixed-size records, adds one row per matching record, and decodes the fields by byte offset.
 * Names are decoded through ZoneNameUnicode and read back as a null-terminated string from the
 * scratch area in buf99. A version number taken from the selected page's block decides whether the
 * force column is filled. A failure on one record is logged through ErrorToFile, and the scan
 * carries on with the next record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Drawing.Imaging;


namespace NordaVex
{
    public partial class Form1 : Form
    {
        #region VARIABLES
        /// <summary>
        /// Combo column of the PGM zone grid that keypad-style type labels are loaded into by
        /// PGMzones before any row is filled.
        /// </summary>
        private DataGridViewComboBoxColumn typeDataGridViewTextBoxColumn2;
        /// <summary>
        /// Partition combo column of the PGM zone grid; PGMzones fills it with partition0 and
        /// partition1 so that row values taken from byte 56 of each record are valid items.
        /// </summary>
        private DataGridViewComboBoxColumn partitionDataGridViewTextBoxColumn;
        /// <summary>
        /// Type combo column for the keypad 3 grid, reloaded with the six type labels on every
        /// keyboard3_zonos call.
        /// </summary>
        private DataGridViewComboBoxColumn zoneTypeDataGridViewTextBoxColumn6;
        /// <summary>
        /// Partition combo column for the keypad 3 grid, reloaded with partition0 and partition1 on
        /// every keyboard3_zonos call.
        /// </summary>
        private DataGridViewComboBoxColumn Column2;
        /// <summary>
        /// Type combo column for the keypad 4 grid, reloaded with the six type labels on every
        /// keyboard4_zonos call.
        /// </summary>
        private DataGridViewComboBoxColumn zoneTypeDataGridViewTextBoxColumn7;
        /// <summary>
        /// Partition combo column for the keypad 4 grid, reloaded with partition0 and partition1 on
        /// every keyboard4_zonos call.
        /// </summary>
        private DataGridViewComboBoxColumn Column3;
        private DataGridView dataGridView16;
        private DataGridView dataGridView17;
        /// <summary>
        /// Enabled by PGMzones as soon as at least one PGM zone record is found, and disabled again
        /// at the start of every PGMzones call.
        /// </summary>
        private Button button126;
        /// <summary>
        /// Disabled at the start of PGMzones; no code here enables it again.
        /// </summary>
        private Button button125;
        /// <summary>
        /// Lists "N/A" plus one "Z" label per PGM zone found; it stays disabled when PGMzones finds
        /// no PGM zone record.
        /// </summary>
        private ComboBox comboBox100;
        /// <summary>
        /// Shown only while comboBox101 still holds at least one "Z" label besides "N/A".
        /// </summary>
        private GroupBox groupBox155;
        private Button button127;
        /// <summary>
        /// Starts each PGMzones call with "N/A" and Z1 to Z16, and loses the label that each PGM
        /// zone record points at through its byte 53.
        /// </summary>
        private ComboBox comboBox101;
        /// <summary>
        /// Shown by PGMoutputs only while comboBox116 keeps at least one "C" label besides "N/A".
        /// </summary>
        private GroupBox groupBox75;
        private Button button163;
        /// <summary>
        /// Starts with "N/A", C1 and C2, and loses each label that an output record points at
        /// through its byte 19.
        /// </summary>
        private ComboBox comboBox116;
        private Button button164;
        private Button button165;
        /// <summary>
        /// Lists "N/A" plus one "C" label per output record that PGMoutputs accepts; it stays
        /// disabled when none is found.
        /// </summary>
        private ComboBox comboBox117;




        /// <summary>
        /// Raw view of the stored configuration. Zone records are 44 × 64 bytes from offset 0,
        /// output records are 44 × 22 bytes from offset 4540, and the force flags are at offset
        /// 6852.
        /// </summary>
        /// <summary>
        /// Holds a string scratch area at offset 163840 and per-page blocks of 29484 bytes from
        /// offset 163956.
        /// </summary>

        public static string[] ZoneList264 = new string[77];
        /// <summary>
        /// Output counterpart of ZoneList264. PGMoutputs stores "C{l+1}" in slot l+1 for each
        /// accepted output record l, and never clears older slots.
        /// </summary>
        public static string[] OutputList264 = new string[77];
        #endregion


        #region KEYBOARD2

        /// <summary>
        /// This function fills the Keypad No.2 zone configuration using the data stored in the "configuration" structure
        /// </summary>
        public unsafe void keyboard2_zonos()
        {
            // Keypad 2 fill: lists zone records whose byte 55 is 4 and whose byte 53 is 1 in
            // dataTable11, then redraws the grid and touches its layout.
            DataRow newRow;
            System.Exception ex1 = null;
            // Counts the rows added so far. It is separate from k because only matching records
            // produce a row, so Rows[i] is the row added in the current iteration.
            int i = 0;
            object[] zonos;
            object[] partition;

            int version;

            // Reads a 32-bit version from byte 8 of the 29484-byte block for the selected page.
            // For example, page 2 gives offset 163956 + 2 × 29484 + 8 = 222932.
            version = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
            // Clearing first makes each call a full reload rather than appending a second copy of
            // every zone.
            dataTable11.Rows.Clear();

            // The item list must hold the same label objects the switch below puts into column 3,
            // because a combo column cell whose value is not among its items is rejected by the
            // DataGridView.
            zoneTypeDataGridViewTextBoxColumn5.Items.Clear();
            zonos = new object[6];
            zonos[0] = follow_check;
            zonos[1] = instant_check;
            zonos[2] = s24_check;
            zonos[3] = delay_check;
            zonos[4] = fire_check;
            zonos[5] = silent_check;
            this.zoneTypeDataGridViewTextBoxColumn5.Items.AddRange(zonos);

            Column1.Items.Clear();
            partition = new object[2];
            partition[0] = partition0;
            partition[1] = partition1;
            this.Column1.Items.AddRange(partition);

            // Restarts the row counter so that index 0 refers to the first row of the freshly
            // cleared table.
            i = 0;
            for (int k = 0; k < 44; k++)
            {
                // Byte 55 selects the record kind and byte 53 selects the keypad. A record is
                // listed only when its byte 53 is exactly 1, so 255 and every other value are
                // skipped.
                if ((*(byte*)((byte*)Config264 + k * 64 + 53)) != 255 && (*(byte*)((byte*)Config264 + k * 64 + 55)) == 4 && (*(byte*)((byte*)Config264 + k * 64 + 53)) == (1))
                {
                    try
                    {
                        // The row is added to the table before its cells are written, so any
                        // exception below leaves a partly filled row in the grid.
                        newRow = dataTable11.NewRow();
                        dataTable11.Rows.Add(newRow);
                        // The label is one-based. For example, record k = 4 shows "Z5" and fills
                        // ZoneList264[5].
                        dataTable11.Rows[i][0] = "" + String.Format("Z{0}", k + 1);
                        ZoneList264[k + 1] = "" + String.Format("Z{0}", k + 1);
                        UpdateAvZoneList(1, "");
                            // ZoneNameUnicode is given the name field at offset 0 of the record.
                            // The text is then read as a null-terminated UTF-16 string at buf99 +
                            // 163840, so each call must come before its read, because the second
                            // call's output replaces the first's.
                            ZoneNameUnicode(((sbyte*)Config264 + k * 64 + 0));
                            dataTable11.Rows[i][1] = new string((char*)((byte*)buf99 + 163840));
                            // The second text field starts at offset 25 of the record and lands in
                            // column 5 through the same scratch area.
                            ZoneNameUnicode(((sbyte*)Config264 + k * 64 + 25));
                            dataTable11.Rows[i][5] = new string((char*)((byte*)buf99 + 163840));
                            // Column 7 is always set to false for every listed zone; nothing in
                            // the record is read for it.
                            dataTable11.Rows[i][7] = false;
                        // Only when the page version is above 8 is column 9 filled from the force
                        // flags, using the zone index k. Otherwise column 9 keeps the DBNull of a
                        // new row.
                        if (version > 8)
                        {
                            dataTable11.Rows[i][9] = IsForceEnabled((uint*)((byte*)Config264 + FORCE_DISABLE_264), (uint)k);
                        }


                        // Byte 42 is read as signed, and any nonzero value, negative ones
                        // included, gives true in column 2.
                        if ((*(sbyte*)((byte*)Config264 + k * 64 + 42)) != (0))
                        {
                            dataTable11.Rows[i][2] = true;
                        }
                        else
                        {
                            dataTable11.Rows[i][2] = false;
                        }
                        // Byte 52 follows the same rule for column 4: zero is false, anything else
                        // is true.
                        if ((*(sbyte*)((byte*)Config264 + k * 64 + 52)) == 0)
                        {
                            dataTable11.Rows[i][4] = false;
                        }
                        else
                        {
                            dataTable11.Rows[i][4] = true;
                        }
                        // Only a byte 56 value of exactly 1 selects partition1; 0, 2 or any other
                        // value falls back to partition0.
                        if ((*(byte*)((byte*)Config264 + k * 64 + 56)) == 1)
                        {
                            dataTable11.Rows[i][8] = partition1;
                        }
                        else
                        {
                            dataTable11.Rows[i][8] = partition0;
                        }

                        // Signed byte 43 picks the type label shown in column 3. Values outside 0
                        // to 5 match no case and leave columns 3, 6 and 16 as DBNull.
                        switch ((*(sbyte*)((byte*)Config264 + k * 64 + 43)))
                        {
                            case (0):
                                dataTable11.Rows[i][3] = follow_check;
                                dataTable11.Rows[i][6] = "--";
                                // Types 0, 1 and 3 show the unsigned 32-bit value at offset 60 in
                                // column 16. The other types show "--" there.
                                dataTable11.Rows[i][16] = Convert.ToString(*(uint*)((byte*)Config264 + k * 64 + 60));
                                break;
                            case (1):
                                dataTable11.Rows[i][3] = instant_check;
                                dataTable11.Rows[i][6] = "--";
                                dataTable11.Rows[i][16] = Convert.ToString(*(uint*)((byte*)Config264 + k * 64 + 60));
                                break;
                            case (2):
                                dataTable11.Rows[i][3] = s24_check;
                                dataTable11.Rows[i][6] = "--";
                                dataTable11.Rows[i][16] = "--";
                                break;
                            case (3):
                                dataTable11.Rows[i][3] = delay_check;
                                // Only type 3 shows a number in column 6: the unsigned 32-bit
                                // value at offset 44. For example, a stored 30 appears as "30".
                                dataTable11.Rows[i][6] = Convert.ToString(*(uint*)((byte*)Config264 + k * 64 + 44));
                                dataTable11.Rows[i][16] = Convert.ToString(*(uint*)((byte*)Config264 + k * 64 + 60));
                                break;
                            case (4):
                                dataTable11.Rows[i][3] = fire_check;
                                dataTable11.Rows[i][6] = "--";
                                dataTable11.Rows[i][16] = "--";
                                break;
                            case (5):
                                dataTable11.Rows[i][3] = silent_check;
                                dataTable11.Rows[i][6] = "--";
                                dataTable11.Rows[i][16] = "--";
                                break;

                        }

                        i++;
                    }
                    catch (Exception ex)
                    {
                        // The exception is kept in ex1 only for the log line. The loop then goes
                        // on with the next record, so one bad record does not stop the rest of the
                        // grid from loading.
                        ex1 = ex;
                        ErrorToFile(ex1.Message + ": " + ex1.StackTrace);
                    }
                }
            }

            // Runs once, after all rows exist, rather than once per zone.
            RedrawEkbNo2ZItems();

            // Skipped when the grid has not been created yet, so the column and child-control
            // access below only happens on a live grid.
            if (dataGridView15.Created)
            {
                DataGridViewColumn column1;
                int width;
                int origWidth;
                int origHeight;
                column1 = dataGridView15.Columns[0];
                width = column1.Width;
                origWidth = width;
                width = width + 1;
                // Widening the first column by one pixel and narrowing it back leaves its width
                // unchanged, but sets Width twice. origWidth and origHeight only hold copies of
                // that width.
                column1.Width = width;

                column1 = dataGridView15.Columns[0];
                width = column1.Width;
                origHeight = width;
                width = width - 1;
                column1.Width = width;

                // Enables the grid's first two child controls, indexed directly, so the grid is
                // expected to have at least two of them.
                dataGridView15.Controls[1].Enabled = true;
                dataGridView15.Controls[0].Enabled = true;
            }
        }

        #endregion


        #region KEYBOARD3
        /// <summary>
        /// This function fills the Keypad No.3 zone configuration using the data stored in the "configuration" structure
        /// </summary>
        public unsafe void keyboard3_zonos()
        {
            // Keypad 3 fill: the same steps as keyboard4_zonos and keyboard2_zonos, but it selects
            // records whose byte 53 is 2 and fills dataTable12 and dataGridView16.
            DataRow newRow;
            System.Exception ex1 = null;
            int i = 0;
            object[] zonos;
            object[] partition;

            int version;

            version = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
            dataTable12.Rows.Clear();

            // Here the partition items are reloaded before the type items. The order does not
            // matter, as long as both are loaded before any row is written.
            Column2.Items.Clear();
            partition = new object[2];
            partition[0] = partition0;
            partition[1] = partition1;
            this.Column2.Items.AddRange(partition);

            zoneTypeDataGridViewTextBoxColumn6.Items.Clear();
            zonos = new object[6];
            zonos[0] = follow_check;
            zonos[1] = instant_check;
            zonos[2] = s24_check;
            zonos[3] = delay_check;
            zonos[4] = fire_check;
            zonos[5] = silent_check;
            this.zoneTypeDataGridViewTextBoxColumn6.Items.AddRange(zonos);

            i = 0;
            for (int k = 0; k < 44; k++)
            {
                // Same kind test as the other keypads (byte 55 equal to 4), with byte 53 equal to
                // 2 for this keypad.
                if ((*(byte*)((byte*)Config264 + k * 64 + 53)) != 255 && (*(byte*)((byte*)Config264 + k * 64 + 55)) == 4 && (*(byte*)((byte*)Config264 + k * 64 + 53)) == (2))
                {
                    try
                    {
                        newRow = dataTable12.NewRow();
                        dataTable12.Rows.Add(newRow);
                        dataTable12.Rows[i][0] = "" + String.Format("Z{0}", k + 1);
                        // Shares ZoneList264 with the other fill methods, so a zone listed here
                        // and elsewhere writes the same label to the same slot.
                        ZoneList264[k + 1] = "" + String.Format("Z{0}", k + 1);
                        UpdateAvZoneList(1, "");
                            ZoneNameUnicode(((sbyte*)Config264 + k * 64 + 0));
                            dataTable12.Rows[i][1] = new string((char*)((byte*)buf99 + 163840));
                            ZoneNameUnicode(((sbyte*)Config264 + k * 64 + 25));
                            dataTable12.Rows[i][5] = new string((char*)((byte*)buf99 + 163840));
                            dataTable12.Rows[i][7] = false;
                        // Same version gate as the other fill methods: column 9 stays DBNull when
                        // the page version is 8 or lower.
                        if (version > 8)
                        {

                            dataTable12.Rows[i][9] = IsForceEnabled((uint*)((byte*)Config264 + FORCE_DISABLE_264), (uint)k);
                        }

                        if ((*(sbyte*)((byte*)Config264 + k * 64 + 42)) != (0))
                        {
                            dataTable12.Rows[i][2] = true;
                        }
                        else
                        {
                            dataTable12.Rows[i][2] = false;
                        }
                        if ((*(sbyte*)((byte*)Config264 + k * 64 + 52)) == 0)
                        {
                            dataTable12.Rows[i][4] = false;
                        }
                        else
                        {
                            dataTable12.Rows[i][4] = true;
                        }
                        if ((*(byte*)((byte*)Config264 + k * 64 + 56)) == 1)
                        {
                            dataTable12.Rows[i][8] = partition1;
                        }
                        else
                        {
                            dataTable12.Rows[i][8] = partition0;
                        }
                        // Same type mapping as keypad 2: columns 6 and 16 get numbers only for the
                        // types that use them, and "--" otherwise.
                        switch ((*(sbyte*)((byte*)Config264 + k * 64 + 43)))
                        {
                            case (0):
                                dataTable12.Rows[i][3] = follow_check;
                                dataTable12.Rows[i][6] = "--";
                                dataTable12.Rows[i][16] = Convert.ToString(*(uint*)((byte*)Config264 + k * 64 + 60));
                                break;
                            case (1):
                                dataTable12.Rows[i][3] = instant_check;
                                dataTable12.Rows[i][6] = "--";
                                dataTable12.Rows[i][16] = Convert.ToString(*(uint*)((byte*)Config264 + k * 64 + 60));
                                break;
                            case (2):
                                dataTable12.Rows[i][3] = s24_check;
                                dataTable12.Rows[i][6] = "--";
                                dataTable12.Rows[i][16] = "--";
                                break;
                            case (3):
                                dataTable12.Rows[i][3] = delay_check;
                                dataTable12.Rows[i][6] = Convert.ToString(*(uint*)((byte*)Config264 + k * 64 + 44));
                                dataTable12.Rows[i][16] = Convert.ToString(*(uint*)((byte*)Config264 + k * 64 + 60));
                                break;
                            case (4):
                                dataTable12.Rows[i][3] = fire_check;
                                dataTable12.Rows[i][6] = "--";
                                dataTable12.Rows[i][16] = "--";
                                break;
                            case (5):
                                dataTable12.Rows[i][3] = silent_check;
                                dataTable12.Rows[i][6] = "--";
                                dataTable12.Rows[i][16] = "--";
                                break;

                        }

                        i++;
                    }
                    catch (Exception ex)
                    {
                        ex1 = ex;
                        ErrorToFile(ex1.Message + ": " + ex1.StackTrace);
                    }

                }
            }

            // Redraws and adjusts dataGridView16 only after the whole scan, even when no zone
            // matched and the table is empty.
            RedrawEkbNo3ZItems();
            if (dataGridView16.Created)
            {
                DataGridViewColumn column1;
                int width;
                int origWidth;
                int origHeight;
                column1 = dataGridView16.Columns[0];
                width = column1.Width;
                origWidth = width;
                width = width + 1;
                column1.Width = width;

                column1 = dataGridView16.Columns[0];
                width = column1.Width;
                origHeight = width;
                width = width - 1;
                column1.Width = width;

                dataGridView16.Controls[1].Enabled = true;
                dataGridView16.Controls[0].Enabled = true;
            }
        }

        #endregion


        #region KEYBOARD4

        /// <summary>
        /// This function fills the Keypad No.4 zone configuration using the data stored in the "configuration" structure
        /// </summary>
        public unsafe void keyboard4_zonos()
        {
            // Keypad 4 fill: selects records whose byte 53 is 3 and fills dataTable13 and
            // dataGridView17 in the same way as the other keypads.
            DataRow newRow;
            System.Exception ex1 = null;
            int i = 0;

            object[] zonos;
            object[] partition;

            int version;

            version = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);

            dataTable13.Rows.Clear();

            Column3.Items.Clear();
            partition = new object[2];
            partition[0] = partition0;
            partition[1] = partition1;
            this.Column3.Items.AddRange(partition);

            zoneTypeDataGridViewTextBoxColumn7.Items.Clear();
            zonos = new object[6];
            zonos[0] = follow_check;
            zonos[1] = instant_check;
            zonos[2] = s24_check;
            zonos[3] = delay_check;
            zonos[4] = fire_check;
            zonos[5] = silent_check;
            this.zoneTypeDataGridViewTextBoxColumn7.Items.AddRange(zonos);

            i = 0;
            for (int k = 0; k < 44; k++)
            {
                // The keypad 4 variant of the selection: byte 55 equal to 4 and byte 53 equal to
                // 3.
                if ((*(byte*)((byte*)Config264 + k * 64 + 53)) != 255 && (*(byte*)((byte*)Config264 + k * 64 + 55)) == 4 && (*(byte*)((byte*)Config264 + k * 64 + 53)) == (3))
                {
                    try
                    {
                        newRow = dataTable13.NewRow();
                        dataTable13.Rows.Add(newRow);
                        dataTable13.Rows[i][0] = "" + String.Format("Z{0}", k + 1);
                        ZoneList264[k + 1] = "" + String.Format("Z{0}", k + 1);
                        UpdateAvZoneList(1, "");

                            ZoneNameUnicode(((sbyte*)Config264 + k * 64 + 0));
                            dataTable13.Rows[i][1] = new string((char*)((byte*)buf99 + 163840));
                            ZoneNameUnicode(((sbyte*)Config264 + k * 64 + 25));
                            dataTable13.Rows[i][5] = new string((char*)((byte*)buf99 + 163840));
                            dataTable13.Rows[i][7] = false;
                        if (version > 8)
                        {
                            dataTable13.Rows[i][9] = IsForceEnabled((uint*)((byte*)Config264 + FORCE_DISABLE_264), (uint)k);
                        }

                        if ((*(sbyte*)((byte*)Config264 + k * 64 + 42)) != (0))
                        {
                            dataTable13.Rows[i][2] = true;
                        }
                        else
                        {
                            dataTable13.Rows[i][2] = false;
                        }
                        if ((*(sbyte*)((byte*)Config264 + k * 64 + 52)) == 0)
                        {
                            dataTable13.Rows[i][4] = false;
                        }
                        else
                        {
                            dataTable13.Rows[i][4] = true;
                        }
                        if ((*(byte*)((byte*)Config264 + k * 64 + 56)) == 1)
                        {
                            dataTable13.Rows[i][8] = partition1;
                        }
                        else
                        {
                            dataTable13.Rows[i][8] = partition0;
                        }

                        switch ((*(sbyte*)((byte*)Config264 + k * 64 + 43)))
                        {
                            case (0):
                                dataTable13.Rows[i][3] = follow_check;
                                dataTable13.Rows[i][6] = "--";
                                // The locals s, t, u and v only hold the raw unsigned values
                                // before conversion. The text produced is the same as the direct
                                // conversions in the other keypad methods.
                                uint s;
                                ;
                                s = (*(uint*)((byte*)Config264 + k * 64 + 60));
                                dataTable13.Rows[i][16] = Convert.ToString(((uint)(s)));
                                break;
                            case (1):
                                dataTable13.Rows[i][3] = instant_check;
                                dataTable13.Rows[i][6] = "--";
                                uint t;
                                ;
                                t = (*(uint*)((byte*)Config264 + k * 64 + 60));
                                dataTable13.Rows[i][16] = Convert.ToString(((uint)(t)));
                                break;
                            case (2):
                                dataTable13.Rows[i][3] = s24_check;
                                dataTable13.Rows[i][6] = "--";
                                dataTable13.Rows[i][16] = "--";
                                break;
                            case (3):
                                dataTable13.Rows[i][3] = delay_check;
                                uint u;
                                ;
                                // For type 3 the offset 44 value goes to column 6 and the offset
                                // 60 value to column 16. For example, stored values 15 and 0 show
                                // "15" and "0".
                                u = (*(uint*)((byte*)Config264 + k * 64 + 44));
                                dataTable13.Rows[i][6] = Convert.ToString(((uint)(u)));
                                uint v;
                                ;
                                v = (*(uint*)((byte*)Config264 + k * 64 + 60));
                                dataTable13.Rows[i][16] = Convert.ToString(((uint)(v)));
                                break;
                            case (4):
                                dataTable13.Rows[i][3] = fire_check;
                                dataTable13.Rows[i][6] = "--";
                                dataTable13.Rows[i][16] = "--";
                                break;
                            case (5):
                                dataTable13.Rows[i][3] = silent_check;
                                dataTable13.Rows[i][6] = "--";
                                dataTable13.Rows[i][16] = "--";
                                break;
                        }
                        i++;

                    }
                    catch (Exception ex)
                    {
                        ex1 = ex;
                        ErrorToFile(ex1.Message + ": " + ex1.StackTrace);
                    }
                }
            }

            // Column width and child-control handling below mirror the other keypad grids, applied
            // to dataGridView17.
            RedrawEkbNo4ZItems();
            if (dataGridView17.Created)
            {
                DataGridViewColumn column1;
                int width;
                int origWidth;
                int origHeight;

                column1 = dataGridView17.Columns[0];
                width = column1.Width;
                origWidth = width;
                width = width + 1;
                column1.Width = width;

                column1 = dataGridView17.Columns[0];
                width = column1.Width;
                origHeight = width;
                width = width - 1;
                column1.Width = width;

                dataGridView17.Controls[1].Enabled = true;
                dataGridView17.Controls[0].Enabled = true;
            }
        }
        #endregion



        #region PGM 

        /// <summary>
        /// This function fills the PGM zones configuration using the data stored in the "configuration" structure
        /// </summary>
        public unsafe void PGMzones()
        {
            // PGM zone fill: lists every record of kind 3 in dataTable14, builds the list of free
            // Z1 to Z16 slots in comboBox101, and collects the PGM zones themselves in
            // comboBox100.
            int i = 0;
            DataRow newRow;
            System.Exception ex1 = null;

            object[] zonos;
            object[] partition;
            int width, origWidth, origHeight;
            DataGridViewColumn column1;


            int version;

            version = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
            dataTable14.Rows.Clear();
            // The pickers are reset to an "N/A"-only, disabled state. They become enabled again
            // only if the scan finds at least one PGM zone.
            comboBox100.Items.Clear();
            comboBox100.Items.Add("N/A");
            comboBox100.Text = "N/A";
            comboBox100.Enabled = false;
            button125.Enabled = false;
            button126.Enabled = false;

            comboBox101.Items.Clear();
            comboBox101.Items.Add("N/A");
            comboBox101.Text = "N/A";
            // Seeds Z1 to Z16 (k runs from 1 to 16) after "N/A". Entries are removed below when a
            // PGM record points at them.
            for (int k = 1; k < 17; k++)
            {
                comboBox101.Items.Add(String.Format("Z{0}", k));
            }


            typeDataGridViewTextBoxColumn2.Items.Clear();
            zonos = new object[6];
            zonos[0] = follow_check;
            zonos[1] = instant_check;
            zonos[2] = s24_check;
            zonos[3] = delay_check;
            zonos[4] = fire_check;
            zonos[5] = silent_check;
            this.typeDataGridViewTextBoxColumn2.Items.AddRange(zonos);

            partitionDataGridViewTextBoxColumn.Items.Clear();
            partition = new object[2];
            partition[0] = partition0;
            partition[1] = partition1;
            this.partitionDataGridViewTextBoxColumn.Items.AddRange(partition);

            i = 0;
            for (int k = 0; k < 44; k++)
            {
                // Unlike the keypad methods there is no test on byte 53 here. Every record whose
                // byte 55 is 3 is listed, as long as byte 53 is not 255.
                if ((*(byte*)((byte*)Config264 + k * 64 + 53)) != 255 && (*(byte*)((byte*)Config264 + k * 64 + 55)) == 3)
                {
                    try
                    {
                        newRow = dataTable14.NewRow();
                        dataTable14.Rows.Add(newRow);

                        // Removes the label one above byte 53. For example, a byte 53 of 2 removes
                        // "Z3". A byte 53 of 16 or more names no seeded label, so nothing is
                        // removed.
                        comboBox101.Items.Remove(String.Format("Z{0}", ((*(byte*)((byte*)Config264 + k * 64 + 53)) + 1)));
                        comboBox100.Enabled = true;
                        // comboBox100 collects the records' own labels from k, not the byte 53
                        // value used for removal above.
                        comboBox100.Items.Add("" + String.Format("Z{0}", k + 1));
                        button126.Enabled = true;

                        dataTable14.Rows[i][0] = "" + String.Format("Z{0}", k + 1);
                        ZoneList264[k + 1] = "" + String.Format("Z{0}", k + 1);
                        UpdateAvZoneList(1, "");

                            ZoneNameUnicode(((sbyte*)Config264 + k * 64 + 0));
                            dataTable14.Rows[i][1] = new string((char*)((byte*)buf99 + 163840));

                            ZoneNameUnicode(((sbyte*)Config264 + k * 64 + 25));
                            dataTable14.Rows[i][6] = new string((char*)((byte*)buf99 + 163840));


                        // The signed 32-bit value at offset 48 is multiplied by 100 and then cast
                        // to unsigned. For example, a stored 5 is shown as "500" in column 4.
                        uint pulseDuration = (uint)((*(int*)((byte*)Config264 + k * 64 + 48)) * 100);
                        {

                            dataTable14.Rows[i][4] = Convert.ToString(pulseDuration);
                        }
                        // Same version gate as the keypad grids: column 9 stays DBNull when the
                        // version is 8 or lower.
                        if (version > 8)
                        {
                            dataTable14.Rows[i][9] = IsForceEnabled((uint*)((byte*)Config264 + FORCE_DISABLE_264), (uint)k);
                        }



                        if ((*(sbyte*)((byte*)Config264 + k * 64 + 42)) != (0))
                        {
                            dataTable14.Rows[i][2] = true;
                        }
                        else
                        {
                            dataTable14.Rows[i][2] = false;
                        }
                        // In this grid the byte 52 flag goes to column 5, because column 4 holds
                        // the pulse value.
                        if ((*(sbyte*)((byte*)Config264 + k * 64 + 52)) == 0)
                        {
                            dataTable14.Rows[i][5] = false;
                        }
                        else
                        {
                            dataTable14.Rows[i][5] = true;
                        }
                        if ((*(byte*)((byte*)Config264 + k * 64 + 56)) == 1)
                        {
                            dataTable14.Rows[i][8] = partition1;
                        }
                        else
                        {
                            dataTable14.Rows[i][8] = partition0;
                        }

                        // Same type mapping as the keypads, but the offset 44 value for type 3
                        // goes to column 7, because column 6 holds the second name here.
                        switch ((*(sbyte*)((byte*)Config264 + k * 64 + 43)))
                            {
                                case (0):
                                    dataTable14.Rows[i][3] = follow_check;
                                    dataTable14.Rows[i][7] = "--";
                                    dataTable14.Rows[i][16] = Convert.ToString(*(uint*)((byte*)Config264 + k * 64 + 60));
                                    break;
                                case (1):
                                    dataTable14.Rows[i][3] = instant_check;
                                    dataTable14.Rows[i][7] = "--";
                                    dataTable14.Rows[i][16] = Convert.ToString(*(uint*)((byte*)Config264 + k * 64 + 60));
                                    break;
                                case (2):
                                    dataTable14.Rows[i][3] = s24_check;
                                    dataTable14.Rows[i][7] = "--";
                                    dataTable14.Rows[i][16] = "--";
                                    break;
                                case (3):
                                    dataTable14.Rows[i][3] = delay_check;
                                    dataTable14.Rows[i][7] = Convert.ToString(*(uint*)((byte*)Config264 + k * 64 + 44));
                                    dataTable14.Rows[i][16] = Convert.ToString(*(uint*)((byte*)Config264 + k * 64 + 60));
                                    break;
                                case (4):
                                    dataTable14.Rows[i][3] = fire_check;
                                    dataTable14.Rows[i][7] = "--";
                                    dataTable14.Rows[i][16] = "--";
                                    break;
                                case (5):
                                    dataTable14.Rows[i][3] = silent_check;
                                    dataTable14.Rows[i][7] = "--";
                                    dataTable14.Rows[i][16] = "--";
                                    break;
                            }
                            i++;
                        
                    }
                    catch (Exception ex)
                    {
                        ex1 = ex;
                        ErrorToFile(ex1.Message + ": " + ex1.StackTrace);
                    }                    
                }
            }

            // The grid is redrawn once after the scan; the width touch below applies to
            // dataGridView19.
            RedrawEpgmNo1ZItems();
            if (dataGridView19.Created)
            {
                column1 = dataGridView19.Columns[0];
                width = column1.Width;
                origWidth = width;
                width = width + 1;
                column1.Width = width;

                column1 = dataGridView19.Columns[0];
                width = column1.Width;
                origHeight = width;
                width = width - 1;
                column1.Width = width;

                dataGridView19.Controls[1].Enabled = true;
                dataGridView19.Controls[0].Enabled = true;
            }

            // A count below 2 means only "N/A" is left, because every one of Z1 to Z16 was
            // removed. In that case groupBox155 is hidden, and otherwise it is shown with
            // button127 enabled and "N/A" selected.
            if (comboBox101.Items.Count < 2)
            {
                groupBox155.Visible = false;
            }
            else
            {
                groupBox155.Visible = true;
                button127.Enabled = true;
                comboBox101.Text = "N/A";
            }
        }


        /// <summary>
        /// This function fills the PGM outputs configuration using the data stored in the "configuration" structure
        /// </summary>
        public unsafe void PGMoutputs()
        {
            // Output fill: scans the 44 output records, lists the accepted ones in dataTable22,
            // and tracks which of C1 and C2 are still free in comboBox116.
            int j = 0;
            DataRow newRow;
            System.Exception ex1 = null;
            object[] zonos;

            int version;

            version = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);

            dataTable22.Rows.Clear();

            // As in PGMzones, the list of outputs starts as "N/A" only and disabled, and both
            // buttons are turned off until an accepted record is found.
            comboBox117.Items.Clear();
            comboBox117.Items.Add("N/A");
            comboBox117.Text = "N/A";
            comboBox117.Enabled = false;
            button165.Enabled = false;
            button164.Enabled = false;
            comboBox116.Items.Clear();
            // comboBox116 is rebuilt with "N/A", C1 and C2 on every call. Records then remove the
            // entries they point at.
            zonos = new object[3];
            zonos[0] = "N/A";
            zonos[1] = "C1";
            zonos[2] = "C2";
            this.comboBox116.Items.AddRange(zonos);
            comboBox116.Text = "N/A";
            j = 0;
            for (int l = 0; l < 44; l++)
            {
                // Output records are 22 bytes long and start at 4540. A record is accepted when
                // byte 19 is not 255 and byte 21 is 1. For example, record l = 2 starts at 4540 +
                // 44 = 4584.
                if ((*(byte*)((byte*)Config264 + 4540 + l * 22 + 19)) != 255 && (*(byte*)((byte*)Config264 + 4540 + l * 22 + 21)) == 1)
                {
                    try
                    {
                        newRow = dataTable22.NewRow();
                        dataTable22.Rows.Add(newRow);

                        // Removes the label one above byte 19. For example, a byte 19 of 0 removes
                        // "C1". A value of 2 or more names no seeded label, so nothing is removed.
                        comboBox116.Items.Remove(String.Format("C{0}", ((*(byte*)((byte*)Config264 + 4540 + l * 22 + 19)) + 1)));
                        comboBox117.Enabled = true;
                        comboBox117.Items.Add("" + String.Format("C{0}", l + 1));
                        button164.Enabled = true;
                        OutputList264[l + 1] = "" + String.Format("C{0}", l + 1);
                        // Unlike the zone fills, which pass an empty string, this call passes the
                        // output's own label.
                        UpdateAvOutputList(1, "" + String.Format("C{0}", l + 1));
                        dataTable22.Rows[j][0] = "" + String.Format("C{0}", l + 1);

                            // The output name is decoded from offset 0 of the output record
                            // through the same buf99 scratch area as the zone names.
                            ZoneNameUnicode(((sbyte*)Config264 + 4540 + l * 22 + 0));
                            dataTable22.Rows[j][1] = new string((char*)((byte*)buf99 + 163840));

                        // Only a byte 18 value of exactly 8 shows OFF_check; every other value
                        // shows ON_check.
                        if ((*(byte*)((byte*)Config264 + 4540 + l * 22 + 18)) == (8))
                        {
                            dataTable22.Rows[j][2] = OFF_check;
                        }
                        else
                        {
                            dataTable22.Rows[j][2] = ON_check;
                        }
                        j++;
                    }
                    catch (Exception ex)
                    {
                        ex1 = ex;
                        ErrorToFile(ex1.Message + ": " + ex1.StackTrace);
                    }
                }
            }
            // When both C1 and C2 were removed, only "N/A" is left, so groupBox75 is hidden.
            // Otherwise it is shown with button163 enabled and "N/A" selected.
            if (comboBox116.Items.Count < 2)
            {
                groupBox75.Visible = false;
            }
            else
            {
                groupBox75.Visible = true;
                button163.Enabled = true;
                comboBox116.Text = "N/A";
            }
        }
        #endregion
    }
}
