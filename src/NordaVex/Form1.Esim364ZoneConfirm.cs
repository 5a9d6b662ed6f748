/*
 * Moves the confirm-zone and confirm-timeout settings between nine grid tables and the
 * sz_conf_timeout2 byte pairs of Config364, then redisplays them from those bytes. Each zone has
 * one pair: byte 2k holds the timeout and byte 2k+1 holds the confirm zone number, with 0 meaning
 * none. UploadZoneConfirmSettings first writes every table's edited cells into the pairs, then
 * shows the confirm columns and rewrites every cell from the stored bytes. The grids therefore end
 * up showing what was stored, with unparsable or unlisted zones shown as none_str. When the page's
 * deviceVersion is below 11, no byte is written and the columns are hidden.
 */
namespace NordaVex
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class Form1 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Each table has a combo column for the confirm zone and a text column for its timeout.
        /// The upload shows or hides all nine pairs together, and it checks a stored zone against
        /// the matching combo's items before displaying it.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn ConfirmZoneIdT4;

        private System.Windows.Forms.DataGridViewTextBoxColumn ConfirmTimeoutT4;

        private System.Windows.Forms.DataGridViewComboBoxColumn ConfirmZoneIdT14;

        private System.Windows.Forms.DataGridViewTextBoxColumn ConfirmTimeoutT14;

        private System.Windows.Forms.DataGridViewComboBoxColumn ConfirmZoneIdT33;

        private System.Windows.Forms.DataGridViewTextBoxColumn ConfirmTimeoutT33;

        private System.Windows.Forms.DataGridViewComboBoxColumn ConfirmZoneIdT5;

        private System.Windows.Forms.DataGridViewTextBoxColumn ConfirmTimeoutT5;

        private System.Windows.Forms.DataGridViewComboBoxColumn ConfirmZoneT10;

        private System.Windows.Forms.DataGridViewTextBoxColumn ConfirmTimeoutT10;

        private System.Windows.Forms.DataGridViewComboBoxColumn ConfirmZoneT11;

        private System.Windows.Forms.DataGridViewTextBoxColumn ConfirmTimeoutT11;

        private System.Windows.Forms.DataGridViewComboBoxColumn ConfirmZoneT12;

        private System.Windows.Forms.DataGridViewTextBoxColumn ConfirmTimeoutT12;

        private System.Windows.Forms.DataGridViewComboBoxColumn ConfirmZoneT13;

        private System.Windows.Forms.DataGridViewTextBoxColumn ConfirmTimeoutT13;

        private System.Windows.Forms.DataGridViewComboBoxColumn ConfirmZoneIdT19;

        private System.Windows.Forms.DataGridViewTextBoxColumn ConfirmTimeoutT19;

        private System.Data.DataTable dataTable33;

        /// <summary>
        /// Its RowCount bounds the loop that writes dataTable33's confirm settings.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView40;



        /// <summary>
        /// dataTable10 to dataTable13 share one layout for the confirm settings: zone name in
        /// column 0, confirm zone in column 17 and timeout in column 18.
        /// </summary>
        private System.Data.DataTable dataTable10;

        private System.Data.DataTable dataTable11;

        private System.Data.DataTable dataTable12;

        private System.Data.DataTable dataTable13;



        /// <summary>
        /// Both phases cover the same nine tables. A table's write loop stops at its first row with
        /// an empty confirm cell, but the read-back covers every row. Rows past that point
        /// therefore show the bytes already stored rather than what was typed into them.
        /// </summary>
        public unsafe void UploadZoneConfirmSettings()
        {
            int number;
            sbyte* textPtr;
            int inRow4, outRow4, inRow33, inRow14, inRow13, inRow12, inRow11, inRow10, inRow19, inRow5, outRow19, outRow10, outRow11, outRow12, outRow13, outRow5, outRow33, outRow14, zone13, zone12, zone11, zone10, value33, value14, value13, value12, value11, value10, value19, value5, value4;
            // deviceVersion is the per-page int found from dt9 of buf99 at SelectedDevicePage *
            // 29484 + 8. It decides whether any confirm setting is written or shown.
            int deviceVersion = *(int*)(&buf99[0].dt9[0] + SelectedDevicePage * 29484 + 8);
            // The body ends in break, so it runs once when deviceVersion is 11 or more and
            // otherwise not at all.
            while (deviceVersion >= 11)
            {
                // dataTable4 rows map to pairs by row position rather than by a parsed name, so
                // row 3 uses bytes 6 and 7.
                for (inRow4 = 0; inRow4 < dataTable4.Rows.Count; inRow4++)
                {
                    // An empty confirm cell ends this table's write pass; the rows after it keep
                    // the bytes already stored.
                    if (dataTable4.Rows[inRow4][18].ToString() == "")
                    {
                        break;
                    }
                    value4 = 0;
                    // none_str stores 0 in the zone byte. Otherwise the text after the first
                    // character is parsed, so Z5 stores 5.
                    if (dataTable4.Rows[inRow4][18].ToString() == none_str)
                    {
                        (&Config364[0].sz_conf_timeout2[0])[inRow4 * 2 + 1] = 0;
                    }
                    else if (Int32.TryParse(dataTable4.Rows[inRow4][18].ToString().Substring(1), out value4) == false)
                    {
                        (&Config364[0].sz_conf_timeout2[0])[inRow4 * 2 + 1] = 0;
                        // An entry that does not parse stores 0 and the cell is reset to none_str,
                        // so the read-back shows none as well.
                        dataTable4.Rows[inRow4][18] = none_str;
                    }
                    else
                    {
                        (&Config364[0].sz_conf_timeout2[0])[inRow4 * 2 + 1] = (sbyte)value4;
                    }
                    // The timeout is parsed as a whole integer and stored through an unchecked
                    // sbyte cast. 200 therefore reads back as 200 through the byte cast, but 300
                    // is stored as 300 - 256 = 44, and -1 reads back as 255.
                    if (Int32.TryParse((dataTable4.Rows[inRow4][19]).ToString(), out value4) == false)
                    {
                        // When the timeout does not parse, the stored byte is left unchanged and
                        // the cell is restored from it.
                        dataTable4.Rows[inRow4][19] = ((byte)(&Config364[0].sz_conf_timeout2[0])[inRow4 * 2]).ToString();
                        continue;
                    }
                    (&Config364[0].sz_conf_timeout2[0])[inRow4 * 2] = (sbyte)value4;
                }
                // dataTable5 takes its zone number from column 1 instead of column 0, and keeps
                // its confirm settings in columns 22 and 23.
                for (inRow5 = 0; inRow5 < dataTable5.Rows.Count; inRow5++)
                {
                    if (dataTable5.Rows[inRow5][22].ToString() == "")
                    {
                        break;
                    }
                    // The name is copied to native ANSI text and atoi reads it from the second
                    // character. Z7 gives 7, which selects pair 6, bytes 12 and 13 of
                    // sz_conf_timeout2.
                    IntPtr nativeText = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(dataTable5.Rows[inRow5][1].ToString());
                    textPtr = (sbyte*)nativeText.ToPointer();
                    number = Module1.atoi(textPtr + 1);
                    value5 = 0;
                    // Same three cases as for dataTable4: none_str stores 0, an unparsable entry
                    // stores 0 and resets the cell, and Z<n> stores n.
                    if (dataTable5.Rows[inRow5][22].ToString() == none_str)
                    {
                        (&Config364[0].sz_conf_timeout2[0])[(number - 1) * 2 + 1] = 0;
                    }
                    else if (Int32.TryParse(dataTable5.Rows[inRow5][22].ToString().Substring(1), out value5) == false)
                    {
                        (&Config364[0].sz_conf_timeout2[0])[(number - 1) * 2 + 1] = 0;
                        dataTable5.Rows[inRow5][22] = none_str;
                    }
                    else
                    {
                        (&Config364[0].sz_conf_timeout2[0])[(number - 1) * 2 + 1] = (sbyte)value5;
                    }
                    if (Int32.TryParse((dataTable5.Rows[inRow5][23]).ToString(), out value5) == false)
                    {
                        dataTable5.Rows[inRow5][23] = ((byte)(&Config364[0].sz_conf_timeout2[0])[(number - 1) * 2]).ToString();
                        continue;
                    }
                    (&Config364[0].sz_conf_timeout2[0])[(number - 1) * 2] = (sbyte)value5;
                }
                // dataTable19 holds the virtual zones that AddVirtualZE364 appends, with the
                // confirm zone in column 14 and the timeout in column 15.
                for (inRow19 = 0; inRow19 < dataTable19.Rows.Count; inRow19++)
                {
                    if (dataTable19.Rows[inRow19][14].ToString() == "")
                    {
                        break;
                    }
                    IntPtr nativeText = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(dataTable19.Rows[inRow19][0].ToString());
                    textPtr = (sbyte*)nativeText.ToPointer();
                    // The minus one is applied here, so the pair index is number * 2 rather than
                    // (number - 1) * 2. Both forms address bytes 24 and 25 for Z13.
                    number = Module1.atoi(textPtr + 1) - 1;
                    value19 = 0;
                    if (dataTable19.Rows[inRow19][14].ToString() == none_str)
                    {
                        (&Config364[0].sz_conf_timeout2[0])[number * 2 + 1] = 0;
                    }
                    else if (Int32.TryParse(dataTable19.Rows[inRow19][14].ToString().Substring(1), out value19) == false)
                    {
                        (&Config364[0].sz_conf_timeout2[0])[number * 2 + 1] = 0;
                        dataTable19.Rows[inRow19][14] = none_str;
                    }
                    else
                    {
                        (&Config364[0].sz_conf_timeout2[0])[number * 2 + 1] = (sbyte)value19;
                    }
                    if (Int32.TryParse((dataTable19.Rows[inRow19][15]).ToString(), out value19) == false)
                    {
                        dataTable19.Rows[inRow19][15] = ((byte)(&Config364[0].sz_conf_timeout2[0])[number * 2]).ToString();
                        continue;
                    }
                    (&Config364[0].sz_conf_timeout2[0])[number * 2] = (sbyte)value19;
                }
                // Tables 10 to 13 repeat the same steps, reading the zone number from column 0.
                for (inRow10 = 0; inRow10 < dataTable10.Rows.Count; inRow10++)
                {
                    if (dataTable10.Rows[inRow10][17].ToString() == "")
                    {
                        break;
                    }
                    IntPtr nativeText = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(dataTable10.Rows[inRow10][0].ToString());
                    textPtr = (sbyte*)nativeText.ToPointer();
                    zone10 = Module1.atoi(textPtr + 1);
                    value10 = 0;
                    // If two tables list the same zone number, the later table in this pass
                    // overwrites the pair. The write order is 4, 5, 19, 10, 11, 12, 13, 14, 33.
                    if (dataTable10.Rows[inRow10][17].ToString() == none_str)
                    {
                        (&Config364[0].sz_conf_timeout2[0])[(zone10 - 1) * 2 + 1] = 0;
                    }
                    else if (Int32.TryParse(dataTable10.Rows[inRow10][17].ToString().Substring(1), out value10) == false)
                    {
                        (&Config364[0].sz_conf_timeout2[0])[(zone10 - 1) * 2 + 1] = 0;
                        dataTable10.Rows[inRow10][17] = none_str;
                    }
                    else
                    {
                        (&Config364[0].sz_conf_timeout2[0])[(zone10 - 1) * 2 + 1] = (sbyte)value10;
                    }
                    if (Int32.TryParse((dataTable10.Rows[inRow10][18]).ToString(), out value10) == false)
                    {
                        dataTable10.Rows[inRow10][18] = ((byte)(&Config364[0].sz_conf_timeout2[0])[(zone10 - 1) * 2]).ToString();
                        continue;
                    }
                    (&Config364[0].sz_conf_timeout2[0])[(zone10 - 1) * 2] = (sbyte)value10;
                }
                // dataTable11 is written with the same rules into the pair named by its column 0.
                for (inRow11 = 0; inRow11 < dataTable11.Rows.Count; inRow11++)
                {
                    if (dataTable11.Rows[inRow11][17].ToString() == "")
                    {
                        break;
                    }
                    IntPtr nativeText = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(dataTable11.Rows[inRow11][0].ToString());
                    textPtr = (sbyte*)nativeText.ToPointer();
                    zone11 = Module1.atoi(textPtr + 1);
                    value11 = 0;
                    if (dataTable11.Rows[inRow11][17].ToString() == none_str)
                    {
                        (&Config364[0].sz_conf_timeout2[0])[(zone11 - 1) * 2 + 1] = 0;
                    }
                    else if (Int32.TryParse(dataTable11.Rows[inRow11][17].ToString().Substring(1), out value11) == false)
                    {
                        (&Config364[0].sz_conf_timeout2[0])[(zone11 - 1) * 2 + 1] = 0;
                        dataTable11.Rows[inRow11][17] = none_str;
                    }
                    else
                    {
                        (&Config364[0].sz_conf_timeout2[0])[(zone11 - 1) * 2 + 1] = (sbyte)value11;
                    }
                    if (Int32.TryParse((dataTable11.Rows[inRow11][18]).ToString(), out value11) == false)
                    {
                        dataTable11.Rows[inRow11][18] = ((byte)(&Config364[0].sz_conf_timeout2[0])[(zone11 - 1) * 2]).ToString();
                        continue;
                    }
                    (&Config364[0].sz_conf_timeout2[0])[(zone11 - 1) * 2] = (sbyte)value11;
                }
                // dataTable12 is written with the same rules into the pair named by its column 0.
                for (inRow12 = 0; inRow12 < dataTable12.Rows.Count; inRow12++)
                {
                    if (dataTable12.Rows[inRow12][17].ToString() == "")
                    {
                        break;
                    }
                    IntPtr nativeText = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(dataTable12.Rows[inRow12][0].ToString());
                    textPtr = (sbyte*)nativeText.ToPointer();
                    zone12 = Module1.atoi(textPtr + 1);
                    value12 = 0;
                    if (dataTable12.Rows[inRow12][17].ToString() == none_str)
                    {
                        (&Config364[0].sz_conf_timeout2[0])[(zone12 - 1) * 2 + 1] = 0;
                    }
                    else if (Int32.TryParse(dataTable12.Rows[inRow12][17].ToString().Substring(1), out value12) == false)
                    {
                        (&Config364[0].sz_conf_timeout2[0])[(zone12 - 1) * 2 + 1] = 0;
                        dataTable12.Rows[inRow12][17] = none_str;
                    }
                    else
                    {
                        (&Config364[0].sz_conf_timeout2[0])[(zone12 - 1) * 2 + 1] = (sbyte)value12;
                    }
                    if (Int32.TryParse((dataTable12.Rows[inRow12][18]).ToString(), out value12) == false)
                    {
                        dataTable12.Rows[inRow12][18] = ((byte)(&Config364[0].sz_conf_timeout2[0])[(zone12 - 1) * 2]).ToString();
                        continue;
                    }
                    (&Config364[0].sz_conf_timeout2[0])[(zone12 - 1) * 2] = (sbyte)value12;
                }
                // dataTable13 is written with the same rules into the pair named by its column 0.
                for (inRow13 = 0; inRow13 < dataTable13.Rows.Count; inRow13++)
                {
                    if (dataTable13.Rows[inRow13][17].ToString() == "")
                    {
                        break;
                    }
                    IntPtr nativeText = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(dataTable13.Rows[inRow13][0].ToString());
                    textPtr = (sbyte*)nativeText.ToPointer();
                    zone13 = Module1.atoi(textPtr + 1);
                    value13 = 0;
                    if (dataTable13.Rows[inRow13][17].ToString() == none_str)
                    {
                        (&Config364[0].sz_conf_timeout2[0])[(zone13 - 1) * 2 + 1] = 0;
                    }
                    else if (Int32.TryParse(dataTable13.Rows[inRow13][17].ToString().Substring(1), out value13) == false)
                    {
                        (&Config364[0].sz_conf_timeout2[0])[(zone13 - 1) * 2 + 1] = 0;
                        dataTable13.Rows[inRow13][17] = none_str;
                    }
                    else
                    {
                        (&Config364[0].sz_conf_timeout2[0])[(zone13 - 1) * 2 + 1] = (sbyte)value13;
                    }
                    if (Int32.TryParse((dataTable13.Rows[inRow13][18]).ToString(), out value13) == false)
                    {
                        dataTable13.Rows[inRow13][18] = ((byte)(&Config364[0].sz_conf_timeout2[0])[(zone13 - 1) * 2]).ToString();
                        continue;
                    }
                    (&Config364[0].sz_conf_timeout2[0])[(zone13 - 1) * 2] = (sbyte)value13;
                }
                // dataTable14 is written with the same rules and is the last table before
                // dataTable33, so only dataTable33 can still overwrite its pairs.
                for (inRow14 = 0; inRow14 < dataTable14.Rows.Count; inRow14++)
                {
                    if (dataTable14.Rows[inRow14][17].ToString() == "")
                    {
                        break;
                    }
                    IntPtr nativeText = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(dataTable14.Rows[inRow14][0].ToString());
                    textPtr = (sbyte*)nativeText.ToPointer();
                    number = Module1.atoi(textPtr + 1);
                    value14 = 0;
                    if (dataTable14.Rows[inRow14][17].ToString() == none_str)
                    {
                        (&Config364[0].sz_conf_timeout2[0])[(number - 1) * 2 + 1] = 0;
                    }
                    else if (Int32.TryParse(dataTable14.Rows[inRow14][17].ToString().Substring(1), out value14) == false)
                    {
                        (&Config364[0].sz_conf_timeout2[0])[(number - 1) * 2 + 1] = 0;
                        dataTable14.Rows[inRow14][17] = none_str;
                    }
                    else
                    {
                        (&Config364[0].sz_conf_timeout2[0])[(number - 1) * 2 + 1] = (sbyte)value14;
                    }
                    if (Int32.TryParse((dataTable14.Rows[inRow14][18]).ToString(), out value14) == false)
                    {
                        dataTable14.Rows[inRow14][18] = ((byte)(&Config364[0].sz_conf_timeout2[0])[(number - 1) * 2]).ToString();
                        continue;
                    }
                    (&Config364[0].sz_conf_timeout2[0])[(number - 1) * 2] = (sbyte)value14;
                }
                // This loop stops at dataGridView40's row count or at the first empty confirm
                // cell, whichever comes first, while it reads the rows of dataTable33.
                for (inRow33 = 0; inRow33 < dataGridView40.RowCount; inRow33++)
                {
                    if (dataTable33.Rows[inRow33][17].ToString() == "")
                    {
                        break;
                    }
                    IntPtr nativeText = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(dataTable33.Rows[inRow33][0].ToString());
                    textPtr = (sbyte*)nativeText.ToPointer();
                    number = Module1.atoi(textPtr + 1);
                    value33 = 0;
                    if (dataTable33.Rows[inRow33][17].ToString() == none_str)
                    {
                        (&Config364[0].sz_conf_timeout2[0])[(number - 1) * 2 + 1] = 0;
                    }
                    else if (Int32.TryParse(dataTable33.Rows[inRow33][17].ToString().Substring(1), out value33) == false)
                    {
                        (&Config364[0].sz_conf_timeout2[0])[(number - 1) * 2 + 1] = 0;
                        dataTable33.Rows[inRow33][17] = none_str;
                    }
                    else
                    {
                        (&Config364[0].sz_conf_timeout2[0])[(number - 1) * 2 + 1] = (sbyte)value33;
                    }
                    if (Int32.TryParse((dataTable33.Rows[inRow33][18]).ToString(), out value33) == false)
                    {
                        dataTable33.Rows[inRow33][18] = ((byte)(&Config364[0].sz_conf_timeout2[0])[(number - 1) * 2]).ToString();
                        continue;
                    }
                    (&Config364[0].sz_conf_timeout2[0])[(number - 1) * 2] = (sbyte)value33;
                }
                // All nine column pairs are made visible before the read-back, which is reached
                // only when deviceVersion is 11 or more.
                ConfirmZoneIdT4.Visible = true;
                ConfirmTimeoutT4.Visible = true;
                ConfirmZoneT13.Visible = true;
                ConfirmTimeoutT13.Visible = true;
                ConfirmZoneT12.Visible = true;
                ConfirmTimeoutT12.Visible = true;
                ConfirmZoneT11.Visible = true;
                ConfirmTimeoutT11.Visible = true;
                ConfirmZoneT10.Visible = true;
                ConfirmTimeoutT10.Visible = true;
                ConfirmZoneIdT14.Visible = true;
                ConfirmTimeoutT14.Visible = true;
                ConfirmZoneIdT33.Visible = true;
                ConfirmTimeoutT33.Visible = true;
                ConfirmZoneIdT5.Visible = true;
                ConfirmTimeoutT5.Visible = true;
                ConfirmZoneIdT19.Visible = true;
                ConfirmTimeoutT19.Visible = true;
                // The read-back rewrites every row from the stored bytes, including rows after an
                // empty cell that the write pass did not reach.
                for (outRow4 = 0; outRow4 < dataTable4.Rows.Count; outRow4++)
                {
                    // A zone byte of 0 shows none_str. Any other value is shown as Z plus the
                    // unsigned byte, but only if the combo lists that text. For example, 13 shows
                    // Z13 when ConfirmZoneIdT4 offers it and none_str otherwise, while the byte
                    // itself stays 13.
                    if ((&Config364[0].sz_conf_timeout2[0])[outRow4 * 2 + 1] != 0)
                    {
                        if (!ConfirmZoneIdT4.Items.Contains("Z" + ((byte)(&Config364[0].sz_conf_timeout2[0])[outRow4 * 2 + 1]).ToString()))
                        {
                            dataTable4.Rows[outRow4][18] = none_str;
                        }
                        else
                        {
                            dataTable4.Rows[outRow4][18] = "Z" + ((byte)(&Config364[0].sz_conf_timeout2[0])[outRow4 * 2 + 1]).ToString();
                        }
                    }
                    else
                    {
                        dataTable4.Rows[outRow4][18] = none_str;
                    }
                    // The timeout cell shows the stored byte read as unsigned, in the range 0 to
                    // 255.
                    dataTable4.Rows[outRow4][19] = ((byte)(&Config364[0].sz_conf_timeout2[0])[outRow4 * 2]).ToString();
                }
                // dataTable14 is refreshed by parsed zone number and checked against
                // ConfirmZoneIdT14's items.
                for (outRow14 = 0; outRow14 < dataTable14.Rows.Count; outRow14++)
                {
                    IntPtr nativeText = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(dataTable14.Rows[outRow14][0].ToString());
                    textPtr = (sbyte*)nativeText.ToPointer();
                    number = Module1.atoi(textPtr + 1) - 1;
                    if ((&Config364[0].sz_conf_timeout2[0])[number * 2 + 1] != 0)
                    {
                        if (!ConfirmZoneIdT14.Items.Contains("Z" + ((byte)(&Config364[0].sz_conf_timeout2[0])[number * 2 + 1]).ToString()))
                        {
                            dataTable14.Rows[outRow14][17] = none_str;
                        }
                        else
                        {
                            dataTable14.Rows[outRow14][17] = "Z" + ((byte)(&Config364[0].sz_conf_timeout2[0])[number * 2 + 1]).ToString();
                        }
                    }
                    else
                    {
                        dataTable14.Rows[outRow14][17] = none_str;
                    }
                    dataTable14.Rows[outRow14][18] = ((byte)(&Config364[0].sz_conf_timeout2[0])[number * 2]).ToString();
                }
                // dataTable33 is refreshed over all of its own rows and checked against
                // ConfirmZoneIdT33's items.
                for (outRow33 = 0; outRow33 < dataTable33.Rows.Count; outRow33++)
                {
                    IntPtr nativeText = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(dataTable33.Rows[outRow33][0].ToString());
                    textPtr = (sbyte*)nativeText.ToPointer();
                    number = Module1.atoi(textPtr + 1) - 1;
                    if ((&Config364[0].sz_conf_timeout2[0])[number * 2 + 1] != 0)
                    {
                        if (!ConfirmZoneIdT33.Items.Contains("Z" + ((byte)(&Config364[0].sz_conf_timeout2[0])[number * 2 + 1]).ToString()))
                        {
                            dataTable33.Rows[outRow33][17] = none_str;
                        }
                        else
                        {
                            dataTable33.Rows[outRow33][17] = "Z" + ((byte)(&Config364[0].sz_conf_timeout2[0])[number * 2 + 1]).ToString();
                        }
                    }
                    else
                    {
                        dataTable33.Rows[outRow33][17] = none_str;
                    }
                    dataTable33.Rows[outRow33][18] = ((byte)(&Config364[0].sz_conf_timeout2[0])[number * 2]).ToString();
                }
                // dataTable5 again takes its zone number from column 1 and writes back to columns
                // 22 and 23.
                for (outRow5 = 0; outRow5 < dataTable5.Rows.Count; outRow5++)
                {
                    IntPtr nativeText = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(dataTable5.Rows[outRow5][1].ToString());
                    textPtr = (sbyte*)nativeText.ToPointer();
                    number = Module1.atoi(textPtr + 1) - 1;
                    if ((&Config364[0].sz_conf_timeout2[0])[number * 2 + 1] != 0)
                    {
                        if (!ConfirmZoneIdT5.Items.Contains("Z" + ((byte)(&Config364[0].sz_conf_timeout2[0])[number * 2 + 1]).ToString()))
                        {
                            dataTable5.Rows[outRow5][22] = none_str;
                        }
                        else
                        {
                            dataTable5.Rows[outRow5][22] = "Z" + ((byte)(&Config364[0].sz_conf_timeout2[0])[number * 2 + 1]).ToString();
                        }
                    }
                    else
                    {
                        dataTable5.Rows[outRow5][22] = none_str;
                    }
                    dataTable5.Rows[outRow5][23] = ((byte)(&Config364[0].sz_conf_timeout2[0])[number * 2]).ToString();
                }
                // Tables 13 down to 10 are checked against ConfirmZoneT13 to ConfirmZoneT10 and
                // refreshed in columns 17 and 18.
                for (outRow13 = 0; outRow13 < dataTable13.Rows.Count; outRow13++)
                {
                    IntPtr nativeText = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(dataTable13.Rows[outRow13][0].ToString());
                    textPtr = (sbyte*)nativeText.ToPointer();
                    number = Module1.atoi(textPtr + 1) - 1;
                    if ((&Config364[0].sz_conf_timeout2[0])[number * 2 + 1] != 0)
                    {
                        if (!ConfirmZoneT13.Items.Contains("Z" + ((byte)(&Config364[0].sz_conf_timeout2[0])[number * 2 + 1]).ToString()))
                        {
                            dataTable13.Rows[outRow13][17] = none_str;
                        }
                        else
                        {
                            dataTable13.Rows[outRow13][17] = "Z" + ((byte)(&Config364[0].sz_conf_timeout2[0])[number * 2 + 1]).ToString();
                        }
                    }
                    else
                    {
                        dataTable13.Rows[outRow13][17] = none_str;
                    }
                    dataTable13.Rows[outRow13][18] = ((byte)(&Config364[0].sz_conf_timeout2[0])[number * 2]).ToString();
                }
                // dataTable12 is checked against ConfirmZoneT12's items.
                for (outRow12 = 0; outRow12 < dataTable12.Rows.Count; outRow12++)
                {
                    IntPtr nativeText = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(dataTable12.Rows[outRow12][0].ToString());
                    textPtr = (sbyte*)nativeText.ToPointer();
                    number = Module1.atoi(textPtr + 1) - 1;
                    if ((&Config364[0].sz_conf_timeout2[0])[number * 2 + 1] != 0)
                    {
                        if (!ConfirmZoneT12.Items.Contains("Z" + ((byte)(&Config364[0].sz_conf_timeout2[0])[number * 2 + 1]).ToString()))
                        {
                            dataTable12.Rows[outRow12][17] = none_str;
                        }
                        else
                        {
                            dataTable12.Rows[outRow12][17] = "Z" + ((byte)(&Config364[0].sz_conf_timeout2[0])[number * 2 + 1]).ToString();
                        }
                    }
                    else
                    {
                        dataTable12.Rows[outRow12][17] = none_str;
                    }
                    dataTable12.Rows[outRow12][18] = ((byte)(&Config364[0].sz_conf_timeout2[0])[number * 2]).ToString();
                }
                // dataTable11 is checked against ConfirmZoneT11's items.
                for (outRow11 = 0; outRow11 < dataTable11.Rows.Count; outRow11++)
                {
                    IntPtr nativeText = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(dataTable11.Rows[outRow11][0].ToString());
                    textPtr = (sbyte*)nativeText.ToPointer();
                    number = Module1.atoi(textPtr + 1) - 1;
                    if ((&Config364[0].sz_conf_timeout2[0])[number * 2 + 1] != 0)
                    {
                        if (!ConfirmZoneT11.Items.Contains("Z" + ((byte)(&Config364[0].sz_conf_timeout2[0])[number * 2 + 1]).ToString()))
                        {
                            dataTable11.Rows[outRow11][17] = none_str;
                        }
                        else
                        {
                            dataTable11.Rows[outRow11][17] = "Z" + ((byte)(&Config364[0].sz_conf_timeout2[0])[number * 2 + 1]).ToString();
                        }
                    }
                    else
                    {
                        dataTable11.Rows[outRow11][17] = none_str;
                    }
                    dataTable11.Rows[outRow11][18] = ((byte)(&Config364[0].sz_conf_timeout2[0])[number * 2]).ToString();
                }
                // dataTable10 is checked against ConfirmZoneT10's items.
                for (outRow10 = 0; outRow10 < dataTable10.Rows.Count; outRow10++)
                {
                    IntPtr nativeText = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(dataTable10.Rows[outRow10][0].ToString());
                    textPtr = (sbyte*)nativeText.ToPointer();
                    number = Module1.atoi(textPtr + 1) - 1;
                    if ((&Config364[0].sz_conf_timeout2[0])[number * 2 + 1] != 0)
                    {
                        if (!ConfirmZoneT10.Items.Contains("Z" + ((byte)(&Config364[0].sz_conf_timeout2[0])[number * 2 + 1]).ToString()))
                        {
                            dataTable10.Rows[outRow10][17] = none_str;
                        }
                        else
                        {
                            dataTable10.Rows[outRow10][17] = "Z" + ((byte)(&Config364[0].sz_conf_timeout2[0])[number * 2 + 1]).ToString();
                        }
                    }
                    else
                    {
                        dataTable10.Rows[outRow10][17] = none_str;
                    }
                    dataTable10.Rows[outRow10][18] = ((byte)(&Config364[0].sz_conf_timeout2[0])[number * 2]).ToString();
                }
                // dataTable19 is refreshed last, in columns 14 and 15, against ConfirmZoneIdT19's
                // items.
                for (outRow19 = 0; outRow19 < dataTable19.Rows.Count; outRow19++)
                {
                    IntPtr nativeText = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(dataTable19.Rows[outRow19][0].ToString());
                    textPtr = (sbyte*)nativeText.ToPointer();
                    number = Module1.atoi(textPtr + 1) - 1;
                    if ((&Config364[0].sz_conf_timeout2[0])[number * 2 + 1] != 0)
                    {
                        if (!ConfirmZoneIdT19.Items.Contains("Z" + ((byte)(&Config364[0].sz_conf_timeout2[0])[number * 2 + 1]).ToString()))
                        {
                            dataTable19.Rows[outRow19][14] = none_str;
                        }
                        else
                        {
                            dataTable19.Rows[outRow19][14] = "Z" + ((byte)(&Config364[0].sz_conf_timeout2[0])[number * 2 + 1]).ToString();
                        }
                    }
                    else
                    {
                        dataTable19.Rows[outRow19][14] = none_str;
                    }
                    dataTable19.Rows[outRow19][15] = ((byte)(&Config364[0].sz_conf_timeout2[0])[number * 2]).ToString();
                }
                // Ends the single pass.
                break;
            }
            // Below 11, the confirm columns are hidden and neither the tables nor sz_conf_timeout2
            // have been changed.
            if (deviceVersion < 11)
            {
                ConfirmZoneIdT4.Visible = false;
                ConfirmTimeoutT4.Visible = false;
                ConfirmZoneT13.Visible = false;
                ConfirmTimeoutT13.Visible = false;
                ConfirmZoneT12.Visible = false;
                ConfirmTimeoutT12.Visible = false;
                ConfirmZoneT11.Visible = false;
                ConfirmTimeoutT11.Visible = false;
                ConfirmZoneT10.Visible = false;
                ConfirmTimeoutT10.Visible = false;
                ConfirmZoneIdT14.Visible = false;
                ConfirmTimeoutT14.Visible = false;
                ConfirmZoneIdT33.Visible = false;
                ConfirmTimeoutT33.Visible = false;
                ConfirmZoneIdT5.Visible = false;
                ConfirmTimeoutT5.Visible = false;
                ConfirmZoneIdT19.Visible = false;
                ConfirmTimeoutT19.Visible = false;
            }
        }
    }
}
