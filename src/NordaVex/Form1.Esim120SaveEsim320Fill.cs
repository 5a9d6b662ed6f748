/*
 * Moves one device's settings between WinForms controls and two raw configuration buffers. The
 * Sec120 save methods copy control values into Config120 at fixed byte offsets. The Sec320 load
 * methods read Config320 at the same offsets back into the same controls. Save methods never throw
 * for bad input; each problem adds a row to WarningsList at WarningId and advances that counter.
 * Every method reads the device type from buf99 in a 29484-byte block per device page, and the
 * scheduler methods share dataTable20 as the grid the user edits.
 */
using System;
using System.Runtime.InteropServices;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.Messaging;
using System.Data.OleDb;

using BYTE = System.Byte;
using WORD = System.UInt16;
using DWORD = System.UInt32;

namespace NordaVex {
    public partial class Form1 : System.Windows.Forms.Form {
        /// <summary>
        /// Writes the GPRS/SMS page into Config120. Strings are copied as ANSI C strings, integers
        /// as 4-byte values and flags as single bytes or bits. A field whose input fails a check is
        /// left untouched in the buffer and a warning row is added instead.
        /// </summary>
        public unsafe void Sec120_GprsSettingsSAVE() {
            // The device type is an int 8 bytes into the current page's block of buf99; for
            // SelectedDevicePage 2 that is offset 163956 + 2*29484 + 8 = 222932.
            int devType = *(int*)((byte*)buf99 + 163956 + (int)SelectedDevicePage * 29484 + 8);
            // For device types below 9 the SMS password is required; empty text leaves offset 201
            // unchanged and records an "Err:2" missing-value entry.
            if (devType < 9) {
                if (textBox186.Text != "") {
                    // StringToHGlobalAnsi gives a null-terminated ANSI copy, and strcpy copies it
                    // up to and including the terminator into Config120 at offset 201.
                    IntPtr smsPass120 = Marshal.StringToHGlobalAnsi(textBox186.Text);
                    sbyte* ptrsmsPass120 = (sbyte*)smsPass120.ToPointer();
                    Module1.strcpy((sbyte*)((byte*)Config120 + 201), ptrsmsPass120);
                }
                else {
                    // Each warning row holds the tab caption, the field label, the message text
                    // and a code; WarningId must be advanced after filling a row so the next entry
                    // does not overwrite it.
                    WarningsList[WarningId, 0] = tabPage30.Text;
                    WarningsList[WarningId, 1] = label263.Text;
                    WarningsList[WarningId, 2] = MissingValue_str;
                    WarningsList[WarningId, 3] = "Err:2";
                    WarningId += 1;
                }
            }
            // User name, APN and password are copied at 306, 338 and 370 with no check, so empty
            // text stores an empty string there.
            IntPtr userName120 = Marshal.StringToHGlobalAnsi(textBox187.Text);
            sbyte* ptruserName120 = (sbyte*)userName120.ToPointer();
            Module1.strcpy((sbyte*)((byte*)Config120 + 306), ptruserName120);
            IntPtr apn120 = Marshal.StringToHGlobalAnsi(textBox188.Text);
            sbyte* ptrapn120 = (sbyte*)apn120.ToPointer();
            Module1.strcpy((sbyte*)((byte*)Config120 + 338), ptrapn120);
            IntPtr userPass = Marshal.StringToHGlobalAnsi(textBox189.Text);
            sbyte* ptrUserPass = (sbyte*)userPass.ToPointer();
            Module1.strcpy((sbyte*)((byte*)Config120 + 370), ptrUserPass);
            if (textBox196.Text != "") {
                if (textBox196.Text.Length > 6 && textBox196.Text.Length < 16 && textBox196.Text.Contains(".")) {
                    IntPtr progIP120_1 = Marshal.StringToHGlobalAnsi(textBox196.Text);
                    sbyte* ptrprogIP120_1 = (sbyte*)progIP120_1.ToPointer();
                    Module1.strcpy((sbyte*)((byte*)Config120 + 274), ptrprogIP120_1);
                }
                else {
                    WarningsList[WarningId, 0] = tabPage30.Text;
                    WarningsList[WarningId, 1] = groupBox89.Text + " - " + label274.Text;
                    WarningsList[WarningId, 2] = valueCorrupted_str;
                    WarningsList[WarningId, 3] = "Warn:2";
                    WarningId += 1;
                }
            }
            else {
                // Empty text is still copied, so an empty box clears the stored address at 274
                // rather than keeping the old one.
                IntPtr progIP120_1 = Marshal.StringToHGlobalAnsi(textBox196.Text);
                sbyte* ptrprogIP120_1 = (sbyte*)progIP120_1.ToPointer();
                Module1.strcpy((sbyte*)((byte*)Config120 + 274), ptrprogIP120_1);
            }
            // The second address follows the same length-and-dot rule and is stored at 290,
            // reported against label275.
            if (textBox197.Text != "") {
                if (textBox197.Text.Length > 6 && textBox197.Text.Length < 16 && textBox197.Text.Contains(".")) {
                    IntPtr progIP120_2 = Marshal.StringToHGlobalAnsi(textBox197.Text);
                    sbyte* ptrprogIP120_2 = (sbyte*)progIP120_2.ToPointer();
                    Module1.strcpy((sbyte*)((byte*)Config120 + 290), ptrprogIP120_2);
                }
                else {
                    WarningsList[WarningId, 0] = tabPage30.Text;
                    WarningsList[WarningId, 1] = groupBox89.Text + " - " + label275.Text;
                    WarningsList[WarningId, 2] = valueCorrupted_str;
                    WarningsList[WarningId, 3] = "Warn:2";
                    WarningId += 1;
                }
            }
            else {
                IntPtr progIP120_2 = Marshal.StringToHGlobalAnsi(textBox197.Text);
                sbyte* ptrprogIP120_2 = (sbyte*)progIP120_2.ToPointer();
                Module1.strcpy((sbyte*)((byte*)Config120 + 290), ptrprogIP120_2);
            }
            // Types 1 and 2 skip everything in the default branch, including the five bits of byte
            // 416.
            switch (devType) {
                //GV50-M, GV57(CE), GV58(+B)
                case 1:
                case 2:
                    break;
                //GV55, GV56(+G), GV58(+G)
                default:
                    // Types 9 and above still reach the byte-416 bits after this block but skip
                    // the password, the three integers and the two mode bytes.
                    if (devType < 9) {

                        // A missing password at 210 counts as an error only while radioButton46 is
                        // checked; otherwise empty text is silently ignored.
                        if (textBox190.Text != "") {
                            IntPtr cdPass120 = Marshal.StringToHGlobalAnsi(textBox190.Text);
                            sbyte* ptrcdPass120 = (sbyte*)cdPass120.ToPointer();
                            Module1.strcpy((sbyte*)((byte*)Config120 + 210), ptrcdPass120);
                        }
                        else if (radioButton46.Checked) {
                            WarningsList[WarningId, 0] = tabPage30.Text;
                            WarningsList[WarningId, 1] = groupBox89.Text + " - " + label267.Text;
                            WarningsList[WarningId, 2] = MissingValue_str;
                            WarningsList[WarningId, 3] = "Err:2";
                            WarningId += 1;
                        }

                        // Convert.ToInt32 throws on non-numeric text or a value outside the int
                        // range; the catch leaves the old int at 403 and records a corrupted-value
                        // error.
                        if (textBox191.Text != "") {
                            try {
                                *(int*)((byte*)Config120 + 403) = Convert.ToInt32(textBox191.Text);
                            }
                            catch (Exception) {
                                WarningsList[WarningId, 0] = tabPage30.Text;
                                WarningsList[WarningId, 1] = groupBox89.Text + " - " + label268.Text;
                                WarningsList[WarningId, 2] = valueCorrupted_str;
                                WarningsList[WarningId, 3] = "Err:2";
                                WarningId += 1;
                            }

                        }
                        else if (radioButton46.Checked) {
                            WarningsList[WarningId, 0] = tabPage30.Text;
                            WarningsList[WarningId, 1] = groupBox89.Text + " - " + label268.Text;
                            WarningsList[WarningId, 2] = MissingValue_str;
                            WarningsList[WarningId, 3] = "Err:2";
                            WarningId += 1;
                        }

                        // The int at 407 mirrors the one at 403, but its missing-value check
                        // depends on radioButton47 and is reported under groupBox90.
                        if (textBox192.Text != "") {
                            try {
                                *(int*)((byte*)Config120 + 407) = Convert.ToInt32(textBox192.Text);
                            }
                            catch (Exception) {
                                WarningsList[WarningId, 0] = tabPage30.Text;
                                WarningsList[WarningId, 1] = groupBox90.Text + " - " + label269.Text;
                                WarningsList[WarningId, 2] = valueCorrupted_str;
                                WarningsList[WarningId, 3] = "Err:2";
                                WarningId += 1;
                            }

                        }
                        else if (radioButton47.Checked) {
                            WarningsList[WarningId, 0] = tabPage30.Text;
                            WarningsList[WarningId, 1] = groupBox90.Text + " - " + label269.Text;
                            WarningsList[WarningId, 2] = MissingValue_str;
                            WarningsList[WarningId, 3] = "Err:2";
                            WarningId += 1;
                        }

                        // Byte 415 stores the selection as 0 when radioButton46 is checked and 1
                        // otherwise.
                        if (radioButton46.Checked)
                            *((byte*)Config120 + 415) = 0;
                        else
                            *((byte*)Config120 + 415) = 1;

                        // Byte 402 holds 0 when radioButton48 is checked and 1 otherwise.
                        if (radioButton48.Checked)
                            *((byte*)Config120 + 402) = 0;
                        else
                            *((byte*)Config120 + 402) = 1;

                        // The int at 411 falls back to 20 when the box is empty, reported as a
                        // warning rather than an error; bad text leaves the old value.
                        if (textBox193.Text != "") {
                            try {
                                *(int*)((byte*)Config120 + 411) = Convert.ToInt32(textBox193.Text);
                            }
                            catch (Exception) {
                                WarningsList[WarningId, 0] = tabPage30.Text;
                                WarningsList[WarningId, 1] = label270.Text;
                                WarningsList[WarningId, 2] = valueCorrupted_str;
                                WarningsList[WarningId, 3] = "Err:2";
                                WarningId += 1;
                            }
                        }
                        else {
                            *(int*)((byte*)Config120 + 411) = 20;
                            WarningsList[WarningId, 0] = tabPage30.Text;
                            WarningsList[WarningId, 1] = label270.Text;
                            WarningsList[WarningId, 2] = MissingValue_str;
                            WarningsList[WarningId, 3] = "Warn:2";
                            WarningId += 1;
                        }
                    }
                    // Bits 0 to 4 of byte 416 come from five check boxes; Sec320_GprsSettings
                    // reads the same bits back into the same boxes.
                    GetBitFromCheckBox(checkBox203, (byte*)Config120 + 416, 0);
                    GetBitFromCheckBox(checkBox204, (byte*)Config120 + 416, 1);
                    GetBitFromCheckBox(checkBox205, (byte*)Config120 + 416, 2);
                    GetBitFromCheckBox(checkBox206, (byte*)Config120 + 416, 3);
                    GetBitFromCheckBox(checkBox207, (byte*)Config120 + 416, 4);
                    break;
            }
        }

