/*
 * Handles edits in the main form's zone tables. Each CellValueChanged handler watches the mode
 * column and the on/off column of one grid. It fills dependent cells from the 64-byte per-zone
 * records at Config264 or Config364 (chosen by g_eTip), or blanks them to "--", and it grays or
 * locks rows. button126_Click clears every zone in the active zone table after a confirmation,
 * resets the group fields in those same records and feeds the freed group numbers into a combo
 * box. CellClick handlers commit and reopen edits so the value handlers run at once, combo
 * handlers swap picture boxes, and two buttons add or delete virtual zones by module type.
 */
namespace NordaVex
{
    using System;
    using System.Net.Sockets;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.Diagnostics;
    using System.Drawing;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.CompilerServices;
    
    public partial class Form1 : Form
    {
        /// <summary>
        /// Keeps the dependent cells of dataGridView17 (bound to dataTable13) in step with the
        /// zone's mode and its last-column flag. A change in column 3 picks which of cells 7 and 16
        /// are editable and seeds them from the device record. A change in the last column grays or
        /// restores the whole row. Any change outside the last column, column 3 included, ends in
        /// ValueChanged.
        /// </summary>
        private unsafe void dataGridView17_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            int z1;
            int x;
            int w;
            try
            {
                // Row index -1 is the header row, so events from it are ignored, as are events
                // from an empty grid.
                if (dataGridView17.RowCount != 0 && e.RowIndex >= 0)
                {
                    // Column 3 holds the zone's mode; the cells below depend on which mode is
                    // chosen.
                    if (e.ColumnIndex == 3)
                    {
                        w = 0;
                        // Column 0 holds a label such as "Z5": Substring(1) gives "5", so w is 5
                        // and the record used is at byte offset (5 - 1) * 64 = 256 from the config
                        // base. An empty label makes Substring throw, which ends in the catch
                        // below. A label that does not parse skips the whole column-3 block.
                        if (int.TryParse(dataTable13.Rows[e.RowIndex][0].ToString().Substring(1), out w))
                        {
                            // Only the delay mode uses cell 7; any other mode blanks it to "--"
                            // and locks it in the else branch.
                            if (dataTable13.Rows[e.RowIndex][3].Equals(delay_check))
                            {
                                // The cell is filled only when it shows "--", so a delay value the
                                // user already typed is not overwritten by the stored one.
                                if (dataGridView17.Rows[e.RowIndex].Cells[7].Value == "--")
                                {
                                    // g_eTip picks the record layout: 7 reads field c00 of the 264
                                    // layout and 14 reads e21 of the 364 layout. With any other
                                    // value the cell keeps its text but still becomes editable.
                                    if (g_eTip == 7)
                                    {
                                        dataGridView17.Rows[e.RowIndex].Cells[7].Value = (uint)((ConfigStructureMAIN_264*)((byte*)Config264 + (w - 1) * 64))->c00;
                                    }
                                    else if (g_eTip == 14)
                                    {
                                        dataGridView17.Rows[e.RowIndex].Cells[7].Value = (uint)((ConfigStructureMAIN_364*)((byte*)Config364 + (w - 1) * 64))->e21;
                                    }
                                    dataGridView17.Rows[e.RowIndex].Cells[7].ReadOnly = false;
                                }
                            }
                            else
                            {
                                dataGridView17.Rows[e.RowIndex].Cells[7].Value = "--";
                                dataGridView17.Rows[e.RowIndex].Cells[7].ReadOnly = true;
                            }
                            // Cell 16 is used by four modes (follow, instant, delay and the mode
                            // named by ToolStrings[294]); every other mode blanks and locks it.
                            if (dataTable13.Rows[e.RowIndex][3].Equals(follow_check) || dataTable13.Rows[e.RowIndex][3].Equals(instant_check) || dataTable13.Rows[e.RowIndex][3].Equals(delay_check) || dataTable13.Rows[e.RowIndex][3].Equals(ToolStrings[294]))
                            {
                                // As with cell 7, the stored value is loaded only into a cell
                                // still showing "--", and it is written as text here.
                                if (dataGridView17.Rows[e.RowIndex].Cells[16].Value == "--")
                                {
                                    if (g_eTip == 7)
                                    {
                                        uint uintA = (uint)((ConfigStructureMAIN_264*)((byte*)Config264 + (w - 1) * 64))->c15;
                                        dataGridView17.Rows[e.RowIndex].Cells[16].Value = uintA.ToString();
                                    }
                                    else if (g_eTip == 14)
                                    {
                                        byte byteA = ((ConfigStructureMAIN_364*)((byte*)Config364 + (w - 1) * 64))->e25;
                                        dataGridView17.Rows[e.RowIndex].Cells[16].Value = byteA.ToString();
                                    }
                                    dataGridView17.Rows[e.RowIndex].Cells[16].ReadOnly = false;
                                }
                            }
                            else
                            {
                                dataGridView17.Rows[e.RowIndex].Cells[16].Value = "--";
                                dataGridView17.Rows[e.RowIndex].Cells[16].ReadOnly = true;
                            }
                        }
                    }
                    // The last column is the row's on/off switch. The loops stop one short of it
                    // so the switch itself stays clickable when the row is locked.
                    if (e.ColumnIndex == dataGridView17.ColumnCount - 1)
                    {
                        // The flag is read from column 7 of the bound table, not from the grid's
                        // last cell.
                        if (dataTable13.Rows[e.RowIndex][7].Equals(true))
                        {
                            z1 = 0;
                            while (z1 < dataGridView17.ColumnCount - 1)
                            {
                                dataGridView17.Rows[e.RowIndex].Cells[z1].Style.BackColor = System.Drawing.Color.LightGray;
                                dataGridView17.Rows[e.RowIndex].Cells[z1].ReadOnly = true;
                                z1 = z1 + 1;
                            }
                        }
                        else
                        {
                            // Unlocking clears the gray back color on every cell except the
                            // switch.
                            x = 0;
                            while (x < dataGridView17.ColumnCount - 1)
                            {
                                dataGridView17.Rows[e.RowIndex].Cells[x].Style.BackColor = System.Drawing.Color.Empty;
                                dataGridView17.Rows[e.RowIndex].Cells[x].ReadOnly = false;
                                // Cell 7 stays gray and read-only when it shows "--", so a row
                                // outside delay mode does not expose an unused delay cell after it
                                // is re-enabled.
                                if (x == 7 && dataGridView17.Rows[e.RowIndex].Cells[x].Value == "--")
                                {
                                    dataGridView17.Rows[e.RowIndex].Cells[x].Style.BackColor = System.Drawing.Color.LightGray;
                                    dataGridView17.Rows[e.RowIndex].Cells[x].ReadOnly = true;
                                }
                                x = x + 1;
                            }
                        }
                    }
                    else
                    {
                        // Reached for every column except the last one, so toggling the switch
                        // alone does not call ValueChanged.
                        ValueChanged();
                    }
                }
            }
            catch (System.Exception e5)
            {
                // Errors are logged with message and stack trace instead of being shown, so a
                // failing edit leaves the grid as it was at the point of failure.
                ErrorToFile(e5.Message + ": " + e5.StackTrace);
            }
        }
        
