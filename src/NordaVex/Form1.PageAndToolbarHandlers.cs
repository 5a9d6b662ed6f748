/*
 * Handlers on the main form read a shared unmanaged buffer, buf99, and per-model configuration
 * blocks through raw pointers, and turn what they find into control states, counts and strings.
 * Each connection has a 29484-byte record starting 163956 bytes into buf99, and SelectedDevicePage
 * (or a passed connectionId) chooses which record is read. Byte 5 of a record holds a type code,
 * byte 4 a second code, and the int at offset 20532 a flag that gates several handlers.
 * getActiveZonesCount, getActiveOutputCount and GetDeviceInfo are not called here directly;
 * CommandINFO_Click hands them to a DeviceInfoWindow as callbacks, so they are evaluated whenever
 * that window asks. The remaining handlers toggle visibility or enabled states, switch tabs, or
 * forward to page-building, saving and manager-window methods.
 */
namespace NordaVex {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.Data;

    public partial class Form1 : Form {

        /// <summary>
        /// Counts zones from the type code at byte 5 of the selected record. Types 7 and 14 add the
        /// row counts of eight grids. Types 6, 16 and 19 take a fixed 2 plus two grids. Type 2
        /// gives 6, or 12 when checkBox13 is checked. Any other code returns 0. Example: type 6
        /// with 3 rows in dataGridView2 and 1 in dataGridView26 gives 2 + 3 + 1 = 6.
        /// </summary>
        public unsafe int getActiveZonesCount() {
            int numZones = 0;

            // The type byte's address is buf99 + 163956 + 5 + page * 29484. For page 1 that is
            // byte 193445. Each comparison re-reads the same byte.
            if ((*(((byte*)buf99 + 163956) + 5 + SelectedDevicePage * 29484) == 7) || (*(((byte*)buf99 + 163956) + 5 + SelectedDevicePage * 29484) == 14))//ESIM210 & ESIM364
            {
                numZones += dataGridView8.RowCount;//wireless sirens
                numZones += dataGridView19.RowCount;//wireless rc
                numZones += dataGridView9.RowCount;//wireless repeaters

                numZones += dataGridView14.RowCount;
                numZones += dataGridView15.RowCount;
                numZones += dataGridView16.RowCount;
                numZones += dataGridView17.RowCount;
                numZones += dataGridView27.RowCount;
            } else if ((*(((byte*)buf99 + 163956) + 5 + SelectedDevicePage * 29484) == 6) || (*(((byte*)buf99 + 163956) + 5 + SelectedDevicePage * 29484) == 16) || (*(((byte*)buf99 + 163956) + 5 + SelectedDevicePage * 29484) == 19))//ESIM102&ET083,PIR3
            {
                // These 2 are counted whether or not the grids below hold any rows.
                numZones = numZones + 2;
                numZones += dataGridView2.RowCount;
                numZones += dataGridView26.RowCount;
            } else if (*(((byte*)buf99 + 163956) + 5 + SelectedDevicePage * 29484) == 2)//ESIM220
              {
                numZones = numZones + 6;
                // The checkbox adds a second block of 6, so the only results for type 2 are 6 and
                // 12.
                if (checkBox13.Checked==true)
                {
                    numZones = numZones + 6;
                }
            }
            return numZones;

        }
        

        /// <summary>
        /// Counts outputs with the same type-code branching as getActiveZonesCount. Types 7 and 14
        /// sum three grids, and types 6, 16 and 19 take one grid. Type 2 gives 2, or 10 when panel5
        /// is visible. Other codes give 0. In WinForms, Visible reads false while any parent is
        /// hidden, so the extra 8 are added only while panel5 is actually shown.
        /// </summary>
        public unsafe int getActiveOutputCount() {
            int numOutputs = 0;

            if ((*(((byte*)buf99 + 163956) + 5 + SelectedDevicePage * 29484) == 7) || (*(((byte*)buf99 + 163956) + 5 + SelectedDevicePage * 29484) == 14))//ESIM210 & ESIM364
            {
                numOutputs += dataGridView11.RowCount;
                numOutputs += dataGridView30.RowCount;
                numOutputs += dataGridView10.RowCount;
            } else if ((*(((byte*)buf99 + 163956) + 5 + SelectedDevicePage * 29484) == 6) || (*(((byte*)buf99 + 163956) + 5 + SelectedDevicePage * 29484) == 16) || (*(((byte*)buf99 + 163956) + 5 + SelectedDevicePage * 29484) == 19))//ESIM102&ET083,PIR3
            {
                numOutputs += dataGridView7.RowCount;
            } else if (*(((byte*)buf99 + 163956) + 5 + SelectedDevicePage * 29484) == 2)//ESIM220
              {
                numOutputs = numOutputs + 2;
                if (panel5.Visible==true)
                {
                    numOutputs = numOutputs + 8;
                }
            }
            return numOutputs;
        }