        /// <summary>
        /// Packs the first eight rows of dataTable20 into eight 5-byte records starting at
        /// Config120+426: record i starts at 426 + 5*i (i = 3 gives 441). Bytes 0-1 hold one
        /// hour/minute pair, bytes 2-3 a second pair and byte 4 the day and enable bits. The table
        /// needs at least eight rows, as Sec320_Schedulers builds, or Rows[i] throws.
        /// </summary>
        public unsafe void Sec120_SchedulersSAVE() {
            int devType = *(int*)((byte*)buf99 + 163956 + (int)SelectedDevicePage * 29484 + 8);
            for (int i = 0; i < 8; ++i) {
                // The cell is converted, truncated to a signed byte and then checked as an
                // unsigned byte, so the "< 0" test can never hold; -1 is stored as 255 and fails
                // the ">= 24" check.
                if (dataTable20.Rows[i][0].ToString() != "") {
                    try {
                        *((sbyte*)Config120 + 426 + i * 5) = (sbyte)Convert.ToInt32(dataTable20.Rows[i][0].ToString());
                        if (*((byte*)Config120 + 426 + i * 5) >= 24 || *((byte*)Config120 + 426 + i * 5) < 0) {
                            WarningsList[WarningId, 0] = tabPage67.Text + " #" + (i + 1).ToString();
                            WarningsList[WarningId, 1] = label567.Text + " - " + label564.Text;
                            WarningsList[WarningId, 2] = valueOutOfRange_str;
                            WarningsList[WarningId, 3] = "Err:3";
                            WarningId += 1;
                        }
                    }
                    catch (Exception) {
                        WarningsList[WarningId, 0] = tabPage67.Text + " #" + (i + 1).ToString();
                        WarningsList[WarningId, 1] = label567.Text + " - " + label564.Text;
                        WarningsList[WarningId, 2] = valueCorrupted_str;
                        WarningsList[WarningId, 3] = "Err:3";
                        WarningId += 1;
                    }
                }
                else {
                    *((sbyte*)Config120 + 426 + i * 5) = 0;
                    WarningsList[WarningId, 0] = tabPage67.Text + " #" + (i + 1).ToString();
                    WarningsList[WarningId, 1] = label567.Text + " - " + label564.Text;
                    WarningsList[WarningId, 2] = MissingValue_str;
                    WarningsList[WarningId, 3] = "Warn:3";
                    WarningId += 1;
                }
                // Column 1 is the minute of the first pair, limited to below 60; a parse failure
                // leaves the previous byte in place.
                if (dataTable20.Rows[i][1].ToString() != "") {
                    try {
                        *((sbyte*)Config120 + 426 + i * 5 + 1) = (sbyte)Convert.ToInt32(dataTable20.Rows[i][1].ToString());
                        if (*((byte*)Config120 + 426 + i * 5 + 1) >= 60 || *((byte*)Config120 + 426 + i * 5 + 1) < 0) {
                            WarningsList[WarningId, 0] = tabPage67.Text + " #" + (i + 1).ToString();
                            WarningsList[WarningId, 1] = label567.Text + " - " + label563.Text;
                            WarningsList[WarningId, 2] = valueOutOfRange_str;
                            WarningsList[WarningId, 3] = "Err:3";
                            WarningId += 1;
                        }
                    }
                    catch (Exception) {
                        WarningsList[WarningId, 0] = tabPage67.Text + " #" + (i + 1).ToString();
                        WarningsList[WarningId, 1] = label567.Text + " - " + label563.Text;
                        WarningsList[WarningId, 2] = valueCorrupted_str;
                        WarningsList[WarningId, 3] = "Err:3";
                        WarningId += 1;
                    }
                }
                else {
                    *((sbyte*)Config120 + 426 + i * 5 + 1) = 0;
                    WarningsList[WarningId, 0] = tabPage67.Text + " #" + (i + 1).ToString();
                    WarningsList[WarningId, 1] = label567.Text + " - " + label563.Text;
                    WarningsList[WarningId, 2] = MissingValue_str;
                    WarningsList[WarningId, 3] = "Warn:3";
                    WarningId += 1;
                }
                // Columns 2 and 3 repeat the hour and minute rules for the second pair, labelled
                // with label566.
                if (dataTable20.Rows[i][2].ToString() != "") {
                    try {
                        *((sbyte*)Config120 + 426 + i * 5 + 2) = (sbyte)Convert.ToInt32(dataTable20.Rows[i][2].ToString());
                        if (*((byte*)Config120 + 426 + i * 5 + 2) >= 24 || *((byte*)Config120 + 426 + i * 5 + 2) < 0) {
                            WarningsList[WarningId, 0] = tabPage67.Text + " #" + (i + 1).ToString();
                            WarningsList[WarningId, 1] = label566.Text + " - " + label564.Text;
                            WarningsList[WarningId, 2] = valueOutOfRange_str;
                            WarningsList[WarningId, 3] = "Err:3";
                            WarningId += 1;
                        }
                    }
                    catch (Exception) {
                        WarningsList[WarningId, 0] = tabPage67.Text + " #" + (i + 1).ToString();
                        WarningsList[WarningId, 1] = label566.Text + " - " + label564.Text;
                        WarningsList[WarningId, 2] = valueCorrupted_str;
                        WarningsList[WarningId, 3] = "Err:3";
                        WarningId += 1;
                    }
                }
                else {
                    *((sbyte*)Config120 + 426 + i * 5 + 2) = 0;
                    WarningsList[WarningId, 0] = tabPage67.Text + " #" + (i + 1).ToString();
                    WarningsList[WarningId, 1] = label566.Text + " - " + label564.Text;
                    WarningsList[WarningId, 2] = MissingValue_str;
                    WarningsList[WarningId, 3] = "Warn:3";
                    WarningId += 1;
                }
                // Minute of the second pair, stored at record byte 3 and limited to below 60.
                if (dataTable20.Rows[i][3].ToString() != "") {
                    try {
                        *((sbyte*)Config120 + 426 + i * 5 + 3) = (sbyte)Convert.ToInt32(dataTable20.Rows[i][3].ToString());
                        if (*((byte*)Config120 + 426 + i * 5 + 3) >= 60 || *((byte*)Config120 + 426 + i * 5 + 3) < 0) {
                            WarningsList[WarningId, 0] = tabPage67.Text + " #" + (i + 1).ToString();
                            WarningsList[WarningId, 1] = label566.Text + " - " + label563.Text;
                            WarningsList[WarningId, 2] = valueOutOfRange_str;
                            WarningsList[WarningId, 3] = "Err:3";
                            WarningId += 1;
                        }
                    }
                    catch (Exception) {
                        WarningsList[WarningId, 0] = tabPage67.Text + " #" + (i + 1).ToString();
                        WarningsList[WarningId, 1] = label566.Text + " - " + label563.Text;
                        WarningsList[WarningId, 2] = valueCorrupted_str;
                        WarningsList[WarningId, 3] = "Err:3";
                        WarningId += 1;
                    }
                }
                else {
                    *((sbyte*)Config120 + 426 + i * 5 + 3) = 0;
                    WarningsList[WarningId, 0] = tabPage67.Text + " #" + (i + 1).ToString();
                    WarningsList[WarningId, 1] = label566.Text + " - " + label563.Text;
                    WarningsList[WarningId, 2] = MissingValue_str;
                    WarningsList[WarningId, 3] = "Warn:3";
                    WarningId += 1;
                }
                *((sbyte*)Config120 + 426 + i * 5 + 4) &= ~(1 << 0); //set MON to false
                *((sbyte*)Config120 + 426 + i * 5 + 4) &= ~(1 << 1); //set TUE to false
                *((sbyte*)Config120 + 426 + i * 5 + 4) &= ~(1 << 2); //set WED to false
                *((sbyte*)Config120 + 426 + i * 5 + 4) &= ~(1 << 3); //set THU to false
                *((sbyte*)Config120 + 426 + i * 5 + 4) &= ~(1 << 4); //set FRI to false
                *((sbyte*)Config120 + 426 + i * 5 + 4) &= ~(1 << 5); //set SAT to false
                *((sbyte*)Config120 + 426 + i * 5 + 4) &= ~(1 << 6); //set SUN to false
                *((sbyte*)Config120 + 426 + i * 5 + 4) &= unchecked((sbyte)~(1 << 7)); //set EN to false

                // After the eight clears the flag byte is 0; Equals(true) is false for false or
                // DBNull cells, so only cells holding true set bits. Column 12 sets bit 7 and
                // columns 4-10 set bits 0-6; Monday, Friday and enabled give 1 + 16 + 128 = 145.
                if ((bool)dataTable20.Rows[i][12].Equals((bool)true))
                    *((sbyte*)Config120 + 426 + i * 5 + 4) |= unchecked((sbyte)128); //set EN to true
                if ((bool)dataTable20.Rows[i][4].Equals((bool)true))
                    *((sbyte*)Config120 + 426 + i * 5 + 4) |= (1 << 0); //set MON to true
                if ((bool)dataTable20.Rows[i][5].Equals((bool)true))
                    *((sbyte*)Config120 + 426 + i * 5 + 4) |= (1 << 1); //set TUE to true
                if ((bool)dataTable20.Rows[i][6].Equals((bool)true))
                    *((sbyte*)Config120 + 426 + i * 5 + 4) |= (1 << 2); //set WED to true
                if ((bool)dataTable20.Rows[i][7].Equals((bool)true))
                    *((sbyte*)Config120 + 426 + i * 5 + 4) |= (1 << 3); //set THU to true
                if ((bool)dataTable20.Rows[i][8].Equals((bool)true))
                    *((sbyte*)Config120 + 426 + i * 5 + 4) |= (1 << 4); //set FRI to true
                if ((bool)dataTable20.Rows[i][9].Equals((bool)true))
                    *((sbyte*)Config120 + 426 + i * 5 + 4) |= (1 << 5); //set SAT to true
                if ((bool)dataTable20.Rows[i][10].Equals((bool)true))
                    *((sbyte*)Config120 + 426 + i * 5 + 4) |= (1 << 6); //set SUN to true
            }

        }

