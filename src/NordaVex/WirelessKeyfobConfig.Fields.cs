/*
 * Holds the state of the keyfob configuration form: its controls, a set of in-memory data tables
 * and the fields its partial-class files share. Three grids use the same kinds of column: number,
 * action, output, zone, status, four partition checks, stay, pulse and remove. The grid on
 * tabPageFull also has device and button columns. Alongside these sit the selection state (keyfob,
 * button, keyfob list and partition masks) and replaceable display strings for actions, on/off
 * values and button names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NordaVex
{
    public partial class WirelessKeyfobConfig : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl28;
        private System.Windows.Forms.TabPage tabPagePart;
        private System.Windows.Forms.CheckBox checkBox55;
        private System.Windows.Forms.CheckBox checkBox56;
        private System.Windows.Forms.CheckBox checkBox57;
        private System.Windows.Forms.CheckBox checkBox60;
        private System.Windows.Forms.ComboBox comboBox107;
        private System.Windows.Forms.Panel panel115;
        private System.Windows.Forms.PictureBox pictureBox117;
        private System.Windows.Forms.PictureBox pictureBox115;
        private System.Windows.Forms.PictureBox pictureBox113;
        private System.Windows.Forms.PictureBox pictureBox111;
        private System.Windows.Forms.ComboBox comboBox53;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.GroupBox groupBox170;
        private System.Windows.Forms.Button button150;
        private System.Windows.Forms.Button button151;
        private System.Windows.Forms.DataGridView dataGridView24;
        /// <summary>
        /// Columns of dataGridView24, marked by the T2 suffix, twelve in all: a row number, four
        /// combo columns for action, output, zone and status, four partition checks, a stay check,
        /// a pulse text cell and a remove check.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn noT2DataGridViewTextBoxColumn;
        /// <summary>
        /// Although their names end in TextBoxColumn, these four fields are combo-box columns, so
        /// their cells offer a drop-down list rather than free text.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn actionIdT2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn outputIdT2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn zoneIdT2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn statusT2DataGridViewTextBoxColumn;
        /// <summary>
        /// One check column per partition, four in all, the same count as the mask bits kept per
        /// keyfob in partitionIdxList.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Partition1T2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Partition2T2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Partition3T2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Partition4T2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn StayT2;
        /// <summary>
        /// Unlike the combo and check columns around it, pulse is a plain text column, so its cells
        /// accept any typed text.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn pulseT2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn removeT2DataGridViewCheckBoxColumn;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTableFull;
        /// <summary>
        /// The column fields are declared under the table they follow, but their numbers are not in
        /// order: dataColumn1 to 9, 36, 37 and 42 to 46 come under dataTableFull, so searching by
        /// number alone does not show which table a column sits with.
        /// </summary>
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn36;
        private System.Data.DataColumn dataColumn37;
        private System.Data.DataColumn dataColumn42;
        private System.Data.DataColumn dataColumn43;
        private System.Data.DataColumn dataColumn44;
        private System.Data.DataColumn dataColumn45;
        private System.Data.DataColumn dataColumn46;
        /// <summary>
        /// dataTableSingle and dataTableAll each have fourteen column fields declared under them,
        /// against sixteen for dataTableFull.
        /// </summary>
        private System.Data.DataTable dataTableSingle;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn38;
        private System.Data.DataColumn dataColumn39;
        private System.Data.DataColumn dataColumn47;
        private System.Data.DataColumn dataColumn48;
        private System.Data.DataColumn dataColumn49;
        private System.Data.DataColumn dataColumn50;
        private System.Data.DataColumn dataColumn51;
        private System.Data.DataTable dataTableAll;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn40;
        private System.Data.DataColumn dataColumn41;
        private System.Data.DataColumn dataColumn52;
        private System.Data.DataColumn dataColumn53;
        private System.Data.DataColumn dataColumn54;
        private System.Data.DataColumn dataColumn55;
        private System.Data.DataColumn dataColumn56;
        /// <summary>
        /// dataTableBind has two column fields, while dataTableEvents and dataTableActions have
        /// five each.
        /// </summary>
        private System.Data.DataTable dataTableBind;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataTable dataTableEvents;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataTable dataTableActions;
        private System.Data.DataColumn dataColumn31;
        private System.Data.DataColumn dataColumn32;
        private System.Data.DataColumn dataColumn33;
        private System.Data.DataColumn dataColumn34;
        private System.Data.DataColumn dataColumn35;
        private System.Windows.Forms.GroupBox groupBox169;
        private System.Windows.Forms.Button button147;
        private System.Windows.Forms.Button button149;
        private System.Windows.Forms.DataGridView dataGridView23;
        /// <summary>
        /// Columns of dataGridView23, suffix T3, in the same twelve-column layout as the T2 set;
        /// the remove column here is named RemoveT3.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn noT3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn actionIdT3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn outputIdT3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn zoneIdT3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn statusT3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Partition1T3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Partition2T3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Partition3T3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Partition4T3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn StayT3;
        private System.Windows.Forms.DataGridViewTextBoxColumn pulseT3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn RemoveT3;
        private System.Windows.Forms.Label label508;
        private System.Windows.Forms.TabPage tabPageFull;
        private System.Windows.Forms.Button button152;
        private System.Windows.Forms.Button button153;
        private System.Windows.Forms.DataGridView dataGridView25;
        /// <summary>
        /// Columns of dataGridView25, suffix T1: the T2 layout with a device and a button combo
        /// column after the number, fourteen in all.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn noT1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn devIdT1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn buttonIdT1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn actionIdT1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn outoutIdT1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn zoneIdT1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn statusT1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Partition1T1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Partition2T1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Partition3T1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Partition4T1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn StayT1;
        private System.Windows.Forms.DataGridViewTextBoxColumn pulseT1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn removeT1DataGridViewCheckBoxColumn;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox ewk2_2bub_pic;
        private System.Windows.Forms.PictureBox ewk2_1bub_pic;
        private System.Windows.Forms.PictureBox ewk2_unlock_pic;
        private System.Windows.Forms.PictureBox ewk2_lock_pic;
        private System.Windows.Forms.PictureBox ewk1_4_pic;
        private System.Windows.Forms.PictureBox ewk1_3_pic;
        private System.Windows.Forms.PictureBox ewk1_2_pic;
        private System.Windows.Forms.PictureBox ewk1_1_pic;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label769;
        private System.Windows.Forms.PictureBox pictureBox7;

        // Backing field of the ValueChanged event (WirelessKeyfobConfig.PartTableEdition.cs).
        private LastFuctionExecutedDelegate valueChanged;

        // The tab page of Form1 that hosts tabControl28 while Visible is true.
        private TabPage Background_tabpage;
        private int deviceType;
        private int connectionId;

        // Identifier of the keyfob shown in the part view; "" while none is selected.
        private string selectedRfid = "";
        // Button of the selected keyfob whose actions are shown: 0 to 3.
        private int selectedButtonId = 0;
        // Column 1 of dataTableEvents indexes this list of keyfob identifiers.
        private ArrayList rfList = new ArrayList();
        // Partition mask (bits 0 to 3) of each keyfob, by identifier.
        private Dictionary<string, int> partitionIdxList = new Dictionary<string, int>();
        private bool IsPartSelectionEnabled = false;

        // Action names shown in the action columns; English defaults, the same words as
        // Form1's DeviceTextBuf entries 136 to 142 and the designer's combo items.
        private string ControlOut = "Control output";
        private string OutToggle = "Output toggle";
        private string OutPulse = "Output pulse";
        private string VirtualAlarm = "Virtual alarm";
        private string PartitionSelection = "Partition selection";
        private string ArmSystem = "Arm System";
        private string DisarmSystem = "Disarm System";
        private string ON_check = "ON";
        private string OFF_check = "OFF";
        private string AllKeyfobs = "All key-fobs";
        private string ActionsForKeyfob_str = "Actions for specified button of selected keyfob";
        private string SharedActionsForKeyfob_str = "Shared actions for specified button of all keyfobs";
        /// <summary>
        /// Four button labels, matching the four values 0 to 3 that selectedButtonId takes.
        /// </summary>
        private string Button1 = "Button B1";
        private string Button2 = "Button B2";
        private string Button3 = "Button B3";
        private string Button4 = "Button B4";
    }
}
