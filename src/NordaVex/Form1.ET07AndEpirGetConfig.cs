/*
 * Adapts the shared Form1 controls to the ET07 layout and reads ET07 settings over the COM link.
 * It keeps the status of that read in the selected page's record inside buf99, at offset 163956 +
 * SelectedDevicePage * 29484, the same base that the GetConfig_* dispatchers read their check
 * value from. Grid edits are committed before the save routines run. Text commands go to the HID
 * queue, and a modal Form4 handles downloading setup updates. Arm/disarm choices map between
 * eleven check boxes and an index. Each read or config dispatch ends by setting ValueChangeAuto to
 * 3.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace NordaVex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Rearranges the form for ET07: it removes unused tab pages, hides controls, resizes two
        /// group boxes and their grids, sets input limits, sizes four tables, and loads label
        /// texts. It finishes by calling SkyriuAtvaizdavimas and ShowDiagnosticWindow. Every tab or
        /// panel add and remove is guarded by Contains, so a repeat call leaves the same layout.
        /// </summary>
        public void et07_pradzia()
        {
            checked
            {
                if (this.tabControl37.Controls.Contains(this.tabPageDataLink))
                {
                    this.tabControl37.Controls.Remove(this.tabPageDataLink);
                }
                this.groupBox118.Visible = false;
                this.groupBox39.Visible = false;
                this.groupBox78.Visible = true;
                // The groupBox79 caption is eventCode_str followed by " XYZ".
                this.groupBox79.Text = this.eventCode_str + " XYZ";
                // groupBox80 and groupBox81 sit side by side: 265 + 230 = 495, so groupBox81
                // starts exactly where groupBox80 ends. Each grid is 12 px narrower and 31 px
                // shorter than its box.
                System.Drawing.Point location = new System.Drawing.Point(265, 215);
                this.groupBox80.Location = location;
                Size size = new Size(230, 160);
                this.groupBox80.Size = size;
                Size size2 = new Size(218, 129);
                this.dataGridView5.Size = size2;
                this.messageDataGridViewTextBoxColumn1.Width = 108;
                this.UserName.Visible = false;
                System.Drawing.Point location2 = new System.Drawing.Point(495, 215);
                this.groupBox81.Location = location2;
                Size size3 = new Size(230, 160);
                this.groupBox81.Size = size3;
                Size size4 = new Size(218, 129);
                this.dataGridView6.Size = size4;
                this.messageDataGridViewTextBoxColumn2.Width = 108;
                this.label791.Visible = false;
                this.textBox297.Visible = false;
                this.label792.Visible = false;
                this.label793.Visible = false;
                this.textBox298.Visible = false;
                this.label794.Visible = false;
                this.User1.Visible = false;
                this.User2.Visible = false;
                this.User3.Visible = false;
                this.User4.Visible = false;
                this.User5.Visible = false;
                // User1 to User5 are hidden above, so the message column takes over their combined
                // width plus 165 px and fills the row.
                this.messageDataGridViewTextBoxColumn3.Width = this.User1.Width + 165 + this.User2.Width + this.User3.Width + this.User4.Width + this.User5.Width;
                // MaxInputLength caps how many characters can be typed into each grid column's
                // cells: 3 and 2 for the id columns, 23 and 7 for the message columns. MaxLength
                // caps textBox168 to textBox172 at 15.
                this.iDDataGridViewTextBoxColumn3.MaxInputLength = 3;
                this.messageDataGridViewTextBoxColumn3.MaxInputLength = 23;
                this.messageDataGridViewTextBoxColumn2.MaxInputLength = 7;
                this.messageDataGridViewTextBoxColumn1.MaxInputLength = 7;
                this.messageDataGridViewTextBoxColumn.MaxInputLength = 7;
                this.iDDataGridViewTextBoxColumn2.MaxInputLength = 2;
                this.textBox168.MaxLength = 15;
                this.textBox169.MaxLength = 15;
                this.textBox170.MaxLength = 15;
                this.textBox171.MaxLength = 15;
                this.textBox172.MaxLength = 15;
                this.checkBox157.Visible = false;
                this.label755.Visible = false;
                this.textBox377.Visible = false;
                this.label756.Visible = false;
                this.checkBox297.Visible = false;
                this.checkBox137.Visible = false;
                this.textBox18.Enabled = true;
                this.textBox17.Enabled = true;
                this.checkBox138.Visible = false;
                this.checkBox149.Visible = false;
                this.checkBox150.Visible = false;
                this.label788.Visible = false;
                this.textBox286.Visible = false;
                this.label26.Visible = false;
                if (this.tabControl5.Controls.Contains(this.tabPage12))
                {
                    this.tabControl5.Controls.Remove(this.tabPage12);
                }
                // tabPage17 is added only when it is missing. tabPage18 and tabPage36 are then
                // removed and appended again, so they follow tabPage17 in the tab strip instead of
                // preceding it.
                if (!this.tabControl5.Controls.Contains(this.tabPage17))
                {
                    this.tabControl5.Controls.Add(this.tabPage17);
                    this.tabControl5.Controls.Remove(this.tabPage18);
                    this.tabControl5.Controls.Remove(this.tabPage36);
                    this.tabControl5.Controls.Add(this.tabPage18);
                    this.tabControl5.Controls.Add(this.tabPage36);
                }
                if (this.tabControl5.Controls.Contains(this.tabPage28))
                {
                    this.tabControl5.Controls.Remove(this.tabPage28);
                }
                if (this.tabControl5.Controls.Contains(this.tabPage66))
                {
                    this.tabControl5.Controls.Remove(this.tabPage66);
                }
                if (this.tabControl5.Controls.Contains(this.tabPage95))
                {
                    this.tabControl5.Controls.Remove(this.tabPage95);
                }
                if (this.tabControl5.Controls.Contains(this.tabPage96))
                {
                    this.tabControl5.Controls.Remove(this.tabPage96);
                }
                if (!this.tabControl37.Controls.Contains(this.tabPage37))
                {
                    this.tabControl37.Controls.Add(this.tabPage37);
                }
                if (!this.panel6.Controls.Contains(this.groupBox83))
                {
                    this.panel6.Controls.Add(this.groupBox83);
                }
                if (this.tabControl37.Controls.Contains(this.tabPage149))
                {
                    this.tabControl37.Controls.Remove(this.tabPage149);
                }
                if (this.tabControl37.Controls.Contains(this.tabPage65))
                {
                    this.tabControl37.Controls.Remove(this.tabPage65);
                }
                if (this.tabControl37.Controls.Contains(this.tabPage59))
                {
                    this.tabControl37.Controls.Remove(this.tabPage59);
                }
                if (this.tabControl52.Controls.Contains(this.tabPage194))
                {
                    this.tabControl52.Controls.Remove(this.tabPage194);
                }
                if (!this.panel6.Controls.Contains(this.panel47))
                {
                    this.panel6.Controls.Add(this.panel47);
                }
                this.groupBox157.Visible = false;
                this.groupBox18.Visible = false;
                this.button261.Visible = false;
                this.groupBox5.Visible = false;
                // A table is rebuilt only when its row count differs from the required one (22,
                // 22, 8, 4), so values already in correctly sized tables survive a repeat call. A
                // rebuilt table numbers its first column from "1", for example "1".."22".
                if (this.dataTableXYZ.Rows.Count != 22)
                {
                    this.dataTableXYZ.Rows.Clear();
                    for (int i = 0; i < 22; i++)
                    {
                        // The row is added to the table before column 0 is set; the number is
                        // written through the row that is already in the table.
                        DataRow dataRow = this.dataTableXYZ.NewRow();
                        this.dataTableXYZ.Rows.Add(dataRow);
                        dataRow[0] = (i + 1).ToString();
                    }
                }
                if (this.dataTableCCC.Rows.Count != 22)
                {
                    this.dataTableCCC.Rows.Clear();
                    for (int i = 0; i < 22; i++)
                    {
                        DataRow dataRow = this.dataTableCCC.NewRow();
                        this.dataTableCCC.Rows.Add(dataRow);
                        dataRow[0] = (i + 1).ToString();
                    }
                }
                if (this.dataTableGG.Rows.Count != 8)
                {
                    this.dataTableGG.Rows.Clear();
                    for (int i = 0; i < 8; i++)
                    {
                        DataRow dataRow = this.dataTableGG.NewRow();
                        this.dataTableGG.Rows.Add(dataRow);
                        dataRow[0] = (i + 1).ToString();
                    }
                }
                if (this.dataTableQ.Rows.Count != 4)
                {
                    this.dataTableQ.Rows.Clear();
                    for (int i = 0; i < 4; i++)
                    {
                        DataRow dataRow = this.dataTableQ.NewRow();
                        this.dataTableQ.Rows.Add(dataRow);
                        dataRow[0] = (i + 1).ToString();
                    }
                }
                this.groupBox94.Visible = false;
                this.label771.Visible = false;
                this.label770.Visible = false;
                this.textBox394.Visible = false;
                this.textBox393.Visible = false;
                this.textBox397.Visible = false;
                this.textBox396.Visible = false;
                this.textBox395.Visible = false;
                this.checkBox172.Visible = false;
                this.checkBox174.Visible = false;
                this.checkBox173.Visible = false;
                // label251 to label257 take ToolStrings 397 to 403 in order.
                this.label251.Text = this.ToolStrings[397];
                this.label252.Text = this.ToolStrings[398];
                this.label253.Text = this.ToolStrings[399];
                this.label254.Text = this.ToolStrings[400];
                this.label255.Text = this.ToolStrings[401];
                this.label256.Text = this.ToolStrings[402];
                this.label257.Text = this.ToolStrings[403];
                this.SkyriuAtvaizdavimas();
                this.ShowDiagnosticWindow();
            }
        }

        /// <summary>
        /// Reloads the ET07 controls: messaging settings first, then system settings, then
        /// SkyriuAtvaizdavimas for the display.
        /// </summary>
        public void et07_RefreshValues()
        {
            this.Sec07_MessagingSettings();
            this.Sec07_System();
            this.SkyriuAtvaizdavimas();
        }

        /// <summary>
        /// A cell still being edited holds its new value only in the editor until CommitEdit.
        /// Committing the four grids first puts those values into the cells before the two SAVE
        /// routines run.
        /// </summary>
        public void et07_RenewVariables()
        {
            if (this.dataGridView6.IsCurrentCellDirty)
            {
                this.dataGridView6.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            if (this.dataGridView4.IsCurrentCellDirty)
            {
                this.dataGridView4.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            if (this.dataGridView3.IsCurrentCellDirty)
            {
                this.dataGridView3.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            if (this.dataGridView5.IsCurrentCellDirty)
            {
                this.dataGridView5.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            this.Sec07_MessagingSettingsSAVE();
            this.Sec07_SystemSAVE();
        }

        /// <summary>
        /// Turns two ASCII hex digits at data and data + 1 into one byte, the first digit giving
        /// the high four bits. Example "3F": '3' (51) gives 3, shifted to 0x30; 'F' (70) gives 22,
        /// minus 7 is 15; the result is 0x3F = 63.
        /// </summary>
        public unsafe byte StrHexToInt(byte* data)
        {
            unchecked
            {
                // Digits '0'..'9' give 0..9 directly. 'A' (65) gives 17, and subtracting 7 gives
                // 10. Lowercase also works: 'a' (97) gives 49, then 42, and the mask keeps 10.
                // Characters outside these ranges still produce some value from 0 to 15 rather
                // than an error, because the arithmetic is unchecked and masked.
                byte b = (byte)(*data - 48);
                if (b > 9)
                {
                    b -= 7;
                }
                b &= 15;
                // The first digit's value moves into bits 4–7, and the second digit is OR-ed into
                // bits 0–3.
                b = (byte)((int)b << 4);
                byte b2 = (byte)(*(data + 1) - 48);
                if (b2 > 9)
                {
                    b2 -= 7;
                }
                b2 &= 15;
                return (byte)(b | b2);
            }
        }

        public unsafe void et07_read_settings()
        {
            checked
            {
                // The two writes below set fields at offsets 20556 and 20552 of the selected
                // page's record before ResetDeviceInfo runs. For page 2 the record starts at
                // 163956 + 2 * 29484 = 222924, and every offset in this method is added to that
                // base.
                this.toolStripButton5.Text = "";
                *(int*)((IntPtr)this.buf99 + unchecked(163956 + this.SelectedDevicePage * 29484 + 20556)) = 19;
                *(int*)((IntPtr)this.buf99 + unchecked(163956 + this.SelectedDevicePage * 29484 + 20552)) = 1;
                this.ResetDeviceInfo(this.SelectedDevicePage);
                Module1.ComPort = this.com_port();
                // Only a return of 1 from com_port counts as an open port. Any other value clears
                // the record's first int, refreshes the indication bars and shows CoNotSetMsg_str
                // without touching the device.
                if (Module1.ComPort != 1)
                {
                    *(int*)((IntPtr)this.buf99 + unchecked(163956 + this.SelectedDevicePage * 29484)) = 0;
                    this.RenewDevIndicationBars();
                    MessageBox.Show(this.CoNotSetMsg_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    // The device page is disabled while the version and data are exchanged. It is
                    // enabled again after either outcome of the check below.
                    DevicePageStatus(false);
                    this.et07_com_vertion();
                    // A nonzero int at offset 20536 of the page record, checked after
                    // et07_com_vertion returns, selects the data read. Zero takes the failure
                    // branch.
                    if (*(int*)((IntPtr)this.buf99 + unchecked(163956 + this.SelectedDevicePage * 29484 + 20536)) != 0)
                    {
                        // After the data read, button40 is disabled and the record is marked: the
                        // first int becomes 1, the byte at +4 becomes 5 and the int at +20532
                        // becomes 1. The indication bars are then redrawn from that record.
                        this.et07_com_data();
                        this.button40.Enabled = false;
                        *(int*)((IntPtr)this.buf99 + unchecked(163956 + this.SelectedDevicePage * 29484)) = 1;
                        *(sbyte*)((IntPtr)this.buf99 + unchecked(163956 + this.SelectedDevicePage * 29484 + 4)) = 5;
                        *(int*)((IntPtr)this.buf99 + unchecked(163956 + this.SelectedDevicePage * 29484 + 20532)) = 1;
                        this.RenewDevIndicationBars();
                    }
                    else
                    {
                        *(int*)((IntPtr)this.buf99 + unchecked(163956 + this.SelectedDevicePage * 29484)) = 0;
                        this.label237.Visible = false;
                        this.label236.Visible = false;
                        this.button40.Enabled = true;
                        this.RenewDevIndicationBars();
                        MessageBox.Show(this.CoNotSetMsg_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    DevicePageStatus(true);
                }
                // ValueChangeAuto becomes 3 on every path, including a port that could not be
                // opened.
                this.ValueChangeAuto = 3;
            }
        }

        /// <summary>
        /// Shows Form4 as a modal download window, configured with the download texts and
        /// remoteFTPaddress. A nonzero ContinueOrClose starts update_setup.exe from the startup
        /// folder. The form then closes itself when AdminPanelOpened is 0 and otherwise only asks
        /// the user to close the program. A zero ContinueOrClose shows the stopped message.
        /// Failures to start the process and failures to create or show Form4 are each shown and
        /// written through ErrorToFile.
        /// </summary>
        public void StartSetupDownload(int actionIndex)
        {
            Form4 form = null; Exception ex2 = null;
            try
            {
                form = new Form4();
                form.RodomasPranesimas = 5;
                form.InfoMsg = this.downloadingSetupExe_str;
                form.downloadingSetupExe_str = this.downloadingSetupExe_str;
                form.Button1_Str = this.stop_str + " / " + this.Close_str;
                form.LangoPav = this.downloading_str;
                form.remoteFTPaddress = this.remoteFTPaddress;
                form.ShowDialog();
                if (form.ContinueOrClose != 0)
                {
                    try { Process.Start(Path.Combine(Application.StartupPath, "update_setup.exe")); if (this.AdminPanelOpened == 0) { this.Close(); } else { MessageBox.Show("Update install is launch successfully. If You want to proceed, please close ConfigTool software.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }}
                    catch (Exception ex) { ex2 = ex; MessageBox.Show("Update donwload process was cancelled or corrupted.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); ErrorToFile("StartSetupDownload: " + ex2.Message); }
                }
                else { MessageBox.Show("Update donwload is stopped.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
            }
            catch (Exception ex) { ex2 = ex; MessageBox.Show(ex2.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand); ErrorToFile("StartSetupDownload: " + ex2.Message); }
        }

        /// <summary>
        /// Returns the 1-based position of the first checked box from checkBox28 to checkBox38, or
        /// 255 when none is checked. Only the first one counts: with checkBox30 and checkBox33 both
        /// checked the result is 3. ArmDisarmCheck takes a 0-based index, so ArmDisarmCheck(2)
        /// followed by this call gives 3.
        /// </summary>
        public byte ReturnArmDisarmCheckBoxStates()
        {
            byte result = 255;
            if (this.checkBox28.Checked)
            {
                result = 1;
            }
            else if (this.checkBox29.Checked)
            {
                result = 2;
            }
            else if (this.checkBox30.Checked)
            {
                result = 3;
            }
            else if (this.checkBox31.Checked)
            {
                result = 4;
            }
            else if (this.checkBox32.Checked)
            {
                result = 5;
            }
            else if (this.checkBox33.Checked)
            {
                result = 6;
            }
            else if (this.checkBox34.Checked)
            {
                result = 7;
            }
            else if (this.checkBox35.Checked)
            {
                result = 8;
            }
            else if (this.checkBox36.Checked)
            {
                result = 9;
            }
            else if (this.checkBox37.Checked)
            {
                result = 10;
            }
            else if (this.checkBox38.Checked)
            {
                result = 11;
            }
            return result;
        }

        /// <summary>
        /// Sets the Checked state of all eleven boxes, checkBox28 to checkBox38, to Status; their
        /// visibility is not changed.
        /// </summary>
        public void ArmDisarmCheckBoxVisible([MarshalAs(UnmanagedType.U1)] bool Status)
        {
            checked
            {
                this.checkBox28.Checked = Status;
                this.checkBox29.Checked = Status;
                this.checkBox30.Checked = Status;
                this.checkBox31.Checked = Status;
                this.checkBox32.Checked = Status;
                this.checkBox33.Checked = Status;
                this.checkBox34.Checked = Status;
                this.checkBox35.Checked = Status;
                this.checkBox36.Checked = Status;
                this.checkBox37.Checked = Status;
                this.checkBox38.Checked = Status;
            }
        }

        /// <summary>
        /// Clears all eleven boxes first, so at most one stays checked. Index 0..10 then checks
        /// checkBox28..checkBox38, and any other index leaves every box unchecked.
        /// </summary>
        public void ArmDisarmCheck(int index)
        {
            this.ArmDisarmCheckBoxVisible(false);
            checked
            {
                if (index == 0)
                {
                    this.checkBox28.Checked = true;
                    return;
                }
                if (index == 1)
                {
                    this.checkBox29.Checked = true;
                    return;
                }
                if (index == 2)
                {
                    this.checkBox30.Checked = true;
                    return;
                }
                if (index == 3)
                {
                    this.checkBox31.Checked = true;
                    return;
                }
                if (index == 4)
                {
                    this.checkBox32.Checked = true;
                    return;
                }
                if (index == 5)
                {
                    this.checkBox33.Checked = true;
                    return;
                }
                if (index == 6)
                {
                    this.checkBox34.Checked = true;
                    return;
                }
                if (index == 7)
                {
                    this.checkBox35.Checked = true;
                    return;
                }
                if (index == 8)
                {
                    this.checkBox36.Checked = true;
                    return;
                }
                if (index == 9)
                {
                    this.checkBox37.Checked = true;
                    return;
                }
                if (index == 10)
                {
                    this.checkBox38.Checked = true;
                }
            }
        }

        public void PinRequestWindowClosed()
        {
            // Clears the flag that marks the PIN request window as open.
            this.IsPinRequestOpened = 0;
        }

        /// <summary>
        /// Copies msg into unmanaged ANSI memory and passes the pointer and msg.Length to
        /// WriteToHid. When the message was queued, timer10 starts with a 25 000 ms interval. The
        /// unmanaged copy is freed on both outcomes, which works because WriteToHid keeps its own
        /// managed copy.
        /// </summary>
        public unsafe void SendMsgToDevice(string msg)
        {
            IntPtr intPtr = Marshal.StringToHGlobalAnsi(msg);
            sbyte* buf = (sbyte*)((void*)intPtr);
            if (this.WriteToHid(buf, (uint)msg.Length) != 0)
            {
                this.timer10.Interval = 25000;
                this.timer10.Enabled = true;
            }
            Marshal.FreeHGlobal(intPtr);
        }

        /// <summary>
        /// Copies Len bytes from Buf into a new array before queuing, so the caller may free Buf
        /// afterwards. It returns 1 when the bytes were queued and logged as " &gt;&gt; Sent:" plus
        /// their ASCII text. It returns 0 and queues nothing when the HID link is not connected.
        /// </summary>
        public unsafe int WriteToHid(sbyte* Buf, uint Len)
        {
            int result;
            if (this.usbtool.HidConnected)
            {
                byte[] array = new byte[(int)Len];
                IntPtr destination = new IntPtr((void*)Buf);
                Marshal.Copy(destination, array, 0, unchecked((int)Len));
                this.usbtool.outgoingMessages.Enqueue(array);
                string data = " >> Sent:" + Encoding.ASCII.GetString(array, 0, array.Length);
                this.PrintHidMsg(data, true);
                result = 1;
            }
            else
            {
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// Reads the int at offset 20560 of the selected page's record and picks a refresh routine
        /// by VertionIndex. Indexes 0–2 refresh without a check. Indexes 3–10 refresh only when the
        /// int equals that version's expected number; otherwise corruptedStructure_str is shown
        /// with the number in parentheses, nothing is refreshed and 1 is returned. An index above
        /// 10 matches no case and returns 0.
        /// </summary>
        public unsafe int GetConfig_868(uint VertionIndex)
        {
            int num = *(int*)((IntPtr)this.buf99 + unchecked(163956 + this.SelectedDevicePage * 29484 + 20560));
            int result = 0;
            checked
            {
                switch (VertionIndex)
                {
                    case 0u:
                        this.epir868_RefreshValues();
                        break;
                    case 1u:
                        this.epir868_RefreshValues2();
                        break;
                    case 2u:
                        this.epir868_RefreshValues3();
                        break;
                    case 3u:
                        if (num != 3468)
                        {
                            string text4 = string.Format(" ({0})", 3468);
                            MessageBox.Show(this.corruptedStructure_str + text4, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = 1;
                        }
                        else
                        {
                            this.epir868_RefreshValues4();
                        }
                        break;
                    case 4u:
                        if (num != 3740)
                        {
                            string text5 = string.Format(" ({0})", 3740);
                            MessageBox.Show(this.corruptedStructure_str + text5, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = 1;
                        }
                        else
                        {
                            this.epir868_RefreshValues5();
                        }
                        break;
                    case 5u:
                        if (num != 4004)
                        {
                            string text6 = string.Format(" ({0})", 4004);
                            MessageBox.Show(this.corruptedStructure_str + text6, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = 1;
                        }
                        else
                        {
                            this.epir868_RefreshValues6();
                        }
                        break;
                    case 6u:
                        if (num != 4108)
                        {
                            string text7 = string.Format(" ({0})", 4108);
                            MessageBox.Show(this.corruptedStructure_str + text7, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = 1;
                        }
                        else
                        {
                            this.epir868_RefreshValues7();
                        }
                        break;
                    case 7u:
                        // Version 7 accepts two numbers. With 4196 it writes 8 into the int at
                        // offset +8 and uses the same SM_v2 routine as version 8. With 4192 it
                        // uses epir868_RefreshValues7SM.
                        if (num != 4192 && num != 4196)
                        {
                            string text8 = string.Format(" ({0})", 4192);
                            MessageBox.Show(this.corruptedStructure_str + text8, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = 1;
                        }
                        else if (num == 4196)
                        {
                            *(int*)((IntPtr)this.buf99 + unchecked(163956 + this.SelectedDevicePage * 29484 + 8)) = 8;
                            this.epir868_RefreshValues7SM_v2();
                        }
                        else
                        {
                            this.epir868_RefreshValues7SM();
                        }
                        break;
                    case 8u:
                        if (num != 4196)
                        {
                            string text9 = string.Format(" ({0})", 4196);
                            MessageBox.Show(this.corruptedStructure_str + text9, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = 1;
                        }
                        else
                        {
                            this.epir868_RefreshValues7SM_v2();
                        }
                        break;
                    case 9u:
                        if (num != 4312)
                        {
                            string text10 = string.Format(" ({0})", 4312);
                            MessageBox.Show(this.corruptedStructure_str + text10, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = 1;
                        }
                        else
                        {
                            this.epir868_RefreshValues8();
                        }
                        break;
                    case 10u:
                        if (num != 4400)
                        {
                            string text11 = string.Format(" ({0})", 4400);
                            MessageBox.Show(this.corruptedStructure_str + text11, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = 1;
                        }
                        else
                        {
                            this.epir868_RefreshValues8SM();
                        }
                        break;
                }
                // ValueChangeAuto becomes 3 whether the check passed, failed or no case matched.
                this.ValueChangeAuto = 3;
                return result;
            }
        }

        /// <summary>
        /// Works like GetConfig_868 for versions 0–3, but every version is checked (4660, 4768,
        /// 4772, 4780). On a match, the epirw routine's own return value becomes the result, so it
        /// decides success. An index above 3 returns 0 with nothing refreshed.
        /// </summary>
        public unsafe int GetConfig_868W(uint VertionIndex)
        {
            int num = *(int*)((IntPtr)this.buf99 + unchecked(163956 + this.SelectedDevicePage * 29484 + 20560));
            int result = 0;
            checked
            {
                switch (VertionIndex)
                {
                    case 0u:
                        if (num != 4660)
                        {
                            string text = string.Format(" ({0}).", 4660);
                            MessageBox.Show(this.corruptedStructure_str + text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = 1;
                        }
                        else
                        {
                            result = this.epirw_RefreshValuesC1();
                        }
                        break;
                    case 1u:
                        if (num != 4768)
                        {
                            string text2 = string.Format("({0}).", 4768);
                            MessageBox.Show(this.corruptedStructure_str + text2, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = 1;
                        }
                        else
                        {
                            result = this.epirw_RefreshValuesC2();
                        }
                        break;
                    case 2u:
                        if (num != 4772)
                        {
                            string text3 = string.Format("({0}).", 4772);
                            MessageBox.Show(this.corruptedStructure_str + text3, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = 1;
                        }
                        else
                        {
                            result = this.epirw_RefreshValuesC3();
                        }
                        break;
                    case 3u:
                        if (num != 4780)
                        {
                            string text4 = string.Format("({0}).", 4780);
                            MessageBox.Show(this.corruptedStructure_str + text4, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = 1;
                        }
                        else
                        {
                            result = this.epirw_RefreshValuesC4();
                        }
                        break;
                }
                this.ValueChangeAuto = 3;
                return result;
            }
        }

        /// <summary>
        /// Works like GetConfig_868W. Some expected numbers are shared: indexes 2 and 3 both need
        /// 4964 but call different routines, 12 and 13 both need 5476, and 8, 9 and 10 all need
        /// 5468 and call epir3_RefreshValuesC8. For example, VertionIndex 9 with 5468 in the record
        /// runs C8. Index 6 has no case, so like any index above 13 it returns 0 and refreshes
        /// nothing.
        /// </summary>
        public unsafe int GetConfig_pir3(uint VertionIndex)
        {
            int num = *(int*)((IntPtr)this.buf99 + unchecked(163956 + this.SelectedDevicePage * 29484 + 20560));
            int result = 0;
            checked
            {
                switch (VertionIndex)
                {
                    case 0u:
                        if (num != 4780)
                        {
                            string text2 = string.Format(" ({0}).", 4780);
                            MessageBox.Show(this.corruptedStructure_str + text2, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = 1;
                        }
                        else
                        {
                            result = this.epir3_RefreshValuesC1();
                        }
                        break;
                    case 1u:
                        if (num != 4956)
                        {
                            string text3 = string.Format(" ({0}).", 4956);
                            MessageBox.Show(this.corruptedStructure_str + text3, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = 1;
                        }
                        else
                        {
                            result = this.epir3_RefreshValuesC2();
                        }
                        break;
                    case 2u:
                        if (num != 4964)
                        {
                            string text = string.Format(" ({0}).", 4964);
                            MessageBox.Show(this.corruptedStructure_str + text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = 1;
                        }
                        else
                        {
                            result = this.epir3_RefreshValuesC3();
                        }
                        break;
                    case 3u:
                        if (num != 4964)
                        {
                            string text4 = string.Format(" ({0}).", 4964);
                            MessageBox.Show(this.corruptedStructure_str + text4, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = 1;
                        }
                        else
                        {
                            result = this.epir3_RefreshValuesC4();
                        }
                        break;
                    case 4u:
                        if (num != 4968)
                        {
                            string text5 = string.Format(" ({0}).", 4968);
                            MessageBox.Show(this.corruptedStructure_str + text5, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = 1;
                        }
                        else
                        {
                            result = this.epir3_RefreshValuesC5();
                        }
                        break;
                    case 5u:
                        if (num != 5240)
                        {
                            string text6 = string.Format(" ({0}).", 5240);
                            MessageBox.Show(this.corruptedStructure_str + text6, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = 1;
                        }
                        else
                        {
                            result = this.epir3_RefreshValuesC6();
                        }
                        break;
                    case 7u:
                        if (num != 5428)
                        {
                            string text7 = string.Format(" ({0}).", 5428);
                            MessageBox.Show(this.corruptedStructure_str + text7, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = 1;
                        }
                        else
                        {
                            result = this.epir3_RefreshValuesC7();
                        }
                        break;
                    case 8u:
                    case 9u:
                    case 10u:
                        if (num != 5468)
                        {
                            string text8 = string.Format(" ({0}).", 5468);
                            MessageBox.Show(this.corruptedStructure_str + text8, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = 1;
                        }
                        else
                        {
                            result = this.epir3_RefreshValuesC8();
                        }
                        break;
                    case 11u:
                        if (num != 5472)
                        {
                            string text9 = string.Format(" ({0}).", 5472);
                            MessageBox.Show(this.corruptedStructure_str + text9, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = 1;
                        }
                        else
                        {
                            result = this.epir3_RefreshValuesC9();
                        }
                        break;
                    case 12u:
                        if (num != 5476)
                        {
                            string text10 = string.Format(" ({0}).", 5476);
                            MessageBox.Show(this.corruptedStructure_str + text10, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = 1;
                        }
                        else
                        {
                            result = this.epir3_RefreshValuesC10();
                        }
                        break;
                    case 13u:
                        if (num != 5476)
                        {
                            string text11 = string.Format(" ({0}).", 5476);
                            MessageBox.Show(this.corruptedStructure_str + text11, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = 1;
                        }
                        else
                        {
                            result = this.epir3_RefreshValuesC11();
                        }
                        break;
                }
                // As in the other dispatchers, ValueChangeAuto becomes 3 for every index before
                // the result is returned.
                this.ValueChangeAuto = 3;
                return result;
            }
        }
    }
}
