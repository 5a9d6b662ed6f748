using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// Wireless device management of one device page (Form1.RFlist): the list of paired wireless
    /// devices of the device of type DeviceOwner on connection DeviceOwnerConnectionType, with the
    /// zones and outputs each one drives, and the buttons that pair, test and remove a device
    /// through Form1.AddRemoveRFobject / TestRFobject. The list sits in a panel that Visible puts
    /// into the page's "wireless devices" tab (ShowRFwindow selects the same tab).
    /// </summary>
    public class RFManagement
    {
        /// <summary>One wireless device: its state is the type the configuration or the device gave.</summary>
        private class RfObject
        {
            public string Rfid;
            public int State;
            public bool Renewed;
            public int Signal = -1;
            public ArrayList Zones = new ArrayList();
            public ArrayList Outputs = new ArrayList();
            public ArrayList Functions = new ArrayList();
        }

        public int DeviceOwner;

        public int DeviceOwnerConnectionType;

        private Form1 mainObj;
        private TabPage background;
        private List<RfObject> objects = new List<RfObject>();
        private int mode;

        private Panel panel;
        private DataGridView grid;
        private Label idLabel;
        private TextBox idBox;
        private Button addButton;
        private Button removeButton;
        private Button testButton;
        private Button refreshButton;
        private CheckBox modeBox;
        private Label stateLabel;
        private Timer refreshTimer;

        public RFManagement(Form1 obj, TabPage background, int deviceOwner, int connectionId)
        {
            this.mainObj = obj;
            this.background = background;
            this.DeviceOwner = deviceOwner;
            this.DeviceOwnerConnectionType = connectionId;

            this.panel = new Panel();
            // On top of its page: the ESIM264/364 page holds its wireless tabs below the list.
            this.panel.Dock = DockStyle.Top;
            this.panel.Height = 380;
            this.grid = new DataGridView();
            this.grid.Location = new Point(8, 8);
            this.grid.Size = new Size(720, 300);
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.MultiSelect = false;
            this.grid.Columns.Add("rfid", "ID");
            this.grid.Columns.Add("name", "Device");
            this.grid.Columns.Add("signal", "Signal");
            this.grid.Columns.Add("zones", "Zones");
            this.grid.Columns.Add("outputs", "Outputs");
            this.grid.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.grid.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.idLabel = new Label();
            this.idLabel.Text = "Device ID:";
            this.idLabel.Location = new Point(8, 320);
            this.idLabel.Size = new Size(80, 23);
            this.idBox = new TextBox();
            this.idBox.Location = new Point(90, 318);
            this.idBox.Size = new Size(100, 23);
            this.idBox.MaxLength = 8;
            this.idBox.CharacterCasing = CharacterCasing.Upper;
            this.addButton = new Button();
            this.addButton.Text = "Add";
            this.addButton.Location = new Point(200, 316);
            this.addButton.Size = new Size(100, 25);
            this.addButton.Click += new EventHandler(this.addButton_Click);
            this.removeButton = new Button();
            this.removeButton.Text = "Remove Selected";
            this.removeButton.Location = new Point(310, 316);
            this.removeButton.Size = new Size(120, 25);
            this.removeButton.Click += new EventHandler(this.removeButton_Click);
            this.testButton = new Button();
            this.testButton.Text = "Test";
            this.testButton.Location = new Point(440, 316);
            this.testButton.Size = new Size(100, 25);
            this.testButton.Click += new EventHandler(this.testButton_Click);
            this.refreshButton = new Button();
            this.refreshButton.Text = "Refresh";
            this.refreshButton.Location = new Point(550, 316);
            this.refreshButton.Size = new Size(100, 25);
            this.refreshButton.Click += new EventHandler(this.refreshButton_Click);
            this.modeBox = new CheckBox();
            this.modeBox.Text = "Wireless mode";
            this.modeBox.Location = new Point(8, 350);
            this.modeBox.Size = new Size(200, 23);
            this.modeBox.Click += new EventHandler(this.modeBox_Click);
            this.stateLabel = new Label();
            this.stateLabel.Location = new Point(210, 350);
            this.stateLabel.Size = new Size(520, 23);
            this.panel.Controls.Add(this.grid);
            this.panel.Controls.Add(this.idLabel);
            this.panel.Controls.Add(this.idBox);
            this.panel.Controls.Add(this.addButton);
            this.panel.Controls.Add(this.removeButton);
            this.panel.Controls.Add(this.testButton);
            this.panel.Controls.Add(this.refreshButton);
            this.panel.Controls.Add(this.modeBox);
            this.panel.Controls.Add(this.stateLabel);
            // Only the ePIRW and ePIR3 keep an RF-mode flag (UpdateRFModeState).
            this.modeBox.Visible = deviceOwner == 16 || deviceOwner == 19;

            this.refreshTimer = new Timer();
            this.refreshTimer.Interval = 5000;
            this.refreshTimer.Tick += new EventHandler(this.refreshTimer_Tick);
            this.RenewRfTexts();
        }

        /// <summary>The ePIRW's RF mode as the configuration holds it (Config868W +5355).</summary>
        public bool IsRFModeEnabled
        {
            get
            {
                return this.modeBox.Checked;
            }
            set
            {
                this.modeBox.Checked = value;
            }
        }

        /// <summary>Whether the list is in its tab page.</summary>
        public bool Visible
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
                    this.refreshTimer.Enabled = false;
                }
                else if (!this.background.Controls.Contains(this.panel))
                {
                    this.background.Controls.Add(this.panel);
                }
            }
        }

        /// <summary>The status line under the list (the answers of the device).</summary>
        public string StateText
        {
            get
            {
                return this.stateLabel.Text;
            }
            set
            {
                this.stateLabel.Text = value;
            }
        }

        /// <summary>The devices the list holds.</summary>
        public ArrayList GetRfids()
        {
            ArrayList list = new ArrayList();
            foreach (RfObject item in this.objects)
            {
                list.Add(item.Rfid);
            }
            return list;
        }

        /// <summary>Drops every device (the internal virtual keypad of mode 5 has none).</summary>
        public void Clear()
        {
            this.objects.Clear();
            this.grid.Rows.Clear();
        }

        /// <summary>
        /// Forgets what the last refresh told of each device (state, signal, zones, outputs); the
        /// refresh that follows renews the devices still paired.
        /// </summary>
        public void ResetStates()
        {
            foreach (RfObject item in this.objects)
            {
                item.Renewed = false;
                item.Signal = -1;
                item.Zones.Clear();
                item.Outputs.Clear();
                item.Functions.Clear();
            }
        }

        /// <summary>
        /// Rebuilds the list from the devices renewed since ResetStates (a device no refresh renewed
        /// is no longer paired) and puts it in its page when show is true.
        /// </summary>
        public void GenerateRFwindow(bool show)
        {
            this.objects.RemoveAll(item => !item.Renewed);
            this.grid.Rows.Clear();
            foreach (RfObject item in this.objects)
            {
                this.grid.Rows.Add(this.RowValues(item));
            }
            if (show)
            {
                this.Visible = true;
            }
        }

        /// <summary>The signal level, zones and outputs the configuration gives for a device.</summary>
        public void ProvideSystemInfoForRF(string rfid, int signal, ArrayList zones, ArrayList outputs, ArrayList functions, int mode)
        {
            RfObject item = this.Find(rfid);
            this.mode = mode;
            if (item == null)
            {
                return;
            }
            item.Signal = signal;
            item.Zones = zones;
            item.Outputs = outputs;
            item.Functions = functions;
            this.RenewRow(item);
        }

        /// <summary>While enabled, the list asks the device for its wireless devices every 5 s.</summary>
        public void RefreshTimerAuto(bool enabled)
        {
            this.refreshTimer.Enabled = enabled;
        }

        /// <summary>Adds a device to the list or renews its state (type).</summary>
        public void RenewRfObject(string rfid, int type)
        {
            RfObject item = this.Find(rfid);
            if (item == null)
            {
                item = new RfObject();
                item.Rfid = rfid;
                this.objects.Add(item);
            }
            item.State = type;
            item.Renewed = true;
            this.RenewRow(item);
        }

        /// <summary>Takes a device out of the list once the device confirmed its removal.</summary>
        public void RemoveRfObject(string rfid)
        {
            RfObject item = this.Find(rfid);
            if (item != null)
            {
                this.objects.Remove(item);
                this.GenerateRFwindow(false);
            }
        }

        public void RenewRfTexts()
        {
            // RfToolStrings[8], [9] and [10] are the main group's Add, Remove and Test Device.
            if (!string.IsNullOrEmpty(this.mainObj.RfToolStrings[9]))
            {
                this.addButton.Text = this.mainObj.RfToolStrings[8];
                this.removeButton.Text = this.mainObj.RfToolStrings[9];
                this.testButton.Text = this.mainObj.RfToolStrings[10];
            }
            foreach (RfObject item in this.objects)
            {
                this.RenewRow(item);
            }
        }

        private RfObject Find(string rfid)
        {
            foreach (RfObject item in this.objects)
            {
                if (item.Rfid == rfid)
                {
                    return item;
                }
            }
            return null;
        }

        private object[] RowValues(RfObject item)
        {
            string zones = string.Join(", ", (string[])item.Zones.ToArray(typeof(string)));
            string outputs = string.Join(", ", (string[])item.Outputs.ToArray(typeof(string)));
            return new object[] { item.Rfid, this.mainObj.GetRfNameByRfid(item.Rfid), item.Signal < 0 ? "--" : item.Signal.ToString(), zones, outputs };
        }

        private void RenewRow(RfObject item)
        {
            foreach (DataGridViewRow row in this.grid.Rows)
            {
                if ((string)row.Cells[0].Value == item.Rfid)
                {
                    row.SetValues(this.RowValues(item));
                    return;
                }
            }
            this.grid.Rows.Add(this.RowValues(item));
        }

        private string SelectedRfid()
        {
            if (this.grid.SelectedRows.Count == 0)
            {
                return null;
            }
            return (string)this.grid.SelectedRows[0].Cells[0].Value;
        }

        /// <summary>Pairs the device whose 8-digit hexadecimal ID is typed in.</summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            string rfid = this.idBox.Text.Trim();
            uint value;
            if (rfid.Length != 8 || !uint.TryParse(rfid, System.Globalization.NumberStyles.HexNumber, null, out value))
            {
                this.stateLabel.Text = "--";
                return;
            }
            this.mainObj.AddRemoveRFobject(rfid, Form1.RfTypeOfId(rfid), true);
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            string rfid = this.SelectedRfid();
            if (rfid != null)
            {
                this.mainObj.AddRemoveRFobject(rfid, 0, false);
            }
        }

        private void testButton_Click(object sender, EventArgs e)
        {
            string rfid = this.SelectedRfid();
            if (rfid != null)
            {
                this.mainObj.TestRFobject(rfid);
            }
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            this.mainObj.RequestRFobjects();
        }

        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            this.mainObj.RequestRFobjects();
        }

        private void modeBox_Click(object sender, EventArgs e)
        {
            this.mainObj.UpdateRFModeState(this.modeBox.Checked);
        }
    }
}