        /// <summary>
        /// Fills the input/output page from Config320: three short strings, enable bytes, scaled
        /// voltage ints, pulse timings, trigger bit masks and two radio-button bytes.
        /// </summary>
        public unsafe void Sec320_InOutSettings() {
            int devType = *(int*)((byte*)buf99 + 163956 + (int)SelectedDevicePage * 29484 + 8);

            // Three null-terminated ANSI strings start 9 bytes apart at 0, 9 and 18.
            textBox162.Text = new string((sbyte*)Config320 + 0);
            textBox163.Text = new string((sbyte*)Config320 + 9);
            textBox164.Text = new string((sbyte*)Config320 + 18);

            // Any nonzero byte at 68, 69 or 70 shows the enabled text; only 0 shows disabled.
            if (*((sbyte*)Config320 + 68) != 0)
                comboBox60.Text = Enabled110_str;
            else
                comboBox60.Text = Disabled110_str;
            if (*((sbyte*)Config320 + 69) != 0)
                comboBox61.Text = Enabled110_str;
            else
                comboBox61.Text = Disabled110_str;
            if (*((sbyte*)Config320 + 70) != 0)
                comboBox62.Text = Enabled110_str;
            else
                comboBox62.Text = Disabled110_str;

            // Stored ints are multiplied by 100 before display, so 12 shows as "1200"; a negative
            // product turns into a large number through the uint cast.
            uint voltageSecond110 = (uint)(*(int*)((sbyte*)Config320 + 48) * 100);
            textBox159.Text = voltageSecond110.ToString();
            uint voltageThird110 = (uint)(*(int*)((sbyte*)Config320 + 52) * 100);
            textBox160.Text = voltageThird110.ToString();
            uint voltageFourth110 = (uint)(*(int*)((sbyte*)Config320 + 56) * 100);
            textBox161.Text = voltageFourth110.ToString();

            // Bits 0, 1 and 2 of byte 759 drive checkBox77 to checkBox79 independently.
            if ((*((byte*)Config320 + 759) & 1) != 0)
                checkBox77.Checked = true;
            else
                checkBox77.Checked = false;
            if ((*((byte*)Config320 + 759) & 2) != 0)
                checkBox78.Checked = true;
            else
                checkBox78.Checked = false;
            if ((*((byte*)Config320 + 759) & 4) != 0)
                checkBox79.Checked = true;
            else
                checkBox79.Checked = false;

            textBox165.Text = new string((sbyte*)Config320 + 73);
            textBox367.Text = new string((sbyte*)Config320 + 85);
            // Only the value 8 shows OFF; every other byte value at 97 or 98 shows ON.
            if (*((sbyte*)Config320 + 97) == 8)
                comboBox63.Text = OFF110_str;
            else
                comboBox63.Text = ON110_str;
            if (*((sbyte*)Config320 + 98) == 8)
                comboBox110.Text = OFF110_str;
            else
                comboBox110.Text = ON110_str;


            // The pulse and period ints at 192 and 196 are shown unscaled, unlike the voltage
            // fields above.
            uint impulsePulse110 = (uint)(*(int*)((byte*)Config320 + 192));
            textBox166.Text = impulsePulse110.ToString();
            uint impulsePeriod110 = (uint)(*(int*)((byte*)Config320 + 196));
            textBox366.Text = impulsePeriod110.ToString();

            // All sixteen boxes are cleared first because the checks below only ever set boxes,
            // never clear them.
            checkBox300.Checked = false;    //In1 trig
            checkBox301.Checked = false;    //In2 trig
            checkBox302.Checked = false;    //In3 trig
            checkBox303.Checked = false;    //In4 trig
            checkBox304.Checked = false;    //on change
            checkBox305.Checked = false;    //Low V
            checkBox306.Checked = false;    //Bat V
            checkBox307.Checked = false;    //Shock Sensor
            checkBox308.Checked = false;    //In1 risingOff
            checkBox309.Checked = false;    //In2 risingOff
            checkBox310.Checked = false;    //In3 risingOff
            checkBox311.Checked = false;    //In4 risingOff
            checkBox312.Checked = false;    //In1 fallingOff
            checkBox313.Checked = false;    //In2 fallingOff
            checkBox314.Checked = false;    //In3 fallingOff
            checkBox315.Checked = false;    //In4 fallingOff

            // The int at 468 maps in reverse: bit 0 ticks checkBox315 and bit 7 ticks checkBox308,
            // so a value of 0x81 ticks exactly those two.
            if ((*(int*)((byte*)Config320 + 468) & (1 << 0)) != 0)
                checkBox315.Checked = true;
            if ((*(int*)((byte*)Config320 + 468) & (1 << 1)) != 0)
                checkBox314.Checked = true;
            if ((*(int*)((byte*)Config320 + 468) & (1 << 2)) != 0)
                checkBox313.Checked = true;
            if ((*(int*)((byte*)Config320 + 468) & (1 << 3)) != 0)
                checkBox312.Checked = true;
            if ((*(int*)((byte*)Config320 + 468) & (1 << 4)) != 0)
                checkBox311.Checked = true;
            if ((*(int*)((byte*)Config320 + 468) & (1 << 5)) != 0)
                checkBox310.Checked = true;
            if ((*(int*)((byte*)Config320 + 468) & (1 << 6)) != 0)
                checkBox309.Checked = true;
            if ((*(int*)((byte*)Config320 + 468) & (1 << 7)) != 0)
                checkBox308.Checked = true;
            // The int at 472 maps in order: bit 0 ticks checkBox300 through bit 7 ticking
            // checkBox307.
            if ((*(int*)((byte*)Config320 + 472) & (1 << 0)) != 0)
                checkBox300.Checked = true;
            if ((*(int*)((byte*)Config320 + 472) & (1 << 1)) != 0)
                checkBox301.Checked = true;
            if ((*(int*)((byte*)Config320 + 472) & (1 << 2)) != 0)
                checkBox302.Checked = true;
            if ((*(int*)((byte*)Config320 + 472) & (1 << 3)) != 0)
                checkBox303.Checked = true;
            if ((*(int*)((byte*)Config320 + 472) & (1 << 4)) != 0)
                checkBox304.Checked = true;
            if ((*(int*)((byte*)Config320 + 472) & (1 << 5)) != 0)
                checkBox305.Checked = true;
            if ((*(int*)((byte*)Config320 + 472) & (1 << 6)) != 0)
                checkBox306.Checked = true;
            if ((*(int*)((byte*)Config320 + 472) & (1 << 7)) != 0)
                checkBox307.Checked = true;

            // Values other than 0 and 1 at 788 or 789 leave both radio buttons of the pair as they
            // were.
            if (*((sbyte*)Config320 + 788) == 0)
                radioButton33.Checked = true;
            else if (*((sbyte*)Config320 + 788) == 1)
                radioButton32.Checked = true;

            if (*((sbyte*)Config320 + 789) == 0)
                radioButton42.Checked = true;
            else if (*((sbyte*)Config320 + 789) == 1)
                radioButton43.Checked = true;
        }

