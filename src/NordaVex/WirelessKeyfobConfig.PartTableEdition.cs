/*
 * Keeps a grid of configuration rows in step with the function chosen in each row, and exposes a
 * few form-level members around it. PartTableEdition walks the grid and its backing DataTable by
 * the same row index, reads the function from table column 1, then greys and locks, or clears and
 * unlocks, grid cells 2 to 10 and writes placeholder or flag values into the table. For arm and
 * disarm rows the four partition flags come from a bitmask stored in partitionIdxList under the
 * key selectedRfid. The ValueChanged event, with its raise method, lets listeners react after a
 * change. The Visible property shows or hides tabControl28 by attaching it to or detaching it from
 * Background_tabpage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Data;
using System.Messaging;


namespace NordaVex
{
	public partial class WirelessKeyfobConfig : Form
	{
		/// <summary>
		/// Reads and writes the deviceType field directly with no range check, so any int is stored
		/// as given.
		/// </summary>
		public int DeviceTipas
		{
			get
			{
				int result;
				result = deviceType;
				return result;
			}
			set
			{
				deviceType = value;
			}
		}
		/// <summary>
		/// Reads and writes the connectionId field directly; no validation or side effect happens
		/// on set.
		/// </summary>
		public int ConnectionId
		{
			get
			{
				int result;
				result = connectionId;
				return result;
			}
			set
			{
				connectionId = value;
			}
		}
		/// <summary>
		/// The worktable must have at least dgrid.RowCount rows and at least 14 columns, and grid
		/// row i must show table row i, because both are indexed by the same i; a table with fewer
		/// rows makes Rows[i] throw.
		/// </summary>
		private void PartTableEdition(DataGridView dgrid, DataTable worktable)
		{
			// Before the grid's handle exists, or with no rows, nothing is changed and Refresh is
			// not called.
			if (!dgrid.Created || dgrid.RowCount == 0)
				return;
			for (int i = 0; i < dgrid.RowCount; i++)
			{
				// Column 1 is compared through object Equals, so the stored value must equal
				// ArmSystem by value; a row matching no branch keeps its cells and values and is
				// only repainted.
				if (worktable.Rows[i][1].Equals((object)ArmSystem))
				{

					// Arm rows lock cells 2 to 8 and 10 in light grey and leave only cell 9
					// editable; Color.Empty falls back to the grid's inherited style.
					Color cell2Back = Color.LightGray;
					dgrid.Rows[i].Cells[2].Style.BackColor = cell2Back;
     					dgrid.Rows[i].Cells[2].ReadOnly = true;
					Color cell3Back = Color.LightGray;
					dgrid.Rows [i].Cells[3].Style.BackColor = cell3Back;
					dgrid.Rows [i].Cells[3].ReadOnly = true;
					Color cell4Back = Color.LightGray;
					dgrid.Rows [i].Cells[4].Style.BackColor = cell4Back;
					dgrid.Rows [i].Cells[4].ReadOnly = true;
					Color cell10Back = Color.LightGray;
					dgrid.Rows [i].Cells[10].Style.BackColor = cell10Back;
					dgrid.Rows [i].Cells[10].ReadOnly = true;
					// Fixed placeholders replace whatever a previous function left in the locked
					// columns, so stale values don't stay in the table.
					worktable.Rows[i][2] = "N/A";
					worktable.Rows[i][4] = OFF_check;
					worktable.Rows[i][5] = "--";
					worktable.Rows[i][3] = "N/A";
					Color cell5Back = Color.LightGray;
					dgrid.Rows [i].Cells[5].Style.BackColor = cell5Back;
					dgrid.Rows [i].Cells[5].ReadOnly = true;
					Color cell6Back = Color.LightGray;
					dgrid.Rows [i].Cells[6].Style.BackColor = cell6Back;
					dgrid.Rows [i].Cells[6].ReadOnly = true;
					Color cell7Back = Color.LightGray;
					dgrid.Rows [i].Cells[7].Style.BackColor = cell7Back;
					dgrid.Rows[i].Cells[7].ReadOnly = true;
					Color cell8Back = Color.LightGray;
					dgrid.Rows[i].Cells[8].Style.BackColor = cell8Back;
					dgrid.Rows[i].Cells[8].ReadOnly = true;
					dgrid.Rows[i].Cells[9].Style.BackColor = Color.Empty;
					// Table column 13 is not written in this branch, so it keeps its previous
					// value.
					dgrid.Rows[i].Cells[9].ReadOnly = false;

					// Bits 0 to 3 of the mask map to table columns 9 to 12; for a mask of 5
					// (binary 0101), columns 9 and 11 become true and 10 and 12 false, and any
					// higher bits are ignored.
					if (partitionIdxList.ContainsKey(selectedRfid))
					{
						int partitionMask;
						partitionMask = partitionIdxList[selectedRfid];
						if ((partitionMask & 1) != 0)
							worktable.Rows[i][9] = bool.Parse("True");
						else
							worktable.Rows[i][9] = bool.Parse("False");
						if ((partitionMask & 2) != 0)
							worktable.Rows[i][10] = bool.Parse("True");
						else
							worktable.Rows[i][10] = bool.Parse("False");
						if ((partitionMask & 4) != 0)
							worktable.Rows[i][11] = bool.Parse("True");
						else
							worktable.Rows[i][11] = bool.Parse("False");
						if ((partitionMask & 8) != 0)
							worktable.Rows[i][12] = bool.Parse("True");
						else
							worktable.Rows[i][12] = bool.Parse("False");
					}
					else
					{
						worktable.Rows[i][9] = bool.Parse("False");
						worktable.Rows[i][10] = bool.Parse("False");
						worktable.Rows[i][11] = bool.Parse("False");
						worktable.Rows[i][12] = bool.Parse("False");
					}
				}
				else if (worktable.Rows[i][1].Equals((object)DisarmSystem))
				{
					// Disarm rows match the arm case except that cell 9 is also locked and column
					// 13 is forced to false.
					Color cell2Back = Color.LightGray;
					dgrid.Rows [i].Cells[2].Style.BackColor = cell2Back;
					dgrid.Rows [i].Cells[2].ReadOnly = true;
					Color cell3Back = Color.LightGray;
					dgrid.Rows [i].Cells[3].Style.BackColor = cell3Back;
					dgrid.Rows [i].Cells[3].ReadOnly = true;
					Color cell4Back = Color.LightGray;
					dgrid.Rows [i].Cells[4].Style.BackColor = cell4Back;
					dgrid.Rows [i].Cells[4].ReadOnly = true;
					Color cell10Back = Color.LightGray;
					dgrid.Rows [i].Cells[10].Style.BackColor = cell10Back;
					dgrid.Rows [i].Cells[10].ReadOnly = true;
					worktable.Rows[i][2] = "N/A";
					worktable.Rows[i][4] = OFF_check;
					worktable.Rows[i][5] = "--";
					worktable.Rows[i][3] = "N/A";
					Color cell5Back = Color.LightGray;
					dgrid.Rows [i].Cells[5].Style.BackColor = cell5Back;
					dgrid.Rows [i].Cells[5].ReadOnly = true;
					Color cell6Back = Color.LightGray;
					dgrid.Rows [i].Cells[6].Style.BackColor = cell6Back;
					dgrid.Rows [i].Cells[6].ReadOnly = true;
					Color cell7Back = Color.LightGray;
					dgrid.Rows [i].Cells[7].Style.BackColor = cell7Back;
					dgrid.Rows [i].Cells[7].ReadOnly = true;
					Color cell8Back = Color.LightGray;
					dgrid.Rows [i].Cells[8].Style.BackColor = cell8Back;
					dgrid.Rows [i].Cells[8].ReadOnly = true;
					Color cell9Back = Color.LightGray;
					dgrid.Rows [i].Cells[9].Style.BackColor = cell9Back;
					dgrid.Rows [i].Cells[9].ReadOnly = true;

					worktable.Rows[i][13] = bool.Parse("False");
					// Same bit-to-column mapping as in the arm branch: bit 0 to column 9 through
					// bit 3 to column 12.
					if (partitionIdxList.ContainsKey(selectedRfid))
					{
						int partitionMask;
						partitionMask = partitionIdxList[selectedRfid];
						if ((partitionMask & 1) != 0)
							worktable.Rows[i][9] = bool.Parse("True");
						else
							worktable.Rows[i][9] = bool.Parse("False");
						if ((partitionMask & 2) != 0)
							worktable.Rows[i][10] = bool.Parse("True");
						else
							worktable.Rows[i][10] = bool.Parse("False");
						if ((partitionMask & 4) != 0)
							worktable.Rows[i][11] = bool.Parse("True");
						else
							worktable.Rows[i][11] = bool.Parse("False");
						if ((partitionMask & 8) != 0)
							worktable.Rows[i][12] = bool.Parse("True");
						else
							worktable.Rows[i][12] = bool.Parse("False");
					}
					else
					{
						worktable.Rows[i][9] = bool.Parse("False");
						worktable.Rows[i][10] = bool.Parse("False");
						worktable.Rows[i][11] = bool.Parse("False");
						worktable.Rows[i][12] = bool.Parse("False");
					}
				}
				else if (worktable.Rows[i][1].Equals((object)VirtualAlarm))
				{
					// Only cell 3 stays editable here, and table column 3 is not overwritten, so
					// it keeps the user's value while columns 2, 4 and 5 get placeholders.
					Color cell2Back = Color.LightGray;
					dgrid.Rows [i].Cells[2].Style.BackColor = cell2Back;
					dgrid.Rows [i].Cells[2].ReadOnly = true;
					dgrid.Rows[i].Cells[3].Style.BackColor = Color.Empty;
					dgrid.Rows[i].Cells[3].ReadOnly = false;
					Color cell4Back = Color.LightGray;
					dgrid.Rows [i].Cells[4].Style.BackColor = cell4Back;
					dgrid.Rows [i].Cells[4].ReadOnly = true;
					Color cell10Back = Color.LightGray;
					dgrid.Rows [i].Cells[10].Style.BackColor = cell10Back;
					dgrid.Rows [i].Cells[10].ReadOnly = true;
					worktable.Rows[i][2] = "N/A";
					worktable.Rows[i][4] = OFF_check;
					worktable.Rows[i][5] = "--";
					Color cell5Back = Color.LightGray;
					dgrid.Rows [i].Cells[5].Style.BackColor = cell5Back;
					dgrid.Rows [i].Cells[5].ReadOnly = true;
					Color cell6Back = Color.LightGray;
					dgrid.Rows [i].Cells[6].Style.BackColor = cell6Back;
					dgrid.Rows [i].Cells[6].ReadOnly = true;
					Color cell7Back = Color.LightGray;
					dgrid.Rows [i].Cells[7].Style.BackColor = cell7Back;
					dgrid.Rows [i].Cells[7].ReadOnly = true;
					Color cell8Back = Color.LightGray;
					dgrid.Rows [i].Cells[8].Style.BackColor = cell8Back;
					dgrid.Rows [i].Cells[8].ReadOnly = true;
					Color cell9Back = Color.LightGray;
					dgrid.Rows [i].Cells[9].Style.BackColor = cell9Back;
					dgrid.Rows [i].Cells[9].ReadOnly = true;

					// Partition flags and column 13 are cleared whatever partitionIdxList holds,
					// since this function does not use them.
					worktable.Rows[i][9] = bool.Parse("False");
					worktable.Rows[i][10] = bool.Parse("False");
					worktable.Rows[i][11] = bool.Parse("False");
					worktable.Rows[i][12] = bool.Parse("False");
					worktable.Rows[i][13] = bool.Parse("False");
				}
				else if (worktable.Rows[i][1].Equals((object)ControlOut))
				{
					// Cells 2 and 4 are editable, so columns 2 and 4 keep their values; only
					// columns 3 and 5 receive placeholders.
					dgrid.Rows[i].Cells[2].Style.BackColor = Color.Empty;
					dgrid.Rows[i].Cells[2].ReadOnly = false;
					Color cell3Back = Color.LightGray;
					dgrid.Rows [i].Cells[3].Style.BackColor = cell3Back;
					dgrid.Rows [i].Cells[3].ReadOnly = true;
					dgrid.Rows[i].Cells[4].Style.BackColor = Color.Empty;
					dgrid.Rows[i].Cells[4].ReadOnly = false;
					Color cell10Back = Color.LightGray;
					dgrid.Rows [i].Cells[10].Style.BackColor = cell10Back;
					dgrid.Rows [i].Cells[10].ReadOnly = true;
					worktable.Rows[i][5] = "--";
					worktable.Rows[i][3] = "N/A";
					Color cell5Back = Color.LightGray;
					dgrid.Rows [i].Cells[5].Style.BackColor = cell5Back;
					dgrid.Rows [i].Cells[5].ReadOnly = true;
					Color cell6Back = Color.LightGray;
					dgrid.Rows [i].Cells[6].Style.BackColor = cell6Back;
					dgrid.Rows [i].Cells[6].ReadOnly = true;
					Color cell7Back = Color.LightGray;
					dgrid.Rows [i].Cells[7].Style.BackColor = cell7Back;
					dgrid.Rows [i].Cells[7].ReadOnly = true;
					Color cell8Back = Color.LightGray;
					dgrid.Rows [i].Cells[8].Style.BackColor = cell8Back;
					dgrid.Rows [i].Cells[8].ReadOnly = true;
					Color cell9Back = Color.LightGray;
					dgrid.Rows [i].Cells[9].Style.BackColor = cell9Back;
					dgrid.Rows [i].Cells[9].ReadOnly = true;
					// The partition flags and column 13 are cleared, as in the other output
					// branches.
					worktable.Rows[i][9] = bool.Parse("False");
					worktable.Rows[i][10] = bool.Parse("False");
					worktable.Rows[i][11] = bool.Parse("False");
					worktable.Rows[i][12] = bool.Parse("False");
					worktable.Rows[i][13] = bool.Parse("False");
				}
				else if (worktable.Rows[i][1].Equals((object)OutToggle))
				{
					// Only cell 2 is editable; column 4 is reset to OFF_check, because its cell is
					// locked for this function.
					dgrid.Rows[i].Cells[2].Style.BackColor = Color.Empty;
					dgrid.Rows[i].Cells[2].ReadOnly = false;
					Color cell3Back = Color.LightGray;
					dgrid.Rows [i].Cells[3].Style.BackColor = cell3Back;
					dgrid.Rows [i].Cells[3].ReadOnly = true;
					Color cell4Back = Color.LightGray;
					dgrid.Rows [i].Cells[4].Style.BackColor = cell4Back;
					dgrid.Rows [i].Cells[4].ReadOnly = true;
					Color cell10Back = Color.LightGray;
					dgrid.Rows [i].Cells[10].Style.BackColor = cell10Back;
					dgrid.Rows [i].Cells[10].ReadOnly = true;
					worktable.Rows[i][4] = OFF_check;
					worktable.Rows[i][5] = "--";
					worktable.Rows[i][3] = "N/A";
					Color cell5Back = Color.LightGray;
					dgrid.Rows [i].Cells[5].Style.BackColor = cell5Back;
					dgrid.Rows [i].Cells[5].ReadOnly = true;
					Color cell6Back = Color.LightGray;
					dgrid.Rows [i].Cells[6].Style.BackColor = cell6Back;
					dgrid.Rows [i].Cells[6].ReadOnly = true;
					Color cell7Back = Color.LightGray;
					dgrid.Rows [i].Cells[7].Style.BackColor = cell7Back;
					dgrid.Rows [i].Cells[7].ReadOnly = true;
					Color cell8Back = Color.LightGray;
					dgrid.Rows [i].Cells[8].Style.BackColor = cell8Back;
					dgrid.Rows [i].Cells[8].ReadOnly = true;
					Color cell9Back = Color.LightGray;
					dgrid.Rows [i].Cells[9].Style.BackColor = cell9Back;
					dgrid.Rows [i].Cells[9].ReadOnly = true;

					worktable.Rows[i][9] = bool.Parse("False");
					worktable.Rows[i][10] = bool.Parse("False");
					worktable.Rows[i][11] = bool.Parse("False");
					worktable.Rows[i][12] = bool.Parse("False");
					worktable.Rows[i][13] = bool.Parse("False");
				}
				else if (worktable.Rows[i][1].Equals((object)OutPulse))
				{
					// Cells 2 and 10 are editable and column 5 is not overwritten, so the value
					// behind cell 10 survives; columns 3 and 4 are reset.
					dgrid.Rows[i].Cells[2].Style.BackColor = Color.Empty;
					dgrid.Rows[i].Cells[2].ReadOnly = false;
					Color cell3Back = Color.LightGray;
					dgrid.Rows [i].Cells[3].Style.BackColor = cell3Back;
					dgrid.Rows [i].Cells[3].ReadOnly = true;
					Color cell4Back = Color.LightGray;
					dgrid.Rows [i].Cells[4].Style.BackColor = cell4Back;
					dgrid.Rows [i].Cells[4].ReadOnly = true;
					dgrid.Rows[i].Cells[10].Style.BackColor = Color.Empty;
					dgrid.Rows[i].Cells[10].ReadOnly = false;
					worktable.Rows[i][4] = OFF_check;
					worktable.Rows[i][3] = "N/A";
					Color cell5Back = Color.LightGray;
					dgrid.Rows [i].Cells[5].Style.BackColor = cell5Back;
					dgrid.Rows [i].Cells[5].ReadOnly = true;
					Color cell6Back = Color.LightGray;
					dgrid.Rows [i].Cells[6].Style.BackColor = cell6Back;
					dgrid.Rows [i].Cells[6].ReadOnly = true;
					Color cell7Back = Color.LightGray;
					dgrid.Rows [i].Cells[7].Style.BackColor = cell7Back;
					dgrid.Rows [i].Cells[7].ReadOnly = true;
					Color cell8Back = Color.LightGray;
					dgrid.Rows [i].Cells[8].Style.BackColor = cell8Back;
					dgrid.Rows [i].Cells[8].ReadOnly = true;
					Color cell9Back = Color.LightGray;
					dgrid.Rows [i].Cells[9].Style.BackColor = cell9Back;
					dgrid.Rows [i].Cells[9].ReadOnly = true;
					// The partition flags and column 13 are cleared, as in the other output
					// branches.
					worktable.Rows[i][9] = bool.Parse("False");
					worktable.Rows[i][10] = bool.Parse("False");
					worktable.Rows[i][11] = bool.Parse("False");
					worktable.Rows[i][12] = bool.Parse("False");
					worktable.Rows[i][13] = bool.Parse("False");
				}
				else if (worktable.Rows[i][1].Equals((object)PartitionSelection))
				{
					// Cells 5 to 9 are unlocked for direct editing, and the partition columns are
					// not written, so they keep their current values.
					Color cell2Back = Color.LightGray;
					dgrid.Rows [i].Cells[2].Style.BackColor = cell2Back;
					dgrid.Rows [i].Cells[2].ReadOnly = true;
					Color cell3Back = Color.LightGray;
					dgrid.Rows [i].Cells[3].Style.BackColor = cell3Back;
					dgrid.Rows [i].Cells[3].ReadOnly = true;
					Color cell4Back = Color.LightGray;
					dgrid.Rows [i].Cells[4].Style.BackColor = cell4Back;
					dgrid.Rows [i].Cells[4].ReadOnly = true;
					Color cell10Back = Color.LightGray;
					dgrid.Rows [i].Cells[10].Style.BackColor = cell10Back;
					dgrid.Rows [i].Cells[10].ReadOnly = true;
					worktable.Rows[i][2] = "N/A";
					worktable.Rows[i][4] = OFF_check;
					worktable.Rows[i][5] = "--";
					worktable.Rows[i][3] = "N/A";
					dgrid.Rows[i].Cells[5].Style.BackColor = Color.Empty;
					dgrid.Rows[i].Cells[5].ReadOnly = false;
					dgrid.Rows[i].Cells[6].Style.BackColor = Color.Empty;
					dgrid.Rows[i].Cells[6].ReadOnly = false;
					dgrid.Rows[i].Cells[7].Style.BackColor = Color.Empty;
					dgrid.Rows[i].Cells[7].ReadOnly = false;
					dgrid.Rows[i].Cells[8].Style.BackColor = Color.Empty;
					dgrid.Rows[i].Cells[8].ReadOnly = false;
					dgrid.Rows[i].Cells[9].Style.BackColor = Color.Empty;
					dgrid.Rows[i].Cells[9].ReadOnly = false;
				}
				// Runs inside the loop, so the grid is repainted once per row: n rows give n
				// repaints.
				dgrid.Refresh();
			}
		}
		/// <summary>
		/// Both accessors are synchronized on this instance, so concurrent add and remove calls
		/// cannot lose a handler while rebuilding the handler chain.
		/// </summary>
		public event LastFuctionExecutedDelegate ValueChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Combine returns a new delegate whose invocation list appends the handler;
				// subscribing the same handler twice makes it run twice per raise.
				valueChanged = (LastFuctionExecutedDelegate)System.Delegate.Combine(valueChanged, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
                // Remove drops the last matching occurrence; removing a handler that was never
                // added leaves the list unchanged, and removing the last one leaves null.
                valueChanged = (LastFuctionExecutedDelegate) System.Delegate.Remove(valueChanged, value);
			}
		}
		[SpecialName]
		protected void raise_ValueChanged()
		{
			// Reading the field once into a local means a handler removed on another thread
			// between the null check and the call cannot cause a null dereference; with no
			// subscribers nothing runs.
			LastFuctionExecutedDelegate lastFuctionExecutedDelegate = null;
			lastFuctionExecutedDelegate = valueChanged;
			if (lastFuctionExecutedDelegate != null)
			{
				lastFuctionExecutedDelegate();
			}
		}
		/// <summary>
		/// Reports whether tabControl28 is currently a child of Background_tabpage, not whether the
		/// form's window is shown.
		/// </summary>
		public bool Visible
		{
			get
			{
				bool result;
				if (Background_tabpage.Controls.Contains(tabControl28))
				{
					result = true;
				}
				else
				{
					result = false;
				}
				return result;
			}
			set
			{
				// Both directions check membership first, so setting the same value again does
				// nothing and the tab control is never added twice.
				if (!value)
				{
					if (Background_tabpage.Controls.Contains(tabControl28))
					{
                        Background_tabpage.Controls.Remove(tabControl28);
					}
				}
				else
				{
					if (!Background_tabpage.Controls.Contains(tabControl28))
					{
                        Background_tabpage.Controls.Add(tabControl28);
                        // In front of the controls its page holds beside it (the ePIR's keyfob
                        // page also holds zone grids).
                        tabControl28.BringToFront();
					}
				}
			}
		}
		/// <summary>
		/// Disposes the components container when one was created; when it is null nothing happens.
		/// </summary>
		private void DisposeComponents()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
	}
}