        /// <summary>
        /// Returns one text field from the record of connectionId, which may differ from
        /// SelectedDevicePage. Ids 0 to 10 each read a zero-terminated ANSI string at a fixed
        /// offset. new string(sbyte*) copies bytes up to the first zero byte. The offsets are 10
        /// bytes apart: id 0 reads 29286, ids 3, 5, 7 and 9 read 29296 to 29326, ids 4, 6, 8 and 10
        /// read 29336 to 29366, and ids 1 and 2 read 29376 and 29386. Id 11 returns "on" or "off"
        /// from a model config block. Any other id returns "".
        /// </summary>
        public unsafe string GetDeviceInfo(int parameterId, int connectionId) {
            string ret = null;
            // Starting from "" means an unmatched id, or id 11 for a type other than 16 or 19,
            // returns an empty string rather than null.
            ret = "";
            switch (parameterId)
            {
                case 0:
                    // Example: connectionId 1 reads from 163956 + 29286 + 29484 = 222726 bytes
                    // into buf99.
                    ret = new string(((sbyte*)buf99 + 163956) + 29286 + connectionId * 29484);
                    break;
                case 1:
                    ret = new string(((sbyte*)buf99 + 163956) + 29376 + connectionId * 29484);
                    break;
                case 2:
                    ret = new string(((sbyte*)buf99 + 163956) + 29386 + connectionId * 29484);
                    break;
                case 3:
                    ret = new string(((sbyte*)buf99 + 163956) + 29296 + connectionId * 29484);
                    break;
                case 4:
                    ret = new string(((sbyte*)buf99 + 163956) + 29336 + connectionId * 29484);
                    break;
                case 5:
                    ret = new string(((sbyte*)buf99 + 163956) + 29306 + connectionId * 29484);
                    break;
                case 6:
                    ret = new string(((sbyte*)buf99 + 163956) + 29346 + connectionId * 29484);
                    break;
                case 7:
                    ret = new string(((sbyte*)buf99 + 163956) + 29316 + connectionId * 29484);
                    break;
                case 8:
                    ret = new string(((sbyte*)buf99 + 163956) + 29356 + connectionId * 29484);
                    break;
                case 9:
                    ret = new string(((sbyte*)buf99 + 163956) + 29326 + connectionId * 29484);
                    break;
                case 10:
                    ret = new string(((sbyte*)buf99 + 163956) + 29366 + connectionId * 29484);
                    break;
                case 11:
                    // The type code is taken from the connectionId record, so it always matches
                    // the record the string cases read.
                    if (*(((byte*)buf99 + 163956) + 5 + connectionId * 29484)==16)
                    {//868W
                        // Any nonzero byte counts as "on"; only 0 yields "off".
                        if (*((byte*)Config868W + 5355) != 0)
                        {
                            ret = "on";
                        } else
                        {
                            ret = "off";
                        }
                    }
                    else if (*(((byte*)buf99 + 163956) + 5 + connectionId * 29484)==19)
                    {//PIR3
                        // Same rule as above, applied to a different block and offset for type 19.
                        if (*((byte*)ConfigPir3 + 4851) != 0)
                        {
                            ret = "on";
                        }
                        else
                        {
                            ret = "off";
                        }
                    }
                    break;
            }
            return ret;
        }
        
