/*
 * Copies settings from the raw configuration block at ConfigE4 into this form's controls, using
 * unsafe pointer reads at fixed byte offsets. WInOutSettings fills text boxes from zero-terminated
 * strings and checkboxes from single flag bits. It picks its offsets by whether VertionIndex is
 * zero, then enables each text box to match its checkbox. WSystem does the same for numeric
 * values, switches panels by VertionIndex and fClockONifState, and fills two data tables from
 * five-byte records. Neither method writes to the block, which must be filled and reach offset 989
 * before either is called.
 */
using System;
using System.Windows.Forms;

namespace NordaVex
{
    public partial class ESIM4_management : Form
    {
        private unsafe void WInOutSettings()
        {
            // checkBox11 is only set when VertionIndex is nonzero; with zero it keeps whatever
            // state it had before this call.
            if (VertionIndex != 0)
            {
                // Only bit 0 of this byte is tested, so a stored value of 2 leaves the box
                // unchecked.
                if ((*(sbyte*)((byte*)ConfigE4 + 957) & 1) != 0)
                {
                    this.checkBox11.Checked = true;
                }
                else
                {
                    this.checkBox11.Checked = false;
                }
            }
            // new string(sbyte*) takes bytes from the given offset up to the first zero byte and
            // decodes them with the system's default ANSI code page. The field therefore depends
            // on a terminator being present inside the block.
            this.textBox34.Text = new string((sbyte*)ConfigE4 + 165);
            this.textBox33.Text = new string((sbyte*)ConfigE4 + 261);
            this.textBox25.Text = new string((sbyte*)ConfigE4 + 189);
            this.textBox24.Text = new string((sbyte*)ConfigE4 + 285);
            // textBox4 to textBox7 are only refreshed in the nonzero layout; in the zero layout
            // they keep their previous text.
            if (VertionIndex != 0)
            {
                this.textBox4.Text = new string((sbyte*)ConfigE4 + 213);
                this.textBox5.Text = new string((sbyte*)ConfigE4 + 309);
                this.textBox6.Text = new string((sbyte*)ConfigE4 + 237);
                this.textBox7.Text = new string((sbyte*)ConfigE4 + 333);
                // In this layout the low four bits of bytes 393, 395, 394 and 396 each drive one
                // checkbox. Bits 1, 2, 4 and 8 of byte 393 map to checkBox40, 42, 19 and 17.
                // Higher bits are ignored.
                if ((*(sbyte*)((byte*)ConfigE4 + 393) & 1) != 0)
                {
                    this.checkBox40.Checked = true;
                }
                else
                {
                    this.checkBox40.Checked = false;
                }
                if ((*(sbyte*)((byte*)ConfigE4 + 393) & 2) != 0)
                {
                    this.checkBox42.Checked = true;
                }
                else
                {
                    this.checkBox42.Checked = false;
                }
                if ((*(sbyte*)((byte*)ConfigE4 + 393) & 4) != 0)
                {
                    this.checkBox19.Checked = true;
                }
                else
                {
                    this.checkBox19.Checked = false;
                }
                if ((*(sbyte*)((byte*)ConfigE4 + 393) & 8) != 0)
                {
                    this.checkBox17.Checked = true;
                }
                else
                {
                    this.checkBox17.Checked = false;
                }
                if ((*(sbyte*)((byte*)ConfigE4 + 395) & 1) != 0)
                {
                    this.checkBox63.Checked = true;
                }
                else
                {
                    this.checkBox63.Checked = false;
                }
                if ((*(sbyte*)((byte*)ConfigE4 + 395) & 2) != 0)
                {
                    this.checkBox61.Checked = true;
                }
                else
                {
                    this.checkBox61.Checked = false;
                }
                if ((*(sbyte*)((byte*)ConfigE4 + 395) & 4) != 0)
                {
                    this.checkBox15.Checked = true;
                }
                else
                {
                    this.checkBox15.Checked = false;
                }
                if ((*(sbyte*)((byte*)ConfigE4 + 395) & 8) != 0)
                {
                    this.checkBox13.Checked = true;
                }
                else
                {
                    this.checkBox13.Checked = false;
                }
                if ((*(sbyte*)((byte*)ConfigE4 + 394) & 1) != 0)
                {
                    this.checkBox41.Checked = true;
                }
                else
                {
                    this.checkBox41.Checked = false;
                }
                if ((*(sbyte*)((byte*)ConfigE4 + 394) & 2) != 0)
                {
                    this.checkBox43.Checked = true;
                }
                else
                {
                    this.checkBox43.Checked = false;
                }
                if ((*(sbyte*)((byte*)ConfigE4 + 394) & 4) != 0)
                {
                    this.checkBox18.Checked = true;
                }
                else
                {
                    this.checkBox18.Checked = false;
                }
                if ((*(sbyte*)((byte*)ConfigE4 + 394) & 8) != 0)
                {
                    this.checkBox16.Checked = true;
                }
                else
                {
                    this.checkBox16.Checked = false;
                }
                if ((*(sbyte*)((byte*)ConfigE4 + 396) & 1) != 0)
                {
                    this.checkBox62.Checked = true;
                }
                else
                {
                    this.checkBox62.Checked = false;
                }
                if ((*(sbyte*)((byte*)ConfigE4 + 396) & 2) != 0)
                {
                    this.checkBox60.Checked = true;
                }
                else
                {
                    this.checkBox60.Checked = false;
                }
                if ((*(sbyte*)((byte*)ConfigE4 + 396) & 4) != 0)
                    this.checkBox14.Checked = true;
                else
                    this.checkBox14.Checked = false;
                if ((*(sbyte*)((byte*)ConfigE4 + 396) & 8) != 0)
                    this.checkBox12.Checked = true;
                else
                    this.checkBox12.Checked = false;
            }
            else
            {
                // With VertionIndex zero the same checkboxes are read from other offsets. Bits 0
                // and 1 of byte 386 feed checkBox40 and 41, and byte 387 feeds 42 and 43. The low
                // four bits of byte 478 feed 63, 62, 61 and 60. checkBox11-19 are not touched in
                // this layout.
                if ((*(sbyte*)((byte*)ConfigE4 + 386) & 1) != 0)
                {
                    this.checkBox40.Checked = true;
                }
                else
                {
                    this.checkBox40.Checked = false;
                }
                if ((*(sbyte*)((byte*)ConfigE4 + 386) & 2) != 0)
                {
                    this.checkBox41.Checked = true;
                }
                else
                {
                    this.checkBox41.Checked = false;
                }
                if ((*(sbyte*)((byte*)ConfigE4 + 387) & 1) != 0)
                {
                    this.checkBox42.Checked = true;
                }
                else
                {
                    this.checkBox42.Checked = false;
                }
                if ((*(sbyte*)((byte*)ConfigE4 + 387) & 2) != 0)
                {
                    this.checkBox43.Checked = true;
                }
                else
                {
                    this.checkBox43.Checked = false;
                }
                if ((*(byte*)((byte*)ConfigE4 + 478) & 1) != 0)
                {
                    this.checkBox63.Checked = true;
                }
                else
                {
                    this.checkBox63.Checked = false;
                }
                if ((*(byte*)((byte*)ConfigE4 + 478) & 2) != 0)
                {
                    this.checkBox62.Checked = true;
                }
                else
                {
                    this.checkBox62.Checked = false;
                }
                if ((*(byte*)((byte*)ConfigE4 + 478) & 4) != 0)
                {
                    this.checkBox61.Checked = true;
                }
                else
                {
                    this.checkBox61.Checked = false;
                }
                if ((*(byte*)((byte*)ConfigE4 + 478) & 8) != 0)
                {
                    this.checkBox60.Checked = true;
                }
                else
                {
                    this.checkBox60.Checked = false;
                }
            }
            // This runs after either branch, so each text box's enabled state follows the flag
            // just loaded from whichever layout applied. Moving it above the branches would use
            // stale checkbox states.
            this.textBox25.Enabled = this.checkBox42.Checked;
            this.textBox24.Enabled = this.checkBox43.Checked;
            this.textBox34.Enabled = this.checkBox40.Checked;
            this.textBox33.Enabled = this.checkBox41.Checked;
            // These four pairings exist only in the nonzero layout, matching the text boxes filled
            // only there.
            if (VertionIndex != 0)
            {
                this.textBox4.Enabled = this.checkBox19.Checked;
                this.textBox5.Enabled = this.checkBox18.Checked;
                this.textBox6.Enabled = this.checkBox17.Checked;
                this.textBox7.Enabled = this.checkBox16.Checked;
            }
            this.textBox35.Text = new string((sbyte*)ConfigE4 + 357);
        }