        /// <summary>
        /// After an OK on the confirmation box, this removes every zone from the zone table that is
        /// currently in use. For each zone it clears the group assignment in the device record and
        /// offers the zone's former group back in the error combo box. At the end it empties the
        /// table and resets the group combo box to "N/A".
        /// </summary>
        private unsafe void button126_Click(object sender, EventArgs e)
        {
            int x1A;
            
            ComboBox grouppA = null;
            
            System.Data.DataTable datatableA = null;
            
            ComboBox erroA = null;
            
            int q;
            uint z1;
            
            Button add_group_buttA;
            
            GroupBox groupbox_pgmA;
            
            DataGridView datagrid_zoneA = null;
            
            datatableA = null;
            
            groupbox_pgmA = null;
            add_group_buttA = null;
            // z1 is overwritten for every row before it is read, so this starting value only
            // matters when the table has no rows.
            z1 = 255;
            // Only the 364 layout (g_eTip 14) with eTNS32u1 at least 3 has the second zone tab. In
            // that case the selected tab decides which grid, table and controls are used. Every
            // other case falls back to dataGridView19 and its controls.
            if (g_eTip == 14 && (uint)g_ePages[SelectedDevicePage].eTNS32u1 >= 3)
            {
                if (tabControl6.SelectedTab == tabPage25)
                {
                    grouppA = comboBox57;
                    erroA = comboBox56;
                    datagrid_zoneA = dataGridView40;
                    datatableA = dataTable33;
                    groupbox_pgmA = groupBox29;
                    add_group_buttA = button21;
                }
                else
                {
                    grouppA = comboBox100;
                    erroA = comboBox101;
                    datagrid_zoneA = dataGridView19;
                    datatableA = dataTable14;
                    groupbox_pgmA = groupBox155;
                    add_group_buttA = button127;
                }
            }
            else
            {
                grouppA = comboBox100;
                erroA = comboBox101;
                datagrid_zoneA = dataGridView19;
                datatableA = dataTable14;
                groupbox_pgmA = groupBox155;
                add_group_buttA = button127;
            }
            // Cancel leaves all records and the table untouched.
            if (MessageBox.Show(info_all_zones_disable, "Attention", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                q = 0;
                // The row count comes from the grid, but the labels are read from the bound table,
                // so both must hold the same rows.
                while (q < datagrid_zoneA.RowCount)
                {
                    sbyte* stru_zoneA;
                    // The label is copied into unmanaged ANSI memory so atoi can parse it past its
                    // first character. For "Z12", atoi gets "12" and x1A is 12. The buffer is
                    // freed straight after parsing, before x1A is used.
                    System.IntPtr ptrA = Marshal.StringToHGlobalAnsi(System.Convert.ToString(datatableA.Rows[q][0]));
                    stru_zoneA = (sbyte*)ptrA.ToPointer();
                    x1A = Module1.atoi(stru_zoneA + 1);
                    Marshal.FreeHGlobal(ptrA);
                    // x1A indexes ZoneList264 directly, so a zone number outside that array throws
                    // here. Unlike the grid handlers, this method has no catch.
                    ZoneList264[x1A] = "";
                    // Tells the available-zone list about "Zn" with code 2; its effect depends on
                    // UpdateAvZoneList.
                    UpdateAvZoneList(2, String.Format("Z{0}", x1A));
                    if (g_eTip == 14)
                    {
                        // The old group byte is read as unsigned and shifted by one, so a stored 0
                        // becomes group "Z1". It is read before the field is overwritten with -1,
                        // which is 255 as a byte, the same "none" value the 264 branch writes.
                        z1 = (uint)((byte)((ConfigStructureMAIN_364*)((byte*)Config364 + (x1A - 1) * 64))->e18 + 1);
                        ((ConfigStructureMAIN_364*)((byte*)Config364 + (x1A - 1) * 64))->e18 = -1;
                        ((ConfigStructureMAIN_364*)((byte*)Config364 + (x1A - 1) * 64))->e19 = unchecked((sbyte)255);
                        ((ConfigStructureMAIN_364*)((byte*)Config364 + (x1A - 1) * 64))->e20 = unchecked((sbyte)255);
                        // Firmware versions below 11 clear e2 fully. From 11 on, only bit 0 is
                        // cleared and the other bits are kept; for example, 0x05 becomes 0x04.
                        if ((uint)g_ePages[SelectedDevicePage].eTNS32u1 < 11)
                        {
                            ((ConfigStructureMAIN_364*)((byte*)Config364 + (x1A - 1) * 64))->e2 = 0;
                        }
                        else
                        {
                            ((ConfigStructureMAIN_364*)((byte*)Config364 + (x1A - 1) * 64))->e2 = (sbyte)(((ConfigStructureMAIN_364*)((byte*)Config364 + (x1A - 1) * 64))->e2 & (byte)254);
                        }
                    }
                    else
                    {
                        // Any g_eTip other than 14 uses the 264 layout here, with c14 to c16 set
                        // to 255 and c2 to 0.
                        z1 = (uint)((byte)((ConfigStructureMAIN_264*)((byte*)Config264 + (x1A - 1) * 64))->c14 + 1);
                        ((ConfigStructureMAIN_264*)((byte*)Config264 + (x1A - 1) * 64))->c14 = 255;
                        ((ConfigStructureMAIN_264*)((byte*)Config264 + (x1A - 1) * 64))->c15 = 255;
                        ((ConfigStructureMAIN_264*)((byte*)Config264 + (x1A - 1) * 64))->c16 = 255;
                        ((ConfigStructureMAIN_264*)((byte*)Config264 + (x1A - 1) * 64))->c2 = 0;
                    }
                    // A stored byte of 255 gives 256 here, and that zone adds nothing to the combo
                    // box.
                    if (z1 != 256)
                    {
                        // The program group box and add-group button are turned on once at least
                        // one group has been freed. The error combo shows "N/A" until the user
                        // picks a group.
                        groupbox_pgmA.Visible = true;
                        // A group used by several zones is added once per zone, so the combo box
                        // can list the same group more than once.
                        erroA.Items.Add("Z" + z1);
                        erroA.Text = "N/A";
                        add_group_buttA.Enabled = true;
                    }
                    q = q + 1;
                }
                // The table is cleared only after the loop, because the loop reads the labels from
                // its rows.
                datatableA.Rows.Clear();
                grouppA.Items.Clear();
                grouppA.Items.Add("N/A");
                grouppA.Text = "N/A";
                ValueChanged();
            }
        }
        
        /// <summary>
        /// Keeps the delay cell (8) and the mode-dependent cell (17) of dataGridView19 in step with
        /// the mode in column 3 of dataTable14. It grays the row when column 2 is unchecked on
        /// newer 364 devices. Unlike dataGridView17, every change here ends in ValueChanged.
        /// </summary>
        private unsafe void dataGridView19_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            int z1A;
            int x;
            try
            {
                if (dataGridView19.RowCount != 0 && e.RowIndex >= 0)
                {
                    if (e.ColumnIndex == 3)
                    {
                        x = 0;
                        // The label in column 0, for example "Z3", gives zone 3, whose record
                        // starts at byte offset 128. A label that does not parse skips the
                        // column-3 block.
                        if (int.TryParse(dataTable14.Rows[e.RowIndex][0].ToString().Substring(1), out x))
                        {
                            if (dataTable14.Rows[e.RowIndex][3].Equals(delay_check))
                            {
                                if (dataGridView19.Rows[e.RowIndex].Cells[8].Value == "--")
                                {
                                    // The delay read from the record is stored as a boxed uint,
                                    // while cell 17 below is stored as text.
                                    if (g_eTip == 7)
                                    {
                                        dataGridView19.Rows[e.RowIndex].Cells[8].Value = (uint)((ConfigStructureMAIN_264*)((byte*)Config264 + (x - 1) * 64))->c00;
                                    }
                                    else if (g_eTip == 14)
                                    {
                                        dataGridView19.Rows[e.RowIndex].Cells[8].Value = (uint)((ConfigStructureMAIN_364*)((byte*)Config364 + (x - 1) * 64))->e21;
                                    }
                                    dataGridView19.Rows[e.RowIndex].Cells[8].ReadOnly = false;
                                }
                            }
                            else
                            {
                                dataGridView19.Rows[e.RowIndex].Cells[8].Value = "--";
                                dataGridView19.Rows[e.RowIndex].Cells[8].ReadOnly = true;
                            }
                            // The same four modes as in the other zone grids make cell 17
                            // editable; all other modes blank and lock it.
                            if (dataTable14.Rows[e.RowIndex][3].Equals(follow_check) || dataTable14.Rows[e.RowIndex][3].Equals(instant_check) || dataTable14.Rows[e.RowIndex][3].Equals(delay_check) || dataTable14.Rows[e.RowIndex][3].Equals(ToolStrings[294]))
                            {
                                if (dataGridView19.Rows[e.RowIndex].Cells[17].Value == "--")
                                {
                                    if (g_eTip == 7)
                                    {
                                        uint uintA = (uint)((ConfigStructureMAIN_264*)((byte*)Config264 + (x - 1) * 64))->c15;
                                        dataGridView19.Rows[e.RowIndex].Cells[17].Value = uintA.ToString();
                                    }
                                    else if (g_eTip == 14)
                                    {
                                        byte byteA = ((ConfigStructureMAIN_364*)((byte*)Config364 + (x - 1) * 64))->e25;
                                        dataGridView19.Rows[e.RowIndex].Cells[17].Value = byteA.ToString();
                                    }
                                    dataGridView19.Rows[e.RowIndex].Cells[17].ReadOnly = false;
                                }
                            }
                            else
                            {
                                dataGridView19.Rows[e.RowIndex].Cells[17].Value = "--";
                                dataGridView19.Rows[e.RowIndex].Cells[17].ReadOnly = true;
                            }
                        }
                    }
                    // The column-2 check exists only on 364-layout devices with eTNS32u1 at least
                    // 3.
                    if (g_eTip == 14 && (uint)g_ePages[SelectedDevicePage].eTNS32u1 >= 3)
                    {
                        if (e.ColumnIndex == 2)
                        {
                            // Unchecking column 2 grays every cell, the last one included.
                            // Checking it again does not restore the colors here.
                            if (dataTable14.Rows[e.RowIndex][2].Equals(false))
                            {
                                z1A = 0;
                                while (z1A < dataGridView19.ColumnCount)
                                {
                                    dataGridView19.Rows[e.RowIndex].Cells[z1A].Style.BackColor = System.Drawing.Color.LightGray;
                                    z1A = z1A + 1;
                                }
                            }
                        }
                    }
                    ValueChanged();
                }
            }
            catch (System.Exception e6)
            {
                // Only the message is logged, prefixed with the handler's name; no stack trace is
                // written.
                ErrorToFile("dataGridView19_CellValueChanged: " + e6.Message);
            }
        }
        