        /// <summary>
        /// Clears every entry of an output grid after the user confirms. The control set is chosen
        /// first. The block for comboBox59, dataGridView41, dataTable34, groupBox30 and button24 is
        /// used only for type 14 with the uint at record offset 8 at least 3 while tabPage27 is
        /// selected. Every other path uses comboBox117, dataGridView30, dataTable22, groupBox75 and
        /// button163. Each row's number is freed in OutputList264 and passed to UpdateAvOutputList,
        /// and three bytes of that output's entry in Config364 or Config264 are set to 255. The
        /// table and the first combo are then emptied.
        /// </summary>
        unsafe void button164_Click(object sender, EventArgs e) {
            int temp;
            ComboBox tempCombo = null, tempCombo1 = null;
            DataTable tempTable = null;
            DataGridView tempGrid = null;
            GroupBox tempGroup = null;
            Button tempButton = null;
            tempTable = null;
            tempGroup = null;
            tempButton = null;
            int i;
            uint temp2 = 255;

            // The uint at offset 8 is read in machine byte order and compared against 3. Type 14
            // with a value below 3 falls through to the final else.
            if ((*(((byte*)buf99 + 163956) + 5 + SelectedDevicePage * 29484) == 14) && (*(uint*)(((byte*)buf99 + 163956) + 8 + SelectedDevicePage * 29484) >= 3))//ESIM364
            {
                if (tabControl7.SelectedTab == tabPage27)//Rego064
                {
                    if (tabControl7.SelectedTab == tabPage27)//rego064
                    {
                        tempCombo = comboBox59;//siren combo on Sensor  outputs page
                        tempCombo1 = comboBox58;
                        tempGrid = dataGridView41;
                        tempTable = dataTable34;
                        tempGroup = groupBox30;
                        tempButton = button24;
                        
                    } else
                    {
                        tempCombo = comboBox117;//siren combo
                        tempCombo1 = comboBox116;
                        tempGrid = dataGridView30;
                        tempTable = dataTable22;
                        tempGroup = groupBox75;
                        tempButton = button163;

                    }
                } else
                {
                    tempCombo = comboBox117;//siren combo
                    tempCombo1 = comboBox116;
                    tempGrid = dataGridView30;
                    tempTable = dataTable22;
                    tempGroup = groupBox75;
                    tempButton = button163;
                }
            } else
            {
                //serial AEsir
                tempCombo = comboBox117;//siren combo
                tempCombo1 = comboBox116;
                tempGrid = dataGridView30;
                tempTable = dataTable22;
                tempGroup = groupBox75;
                tempButton = button163;
            }
            

            // Only OK proceeds; Cancel returns with grids, tables and config bytes unchanged.
            if (MessageBox.Show(info_all_out_disable, "Attention", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) //viskas ok
            {

                // The loop count comes from the grid, while the values come from the table, so
                // both must hold the same rows in the same order.
                for (i = 0; i < tempGrid.RowCount; i++)
                {
                    unsafe {
                        sbyte *pVal;
                        // The cell text is copied to unmanaged ANSI memory so the C-style atoi can
                        // parse it. The + 1 below skips the first character. Example: "C12" parses
                        // as 12.
                        IntPtr p = Marshal.StringToHGlobalAnsi(tempTable.Rows[i][0].ToString()); pVal = (sbyte *)p.ToPointer();//convert Marshal to pointer
                        
                        // atoi stops at the first non-digit. The result is used both as an
                        // OutputList264 index and as the 1-based entry number (temp - 1) below, so
                        // it must be at least 1.
                        temp = Module1.atoi(pVal + 1);
                        OutputList264[temp] = "";
                        this.UpdateAvOutputList(2, String.Format("C{0}", temp));
                        // The block is chosen by the type code alone, not by the tab that selected
                        // the controls.
                        if (*(((byte*)buf99 + 163956) + 5 + SelectedDevicePage * 29484) == 14)//ESIM364
                        {
                            // Entries in Config364 are 23 bytes long and start at 7916. Byte 20 is
                            // read before the three bytes are overwritten. Example: temp 3 reads
                            // byte 7916 + 2 * 23 + 20 = 7982, and a stored 4 gives temp2 = 5. A
                            // stored 255 gives 256.
                            temp2 = (uint)(*((byte*)Config364 + 7916 + (temp - 1) * 23 + 20) + 1);
                            *((byte*)Config364 + 7916 + (temp - 1) * 23 + 20) = 255;
                            *((byte*)Config364 + 7916 + (temp - 1) * 23 + 21) = 255;
                            *((byte*)Config364 + 7916 + (temp - 1) * 23 + 22) = 255;
                        } else
                        {
                            // Entries in Config264 are 22 bytes long and start at 4540, with the
                            // same three bytes in slots 19 to 21. Example: temp 3 reads byte 4540
                            // + 44 + 19 = 4603.
                            temp2 = (uint)(*((byte*)Config264 + 4540 + (temp - 1) * 22 + 19) + 1);
                            *((byte*)Config264 + 4540 + (temp - 1) * 22 + 19) = 255;
                            *((byte*)Config264 + 4540 + (temp - 1) * 22 + 20) = 255;
                            *((byte*)Config264 + 4540 + (temp - 1) * 22 + 21) = 255;
                        }
                        // When temp2 isn't 255 or 256, its number is offered again in tempCombo1,
                        // the group is shown and the button is enabled.
                        if (temp2 != 255 && temp2 != 256)
                        {
                            tempGroup.Visible = true;
                            tempCombo1.Items.Add(String.Format("C{0}", temp2));
                            tempCombo1.Text = "N/A";
                            tempButton.Enabled = true;
                        }

                    }
                }
                // Rows are cleared only after the loop has read them all. The first combo is then
                // left holding a single "N/A" item.
                tempTable.Rows.Clear();
                tempCombo.Items.Clear();
                tempCombo.Items.Add("N/A");
                tempCombo.Text = "N/A";
            }

        }
        /// <summary>
        /// Settings are written to file on close only when AdminPanelOpened is nonzero.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e) {
            if (AdminPanelOpened != 0)
                SavingCtoolSettingsToFile();
        }

        /// <summary>
        /// Each of these menu items does nothing itself and forwards to the page-building method
        /// for its model.
        /// </summary>
        private void eSIM210ToolStripMenuItem_Click(object sender, EventArgs e) {
            esim210_page();
        }

        private void eSIM320ToolStripMenuItem_Click(object sender, EventArgs e) {
            esim320_page();
        }

        /// <summary>
        /// Handles clicks from both pictureBox53 and pictureBox55. EnterLicense is shown modally
        /// with "rfopen", so ShowDialog blocks until it closes. Only a nonzero ValidKey unlocks
        /// anything: the clicked picture enables its own text box and hides itself. A sender other
        /// than these two pictures changes nothing, and a sender that is not a PictureBox makes the
        /// cast throw.
        /// </summary>
        private void pictureBox53_Click(object sender, EventArgs e) {
            PictureBox tempButton = null;
            EnterLicense enterL = null;
            tempButton = null;

            enterL = new EnterLicense("rfopen");//sending opening menu
            enterL.ShowDialog();
            if (enterL.ValidKey != 0) {
                tempButton = (PictureBox)sender;
                if (tempButton == pictureBox53) {
                    textBox353.Enabled = true;
                    tempButton.Visible = false;
                } else if (tempButton == pictureBox55) {
                    textBox368.Enabled=true;
                    tempButton.Visible = false;
                }
            }
        }

        /// <summary>
        /// The text box follows the checkbox, and ValueChanged is called on every toggle in either
        /// direction.
        /// </summary>
        private void checkBox501_CheckedChanged(object sender, EventArgs e) {
            textBox534.Enabled = checkBox501.Checked;
            ValueChanged();
        }

        /// <summary>
        /// The empty check compares the whole text, so a log holding only whitespace is still
        /// saved. The file is written as RTF through RichTextBox.SaveFile.
        /// </summary>
        private void button243_Click(object sender, EventArgs e) {
            if (richTextBox1.Text != "") {
                saveFileDialog1.Filter = "RTF Files(*.rtf)|*.rtf";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName.Length > 0)
                    richTextBox1.SaveFile(saveFileDialog1.FileName);
            } else
                MessageBox.Show("Log is empty.");
        }

