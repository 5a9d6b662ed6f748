/*
 * Fills two zone grids and two output grids from the raw bytes in Config364. A version number read
 * from buf99 decides how many records are scanned and which columns and controls apply.
 * E364PGMzones walks 64-byte zone records and E364PGMoutputs walks 23-byte output records that
 * start at offset 7916. Each method picks records by marker bytes, adds one table row per match,
 * and refills the add and remove combo boxes from what it finds. Each name comes from a
 * ZoneNameUnicode call followed at once by reading a null-terminated UTF-16 string from buf99 at
 * offset 163840. When the version is 3 or more, each method repeats its scan for a second table
 * using a different marker value.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace NordaVex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Rebuilds dataTable14, and for version 3 and up also dataTable33, from the zone records
        /// in Config364. Each qualifying record becomes one grid row, and the zone combo boxes,
        /// track lists and subtype selector are reset around it.
        /// </summary>
        public unsafe void E364PGMzones()
        {
            int version;
            int rowIndex;
            int zoneIndex;
            int zoneCount;
            int zoneNumber;
            int trackNumber;
            // Ends up holding byte 44 of the last zone whose row was completed. After each loop it
            // picks the preselected entry of the subtype combo.
            int zoneSubtype;
            object[] typeItems;
            object[] partitionItems;
            object[] subtypeItems;
            DataRow dataRow;

            // Reads the version as a 32-bit int from the block for the selected device page, 29484
            // bytes per page plus 8. For example, page 2 reads at 163956 + 58968 + 8 = 222932.
            // Every later version test uses this value.
            version = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
            // Resets the table and leaves the remove-side combo holding a lone, disabled "N/A"
            // with both buttons off. The loop re-enables them only when at least one matching zone
            // is found.
            dataTable14.Rows.Clear();
            comboBox100.Items.Clear();
            ((IList)comboBox100.Items).Add("N/A");
            comboBox100.Text = "N/A";
            comboBox100.Enabled = false;
            button125.Enabled = false;
            button126.Enabled = false;
            // comboBox101 starts with "N/A" plus "Z1" to "Z16". Each matching zone removes one
            // entry, and whatever is left after the loop decides whether groupBox155 is shown.
            comboBox101.Items.Clear();
            ((IList)comboBox101.Items).Add("N/A");
            comboBox101.Text = "N/A";
            zoneNumber = 1;
            while (zoneNumber < 17)
            {
                ((IList)comboBox101.Items).Add("Z" + zoneNumber.ToString());
                zoneNumber++;
            }

            // The type column offers six base items, plus three ToolStrings entries for version 13
            // and up. The unsigned comparison treats a negative version as very large. These items
            // are also what the fallback check after the type switch tests against.
            typeDataGridViewTextBoxColumn2.Items.Clear();
            typeItems = new object[6];
            typeItems[0] = follow_check;
            typeItems[1] = instant_check;
            typeItems[2] = s24_check;
            typeItems[3] = delay_check;
            typeItems[4] = fire_check;
            typeItems[5] = silent_check;
            typeDataGridViewTextBoxColumn2.Items.AddRange(typeItems);
            if ((uint)version >= 13u)
            {
                ((IList)typeDataGridViewTextBoxColumn2.Items).Add(ToolStrings[249]);
                ((IList)typeDataGridViewTextBoxColumn2.Items).Add(ToolStrings[293]);
                ((IList)typeDataGridViewTextBoxColumn2.Items).Add(ToolStrings[294]);
            }

            // These two partition items are what column 8 is set to for version below 3.
            partitionDataGridViewTextBoxColumn.Items.Clear();
            partitionItems = new object[2];
            partitionItems[0] = partition0;
            partitionItems[1] = partition1;
            partitionDataGridViewTextBoxColumn.Items.AddRange(partitionItems);
            // 76 records from version 2 on, 44 before. With 64 bytes per record, the last record
            // read at 76 starts at 75 * 64 = 4800 and ends at byte 4863.
            zoneCount = 0;
            if ((uint)version >= 2u)
            {
                zoneCount = 76;
            }
            else
            {
                zoneCount = 44;
            }

            // The four track lists are refilled only when the version is 7 or more and the int at
            // the page's base offset is not 1. Otherwise they keep their earlier items, and that
            // changes what the Contains checks on track values find.
            if (version >= 7
                && *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484) != 1)
            {
                TrackT14.Items.Clear();
                TrackT14.Items.Add(none_str);
                TrackT33.Items.Clear();
                TrackT33.Items.Add(none_str);
                TTrackT14.Items.Clear();
                TTrackT14.Items.Add(none_str);
                TTrackT33.Items.Clear();
                TTrackT33.Items.Add(none_str);
                // Each list holds none_str followed by "1" to "16" as strings. Track bytes are
                // therefore matched by their ToString text.
                trackNumber = 0;
                while (trackNumber < 16)
                {
                    TrackT14.Items.Add((trackNumber + 1).ToString());
                    TrackT33.Items.Add((trackNumber + 1).ToString());
                    TTrackT14.Items.Add((trackNumber + 1).ToString());
                    TTrackT33.Items.Add((trackNumber + 1).ToString());
                    trackNumber++;
                }
            }

            // rowIndex counts filled grid rows, and zoneIndex counts scanned records. The two
            // differ whenever a record is skipped.
            zoneSubtype = 0;
            rowIndex = 0;
            zoneIndex = 0;
            while (zoneIndex < zoneCount)
            {
                // Record n begins at n * 64. For zoneIndex 2 the tests read bytes 185 and 187. A
                // byte 57 of 255 excludes the record, and byte 59 must equal 3.
                if (((byte*)Config364)[zoneIndex * 64 + 57] != byte.MaxValue
                    && ((byte*)Config364)[zoneIndex * 64 + 59] == 3)
                {
                    // Before version 3, any record passing the first test is taken. From version 3
                    // on, only records whose byte 58 is 6 go into this table, and those with 7 go
                    // to dataTable33 below.
                    if ((uint)version < 3u
                        || (uint)version >= 3u
                        && ((byte*)Config364)[zoneIndex * 64 + 58] == 6)
                    {
                        // A failure anywhere in a row is written to the error file and the loop
                        // moves on to the next record. rowIndex advances only at the end of this
                        // block, after every cell of the row has been written.
                        try
                        {
                            // The row is added first and then filled through Rows[rowIndex]. This
                            // relies on rowIndex naming the row just added.
                            dataRow = dataTable14.NewRow();
                            dataTable14.Rows.Add(dataRow);
                            // Removes the entry named by byte 57 plus one, not by the zone's own
                            // number. For example, byte 57 = 4 removes "Z5" from the add-side
                            // list.
                            comboBox101.Items.Remove("Z" + (((byte*)Config364)[zoneIndex * 64 + 57] + 1).ToString());
                            comboBox100.Enabled = true;
                            // The remove-side list and column 0 use the 1-based record number, so
                            // zoneIndex 0 becomes "Z1".
                            comboBox100.Items.Add("Z" + (zoneIndex + 1).ToString());
                            button126.Enabled = true;
                            dataTable14.Rows[rowIndex][0] = "Z" + (zoneIndex + 1).ToString();
                            // The index runs up to 76, so ZoneList264 needs at least 77 slots. An
                            // out-of-range index would be caught by the catch below.
                            ZoneList264[zoneIndex + 1] = "Z" + (zoneIndex + 1).ToString();
                            UpdateAvZoneList(1, "");
                            // The first name starts at the record start and the second at offset
                            // 25, feeding columns 1 and 6. Each buf99 read follows its own call,
                            // so the order of call and read must stay paired.
                            ZoneNameUnicode((sbyte*)Config364 + zoneIndex * 64);
                            dataTable14.Rows[rowIndex][1] = new string((char*)((ulong)((byte*)buf99 + 163840L)));
                            ZoneNameUnicode((sbyte*)Config364 + (zoneIndex * 64 + 25));
                            dataTable14.Rows[rowIndex][6] = new string((char*)((ulong)((byte*)buf99 + 163840L)));
                            // Column 4 is the int at offset 52 times 100, shown unsigned. A stored
                            // 3 shows "300". A negative product wraps to a large unsigned value.
                            dataTable14.Rows[rowIndex][4] = ((uint)(*(int*)((byte*)Config364 + zoneIndex * 64 + 52) * 100)).ToString();
                            // Column 9 comes from the first force table. Column 14 is set from the
                            // second table only for version 6 and up, and otherwise keeps the new
                            // row's default.
                            dataTable14.Rows[rowIndex][9] = IsForceEnabled((uint*)((byte*)Config364 + Force364TableOffset), (uint)zoneIndex);
                            if (version >= 6)
                            {
                                dataTable14.Rows[rowIndex][14] = IsForceEnabled((uint*)((byte*)Config364 + Force364Table2Offset), (uint)zoneIndex);
                            }

                            // Before version 11 any nonzero byte 42 sets column 2. From 11 on only
                            // bit 0 counts. For example, byte 42 = 2 gives true before 11, and
                            // from 11 gives column 2 false and column 19 true.
                            if (version < 11)
                            {
                                if (((byte*)Config364)[zoneIndex * 64 + 42] != 0)
                                {
                                    dataTable14.Rows[rowIndex][2] = true;
                                }
                                else
                                {
                                    dataTable14.Rows[rowIndex][2] = false;
                                }
                            }
                            else
                            {
                                if ((((byte*)Config364)[zoneIndex * 64 + 42] & 1) != 0)
                                {
                                    dataTable14.Rows[rowIndex][2] = true;
                                }
                                else
                                {
                                    dataTable14.Rows[rowIndex][2] = false;
                                }

                                // Column 19 is gated by IsLoadingOtherConfigVersion, not by the
                                // device version read above. With that value below 7, column 19
                                // keeps its default.
                                if (IsLoadingOtherConfigVersion >= 7u)
                                {
                                    if ((((byte*)Config364)[zoneIndex * 64 + 42] & 2) != 0)
                                    {
                                        dataTable14.Rows[rowIndex][19] = true;
                                    }
                                    else
                                    {
                                        dataTable14.Rows[rowIndex][19] = false;
                                    }
                                }
                            }

                            // Column 5 is false only when byte 56 is exactly 0. Any other value
                            // shows true.
                            if (((byte*)Config364)[zoneIndex * 64 + 56] == 0)
                            {
                                dataTable14.Rows[rowIndex][5] = false;
                            }
                            else
                            {
                                dataTable14.Rows[rowIndex][5] = true;
                            }

                            // Before version 3, byte 60 equal to 1 picks partition1 and any other
                            // value picks partition0. From 3 on its low four bits fill columns 10
                            // to 13, so byte 60 = 5 sets columns 10 and 12 true and 11 and 13
                            // false.
                            if (version < 3)
                            {
                                if (((byte*)Config364)[zoneIndex * 64 + 60] == 1)
                                {
                                    dataTable14.Rows[rowIndex][8] = partition1;
                                }
                                else
                                {
                                    dataTable14.Rows[rowIndex][8] = partition0;
                                }
                            }
                            else
                            {
                                // Set Ctrl - 0001 - P1
                                if ((((byte*)Config364)[zoneIndex * 64 + 60] & 1) != 0)
                                {
                                    dataTable14.Rows[rowIndex][10] = true;
                                }
                                else
                                {
                                    dataTable14.Rows[rowIndex][10] = false;
                                }

                                // Set Ctrl - 0010 - P2
                                if ((((byte*)Config364)[zoneIndex * 64 + 60] & 2) != 0)
                                {
                                    dataTable14.Rows[rowIndex][11] = true;
                                }
                                else
                                {
                                    dataTable14.Rows[rowIndex][11] = false;
                                }

                                // Set Ctrl - 0100 - P3
                                if ((((byte*)Config364)[zoneIndex * 64 + 60] & 4) != 0)
                                {
                                    dataTable14.Rows[rowIndex][12] = true;
                                }
                                else
                                {
                                    dataTable14.Rows[rowIndex][12] = false;
                                }

                                // Set Ctrl - 1000 - P4
                                if ((((byte*)Config364)[zoneIndex * 64 + 60] & 8) != 0)
                                {
                                    dataTable14.Rows[rowIndex][13] = true;
                                }
                                else
                                {
                                    dataTable14.Rows[rowIndex][13] = false;
                                }
                            }

                            // Zone Type, Proces Time and Alarm Voice
                            switch ((sbyte)((byte*)Config364)[zoneIndex * 64 + 43])
                            {
                            // Column 7 shows the int at offset 48 only for type 3. Column 16 shows
                            // byte 61 for types 0, 1, 3 and 8, and "--" for the rest.
                            case 0:
                                dataTable14.Rows[rowIndex][3] = follow_check;
                                dataTable14.Rows[rowIndex][7] = "--";
                                dataTable14.Rows[rowIndex][16] = ((byte*)Config364)[zoneIndex * 64 + 61].ToString();
                                break;
                            case 1:
                                dataTable14.Rows[rowIndex][3] = instant_check;
                                dataTable14.Rows[rowIndex][7] = "--";
                                dataTable14.Rows[rowIndex][16] = ((byte*)Config364)[zoneIndex * 64 + 61].ToString();
                                break;
                            case 2:
                                dataTable14.Rows[rowIndex][3] = s24_check;
                                dataTable14.Rows[rowIndex][7] = "--";
                                dataTable14.Rows[rowIndex][16] = "--";
                                break;
                            case 3:
                                dataTable14.Rows[rowIndex][3] = delay_check;
                                // The delay value is the 32-bit int at record offset 48, cast to
                                // unsigned before being turned into text.
                                dataTable14.Rows[rowIndex][7] = ((uint)(*(int*)((byte*)Config364 + zoneIndex * 64 + 48))).ToString();
                                dataTable14.Rows[rowIndex][16] = ((byte*)Config364)[zoneIndex * 64 + 61].ToString();
                                break;
                            case 4:
                                dataTable14.Rows[rowIndex][3] = fire_check;
                                dataTable14.Rows[rowIndex][7] = "--";
                                dataTable14.Rows[rowIndex][16] = "--";
                                break;
                            case 5:
                                dataTable14.Rows[rowIndex][3] = silent_check;
                                dataTable14.Rows[rowIndex][7] = "--";
                                dataTable14.Rows[rowIndex][16] = "--";
                                break;
                            case 6:
                                dataTable14.Rows[rowIndex][3] = ToolStrings[249];
                                dataTable14.Rows[rowIndex][7] = "--";
                                dataTable14.Rows[rowIndex][16] = "--";
                                break;
                            case 7:
                                dataTable14.Rows[rowIndex][3] = ToolStrings[293];
                                dataTable14.Rows[rowIndex][7] = "--";
                                dataTable14.Rows[rowIndex][16] = "--";
                                break;
                            case 8:
                                dataTable14.Rows[rowIndex][3] = ToolStrings[294];
                                dataTable14.Rows[rowIndex][7] = "--";
                                dataTable14.Rows[rowIndex][16] = ((byte*)Config364)[zoneIndex * 64 + 61].ToString();
                                break;
                            }

                            // A type whose text is not offered by the column, such as types 6 to 8
                            // below version 13, is replaced by follow_check with "--" in column 7.
                            // A type byte outside 0 to 8 is handled the same way, because no case
                            // assigns it, as long as the cell's default text is not one of the
                            // items.
                            if (!typeDataGridViewTextBoxColumn2.Items.Contains(
                                dataTable14.Rows[rowIndex][3].ToString()
                            ))
                            {
                                dataTable14.Rows[rowIndex][3] = follow_check;
                                dataTable14.Rows[rowIndex][7] = "--";
                            }

                            // Track bytes sit in a separate table, one byte per zone, at 12185 +
                            // zoneIndex. Only 1 to 16 are shown, so 16 gives "16" and both 0 and
                            // 17 give none_str. Visibility is set per row, so with no rows it
                            // stays as it was.
                            if (version >= 7)
                            {
                                TrackT14.Visible = true;
                                if (((byte*)Config364)[12185 + zoneIndex] <= 16 && ((byte*)Config364)[12185 + zoneIndex] > 0)
                                {
                                    if (!TrackT14.Items.Contains(((byte*)Config364)[12185 + zoneIndex].ToString()))
                                    {
                                        dataTable14.Rows[rowIndex][15] = none_str;
                                    }
                                    else
                                    {
                                        dataTable14.Rows[rowIndex][15] = ((byte*)Config364)[12185 + zoneIndex].ToString();
                                    }
                                }
                                else
                                {
                                    dataTable14.Rows[rowIndex][15] = none_str;
                                }
                            }
                            else
                            {
                                TrackT14.Visible = false;
                            }

                            // The second track value is read from 14241 + zoneIndex with the same
                            // 1 to 16 rule. It is written to column 20 only for version 14 and up.
                            if (version >= 14)
                            {
                                TTrackT14.Visible = true;
                                if (((byte*)Config364)[14241 + zoneIndex] <= 16 && ((byte*)Config364)[14241 + zoneIndex] > 0)
                                {
                                    if (!TTrackT14.Items.Contains(((byte*)Config364)[14241 + zoneIndex].ToString()))
                                    {
                                        dataTable14.Rows[rowIndex][20] = none_str;
                                    }
                                    else
                                    {
                                        dataTable14.Rows[rowIndex][20] = ((byte*)Config364)[14241 + zoneIndex].ToString();
                                    }
                                }
                                else
                                {
                                    dataTable14.Rows[rowIndex][20] = none_str;
                                }
                            }
                            else
                            {
                                TTrackT14.Visible = false;
                            }

                            // It is overwritten on every completed row, so only the last
                            // qualifying zone decides the subtype selection made after the loop.
                            zoneSubtype = (sbyte)((byte*)Config364)[zoneIndex * 64 + 44];
                            rowIndex += 1;
                        }
                        catch (Exception ex)
                        {
                            // Logs the message and stack trace and continues. The row added for
                            // this zone remains in the table.
                            ErrorToFile(ex.Message + ": " + ex.StackTrace);
                        }
                    }
                }
                zoneIndex += 1;
            }

            // Called once after all rows exist, so it sees the finished dataTable14 contents.
            RedrawEpgmNo1ZItems();
            // Only for a grid whose handle exists. The width is set up and back down, leaving it
            // unchanged, and the grid's first two child controls are enabled.
            if (dataGridView19.Created)
            {
                dataGridView19.Columns[0].Width += 1;
                dataGridView19.Columns[0].Width -= 1;
                dataGridView19.Controls[1].Enabled = true;
                dataGridView19.Controls[0].Enabled = true;
            }

            // The subtype group appears only from version 13. Its combo is rebuilt with three
            // entries each time.
            if (version < 13)
            {
                groupBox66.Visible = false;
            }
            else
            {
                groupBox66.Visible = true;
                comboBox220.Items.Clear();
                subtypeItems = new object[3];
                subtypeItems[0] = type1_check;
                subtypeItems[1] = type2_check;
                subtypeItems[2] = type3_check;
                comboBox220.Items.AddRange(subtypeItems);
                // The saved byte 44 picks the entry: 2 picks index 2, 1 picks index 1, and 0 or
                // any other value, including a negative one, picks index 0.
                if (zoneSubtype == 2)
                {
                    comboBox220.SelectedIndex = 2;
                }
                else if (zoneSubtype == 1)
                {
                    comboBox220.SelectedIndex = 1;
                }
                else
                {
                    comboBox220.SelectedIndex = 0;
                }
            }

            // A count below 2 means only "N/A" is left, that is, zones claimed all of Z1 to Z16,
            // so the add group is hidden. Otherwise it is shown with its button enabled.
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

            // The second pass repeats the zone scan for records whose byte 58 is 7, using
            // dataTable33 and the T33 controls. No partition branch is needed because the version
            // is already 3 or more here.
            if (version >= 3)
            {
                dataTable33.Rows.Clear();
                comboBox57.Items.Clear();
                ((IList)comboBox57.Items).Add("N/A");
                comboBox57.Text = "N/A";
                comboBox57.Enabled = false;
                button22.Enabled = false;
                button23.Enabled = false;
                comboBox56.Items.Clear();
                ((IList)comboBox56.Items).Add("N/A");
                comboBox56.Text = "N/A";
                zoneNumber = 1;
                while (zoneNumber < 17)
                {
                    ((IList)comboBox56.Items).Add("Z" + zoneNumber.ToString());
                    zoneNumber++;
                }

                // The type items are rebuilt for this column with the same version-13 extension,
                // because its fallback check tests against this column's own items.
                typeT33DataGridViewTextBoxColumn.Items.Clear();
                typeItems = new object[6];
                typeItems[0] = follow_check;
                typeItems[1] = instant_check;
                typeItems[2] = s24_check;
                typeItems[3] = delay_check;
                typeItems[4] = fire_check;
                typeItems[5] = silent_check;
                typeT33DataGridViewTextBoxColumn.Items.AddRange(typeItems);
                if ((uint)version >= 13u)
                {
                    ((IList)typeT33DataGridViewTextBoxColumn.Items).Add(ToolStrings[249]);
                    ((IList)typeT33DataGridViewTextBoxColumn.Items).Add(ToolStrings[293]);
                    ((IList)typeT33DataGridViewTextBoxColumn.Items).Add(ToolStrings[294]);
                }

                partitionT33DataGridViewTextBoxColumn.Items.Clear();
                partitionItems = new object[2];
                partitionItems[0] = partition0;
                partitionItems[1] = partition1;
                partitionT33DataGridViewTextBoxColumn.Items.AddRange(partitionItems);
                // The subtype and counters are reset so the value chosen for comboBox50 comes only
                // from this table's rows.
                zoneSubtype = 0;
                rowIndex = 0;
                zoneIndex = 0;
                // The limit is fixed at 76, which equals zoneCount for every version that reaches
                // this branch.
                while (zoneIndex < 76)
                {
                    // Same selection as the first pass, except byte 58 must be 7. The two tables
                    // therefore never take the same record.
                    if (((byte*)Config364)[zoneIndex * 64 + 57] != byte.MaxValue
                        && ((byte*)Config364)[zoneIndex * 64 + 59] == 3
                        && ((byte*)Config364)[zoneIndex * 64 + 58] == 7)
                    {
                        try
                        {
                            dataRow = dataTable33.NewRow();
                            dataTable33.Rows.Add(dataRow);
                            // The add-side list for this table is trimmed by byte 57 plus one,
                            // exactly as comboBox101 is above.
                            comboBox56.Items.Remove("Z" + (((byte*)Config364)[zoneIndex * 64 + 57] + 1).ToString());
                            comboBox57.Enabled = true;
                            comboBox57.Items.Add("Z" + (zoneIndex + 1).ToString());
                            button23.Enabled = true;
                            dataTable33.Rows[rowIndex][0] = "Z" + (zoneIndex + 1).ToString();
                            // Both passes write into the same ZoneList264 array. Each slot is
                            // written by at most one pass because the marker bytes differ.
                            ZoneList264[zoneIndex + 1] = "Z" + (zoneIndex + 1).ToString();
                            UpdateAvZoneList(1, "");
                            // The first name and the name at offset 25 go to columns 1 and 6. Each
                            // is read from buf99 straight after its own call.
                            ZoneNameUnicode((sbyte*)((ulong)((byte*)Config364 + (long)(zoneIndex * 64))));
                            dataTable33.Rows[rowIndex][1] = new string((char*)((ulong)((byte*)buf99 + 163840L)));
                            ZoneNameUnicode((sbyte*)((ulong)((long)zoneIndex * 64L + (byte*)Config364 + 25L)));
                            dataTable33.Rows[rowIndex][6] = new string((char*)((ulong)((byte*)buf99 + 163840L)));
                            // Same scaling as in the first table: the int at offset 52 times 100,
                            // shown unsigned.
                            dataTable33.Rows[rowIndex][4] = ((uint)(*(int*)((byte*)Config364 + zoneIndex * 64 + 52) * 100)).ToString();
                            dataTable33.Rows[rowIndex][9] = IsForceEnabled((uint*)((byte*)Config364 + Force364TableOffset), (uint)zoneIndex);
                            if (version >= 6)
                            {
                                dataTable33.Rows[rowIndex][14] = IsForceEnabled((uint*)((byte*)Config364 + Force364Table2Offset), (uint)zoneIndex);
                            }

                            // Same byte 42 rules as in the first table. Bit 0 drives column 2 from
                            // version 11, and bit 1 drives column 19 only when
                            // IsLoadingOtherConfigVersion is 7 or more.
                            if (version < 11)
                            {
                                if (((byte*)Config364)[zoneIndex * 64 + 42] != 0)
                                {
                                    dataTable33.Rows[rowIndex][2] = true;
                                }
                                else
                                {
                                    dataTable33.Rows[rowIndex][2] = false;
                                }
                            }
                            else
                            {
                                if ((((byte*)Config364)[zoneIndex * 64 + 42] & 1) != 0)
                                {
                                    dataTable33.Rows[rowIndex][2] = true;
                                }
                                else
                                {
                                    dataTable33.Rows[rowIndex][2] = false;
                                }
                                if (IsLoadingOtherConfigVersion >= 7u)
                                {
                                    if ((((byte*)Config364)[zoneIndex * 64 + 42] & 2) != 0)
                                    {
                                        dataTable33.Rows[rowIndex][19] = true;
                                    }
                                    else
                                    {
                                        dataTable33.Rows[rowIndex][19] = false;
                                    }
                                }
                            }

                            // Column 5 follows byte 56 being zero or nonzero.
                            if (((byte*)Config364)[zoneIndex * 64 + 56] == 0)
                            {
                                dataTable33.Rows[rowIndex][5] = false;
                            }
                            else
                            {
                                dataTable33.Rows[rowIndex][5] = true;
                            }

                            // Set Ctrl - 0001 - P1
                            if ((((byte*)Config364)[zoneIndex * 64 + 60] & 1) != 0)
                            {
                                dataTable33.Rows[rowIndex][10] = true;
                            }
                            else
                            {
                                dataTable33.Rows[rowIndex][10] = false;
                            }

                            // Set Ctrl - 0010 - P2
                            if ((((byte*)Config364)[zoneIndex * 64 + 60] & 2) != 0)
                            {
                                dataTable33.Rows[rowIndex][11] = true;
                            }
                            else
                            {
                                dataTable33.Rows[rowIndex][11] = false;
                            }

                            // Set Ctrl - 0100 - P3
                            if ((((byte*)Config364)[zoneIndex * 64 + 60] & 4) != 0)
                            {
                                dataTable33.Rows[rowIndex][12] = true;
                            }
                            else
                            {
                                dataTable33.Rows[rowIndex][12] = false;
                            }

                            // Set Ctrl - 1000 - P4
                            if ((((byte*)Config364)[zoneIndex * 64 + 60] & 8) != 0)
                            {
                                dataTable33.Rows[rowIndex][13] = true;
                            }
                            else
                            {
                                dataTable33.Rows[rowIndex][13] = false;
                            }

                            // Same type mapping as in the first table. Column 7 is filled only for
                            // delay, and column 16 only for types 0, 1, 3 and 8.
                            switch ((sbyte)((byte*)Config364)[zoneIndex * 64 + 43])
                            {
                                case 0:
                                    dataTable33.Rows[rowIndex][3] = follow_check;
                                    dataTable33.Rows[rowIndex][7] = "--";
                                    dataTable33.Rows[rowIndex][16] = ((byte*)Config364)[zoneIndex * 64 + 61].ToString();
                                    break;
                                case 1:
                                    dataTable33.Rows[rowIndex][3] = instant_check;
                                    dataTable33.Rows[rowIndex][7] = "--";
                                    dataTable33.Rows[rowIndex][16] = ((byte*)Config364)[zoneIndex * 64 + 61].ToString();
                                    break;
                                case 2:
                                    dataTable33.Rows[rowIndex][3] = s24_check;
                                    dataTable33.Rows[rowIndex][7] = "--";
                                    dataTable33.Rows[rowIndex][16] = "--";
                                    break;
                                case 3:
                                    dataTable33.Rows[rowIndex][3] = delay_check;
                                    dataTable33.Rows[rowIndex][7] = ((uint)(*(int*)((byte*)Config364 + zoneIndex * 64 + 48))).ToString();
                                    dataTable33.Rows[rowIndex][16] = ((byte*)Config364)[zoneIndex * 64 + 61].ToString();
                                    break;
                                case 4:
                                    dataTable33.Rows[rowIndex][3] = fire_check;
                                    dataTable33.Rows[rowIndex][7] = "--";
                                    dataTable33.Rows[rowIndex][16] = "--";
                                    break;
                                case 5:
                                    dataTable33.Rows[rowIndex][3] = silent_check;
                                    dataTable33.Rows[rowIndex][7] = "--";
                                    dataTable33.Rows[rowIndex][16] = "--";
                                    break;
                                case 6:
                                    dataTable33.Rows[rowIndex][3] = ToolStrings[249];
                                    dataTable33.Rows[rowIndex][7] = "--";
                                    dataTable33.Rows[rowIndex][16] = "--";
                                    break;
                                case 7:
                                    dataTable33.Rows[rowIndex][3] = ToolStrings[293];
                                    dataTable33.Rows[rowIndex][7] = "--";
                                    dataTable33.Rows[rowIndex][16] = "--";
                                    break;
                                case 8:
                                    dataTable33.Rows[rowIndex][3] = ToolStrings[294];
                                    dataTable33.Rows[rowIndex][7] = "--";
                                    dataTable33.Rows[rowIndex][16] = ((byte*)Config364)[zoneIndex * 64 + 61].ToString();
                                    break;
                            }

                            // A type text not offered by this column falls back to follow_check
                            // with "--" in column 7.
                            if (!typeT33DataGridViewTextBoxColumn.Items.Contains(
                                dataTable33.Rows[rowIndex][3].ToString()
                            ))
                            {
                                dataTable33.Rows[rowIndex][3] = follow_check;
                                dataTable33.Rows[rowIndex][7] = "--";
                            }

                            // TrackT33's items were filled by the shared track block near the top,
                            // so the same page-base condition affects these Contains checks.
                            if (version >= 7)
                            {
                                TrackT33.Visible = true;
                                if (((byte*)Config364)[12185 + zoneIndex] <= 16 && ((byte*)Config364)[12185 + zoneIndex] > 0)
                                {
                                    if (!TrackT33.Items.Contains(((byte*)Config364)[12185 + zoneIndex].ToString()))
                                    {
                                        dataTable33.Rows[rowIndex][15] = none_str;
                                    }
                                    else
                                    {
                                        dataTable33.Rows[rowIndex][15] = ((byte*)Config364)[12185 + zoneIndex].ToString();
                                    }
                                }
                                else
                                {
                                    dataTable33.Rows[rowIndex][15] = none_str;
                                }
                            }
                            else
                            {
                                TrackT33.Visible = false;
                            }

                            // The second track byte again comes from 14241 + zoneIndex, and only
                            // for version 14 and up.
                            if (version >= 14)
                            {
                                TTrackT33.Visible = true;
                                if (((byte*)Config364)[14241 + zoneIndex] <= 16 && ((byte*)Config364)[14241 + zoneIndex] > 0)
                                {
                                    if (!TTrackT33.Items.Contains(((byte*)Config364)[14241 + zoneIndex].ToString()))
                                    {
                                        dataTable33.Rows[rowIndex][20] = none_str;
                                    }
                                    else
                                    {
                                        dataTable33.Rows[rowIndex][20] = ((byte*)Config364)[14241 + zoneIndex].ToString();
                                    }
                                }
                                else
                                {
                                    dataTable33.Rows[rowIndex][20] = none_str;
                                }
                            }
                            else
                            {
                                TTrackT33.Visible = false;
                            }

                            // Only the last completed row of this table decides comboBox50's
                            // selection.
                            zoneSubtype = (sbyte)((byte*)Config364)[zoneIndex * 64 + 44];
                            rowIndex += 1;
                        }
                        catch (Exception ex)
                        {
                            ErrorToFile(ex.Message + ": " + ex.StackTrace);
                        }
                    }
                    zoneIndex += 1;
                }

                // Runs after every dataTable33 row exists.
                RedrawEpgmNo2ZItems();
                // The same width nudge and child-control enabling as for dataGridView19, and only
                // when the grid has been created.
                if (dataGridView40.Created)
                {
                    dataGridView40.Columns[0].Width += 1;
                    dataGridView40.Columns[0].Width -= 1;
                    dataGridView40.Controls[1].Enabled = true;
                    dataGridView40.Controls[0].Enabled = true;
                }

                // groupBox65 mirrors groupBox66: hidden below version 13, otherwise rebuilt with
                // the three subtype entries.
                if (version < 13)
                {
                    groupBox65.Visible = false;
                }
                else
                {
                    groupBox65.Visible = true;
                    comboBox50.Items.Clear();
                    subtypeItems = new object[3];
                    subtypeItems[0] = type1_check;
                    subtypeItems[1] = type2_check;
                    subtypeItems[2] = type3_check;
                    comboBox50.Items.AddRange(subtypeItems);
                    if (zoneSubtype == 2)
                    {
                        comboBox50.SelectedIndex = 2;
                    }
                    else if (zoneSubtype == 1)
                    {
                        comboBox50.SelectedIndex = 1;
                    }
                    else
                    {
                        comboBox50.SelectedIndex = 0;
                    }
                }

                // The add group is hidden once only "N/A" remains in comboBox56.
                if (comboBox56.Items.Count < 2)
                {
                    groupBox29.Visible = false;
                }
                else
                {
                    groupBox29.Visible = true;
                    button21.Enabled = true;
                    comboBox56.Text = "N/A";
                }
            }
        }

        /// <summary>
        /// Rebuilds dataTable22, and for version 3 and up also dataTable34, from 23-byte output
        /// records starting at Config364 offset 7916. It resets the output combo boxes around the
        /// scan.
        /// </summary>
        public unsafe void E364PGMoutputs()
        {
            int rowIndex;
            int outputCount;
            int version;
            int outputIndex;
            object[] outputItems;
            DataRow dataRow;

            // Same version read as in E364PGMzones, from the selected page's block at offset 8.
            version = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
            dataTable22.Rows.Clear();
            comboBox117.Items.Clear();
            ((IList)comboBox117.Items).Add("N/A");
            comboBox117.Text = "N/A";
            comboBox117.Enabled = false;
            button165.Enabled = false;
            button164.Enabled = false;
            // Only "C1" and "C2" are offered for adding. The scan removes those claimed by
            // records, and the group is hidden when neither is left.
            comboBox116.Items.Clear();
            outputItems = new object[3];
            outputItems[0] = "N/A";
            outputItems[1] = "C1";
            outputItems[2] = "C2";
            comboBox116.Items.AddRange(outputItems);
            comboBox116.Text = "N/A";
            // 76 records from version 2 on, 44 before, the same counts as the zone scan.
            outputCount = 0;
            if ((uint)version >= 2u)
            {
                outputCount = 76;
            }
            else
            {
                outputCount = 44;
            }

            rowIndex = 0;
            outputIndex = 0;
            while (outputIndex < outputCount)
            {
                // Record n begins at 7916 + n * 23. For outputIndex 3 it begins at 7985, and bytes
                // 20, 21 and 22 are at 8005, 8006 and 8007. Byte 20 must not be 255, byte 22 must
                // be 1, and byte 21 must be 6 for this table.
                if (((byte*)Config364)[7916 + outputIndex * 23 + 20] != byte.MaxValue
                    && ((byte*)Config364)[7916 + outputIndex * 23 + 22] == 1
                    && ((byte*)Config364)[7916 + outputIndex * 23 + 21] == 6)
                {
                    // An exception in a row is logged and the scan continues. rowIndex advances
                    // only after the row's last cell is written.
                    try
                    {
                        dataRow = dataTable22.NewRow();
                        dataTable22.Rows.Add(dataRow);
                        // Byte 20 plus one names the entry removed, so byte 20 = 1 removes "C2".
                        // Values above 1 name entries this list never held.
                        comboBox116.Items.Remove("C" + (((byte*)Config364)[7916 + outputIndex * 23 + 20] + 1).ToString());
                        comboBox117.Enabled = true;
                        comboBox117.Items.Add("C" + (outputIndex + 1).ToString());
                        button164.Enabled = true;
                        // Unlike the zone scan, UpdateAvOutputList is passed the output's own
                        // label rather than an empty string.
                        OutputList264[outputIndex + 1] = "C" + (outputIndex + 1).ToString();
                        UpdateAvOutputList(1, "C" + (outputIndex + 1).ToString());
                        dataTable22.Rows[rowIndex][0] = "C" + (outputIndex + 1).ToString();
                        // The output name starts at the record start and is read back from buf99
                        // right after the call.
                        ZoneNameUnicode((sbyte*)((ulong)((byte*)Config364 + (long)(7916 + outputIndex * 23))));
                        dataTable22.Rows[rowIndex][1] = new string((char*)((ulong)((byte*)buf99 + 163840L)));
                        // Column 2 is OFF_check only when byte 18 is exactly 8, and ON_check for
                        // every other value.
                        if (((byte*)Config364)[7916 + outputIndex * 23 + 18] == 8)
                        {
                            dataTable22.Rows[rowIndex][2] = OFF_check;
                        }
                        else
                        {
                            dataTable22.Rows[rowIndex][2] = ON_check;
                        }

                        // Column 3 is set from byte 19 only for version 13 and up. Otherwise it
                        // keeps the new row's default.
                        if (version >= 13)
                        {
                            if (((byte*)Config364)[7916 + outputIndex * 23 + 19] != 0)
                            {
                                dataTable22.Rows[rowIndex][3] = true;
                            }
                            else
                            {
                                dataTable22.Rows[rowIndex][3] = false;
                            }
                        }

                        rowIndex += 1;
                    }
                    catch (Exception ex)
                    {
                        ErrorToFile(ex.Message + ": " + ex.StackTrace);
                    }
                }
                outputIndex++;
            }
            // A count below 2 means both C1 and C2 were claimed, so the add group is hidden.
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
            // The second pass takes records whose byte 21 is 7 into dataTable34. It uses its own
            // combo boxes and buttons, and its limit is fixed at 76.
            if (version >= 3)
            {
                dataTable34.Rows.Clear();
                comboBox59.Items.Clear();
                ((IList)comboBox59.Items).Add("N/A");
                comboBox59.Text = "N/A";
                comboBox59.Enabled = false;
                button26.Enabled = false;
                button25.Enabled = false;
                comboBox58.Items.Clear();
                outputItems = new object[3];
                outputItems[0] = "N/A";
                outputItems[1] = "C1";
                outputItems[2] = "C2";
                comboBox58.Items.AddRange(outputItems);
                comboBox58.Text = "N/A";
                rowIndex = 0;
                outputIndex = 0;
                while (outputIndex < 76)
                {
                    // Same test as the first pass except byte 21 must be 7, so each output record
                    // goes to at most one of the two tables.
                    if (((byte*)Config364)[7916 + outputIndex * 23 + 20] != byte.MaxValue
                        && ((byte*)Config364)[7916 + outputIndex * 23 + 22] == 1
                        && ((byte*)Config364)[7916 + outputIndex * 23 + 21] == 7)
                    {
                        try
                        {
                            dataRow = dataTable34.NewRow();
                            dataTable34.Rows.Add(dataRow);
                            // Trims comboBox58 by byte 20 plus one, in the same way as comboBox116
                            // above.
                            comboBox58.Items.Remove("C" + (((byte*)Config364)[7916 + outputIndex * 23 + 20] + 1).ToString());
                            comboBox59.Enabled = true;
                            comboBox59.Items.Add("C" + (outputIndex + 1).ToString());
                            button25.Enabled = true;
                            // Both passes share OutputList264, indexed from 1 to 76.
                            OutputList264[outputIndex + 1] = "C" + (outputIndex + 1).ToString();
                            UpdateAvOutputList(1, "C" + (outputIndex + 1).ToString());
                            dataTable34.Rows[rowIndex][0] = "C" + (outputIndex + 1).ToString();
                            ZoneNameUnicode((sbyte*)((ulong)((byte*)Config364 + (long)(7916 + outputIndex * 23))));
                            dataTable34.Rows[rowIndex][1] = new string((char*)((ulong)((byte*)buf99 + 163840L)));
                            // Column 2 is OFF_check only when byte 18 equals 8.
                            if (((byte*)Config364)[7916 + outputIndex * 23 + 18] == 8)
                            {
                                dataTable34.Rows[rowIndex][2] = OFF_check;
                            }
                            else
                            {
                                dataTable34.Rows[rowIndex][2] = ON_check;
                            }
                            // Column 3 is filled from byte 19 only for version 13 and up.
                            if (version >= 13)
                            {
                                if (((byte*)Config364)[7916 + outputIndex * 23 + 19] != 0)
                                {
                                    dataTable34.Rows[rowIndex][3] = true;
                                }
                                else
                                {
                                    dataTable34.Rows[rowIndex][3] = false;
                                }
                            }
                            rowIndex += 1;
                        }
                        catch (Exception ex)
                        {
                            ErrorToFile(ex.Message + ": " + ex.StackTrace);
                        }
                    }
                    outputIndex++;
                }
                // groupBox30 is hidden when only "N/A" remains in comboBox58, and shown with
                // button24 enabled otherwise.
                if (comboBox58.Items.Count < 2)
                {
                    groupBox30.Visible = false;
                }
                else
                {
                    groupBox30.Visible = true;
                    button24.Enabled = true;
                    comboBox58.Text = "N/A";
                }
            }
        }
    }
}