        /// <summary>
        /// Loads the GPRS strings and the byte-416 bits from Config320 into the controls that
        /// Sec120_GprsSettingsSAVE reads, at the same offsets.
        /// </summary>
        public unsafe void Sec320_GprsSettings() {
            int devType = *(int*)((byte*)buf99 + 163956 + (int)SelectedDevicePage * 29484 + 8);
            textBox187.Text = new string((sbyte*)Config320 + 306);
            textBox188.Text = new string((sbyte*)Config320 + 338);
            textBox189.Text = new string((sbyte*)Config320 + 370);
            textBox196.Text = new string((sbyte*)Config320 + 274);
            textBox197.Text = new string((sbyte*)Config320 + 290);
            // Bits 0 to 4 of byte 416 set checkBox203 to checkBox207, the reverse of the
            // GetBitFromCheckBox calls in the save method.
            SetBitFromCheckBox(checkBox203, (byte*)Config320 + 416, 0);  //GPRS
            SetBitFromCheckBox(checkBox204, (byte*)Config320 + 416, 1);  //SMS
            SetBitFromCheckBox(checkBox205, (byte*)Config320 + 416, 2);  //GPRS SIM1
            SetBitFromCheckBox(checkBox206, (byte*)Config320 + 416, 3);  //SMS SIM1
            SetBitFromCheckBox(checkBox207, (byte*)Config320 + 416, 4);  //All On
        }