        private void button244_Click(object sender, EventArgs e) {
            richTextBox1.Text = "";
        }

        /// <summary>
        /// Refills eleven combos from one of two 16-byte blocks whenever this radio button changes,
        /// in either direction. Nothing happens unless the int at record offset 20532 is nonzero
        /// and byte 4 is 8, 15 or 22. The inner tests read byte 5 instead, so the combos fill only
        /// when byte 5 also holds one of those codes. Code 8 reads ConfigET08 from 2542, and codes
        /// 15 and 22 read ConfigET082 or ConfigET083 from 3964.
        /// </summary>
        unsafe private void radioButton120_CheckedChanged(object sender, EventArgs e) {
            int j;
            if (*(int*)(((byte*)buf99 + 163956) + 20532 + (SelectedDevicePage * 29484)) != 0) {
                if (*(((byte*)buf99 + 163956) + 4 + (SelectedDevicePage * 29484)) == 8 || *(((byte*)buf99 + 163956) + 4 + (SelectedDevicePage * 29484)) == 15 || *(((byte*)buf99 + 163956) + 4 + (SelectedDevicePage * 29484)) == 22)//ET082
                {
                    // j is 0 while radioButton120 is checked and 1 otherwise. It selects the first
                    // or second 16-byte block.
                    j = 0;
                    if (!radioButton120.Checked)
                        j = 1;
                    if (*(((byte*)buf99 + 163956) + 5 + (SelectedDevicePage * 29484)) == 8)//ET082
                    {
                        // Bytes 0 to 5 are shown times 20 and byte 6 times 10. The UInt16 values
                        // at 8 and 10 are shifted right by 4, which divides by 16 and drops the
                        // low 4 bits. The UInt16 at 12 and byte 14 are shown times 10. Example: j
                        // = 1 starts at 2558; a stored 3 shows "60", and a UInt16 of 336 shows
                        // "21".
                        comboBox145.Text = String.Format("{0}", *((byte*)ConfigET08 + 2542 + j * 16) * 20);
                        comboBox146.Text = String.Format("{0}", *((byte*)ConfigET08 + 2542 + j * 16 + 1) * 20);
                        comboBox148.Text = String.Format("{0}", *((byte*)ConfigET08 + 2542 + j * 16 + 2) * 20);
                        comboBox147.Text = String.Format("{0}", *((byte*)ConfigET08 + 2542 + j * 16 + 3) * 20);
                        comboBox150.Text = String.Format("{0}", *((byte*)ConfigET08 + 2542 + j * 16 + 4) * 20);
                        comboBox149.Text = String.Format("{0}", *((byte*)ConfigET08 + 2542 + j * 16 + 5) * 20);

                        comboBox153.Text = String.Format("{0}", *((byte*)ConfigET08 + 2542 + j * 16 + 6) * 10);
                        // The two-byte fields are read in machine byte order.
                        comboBox152.Text = String.Format("{0}", *(((UInt16*)((byte*)ConfigET08 + 2542 + j * 16 + 8))) >> 4);
                        comboBox151.Text = String.Format("{0}", *(((UInt16*)((byte*)ConfigET08 + 2542 + j * 16 + 10))) >> 4);
                        comboBox155.Text = String.Format("{0}", *(((UInt16*)((byte*)ConfigET08 + 2542 + j * 16 + 12))) * 10);
                        comboBox154.Text = String.Format("{0}", *((byte*)ConfigET08 + 2542 + j * 16 + 14 ) * 10);
                    }
                    if (*(((byte*)buf99 + 163956) + 5 + (SelectedDevicePage * 29484)) == 15)//ET082R2
                    {
                        comboBox145.Text = String.Format("{0}", *((byte*)ConfigET082 + 3964 + j * 16) * 20);
                        comboBox146.Text = String.Format("{0}", *((byte*)ConfigET082 + 3964 + j * 16 + 1) * 20);
                        comboBox148.Text = String.Format("{0}", *((byte*)ConfigET082 + 3964 + j * 16 + 2) * 20);
                        comboBox147.Text = String.Format("{0}", *((byte*)ConfigET082 + 3964 + j * 16 + 3) * 20);
                        comboBox150.Text = String.Format("{0}", *((byte*)ConfigET082 + 3964 + j * 16 + 4) * 20);
                        comboBox149.Text = String.Format("{0}", *((byte*)ConfigET082 + 3964 + j * 16 + 5) * 20);

                        comboBox153.Text = String.Format("{0}", *((byte*)ConfigET082 + 3964 + j * 16 + 6) * 10);
                        comboBox152.Text = String.Format("{0}", *(((UInt16*)((byte*)ConfigET082 + 3964 + j * 16 + 8))) >> 4);
                        comboBox151.Text = String.Format("{0}", *(((UInt16*)((byte*)ConfigET082 + 3964 + j * 16 + 10))) >> 4);
                        comboBox155.Text = String.Format("{0}", *(((UInt16*)((byte*)ConfigET082 + 3964 + j * 16 + 12))) * 10);
                        comboBox154.Text = String.Format("{0}", *((byte*)ConfigET082 + 3964 + j * 16 + 14) * 10);
                    }

                    if (*(((byte*)buf99 + 163956) + 5 + (SelectedDevicePage * 29484)) == 22)//ET083r2
                    {
                        comboBox145.Text = String.Format("{0}", *((byte*)ConfigET083 + 3964 + j * 16) * 20);
                        comboBox146.Text = String.Format("{0}", *((byte*)ConfigET083 + 3964 + j * 16 + 1) * 20);
                        comboBox148.Text = String.Format("{0}", *((byte*)ConfigET083 + 3964 + j * 16 + 2) * 20);
                        comboBox147.Text = String.Format("{0}", *((byte*)ConfigET083 + 3964 + j * 16 + 3) * 20);
                        comboBox150.Text = String.Format("{0}", *((byte*)ConfigET083 + 3964 + j * 16 + 4) * 20);
                        comboBox149.Text = String.Format("{0}", *((byte*)ConfigET083 + 3964 + j * 16 + 5) * 20);

                        comboBox153.Text = String.Format("{0}", *((byte*)ConfigET083 + 3964 + j * 16 + 6) * 10);
                        comboBox152.Text = String.Format("{0}", *(((UInt16*)((byte*)ConfigET083 + 3964 + j * 16 + 8))) >> 4);
                        comboBox151.Text = String.Format("{0}", *(((UInt16*)((byte*)ConfigET083 + 3964 + j * 16 + 10))) >> 4);
                        comboBox155.Text = String.Format("{0}", *(((UInt16*)((byte*)ConfigET083 + 3964 + j * 16 + 12))) * 10);
                        comboBox154.Text = String.Format("{0}", *((byte*)ConfigET083 + 3964 + j * 16 + 14) * 10);
                    }
                    
                }//et082
            }//type check
        }

