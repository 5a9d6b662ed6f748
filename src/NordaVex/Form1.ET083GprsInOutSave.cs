/*
 * Copies the values entered on one device's settings tabs into the raw configuration buffer
 * ConfigET083, writing each control to a fixed byte offset. Text is converted to ANSI with
 * Marshal.StringToHGlobalAnsi and copied with Module1.strcpy or strncpy. Numbers are parsed with
 * Module1.atoi and narrowed to the field width, and check boxes, radio buttons and combo choices
 * become 0/1 or small code bytes. Both methods read a mode value from the per-device record in
 * buf99 chosen by SelectedDevicePage, and when it is below 2 some fields are left alone or forced
 * to zero. When an entry fails its length or character check, the buffer keeps its old value and
 * the text box is refilled from it. ConfigET083 must therefore already hold the device's current
 * configuration before either method runs.
 */
namespace NordaVex
{
    using Microsoft.VisualC;
    using Microsoft.Win32;
    using System;
    using System.IO.Ports;
    using System.Runtime.InteropServices;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    public partial class Form1 : Form
    {
        /// <summary>
        /// Saves the communication page: four identifier bytes, three parallel channel blocks, a
        /// 16-byte key field and several short strings. Every write goes to ConfigET083 at an
        /// absolute offset. Nothing is returned, and the buffer is read back only where a rejected
        /// key entry is restored to its text box.
        /// </summary>
        public unsafe void SecET083_GPRS_CSDsettingsSAVE()
        {
            // numRef is reused for every converted string; each assignment points it at the newest
            // ANSI copy, and it is only used by the copy or parse that directly follows.
            sbyte* numRef;
            int CSD_GPRS;
            string text1;
            System.Text.RegularExpressions.Regex regex = null;
            text1 = null;
            // Each device page owns a 0x732c-byte record in buf99 starting at 0x28074, and this
            // reads the int eight bytes into it. For page 1 the address is 0x28074 + 0x732c + 8 =
            // 0x2F3A8. The value is read once and later decides whether the radio-button choice is
            // honored for the third channel type.
            CSD_GPRS = *(int*)((((byte*)this.buf99) + 0x28074) + (this.SelectedDevicePage * 0x732c) + 8);
            if (this.checkBox54.Checked)
            {
                ((sbyte*)this.ConfigET083)[0x11c5] = 1;
            }
            else
            {
                ((sbyte*)this.ConfigET083)[0x11c5] = 0;
            }
            // The same ANSI string is passed to parinktas_id four times with indices 3, 2, 1 and
            // 0. The results fill the four consecutive bytes 0xe05 (3589) through 0xe08 in that
            // order, each truncated to a signed byte.
            IntPtr ptr9 = Marshal.StringToHGlobalAnsi(this.textBox352.Text);
            numRef = (sbyte*) ptr9.ToPointer();
            ((sbyte*)this.ConfigET083)[3589] = (sbyte) Form1.parinktas_id(numRef, 3);
            ((sbyte*)this.ConfigET083)[0xe06] = (sbyte) Form1.parinktas_id(numRef, 2);
            ((sbyte*)this.ConfigET083)[0xe07] = (sbyte) Form1.parinktas_id(numRef, 1);
            ((sbyte*)this.ConfigET083)[0xe08] = (sbyte) Form1.parinktas_id(numRef, 0);
            // An empty box stores 0 in the four-byte int at 0xe14 instead of being parsed, so
            // clearing the box resets that value.
            if (this.textBox351.Text == "")
            {
                *((int*) ((byte*)this.ConfigET083 + 0xe14)) = 0;
            }
            else
            {
                IntPtr ptr20 = Marshal.StringToHGlobalAnsi(this.textBox351.Text);
                numRef = (sbyte*) ptr20.ToPointer();
                *((int*) ((byte*)this.ConfigET083 + 0xe14)) = Module1.atoi(numRef);
            }
            ((sbyte*)this.ConfigET083)[0xff4] = 0;
            // The byte at 0xff4 above is zeroed on every save. The parsed value here is narrowed
            // to 16 bits, so it wraps outside the short range: 70000 becomes 70000 - 65536 = 4464.
            IntPtr ptr = Marshal.StringToHGlobalAnsi(this.textBox375.Text);
            numRef = (sbyte*) ptr.ToPointer();
            *((short*) ((byte*)this.ConfigET083 + 0xfee)) = (short)Module1.atoi(numRef);
            // Only index 0 stores 0; any other index, including -1 when nothing is selected,
            // stores 1. The same rule drives bytes 0x10f0, 0x1144 and 0x1198, which lie 0x54 bytes
            // apart like the rest of the three channel blocks.
            if (this.comboBox48.SelectedIndex == 0)
            {
                ((sbyte*)this.ConfigET083)[0x10f0] = 0;
            }
            else
            {
                ((sbyte*)this.ConfigET083)[0x10f0] = 1;
            }
            if (this.comboBox65.SelectedIndex == 0)
            {
                ((sbyte*)this.ConfigET083)[0x1144] = 0;
            }
            else
            {
                ((sbyte*)this.ConfigET083)[0x1144] = 1;
            }
            if (this.comboBox66.SelectedIndex == 0)
            {
                ((sbyte*)this.ConfigET083)[0x1198] = 0;
            }
            else
            {
                ((sbyte*)this.ConfigET083)[0x1198] = 1;
            }
            // Five strings go to 0xba1, 0xbb1, 0xbc1, 0xbe1 and 0xc01. They are written in a
            // different order from their addresses: boxes 347, 346 and 345 fill the higher three,
            // and 342 and 341 fill the lower two.
            IntPtr ptr38 = Marshal.StringToHGlobalAnsi(this.textBox347.Text);
            numRef = (sbyte*) ptr38.ToPointer();
            Module1.strcpy((sbyte*)this.ConfigET083 + 0xbc1, numRef);
            IntPtr ptr37 = Marshal.StringToHGlobalAnsi(this.textBox346.Text);
            numRef = (sbyte*) ptr37.ToPointer();
            Module1.strcpy((sbyte*)this.ConfigET083 + 0xbe1, numRef);
            IntPtr ptr36 = Marshal.StringToHGlobalAnsi(this.textBox345.Text);
            numRef = (sbyte*) ptr36.ToPointer();
            Module1.strcpy((sbyte*)this.ConfigET083 + 0xc01, numRef);
            IntPtr ptr35 = Marshal.StringToHGlobalAnsi(this.textBox342.Text);
            numRef = (sbyte*) ptr35.ToPointer();
            Module1.strcpy((sbyte*)this.ConfigET083 + 0xba1, numRef);
            IntPtr ptr34 = Marshal.StringToHGlobalAnsi(this.textBox341.Text);
            numRef = (sbyte*) ptr34.ToPointer();
            Module1.strcpy((sbyte*)this.ConfigET083 + 0xbb1, numRef);
            IntPtr ptr33 = Marshal.StringToHGlobalAnsi(this.textBox344.Text);
            numRef = (sbyte*) ptr33.ToPointer();
            // The first channel block starts here: a string at 0x10a0, ints at 0x10e0, 0x10e8 and
            // 0x10ec, the flag/type pair at 0x10e4/0x10e5 and the combo byte at 0x10f0. The second
            // and third blocks repeat this layout 0x54 and 0xa8 bytes later, for example 0x10e0 +
            // 0x54 = 0x1134 and 0x10e0 + 0xa8 = 0x1188.
            Module1.strcpy((sbyte*)this.ConfigET083 + 0x10a0, numRef);
            IntPtr ptr32 = Marshal.StringToHGlobalAnsi(this.textBox343.Text);
            numRef = (sbyte*) ptr32.ToPointer();
            *((int*) ((byte*)this.ConfigET083 + 0x10e0)) = Module1.atoi(numRef);
            IntPtr ptr31 = Marshal.StringToHGlobalAnsi(this.textBox350.Text);
            numRef = (sbyte*) ptr31.ToPointer();
            *((int*) ((byte*)this.ConfigET083 + 0x10e8)) = Module1.atoi(numRef);
            IntPtr ptr30 = Marshal.StringToHGlobalAnsi(this.textBox349.Text);
            numRef = (sbyte*) ptr30.ToPointer();
            *((int*) ((byte*)this.ConfigET083 + 0x10ec)) = Module1.atoi(numRef);
            // The combo text is compared against three fixed strings, mapping the first to type 1,
            // the second to 2 and the third to 3. Any other text, including an empty box, stores
            // -1 (0xFF) and clears the flag byte 0x10e4. The flag follows the radio button only
            // for types 2 and 3; for type 1 it is always 0.
            if (this.comboBox143.Text == "Kronos")
            {
                ((sbyte*)this.ConfigET083)[0x10e5] = 1;
                ((sbyte*)this.ConfigET083)[0x10e4] = 0;
            }
            else if (this.comboBox143.Text == "EGR100")
            {
                ((sbyte*)this.ConfigET083)[0x10e5] = 2;
                // A checked radioButton3 stores 0 and an unchecked one stores 1, so the flag is
                // the inverse of the button.
                if (this.radioButton3.Checked)
                {
                    ((sbyte*)this.ConfigET083)[0x10e4] = 0;
                }
                else
                {
                    ((sbyte*)this.ConfigET083)[0x10e4] = 1;
                }
            }
            else if (this.comboBox143.Text == "SIA IP")
            {
                ((sbyte*)this.ConfigET083)[0x10e5] = 3;
                // For type 3 the radio choice is honored only when CSD_GPRS is at least 2. For a
                // value of 0 or 1 the flag is forced to 0 even when radioButton3 is unchecked.
                if (CSD_GPRS >= 2)
                {
                    if (this.radioButton3.Checked)
                    {
                        ((sbyte*)this.ConfigET083)[0x10e4] = 0;
                    }
                    else
                    {
                        ((sbyte*)this.ConfigET083)[0x10e4] = 1;
                    }
                }
                else
                {
                    ((sbyte*)this.ConfigET083)[0x10e4] = 0;
                }
            }
            else
            {
                ((sbyte*)this.ConfigET083)[0x10e5] = -1;
                ((sbyte*)this.ConfigET083)[0x10e4] = 0;
            }
            // The second channel block uses the same mapping as the first, with comboBox144 and
            // radioButton5 writing bytes 0x1139 and 0x1138.
            if (this.comboBox144.Text == "Kronos")
            {
                ((sbyte*)this.ConfigET083)[0x1139] = 1;
                ((sbyte*)this.ConfigET083)[0x1138] = 0;
            }
            else if (this.comboBox144.Text == "EGR100")
            {
                ((sbyte*)this.ConfigET083)[0x1139] = 2;
                if (this.radioButton5.Checked)
                {
                    ((sbyte*)this.ConfigET083)[0x1138] = 0;
                }
                else
                {
                    ((sbyte*)this.ConfigET083)[0x1138] = 1;
                }
            }
            else if (this.comboBox144.Text == "SIA IP")
            {
                ((sbyte*)this.ConfigET083)[0x1139] = 3;
                // Same CSD_GPRS gate as in the first block: below 2 the flag at 0x1138 is always
                // 0.
                if (CSD_GPRS >= 2)
                {
                    if (this.radioButton5.Checked)
                    {
                        ((sbyte*)this.ConfigET083)[0x1138] = 0;
                    }
                    else
                    {
                        ((sbyte*)this.ConfigET083)[0x1138] = 1;
                    }
                }
                else
                {
                    ((sbyte*)this.ConfigET083)[0x1138] = 0;
                }
            }
            else
            {
                ((sbyte*)this.ConfigET083)[0x1139] = -1;
                ((sbyte*)this.ConfigET083)[0x1138] = 0;
            }
            // The second block's string and three ints go to 0x10f4, 0x1134, 0x113c and 0x1140,
            // each 0x54 above its counterpart in the first block.
            IntPtr ptr29 = Marshal.StringToHGlobalAnsi(this.textBox626.Text);
            numRef = (sbyte*) ptr29.ToPointer();
            Module1.strcpy((sbyte*)this.ConfigET083 + 0x10f4, numRef);
            IntPtr ptr28 = Marshal.StringToHGlobalAnsi(this.textBox640.Text);
            numRef = (sbyte*) ptr28.ToPointer();
            *((int*) ((byte*)this.ConfigET083 + 0x1134)) = Module1.atoi(numRef);
            IntPtr ptr27 = Marshal.StringToHGlobalAnsi(this.textBox627.Text);
            numRef = (sbyte*) ptr27.ToPointer();
            *((int*) ((byte*)this.ConfigET083 + 0x113c)) = Module1.atoi(numRef);
            IntPtr ptr26 = Marshal.StringToHGlobalAnsi(this.textBox624.Text);
            numRef = (sbyte*) ptr26.ToPointer();
            *((int*) ((byte*)this.ConfigET083 + 0x1140)) = Module1.atoi(numRef);
            // The third channel block follows the same rules, with comboBox171 and radioButton9
            // writing bytes 0x118d and 0x118c.
            if (this.comboBox171.Text == "Kronos")
            {
                ((sbyte*)this.ConfigET083)[0x118d] = 1;
                ((sbyte*)this.ConfigET083)[0x118c] = 0;
            }
            else if (this.comboBox171.Text == "EGR100")
            {
                ((sbyte*)this.ConfigET083)[0x118d] = 2;
                if (this.radioButton9.Checked)
                {
                    ((sbyte*)this.ConfigET083)[0x118c] = 0;
                }
                else
                {
                    ((sbyte*)this.ConfigET083)[0x118c] = 1;
                }
            }
            else if (this.comboBox171.Text == "SIA IP")
            {
                ((sbyte*)this.ConfigET083)[0x118d] = 3;
                // Same CSD_GPRS gate again, here for the flag at 0x118c.
                if (CSD_GPRS >= 2)
                {
                    if (this.radioButton9.Checked)
                    {
                        ((sbyte*)this.ConfigET083)[0x118c] = 0;
                    }
                    else
                    {
                        ((sbyte*)this.ConfigET083)[0x118c] = 1;
                    }
                }
                else
                {
                    ((sbyte*)this.ConfigET083)[0x118c] = 0;
                }
            }
            else
            {
                ((sbyte*)this.ConfigET083)[0x118d] = -1;
                ((sbyte*)this.ConfigET083)[0x118c] = 0;
            }
            // The third block's string and ints go to 0x1148, 0x1188, 0x1190 and 0x1194, 0xa8
            // above the first block's fields.
            IntPtr ptr25 = Marshal.StringToHGlobalAnsi(this.textBox636.Text);
            numRef = (sbyte*) ptr25.ToPointer();
            Module1.strcpy((sbyte*)this.ConfigET083 + 0x1148, numRef);
            IntPtr ptr24 = Marshal.StringToHGlobalAnsi(this.textBox641.Text);
            numRef = (sbyte*) ptr24.ToPointer();
            *((int*) ((byte*)this.ConfigET083 + 0x1188)) = Module1.atoi(numRef);
            IntPtr ptr23 = Marshal.StringToHGlobalAnsi(this.textBox637.Text);
            numRef = (sbyte*) ptr23.ToPointer();
            *((int*) ((byte*)this.ConfigET083 + 0x1190)) = Module1.atoi(numRef);
            IntPtr ptr22 = Marshal.StringToHGlobalAnsi(this.textBox625.Text);
            numRef = (sbyte*) ptr22.ToPointer();
            *((int*) ((byte*)this.ConfigET083 + 0x1194)) = Module1.atoi(numRef);
            // Two more strings are stored at 0xff6 and 0xffd, seven bytes apart.
            IntPtr ptr21 = Marshal.StringToHGlobalAnsi(this.textBox378.Text);
            numRef = (sbyte*) ptr21.ToPointer();
            Module1.strcpy((sbyte*)this.ConfigET083 + 0xff6, numRef);
            IntPtr ptr19 = Marshal.StringToHGlobalAnsi(this.textBox379.Text);
            numRef = (sbyte*) ptr19.ToPointer();
            Module1.strcpy((sbyte*)this.ConfigET083 + 0xffd, numRef);
            // The 16-byte field at 0x1004 is overwritten only by a well-formed entry. Every
            // rejected or empty entry instead refills textBox380 from the bytes already stored
            // there, read as a null-terminated string. With checkBox175 checked the entry must be
            // exactly 32 hex digits; without it, exactly 16 characters, copied as text.
            if (this.textBox380.Text != "")
            {
                if (this.checkBox175.Checked)
                {
                    // 0x20 = 32 hex digits, which decode to 16 bytes.
                    if (this.textBox380.Text.Length == 0x20)
                    {
                        // The pattern matches any character that is not a hex digit, so a
                        // successful match means the entry is rejected.
                        regex = new Regex(@"[^A-Fa-f0-9]");
                        if (regex.Match(this.textBox380.Text).Success)
                        {
                            this.textBox380.Text = new string((sbyte*) ((byte*)this.ConfigET083 + 0x1004));
                        }
                        else
                        {
                            // 0x11 = 17 bytes are cleared: the 16 data bytes plus one that stays
                            // zero. The loop runs Length / 2 = 16 times, converting each two-digit
                            // pair in base 16. For example, "A0" at the start gives 160, stored at
                            // 0x1004 as the signed byte -96.
                            Module1.memset((sbyte*)this.ConfigET083 + 0x1004, 0, 0x11);
                            for (int i = 0; i < (this.textBox380.Text.Length / 2); i++)
                            {
                                ((sbyte*)this.ConfigET083)[0x1004 + i] = (sbyte) Convert.ToByte(this.textBox380.Text.Substring(i * 2, 2), 0x10);
                            }
                        }
                    }
                    else
                    {
                        this.textBox380.Text = new string((sbyte*) ((byte*)this.ConfigET083 + 0x1004));
                    }
                }
                else if (this.textBox380.Text.Length == 0x10)
                {
                    // In text mode the 16 characters are copied after 17 bytes are cleared, so the
                    // terminator lands at 0x1004 + 0x10 = 0x1014. No characters from a longer
                    // earlier value remain.
                    IntPtr ptr18 = Marshal.StringToHGlobalAnsi(this.textBox380.Text);
                    numRef = (sbyte*) ptr18.ToPointer();
                    Module1.memset((sbyte*)this.ConfigET083 + 0x1004, 0, 0x11);
                    Module1.strcpy((sbyte*)this.ConfigET083 + 0x1004, numRef);
                }
                else
                {
                    this.textBox380.Text = new string((sbyte*) ((byte*)this.ConfigET083 + 0x1004));
                }
            }
            else
            {
                // An empty box is not treated as a request to clear the field; it is refilled with
                // the stored value.
                this.textBox380.Text = new string((sbyte*) ((byte*)this.ConfigET083 + 0x1004));
            }
            if (this.checkBox332.Checked)
            {
                ((sbyte*)this.ConfigET083)[0xff5] = 1;
            }
            else
            {
                ((sbyte*)this.ConfigET083)[0xff5] = 0;
            }
            // Only radioButton92 is read for byte 0x1020, so 0 simply means that button is
            // unchecked.
            if (this.radioButton92.Checked)
            {
                ((sbyte*)this.ConfigET083)[0x1020] = 1;
            }
            else
            {
                ((sbyte*)this.ConfigET083)[0x1020] = 0;
            }
            // 0x1015 lies just past the 17 bytes cleared for the key (0x1004 + 0x11 = 0x1015), so
            // the key's memset never touches this flag.
            if (this.checkBox246.Checked)
            {
                ((sbyte*)this.ConfigET083)[0x1015] = 1;
            }
            else
            {
                ((sbyte*)this.ConfigET083)[0x1015] = 0;
            }
            // The three boxes are joined without separators before being stored at 0x1016. "12",
            // "34" and "56" become "123456", so the split between boxes cannot be recovered from
            // the stored string.
            text1 = this.textBox11.Text + this.textBox10.Text + this.textBox9.Text;
            IntPtr ptr17 = Marshal.StringToHGlobalAnsi(text1);
            numRef = (sbyte*) ptr17.ToPointer();
            Module1.strcpy((sbyte*)this.ConfigET083 + 0x1016, numRef);
            if (this.checkBox164.Checked)
            {
                ((sbyte*)this.ConfigET083)[0x1560] = 1;
            }
            else
            {
                ((sbyte*)this.ConfigET083)[0x1560] = 0;
            }
            ((sbyte*)this.ConfigET083)[0xe04] = 1;
            // Byte 0xe04 has just been set to 1 on every save, whatever the input. The next three
            // fields, at 0xfb5, 0xfc5 and 0xfa5, are 16 bytes apart. An empty box writes only a
            // zero first byte; a non-empty one copies at most 15 bytes.
            if (this.textBox182.Text == "")
            {
                ((sbyte*)this.ConfigET083)[0xfb5] = 0;
            }
            else
            {
                IntPtr ptr16 = Marshal.StringToHGlobalAnsi(this.textBox182.Text);
                numRef = (sbyte*) ptr16.ToPointer();
                Module1.strncpy((sbyte*)this.ConfigET083 + 0xfb5, numRef, 15);
            }
            if (this.textBox183.Text == "")
            {
                ((sbyte*)this.ConfigET083)[0xfc5] = 0;
            }
            else
            {
                IntPtr ptr15 = Marshal.StringToHGlobalAnsi(this.textBox183.Text);
                numRef = (sbyte*) ptr15.ToPointer();
                Module1.strncpy((sbyte*)this.ConfigET083 + 0xfc5, numRef, 15);
            }
            if (this.textBox521.Text == "")
            {
                ((sbyte*)this.ConfigET083)[0xfa5] = 0;
            }
            else
            {
                IntPtr ptr14 = Marshal.StringToHGlobalAnsi(this.textBox521.Text);
                numRef = (sbyte*) ptr14.ToPointer();
                Module1.strncpy((sbyte*)this.ConfigET083 + 0xfa5, numRef, 15);
            }
            // The parsed number is truncated to a signed byte at 0xfd8, so 300 is stored as 300 -
            // 256 = 44.
            IntPtr ptr13 = Marshal.StringToHGlobalAnsi(this.textBox524.Text);
            numRef = (sbyte*) ptr13.ToPointer();
            ((sbyte*)this.ConfigET083)[0xfd8] = (sbyte) Module1.atoi(numRef);
        }
        /// <summary>
        /// Saves the inputs/outputs page. It reads the same per-device mode value, updates three
        /// bits of one byte in place and stores several strings with spaces removed. It then fills
        /// three 8-byte groups of a flag and numeric values and calls SaveOutControlsSettings
        /// before writing the remaining fields.
        /// </summary>
        public unsafe void SecET083_InOutSettingsSAVE()
        {
            sbyte* numRef;
            // Same per-device address as in the channel save; here the value decides whether byte
            // 0x1664 is written at all.
            int CSD_GPRS = *(int*)((((byte*)this.buf99) + 0x28074) + (this.SelectedDevicePage * 0x732c) + 8);
            // Only bits 0, 1 and 2 of 0x11c9 are driven, by radioButton27, 28 and 30. The masks
            // 0xfe, 0xfd and 0xfb each clear one bit, so the other five bits keep what the buffer
            // already held. For example, a stored 0x08 with only radioButton27 checked becomes
            // 0x09.
            if (this.radioButton27.Checked)
            {
                ((sbyte*)this.ConfigET083)[0x11c9] = (sbyte) (((sbyte*)this.ConfigET083)[0x11c9] | 1);
            }
            else
            {
                ((sbyte*)this.ConfigET083)[0x11c9] = (sbyte) (((sbyte*)this.ConfigET083)[0x11c9] & 0xfe);
            }
            if (this.radioButton28.Checked)
            {
                ((sbyte*)this.ConfigET083)[0x11c9] = (sbyte) (((sbyte*)this.ConfigET083)[0x11c9] | 2);
            }
            else
            {
                ((sbyte*)this.ConfigET083)[0x11c9] = (sbyte) (((sbyte*)this.ConfigET083)[0x11c9] & 0xfd);
            }
            if (this.radioButton30.Checked)
            {
                ((sbyte*)this.ConfigET083)[0x11c9] = (sbyte) (((sbyte*)this.ConfigET083)[0x11c9] | 4);
            }
            else
            {
                ((sbyte*)this.ConfigET083)[0x11c9] = (sbyte) (((sbyte*)this.ConfigET083)[0x11c9] & 0xfb);
            }
            // The 16-byte field is zeroed first and then at most 15 bytes are copied. The last
            // byte therefore always stays zero, and an empty box leaves the whole field zero.
            Module1.memset((sbyte*)this.ConfigET083 + 0x11a5, 0, 0x10);
            if (this.textBox18.Text != "")
            {
                // Spaces are stripped and the result is written back to the box, so the user sees
                // exactly the string that is stored: "12 34" becomes "1234".
                if (this.textBox18.Text.Contains(" "))
                {
                    this.textBox18.Text = this.textBox18.Text.Replace(" ", "");
                }
                IntPtr ptr37 = Marshal.StringToHGlobalAnsi(this.textBox18.Text);
                numRef = (sbyte*) ptr37.ToPointer();
                Module1.strncpy((sbyte*)this.ConfigET083 + 0x11a5, numRef, 15);
            }
            // The second 16-byte field, at 0x11b5 directly after the first, gets the same
            // treatment.
            Module1.memset((sbyte*)this.ConfigET083 + 0x11b5, 0, 0x10);
            if (this.textBox17.Text != "")
            {
                if (this.textBox17.Text.Contains(" "))
                {
                    this.textBox17.Text = this.textBox17.Text.Replace(" ", "");
                }
                IntPtr ptr36 = Marshal.StringToHGlobalAnsi(this.textBox17.Text);
                numRef = (sbyte*) ptr36.ToPointer();
                Module1.strncpy((sbyte*)this.ConfigET083 + 0x11b5, numRef, 15);
            }
            // When CSD_GPRS is below 2, byte 0x1664 is left untouched and keeps its previous value
            // rather than being cleared.
            if (CSD_GPRS >= 2)
            {
                if (this.checkBox137.Checked)
                {
                    ((sbyte*)this.ConfigET083)[0x1664] = 1;
                }
                else
                {
                    ((sbyte*)this.ConfigET083)[0x1664] = 0;
                }
            }
            if (this.checkBox522.Checked)
            {
                ((sbyte*)this.ConfigET083)[0xfa2] = 1;
            }
            else
            {
                ((sbyte*)this.ConfigET083)[0xfa2] = 0;
            }
            if (this.checkBox523.Checked)
            {
                ((sbyte*)this.ConfigET083)[0xfa3] = 1;
            }
            else
            {
                ((sbyte*)this.ConfigET083)[0xfa3] = 0;
            }
            if (this.checkBox524.Checked)
            {
                ((sbyte*)this.ConfigET083)[0xfa4] = 1;
            }
            else
            {
                ((sbyte*)this.ConfigET083)[0xfa4] = 0;
            }
            // Six strings are stored at 0xe52 through 0xeca, 0x18 = 24 bytes apart. The boxes are
            // taken in the order 566, 568, 570, 567, 569, 571, so each box's place in the buffer
            // follows this list, not its number.
            IntPtr ptr35 = Marshal.StringToHGlobalAnsi(this.textBox566.Text);
            numRef = (sbyte*) ptr35.ToPointer();
            Module1.strcpy((sbyte*)this.ConfigET083 + 0xe52, numRef);
            IntPtr ptr34 = Marshal.StringToHGlobalAnsi(this.textBox568.Text);
            numRef = (sbyte*) ptr34.ToPointer();
            Module1.strcpy((sbyte*)this.ConfigET083 + 0xe6a, numRef);
            IntPtr ptr33 = Marshal.StringToHGlobalAnsi(this.textBox570.Text);
            numRef = (sbyte*) ptr33.ToPointer();
            Module1.strcpy((sbyte*)this.ConfigET083 + 0xe82, numRef);
            IntPtr ptr32 = Marshal.StringToHGlobalAnsi(this.textBox567.Text);
            numRef = (sbyte*) ptr32.ToPointer();
            Module1.strcpy((sbyte*)this.ConfigET083 + 0xe9a, numRef);
            IntPtr ptr31 = Marshal.StringToHGlobalAnsi(this.textBox569.Text);
            numRef = (sbyte*) ptr31.ToPointer();
            Module1.strcpy((sbyte*)this.ConfigET083 + 0xeb2, numRef);
            IntPtr ptr30 = Marshal.StringToHGlobalAnsi(this.textBox571.Text);
            numRef = (sbyte*) ptr30.ToPointer();
            Module1.strcpy((sbyte*)this.ConfigET083 + 0xeca, numRef);
            *((bool*) ((byte*)this.ConfigET083 + 0x1619)) = this.checkBox172.Checked;
            *((bool*) ((byte*)this.ConfigET083 + 0x163a)) = this.checkBox174.Checked;
            // The strings at 0x161a and 0x163b each sit right after a bool written just above from
            // checkBox172 (0x1619) and checkBox174 (0x163a).
            IntPtr ptr29 = Marshal.StringToHGlobalAnsi(this.textBox394.Text);
            numRef = (sbyte*) ptr29.ToPointer();
            Module1.strcpy((sbyte*)this.ConfigET083 + 0x161a, numRef);
            IntPtr ptr28 = Marshal.StringToHGlobalAnsi(this.textBox393.Text);
            numRef = (sbyte*) ptr28.ToPointer();
            Module1.strcpy((sbyte*)this.ConfigET083 + 0x163b, numRef);
            IntPtr ptr27 = Marshal.StringToHGlobalAnsi(this.textBox362.Text);
            numRef = (sbyte*) ptr27.ToPointer();
            // Values above 255 are clamped to 0xFF (stored as -1); all others are cast through
            // byte. So "300" stores 0xFF and "42" stores 42. The string is parsed twice, once for
            // the test and once for the store.
            if (Module1.atoi(numRef) > 0xff)
            {
                ((sbyte*)this.ConfigET083)[0xf48] = -1;
            }
            else
            {
                ((sbyte*)this.ConfigET083)[0xf48] = (sbyte) ((byte) Module1.atoi(numRef));
            }
            // Two more strings are stored, at 0xf4d and 0xf2a.
            IntPtr ptr26 = Marshal.StringToHGlobalAnsi(this.textBox364.Text);
            numRef = (sbyte*) ptr26.ToPointer();
            Module1.strcpy((sbyte*)this.ConfigET083 + 0xf4d, numRef);
            IntPtr ptr25 = Marshal.StringToHGlobalAnsi(this.textBox360.Text);
            numRef = (sbyte*) ptr25.ToPointer();
            Module1.strcpy((sbyte*)this.ConfigET083 + 0xf2a, numRef);
            // Spaces are removed before the empty check, so a box holding only spaces counts as
            // empty and writes just a zero first byte at 0xe1d.
            if (this.textBox574.Text.Contains(" "))
            {
                this.textBox574.Text = this.textBox574.Text.Replace(" ", "");
            }
            if (this.textBox574.Text == "")
            {
                ((sbyte*)this.ConfigET083)[0xe1d] = 0;
            }
            else
            {
                IntPtr ptr24 = Marshal.StringToHGlobalAnsi(this.textBox574.Text);
                numRef = (sbyte*) ptr24.ToPointer();
                Module1.strncpy((sbyte*)this.ConfigET083 + 0xe1d, numRef, 15);
            }
            // Same space stripping and empty rule for the field at 0xe2d, 16 bytes after 0xe1d.
            if (this.textBox573.Text.Contains(" "))
            {
                this.textBox573.Text = this.textBox573.Text.Replace(" ", "");
            }
            if (this.textBox573.Text == "")
            {
                ((sbyte*)this.ConfigET083)[0xe2d] = 0;
            }
            else
            {
                IntPtr ptr23 = Marshal.StringToHGlobalAnsi(this.textBox573.Text);
                numRef = (sbyte*) ptr23.ToPointer();
                Module1.strncpy((sbyte*)this.ConfigET083 + 0xe2d, numRef, 15);
            }
            // Same again for 0xe3d, the third field of this 16-byte-spaced run.
            if (this.textBox572.Text.Contains(" "))
            {
                this.textBox572.Text = this.textBox572.Text.Replace(" ", "");
            }
            if (this.textBox572.Text == "")
            {
                ((sbyte*)this.ConfigET083)[0xe3d] = 0;
            }
            else
            {
                IntPtr ptr22 = Marshal.StringToHGlobalAnsi(this.textBox572.Text);
                numRef = (sbyte*) ptr22.ToPointer();
                Module1.strncpy((sbyte*)this.ConfigET083 + 0xe3d, numRef, 15);
            }
            // Three 8-byte groups start at 0x1030, 0x1038 and 0x1040. Each holds a flag byte at
            // +0, a short at +2, a byte at +4 and a short at +6. The writes below fill them field
            // by field across all three groups rather than one group at a time.
            if (this.checkBox1.Checked)
            {
                ((sbyte*)this.ConfigET083)[0x1030] = 1;
            }
            else
            {
                ((sbyte*)this.ConfigET083)[0x1030] = 0;
            }
            if (this.checkBox2.Checked)
            {
                ((sbyte*)this.ConfigET083)[0x1038] = 1;
            }
            else
            {
                ((sbyte*)this.ConfigET083)[0x1038] = 0;
            }
            if (this.checkBox3.Checked)
            {
                ((sbyte*)this.ConfigET083)[0x1040] = 1;
            }
            else
            {
                ((sbyte*)this.ConfigET083)[0x1040] = 0;
            }
            // The shorts at +2 come from textBox6, 5 and 14 and wrap outside the 16-bit range.
            IntPtr ptr21 = Marshal.StringToHGlobalAnsi(this.textBox6.Text);
            numRef = (sbyte*) ptr21.ToPointer();
            *((short*) ((byte*)this.ConfigET083 + 0x1032)) = (short) Module1.atoi(numRef);
            IntPtr ptr20 = Marshal.StringToHGlobalAnsi(this.textBox5.Text);
            numRef = (sbyte*) ptr20.ToPointer();
            *((short*) ((byte*)this.ConfigET083 + 0x103a)) = (short) Module1.atoi(numRef);
            IntPtr ptr19 = Marshal.StringToHGlobalAnsi(this.textBox14.Text);
            numRef = (sbyte*) ptr19.ToPointer();
            *((short*) ((byte*)this.ConfigET083 + 0x1042)) = (short) Module1.atoi(numRef);
            // The bytes at +4 come from textBox4, 3 and 13, each truncated to a signed byte.
            IntPtr ptr18 = Marshal.StringToHGlobalAnsi(this.textBox4.Text);
            numRef = (sbyte*) ptr18.ToPointer();
            ((sbyte*)this.ConfigET083)[0x1034] = (sbyte) Module1.atoi(numRef);
            IntPtr ptr17 = Marshal.StringToHGlobalAnsi(this.textBox3.Text);
            numRef = (sbyte*) ptr17.ToPointer();
            ((sbyte*)this.ConfigET083)[0x103c] = (sbyte) Module1.atoi(numRef);
            IntPtr ptr16 = Marshal.StringToHGlobalAnsi(this.textBox13.Text);
            numRef = (sbyte*) ptr16.ToPointer();
            ((sbyte*)this.ConfigET083)[0x1044] = (sbyte) Module1.atoi(numRef);
            // The shorts at +6 come from textBox2, 1 and 12.
            IntPtr ptr15 = Marshal.StringToHGlobalAnsi(this.textBox2.Text);
            numRef = (sbyte*) ptr15.ToPointer();
            *((short*) ((byte*)this.ConfigET083 + 0x1036)) = (short) Module1.atoi(numRef);
            IntPtr ptr14 = Marshal.StringToHGlobalAnsi(this.textBox1.Text);
            numRef = (sbyte*) ptr14.ToPointer();
            *((short*) ((byte*)this.ConfigET083 + 0x103e)) = (short) Module1.atoi(numRef);
            IntPtr ptr13 = Marshal.StringToHGlobalAnsi(this.textBox12.Text);
            numRef = (sbyte*) ptr13.ToPointer();
            *((short*) ((byte*)this.ConfigET083 + 0x1046)) = (short) Module1.atoi(numRef);
            // A fourth group with the same flag/short/byte/short layout starts at 0x165c.
            if (this.checkBox173.Checked)
            {
                ((sbyte*)this.ConfigET083)[0x165c] = 1;
            }
            else
            {
                ((sbyte*)this.ConfigET083)[0x165c] = 0;
            }
            IntPtr ptr12 = Marshal.StringToHGlobalAnsi(this.textBox397.Text);
            numRef = (sbyte*) ptr12.ToPointer();
            *((short*) ((byte*)this.ConfigET083 + 0x165e)) = (short) Module1.atoi(numRef);
            IntPtr ptr11 = Marshal.StringToHGlobalAnsi(this.textBox396.Text);
            numRef = (sbyte*) ptr11.ToPointer();
            ((sbyte*)this.ConfigET083)[0x1660] = (sbyte) Module1.atoi(numRef);
            IntPtr ptr10 = Marshal.StringToHGlobalAnsi(this.textBox395.Text);
            numRef = (sbyte*) ptr10.ToPointer();
            *((short*) ((byte*)this.ConfigET083 + 0x1662)) = (short) Module1.atoi(numRef);
            // SaveOutControlsSettings is called on every save, with no condition, between the
            // fields above and the strings below.
            this.SaveOutControlsSettings();
            // The three strings are stripped of spaces and upper-cased, and the text boxes are
            // updated first so display and stored value match: "ab 12" becomes "AB12". They go to
            // 0xee2, 0xefa and 0xf12, 24 bytes apart.
            this.textBox562.Text = this.textBox562.Text.Replace(" ", "");
            this.textBox563.Text = this.textBox563.Text.Replace(" ", "");
            this.textBox564.Text = this.textBox564.Text.Replace(" ", "");
            this.textBox562.Text = this.textBox562.Text.ToUpper();
            this.textBox563.Text = this.textBox563.Text.ToUpper();
            this.textBox564.Text = this.textBox564.Text.ToUpper();
            IntPtr ptr9 = Marshal.StringToHGlobalAnsi(this.textBox562.Text);
            numRef = (sbyte*) ptr9.ToPointer();
            Module1.strcpy((sbyte*)this.ConfigET083 + 0xee2, numRef);
            IntPtr ptr8 = Marshal.StringToHGlobalAnsi(this.textBox563.Text);
            numRef = (sbyte*) ptr8.ToPointer();
            Module1.strcpy((sbyte*)this.ConfigET083 + 0xefa, numRef);
            IntPtr ptr7 = Marshal.StringToHGlobalAnsi(this.textBox564.Text);
            numRef = (sbyte*) ptr7.ToPointer();
            Module1.strcpy((sbyte*)this.ConfigET083 + 0xf12, numRef);
            // Only an entry of exactly four characters is accepted; the empty test is already
            // covered by the length test. Anything else refills the box from the string stored at
            // 0xe4d.
            if ((this.textBox565.Text == "") || (this.textBox565.Text.Length != 4))
            {
                this.textBox565.Text = new string((sbyte*) ((byte*)this.ConfigET083 + 0xe4d));
            }
            else
            {
                IntPtr ptr6 = Marshal.StringToHGlobalAnsi(this.textBox565.Text);
                numRef = (sbyte*) ptr6.ToPointer();
                Module1.strcpy((sbyte*)this.ConfigET083 + 0xe4d, numRef);
            }
            // Whatever textBox565 now shows, new or restored, is also copied into the device's
            // record in buf99 at offset 0x505f, so both copies hold the same value. This must come
            // after the check above, or a rejected entry would reach buf99.
            IntPtr ptr5 = Marshal.StringToHGlobalAnsi(this.textBox565.Text);
            numRef = (sbyte*) ptr5.ToPointer();
            Module1.strcpy((sbyte*) ((((byte*) this.buf99) + 0x28074) + (this.SelectedDevicePage * 0x732c) + 0x505f), numRef);
            if (this.checkBox521.Checked)
            {
                ((sbyte*)this.ConfigET083)[0xf4c] = 1;
            }
            else
            {
                ((sbyte*)this.ConfigET083)[0xf4c] = 0;
            }
            // The value is truncated to a signed byte at 0x11c8; checkBox39 then sets 0x121c, the
            // last field this method writes.
            IntPtr ptr4 = Marshal.StringToHGlobalAnsi(this.textBox118.Text);
            numRef = (sbyte*) ptr4.ToPointer();
            ((sbyte*)this.ConfigET083)[0x11c8] = (sbyte) Module1.atoi(numRef);
            if (this.checkBox39.Checked)
            {
                ((sbyte*)this.ConfigET083)[0x121c] = 1;
            }
            else
            {
                ((sbyte*)this.ConfigET083)[0x121c] = 0;
            }
        }
    }
}
