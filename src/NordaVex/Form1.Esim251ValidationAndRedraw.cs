/*
 * Validates the form's inputs for the device shown on SelectedDevicePage, repaints several grids
 * so cell colours and read-only flags follow their backing DataTables and checkboxes, and picks
 * device-specific tabs. Most decisions read a per-device record inside the unmanaged buffer buf99
 * at 163956 + page * 29484 bytes. In that record, the Int32 at offset 0, the bytes at offsets 4
 * and 5 and the 32-bit value at offset 8 select which checks and tabs apply, while Config251 is a
 * second raw block read and written at fixed offsets. Validation stops at the first failed rule,
 * after bringing the offending tab to the front and showing a message box. The redraw methods
 * return early until their grid is created and log any exception through ErrorToFile instead of
 * rethrowing, and helper windows are looked up in controlsList by integer key.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Messaging;
using System.Collections.Generic;
using System.Reflection;

namespace NordaVex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// E251 configuration validation
        /// </summary>
        /// <returns></returns>
        public bool E251ConfigValidation()
        {
            // Rules run in a fixed order; the first one that fails selects the tab holding the bad
            // field, shows a message and returns false. True comes back only when every rule that
            // applies has passed. Some rules rewrite form fields or Config251 before a later rule
            // can fail, so a false result can still leave those changes in place.
            unsafe
            {
                // A nonzero 32-bit value at offset 8 of the selected device record makes both
                // textBox555 and textBox554 mandatory.
                if (*(UInt32*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) > 0)
                {
                    if (textBox555.Text == "" || textBox554.Text == "")
                    {
                        tabControl17.SelectedTab = tabPage94;
                        MessageBox.Show(corruptedRemoteServer_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                // The password in textBox410 must be exactly four characters long, and "0000" is
                // refused separately with its own message.
                if (textBox410.Text.Length != 4)
                {
                    tabControl17.SelectedTab = tabPage76;
                    // XX in the message template is replaced by the caption of label603, so the
                    // message names the field.
                    MessageBox.Show(necessary4digitPass_str.Replace("XX", label603.Text), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else if (textBox410.Text == "0000")
                {
                    tabControl17.SelectedTab = tabPage76;
                    MessageBox.Show(pleaseEnterNewPass_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // This block applies only when byte 4 of the selected record is 9 and the value at
                // offset 8 is exactly 2.
                if (*(Byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 4) == 9 && *(Int32*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) == 2)
                {
                    // The two zone selections are compared as displayed text and must differ.
                    if (comboBox157.Text == comboBox158.Text)
                    {
                        tabControl17.SelectedTab = tabPage20;
                        MessageBox.Show(zoneIdCanNotBeSame_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    IntPtr ptr0;

                    // Text is copied into unmanaged ANSI memory because Module1.atoi takes a raw
                    // sbyte pointer; the same conversion is repeated for every numeric box below.
                    ptr0 = Marshal.StringToHGlobalAnsi(textBox541.Text);
                    sbyte *szAttr0 = (sbyte *)ptr0.ToPointer();
                    int stringInt0 = Module1.atoi(szAttr0);

                    // textBox541 must parse to at least 1.
                    if (stringInt0 < 1)
                    {
                        tabControl17.SelectedTab = tabPage20;
                        MessageBox.Show(ConterNotValid_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    
                    IntPtr ptr2 = Marshal.StringToHGlobalAnsi(textBox551.Text);
                    szAttr0 = (sbyte *)ptr2.ToPointer();
                    int stringInt2 = Module1.atoi(szAttr0);

                    IntPtr ptr3 = Marshal.StringToHGlobalAnsi(textBox542.Text);
                    szAttr0 = (sbyte *)ptr3.ToPointer();
                    int stringInt3 = Module1.atoi(szAttr0);

                    // textBox551 and textBox542 may not both parse to zero; a nonzero value in
                    // either one is enough.
                    if (stringInt2 == 0 && stringInt3 == 0)
                    {
                        tabControl17.SelectedTab = tabPage20;
                        MessageBox.Show(PeriodReportNotValid_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    
                    // Values above 23 in textBox542 are carried into textBox551 in whole units of
                    // 24, and the remainder stays behind. For example, 1 and 50 become 3 and 2,
                    // since 50 / 24 = 2 and 50 - 48 = 2. Both boxes are rewritten even if a later
                    // rule fails.
                    if (stringInt3 > 23)
                    {
                        textBox551.Text = $"{stringInt2 + stringInt3 / 24}";
                        textBox542.Text = $"{stringInt3 - (stringInt3 / 24) * 24}";
                    }
                    
                    
                    // Byte 995 of Config251 picks which user phone box must hold more than an
                    // empty string or a lone "+" or "#". Value 0 maps to textBox415 and 1 to
                    // textBox414, continuing down to 4 for textBox411. Any other value skips this
                    // check.
                    if (*(Byte*)((byte*)Config251 + 995) == 0)
                    {
                        if (textBox415.Text == "" || textBox415.Text == "+" || textBox415.Text == "#")
                        {
                            tabControl17.SelectedTab = tabPage76;
                            MessageBox.Show("It is necessary to provide phone number for User1.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                    if (*(Byte*)((byte*)Config251 + 995) == 1)
                    {
                        if (textBox414.Text == "" || textBox414.Text == "+" || textBox414.Text == "#")
                        {
                            tabControl17.SelectedTab = tabPage76;
                            MessageBox.Show("It is necessary to provide phone number for User2.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                    if (*(Byte*)((byte*)Config251 + 995) == 2)
                    {
                        if (textBox413.Text == "" || textBox413.Text == "+" || textBox413.Text == "#")
                        {
                            tabControl17.SelectedTab = tabPage76;
                            MessageBox.Show("It is necessary to provide phone number for User3.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                    if (*(Byte*)((byte*)Config251 + 995) == 3)
                    {
                        if (textBox412.Text == "" || textBox412.Text == "+" || textBox412.Text == "#")
                        {
                            tabControl17.SelectedTab = tabPage76;
                            MessageBox.Show("It is necessary to provide phone number for User4.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                    if (*(Byte*)((byte*)Config251 + 995) == 4)
                    {
                        if (textBox411.Text == "" || textBox411.Text == "+" || textBox411.Text == "#")
                        {
                            tabControl17.SelectedTab = tabPage76;
                            MessageBox.Show("It is necessary to provide phone number for User5.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                    
                    // Each of the five counter checkboxes, when ticked, requires its paired text
                    // box to parse to at least 1. The pairs run from checkBox344/textBox416
                    // through checkBox428/textBox432, and a failure opens tabPage77 plus that
                    // counter's page in tabControl16.
                    IntPtr ptr4 = Marshal.StringToHGlobalAnsi(textBox416.Text);
                    szAttr0 = (sbyte *)ptr4.ToPointer();
                    int stringInt4 = Module1.atoi(szAttr0);

                    if (checkBox344.Checked && stringInt4 < 1)
                    {
                        tabControl17.SelectedTab = tabPage77;
                        tabControl16.SelectedTab = tabPage72;
                        MessageBox.Show(provideCounter_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    IntPtr ptr5 = Marshal.StringToHGlobalAnsi(textBox420.Text);
                    szAttr0 = (sbyte *)ptr5.ToPointer();
                    int stringInt5 = Module1.atoi(szAttr0);
                    if (checkBox365.Checked && stringInt5 < 1)
                    {
                        tabControl17.SelectedTab = tabPage77;
                        tabControl16.SelectedTab = tabPage73;
                        MessageBox.Show(provideCounter_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    IntPtr ptr6 = Marshal.StringToHGlobalAnsi(textBox424.Text);
                    szAttr0 = (sbyte *)ptr6.ToPointer();
                    int stringInt6 = Module1.atoi(szAttr0);
                    if (checkBox386.Checked && stringInt6 < 1)
                    {
                        tabControl17.SelectedTab = tabPage77;
                        tabControl16.SelectedTab = tabPage74;
                        MessageBox.Show(provideCounter_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    IntPtr ptr7 = Marshal.StringToHGlobalAnsi(textBox428.Text);
                    szAttr0 = (sbyte *)ptr7.ToPointer();
                    int stringInt7 = Module1.atoi(szAttr0);
                    if (checkBox407.Checked && stringInt7 < 1)
                    {
                        tabControl17.SelectedTab = tabPage77;
                        tabControl16.SelectedTab = tabPage150;
                        MessageBox.Show(provideCounter_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    IntPtr ptr8 = Marshal.StringToHGlobalAnsi(textBox432.Text);
                    szAttr0 = (sbyte *)ptr8.ToPointer();
                    int stringInt8 = Module1.atoi(szAttr0);
                    if (checkBox428.Checked && stringInt8 < 1)
                    {
                        tabControl17.SelectedTab = tabPage77;
                        tabControl16.SelectedTab = tabPage151;
                        MessageBox.Show(provideCounter_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    
                    
                    // The user named in comboBox170 must have a phone number. Unlike the rule
                    // driven by Config251, only an empty box fails here, so "+" alone passes.
                    if (comboBox170.Text == "User1" && textBox415.Text == "")
                    {
                        tabControl17.SelectedTab = tabPage20;
                        MessageBox.Show("Missing phone number for User1.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    if (comboBox170.Text == "User2" && textBox414.Text == "")
                    {
                        tabControl17.SelectedTab = tabPage20;
                        MessageBox.Show("Missing phone number for User2.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    if (comboBox170.Text == "User3" && textBox413.Text == "")
                    {
                        tabControl17.SelectedTab = tabPage20;
                        MessageBox.Show("Missing phone number for User3.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    if (comboBox170.Text == "User4" && textBox412.Text == "")
                    {
                        tabControl17.SelectedTab = tabPage20;
                        MessageBox.Show("Missing phone number for User4.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    if (comboBox170.Text == "User5" && textBox411.Text == "")
                    {
                        tabControl17.SelectedTab = tabPage20;
                        MessageBox.Show("Missing phone number for User5.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }

                // When byte 4 is 9 and offset 8 holds 3, the parsed textBox128 value is written
                // into Config251 at offset 1028 before it is checked. The config block therefore
                // holds the entry even when the method returns false.
                if (*(Byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 4) == 9 && *(Int32*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) == 3)
                {
                    IntPtr ptr9 = Marshal.StringToHGlobalAnsi(textBox128.Text);
                    sbyte *szAttr0 = (sbyte *)ptr9.ToPointer();
                    *(Int32*)((byte*)Config251 + 1028) = Module1.atoi(szAttr0);

                    // The stored value is read back as unsigned, and only zero is refused.
                    if (*(UInt32*)((byte*)Config251 + 1028) == 0)
                    {
                        tabControl17.SelectedTab = tabPage63;
                        MessageBox.Show("Invalid value: 'Service Hours' can not be less then 1.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                
                // This block runs for byte 4 equal to 9 with offset 8 at 4 or more (compared
                // unsigned), or for byte 4 equal to 12 with any nonzero offset 8. An empty box is
                // reported as corrupted rather than out of range.
                if (*(Byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 4) == 9 && *(UInt32*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 4 ||
                    *(Byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 4) == 12 && *(Int32*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) != 0)
                {
                    if (textBox204.Text != "")
                    {
                        IntPtr ptr9 = Marshal.StringToHGlobalAnsi(textBox204.Text);
                        sbyte *szAttr0 = (sbyte *)ptr9.ToPointer();
                        // textBox204 must parse into 0..15 inclusive, so 15 passes and 16 fails.
                        if (Module1.atoi(szAttr0) < 0 || Module1.atoi(szAttr0) > 15)
                        {
                            tabControl17.SelectedTab = tabPage94;
                            MessageBox.Show(label739.Text + ": " + valueOutOfRange_str, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                    else {
                        tabControl17.SelectedTab = tabPage94;
                        MessageBox.Show(label739.Text + ": " + valueCorrupted_str, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }

                    if (textBox205.Text != "")
                    {
                        IntPtr ptr9 = Marshal.StringToHGlobalAnsi(textBox205.Text);
                        sbyte *szAttr0 = (sbyte *)ptr9.ToPointer();
                        // textBox205 must parse into 0..100 inclusive.
                        if (Module1.atoi(szAttr0) < 0 || Module1.atoi(szAttr0) > 100 )
                        {
                            tabControl17.SelectedTab = tabPage94;
                            MessageBox.Show(label738.Text + ": " + valueOutOfRange_str, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                    else { 
                        tabControl17.SelectedTab = tabPage94;
                        MessageBox.Show(label738.Text + ": " + valueCorrupted_str, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }


                // The same device condition as the first half of the previous block, further gated
                // by checkBox84. textBox136 must then be non-empty and parse to at least 1.
                if (*(Byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 4) == 9 && *(UInt32*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 4 && checkBox84.Checked)
                {
                    if (textBox136.Text != "")
                    {
                        IntPtr ptr9 = Marshal.StringToHGlobalAnsi(textBox136.Text);
                        sbyte *szAttr0 = (sbyte *)ptr9.ToPointer();
                        if (Module1.atoi(szAttr0) < 1)
                        {
                            tabControl17.SelectedTab = tabPage68;
                            MessageBox.Show(label542.Text + ": " + valueOutOfRange_str, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                    else
                    {
                        tabControl17.SelectedTab = tabPage68;
                        MessageBox.Show(label542.Text + ": " + valueCorrupted_str, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }
                // Reached only when no applicable rule returned false.
                return true;
            }
        }
        /// <summary>
        /// Check E251 counter status
        /// </summary>
        /// <param name="combo"></param>
        public void UpdateCounterCheckFor251(ComboBox combo)
        {
            // Ticks the counter checkbox matching the combo's selection and never clears one;
            // indices outside 0..4 do nothing.
            unsafe
            {
                IntPtr ptr3 = Marshal.StringToHGlobalAnsi(combo.Text);
                sbyte *szAttr0 = (sbyte *)ptr3.ToPointer();
                // The first character of the combo text is skipped before parsing, and one is
                // subtracted. If the rest parses to 3, idx is 2 and checkBox386 is the one ticked.
                int idx = Module1.atoi(szAttr0 + 1) - 1;
                switch (idx) { case 0: checkBox344.Checked = true; break; case 1: checkBox365.Checked = true; break; case 2: checkBox386.Checked = true; break; case 3: checkBox407.Checked = true; break; case 4: checkBox428.Checked = true; break; }
            }
        }
        /// <summary>
        /// Check E251 counter according to counter status
        /// </summary>
        /// <param name="combo"></param>
        public int CheckCounterStatusFor251(ComboBox combo)
        {
            // Derives the index exactly as UpdateCounterCheckFor251 does. It returns 1 only when
            // that counter's checkbox is ticked; a cleared box or an index outside 0..4 gives 0.
            unsafe
            {
                IntPtr ptr3 = Marshal.StringToHGlobalAnsi(combo.Text);
                sbyte *szAttr0 = (sbyte *)ptr3.ToPointer();
                int idx = Module1.atoi(szAttr0 + 1) - 1;
                switch (idx)
                {
                    case 0: if (checkBox344.Checked == true) { return 1; } break;
                    case 1: if (checkBox365.Checked == true) { return 1; } break;
                    case 2: if (checkBox386.Checked == true) { return 1; } break;
                    case 3: if (checkBox407.Checked == true) { return 1; } break;
                    case 4: if (checkBox428.Checked == true) { return 1; } break;
                }
                return 0;
            }
        }
        /// <summary>
        /// Redraw for row: Entry/Exit delay 1
        /// </summary>
        public void RedrawEkbNo1ZItems()
        {
            // Row li of dataGridView14 is matched by position to row li of dataTable10, so both
            // must keep the same order. Rows whose column 3 equals delay_check get the default
            // colour in cell 7, and the others are greyed. The cell is left editable in both
            // branches, so only the colour marks the state.
            int li;
            Exception exc = null;
            if (!dataGridView14.Created) { return; }	// Prevents DataGridException on some of Windows OS

            try
            {
                // Any exception, for example when the grid has more rows than dataTable10, ends
                // the loop. Later rows keep their old colours and the error goes to ErrorToFile.
                for (li = 0; li < dataGridView14.RowCount; li++)
                {
                    if (dataTable10.Rows[li][3].Equals(delay_check))
                    {
                        dataGridView14.Rows[li].Cells[7].Style.BackColor = dataGridView14.Rows[li].Cells[7].Style.BackColor = Color.Empty;
                        dataGridView14.Rows[li].Cells[7].ReadOnly = false;
                    }
                    else
                    {
                        dataGridView14.Rows[li].Cells[7].Style.BackColor = dataGridView14.Rows[li].Cells[7].Style.BackColor = Color.LightGray;
                        dataGridView14.Rows[li].Cells[7].ReadOnly = false;
                    }
                }
            }
            catch (Exception exc1) { exc = exc1; ErrorToFile(exc.Message + ": " + exc.StackTrace); }
        }
        /// <summary>
        /// Redraw for row: Entry/Exit delay 2
        /// </summary>
        public void RedrawEkbNo2ZItems()
        {
            // Same rule as RedrawEkbNo1ZItems, applied to dataGridView15 against dataTable11.
            int li;
            Exception exc = null;
            if (!dataGridView15.Created) { return; }	// Prevents DataGridException on some of Windows OS

            try
            {
                for (li = 0; li < dataGridView15.RowCount; li++)
                {
                    if (dataTable11.Rows[li][3].Equals(delay_check))
                    {
                        dataGridView15.Rows[li].Cells[7].Style.BackColor = dataGridView15.Rows[li].Cells[7].Style.BackColor = Color.Empty;
                        dataGridView15.Rows[li].Cells[7].ReadOnly = false;
                    }
                    else
                    {
                        dataGridView15.Rows[li].Cells[7].Style.BackColor = dataGridView15.Rows[li].Cells[7].Style.BackColor = Color.LightGray;
                        dataGridView15.Rows[li].Cells[7].ReadOnly = false;
                    }
                }
            }
            catch (Exception exc1) { exc = exc1; ErrorToFile(exc.Message + ": " + exc.StackTrace); }
        }
        /// <summary>
        /// Redraw for row: Entry/Exit delay 3
        /// </summary>
        public void RedrawEkbNo3ZItems()
        {
            // Same rule as RedrawEkbNo1ZItems, applied to dataGridView16 against dataTable12.
            int li;
            Exception exc = null;
            if (!dataGridView16.Created) { return; }	// Prevents DataGridException on some of Windows OS

            try
            {
                for (li = 0; li < dataGridView16.RowCount; li++)
                {
                    if (dataTable12.Rows[li][3].Equals(delay_check))
                    {
                        dataGridView16.Rows[li].Cells[7].Style.BackColor = dataGridView16.Rows[li].Cells[7].Style.BackColor = Color.Empty;
                        dataGridView16.Rows[li].Cells[7].ReadOnly = false;
                    }
                    else
                    {
                        dataGridView16.Rows[li].Cells[7].Style.BackColor = dataGridView16.Rows[li].Cells[7].Style.BackColor = Color.LightGray;
                        dataGridView16.Rows[li].Cells[7].ReadOnly = false;
                    }
                }
            }
            catch (Exception exc1) { exc = exc1; ErrorToFile(exc.Message + ": " + exc.StackTrace); }
        }
        /// <summary>
        /// Redraw for row: Entry/Exit delay 4
        /// </summary>
        public void RedrawEkbNo4ZItems()
        {
            // Same rule as RedrawEkbNo1ZItems, applied to dataGridView17 against dataTable13.
            int li;
            Exception exc = null;
            if (!dataGridView17.Created) { return; }	// Prevents DataGridException on some of Windows OS

            try
            {
                for (li = 0; li < dataGridView17.RowCount; li++)
                {
                    if (dataTable13.Rows[li][3].Equals(delay_check))
                    {
                        dataGridView17.Rows[li].Cells[7].Style.BackColor = dataGridView17.Rows[li].Cells[7].Style.BackColor = Color.Empty;
                        dataGridView17.Rows[li].Cells[7].ReadOnly = false;
                    }
                    else
                    {
                        dataGridView17.Rows[li].Cells[7].Style.BackColor = dataGridView17.Rows[li].Cells[7].Style.BackColor = Color.LightGray;
                        dataGridView17.Rows[li].Cells[7].ReadOnly = false;
                    }
                }
            }
            catch (Exception exc1) { exc = exc1; ErrorToFile(exc.Message + ": " + exc.StackTrace); }
        }
        /// <summary>
        /// Redraw for row: PGM-Module1
        /// </summary>
        public void RedrawEpgmNo1ZItems()
        {
            // Cell 8 of each row is made editable only when column 3 of the same-position
            // dataTable14 row equals delay_check; no colours change here.
            int li;
            Exception exc = null;
            if (!dataGridView19.Created) { return; }	// Prevents DataGridException on some of Windows OS

            try
            {
                for (li = 0; li < dataGridView19.RowCount; li++)
                {
                    if (dataTable14.Rows[li][3].Equals(delay_check))
                    { dataGridView19.Rows[li].Cells[8].ReadOnly = false; }
                    else { dataGridView19.Rows[li].Cells[8].ReadOnly = true; }
                }
            }
            catch (Exception exc1) { exc = exc1; ErrorToFile(exc.Message + ": " + exc.StackTrace); }
        }
        /// <summary>
        /// Redraw for row: PGM-Module2
        /// </summary>
        public void RedrawEpgmNo2ZItems()
        {
            // Same rule as RedrawEpgmNo1ZItems, applied to dataGridView40 against dataTable33.
            int li;
            Exception exc = null;
            if (!dataGridView40.Created) { return; }	// Prevents DataGridException on some of Windows OS

            try
            {
                for (li = 0; li < dataGridView40.RowCount; li++)
                {
                    if (dataTable33.Rows[li][3].Equals(delay_check))
                    { dataGridView40.Rows[li].Cells[8].ReadOnly = false; }
                    else { dataGridView40.Rows[li].Cells[8].ReadOnly = true; }
                }
            }
            catch (Exception exc1) { exc = exc1; ErrorToFile(exc.Message + ": " + exc.StackTrace); }
        }
        /// <summary>
        /// Redraw for user codes items
        /// </summary>
        public void RedrawUserCodesItems()
        {
            // Only row 0 is repainted, and only while the grid is visible and has rows. Whether
            // groupBox19's caption contains label337's text decides between PeachPuff and White
            // for every column of that row.
            int li;
            Exception exc = null;
            if (!dataGridView34.Created) { return; }

            try
            {
                if (dataGridView34.Visible == true && dataGridView34.RowCount != 0)
                {
                    if (groupBox19.Text.Contains(label337.Text))
                    {	// 'Duress code' is emphasized
                        // Checking cell 0 first skips repainting when the row already has the
                        // wanted colour, which relies on all cells of row 0 being painted
                        // together.
                        if (dataGridView34.Rows[0].Cells[0].Style.BackColor != Color.PeachPuff)
                        {
                            for (li = 0; li < dataGridView34.ColumnCount; li++) { dataGridView34.Rows[0].Cells[li].Style.BackColor = Color.PeachPuff; }
                        }
                    }
                    else
                    {	// This will clear 'Duress code' emphasizing color
                        if (dataGridView34.Rows[0].Cells[0].Style.BackColor != Color.White)
                        {
                            for (li = 0; li < dataGridView34.ColumnCount; li++) { dataGridView34.Rows[0].Cells[li].Style.BackColor = Color.White; }
                        }
                    }
                }
            }
            catch (Exception exc1) { exc = exc1; ErrorToFile(exc.Message + ": " + exc.StackTrace); }
        }
        /// <summary>
        /// Redraw for CID table 25x items
        /// </summary>
        public void RedrawCIDTable25xItems()
        {
            // Paints column 1 of every row LightYellow while CodeT42, PreCodeT42 and the grid are
            // all visible. Nothing here restores the colour when they are hidden.
            int li;
            Exception exc = null;
            if (!dataGridView52.Created) { return; }

            try
            {
                if (CodeT42.Visible == true && PreCodeT42.Visible == true)
                {
                    if (dataGridView52.Visible == true && dataGridView52.RowCount != 0)
                    {
                        for (li = 0; li < dataGridView52.RowCount; li++)
                        {
                            dataGridView52.Rows[li].Cells[1].Style.BackColor = Color.LightYellow;
                        }
                    }
                }
            }
            catch (Exception exc1) { exc = exc1; ErrorToFile(exc.Message + ": " + exc.StackTrace); }
        }
        /// <summary>
        /// Redraw for user table 364 items
        /// </summary>
        public void RedrawUserTable364Items()
        {
            // While CallIfAlarmT32 and the grid are visible and the grid has rows, column 7 of
            // every row follows checkBox263: Linen when ticked and the default colour when not.
            int li;

            Exception exc = null;
            if (!dataGridView39.Created) { return; }

            try
            {
                if (CallIfAlarmT32.Visible == true)
                {	// 'Enable call If Alarm'
                    if (dataGridView39.Visible == true && dataGridView39.RowCount != 0)
                    {
                        if (checkBox263.Checked == true)
                        {
                            for (li = 0; li < dataGridView39.RowCount; li++)
                            {
                                dataGridView39.Rows[li].Cells[7].Style.BackColor = Color.Linen;
                            }
                        }
                        else
                        {
                            for (li = 0; li < dataGridView39.RowCount; li++)
                            {
                                dataGridView39.Rows[li].Cells[7].Style.BackColor = Color.Empty;
                            }
                        }
                    }
                }
            }
            catch (Exception exc1) { exc = exc1; ErrorToFile(exc.Message + ": " + exc.StackTrace); }
        }

        /// <summary>
        /// Builds a fresh map on each call from fixed English phrases to the current localized
        /// strings, some of them lowercased. Dictionary.Add throws on a repeated key, so every
        /// phrase must stay unique; "connected", "not connected" and "disconnected" are separate
        /// keys.
        /// </summary>
        public Dictionary<string, string> RenewDeviceInfoWindowWords()
        {
            Dictionary<string, string> dictionary = null;
            dictionary = new Dictionary<string, string>();

            dictionary.Add("Key-pad", keyboard_str);
            dictionary.Add("not connected", notConnected_str.ToLower());
            dictionary.Add("connected", Connected_str.ToLower());
            dictionary.Add("disconnected", ToolStrings[124].ToLower());
            dictionary.Add("pending", ToolStrings[125].ToLower());
            dictionary.Add("ON", on_Dev_str);
            dictionary.Add("OFF", off_Dev_str);
            dictionary.Add("EKB2", EKB2_str);
            dictionary.Add("EKB3", EKB3_str);

            dictionary.Add("Device Information", ToolStrings[234]);
            dictionary.Add("Admin Panel", ToolStrings[235]);
            dictionary.Add("Active Zones:", activeZones_str);
            dictionary.Add("Active Outputs:", activeOutputs_str);
            dictionary.Add("Wireless Mode:", wirelessMode_str);
            dictionary.Add("ATZ Mode:", atzMode_str);
            dictionary.Add("View...", view_str);
            dictionary.Add("Peripheral devices / modules", peripheralDevices_str);
            dictionary.Add("devices / modules", deviceModule_str);
            dictionary.Add("version:", version_str);
            dictionary.Add("Wireless module", WirelessModule_str);
            dictionary.Add("EPGM1 module", epgm1module_str);

            return dictionary;
        }

        /// <summary>
        /// Refreshes the device information window stored under key 4 of controlsList, if it exists
        /// and isn't disposed. It uses the record for connectionId rather than SelectedDevicePage.
        /// Any exception, including a failed cast, is logged and swallowed.
        /// </summary>
        public void RenewDeviceInfoWindow(int connectionId)
        {
            unsafe
            {
                DeviceInfoWindow deviceInfoWindow = null;

                Exception exc = null;

                try
                {
                    if (controlsList.ContainsKey(4))
                    {
                        deviceInfoWindow = (DeviceInfoWindow)controlsList[4];
                        if (deviceInfoWindow != null && !deviceInfoWindow.IsDisposed)
                        {
                            // The device id comes from byte 5 of the record, except when the Int32
                            // at offset 0 is 1, where byte 4 is used instead. That Int32 is also
                            // passed on to RenewInfo.
                            int deviceId = *(Byte*)((byte*)buf99 + 163956 + connectionId * 29484 + 5);
                            if (*(Int32*)((byte*)buf99 + 163956 + connectionId * 29484) == 1)
                            {
                                deviceId = *(Byte*)((byte*)buf99 + 163956 + connectionId * 29484 + 4);
                            }

                            deviceInfoWindow.RenewInfo(deviceId, connectionId, *(Int32*)((byte*)buf99 + 163956 + connectionId * 29484));
                        }
                    }
                }

                catch (Exception exc1) { exc = exc1; ErrorToFile(exc.Message + ": " + exc.StackTrace); }
            }
        }


        /// <summary>
        /// Shows necessary RF-wireless receiver window according to product used
        /// </summary>
        public void ShowRFwindow()
        {
            // Byte 5 of the selected record chooses the tab. Values 7 or 14 show tabPage45 in
            // tabControl9, values 6, 19 or 16 show tabPage35 in tabControl8, and any other value
            // changes nothing.
            unsafe
            {
                // S300
                if ((*(Byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 5) == 7) || (*(Byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 5) == 14))
                {
                    tabControl9.SelectedTab = tabPage45;
                }
                else if ((*(Byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 5) == 6) || (*(Byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 5) == 19) || (*(Byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 5) == 16))
                {
                    tabControl8.SelectedTab = tabPage35;
                }
            }
        }

        /// <summary>
        /// Shows 'Zones On-Board' tab according to the connected device
        /// </summary>
        public void ShowZonesOnBoardwindow()
        {
            // Byte 5 values 7, 14 and 2 select tabPage41 in tabControl9 and tabPage106 in
            // tabControl23; other values leave both tab controls as they are.
            unsafe
            {
                // S300, S300T, 251
                if ((*(Byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 5) == 7) || 
                    (*(Byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 5) == 14) ||
                    (*(Byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 5) == 2))
                {
                    tabControl9.SelectedTab = tabPage41;
                    tabControl23.SelectedTab = tabPage106;
                }
            }
        }

        /// <summary>
        /// ATZ check for devices
        /// </summary>
        public int CheckAtzMode()
        {
            // Returns 1 when the checkbox used for the device's family is ticked: checkBox265 for
            // byte 5 values 7 and 14, and checkBox13 for value 2. Any other device, or an unticked
            // box, gives 0.
            unsafe
            {
                if ((*(Byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 5) == 7) || (*(Byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 5) == 14))
                {
                    if (checkBox265.Checked == true)
                    { return 1; }
                    else
                    { return 0; }
                }
                // 251
                else if (*(Byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 5) == 2)
                {
                    if (checkBox13.Checked == true)
                    { return 1; }
                    else
                    { return 0; }
                }
                else
                { return 0; }
            }
        }
        /// <summary>
        /// Reads HeaderDevName from the IndicationManagement control stored under key 2 of
        /// controlsList. An empty string means no control is registered under that key.
        /// </summary>
        public string getDeviceString()
        {
            IndicationManagement indicationManagement = null;

            if (controlsList.ContainsKey(2))
            {
                indicationManagement = (IndicationManagement)controlsList[2];
                return indicationManagement.HeaderDevName;
            }
            else
            {

                return "";
            }
        }

        /// <summary>
        /// Same lookup as getDeviceString, but returns HeaderDevFw.
        /// </summary>
        public string getDeviceVersiontring()
        {
            IndicationManagement indicationManagement = null;

            if (controlsList.ContainsKey(2))
            {
                indicationManagement = (IndicationManagement)controlsList[2];
                return indicationManagement.HeaderDevFw;
            }
            else
            {

                return "";
            }
        }
    }
}