        /// <summary>
        /// Shared handler that keeps two sets of radio buttons exclusive: radioButton51, 54 and 10
        /// against radioButton52 and 53. Setting the others to false raises their own
        /// CheckedChanged, and the early return on unchecked stops those events from clearing
        /// anything further. Checking one of 51, 54 or 10 does not clear the other two here.
        /// </summary>
        private void radioButton51_CheckedChanged(object sender, EventArgs e) {
            var temp = (RadioButton)sender;
            if (!temp.Checked)//show sets only for checked question
                return;

            if (temp == radioButton51 || temp == radioButton54 || temp == radioButton10) {
                radioButton52.Checked = false;
                radioButton53.Checked = false;
            } else if (temp == radioButton52 || temp == radioButton53) {
                radioButton51.Checked = false;
                radioButton54.Checked = false;
                radioButton10.Checked = false;
            }
        }

        /// <summary>
        /// Only the three exact texts act. Any other text leaves both panels as they were. Each
        /// time "HOUR" is chosen, panel49 is placed at (150, 20) within its parent.
        /// </summary>
        private void comboBox159_SelectedIndexChanged(object sender, EventArgs e) {
            if (comboBox159.Text == "PERIOD") {
                panel49.Visible = false;
                panel48.Visible = true;
            } else if (comboBox159.Text == "HOUR") {
                panel48.Visible = false;
                panel49.Visible = true;
                Point p = new Point(150, 20);
                panel49.Location = p;
            } else if (comboBox159.Text == "THRESHOLD ONLY") {
                panel48.Visible = false;
                panel49.Visible = false;
            }
        }

        /// <summary>
        /// Checking this button forces checkBox344 on and then locks it and both group boxes.
        /// Unchecking unlocks them but leaves checkBox344 checked.
        /// </summary>
        private void radioButton133_CheckedChanged(object sender, EventArgs e) {
            //disable controls off internet
            if (radioButton133.Checked) {
                checkBox344.Checked = true;
                groupBox199.Enabled = false;
                groupBox198.Enabled = false;
                checkBox344.Enabled = false;
            } else {
                groupBox199.Enabled = true;
                groupBox198.Enabled = true;
                checkBox344.Enabled = true;
            }
        }

        /// <summary>
        /// Same lock pattern as radioButton133, for checkBox365 and groupBox203 and 204.
        /// </summary>
        private void radioButton134_CheckedChanged(object sender, EventArgs e) {
            //disable controls off internet
            if (radioButton134.Checked == true) {
                checkBox365.Checked = true;
                groupBox204.Enabled = false;
                groupBox203.Enabled = false;
                checkBox365.Enabled = false;
            } else {
                groupBox204.Enabled = true;
                groupBox203.Enabled = true;
                checkBox365.Enabled = true;
            }
        }

        /// <summary>
        /// Same lock pattern, for checkBox386 and groupBox208 and 209.
        /// </summary>
        private void radioButton136_CheckedChanged(object sender, EventArgs e) {
            if (radioButton136.Checked == true) {
                checkBox386.Checked = true;
                groupBox209.Enabled = false;
                groupBox208.Enabled = false;
                checkBox386.Enabled = false;
            } else {
                groupBox209.Enabled = true;
                groupBox208.Enabled = true;
                checkBox386.Enabled = true;
            }
        }

        /// <summary>
        /// Same lock pattern, for checkBox407 and groupBox213 and 214.
        /// </summary>
        private void radioButton138_CheckedChanged(object sender, EventArgs e) {
            if (radioButton138.Checked == true) {
                checkBox407.Checked = true;
                groupBox214.Enabled = false;
                groupBox213.Enabled = false;
                checkBox407.Enabled = false;
            } else {
                groupBox214.Enabled = true;
                groupBox213.Enabled = true;
                checkBox407.Enabled = true;
            }
        }

