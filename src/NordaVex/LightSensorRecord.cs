using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// One light sensor row of LightSensorManager, placed in its panel at locationY: the sensor's
    /// name, the wireless device it reads (a list of the devices heard), the limit, the live level
    /// and whether the device is connected (StateID 1 heard, 2 lost).
    /// </summary>
    public class LightSensorRecord
    {
        private Panel workground;

        private int recordId;

        private int locationY;

        public event SelectionChangedDelegate SelectionChanged;

        private GroupBox group;
        private Label nameLabel;
        private TextBox nameBox;
        private Label sensorLabel;
        private ComboBox sensorBox;
        private Label limitLabel;
        private TextBox limitBox;
        private Label levelLabel;
        private Label levelValue;
        private Label stateValue;
        private bool connectionState;
        private int stateId;
        private string connectedText = "Connected";
        private string notConnectedText = "Not connected";
        private string lostText = "Lost";

        public LightSensorRecord(Panel workground, int recordId, int locationY)
        {
            this.workground = workground;
            this.recordId = recordId;
            this.locationY = locationY;
            this.group = new GroupBox();
            this.group.Location = new Point(5, locationY + 3);
            this.group.Size = new Size(700, 100);
            this.group.Text = "Light sensor " + recordId;
            this.nameLabel = new Label();
            this.nameLabel.Text = "Name:";
            this.nameLabel.Location = new Point(10, 22);
            this.nameLabel.Size = new Size(90, 20);
            this.nameBox = new TextBox();
            this.nameBox.Location = new Point(100, 20);
            this.nameBox.Size = new Size(160, 20);
            this.nameBox.MaxLength = 16;
            this.sensorLabel = new Label();
            this.sensorLabel.Text = "Sensor:";
            this.sensorLabel.Location = new Point(10, 50);
            this.sensorLabel.Size = new Size(90, 20);
            this.sensorBox = new ComboBox();
            this.sensorBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sensorBox.Location = new Point(100, 48);
            this.sensorBox.Size = new Size(260, 21);
            this.sensorBox.Items.Add("N/A");
            this.sensorBox.SelectedIndex = 0;
            this.sensorBox.SelectionChangeCommitted += new EventHandler(this.sensorBox_SelectionChangeCommitted);
            this.limitLabel = new Label();
            this.limitLabel.Text = "Limit:";
            this.limitLabel.Location = new Point(380, 22);
            this.limitLabel.Size = new Size(90, 20);
            this.limitBox = new TextBox();
            this.limitBox.Location = new Point(470, 20);
            this.limitBox.Size = new Size(60, 20);
            this.levelLabel = new Label();
            this.levelLabel.Text = "Level:";
            this.levelLabel.Location = new Point(380, 50);
            this.levelLabel.Size = new Size(90, 20);
            this.levelValue = new Label();
            this.levelValue.Location = new Point(470, 50);
            this.levelValue.Size = new Size(80, 20);
            this.levelValue.Text = "N/A";
            this.stateValue = new Label();
            this.stateValue.Location = new Point(560, 50);
            this.stateValue.Size = new Size(130, 20);
            this.group.Controls.Add(this.nameLabel);
            this.group.Controls.Add(this.nameBox);
            this.group.Controls.Add(this.sensorLabel);
            this.group.Controls.Add(this.sensorBox);
            this.group.Controls.Add(this.limitLabel);
            this.group.Controls.Add(this.limitBox);
            this.group.Controls.Add(this.levelLabel);
            this.group.Controls.Add(this.levelValue);
            this.group.Controls.Add(this.stateValue);
            this.ConnectionState = false;
            workground.Controls.Add(this.group);
        }

        /// <summary>Whether the chosen device is connected; shown beside the level.</summary>
        public bool ConnectionState
        {
            get
            {
                return this.connectionState;
            }
            set
            {
                this.connectionState = value;
                this.RenewState();
            }
        }

        public string Limit
        {
            get
            {
                return this.limitBox.Text;
            }
            set
            {
                this.limitBox.Text = value;
            }
        }

        /// <summary>The live level (lux) the device last sent.</summary>
        public string RealTimeLevel
        {
            get
            {
                return this.levelValue.Text;
            }
            set
            {
                this.levelValue.Text = value;
            }
        }

        /// <summary>The chosen device ("N/A" or "Wireless Siren [ID:...]"); a device not listed yet is added.</summary>
        public string Sensor
        {
            get
            {
                return (string)this.sensorBox.SelectedItem;
            }
            set
            {
                if (!this.sensorBox.Items.Contains(value))
                {
                    this.sensorBox.Items.Add(value);
                }
                this.sensorBox.SelectedItem = value;
            }
        }

        public string SensorName
        {
            get
            {
                return this.nameBox.Text;
            }
            set
            {
                this.nameBox.Text = value;
            }
        }

        /// <summary>0 not heard yet, 1 heard, 2 lost (silent for more than 90 s).</summary>
        public int StateID
        {
            get
            {
                return this.stateId;
            }
            set
            {
                this.stateId = value;
                this.RenewState();
            }
        }

        private void RenewState()
        {
            if (!this.connectionState)
            {
                this.stateValue.Text = this.notConnectedText;
                this.stateValue.ForeColor = Color.Gray;
            }
            else if (this.stateId == 2)
            {
                this.stateValue.Text = this.lostText;
                this.stateValue.ForeColor = Color.Red;
            }
            else
            {
                this.stateValue.Text = this.connectedText;
                this.stateValue.ForeColor = Color.Green;
            }
        }

        /// <summary>The devices this row offers besides "N/A" (handed to the other rows on a change).</summary>
        public ArrayList GetSensorItems()
        {
            ArrayList items = new ArrayList();
            foreach (string item in this.sensorBox.Items)
            {
                if (item != "N/A")
                {
                    items.Add(item);
                }
            }
            return items;
        }

        /// <summary>
        /// The row's texts from the words LightManagerTranslations hands on (Form1.ToolStrings);
        /// none of them names a row text yet, so the row keeps its English texts.
        /// </summary>
        public void LightRecordTranslations(string[] words)
        {
            this.RenewState();
        }

        /// <summary>Another row chose this device: this row no longer offers it.</summary>
        public void RemoveSensorItem(string sensor)
        {
            if (sensor != "N/A" && sensor != this.Sensor && this.sensorBox.Items.Contains(sensor))
            {
                this.sensorBox.Items.Remove(sensor);
            }
        }

        /// <summary>A device heard (or given up by another row) is offered in this row.</summary>
        public void RenewRfSensorsList(string sensor)
        {
            if (!this.sensorBox.Items.Contains(sensor))
            {
                this.sensorBox.Items.Add(sensor);
            }
        }

        /// <summary>Only "N/A" is offered until devices are heard again.</summary>
        public void SensorsClear()
        {
            this.sensorBox.Items.Clear();
            this.sensorBox.Items.Add("N/A");
            this.sensorBox.SelectedIndex = 0;
        }

        private void sensorBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.SelectionChanged != null)
            {
                this.SelectionChanged(this.recordId - 1, this.Sensor);
            }
        }
    }
}
