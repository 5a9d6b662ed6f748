/*
 * Shows sixteen fixed-size records from a raw configuration buffer as an editable grid and writes
 * the edits back. The constructor builds sixteen rows with a read-only title column and six value
 * columns. UploadText fills in the titles. LoadFrom turns each record's four bytes and two 32-bit
 * integers into cell text, and SaveTo parses that text back into the same positions.
 */
using System;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// ET082 output controls (Form1.OutputControls): the 16 output-control records of the
    /// configuration, 12 bytes each from offset 4700 (the record pattern of the ET083 parameter
    /// list, Form1.ET083ConfigToParams.cs: four bytes and two 32-bit values), one grid row per record.
    /// </summary>
    public class et082OutControls : UserControl
    {
        public const int Count = 16;
        public const int Offset = 4700;
        /// <summary>
        /// The records span 16 × 12 = 192 bytes, offsets 4700 to 4891, so the buffer needs at least
        /// 4892 bytes; neither method checks this.
        /// </summary>
        public const int RecordSize = 12;

        private readonly DataGridView grid = new DataGridView();
        private readonly string[] titles = new string[Count];

        public et082OutControls()
        {
            this.grid.Dock = DockStyle.Fill;
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.RowHeadersVisible = false;
            this.grid.Columns.Add("title", "");
            this.grid.Columns[0].ReadOnly = true;
            for (int c = 0; c < 6; c++)
            {
                this.grid.Columns.Add("v" + c, "");
            }
            this.grid.Rows.Add(Count);
            this.Controls.Add(this.grid);
        }

        /// <summary>Sets the title of output index from the translated texts (ToolStrings 59 on).</summary>
        public void UploadText(int index, string[] texts)
        {
            // Index must be 0 to 15, so texts needs at least 75 entries; index 15 reads texts[74].
            this.titles[index] = texts[59 + index];
            this.grid.Rows[index].Cells[0].Value = this.titles[index];
        }

        public unsafe void LoadFrom(byte* config)
        {
            for (int i = 0; i < Count; i++)
            {
                byte* rec = config + Offset + i * RecordSize;
                DataGridViewRow row = this.grid.Rows[i];
                for (int b = 0; b < 4; b++)
                {
                    row.Cells[1 + b].Value = rec[b].ToString();
                }
                // Bytes 4 to 7 and 8 to 11 are read as native-endian ints; for record 3 these are
                // at offsets 4740 and 4744.
                row.Cells[5].Value = (*(int*)(rec + 4)).ToString();
                row.Cells[6].Value = (*(int*)(rec + 8)).ToString();
            }
        }

        public unsafe void SaveTo(byte* config)
        {
            // Commits any cell still being edited so that its text is included in the save.
            this.grid.EndEdit();
            for (int i = 0; i < Count; i++)
            {
                byte* rec = config + Offset + i * RecordSize;
                DataGridViewRow row = this.grid.Rows[i];
                byte bv;
                int iv;
                for (int b = 0; b < 4; b++)
                {
                    // Text that does not parse, such as "300" for a byte, leaves the old buffer
                    // value unchanged.
                    if (byte.TryParse(Convert.ToString(row.Cells[1 + b].Value), out bv)) rec[b] = bv;
                }
                if (int.TryParse(Convert.ToString(row.Cells[5].Value), out iv)) *(int*)(rec + 4) = iv;
                if (int.TryParse(Convert.ToString(row.Cells[6].Value), out iv)) *(int*)(rec + 8) = iv;
            }
        }
    }
}
