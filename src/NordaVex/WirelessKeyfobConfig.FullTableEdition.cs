/*
 * Locks, unlocks and fills cells in each grid row so they fit that row's key text and function.
 * FullTableEdition walks dataGridView25 row by row and reads the dataTableFull row with the same
 * index, so the two must hold rows in the same order. Column 1 decides whether cell 2 is locked to
 * "B1". Column 3 picks one of seven function cases, and each case grays and locks the cells that
 * do not apply, writes filler values into them and unlocks the rest. In the arm and disarm cases,
 * columns 11 to 14 are filled from a bit mask looked up in partitionIdxList by the row's column 1
 * text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace NordaVex
{
    public partial class WirelessKeyfobConfig : Form
    {
        /// <summary>
        /// Each call works out the cell state again from the current data. A row whose column 3
        /// matches one of the seven constants has every cell from 4 to 12 set explicitly, so
        /// repeated calls give the same result. A row matching none of them keeps whatever styles
        /// and values cells 4 to 12 already had.
        /// </summary>
        private void FullTableEdition()
        {
            // ID and Partition serve the arm case, and ID2 and Partition2 serve the disarm case.
            // Each is reset to 0 inside its own branch on every row, so no mask carries over from
            // a previous row.
            int i, Partition = 0, Partition2 = 0;
            string ID = null, ID2 = null;
            // Created stays false until the grid's window handle exists. The method returns before
            // touching any cell style when that is so, or when the grid has no rows.
            if ((dataGridView25.Created == false) || (dataGridView25.RowCount == 0))
            {
                return;
            }
            // The loop is bounded by the grid's row count but indexes dataTableFull with the same
            // i. The table must therefore have at least that many rows, in the order the grid
            // shows them.
            for (i = 0; i < dataGridView25.RowCount; i++)
            {
                // string.Compare with a length of 2 compares only the first two characters of
                // column 1 against "12". So "12" and "12A" match, while "21" does not, and a
                // one-character value such as "1" compares as shorter and fails.
                if (string.Compare(dataTableFull.Rows[i][1].ToString(), 0, "12", 0, 2) == 0)
                {
                    // A row with the "12" prefix gets cell 2 grayed and locked, and its column 2
                    // value is forced to "B1" whatever it held before.
                    System.Drawing.Color cell2 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[2].Style.BackColor = cell2;
                    dataGridView25.Rows[i].Cells[2].ReadOnly = true;
                    // The value is written, and the grid refreshed, only when column 2 differs
                    // from "B1", so a row already holding "B1" causes no extra write or repaint
                    // here.
                    if (dataTableFull.Rows[i][2].ToString() != "B1")
                    {
                        dataTableFull.Rows[i][2] = "B1";
                        dataGridView25.Refresh();
                    }
                }
                else
                {
                    // Color.Empty drops the cell's own back color so the inherited style shows
                    // again, and ReadOnly false reopens the cell after an earlier lock. Only this
                    // branch touches cell 1, so the prefix branch leaves cell 1 in whatever state
                    // it had.
                    dataGridView25.Rows[i].Cells[1].Style.BackColor = Color.Empty;
                    dataGridView25.Rows[i].Cells[1].ReadOnly = false;
                    dataGridView25.Rows[i].Cells[2].Style.BackColor = Color.Empty;
                    dataGridView25.Rows[i].Cells[2].ReadOnly = false;
                }
                // Column 3 is matched with object Equals against the function constants, so the
                // stored value must be of a type whose Equals accepts the constant, and must hold
                // the same value. The chain is tested in this order, and the first match wins.
                if (dataTableFull.Rows[i][3].Equals(ArmSystem))
                {
                    // In the arm case, cells 4, 5, 6 and 12 are grayed and locked, then cells 7 to
                    // 10 follow below. Cell 11 is the only cell from 4 to 12 left editable.
                    System.Drawing.Color cell18 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[4].Style.BackColor = cell18;
                    dataGridView25.Rows[i].Cells[4].ReadOnly = true;
                    System.Drawing.Color cell17 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[5].Style.BackColor = cell17;
                    dataGridView25.Rows[i].Cells[5].ReadOnly = true;
                    System.Drawing.Color cell16 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[6].Style.BackColor = cell16;
                    dataGridView25.Rows[i].Cells[6].ReadOnly = true;
                    System.Drawing.Color cell15 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[12].Style.BackColor = cell15;
                    dataGridView25.Rows[i].Cells[12].ReadOnly = true;
                    // Filler values replace whatever the locked columns held: "N/A" goes in 4 and
                    // 5, OFF_check in 6 and "--" in 7. As a result, a row never keeps a value from
                    // a function case it no longer has.
                    dataTableFull.Rows[i][4] = "N/A";
                    dataTableFull.Rows[i][6] = OFF_check;
                    dataTableFull.Rows[i][7] = "--";
                    dataTableFull.Rows[i][5] = "N/A";
                    System.Drawing.Color cell14 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[7].Style.BackColor = cell14;
                    dataGridView25.Rows[i].Cells[7].ReadOnly = true;
                    System.Drawing.Color cell13 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[8].Style.BackColor = cell13;
                    dataGridView25.Rows[i].Cells[8].ReadOnly = true;
                    System.Drawing.Color cell12 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[9].Style.BackColor = cell12;
                    dataGridView25.Rows[i].Cells[9].ReadOnly = true;
                    System.Drawing.Color cell11 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[10].Style.BackColor = cell11;
                    dataGridView25.Rows[i].Cells[10].ReadOnly = true;
                    // Cell 11 is returned to the inherited color and made editable. This undoes a
                    // lock that another case set on an earlier call when the row's column 3 held a
                    // different function.
                    dataGridView25.Rows[i].Cells[11].Style.BackColor = Color.Empty;
                    dataGridView25.Rows[i].Cells[11].ReadOnly = false;
                    // The row's column 1 text is the key into partitionIdxList. The AllKeyfobs
                    // value and any key missing from the list both leave the mask at 0, which
                    // clears all four flags below.
                    ID = dataTableFull.Rows[i][1].ToString();
                    Partition = 0;
                    if (ID != AllKeyfobs)
                    {
                        if (partitionIdxList.ContainsKey(ID))
                        {
                            Partition = (int)partitionIdxList[ID];
                        }
                    }
                    // Bits 0 to 3 of the mask map to columns 11 to 14 in order. For example, a
                    // mask of 5 (binary 0101) sets column 11 true, 12 false, 13 true and 14 false.
                    // Bits above bit 3 are ignored.
                    if ((Partition & 1) != 0)
                    {
                        dataTableFull.Rows[i][11] = true;
                    }
                    else
                    {
                        dataTableFull.Rows[i][11] = false;
                    }
                    if ((Partition & 2) != 0)
                    {
                        dataTableFull.Rows[i][12] = true;
                    }
                    else
                    {
                        dataTableFull.Rows[i][12] = false;
                    }
                    if ((Partition & 4) != 0)
                    {
                        dataTableFull.Rows[i][13] = true;
                    }
                    else
                    {
                        dataTableFull.Rows[i][13] = false;
                    }
                    if ((Partition & 8) != 0)
                    {
                        dataTableFull.Rows[i][14] = true;
                    }
                    else
                    {
                        dataTableFull.Rows[i][14] = false;
                    }
                }
                else if (dataTableFull.Rows[i][3].Equals(DisarmSystem))
                {
                    // In the disarm case, cells are locked as in the arm case, except that cell 11
                    // is locked too, so cells 4 to 12 are all read-only. Column 15 is also cleared
                    // here, which the arm case does not do.
                    System.Drawing.Color cell10 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[4].Style.BackColor = cell10;
                    dataGridView25.Rows[i].Cells[4].ReadOnly = true;
                    System.Drawing.Color cell9 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[5].Style.BackColor = cell9;
                    dataGridView25.Rows[i].Cells[5].ReadOnly = true;
                    System.Drawing.Color cell8 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[6].Style.BackColor = cell8;
                    dataGridView25.Rows[i].Cells[6].ReadOnly = true;
                    System.Drawing.Color cell7 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[12].Style.BackColor = cell7;
                    dataGridView25.Rows[i].Cells[12].ReadOnly = true;
                    dataTableFull.Rows[i][4] = "N/A";
                    dataTableFull.Rows[i][6] = OFF_check;
                    dataTableFull.Rows[i][7] = "--";
                    dataTableFull.Rows[i][5] = "N/A";
                    System.Drawing.Color cell6 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[7].Style.BackColor = cell6;
                    dataGridView25.Rows[i].Cells[7].ReadOnly = true;
                    System.Drawing.Color cell5 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[8].Style.BackColor = cell5;
                    dataGridView25.Rows[i].Cells[8].ReadOnly = true;
                    System.Drawing.Color cell4 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[9].Style.BackColor = cell4;
                    dataGridView25.Rows[i].Cells[9].ReadOnly = true;
                    System.Drawing.Color cell3 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[10].Style.BackColor = cell3;
                    dataGridView25.Rows[i].Cells[10].ReadOnly = true;
                    System.Drawing.Color cell2 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[11].Style.BackColor = cell2;
                    dataGridView25.Rows[i].Cells[11].ReadOnly = true;
                    dataTableFull.Rows[i][15] = false;
                    // The lookup and bit mapping repeat the arm case using ID2 and Partition2. For
                    // example, a key whose stored mask is 8 sets only column 14 true, and a key
                    // that is absent sets all four to false.
                    ID2 = dataTableFull.Rows[i][1].ToString();
                    Partition2 = 0;
                    if (ID2 != AllKeyfobs)
                    {
                        if (partitionIdxList.ContainsKey(ID2))
                        {
                            Partition2 = (int)partitionIdxList[ID2];
                        }
                    }
                    if ((Partition2 & 1) != 0)
                    {
                        dataTableFull.Rows[i][11] = true;
                    }
                    else
                    {
                        dataTableFull.Rows[i][11] = false;
                    }
                    if ((Partition2 & 2) != 0)
                    {
                        dataTableFull.Rows[i][12] = true;
                    }
                    else
                    {
                        dataTableFull.Rows[i][12] = false;
                    }
                    if ((Partition2 & 4) != 0)
                    {
                        dataTableFull.Rows[i][13] = true;
                    }
                    else
                    {
                        dataTableFull.Rows[i][13] = false;
                    }
                    if ((Partition2 & 8) != 0)
                    {
                        dataTableFull.Rows[i][14] = true;
                    }
                    else
                    {
                        dataTableFull.Rows[i][14] = false;
                    }
                }
                else if (dataTableFull.Rows[i][3].Equals(VirtualAlarm))
                {
                    // In the VirtualAlarm case, cell 5 is the only cell from 4 to 12 left
                    // editable. Column 5 is not reset, so its value survives, while columns 4, 6
                    // and 7 get the filler values.
                    System.Drawing.Color cell2 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[4].Style.BackColor = cell2;
                    dataGridView25.Rows[i].Cells[4].ReadOnly = true;
                    dataGridView25.Rows[i].Cells[5].Style.BackColor = Color.Empty;
                    dataGridView25.Rows[i].Cells[5].ReadOnly = false;
                    System.Drawing.Color cell21 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[6].Style.BackColor = cell21;
                    dataGridView25.Rows[i].Cells[6].ReadOnly = true;
                    System.Drawing.Color cell20 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[12].Style.BackColor = cell20;
                    dataGridView25.Rows[i].Cells[12].ReadOnly = true;
                    dataTableFull.Rows[i][4] = "N/A";
                    dataTableFull.Rows[i][6] = OFF_check;
                    dataTableFull.Rows[i][7] = "--";
                    System.Drawing.Color cell19 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[7].Style.BackColor = cell19;
                    dataGridView25.Rows[i].Cells[7].ReadOnly = true;
                    System.Drawing.Color cell18 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[8].Style.BackColor = cell18;
                    dataGridView25.Rows[i].Cells[8].ReadOnly = true;
                    System.Drawing.Color cell17 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[9].Style.BackColor = cell17;
                    dataGridView25.Rows[i].Cells[9].ReadOnly = true;
                    System.Drawing.Color cell16 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[10].Style.BackColor = cell16;
                    dataGridView25.Rows[i].Cells[10].ReadOnly = true;
                    System.Drawing.Color cell15 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[11].Style.BackColor = cell15;
                    dataGridView25.Rows[i].Cells[11].ReadOnly = true;
                    // This case and the three output cases below clear all five flag columns 11 to
                    // 15 without consulting partitionIdxList.
                    dataTableFull.Rows[i][11] = false;
                    dataTableFull.Rows[i][12] = false;
                    dataTableFull.Rows[i][13] = false;
                    dataTableFull.Rows[i][14] = false;
                    dataTableFull.Rows[i][15] = false;
                }
                else if (dataTableFull.Rows[i][3].Equals(ControlOut))
                {
                    // In the ControlOut case, cells 4 and 6 stay editable and keep their values.
                    // Only columns 5 and 7 are reset to filler.
                    dataGridView25.Rows[i].Cells[4].Style.BackColor = Color.Empty;
                    dataGridView25.Rows[i].Cells[4].ReadOnly = false;
                    System.Drawing.Color cell11 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[5].Style.BackColor = cell11;
                    dataGridView25.Rows[i].Cells[5].ReadOnly = true;
                    dataGridView25.Rows[i].Cells[6].Style.BackColor = Color.Empty;
                    dataGridView25.Rows[i].Cells[6].ReadOnly = false;
                    System.Drawing.Color cell10 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[12].Style.BackColor = cell10;
                    dataGridView25.Rows[i].Cells[12].ReadOnly = true;
                    dataTableFull.Rows[i][7] = "--";
                    dataTableFull.Rows[i][5] = "N/A";
                    System.Drawing.Color cell9 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[7].Style.BackColor = cell9;
                    dataGridView25.Rows[i].Cells[7].ReadOnly = true;
                    System.Drawing.Color cell8 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[8].Style.BackColor = cell8;
                    dataGridView25.Rows[i].Cells[8].ReadOnly = true;
                    System.Drawing.Color cell7 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[9].Style.BackColor = cell7;
                    dataGridView25.Rows[i].Cells[9].ReadOnly = true;
                    System.Drawing.Color cell6 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[10].Style.BackColor = cell6;
                    dataGridView25.Rows[i].Cells[10].ReadOnly = true;
                    System.Drawing.Color cell5 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[11].Style.BackColor = cell5;
                    dataGridView25.Rows[i].Cells[11].ReadOnly = true;
                    dataTableFull.Rows[i][11] = false;
                    dataTableFull.Rows[i][12] = false;
                    dataTableFull.Rows[i][13] = false;
                    dataTableFull.Rows[i][14] = false;
                    dataTableFull.Rows[i][15] = false;
                }
                else if (dataTableFull.Rows[i][3].Equals(OutToggle))
                {
                    // In the OutToggle case, cell 4 is the only editable cell from 4 to 12 and
                    // keeps its value. Columns 5, 6 and 7 are reset to filler.
                    dataGridView25.Rows[i].Cells[4].Style.BackColor = Color.Empty;
                    dataGridView25.Rows[i].Cells[4].ReadOnly = false;
                    System.Drawing.Color cell5 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[5].Style.BackColor = cell5;
                    dataGridView25.Rows[i].Cells[5].ReadOnly = true;
                    System.Drawing.Color cell9 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[6].Style.BackColor = cell9;
                    dataGridView25.Rows[i].Cells[6].ReadOnly = true;
                    System.Drawing.Color cell7 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[12].Style.BackColor = cell7;
                    dataGridView25.Rows[i].Cells[12].ReadOnly = true;
                    dataTableFull.Rows[i][6] = OFF_check;
                    dataTableFull.Rows[i][7] = "--";
                    dataTableFull.Rows[i][5] = "N/A";
                    System.Drawing.Color cell6 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[7].Style.BackColor = cell6;
                    dataGridView25.Rows[i].Cells[7].ReadOnly = true;
                    System.Drawing.Color cell19 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[8].Style.BackColor = cell19;
                    dataGridView25.Rows[i].Cells[8].ReadOnly = true;
                    System.Drawing.Color cell14 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[9].Style.BackColor = cell14;
                    dataGridView25.Rows[i].Cells[9].ReadOnly = true;
                    System.Drawing.Color cell13 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[10].Style.BackColor = cell13;
                    dataGridView25.Rows[i].Cells[10].ReadOnly = true;
                    System.Drawing.Color cell12 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[11].Style.BackColor = cell12;
                    dataGridView25.Rows[i].Cells[11].ReadOnly = true;
                    dataTableFull.Rows[i][11] = false;
                    dataTableFull.Rows[i][12] = false;
                    dataTableFull.Rows[i][13] = false;
                    dataTableFull.Rows[i][14] = false;
                    dataTableFull.Rows[i][15] = false;
                }
                else if (dataTableFull.Rows[i][3].Equals(OutPulse))
                {
                    // In the OutPulse case, cells 4 and 12 are editable, and this is the only case
                    // that unlocks cell 12. Columns 5 and 6 are reset, while columns 4 and 7 keep
                    // their values.
                    dataGridView25.Rows[i].Cells[4].Style.BackColor = Color.Empty;
                    dataGridView25.Rows[i].Cells[4].ReadOnly = false;
                    System.Drawing.Color cell14 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[5].Style.BackColor = cell14;
                    dataGridView25.Rows[i].Cells[5].ReadOnly = true;
                    System.Drawing.Color cell19 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[6].Style.BackColor = cell19;
                    dataGridView25.Rows[i].Cells[6].ReadOnly = true;
                    dataGridView25.Rows[i].Cells[12].Style.BackColor = Color.Empty;
                    dataGridView25.Rows[i].Cells[12].ReadOnly = false;
                    dataTableFull.Rows[i][6] = OFF_check;
                    dataTableFull.Rows[i][5] = "N/A";
                    System.Drawing.Color cell4 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[7].Style.BackColor = cell4;
                    dataGridView25.Rows[i].Cells[7].ReadOnly = true;
                    System.Drawing.Color cell3 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[8].Style.BackColor = cell3;
                    dataGridView25.Rows[i].Cells[8].ReadOnly = true;
                    System.Drawing.Color cell2 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[9].Style.BackColor = cell2;
                    dataGridView25.Rows[i].Cells[9].ReadOnly = true;
                    System.Drawing.Color cell21 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[10].Style.BackColor = cell21;
                    dataGridView25.Rows[i].Cells[10].ReadOnly = true;
                    System.Drawing.Color cell20 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[11].Style.BackColor = cell20;
                    dataGridView25.Rows[i].Cells[11].ReadOnly = true;
                    dataTableFull.Rows[i][11] = false;
                    dataTableFull.Rows[i][12] = false;
                    dataTableFull.Rows[i][13] = false;
                    dataTableFull.Rows[i][14] = false;
                    dataTableFull.Rows[i][15] = false;
                }
                else if (dataTableFull.Rows[i][3].Equals(PartitionSelection))
                {
                    // In the PartitionSelection case, cells 4, 5, 6 and 12 are locked with filler
                    // values and cells 7 to 11 are unlocked, the reverse of the other cases.
                    // Columns 11 to 15 are neither cleared nor read from partitionIdxList, so they
                    // keep their current values.
                    System.Drawing.Color cell4 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[4].Style.BackColor = cell4;
                    dataGridView25.Rows[i].Cells[4].ReadOnly = true;
                    System.Drawing.Color cell3 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[5].Style.BackColor = cell3;
                    dataGridView25.Rows[i].Cells[5].ReadOnly = true;
                    System.Drawing.Color cell2 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[6].Style.BackColor = cell2;
                    dataGridView25.Rows[i].Cells[6].ReadOnly = true;
                    System.Drawing.Color cell8 = System.Drawing.Color.LightGray;
                    dataGridView25.Rows[i].Cells[12].Style.BackColor = cell8;
                    dataGridView25.Rows[i].Cells[12].ReadOnly = true;
                    dataTableFull.Rows[i][4] = "N/A";
                    dataTableFull.Rows[i][6] = OFF_check;
                    dataTableFull.Rows[i][7] = "--";
                    dataTableFull.Rows[i][5] = "N/A";
                    dataGridView25.Rows[i].Cells[7].Style.BackColor = Color.Empty;
                    dataGridView25.Rows[i].Cells[7].ReadOnly = false;
                    dataGridView25.Rows[i].Cells[8].Style.BackColor = Color.Empty;
                    dataGridView25.Rows[i].Cells[8].ReadOnly = false;
                    dataGridView25.Rows[i].Cells[9].Style.BackColor = Color.Empty;
                    dataGridView25.Rows[i].Cells[9].ReadOnly = false;
                    dataGridView25.Rows[i].Cells[10].Style.BackColor = Color.Empty;
                    dataGridView25.Rows[i].Cells[10].ReadOnly = false;
                    dataGridView25.Rows[i].Cells[11].Style.BackColor = Color.Empty;
                    dataGridView25.Rows[i].Cells[11].ReadOnly = false;
                }
                // The whole grid is repainted once per row, after all of that row's style and
                // value changes. A call over n rows therefore repaints at least n times, plus once
                // more for each "B1" correction.
                dataGridView25.Refresh();
            }
        }
    }
}
