using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace NordaVex
{
    public partial class WirelessKeyfobConfig : Form
    {
        /// <summary>
        /// Builds the keyfob page. The page is shown inside background (see Visible), for the
        /// device of the given type on the given connection.
        /// </summary>
        public WirelessKeyfobConfig(TabPage background, int deviceType, int connectionId)
        {
            this.InitializeComponent();
            this.Background_tabpage = background;
            this.deviceType = deviceType;
            this.connectionId = connectionId;
        }

        /// <summary>
        /// Selects the keyfob button whose picture was clicked and shows its actions. The boxes
        /// map to button ids as ShowEwk disables them: pictureBox113 is id 0, pictureBox111 id 1,
        /// pictureBox117 id 2 and pictureBox115 id 3.
        /// </summary>
        private void picbutton_Click(object sender, EventArgs e)
        {
            if (sender == this.pictureBox113)
            {
                this.selectedButtonId = 0;
            }
            else if (sender == this.pictureBox111)
            {
                this.selectedButtonId = 1;
            }
            else if (sender == this.pictureBox117)
            {
                this.selectedButtonId = 2;
            }
            else if (sender == this.pictureBox115)
            {
                this.selectedButtonId = 3;
            }
            else
            {
                return;
            }
            this.ShowEwk();
            // Type 3 events belong to the selected keyfob (dataTableSingle, dataGridView24), type 4
            // events are shared by all keyfobs (dataTableAll, dataGridView23).
            this.FillPartTable(this.dataTableSingle, 3);
            this.FillPartTable(this.dataTableAll, 4);
            this.PartTableEdition(this.dataGridView24, this.dataTableSingle);
            this.PartTableEdition(this.dataGridView23, this.dataTableAll);
        }

        /// <summary>
        /// Commits a check box or combo box cell as soon as it is changed, so CellValueChanged
        /// follows the click instead of waiting for the cell to lose focus.
        /// </summary>
        private void dataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            if (grid != null && grid.IsCurrentCellDirty)
            {
                grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        // The Edition methods do nothing before a grid is created; once it is shown, its rows get
        // the locks and shading of their actions.
        private void dataGridView23_VisibleChanged(object sender, EventArgs e)
        {
            this.PartTableEdition(this.dataGridView23, this.dataTableAll);
        }

        private void dataGridView24_VisibleChanged(object sender, EventArgs e)
        {
            this.PartTableEdition(this.dataGridView24, this.dataTableSingle);
        }

        private void dataGridView25_VisibleChanged(object sender, EventArgs e)
        {
            this.FullTableEdition();
        }


        // The bindings in the configuration (LoadParams / SaveParams), BindingBlockSize bytes:
        // 16 events of 5 bytes from 0 (type, keyfob = RF node index, button, 2 spare; type 255 =
        // free), 16 actions of 6 bytes from 80 (type, output/zone/partitions, value as a 16-bit
        // little-endian word (state, pulse ms, forced), 1 spare), 16 bindings of 2 bytes from 176
        // (event, action; 255 = free), the partition mask of each RF node from 208.
        public const int BindingBlockSize = 224;
        private const int EventsAt = 0;
        private const int ActionsAt = 80;
        private const int BindsAt = 176;
        private const int PartitionsAt = 208;
        private const int Slots = 16;

        // EWK2A settings of each keyfob in its RF node (after the ID and signal): +8 bit 0 buzzer,
        // bit 1 press delay, +9..+10 the delay in ms (16-bit little-endian).
        private const int NodeFlagsAt = 8;
        private const int NodeDelayAt = 9;
        private Dictionary<string, int> nodeFlags = new Dictionary<string, int>();
        private Dictionary<string, int> nodeDelays = new Dictionary<string, int>();
        private bool filling;

        /// <summary>
        /// Takes the page's RF nodes (rfids: the 16 node IDs, by index), the keyfob settings the
        /// nodes hold and the bindings block (null: the model keeps none).
        /// </summary>
        public unsafe void LoadParams(ArrayList rfids, byte* nodes, byte* block)
        {
            this.filling = true;
            this.rfList = rfids;
            this.dataTableEvents.Clear();
            this.dataTableActions.Clear();
            this.dataTableBind.Clear();
            this.partitionIdxList.Clear();
            this.nodeFlags.Clear();
            this.nodeDelays.Clear();
            string keep = this.selectedRfid;
            this.comboBox107.Items.Clear();
            this.comboBox1.Items.Clear();
            for (int i = 0; i < rfids.Count; i++)
            {
                string rfid = (string)rfids[i];
                if (rfid.StartsWith("09") || rfid.StartsWith("0C") || rfid.StartsWith("12"))
                {
                    this.comboBox107.Items.Add(rfid);
                    this.comboBox1.Items.Add(rfid);
                    this.nodeFlags[rfid] = nodes[i * 32 + NodeFlagsAt];
                    this.nodeDelays[rfid] = nodes[i * 32 + NodeDelayAt] | (nodes[i * 32 + NodeDelayAt + 1] << 8);
                    if (block != null)
                    {
                        this.partitionIdxList[rfid] = block[PartitionsAt + i];
                    }
                }
            }
            if (block != null)
            {
                for (int i = 0; i < Slots; i++)
                {
                    byte* ev = block + EventsAt + i * 5;
                    byte* ac = block + ActionsAt + i * 6;
                    this.dataTableEvents.Rows.Add((int)ev[0], (int)ev[1], (int)ev[2], (int)ev[3], (int)ev[4]);
                    this.dataTableActions.Rows.Add((int)ac[0], (int)ac[1], ac[2] | (ac[3] << 8), (int)ac[4], (int)ac[5]);
                    this.dataTableBind.Rows.Add((int)block[BindsAt + i * 2], (int)block[BindsAt + i * 2 + 1]);
                }
                this.MarkUnusedFree();
            }
            this.comboBox107.Enabled = this.comboBox107.Items.Count != 0;
            this.comboBox1.Enabled = this.comboBox1.Items.Count != 0;
            this.button149.Enabled = block != null;
            this.button151.Enabled = block != null;
            this.button153.Enabled = block != null;
            this.selectedRfid = "";
            this.filling = false;
            if (this.comboBox107.Items.Contains(keep))
            {
                this.comboBox107.SelectedItem = keep;
            }
            else if (this.comboBox107.Items.Count != 0)
            {
                this.comboBox107.SelectedIndex = 0;
            }
            if (this.comboBox1.Items.Count != 0)
            {
                this.comboBox1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// A binding is in use when it names an event of type 3 or 4 and an action of type 2 to 8;
        /// every other binding, and every event and action no binding in use names, is marked free
        /// (255), as a block never written (all zeros) holds none.
        /// </summary>
        private void MarkUnusedFree()
        {
            bool[] eventUsed = new bool[Slots];
            bool[] actionUsed = new bool[Slots];
            foreach (DataRow bind in this.dataTableBind.Rows)
            {
                int ev = (int)bind[0];
                int ac = (int)bind[1];
                if (ev < Slots && ac < Slots && ((int)this.dataTableEvents.Rows[ev][0] == 3 || (int)this.dataTableEvents.Rows[ev][0] == 4)
                    && (int)this.dataTableActions.Rows[ac][0] >= 2 && (int)this.dataTableActions.Rows[ac][0] <= 8
                    && (int)this.dataTableEvents.Rows[ev][1] < this.rfList.Count)
                {
                    eventUsed[ev] = true;
                    actionUsed[ac] = true;
                }
                else
                {
                    bind.ItemArray = new object[] { 255, 255 };
                }
            }
            for (int i = 0; i < Slots; i++)
            {
                if (!eventUsed[i])
                {
                    this.dataTableEvents.Rows[i][0] = 255;
                }
                if (!actionUsed[i])
                {
                    this.dataTableActions.Rows[i][0] = 255;
                }
            }
        }

        /// <summary>The inverse of LoadParams: the keyfob settings into the nodes, the bindings into block.</summary>
        public unsafe void SaveParams(byte* nodes, byte* block)
        {
            for (int i = 0; i < this.rfList.Count; i++)
            {
                string rfid = (string)this.rfList[i];
                if (this.nodeFlags.ContainsKey(rfid))
                {
                    nodes[i * 32 + NodeFlagsAt] = (byte)this.nodeFlags[rfid];
                    nodes[i * 32 + NodeDelayAt] = (byte)this.nodeDelays[rfid];
                    nodes[i * 32 + NodeDelayAt + 1] = (byte)(this.nodeDelays[rfid] >> 8);
                }
                if (block != null && this.partitionIdxList.ContainsKey(rfid))
                {
                    block[PartitionsAt + i] = (byte)this.partitionIdxList[rfid];
                }
            }
            if (block == null)
            {
                return;
            }
            for (int i = 0; i < Slots && i < this.dataTableBind.Rows.Count; i++)
            {
                DataRow ev = this.dataTableEvents.Rows[i];
                DataRow ac = this.dataTableActions.Rows[i];
                for (int k = 0; k < 5; k++)
                {
                    block[EventsAt + i * 5 + k] = (byte)(int)ev[k];
                }
                block[ActionsAt + i * 6] = (byte)(int)ac[0];
                block[ActionsAt + i * 6 + 1] = (byte)(int)ac[1];
                block[ActionsAt + i * 6 + 2] = (byte)(int)ac[2];
                block[ActionsAt + i * 6 + 3] = (byte)((int)ac[2] >> 8);
                block[ActionsAt + i * 6 + 4] = (byte)(int)ac[3];
                block[ActionsAt + i * 6 + 5] = (byte)(int)ac[4];
                block[BindsAt + i * 2] = (byte)(int)this.dataTableBind.Rows[i][0];
                block[BindsAt + i * 2 + 1] = (byte)(int)this.dataTableBind.Rows[i][1];
            }
        }

        /// <summary>A virtual zone ("Zn") was added or removed: the zone columns offer it or not.</summary>
        public void RenewZone(string zone, bool add)
        {
            foreach (DataGridViewComboBoxColumn column in new DataGridViewComboBoxColumn[] { this.zoneIdT1DataGridViewTextBoxColumn, this.zoneIdT2DataGridViewTextBoxColumn, this.zoneIdT3DataGridViewTextBoxColumn })
            {
                if (add && !column.Items.Contains(zone))
                {
                    column.Items.Add(zone);
                }
                else if (!add && column.Items.Contains(zone))
                {
                    column.Items.Remove(zone);
                }
            }
        }

        /// <summary>Refills the tables of the view shown, and tells the owner the bindings changed.</summary>
        private void BindingsChanged()
        {
            // A grid still editing the cell that changed is refilled once its edit has ended: the
            // refill drops its rows, and the editing control of a row gone fails when the grid is
            // left (a combo cell under Mono).
            foreach (DataGridView grid in new DataGridView[] { this.dataGridView23, this.dataGridView24, this.dataGridView25 })
            {
                if (grid.IsCurrentCellInEditMode)
                {
                    grid.BeginInvoke(new MethodInvoker(() =>
                    {
                        grid.EndEdit();
                        this.RefillTables();
                    }));
                    this.raise_ValueChanged();
                    return;
                }
            }
            this.RefillTables();
            this.raise_ValueChanged();
        }

        private void RefillTables()
        {
            this.filling = true;
            try
            {
                this.FillPartTable(this.dataTableSingle, 3);
                this.FillPartTable(this.dataTableAll, 4);
                this.FillFullTable();
            }
            finally
            {
                this.filling = false;
            }
            this.PartTableEdition(this.dataGridView24, this.dataTableSingle);
            this.PartTableEdition(this.dataGridView23, this.dataTableAll);
            this.FullTableEdition();
        }

        /// <summary>Labels of the buttons by id, as ShowEwk names them (0 = B3, 1 = B4, 2 = B1, 3 = B2).</summary>
        private static readonly string[] ButtonLabels = { "B3", "B4", "B1", "B2" };

        /// <summary>Every binding of every keyfob: the Full view (dataTableFull).</summary>
        private void FillFullTable()
        {
            this.dataTableFull.Clear();
            for (int j = 0; j < this.dataTableBind.Rows.Count; j++)
            {
                int ev = (int)this.dataTableBind.Rows[j][0];
                int ac = (int)this.dataTableBind.Rows[j][1];
                if (ev == 255 || ac == 255)
                {
                    continue;
                }
                DataRow e = this.dataTableEvents.Rows[ev];
                DataRow a = this.dataTableActions.Rows[ac];
                DataRow row = this.dataTableFull.NewRow();
                row["NoT1"] = (this.dataTableFull.Rows.Count + 1).ToString();
                row["DevIdT1"] = (int)e[0] == 3 ? (string)this.rfList[(int)e[1]] : this.AllKeyfobs;
                row["ButtonIdT1"] = ButtonLabels[(int)e[2] & 3];
                row["ActionIdT1"] = this.ActionName((int)a[0]);
                row["OutoutIdT1"] = IsOutputAction((int)a[0]) ? "C" + ((int)a[1] + 1) : "N/A";
                row["ZoneIdT1"] = (int)a[0] == 7 ? "Z" + ((int)a[1] + 1) : "N/A";
                row["StatusT1"] = (int)a[0] == 2 && (int)a[2] == 0 ? this.ON_check : this.OFF_check;
                row["PulseT1"] = (int)a[0] == 6 ? ((int)a[2]).ToString() : "--";
                row["RemoveT1"] = false;
                row["EventIdxT1"] = ev;
                row["ActionIdxT1"] = ac;
                int mask = (int)a[0] == 8 ? (int)a[1] : ((int)e[0] == 3 && this.partitionIdxList.ContainsKey((string)this.rfList[(int)e[1]]) ? this.partitionIdxList[(string)this.rfList[(int)e[1]]] : 0);
                for (int p = 0; p < 4; p++)
                {
                    row["Partition" + (p + 1) + "T1"] = (mask & (1 << p)) != 0;
                }
                row["StayT1"] = ((int)a[0] == 3 || (int)a[0] == 8) && (int)a[2] != 0;
                this.dataTableFull.Rows.Add(row);
            }
        }

        private static bool IsOutputAction(int type)
        {
            return type == 2 || type == 5 || type == 6;
        }

        private string ActionName(int type)
        {
            switch (type)
            {
                case 2:
                    return this.ControlOut;
                case 3:
                    return this.ArmSystem;
                case 4:
                    return this.DisarmSystem;
                case 5:
                    return this.OutToggle;
                case 6:
                    return this.OutPulse;
                case 7:
                    return this.VirtualAlarm;
                case 8:
                    return this.PartitionSelection;
            }
            return "N/A";
        }

        private int ActionType(string name)
        {
            for (int type = 2; type <= 8; type++)
            {
                if (this.ActionName(type) == name)
                {
                    return type;
                }
            }
            return -1;
        }

        /// <summary>
        /// A new binding of the selected keyfob's button: eventType 3 for this keyfob, 4 for all
        /// keyfobs. Its action starts as "Control output" of C1, ON. Nothing when every slot is used.
        /// </summary>
        private void AddBinding(int eventType)
        {
            int node = this.rfList.IndexOf(this.selectedRfid);
            if (node < 0 || this.dataTableBind.Rows.Count < Slots)
            {
                return;
            }
            int bind = FreeRow(this.dataTableBind, 0);
            int ev = FreeRow(this.dataTableEvents, 0);
            int ac = FreeRow(this.dataTableActions, 0);
            if (bind < 0 || ev < 0 || ac < 0)
            {
                return;
            }
            this.dataTableEvents.Rows[ev].ItemArray = new object[] { eventType, eventType == 3 ? node : 0, this.selectedButtonId, 0, 0 };
            this.dataTableActions.Rows[ac].ItemArray = new object[] { 2, 0, 0, 0, 0 };
            this.dataTableBind.Rows[bind].ItemArray = new object[] { ev, ac };
            this.BindingsChanged();
        }

        /// <summary>The first free row (255 in column 0) of a table; -1 when none.</summary>
        private int FreeRow(DataTable table, int column)
        {
            for (int i = 0; i < table.Rows.Count; i++)
            {
                if ((int)table.Rows[i][column] == 255)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>Frees the bindings whose rows are ticked for removal in worktable.</summary>
        private void RemoveTicked(DataTable worktable, string suffix)
        {
            foreach (DataRow row in worktable.Rows)
            {
                if (!row["Remove" + suffix].Equals(true))
                {
                    continue;
                }
                int ev = (int)row["EventIdx" + suffix];
                int ac = (int)row["ActionIdx" + suffix];
                foreach (DataRow bind in this.dataTableBind.Rows)
                {
                    if ((int)bind[0] == ev && (int)bind[1] == ac)
                    {
                        bind.ItemArray = new object[] { 255, 255 };
                        this.dataTableEvents.Rows[ev][0] = 255;
                        this.dataTableActions.Rows[ac][0] = 255;
                    }
                }
            }
            this.BindingsChanged();
        }

        /// <summary>
        /// An edited cell of a view (columns named by their table column, ending in suffix) goes into
        /// the binding's action, or into the keyfob's partitions for arming and disarming.
        /// </summary>
        private void ApplyEdit(DataGridView grid, DataTable worktable, string suffix, DataGridViewCellEventArgs e)
        {
            if (this.filling || e.RowIndex < 0 || e.RowIndex >= worktable.Rows.Count)
            {
                return;
            }
            string column = grid.Columns[e.ColumnIndex].DataPropertyName;
            if (!column.EndsWith(suffix))
            {
                return;
            }
            column = column.Substring(0, column.Length - suffix.Length);
            DataRow row = worktable.Rows[e.RowIndex];
            object value = row[column + suffix];
            DataRow action = this.dataTableActions.Rows[(int)row["ActionIdx" + suffix]];
            DataRow ev = this.dataTableEvents.Rows[(int)row["EventIdx" + suffix]];
            int type = (int)action[0];
            int n;
            switch (column)
            {
                case "Remove":
                    return;
                case "ActionId":
                    int newType = this.ActionType(value as string);
                    if (newType < 0)
                    {
                        return;
                    }
                    action.ItemArray = new object[] { newType, 0, 0, 0, 0 };
                    break;
                case "OutputId":
                case "OutoutId":
                case "ZoneId":
                    string label = Convert.ToString(value);
                    if (label.Length < 2 || !int.TryParse(label.Substring(1), out n))
                    {
                        return;
                    }
                    action[1] = n - 1;
                    break;
                case "Status":
                    action[2] = Convert.ToString(value) == this.ON_check ? 0 : 1;
                    break;
                case "Pulse":
                    if (!int.TryParse(Convert.ToString(value), out n))
                    {
                        return;
                    }
                    action[2] = n;
                    break;
                case "Stay":
                    action[2] = value.Equals(true) ? 1 : 0;
                    break;
                default:
                    if (!column.StartsWith("Partition") || !int.TryParse(column.Substring(9), out n))
                    {
                        return;
                    }
                    int bit = 1 << (n - 1);
                    if (type == 8)
                    {
                        action[1] = value.Equals(true) ? ((int)action[1] | bit) : ((int)action[1] & ~bit);
                    }
                    else if ((int)ev[0] == 3)
                    {
                        string rfid = (string)this.rfList[(int)ev[1]];
                        int mask = this.partitionIdxList.ContainsKey(rfid) ? this.partitionIdxList[rfid] : 0;
                        this.partitionIdxList[rfid] = value.Equals(true) ? (mask | bit) : (mask & ~bit);
                    }
                    break;
            }
            this.BindingsChanged();
        }

        private void tabControl28_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RefillTables();
        }

        /// <summary>
        /// The partitions the selected keyfob arms and disarms (checkBox60 = 1, 57 = 2, 56 = 3,
        /// 55 = 4; all four share this handler).
        /// </summary>
        private void checkBox60_CheckedChanged(object sender, EventArgs e)
        {
            if (this.filling || this.selectedRfid == "")
            {
                return;
            }
            int mask = (this.checkBox60.Checked ? 1 : 0) | (this.checkBox57.Checked ? 2 : 0) | (this.checkBox56.Checked ? 4 : 0) | (this.checkBox55.Checked ? 8 : 0);
            this.partitionIdxList[this.selectedRfid] = mask;
            this.BindingsChanged();
        }

        /// <summary>The keyfob whose buttons are shown.</summary>
        private void comboBox107_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.filling || this.comboBox107.SelectedItem == null)
            {
                return;
            }
            this.selectedRfid = (string)this.comboBox107.SelectedItem;
            int mask = this.partitionIdxList.ContainsKey(this.selectedRfid) ? this.partitionIdxList[this.selectedRfid] : 0;
            this.filling = true;
            this.checkBox60.Checked = (mask & 1) != 0;
            this.checkBox57.Checked = (mask & 2) != 0;
            this.checkBox56.Checked = (mask & 4) != 0;
            this.checkBox55.Checked = (mask & 8) != 0;
            this.comboBox53.Enabled = true;
            this.comboBox53.SelectedIndex = (mask & 2) != 0 && (mask & 1) == 0 ? 1 : 0;
            this.filling = false;
            this.ShowEwk();
            this.RefillTables();
        }

        /// <summary>Two-partition devices: the one partition the selected keyfob arms and disarms.</summary>
        private void comboBox53_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.filling || this.selectedRfid == "" || this.comboBox53.SelectedIndex < 0)
            {
                return;
            }
            this.partitionIdxList[this.selectedRfid] = 1 << this.comboBox53.SelectedIndex;
            this.BindingsChanged();
        }

        /// <summary>Remove Selected of the shared view (button147), the keyfob's (button150), the full view (button152).</summary>
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (sender == this.button147)
            {
                this.RemoveTicked(this.dataTableAll, "T3");
            }
            else if (sender == this.button150)
            {
                this.RemoveTicked(this.dataTableSingle, "T2");
            }
            else if (sender == this.button152)
            {
                this.RemoveTicked(this.dataTableFull, "T1");
            }
        }

        /// <summary>Add New... of the shared actions: the button's action for all keyfobs.</summary>
        private void button149_Click(object sender, EventArgs e)
        {
            this.AddBinding(4);
        }

        /// <summary>Add New... of the selected keyfob's actions.</summary>
        private void button151_Click(object sender, EventArgs e)
        {
            this.AddBinding(3);
        }

        /// <summary>Add New... of the full view: an action of the selected keyfob's button.</summary>
        private void button153_Click(object sender, EventArgs e)
        {
            this.AddBinding(3);
        }

        private void dataGridView23_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            this.ApplyEdit(this.dataGridView23, this.dataTableAll, "T3", e);
        }

        private void dataGridView24_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            this.ApplyEdit(this.dataGridView24, this.dataTableSingle, "T2", e);
        }

        private void dataGridView25_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            this.ApplyEdit(this.dataGridView25, this.dataTableFull, "T1", e);
        }

        /// <summary>A click on a list cell opens its list at once.</summary>
        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            if (grid == null || e.RowIndex < 0 || e.ColumnIndex < 0 || grid.Columns[e.ColumnIndex].ReadOnly)
            {
                return;
            }
            if (grid.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                grid.BeginEdit(true);
                ComboBox box = grid.EditingControl as ComboBox;
                if (box != null)
                {
                    box.DroppedDown = true;
                }
            }
        }

        /// <summary>EWK2A press delay of the keyfob chosen in comboBox1: 100..25000 ms.</summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            int delay;
            string rfid = this.comboBox1.SelectedItem as string;
            if (this.filling || rfid == null || !int.TryParse(this.textBox1.Text, out delay) || delay < 100 || delay > 25000)
            {
                return;
            }
            this.nodeDelays[rfid] = delay;
            this.raise_ValueChanged();
        }

        /// <summary>EWK2A buzzer (bit 0 of the keyfob's flags).</summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            this.SetNodeFlag(1, this.checkBox1.Checked);
        }

        /// <summary>EWK2A press delay enabled (bit 1 of the keyfob's flags).</summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            this.SetNodeFlag(2, this.checkBox2.Checked);
            this.textBox1.Enabled = this.checkBox2.Checked;
        }

        private void SetNodeFlag(int bit, bool on)
        {
            string rfid = this.comboBox1.SelectedItem as string;
            if (this.filling || rfid == null)
            {
                return;
            }
            this.nodeFlags[rfid] = on ? (this.nodeFlags[rfid] | bit) : (this.nodeFlags[rfid] & ~bit);
            this.raise_ValueChanged();
        }

        /// <summary>The keyfob whose EWK2A settings are shown.</summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string rfid = this.comboBox1.SelectedItem as string;
            if (rfid == null || !this.nodeFlags.ContainsKey(rfid))
            {
                return;
            }
            this.filling = true;
            this.checkBox1.Checked = (this.nodeFlags[rfid] & 1) != 0;
            this.checkBox2.Checked = (this.nodeFlags[rfid] & 2) != 0;
            this.textBox1.Text = this.nodeDelays[rfid].ToString();
            this.textBox1.Enabled = this.checkBox2.Checked;
            this.filling = false;
        }
    
        /// <summary>
        /// The window's texts (Form1.EWKToolStrings: 0 selected key-fob, 1 Add New..., 2 Remove
        /// Selected, 11..14 buttons B4, B1, B2, B3, 15 all key-fobs, 16..21 the actions, 22/23
        /// ON/OFF, 52/53 the Part and Full views); the views are refilled with them.
        /// </summary>
        public void EwkTranslations(string[] words)
        {
            if (string.IsNullOrEmpty(words[16]))
            {
                return;
            }
            this.label508.Text = words[0];
            this.label1.Text = words[0];
            this.button149.Text = this.button151.Text = this.button153.Text = words[1];
            this.button147.Text = this.button150.Text = this.button152.Text = words[2];
            this.Button4 = words[11];
            this.Button1 = words[12];
            this.Button2 = words[13];
            this.Button3 = words[14];
            this.AllKeyfobs = words[15];
            this.ControlOut = words[16];
            this.ArmSystem = words[17];
            this.DisarmSystem = words[18];
            this.OutToggle = words[19];
            this.OutPulse = words[20];
            this.VirtualAlarm = words[21];
            this.ON_check = words[22];
            this.OFF_check = words[23];
            this.tabPagePart.Text = words[52];
            this.tabPageFull.Text = words[53];
            this.ShowEwk();
            this.RefillTables();
        }
    }
}