        private unsafe void WSystem()
        {
            int index1;
            int days;
            Exception exception1 = (Exception)null;
            Exception exception2 = (Exception)null;

            // Any nonzero byte counts as checked here, unlike the single-bit tests in
            // WInOutSettings.
            if (*((byte*)ConfigE4 + 436) != (byte)0)
            {
                this.checkBox56.Checked = true;
            }
            else
            {
                this.checkBox56.Checked = false;
            }
            byte value87 = *((byte*)ConfigE4 + 437);
            this.textBox87.Text = value87.ToString();
            this.textBox102.Text = new string((sbyte*)ConfigE4 + 503);
            // Both fields follow checkBox56, which was set from byte 436 just above, so this line
            // must stay after that test.
            this.textBox87.Enabled = this.checkBox56.Checked;
            this.textBox102.Enabled = this.checkBox56.Checked;
            // Two bytes at offset 476 are read as one unsigned value in the machine's byte order,
            // giving a range of 0 to 65535.
            ushort value93 = *(ushort*)((byte*)ConfigE4 + 476);
            this.textBox93.Text = value93.ToString();
            byte value62 = *((byte*)ConfigE4 + 381);
            this.textBox62.Text = value62.ToString();
            // The value at 540 is unsigned, so greater than zero means nonzero. Zero unchecks
            // checkBox67 and shows "0".
            if ((int)*(ushort*)((byte*)ConfigE4 + 540) > 0)
            {
                this.checkBox67.Checked = true;
                // Integer division truncates: a stored 150 shows as 2 and a stored 59 as 0.
                int minutes = (int)*(ushort*)((byte*)ConfigE4 + 540) / 60;
                this.textBox108.Text = minutes.ToString();
            }
            else
            {
                this.checkBox67.Checked = false;
                this.textBox108.Text = "0";
            }
            byte value135 = *((byte*)ConfigE4 + 758);
            this.textBox135.Text = value135.ToString();
            this.textBox108.Enabled = this.checkBox67.Checked;
            this.textBox135.Enabled = this.checkBox67.Checked;
            // When fClockONifState is true the group is hidden and textBox195 is not reloaded, so
            // it keeps its earlier text.
            if (this.fClockONifState)
            {
                this.groupBox94.Visible = false;
            }
            else
            {
                this.groupBox94.Visible = true;
                // The byte is read as signed, so stored values 128 to 255 display as negatives;
                // 0xFF appears as "-1".
                sbyte value195 = *((sbyte*)ConfigE4 + 764);
                this.textBox195.Text = value195.ToString();
            }
            // VertionIndex below 4 uses panel7 and the four-byte value at 432. From 4 up, panel8
            // is shown and bytes 988 and 989 are passed to updatePeriodicTestSettings instead.
            if (this.VertionIndex < 4)
            {
                this.panel7.Visible = true;
                this.panel8.Visible = false;
                if (*((byte*)ConfigE4 + 431) != (byte)0)
                {
                    this.checkBox55.Checked = true;
                }
                else
                {
                    this.checkBox55.Checked = false;
                }
                // The value is split into whole days and leftover hours, and the rest is dropped.
                // For 200000, days is 200000 / 86400 = 2. The remainder is 200000 - 172800 =
                // 27200, so hours is 27200 / 3600 = 7, and the last 2000 are not shown.
                days = (int)(*(uint*)((byte*)ConfigE4 + 432) / 86400u);
                int hours = (int)((uint)(*(int*)((byte*)ConfigE4 + 432) - days * 24 * 3600) / 3600u);
                this.textBox85.Text = days.ToString();
                this.textBox86.Text = hours.ToString();
                this.textBox85.Enabled = this.checkBox55.Checked;
                this.textBox86.Enabled = this.checkBox55.Checked;
            }
            else
            {
                this.panel7.Visible = false;
                this.panel8.Visible = true;

                updatePeriodicTestSettings(*((sbyte*)ConfigE4 + 988), *((sbyte*)ConfigE4 + 989));
            }
            // Only the low eight bits of the two-byte value at 762 are used, one per checkbox from
            // bit value 1 up to 128. Bits 256 and above have no control here.
            if (((int)*(short*)((byte*)ConfigE4 + 762) & 1) != 0)
            {
                this.checkBox44.Checked = true;
            }
            else
            {
                this.checkBox44.Checked = false;
            }
            if (((int)*(short*)((byte*)ConfigE4 + 762) & 2) != 0)
            {
                this.checkBox64.Checked = true;
            }
            else
            {
                this.checkBox64.Checked = false;
            }
            if (((int)*(short*)((byte*)ConfigE4 + 762) & 4) != 0)
            {
                this.checkBox75.Checked = true;
            }
            else
            {
                this.checkBox75.Checked = false;
            }
            if (((int)*(short*)((byte*)ConfigE4 + 762) & 8) != 0)
            {
                this.checkBox87.Checked = true;
            }
            else
            {
                this.checkBox87.Checked = false;
            }
            if (((int)*(short*)((byte*)ConfigE4 + 762) & 16) != 0)
            {
                this.checkBox90.Checked = true;
            }
            else
            {
                this.checkBox90.Checked = false;
            }
            if (((int)*(short*)((byte*)ConfigE4 + 762) & 32) != 0)
            {
                this.checkBox89.Checked = true;
            }
            else
            {
                this.checkBox89.Checked = false;
            }
            if (((int)*(short*)((byte*)ConfigE4 + 762) & 64) != 0)
            {
                this.checkBox88.Checked = true;
            }
            else
            {
                this.checkBox88.Checked = false;
            }
            if (((int)*(short*)((byte*)ConfigE4 + 762) & 128) != 0)
            {
                this.checkBox91.Checked = true;
            }
            else
            {
                this.checkBox91.Checked = false;
            }
            // Records are five bytes each, starting at offset 444: a flag byte, then four value
            // bytes. Row i reads offsets 444+5i to 448+5i, so the five rows cover 444 to 468.
            try
            {
                // dataTable1 must already hold at least five rows with five columns. A shorter
                // table throws inside the loop, and rows after the failing one are left unchanged.
                for (index1 = 0; index1 < 5; index1 += 1)
                {
                    // Any nonzero flag byte gives true in column 0.
                    if (((int)*((byte*)ConfigE4 + 444 + index1 * 5 + 0) != 0) != false)
                    {
                        this.dataTable1.Rows[index1][0] = (object)true;
                    }
                    else
                    {
                        this.dataTable1.Rows[index1][0] = (object)false;
                    }
                    // "{0:00}" pads to at least two digits: 7 becomes "07", while 123 stays "123".
                    this.dataTable1.Rows[index1][1] = (object)
                        string.Format("{0:00}", (object)*((byte*)ConfigE4 + 444 + index1 * 5 + 1));
                    this.dataTable1.Rows[index1][2] = (object)
                        string.Format("{0:00}", (object)*((byte*)ConfigE4 + 444 + index1 * 5 + 2));
                    this.dataTable1.Rows[index1][3] = (object)
                        string.Format("{0:00}", (object)*((byte*)ConfigE4 + 444 + index1 * 5 + 3));
                    this.dataTable1.Rows[index1][4] = (object)
                        string.Format("{0:00}", (object)*((byte*)ConfigE4 + 444 + index1 * 5 + 4));
                }
            }
            catch (Exception ex1)
            {
                // The exception is caught so the form still loads. Its message and stack trace are
                // handed to Form1.ErrorToFile, and the method carries on with the second table.
                exception1 = ex1;
                Form1.ErrorToFile(exception1.Message + ": " + exception1.StackTrace);
            }
            // A separate try keeps a failure in dataTable1 from skipping dataTable2, and the
            // reverse.
            try
            {
                // One more record with the same five-byte layout sits right after the five above,
                // at offsets 469 to 473. It fills row 0 of dataTable2, which must already exist.
                if (((int)*((byte*)ConfigE4 + 469) != 0) != false)
                {
                    this.dataTable2.Rows[0][0] = (object)true;
                }
                else
                {
                    this.dataTable2.Rows[0][0] = (object)false;
                }
                this.dataTable2.Rows[0][1] = (object)string.Format("{0:00}", (object)*((byte*)ConfigE4 + 470));
                this.dataTable2.Rows[0][2] = (object)string.Format("{0:00}", (object)*((byte*)ConfigE4 + 471));
                this.dataTable2.Rows[0][3] = (object)string.Format("{0:00}", (object)*((byte*)ConfigE4 + 472));
                this.dataTable2.Rows[0][4] = (object)string.Format("{0:00}",
                    (object)*((byte*)ConfigE4 + 473));
            }
            catch (Exception ex2)
            {
                exception2 = ex2;
                Form1.ErrorToFile(exception2.Message + ": " + exception2.StackTrace);
            }
        }
    }
}