        /// <summary>
        /// Rebuilds dataTable20 from the eight 5-byte scheduler records at Config320+426, then
        /// refreshes each record's display. Errors are logged per record rather than thrown, so one
        /// bad record does not stop the rest.
        /// </summary>
        public unsafe void Sec320_Schedulers() {
            Exception ex1 = null;
            int devType = *(int*)((byte*)buf99 + 163956 + (int)SelectedDevicePage * 29484 + 8);
            // Clear empties the table, so rows are appended fresh on every load.
            dataTable20.Clear();
            DataRow row = null;
            int j = 0;
            for (int i = 0; i < 8; ++i) {
                try {
                    // The row is added before it is filled; j is the index of the row being filled
                    // and advances only after every field of a record succeeds.
                    row = dataTable20.NewRow();
                    dataTable20.Rows.Add(row);
                    // Column 11 holds the 1-based record number, so record i = 0 is shown as "1".
                    dataTable20.Rows[j][11] = (i + 1).ToString(); //number
                    // "{0:00}" pads to two digits, so 7 shows as "07" and 45 as "45".
                    dataTable20.Rows[j][0] = String.Format("{0:00}", *((byte*)Config320 + 426 + i * 5));
                    dataTable20.Rows[j][1] = String.Format("{0:00}", *((byte*)Config320 + 426 + i * 5 + 1));
                    dataTable20.Rows[j][2] = String.Format("{0:00}", *((byte*)Config320 + 426 + i * 5 + 2));
                    dataTable20.Rows[j][3] = String.Format("{0:00}", *((byte*)Config320 + 426 + i * 5 + 3));
                    // Day columns are only ever set to true; a clear bit leaves the new row's cell
                    // unset, which the save path treats the same as false.
                    if ((*((byte*)Config320 + 426 + i * 5 + 4) & (1 << 0)) != 0)  //MON
                        dataTable20.Rows[j][4] = true;
                    if ((*((byte*)Config320 + 426 + i * 5 + 4) & (1 << 1)) != 0)  //TUE
                        dataTable20.Rows[j][5] = true;
                    if ((*((byte*)Config320 + 426 + i * 5 + 4) & (1 << 2)) != 0)  //WED
                        dataTable20.Rows[j][6] = true;
                    if ((*((byte*)Config320 + 426 + i * 5 + 4) & (1 << 3)) != 0)  //THU
                        dataTable20.Rows[j][7] = true;
                    if ((*((byte*)Config320 + 426 + i * 5 + 4) & (1 << 4)) != 0)  //FRI
                        dataTable20.Rows[j][8] = true;
                    if ((*((byte*)Config320 + 426 + i * 5 + 4) & (1 << 5)) != 0)  //SAT
                        dataTable20.Rows[j][9] = true;
                    if ((*((byte*)Config320 + 426 + i * 5 + 4) & (1 << 6)) != 0)  //SUN
                        dataTable20.Rows[j][10] = true;
                    // The -128 mask is widened to an int with bit 7 set, so any stored byte of 128
                    // or more reports the record as enabled.
                    if ((*((byte*)Config320 + 426 + i * 5 + 4) & unchecked((sbyte)(1 << 7))) != 0)  //Enabled
                        dataTable20.Rows[j][12] = true;
                    ++j;
                }
                catch (Exception ex) {
                    ex1 = ex;
                    ErrorToFile("Sec120_Schedulers: " + ex1.Message);
                }
            }
            // LoadingControls stays at 1 while ShowSchedulersInfo110 runs for indexes 0 to 7 and
            // is set back to 0 afterwards; each failing call is logged and skipped.
            LoadingControls = 1;
            for (int k = 0; k < 8; ++k) {
                try {
                    ShowSchedulersInfo110(k);
                }
                catch (Exception ex) {
                    ex1 = ex;
                    ErrorToFile("Sec120_Schedulers: " + ex1.Message);
                }
            }
            LoadingControls = 0;
        }

