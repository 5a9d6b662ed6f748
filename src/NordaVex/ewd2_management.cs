using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// EWD2 wireless door sensor window (Form1.ewd2ParamList), one per device type and connection:
    /// one row per paired door sensor (an ewd2Record over the 11 parameter bytes its RF node holds
    /// from ParamsOffset: +0 the type of its second zone, +1 the sensitivity). A change goes back into
    /// the RF node, and a second-zone type also into the zone tables (Form1.UpdateEwd2ZoneType).
    /// </summary>
    public class ewd2_management : Form
    {
        /// <summary>The parameter bytes start after the ID (+0..+3) and signal (+4..+7) of an RF node.</summary>
        public const int ParamsOffset = 8;

        public int DeviceTipas;

        public int ConnectionId;

        private Form1 mainObj;
        private TabPage background;
        private Panel panel;
        private DataGridView grid;
        private DataGridViewComboBoxColumn zone2Column;
        private List<ewd2Record> records = new List<ewd2Record>();
        private List<IntPtr> places = new List<IntPtr>();
        private bool filling;

        public ewd2_management(Form1 obj, TabPage background, int deviceType, int connectionId)
        {
            this.mainObj = obj;
            this.background = background;
            this.DeviceTipas = deviceType;
            this.ConnectionId = connectionId;
            // At the bottom of its page, under what the page holds (the ePIRs' Peripheral Devices
            // keep their device kinds' tabs above it).
            this.panel = new Panel();
            this.panel.Dock = DockStyle.Bottom;
            this.panel.Height = 160;
            this.grid = new DataGridView();
            this.grid.Dock = DockStyle.Fill;
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.RowHeadersVisible = false;
            this.grid.Columns.Add("rfid", "ID");
            this.grid.Columns[0].ReadOnly = true;
            this.zone2Column = new DataGridViewComboBoxColumn();
            this.zone2Column.Name = "zone2";
            this.zone2Column.HeaderText = "Zone 2";
            this.grid.Columns.Add(this.zone2Column);
            this.grid.Columns.Add("sensitivity", "Sensitivity");
            this.grid.CellValueChanged += new DataGridViewCellEventHandler(this.grid_CellValueChanged);
            this.grid.CurrentCellDirtyStateChanged += new EventHandler(this.grid_CurrentCellDirtyStateChanged);
            this.panel.Controls.Add(this.grid);
        }

        /// <summary>Whether the window's panel is in its tab page.</summary>
        public new bool Visible
        {
            get
            {
                return this.background.Controls.Contains(this.panel);
            }
            set
            {
                if (!value)
                {
                    if (this.background.Controls.Contains(this.panel))
                    {
                        this.background.Controls.Remove(this.panel);
                    }
                }
                else if (!this.background.Controls.Contains(this.panel))
                {
                    this.background.Controls.Add(this.panel);
                }
            }
        }

        /// <summary>The texts of the second-zone types (as UpdateEwd2ZoneType compares them), by value.</summary>
        private string[] Zone2Types()
        {
            return new string[] { "N/A", this.mainObj.ToolStrings[26] ?? "Digital Zone", this.mainObj.ToolStrings[25] ?? "Door Sensor", this.mainObj.ToolStrings[24] ?? "EOL Zone" };
        }

        public void ClearRecords()
        {
            foreach (ewd2Record record in this.records)
            {
                record.Dispose();
            }
            this.records.Clear();
            this.places.Clear();
            this.grid.Rows.Clear();
        }

        /// <summary>A door sensor and its parameters (11 bytes at place, which changes go back to).</summary>
        public unsafe void AddRecord(string rfid, byte* place)
        {
            ewd2Record record = new ewd2Record(rfid);
            record.LoadParams(place);
            this.records.Add(record);
            this.places.Add((IntPtr)place);
            string[] types = this.Zone2Types();
            this.filling = true;
            this.grid.Rows.Add(rfid, types[record.Zone2Type < types.Length ? record.Zone2Type : 0], record.SensSel.ToString());
            this.filling = false;
        }

        /// <summary>Zone 2 of this sensor is no longer used.</summary>
        public void DisableEwdZone2(string rfid)
        {
            for (int i = 0; i < this.records.Count; i++)
            {
                if (this.records[i].ID == rfid)
                {
                    this.grid.Rows[i].Cells[1].Value = this.Zone2Types()[0];
                }
            }
        }

        public void PutTextToComponents()
        {
            string[] types = this.Zone2Types();
            this.filling = true;
            for (int i = 0; i < this.records.Count; i++)
            {
                this.grid.Rows[i].Cells[1].Value = null;
            }
            this.zone2Column.Items.Clear();
            this.zone2Column.Items.AddRange(types);
            for (int i = 0; i < this.records.Count; i++)
            {
                int type = this.records[i].Zone2Type;
                this.grid.Rows[i].Cells[1].Value = types[type < types.Length ? type : 0];
            }
            this.filling = false;
        }

        private void grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (this.grid.IsCurrentCellDirty)
            {
                this.grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>A changed second-zone type or sensitivity goes into the sensor's RF node.</summary>
        private unsafe void grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.filling || e.RowIndex < 0 || e.RowIndex >= this.records.Count)
            {
                return;
            }
            ewd2Record record = this.records[e.RowIndex];
            object value = this.grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (e.ColumnIndex == 1)
            {
                int type = Array.IndexOf(this.Zone2Types(), value as string);
                if (type < 0)
                {
                    return;
                }
                record.setZone2Type((byte)type);
                this.mainObj.UpdateEwd2ZoneType(record.ID, (string)value, this.ConnectionId, this.DeviceTipas);
            }
            else if (e.ColumnIndex == 2)
            {
                byte sens;
                if (!byte.TryParse(Convert.ToString(value), out sens))
                {
                    return;
                }
                record.setSensSel(sens);
            }
            record.SaveParams((byte*)this.places[e.RowIndex]);
        }
    }
}
