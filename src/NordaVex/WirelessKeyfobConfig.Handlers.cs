using System;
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

        private void tabControl28_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        private void checkBox60_CheckedChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        private void comboBox107_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        private void comboBox53_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        private void button149_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        private void button151_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        private void button153_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        private void dataGridView23_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        private void dataGridView24_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        private void dataGridView25_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }
    }
}
