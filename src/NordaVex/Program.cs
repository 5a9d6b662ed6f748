/*
 * Fills two zone grids from the shared Config364 structure: E364keyboard4 lists keyboard zones
 * whose input type is 3 into dataTable13, and E364keyboard3 lists those with input type 2 into
 * dataTable12. Both read byte 8 of the selected device page in buf99 to decide how many zones to
 * scan and which columns and combo options apply. Each matching zone is decoded into one table
 * row, then a redraw routine runs and the matching grid's first column is resized. Both depend on
 * ZoneNameUnicode leaving its text in buf99->Tx_uni, so each read of that buffer must directly
 * follow its own conversion call.
 */
namespace NordaVex
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.IO.Ports;
    using System.Linq;
    using System.Messaging;
    using System.Net.Sockets;
    using System.Reflection.Emit;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    using System.Windows.Forms;

    public unsafe partial class Form1 : Form
    {


        /// <summary>
        /// Combo column for dataTable12's column 15 value; E364keyboard3 rebuilds its items to
        /// none_str plus "1" to "16" and shows it only when config_fw_ver is 7 or more.
        /// </summary>
        private DataGridViewComboBoxColumn TrackT12;

        /// <summary>
        /// Companion combo column for dataTable12's column 20 value; its items are rebuilt together
        /// with TrackT12, but it is shown only when config_fw_ver is 14 or more.
        /// </summary>
        private DataGridViewComboBoxColumn TTrackT12;



        /// <summary>
        /// Combo column for dataTable13's column 15 value, managed by E364keyboard4 in the same way
        /// TrackT12 is managed by E364keyboard3.
        /// </summary>
        private DataGridViewComboBoxColumn TrackT13;

        /// <summary>
        /// Combo column for dataTable13's column 20 value, managed by E364keyboard4 and shown only
        /// when config_fw_ver is 14 or more.
        /// </summary>
        private DataGridViewComboBoxColumn TTrackT13;

















        
        /// <summary>
        /// Rebuilds dataTable13 from scratch and fills it with one row per zone in
        /// Config364-&gt;keyboard whose KEY_TYPE is 4 and IN_TYPE is 3. Rows are packed with no
        /// gaps, so row i is not zone i: if only zones 3 and 10 match, row 0 shows "Z3" and row 1
        /// shows "Z10".
        /// </summary>
        public void E364keyboard4()
        {
            int n_1;

            object[] new_items3;

            new_items3 = null;

            // The two partition labels that column 8 can take when config_fw_ver is below 3.
            object[] new_items2 = { partition0, partition1 };
            DataRow row;
            Exception ex;
            DataGridViewColumn zoneGridView, ConfigGridView;

            row = null;
            ex = null;

            // The selected device page starts SelectedDevicePage * 29484 bytes past buf99; byte 8
            // of that page drives every version check in this method.
            int config_fw_ver = (int)((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->buf[8];

            // Clearing the rows first means a zone that no longer matches the filter drops out of
            // the grid instead of lingering from an earlier fill.
            dataTable13.Rows.Clear();

            Column3.Items.Clear();
            Column3.Items.AddRange(new_items2);

            zoneTypeDataGridViewTextBoxColumn7.Items.Clear();
            // The six base zone-type entries, in the same order as Invert values 0 to 5 in the
            // switch below.
            new_items3 = new object[6] { follow_check, instant_check, s24_check, delay_check, fire_check, silent_check };
            zoneTypeDataGridViewTextBoxColumn7.Items.AddRange(new_items3);

            // The three extra entries match Invert values 6, 7 and 8. Below version 13 they are
            // missing from the list, so the check after the switch resets such zones to
            // follow_check.
            if (((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->buf[8] >= 13)
            {
                zoneTypeDataGridViewTextBoxColumn7.Items.Add(ToolStrings[249]);
                zoneTypeDataGridViewTextBoxColumn7.Items.Add(ToolStrings[293]);
                zoneTypeDataGridViewTextBoxColumn7.Items.Add(ToolStrings[294]);
            }

            // Number of keyboard entries scanned: 76 when byte 8 is 2 or more, otherwise 44. Zones
            // past this count are never shown.
            int Z_MAX = 0;

            if (((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->buf[8] >= 2)
            {
                Z_MAX = 19 * 4;
            }
            else
            {
                Z_MAX = 11 * 4;
            }

            // Track item lists become none_str followed by "1" to "16". When byte 0 of the page is
            // 1 the lists are left as they were, and the Contains checks in the loop then compare
            // against those older items.
            if (config_fw_ver >= 7 && ((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->buf[0] != 1)
            {
                TrackT13.Items.Clear();

                TrackT13.Items.Add(none_str);

                TTrackT13.Items.Clear();
                TTrackT13.Items.Add(none_str);

                for (n_1 = 0; n_1 < 16; n_1++)
                {
                    TrackT13.Items.Add((n_1 + 1).ToString());

                    TTrackT13.Items.Add((n_1 + 1).ToString());
                }
            }

            int i = 0;

            // z is the zero-based zone index into every per-zone array used below; i counts the
            // rows written so far.
            for (int z = 0; z < Z_MAX; z++)
            {
                // The filter keeps only keyboard entries with KEY_TYPE 4 and IN_TYPE 3;
                // E364keyboard3 uses the same test with IN_TYPE 2.
                if ((Config364->keyboard[z].IN_TYPE != 0xFF) && (Config364->keyboard[z].KEY_TYPE == 4) && (Config364->keyboard[z].IN_TYPE == 3))
                {
                    try
                    {
                        // The row is added to the table before its cells are set, and Rows[i] then
                        // addresses it, since i equals the index of the row just added.
                        row = dataTable13.NewRow();
                        dataTable13.Rows.Add(row);

                        // Zone label is one-based: z = 0 gives "Z1".
                        dataTable13.Rows[i][0] = ("Z" + (z + 1));

                        // ZoneList264 is indexed by the one-based zone number, so z = 0 writes
                        // slot 1, and slot 0 is never touched here. UpdateAvZoneList is then
                        // called once per listed zone.
                        ZoneList264[z + 1] = "Z" + (z + 1);
                        UpdateAvZoneList(1, "");

                        // ZoneNameUnicode writes into buf99->Tx_uni, and the String(char*)
                        // constructor copies characters up to the first null. The second call
                        // overwrites that buffer, so each copy has to come before the next
                        // conversion.
                        ZoneNameUnicode(Config364->keyboard[z].NAME);
                        dataTable13.Rows[i][1] = new String((char*)buf99->Tx_uni);

                        ZoneNameUnicode(Config364->keyboard[z].szZoneName);
                        dataTable13.Rows[i][5] = new String((char*)buf99->Tx_uni);

                        dataTable13.Rows[i][7] = false;
                        // Column 9 holds IsForceEnabled over the src words for zone index z;
                        // column 14 holds the same lookup over zb2.buf, and only from version 6
                        // onward.
                        dataTable13.Rows[i][9] = IsForceEnabled((uint*)Config364->src, (uint)z);

                        if (config_fw_ver >= 6)
                        {
                            dataTable13.Rows[i][14] = IsForceEnabled((uint*)Config364->zb2.buf, (uint)z);
                        }

                        // Before version 11 any nonzero Follow means true. From 11 on, bit 0
                        // drives column 2 and bit 1 drives column 19, so Follow = 3 sets both and
                        // Follow = 2 sets only column 19. Column 19 is written only when
                        // IsLoadingOtherConfigVersion is 7 or more.
                        if (config_fw_ver < 11)
                        {
                            if (Config364->keyboard[z].Follow != 0)
                            {
                                dataTable13.Rows[i][2] = true;
                            }
                            else
                            {
                                dataTable13.Rows[i][2] = false;
                            }
                        }
                        else
                        {
                            if ((Config364->keyboard[z].Follow & 1) != 0)
                            {
                                dataTable13.Rows[i][2] = true;
                            }
                            else
                            {
                                dataTable13.Rows[i][2] = false;
                            }

                            if (IsLoadingOtherConfigVersion >= 7)
                            {
                                if ((Config364->keyboard[z].Follow & 2) != 0)
                                {
                                    dataTable13.Rows[i][19] = true;
                                }
                                else
                                {
                                    dataTable13.Rows[i][19] = false;
                                }
                            }
                        }

                        // Any nonzero sz74_24hr shows as true in column 4.
                        if (Config364->keyboard[z].sz74_24hr == 0)
                        {
                            dataTable13.Rows[i][4] = false;
                        }
                        else
                        {
                            dataTable13.Rows[i][4] = true;
                        }

                        // Below version 3 Partition is one value: exactly 1 maps to partition1 and
                        // anything else to partition0 in column 8. From version 3 it is a bit
                        // mask, with bits 0 to 3 going to columns 10 to 13, so Partition = 5
                        // checks columns 10 and 12.
                        if (config_fw_ver < 3)
                        {
                            if (Config364->keyboard[z].Partition == 1)
                            {
                                dataTable13.Rows[i][8] = partition1;
                            }
                            else
                            {
                                dataTable13.Rows[i][8] = partition0;
                            }
                        }
                        else
                        {
                            if ((Config364->keyboard[z].Partition & 1) != 0)
                            {
                                dataTable13.Rows[i][10] = true;
                            }
                            else
                            {
                                dataTable13.Rows[i][10] = false;
                            }

                            if ((Config364->keyboard[z].Partition & 2) != 0)
                            {
                                dataTable13.Rows[i][11] = true;
                            }
                            else
                            {
                                dataTable13.Rows[i][11] = false;
                            }

                            if ((Config364->keyboard[z].Partition & 4) != 0)
                            {
                                dataTable13.Rows[i][12] = true;
                            }
                            else
                            {
                                dataTable13.Rows[i][12] = false;
                            }

                            if ((Config364->keyboard[z].Partition & 8) != 0)
                            {
                                dataTable13.Rows[i][13] = true;
                            }
                            else
                            {
                                dataTable13.Rows[i][13] = false;
                            }

                        }

                        // Invert picks the zone-type text for column 3. Column 6 shows DelayTimer
                        // only for the delay type (value 3), and column 16 shows Resistor only for
                        // values 0, 1, 3 and 8. All other values show "--" in those columns. A
                        // value above 8 matches no case and leaves these cells as the new row had
                        // them.
                        switch (Config364->keyboard[z].Invert)
                        {
                            case 0:
                                dataTable13.Rows[i][3] = follow_check;
                                dataTable13.Rows[i][6] = "--";
                                dataTable13.Rows[i][16] = Config364->keyboard[z].Resistor.ToString();

                                break;

                            case 1:
                                dataTable13.Rows[i][3] = instant_check;
                                dataTable13.Rows[i][6] = "--";
                                dataTable13.Rows[i][16] = Config364->keyboard[z].Resistor.ToString();

                                break;

                            case 2:
                                dataTable13.Rows[i][3] = s24_check;
                                dataTable13.Rows[i][6] = "--";
                                dataTable13.Rows[i][16] = "--";

                                break;

                            case 3:
                                dataTable13.Rows[i][3] = delay_check;
                                uint DelayTimer = (uint)Config364->keyboard[z].DelayTimer;

                                dataTable13.Rows[i][6] = DelayTimer.ToString();
                                dataTable13.Rows[i][16] = Config364->keyboard[z].Resistor.ToString();

                                break;

                            case 4:
                                dataTable13.Rows[i][3] = fire_check;
                                dataTable13.Rows[i][6] = "--";
                                dataTable13.Rows[i][16] = "--";
                                break;

                            case 5:
                                dataTable13.Rows[i][3] = silent_check;
                                dataTable13.Rows[i][6] = "--";
                                dataTable13.Rows[i][16] = "--";
                                break;

                            case 6:
                                dataTable13.Rows[i][3] = ToolStrings[249];
                                dataTable13.Rows[i][6] = "--";
                                dataTable13.Rows[i][16] = "--";
                                break;

                            case 7:
                                dataTable13.Rows[i][3] = ToolStrings[293];
                                dataTable13.Rows[i][6] = "--";
                                dataTable13.Rows[i][16] = "--";
                                break;

                            case 8:
                                dataTable13.Rows[i][3] = ToolStrings[294];
                                dataTable13.Rows[i][6] = "--";
                                dataTable13.Rows[i][16] = Config364->keyboard[z].Resistor.ToString();

                                break;
                        }

                        // Column 3 must be one of the combo's items. For example, Invert 7 with
                        // version 12 yields ToolStrings[293], which was not added above, so the
                        // row falls back to follow_check with no delay. Column 16 is not changed
                        // by this fallback.
                        if (!zoneTypeDataGridViewTextBoxColumn7.Items.Contains(dataTable13.Rows[i][3].ToString()))
                        {
                            dataTable13.Rows[i][3] = follow_check;
                            dataTable13.Rows[i][6] = "--";
                        }

                        // Visibility is set inside the loop, so it changes only when at least one
                        // zone matches; with no matching zone TrackT13 keeps its previous state.
                        if (config_fw_ver >= 7)
                        {
                            TrackT13.Visible = true;

                            // useless[z] is shown in column 15 only if it lies in 1 to 16 and is
                            // present in the item list; 0 and 17 or more both show none_str.
                            if (Config364->useless[z] <= 16 && Config364->useless[z] > 0)
                            {
                                if (!TrackT13.Items.Contains(Config364->useless[z].ToString()))
                                {
                                    dataTable13.Rows[i][15] = none_str;
                                }
                                else
                                {
                                    dataTable13.Rows[i][15] = Config364->useless[z].ToString();
                                }
                            }
                            else
                            {
                                dataTable13.Rows[i][15] = none_str;
                            }
                        }
                        else
                        {
                            TrackT13.Visible = false;
                        }

                        // Same rule as above for useless2[z] into column 20, but the column only
                        // appears from version 14 on, although its items were built from version
                        // 7.
                        if (config_fw_ver >= 14)
                        {
                            TTrackT13.Visible = true;

                            if (Config364->useless2[z] <= 16 && Config364->useless2[z] > 0)
                            {
                                if (!TTrackT13.Items.Contains(Config364->useless2[z].ToString()))
                                {
                                    dataTable13.Rows[i][20] = none_str;
                                }
                                else
                                {
                                    dataTable13.Rows[i][20] = Config364->useless2[z].ToString();

                                }
                            }
                            else
                            {
                                dataTable13.Rows[i][20] = none_str;
                            }
                        }
                        else
                        {
                            TTrackT13.Visible = false;
                        }

                        // i advances only after a row is fully written.
                        i++;
                    }
                    catch (Exception e)
                    {
                        ex = e;
                        ErrorToFile(ex.Message + ": " + ex.StackTrace);
                    }
                }
                else
                {
                    continue;
                }
            }

            // Runs after all rows are filled so it sees the complete table.
            RedrawEkbNo4ZItems();

            // The column width steps up by one and back down by one, leaving it unchanged but
            // assigning Width twice. Both handles name column 0, and x and y are not read again.
            if (dataGridView17.Created)
            {
                zoneGridView = dataGridView17.Columns[0];
                int zoneGridWidth = zoneGridView.Width;
                int x = zoneGridWidth;

                zoneGridWidth = (zoneGridWidth + 1);
                zoneGridView.Width = zoneGridWidth;

                ConfigGridView = dataGridView17.Columns[0];
                int ConfigGridWidth = ConfigGridView.Width;
                int y = ConfigGridWidth;

                ConfigGridWidth = (ConfigGridWidth - 1);
                ConfigGridView.Width = ConfigGridWidth;

                // The grid's first two child controls are re-enabled after the width changes.
                dataGridView17.Controls[1].Enabled = true;
                dataGridView17.Controls[0].Enabled = true;
            }

            return;
        }

        /// <summary>
        /// Counterpart of E364keyboard4 for zones with IN_TYPE 2. It writes dataTable12 and uses
        /// Column2, zoneTypeDataGridViewTextBoxColumn6, TrackT12, TTrackT12, RedrawEkbNo3ZItems and
        /// dataGridView16, with the same column layout and version rules.
        /// </summary>
        public void E364keyboard3()
        {
            int n;
            object[] new_items1;

            DataRow row;
            Exception e;
            DataGridViewColumn dataGridViewWt;
            DataGridViewColumn dataGridView151;

            row = null;
            e = null;
            object[] new_items2 = { partition0, partition1 };
            // Byte 8 of the selected page (at SelectedDevicePage * 29484 bytes past buf99) is
            // copied once here and re-read directly for the item and zone-count checks below; both
            // reads give the same byte.
            int config_fw_ver = (int)((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->buf[8];

            // Rows from any earlier fill are discarded so the grid holds only the currently
            // matching zones.
            dataTable12.Rows.Clear();

            Column2.Items.Clear();
            Column2.Items.AddRange(new_items2);

            zoneTypeDataGridViewTextBoxColumn6.Items.Clear();

            // Base zone types in Invert order 0 to 5; entries for Invert 6 to 8 are appended only
            // from version 13.
            new_items1 = new object[6] { follow_check, instant_check, s24_check, delay_check, fire_check, silent_check };
            zoneTypeDataGridViewTextBoxColumn6.Items.AddRange(new_items1);

            if (((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->buf[8] >= 13)
            {
                zoneTypeDataGridViewTextBoxColumn6.Items.Add(ToolStrings[249]);
                zoneTypeDataGridViewTextBoxColumn6.Items.Add(ToolStrings[293]);
                zoneTypeDataGridViewTextBoxColumn6.Items.Add(ToolStrings[294]);
            }

            int Z_MAX = 0;

            // Scan limit is 76 entries when byte 8 is 2 or more, else 44.
            if (((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->buf[8] >= 2)
            {
                Z_MAX = 19 * 4;
            }
            else
            {
                Z_MAX = 11 * 4;
            }

            // Track items are rebuilt as none_str then "1" to "16" unless page byte 0 is 1, in
            // which case the existing items are reused by the Contains checks.
            if (config_fw_ver >= 7 && ((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->buf[0] != 1)
            {
                TrackT12.Items.Clear();

                TrackT12.Items.Add(none_str);
                TTrackT12.Items.Clear();

                TTrackT12.Items.Add(none_str);

                for (n = 0; n < 16; n++)
                {
                    TrackT12.Items.Add((n + 1).ToString());
                    TTrackT12.Items.Add((n + 1).ToString());
                }
            }

            int i = 0;

            for (int z = 0; z < Z_MAX; z++)
            {
                // Only entries with KEY_TYPE 4 and IN_TYPE 2 become rows, packed in zone order.
                if ((Config364->keyboard[z].IN_TYPE != 255) && (Config364->keyboard[z].KEY_TYPE == 4) && (Config364->keyboard[z].IN_TYPE == 2))
                {
                    try
                    {
                        row = dataTable12.NewRow();
                        dataTable12.Rows.Add(row);

                        // One-based label, also written to ZoneList264 at index z + 1, followed by
                        // a refresh through UpdateAvZoneList.
                        dataTable12.Rows[i][0] = ("Z" + (z + 1));

                        ZoneList264[z + 1] = "Z" + (z + 1);
                        UpdateAvZoneList(1, "");

                        // Each name is copied out of buf99->Tx_uni right after its own
                        // ZoneNameUnicode call, because the next call reuses that buffer.
                        ZoneNameUnicode(Config364->keyboard[z].NAME);
                        dataTable12.Rows[i][1] = (new String((char*)buf99->Tx_uni));

                        ZoneNameUnicode(Config364->keyboard[z].szZoneName);
                        dataTable12.Rows[i][5] = (new String((char*)buf99->Tx_uni));

                        dataTable12.Rows[i][7] = (false);

                        // Column 9 always gets the src lookup; column 14 gets the zb2.buf lookup
                        // only from version 6.
                        dataTable12.Rows[i][9] = IsForceEnabled((uint*)Config364->src, (uint)z);

                        if (config_fw_ver >= 6)
                        {
                            dataTable12.Rows[i][14] = IsForceEnabled((uint*)Config364->zb2.buf, (uint)z);

                        }
                        // Follow is a plain flag below version 11 and a bit mask from 11 on: bit 0
                        // goes to column 2, and bit 1 goes to column 19 when
                        // IsLoadingOtherConfigVersion is at least 7.
                        if (config_fw_ver < 11)
                        {
                            if (Config364->keyboard[z].Follow != 0)
                            {
                                dataTable12.Rows[i][2] = true;
                            }
                            else
                            {
                                dataTable12.Rows[i][2] = false;
                            }
                        }
                        else
                        {
                            if ((Config364->keyboard[z].Follow & 1) != 0)
                            {
                                dataTable12.Rows[i][2] = true;
                            }
                            else
                            {
                                dataTable12.Rows[i][2] = false;
                            }

                            if (this.IsLoadingOtherConfigVersion >= 7)
                            {
                                if ((Config364->keyboard[z].Follow & 2) != 0)
                                {
                                    dataTable12.Rows[i][19] = true;
                                }
                                else
                                {
                                    dataTable12.Rows[i][19] = false;
                                }
                            }
                        }

                        if (Config364->keyboard[z].sz74_24hr == 0)
                        {
                            dataTable12.Rows[i][4] = (false);
                        }
                        else
                        {
                            dataTable12.Rows[i][4] = (true);
                        }

                        // Partition is a single value (1 selects partition1) below version 3 and a
                        // four-bit mask across columns 10 to 13 from version 3; for example,
                        // Partition = 10 checks columns 11 and 13.
                        if (config_fw_ver < 3)
                        {
                            if (Config364->keyboard[z].Partition == 1)
                            {
                                dataTable12.Rows[i][8] = partition1;
                            }
                            else
                            {
                                dataTable12.Rows[i][8] = partition0;
                            }
                        }
                        else
                        {
                            if ((Config364->keyboard[z].Partition & 1) != 0)
                            {
                                dataTable12.Rows[i][10] = true;
                            }
                            else
                            {
                                dataTable12.Rows[i][10] = false;
                            }

                            if ((Config364->keyboard[z].Partition & 2) != 0)
                            {
                                dataTable12.Rows[i][11] = true;
                            }
                            else
                            {
                                dataTable12.Rows[i][11] = false;
                            }

                            if ((Config364->keyboard[z].Partition & 4) != 0)
                            {
                                dataTable12.Rows[i][12] = true;
                            }
                            else
                            {
                                dataTable12.Rows[i][12] = false;
                            }

                            if ((Config364->keyboard[z].Partition & 8) != 0)
                            {
                                dataTable12.Rows[i][13] = true;
                            }
                            else
                            {
                                dataTable12.Rows[i][13] = false;
                            }
                        }

                        // Invert selects the column 3 text. DelayTimer appears in column 6 only
                        // for value 3, and Resistor appears in column 16 only for values 0, 1, 3
                        // and 8.
                        switch (Config364->keyboard[z].Invert)
                        {
                            case 0:
                                dataTable12.Rows[i][3] = follow_check;
                                dataTable12.Rows[i][6] = "--";
                                byte Resistor = Config364->keyboard[z].Resistor;
                                dataTable12.Rows[i][16] = Resistor.ToString();

                                break;

                            case 1:
                                dataTable12.Rows[i][3] = instant_check;
                                dataTable12.Rows[i][6] = "--";
                                Resistor = Config364->keyboard[z].Resistor;
                                dataTable12.Rows[i][16] = Resistor.ToString();

                                break;

                            case 2:
                                dataTable12.Rows[i][3] = s24_check;

                                dataTable12.Rows[i][6] = "--";

                                dataTable12.Rows[i][16] = "--";

                                break;

                            case 3:
                                dataTable12.Rows[i][3] = delay_check;

                                uint DelayTimer = (uint)Config364->keyboard[z].DelayTimer;

                                dataTable12.Rows[i][6] = DelayTimer.ToString();

                                Resistor = Config364->keyboard[z].Resistor;
                                dataTable12.Rows[i][16] = Resistor.ToString();

                                break;

                            case 4:
                                dataTable12.Rows[i][3] = fire_check;
                                dataTable12.Rows[i][6] = "--";
                                dataTable12.Rows[i][16] = "--";

                                break;

                            case 5:
                                dataTable12.Rows[i][3] = silent_check;
                                dataTable12.Rows[i][6] = "--";
                                dataTable12.Rows[i][16] = "--";

                                break;

                            case 6:
                                dataTable12.Rows[i][3] = ToolStrings[249];
                                dataTable12.Rows[i][6] = "--";
                                dataTable12.Rows[i][16] = "--";

                                break;

                            case 7:
                                dataTable12.Rows[i][3] = ToolStrings[293];
                                dataTable12.Rows[i][6] = "--";
                                dataTable12.Rows[i][16] = "--";

                                break;

                            case 8:
                                dataTable12.Rows[i][3] = ToolStrings[294];
                                dataTable12.Rows[i][6] = "--";
                                Resistor = Config364->keyboard[z].Resistor;
                                dataTable12.Rows[i][16] = Resistor.ToString();

                                break;
                        }
                        // Zone types that the combo cannot show, such as Invert 6 to 8 below
                        // version 13, are reset to follow_check with "--" as the delay.
                        if (!zoneTypeDataGridViewTextBoxColumn6.Items.Contains(dataTable12.Rows[i][3].ToString()))
                        {
                            dataTable12.Rows[i][3] = follow_check;
                            dataTable12.Rows[i][6] = "--";
                        }

                        // TrackT12 is shown from version 7, and useless[z] appears in column 15
                        // only when it is between 1 and 16 and listed in the combo items;
                        // otherwise none_str is used.
                        if (config_fw_ver >= 7)
                        {
                            TrackT12.Visible = true;

                            if (Config364->useless[z] <= 16 && Config364->useless[z] > 0)
                            {
                                if (!TrackT12.Items.Contains(Config364->useless[z].ToString()))
                                {
                                    dataTable12.Rows[i][15] = none_str;
                                }
                                else
                                {
                                    dataTable12.Rows[i][15] = Config364->useless[z].ToString();
                                }
                            }
                            else
                            {
                                dataTable12.Rows[i][15] = none_str;
                            }
                        }
                        else
                        {
                            TrackT12.Visible = false;
                        }

                        // TTrackT12 is shown from version 14, with useless2[z] in column 20 under
                        // the same 1 to 16 rule.
                        if (config_fw_ver >= 14)
                        {
                            TTrackT12.Visible = true;

                            if (Config364->useless2[z] <= 16 && Config364->useless2[z] > 0)
                            {
                                if (!TTrackT12.Items.Contains(Config364->useless2[z].ToString()))
                                {
                                    dataTable12.Rows[i][20] = none_str;
                                }
                                else
                                {
                                    dataTable12.Rows[i][20] = Config364->useless2[z].ToString();
                                }
                            }
                            else
                            {
                                dataTable12.Rows[i][20] = none_str;
                            }
                        }
                        else
                        {
                            TTrackT12.Visible = false;
                        }
                        // Row counter moves on only after the row is complete.
                        i++;
                    }
                    catch (Exception e_)
                    {
                        e = e_;
                        ErrorToFile(e.Message + ": " + e.StackTrace);
                    }
                }
            }

            // Redraw runs once, after every matching zone has been written.
            RedrawEkbNo3ZItems();

            // Column 0 is widened by one and then narrowed by one, so its final width is
            // unchanged. The grid's first two child controls are then re-enabled.
            if (dataGridView16.Created)
            {
                dataGridViewWt = dataGridView16.Columns[0];
                int width = dataGridViewWt.Width;
                int x = width;

                width = (width + 1);
                dataGridViewWt.Width = width;

                dataGridView151 = dataGridView16.Columns[0];
                int width2 = dataGridView151.Width;
                int y = width2;

                width2 = (width2 - 1);
                dataGridView151.Width = width2;
                dataGridView16.Controls[1].Enabled = true;
                dataGridView16.Controls[0].Enabled = true;
            }

            return;
        }
    }
}