        /// <summary>
        /// Fills the system page from Config320: monthly limits, time-zone and GMT fields, the
        /// server host and two test-time fields. Each check box here both shows a stored flag and
        /// sets which text boxes can be edited.
        /// </summary>
        public unsafe void Sec320_System() {
            Exception ex1 = null;
            uint keyCenterTestTime110, ctrlTestTimeCenter110;
            sbyte checkCenterTimeout, timeGMT110;
            ushort monthlyMinutes110, timezone110;
            uint monthlyMaxMinutes;
            int SelectedDevType = *(int*)((byte*)buf99 + 163956 + (int)SelectedDevicePage * 29484 + 8);
            // The int at 780 is cast to uint, so a negative stored value shows as a large number.
            monthlyMaxMinutes = (uint)(*(int*)((sbyte*)Config320 + 780));
            textBox132.Text = monthlyMaxMinutes.ToString();

            if (*((sbyte*)Config320 + 784) != 0)
                checkBox81.Checked = true;
            else
                checkBox81.Checked = false;

            // Only bit 0 of the 16-bit value at 760 is used; other bits are ignored.
            if ((*(ushort*)((byte*)Config320 + 760) & (1 << 0)) != 0)
                checkBox80.Checked = true;
            else
                checkBox80.Checked = false;

            // Index 189 of the int view covers bytes 756 to 759; the ushort cast keeps only its
            // low 16 bits.
            timezone110 = (ushort)*((int*)Config320 + 189);
            textBox20.Text = timezone110.ToString();
            try {
                // The signed GMT offset at 758 is shifted by 12 to a list index, so -5 selects
                // index 7 and +3 selects 15; an index the list rejects throws, which falls back to
                // 12 (offset 0) and logs the error.
                comboBox67.SelectedIndex = *((sbyte*)Config320 + 758) + 12;
            }
            catch (Exception ex) {
                ex1 = ex;
                comboBox67.SelectedIndex = 12;
                ErrorToFile(ex1.Message + ": " + ex1.StackTrace);
            }
            byte GMTError;
            // label164 is shown when ValidateGMTbyPC rejects the stored offset and hidden when it
            // accepts it.
            if (!ValidateGMTbyPC(*((sbyte*)Config320 + 758)))
                GMTError = 1;
            else
                GMTError = 0;

            label164.Visible = (Boolean)(GMTError != 0);

            textBox92.Text = new string((sbyte*)Config320 + 673);
            // On any page but the first, a host containing the first fixed name is replaced
            // outright with the second fixed name.
            if ((SelectedDevicePage != 0) && textBox92.Text.Contains("ss.service.example"))
                textBox92.Text = "gates.service.example";
            // The 16-bit value at 737 is read unaligned and shown as is.
            monthlyMinutes110 = *(ushort*)((byte*)Config320 + 737);
            textBox91.Text = monthlyMinutes110.ToString();
            if (*((sbyte*)Config320 + 739) != 0)
                checkBox59.Checked = true;
            else
                checkBox59.Checked = false;

            // The flag byte at 739 drives checkBox59, which in turn enables or disables these six
            // controls together.
            textBox19.Enabled = checkBox59.Checked;
            textBox20.Enabled = checkBox59.Checked;
            comboBox67.Enabled = checkBox59.Checked;
            textBox92.Enabled = checkBox59.Checked;
            textBox91.Enabled = checkBox59.Checked;
            button18.Enabled = checkBox59.Checked;

            // The sbytes at 790 and 791 are shown signed, so 255 in memory appears as "-1".
            timeGMT110 = *((sbyte*)Config320 + 790);
            textBox26.Text = timeGMT110.ToString();
            checkCenterTimeout = *((sbyte*)Config320 + 791);
            textBox27.Text = checkCenterTimeout.ToString();
            // Int indexes 215 and 216 are byte offsets 860 and 864; their values are shown as
            // unsigned numbers.
            ctrlTestTimeCenter110 = (uint)((int*)Config320)[215];
            textBox106.Text = ctrlTestTimeCenter110.ToString();
            keyCenterTestTime110 = (uint)((int*)Config320)[216];
            textBox226.Text = keyCenterTestTime110.ToString();


            // A nonzero value at 860 or 864 also ticks the matching check box, which then enables
            // its text box below.
            if (((int*)Config320)[215] != 0)
                checkBox121.Checked = true;
            else
                checkBox121.Checked = false;

            if (((int*)Config320)[216] != 0)
                checkBox122.Checked = true;
            else
                checkBox122.Checked = false;

            textBox106.Enabled = checkBox121.Checked;
            textBox226.Enabled = checkBox122.Checked;
        }
    }
}
