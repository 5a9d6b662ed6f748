/*
 * Moves settings and event data between the form and unmanaged byte buffers that are reached
 * through pointers. SecET083_CallSettingsSAVE copies text boxes and radio buttons into the
 * ConfigET083 block. It accepts hex fields only when they are valid and otherwise reloads the box
 * from the stored bytes. PartitionNames fills many combo boxes with partition names, chosen by two
 * values in the selected page's block of buf99. FillCIDdataTable251 turns that block's 10-byte
 * event records into dataTable23 rows ordered by time stamp, and ZoneNameUnicode and
 * SaveZoneNameUnicode convert names between 8-bit and 16-bit form using a per-page base value.
 * Each page block is 29484 bytes long, starts at offset 163956 and is selected by
 * SelectedDevicePage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Messaging;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.VisualC;
namespace NordaVex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds the partition names followed by all_partitions, so it has one more entry than the
        /// per-partition lists. It is cleared and refilled on each PartitionNames call that passes
        /// the page check.
        /// </summary>
        private ComboBox comboBox208;
        /// <summary>
        /// One of eleven combo boxes that PartitionNames refills with only partition0 and
        /// partition1, whatever the page type.
        /// </summary>
        private ComboBox comboBox213;
        /// <summary>
        /// Supplies the third partition name. PartitionNames uses it only when it holds at least
        /// two characters and otherwise uses PART2.
        /// </summary>
        private TextBox textBox80;
        /// <summary>
        /// Supplies the fourth partition name under the same rule, falling back to PART3.
        /// </summary>
        private TextBox textBox81;
        /// <summary>
        /// Its RowCount decides whether FillCIDdataTable251 rebuilds the rows of dataTable23. At
        /// exactly 100 the existing rows are kept and overwritten.
        /// </summary>
        private DataGridView dataGridView53;
        /// <summary>
        /// Started with a 2000 ms interval after WriteToHid reports a non-zero result for a
        /// password command.
        /// </summary>
        private Timer timer3;
        private ComboBox comboBox84;
        private ComboBox comboBox83;
        private ComboBox comboBox78;
        private ComboBox comboBox77;
        private ComboBox comboBox76;
        private ComboBox comboBox89;
        private ComboBox comboBox88;
        private ComboBox comboBox87;
        private ComboBox comboBox86;
        private ComboBox comboBox85;
        /// <summary>
        /// Rows are addressed by their sorted position k. FillCIDdataTable251 writes columns 0 to
        /// 5, 7 and 8.
        /// </summary>
        private DataTable dataTable23;
        /// <summary>
        /// Status text for column 8 when byte 0 of a record has its high bit set.
        /// </summary>
        public string sent_str;
        /// <summary>
        /// Status text for column 8 when the high bit of byte 0 is clear.
        /// </summary>
        public string notSent_str;
        /// <summary>
        /// Overrides the sent or not-sent text for a record whose code is zero and whose other nine
        /// bytes are zero. In that case columns 0 to 5 get dashes.
        /// </summary>
        public string noDataCorrupted_str;
        /// <summary>
        /// Appended after the partition names, and only in comboBox208.
        /// </summary>
        public string all_partitions;
        /// <summary>
        /// Copied into column 5 for every event index that is not in the dashed group.
        /// </summary>
        public string CIDdescription;
        /// <summary>
        /// Copies form values into the ConfigET083 block. Numeric boxes go through atoi, a radio
        /// group selects one byte, and eight hex boxes are either written to their slots or reset
        /// from them. It reads and writes controls, so it belongs on the UI thread.
        /// </summary>
        public unsafe void SecET083_CallSettingsSAVE()
        {
            sbyte* ptr;
            Regex regex = null, regex2 = null;
            Regex regex3 = null, regex4 = null, regex5 = null, regex6 = null, regex7 = null, regex8 = null;
            IntPtr hGlobalAnsi = IntPtr.Zero;
            IntPtr hGlobalAnsi2 = IntPtr.Zero;
            IntPtr hGlobalAnsi3 = IntPtr.Zero;
            IntPtr hGlobalAnsi4 = IntPtr.Zero;
            IntPtr hGlobalAnsi5 = IntPtr.Zero;
            IntPtr hGlobalAnsi6 = IntPtr.Zero;
            IntPtr hGlobalAnsi7 = IntPtr.Zero;
            IntPtr hGlobalAnsi8 = IntPtr.Zero;
            IntPtr hGlobalAnsi9 = IntPtr.Zero;
            IntPtr hGlobalAnsi10 = IntPtr.Zero;
            int num = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
            // atoi parses leading decimal digits and gives 0 when there are none. The result is
            // narrowed to one signed byte, so "300" is stored as 44 and "-5" stays -5.
            hGlobalAnsi = Marshal.StringToHGlobalAnsi(textBox578.Text);
            ptr = (sbyte*)hGlobalAnsi.ToPointer();
            *(sbyte*)((byte*)ConfigET083 + 4001) = (sbyte)Module1.atoi(ptr);
            // The result is narrowed to 16 bits at offset 3996, so 40000 becomes -25536. After
            // that, the byte at 3962 is cleared on every save regardless of the form.
            hGlobalAnsi2 = Marshal.StringToHGlobalAnsi(textBox540.Text);
            ptr = (sbyte*)hGlobalAnsi2.ToPointer();
            *(short*)((byte*)ConfigET083 + 3996) = (short)Module1.atoi(ptr);
            *(sbyte*)((byte*)ConfigET083 + 3962) = 0;
            // The first checked button in the order 51, 52, 53, 54, 10 sets offset 4590 to a value
            // from 0 to 4. When none is checked the byte keeps its previous value.
            if (radioButton51.Checked)
            {
                *(sbyte*)((byte*)ConfigET083 + 4590) = 0;
            }
            else if (radioButton52.Checked)
            {
                *(sbyte*)((byte*)ConfigET083 + 4590) = 1;
            }
            else if (radioButton53.Checked)
            {
                *(sbyte*)((byte*)ConfigET083 + 4590) = 2;
            }
            else if (radioButton54.Checked)
            {
                *(sbyte*)((byte*)ConfigET083 + 4590) = 3;
            }
            else if (radioButton10.Checked)
            {
                *(sbyte*)((byte*)ConfigET083 + 4590) = 4;
            }

            // All eight hex boxes follow the same rule. Non-empty text made only of 0-9, A-F or
            // a-f is upper-cased, shown back in the box and copied with its terminator into its
            // slot. Text with any other character, or empty text, leaves the slot unchanged and
            // reloads the box from it. For example, "1a2" stores "1A2", while "12G" brings back
            // the stored value.
            if (textBox253.Text != "")
            {
                // The pattern matches any single non-hex character, so one successful match is
                // enough to reject the whole entry.
                regex = new Regex("[^A-Fa-f0-9]");
                if (regex.Match(textBox253.Text).Success)
                {
                    // new string(sbyte*) reads the slot as a zero-terminated ANSI string, which
                    // undoes the user's edit on screen.
                    textBox253.Text = new string((sbyte*)((byte*)ConfigET083 + 4591));
                }
                else
                {
                    // Upper-casing happens before the copy, so the slot and the box end up with
                    // identical text.
                    textBox253.Text = textBox253.Text.ToUpper();
                    hGlobalAnsi9 = Marshal.StringToHGlobalAnsi(textBox253.Text);
                    ptr = (sbyte*)hGlobalAnsi9.ToPointer();
                    // Slots start five bytes apart (4591, 4596 and so on up to 4631), which leaves
                    // room for four characters and the terminating zero. strcpy copies up to the
                    // source terminator.
                    Module1.strcpy((sbyte*)((byte*)ConfigET083 + 4591), ptr);
                }
            }
            else
            {
                textBox253.Text = new string((sbyte*)((byte*)ConfigET083 + 4591));
            }
            if (textBox254.Text != "")
            {
                regex2 = new Regex("[^A-Fa-f0-9]");
                if (regex2.Match(textBox254.Text).Success)
                {
                    textBox254.Text = new string((sbyte*)((byte*)ConfigET083 + 4596));
                }
                else
                {
                    textBox254.Text = textBox254.Text.ToUpper();
                    hGlobalAnsi10 = Marshal.StringToHGlobalAnsi(textBox254.Text);
                    ptr = (sbyte*)hGlobalAnsi10.ToPointer();
                    Module1.strcpy((sbyte*)((byte*)ConfigET083 + 4596), ptr);
                }
            }
            else
            {
                textBox254.Text = new string((sbyte*)((byte*)ConfigET083 + 4596));
            }
            // Slots three to eight repeat the same validate-or-reload pattern at offsets 4601
            // through 4631.
            if (textBox385.Text != "")
            {
                regex3 = new Regex("[^A-Fa-f0-9]");
                if (regex3.Match(textBox385.Text).Success)
                {
                    textBox385.Text = new string((sbyte*)((byte*)ConfigET083 + 4601));
                }
                else
                {
                    textBox385.Text = textBox385.Text.ToUpper();
                    hGlobalAnsi7 = Marshal.StringToHGlobalAnsi(textBox385.Text);
                    ptr = (sbyte*)hGlobalAnsi7.ToPointer();
                    Module1.strcpy((sbyte*)((byte*)ConfigET083 + 4601), ptr);
                }
            }
            else
            {
                textBox385.Text = new string((sbyte*)((byte*)ConfigET083 + 4601));
            }
            if (textBox386.Text != "")
            {
                regex4 = new Regex("[^A-Fa-f0-9]");
                if (regex4.Match(textBox386.Text).Success)
                {
                    textBox386.Text = new string((sbyte*)((byte*)ConfigET083 + 4606));
                }
                else
                {
                    textBox386.Text = textBox386.Text.ToUpper();
                    hGlobalAnsi6 = Marshal.StringToHGlobalAnsi(textBox386.Text);
                    ptr = (sbyte*)hGlobalAnsi6.ToPointer();
                    Module1.strcpy((sbyte*)((byte*)ConfigET083 + 4606), ptr);
                }
            }
            else
            {
                textBox386.Text = new string((sbyte*)((byte*)ConfigET083 + 4606));
            }
            if (textBox390.Text != "")
            {
                regex5 = new Regex("[^A-Fa-f0-9]");
                if (regex5.Match(textBox390.Text).Success)
                {
                    textBox390.Text = new string((sbyte*)((byte*)ConfigET083 + 4611));
                }
                else
                {
                    textBox390.Text = textBox390.Text.ToUpper();
                    hGlobalAnsi5 = Marshal.StringToHGlobalAnsi(textBox390.Text);
                    ptr = (sbyte*)hGlobalAnsi5.ToPointer();
                    Module1.strcpy((sbyte*)((byte*)ConfigET083 + 4611), ptr);
                }
            }
            else
            {
                textBox390.Text = new string((sbyte*)((byte*)ConfigET083 + 4611));
            }
            if (textBox389.Text != "")
            {
                regex6 = new Regex("[^A-Fa-f0-9]");
                if (regex6.Match(textBox389.Text).Success)
                {
                    textBox389.Text = new string((sbyte*)((byte*)ConfigET083 + 4616));
                }
                else
                {
                    textBox389.Text = textBox389.Text.ToUpper();
                    hGlobalAnsi4 = Marshal.StringToHGlobalAnsi(textBox389.Text);
                    ptr = (sbyte*)hGlobalAnsi4.ToPointer();
                    Module1.strcpy((sbyte*)((byte*)ConfigET083 + 4616), ptr);
                }
            }
            else
            {
                textBox389.Text = new string((sbyte*)((byte*)ConfigET083 + 4616));
            }
            if (textBox388.Text != "")
            {
                regex7 = new Regex("[^A-Fa-f0-9]");
                if (regex7.Match(textBox388.Text).Success)
                {
                    textBox388.Text = new string((sbyte*)((byte*)ConfigET083 + 4621));
                }
                else
                {
                    textBox388.Text = textBox388.Text.ToUpper();
                    hGlobalAnsi3 = Marshal.StringToHGlobalAnsi(textBox388.Text);
                    ptr = (sbyte*)hGlobalAnsi3.ToPointer();
                    Module1.strcpy((sbyte*)((byte*)ConfigET083 + 4621), ptr);
                }
            }
            else
            {
                textBox388.Text = new string((sbyte*)((byte*)ConfigET083 + 4621));
            }
            if (textBox387.Text != "")
            {
                regex8 = new Regex("[^A-Fa-f0-9]");
                if (regex8.Match(textBox387.Text).Success)
                {
                    textBox387.Text = new string((sbyte*)((byte*)ConfigET083 + 4626));
                }
                else
                {
                    textBox387.Text = textBox387.Text.ToUpper();
                    hGlobalAnsi2 = Marshal.StringToHGlobalAnsi(textBox387.Text);
                    ptr = (sbyte*)hGlobalAnsi2.ToPointer();
                    Module1.strcpy((sbyte*)((byte*)ConfigET083 + 4626), ptr);
                }
            }
            else
            {
                textBox387.Text = new string((sbyte*)((byte*)ConfigET083 + 4626));
            }
            // This is the last slot, at 4631. Its regex is declared inside this branch, but the
            // check works exactly as in the others.
            if (textBox24.Text != "")
            {
                Regex regex11 = new Regex("[^A-Fa-f0-9]");
                if (regex11.Match(textBox24.Text).Success)
                {
                    textBox24.Text = new string((sbyte*)((byte*)ConfigET083 + 4631));
                }
                else
                {
                    textBox24.Text = textBox24.Text.ToUpper();
                    hGlobalAnsi = Marshal.StringToHGlobalAnsi(textBox24.Text);
                    ptr = (sbyte*)hGlobalAnsi.ToPointer();
                    Module1.strcpy((sbyte*)((byte*)ConfigET083 + 4631), ptr);
                }
            }
            else
            {
                textBox24.Text = new string((sbyte*)((byte*)ConfigET083 + 4631));
            }
        }
        /// <summary>
        /// Sets partition0 and partition1 from the arguments and refreshes every partition combo
        /// box. It does this only when the page byte at offset 4 is 14, or when that byte is 7 and
        /// the 32-bit value at offset 8 exceeds 7. Otherwise no field or control changes.
        /// </summary>
        public unsafe void PartitionNames(string part0, string part1)
        {
            object[] value = null;
            object[] value2 = null;
            object[] value3 = null;
            object[] value4 = null;
            object[] value5 = null;
            object[] value6 = null;
            object[] value7 = null;
            object[] value8 = null;
            object[] value9 = null;
            object[] value10 = null;
            object[] value11 = null;
            object[] value12 = null;
            string[] value13 = null;
            string[] value14 = null;
            object[] value16 = null;
            object[] value17 = null;
            string[] value18 = null;
            object[] value19 = null;
            object[] value20 = null;
            object[] value21 = null;
            object[] value22 = null;
            // && binds tighter than ||, so the count test applies only to the 7 case, and a page
            // with byte 14 passes whatever its count. The count is compared as unsigned.
            if ((uint)(*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8)) > 7u && *(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 4) == 7 || *(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 4) == 14)
            {
                // An empty or single-space name falls back to PART0. Any other text, including
                // longer runs of spaces, is used as given. The same rule gives PART1 for part1.
                if (part0 == "" || part0 == " ")
                {
                    partition0 = "PART0";
                }
                else
                {
                    partition0 = part0;
                }
                if (part1 == "" || part1 == " ")
                {
                    partition1 = "PART1";
                }
                else
                {
                    partition1 = part1;
                }
                // Each of these eleven boxes is cleared before AddRange, so repeated calls never
                // stack duplicate entries. Each box gets its own two-element array.
                comboBox213.Items.Clear();
                value = new object[2] { partition0, partition1 };
                comboBox213.Items.AddRange(value);
                comboBox76.Items.Clear();
                value2 = new object[2] { partition0, partition1 };
                comboBox76.Items.AddRange(value2);
                comboBox77.Items.Clear();
                value3 = new object[2] { partition0, partition1 };
                comboBox77.Items.AddRange(value3);
                comboBox78.Items.Clear();
                value4 = new object[2] { partition0, partition1 };
                comboBox78.Items.AddRange(value4);
                comboBox83.Items.Clear();
                value5 = new object[2] { partition0, partition1 };
                comboBox83.Items.AddRange(value5);
                comboBox84.Items.Clear();
                value6 = new object[2] { partition0, partition1 };
                comboBox84.Items.AddRange(value6);
                comboBox85.Items.Clear();
                value7 = new object[2] { partition0, partition1 };
                comboBox85.Items.AddRange(value7);
                comboBox86.Items.Clear();
                value8 = new object[2] { partition0, partition1 };
                comboBox86.Items.AddRange(value8);
                comboBox87.Items.Clear();
                value9 = new object[2] { partition0, partition1 };
                comboBox87.Items.AddRange(value9);
                comboBox88.Items.Clear();
                value10 = new object[2] { partition0, partition1 };
                comboBox88.Items.AddRange(value10);
                comboBox89.Items.Clear();
                value11 = new object[2] { partition0, partition1 };
                comboBox89.Items.AddRange(value11);
                // comboBox208 is cleared here and refilled in either branch below, so old entries
                // never survive.
                comboBox208.Items.Clear();
                // For byte 14 the list can grow to four names. With a count of at least 3,
                // partition2 and partition3 come from textBox80 and textBox81. A count of 5
                // therefore gives four names, while a count of 2 gives only two.
                if (*(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 4) == 14)
                {
                    if ((uint)(*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8)) >= 3u)
                    {
                        // The test is Length > 1, so a single character such as "A" is replaced by
                        // PART2.
                        if (textBox80.Text.Length > 1)
                        {
                            partition2 = textBox80.Text;
                        }
                        else
                        {
                            partition2 = "PART2";
                        }
                        if (textBox81.Text.Length > 1)
                        {
                            partition3 = textBox81.Text;
                        }
                        else
                        {
                            partition3 = "PART3";
                        }
                        // value13 is the list shared by comboBox72 to comboBox75 and by
                        // comboBox208.
                        value14 = new string[4] { partition0, partition1, partition2, partition3 };
                        value13 = value14;
                    }
                    else
                    {
                        value18 = new string[2] { partition0, partition1 };
                        value13 = value18;
                    }
                    // A box that currently holds exactly two items gets a two-name list again. Any
                    // other count, such as 0 or 4, takes value13. So a box showing four names
                    // stays at four, and an empty box picks up all of value13.
                    if (comboBox72.Items.Count == 2)
                    {
                        comboBox72.Items.Clear();
                        value12 = new object[2] { partition0, partition1 };
                        comboBox72.Items.AddRange(value12);
                    }
                    else
                    {
                        comboBox72.Items.Clear();
                        comboBox72.Items.AddRange(value13);
                    }
                    if (comboBox73.Items.Count == 2)
                    {
                        comboBox73.Items.Clear();
                        value16 = new object[2] { partition0, partition1 };
                        comboBox73.Items.AddRange(value16);
                    }
                    else
                    {
                        comboBox73.Items.Clear();
                        comboBox73.Items.AddRange(value13);
                    }
                    if (comboBox74.Items.Count == 2)
                    {
                        comboBox74.Items.Clear();
                        value17 = new object[2] { partition0, partition1 };
                        comboBox74.Items.AddRange(value17);
                    }
                    else
                    {
                        comboBox74.Items.Clear();
                        comboBox74.Items.AddRange(value13);
                    }
                    if (comboBox75.Items.Count == 2)
                    {
                        comboBox75.Items.Clear();
                        value19 = new object[2] { partition0, partition1 };
                        comboBox75.Items.AddRange(value19);
                    }
                    else
                    {
                        comboBox75.Items.Clear();
                        comboBox75.Items.AddRange(value13);
                    }
                    // comboBox208 ends with all_partitions after the names, for example PART0,
                    // PART1, PART2, PART3, all_partitions.
                    comboBox208.Items.AddRange(value13);
                    comboBox208.Items.Add(all_partitions);
                }
                else
                {
                    // In the byte-7 case all four boxes hold exactly partition0 and partition1,
                    // and comboBox208 adds all_partitions as a third entry. partition2 and
                    // partition3 are not assigned on this path.
                    comboBox72.Items.Clear();
                    comboBox73.Items.Clear();
                    comboBox74.Items.Clear();
                    comboBox75.Items.Clear();
                    value20 = new object[2] { partition0, partition1 };
                    comboBox72.Items.AddRange(value20);
                    value21 = new object[2] { partition0, partition1 };
                    comboBox73.Items.AddRange(value21);
                    value22 = new object[2] { partition0, partition1 };
                    comboBox74.Items.AddRange(value22);
                    object[] array = new object[2] { partition0, partition1 };
                    comboBox75.Items.AddRange(array);
                    object[] items = new object[3] { partition0, partition1, all_partitions };
                    comboBox208.Items.AddRange(items);
                }
            }
        }
        /// <summary>
        /// Widens a zero-terminated 8-bit name into 16-bit units at buf99 offset 163840. Bytes
        /// below 128 are copied unchanged. A byte b of 128 or more becomes b - 128 + base, where
        /// base is the int at page offset 29428, so with base 1000 byte 130 becomes 1002. A zero
        /// unit follows the last character, and SaveZoneNameUnicode performs the reverse mapping.
        /// </summary>
        public unsafe void ZoneNameUnicode(sbyte* Name)
        {
            int num = 0;
            // strlen is evaluated again on every pass, and the loop stops at the first zero byte
            // of Name.
            while ((uint)num < Module1.strlen(Name))
            {
                // The byte is read unsigned, so values from 128 to 255 take the shifted branch
                // even though Name is an sbyte pointer.
                if (*(byte*)((byte*)Name + (ulong)num) >= 128)
                {
                    *(short*)((byte*)buf99 + (ulong)163840 + (uint)(num * 2)) = (short)(*(byte*)((byte*)Name + (ulong)num) - 128 + *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29428));
                }
                else
                {
                    *(short*)((byte*)buf99 + (ulong)163840 + (uint)(num * 2)) = *(byte*)((byte*)Name + (ulong)num);
                }
                num++;
            }
            *(short*)((byte*)buf99 + (ulong)163840 + (Module1.strlen(Name) << 1)) = 0;
        }
        /// <summary>
        /// Narrows a zero-terminated 16-bit name into bytes at the start of buf99, offset 0. Units
        /// below 128 are stored directly. A unit c of 128 or more is stored as c - base + 128, cast
        /// to a byte, so with base 1000 unit 1002 becomes 130. Units from base to base+127 map to
        /// 128-255; others keep only the low 8 bits of that result. A zero byte ends the name.
        /// </summary>
        public unsafe void SaveZoneNameUnicode(char* Name)
        {
            int num = 0;
            while ((uint)num < Module1.wcslen(Name))
            {
                // The unit is read as unsigned 16 bits, so the test against 128 sees the full
                // character value.
                if (*(ushort*)((byte*)Name + (uint)(num * 2)) >= 128)
                {
                    *(sbyte*)((byte*)buf99 + (ulong)num) = (sbyte)(*(ushort*)((byte*)Name + (uint)(num * 2)) - *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29428) + 128);
                }
                else
                {
                    *(sbyte*)((byte*)buf99 + (ulong)num) = (sbyte)(*(ushort*)((byte*)Name + (uint)(num * 2)));
                }
                num++;
            }
            *(sbyte*)((byte*)buf99 + (Module1.wcslen(Name) & 0x7FFFFFFF)) = 0;
        }
        /// <summary>
        /// Answers a device password prompt. With both passwords empty it calls
        /// DevicePageStatus(true), writes 19 at buf99 offset 184512 and 1 at 184508, and sends
        /// nothing. Otherwise it stores FirstPassHID and builds "cfgpsw:" plus the first password,
        /// then ";" and the second password when one is given, ending with a carriage return. It
        /// writes this command to the HID device, and only a non-zero result from WriteToHid starts
        /// timer3.
        /// </summary>
        public unsafe void AnswerToHIDPasswordRequest(string firstPass, string secondPass)
        {
            string text = null;
            // Both arguments must be empty to take this path. An empty first password with a
            // non-empty second one still sends a command, for example "cfgpsw:;xyz\r".
            if (firstPass == "" && secondPass == "")
            {
                DevicePageStatus(true);
                *(int*)((byte*)buf99 + (ulong)184512) = 19;
                *(int*)((byte*)buf99 + (ulong)184508) = 1;
            }
            else
            {
                FirstPassHID = firstPass;
                // When secondPass is empty, SecondPassHID keeps whatever value it had and is left
                // out of the command.
                if (secondPass != "")
                {
                    SecondPassHID = secondPass;
                    text = $"cfgpsw:{FirstPassHID};{SecondPassHID}\r";
                }
                else
                {
                    text = $"cfgpsw:{FirstPassHID}\r";
                }
                sbyte* ptr;
                // The command is marshalled to a zero-terminated ANSI copy. The length passed to
                // WriteToHid is the string's character count, so the carriage return is sent and
                // the terminating zero is not.
                IntPtr intPtr = Marshal.StringToHGlobalAnsi(text);
                ptr = (sbyte*)intPtr.ToPointer();
                if (WriteToHid(ptr, (uint)text.Length) != 0)
                {
                    // The interval is set before Enabled, so the first tick comes 2000 ms after a
                    // successful write.
                    timer3.Interval = 2000;
                    timer3.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Fills dataTable23 from maxCount event records of 10 bytes each, starting at offset 20582
        /// of the selected page's block. Byte 0 holds a sent flag and an event code, and bytes 1
        /// and 2 are shown as numbers or letters. Bytes 4 to 9 are the year minus 2000, then month,
        /// day, hour, minute and second. Rows are placed in the sorted order of the formatted time
        /// stamps.
        /// </summary>
        public unsafe void FillCIDdataTable251(int serverId, int maxCount)
        {
            // Each entry is the record's time as yyyy.MM.dd HH:mm:ss, so a year byte of 7 gives
            // 2007, and an all-zero time gives "9". Every real stamp starts with 2 because the
            // year runs from 2000 to 2255, so "9" entries sort after all of them and their rows
            // come last.
            string[] array = new string[maxCount];
            for (int i = 0; i < maxCount; i++)
            {
                array[i] = ((*(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + i * 10 + 4) == 0 && *(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + i * 10 + 5) == 0 && *(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + i * 10 + 6) == 0 && *(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + i * 10 + 7) == 0 && *(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + i * 10 + 8) == 0 && *(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + i * 10 + 9) == 0) ? "9" : $"{*(byte*)((byte*)buf99 + (ulong)(163956 + SelectedDevicePage * 29484 + 20582 + i * 10 + 4)) + 2000}.{*(byte*)((byte*)buf99 + (ulong)(163956 + SelectedDevicePage * 29484 + 20582 + i * 10 + 5)):00}.{*(byte*)((byte*)buf99 + (ulong)(163956 + SelectedDevicePage * 29484 + 20582 + i * 10 + 6)):00} {*(byte*)((byte*)buf99 + (ulong)(163956 + SelectedDevicePage * 29484 + 20582 + i * 10 + 7)):00}:{*(byte*)((byte*)buf99 + (ulong)(163956 + SelectedDevicePage * 29484 + 20582 + i * 10 + 8)):00}:{*(byte*)((byte*)buf99 + (ulong)(163956 + SelectedDevicePage * 29484 + 20582 + i * 10 + 9)):00}");
            }
            // Sorting puts records with the same stamp next to each other. The used array below
            // then tells them apart.
            Array.Sort(array);
            dataGridView53.SuspendLayout();
            // Rows are recreated only when the grid does not already show 100. With 100 shown, the
            // existing rows are reused and each matched row is overwritten.
            if (dataGridView53.RowCount != 100)
            {
                dataTable23.Rows.Clear();
                for (int j = 0; j < maxCount; j++)
                {
                    DataRow row = dataTable23.NewRow();
                    dataTable23.Rows.Add(row);
                }
            }
            dataGridView53.ResumeLayout();
            // A record fills one row: records of the same date (or empty) take the next ones.
            bool[] used = new bool[maxCount];
            // For each sorted position k, the inner loop scans the records again and takes the
            // first unused one whose stamp equals array[k]. When two records share a stamp, the
            // first search takes the lower l, and the second search skips it because used[l] is
            // already set.
            for (int k = 0; k < maxCount; k++)
            {
                // The try covers one row. An exception's message goes to ErrorToFile, and the loop
                // continues with the next k, leaving that row's remaining cells as they were.
                try
                {
                    for (int l = 0; l < maxCount; l++)
                    {
                        // The stamp is rebuilt in the same format as array, so an exact string
                        // match links record l to position k.
                        string text = ((*(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 4) == 0 && *(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 5) == 0 && *(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 6) == 0 && *(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 7) == 0 && *(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 8) == 0 && *(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 9) == 0) ? "9" : $"{*(byte*)((byte*)buf99 + (ulong)(163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 4)) + 2000}.{*(byte*)((byte*)buf99 + (ulong)(163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 5)):00}.{*(byte*)((byte*)buf99 + (ulong)(163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 6)):00} {*(byte*)((byte*)buf99 + (ulong)(163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 7)):00}:{*(byte*)((byte*)buf99 + (ulong)(163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 8)):00}:{*(byte*)((byte*)buf99 + (ulong)(163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 9)):00}");
                        if (!(array[k] == text) || used[l])
                        {
                            continue;
                        }
                        // Column 7 gets the one-based position in sorted order, not the record's
                        // own index.
                        dataTable23.Rows[k][7] = (k + 1).ToString();
                        // The high bit of byte 0 marks the report as sent.
                        if ((*(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + l * 10) & 0x80u) != 0)
                        {
                            dataTable23.Rows[k][8] = sent_str;
                        }
                        else
                        {
                            dataTable23.Rows[k][8] = notSent_str;
                        }
                        // A record counts as empty when byte 0 is 0 or 128 (no code, with the sent
                        // bit set or not) and bytes 1 to 9 are all zero. Its status then becomes
                        // noDataCorrupted_str and columns 0 to 5 show dashes. Byte 3 is checked
                        // only here.
                        if ((*(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + l * 10) == 0 || *(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + l * 10) == 128) && (*(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 1) == 0 && *(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 2) == 0 && *(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 3) == 0 && *(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 4) == 0 && *(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 5) == 0 && *(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 6) == 0 && *(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 7) == 0 && *(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 8) == 0 && *(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 9) == 0))
                        {
                            dataTable23.Rows[k][8] = noDataCorrupted_str;
                            dataTable23.Rows[k][0] = " -- ";
                            dataTable23.Rows[k][1] = " -- ";
                            dataTable23.Rows[k][2] = " -- ";
                            dataTable23.Rows[k][3] = " -- ";
                            dataTable23.Rows[k][4] = " -- ";
                            dataTable23.Rows[k][5] = " -- ";
                        }
                        else
                        {
                            // Byte 0 holds the event code plus one under the sent bit. The index
                            // used below is that value minus one, so a stored 4 or 0x84 gives index 3.
                            byte index = (byte)((*(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + l * 10) & 0x7F) - 1);
                            // If byte 0 is 0 or 128 while other bytes are non-zero, the code
                            // becomes 0 - 1 narrowed to a byte, which is index 255. That index is
                            // passed to CIDEventShow364 and takes the default branch below.
                            dataTable23.Rows[k][0] = CIDEventShow364(index);
                            // Indices 3, 8, 9, 10, 11 and 29 show dashes in columns 1, 2 and 5.
                            // Every other index shows bytes 1 and 2 and puts CIDdescription in
                            // column 5.
                            switch (index)
                            {
                                case 8:
                                case 9:
                                case 10:
                                case 11:
                                case 29:
                                case 3:
                                    dataTable23.Rows[k][1] = " -- ";
                                    dataTable23.Rows[k][2] = " -- ";
                                    dataTable23.Rows[k][5] = " -- ";
                                    break;
                                default:
                                    // Byte 1 is shown as three zero-padded digits, so 7 appears as
                                    // 007.
                                    dataTable23.Rows[k][1] = $"{*(byte*)((byte*)buf99 + (ulong)(163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 1)):000}";
                                    // For indices 2 and 18, byte-2 values 1 and 3 show as O and C.
                                    // For all other indices they show as A and R. Any other value
                                    // shows as three digits, so 12 appears as 012.
                                    if (index == 2 || index == 18)
                                    {
                                        if (*(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 2) == 1)
                                        {
                                            dataTable23.Rows[k][2] = "O";
                                        }
                                        else if (*(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 2) == 3)
                                        {
                                            dataTable23.Rows[k][2] = "C";
                                        }
                                        else
                                        {
                                            dataTable23.Rows[k][2] = $"{*(byte*)((byte*)buf99 + (ulong)(163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 2)):000}";
                                        }
                                    }
                                    else
                                    {
                                        if (*(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 2) == 1)
                                        {
                                            dataTable23.Rows[k][2] = "A";
                                        }
                                        else if (*(byte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 2) == 3)
                                        {
                                            dataTable23.Rows[k][2] = "R";
                                        }
                                        else
                                        {
                                            dataTable23.Rows[k][2] = $"{*(byte*)((byte*)buf99 + (ulong)(163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 2)):000}";
                                        }
                                    }
                                    dataTable23.Rows[k][5] = CIDdescription;
                                    break;
                            }
                            // Column 3 repeats the stamp used for sorting. Column 4 is written
                            // only in the empty-record case.
                            dataTable23.Rows[k][3] = $"{*(byte*)((byte*)buf99 + (ulong)(163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 4)) + 2000}.{*(byte*)((byte*)buf99 + (ulong)(163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 5)):00}.{*(byte*)((byte*)buf99 + (ulong)(163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 6)):00} {*(byte*)((byte*)buf99 + (ulong)(163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 7)):00}:{*(byte*)((byte*)buf99 + (ulong)(163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 8)):00}:{*(byte*)((byte*)buf99 + (ulong)(163956 + SelectedDevicePage * 29484 + 20582 + l * 10 + 9)):00}";
                        }
                        // Marking l as used and leaving the scan means each record fills at most
                        // one row.
                        used[l] = true;
                        break;
                    }
                }
                catch (Exception ex)
                {
                    Exception ex2 = ex;
                    ErrorToFile(ex2.Message);
                }
            }
        }
    }
}
