using System;
using System.Collections;
using System.Windows.Forms;

namespace NordaVex
{
    public unsafe partial class ESIM4_management : Form
    {
        // Size of the native configuration block; the code reads and writes it at byte offsets
        // up to 989.
        private const int ConfigE4Size = 1024;

        protected Form1 MainObj;
        private int connectionId;
        // The device's configuration image, allocated zeroed by Module1.@new.
        private byte* ConfigE4;
        // Layout version of the device's configuration; 0 is the oldest layout.
        private int VertionIndex;
        // "Name:value" lines of the last save, written to the configuration file.
        private ArrayList ConfigFileBuffer;
        // When set, the clock group (groupBox94) is hidden.
        private bool fClockONifState;

        public ESIM4_management(int connectionId, Form1 obj)
        {
            this.InitializeComponent();
            this.connectionId = connectionId;
            this.MainObj = obj;
            this.ConfigE4 = (byte*)Module1.@new(ConfigE4Size);
            this.ConfigFileBuffer = new ArrayList();
            // The code reads five schedule rows, one single row and eight iButton slots by
            // index, so the rows exist from the start.
            for (int i = 0; i < 5; i++)
            {
                this.dataTable1.Rows.Add(false, "00", "00", "00", "00");
            }
            this.dataTable2.Rows.Add(false, "00", "00", "00", "00");
            for (int i = 0; i < 8; i++)
            {
                this.dataTable4.Rows.Add((i + 1).ToString(), false, "", "");
            }
            // An edit of a setting the SMS window lists renews its lists.
            foreach (TextBox box in this.TextKeys().Values)
            {
                box.Validated += this.RenewSmsLists;
            }
            foreach (CheckBox box in this.FlagKeys().Values)
            {
                box.Click += this.RenewSmsLists;
            }
            foreach (DataGridView grid in new[] { this.dataGridView1, this.dataGridView42, this.dataGridView43 })
            {
                grid.CellEndEdit += this.RenewSmsLists;
            }
        }
    }
}