        /// <summary>
        /// Commits the pending edit so a checkbox or combo value reaches dataTable14 and raises
        /// CellValueChanged at once, not when the cell loses focus. It then reopens the clicked
        /// cell for editing with its content selected.
        /// </summary>
        private void dataGridView19_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                dataGridView19.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dataGridView19.BeginEdit(true);
            }
            catch (System.Exception e7)
            {
                ErrorToFile(e7.Message + ": " + e7.StackTrace);
            }
        }
        
        /// <summary>
        /// Does the same work as the dataGridView19 handler, but for the second zone tab
        /// (dataGridView40 and dataTable33). The one difference is that the delay value in cell 8
        /// is written as text.
        /// </summary>
        private unsafe void dataGridView40_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            int z1A;
            int x;
            try
            {
                if (dataGridView40.RowCount != 0 && e.RowIndex >= 0)
                {
                    if (e.ColumnIndex == 3)
                    {
                        x = 0;
                        // The zone number comes from the label in column 0 after its first
                        // character; for "Z7" the record is at byte offset 384.
                        if (int.TryParse(dataTable33.Rows[e.RowIndex][0].ToString().Substring(1), out x))
                        {
                            // Shared by the delay and cell-17 branches; each branch assigns it
                            // before use.
                            uint uintA;
                            if (dataTable33.Rows[e.RowIndex][3].Equals(delay_check))
                            {
                                if (dataGridView40.Rows[e.RowIndex].Cells[8].Value == "--")
                                {
                                    if (g_eTip == 7)
                                    {
                                         uintA = (uint)((ConfigStructureMAIN_264*)((byte*)Config264 + (x - 1) * 64))->c00;
                                        dataGridView40.Rows[e.RowIndex].Cells[8].Value = uintA.ToString();
                                    }
                                    else if (g_eTip == 14)
                                    {
                                         uintA = (uint)((ConfigStructureMAIN_364*)((byte*)Config364 + (x - 1) * 64))->e21;
                                        dataGridView40.Rows[e.RowIndex].Cells[8].Value = uintA.ToString();
                                    }
                                    dataGridView40.Rows[e.RowIndex].Cells[8].ReadOnly = false;
                                }
                            }
                            else
                            {
                                dataGridView40.Rows[e.RowIndex].Cells[8].Value = "--";
                                dataGridView40.Rows[e.RowIndex].Cells[8].ReadOnly = true;
                            }
                            // Cell 17 is filled from c15 or e25 of the zone record only for the
                            // four listed modes and only while it still shows "--".
                            if (dataTable33.Rows[e.RowIndex][3].Equals(follow_check) || dataTable33.Rows[e.RowIndex][3].Equals(instant_check) || dataTable33.Rows[e.RowIndex][3].Equals(delay_check) || dataTable33.Rows[e.RowIndex][3].Equals(ToolStrings[294]))
                            {
                                if (dataGridView40.Rows[e.RowIndex].Cells[17].Value == "--")
                                {
                                    if (g_eTip == 7)
                                    {
                                        uintA = (uint)((ConfigStructureMAIN_264*)((byte*)Config264 + (x - 1) * 64))->c15;
                                        dataGridView40.Rows[e.RowIndex].Cells[17].Value = uintA.ToString();
                                    }
                                    else if (g_eTip == 14)
                                    {
                                        byte byteA = ((ConfigStructureMAIN_364*)((byte*)Config364 + (x - 1) * 64))->e25;
                                        dataGridView40.Rows[e.RowIndex].Cells[17].Value = byteA.ToString();
                                    }
                                    dataGridView40.Rows[e.RowIndex].Cells[17].ReadOnly = false;
                                }
                            }
                            else
                            {
                                dataGridView40.Rows[e.RowIndex].Cells[17].Value = "--";
                                dataGridView40.Rows[e.RowIndex].Cells[17].ReadOnly = true;
                            }
                        }
                    }
                    // As in dataGridView19, graying on an unchecked column 2 applies only to the
                    // 364 layout with eTNS32u1 at least 3.
                    if (g_eTip == 14 && (uint)g_ePages[SelectedDevicePage].eTNS32u1 >= 3)
                    {
                        if (e.ColumnIndex == 2)
                        {
                            if (dataTable33.Rows[e.RowIndex][2].Equals(false))
                            {
                                z1A = 0;
                                while (z1A < dataGridView40.ColumnCount)
                                {
                                    dataGridView40.Rows[e.RowIndex].Cells[z1A].Style.BackColor = System.Drawing.Color.LightGray;
                                    z1A = z1A + 1;
                                }
                            }
                        }
                    }
                    // Called for every change in this grid, whichever column changed.
                    ValueChanged();
                }
            }
            catch (System.Exception e8)
            {
                ErrorToFile("dataGridView40_CellValueChanged: " + e8.Message);
            }
        }
        
        /// <summary>
        /// Passes the text typed into column 1 of dataGridView54 through Teksto_tikrinimas and
        /// writes the result back into dataTable43. Other columns are left alone.
        /// </summary>
        private void dataGridView54_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header-row events and edits outside column 1 are ignored.
                if (dataGridView54.RowCount != 0 && e.RowIndex >= 0 && e.ColumnIndex == 1)
                {
                    dataTable43.Rows[e.RowIndex][1] = Teksto_tikrinimas(System.Convert.ToString(dataTable43.Rows[e.RowIndex][1]));
                }
            }
            catch (System.Exception e9)
            {
                ErrorToFile(e9.Message + ": " + e9.StackTrace);
            }
        }
        
        /// <summary>
        /// Commits and reopens the edit on click, so changes in dataGridView40 reach dataTable33
        /// and its value handler right away.
        /// </summary>
        private void dataGridView40_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                dataGridView40.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dataGridView40.BeginEdit(true);
            }
            catch (System.Exception e10)
            {
                ErrorToFile("dataGridView40_CellClick: " + e10.Message);
            }
        }
        
        /// <summary>
        /// Shows one of three pictures for the choice in comboBox102. Choices 1 and 2 are moved and
        /// sized to the same 119x92 box at (35, 25), so they replace each other in one place. No
        /// selection (-1) or an index above 2 leaves the pictures as they are.
        /// </summary>
        private void comboBox102_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox102.SelectedIndex == 0)
            {
                pictureBox3.Visible = false;
                pictureBox19.Visible = false;
                pictureBox15.Visible = true;
            }
            else if (comboBox102.SelectedIndex == 1)
            {
                pictureBox15.Visible = false;
                pictureBox19.Visible = false;
                pictureBox3.Location = new System.Drawing.Point(35, 25);
                pictureBox3.Size = new System.Drawing.Size(119, 92);
                pictureBox3.Visible = true;
            }
            else if (comboBox102.SelectedIndex == 2)
            {
                pictureBox3.Visible = false;
                pictureBox15.Visible = false;
                pictureBox19.Location = new System.Drawing.Point(35, 25);
                pictureBox19.Size = new System.Drawing.Size(119, 92);
                pictureBox19.Visible = true;
            }
        }
        
        /// <summary>
        /// Uses the same three-way picture swap as comboBox102, with pictureBox16, pictureBox8 and
        /// pictureBox20 for choices 0, 1 and 2.
        /// </summary>
        private void comboBox103_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox103.SelectedIndex == 0)
            {
                pictureBox20.Visible = false;
                pictureBox8.Visible = false;
                pictureBox16.Visible = true;
            }
            else if (comboBox103.SelectedIndex == 1)
            {
                pictureBox20.Visible = false;
                pictureBox16.Visible = false;
                pictureBox8.Location = new System.Drawing.Point(35, 25);
                pictureBox8.Size = new System.Drawing.Size(119, 92);
                pictureBox8.Visible = true;
            }
            else if (comboBox103.SelectedIndex == 2)
            {
                pictureBox8.Visible = false;
                pictureBox16.Visible = false;
                pictureBox20.Location = new System.Drawing.Point(35, 25);
                pictureBox20.Size = new System.Drawing.Size(119, 92);
                pictureBox20.Visible = true;
            }
        }
        
        /// <summary>
        /// Uses the same three-way picture swap, with pictureBox17, pictureBox9 and pictureBox21
        /// for choices 0, 1 and 2.
        /// </summary>
        private void comboBox104_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox104.SelectedIndex == 0)
            {
                pictureBox21.Visible = false;
                pictureBox9.Visible = false;
                pictureBox17.Visible = true;
            }
            else if (comboBox104.SelectedIndex == 1)
            {
                pictureBox21.Visible = false;
                pictureBox17.Visible = false;
                pictureBox9.Location = new System.Drawing.Point(35, 25);
                pictureBox9.Size = new System.Drawing.Size(119, 92);
                pictureBox9.Visible = true;
            }
            else if (comboBox104.SelectedIndex == 2)
            {
                pictureBox9.Visible = false;
                pictureBox17.Visible = false;
                pictureBox21.Location = new System.Drawing.Point(35, 25);
                pictureBox21.Size = new System.Drawing.Size(119, 92);
                pictureBox21.Visible = true;
            }
        }
        
        /// <summary>
        /// Uses the same three-way picture swap, with pictureBox18, pictureBox10 and pictureBox22
        /// for choices 0, 1 and 2.
        /// </summary>
        private void comboBox105_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox105.SelectedIndex == 0)
            {
                pictureBox22.Visible = false;
                pictureBox10.Visible = false;
                pictureBox18.Visible = true;
            }
            else if (comboBox105.SelectedIndex == 1)
            {
                pictureBox22.Visible = false;
                pictureBox18.Visible = false;
                pictureBox10.Location = new System.Drawing.Point(35, 25);
                pictureBox10.Size = new System.Drawing.Size(119, 92);
                pictureBox10.Visible = true;
            }
            else if (comboBox105.SelectedIndex == 2)
            {
                pictureBox10.Visible = false;
                pictureBox18.Visible = false;
                pictureBox22.Location = new System.Drawing.Point(35, 25);
                pictureBox22.Size = new System.Drawing.Size(119, 92);
                pictureBox22.Visible = true;
            }
        }
        
        /// <summary>
        /// Adds a virtual zone when g_ePass_zone is nonzero, using the add routine that matches the
        /// selected page's module type (6, 16 or 19). Other module types add nothing.
        /// </summary>
        private void button156_Click(object sender, EventArgs e)
        {
            if (g_ePass_zone != 0)
            {
                if (g_ePages[SelectedDevicePage].eTypeOfModule == 6)
                {
                    AddVirtualZ868();
                }
                else if (g_ePages[SelectedDevicePage].eTypeOfModule == 16)
                {
                    AddVirtualZ868W();
                }
                else if (g_ePages[SelectedDevicePage].eTypeOfModule == 19)
                {
                    AddVirtualZPir3();
                }
            }
            // Called even when no zone was added, whether because g_ePass_zone is zero or because
            // the module type is not handled.
            ValueChanged();
        }
        
        /// <summary>
        /// Mirrors button156_Click: it deletes a virtual zone through the routine for module type
        /// 6, 16 or 19, only when g_ePass_zone is nonzero.
        /// </summary>
        private void button157_Click(object sender, EventArgs e)
        {
            if (g_ePass_zone != 0)
            {
                if (g_ePages[SelectedDevicePage].eTypeOfModule == 6)
                {
                    DeleteVirtualZ868();
                }
                else if (g_ePages[SelectedDevicePage].eTypeOfModule == 16)
                {
                    DeleteVirtualZ868W();
                }
                else if (g_ePages[SelectedDevicePage].eTypeOfModule == 19)
                {
                    DeleteVirtualZPir3();
                }
            }
            // As with adding, ValueChanged runs whether or not anything was deleted.
            ValueChanged();
        }
        
        /// <summary>
        /// Handles mode and on/off changes in dataGridView26, bound to dataTable18. Choosing the
        /// PIR delay mode in column 3 opens cell 4 with a delay of 15, and any other mode grays and
        /// blanks it. Column 5 locks or unlocks the rest of the row.
        /// </summary>
        private void dataGridView26_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            int z1;
            int x;
            try
            {
                if (dataGridView26.RowCount != 0 && e.RowIndex >= 0)
                {
                    if (e.ColumnIndex == 3)
                    {
                        if (dataTable18.Rows[e.RowIndex][3].Equals(delayPIR_check))
                        {
                            dataGridView26.Rows[e.RowIndex].Cells[4].Style.BackColor = System.Drawing.Color.Empty;
                            dataGridView26.Rows[e.RowIndex].Cells[4].ReadOnly = false;
                            // Every switch into delay mode resets the delay to 15, even if another
                            // value was set before.
                            dataGridView26.Rows[e.RowIndex].Cells[4].Value = 15;
                        }
                        else
                        {
                            dataGridView26.Rows[e.RowIndex].Cells[4].Style.BackColor = System.Drawing.Color.LightGray;
                            dataGridView26.Rows[e.RowIndex].Cells[4].ReadOnly = true;
                            dataGridView26.Rows[e.RowIndex].Cells[4].Value = "--";
                        }
                        // Column 3 changes call ValueChanged here, because the final else is bound
                        // to the column-5 check.
                        ValueChanged();
                    }
                    else if (e.ColumnIndex == 5)
                    {
                        // The loops stop one short of the last column, which keeps the last cell
                        // editable when the row is locked.
                        if (dataTable18.Rows[e.RowIndex][5].Equals(true))
                        {
                            x = 0;
                            while (x < dataGridView26.ColumnCount - 1)
                            {
                                dataGridView26.Rows[e.RowIndex].Cells[x].Style.BackColor = System.Drawing.Color.LightGray;
                                dataGridView26.Rows[e.RowIndex].Cells[x].ReadOnly = true;
                                x = x + 1;
                            }
                        }
                        else
                        {
                            z1 = 0;
                            while (z1 < dataGridView26.ColumnCount - 1)
                            {
                                dataGridView26.Rows[e.RowIndex].Cells[z1].Style.BackColor = System.Drawing.Color.Empty;
                                dataGridView26.Rows[e.RowIndex].Cells[z1].ReadOnly = false;
                                z1 = z1 + 1;
                            }
                            // After unlocking, cell 4 is locked again and set to "--" unless the
                            // mode is delay. Without this step, the unlock loop would leave an
                            // unused delay cell editable.
                            if (!dataTable18.Rows[e.RowIndex][3].Equals(delayPIR_check))
                            {
                                dataGridView26.Rows[e.RowIndex].Cells[4].Style.BackColor = System.Drawing.Color.LightGray;
                                dataGridView26.Rows[e.RowIndex].Cells[4].ReadOnly = true;
                                dataGridView26.Rows[e.RowIndex].Cells[4].Value = "--";
                            }
                        }
                    }
                    else
                    {
                        // Column 5 toggles do not reach ValueChanged.
                        ValueChanged();
                    }
                }
            }
            catch (System.Exception e11)
            {
                ErrorToFile(e11.Message + ": " + e11.StackTrace);
            }
        }
        
        private void dataGridView26_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                dataGridView26.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dataGridView26.BeginEdit(true);
            }
            catch (System.Exception e12)
            {
                ErrorToFile("dataGridView26_CellClick: " + e12.Message);
            }
        }
        
        /// <summary>
        /// Handles mode and on/off changes in dataGridView27, bound to dataTable19. Column 3 sets
        /// the delay cell (4) and the mode-dependent cell (12), with cell 12 seeded from the zone
        /// record. Column 15 locks or unlocks the row.
        /// </summary>
        private unsafe void dataGridView27_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            int z1;
            int x;
            try
            {
                if (dataGridView27.RowCount != 0 && e.RowIndex >= 0)
                {
                    if (e.ColumnIndex == 3)
                    {
                        int zbA = 0;
                        // zbA is the zone number from the label after its first character, for
                        // example 4 from "Z4", giving the record at byte offset 192. If it does
                        // not parse, the column-3 block is skipped.
                        if (int.TryParse(dataTable19.Rows[e.RowIndex][0].ToString().Substring(1), out zbA))
                        {
                            // As in dataGridView26, choosing delay always resets cell 4 to 15.
                            if (dataTable19.Rows[e.RowIndex][3].Equals(delay_check))
                            {
                                dataGridView27.Rows[e.RowIndex].Cells[4].Style.BackColor = System.Drawing.Color.Empty;
                                dataGridView27.Rows[e.RowIndex].Cells[4].ReadOnly = false;
                                dataGridView27.Rows[e.RowIndex].Cells[4].Value = 15;
                            }
                            else
                            {
                                dataGridView27.Rows[e.RowIndex].Cells[4].Style.BackColor = System.Drawing.Color.LightGray;
                                dataGridView27.Rows[e.RowIndex].Cells[4].ReadOnly = true;
                                dataGridView27.Rows[e.RowIndex].Cells[4].Value = "--";
                            }
                            // Cell 12 is filled from c15 (layout 7) or e25 (layout 14) only for
                            // the four listed modes and only while it still shows "--".
                            if (dataTable19.Rows[e.RowIndex][3].Equals(follow_check) || dataTable19.Rows[e.RowIndex][3].Equals(instant_check) || dataTable19.Rows[e.RowIndex][3].Equals(delay_check) || dataTable19.Rows[e.RowIndex][3].Equals(ToolStrings[294]))
                            {
                                if (dataGridView27.Rows[e.RowIndex].Cells[12].Value == "--")
                                {
                                    if (g_eTip == 7)
                                    {
                                        uint uintA = (uint)((ConfigStructureMAIN_264*)((byte*)Config264 + (zbA - 1) * 64))->c15;
                                        dataGridView27.Rows[e.RowIndex].Cells[12].Value = uintA.ToString();
                                    }
                                    else if (g_eTip == 14)
                                    {
                                        byte byteA = ((ConfigStructureMAIN_364*)((byte*)Config364 + (zbA - 1) * 64))->e25;
                                        dataGridView27.Rows[e.RowIndex].Cells[12].Value = byteA.ToString();
                                    }
                                    dataGridView27.Rows[e.RowIndex].Cells[12].ReadOnly = false;
                                }
                            }
                            else
                            {
                                dataGridView27.Rows[e.RowIndex].Cells[12].Value = "--";
                                dataGridView27.Rows[e.RowIndex].Cells[12].ReadOnly = true;
                            }
                        }
                    }
                    // A change in column 15 toggles the row. The flag it reads is column 6 of the
                    // bound table.
                    if (e.ColumnIndex == 15)
                    {
                        if (dataTable19.Rows[e.RowIndex][6].Equals(true))
                        {
                            x = 0;
                            while (x < dataGridView27.ColumnCount - 1)
                            {
                                dataGridView27.Rows[e.RowIndex].Cells[x].Style.BackColor = System.Drawing.Color.LightGray;
                                dataGridView27.Rows[e.RowIndex].Cells[x].ReadOnly = true;
                                x = x + 1;
                            }
                        }
                        else
                        {
                            z1 = 0;
                            while (z1 < dataGridView27.ColumnCount - 1)
                            {
                                dataGridView27.Rows[e.RowIndex].Cells[z1].Style.BackColor = System.Drawing.Color.Empty;
                                dataGridView27.Rows[e.RowIndex].Cells[z1].ReadOnly = false;
                                z1 = z1 + 1;
                            }
                            // Re-locks cell 4 and sets it to "--" after an unlock when the mode is
                            // not delay.
                            if (!dataTable19.Rows[e.RowIndex][3].Equals(delay_check))
                            {
                                dataGridView27.Rows[e.RowIndex].Cells[4].Style.BackColor = System.Drawing.Color.LightGray;
                                dataGridView27.Rows[e.RowIndex].Cells[4].ReadOnly = true;
                                dataGridView27.Rows[e.RowIndex].Cells[4].Value = "--";
                            }
                        }
                    }
                    else
                    {
                        // Every column except 15, column 3 included, ends in ValueChanged.
                        ValueChanged();
                    }
                }
            }
            catch (System.Exception e13)
            {
                ErrorToFile(e13.Message + ": " + e13.StackTrace);
            }
        }
        
        /// <summary>
        /// Commits and reopens the edit on click, so changes in dataGridView27 reach dataTable19
        /// and its value handler right away.
        /// </summary>
        private void dataGridView27_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                dataGridView27.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dataGridView27.BeginEdit(true);
            }
            catch (System.Exception e14)
            {
                ErrorToFile("dataGridView27_CellClick: " + e14.Message);
            }
        }
    }
}
