/*
 * Handles UI events for one part of the main form. It adds schedule rows to a table capped at
 * eight rows, enables or disables dependent controls when a checkbox or combo box changes, and
 * keeps row 10 of dataGridView47 editable or greyed out. Several handlers read fields from the
 * unmanaged buffer buf99 at 163956 + SelectedDevicePage * 29484, plus offsets 4, 5 or 8, and act
 * differently depending on those values. The combo box handlers form chains in which each box
 * controls the next: comboBox140 to 141 to 142 to 160 to 182, and comboBox55 to 123 to 184. No
 * handler here calls another directly; they share state only through the form's controls, the data
 * tables and buf99.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Timers;
using System.Windows.Forms;
using System.Diagnostics;
using System.Media;






namespace NordaVex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Control fields used by the handlers below. Most checkboxes here act as a master switch
        /// that enables or disables its own group of text boxes, radio buttons and combo boxes.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox176;
        private System.Windows.Forms.TextBox textBox293;
        private System.Windows.Forms.TextBox textBox96;
        private System.Windows.Forms.TextBox textBox97;
        private System.Windows.Forms.TextBox textBox98;
        private System.Windows.Forms.TextBox textBox99;
        private System.Windows.Forms.CheckBox checkBox114;
        private System.Windows.Forms.ComboBox comboBox92;
        private System.Windows.Forms.CheckBox checkBox115;
        private System.Windows.Forms.TextBox textBox108;
        private System.Windows.Forms.TextBox textBox119;
        private System.Windows.Forms.RadioButton radioButton78;
        private System.Windows.Forms.RadioButton radioButton79;
        private System.Windows.Forms.TextBox textBox120;
        private System.Windows.Forms.TextBox textBox133;
        private System.Windows.Forms.TextBox textBox134;
        private System.Windows.Forms.ComboBox comboBox93;
        private System.Windows.Forms.TextBox textBox135;
        private System.Windows.Forms.CheckBox checkBox116;
        private System.Windows.Forms.TextBox textBox185;
        private System.Windows.Forms.TextBox textBox194;
        private System.Windows.Forms.RadioButton radioButton80;
        private System.Windows.Forms.RadioButton radioButton81;
        private System.Windows.Forms.TextBox textBox195;
        private System.Windows.Forms.TextBox textBox209;
        private System.Windows.Forms.TextBox textBox223;
        private System.Windows.Forms.ComboBox comboBox94;
        private System.Windows.Forms.TextBox textBox224;
        private System.Windows.Forms.CheckBox checkBox120;
        private System.Windows.Forms.TextBox textBox104;
        /// <summary>
        /// Backing rows for the schedule entries that button34_Click adds; that handler never lets
        /// it grow past eight rows.
        /// </summary>
        private System.Data.DataTable dataTable30;
        private System.Windows.Forms.Button button34;
        /// <summary>
        /// Grid combo columns whose item lists button34_Click clears and refills on every click, so
        /// the defaults it writes into new rows are always among the items.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn actionT30DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn partitionT30DataGridViewTextBoxColumn;
        private System.Windows.Forms.CheckBox checkBox163;
        private System.Windows.Forms.CheckBox checkBox162;
        private System.Windows.Forms.CheckBox checkBox161;
        private System.Windows.Forms.CheckBox checkBox160;
        private System.Windows.Forms.CheckBox checkBox159;
        private System.Windows.Forms.CheckBox checkBox158;
        private System.Windows.Forms.CheckBox checkBox167;
        private System.Windows.Forms.CheckBox checkBox168;
        private System.Windows.Forms.CheckBox checkBox169;
        private System.Windows.Forms.CheckBox checkBox44;
        private System.Windows.Forms.CheckBox checkBox103;
        private System.Windows.Forms.CheckBox checkBox112;
        private System.Windows.Forms.RadioButton radioButton70;
        private System.Windows.Forms.TextBox textBox85;
        private System.Windows.Forms.RadioButton radioButton71;
        private System.Windows.Forms.TextBox textBox86;
        private System.Windows.Forms.RadioButton radioButton72;
        private System.Windows.Forms.TextBox textBox87;
        private System.Windows.Forms.RadioButton radioButton77;
        private System.Windows.Forms.TextBox textBox88;
        private System.Windows.Forms.ComboBox comboBox53;
        private System.Windows.Forms.ComboBox comboBox90;
        private System.Windows.Forms.ComboBox comboBox91;
        private System.Windows.Forms.TextBox textBox78;
        private System.Windows.Forms.TextBox textBox79;
        private System.Windows.Forms.TextBox textBox61;
        private System.Windows.Forms.TextBox textBox62;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.TextBox textBox60;
        private System.Windows.Forms.TextBox textBox35;
        private System.Windows.Forms.TextBox textBox34;
        private System.Windows.Forms.TextBox textBox33;
        private System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.CheckBox checkBox48;
        private System.Windows.Forms.ComboBox comboBox160;
        private System.Windows.Forms.Label label989;
        private System.Windows.Forms.ComboBox comboBox177;
        private System.Windows.Forms.ComboBox comboBox176;
        private System.Windows.Forms.ComboBox comboBox175;
        private System.Windows.Forms.ComboBox comboBox124;
        private System.Windows.Forms.ComboBox comboBox52;
        private System.Windows.Forms.ComboBox comboBox180;
        private System.Windows.Forms.ComboBox comboBox181;
        private System.Windows.Forms.ComboBox comboBox182;
        private System.Windows.Forms.ComboBox comboBox184;
        private System.Windows.Forms.TabControl tabControl14;
        private System.Windows.Forms.TextBox textBox142;
        private System.Windows.Forms.GroupBox groupBox46;
        private System.Windows.Forms.CheckBox checkBox84;
        private System.Windows.Forms.DataGridView dataGridView52;
        private System.Windows.Forms.GroupBox groupBox50;
        private System.Windows.Forms.GroupBox groupBox48;
        /// <summary>
        /// Rows whose column 5 text starts with "14" get columns 3 and 17 overwritten from grid row
        /// 23 in dataGridView47_CellValueChanged.
        /// </summary>
        private System.Data.DataTable dataTable2;
        private System.Windows.Forms.RadioButton radioButton73;
        private System.Windows.Forms.RadioButton radioButton74;
        private System.Windows.Forms.TextBox textBox275;
        private System.Windows.Forms.TextBox textBox276;
        private System.Windows.Forms.TextBox textBox243;
        private System.Windows.Forms.TextBox textBox282;
        private System.Windows.Forms.TextBox textBox300;
        private System.Windows.Forms.RadioButton radioButton84;
        private System.Windows.Forms.RadioButton radioButton85;
        private System.Windows.Forms.TextBox textBox304;
        private System.Windows.Forms.TextBox textBox305;
        private System.Windows.Forms.TextBox textBox310;
        private System.Windows.Forms.TextBox textBox311;
        private System.Windows.Forms.TextBox textBox313;
        private System.Windows.Forms.ComboBox comboBox139;
        private System.Windows.Forms.ComboBox comboBox142;
        private System.Windows.Forms.ComboBox comboBox141;
        private System.Windows.Forms.ComboBox comboBox140;




        /// <summary>
        /// Unmanaged pointer to per-device records. Each reading handler computes the record start
        /// as 163956 + SelectedDevicePage * 29484 bytes, so page 0 starts at 163956 and page 2 at
        /// 163956 + 58968 = 222924. It starts as null, and the handlers that read it assume it
        /// already points at a buffer covering the selected page.
        /// </summary>
        public unsafe buffer* buf99 = null;

        /// <summary>
        /// Message shown by button32_Click when the selected device record fails its check.
        /// </summary>
        public string notAvailableForGPRS_str = "           ¯û´ Ó░¾«½²²¿ ²´Ñ c²ò½´¿«ßÑ £¡¡Šðëʱ";
        /// <summary>
        /// Combo text that, like the literals "PSTN" and "N/A", always disables the follower combo
        /// in the gated part of the comboBox139 to comboBox182 handlers.
        /// </summary>
        public string rs485_str;
        /// <summary>
        /// Substrings searched for in label989.Text when button34_Click fills a new row's schedule
        /// column; always_str is tested first.
        /// </summary>
        public string always_str;
        public string endsAt_str;
        /// <summary>
        /// While true, toolStripButton1_Click opens no new ConfigureSMS window; this file only
        /// reads the flag.
        /// </summary>
        public bool QrGeneratorOpened = false;
      

      

        /// <summary>
        /// Adds one default row to dataTable30 per click until it holds eight, then disables
        /// itself. Column 4 is derived from the schedule summary in label989.
        /// </summary>
        private void button34_Click(object sender, EventArgs e)
        {
            string schedText;
            object[] s;
            int i;
            object[] actions;
            s = null;
            DataRow row30 = null;
            schedText = null;

            // Clear comes before AddRange so repeated clicks do not pile up duplicate entries in
            // the column's drop-down.
            actionT30DataGridViewTextBoxColumn.Items.Clear();
            actions = new object[2];
            actions[0] = EWKToolStrings[41];
            actions[1] = EWKToolStrings[42];
            actionT30DataGridViewTextBoxColumn.Items.AddRange(actions);

            partitionT30DataGridViewTextBoxColumn.Items.Clear();
            // Four single partitions plus the "all" entry; new rows default to partition0.
            s = new object[5];
            s[0] = partition0;
            s[1] = partition1;
            s[2] = partition2;
            s[3] = partition3;
            s[4] = all_partitions;
            partitionT30DataGridViewTextBoxColumn.Items.AddRange(s);

            // At eight rows this block is skipped and only the button state below is refreshed, so
            // a ninth row can never be added here.
            if (dataTable30.Rows.Count < 8)
            {
                // The current count is the zero-based index of the row about to be added, so the
                // cells are written through Rows[i] after Add.
                i = dataTable30.Rows.Count;
                row30 = dataTable30.NewRow();
                dataTable30.Rows.Add(row30);
                // Column 0 holds a 1-based row number: the first row added to an empty table gets
                // "1" and the eighth gets "8".
                dataTable30.Rows[i][0] = (i + 1).ToString();
                dataTable30.Rows[i][1] = EWKToolStrings[41];
                dataTable30.Rows[i][2] = partition0;
                dataTable30.Rows[i][3] = "#1";
                schedText = label989.Text;
                // Column 4 gets ToolStrings[349] when the label mentions always_str, the cut-out
                // middle part when it mentions endsAt_str, and the label text unchanged otherwise.
                if (schedText.Contains(always_str))
                {
                    schedText = ToolStrings[349];
                }
                else if (schedText.Contains(endsAt_str))
                {
                    // The first cut drops everything up to the colon plus one more character, and
                    // the second keeps what lies before the character preceding endsAt_str. For
                    // "S: abc E…" with endsAt_str "E", this gives "abc E…" and then "abc". Text
                    // with no character between the colon and endsAt_str makes the length negative
                    // and Substring throws.
                    schedText = schedText.Substring(schedText.IndexOf(":") + 2);
                    schedText = schedText.Substring(0, schedText.IndexOf(endsAt_str) - 1);
                }
                dataTable30.Rows[i][4] = schedText;
            }
            // This is re-evaluated on every click, including clicks that added nothing, so the
            // button always reflects the current row count.
            if (dataTable30.Rows.Count == 8)
            {
                button34.Enabled = false;
            }
            else
            {
                button34.Enabled = true;
            }
        }

        /// <summary>
        /// Triggers RemoteRefreshTemp only when the selected device record has byte 19 at offset 4
        /// and a 32-bit value of at least 7 at offset 8. For a record that passes on page 0,
        /// nothing happens and no message is shown. A failing record on any page shows
        /// notAvailableForGPRS_str.
        /// </summary>
        private unsafe void button32_Click(object sender, EventArgs e)
        {

            // The uint read at offset 8 covers bytes 8 to 11 of the record; for page 1 that is
            // absolute offset 193448.
            if (*((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 4) == 19 && *(uint*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 7)
            {
                if (SelectedDevicePage != 0)
                {
                    RemoteRefreshTemp();
                }
            }
            else
            {
                MessageBox.Show(notAvailableForGPRS_str, information_str, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }

        }

        /// <summary>
        /// Index 2 disables radioButton73 and forces radioButton74 on. Any other index re-enables
        /// radioButton73 but leaves the current choice alone. Any exception is swallowed, so a
        /// failure leaves the radio buttons as they were.
        /// </summary>
        private void comboBox53_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBox53.SelectedIndex == 2)
                {
                    radioButton73.Enabled = false;
                    radioButton74.Checked = true;

                }
                else
                {
                    radioButton73.Enabled = true;
                }
            }
            catch (Exception)
            {


            }


        }

        /// <summary>
        /// Same rule as comboBox53_SelectedIndexChanged, applied to radioButton70 and
        /// radioButton71. checkBox103_checkedChanged also sets radioButton70.Enabled, so its final
        /// state depends on which handler ran last.
        /// </summary>
        private void comboBox90_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                if (comboBox90.SelectedIndex == 2)
                {
                    radioButton70.Enabled = false;
                    radioButton71.Checked = true;

                }
                else
                {
                    radioButton70.Enabled = true;
                }
            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// Same rule applied to radioButton72 and radioButton77. checkBox112_checkedChanged also
        /// writes radioButton72.Enabled, so the last handler to run wins.
        /// </summary>
        private void comboBox91_SelectedIndexChanged(object sender, EventArgs e)
        {


            try
            {
                if (comboBox91.SelectedIndex == 2)
                {
                    radioButton72.Enabled = false;
                    radioButton77.Checked = true;

                }
                else
                {
                    radioButton72.Enabled = true;
                }
            }
            catch (Exception)
            {


            }


        }

        /// <summary>
        /// Runs two independent rules on each selection change. The first applies only when offset
        /// 5 of the selected record is 14 and the uint at offset 8 is at least 4; outside that case
        /// comboBox124 keeps whatever state it had.
        /// </summary>
        private unsafe void comboBox139_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (*((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 5) == 14 && *(uint*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 4)
            {

                // Exact matches disable the follower; any other entry enables it only while
                // comboBox52 is at index 2. For example, with comboBox52 at index 1, every entry
                // leaves comboBox124 disabled.
                if (comboBox139.Text == rs485_str || comboBox139.Text == "PSTN" || comboBox139.Text == "N/A")
                {
                    comboBox124.Enabled = false;
                }
                else if (comboBox52.SelectedIndex == 2)
                {
                    comboBox124.Enabled = true;
                }
                else
                {
                    comboBox124.Enabled = false;
                }
            }

            // Index 0, or any entry whose text contains "GPRS" or "ELAN3" as a substring, ticks
            // checkBox158 and locks it. Choosing any other entry unticks it, even if the user had
            // ticked it.
            if (comboBox139.SelectedIndex == 0 || comboBox139.Text.Contains("GPRS") || comboBox139.Text.Contains("ELAN3"))
            {
                checkBox158.Enabled = false;
                checkBox158.Checked = true;

            }
            else
            {
                checkBox158.Enabled = true;
                checkBox158.Checked = false;
            }
        }

        /// <summary>
        /// Gated rule for comboBox175 as in comboBox139_SelectedIndexChanged, followed by two chain
        /// rules: "N/A" forces comboBox141 to "N/A" and disables it, and checkBox159 tracks the
        /// transport text.
        /// </summary>
        private unsafe void comboBox140_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (*((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 5) == 14 && *(uint*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 4)
            {
                if (comboBox140.Text == rs485_str || comboBox140.Text == "PSTN" || comboBox140.Text == "N/A")
                {
                    comboBox175.Enabled = false;
                }
                else if (comboBox52.SelectedIndex == 2)
                {
                    comboBox175.Enabled = true;
                }
                else
                {
                    comboBox175.Enabled = false;
                }
            }
            // Other entries re-enable comboBox141 but do not restore a previous value, so it stays
            // "N/A" until the user picks again.
            if (comboBox140.Text == "N/A")
            {
                comboBox141.Enabled = false;
                comboBox141.Text = "N/A";
            }
            else
            {
                comboBox141.Enabled = true;
            }
            // The substring test runs before the exact "N/A" test. An entry containing "GPRS" is
            // ticked and locked, "N/A" is unticked and locked, and anything else is unticked but
            // left editable.
            if (comboBox140.Text.Contains("GPRS") || comboBox140.Text.Contains("ELAN3"))
            {
                checkBox159.Enabled = false;
                checkBox159.Checked = true;
            }
            else if (comboBox140.Text == "N/A")
            {
                checkBox159.Enabled = false;
                checkBox159.Checked = false;
            }
            else
            {
                checkBox159.Enabled = true;
                checkBox159.Checked = false;
            }
        }

        /// <summary>
        /// Next link in the chain: the gated rule drives comboBox176, "N/A" cascades to
        /// comboBox142, and checkBox160 follows the same three-way rule as checkBox159.
        /// </summary>
        private unsafe void comboBox141_SelectedIndexChanged(object sender, EventArgs e)
        {


            if (*((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 5) == 14 && *(uint*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 4)
            {
                if (comboBox141.Text == rs485_str || comboBox141.Text == "PSTN" || comboBox141.Text == "N/A")
                {
                    comboBox176.Enabled = false;
                }
                else if (comboBox52.SelectedIndex == 2)
                {
                    comboBox176.Enabled = true;
                }
                else
                {
                    comboBox176.Enabled = false;
                }
            }
            if (comboBox141.Text == "N/A")
            {
                comboBox142.Enabled = false;
                comboBox142.Text = "N/A";
            }
            else
            {
                comboBox142.Enabled = true;
            }

            if (comboBox141.Text.Contains("GPRS") || comboBox141.Text.Contains("ELAN3"))
            {
                checkBox160.Enabled = false;
                checkBox160.Checked = true;
            }
            else if (comboBox141.Text == "N/A")
            {
                checkBox160.Enabled = false;
                checkBox160.Checked = false;
            }
            else
            {
                checkBox160.Enabled = true;
                checkBox160.Checked = false;
            }
        }

        /// <summary>
        /// Next link: the gated rule drives comboBox177, "N/A" cascades to comboBox160, and
        /// checkBox161 follows the three-way transport rule.
        /// </summary>
        private unsafe void comboBox142_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (*((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 5) == 14 && *(uint*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 4)
            {
                if (comboBox142.Text == rs485_str || comboBox142.Text == "PSTN" || comboBox142.Text == "N/A")
                {
                    comboBox177.Enabled = false;
                }
                else if (comboBox52.SelectedIndex == 2)
                {
                    comboBox177.Enabled = true;
                }
                else
                {
                    comboBox177.Enabled = false;
                }
            }
            if (comboBox142.Text == "N/A")
            {
                comboBox160.Enabled = false;
                comboBox160.Text = "N/A";
            }
            else
            {
                comboBox160.Enabled = true;
            }

            if (comboBox142.Text.Contains("GPRS") || comboBox142.Text.Contains("ELAN3"))
            {
                checkBox161.Enabled = false;
                checkBox161.Checked = true;
            }
            else if (comboBox142.Text == "N/A")
            {
                checkBox161.Enabled = false;
                checkBox161.Checked = false;
            }
            else
            {
                checkBox161.Enabled = true;
                checkBox161.Checked = false;
            }
        }

        /// <summary>
        /// Next link: the gated rule drives comboBox181, "N/A" cascades to comboBox182, and
        /// checkBox162 follows the three-way transport rule.
        /// </summary>
        private unsafe void comboBox160_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (*((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 5) == 14 && *(uint*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 4)
            {
                if (comboBox160.Text == rs485_str || comboBox160.Text == "PSTN" || comboBox160.Text == "N/A")
                {
                    comboBox181.Enabled = false;
                }
                else if (comboBox52.SelectedIndex == 2)
                {
                    comboBox181.Enabled = true;
                }
                else
                {
                    comboBox181.Enabled = false;
                }
            }
            if (comboBox160.Text == "N/A")
            {
                comboBox182.Enabled = false;
                comboBox182.Text = "N/A";
            }
            else
            {
                comboBox182.Enabled = true;
            }

            if (comboBox160.Text.Contains("GPRS") || comboBox160.Text.Contains("ELAN3"))
            {
                checkBox162.Enabled = false;
                checkBox162.Checked = true;
            }
            else if (comboBox160.Text == "N/A")
            {
                checkBox162.Enabled = false;
                checkBox162.Checked = false;

            }
            else
            {
                checkBox162.Enabled = true;
                checkBox162.Checked = false;
            }
        }

        /// <summary>
        /// Last link of the chain: there is no further combo to force to "N/A", so only comboBox180
        /// and checkBox163 are updated.
        /// </summary>
        private unsafe void comboBox182_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (*((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 5) == 14 && *(uint*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 4)
            {
                if (comboBox182.Text == rs485_str || comboBox182.Text == "PSTN" || comboBox182.Text == "N/A")
                {
                    comboBox180.Enabled = false;


                }
                else if (comboBox52.SelectedIndex == 2)
                {
                    comboBox180.Enabled = true;
                }
                else
                {
                    comboBox180.Enabled = false;
                }
            }

            if (comboBox182.Text.Contains("GPRS") || comboBox182.Text.Contains("ELAN3"))
            {
                checkBox163.Enabled = false;
                checkBox163.Checked = true;

            }
            else if (comboBox182.Text == "N/A")
            {

                checkBox163.Enabled = false;
                checkBox163.Checked = false;
            }
            else
            {
                checkBox163.Enabled = true;
                checkBox163.Checked = false;
            }
        }

        /// <summary>
        /// Head of a second chain (comboBox55 to 123 to 184). "N/A" forces the next combo to "N/A"
        /// and disables it.
        /// </summary>
        private void comboBox55_SelectedIndexChanged(object sender, EventArgs e)
        {


            if (comboBox55.Text == "N/A")
            {
                comboBox123.Enabled = false;
                comboBox123.Text = "N/A";
            }
            else
            {
                comboBox123.Enabled = true;
            }


            // Any text containing the digit 1, 2 or 3 ticks and locks checkBox169; an entry like
            // "A12" matches through its "1". "N/A" contains none of these digits, so it falls to
            // the second branch and is unticked and locked.
            if (comboBox55.Text.Contains("1") || comboBox55.Text.Contains("2") || comboBox55.Text.Contains("3"))
            {
                checkBox169.Enabled = false;
                checkBox169.Checked = true;
            }
            else if (comboBox55.Text == "N/A")
            {
                checkBox169.Enabled = false;
                checkBox169.Checked = false;
            }
            else
            {
                checkBox169.Enabled = true;
                checkBox169.Checked = false;
            }
        }

        /// <summary>
        /// Middle link: "N/A" cascades to comboBox184, and checkBox168 follows the same digit rule
        /// as in comboBox55_SelectedIndexChanged.
        /// </summary>
        private void comboBox123_SelectedIndexChanged(object sender, EventArgs e)
        {


            if (comboBox123.Text == "N/A")
            {

                comboBox184.Enabled = false;
                comboBox184.Text = "N/A";
            }
            else
            {
                comboBox184.Enabled = true;
            }


            if (comboBox123.Text.Contains("1") || comboBox123.Text.Contains("2") || comboBox123.Text.Contains("3"))
            {
                checkBox168.Enabled = false;
                checkBox168.Checked = true;
            }
            else if (comboBox123.Text == "N/A")
            {
                checkBox168.Enabled = false;
                checkBox168.Checked = false;
            }
            else
            {
                checkBox168.Enabled = true;
                checkBox168.Checked = false;
            }
        }

        /// <summary>
        /// End of the chain: only checkBox167 is updated, using the digit rule.
        /// </summary>
        private void comboBox184_SelectedIndexChanged(object sender, EventArgs e)
        {



            if (comboBox184.Text.Contains("1") || comboBox184.Text.Contains("2") || comboBox184.Text.Contains("3"))
            {
                checkBox167.Enabled = false;
                checkBox167.Checked = true;
            }
            else if (comboBox184.Text == "N/A")
            {
                checkBox167.Enabled = false;
                checkBox167.Checked = false;
            }
            else
            {
                checkBox167.Enabled = true;
                checkBox167.Checked = false;
            }
        }

        /// <summary>
        /// Reacts to edits in dataGridView47. It keeps row 10 editable or greyed depending on the
        /// flag in dataTable38 row 10, column 12, and copies row 23's state into matching
        /// dataTable2 rows. It calls ValueChanged for every change on a data row. Exceptions are
        /// written to the error file with the handler name.
        /// </summary>
        private unsafe void dataGridView47_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            bool locked = true;
            int k,j,i,h;
            bool sel;
            try
            {
                // A RowIndex of -1 (header) or an empty grid skips all work, including
                // ValueChanged.
                if (dataGridView47.RowCount != 0 && e.RowIndex >= 0)
                {

                    if (e.RowIndex == 10 && e.ColumnIndex == 12)
                    {
                        // For records with byte 19 at offset 4 and a uint of at least 10 at offset
                        // 8, a false flag only unlocks the row and nothing here locks it. For
                        // other records, true unlocks and anything else greys and locks it. A
                        // DBNull flag equals neither true nor false, so it changes nothing in the
                        // first case and locks the row in the second.
                        if (*((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 4) == 19 && *(uint*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 10)
                        {
                            if (dataTable38.Rows[10][12].Equals(false))
                            {
                                // Comparing cell 2's ReadOnly to true checks whether the row is
                                // currently locked; the row is only unlocked if it was locked.
                                if (dataGridView47.Rows[10].Cells[2].ReadOnly == locked)
                                {
                                    // The loop stops two short of ColumnCount; with 14 columns,
                                    // cells 2 to 11 change and the last two columns keep their
                                    // state.
                                    for (k = 2; k < dataGridView47.ColumnCount - 2; k++)
                                    {
                                        dataGridView47.Rows[10].Cells[k].Style.BackColor = Color.Empty;
                                        dataGridView47.Rows[10].Cells[k].ReadOnly = false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (dataTable38.Rows[10][12].Equals(true))
                            {
                                for (i = 2; i < dataGridView47.ColumnCount - 2; i++)
                                {
                                    dataGridView47.Rows[10].Cells[i].Style.BackColor = Color.Empty;
                                    dataGridView47.Rows[10].Cells[i].ReadOnly = false;
                                }
                            }
                            else
                            {
                                for (j = 2; j < dataGridView47.ColumnCount - 2; j++)
                                {
                                    dataGridView47.Rows[10].Cells[j].Style.BackColor = Color.LightGray;
                                    dataGridView47.Rows[10].Cells[j].ReadOnly = true;
                                }
                            }
                        }
                    }

                    // Row 23: a change in columns 1 to 11 recomputes whether any of row 23's
                    // columns 2 to 11 is ticked.
                    if (e.RowIndex == 23)
                    {
                        if (e.ColumnIndex > 0 && e.ColumnIndex < 12)
                        {
                            sel = false;
                            // A DBNull cell counts as unticked, because only a boxed true
                            // satisfies Equals(true).
                            for (int d = 0; d < 10; d++)
                            {
                                if (dataTable38.Rows[e.RowIndex][d + 2].Equals(true))
                                {
                                    sel = true;
                                    

                                }
                            }

                                // Every dataTable2 row whose column 5 text starts with "14" (for
                                // example "14" or "1407") gets columns 3 and 17 set to the same
                                // value. With no ticked cell in row 23, they are all set to false.
                                for (h = 0; h < dataTable2.Rows.Count; h++)
                                {
                                    if (dataTable2.Rows[h][5].ToString().StartsWith("14"))
                                    {
                                        if (sel == true)
                                        {
                                            dataTable2.Rows[h][3] = true;
                                            dataTable2.Rows[h][17]= true;

                                        }
                                        else
                                        {
                                            dataTable2.Rows[h][3] = false;
                                            dataTable2.Rows[h][17] = false;

                                        }

                                    }

                                }
                        }
                    }

                    // Called once per accepted cell change, after the row-specific updates above.
                    ValueChanged();
                }
            }
            catch (Exception ex)
            {
                ErrorToFile("dataGridView47_CellValueChanged: " + ex.Message);
            }
        }

        /// <summary>
        /// Highlights the clicked cell's row and column. Because that repaint resets every other
        /// cell's colour, it then reapplies the row-10 lock rule used in
        /// dataGridView47_CellValueChanged. Exceptions are logged with their stack trace.
        /// </summary>
        private unsafe void dataGridView47_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            bool selejaLetuvanje = true;
            int j, i, n, m;
            try
            {
                // Commit and BeginEdit run before the header check, so even a header click commits
                // a pending edit. BeginEdit(true) selects all of the current cell's content.
                dataGridView47.CommitEdit(DataGridViewDataErrorContexts.Commit);
                this.dataGridView47.BeginEdit(true);
                if (e.RowIndex == -1 || e.ColumnIndex == -1)
                {
                    return;
                }

                if (dataGridView47.RowCount != 0)
                {
                    // Visits every cell, so the cost grows with rows times columns. Cells in the
                    // clicked row or column turn GhostWhite, and all other cells revert to the
                    // default colour.
                    for (j = 0; j < dataGridView47.ColumnCount; j++)
                    {
                        for (i = 0; i < dataGridView47.RowCount; i++)
                        {
                            if (i == e.RowIndex)
                                dataGridView47.Rows[i].Cells[j].Style.BackColor = Color.GhostWhite;
                            else if (j == e.ColumnIndex)
                                dataGridView47.Rows[i].Cells[j].Style.BackColor = Color.GhostWhite;
                            else
                                dataGridView47.Rows[i].Cells[j].Style.BackColor = Color.Empty;
                        }
                    }

                    // The LightGray set on row 10 by earlier handlers was just cleared by the
                    // repaint above. This block greys it again when the flag and record call for
                    // it.
                    if (*((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 4) == 19 && *(uint*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 10)
                    {
                        if (dataTable38.Rows[10][12].Equals(false))
                        {
                            if (dataGridView47.Rows[10].Cells[2].ReadOnly == selejaLetuvanje)
                            {
                                for (n = 2; n < dataGridView47.ColumnCount - 2; n++)
                                {
                                    dataGridView47.Rows[10].Cells[n].Style.BackColor = Color.Empty;
                                    dataGridView47.Rows[10].Cells[n].ReadOnly = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (dataTable38.Rows[10][12].Equals(true))
                        {
                            for (m = 2; m < dataGridView47.ColumnCount - 2; m++)
                            {
                                dataGridView47.Rows[10].Cells[m].Style.BackColor = Color.Empty;
                                dataGridView47.Rows[10].Cells[m].ReadOnly = false;
                            }
                        }
                        else
                        {
                            for (i = 2; i < dataGridView47.ColumnCount - 2; i++)
                            {
                                dataGridView47.Rows[10].Cells[i].Style.BackColor = Color.LightGray;
                                dataGridView47.Rows[10].Cells[i].ReadOnly = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorToFile(ex.Message + ": " + ex.StackTrace);

            }
        }


        /// <summary>
        /// Opens a ConfigureSMS window modelessly and passes this form to it, but only while
        /// QrGeneratorOpened is false. The local variable is not kept, so this form holds no
        /// reference to the window it opens.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            ConfigureSMS qrAdd = null;
            if (!QrGeneratorOpened)
            {
                qrAdd = new NordaVex.ConfigureSMS(this);
                qrAdd.Show();
            }

        }





        /// <summary>
        /// Enables or disables dataGridView52 and six container controls together, following
        /// checkBox84's tick.
        /// </summary>
        private void checkBox84_checkedChanged(object sender, EventArgs e)
        {
            dataGridView52.Enabled = checkBox84.Checked;
            groupBox46.Enabled = checkBox84.Checked;
            textBox142.Enabled = checkBox84.Checked;
            tabControl14.Enabled = checkBox84.Checked;
            groupBox48.Enabled = checkBox84.Checked;
            groupBox26.Enabled = checkBox84.Checked;
            groupBox50.Enabled = checkBox84.Checked;
        }

        private void checkBox120_checkedChanged(object sender, EventArgs e)
        {
            textBox104.Enabled = checkBox120.Checked;
        }

        /// <summary>
        /// Inverted switch: ticking checkBox48 disables its five text boxes, and unticking
        /// re-enables them.
        /// </summary>
        private void checkBox48_checkedChanged(object sender, EventArgs e)
        {
            textBox29.Enabled = !checkBox48.Checked;
            textBox33.Enabled = !checkBox48.Checked;
            textBox34.Enabled = !checkBox48.Checked;
            textBox35.Enabled = !checkBox48.Checked;
            textBox60.Enabled = !checkBox48.Checked;
        }

        /// <summary>
        /// Unlike the other checkbox handlers here, this one also calls ValueChanged after toggling
        /// textBox184.
        /// </summary>
        private void checkBox180_checkedChanged(object sender, EventArgs e)
        {
            textBox184.Enabled = checkBox180.Checked;
            ValueChanged();
        }

        /// <summary>
        /// Enables or disables the group, including comboBox53 and both radio buttons, to match
        /// checkBox44. radioButton73's final state depends on whether this handler or
        /// comboBox53_SelectedIndexChanged ran last.
        /// </summary>
        private void checkBox44_checkedChanged(object sender, EventArgs e)
        {
            textBox276.Enabled = checkBox44.Checked;
            textBox275.Enabled = checkBox44.Checked;
            radioButton74.Enabled = checkBox44.Checked;
            radioButton73.Enabled = checkBox44.Checked;
            textBox300.Enabled = checkBox44.Checked;
            textBox243.Enabled = checkBox44.Checked;
            textBox282.Enabled = checkBox44.Checked;
            comboBox53.Enabled = checkBox44.Checked;
        }

        /// <summary>
        /// Enables or disables comboBox92, textBox311 and the rest of this group to match
        /// checkBox114.
        /// </summary>
        private void checkBox114_checkedChanged(object sender, EventArgs e)
        {
            textBox305.Enabled = checkBox114.Checked;
            textBox304.Enabled = checkBox114.Checked;
            radioButton85.Enabled = checkBox114.Checked;
            radioButton84.Enabled = checkBox114.Checked;
            textBox313.Enabled = checkBox114.Checked;
            textBox310.Enabled = checkBox114.Checked;
            comboBox92.Enabled = checkBox114.Checked;
            textBox311.Enabled = checkBox114.Checked;
        }

        private void checkBox176_checkedChanged(object sender, EventArgs e)
        {
            textBox293.Enabled = checkBox176.Checked;
        }

        /// <summary>
        /// Enables or disables the nine controls of this group, including comboBox93, to match
        /// checkBox115.
        /// </summary>
        private void checkBox115_checkedChanged(object sender, EventArgs e)
        {
            textBox108.Enabled = checkBox115.Checked;
            textBox119.Enabled = checkBox115.Checked;
            radioButton79.Enabled = checkBox115.Checked;
            radioButton78.Enabled = checkBox115.Checked;
            textBox134.Enabled = checkBox115.Checked;
            textBox135.Enabled = checkBox115.Checked;
            comboBox93.Enabled = checkBox115.Checked;
            textBox120.Enabled = checkBox115.Checked;
            textBox133.Enabled = checkBox115.Checked;
        }

        /// <summary>
        /// Enables or disables the nine controls of this group, including comboBox94, to match
        /// checkBox116.
        /// </summary>
        private void checkBox116_checkedChanged(object sender, EventArgs e)
        {
            textBox185.Enabled = checkBox116.Checked;
            textBox194.Enabled = checkBox116.Checked;
            radioButton81.Enabled = checkBox116.Checked;
            radioButton80.Enabled = checkBox116.Checked;
            textBox223.Enabled = checkBox116.Checked;
            textBox224.Enabled = checkBox116.Checked;
            comboBox94.Enabled = checkBox116.Checked;
            textBox195.Enabled = checkBox116.Checked;
            textBox209.Enabled = checkBox116.Checked;
        }

        /// <summary>
        /// Enables or disables the group that includes comboBox90 and radioButton70/71 to match
        /// checkBox103. Re-enabling it turns radioButton70 back on even while comboBox90 is at
        /// index 2.
        /// </summary>
        private void checkBox103_checkedChanged(object sender, EventArgs e)
        {
            textBox62.Enabled = checkBox103.Checked;
            textBox61.Enabled = checkBox103.Checked;
            radioButton71.Enabled = checkBox103.Checked;
            radioButton70.Enabled = checkBox103.Checked;
            textBox85.Enabled = checkBox103.Checked;
            textBox86.Enabled = checkBox103.Checked;
            comboBox90.Enabled = checkBox103.Checked;
            textBox96.Enabled = checkBox103.Checked;
            textBox97.Enabled = checkBox103.Checked;
        }

        /// <summary>
        /// Enables or disables the group that includes comboBox91 and radioButton72/77 to match
        /// checkBox112. This handler and comboBox91_SelectedIndexChanged both write
        /// radioButton72.Enabled, and the last one to run wins.
        /// </summary>
        private void checkBox112_checkedChanged(object sender, EventArgs e)
        {
            textBox79.Enabled = checkBox112.Checked;
            textBox78.Enabled = checkBox112.Checked;
            radioButton77.Enabled = checkBox112.Checked;
            radioButton72.Enabled = checkBox112.Checked;
            textBox87.Enabled = checkBox112.Checked;
            textBox88.Enabled = checkBox112.Checked;
            comboBox91.Enabled = checkBox112.Checked;
            textBox98.Enabled = checkBox112.Checked;
            textBox99.Enabled = checkBox112.Checked;
        }



    }
}
