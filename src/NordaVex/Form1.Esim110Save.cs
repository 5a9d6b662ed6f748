/*
 * Copies what the user entered on the device settings page into the raw Config110 byte buffer at
 * fixed byte offsets, and records each missing or rejected entry as a row in WarningsList.
 * Sec110_MainSettingsSAVE starts a fresh warning list, and Sec110_GprsSettingsSAVE and
 * Sec110_InOutSettingsSAVE only append to it, so the main-settings save has to run first in a save
 * pass. Each method reads an int from the selected device's record in buf99 and uses it to decide
 * which groups of fields get written. Fields that are skipped or rejected keep whatever bytes
 * Config110 already held.
 */
namespace NordaVex
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Controls declared here are read by the save methods below; the group boxes, tab page and
        /// labels supply the captions for the first two columns of each warning row.
        /// </summary>
        private CheckBox checkBox520;
        private Label label575;
        private Label label582;
        private Label label581;
        private Label label583;
        private GroupBox groupBox67;
        private Label label222;
        private GroupBox groupBox68;
        private Label label223;
        private GroupBox groupBox70;
        private Label label224;
        private Label label226;
        private Label label225;
        private Label label232;
        private Label label231;
        private TabPage tabPage30;
        private GroupBox groupBox89;
        private Label label267;
        private Label label269;
        private Label label275;
        private Label label274;
        private CheckBox checkBox271;
        private CheckBox checkBox182;
        /// <summary>
        /// Localized message texts that go into the third column of a warning row: missing value,
        /// admin phone required, password length, password must change, and corrupted value.
        /// </summary>
        public string MissingValue_str;
        public string EnterAdminPhone_str;
        public string smsMustbe_str;
        public string necessaryToChangePass_str;
        public string valueCorrupted_str;
        /// <summary>
        /// Index of the next free row in WarningsList; it is reset only by Sec110_MainSettingsSAVE,
        /// and each warning recorded in this file increments it by one.
        /// </summary>
        public int WarningId;

        /// <summary>
        /// Writes the phone-number slots, the four-character password and a set of flag bytes into
        /// Config110; clears WarningsList and WarningId before any other save method adds to them.
        /// </summary>
        public unsafe void Sec110_MainSettingsSAVE()
        {
            sbyte* numPtr;
            bool flag;
            // The int at offset 8 of the selected device's record in buf99; records are 29484
            // bytes apart starting at 163956, so page 1 reads offset 163956 + 29484 + 8 = 193448,
            // and the value gates the optional bytes below.
            int num2 = *((int*) (((byte*) buf99) + 163956 + (SelectedDevicePage * 29484) + 8));
            WarningId = 0;
            // Every warning row has four columns: the section or group caption, the field label,
            // the message, and a code of the form "Warn:n" or "Err:n", where this method uses n =
            // 0.
            Array.Clear(WarningsList, 0, WarningsList.Length); // Pulisce array all'inizio della sezione

            // flag is true exactly when label575 is hidden and is passed unchanged to every
            // ParseTelNumber call below.
            if (label575.Visible)
            {
                flag = false;
            }
            else
            {
                flag = true;
            }

            // Five phone slots of 20 bytes each start at offsets 102, 122, 142, 162 and 182; each
            // slot is zeroed first so that a shorter number never keeps trailing bytes from an
            // earlier one.
            Module1.memset(((byte*) Config110) + 102, 0, 20);
            if (this.textBox157.Text != "")
            {
                // The parsed number is converted to an ANSI copy in unmanaged memory, and its
                // pointer is what strcpy copies from.
                IntPtr ptr = Marshal.StringToHGlobalAnsi(this.ParseTelNumber(flag, this.textBox157.Text));
                numPtr = (sbyte*) ptr.ToPointer();
            }
            else
            {
                numPtr = (sbyte*) 0;
                // Only the first slot (textBox157) adds a warning when empty; the other four slots
                // may be left blank without one.
                WarningsList[WarningId, 0] = groupBox67.Text;
                WarningsList[WarningId, 1] = label222.Text;
                WarningsList[WarningId, 2] = EnterAdminPhone_str;
                WarningsList[WarningId, 3] = "Warn:0";
                WarningId++;
            }
            if (numPtr != null)
            {
                Module1.strcpy((sbyte*) (((byte*) Config110) + 102), numPtr);
            }
            else
            {
                *((sbyte*) (((byte*) Config110) + 102)) = 0x23;
            }
            // Second phone slot, offsets 122 to 141, filled the same way as the first but with no
            // warning when empty.
            Module1.memset(((byte*) Config110) + 122, 0, 20);
            if (this.textBox156.Text != "")
            {
                IntPtr ptr = Marshal.StringToHGlobalAnsi(this.ParseTelNumber(flag, this.textBox156.Text));
                numPtr = (sbyte*) ptr.ToPointer();
            }
            else
            {
                numPtr = (sbyte*) 0;
            }
            if (numPtr != null)
            {
                Module1.strcpy((sbyte*) (((byte*) Config110) + 122), numPtr);
            }
            else
            {
                *((sbyte*) (((byte*) Config110) + 122)) = 0x23;
            }
            // Third phone slot, offsets 142 to 161.
            Module1.memset(((byte*) Config110) + 142, 0, 20);
            if (this.textBox155.Text != "")
            {
                IntPtr ptr = Marshal.StringToHGlobalAnsi(this.ParseTelNumber(flag, this.textBox155.Text));
                numPtr = (sbyte*) ptr.ToPointer();
            }
            else
            {
                numPtr = (sbyte*) 0;
            }
            if (numPtr != null)
            {
                Module1.strcpy((sbyte*) (((byte*) Config110) + 142), numPtr);
            }
            else
            {
                *((sbyte*) (((byte*) Config110) + 142)) = 0x23;
            }
            // Fourth phone slot, offsets 162 to 181.
            Module1.memset(((byte*) Config110) + 162, 0, 20);
            if (this.textBox154.Text != "")
            {
                IntPtr ptr = Marshal.StringToHGlobalAnsi(this.ParseTelNumber(flag, this.textBox154.Text));
                numPtr = (sbyte*) ptr.ToPointer();
            }
            else
            {
                numPtr = (sbyte*) 0;
            }
            if (numPtr != null)
            {
                Module1.strcpy((sbyte*) (((byte*) Config110) + 162), numPtr);
            }
            else
            {
                *((sbyte*) (((byte*) Config110) + 162)) = 0x23;
            }
            // Fifth phone slot, offsets 182 to 201.
            Module1.memset(((byte*) Config110) + 182, 0, 20);
            if (this.textBox153.Text != "")
            {
                IntPtr ptr = Marshal.StringToHGlobalAnsi(this.ParseTelNumber(flag, this.textBox153.Text));
                numPtr = (sbyte*) ptr.ToPointer();
            }
            else
            {
                numPtr = (sbyte*) 0;
            }
            if (numPtr != null)
            {
                Module1.strcpy((sbyte*) (((byte*) Config110) + 182), numPtr);
            }
            else
            {
                *((sbyte*) (((byte*) Config110) + 182)) = 0x23;
            }
            // Three outcomes for the password: "0000", any other 4-character text, or a wrong
            // length. Only the 4-character case writes offset 210 and the status byte at offset
            // 101 (0x65).
            if (this.textBox158.Text == "0000")
            {
                if (SelectedDevicePage == 0)
                {
                    *((sbyte*) (((byte*) Config110) + 0x65)) = 1;
                    WarningsList[WarningId, 0] = groupBox68.Text;
                    WarningsList[WarningId, 1] = label223.Text;
                    WarningsList[WarningId, 2] = necessaryToChangePass_str;
                    WarningsList[WarningId, 3] = "Warn:0";
                    WarningId++;
                }
                else
                {
                    // On any other page "0000" is discarded and the text box is reloaded from the
                    // string already stored at offset 210.
                    this.textBox158.Text = new string((sbyte*) (((byte*) Config110) + 210));
                }
            }
            else if (this.textBox158.Text.Length == 4)
            {
                IntPtr ptr = Marshal.StringToHGlobalAnsi(this.textBox158.Text);
                numPtr = (sbyte*) ptr.ToPointer();
                Module1.strcpy((sbyte*) (((byte*) Config110) + 210), numPtr);
                if (this.textBox157.Text != "")
                {
                    *((sbyte*) (((byte*) Config110) + 0x65)) = 3;
                }
                else
                {
                    *((sbyte*) (((byte*) Config110) + 0x65)) = 2;
                }
            }
            else
            {
                // A password of the wrong length is not stored; the text box reverts to the stored
                // value and an "Err:0" row is added.
                this.textBox158.Text = new string((sbyte*) (((byte*) Config110) + 210));
                WarningsList[WarningId, 0] = groupBox68.Text;
                WarningsList[WarningId, 1] = label223.Text;
                WarningsList[WarningId, 2] = smsMustbe_str;
                WarningsList[WarningId, 3] = "Err:0";
                WarningId++;
            }
            // Always copies whatever string is at offset 210, whether newly written or not, into
            // the selected device's record at offset 20575; for page 2 that is 163956 + 2 * 29484
            // + 20575 = 243499.
            Module1.strcpy((sbyte*) (((byte*) buf99) + 163956 + (SelectedDevicePage * 29484) + 20575), (sbyte*) (((byte*) Config110) + 210));
            // Bytes 99 and 100 are written together from one of three radio-button modes: both
            // zero, zero plus numericUpDown8, or numericUpDown7 plus the comboBox97 index.
            if (this.radioButton90.Checked)
            {
                *((sbyte*) (((byte*) Config110) + 99)) = 0;
                *((sbyte*) (((byte*) Config110) + 100)) = 0;
            }
            else if (this.radioButton89.Checked)
            {
                decimal num11;
                *((sbyte*) (((byte*) Config110) + 99)) = 0;
                num11 = this.numericUpDown8.Value;
                *((sbyte*) (((byte*) Config110) + 100)) = (sbyte) (int) num11;
            }
            else
            {
                decimal num10;
                num10 = this.numericUpDown7.Value;
                *((sbyte*) (((byte*) Config110) + 99)) = (sbyte) (int) num10;
                *((sbyte*) (((byte*) Config110) + 100)) = (sbyte) this.comboBox97.SelectedIndex;
            }
            if (this.checkBox208.Checked)
            {
                *((sbyte*) (((byte*) Config110) + 445)) = 1;
            }
            else
            {
                *((sbyte*) (((byte*) Config110) + 445)) = 0;
            }
            // Bytes 452 and 208 are written only when the device value is at least 1; below that
            // they keep their previous contents.
            if (num2 >= 1)
            {
                if (this.checkBox271.Checked)
                {
                    *((sbyte*) (((byte*) Config110) + 452)) = 1;
                }
                else
                {
                    *((sbyte*) (((byte*) Config110) + 452)) = 0;
                }
                if (this.checkBox520.Checked)
                {
                    *((sbyte*) (((byte*) Config110) + 208)) = 0;
                }
                else
                {
                    *((sbyte*) (((byte*) Config110) + 208)) = 1;
                }
            }
            if (this.checkBox181.Checked)
            {
                *((sbyte*) (((byte*) Config110) + 209)) = 1;
            }
            else
            {
                *((sbyte*) (((byte*) Config110) + 209)) = 0;
            }
            // No selection (index -1) is stored as 0, the same byte as the first entry.
            if (this.comboBox125.SelectedIndex != -1)
            {
                *((sbyte*) (((byte*) Config110) + 215)) = (sbyte) this.comboBox125.SelectedIndex;
            }
            else
            {
                *((sbyte*) (((byte*) Config110) + 215)) = 0;
            }
            if (this.checkBox180.Checked)
            {
                *((sbyte*) (((byte*) Config110) + 228)) = 1;
            }
            else
            {
                *((sbyte*) (((byte*) Config110) + 228)) = 0;
            }
            // checkBox179 selects between the values 0 (checked) and 8 (unchecked) rather than 1
            // and 0.
            if (this.checkBox179.Checked)
            {
                *((sbyte*) (((byte*) Config110) + 216)) = 0;
            }
            else
            {
                *((sbyte*) (((byte*) Config110) + 216)) = 8;
            }
            // Byte 453 is written only when the device value is at least 2.
            if (num2 >= 2)
            {
                if (this.checkBox182.Checked)
                {
                    *((sbyte*) (((byte*) Config110) + 453)) = 1;
                }
                else
                {
                    *((sbyte*) (((byte*) Config110) + 453)) = 0;
                }
            }
        }

        /// <summary>
        /// Writes the text, address and port fields of tabPage30 into Config110 and appends
        /// warnings with code suffix 2 to the list started by Sec110_MainSettingsSAVE.
        /// </summary>
        public unsafe void Sec110_GprsSettingsSAVE()
        {
            sbyte* numPtr;
            // Same device value as in the main-settings save; below 10 enables the text field at
            // offset 229 and the port group, and exactly 4 skips everything after the two address
            // fields.
            int num = *((int*) (((byte*) buf99) + 163956 + (SelectedDevicePage * 29484) + 8));
            if (num < 10)
            {
                // offset 229 (0xe5) is written only when textBox186 has text; when it is empty an
                // "Err:2" row is added and the stored bytes remain unchanged.
                if (this.textBox186.Text != "")
                {
                    IntPtr ptr = Marshal.StringToHGlobalAnsi(this.textBox186.Text);
                    numPtr = (sbyte*) ptr.ToPointer();
                    Module1.strcpy((sbyte*) (((byte*) Config110) + 0xe5), numPtr);
                }
                else
                {
                    WarningsList[WarningId, 0] = tabPage30.Text;
                    WarningsList[WarningId, 1] = label263.Text;
                    WarningsList[WarningId, 2] = MissingValue_str;
                    WarningsList[WarningId, 3] = "Err:2";
                    WarningId++;
                }
            }
            // These three strings go to offsets 334, 366 and 398 (0x14e, 0x16e, 0x18e) with no
            // checks, so an empty box stores just a terminating zero.
            IntPtr ptr2 = Marshal.StringToHGlobalAnsi(this.textBox187.Text);
            numPtr = (sbyte*) ptr2.ToPointer();
            Module1.strcpy((sbyte*) (((byte*) Config110) + 0x14e), numPtr);
            ptr2 = Marshal.StringToHGlobalAnsi(this.textBox188.Text);
            numPtr = (sbyte*) ptr2.ToPointer();
            Module1.strcpy((sbyte*) (((byte*) Config110) + 0x16e), numPtr);
            ptr2 = Marshal.StringToHGlobalAnsi(this.textBox189.Text);
            numPtr = (sbyte*) ptr2.ToPointer();
            Module1.strcpy((sbyte*) (((byte*) Config110) + 0x18e), numPtr);
            if (this.textBox196.Text != "")
            {
                if ((this.textBox196.Text.Length > 6) & (this.textBox196.Text.Length < 0x10))
                {
                    if (this.textBox196.Text.IndexOf(".", 0, StringComparison.Ordinal) >= 0)
                    {
                        ptr2 = Marshal.StringToHGlobalAnsi(this.textBox196.Text);
                        numPtr = (sbyte*) ptr2.ToPointer();
                        Module1.strcpy((sbyte*) (((byte*) Config110) + 0x12e), numPtr);
                    }
                    else
                    {
                        WarningsList[WarningId, 0] = tabPage30.Text;
                        WarningsList[WarningId, 1] = groupBox89.Text + " - " + label274.Text;
                        WarningsList[WarningId, 2] = valueCorrupted_str;
                        WarningsList[WarningId, 3] = "Warn:2";
                        WarningId++;
                    }
                }
                else
                {
                    WarningsList[WarningId, 0] = tabPage30.Text;
                    WarningsList[WarningId, 1] = groupBox89.Text + " - " + label274.Text;
                    WarningsList[WarningId, 2] = valueCorrupted_str;
                    WarningsList[WarningId, 3] = "Warn:2";
                    WarningId++;
                }
            }
            else
            {
                // An empty box is stored as an empty string, which clears the field instead of
                // warning.
                ptr2 = Marshal.StringToHGlobalAnsi(this.textBox196.Text);
                numPtr = (sbyte*) ptr2.ToPointer();
                Module1.strcpy((sbyte*) (((byte*) Config110) + 0x12e), numPtr);
            }
            // Second address field, stored at offset 318 (0x13e) and checked by the same length
            // and dot rule.
            if (this.textBox197.Text != "")
            {
                if ((this.textBox197.Text.Length > 6) & (this.textBox197.Text.Length < 0x10))
                {
                    if (this.textBox197.Text.IndexOf(".", 0, StringComparison.Ordinal) >= 0)
                    {
                        ptr2 = Marshal.StringToHGlobalAnsi(this.textBox197.Text);
                        numPtr = (sbyte*) ptr2.ToPointer();
                        Module1.strcpy((sbyte*) (((byte*) Config110) + 0x13e), numPtr);
                    }
                    else
                    {
                        WarningsList[WarningId, 0] = tabPage30.Text;
                        WarningsList[WarningId, 1] = groupBox89.Text + " - " + label275.Text;
                        WarningsList[WarningId, 2] = valueCorrupted_str;
                        WarningsList[WarningId, 3] = "Warn:2";
                        WarningId++;
                    }
                }
                else
                {
                    WarningsList[WarningId, 0] = tabPage30.Text;
                    WarningsList[WarningId, 1] = groupBox89.Text + " - " + label275.Text;
                    WarningsList[WarningId, 2] = valueCorrupted_str;
                    WarningsList[WarningId, 3] = "Warn:2";
                    WarningId++;
                }
            }
            else
            {
                ptr2 = Marshal.StringToHGlobalAnsi(this.textBox197.Text);
                numPtr = (sbyte*) ptr2.ToPointer();
                Module1.strcpy((sbyte*) (((byte*) Config110) + 0x13e), numPtr);
            }
            // Everything below is skipped when the device value is 4, including the bits in byte
            // 444.
            if (num != 4)
            {
                if (num < 10)
                {
                    // String at offset 238 (0xee); leaving it empty is reported only while
                    // radioButton46 is checked.
                    if (this.textBox190.Text != "")
                    {
                        ptr2 = Marshal.StringToHGlobalAnsi(this.textBox190.Text);
                        numPtr = (sbyte*) ptr2.ToPointer();
                        Module1.strcpy((sbyte*) (((byte*) Config110) + 0xee), numPtr);
                    }
                    else if (this.radioButton46.Checked)
                    {
                        WarningsList[WarningId, 0] = tabPage30.Text;
                        WarningsList[WarningId, 1] = groupBox89.Text + " - " + label267.Text;
                        WarningsList[WarningId, 2] = MissingValue_str;
                        WarningsList[WarningId, 3] = "Err:2";
                        WarningId++;
                    }
                    // Int at offset 431 (0x1af); text that Convert.ToInt32 cannot parse or that
                    // lies outside int range throws, and the catch records "Err:2" and leaves the
                    // stored int unchanged.
                    if (this.textBox191.Text != "")
                    {
                        try
                        {
                            *((int*) (((byte*) Config110) + 0x1af)) = Convert.ToInt32(this.textBox191.Text);
                        }
                        catch (Exception)
                        {
                            WarningsList[WarningId, 0] = tabPage30.Text;
                            WarningsList[WarningId, 1] = groupBox89.Text + " - " + label268.Text;
                            WarningsList[WarningId, 2] = valueCorrupted_str;
                            WarningsList[WarningId, 3] = "Err:2";
                            WarningId++;
                        }
                    }
                    else if (this.radioButton46.Checked)
                    {
                        WarningsList[WarningId, 0] = tabPage30.Text;
                        WarningsList[WarningId, 1] = groupBox89.Text + " - " + label268.Text;
                        WarningsList[WarningId, 2] = MissingValue_str;
                        WarningsList[WarningId, 3] = "Err:2";
                        WarningId++;
                    }
                    // Int at offset 439 (0x1b7); unlike the neighbouring fields, an empty box
                    // writes the default 20 and adds only a "Warn:2" row.
                    if (this.textBox193.Text != "")
                    {
                        try
                        {
                            *((int*) (((byte*) Config110) + 0x1b7)) = Convert.ToInt32(this.textBox193.Text);
                        }
                        catch (Exception)
                        {
                            WarningsList[WarningId, 0] = tabPage30.Text;
                            WarningsList[WarningId, 1] = label270.Text;
                            WarningsList[WarningId, 2] = valueCorrupted_str;
                            WarningsList[WarningId, 3] = "Err:2";
                            WarningId++;
                        }
                    }
                    else
                    {
                        *((int*) (((byte*) Config110) + 0x1b7)) = 20;
                        WarningsList[WarningId, 0] = tabPage30.Text;
                        WarningsList[WarningId, 1] = label270.Text;
                        WarningsList[WarningId, 2] = MissingValue_str;
                        WarningsList[WarningId, 3] = "Warn:2";
                        WarningId++;
                    }
                    // Int at offset 435 (0x1b3); leaving it empty is an error only while
                    // radioButton47 is checked.
                    if (this.textBox192.Text != "")
                    {
                        try
                        {
                            *((int*) (((byte*) Config110) + 0x1b3)) = Convert.ToInt32(this.textBox192.Text);
                        }
                        catch (Exception)
                        {
                            WarningsList[WarningId, 0] = tabPage30.Text;
                            WarningsList[WarningId, 1] = groupBox90.Text + " - " + label269.Text;
                            WarningsList[WarningId, 2] = valueCorrupted_str;
                            WarningsList[WarningId, 3] = "Err:2";
                            WarningId++;
                        }
                    }
                    else if (this.radioButton47.Checked)
                    {
                        WarningsList[WarningId, 0] = tabPage30.Text;
                        WarningsList[WarningId, 1] = groupBox90.Text + " - " + label269.Text;
                        WarningsList[WarningId, 2] = MissingValue_str;
                        WarningsList[WarningId, 3] = "Err:2";
                        WarningId++;
                    }
                    // Byte 443 is 0 when radioButton46 is checked and 1 otherwise, and byte 430
                    // follows radioButton48 the same way.
                    if (this.radioButton46.Checked)
                    {
                        *((sbyte*) (((byte*) Config110) + 443)) = 0;
                    }
                    else
                    {
                        *((sbyte*) (((byte*) Config110) + 443)) = 1;
                    }
                    if (this.radioButton48.Checked)
                    {
                        *((sbyte*) (((byte*) Config110) + 430)) = 0;
                    }
                    else
                    {
                        *((sbyte*) (((byte*) Config110) + 430)) = 1;
                    }
                }
                // Bits 0 through 4 of byte 444 are handed to GetBitFromCheckBox one checkbox each;
                // this runs for every device value except 4, including values of 10 and above.
                this.GetBitFromCheckBox(this.checkBox203, ((byte*) Config110) + 444, 0);
                this.GetBitFromCheckBox(this.checkBox204, ((byte*) Config110) + 444, 1);
                this.GetBitFromCheckBox(this.checkBox205, ((byte*) Config110) + 444, 2);
                this.GetBitFromCheckBox(this.checkBox206, ((byte*) Config110) + 444, 3);
                this.GetBitFromCheckBox(this.checkBox207, ((byte*) Config110) + 444, 4);
            }
        }

        /// <summary>
        /// Writes the three channel names and values, the enable combos, and the bit masks of the
        /// in/out groups into Config110, appending warnings with code suffix 1.
        /// </summary>
        public unsafe void Sec110_InOutSettingsSAVE()
        {
            sbyte* numPtr;
            // Same device value again; 4 or 6 enables byte 796, at least 2 enables the int mask at
            // 496, and at least 8 enables byte 823.
            int num = *((int*) (((byte*) buf99) + 163956 + (SelectedDevicePage * 29484) + 8));
            // Three channel names are stored at offsets 0, 9 and 18, each followed by a value and
            // an enable byte handled the same way.
            if (this.textBox162.Text != "")
            {
                IntPtr ptr = Marshal.StringToHGlobalAnsi(this.textBox162.Text);
                numPtr = (sbyte*) ptr.ToPointer();
                Module1.strcpy((sbyte*) Config110, numPtr);
            }
            else
            {
                WarningsList[WarningId, 0] = groupBox70.Text + " - " + label224.Text.Replace(":", "");
                WarningsList[WarningId, 1] = label582.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:1";
                WarningId++;
            }
            if (this.textBox159.Text != "")
            {
                try
                {
                    *((int*) (((byte*) Config110) + 48)) = Convert.ToInt32(this.textBox159.Text) / 100;
                }
                catch (Exception)
                {
                    WarningsList[WarningId, 0] = groupBox70.Text + " - " + label224.Text.Replace(":", "");
                    WarningsList[WarningId, 1] = label581.Text;
                    WarningsList[WarningId, 2] = valueCorrupted_str;
                    WarningsList[WarningId, 3] = "Err:1";
                    WarningId++;
                }
            }
            else
            {
                WarningsList[WarningId, 0] = groupBox70.Text + " - " + label224.Text.Replace(":", "");
                WarningsList[WarningId, 1] = label581.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:1";
                WarningId++;
            }
            // The enable byte at 68 is written only when the combo text equals one of the two
            // localized strings; any other text leaves the byte unchanged.
            if (this.comboBox60.Text == this.Enabled110_str)
            {
                *((sbyte*) (((byte*) Config110) + 68)) = 1;
            }
            else if (this.comboBox60.Text == this.Disabled110_str)
            {
                *((sbyte*) (((byte*) Config110) + 68)) = 0;
            }
            if (this.textBox163.Text != "")
            {
                IntPtr ptr2 = Marshal.StringToHGlobalAnsi(this.textBox163.Text);
                numPtr = (sbyte*) ptr2.ToPointer();
                Module1.strcpy((sbyte*) (((byte*) Config110) + 9), numPtr);
            }
            else
            {
                WarningsList[WarningId, 0] = groupBox70.Text + " - " + label225.Text.Replace(":", "");
                WarningsList[WarningId, 1] = label582.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:1";
                WarningId++;
            }
            // Second channel value, stored at offset 52 after the same division by 100.
            if (this.textBox160.Text != "")
            {
                try
                {
                    *((int*) (((byte*) Config110) + 52)) = Convert.ToInt32(this.textBox160.Text) / 100;
                }
                catch (Exception)
                {
                    WarningsList[WarningId, 0] = groupBox70.Text + " - " + label225.Text.Replace(":", "");
                    WarningsList[WarningId, 1] = label581.Text;
                    WarningsList[WarningId, 2] = valueCorrupted_str;
                    WarningsList[WarningId, 3] = "Err:1";
                    WarningId++;
                }
            }
            else
            {
                WarningsList[WarningId, 0] = groupBox70.Text + " - " + label225.Text.Replace(":", "");
                WarningsList[WarningId, 1] = label581.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:1";
                WarningId++;
            }
            // Enable byte 69 for the second channel, following the same two-string rule.
            if (this.comboBox61.Text == this.Enabled110_str)
            {
                *((sbyte*) (((byte*) Config110) + 69)) = 1;
            }
            else if (this.comboBox61.Text == this.Disabled110_str)
            {
                *((sbyte*) (((byte*) Config110) + 69)) = 0;
            }
            // Third channel name, stored at offset 18 (0x12).
            if (this.textBox164.Text != "")
            {
                IntPtr ptr3 = Marshal.StringToHGlobalAnsi(this.textBox164.Text);
                numPtr = (sbyte*) ptr3.ToPointer();
                Module1.strcpy((sbyte*) (((byte*) Config110) + 0x12), numPtr);
            }
            else
            {
                WarningsList[WarningId, 0] = groupBox70.Text + " - " + label226.Text.Replace(":", "");
                WarningsList[WarningId, 1] = label582.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:1";
                WarningId++;
            }
            // Third channel value, stored at offset 56 after division by 100.
            if (this.textBox161.Text != "")
            {
                try
                {
                    *((int*) (((byte*) Config110) + 56)) = Convert.ToInt32(this.textBox161.Text) / 100;
                }
                catch (Exception)
                {
                    WarningsList[WarningId, 0] = groupBox70.Text + " - " + label226.Text.Replace(":", "");
                    WarningsList[WarningId, 1] = label581.Text;
                    WarningsList[WarningId, 2] = valueCorrupted_str;
                    WarningsList[WarningId, 3] = "Err:1";
                    WarningId++;
                }
            }
            else
            {
                WarningsList[WarningId, 0] = groupBox70.Text + " - " + label226.Text.Replace(":", "");
                WarningsList[WarningId, 1] = label581.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:1";
                WarningId++;
            }
            // Enable byte 70 for the third channel.
            if (this.comboBox62.Text == this.Enabled110_str)
            {
                *((sbyte*) (((byte*) Config110) + 70)) = 1;
            }
            else if (this.comboBox62.Text == this.Disabled110_str)
            {
                *((sbyte*) (((byte*) Config110) + 70)) = 0;
            }
            // Bits 0 to 2 of byte 796 are cleared with masks -2, -3 and -5 and then set from
            // checkBox77, 78 and 79, while the higher bits are kept: 0xF5 with only checkBox78
            // checked becomes 0xF0 and then 0xF2.
            if ((num == 4) | (num == 6))
            {
                *((sbyte*) (((byte*) Config110) + 796)) = (sbyte) (*(((byte*) Config110) + 796) & -2);
                *((sbyte*) (((byte*) Config110) + 796)) = (sbyte) (*(((byte*) Config110) + 796) & -3);
                *((sbyte*) (((byte*) Config110) + 796)) = (sbyte) (*(((byte*) Config110) + 796) & -5);
                if (this.checkBox77.Checked)
                {
                    *((sbyte*) (((byte*) Config110) + 796)) = (sbyte) (*(((byte*) Config110) + 796) | 1);
                }
                if (this.checkBox78.Checked)
                {
                    *((sbyte*) (((byte*) Config110) + 796)) = (sbyte) (*(((byte*) Config110) + 796) | 2);
                }
                if (this.checkBox79.Checked)
                {
                    *((sbyte*) (((byte*) Config110) + 796)) = (sbyte) (*(((byte*) Config110) + 796) | 4);
                }
            }
            // String at offset 73 (0x49); when empty a "Warn:1" row is added and the old bytes
            // remain.
            if (this.textBox165.Text != "")
            {
                IntPtr ptr4 = Marshal.StringToHGlobalAnsi(this.textBox165.Text);
                numPtr = (sbyte*) ptr4.ToPointer();
                Module1.strcpy((sbyte*) (((byte*) Config110) + 0x49), numPtr);
            }
            else
            {
                WarningsList[WarningId, 0] = groupBox71.Text + " - " + label231.Text.Replace(":", "");
                WarningsList[WarningId, 1] = label583.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:1";
                WarningId++;
            }
            // Byte 97 is 8 when comboBox63 shows the localized OFF text and 0 for any other text.
            if (this.comboBox63.Text == this.OFF110_str)
            {
                *((sbyte*) (((byte*) Config110) + 97)) = 8;
            }
            else
            {
                *((sbyte*) (((byte*) Config110) + 97)) = 0;
            }
            // Int at offset 220; an empty box stores the default 2 and adds a warning, and
            // unparsable text leaves the old value with an "Err:1" row.
            if (this.textBox166.Text != "")
            {
                try
                {
                    *((int*) (((byte*) Config110) + 220)) = Convert.ToInt32(this.textBox166.Text);
                }
                catch (Exception)
                {
                    WarningsList[WarningId, 0] = groupBox71.Text + " - " + label231.Text.Replace(":", "");
                    WarningsList[WarningId, 1] = label232.Text;
                    WarningsList[WarningId, 2] = valueCorrupted_str;
                    WarningsList[WarningId, 3] = "Err:1";
                    WarningId++;
                }
            }
            else
            {
                *((int*) (((byte*) Config110) + 220)) = 2;
                WarningsList[WarningId, 0] = groupBox71.Text + " - " + label231.Text.Replace(":", "");
                WarningsList[WarningId, 1] = label232.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:1";
                WarningId++;
            }
            // The low eight bits of the int at offset 496 are cleared one by one and then rebuilt
            // from checkBox315 (bit 0) down to checkBox308 (bit 7); bits 8 and up are never
            // touched.
            if (num >= 2)
            {
                *((int*) (((byte*) Config110) + 496)) = *((int*) (((byte*) Config110) + 496)) & -2;
                *((int*) (((byte*) Config110) + 496)) = *((int*) (((byte*) Config110) + 496)) & -3;
                *((int*) (((byte*) Config110) + 496)) = *((int*) (((byte*) Config110) + 496)) & -5;
                *((int*) (((byte*) Config110) + 496)) = *((int*) (((byte*) Config110) + 496)) & -9;
                *((int*) (((byte*) Config110) + 496)) = *((int*) (((byte*) Config110) + 496)) & -0x11;
                *((int*) (((byte*) Config110) + 496)) = *((int*) (((byte*) Config110) + 496)) & -0x21;
                *((int*) (((byte*) Config110) + 496)) = *((int*) (((byte*) Config110) + 496)) & -0x41;
                *((int*) (((byte*) Config110) + 496)) = *((int*) (((byte*) Config110) + 496)) & -0x81;
                if (this.checkBox315.Checked)
                {
                    *((int*) (((byte*) Config110) + 496)) = *((int*) (((byte*) Config110) + 496)) | 1;
                }
                if (this.checkBox314.Checked)
                {
                    *((int*) (((byte*) Config110) + 496)) = *((int*) (((byte*) Config110) + 496)) | 2;
                }
                if (this.checkBox313.Checked)
                {
                    *((int*) (((byte*) Config110) + 496)) = *((int*) (((byte*) Config110) + 496)) | 4;
                }
                if (this.checkBox312.Checked)
                {
                    *((int*) (((byte*) Config110) + 496)) = *((int*) (((byte*) Config110) + 496)) | 8;
                }
                if (this.checkBox311.Checked)
                {
                    *((int*) (((byte*) Config110) + 496)) = *((int*) (((byte*) Config110) + 496)) | 0x10;
                }
                if (this.checkBox310.Checked)
                {
                    *((int*) (((byte*) Config110) + 496)) = *((int*) (((byte*) Config110) + 496)) | 0x20;
                }
                if (this.checkBox309.Checked)
                {
                    *((int*) (((byte*) Config110) + 496)) = *((int*) (((byte*) Config110) + 496)) | 0x40;
                }
                if (this.checkBox308.Checked)
                {
                    *((int*) (((byte*) Config110) + 496)) = *((int*) (((byte*) Config110) + 496)) | 0x80;
                }
            }
            // Byte 823 is written only for device values of 8 or more: 0 when radioButton33 is
            // checked and 1 otherwise.
            if (num >= 8)
            {
                if (this.radioButton33.Checked)
                {
                    *((sbyte*) (((byte*) Config110) + 823)) = 0;
                }
                else
                {
                    *((sbyte*) (((byte*) Config110) + 823)) = 1;
                }
            }
        }
    }
}
