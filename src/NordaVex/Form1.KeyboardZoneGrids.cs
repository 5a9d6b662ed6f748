/*
 * Declares the combo-box columns and two grids that the keyboard zone loaders fill.
 * zoneTypeDataGridViewTextBoxColumn4, dataGridViewTextBoxColumn1, TrackT10 and TTrackT10 serve
 * E364keyboard1 with dataGridView14. The columns ending in 5, Column1, TrackT11 and TTrackT11
 * serve E364keyboard2 with dataGridView15.
 */
#pragma warning disable CS8602

namespace NordaVex
{
    partial class Form1
    {
        private System.Windows.Forms.DataGridViewComboBoxColumn zoneTypeDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn TrackT10;
        private System.Windows.Forms.DataGridViewComboBoxColumn TTrackT10;
        private System.Windows.Forms.DataGridViewComboBoxColumn zoneTypeDataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column1;
        private System.Windows.Forms.DataGridViewComboBoxColumn TrackT11;
        private System.Windows.Forms.DataGridViewComboBoxColumn TTrackT11;
        private System.Windows.Forms.DataGridView dataGridView14;
        private System.Windows.Forms.DataGridView dataGridView15;
    }
}
