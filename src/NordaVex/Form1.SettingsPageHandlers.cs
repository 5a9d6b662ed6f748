/*
 * Event handlers for the main form's settings pages. They keep related controls enabled, visible,
 * checked or mutually exclusive as the user edits, and many of them end by calling ValueChanged.
 * Several read the selected device's record straight from unmanaged memory in buf99, at 163956 +
 * SelectedDevicePage * 29484, and branch on the byte at offset 4 or 5 or on the ints at offsets 0,
 * 8 and 29400 of that record. comboBox52 loads combo boxes from Config364, and
 * dataGridView46_CellClick writes into the device record and then calls main_write_settings. Two
 * export handlers write a DataTable to a semicolon-separated file, and failures go to ErrorToFile,
 * sometimes with a message box.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace NordaVex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes the chosen text of comboBox49 into column 25 of the dataTable8 row for
        /// ActiveControlSlot, then refreshes that slot through ShowControlInfo and flags a change.
        /// A nonzero LoadingControls skips all three steps, so only selections made while it is 0
        /// reach dataTable8.
        /// </summary>
        private void comboBox49_SelectedIndexChanged(object sender, EventArgs e)
        {
            Exception ex = null;
            try
            {
                if (LoadingControls == 0)
                {
                    // ActiveControlSlot is used as the row index as it stands. An out-of-range
                    // slot throws here and is only logged, and then ShowControlInfo and
                    // ValueChanged do not run.
                    this.dataTable8.Rows[this.ActiveControlSlot][25] = this.comboBox49.Text;
                    ShowControlInfo(this.ActiveControlSlot);
                    ValueChanged();
                }
            }
            catch (Exception ex2)
            {
                ex = ex2;
                // Only the handler name and the message are logged, with no stack trace.
                ErrorToFile("comboBox49_SelectedIndexChanged: " + ex.Message);
            }
        }

        /// <summary>
        /// Only index 2 enables checkBox73 and the seven combo boxes that go with it; any other
        /// index, including -1 with nothing selected, disables them. comboBox179 is disabled only
        /// for index 0. When the byte at offset 5 of the device record is 14, all eight combo boxes
        /// are then filled from single bytes of Config364. This handler does not call ValueChanged.
        /// </summary>
        private unsafe void comboBox52_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.comboBox52.SelectedIndex == 2)
                {
                    this.checkBox73.Enabled = true;
                    this.comboBox178.Enabled = true;
                    this.comboBox124.Enabled = true;
                    this.comboBox175.Enabled = true;
                    this.comboBox176.Enabled = true;
                    this.comboBox177.Enabled = true;
                    this.comboBox181.Enabled = true;
                    this.comboBox180.Enabled = true;
                }
                else
                {
                    this.checkBox73.Enabled = false;
                    this.comboBox178.Enabled = false;
                    this.comboBox124.Enabled = false;
                    this.comboBox175.Enabled = false;
                    this.comboBox176.Enabled = false;
                    this.comboBox177.Enabled = false;
                    this.comboBox181.Enabled = false;
                    this.comboBox180.Enabled = false;
                }
                if (this.comboBox52.SelectedIndex == 0)
                {
                    this.comboBox179.Enabled = false;
                }
                else
                {
                    this.comboBox179.Enabled = true;
                }
                // The device record starts at buf99 + 163956 + SelectedDevicePage * 29484. Page 0
                // starts at byte 163956, and page 2 at 163956 + 58968 = 222924. The test reads the
                // byte at offset 5 of that record.
                if (*((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 5) == 14)
                {
                    // Each combo box gets its own try. A stored value outside a box's item range
                    // makes the SelectedIndex setter throw, and then only that box falls back to
                    // index 0 while the rest still load.
                    try
                    {
                        // The byte is read as signed. A stored 0xFF becomes -1, which clears the
                        // selection. Values from 0x80 to 0xFE come out below -1, throw, and fall
                        // back to index 0.
                        this.comboBox178.SelectedIndex = (int)(*(sbyte*)((byte*)this.Config364 + 11887));
                    }
                    catch (Exception ex2)
                    {
                        Exception ex3 = ex2;
                        ErrorToFile(ex3.Message + ": " + ex3.StackTrace);
                        this.comboBox178.SelectedIndex = 0;
                    }
                    try
                    {
                        // Unlike the others, this byte is read unsigned and reduced by one. A
                        // stored 1 selects index 0, a stored 0 gives -1 and clears the selection,
                        // and a value past the last item falls back to 0.
                        this.comboBox179.SelectedIndex = (int)(*((byte*)this.Config364 + 11889) - 1);
                    }
                    catch (Exception ex2)
                    {
                        Exception ex4 = ex2;
                        ErrorToFile(ex4.Message + ": " + ex4.StackTrace);
                        this.comboBox179.SelectedIndex = 0;
                    }
                    try
                    {
                        // Offsets 11878 to 11883 feed comboBox124, comboBox175, comboBox176,
                        // comboBox177, comboBox181 and comboBox180 in that order. Each is a signed
                        // byte used directly as the index.
                        this.comboBox124.SelectedIndex = (int)(*(sbyte*)((byte*)this.Config364 + 11878));
                    }
                    catch (Exception ex2)
                    {
                        Exception ex5 = ex2;
                        ErrorToFile(ex5.Message + ": " + ex5.StackTrace);
                        this.comboBox124.SelectedIndex = 0;
                    }
                    try
                    {
                        this.comboBox175.SelectedIndex = (int)(*(sbyte*)((byte*)this.Config364 + 11879));
                    }
                    catch (Exception ex2)
                    {
                        Exception ex6 = ex2;
                        ErrorToFile(ex6.Message + ": " + ex6.StackTrace);
                        this.comboBox175.SelectedIndex = 0;
                    }
                    try
                    {
                        this.comboBox176.SelectedIndex = (int)(*(sbyte*)((byte*)this.Config364 + 11880));
                    }
                    catch (Exception ex2)
                    {
                        Exception ex7 = ex2;
                        ErrorToFile(ex7.Message + ": " + ex7.StackTrace);
                        this.comboBox176.SelectedIndex = 0;
                    }
                    try
                    {
                        this.comboBox177.SelectedIndex = (int)(*(sbyte*)((byte*)this.Config364 + 11881));
                    }
                    catch (Exception ex2)
                    {
                        Exception ex8 = ex2;
                        ErrorToFile(ex8.Message + ": " + ex8.StackTrace);
                        this.comboBox177.SelectedIndex = 0;
                    }
                    try
                    {
                        this.comboBox181.SelectedIndex = (int)(*(sbyte*)((byte*)this.Config364 + 11882));
                    }
                    catch (Exception ex2)
                    {
                        Exception ex9 = ex2;
                        ErrorToFile(ex9.Message + ": " + ex9.StackTrace);
                        this.comboBox181.SelectedIndex = 0;
                    }
                    try
                    {
                        this.comboBox180.SelectedIndex = (int)(*(sbyte*)((byte*)this.Config364 + 11883));
                    }
                    catch (Exception ex2)
                    {
                        Exception ex10 = ex2;
                        ErrorToFile(ex10.Message + ": " + ex10.StackTrace);
                        this.comboBox180.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex2)
            {
                // Catches failures from the Enabled toggles or from reading the device record;
                // nothing is reset here.
                Exception ex11 = ex2;
                ErrorToFile(ex11.Message + ": " + ex11.StackTrace);
            }
        }

        /// <summary>
        /// label272 and label276 act as a pair of tabs. Clicking one shows its panel, hides the
        /// other and gives itself the darker background to mark it as current; label272 belongs to
        /// panel111.
        /// </summary>
        private void label272_Click(object sender, EventArgs e)
        {
            this.panel112.Visible = false;
            this.panel111.Visible = true;
            this.label272.BackColor = SystemColors.ControlDarkDark;
            this.label276.BackColor = SystemColors.ControlDark;
        }

        /// <summary>
        /// Mirror of label272_Click: it shows panel112 instead of panel111 and swaps the two label
        /// colours.
        /// </summary>
        private void label276_Click(object sender, EventArgs e)
        {
            this.panel111.Visible = false;
            this.panel112.Visible = true;
            this.label276.BackColor = SystemColors.ControlDarkDark;
            this.label272.BackColor = SystemColors.ControlDark;
        }

        /// <summary>
        /// Shows a figure derived from the number in textBox351 in label25, between the strings
        /// generateAtLeast_str and mbMonth_str. The label and pictureBox2 appear only for a nonzero
        /// number. Text that does not parse as an int leaves everything unchanged and skips
        /// ValueChanged.
        /// </summary>
        private void textBox351_TextChanged(object sender, EventArgs e)
        {
            Exception ex = null;
            int num = 0;
            string text = null;
            try
            {
                if (int.TryParse(this.textBox351.Text, out num))
                {
                    // Zero is tested before dividing, because 2592000 / 0 would throw
                    // DivideByZeroException.
                    if (num != 0)
                    {
                        // The division is integer division done before the float cast, so the
                        // fraction is dropped first. 30 gives 2592000 / 30 = 86400, shown as
                        // 86.400; 7 gives 370285 (from 370285.7), shown as 370.285. A negative
                        // input gives a negative figure.
                        text = string.Format("{0:0.000}", (float)(2592000 / num) / 1000f);
                        this.label25.Text = this.generateAtLeast_str + " " + text + " " + this.mbMonth_str;
                        this.label25.Visible = true;
                        this.pictureBox2.Visible = true;
                    }
                    else
                    {
                        this.pictureBox2.Visible = false;
                        this.label25.Visible = false;
                    }
                    // Reached for every value that parses, zero included.
                    ValueChanged();
                }
            }
            catch (Exception ex2)
            {
                ex = ex2;
                ErrorToFile(ex.Message + ": " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Enabling follows checkBox10; the text of textBox16 is kept either way.
        /// </summary>
        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {
            this.textBox16.Enabled = this.checkBox10.Checked;
            ValueChanged();
        }

        /// <summary>
        /// Shared by checkBox85 and checkBoxDataTest, told apart by sender. checkBox85 gates
        /// textBox181, and checkBoxDataTest gates two group boxes and three text boxes. Any other
        /// sender changes nothing but still calls ValueChanged.
        /// </summary>
        private void checkBox85_CheckedChanged(object sender, EventArgs e)
        {
            if (sender == this.checkBox85)
            {
                this.textBox181.Enabled = this.checkBox85.Checked;
            }
            else if (sender == this.checkBoxDataTest)
            {
                this.textBoxDataTest.Enabled = this.checkBoxDataTest.Checked;
                this.groupBoxSmsNotif082.Enabled = this.checkBoxDataTest.Checked;
                groupBoxDataTest.Enabled = checkBoxDataTest.Checked;
                this.textBoxDataTestServerPort.Enabled = this.checkBoxDataTest.Checked;
                this.textBoxDataLinkServer.Enabled = this.checkBoxDataTest.Checked;
            }
            ValueChanged();
        }

        /// <summary>
        /// One of three mirrored handlers, for comboBox171, comboBox143 and comboBox144. Each owns
        /// a pair of radio buttons, and all three share groupBox337. The pair is shown for EGR100,
        /// or for SIA IP when the int at offset 8 of the device record is at least 2 and the byte
        /// at offset 5 is 22.
        /// </summary>
        private unsafe void comboBox171_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox171.Text == "EGR100")
            {
                this.radioButton9.Visible = true;
                this.radioButton6.Visible = true;
            }
            else if (this.comboBox171.Text == "SIA IP" && (uint)(*(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 8)) >= 2U && *((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 5) == 22)
            {
                this.radioButton9.Visible = true;
                this.radioButton6.Visible = true;
            }
            else
            {
                this.radioButton9.Visible = false;
                this.radioButton6.Visible = false;
            }
            // groupBox337 is enabled as soon as any of the three boxes shows SIA IP, but disabled
            // only when none does. If this box moves away from SIA IP while another still shows
            // it, the group keeps its current state.
            if (this.comboBox171.Text == "SIA IP")
            {
                this.groupBox337.Enabled = true;
            }
            else if (this.comboBox143.Text != "SIA IP" && this.comboBox144.Text != "SIA IP")
            {
                this.groupBox337.Enabled = false;
            }
            ValueChanged();
        }

        /// <summary>
        /// Takes the first character of the comboBox185 text as a digit count. It applies the count
        /// to two labels, to the maximum length of textBox236 and textBox234, and to the password
        /// column's input limit. For example, text starting with 6 sets all three limits to 6 and
        /// replaces each "4" in digit4_str with "6". Empty text or a non-digit first character
        /// throws and is only logged, so the old limits stay. This handler does not call
        /// ValueChanged.
        /// </summary>
        private void comboBox185_SelectedIndexChanged(object sender, EventArgs e)
        {
            Exception ex = null;
            try
            {
                int num = Convert.ToInt32(this.comboBox185.Text.Substring(0, 1));
                this.label935.Text = this.digit4_str.Replace("4", num.ToString());
                // num2 is a copy of num, so both labels get the same text.
                int num2 = num;
                this.label936.Text = this.digit4_str.Replace("4", num2.ToString());
                this.textBox236.MaxLength = num;
                this.textBox234.MaxLength = num;
                this.passwordDataGridViewTextBoxColumn.MaxInputLength = num;
            }
            catch (Exception ex2)
            {
                ex = ex2;
                ErrorToFile(ex.Message);
            }
        }

        /// <summary>
        /// Same rules as comboBox171_SelectedIndexChanged, applied to comboBox143 with radioButton3
        /// and radioButton2.
        /// </summary>
        private unsafe void comboBox143_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox143.Text == "EGR100")
            {
                this.radioButton3.Visible = true;
                this.radioButton2.Visible = true;
            }
            else if (this.comboBox143.Text == "SIA IP" && (uint)(*(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 8)) >= 2U && *((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 5) == 22)
            {
                this.radioButton3.Visible = true;
                this.radioButton2.Visible = true;
            }
            else
            {
                this.radioButton3.Visible = false;
                this.radioButton2.Visible = false;
            }
            if (this.comboBox143.Text == "SIA IP")
            {
                this.groupBox337.Enabled = true;
            }
            else if (this.comboBox171.Text != "SIA IP" && this.comboBox144.Text != "SIA IP")
            {
                this.groupBox337.Enabled = false;
            }
            ValueChanged();
        }

        /// <summary>
        /// Same rules applied to comboBox144 with radioButton5 and radioButton4. Its group check
        /// consults comboBox143 and comboBox171.
        /// </summary>
        private unsafe void comboBox144_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox144.Text == "EGR100")
            {
                this.radioButton5.Visible = true;
                this.radioButton4.Visible = true;
            }
            else if (this.comboBox144.Text == "SIA IP" && (uint)(*(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 8)) >= 2U && *((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 5) == 22)
            {
                this.radioButton5.Visible = true;
                this.radioButton4.Visible = true;
            }
            else
            {
                this.radioButton5.Visible = false;
                this.radioButton4.Visible = false;
            }
            if (this.comboBox144.Text == "SIA IP")
            {
                this.groupBox337.Enabled = true;
            }
            else if (this.comboBox143.Text != "SIA IP" && this.comboBox171.Text != "SIA IP")
            {
                this.groupBox337.Enabled = false;
            }
            ValueChanged();
        }

        /// <summary>
        /// comboBox196 and comboBox197 exclude each other. Picking ONPIR_check in one disables the
        /// other and sets it to OFFPIR_check; any other choice re-enables the other and sets it to
        /// ONPIR_check. When a Text assignment changes the other box's selection, that box's
        /// handler runs in turn. For example, setting 196 to ONPIR_check sets 197 to OFFPIR_check,
        /// and 197's handler then re-enables 196 and assigns it ONPIR_check, which it already
        /// holds.
        /// </summary>
        private void comboBox196_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox196.Text == this.ONPIR_check)
            {
                this.comboBox197.Enabled = false;
                this.comboBox197.Text = this.OFFPIR_check;
                return;
            }
            this.comboBox197.Enabled = true;
            this.comboBox197.Text = this.ONPIR_check;
        }

        /// <summary>
        /// Mirror of comboBox196_SelectedIndexChanged with the two boxes swapped. Neither of the
        /// two handlers calls ValueChanged.
        /// </summary>
        private void comboBox197_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox197.Text == this.ONPIR_check)
            {
                this.comboBox196.Enabled = false;
                this.comboBox196.Text = this.OFFPIR_check;
                return;
            }
            this.comboBox196.Enabled = true;
            this.comboBox196.Text = this.ONPIR_check;
        }

        /// <summary>
        /// comboBox223, comboBox222 and comboBox221 share one rule for tabPage85: enabled when any
        /// of the three shows CSD, disabled otherwise. The page is touched only while it is still
        /// among tabControl20's controls. Each box also drives its own check box, which is checked
        /// unless the box shows VoiceCalls08_str, CSD or N/A.
        /// </summary>
        private void comboBox223_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox223.Text == "CSD")
            {
                if (this.tabControl20.Controls.Contains(this.tabPage85))
                {
                    this.tabPage85.Enabled = true;
                }
            }
            else if (this.comboBox222.Text == "CSD" || this.comboBox221.Text == "CSD")
            {
                if (this.tabControl20.Controls.Contains(this.tabPage85))
                {
                    this.tabPage85.Enabled = true;
                }
            }
            else if (this.tabControl20.Controls.Contains(this.tabPage85))
            {
                this.tabPage85.Enabled = false;
            }
            // Here checkBox138 follows comboBox223. Changing Checked may fire that check box's own
            // handler.
            if (this.comboBox223.Text == this.VoiceCalls08_str || this.comboBox223.Text == "CSD" || this.comboBox223.Text == "N/A")
            {
                this.checkBox138.Checked = false;
            }
            else
            {
                this.checkBox138.Checked = true;
            }
            ValueChanged();
        }

        /// <summary>
        /// Same CSD and check box rules as comboBox223_SelectedIndexChanged, using checkBox149.
        /// This box can also lock comboBox221.
        /// </summary>
        private unsafe void comboBox222_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox222.Text == "CSD")
            {
                if (this.tabControl20.Controls.Contains(this.tabPage85))
                {
                    this.tabPage85.Enabled = true;
                }
            }
            else if (this.comboBox223.Text == "CSD" || this.comboBox221.Text == "CSD")
            {
                if (this.tabControl20.Controls.Contains(this.tabPage85))
                {
                    this.tabPage85.Enabled = true;
                }
            }
            else if (this.tabControl20.Controls.Contains(this.tabPage85))
            {
                this.tabPage85.Enabled = false;
            }
            // The lock applies when checkBox157 is checked and either the byte at offset 5 is 15
            // with the int at offset 8 at least 18, or the byte at offset 5 is 22. In that case
            // PSTN forces comboBox221 to N/A and disables it; in every other case comboBox221 is
            // enabled.
            if (((*((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 5) == 15 && (uint)(*(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 8)) >= 18U) || *((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 5) == 22) && this.checkBox157.Checked)
            {
                if (this.comboBox222.Text == "PSTN")
                {
                    // Text is set before the box is disabled. If this changes comboBox221's
                    // selection, its own handler runs and, seeing N/A, clears checkBox150.
                    this.comboBox221.Text = "N/A";
                    this.comboBox221.Enabled = false;
                }
                else
                {
                    this.comboBox221.Enabled = true;
                }
            }
            else
            {
                this.comboBox221.Enabled = true;
            }
            if (this.comboBox222.Text == this.VoiceCalls08_str || this.comboBox222.Text == "CSD" || this.comboBox222.Text == "N/A")
            {
                this.checkBox149.Checked = false;
            }
            else
            {
                this.checkBox149.Checked = true;
            }
            ValueChanged();
        }

        /// <summary>
        /// Same CSD and check box rules, for comboBox221 and checkBox150.
        /// </summary>
        private void comboBox221_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox221.Text == "CSD")
            {
                if (this.tabControl20.Controls.Contains(this.tabPage85))
                {
                    this.tabPage85.Enabled = true;
                }
            }
            else if (this.comboBox222.Text == "CSD" || this.comboBox223.Text == "CSD")
            {
                if (this.tabControl20.Controls.Contains(this.tabPage85))
                {
                    this.tabPage85.Enabled = true;
                }
            }
            else if (this.tabControl20.Controls.Contains(this.tabPage85))
            {
                this.tabPage85.Enabled = false;
            }
            if (this.comboBox221.Text == this.VoiceCalls08_str || this.comboBox221.Text == "CSD" || this.comboBox221.Text == "N/A")
            {
                this.checkBox150.Checked = false;
            }
            else
            {
                this.checkBox150.Checked = true;
            }
            ValueChanged();
        }

        /// <summary>
        /// label44, label722, label199, label288 and label88 act as jump links. Each only selects
        /// one or two tab pages and changes no setting.
        /// </summary>
        private void label44_Click(object sender, EventArgs e)
        {
            this.tabControl5.SelectedTab = this.tabPage66;
            this.tabControl2.SelectedTab = this.tabPage29;
        }

        private void label722_Click(object sender, EventArgs e)
        {
            this.tabControl17.SelectedTab = this.tabPage76;
        }

        private void label199_Click(object sender, EventArgs e)
        {
            this.tabControl5.SelectedTab = this.tabPage36;
            this.tabControl37.SelectedTab = this.tabPage149;
        }

        private void label288_Click(object sender, EventArgs e)
        {
            this.tabControl9.SelectedTab = this.tabPage39;
        }

        /// <summary>
        /// checkBox14, checkBox58 and checkBox59 each gate five inputs and a button, and checkBox58
        /// also gates checkBox143. Values in the disabled controls are kept.
        /// </summary>
        private void checkBox14_CheckedChanged(object sender, EventArgs e)
        {
            this.textBox580.Enabled = this.checkBox14.Checked;
            this.textBox610.Enabled = this.checkBox14.Checked;
            this.comboBox204.Enabled = this.checkBox14.Checked;
            this.textBox22.Enabled = this.checkBox14.Checked;
            this.textBox23.Enabled = this.checkBox14.Checked;
            this.button267.Enabled = this.checkBox14.Checked;
            ValueChanged();
        }

        private void checkBox58_CheckedChanged(object sender, EventArgs e)
        {
            this.textBox579.Enabled = this.checkBox58.Checked;
            this.textBox609.Enabled = this.checkBox58.Checked;
            this.comboBox192.Enabled = this.checkBox58.Checked;
            this.textBox90.Enabled = this.checkBox58.Checked;
            this.textBox89.Enabled = this.checkBox58.Checked;
            this.button266.Enabled = this.checkBox58.Checked;
            this.checkBox143.Enabled = this.checkBox58.Checked;
            ValueChanged();
        }

        private void checkBox59_CheckedChanged(object sender, EventArgs e)
        {
            this.textBox19.Enabled = this.checkBox59.Checked;
            this.textBox20.Enabled = this.checkBox59.Checked;
            this.comboBox67.Enabled = this.checkBox59.Checked;
            this.textBox92.Enabled = this.checkBox59.Checked;
            this.textBox91.Enabled = this.checkBox59.Checked;
            this.button18.Enabled = this.checkBox59.Checked;
            ValueChanged();
        }

        /// <summary>
        /// checkBox92, checkBox93 and checkBox94 behave like a radio group that also allows none
        /// checked. Checking one clears the other two, while unchecking one changes nothing.
        /// Clearing a box fires its handler, which then does nothing because the box is unchecked.
        /// None of the three calls ValueChanged.
        /// </summary>
        private void checkBox92_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox92.Checked)
            {
                this.checkBox93.Checked = false;
                this.checkBox94.Checked = false;
            }
        }

        private void checkBox93_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox93.Checked)
            {
                this.checkBox92.Checked = false;
                this.checkBox94.Checked = false;
            }
        }

        private void checkBox94_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox94.Checked)
            {
                this.checkBox93.Checked = false;
                this.checkBox92.Checked = false;
            }
        }

        /// <summary>
        /// Sets column 3 of every dataTable2 row whose zone number equals ewdNr2zone to the new
        /// state of checkBox98. It acts only when the int at offset 0 of the device record is 1 and
        /// the int at offset 8 is 0 to 3. A value of 3 is accepted only while the int at offset
        /// 29400 is 0; in all other cases nothing changes.
        /// </summary>
        private unsafe void checkBox98_CheckedChanged(object sender, EventArgs e)
        {
            if (*(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484) == 1)
            {
                // The uint cast makes negative values fail the upper bound, so only 0, 1, 2 and 3
                // pass. For example, 3 passes while offset 29400 holds 0 and fails once it holds
                // anything else.
                if ((uint)(*(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 8)) <= 3U && (*(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 8) != 3 || *(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 29400) == 0))
                {
                    if (this.checkBox98.Checked)
                    {
                        for (int i = 0; i < this.dataTable2.Rows.Count; i++)
                        {
                            // The column 4 text is copied to unmanaged ANSI memory so Module1.atoi
                            // can read it. The pointer skips the first character, so a value such
                            // as "x12" compares as 12. The buffer is freed before the comparison
                            // because only the parsed int is used after that.
                            IntPtr intPtr = Marshal.StringToHGlobalAnsi(this.dataTable2.Rows[i][4].ToString());
                            sbyte* ptr = (sbyte*)intPtr.ToPointer();
                            int zone = Module1.atoi(ptr + 1);
                            Marshal.FreeHGlobal(intPtr);
                            if (zone == this.ewdNr2zone)
                            {
                                this.dataTable2.Rows[i][3] = true;
                            }
                        }
                        // Returning here means the clearing loop below runs only when the box is
                        // unchecked.
                        return;
                    }
                    for (int j = 0; j < this.dataTable2.Rows.Count; j++)
                    {
                        IntPtr intPtr = Marshal.StringToHGlobalAnsi(this.dataTable2.Rows[j][4].ToString());
                        sbyte* ptr = (sbyte*)intPtr.ToPointer();
                        int zone = Module1.atoi(ptr + 1);
                        Marshal.FreeHGlobal(intPtr);
                        if (zone == this.ewdNr2zone)
                        {
                            this.dataTable2.Rows[j][3] = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same as checkBox98_CheckedChanged, but it matches ewdNr1zone and follows checkBox99.
        /// </summary>
        private unsafe void checkBox99_CheckedChanged(object sender, EventArgs e)
        {
            if (*(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484) == 1)
            {
                if ((uint)(*(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 8)) <= 3U && (*(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 8) != 3 || *(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 29400) == 0))
                {
                    if (this.checkBox99.Checked)
                    {
                        for (int i = 0; i < this.dataTable2.Rows.Count; i++)
                        {
                            IntPtr intPtr = Marshal.StringToHGlobalAnsi(this.dataTable2.Rows[i][4].ToString());
                            sbyte* ptr = (sbyte*)intPtr.ToPointer();
                            int zone = Module1.atoi(ptr + 1);
                            Marshal.FreeHGlobal(intPtr);
                            if (zone == this.ewdNr1zone)
                            {
                                this.dataTable2.Rows[i][3] = true;
                            }
                        }
                        return;
                    }
                    for (int j = 0; j < this.dataTable2.Rows.Count; j++)
                    {
                        IntPtr intPtr = Marshal.StringToHGlobalAnsi(this.dataTable2.Rows[j][4].ToString());
                        sbyte* ptr = (sbyte*)intPtr.ToPointer();
                        int zone = Module1.atoi(ptr + 1);
                        Marshal.FreeHGlobal(intPtr);
                        if (zone == this.ewdNr1zone)
                        {
                            this.dataTable2.Rows[j][3] = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Exports one grid's backing DataTable to a semicolon-separated file. button56, button3
        /// and button14 pick dataGridView44/dataTable23, dataGridView20/dataTable15 and
        /// dataGridView21/dataTable16, each with eight header cells. Any other sender uses
        /// dataGridView53 with dataTable23 and seven header cells. Every cell is followed by a
        /// semicolon, so each line ends with a separator.
        /// </summary>
        private unsafe void button56_Click(object sender, EventArgs e)
        {
            string text = "";
            string text2 = "";
            DataGridView dataGridView = null;
            DataTable dataTable = null;
            // Every sender must be a Button; the cast throws otherwise, and this point lies
            // outside the try below.
            if ((Button)sender == this.button56 || (Button)sender == this.button3 || (Button)sender == this.button14)
            {
                if ((Button)sender == this.button56)
                {
                    dataGridView = this.dataGridView44;
                    dataTable = this.dataTable23;
                }
                else if ((Button)sender == this.button3)
                {
                    dataGridView = this.dataGridView20;
                    dataTable = this.dataTable15;
                }
                else if ((Button)sender == this.button14)
                {
                    dataGridView = this.dataGridView21;
                    dataTable = this.dataTable16;
                }
                text = string.Format("{0};{1};{2};{3};{4};{5};{6};{7};", new object[]
                {
                    dataGridView.Columns[0].HeaderText,
                    dataGridView.Columns[1].HeaderText,
                    dataGridView.Columns[2].HeaderText,
                    dataGridView.Columns[3].HeaderText,
                    dataGridView.Columns[4].HeaderText,
                    dataGridView.Columns[5].HeaderText,
                    dataGridView.Columns[6].HeaderText,
                    dataGridView.Columns[7].HeaderText
                });
            }
            else
            {
                dataGridView = this.dataGridView53;
                dataTable = this.dataTable23;
                text = string.Format("{0};{1};{2};{3};{4};{5};{6};", new object[]
                {
                    dataGridView.Columns[0].HeaderText,
                    dataGridView.Columns[1].HeaderText,
                    dataGridView.Columns[2].HeaderText,
                    dataGridView.Columns[3].HeaderText,
                    dataGridView.Columns[4].HeaderText,
                    dataGridView.Columns[5].HeaderText,
                    dataGridView.Columns[6].HeaderText
                });
            }
            try
            {
                // An empty grid shows noDataToSave_str, and no dialog opens.
                if (dataGridView.RowCount != 0)
                {
                    this.saveFileDialog1.Filter = "Text CSV (*.csv)|*.csv|All Files (*.*)|*.*";
                    if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // The using block closes the file even when a row fails, and rows written
                        // before the failure stay in it.
                        using (StreamWriter streamWriter = new StreamWriter(this.saveFileDialog1.FileName.ToString()))
                        {
                            streamWriter.WriteLine(text);
                            try
                            {
                                // Rows are read from dataTable by the grid's row index, so the
                                // grid is taken to list the table's rows in the same number and
                                // order.
                                for (int i = 0; i < dataGridView.RowCount; i++)
                                {
                                    // When the byte at offset 5 of the device record is 9 or 12,
                                    // table column 4 is left out and each row has seven values.
                                    // Otherwise each row has eight, in table column order 7, 8, 0,
                                    // 2, 4, 1, 3, 5.
                                    if (*((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 5) == 9 || *((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 5) == 12)
                                    {
                                        text2 = string.Format("{0};{1};{2};{3};{4};{5};{6};", new object[]
                                        {
                                            dataTable.Rows[i][7],
                                            dataTable.Rows[i][8],
                                            dataTable.Rows[i][0],
                                            dataTable.Rows[i][2],
                                            dataTable.Rows[i][1],
                                            dataTable.Rows[i][3],
                                            dataTable.Rows[i][5]
                                        });
                                    }
                                    else
                                    {
                                        text2 = string.Format("{0};{1};{2};{3};{4};{5};{6};{7};", new object[]
                                        {
                                            dataTable.Rows[i][7],
                                            dataTable.Rows[i][8],
                                            dataTable.Rows[i][0],
                                            dataTable.Rows[i][2],
                                            dataTable.Rows[i][4],
                                            dataTable.Rows[i][1],
                                            dataTable.Rows[i][3],
                                            dataTable.Rows[i][5]
                                        });
                                    }
                                    streamWriter.WriteLine(text2);
                                }
                            }
                            catch (Exception ex)
                            {
                                // Reports failures while writing rows. The outer catch below
                                // covers the dialog and the file creation.
                                MessageBox.Show(ex.Message, this.information_str, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                ErrorToFile(ex.Message + ": " + ex.StackTrace);
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(this.noDataToSave_str, this.information_str, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex2)
            {
                MessageBox.Show(ex2.Message, this.information_str, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ErrorToFile(ex2.Message + ": " + ex2.StackTrace);
            }
        }

        /// <summary>
        /// Second CSV export. button15 picks dataGridView22/dataTable15, button27 picks
        /// dataGridView23/dataTable16, and any other sender uses dataGridView31/dataTable23. Here
        /// the layout depends on the byte at offset 4 of the device record, not offset 5.
        /// </summary>
        private unsafe void button57_Click(object sender, EventArgs e)
        {
            string text = null;
            try
            {
                DataGridView dataGridView;
                DataTable dataTable;
                if ((Button)sender == this.button15)
                {
                    dataGridView = this.dataGridView22;
                    dataTable = this.dataTable15;
                }
                else if ((Button)sender == this.button27)
                {
                    dataGridView = this.dataGridView23;
                    dataTable = this.dataTable16;
                }
                else
                {
                    dataGridView = this.dataGridView31;
                    dataTable = this.dataTable23;
                }
                if (dataGridView.RowCount != 0)
                {
                    this.saveFileDialog1.Filter = "Text CSV (*.csv)|*.csv|All Files (*.*)|*.*";
                    if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        StreamWriter streamWriter = new StreamWriter(this.saveFileDialog1.FileName.ToString());
                        // When that byte is 6, header cell 1 is skipped and rows leave out table
                        // column 8, giving seven fields in table order 7, 0, 2, 4, 1, 3, 5.
                        // Otherwise rows have eight fields in order 7, 8, 0, 2, 4, 1, 3, 5.
                        if (*((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 4) == 6)
                        {
                            text = string.Format("{0};{1};{2};{3};{4};{5};{6};", new object[]
                            {
                                dataGridView.Columns[0].HeaderText,
                                dataGridView.Columns[2].HeaderText,
                                dataGridView.Columns[3].HeaderText,
                                dataGridView.Columns[4].HeaderText,
                                dataGridView.Columns[5].HeaderText,
                                dataGridView.Columns[6].HeaderText,
                                dataGridView.Columns[7].HeaderText
                            });
                        }
                        else
                        {
                            text = string.Format("{0};{1};{2};{3};{4};{5};{6};{7};", new object[]
                            {
                                dataGridView.Columns[0].HeaderText,
                                dataGridView.Columns[1].HeaderText,
                                dataGridView.Columns[2].HeaderText,
                                dataGridView.Columns[3].HeaderText,
                                dataGridView.Columns[4].HeaderText,
                                dataGridView.Columns[5].HeaderText,
                                dataGridView.Columns[6].HeaderText,
                                dataGridView.Columns[7].HeaderText
                            });
                        }
                        streamWriter.WriteLine(text);
                        for (int i = 0; i < dataGridView.RowCount; i++)
                        {
                            if (*((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 4) == 6)
                            {
                                text = string.Format("{0};{1};{2};{3};{4};{5};{6};", new object[]
                                {
                                    dataTable.Rows[i][7],
                                    dataTable.Rows[i][0],
                                    dataTable.Rows[i][2],
                                    dataTable.Rows[i][4],
                                    dataTable.Rows[i][1],
                                    dataTable.Rows[i][3],
                                    dataTable.Rows[i][5]
                                });
                            }
                            else
                            {
                                text = string.Format("{0};{1};{2};{3};{4};{5};{6};{7};", new object[]
                                {
                                    dataTable.Rows[i][7],
                                    dataTable.Rows[i][8],
                                    dataTable.Rows[i][0],
                                    dataTable.Rows[i][2],
                                    dataTable.Rows[i][4],
                                    dataTable.Rows[i][1],
                                    dataTable.Rows[i][3],
                                    dataTable.Rows[i][5]
                                });
                            }
                            streamWriter.WriteLine(text);
                        }
                        // Closing flushes the buffered lines to the file.
                        streamWriter.Close();
                    }
                }
                else
                {
                    MessageBox.Show(this.noDataToSave_str, this.information_str, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.information_str, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ErrorToFile(ex.Message + ": " + ex.StackTrace);
            }
        }

        private void label88_Click(object sender, System.EventArgs e)
        {
            tabControl9.SelectedTab = tabPage41;
            tabControl23.SelectedTab = tabPage109;
        }

        private void dataGridView38_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        /// <summary>
        /// A click on column 7 of dataGridView46 stores that row's number in the device record and
        /// saves the settings at once through main_write_settings. The click first commits any
        /// pending edit and starts editing the clicked cell. Header clicks, where the row or column
        /// index is -1, are ignored. A row whose column 4 in dataTable39 is empty shows
        /// noIbuttonFound_str instead.
        /// </summary>
        private unsafe void dataGridView46_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Exception ex = null;
            try
            {
                if (e.RowIndex != -1 && e.ColumnIndex != -1)
                {
                    this.dataGridView46.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    this.dataGridView46.BeginEdit(true);
                    if (this.dataGridView46.RowCount != 0 && e.RowIndex >= 0 && e.ColumnIndex == 7)
                    {
                        // dataTable39 is indexed by the grid's row index, so the grid rows are
                        // taken to match the table rows.
                        if (dataTable39.Rows[e.RowIndex][4].ToString() != "")
                        {
                            // When the byte at offset 5 is 14, the byte at offset 17 of this row's
                            // 25-byte entry in Config364, which starts at 6051, is cleared first.
                            // For row 2 that is byte 6051 + 50 + 17 = 6118.
                            if (*((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 5) == 14)
                            {
                                *(sbyte*)((byte*)this.Config364 + 6051 + e.RowIndex * 25 + 17) = 0;
                            }
                            *(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 29424) = e.RowIndex + 1;
                            // The int at offset 29424 receives the row index plus one, and values
                            // above 5 are raised by one more. So rows 0 to 4 store 1 to 5, row 5
                            // stores 7, and this handler never writes 6.
                            if (*(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 29424) > 5)
                            {
                                *(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 29424) += 1;
                            }
                            // Runs only after the record is updated, so the saved settings include
                            // the new value.
                            main_write_settings();
                        }
                        else
                        {
                            MessageBox.Show(this.noIbuttonFound_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
            }
            catch (Exception ex2)
            {
                ex = ex2;
                ErrorToFile(ex.Message + ": " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Menu entry that opens the page through esim4_page.
        /// </summary>
        private void eSIM4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            esim4_page();
        }
    }
}
