/*
 * Builds the rows of two keyboard zone grids from a raw configuration image. Each method walks
 * fixed 64-byte zone records in Config364 and keeps the records whose byte 59 equals 4 and whose
 * byte 57 picks the grid: 0 for dataTable10 and 1 for dataTable11. It turns those records' bytes
 * and bit flags into cell values. A device value read from buf99 for the selected page decides how
 * many records are scanned, which columns are filled and which combo items are offered. After the
 * rows are built, each method calls its redraw helper and moves the grid's first column width out
 * and back.
 */
#pragma warning disable CS8618
#pragma warning disable CS8622
#pragma warning disable CS8625
#pragma warning disable CS8600
#pragma warning disable CS8632
#pragma warning disable CS8602
#pragma warning disable CS8604
using System;
using System.Windows.Forms;

namespace NordaVex
{
    public unsafe partial class Form1 : Form
    {




        /// <summary>
        /// Fills dataTable11 with one row for each zone record whose byte 57 is 1 and byte 59 is 4.
        /// Rows are written in record order, so row a need not match zone number e. For example, if
        /// only records 2 and 5 match, row 0 is Z3 and row 1 is Z6.
        /// </summary>
        public void E364keyboard2()
        {
            int i;
            int k;
            int a;
            int e;

            // Reads the device value for the selected page. Each page has a 29484-byte block
            // starting at buf99 offset 163956, and the value is the int at +8, so page 1 reads
            // offset 193448. Later checks compare i with 3, 6, 7, 11 and 14 to decide which
            // columns are filled.
            i = *(int*)((byte*)buf99 + 163956 + (SelectedDevicePage * 29484) + 8);

            dataTable11.Rows.Clear();

            zoneTypeDataGridViewTextBoxColumn5.Items.Clear();
            // The combo list is rebuilt on every call, so the types added for a value of 13 or
            // more are not left behind when a lower value is shown.
            zoneTypeDataGridViewTextBoxColumn5.Items.AddRange(new object[] { follow_check, instant_check, s24_check, delay_check, fire_check, silent_check });

            // Types 6 to 8 in the switch below use these three strings, so they are offered as
            // choices only when this value is 13 or more.
            if (*(uint*)((byte*)buf99 + 163956 + (SelectedDevicePage * 29484) + 8) >= 13)
            {
                zoneTypeDataGridViewTextBoxColumn5.Items.Add(ToolStrings[249]);
                zoneTypeDataGridViewTextBoxColumn5.Items.Add(ToolStrings[293]);
                zoneTypeDataGridViewTextBoxColumn5.Items.Add(ToolStrings[294]);
            }

            // Column1 lists the two partition labels that column 8 uses when the value is below 3.
            Column1.Items.Clear();
            Column1.Items.AddRange(new object[] { partition0, partition1 });

            // r is the number of 64-byte records scanned. It is 76 records (bytes 0 to 4863) when
            // the value is 2 or more, and otherwise 44 records (bytes 0 to 2815).
            int r = 0;
            if (*(uint*)((byte*)buf99 + 163956 + (SelectedDevicePage * 29484) + 8) >= 2)
            {
                r = 76;
            }
            else
            {
                r = 44;
            }

            // The two track columns get a none entry plus "1" to "16" only when the value is 7 or
            // more and the int at the start of the page block is not 1. Otherwise their existing
            // items are kept, and the per-row check below falls back to none_str for any number
            // not in that list.
            if ((i >= 7) && (*(int*)((byte*)buf99 + 163956 + (SelectedDevicePage * 29484)) != 1))
            {
                TrackT11.Items.Clear();
                TrackT11.Items.Add(none_str);

                TTrackT11.Items.Clear();
                TTrackT11.Items.Add(none_str);

                for (k = 0; k < 16; k++)
                {
                    TrackT11.Items.Add((k + 1).ToString());
                    TTrackT11.Items.Add((k + 1).ToString());
                }
            }

            // a is the next row index in dataTable11 and advances only after a zone's row has been
            // filled.
            a = 0;
            for (e = 0; e < r; e++)
            {
                // Keeps records whose byte 57 is 1 and byte 59 is 4. For zone e=3 (shown as Z4)
                // these are bytes 249 and 251.
                if ((((byte*)Config364)[(e * 64) + 57] != 255)
                    && (((byte*)Config364)[(e * 64) + 59] == 4)
                    && (((byte*)Config364)[(e * 64) + 57] == 1))
                {
                    try
                    {
                        System.Data.DataRow dataRow;

                        dataRow = dataTable11.NewRow();
                        dataTable11.Rows.Add(dataRow);
                        // Column 0 holds the 1-based zone label, so record e=0 shows as Z1.
                        dataTable11.Rows[a][0] = string.Format("Z{0}", e + 1);

                        // The same label is stored at ZoneList264[e + 1], keyed by the 1-based
                        // zone number, and UpdateAvZoneList is called once for each kept zone.
                        ZoneList264[e + 1] = string.Format("Z{0}", e + 1);
                        UpdateAvZoneList(1, "");

                        // ZoneNameUnicode is given the record's bytes from offset 0, and column 1
                        // then takes a null-terminated UTF-16 string from buf99 at offset 163840.
                        // The second name, at record offset 25, is read back from that same place
                        // for column 5, so each read directly follows its own call.
                        ZoneNameUnicode((sbyte*)((byte*)Config364 + (e * 64) + 0));
                        dataTable11.Rows[a][1] = new string((char*)((byte*)buf99 + 163840));

                        ZoneNameUnicode((sbyte*)((byte*)Config364 + (e * 64) + 25));
                        dataTable11.Rows[a][5] = new string((char*)((byte*)buf99 + 163840));

                        // Column 7 always starts unchecked here; no record byte feeds it.
                        dataTable11.Rows[a][7] = false;

                        // Column 9 is the zone's flag in the table at Force364TableOffset, looked
                        // up by zero-based index e. Column 14 uses a second table only when the
                        // value is 6 or more and is left unset below that.
                        dataTable11.Rows[a][9] = IsForceEnabled((uint*)((byte*)Config364 + Force364TableOffset), (uint)e);

                        if (i >= 6)
                        {
                            dataTable11.Rows[a][14] = IsForceEnabled((uint*)((byte*)Config364 + Force364Table2Offset), (uint)e);
                        }

                        // Byte 42 is read two ways. Below 11, any nonzero value checks column 2.
                        // From 11 on, only bit 0 counts, so 0x02 alone shows as checked below 11
                        // but unchecked at 11 or more.
                        if (i < 11)
                        {
                            if (((byte*)Config364 + (e * 64) + 42)[0] != 0)
                            {
                                dataTable11.Rows[a][2] = true;
                            }
                            else
                            {
                                dataTable11.Rows[a][2] = false;
                            }
                        }
                        else
                        {
                            if ((((byte*)Config364 + (e * 64) + 42)[0] & 0x01) != 0)
                            {
                                dataTable11.Rows[a][2] = true;
                            }
                            else
                            {
                                dataTable11.Rows[a][2] = false;
                            }

                            // Bit 1 of the same byte feeds column 19 only when
                            // IsLoadingOtherConfigVersion is 7 or more; otherwise column 19 is not
                            // set.
                            if (this.IsLoadingOtherConfigVersion >= 7)
                            {
                                if ((((byte*)Config364 + (e * 64) + 42)[0] & 0x02) != 0)
                                {
                                    dataTable11.Rows[a][19] = true;
                                }
                                else
                                {
                                    dataTable11.Rows[a][19] = false;
                                }
                            }
                        }

                        // Column 4 is checked for any nonzero byte 56.
                        if (((byte*)Config364 + (e * 64) + 56)[0] == 0)
                        {
                            dataTable11.Rows[a][4] = false;
                        }
                        else
                        {
                            dataTable11.Rows[a][4] = true;
                        }

                        // Below 3, byte 60 is a partition choice, and only 1 picks partition1.
                        // From 3 on, its low four bits fill checkbox columns 10 to 13, with 0x01
                        // going to column 10 through 0x08 going to column 13, and column 8 is not
                        // set. For example, 0x05 checks columns 10 and 12.
                        if (i < 3)
                        {
                            if (((byte*)Config364 + (e * 64) + 60)[0] == 1)
                            {
                                dataTable11.Rows[a][8] = partition1;
                            }
                            else
                            {
                                dataTable11.Rows[a][8] = partition0;
                            }
                        }
                        else
                        {
                            if ((((byte*)Config364 + (e * 64) + 60)[0] & 0x01) != 0)
                            {
                                dataTable11.Rows[a][10] = true;
                            }
                            else
                            {
                                dataTable11.Rows[a][10] = false;
                            }

                            if ((((byte*)Config364 + (e * 64) + 60)[0] & 0x02) != 0)
                            {
                                dataTable11.Rows[a][11] = true;
                            }
                            else
                            {
                                dataTable11.Rows[a][11] = false;
                            }

                            if ((((byte*)Config364 + (e * 64) + 60)[0] & 0x04) != 0)
                            {
                                dataTable11.Rows[a][12] = true;
                            }
                            else
                            {
                                dataTable11.Rows[a][12] = false;
                            }

                            if ((((byte*)Config364 + (e * 64) + 60)[0] & 0x08) != 0)
                            {
                                dataTable11.Rows[a][13] = true;
                            }
                            else
                            {
                                dataTable11.Rows[a][13] = false;
                            }
                        }

                        // Byte 43 is the zone type index 0 to 8, in the same order as the combo
                        // items. Column 6 shows a delay only for type 3, and column 16 shows byte
                        // 61 only for types 0, 1, 3 and 8; other types show "--". A value above 8
                        // sets neither column here.
                        switch (((byte*)Config364 + (e * 64) + 43)[0])
                        {
                            case 0:
                                dataTable11.Rows[a][3] = follow_check;
                                dataTable11.Rows[a][6] = "--";
                                dataTable11.Rows[a][16] = $"{((byte*)Config364 + (e * 64) + 61)[0]}";
                                break;

                            case 1:
                                dataTable11.Rows[a][3] = instant_check;
                                dataTable11.Rows[a][6] = "--";
                                dataTable11.Rows[a][16] = $"{((byte*)Config364 + (e * 64) + 61)[0]}";
                                break;

                            case 2:
                                dataTable11.Rows[a][3] = s24_check;
                                dataTable11.Rows[a][6] = "--";
                                dataTable11.Rows[a][16] = "--";
                                break;

                            case 3:
                                dataTable11.Rows[a][3] = delay_check;
                                // The delay is the 4-byte unsigned value at record bytes 48 to 51,
                                // shown in decimal.
                                dataTable11.Rows[a][6] = ((uint*)((byte*)Config364 + (e * 64) + 48))[0].ToString();
                                dataTable11.Rows[a][16] = $"{((byte*)Config364 + (e * 64) + 61)[0]}";
                                break;

                            case 4:
                                dataTable11.Rows[a][3] = fire_check;
                                dataTable11.Rows[a][6] = "--";
                                dataTable11.Rows[a][16] = "--";
                                break;

                            case 5:
                                dataTable11.Rows[a][3] = silent_check;
                                dataTable11.Rows[a][6] = "--";
                                dataTable11.Rows[a][16] = "--";
                                break;

                            case 6:
                                dataTable11.Rows[a][3] = ToolStrings[249];
                                dataTable11.Rows[a][6] = "--";
                                dataTable11.Rows[a][16] = "--";
                                break;

                            case 7:
                                dataTable11.Rows[a][3] = ToolStrings[293];
                                dataTable11.Rows[a][6] = "--";
                                dataTable11.Rows[a][16] = "--";
                                break;

                            case 8:
                                dataTable11.Rows[a][3] = ToolStrings[294];
                                dataTable11.Rows[a][6] = "--";
                                dataTable11.Rows[a][16] = $"{((byte*)Config364 + (e * 64) + 61)[0]}";
                                break;
                        }

                        // A type the combo column does not offer is replaced by follow_check with
                        // no delay. For example, type 7 with a device value of 12 names
                        // ToolStrings[293], which was not added above, so the row shows
                        // follow_check. Column 16 keeps what the switch set.
                        if (!zoneTypeDataGridViewTextBoxColumn5.Items.Contains(dataTable11.Rows[a][3].ToString()))
                        {
                            dataTable11.Rows[a][3] = follow_check;
                            dataTable11.Rows[a][6] = "--";
                        }

                        // Track visibility is set inside the loop, so when no record matches,
                        // TrackT11 and TTrackT11 keep the visibility they had before.
                        if (i >= 7)
                        {
                            TrackT11.Visible = true;
                            // The first track byte for zone e sits at Config364 offset 12185 + e.
                            // Only values 1 to 16 are shown; anything else, including 0, shows
                            // none_str. The item check also gives none_str when the list was not
                            // rebuilt above.
                            if ((((byte*)Config364)[12185 + e] <= 16) && (((byte*)Config364)[12185 + e] > 0))
                            {
                                if (TrackT11.Items.Contains($"{((byte*)Config364)[12185 + e]}") == false)
                                {
                                    dataTable11.Rows[a][15] = none_str;
                                }
                                else
                                {
                                    dataTable11.Rows[a][15] = $"{((byte*)Config364)[12185 + e]}";
                                }
                            }
                            else
                            {
                                dataTable11.Rows[a][15] = none_str;
                            }
                        }
                        else
                        {
                            TrackT11.Visible = false;
                        }

                        // The second track column needs a value of 14 or more and reads offset
                        // 14241 + e with the same 1 to 16 rule, so e=75 reads offset 14316.
                        if (i >= 14)
                        {
                            TTrackT11.Visible = true;
                            if ((((byte*)Config364)[14241 + e] <= 16) && (((byte*)Config364)[14241 + e] > 0))
                            {
                                if (TTrackT11.Items.Contains($"{((byte*)Config364)[14241 + e]}") == false)
                                {
                                    dataTable11.Rows[a][20] = none_str;
                                }
                                else
                                {
                                    dataTable11.Rows[a][20] = $"{((byte*)Config364)[14241 + e]}";
                                }
                            }
                            else
                            {
                                dataTable11.Rows[a][20] = none_str;
                            }
                        }
                        else
                        {
                            TTrackT11.Visible = false;
                        }

                        // Advancing only here means a moves on once all steps for this zone have
                        // succeeded.
                        a++;
                    }
                    catch (Exception ex)
                    {
                        // An exception in one zone is written out through ErrorToFile, and the
                        // loop goes on to the next record instead of ending the whole load.
                        ErrorToFile(ex.Message + ": " + ex.StackTrace);
                    }
                }
            }

            // Runs once per load, after every kept zone has its row.
            RedrawEkbNo2ZItems();

            if (dataGridView15.Created == true)
            {
                // Widening column 0 by one pixel and narrowing it back leaves the width unchanged
                // but makes the grid handle two width changes. This runs only once the grid
                // control has been created.
                int n = dataGridView15.Columns[0].Width;
                n++;
                dataGridView15.Columns[0].Width = n;

                int m = dataGridView15.Columns[0].Width;
                m--;
                dataGridView15.Columns[0].Width = m;

                // Enables the grid's first two child controls after the reload.
                dataGridView15.Controls[1].Enabled = true;
                dataGridView15.Controls[0].Enabled = true;
            }
        }

