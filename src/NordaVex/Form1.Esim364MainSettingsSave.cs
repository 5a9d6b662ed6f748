/*
 * Copies the values shown on the settings form into the raw Config364 byte block, and one text
 * field also into the selected device's record inside buf99. The int at offset 8 of that device
 * record acts as a version number and decides which sections are written and which layout they
 * use. The int at offset 29416 of the same record must be zero for the call-detection, ICP and
 * phone-list sections to be written. Pending grid edits are committed first, so the DataTable rows
 * read later hold what the user typed. Zone and contact names go through SaveZoneNameUnicode, and
 * the code then copies the string it finds at the start of buf99, so each call must be followed by
 * its own copy before the next name is converted.
 */
namespace NordaVex;
using System;
using System.Diagnostics;
using System.Media;
using System.Windows.Forms;
using System.Messaging;


/// <summary>
/// Summary description for Form1.
/// </summary>
public unsafe partial class Form1 : System.Windows.Forms.Form
{
    /// <summary>
    /// Returns nothing and only fills memory: each field is written with a pointer cast at a fixed
    /// byte offset into Config364, sized as sbyte, short or int by the cast. Where input is
    /// rejected or cleared, it also writes a value back into the form (textBox228, comboBox185,
    /// dataTable32, textBox241), so the screen matches what was stored.
    /// </summary>
    public void Sec364_MainSettingsSAVE()
    {
        // The three counters are reused from section to section: i holds a parsed number and then
        // a row index, j a parsed number and then a grid row, and k an away-mode value and then a
        // bit position.
        int i, j, k;
        sbyte* modVal;
        IntPtr modValPtr;
        IntPtr valPtr = IntPtr.Zero;
        char* val = null;
        string verStr = null;
        Exception errCapt = null;
        Exception errCapt1;

        int Ver364;

        // The device record for page p starts at buf99 + 163956 + p * 29484, and the version sits
        // 8 bytes into it. For page 1 the int is read at byte 163956 + 29484 + 8 = 193448.
        Ver364 = *(int*)((sbyte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);

        // A cell still in edit mode has not yet pushed its value to the bound data, so without
        // these commits the rows read below would miss the last change.
        if (dataGridView56.IsCurrentCellDirty) dataGridView56.CommitEdit(DataGridViewDataErrorContexts.Commit);
        if (dataGridView37.IsCurrentCellDirty) dataGridView37.CommitEdit(DataGridViewDataErrorContexts.Commit);

        //CHECK FOR NEW TABLES
        if (dataGridView9.IsCurrentCellDirty) dataGridView9.CommitEdit(DataGridViewDataErrorContexts.Commit);
        if (dataGridView8.IsCurrentCellDirty) dataGridView8.CommitEdit(DataGridViewDataErrorContexts.Commit);
        if (dataGridView19.IsCurrentCellDirty) dataGridView19.CommitEdit(DataGridViewDataErrorContexts.Commit);
        if (dataGridView14.IsCurrentCellDirty) dataGridView14.CommitEdit(DataGridViewDataErrorContexts.Commit);
        if (dataGridView15.IsCurrentCellDirty) dataGridView15.CommitEdit(DataGridViewDataErrorContexts.Commit);
        if (dataGridView16.IsCurrentCellDirty) dataGridView16.CommitEdit(DataGridViewDataErrorContexts.Commit);
        if (dataGridView17.IsCurrentCellDirty) dataGridView17.CommitEdit(DataGridViewDataErrorContexts.Commit);
        if (dataGridView27.IsCurrentCellDirty) dataGridView27.CommitEdit(DataGridViewDataErrorContexts.Commit);
        if (dataGridView11.IsCurrentCellDirty) dataGridView11.CommitEdit(DataGridViewDataErrorContexts.Commit);
        if (dataGridView30.IsCurrentCellDirty) dataGridView30.CommitEdit(DataGridViewDataErrorContexts.Commit);
        if (dataGridView10.IsCurrentCellDirty) dataGridView10.CommitEdit(DataGridViewDataErrorContexts.Commit);
        if (dataGridView12.IsCurrentCellDirty) dataGridView12.CommitEdit(DataGridViewDataErrorContexts.Commit);
        if (dataGridView34.IsCurrentCellDirty) dataGridView34.CommitEdit(DataGridViewDataErrorContexts.Commit);
        if (dataGridView13.IsCurrentCellDirty) dataGridView13.CommitEdit(DataGridViewDataErrorContexts.Commit);
        if (dataGridView18.IsCurrentCellDirty) dataGridView18.CommitEdit(DataGridViewDataErrorContexts.Commit);
        if (dataGridView35.IsCurrentCellDirty) dataGridView35.CommitEdit(DataGridViewDataErrorContexts.Commit);

        if (dataGridView39.IsCurrentCellDirty) dataGridView39.CommitEdit(DataGridViewDataErrorContexts.Commit);
        if (dataGridView38.IsCurrentCellDirty) dataGridView38.CommitEdit(DataGridViewDataErrorContexts.Commit);
        if (dataGridView46.IsCurrentCellDirty) dataGridView46.CommitEdit(DataGridViewDataErrorContexts.Commit);

        if (dataGridView40.IsCurrentCellDirty) dataGridView40.CommitEdit(DataGridViewDataErrorContexts.Commit);
        if (dataGridView41.IsCurrentCellDirty) dataGridView41.CommitEdit(DataGridViewDataErrorContexts.Commit);
        if (dataGridView49.IsCurrentCellDirty) dataGridView49.CommitEdit(DataGridViewDataErrorContexts.Commit);
        if (dataGridView37.IsCurrentCellDirty) dataGridView37.CommitEdit(DataGridViewDataErrorContexts.Commit);
        if (dataGridView42.IsCurrentCellDirty) dataGridView42.CommitEdit(DataGridViewDataErrorContexts.Commit);
        if (dataGridView36.IsCurrentCellDirty) dataGridView36.CommitEdit(DataGridViewDataErrorContexts.Commit);
        if (dataGridView43.IsCurrentCellDirty) dataGridView43.CommitEdit(DataGridViewDataErrorContexts.Commit);
        if (dataGridView50.IsCurrentCellDirty) dataGridView50.CommitEdit(DataGridViewDataErrorContexts.Commit);

        //-- LISTS -------
        if (Ver364 >= 10)
        {
            // The stored value is in milliseconds: the radio button picks a fixed 3,600,000,
            // otherwise the text box is taken as seconds.
            if (radioButton65.Checked)
            {
                *(int*)((sbyte*)Config364 + 12552) = 60 * 60 * 1000; // -- 1hour
            }
            else
            {
                i = 0;
                // Text that does not parse leaves the stored value as it was. A parsed value is
                // capped at 4800 before scaling, so "6000" is stored as 4,800,000.
                if (int.TryParse(textBox28.Text, out i))
                {
                    if (i > 60 * 80) i = 60 * 80;
                    *(int*)((sbyte*)Config364 + 12552) = i * 1000;
                }
            }

        }

        //-- CALL DETECTION
        if (Ver364 >= 13 && *(int*)((sbyte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29416) == 0)
        {
            // The call-detection switch is a single byte, 1 when checked and 0 otherwise.
            if (checkBox123.Checked)
            {
                *(sbyte*)((sbyte*)Config364 + 12568) = 1;
            }
            else
            {
                *(sbyte*)((sbyte*)Config364 + 12568) = 0;
            }
            // TryParse sets j to 0 when the text is not a number, so bad text falls into the same
            // branch as an explicit zero.
            j = 0;
            int.TryParse(textBox228.Text, out j);
            // Non-zero values below 11 are stored as one byte. Anything else, for example "12", is
            // not stored, and the text box is reset to the byte already in Config364.
            if (j != 0 && j < 11)
            {
                *(sbyte*)((sbyte*)Config364 + 12569) = (sbyte)j;
            }
            else
            {
                // The byte is read as unsigned for display, so the box shows 0 to 255 and never a
                // negative value.
                textBox228.Text = (*((byte*)Config364 + 12569)).ToString();
            }

        }

        //-- SMS CONTROL
        if (Ver364 >= 8)
        {
            *(short*)((sbyte*)Config364 + 12262) &= unchecked((short)~((byte)1));
            *(short*)((sbyte*)Config364 + 12262) &= unchecked((short)~((byte)2));

            // Bits 0 and 1 of the short at 12262 were cleared just above and are now set only for
            // checked boxes, so the other bits of that short are kept.
            if (checkBox83.Checked)
            {
                *(short*)((sbyte*)Config364 + 12262) |= 1;
            }

            if (checkBox86.Checked)
            {
                *(short*)((sbyte*)Config364 + 12262) |= 2;
            }

            // Only the first character of the combo text is used: a text starting with "6" stores
            // 6. Empty text makes Substring throw, and a non-digit makes Convert throw, and both
            // end in the catch.
            try
            {
                *(sbyte*)((sbyte*)Config364 + 12261) = (sbyte)Convert.ToInt32(comboBox185.Text.Substring(0, 1));
            }
            catch (Exception exce)
            {
                // On failure the error is logged and the field falls back to 4. The two text boxes
                // and the password column are limited to 4 characters to match, and the combo text
                // is rebuilt from digit4_str with its parentheses removed.
                errCapt = exce;
                ErrorToFile(errCapt.Message + ": " + errCapt.StackTrace);
                *(sbyte*)((sbyte*)Config364 + 12261) = 4;
                textBox236.MaxLength = 4;
                textBox234.MaxLength = 4;
                passwordDataGridViewTextBoxColumn.MaxInputLength = 4;
                verStr = digit4_str.Replace("(", "");
                verStr = verStr.Replace(")", "");
                comboBox185.Text = verStr;
            }


        }

        //-- ICP
        if (Ver364 >= 4 && *(int*)((sbyte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29416) == 0)
        {

            // The ICP switch byte at 11876 is 1 when checked and 0 otherwise.
            if (checkBox73.Checked)
            {
                *(sbyte*)((sbyte*)Config364 + 11876) = 1;
            }
            else
            {
                *(sbyte*)((sbyte*)Config364 + 11876) = 0;
            }

            // Only indexes 0, 1 and 2 are written. Any other index, including -1 for no selection,
            // leaves the byte at 11875 unchanged.
            if (comboBox52.SelectedIndex == 0)
            {
                *(sbyte*)((sbyte*)Config364 + 11875) = 0;
            }
            else if (comboBox52.SelectedIndex == 1)
            {
                *(sbyte*)((sbyte*)Config364 + 11875) = 1;
            }
            else if (comboBox52.SelectedIndex == 2)
            {
                *(sbyte*)((sbyte*)Config364 + 11875) = 2;
            }

            // Unlike comboBox52, this one and the five below map index 0 to 0, 1 to 1, and
            // everything else, including -1, to 2. Each of them writes its own byte from 11878 to
            // 11883 and then 11887.
            if (comboBox124.SelectedIndex == 0)
            {
                *(sbyte*)((sbyte*)Config364 + 11878) = 0;
            }
            else if (comboBox124.SelectedIndex == 1)
            {
                *(sbyte*)((sbyte*)Config364 + 11878) = 1;
            }
            else
            {
                *(sbyte*)((sbyte*)Config364 + 11878) = 2;
            }


            // Same three-way mapping as above, written to byte 11879.
            if (comboBox175.SelectedIndex == 0)
            {
                *(sbyte*)((sbyte*)Config364 + 11879) = 0;
            }
            else if (comboBox175.SelectedIndex == 1)
            {
                *(sbyte*)((sbyte*)Config364 + 11879) = 1;
            }
            else
            {
                *(sbyte*)((sbyte*)Config364 + 11879) = 2;
            }


            //comboBox176
            if (comboBox176.SelectedIndex == 0)
            {
                *(sbyte*)((sbyte*)Config364 + 11880) = 0;
            }
            else if (comboBox176.SelectedIndex == 1)
            {
                *(sbyte*)((sbyte*)Config364 + 11880) = 1;
            }
            else
            {
                *(sbyte*)((sbyte*)Config364 + 11880) = 2;
            }


            //comboBox177
            if (comboBox177.SelectedIndex == 0)
            {
                *(sbyte*)((sbyte*)Config364 + 11881) = 0;
            }
            else if (comboBox177.SelectedIndex == 1)
            {
                *(sbyte*)((sbyte*)Config364 + 11881) = 1;
            }
            else
            {
                *(sbyte*)((sbyte*)Config364 + 11881) = 2;
            }


            //comboBox181
            if (comboBox181.SelectedIndex == 0)
            {
                *(sbyte*)((sbyte*)Config364 + 11882) = 0;
            }
            else if (comboBox181.SelectedIndex == 1)
            {
                *(sbyte*)((sbyte*)Config364 + 11882) = 1;
            }
            else
            {
                *(sbyte*)((sbyte*)Config364 + 11882) = 2;
            }

            //comboBox180
            if (comboBox180.SelectedIndex == 0)
            {
                *(sbyte*)((sbyte*)Config364 + 11883) = 0;
            }
            else if (comboBox180.SelectedIndex == 1)
            {
                *(sbyte*)((sbyte*)Config364 + 11883) = 1;
            }
            else
            {
                *(sbyte*)((sbyte*)Config364 + 11883) = 2;
            }

            //comboBox178
            if (comboBox178.SelectedIndex == 0)
            {
                *(sbyte*)((sbyte*)Config364 + 11887) = 0;
            }
            else if (comboBox178.SelectedIndex == 1)
            {
                *(sbyte*)((sbyte*)Config364 + 11887) = 1;
            }
            else
            {
                *(sbyte*)((sbyte*)Config364 + 11887) = 2;
            }

            *(sbyte*)((sbyte*)Config364 + 11888) = *(sbyte*)((sbyte*)Config364 + 11887);

            // The byte at 11887 has just been mirrored into 11888. Here the index is stored plus
            // one, so the first entry gives 1 and no selection (-1) gives 0.
            try
            {
                *(sbyte*)((sbyte*)Config364 + 11889) = (sbyte)(comboBox179.SelectedIndex + 1);
            }
            catch (Exception errCapt1X)
            {
                // The failure path logs the exception and stores 1, the value the first entry
                // would give.
                errCapt1 = errCapt1X;
                ErrorToFile(errCapt1.Message + ": " + errCapt1.StackTrace);
                *(sbyte*)((sbyte*)Config364 + 11889) = 1;
            }

        }
        //----------------------


        if (Ver364 >= 3)
        {
            // Each name is turned into an unmanaged UTF-16 string for SaveZoneNameUnicode, and its
            // output is copied from the start of buf99 into a slot 17 bytes after the previous one
            // (10788, 10805, 10822, 10839).
            valPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(textBox339.Text);
            val = (char*)valPtr.ToPointer();
            // The copy must come right after this call, because the next conversion overwrites the
            // same area of buf99.
            SaveZoneNameUnicode(val);
            Module1.strcpy((sbyte*)((sbyte*)Config364 + 10788), (sbyte*)buf99);


            valPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(textBox340.Text);
            val = (char*)valPtr.ToPointer();
            SaveZoneNameUnicode(val);
            Module1.strcpy((sbyte*)((sbyte*)Config364 + 10805), (sbyte*)buf99);


            valPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(textBox80.Text);
            val = (char*)valPtr.ToPointer();
            SaveZoneNameUnicode(val);
            Module1.strcpy((sbyte*)((sbyte*)Config364 + 10822), (sbyte*)buf99);


            valPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(textBox81.Text);
            val = (char*)valPtr.ToPointer();
            SaveZoneNameUnicode(val);
            Module1.strcpy((sbyte*)((sbyte*)Config364 + 10839), (sbyte*)buf99);

        }
        else
        {
            // Versions below 3 store only the first two names, in the same two slots at 10788 and
            // 10805.
            valPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(textBox339.Text);
            val = (char*)valPtr.ToPointer();
            SaveZoneNameUnicode(val);
            Module1.strcpy((sbyte*)((sbyte*)Config364 + 10788), (sbyte*)buf99);


            valPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(textBox340.Text);
            val = (char*)valPtr.ToPointer();
            SaveZoneNameUnicode(val);
            Module1.strcpy((sbyte*)((sbyte*)Config364 + 10805), (sbyte*)buf99);


        }


        // The same text is copied as ANSI to byte 5643 of Config364 and to byte 20575 of the
        // device record. For page 0 that second copy lands at buf99 + 184531.
        modValPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(textBox234.Text);
        modVal = (sbyte*)modValPtr.ToPointer();
        Module1.strcpy((sbyte*)((sbyte*)Config364 + 5643), modVal);

        modValPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(textBox234.Text);
        modVal = (sbyte*)modValPtr.ToPointer();
        // Each copy uses its own freshly converted ANSI buffer rather than sharing modVal from the
        // line before.
        Module1.strcpy((sbyte*)((sbyte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20575), modVal);


        //awayMode
        if (radioButton11.Checked)
        {
            *(sbyte*)((sbyte*)Config364 + 4881) = 0;
            *(sbyte*)((sbyte*)Config364 + 4882) = 0;
            *(sbyte*)((sbyte*)Config364 + 17094) = 0;
        }
        else if (radioButton91.Checked)
        {
            *(sbyte*)((sbyte*)Config364 + 4881) = 0;
            *(sbyte*)((sbyte*)Config364 + 4882) = 0;
            // In this branch bytes 4881 and 4882 are cleared and 17094 comes from comboBox106 only
            // if its text parses, otherwise it keeps its old value. radioButton11 clears all three
            // bytes, radioButton12 takes 4882 from numericUpDown1, and the fallback takes 4881
            // from numericUpDown2 and 4882 from comboBox186's index, where -1 becomes the byte -1.
            k = 0;
            if (int.TryParse(comboBox106.Text, out k))
            {
                *(sbyte*)((sbyte*)Config364 + 17094) = (sbyte)k;
            }
        }
        else if (radioButton12.Checked)
        {
            *(sbyte*)((sbyte*)Config364 + 4881) = 0;
            *(sbyte*)((sbyte*)Config364 + 4882) = (sbyte)(int)numericUpDown1.Value;
            *(sbyte*)((sbyte*)Config364 + 17094) = 0;
        }
        else
        {
            *(sbyte*)((sbyte*)Config364 + 4881) = (sbyte)(int)numericUpDown2.Value;
            *(sbyte*)((sbyte*)Config364 + 4882) = (sbyte)comboBox186.SelectedIndex;
            *(sbyte*)((sbyte*)Config364 + 17094) = 0;
        }

        // The whole phone-list section, including the SMS masks at the end, runs only when the
        // device record's flag at 29416 is zero.
        if (*(int*)((sbyte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29416) == 0)
        {
            // The mask is reset before the row loop because the loop sets or clears only bits 0 to
            // 9. Starting from zero means every higher bit ends up clear.
            if (Ver364 >= 9)
            {
                *(int*)((sbyte*)Config364 + 12396) = 0;
            }


            if (Ver364 >= 3)
            {
                // The ten rows map to ten 40-byte records starting at 5650: the name at +0, the
                // phone at +17 and a flag byte at +37. Row 2 therefore uses 5730, 5747 and 5767,
                // the same bytes the older layout below fills from text boxes. dataTable32 must
                // have at least ten rows, or Rows[i] throws.
                for (i = 0; i < 10; ++i)
                {
                    valPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(dataTable32.Rows[i][0].ToString());
                    val = (char*)valPtr.ToPointer();
                    // The row name goes through SaveZoneNameUnicode, and its output is taken from
                    // the start of buf99, as with the zone names above.
                    SaveZoneNameUnicode(val);
                    Module1.strcpy((sbyte*)((sbyte*)Config364 + 5650 + i * 40), (sbyte*)buf99);

                    // The 20-byte phone field is zeroed before copying, so no bytes from an
                    // earlier, longer number remain after the new terminator.
                    Module1.memset(((sbyte*)Config364 + 5650 + i * 40 + 17), 0, 20 * sizeof(sbyte));
                    if (dataTable32.Rows[i][1].ToString() != "")
                    {
                        // The number is first normalised by ParseTelNumber with true and then
                        // copied as ANSI. An empty cell instead stores 35 in the first byte of the
                        // field.
                        modValPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(ParseTelNumber(true, dataTable32.Rows[i][1].ToString()));
                        modVal = (sbyte*)modValPtr.ToPointer();
                        Module1.strcpy((sbyte*)((sbyte*)Config364 + 5650 + i * 40 + 17), modVal);

                    }
                    else
                    {
                        *(sbyte*)((sbyte*)Config364 + 5650 + i * 40 + 17) = 35;
                    }

                    // Columns 2 to 5 map to bits 1, 2, 4 and 8 of the flag byte. A cell that is
                    // not boolean true, such as DBNull, clears its bit, and the other bits of the
                    // byte are kept.
                    if (dataTable32.Rows[i][2].Equals(true))//bit on
                    {
                        *(sbyte*)((sbyte*)Config364 + 5650 + i * 40 + 37) |= 1;
                    }
                    else//bit off
                    {
                        *(sbyte*)((sbyte*)Config364 + 5650 + i * 40 + 37) &= unchecked((sbyte)~((sbyte)1));
                    }

                    if (dataTable32.Rows[i][3].Equals(true))//bit on
                    {
                        *(sbyte*)((sbyte*)Config364 + 5650 + i * 40 + 37) |= 2;
                    }
                    else//bit off
                    {
                        *(sbyte*)((sbyte*)Config364 + 5650 + i * 40 + 37) &= unchecked((sbyte)~((sbyte)2));
                    }

                    if (dataTable32.Rows[i][4].Equals(true))//bit on
                    {
                        *(sbyte*)((sbyte*)Config364 + 5650 + i * 40 + 37) |= 4;
                    }
                    else//bit off
                    {
                        *(sbyte*)((sbyte*)Config364 + 5650 + i * 40 + 37) &= unchecked((sbyte)~((sbyte)4));
                    }

                    if (dataTable32.Rows[i][5].Equals(true))//bit on
                    {
                        *(sbyte*)((sbyte*)Config364 + 5650 + i * 40 + 37) |= 8;
                    }
                    else//bit off
                    {
                        *(sbyte*)((sbyte*)Config364 + 5650 + i * 40 + 37) = (sbyte)(*((sbyte*)Config364 + 5650 + i * 40 + 37) & unchecked((sbyte)~((sbyte)8)));
                    }

                    // If the whole byte ends up zero, bit 1 is forced on and column 2 is ticked in
                    // the table, so the grid shows the same default. A row with all four boxes
                    // unticked and no other bits set is saved as 1.
                    if (*(sbyte*)((sbyte*)Config364 + 5650 + i * 40 + 37) == 0)
                    {
                        *(sbyte*)((sbyte*)Config364 + 5650 + i * 40 + 37) |= 1;
                        dataTable32.Rows[i][2] = true;
                    }

                    // From version 9, column 7 sets bit i of the int at 12396, which was zeroed
                    // before the loop.
                    if (Ver364 >= 9)
                    {
                        if (dataTable32.Rows[i][7].Equals(true))//bit on
                        {
                            *(int*)((sbyte*)Config364 + 12396) |= (1 << i);
                        }
                        else//bit off
                        {
                            *(int*)((sbyte*)Config364 + 12396) &= ~(1 << i);
                        }


                    }

                    // From version 13, columns 8 and 9 set bit i of the ints at 12572 and 12576.
                    // These are not zeroed first, so bits above 9 keep their earlier values.
                    if (Ver364 >= 13)
                    {
                        if (dataTable32.Rows[i][8].Equals(true))//bit on
                        {
                            *(int*)((sbyte*)Config364 + 12572) |= (1 << i);
                        }
                        else//bit off
                        {
                            *(int*)((sbyte*)Config364 + 12572) &= ~(1 << i);
                        }

                        if (dataTable32.Rows[i][9].Equals(true))//bit on
                        {
                            *(int*)((sbyte*)Config364 + 12576) |= (1 << i);
                        }
                        else//bit off
                        {
                            *(int*)((sbyte*)Config364 + 12576) &= ~(1 << i);
                        }


                    }

                }

                // The text is copied as ANSI to 4886 before the mode byte at 4884 is chosen from
                // it.
                modValPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(textBox236.Text);
                modVal = (sbyte*)modValPtr.ToPointer();
                Module1.strcpy((sbyte*)((sbyte*)Config364 + 4886), modVal);

                // "0000" selects mode 1, and the first record's phone is blanked: only its first
                // byte, at 5667, is set to 35, and the table cell is emptied. Otherwise the mode
                // is 3 when row 0 has a phone and 2 when it does not.
                if (textBox236.Text != "0000")
                {
                    if (dataTable32.Rows[0][1].ToString() != "")
                    {
                        *(sbyte*)((sbyte*)Config364 + 4884) = 3;
                    }
                    else
                    {
                        *(sbyte*)((sbyte*)Config364 + 4884) = 2;
                    }
                }
                else
                {
                    *(sbyte*)((sbyte*)Config364 + 5667) = 35;
                    dataTable32.Rows[0][1] = "";
                    *(sbyte*)((sbyte*)Config364 + 4884) = 1;
                }

            }
            else
            {

                // Versions below 3 take the five phone numbers from text boxes into the same
                // slots, 40 bytes apart (5667, 5707, 5747, 5787, 5827). They follow the same
                // rules: zero 20 bytes, parse and copy, or write 35 when the box is empty.
                Module1.memset(((sbyte*)Config364 + 5667), 0, 20 * sizeof(sbyte));
                if (textBox241.Text != "")
                {
                    modValPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(ParseTelNumber(true, textBox241.Text));
                    modVal = (sbyte*)modValPtr.ToPointer();
                    Module1.strcpy((sbyte*)((sbyte*)Config364 + 5667), modVal);
                }
                else
                {
                    *(sbyte*)((sbyte*)Config364 + 5667) = 35;
                }
                //textBox241

                Module1.memset(((sbyte*)Config364 + 5707), 0, 20 * sizeof(sbyte));
                if (textBox240.Text != "")
                {
                    modValPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(ParseTelNumber(true, textBox240.Text));
                    modVal = (sbyte*)modValPtr.ToPointer();
                    Module1.strcpy((sbyte*)((sbyte*)Config364 + 5707), modVal);
                }
                else
                {
                    *(sbyte*)((sbyte*)Config364 + 5707) = 35;
                }
                //textBox240


                Module1.memset(((sbyte*)Config364 + 5747), 0, 20 * sizeof(sbyte));
                if (textBox239.Text != "")
                {
                    modValPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(ParseTelNumber(true, textBox239.Text));
                    modVal = (sbyte*)modValPtr.ToPointer();
                    Module1.strcpy((sbyte*)((sbyte*)Config364 + 5747), modVal);
                }
                else
                {
                    *(sbyte*)((sbyte*)Config364 + 5747) = 35;

                }
                //textBox239


                Module1.memset(((sbyte*)Config364 + 5787), 0, 20 * sizeof(sbyte));
                if (textBox238.Text != "")
                {
                    modValPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(ParseTelNumber(true, textBox238.Text));
                    modVal = (sbyte*)modValPtr.ToPointer();
                    Module1.strcpy((sbyte*)((sbyte*)Config364 + 5787), modVal);
                }
                else
                {
                    *(sbyte*)((sbyte*)Config364 + 5787) = 35;
                }
                //textBox238

                Module1.memset(((sbyte*)Config364 + 5827), 0, 20 * sizeof(sbyte));
                if (textBox237.Text != "")
                {
                    modValPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(ParseTelNumber(true, textBox237.Text));
                    modVal = (sbyte*)modValPtr.ToPointer();
                    Module1.strcpy((sbyte*)((sbyte*)Config364 + 5827), modVal);
                }
                else
                {
                    *(sbyte*)((sbyte*)Config364 + 5827) = 35;
                }

                // Each combo writes byte +20 of its phone slot (5687 = 5667 + 20): 1 when its text
                // equals partition1, otherwise 0.
                if (comboBox76.Text == partition1)
                {
                    *(sbyte*)((sbyte*)Config364 + 5687) = 1;
                }
                else
                {
                    *(sbyte*)((sbyte*)Config364 + 5687) = 0;
                }

                if (comboBox77.Text == partition1)
                {
                    *(sbyte*)((sbyte*)Config364 + 5727) = 1;
                }
                else
                {
                    *(sbyte*)((sbyte*)Config364 + 5727) = 0;
                }

                if (comboBox78.Text == partition1)
                {
                    *(sbyte*)((sbyte*)Config364 + 5767) = 1;
                }
                else
                {
                    *(sbyte*)((sbyte*)Config364 + 5767) = 0;
                }

                if (comboBox83.Text == partition1)
                {
                    *(sbyte*)((sbyte*)Config364 + 5807) = 1;
                }
                else
                {
                    *(sbyte*)((sbyte*)Config364 + 5807) = 0;
                }

                if (comboBox84.Text == partition1)
                {
                    *(sbyte*)((sbyte*)Config364 + 5847) = 1;
                }
                else
                {
                    *(sbyte*)((sbyte*)Config364 + 5847) = 0;
                }

                // The same mode choice as the newer layout, with textBox241 standing in for row
                // 0's phone cell.
                modValPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(textBox236.Text);
                modVal = (sbyte*)modValPtr.ToPointer();
                Module1.strcpy((sbyte*)((sbyte*)Config364 + 4886), modVal);

                if (textBox236.Text != "0000")
                {
                    if (textBox241.Text != "")
                    {
                        *(sbyte*)((sbyte*)Config364 + 4884) = 3;
                    }
                    else
                    {
                        *(sbyte*)((sbyte*)Config364 + 4884) = 2;
                    }
                }
                else
                {
                    *(sbyte*)((sbyte*)Config364 + 5667) = 35;
                    // With "0000", the first phone box is cleared on screen to match the 35
                    // written at 5667.
                    textBox241.Text = "";
                    *(sbyte*)((sbyte*)Config364 + 4884) = 1;
                }
            }


            //for three zones
            if (checkBox512.Checked == true)
            {
                *(sbyte*)((sbyte*)Config364 + 5689) = 1;
            }
            else
            {
                *(sbyte*)((sbyte*)Config364 + 5689) = 0;
            }

            // The five check boxes in this group each set byte +39 of one 40-byte record (5689,
            // 5729, 5769, 5809, 5849) for every version.
            if (checkBox511.Checked == true)
            {
                *(sbyte*)((sbyte*)Config364 + 5729) = 1;
            }
            else
            {
                *(sbyte*)((sbyte*)Config364 + 5729) = 0;
            }

            if (checkBox510.Checked == true)
            {
                *(sbyte*)((sbyte*)Config364 + 5769) = 1;
            }
            else
            {
                *(sbyte*)((sbyte*)Config364 + 5769) = 0;
            }

            if (checkBox509.Checked == true)
            {
                *(sbyte*)((sbyte*)Config364 + 5809) = 1;
            }
            else
            {
                *(sbyte*)((sbyte*)Config364 + 5809) = 0;
            }

            if (checkBox508.Checked == true)
            {
                *(sbyte*)((sbyte*)Config364 + 5849) = 1;
            }
            else
            {
                *(sbyte*)((sbyte*)Config364 + 5849) = 0;
            }

            // checkBox234 sets the single byte at 4883, between the away-mode bytes and the mode
            // byte.
            if (checkBox234.Checked == true)
            {
                *(sbyte*)((sbyte*)Config364 + 4883) = 1;
            }
            else
            {
                *(sbyte*)((sbyte*)Config364 + 4883) = 0;
            }



            // Below version 9, more per-record bytes are written. Byte +38 of records 0 to 4 (5688
            // to 5848) and of records 5 to 9 (5888 to 6048) comes from two groups of five check
            // boxes, followed by four single bytes.
            if (Ver364 < 9)
            {
                // Byte 5688 is 5650 + 38, byte +38 of the first record; the four check boxes after
                // this one step 40 bytes at a time up to 5848.
                if (checkBox289.Checked == true)
                {
                    *(sbyte*)((sbyte*)Config364 + 5688) = 1;
                }
                else
                {
                    *(sbyte*)((sbyte*)Config364 + 5688) = 0;
                }

                if (checkBox293.Checked == true)
                {
                    *(sbyte*)((sbyte*)Config364 + 5728) = 1;
                }
                else
                {
                    *(sbyte*)((sbyte*)Config364 + 5728) = 0;
                }

                if (checkBox292.Checked == true)
                {
                    *(sbyte*)((sbyte*)Config364 + 5768) = 1;
                }
                else
                {
                    *(sbyte*)((sbyte*)Config364 + 5768) = 0;
                }

                if (checkBox291.Checked == true)
                {
                    *(sbyte*)((sbyte*)Config364 + 5808) = 1;
                }
                else
                {
                    *(sbyte*)((sbyte*)Config364 + 5808) = 0;
                }

                if (checkBox290.Checked == true)
                {
                    *(sbyte*)((sbyte*)Config364 + 5848) = 1;
                }
                else
                {
                    *(sbyte*)((sbyte*)Config364 + 5848) = 0;
                }

                //for two partitions
                if (checkBox68.Checked == true)
                {
                    *(sbyte*)((sbyte*)Config364 + 5888) = 1;
                }
                else
                {
                    *(sbyte*)((sbyte*)Config364 + 5888) = 0;
                }

                if (checkBox69.Checked == true)
                {
                    *(sbyte*)((sbyte*)Config364 + 5928) = 1;
                }
                else
                {
                    *(sbyte*)((sbyte*)Config364 + 5928) = 0;
                }

                if (checkBox70.Checked == true)
                {
                    *(sbyte*)((sbyte*)Config364 + 5968) = 1;
                }
                else
                {
                    *(sbyte*)((sbyte*)Config364 + 5968) = 0;
                }

                if (checkBox71.Checked == true)
                {
                    *(sbyte*)((sbyte*)Config364 + 6008) = 1;
                }
                else
                {
                    *(sbyte*)((sbyte*)Config364 + 6008) = 0;
                }

                if (checkBox72.Checked == true)
                {
                    *(sbyte*)((sbyte*)Config364 + 6048) = 1;
                }
                else
                {
                    *(sbyte*)((sbyte*)Config364 + 6048) = 0;
                }


                // These two bytes at 6462 and 6461 store 1 when checked, in the same sense as the
                // bytes above.
                if (checkBox239.Checked == true)
                {
                    *(sbyte*)((sbyte*)Config364 + 6462) = 1;
                }
                else
                {
                    *(sbyte*)((sbyte*)Config364 + 6462) = 0;
                }

                if (checkBox238.Checked == true)
                {
                    *(sbyte*)((sbyte*)Config364 + 6461) = 1;
                }
                else
                {
                    *(sbyte*)((sbyte*)Config364 + 6461) = 0;
                }

                // The sense is inverted for 6503 and 6502: a checked box stores 0 and an unchecked
                // one stores 1.
                if (checkBox236.Checked == true)
                {
                    *(sbyte*)((sbyte*)Config364 + 6503) = 0;
                }
                else
                {
                    *(sbyte*)((sbyte*)Config364 + 6503) = 1;
                }

                if (checkBox237.Checked == true)
                {
                    *(sbyte*)((sbyte*)Config364 + 6502) = 0;
                }
                else
                {
                    *(sbyte*)((sbyte*)Config364 + 6502) = 1;
                }
            }

            // The combo index is stored directly, with no selection saved as 0, the same as the
            // first entry.
            if (comboBox203.SelectedIndex != -1)
            {

                *(sbyte*)((sbyte*)Config364 + 6507) = (sbyte)comboBox203.SelectedIndex;

            }
            else
            {
                *(sbyte*)((sbyte*)Config364 + 6507) = 0;
            }



            // Version 0 skips the SMS masks entirely. Otherwise k is the bit position for each
            // grid row and only moves forward.
            if (Ver364 != 0)
            {
   
                k = 0;


                // Rows are counted on dataGridView13 but read from dataTableSMS, so both are
                // expected to hold the same rows in the same order.
                for (j = 0; j < dataGridView13.RowCount; ++j)
                {

                    // One bit position is skipped once: bit 8 for versions 2 to 14, bit 9 for
                    // version 1, and none from version 15. With version 10 and 12 rows, rows 0 to
                    // 7 use bits 0 to 7 and rows 8 to 11 use bits 9 to 12.
                    if (Ver364 >= 2)
                    {
                        if (Ver364 < 15 && k == 8)
                        {
                            ++k;
                        }
                    }
                    else
                    {
                        if (k == 9)
                        {
                            ++k;
                        }
                    }



                    // From version 9 there are ten int masks at 11428 + i * 4, one for each column
                    // from 2 to 11, so column 5 (i = 3) writes the int at 11440.
                    if (Ver364 >= 9)
                    {
                        for (i = 0; i < 10; ++i)
                        {


                            // Each bit is set or cleared explicitly, so the masks need no reset
                            // and any bits not reached by the rows keep their earlier values.
                            if (dataTableSMS.Rows[j][i + 2].Equals(true))//bit on
                            {
                                *(int*)((sbyte*)Config364 + 11428 + i * sizeof(int)) |= (1 << k);
                            }
                            else//bit off
                            {
                                *(int*)((sbyte*)Config364 + 11428 + i * sizeof(int)) &= ~(1 << k);
                            }

                        }

                        // Columns 12 and 13 feed two more masks at 12356 and 12360, using the same
                        // bit k.
                        if (dataTableSMS.Rows[j][12].Equals(true))//bit on
                        {
                            *(int*)((sbyte*)Config364 + 12356) |= (1 << k);
                        }
                        else//bit off
                        {
                            *(int*)((sbyte*)Config364 + 12356) &= ~(1 << k);
                        }

                        if (dataTableSMS.Rows[j][13].Equals(true))//bit on
                        {
                            *(int*)((sbyte*)Config364 + 12360) |= (1 << k);
                        }
                        else//bit off
                        {
                            *(int*)((sbyte*)Config364 + 12360) &= ~(1 << k);
                        }

                    }
                    else
                    {
                        *(int*)((sbyte*)Config364 + 11428) &= (~(1 << k));
                        // Older versions keep one mask at 11428, filled from column 1. The bit is
                        // cleared just above and set here only when the cell is true.
                        if (dataTableSMS.Rows[j][1].Equals(true))//bit on
                        {
                            *(int*)((sbyte*)Config364 + 11428) |= (1 << k);
                        }

                    }


                    // k advances once per row after the skip check, so a skip shifts every later
                    // row up by one bit.
                    ++k;
                }

            }

        }


    }

}