        /// <summary>
        /// Same lock pattern, for checkBox428 and groupBox218 and 219.
        /// </summary>
        private void radioButton140_CheckedChanged(object sender, EventArgs e) {
            if (radioButton140.Checked == true) {
                checkBox428.Checked = true;
                groupBox218.Enabled = false;
                groupBox219.Enabled = false;
                checkBox428.Enabled = false;
            } else {
                groupBox218.Enabled = true;
                groupBox219.Enabled = true;
                checkBox428.Enabled = true;
            }
        }
        /// <summary>
        /// Each time "CALL" is chosen, comboBox170 is reset to "User1" before it is shown, so an
        /// earlier choice there is replaced.
        /// </summary>
        private void comboBox169_SelectedIndexChanged(object sender, EventArgs e) {
            if (comboBox169.Text == "CALL") {
                comboBox170.Text = "User1";
                comboBox170.Visible = true;
            } else {
                comboBox170.Visible = false;
            }
        }

        /// <summary>
        /// These four checkboxes each enable one combo box to match their checked state, with no
        /// other effect.
        /// </summary>
        private void checkBox287_CheckedChanged(object sender, EventArgs e) {
            comboBox161.Enabled = checkBox287.Checked;
        }

        private void checkBox288_CheckedChanged(object sender, EventArgs e) {
            comboBox166.Enabled = checkBox288.Checked;
        }

        private void checkBox514_CheckedChanged(object sender, EventArgs e) {
            comboBox167.Enabled = checkBox514.Checked;
        }

        private void checkBox513_CheckedChanged(object sender, EventArgs e) {
            comboBox168.Enabled = checkBox513.Checked;
        }



        /// <summary>
        /// Three pairs share this rule. The warning button and icon appear when
        /// CheckCounterStatusFor251 returns 0 for either combo of the pair. comboBox157 and 158
        /// drive button254 and pictureBox232, comboBox163 and 162 drive button255 and
        /// pictureBox233, and comboBox165 and 164 drive button256 and pictureBox234.
        /// </summary>
        private void comboBox157_SelectedIndexChanged(object sender, EventArgs e) {
            if (CheckCounterStatusFor251(comboBox157) == 0 || CheckCounterStatusFor251(comboBox158) == 0) {
                button254.Visible = true;
                pictureBox232.Visible = true;
            } else {
                button254.Visible = false;
                pictureBox232.Visible = false;
            }
        }

        /// <summary>
        /// Besides enabling its group and text box, the checkbox re-evaluates the 157/158 warning,
        /// so unchecking it does not hide the warning by itself.
        /// </summary>
        private void checkBox515_CheckedChanged(object sender, EventArgs e) {
            groupBox280.Enabled = checkBox515.Checked;
            textBox548.Enabled = checkBox515.Checked;

            if (CheckCounterStatusFor251(comboBox157) == 0 || CheckCounterStatusFor251(comboBox158) == 0) {
                button254.Visible = true;
                pictureBox232.Visible = true;
            } else {
                button254.Visible = false;
                pictureBox232.Visible = false;
            }
        }

        /// <summary>
        /// Same as checkBox515, but for the 163/162 pair and groupBox288.
        /// </summary>
        private void checkBox516_CheckedChanged(object sender, EventArgs e) {
            groupBox288.Enabled = checkBox516.Checked;
            textBox553.Enabled = checkBox516.Checked;

            if (CheckCounterStatusFor251(comboBox163) == 0 || CheckCounterStatusFor251(comboBox162) == 0) {
                button255.Visible = true;
                pictureBox233.Visible = true;
            } else {
                button255.Visible = false;
                pictureBox233.Visible = false;
            }
        }

        /// <summary>
        /// Same as checkBox515, but for the 165/164 pair and groupBox289.
        /// </summary>
        private void checkBox517_CheckedChanged(object sender, EventArgs e) {
            groupBox289.Enabled = checkBox517.Checked;
            textBox552.Enabled = checkBox517.Checked;

            if (CheckCounterStatusFor251(comboBox165) == 0 || CheckCounterStatusFor251(comboBox164) == 0) {
                button256.Visible = true;
                pictureBox234.Visible = true;
            } else {
                button256.Visible = false;
                pictureBox234.Visible = false;
            }
        }

        /// <summary>
        /// Toggles between "_" at y = 14 and "+" at y = 22. Any text other than "_" is treated as
        /// the "+" state, so the next click sets "_".
        /// </summary>
        private void label816_Click(object sender, EventArgs e) {
            if (label816.Text == "_") {
                label816.Location = new Point(77, 22);
                label816.Text = "+";
            } else {
                label816.Location = new Point(77, 14);
                label816.Text = "_";
            }
        }

        private void label829_Click(object sender, EventArgs e) {
            if (label829.Text == "_") {
                label829.Location = new Point(77, 22);
                label829.Text = "+";
            } else {
                label829.Location = new Point(77, 14);
                label829.Text = "_";
            }
        }

        private void label831_Click(object sender, EventArgs e) {
            if (label831.Text == "_") {
                label831.Location = new Point(77, 22);
                label831.Text = "+";
            } else {
                label831.Location = new Point(77, 14);
                label831.Text = "_";
            }
        }

        /// <summary>
        /// Calls UpdateCounterCheckFor251 on both combos, then hides the warning without calling
        /// CheckCounterStatusFor251 again.
        /// </summary>
        private void button254_Click(object sender, EventArgs e) {
            UpdateCounterCheckFor251(comboBox157);
            UpdateCounterCheckFor251(comboBox158);
            button254.Visible = false;
            pictureBox232.Visible = false;
        }