        /// <summary>
        /// Performs the same load as E364keyboard2 for the other grid. Records whose byte 57 is 0
        /// go into dataTable10, using zoneTypeDataGridViewTextBoxColumn4,
        /// dataGridViewTextBoxColumn1, TrackT10 and TTrackT10 as the combo columns. A change to
        /// record offsets or column numbers in one method applies equally to the other.
        /// </summary>
        public void E364keyboard1()
        {
            int i;
            int k;
            int a;
            int e;

            // Reads the same per-page value as E364keyboard2: the int at +8 of the 29484-byte
            // block that starts at 163956 + page * 29484.
            i = *(int*)((byte*)buf99 + 163956 + (SelectedDevicePage * 29484) + 8);

            dataTable10.Rows.Clear();

            zoneTypeDataGridViewTextBoxColumn4.Items.Clear();
            zoneTypeDataGridViewTextBoxColumn4.Items.AddRange(new object[] { follow_check, instant_check, s24_check, delay_check, fire_check, silent_check });

            if (*(uint*)((byte*)buf99 + 163956 + (SelectedDevicePage * 29484) + 8) >= 13)
            {
                zoneTypeDataGridViewTextBoxColumn4.Items.Add(ToolStrings[249]);
                zoneTypeDataGridViewTextBoxColumn4.Items.Add(ToolStrings[293]);
                zoneTypeDataGridViewTextBoxColumn4.Items.Add(ToolStrings[294]);
            }

            dataGridViewTextBoxColumn1.Items.Clear();
            dataGridViewTextBoxColumn1.Items.AddRange(new object[] { partition0, partition1 });

            // The record count follows the same rule as the other grid, 76 or 44, so both tables
            // scan the same records.
            int r = 0;
            if (*(uint*)((byte*)buf99 + 163956 + (SelectedDevicePage * 29484) + 8) >= 2)
            {
                r = 76;
            }
            else
            {
                r = 44;
            }

            // The TrackT10 and TTrackT10 lists are rebuilt under the same rule as TrackT11 and
            // TTrackT11.
            if ((i >= 7) && (*(int*)((byte*)buf99 + 163956 + (SelectedDevicePage * 29484)) != 1))
            {
                TrackT10.Items.Clear();
                TrackT10.Items.Add(none_str);

                TTrackT10.Items.Clear();
                TTrackT10.Items.Add(none_str);

                for (k = 0; k < 16; k++)
                {
                    TrackT10.Items.Add((k + 1).ToString());
                    TTrackT10.Items.Add((k + 1).ToString());
                }
            }

            a = 0;
            for (e = 0; e < r; e++)
            {
                // Only the byte 57 test differs from the other method's filter. A record with byte
                // 59 equal to 4 therefore lands in one of the two tables, or in neither when byte
                // 57 is neither 0 nor 1.
                if ((((byte*)Config364)[(e * 64) + 57] != 255)
                    && (((byte*)Config364)[(e * 64) + 59] == 4)
                    && (((byte*)Config364)[(e * 64) + 57] == 0))
                {
                    try
                    {
                        System.Data.DataRow dataRow;

                        dataRow = dataTable10.NewRow();
                        dataTable10.Rows.Add(dataRow);
                        dataTable10.Rows[a][0] = string.Format("Z{0}", e + 1);

                        // Writes into the same ZoneList264 as E364keyboard2. Because the two
                        // filters never both match one record, the two methods set different
                        // indexes.
                        ZoneList264[e + 1] = string.Format("Z{0}", e + 1);
                        UpdateAvZoneList(1, "");

                        ZoneNameUnicode((sbyte*)((byte*)Config364 + (e * 64) + 0));
                        dataTable10.Rows[a][1] = new string((char*)((byte*)buf99 + 163840));

                        ZoneNameUnicode((sbyte*)((byte*)Config364 + (e * 64) + 25));
                        dataTable10.Rows[a][5] = new string((char*)((byte*)buf99 + 163840));

                        dataTable10.Rows[a][7] = false;

                        dataTable10.Rows[a][9] = IsForceEnabled((uint*)((byte*)Config364 + Force364TableOffset), (uint)e);

                        if (i >= 6)
                        {
                            dataTable10.Rows[a][14] = IsForceEnabled((uint*)((byte*)Config364 + Force364Table2Offset), (uint)e);
                        }

                        // Column 2 follows the same byte 42 rules as the other grid: any nonzero
                        // value below 11, and bit 0 only from 11 on.
                        if (i < 11)
                        {
                            if (((byte*)Config364 + (e * 64) + 42)[0] != 0)
                            {
                                dataTable10.Rows[a][2] = true;
                            }
                            else
                            {
                                dataTable10.Rows[a][2] = false;
                            }
                        }
                        else
                        {
                            if ((((byte*)Config364 + (e * 64) + 42)[0] & 0x01) != 0)
                            {
                                dataTable10.Rows[a][2] = true;
                            }
                            else
                            {
                                dataTable10.Rows[a][2] = false;
                            }

                            if (this.IsLoadingOtherConfigVersion >= 7)
                            {
                                if ((((byte*)Config364 + (e * 64) + 42)[0] & 0x02) != 0)
                                {
                                    dataTable10.Rows[a][19] = true;
                                }
                                else
                                {
                                    dataTable10.Rows[a][19] = false;
                                }
                            }
                        }

                        if (((byte*)Config364 + (e * 64) + 56)[0] == 0)
                        {
                            dataTable10.Rows[a][4] = false;
                        }
                        else
                        {
                            dataTable10.Rows[a][4] = true;
                        }

                        if (i < 3)
                        {
                            if (((byte*)Config364 + (e * 64) + 60)[0] == 1)
                            {
                                dataTable10.Rows[a][8] = partition1;
                            }
                            else
                            {
                                dataTable10.Rows[a][8] = partition0;
                            }
                        }
                        else
                        {
                            if ((((byte*)Config364 + (e * 64) + 60)[0] & 0x01) != 0)
                            {
                                dataTable10.Rows[a][10] = true;
                            }
                            else
                            {
                                dataTable10.Rows[a][10] = false;
                            }

                            if ((((byte*)Config364 + (e * 64) + 60)[0] & 0x02) != 0)
                            {
                                dataTable10.Rows[a][11] = true;
                            }
                            else
                            {
                                dataTable10.Rows[a][11] = false;
                            }

                            if ((((byte*)Config364 + (e * 64) + 60)[0] & 0x04) != 0)
                            {
                                dataTable10.Rows[a][12] = true;
                            }
                            else
                            {
                                dataTable10.Rows[a][12] = false;
                            }

                            if ((((byte*)Config364 + (e * 64) + 60)[0] & 0x08) != 0)
                            {
                                dataTable10.Rows[a][13] = true;
                            }
                            else
                            {
                                dataTable10.Rows[a][13] = false;
                            }
                        }

                        // Uses the same type mapping as the other grid. The fallback check below
                        // tests against the items of zoneTypeDataGridViewTextBoxColumn4.
                        switch (((byte*)Config364 + (e * 64) + 43)[0])
                        {
                            case 0:
                                dataTable10.Rows[a][3] = follow_check;
                                dataTable10.Rows[a][6] = "--";
                                dataTable10.Rows[a][16] = $"{((byte*)Config364 + (e * 64) + 61)[0]}";
                                break;

                            case 1:
                                dataTable10.Rows[a][3] = instant_check;
                                dataTable10.Rows[a][6] = "--";
                                dataTable10.Rows[a][16] = $"{((byte*)Config364 + (e * 64) + 61)[0]}";
                                break;

                            case 2:
                                dataTable10.Rows[a][3] = s24_check;
                                dataTable10.Rows[a][6] = "--";
                                dataTable10.Rows[a][16] = "--";
                                break;

                            case 3:
                                dataTable10.Rows[a][3] = delay_check;
                                dataTable10.Rows[a][6] = ((uint*)((byte*)Config364 + (e * 64) + 48))[0].ToString();
                                dataTable10.Rows[a][16] = $"{((byte*)Config364 + (e * 64) + 61)[0]}";
                                break;

                            case 4:
                                dataTable10.Rows[a][3] = fire_check;
                                dataTable10.Rows[a][6] = "--";
                                dataTable10.Rows[a][16] = "--";
                                break;

                            case 5:
                                dataTable10.Rows[a][3] = silent_check;
                                dataTable10.Rows[a][6] = "--";
                                dataTable10.Rows[a][16] = "--";
                                break;

                            case 6:
                                dataTable10.Rows[a][3] = ToolStrings[249];
                                dataTable10.Rows[a][6] = "--";
                                dataTable10.Rows[a][16] = "--";
                                break;

                            case 7:
                                dataTable10.Rows[a][3] = ToolStrings[293];
                                dataTable10.Rows[a][6] = "--";
                                dataTable10.Rows[a][16] = "--";
                                break;

                            case 8:
                                dataTable10.Rows[a][3] = ToolStrings[294];
                                dataTable10.Rows[a][6] = "--";
                                dataTable10.Rows[a][16] = $"{((byte*)Config364 + (e * 64) + 61)[0]}";
                                break;
                        }

                        // An unoffered type becomes follow_check with "--" as the delay, as in the
                        // other grid.
                        if (!zoneTypeDataGridViewTextBoxColumn4.Items.Contains(dataTable10.Rows[a][3].ToString()))
                        {
                            dataTable10.Rows[a][3] = follow_check;
                            dataTable10.Rows[a][6] = "--";
                        }

                        if (i >= 7)
                        {
                            TrackT10.Visible = true;
                            if ((((byte*)Config364)[12185 + e] <= 16) && (((byte*)Config364)[12185 + e] > 0))
                            {
                                if (TrackT10.Items.Contains($"{((byte*)Config364)[12185 + e]}") == false)
                                {
                                    dataTable10.Rows[a][15] = none_str;
                                }
                                else
                                {
                                    dataTable10.Rows[a][15] = $"{((byte*)Config364)[12185 + e]}";
                                }
                            }
                            else
                            {
                                dataTable10.Rows[a][15] = none_str;
                            }
                        }
                        else
                        {
                            TrackT10.Visible = false;
                        }

                        // The second track column for this grid reads Config364 offset 14241 + e
                        // when the value is 14 or more.
                        if (i >= 14)
                        {
                            TTrackT10.Visible = true;
                            if ((((byte*)Config364)[14241 + e] <= 16) && (((byte*)Config364)[14241 + e] > 0))
                            {
                                if (TTrackT10.Items.Contains($"{((byte*)Config364)[14241 + e]}") == false)
                                {
                                    dataTable10.Rows[a][20] = none_str;
                                }
                                else
                                {
                                    dataTable10.Rows[a][20] = $"{((byte*)Config364)[14241 + e]}";
                                }
                            }
                            else
                            {
                                dataTable10.Rows[a][20] = none_str;
                            }
                        }
                        else
                        {
                            TTrackT10.Visible = false;
                        }

                        a++;
                    }
                    catch (Exception ex)
                    {
                        // A failing zone is logged, and the loop goes on to the next record.
                        ErrorToFile(ex.Message + ": " + ex.StackTrace);
                    }
                }
            }

            // Called after all rows are built, as the other method calls RedrawEkbNo2ZItems.
            RedrawEkbNo1ZItems();

            // Makes the same one-pixel width change and reversal on dataGridView14, then enables
            // its first two child controls.
            if (dataGridView14.Created == true)
            {
                int n = dataGridView14.Columns[0].Width;
                n++;
                dataGridView14.Columns[0].Width = n;

                int m = dataGridView14.Columns[0].Width;
                m--;
                dataGridView14.Columns[0].Width = m;

                dataGridView14.Controls[1].Enabled = true;
                dataGridView14.Controls[0].Enabled = true;
            }
        }
    }
}
#pragma warning restore CS8602
#pragma warning restore CS8600
#pragma warning restore CS8632
#pragma warning restore CS8604
#pragma warning restore CS8618
#pragma warning restore CS8622
#pragma warning restore CS8625
