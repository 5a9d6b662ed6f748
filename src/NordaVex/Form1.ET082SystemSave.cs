/*
 * Copies what the user typed on the system-parameter and GSM pages into fixed byte offsets of the
 * unmanaged block at ConfigET082. Both methods first read an int at buf99 + 163956 +
 * SelectedDevicePage * 29484 + 8 and treat it as a device-type level that turns extra fields on: 6
 * for the pair at 4530/4531, 16 for the flag bits and text at 5166/5167, and 17 for the byte at
 * 5187. Small numeric boxes are checked with ushort.TryParse and a range test, and a rejected box
 * is reset to show the byte already stored. Other boxes go through Module1.atoi, some with scaling
 * and a fallback default. Text reaches the block through Marshal.StringToHGlobalAnsi and a raw
 * pointer, so ConfigET082 must already point at a block that reaches every offset written here.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Messaging;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Win32;



namespace NordaVex
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Its text is copied as an ANSI string to offset 5167, and only when the device-type level
        /// is 16 or more.
        /// </summary>
        private System.Windows.Forms.TextBox textBox294;
        /// <summary>
        /// checkBox142, 141, 140 and 139 drive bits 0x01, 0x02, 0x04 and 0x08 of the byte at 5166,
        /// in that reverse order.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox139;
        private System.Windows.Forms.CheckBox checkBox140;
        private System.Windows.Forms.CheckBox checkBox141;
        private System.Windows.Forms.CheckBox checkBox142;
        private System.Windows.Forms.ComboBox comboBox98;
        /// <summary>
        /// comboBox145 to comboBox155 fill one 16-byte group at 3964 + i * 16. They are saved out
        /// of numeric order: 148 before 147, 150 before 149, and 153, 152, 151, 155, 154.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox154;
        private System.Windows.Forms.ComboBox comboBox155;
        private System.Windows.Forms.ComboBox comboBox151;
        private System.Windows.Forms.ComboBox comboBox152;
        private System.Windows.Forms.ComboBox comboBox153;
        private System.Windows.Forms.ComboBox comboBox149;
        private System.Windows.Forms.ComboBox comboBox150;
        private System.Windows.Forms.ComboBox comboBox147;
        private System.Windows.Forms.ComboBox comboBox148;
        private System.Windows.Forms.ComboBox comboBox146;
        private System.Windows.Forms.ComboBox comboBox145;
        private System.Windows.Forms.TextBox textBox539;
        /// <summary>
        /// textBox612, 614 and 616 are joined into the text at 4057, and textBox613, 615 and 617
        /// into the text at 4067.
        /// </summary>
        private System.Windows.Forms.TextBox textBox617;
        private System.Windows.Forms.TextBox textBox616;
        private System.Windows.Forms.TextBox textBox615;
        private System.Windows.Forms.TextBox textBox614;
        private System.Windows.Forms.TextBox textBox613;
        private System.Windows.Forms.TextBox textBox612;
        private System.Windows.Forms.TextBox textBox65;
        private System.Windows.Forms.TextBox textBox107;
        /// <summary>
        /// textBox173 to textBox180 map in ascending order to the ints at 2776 to 2804, four bytes
        /// apart, so textBox180 lands at 2776 + 7 * 4 = 2804.
        /// </summary>
        private System.Windows.Forms.TextBox textBox180;
        private System.Windows.Forms.TextBox textBox179;
        private System.Windows.Forms.TextBox textBox178;
        private System.Windows.Forms.TextBox textBox177;
        private System.Windows.Forms.TextBox textBox176;
        private System.Windows.Forms.TextBox textBox175;
        private System.Windows.Forms.TextBox textBox174;
        private System.Windows.Forms.TextBox textBox173;
        private System.Windows.Forms.TextBox textBox529;
        private System.Windows.Forms.TextBox textBox528;


        /// <summary>
        /// When this returns, each range-checked box shows either the accepted input or the byte
        /// the block already held.
        /// </summary>
        public unsafe void SecET082_SystemParametersSAVE()
        {
            sbyte* cpr;
            ushort u;
            System.IntPtr ip;

            // buf99 entries are 29484 bytes apart after a base of 163956, and the level sits 8
            // bytes into the entry. For example, page 2 reads at 163956 + 58968 + 8 = 222932.
            int iDevType = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);

            // Below level 6 the 4530/4531 pair is skipped completely, so its two boxes are neither
            // saved nor refreshed.
            if (iDevType >= 6)
            {
                if (textBox65.Text != "")
                {
                    // An empty box, a negative number, a decimal, or a value above 65535 all fail
                    // here and fall back to the stored byte. The default integer style accepts
                    // surrounding spaces, so " 7" is taken as 7.
                    if (ushort.TryParse(textBox65.Text, out u))
                    {
                        // u is unsigned, so only the upper bound has any effect. "12" is stored as
                        // 12, while "20" is rejected and the box is reset.
                        if (u >= 0 && u <= 15)
                        {
                            *(sbyte*)((byte*)ConfigET082 + 4530) = (sbyte)u;
                        }
                        else
                        {
                            // The stored sbyte is cast to byte before ToString, so it shows as 0
                            // to 255. A stored -1 would appear as "255".
                            textBox65.Text = ((byte)*(sbyte*)((byte*)ConfigET082 + 4530)).ToString();
                        }
                    }
                    else
                    {
                        textBox65.Text = ((byte)*(sbyte*)((byte*)ConfigET082 + 4530)).ToString();
                    }
                }
                else
                {
                    textBox65.Text = ((byte)*(sbyte*)((byte*)ConfigET082 + 4530)).ToString();
                }

                if (textBox107.Text != "")
                {
                    if (ushort.TryParse(textBox107.Text, out u))
                    {
                        // The upper bound here is 100 instead of 15, so "60" is accepted at 4531
                        // even though it would be rejected at 4530.
                        if (u >= 0 && u <= 100)
                        {
                            *(sbyte*)((byte*)ConfigET082 + 4531) = (sbyte)u;
                        }
                        else
                        {
                            textBox107.Text = ((byte)*(sbyte*)((byte*)ConfigET082 + 4531)).ToString();
                        }
                    }
                    else
                    {
                        textBox107.Text = ((byte)*(sbyte*)((byte*)ConfigET082 + 4531)).ToString();
                    }
                }
                else
                {
                    textBox107.Text = ((byte)*(sbyte*)((byte*)ConfigET082 + 4531)).ToString();
                }
            }

            // From here on, values are saved at every level. 2888 and 2889 repeat the 0–15 and
            // 0–100 rules of 4530 and 4531.
            if (textBox528.Text != "")
            {
                if (ushort.TryParse(textBox528.Text, out u))
                {
                    if (u >= 0 && u <= 15)
                    {
                        *(sbyte*)((byte*)ConfigET082 + 2888) = (sbyte)u;
                    }
                    else
                    {
                        textBox528.Text = ((byte)*(sbyte*)((byte*)ConfigET082 + 2888)).ToString();
                    }
                }
                else
                {
                    textBox528.Text = ((byte)*(sbyte*)((byte*)ConfigET082 + 2888)).ToString();
                }
            }
            else
            {
                textBox528.Text = ((byte)*(sbyte*)((byte*)ConfigET082 + 2888)).ToString();
            }

            if (textBox529.Text != "")
            {
                if (ushort.TryParse(textBox529.Text, out u))
                {
                    if (u >= 0 && u <= 100)
                    {
                        *(sbyte*)((byte*)ConfigET082 + 2889) = (sbyte)u;
                    }
                    else
                    {
                        textBox529.Text = ((byte)*(sbyte*)((byte*)ConfigET082 + 2889)).ToString();
                    }
                }
                else
                {
                    textBox529.Text = ((byte)*(sbyte*)((byte*)ConfigET082 + 2889)).ToString();
                }
            }
            else
            {
                textBox529.Text = ((byte)*(sbyte*)((byte*)ConfigET082 + 2889)).ToString();
            }

            // These eight ints go through Module1.atoi with no range test and no reset. The boxes
            // are never refilled from the block.
            ip = Marshal.StringToHGlobalAnsi(textBox173.Text);
            cpr = (sbyte*)ip.ToPointer();
            *(int*)((byte*)ConfigET082 + 2776) = Module1.atoi(cpr);

            ip = Marshal.StringToHGlobalAnsi(textBox174.Text);
            cpr = (sbyte*)ip.ToPointer();
            *(int*)((byte*)ConfigET082 + 2780) = Module1.atoi(cpr);

            ip = Marshal.StringToHGlobalAnsi(textBox175.Text);
            cpr = (sbyte*)ip.ToPointer();
            *(int*)((byte*)ConfigET082 + 2784) = Module1.atoi(cpr);

            ip = Marshal.StringToHGlobalAnsi(textBox176.Text);
            cpr = (sbyte*)ip.ToPointer();
            *(int*)((byte*)ConfigET082 + 2788) = Module1.atoi(cpr);

            ip = Marshal.StringToHGlobalAnsi(textBox177.Text);
            cpr = (sbyte*)ip.ToPointer();
            *(int*)((byte*)ConfigET082 + 2792) = Module1.atoi(cpr);

            ip = Marshal.StringToHGlobalAnsi(textBox178.Text);
            cpr = (sbyte*)ip.ToPointer();
            *(int*)((byte*)ConfigET082 + 2796) = Module1.atoi(cpr);

            ip = Marshal.StringToHGlobalAnsi(textBox179.Text);
            cpr = (sbyte*)ip.ToPointer();
            *(int*)((byte*)ConfigET082 + 2800) = Module1.atoi(cpr);

            ip = Marshal.StringToHGlobalAnsi(textBox180.Text);
            cpr = (sbyte*)ip.ToPointer();
            *(int*)((byte*)ConfigET082 + 2804) = Module1.atoi(cpr);


            if (iDevType >= 16)
            {
                // Each box sets or clears only its own bit, so the rest of 5166 is kept. Example:
                // 0x35 with 142 off, 141 on, 140 on, 139 off goes 0x34, 0x36, 0x36, 0x36, and 0x30
                // survives.
                if (checkBox142.Checked)
                    *((sbyte*)((byte*)ConfigET082 + 5166)) |= ((sbyte)0x01);
                else
                    *((sbyte*)((byte*)ConfigET082 + 5166)) &= ((sbyte)~0x01);

                if (checkBox141.Checked)
                    *((sbyte*)((byte*)ConfigET082 + 5166)) |= ((sbyte)0x02);
                else
                    *((sbyte*)((byte*)ConfigET082 + 5166)) &= ((sbyte)~0x02);

                if (checkBox140.Checked)
                    *((sbyte*)((byte*)ConfigET082 + 5166)) |= ((sbyte)0x04);
                else
                    *((sbyte*)((byte*)ConfigET082 + 5166)) &= ((sbyte)~0x04);

                if (checkBox139.Checked)
                    *((sbyte*)((byte*)ConfigET082 + 5166)) |= ((sbyte)0x08);
                else
                    *((sbyte*)((byte*)ConfigET082 + 5166)) &= ((sbyte)~0x08);

                // StringToHGlobalAnsi makes a null-terminated ANSI copy, so characters outside the
                // system code page are replaced. Module1.strcpy receives only the destination 5167
                // and that copy, with no length.
                ip = Marshal.StringToHGlobalAnsi(textBox294.Text);
                cpr = (sbyte*)ip.ToPointer();
                Module1.strcpy((sbyte*)((byte*)ConfigET082 + 5167), cpr);
            }
        }



        /// <summary>
        /// Saves two joined texts, a 16-bit value at 3998, and one 16-byte group of scaled
        /// settings. The byte at 3962 selects which group.
        /// </summary>
        public unsafe void SecET082_SystemGSMSettingsSAVE()
        {
            string str = null;
            sbyte* cpr;

            // The level is used only for the 5187 check at the end.
            int iDevType = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);

            // The three texts are joined with no separator, so "12", "34" and "56" become
            // "123456".
            str = textBox612.Text + textBox614.Text + textBox616.Text;
            IntPtr ipx = Marshal.StringToHGlobalAnsi(str);
            cpr = (sbyte*)ipx.ToPointer();
            Module1.strcpy((sbyte*)((byte*)ConfigET082 + 4057), cpr);
            str = textBox613.Text + textBox615.Text + textBox617.Text;
            IntPtr ipy = Marshal.StringToHGlobalAnsi(str);
            cpr = (sbyte*)ipy.ToPointer();
            // The second text starts at 4057 + 10 = 4067 and is copied after the first one.
            Module1.strcpy((sbyte*)((byte*)ConfigET082 + 4057 + 10), cpr);

            *(sbyte*)((byte*)ConfigET082 + 4000) = 0;
            // The byte at 4000 has just been cleared unconditionally. The (short) cast keeps only
            // the low 16 bits, so an atoi result of 70000 is stored as 4464.
            IntPtr ipa = Marshal.StringToHGlobalAnsi(textBox539.Text);
            cpr = (sbyte*)ipa.ToPointer();
            *(short*)((byte*)ConfigET082 + 3998) = (short)Module1.atoi(cpr);

            IntPtr ip;
            // The index is the stored byte at 3962, read unsigned and left unchanged. With i = 0
            // the group spans 3964..3978, and with i = 1 it spans 3980..3994.
            int i = *(byte*)((byte*)ConfigET082 + 3962);

            ip = Marshal.StringToHGlobalAnsi(comboBox145.Text);
            cpr = (sbyte*)ip.ToPointer();

            *(sbyte*)((byte*)ConfigET082 + 3964 + i * 16 + 0) = (sbyte)(Module1.atoi(cpr) / 20);

            // The value is read back unsigned, so anything outside 2..8 becomes 2 instead of the
            // nearest bound. "100" gives 5 and is kept. "30" gives 1, "200" gives 10, and "-40"
            // gives -2, read as 254, so all three are set to 2.
            if (*(byte*)((byte*)ConfigET082 + 3964 + i * 16 + 0) < 2 || *(byte*)((byte*)ConfigET082 + 3964 + i * 16 + 0) > 8)
            {
                *(sbyte*)((byte*)ConfigET082 + 3964 + i * 16 + 0) = 2;
            }

            ip = Marshal.StringToHGlobalAnsi(comboBox146.Text);
            cpr = (sbyte*)ip.ToPointer();

            *(sbyte*)((byte*)ConfigET082 + 3964 + i * 16 + 1) = (sbyte)(Module1.atoi(cpr) / 20);

            // Integer division drops the remainder, so texts from 40 to 179 give 2 to 8: 179 / 20
            // = 8 but 180 / 20 = 9.
            if (*(byte*)((byte*)ConfigET082 + 3964 + i * 16 + 1) < 2 || *(byte*)((byte*)ConfigET082 + 3964 + i * 16 + 1) > 8)
            {
                *(sbyte*)((byte*)ConfigET082 + 3964 + i * 16 + 1) = 2;
            }

            // comboBox148 is saved before comboBox147, so +2 comes from 148 and +3 from 147.
            ip = Marshal.StringToHGlobalAnsi(comboBox148.Text);
            cpr = (sbyte*)ip.ToPointer();

            *(sbyte*)((byte*)ConfigET082 + 3964 + i * 16 + 2) = (sbyte)(Module1.atoi(cpr) / 20);

            if (*(byte*)((byte*)ConfigET082 + 3964 + i * 16 + 2) < 2 || *(byte*)((byte*)ConfigET082 + 3964 + i * 16 + 2) > 8)
            {
                *(sbyte*)((byte*)ConfigET082 + 3964 + i * 16 + 2) = 2;
            }

            ip = Marshal.StringToHGlobalAnsi(comboBox147.Text);
            cpr = (sbyte*)ip.ToPointer();

            *(sbyte*)((byte*)ConfigET082 + 3964 + i * 16 + 3) = (sbyte)(Module1.atoi(cpr) / 20);

            if (*(byte*)((byte*)ConfigET082 + 3964 + i * 16 + 3) < 2 || *(byte*)((byte*)ConfigET082 + 3964 + i * 16 + 3) > 8)
            {
                *(sbyte*)((byte*)ConfigET082 + 3964 + i * 16 + 3) = 2;
            }

            ip = Marshal.StringToHGlobalAnsi(comboBox150.Text);
            cpr = (sbyte*)ip.ToPointer();

            *(sbyte*)((byte*)ConfigET082 + 3964 + i * 16 + 4) = (sbyte)(Module1.atoi(cpr) / 20);

            if (*(byte*)((byte*)ConfigET082 + 3964 + i * 16 + 4) < 2 || *(byte*)((byte*)ConfigET082 + 3964 + i * 16 + 4) > 8)
            {
                *(sbyte*)((byte*)ConfigET082 + 3964 + i * 16 + 4) = 2;
            }

            ip = Marshal.StringToHGlobalAnsi(comboBox149.Text);
            cpr = (sbyte*)ip.ToPointer();

            *(sbyte*)((byte*)ConfigET082 + 3964 + i * 16 + 5) = (sbyte)(Module1.atoi(cpr) / 20);

            if (*(byte*)((byte*)ConfigET082 + 3964 + i * 16 + 5) < 2 || *(byte*)((byte*)ConfigET082 + 3964 + i * 16 + 5) > 8)
            {
                *(sbyte*)((byte*)ConfigET082 + 3964 + i * 16 + 5) = 2;
            }

            ip = Marshal.StringToHGlobalAnsi(comboBox153.Text);
            cpr = (sbyte*)ip.ToPointer();

            *(sbyte*)((byte*)ConfigET082 + 3964 + i * 16 + 6) = (sbyte)(Module1.atoi(cpr) / 10);

            // Field +6 divides by 10 and keeps 1..30, so texts 10 to 309 survive. "5" gives 0 and
            // becomes 1.
            if (*(byte*)((byte*)ConfigET082 + 3964 + i * 16 + 6) < 1 || *(byte*)((byte*)ConfigET082 + 3964 + i * 16 + 6) > 30)
            {
                *(sbyte*)((byte*)ConfigET082 + 3964 + i * 16 + 6) = 1;
            }

            ip = Marshal.StringToHGlobalAnsi(comboBox152.Text);
            cpr = (sbyte*)ip.ToPointer();

            *(short*)((byte*)ConfigET082 + 3964 + i * 16 + 8) = (short)(Module1.atoi(cpr) * 16);

            // The check reads the value as ushort, so valid texts are 45 to 65 (720 / 16 to 1040 /
            // 16). "50" stores 800. "66" gives 1056 and "-1" gives 65520, and both become 720.
            if (*(ushort*)((byte*)ConfigET082 + 3964 + i * 16 + 8) < 720 || *(ushort*)((byte*)ConfigET082 + 3964 + i * 16 + 8) > 1040)
            {
                *(short*)((byte*)ConfigET082 + 3964 + i * 16 + 8) = 720;
            }

            ip = Marshal.StringToHGlobalAnsi(comboBox151.Text);
            cpr = (sbyte*)ip.ToPointer();

            *(short*)((byte*)ConfigET082 + 3964 + i * 16 + 10) = (short)(Module1.atoi(cpr) * 16);

            if (*(ushort*)((byte*)ConfigET082 + 3964 + i * 16 + 10) < 720 || *(ushort*)((byte*)ConfigET082 + 3964 + i * 16 + 10) > 1040)
            {
                *(short*)((byte*)ConfigET082 + 3964 + i * 16 + 10) = 720;
            }

            ip = Marshal.StringToHGlobalAnsi(comboBox155.Text);
            cpr = (sbyte*)ip.ToPointer();

            *(short*)((byte*)ConfigET082 + 3964 + i * 16 + 12) = (short)(Module1.atoi(cpr) / 10);

            // Texts 1000 to 3009 give 100..300. "2500" stores 250, while "500" gives 50 and
            // becomes 100.
            if (*(ushort*)((byte*)ConfigET082 + 3964 + i * 16 + 12) < 100 || *(ushort*)((byte*)ConfigET082 + 3964 + i * 16 + 12) > 300)
            {
                *(short*)((byte*)ConfigET082 + 3964 + i * 16 + 12) = 100;
            }

            ip = Marshal.StringToHGlobalAnsi(comboBox154.Text);
            cpr = (sbyte*)ip.ToPointer();

            *(sbyte*)((byte*)ConfigET082 + 3964 + i * 16 + 14) = (sbyte)(Module1.atoi(cpr) / 10);

            // Texts 200 to 609 give 20..60. Bytes +7 and +15 of the group are never written here.
            if (*(byte*)((byte*)ConfigET082 + 3964 + i * 16 + 14) < 20 || *(byte*)((byte*)ConfigET082 + 3964 + i * 16 + 14) > 60)
            {
                *(sbyte*)((byte*)ConfigET082 + 3964 + i * 16 + 14) = 20;
            }

            // A SelectedIndex of -1 for no selection would be stored as the byte 0xFF.
            if (iDevType >= 17)
                *(sbyte*)((byte*)ConfigET082 + 5187) = (sbyte)comboBox98.SelectedIndex;
        }
    }
}