        private void button255_Click(object sender, EventArgs e) {
            UpdateCounterCheckFor251(comboBox163);
            UpdateCounterCheckFor251(comboBox162);
            button255.Visible = false;
            pictureBox233.Visible = false;
        }

        private void button256_Click(object sender, EventArgs e) {
            UpdateCounterCheckFor251(comboBox165);
            UpdateCounterCheckFor251(comboBox164);
            button256.Visible = false;
            pictureBox234.Visible = false;
        }

        /// <summary>
        /// pictureBox232, 233 and 234 show the same message, each next to its own warning button.
        /// </summary>
        private void pictureBox232_Click(object sender, EventArgs e) {
            MessageBox.Show("It is necessary to enable counters for specified inputs.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void pictureBox233_Click(object sender, EventArgs e) {
            MessageBox.Show("It is necessary to enable counters for specified inputs.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void pictureBox234_Click(object sender, EventArgs e) {
            MessageBox.Show("It is necessary to enable counters for specified inputs.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Re-evaluates the same pair as comboBox157, so a change in either combo updates the
        /// warning.
        /// </summary>
        private void comboBox158_SelectedIndexChanged(object sender, EventArgs e) {
            if (CheckCounterStatusFor251(comboBox157) == 0 || CheckCounterStatusFor251(comboBox158) == 0) {
                button254.Visible = true;
                pictureBox232.Visible = true;
            } else {
                button254.Visible = false;
                pictureBox232.Visible = false;
            }
        }

        /// <summary>
        /// comboBox163 and comboBox162 share this rule for button255.
        /// </summary>
        private void comboBox163_SelectedIndexChanged(object sender, EventArgs e) {
            if (CheckCounterStatusFor251(comboBox163) == 0 || CheckCounterStatusFor251(comboBox162) == 0) {
                button255.Visible = true;
                pictureBox233.Visible = true;
            } else {
                button255.Visible = false;
                pictureBox233.Visible = false;
            }
        }

        private void comboBox162_SelectedIndexChanged(object sender, EventArgs e) {
            if (CheckCounterStatusFor251(comboBox163) == 0 || CheckCounterStatusFor251(comboBox162) == 0) {
                button255.Visible = true;
                pictureBox233.Visible = true;
            } else {
                button255.Visible = false;
                pictureBox233.Visible = false;
            }
        }

        /// <summary>
        /// comboBox165 and comboBox164 share this rule for button256.
        /// </summary>
        private void comboBox165_SelectedIndexChanged(object sender, EventArgs e) {
            if (CheckCounterStatusFor251(comboBox165) == 0 || CheckCounterStatusFor251(comboBox164) == 0) {
                button256.Visible = true;
                pictureBox234.Visible = true;
            } else {
                button256.Visible = false;
                pictureBox234.Visible = false;
            }
        }

        private void comboBox164_SelectedIndexChanged(object sender, EventArgs e) {
            if (CheckCounterStatusFor251(comboBox165) == 0 || CheckCounterStatusFor251(comboBox164) == 0) {
                button256.Visible = true;
                pictureBox234.Visible = true;
            } else {
                button256.Visible = false;
                pictureBox234.Visible = false;
            }
        }

        /// <summary>
        /// Saves audio settings, but only for page 0, whose record's first int must equal 1. Every
        /// AudioCenter in AudioList whose DeviceTipas matches the type byte and whose ConnectionId
        /// is 0 runs SaveAllToDevice, so several matches are all saved. If none matches, a warning
        /// is shown. Any other page gets AudioStrings[20]. The cast assumes every AudioList item is
        /// an AudioCenter.
        /// </summary>
        unsafe private void button260_Click(object sender, EventArgs e) {
            AudioManagement.AudioCenter tempIndex = null;
            int i, listCounter;
            if (SelectedDevicePage == 0)
            {

                // This first int of the record is the same value CommandINFO_Click passes as the
                // third argument to RenewInfo.
                if (*(int*)(((byte*)buf99 + 163956) + SelectedDevicePage * 29484) == 1)
                {

                    listCounter = 0;
                    for (i = 0; i < AudioList.Count; i = i + 1)
                    {//check if devicemanagement is open
                        tempIndex = (AudioManagement.AudioCenter)AudioList[i];
                        if (tempIndex.DeviceTipas == *(((byte*)buf99 + 163956) + 5 + (SelectedDevicePage * 29484)) && tempIndex.ConnectionId == SelectedDevicePage)
                        {
                            tempIndex.SaveAllToDevice();
                            listCounter = 1;
                        }
                    }
                    if (listCounter == 0)
                        MessageBox.Show("Unable to proceed. Try to reload configuration from device.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;//instant cancel if devicemanagement not opened                
                } else
                {
                    MessageBox.Show(CoNotSetMsg_str, information_str, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            } else
            {
                MessageBox.Show(AudioStrings[20], information_str, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Only the group box's visibility follows the checkbox; its contents are left as they are.
        /// </summary>
        private void checkBox518_CheckedChanged(object sender, EventArgs e) {
            groupBox292.Visible = checkBox518.Checked;
        }

        private void eSIM364ToolStripMenuItem_Click(object sender, EventArgs e) {
            esim364_page();
        }



        private void eT082ToolStripMenuItem_Click(object sender, EventArgs e) {
            et082_page();
        }

        private void eT083ToolStripMenuItem_Click(object sender, EventArgs e) {
            et083_page();
        }
        /// <summary>
        /// These four toolbar buttons only switch tabControl12 to a fixed page each.
        /// </summary>
        private void ConfigButton_Click(Object sender, EventArgs e) {
            tabControl12.SelectedTab = tabPage57;
        }
        private void SetupButton_Click(Object sender, EventArgs e) {
            tabControl12.SelectedTab = tabPage53;
        }
        private void UpdateButton_Click(Object sender, EventArgs e) {
            tabControl12.SelectedTab = tabPage54;
        }
        private void HelpButton_Click(Object sender, EventArgs e) {
            tabControl12.SelectedTab = tabPage55;
        }

        /// <summary>
        /// SaveConfigAndPrepareForNew receives the current page and its byte 4 code before
        /// select_page runs. It is called only while the int at offset 20532 is nonzero, and it
        /// must finish before the page changes. toolStripButton5's text is cleared afterwards on
        /// every path.
        /// </summary>
        unsafe private void CommandHOME_Click(Object sender, EventArgs e) {
            if (*(int*)(((byte*)buf99 + 163956) + 20532 + (SelectedDevicePage * 29484)) != 0)//if any configuration opened
                SaveConfigAndPrepareForNew(SelectedDevicePage, *(((byte*)buf99 + 163956) + 4 + (SelectedDevicePage * 29484)));//before save changes to any of configuration pages
            select_page();
            toolStripButton5.Text = "";
        }
        /// <summary>
        /// Keeps at most one DeviceInfoWindow, cached under key 4 of controlsList. A missing or
        /// disposed window has its stale entry removed and is rebuilt: ten callbacks are wired to
        /// this form, and the window is shown with this form as owner. A live window is brought up
        /// through ShowDevInfoWindow instead. Either way, RenewInfo then gets the type byte, the
        /// page and the record's first int. Exceptions are written through ErrorToFile and not
        /// rethrown, including a bad cast of the cached entry.
        /// </summary>
        unsafe private void CommandINFO_Click(Object sender, EventArgs e) {
            DeviceInfoWindow tempWindow = null;
            try {
                tempWindow = null;
                if (controlsList.ContainsKey(4)) {
                    tempWindow = (DeviceInfoWindow)controlsList[4];
                }
                if (tempWindow == null || tempWindow.IsDisposed) {
                    if (controlsList.ContainsKey(4)) {
                        // The stale entry is removed first so that the Add below does not fail on
                        // a duplicate key 4.
                        controlsList.Remove(4);
                    }
                    tempWindow = new DeviceInfoWindow();
                    tempWindow.GetDeviceName += new GetStringDelegate(this.getDeviceString);
                    tempWindow.GetDeviceVersion += new GetStringDelegate(this.getDeviceVersiontring);
                    tempWindow.GetZonesCount += new GetIntDelegate(this.getActiveZonesCount);
                    tempWindow.GetOutputCount += new GetIntDelegate(this.getActiveOutputCount);
                    tempWindow.GetAtzMode += new GetIntDelegate(this.CheckAtzMode);
                    tempWindow.GetDeviceInfo += new GetInfoDelegate(this.GetDeviceInfo);
                    tempWindow.ShowRFwindow += new ShowDelegate(this.ShowRFwindow);
                    tempWindow.ShowZoneswindow += new ShowDelegate(this.ShowZonesOnBoardwindow);
                    tempWindow.UploadText += new RenewWordsDelegate(RenewDeviceInfoWindowWords);
                    tempWindow.Show(this);
                } else {
                    tempWindow.ShowDevInfoWindow();
                }
                if (tempWindow != null)
                    tempWindow.RenewInfo(*(((byte*)buf99 + 163956) + 5 + (SelectedDevicePage * 29484)), SelectedDevicePage, *(int*)(((byte*)buf99 + 163956) + (SelectedDevicePage * 29484)));
                // The Add runs only when key 4 is missing, so a window reused from the cache is
                // not added twice.
                if (!controlsList.ContainsKey(4))
                    controlsList.Add(4, tempWindow);
            } catch (Exception exc) {
                ErrorToFile(exc.Message + ": " + exc.StackTrace);
            }
        }
        /// <summary>
        /// Runs only for type codes 6, 16 and 19; every other code does nothing. Drawing is
        /// suspended before RunWizardNew(false) and resumed after it returns.
        /// </summary>
        unsafe private void CommandWIZARD_Click(Object sender, EventArgs e) {
            int tempType = *(((byte*)buf99 + 163956) + 5 + SelectedDevicePage * 29484);

            switch (tempType) {
                case 6:
                case 16:
                case 19:
                    Funkcijos.ControlHelper.SuspendDrawing(this);
                    RunWizardNew(false);
                    Funkcijos.ControlHelper.ResumeDrawing(this);
                    break;
            }
        }
        /// <summary>
        /// Page 0 opens the manager window of usbtool, if one exists. Other pages use the
        /// RemoteManager cached under key 0 of controlsList. If neither is available, nothing
        /// opens.
        /// </summary>
        unsafe private void CommandLOG_Click(Object sender, EventArgs e) {
            ConnectionManagement.RemoteManager connectionManager = null;
            if (SelectedDevicePage == 0)
            {
                if (usbtool != null)
                    usbtool.OpenManagerWindow(this);
            }
            else if (this.controlsList.ContainsKey(0))
                {
                    connectionManager = (ConnectionManagement.RemoteManager)controlsList[0];
                    connectionManager.OpenManagerWindow(this);
                }
        }

    }

}
