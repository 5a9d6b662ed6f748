/*
 * Applies the loaded language strings to the main window. Entries of DeviceTextBuf are copied into
 * the ToolStrings, RfToolStrings, EWKToolStrings and DiagnosticStrings lookup tables, into named
 * string fields, and straight onto menu items, labels, tabs, grid headers and tooltips. Partway
 * through, it reloads the EWK sentences for the selected device page, using a byte read from the
 * unmanaged block behind buf99. Once the tables and fields are filled, it asks the indication
 * manager, the remote manager and every RF manager to renew their own texts, so those calls must
 * stay after the assignments. It ends by rebuilding the display-mode combo and setting the status
 * and version labels.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Messaging;

namespace NordaVex
{
    public partial class Form1 : Form
	{
        /// <summary>
        /// Marked unsafe because it dereferences raw pointers into buf99. It sets Text on many
        /// controls, so WinForms requires it to run on the thread that created the form. The method
        /// returns nothing; all results are side effects on fields, lookup tables and controls.
        /// </summary>
        public unsafe void UpdateText_main()
        {
            // These locals hold the cast manager objects and the RFlist loop index used near the
            // end. The strings str and str2 hold the two status-bar captions built at the start.
            int num2;
            RFManagement management;
            ConnectionManagement.RemoteManager manager;
            IndicationManagement management2;
            string str;
            string str2 = null;
            str = null;
            management2 = null;
            manager = null;
            management = null;
            // The table slots are fixed numbers and are not in sequence. Any slot not assigned
            // here keeps whatever it held before. Reading past the end of DeviceTextBuf, or
            // writing past the end of a target table, throws instead of being skipped. Here
            // sources 0x15f, 0x160 and 0x161 land in slots 412, 413 and 414 in that order, even
            // though the lines are written 413, 414, 412.
            this.ToolStrings[0x19d] = this.DeviceTextBuf[0x160];
            this.ToolStrings[414] = this.DeviceTextBuf[0x161];
            this.ToolStrings[0x19c] = this.DeviceTextBuf[0x15f];
            // EWKToolStrings slots 58 to 63 take the consecutive source entries 345 to 350. They
            // are filled before LoadEwkSentences runs on the next line.
            this.EWKToolStrings[0x3a] = this.DeviceTextBuf[0x159];
            this.EWKToolStrings[0x3b] = this.DeviceTextBuf[0x15a];
            this.EWKToolStrings[60] = this.DeviceTextBuf[0x15b];
            this.EWKToolStrings[0x3d] = this.DeviceTextBuf[0x15c];
            this.EWKToolStrings[0x3e] = this.DeviceTextBuf[0x15d];
            this.EWKToolStrings[0x3f] = this.DeviceTextBuf[0x15e];
            // The byte address is buf99 + 0x28074 + page * 0x732c + 5, so each device page is
            // 0x732c (29484) bytes apart. For SelectedDevicePage 2 the offset is 163956 + 58968 +
            // 5 = 222929. Only one byte is read, so the value passed is 0 to 255. Nothing checks
            // the offset against the size of the block, so SelectedDevicePage must keep it inside
            // the memory buf99 points to.
            this.LoadEwkSentences(this.SelectedDevicePage, *((byte*)this.buf99 + 0x28074 + (this.SelectedDevicePage * 0x732c) + 5));
            this.ToolStrings[0x13b] = this.DeviceTextBuf[0x157];
            // The checkbox caption and ToolStrings slot 0x13b share source entry 0x157. The same
            // string is reused across several places in this method, for example entries 0x14c,
            // 0x20, 0x21 and 0xa3.
            this.checkBox143.Text = this.DeviceTextBuf[0x157];
            this.ToolStrings[0x137] = this.DeviceTextBuf[0x156];
            this.ToolStrings[0x125] = this.DeviceTextBuf[0x151];
            this.ToolStrings[0x126] = this.DeviceTextBuf[0x152];
            this.ToolStrings[0x127] = this.DeviceTextBuf[0x153];
            this.ToolStrings[0x134] = this.DeviceTextBuf[340];
            this.ToolStrings[0x11d] = this.DeviceTextBuf[0x14d];
            this.ToolStrings[0x11e] = this.DeviceTextBuf[0x14e];
            this.ToolStrings[0x11f] = this.DeviceTextBuf[0x14f];
            this.ToolStrings[0x120] = this.DeviceTextBuf[0x150];
            // Three controls, two menu items and button33, show the same entry with "..."
            // appended. Changing the source index here means changing all three lines to keep them
            // in step.
            this.checkFirmwareUpdatesToolStripMenuItem.Text = this.DeviceTextBuf[0x14c] + "...";
            this.checkForFirmwareUpdatesToolStripMenuItem.Text = this.DeviceTextBuf[0x14c] + "...";
            this.button33.Text = this.DeviceTextBuf[0x14c] + "...";
            this.ToolStrings[0xf9] = this.DeviceTextBuf[0x147];
            this.ToolStrings[250] = this.DeviceTextBuf[0x148];
            this.ToolStrings[0xfb] = this.DeviceTextBuf[0x149];
            this.ToolStrings[0xfc] = this.DeviceTextBuf[330];
            this.ToolStrings[0xfd] = this.DeviceTextBuf[0x14b];
            this.ToolStrings[0xdf] = this.DeviceTextBuf[0x146];
            this.ToolStrings[0xde] = this.DeviceTextBuf[0x145];
            // The ": " suffix is built into the stored string, so whatever reads ToolStrings[0xdd]
            // gets the separator already attached.
            this.ToolStrings[0xdd] = this.DeviceTextBuf[0x144] + ": ";
            // The text is lowercased first, and then every "usb" is restored to capitals. For
            // example, "USB LINK" becomes "usb link" and then "USB link". The result is padded
            // with a leading space and a trailing colon for the status label.
            str2 = this.DeviceTextBuf[0x117].ToLower().Replace("usb", "USB");
            this.toolStripStatusLabel4.Text = " " + str2 + ":";
            // This builds sentence case: the first character is upper-cased and the rest
            // lower-cased, so "aBC" becomes "Abc". DeviceTextBuf[280] must be non-empty, because
            // Substring(0, 1) throws ArgumentOutOfRangeException on an empty string and any call
            // throws on null.
            str = this.DeviceTextBuf[280].Substring(0, 1).ToUpper() + this.DeviceTextBuf[280].Substring(1).ToLower();
            this.toolStripStatusLabel2.Text = " " + str + ":";
            this.ToolStrings[0xd0] = this.DeviceTextBuf[0x142];
            this.ToolStrings[0xd1] = this.DeviceTextBuf[0x143];
            this.label115.Text = this.DeviceTextBuf[0x21];
            this.ToolStrings[0xa4] = this.DeviceTextBuf[320];
            // RfToolStrings slots 62 to 70 take consecutive sources 0x137 to 0x13f. Slot 0x4d
            // takes 0x141 and slot 0x30 takes 310, so 0x140 is not used in this group.
            this.RfToolStrings[0x3e] = this.DeviceTextBuf[0x137];
            this.RfToolStrings[0x3f] = this.DeviceTextBuf[0x138];
            this.RfToolStrings[0x40] = this.DeviceTextBuf[0x139];
            this.RfToolStrings[0x41] = this.DeviceTextBuf[0x13a];
            this.RfToolStrings[0x42] = this.DeviceTextBuf[0x13b];
            this.RfToolStrings[0x43] = this.DeviceTextBuf[0x13c];
            this.RfToolStrings[0x44] = this.DeviceTextBuf[0x13d];
            this.RfToolStrings[0x45] = this.DeviceTextBuf[0x13e];
            this.RfToolStrings[70] = this.DeviceTextBuf[0x13f];
            this.RfToolStrings[0x4d] = this.DeviceTextBuf[0x141];
            this.RfToolStrings[0x30] = this.DeviceTextBuf[310];
            this.ToolStrings[0x9e] = this.DeviceTextBuf[0x134];
            this.ToolStrings[0x9f] = this.DeviceTextBuf[0x135];
            this.label127.Text = this.DeviceTextBuf[0x133];
            this.label125.Text = this.DeviceTextBuf[0x133];
            this.label164.Text = this.DeviceTextBuf[0x133];
            this.tabPage163.Text = this.DeviceTextBuf[0x129];
            // Column 0 of both grids, here and at dataGridView42, takes entry 0xa3. Each grid must
            // have at least as many columns as the highest index used, or the Columns indexer
            // throws.
            this.dataGridView37.Columns[0].HeaderText = this.DeviceTextBuf[0xa3];
            this.dataGridView37.Columns[1].HeaderText = this.DeviceTextBuf[0x12a];
            this.dataGridView37.Columns[2].HeaderText = this.DeviceTextBuf[0x12b];
            this.dataGridView37.Columns[3].HeaderText = this.DeviceTextBuf[300];
            // One template entry serves columns 4 to 11, and each "0" in it is swapped for the
            // column's number. A template "X 0" gives "X 1" in column 4 through "X 8" in column
            // 11. Replace changes every "0", so a template "X 10" would become "X 11" in column 4.
            this.dataGridView37.Columns[4].HeaderText = this.DeviceTextBuf[0x155].Replace("0", "1");
            this.dataGridView37.Columns[5].HeaderText = this.DeviceTextBuf[0x155].Replace("0", "2");
            this.dataGridView37.Columns[6].HeaderText = this.DeviceTextBuf[0x155].Replace("0", "3");
            this.dataGridView37.Columns[7].HeaderText = this.DeviceTextBuf[0x155].Replace("0", "4");
            this.dataGridView37.Columns[8].HeaderText = this.DeviceTextBuf[0x155].Replace("0", "5");
            this.dataGridView37.Columns[9].HeaderText = this.DeviceTextBuf[0x155].Replace("0", "6");
            this.dataGridView37.Columns[10].HeaderText = this.DeviceTextBuf[0x155].Replace("0", "7");
            this.dataGridView37.Columns[11].HeaderText = this.DeviceTextBuf[0x155].Replace("0", "8");
            this.groupBox36.Text = this.DeviceTextBuf[0x12d];
            this.radioButton62.Text = this.DeviceTextBuf[0x12e];
            this.radioButton63.Text = this.DeviceTextBuf[0x12f];
            this.tabPage43.Text = this.DeviceTextBuf[0x130];
            this.dataGridView42.Columns[0].HeaderText = this.DeviceTextBuf[0xa3];
            this.dataGridView42.Columns[1].HeaderText = this.DeviceTextBuf[0x131];
            this.dataGridView42.Columns[2].HeaderText = this.DeviceTextBuf[0x132];
            // SecurityRequest is kept as a plain string field rather than written to a control.
            // Its text follows the selected language only after this method runs.
            this.SecurityRequest = this.DeviceTextBuf[0x128];
            this.ToolStrings[0x94] = this.DeviceTextBuf[0x124];
            this.ToolStrings[0x95] = this.DeviceTextBuf[0x125];
            this.ToolStrings[150] = this.DeviceTextBuf[0x126];
            this.ToolStrings[0x97] = this.DeviceTextBuf[0x127];
            // Connecttcp_str is assigned before it is copied into ToolStrings[0xd2]. Swapping
            // these two lines would store the previous language's text in that slot.
            this.Connecttcp_str = this.DeviceTextBuf[0x1d];
            this.ToolStrings[0xd2] = this.Connecttcp_str;
            this.ToolStrings[0xd3] = this.DeviceTextBuf[0x112];
            this.ToolStrings[0x6e] = this.DeviceTextBuf[0x113];
            this.ToolStrings[0x6f] = this.DeviceTextBuf[0x114];
            this.ToolStrings[0x70] = this.DeviceTextBuf[0x115];
            this.ToolStrings[0x71] = this.DeviceTextBuf[0x116];
            this.ToolStrings[0x72] = this.DeviceTextBuf[0x117];
            this.ToolStrings[0x73] = this.DeviceTextBuf[280];
            this.ToolStrings[0x74] = this.DeviceTextBuf[0x119];
            this.ToolStrings[0x75] = this.DeviceTextBuf[0x11a];
            this.ToolStrings[0x76] = this.DeviceTextBuf[0x11b];
            this.ToolStrings[0x77] = this.DeviceTextBuf[0x11c];
            this.ToolStrings[120] = this.DeviceTextBuf[0x11d];
            this.ToolStrings[0x79] = this.DeviceTextBuf[0x11e];
            this.ToolStrings[0x7a] = this.DeviceTextBuf[0x20];
            this.ToolStrings[0x7b] = this.DeviceTextBuf[0x21];
            this.ToolStrings[0x7c] = this.DeviceTextBuf[0x22];
            this.ToolStrings[0x7d] = this.DeviceTextBuf[0x25];
            this.ToolStrings[0x7e] = this.DeviceTextBuf[0x11f];
            this.ToolStrings[0x7f] = this.DeviceTextBuf[0x120];
            this.ToolStrings[0x80] = this.DeviceTextBuf[0x121];
            this.ToolStrings[0x81] = this.DeviceTextBuf[290];
            this.ToolStrings[130] = this.DeviceTextBuf[0x123];
            // The RF table is filled mostly from the consecutive range 0xf8 to 0x111. Slots 12,
            // 16, 17, 27 to 29, 34, 35 and 39 borrow entries from elsewhere in DeviceTextBuf.
            // Slots 32, 33, 37 and 38 are not assigned here.
            this.RfToolStrings[0] = this.DeviceTextBuf[0xf8];
            this.RfToolStrings[1] = this.DeviceTextBuf[0xa3];
            this.RfToolStrings[2] = this.DeviceTextBuf[0xf9];
            this.RfToolStrings[3] = this.DeviceTextBuf[250];
            this.RfToolStrings[4] = this.DeviceTextBuf[0xfb];
            this.RfToolStrings[5] = this.DeviceTextBuf[0xfc];
            this.RfToolStrings[6] = this.DeviceTextBuf[0xfd];
            this.RfToolStrings[7] = this.DeviceTextBuf[0xfe];
            this.RfToolStrings[8] = this.DeviceTextBuf[0xff];
            this.RfToolStrings[9] = this.DeviceTextBuf[0x100];
            this.RfToolStrings[10] = this.DeviceTextBuf[0x101];
            this.RfToolStrings[11] = this.DeviceTextBuf[0x102];
            this.RfToolStrings[12] = this.DeviceTextBuf[0xab];
            this.RfToolStrings[13] = this.DeviceTextBuf[0x103];
            this.RfToolStrings[14] = this.DeviceTextBuf[0x104];
            this.RfToolStrings[15] = this.DeviceTextBuf[0x105];
            this.RfToolStrings[0x10] = this.DeviceTextBuf[0xcb];
            this.RfToolStrings[0x11] = this.DeviceTextBuf[0xac];
            // These two RF strings are stored fully upper-cased, so the casing of the source
            // entries 0x106 and 0x107 has no effect on them.
            this.RfToolStrings[0x12] = this.DeviceTextBuf[0x106].ToUpper();
            this.RfToolStrings[0x13] = this.DeviceTextBuf[0x107].ToUpper();
            this.RfToolStrings[20] = this.DeviceTextBuf[0x108];
            this.RfToolStrings[0x15] = this.DeviceTextBuf[0x109];
            this.RfToolStrings[0x16] = this.DeviceTextBuf[0x10a];
            this.RfToolStrings[0x17] = this.DeviceTextBuf[0x10b];
            this.RfToolStrings[0x18] = this.DeviceTextBuf[0x10c];
            this.RfToolStrings[0x19] = this.DeviceTextBuf[0x10d];
            this.RfToolStrings[0x1a] = this.DeviceTextBuf[270];
            this.RfToolStrings[0x1b] = this.DeviceTextBuf[0x1f];
            this.RfToolStrings[0x1c] = this.DeviceTextBuf[0x20];
            this.RfToolStrings[0x1d] = this.DeviceTextBuf[0x21];
            this.RfToolStrings[30] = this.DeviceTextBuf[0x10f];
            this.RfToolStrings[0x1f] = this.DeviceTextBuf[0x110];
            this.RfToolStrings[0x22] = this.DeviceTextBuf[0x61];
            this.RfToolStrings[0x23] = this.DeviceTextBuf[0x29];
            this.RfToolStrings[0x24] = this.DeviceTextBuf[0x111];
            this.RfToolStrings[0x27] = this.DeviceTextBuf[0xb2];
            // ToolStrings slots 0 to 18 take sources 0xf5 and 0xe3 to 0xf4. Slots 0x29, 0x2a and
            // 0x2d are filled just before them, from entries 0xf6, 0xf7 and 0xbf.
            this.ToolStrings[0x2d] = this.DeviceTextBuf[0xbf];
            this.ToolStrings[0x29] = this.DeviceTextBuf[0xf6];
            this.ToolStrings[0x2a] = this.DeviceTextBuf[0xf7];
            this.ToolStrings[0] = this.DeviceTextBuf[0xf5];
            this.ToolStrings[1] = this.DeviceTextBuf[0xe3];
            this.ToolStrings[2] = this.DeviceTextBuf[0xe4];
            this.ToolStrings[3] = this.DeviceTextBuf[0xe5];
            this.ToolStrings[4] = this.DeviceTextBuf[230];
            this.ToolStrings[5] = this.DeviceTextBuf[0xe7];
            this.ToolStrings[6] = this.DeviceTextBuf[0xe8];
            this.ToolStrings[7] = this.DeviceTextBuf[0xe9];
            this.ToolStrings[8] = this.DeviceTextBuf[0xea];
            this.ToolStrings[9] = this.DeviceTextBuf[0xeb];
            this.ToolStrings[10] = this.DeviceTextBuf[0xec];
            this.ToolStrings[11] = this.DeviceTextBuf[0xed];
            this.ToolStrings[12] = this.DeviceTextBuf[0xee];
            this.ToolStrings[13] = this.DeviceTextBuf[0xef];
            this.ToolStrings[14] = this.DeviceTextBuf[240];
            this.ToolStrings[15] = this.DeviceTextBuf[0xf1];
            this.ToolStrings[0x10] = this.DeviceTextBuf[0xf2];
            this.ToolStrings[0x11] = this.DeviceTextBuf[0xf3];
            this.ToolStrings[0x12] = this.DeviceTextBuf[0xf4];
            this.DTmenuItem.Text = this.DeviceTextBuf[0xe2];
            // DiagnosticStrings slots 98 to 112 come from entries 0xd1 to 0xe1 in this block.
            // Slots 7 to 97 are filled further down.
            DiagnosticStrings[100] = this.DeviceTextBuf[0xd5];
            DiagnosticStrings[0x65] = this.DeviceTextBuf[0xd6];
            DiagnosticStrings[0x66] = this.DeviceTextBuf[0xd7];
            DiagnosticStrings[0x67] = this.DeviceTextBuf[0xd8];
            DiagnosticStrings[0x68] = this.DeviceTextBuf[0xd9];
            DiagnosticStrings[0x69] = this.DeviceTextBuf[0xda];
            DiagnosticStrings[0x6a] = this.DeviceTextBuf[0xdb];
            DiagnosticStrings[0x6b] = this.DeviceTextBuf[0xdc];
            DiagnosticStrings[0x6c] = this.DeviceTextBuf[0xdd];
            DiagnosticStrings[0x6d] = this.DeviceTextBuf[0xde];
            DiagnosticStrings[110] = this.DeviceTextBuf[0xdf];
            DiagnosticStrings[0x6f] = this.DeviceTextBuf[0xe0];
            DiagnosticStrings[0x70] = this.DeviceTextBuf[0xe1];
            DiagnosticStrings[0x63] = this.DeviceTextBuf[210];
            DiagnosticStrings[0x62] = this.DeviceTextBuf[0xd1];
            // One tooltip text from entry 0xd3 goes to two picture boxes, and one from entry 0xd4
            // goes to seven buttons. SetToolTip replaces any tooltip already set on a control, so
            // repeated calls do not pile up.
            this.toolTip2.SetToolTip(this.pictureBox53, this.DeviceTextBuf[0xd3]);
            this.toolTip2.SetToolTip(this.pictureBox55, this.DeviceTextBuf[0xd3]);
            this.toolTip2.SetToolTip(this.button68, this.DeviceTextBuf[0xd4]);
            this.toolTip2.SetToolTip(this.button69, this.DeviceTextBuf[0xd4]);
            this.toolTip2.SetToolTip(this.button70, this.DeviceTextBuf[0xd4]);
            this.toolTip2.SetToolTip(this.button71, this.DeviceTextBuf[0xd4]);
            this.toolTip2.SetToolTip(this.button73, this.DeviceTextBuf[0xd4]);
            this.toolTip2.SetToolTip(this.button74, this.DeviceTextBuf[0xd4]);
            this.toolTip2.SetToolTip(this.button75, this.DeviceTextBuf[0xd4]);
            // Slots 7 to 97 mostly follow DeviceTextBuf 0x7f to 0xd0 in step. Slots 45, 46, 57 and
            // 58 reuse entries 0x20, 0x21, 0x67 and 0x68. Slots 54 to 56, 82, 96 and 97 are not
            // assigned here, although 97 was set in the block above.
            DiagnosticStrings[7] = this.DeviceTextBuf[0x7f];
            DiagnosticStrings[8] = this.DeviceTextBuf[0x80];
            DiagnosticStrings[9] = this.DeviceTextBuf[0x81];
            DiagnosticStrings[10] = this.DeviceTextBuf[130];
            DiagnosticStrings[11] = this.DeviceTextBuf[0x83];
            DiagnosticStrings[12] = this.DeviceTextBuf[0x84];
            DiagnosticStrings[13] = this.DeviceTextBuf[0x85];
            DiagnosticStrings[14] = this.DeviceTextBuf[0x86];
            DiagnosticStrings[15] = this.DeviceTextBuf[0x87];
            DiagnosticStrings[0x10] = this.DeviceTextBuf[0x88];
            DiagnosticStrings[0x11] = this.DeviceTextBuf[0x89];
            DiagnosticStrings[0x12] = this.DeviceTextBuf[0x8a];
            DiagnosticStrings[0x13] = this.DeviceTextBuf[0x8b];
            DiagnosticStrings[20] = this.DeviceTextBuf[140];
            DiagnosticStrings[0x15] = this.DeviceTextBuf[0x8d];
            DiagnosticStrings[0x16] = this.DeviceTextBuf[0x8e];
            DiagnosticStrings[0x17] = this.DeviceTextBuf[0x8f];
            DiagnosticStrings[0x18] = this.DeviceTextBuf[0x90];
            DiagnosticStrings[0x19] = this.DeviceTextBuf[0x91];
            DiagnosticStrings[0x1a] = this.DeviceTextBuf[0x92];
            DiagnosticStrings[0x1b] = this.DeviceTextBuf[0x93];
            DiagnosticStrings[0x1c] = this.DeviceTextBuf[0x94];
            DiagnosticStrings[0x1d] = this.DeviceTextBuf[0x95];
            DiagnosticStrings[30] = this.DeviceTextBuf[150];
            DiagnosticStrings[0x1f] = this.DeviceTextBuf[0x97];
            DiagnosticStrings[0x20] = this.DeviceTextBuf[0x98];
            DiagnosticStrings[0x21] = this.DeviceTextBuf[0x99];
            DiagnosticStrings[0x22] = this.DeviceTextBuf[0x9a];
            DiagnosticStrings[0x23] = this.DeviceTextBuf[0x9b];
            DiagnosticStrings[0x24] = this.DeviceTextBuf[0x9c];
            DiagnosticStrings[0x25] = this.DeviceTextBuf[0x9d];
            DiagnosticStrings[0x26] = this.DeviceTextBuf[0x9e];
            DiagnosticStrings[0x27] = this.DeviceTextBuf[0x9f];
            DiagnosticStrings[40] = this.DeviceTextBuf[160];
            DiagnosticStrings[0x29] = this.DeviceTextBuf[0xa1];
            DiagnosticStrings[0x2a] = this.DeviceTextBuf[0xa2];
            DiagnosticStrings[0x2b] = this.DeviceTextBuf[0xa3];
            DiagnosticStrings[0x2c] = this.DeviceTextBuf[0xa4];
            DiagnosticStrings[0x2d] = this.DeviceTextBuf[0x20];
            DiagnosticStrings[0x2e] = this.DeviceTextBuf[0x21];
            DiagnosticStrings[0x2f] = this.DeviceTextBuf[0xa5];
            DiagnosticStrings[0x30] = this.DeviceTextBuf[0xa6];
            DiagnosticStrings[0x31] = this.DeviceTextBuf[0xa7];
            DiagnosticStrings[50] = this.DeviceTextBuf[0xa8];
            DiagnosticStrings[0x33] = this.DeviceTextBuf[0xa9];
            DiagnosticStrings[0x34] = this.DeviceTextBuf[170];
            DiagnosticStrings[0x35] = this.DeviceTextBuf[0xab];
            DiagnosticStrings[0x39] = this.DeviceTextBuf[0x67];
            DiagnosticStrings[0x3a] = this.DeviceTextBuf[0x68];
            DiagnosticStrings[0x3b] = this.DeviceTextBuf[0xac];
            DiagnosticStrings[60] = this.DeviceTextBuf[0xad];
            DiagnosticStrings[0x3d] = this.DeviceTextBuf[0xae];
            DiagnosticStrings[0x3e] = this.DeviceTextBuf[0xaf];
            DiagnosticStrings[0x3f] = this.DeviceTextBuf[0xb0];
            DiagnosticStrings[0x40] = this.DeviceTextBuf[0xb1];
            DiagnosticStrings[0x41] = this.DeviceTextBuf[0xb2];
            DiagnosticStrings[0x42] = this.DeviceTextBuf[0xb3];
            DiagnosticStrings[0x43] = this.DeviceTextBuf[0xb4];
            DiagnosticStrings[0x44] = this.DeviceTextBuf[0xb5];
            DiagnosticStrings[0x45] = this.DeviceTextBuf[0xb6];
            DiagnosticStrings[70] = this.DeviceTextBuf[0xb7];
            DiagnosticStrings[0x47] = this.DeviceTextBuf[0xb8];
            DiagnosticStrings[0x48] = this.DeviceTextBuf[0xb9];
            DiagnosticStrings[0x49] = this.DeviceTextBuf[0xba];
            DiagnosticStrings[0x4a] = this.DeviceTextBuf[0xbb];
            DiagnosticStrings[0x4b] = this.DeviceTextBuf[0xbc];
            DiagnosticStrings[0x4c] = this.DeviceTextBuf[0xbd];
            DiagnosticStrings[0x4d] = this.DeviceTextBuf[0xbe];
            DiagnosticStrings[0x4e] = this.DeviceTextBuf[0xbf];
            DiagnosticStrings[0x4f] = this.DeviceTextBuf[0xc0];
            DiagnosticStrings[80] = this.DeviceTextBuf[0xc1];
            DiagnosticStrings[0x51] = this.DeviceTextBuf[0xc2];
            DiagnosticStrings[0x53] = this.DeviceTextBuf[0xc3];
            DiagnosticStrings[0x54] = this.DeviceTextBuf[0xc4];
            DiagnosticStrings[0x55] = this.DeviceTextBuf[0xc5];
            DiagnosticStrings[0x56] = this.DeviceTextBuf[0xc6];
            DiagnosticStrings[0x57] = this.DeviceTextBuf[0xc7];
            DiagnosticStrings[0x58] = this.DeviceTextBuf[200];
            DiagnosticStrings[0x59] = this.DeviceTextBuf[0xc9];
            DiagnosticStrings[0x5a] = this.DeviceTextBuf[0xca];
            DiagnosticStrings[0x5b] = this.DeviceTextBuf[0xcb];
            DiagnosticStrings[0x5c] = this.DeviceTextBuf[0xcc];
            DiagnosticStrings[0x5d] = this.DeviceTextBuf[0xcd];
            DiagnosticStrings[0x5e] = this.DeviceTextBuf[0xce];
            DiagnosticStrings[0x5f] = this.DeviceTextBuf[0xcf];
            DiagnosticStrings[0x61] = this.DeviceTextBuf[0xd0];
            // The QR and SMS caption fields take entries 0x75 to 0x7e. They are stored as plain
            // strings, so only dialogs built after this method runs pick up the new language.
            this.smsNoQr_str = this.DeviceTextBuf[0x7e];
            this.sMSToolStripMenuItem1.Text = this.DeviceTextBuf[0x7d];
            this.sMSToolStripMenuItem.Text = this.DeviceTextBuf[0x7d];
            this.qrCodeGen_str = this.DeviceTextBuf[0x75];
            this.paramQr_str = this.DeviceTextBuf[0x76];
            this.valueQr_str = this.DeviceTextBuf[0x77];
            this.selectAllQr_str = this.DeviceTextBuf[120];
            this.RemoveAllQr_str = this.DeviceTextBuf[0x79];
            this.configSMSmsgQr_str = this.DeviceTextBuf[0x7a];
            this.commandSMSmsgQr_str = this.DeviceTextBuf[0x7b];
            this.generateQr_str = this.DeviceTextBuf[0x7c];
            this.controlCenterToolStripMenuItem.Text = this.DeviceTextBuf[0x74];
            this.toolStripButton4.Text = this.DeviceTextBuf[0x74];
            this.toolStripMenuItem1.Text = this.DeviceTextBuf[0x73];
            this.optionsToolStripMenuItem.Text = this.DeviceTextBuf[0x72];
            // The firmware caption is padded to " text: ", with a leading space, a colon and a
            // trailing space. Code that joins it with a value must not add its own separator.
            this.firmware_str = " " + this.DeviceTextBuf[0x6f] + ": ";
            this.label208.Text = this.DeviceTextBuf[0x6e];
            this.checkBox66.Text = this.DeviceTextBuf[0x29];
            // The window title is the first DeviceTextBuf entry plus the tool version. base.Text
            // and this.Text are the same Form property here, so the title is set first and only
            // then extended for the translation edition. Reversing the order would lose the
            // suffix.
            base.Text = this.DeviceTextBuf[0] + " " + this.CToolVersion;
            if (this.IsTranslationCTEdition)
            {
                this.Text = this.Text + " FOR TRANSLATIONS";
            }
            this.filesToolStripMenuItem.Text = this.DeviceTextBuf[1];
            this.selectDeviceToolStripMenuItem.Text = this.DeviceTextBuf[2];
            this.languageToolStripMenuItem.Text = this.DeviceTextBuf[3];
            this.loadConfigToolStripMenuItem.Text = this.DeviceTextBuf[4];
            this.saveConfigToolStripMenuItem.Text = this.DeviceTextBuf[5];
            this.exitToolStripMenuItem.Text = this.DeviceTextBuf[6];
            this.helpToolStripMenuItem.Text = this.DeviceTextBuf[7];
            this.tabPage57.Text = this.DeviceTextBuf[8];
            this.setDeviceDateTimeToolStripMenuItem.Text = this.DeviceTextBuf[0x10];
            this.getEventsLogToolStripMenuItem1.Text = this.DeviceTextBuf[0x11];
            this.clearEventsLogToolStripMenuItem1.Text = this.DeviceTextBuf[0x12];
            this.disconnectToolStripMenuItem1.Text = this.DeviceTextBuf[20];
            this.connectionToolStripMenuItem.Text = this.DeviceTextBuf[8];
            this.setupToolStripMenuItem.Text = this.DeviceTextBuf[0x16];
            this.updateToolStripMenuItem.Text = this.DeviceTextBuf[0x17];
            this.helpAndSupportToolStripMenuItem.Text = this.DeviceTextBuf[0x18];
            this.deviceInfoToolStripMenuItem.Text = this.DeviceTextBuf[9];
            this.deviceActivityToolStripMenuItem.Text = this.DeviceTextBuf[11];
            this.launchQuickStartGuideToolStripMenuItem.Text = this.DeviceTextBuf[10];
            this.quickStartbutton.Text = this.DeviceTextBuf[10];
            this.toolStripButton2.Text = this.DeviceTextBuf[12];
            this.toolStripButton3.Text = this.DeviceTextBuf[13];
            this.disconnectToolStripMenuItem.Text = this.DeviceTextBuf[20];
            this.clearEventsLogToolStripMenuItem.Text = this.DeviceTextBuf[0x12];
            this.getEventsLogToolStripMenuItem.Text = this.DeviceTextBuf[0x11];
            this.setDateTimeToolStripMenuItem.Text = this.DeviceTextBuf[0x10];
            this.saveToFileToolStripMenuItem.Text = this.DeviceTextBuf[5];
            this.loadFromFileToolStripMenuItem.Text = this.DeviceTextBuf[4];
            this.tabPage53.Text = this.DeviceTextBuf[0x16];
            this.tabPage54.Text = this.DeviceTextBuf[0x17];
            this.tabPage55.Text = this.DeviceTextBuf[0x18];
            // These connection-state strings are read again at the end of this method to fill
            // toolStripStatusLabel8 and toolStripStatusLabel5.
            this.network_str = this.DeviceTextBuf[30];
            this.Connected_str = this.DeviceTextBuf[0x20];
            this.notConnected_str = this.DeviceTextBuf[0x21];
            this.DisConnectStatus_str = this.DeviceTextBuf[0x22];
            this.Online_str = this.DeviceTextBuf[0x23];
            this.Offline_str = this.DeviceTextBuf[0x24];
            this.Pending_str = this.DeviceTextBuf[0x25];
            this.label1208.Text = this.DeviceTextBuf[0x27];
            this.label1209.Text = this.DeviceTextBuf[40];
            this.checkBox328.Text = this.DeviceTextBuf[0x29];
            this.checkBox329.Text = this.DeviceTextBuf[0x29];
            // label1207 gets a trailing colon. Its text is reused below as the prefix of
            // toolStripDropDownButton1, so for an entry "X" the button reads "X: " followed by the
            // mode name.
            this.label1207.Text = this.DeviceTextBuf[0x2a] + ":";
            this.advancedMode_str = this.DeviceTextBuf[0x2b];
            this.standardMode_str = this.DeviceTextBuf[0x2c];
            // The two mode menu items take their text from the fields assigned on the lines just
            // above, so those fields must be set first.
            this.standartModeToolStripMenuItem.Text = this.standardMode_str;
            this.advancedModeToolStripMenuItem.Text = this.advancedMode_str;
            this.label1214.Text = this.DeviceTextBuf[0x2d] + ":";
            this.label1213.Text = this.DeviceTextBuf[0x2e] + ":";
            this.RunUpdate_label.Text = this.DeviceTextBuf[0x2f];
            this.ReleaseNotes_label.Text = this.DeviceTextBuf[0x30];
            this.OpenManager_label.Text = this.DeviceTextBuf[0x31];
            this.released_str = this.DeviceTextBuf[50];
            this.notReleased_str = this.DeviceTextBuf[0x33];
            this.label1218.Text = this.DeviceTextBuf[0x34] + ":";
            this.OpenHelp_label.Text = this.DeviceTextBuf[0x35];
            // This group fills the remote-connection and wizard strings. FillStartupWizardText is
            // called only after them near the end of the method.
            this.RemoteConSettings_str = this.DeviceTextBuf[0x37];
            this.ConToRemoteServer_str = this.DeviceTextBuf[0x38];
            this.RunServer_str = this.DeviceTextBuf[0x39];
            this.Info_request_str = this.DeviceTextBuf[0x3a];
            this.Imei_str = this.DeviceTextBuf[0x3b];
            this.Port_str = this.DeviceTextBuf[60];
            this.Continue_str = this.DeviceTextBuf[0x3d];
            this.Close_str = this.DeviceTextBuf[0x3e];
            this.Next_str = this.DeviceTextBuf[0x3f];
            this.Back_str = this.DeviceTextBuf[0x40];
            this.ServerManag_str = this.DeviceTextBuf[0x41];
            this.RemoteManag_str = this.DeviceTextBuf[0x42];
            this.DisConnect_str = this.DeviceTextBuf[0x43];
            this.ConnectingToRemote_str = this.DeviceTextBuf[0x44];
            this.RunningServer_str = this.DeviceTextBuf[0x45];
            this.Notification_str = this.DeviceTextBuf[70];
            this.Yes_str = this.DeviceTextBuf[0x47];
            this.Ignore_str = this.DeviceTextBuf[0x48];
            this.TimeoutNotification_str = this.DeviceTextBuf[0x49];
            this.EnterTCPpass_str = this.DeviceTextBuf[0x4a];
            this.clearLog_str = this.DeviceTextBuf[0x4d];
            this.saveLogAs_str = this.DeviceTextBuf[0x4e];
            this.start_str = this.DeviceTextBuf[0x4f];
            this.stop_str = this.DeviceTextBuf[80];
            this.dateTimeSettings_str = this.DeviceTextBuf[0x51];
            this.date_str = this.DeviceTextBuf[0x52];
            this.time_str = this.DeviceTextBuf[0x53];
            // Both format hints are wrapped as "( text )" with inner spaces. For an entry "Y" the
            // field holds "( Y )".
            this.yearMonthDay_str = "( " + this.DeviceTextBuf[0x54] + " )";
            this.hourMinutes_str = "( " + this.DeviceTextBuf[0x55] + " )";
            this.getPcTime_str = this.DeviceTextBuf[0x56];
            this.SetClockMain_str = this.DeviceTextBuf[0x57];
            this.devicePanel_str = this.DeviceTextBuf[0x58];
            this.deviceInfo_str = this.DeviceTextBuf[0x59];
            this.watchActivity_str = this.DeviceTextBuf[90];
            this.peripheralDevices_str = this.DeviceTextBuf[0x5b];
            // Several module and zone captions get a trailing ":" and view_str gets "...". The
            // stored strings already carry this punctuation.
            this.deviceModule_str = this.DeviceTextBuf[0x5c] + ":";
            this.version_str = this.DeviceTextBuf[0x5d] + ":";
            this.keyboard_str = this.DeviceTextBuf[0x5e];
            this.activeZones_str = this.DeviceTextBuf[0x5f] + ":";
            this.activeOutputs_str = this.DeviceTextBuf[0x60] + ":";
            this.wirelessMode_str = this.DeviceTextBuf[0x61] + ":";
            this.atzMode_str = this.DeviceTextBuf[0x62] + ":";
            this.view_str = this.DeviceTextBuf[0x63] + "...";
            this.epgm1module_str = this.DeviceTextBuf[100];
            this.epgm8module_str = this.DeviceTextBuf[0x65];
            this.module_str = this.DeviceTextBuf[0x66];
            this.on_Dev_str = this.DeviceTextBuf[0x67];
            this.off_Dev_str = this.DeviceTextBuf[0x68];
            this.logFilter_str = this.DeviceTextBuf[0x69] + ":";
            this.simplifiedView_str = this.DeviceTextBuf[0x6a];
            this.advancedView_str = this.DeviceTextBuf[0x6b];
            this.saveAs_str = this.DeviceTextBuf[0x6c];
            this.clearWindow_str = this.DeviceTextBuf[0x6d];
            // The quick-start label is given its text and then hidden. The text is in place if
            // other code makes the label visible later.
            this.QSGuide_label.Text = this.DeviceTextBuf[10] + "...";
            this.status_str = this.DeviceTextBuf[0x1f];
            this.QSGuide_label.Visible = false;
            // controlsList is read as a dictionary keyed by ConnectionTypes. Only the managers
            // present in it are refreshed, and a null list skips both. These calls come after
            // every ToolStrings assignment, so RenewTexts receives the fully updated table.
            if (this.controlsList != null)
            {
                if (this.controlsList.ContainsKey(ConnectionTypes.Indication))
                {
                    management2 = (IndicationManagement) this.controlsList[ConnectionTypes.Indication];
                    management2.RenewTexts(this.ToolStrings);
                }
                if (this.controlsList.ContainsKey(ConnectionTypes.Remote))
                {
                    manager = (ConnectionManagement.RemoteManager) this.controlsList[ConnectionTypes.Remote];
                    manager.FillStartupWizardText();
                }
            }
            // Every entry of RFlist is cast to RFManagement. The cast throws InvalidCastException
            // if any entry is of another type. This loop runs after all RfToolStrings slots above
            // have been assigned.
            if (RFlist != null)
            {
                for (num2 = 0; num2 < RFlist.Count; num2++)
                {
                    management = (RFManagement) RFlist[num2];
                    management.RenewRfTexts();
                }
            }
            // The combo is cleared before the two mode names are added, so calling this method
            // again does not duplicate items. Index 0 is advanced and index 1 is standard.
            this.DisplayMode_Combo.Items.Clear();
            this.DisplayMode_Combo.Items.Add(this.advancedMode_str);
            this.DisplayMode_Combo.Items.Add(this.standardMode_str);
            // The selected mode follows the Checked state of the advanced menu item. Any other
            // state, including both items unchecked, shows the standard mode.
            if (this.advancedModeToolStripMenuItem.Checked)
            {
                this.DisplayMode_Combo.Text = this.advancedMode_str;
                this.toolStripDropDownButton1.Text = this.label1207.Text + " " + this.advancedMode_str;
            }
            else
            {
                this.DisplayMode_Combo.Text = this.standardMode_str;
                this.toolStripDropDownButton1.Text = this.label1207.Text + " " + this.standardMode_str;
            }
            if (*((int*)((byte*)this.buf99 + 0x28074)) == 1)
            {
                this.toolStripStatusLabel8.Text = this.Online_str;
            }
            else
            {
                this.toolStripStatusLabel8.Text = this.Offline_str;
            }
            // The version label has the form "A (B C)": A is CToolVersion, B is released_str and C
            // is CToolVersionRelease. All three must be set before this line runs.
            this.label1212.Text = this.CToolVersion + " (" + this.released_str + " " + this.CToolVersionRelease + ")";
            // When help is not available, the label shows the not-released text framed by dashes,
            // for example "-Z-" for an entry "Z", instead of a version.
            if (this.HelpOn)
            {
                this.label1217.Text = this.CToolHelpVersion + " (" + this.released_str + " " + this.CToolHelpRelease + ")";
            }
            else
            {
                this.label1217.Text = "-" + this.notReleased_str + "-";
            }
            // The same int at offset 0x28074 drives this second label, again only on the exact
            // value 1. The connected and not-connected texts are upper-cased for display, while
            // the stored fields keep their original case.
            if (*((int*)((byte*)this.buf99 + 0x28074)) == 1)
            {
                this.toolStripStatusLabel5.Text = this.Connected_str.ToUpper();
            }
            else
            {
                this.toolStripStatusLabel5.Text = this.notConnected_str.ToUpper();
            }
        }
    }
}
