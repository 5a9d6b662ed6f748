using System;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// ET082 security panel settings (Form1.SecurityPanelSettings): the panel block of the
    /// configuration as the ET083 parameter list reads it (Form1.ET083ConfigToParams.cs): four records of 11 bytes
    /// from 4655 (fields at +0 and +5). Shown, not edited: no save of it is called anywhere.
    /// </summary>
    public class et082SecurityPanel : UserControl
    {
        public const int Offset = 4655;
        public int DeviceType;

        private readonly Label header = new Label();
        private readonly DataGridView grid = new DataGridView();

        public et082SecurityPanel()
        {
            this.header.Dock = DockStyle.Top;
            this.grid.Dock = DockStyle.Fill;
            this.grid.ReadOnly = true;
            this.grid.AllowUserToAddRows = false;
            this.grid.RowHeadersVisible = false;
            this.grid.Columns.Add("a", "");
            this.grid.Columns.Add("b", "");
            this.grid.Rows.Add(4);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.header);
        }

        public void PutTextTranslations(string[] texts)
        {
            // The panel's captions: ToolStrings 64..66 (set for it with the output texts).
            this.grid.Columns[0].HeaderText = texts[64];
            this.grid.Columns[1].HeaderText = texts[65];
            this.header.Text = texts[66];
        }

        public unsafe void LoadFrom(byte* config)
        {
            for (int i = 0; i < 4; i++)
            {
                sbyte* rec = (sbyte*)(config + Offset + i * 11);
                this.grid.Rows[i].Cells[0].Value = new string(rec, 0, 5).Split('\0')[0];
                this.grid.Rows[i].Cells[1].Value = new string(rec + 5, 0, 6).Split('\0')[0];
            }
        }
    }
}
