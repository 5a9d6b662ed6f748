/*
 * Fills the per-button action grids of a wireless keyfob settings form and sets up the keyfob
 * picture for the selected device. FillPartTable walks the bind table. Each bind row pairs an
 * index into the events table with an index into the actions table, and the method writes one
 * display row into the given table for each bind whose event matches the selected RFID and button.
 * ShowEwk chooses the keyfob image, the group-box titles and the clickable button areas from the
 * first two characters of selectedRfid and from selectedButtonId. Both methods read the shared
 * fields selectedRfid and selectedButtonId and return at once when selectedRfid is empty, so those
 * fields must be set before either is called.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace NordaVex
{
    public partial class WirelessKeyfobConfig : Form
    {
        #region Functions
        /// <summary>
        /// Rebuilds worktable from scratch for one event type. Type 3 matches events by both RFID
        /// and button id, type 4 by button id alone, and any other value leaves the table empty.
        /// Each kept row gets a 1-based number in column 0, an action label in 1, an output name in
        /// 2, a zone name in 3, an on/off marker in 4, a pulse length or "--" in 5, false in 6,
        /// bindIdx and eventIdx in 7 and 8, and partition flags in 9 to 13 where the action type
        /// sets them.
        /// </summary>
        private void FillPartTable(DataTable worktable, int eventType)
        {
            int bindIdx;
            int eventIdx;

            // An empty selection means there is nothing to show. Returning here also leaves
            // worktable holding whatever rows it already had, because the Clear below is skipped.
            if (selectedRfid == "")
                return;

            bindIdx = 0;
            eventIdx = 0;
            // Clearing first makes row_idx equal to the index of the row just added, which every
            // later Rows[row_idx] write relies on.
            worktable.Clear();
            // row_idx counts the rows kept so far. It only advances after a row is fully written,
            // so the slot of a removed row is reused by the next match.
            int row_idx = 0;

            
            // Column 0 of each bind row is a row index into dataTableEvents and column 1 is a row
            // index into dataTableActions. All these cells are unboxed with (int), so they must
            // hold boxed int values; any other stored type throws InvalidCastException.
            for (int j = 0; j < dataTableBind.Rows.Count; j++)
            {
                bindIdx = (int)dataTableBind.Rows[j][0];
                eventIdx = (int)dataTableBind.Rows[j][1];

                // A value of 255 in either column marks an unused bind slot. The && order matters:
                // both 255 checks short-circuit before dataTableEvents.Rows[bindIdx] is read, so
                // the sentinel never reaches the indexer. Column 0 of the event row holds its
                // event type, which must equal eventType.
                if ((bindIdx != 255) && (eventIdx != 255) && ((int)dataTableEvents.Rows[bindIdx][0] == eventType))//Check Event type
                {
                    // Only event types 3 and 4 can set EventCheck. For any other type no row is
                    // produced, even though the type comparison above succeeded.
                    bool EventCheck = false;
                    if (eventType == 3)
                    {
                        // Event column 1 is an index into rfList, and that entry is the RFID
                        // string compared with selectedRfid. It is read before the button test, so
                        // a bad index throws even when the button would not have matched.
                        string CurrentRfid = (string)rfList[(int)dataTableEvents.Rows[bindIdx][1]];

                        // Event column 2 holds the button id. For type 3, both it and the RFID
                        // must match.
                        if ((int)dataTableEvents.Rows[bindIdx][2] == selectedButtonId)//Check ButtonId
                        {
                            if (CurrentRfid == selectedRfid)//Check RFID
                            {
                                EventCheck = true;
                            }
                        }
                    }
                    else if (eventType == 4)
                    {
                        // Type 4 ignores the RFID and matches on button id alone, so the same bind
                        // is listed whatever keyfob is selected.
                        if ((int)dataTableEvents.Rows[bindIdx][2] == selectedButtonId)//Check ButtonId
                        {
                            EventCheck = true;
                        }
                    }

                    if (EventCheck == true)
                    {
                        // The row is added before its cells are filled so it can be addressed as
                        // worktable.Rows[row_idx]. Branches that produce no row remove it again
                        // further down.
                        DataRow row = worktable.NewRow();
                        worktable.Rows.Add(row);
                        // Column 0 holds a display number as text; for example, the third kept row
                        // gets "3".
                        worktable.Rows[row_idx][0] = (row_idx+1).ToString();

                        // Column 0 of the action row is the action type. Each branch below fills
                        // columns 1 to 5 in its own way and, for some types, the partition flags.
                        if ((int)dataTableActions.Rows[eventIdx][0] == 2)//Output Control
                        {
                            #region [Combobox Column Filling]
                            // Each action column receives the three output labels once. The check
                            // on ControlOut alone stands for all three, so the column can offer
                            // the label written into column 1.
                            if (!this.actionIdT1DataGridViewTextBoxColumn.Items.Contains(this.ControlOut))
                            {
                                object[] t = {
                                          this.ControlOut,this.OutToggle,
                                          this.OutPulse};
                                this.actionIdT1DataGridViewTextBoxColumn.Items.AddRange(t);
                            }
                            if (!this.actionIdT2DataGridViewTextBoxColumn.Items.Contains(this.ControlOut))
                            {
                                object[] t = {
                                             this.ControlOut,this.OutToggle,
                                             this.OutPulse};
                                this.actionIdT2DataGridViewTextBoxColumn.Items.AddRange(t);
                            }
		                    if (!this.actionIdT3DataGridViewTextBoxColumn.Items.Contains(this.ControlOut))
                            {
                                object[] t = {
                                             this.ControlOut,this.OutToggle,
                                             this.OutPulse};
                                this.actionIdT3DataGridViewTextBoxColumn.Items.AddRange(t);
                            }
                            #endregion [Combobox Column Filling]
                            worktable.Rows[row_idx][1] = this.ControlOut;
                            // Which grid column is checked depends on the table being filled:
                            // dataTableAll is checked against the T3 output column and
                            // dataTableSingle against T2. For any other table, column 2 is left
                            // unwritten.
                            if (worktable == this.dataTableAll)
                            {
                                // Action column 1 is a zero-based output number, shown one-based
                                // with a "C" prefix; for example, 0 becomes "C1". The name is used
                                // only when the grid column lists it, otherwise "N/A" is shown.
                                if (this.outputIdT3DataGridViewTextBoxColumn.Items.Contains("C" + ((int)dataTableActions.Rows[eventIdx][1] + 1).ToString()))
                                {
                                    worktable.Rows[row_idx][2] = "C" + ((int)dataTableActions.Rows[eventIdx][1] + 1).ToString();
                                }
                                else
                                {
                                    worktable.Rows[row_idx][2] = "N/A";
                                }
                            }
                            else if (worktable == this.dataTableSingle)
                            {
                                // For the single-device table, the same "C" name is looked up in
                                // the T2 output column instead.
                                if (this.outputIdT2DataGridViewTextBoxColumn.Items.Contains("C" + ((int)dataTableActions.Rows[eventIdx][1] + 1).ToString()))
                                {
                                    worktable.Rows[row_idx][2] = "C" + ((int)dataTableActions.Rows[eventIdx][1] + 1).ToString();
                                }
                                else
                                {
                                    worktable.Rows[row_idx][2] = "N/A";
                                }
                            }
                            

                            // Action column 2 chooses the state: 0 shows ON_check and any other
                            // value shows OFF_check.
                            if ((int)dataTableActions.Rows[eventIdx][2] == 0)
                            {
                                worktable.Rows[row_idx][4] = ON_check;
                            }
                            else
                            {
                                worktable.Rows[row_idx][4] = OFF_check;
                            }
                            // Output control has no pulse length and no zone. Unlike the other
                            // kept branches, this one does not write columns 9 to 13, so they keep
                            // the values the new row was created with.
                            worktable.Rows[row_idx][5] = "--";
                            worktable.Rows[row_idx][3] = "N/A";
                        }
                        else if ((int)dataTableActions.Rows[eventIdx][0] == 3)//Arm Part
                        {
                            // Arm rows use no output, zone or pulse, and column 4 is fixed to
                            // OFF_check.
                            worktable.Rows[row_idx][1] = ArmSystem;
                            worktable.Rows[row_idx][2] = "N/A";

                            worktable.Rows[row_idx][4] = OFF_check;
                            worktable.Rows[row_idx][5] = "--";
                            worktable.Rows[row_idx][3] = "N/A";

                            // Column 13 is written only while partition selection is enabled;
                            // otherwise it keeps the new row's value. Action column 2 equal to 0
                            // means not forced, and any other value means forced.
                            if (IsPartSelectionEnabled)
                            {
                                if ((int)dataTableActions.Rows[eventIdx][2] == 0)
                                {
                                    worktable.Rows[row_idx][13] = false;//Forced
                                }
                                else
                                {
                                    worktable.Rows[row_idx][13] = true;//Forced
                                }
                            }
                            // Flags 9 to 12 start false and are then overwritten from
                            // partitionIdxList when it has an entry for the selected RFID.
                            worktable.Rows[row_idx][9] = false;
                            worktable.Rows[row_idx][10] = false;
                            worktable.Rows[row_idx][11] = false;
                            worktable.Rows[row_idx][12] = false;

                            // The partition mask comes from partitionIdxList, keyed by
                            // selectedRfid, and not from the action row. Every arm row for one
                            // keyfob therefore shows the same partitions.
                            if (partitionIdxList.ContainsKey(selectedRfid))
                            {
                                // Bits 0 to 3 map to columns 9 to 12. For example, a mask of 5
                                // (binary 0101) sets columns 9 and 11 true and columns 10 and 12
                                // false. Higher bits are ignored, and the entry must be a boxed
                                // int for the cast to succeed.
                                int match_info = (int)partitionIdxList[selectedRfid];

                                if ((match_info & 0x01) != 0)
                                {
                                    worktable.Rows[row_idx][9] = true;
                                }
                                else
                                {
                                    worktable.Rows[row_idx][9] = false;
                                }
                                if ((match_info & 0x02) != 0)
                                {
                                    worktable.Rows[row_idx][10] = true;
                                }
                                else
                                {
                                    worktable.Rows[row_idx][10] = false;
                                }
                                if ((match_info & 0x04) != 0)
                                {
                                    worktable.Rows[row_idx][11] = true;
                                }
                                else
                                {
                                    worktable.Rows[row_idx][11] = false;
                                }
                                if ((match_info & 0x08) != 0)
                                {
                                    worktable.Rows[row_idx][12] = true;
                                }
                                else
                                {
                                    worktable.Rows[row_idx][12] = false;
                                }
                            }
                            else
                            {
                                // With no entry for this RFID, all four partition flags stay
                                // false.
                                worktable.Rows[row_idx][9] = false;
                                worktable.Rows[row_idx][10] = false;
                                worktable.Rows[row_idx][11] = false;
                                worktable.Rows[row_idx][12] = false;
                            }
                        }
                        else if ((int)dataTableActions.Rows[eventIdx][0] == 4)//Disarm partition
                        {
                            // Disarm rows are filled like arm rows, except that the forced flag in
                            // column 13 is always false, whether or not partition selection is
                            // enabled.
                            worktable.Rows[row_idx][1] = DisarmSystem;
                            worktable.Rows[row_idx][2] = "N/A";
                            worktable.Rows[row_idx][4] = OFF_check;
                            worktable.Rows[row_idx][5] = "--";
                            worktable.Rows[row_idx][3] = "N/A";
                            worktable.Rows[row_idx][9] = false;
                            worktable.Rows[row_idx][10] = false;
                            worktable.Rows[row_idx][11] = false;
                            worktable.Rows[row_idx][12] = false;

                            worktable.Rows[row_idx][13] = false;//Forced

                            if (partitionIdxList.ContainsKey(selectedRfid))
                            {
                                // This uses the same mapping as the arm branch, bit 0 to column 9
                                // up to bit 3 to column 12; for example, a mask of 8 sets only
                                // column 12.
                                int partition_info = (int)partitionIdxList[selectedRfid];

                                if ((partition_info & 0x01) != 0)
                                {
                                    worktable.Rows[row_idx][9] = true;
                                }
                                else
                                {
                                    worktable.Rows[row_idx][9] = false;
                                }
                                if ((partition_info & 0x02) != 0)
                                {
                                    worktable.Rows[row_idx][10] = true;
                                }
                                else
                                {
                                    worktable.Rows[row_idx][10] = false;
                                }
                                if ((partition_info & 0x04) != 0)
                                {
                                    worktable.Rows[row_idx][11] = true;
                                }
                                else
                                {
                                    worktable.Rows[row_idx][11] = false;
                                }
                                if ((partition_info & 0x08) != 0)
                                {
                                    worktable.Rows[row_idx][12] = true;
                                }
                                else
                                {
                                    worktable.Rows[row_idx][12] = false;
                                }
                            }
                            else
                            {
                                worktable.Rows[row_idx][9] = false;
                                worktable.Rows[row_idx][10] = false;
                                worktable.Rows[row_idx][11] = false;
                                worktable.Rows[row_idx][12] = false;
                            }
                        }
                        else if ((int)dataTableActions.Rows[eventIdx][0] == 5)//Output toggle
                        {
                            #region [Combobox Column Filling]
                            // This is the same label filling as in the output-control branch, so
                            // whichever output action is met first makes all three labels
                            // available in every action column.
                            if (!this.actionIdT1DataGridViewTextBoxColumn.Items.Contains(this.ControlOut))
                            {
                                object[] t = {
                                          this.ControlOut,this.OutToggle,
                                          this.OutPulse};
                                this.actionIdT1DataGridViewTextBoxColumn.Items.AddRange(t);
                            }
                            if (!this.actionIdT2DataGridViewTextBoxColumn.Items.Contains(this.ControlOut))
                            {
                                object[] t = {
                                             this.ControlOut,this.OutToggle,
                                             this.OutPulse};
                                this.actionIdT2DataGridViewTextBoxColumn.Items.AddRange(t);
                            }
		                    if (!this.actionIdT3DataGridViewTextBoxColumn.Items.Contains(this.ControlOut))
                            {
                                object[] t = {
                                             this.ControlOut,this.OutToggle,
                                             this.OutPulse};
                                this.actionIdT3DataGridViewTextBoxColumn.Items.AddRange(t);
                            }
                            #endregion [Combobox Column Filling]
                            // Toggle rows use the same "C" output lookup as output control but
                            // carry no on/off state, so column 4 is fixed to OFF_check.
                            worktable.Rows[row_idx][1] = this.OutToggle;
                            if (worktable == this.dataTableAll)
                            {
                                if (this.outputIdT3DataGridViewTextBoxColumn.Items.Contains("C" + ((int)dataTableActions.Rows[eventIdx][1] + 1).ToString()))
                                {
                                    worktable.Rows[row_idx][2] = "C" + ((int)dataTableActions.Rows[eventIdx][1] + 1).ToString();
                                }
                                else
                                {
                                    worktable.Rows[row_idx][2] = "N/A";
                                }
                            }
                            else if (worktable == this.dataTableSingle)
                            {
                                if (this.outputIdT2DataGridViewTextBoxColumn.Items.Contains("C" + ((int)dataTableActions.Rows[eventIdx][1] + 1).ToString()))
                                {
                                    worktable.Rows[row_idx][2] = "C" + ((int)dataTableActions.Rows[eventIdx][1] + 1).ToString();
                                }
                                else
                                {
                                    worktable.Rows[row_idx][2] = "N/A";
                                }
                            }
                            
                            // A toggle carries no zone, pulse or partition data, so those columns
                            // get fixed placeholders and columns 9 to 13 are cleared.
                            worktable.Rows[row_idx][4] = OFF_check;
                            worktable.Rows[row_idx][5] = "--";
                            worktable.Rows[row_idx][3] = "N/A";
                            worktable.Rows[row_idx][9] = false;
                            worktable.Rows[row_idx][10] = false;
                            worktable.Rows[row_idx][11] = false;
                            worktable.Rows[row_idx][12] = false;
                            worktable.Rows[row_idx][13] = false;//Forced
                        }
                        else if ((int)dataTableActions.Rows[eventIdx][0] == 6)//Output Pulse
                        {
                            #region [Combobox Column Filling]
                            if (!this.actionIdT1DataGridViewTextBoxColumn.Items.Contains(this.ControlOut))
                            {
                                object[] t = {
                                          this.ControlOut,this.OutToggle,
                                          this.OutPulse};
                                this.actionIdT1DataGridViewTextBoxColumn.Items.AddRange(t);
                            }
                            if (!this.actionIdT2DataGridViewTextBoxColumn.Items.Contains(this.ControlOut))
                            {
                                object[] t = {
                                             this.ControlOut,this.OutToggle,
                                             this.OutPulse};
                                this.actionIdT2DataGridViewTextBoxColumn.Items.AddRange(t);
                            }
		                    if (!this.actionIdT3DataGridViewTextBoxColumn.Items.Contains(this.ControlOut))
                            {
                                object[] t = {
                                             this.ControlOut,this.OutToggle,
                                             this.OutPulse};
                                this.actionIdT3DataGridViewTextBoxColumn.Items.AddRange(t);
                            }
                            #endregion [Combobox Column Filling]
                            // Pulse rows fill columns 1 and 2 like toggle rows, and differ only in
                            // taking column 5 from the action row.
                            worktable.Rows[row_idx][1] = this.OutPulse;
                            if (worktable == this.dataTableAll)
                            {
                                if (this.outputIdT3DataGridViewTextBoxColumn.Items.Contains("C" + ((int)dataTableActions.Rows[eventIdx][1] + 1).ToString()))
                                {
                                    worktable.Rows[row_idx][2] = "C" + ((int)dataTableActions.Rows[eventIdx][1] + 1).ToString();
                                }
                                else
                                {
                                    worktable.Rows[row_idx][2] = "N/A";
                                }
                            }
                            else if (worktable == this.dataTableSingle)
                            {
                                if (this.outputIdT2DataGridViewTextBoxColumn.Items.Contains("C" + ((int)dataTableActions.Rows[eventIdx][1] + 1).ToString()))
                                {
                                    worktable.Rows[row_idx][2] = "C" + ((int)dataTableActions.Rows[eventIdx][1] + 1).ToString();
                                }
                                else
                                {
                                    worktable.Rows[row_idx][2] = "N/A";
                                }
                            }
            
                            // Action column 2 is the pulse length and is shown as plain text in
                            // column 5; for example, 500 becomes "500". Column 4 is not derived
                            // from it and stays OFF_check.
                            int pulse_ms = (int)dataTableActions.Rows[eventIdx][2];
                            worktable.Rows[row_idx][5] = pulse_ms.ToString();
                            worktable.Rows[row_idx][4] = OFF_check;
                            worktable.Rows[row_idx][3] = "N/A";
                            worktable.Rows[row_idx][9] = false;
                            worktable.Rows[row_idx][10] = false;
                            worktable.Rows[row_idx][11] = false;
                            worktable.Rows[row_idx][12] = false;
                            worktable.Rows[row_idx][13] = false;//Forced
                        }
                        else if ((int)dataTableActions.Rows[eventIdx][0] == 7)//Virtual Alarm
                        {
                            // A virtual alarm adds only its own label to each action column, not
                            // the three output labels.
                            if (!this.actionIdT1DataGridViewTextBoxColumn.Items.Contains(this.VirtualAlarm))
                            {
                                this.actionIdT1DataGridViewTextBoxColumn.Items.Add(this.VirtualAlarm);
                            }
                            if (!this.actionIdT2DataGridViewTextBoxColumn.Items.Contains(this.VirtualAlarm))
                            {
                                this.actionIdT2DataGridViewTextBoxColumn.Items.Add(this.VirtualAlarm);
                            }
                            if (!this.actionIdT3DataGridViewTextBoxColumn.Items.Contains(this.VirtualAlarm))
                            {
                                this.actionIdT3DataGridViewTextBoxColumn.Items.Add(this.VirtualAlarm);
                            }

                            worktable.Rows[row_idx][1] = this.VirtualAlarm;
                            if (worktable == this.dataTableAll)
                            {
                                // Here action column 1 is a zero-based zone number, shown as "Z"
                                // plus one; for example, 2 becomes "Z3". It is checked against the
                                // zone column of the matching grid (T3 for dataTableAll, T2 for
                                // dataTableSingle) and replaced by "N/A" when that column does not
                                // list it.
                                if (this.zoneIdT3DataGridViewTextBoxColumn.Items.Contains("Z" + ((int)dataTableActions.Rows[eventIdx][1] + 1).ToString()))
                                {
                                    worktable.Rows[row_idx][3] = "Z" + ((int)dataTableActions.Rows[eventIdx][1] + 1).ToString();
                                }
                                else
                                {
                                    worktable.Rows[row_idx][3] = "N/A";
                                }
                            }
                            else if (worktable == this.dataTableSingle)
                            {
                                if (this.zoneIdT2DataGridViewTextBoxColumn.Items.Contains("Z" + ((int)dataTableActions.Rows[eventIdx][1] + 1).ToString()))
                                {
                                    worktable.Rows[row_idx][3] = "Z" + ((int)dataTableActions.Rows[eventIdx][1] + 1).ToString();
                                }
                                else
                                {
                                    worktable.Rows[row_idx][3] = "N/A";
                                }
                            }
                            // A virtual alarm has no output, state, pulse or partition flags, so
                            // those columns get fixed placeholders.
                            worktable.Rows[row_idx][2] = "N/A";
                            worktable.Rows[row_idx][4] = OFF_check;
                            worktable.Rows[row_idx][5] = "--";
                            worktable.Rows[row_idx][9] = false;
                            worktable.Rows[row_idx][10] = false;
                            worktable.Rows[row_idx][11] = false;
                            worktable.Rows[row_idx][12] = false;
                            worktable.Rows[row_idx][13] = false;//Forced
                        }
                        else if ((int)dataTableActions.Rows[eventIdx][0] == 8)//Part Select
                        {
                            // Partition selection rows exist only while IsPartSelectionEnabled is
                            // true; otherwise the row just added is removed in the else branch.
                            if (IsPartSelectionEnabled)
                            {
                                if (!this.actionIdT1DataGridViewTextBoxColumn.Items.Contains(this.PartitionSelection))
                                {
                                    this.actionIdT1DataGridViewTextBoxColumn.Items.Add(this.PartitionSelection);
                                }

                                if (!this.actionIdT2DataGridViewTextBoxColumn.Items.Contains(this.PartitionSelection))
                                {
                                    this.actionIdT2DataGridViewTextBoxColumn.Items.Add(this.PartitionSelection);
                                }
                                if (!this.actionIdT3DataGridViewTextBoxColumn.Items.Contains(this.PartitionSelection))
                                {
                                    this.actionIdT3DataGridViewTextBoxColumn.Items.Add(this.PartitionSelection);
                                }

                                worktable.Rows[row_idx][1] = this.PartitionSelection;
                                worktable.Rows[row_idx][2] = "N/A";
                                worktable.Rows[row_idx][4] = OFF_check;
                                worktable.Rows[row_idx][5] = "--";
                                worktable.Rows[row_idx][3] = "N/A";

                                // Here the partition mask comes from action column 1 itself, not
                                // from partitionIdxList. Bit 0 maps to column 9 up to bit 3 to
                                // column 12; for example, 6 (binary 0110) sets columns 10 and 11
                                // only.
                                if (((int)dataTableActions.Rows[eventIdx][1] & 0x1) != 0)
                                {
                                    worktable.Rows[row_idx][9] = true;
                                }
                                else
                                {
                                    worktable.Rows[row_idx][9] = false;
                                }

                                if (((int)dataTableActions.Rows[eventIdx][1] & 0x2) != 0)
                                {
                                    worktable.Rows[row_idx][10] = true;
                                }
                                else
                                {
                                    worktable.Rows[row_idx][10] = false;
                                }

                                if (((int)dataTableActions.Rows[eventIdx][1] & 0x4) != 0)
                                {
                                    worktable.Rows[row_idx][11] = true;
                                }
                                else
                                {
                                    worktable.Rows[row_idx][11] = false;
                                }

                                if (((int)dataTableActions.Rows[eventIdx][1] & 0x8) != 0)
                                {
                                    worktable.Rows[row_idx][12] = true;
                                }
                                else
                                {
                                    worktable.Rows[row_idx][12] = false;
                                }

                                // Action column 2 again decides the forced flag: 0 gives false and
                                // anything else gives true.
                                if ((int)dataTableActions.Rows[eventIdx][2] == 0)
                                {
                                    worktable.Rows[row_idx][13] = false;//Forced
                                }
                                else
                                {
                                    worktable.Rows[row_idx][13] = true;//Forced
                                }
                            }
                            else
                            {
                                // Removing the row and skipping the increment keeps row_idx
                                // pointing at the next free slot, so the numbers in column 0 stay
                                // without gaps.
                                worktable.Rows.RemoveAt(row_idx);
                                continue;
                            }
                            
                        }
                        else
                        {
                            // Action types other than 2 to 8 produce no row. The same removal
                            // keeps row_idx aligned with the table's rows.
                            worktable.Rows.RemoveAt(row_idx);
                            continue;
                        }
                        // Every kept row starts with column 6 set to false.
                        worktable.Rows[row_idx][6] = false;

                        // Columns 7 and 8 keep bindIdx and eventIdx, so a grid row can be traced
                        // back to its dataTableEvents and dataTableActions rows.
                        worktable.Rows[row_idx][7] = bindIdx;
                        worktable.Rows[row_idx][8] = eventIdx;

                        row_idx++;
                    }
                }
            }
        }

        /// <summary>
        /// Sets up the keyfob picture panel for the selected RFID and button: the background image,
        /// which of the four picture boxes is enabled, their bounds, and the titles of the two
        /// action group boxes. Any exception inside is written to the log file and not passed on.
        /// </summary>
        private void ShowEwk()
        {
            Exception curErr = null;

            // Returning here, before SuspendLayout, means this path needs no ResumeLayout.
            if (selectedRfid == "")
            {
                return;
            }
            // Layout is suspended while many control properties change. The resume call sits after
            // the try/catch, so it also runs after a caught exception.
            tabPagePart.SuspendLayout();
            try
            {
                // The first two characters of selectedRfid choose the variant. "12" shows a fixed
                // image with all four picture boxes disabled and no shared-actions box. "0C" and
                // "09" each have their own image set and picture-box bounds.
                if (string.Compare(selectedRfid, 0, "12", 0, 2) == 0)
                {
                    #region RF-KEYFOB-1
                    panel115.BackgroundImage = pictureBox3.Image;
                    pictureBox117.Enabled = false;
                    pictureBox115.Enabled = false;
                    pictureBox113.Enabled = false;
                    pictureBox111.Enabled = false;

                    // This variant gets no button label in its title, only the plain actions text.
                    groupBox170.Text = ActionsForKeyfob_str;
                    groupBox169.Visible = false;
                    #endregion RF-KEYFOB-1
                }
                else
                {
                    // Each button id maps to a label and to one disabled picture box, with the
                    // other three enabled: 0 uses Button3 and disables pictureBox113, 1 uses
                    // Button4 and disables pictureBox111, 2 uses Button1 and disables
                    // pictureBox117, and 3 uses Button2 and disables pictureBox115. Any other id
                    // changes none of these, but the bounds and visibility below are still set.
                    switch (selectedButtonId)
                    {
                        case 0:
                            groupBox170.Text = "[" + Button3 + "]  " + ActionsForKeyfob_str;
                            groupBox169.Text = "[" + Button3 + "]  " + SharedActionsForKeyfob_str;

                            // A prefix other than "0C" or "09" leaves the current background image
                            // in place.
                            if (string.Compare(selectedRfid, 0, "0C", 0, 2) == 0)
                            {
                                panel115.BackgroundImage = ewk2_unlock_pic.Image;
                            }
                            else if (string.Compare(selectedRfid, 0, "09", 0, 2) == 0)
                            {
                                panel115.BackgroundImage = ewk1_2_pic.Image;
                            }

                            pictureBox113.Enabled = false;
                            pictureBox115.Enabled = true;
                            pictureBox117.Enabled = true;
                            pictureBox111.Enabled = true;
                            break;
                        case 1:
                            groupBox170.Text = "[" + Button4 + "]  " + ActionsForKeyfob_str;
                            groupBox169.Text = "[" + Button4 + "]  " + SharedActionsForKeyfob_str;

                            if (string.Compare(selectedRfid, 0, "0C", 0, 2) == 0)
                            {
                                panel115.BackgroundImage = ewk2_1bub_pic.Image;
                            }
                            else if (string.Compare(selectedRfid, 0, "09", 0, 2) == 0)
                            {
                                panel115.BackgroundImage = ewk1_3_pic.Image;
                            }

                            pictureBox111.Enabled = false;
                            pictureBox115.Enabled = true;
                            pictureBox113.Enabled = true;
                            pictureBox117.Enabled = true;
                            break;
                        case 2:
                            groupBox170.Text = "[" + Button1 + "]  " + ActionsForKeyfob_str;
                            groupBox169.Text = "[" + Button1 + "]  " + SharedActionsForKeyfob_str;

                            if (string.Compare(selectedRfid, 0, "0C", 0, 2) == 0)
                            {
                                panel115.BackgroundImage = ewk2_lock_pic.Image;
                            }
                            else if (string.Compare(selectedRfid, 0, "09", 0, 2) == 0)
                            {
                                panel115.BackgroundImage = ewk1_4_pic.Image;
                            }
                            
                            pictureBox117.Enabled = false;
                            pictureBox115.Enabled = true;
                            pictureBox113.Enabled = true;
                            pictureBox111.Enabled = true;
                            break;
                        case 3:
                            groupBox170.Text = "[" + Button2 + "]  " + ActionsForKeyfob_str;
                            groupBox169.Text = "[" + Button2 + "]  " + SharedActionsForKeyfob_str;
                            if (string.Compare(selectedRfid, 0, "0C", 0, 2) == 0)
                            {
                                panel115.BackgroundImage = ewk2_2bub_pic.Image;
                            }
                            else if (string.Compare(selectedRfid, 0, "09", 0, 2) == 0)
                            {
                                panel115.BackgroundImage = ewk1_1_pic.Image;
                            }
                            
                            pictureBox115.Enabled = false;
                            pictureBox117.Enabled = true;
                            pictureBox113.Enabled = true;
                            pictureBox111.Enabled = true;
                            break;
                    }
                    // Positions and sizes depend on the variant and match the image set chosen
                    // above. An unknown prefix leaves the four picture boxes where they were.
                    if (string.Compare(selectedRfid, 0, "0C", 0, 2) == 0)
                    {
                        //EWKv2
                        #region Visual settings
                        this.pictureBox117.Location = new System.Drawing.Point(100, 119);
                        this.pictureBox117.Size = new System.Drawing.Size(74, 34);

                        this.pictureBox115.Location = new System.Drawing.Point(140, 206);
                        this.pictureBox115.Size = new System.Drawing.Size(46, 48);

                        this.pictureBox113.Location = new System.Drawing.Point(100, 154);
                        this.pictureBox113.Size = new System.Drawing.Size(74, 44);

                        this.pictureBox111.Location = new System.Drawing.Point(89, 206);
                        this.pictureBox111.Size = new System.Drawing.Size(45, 49);
                        #endregion Visual settings
                    }
                    else if (string.Compare(selectedRfid, 0, "09", 0, 2) == 0)
                    {
                        //EWKv1
                        #region Visual settings
                        this.pictureBox117.Location = new System.Drawing.Point(117, 135);
                        this.pictureBox117.Size = new System.Drawing.Size(39, 34);

                        this.pictureBox115.Location = new System.Drawing.Point(158, 174);
                        this.pictureBox115.Size = new System.Drawing.Size(38, 37);

                        this.pictureBox113.Location = new System.Drawing.Point(117, 214);
                        this.pictureBox113.Size = new System.Drawing.Size(39, 36);

                        this.pictureBox111.Location = new System.Drawing.Point(79, 169);
                        this.pictureBox111.Size = new System.Drawing.Size(32, 49);
                        #endregion Visual settings
                    }

                    // The shared-actions box is shown for every variant except "12".
                    groupBox169.Visible = true;
                }
            }
            catch (Exception err)
            {
                curErr = err;
                // Only the message and stack trace are logged. The exception goes no further, so
                // the panel may be left partly updated.
                Form1.ErrorToFile(curErr.Message + ": " + curErr.StackTrace);
            }
            // ResumeLayout(false) lifts the suspension without forcing an immediate layout pass.
            tabPagePart.ResumeLayout(false);
        }
        #endregion Functions
    }
}
