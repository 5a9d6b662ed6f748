/*
 * Copies the settings shown on this form into the native configuration block pointed to by
 * ConfigE4 and, in parallel, rebuilds ConfigFileBuffer as a list of text lines such as
 * "User1:1234" or "User3:arm:on". Each value is written at a fixed byte offset in the native
 * block, either as a C string through Module1.strcpy or as flag bits. VertionIndex decides which
 * groups are saved: 0 skips the ibutton table, the arm and disarm flags and the arming messages,
 * and 1 saves only the first five user slots. The SMS password is checked partway through, and a
 * failed check returns 1 with everything written before it still in place.
 */
namespace NordaVex
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class ESIM4_management : Form
    {
        /// <summary>
        /// Returns 0 when every field has been stored and 1 when the SMS password fails a check.
        /// Callers should read 1 as "not saved": ConfigE4 and ConfigFileBuffer then hold only the
        /// fields before the password, because nothing written before the check is undone.
        /// </summary>
        private unsafe int WMainSettingsSAVE()
        {
            // The text buffer is rebuilt from scratch on each call, so its lines always follow the
            // order of the writes below: ibuttons, user numbers, arm flags, disarm flags, system
            // messages, password, then the remaining switches.
            this.ConfigFileBuffer.Clear();
            // A grid cell still being edited has not reached its bound data yet, so pending edits
            // in these four grids are committed first; otherwise dataTable4 could be read with
            // stale values.
            if (this.dataGridView42.IsCurrentCellDirty)
                this.dataGridView42.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (this.dataGridView43.IsCurrentCellDirty)
                this.dataGridView43.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (this.dataGridView50.IsCurrentCellDirty)
                this.dataGridView50.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (this.dataGridView1.IsCurrentCellDirty)
                this.dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            // The ibutton table and both flag groups below are skipped entirely when VertionIndex
            // is 0, leaving those bytes of ConfigE4 as they were.
            if (this.VertionIndex != 0)
            {
                // Exactly eight ibutton rows are read, so dataTable4 must hold at least eight rows
                // or the row indexer throws.
                for (int index = 0; index < 8; ++index)
                {
                    // Column 1 enables the key. Only a boxed true matches here; false, DBNull or
                    // any other value clears the bit. Row index N maps to bit N of byte 902, so
                    // row 3 sets or clears mask 8.
                    if (this.dataTable4.Rows[index][1].Equals((object) true))
                    {
                        *((byte*) this.ConfigE4 + 902) = (byte) (*((byte*) this.ConfigE4 + 902) | (1 << index));
                        // Every row produces exactly three lines in ConfigFileBuffer: the on/off
                        // state, the id from column 2 and the name from column 3.
                        this.ConfigFileBuffer.Add((object) ("ibutton:" + index.ToString() + ":on"));
                    }
                    else
                    {
                        *((byte*) this.ConfigE4 + 902) = (byte) (*((byte*) this.ConfigE4 + 902) & ~(1 << index));
                        this.ConfigFileBuffer.Add((object) ("ibutton:" + index.ToString() + ":off"));
                    }
                    // Only the name in column 3 is copied into ConfigE4; the id in column 2 goes
                    // to the text buffer alone.
                    System.IntPtr hglobalAnsi = Marshal.StringToHGlobalAnsi(this.dataTable4.Rows[index][3].ToString());
                    sbyte* numPtr2 = (sbyte*) hglobalAnsi.ToPointer();
                    // Each ibutton record is 17 bytes starting at offset 766, and the name begins
                    // 8 bytes into it. For row 2 that is 766 + 2*17 + 8 = 808.
                    Module1.strcpy((sbyte*) this.ConfigE4 + 766 + index * 17 + 8, numPtr2);
                    this.ConfigFileBuffer.Add((object) ("ibutton:" + index.ToString() + ":id:" + this.dataTable4.Rows[index][2].ToString()));
                    this.ConfigFileBuffer.Add((object) ("ibutton:" + index.ToString() + ":name:" + this.dataTable4.Rows[index][3].ToString()));
                }
            }
            // Spaces are stripped from the textbox itself, so the user sees the cleaned number
            // after saving, and the same cleaned text is used for both outputs.
            if (this.textBox28.Text.Contains(" "))
                this.textBox28.Text = this.textBox28.Text.Replace(" ", "");
            // An empty field is stored as a zero first byte, which makes an empty C string in the
            // slot without copying anything.
            if (this.textBox28.Text == "")
            {
                *(sbyte*) this.ConfigE4 = (sbyte) 0;
            }
            else
            {
                System.IntPtr hglobalAnsi = Marshal.StringToHGlobalAnsi(this.textBox28.Text);
                sbyte* numPtr = (sbyte*) hglobalAnsi.ToPointer();
                // User numbers occupy slots that start 16 bytes apart: User1 at 0, User2 at 16,
                // and so on up to User10 at 144.
                Module1.strcpy((sbyte*) this.ConfigE4, numPtr);
            }
            // The text line is added whether the field was empty or not, so "User1:" with no value
            // stands for an empty slot.
            this.ConfigFileBuffer.Add((object) ("User1:" + this.textBox28.Text));
            if (this.textBox27.Text.Contains(" "))
                this.textBox27.Text = this.textBox27.Text.Replace(" ", "");
            if (this.textBox27.Text == "")
            {
                *((sbyte*) this.ConfigE4 + 16) = (sbyte) 0;
            }
            else
            {
                System.IntPtr hglobalAnsi = Marshal.StringToHGlobalAnsi(this.textBox27.Text);
                sbyte* numPtr = (sbyte*) hglobalAnsi.ToPointer();
                Module1.strcpy((sbyte*) this.ConfigE4 + 16, numPtr);
            }
            // Same pattern as User1, using slot offset 16.
            this.ConfigFileBuffer.Add((object) ("User2:" + this.textBox27.Text));
            if (this.textBox26.Text.Contains(" "))
                this.textBox26.Text = this.textBox26.Text.Replace(" ", "");
            if (this.textBox26.Text == "")
            {
                *((sbyte*) this.ConfigE4 + 32) = (sbyte) 0;
            }
            else
            {
                System.IntPtr hglobalAnsi = Marshal.StringToHGlobalAnsi(this.textBox26.Text);
                sbyte* numPtr = (sbyte*) hglobalAnsi.ToPointer();
                Module1.strcpy((sbyte*) this.ConfigE4 + 32, numPtr);
            }
            // Same pattern, using slot offset 32.
            this.ConfigFileBuffer.Add((object) ("User3:" + this.textBox26.Text));
            if (this.textBox96.Text.Contains(" "))
                this.textBox96.Text = this.textBox96.Text.Replace(" ", "");
            if (this.textBox96.Text == "")
            {
                *((sbyte*) this.ConfigE4 + 48) = (sbyte) 0;
            }
            else
            {
                System.IntPtr hglobalAnsi = Marshal.StringToHGlobalAnsi(this.textBox96.Text);
                sbyte* numPtr = (sbyte*) hglobalAnsi.ToPointer();
                Module1.strcpy((sbyte*) this.ConfigE4 + 48, numPtr);
            }
            // Same pattern, using slot offset 48.
            this.ConfigFileBuffer.Add((object) ("User4:" + this.textBox96.Text));
            if (this.textBox95.Text.Contains(" "))
                this.textBox95.Text = this.textBox95.Text.Replace(" ", "");
            if (this.textBox95.Text == "")
            {
                *((sbyte*) this.ConfigE4 + 64) = (sbyte) 0;
            }
            else
            {
                System.IntPtr hglobalAnsi = Marshal.StringToHGlobalAnsi(this.textBox95.Text);
                sbyte* numPtr = (sbyte*) hglobalAnsi.ToPointer();
                Module1.strcpy((sbyte*) this.ConfigE4 + 64, numPtr);
            }
            // Users 1 to 5 are saved for every VertionIndex; the remaining five depend on the
            // check that follows.
            this.ConfigFileBuffer.Add((object) ("User5:" + this.textBox95.Text));
            // With VertionIndex 1 only five user slots are saved, and bytes 80 to 159 are left
            // untouched. With 0 or any other value, all ten are saved.
            if (this.VertionIndex != 1)
            {
                if (this.textBox94.Text.Contains(" "))
                    this.textBox94.Text = this.textBox94.Text.Replace(" ", "");
                if (this.textBox94.Text == "")
                {
                    *((sbyte*) this.ConfigE4 + 80) = (sbyte) 0;
                }
                else
                {
                    System.IntPtr hglobalAnsi = Marshal.StringToHGlobalAnsi(this.textBox94.Text);
                    sbyte* numPtr = (sbyte*) hglobalAnsi.ToPointer();
                    Module1.strcpy((sbyte*) this.ConfigE4 + 80, numPtr);
                }
                // Slot offset 80 for User6, continuing the 16-byte stride.
                this.ConfigFileBuffer.Add((object) ("User6:" + this.textBox94.Text));
                if (this.textBox99.Text.Contains(" "))
                    this.textBox99.Text = this.textBox99.Text.Replace(" ", "");
                if (this.textBox99.Text == "")
                {
                    *((sbyte*) this.ConfigE4 + 96) = (sbyte) 0;
                }
                else
                {
                    System.IntPtr hglobalAnsi = Marshal.StringToHGlobalAnsi(this.textBox99.Text);
                    sbyte* numPtr = (sbyte*) hglobalAnsi.ToPointer();
                    Module1.strcpy((sbyte*) this.ConfigE4 + 96, numPtr);
                }
                // Slot offset 96 for User7.
                this.ConfigFileBuffer.Add((object) ("User7:" + this.textBox99.Text));
                if (this.textBox98.Text.Contains(" "))
                    this.textBox98.Text = this.textBox98.Text.Replace(" ", "");
                if (this.textBox98.Text == "")
                {
                    *((sbyte*) this.ConfigE4 + 112) = (sbyte) 0;
                }
                else
                {
                    System.IntPtr hglobalAnsi = Marshal.StringToHGlobalAnsi(this.textBox98.Text);
                    sbyte* numPtr = (sbyte*) hglobalAnsi.ToPointer();
                    Module1.strcpy((sbyte*) this.ConfigE4 + 112, numPtr);
                }
                // Slot offset 112 for User8.
                this.ConfigFileBuffer.Add((object) ("User8:" + this.textBox98.Text));
                if (this.textBox97.Text.Contains(" "))
                    this.textBox97.Text = this.textBox97.Text.Replace(" ", "");
                if (this.textBox97.Text == "")
                {
                    *((sbyte*) this.ConfigE4 + 128) = (sbyte) 0;
                }
                else
                {
                    System.IntPtr hglobalAnsi = Marshal.StringToHGlobalAnsi(this.textBox97.Text);
                    sbyte* numPtr = (sbyte*) hglobalAnsi.ToPointer();
                    Module1.strcpy((sbyte*) this.ConfigE4 + 128, numPtr);
                }
                // Slot offset 128 for User9.
                this.ConfigFileBuffer.Add((object) ("User9:" + this.textBox97.Text));
                if (this.textBox100.Text.Contains(" "))
                    this.textBox100.Text = this.textBox100.Text.Replace(" ", "");
                if (this.textBox100.Text == "")
                {
                    *((sbyte*) this.ConfigE4 + 144) = (sbyte) 0;
                }
                else
                {
                    System.IntPtr hglobalAnsi = Marshal.StringToHGlobalAnsi(this.textBox100.Text);
                    sbyte* numPtr = (sbyte*) hglobalAnsi.ToPointer();
                    Module1.strcpy((sbyte*) this.ConfigE4 + 144, numPtr);
                }
                // Slot offset 144 for User10, the last slot; the SMS password begins right after
                // it at 160.
                this.ConfigFileBuffer.Add((object) ("User10:" + this.textBox100.Text));
            }
            // Arm and disarm permissions are two 16-bit masks, one bit per user. The pointer is
            // cast to short*, so index 452 is byte offset 904 and index 453 is byte offset 906.
            if (this.VertionIndex != 0)
            {
                // Setting ORs in the user's bit. Clearing ANDs with its complement written as a
                // negative number: -2 is all ones except bit 0, so it clears only User1's bit.
                if (this.checkBox1.Checked)
                {
                    *((short*) this.ConfigE4 + 452) = (short) (*((short*) this.ConfigE4 + 452) | 1);
                    this.ConfigFileBuffer.Add((object) "User1:arm:on");
                }
                else
                {
                    *((short*) this.ConfigE4 + 452) = (short) (*((short*) this.ConfigE4 + 452) & -2);
                    this.ConfigFileBuffer.Add((object) "User1:arm:off");
                }
                // User2 uses bit 1; the mask -3 clears only that bit.
                if (this.checkBox2.Checked)
                {
                    *((short*) this.ConfigE4 + 452) = (short) (*((short*) this.ConfigE4 + 452) | 2);
                    this.ConfigFileBuffer.Add((object) "User2:arm:on");
                }
                else
                {
                    *((short*) this.ConfigE4 + 452) = (short) (*((short*) this.ConfigE4 + 452) & -3);
                    this.ConfigFileBuffer.Add((object) "User2:arm:off");
                }
                // User3 uses bit 2, value 4, cleared by -5.
                if (this.checkBox3.Checked)
                {
                    *((short*) this.ConfigE4 + 452) = (short) (*((short*) this.ConfigE4 + 452) | 4);
                    this.ConfigFileBuffer.Add((object) "User3:arm:on");
                }
                else
                {
                    *((short*) this.ConfigE4 + 452) = (short) (*((short*) this.ConfigE4 + 452) & -5);
                    this.ConfigFileBuffer.Add((object) "User3:arm:off");
                }
                // User4 uses bit 3, value 8, cleared by -9.
                if (this.checkBox4.Checked)
                {
                    *((short*) this.ConfigE4 + 452) = (short) (*((short*) this.ConfigE4 + 452) | 8);
                    this.ConfigFileBuffer.Add((object) "User4:arm:on");
                }
                else
                {
                    *((short*) this.ConfigE4 + 452) = (short) (*((short*) this.ConfigE4 + 452) & -9);
                    this.ConfigFileBuffer.Add((object) "User4:arm:off");
                }
                // User5 uses bit 4, value 16, cleared by -17.
                if (this.checkBox5.Checked)
                {
                    *((short*) this.ConfigE4 + 452) = (short) (*((short*) this.ConfigE4 + 452) | 16);
                    this.ConfigFileBuffer.Add((object) "User5:arm:on");
                }
                else
                {
                    *((short*) this.ConfigE4 + 452) = (short) (*((short*) this.ConfigE4 + 452) & -17);
                    this.ConfigFileBuffer.Add((object) "User5:arm:off");
                }
                // With VertionIndex 1, bits 5 to 9 of the arm mask keep whatever value they
                // already had.
                if (this.VertionIndex != 1)
                {
                    // Users 6 to 10 read checkBox32 down to checkBox28, in descending control
                    // order. Each clear mask is minus (bit value + 1); for example, -33 clears
                    // only value 32.
                    if (this.checkBox32.Checked)
                    {
                        *((short*) this.ConfigE4 + 452) = (short) (*((short*) this.ConfigE4 + 452) | 32);
                        this.ConfigFileBuffer.Add((object) "User6:arm:on");
                    }
                    else
                    {
                        *((short*) this.ConfigE4 + 452) = (short) (*((short*) this.ConfigE4 + 452) & -33);
                        this.ConfigFileBuffer.Add((object) "User6:arm:off");
                    }
                    // User7 uses bit 6, value 64, cleared by -65.
                    if (this.checkBox31.Checked)
                    {
                        *((short*) this.ConfigE4 + 452) = (short) (*((short*) this.ConfigE4 + 452) | 64);
                        this.ConfigFileBuffer.Add((object) "User7:arm:on");
                    }
                    else
                    {
                        *((short*) this.ConfigE4 + 452) = (short) (*((short*) this.ConfigE4 + 452) & -65);
                        this.ConfigFileBuffer.Add((object) "User7:arm:off");
                    }
                    // User8 uses bit 7, value 128, cleared by -129.
                    if (this.checkBox30.Checked)
                    {
                        *((short*) this.ConfigE4 + 452) = (short) (*((short*) this.ConfigE4 + 452) | 128);
                        this.ConfigFileBuffer.Add((object) "User8:arm:on");
                    }
                    else
                    {
                        *((short*) this.ConfigE4 + 452) = (short) (*((short*) this.ConfigE4 + 452) & -129);
                        this.ConfigFileBuffer.Add((object) "User8:arm:off");
                    }
                    // User9 uses bit 8, value 256, which only fits because the field is a 16-bit
                    // short.
                    if (this.checkBox29.Checked)
                    {
                        *((short*) this.ConfigE4 + 452) = (short) (*((short*) this.ConfigE4 + 452) | 256);
                        this.ConfigFileBuffer.Add((object) "User9:arm:on");
                    }
                    else
                    {
                        *((short*) this.ConfigE4 + 452) = (short) (*((short*) this.ConfigE4 + 452) & -257);
                        this.ConfigFileBuffer.Add((object) "User9:arm:off");
                    }
                    // User10 uses bit 9, value 512, cleared by -513.
                    if (this.checkBox28.Checked)
                    {
                        *((short*) this.ConfigE4 + 452) = (short) (*((short*) this.ConfigE4 + 452) | 512);
                        this.ConfigFileBuffer.Add((object) "User10:arm:on");
                    }
                    else
                    {
                        *((short*) this.ConfigE4 + 452) = (short) (*((short*) this.ConfigE4 + 452) & -513);
                        this.ConfigFileBuffer.Add((object) "User10:arm:off");
                    }
                }
                // The disarm mask at short index 453 uses the same bit-per-user layout, read from
                // checkBox6 to checkBox10 for users 1 to 5.
                if (this.checkBox6.Checked)
                {
                    *((short*) this.ConfigE4 + 453) = (short) (*((short*) this.ConfigE4 + 453) | 1);
                    this.ConfigFileBuffer.Add((object) "User1:disarm:on");
                }
                else
                {
                    *((short*) this.ConfigE4 + 453) = (short) (*((short*) this.ConfigE4 + 453) & -2);
                    this.ConfigFileBuffer.Add((object) "User1:disarm:off");
                }
                // User2 disarm uses bit 1, cleared by -3.
                if (this.checkBox7.Checked)
                {
                    *((short*) this.ConfigE4 + 453) = (short) (*((short*) this.ConfigE4 + 453) | 2);
                    this.ConfigFileBuffer.Add((object) "User2:disarm:on");
                }
                else
                {
                    *((short*) this.ConfigE4 + 453) = (short) (*((short*) this.ConfigE4 + 453) & -3);
                    this.ConfigFileBuffer.Add((object) "User2:disarm:off");
                }
                // User3 disarm uses bit 2, cleared by -5.
                if (this.checkBox8.Checked)
                {
                    *((short*) this.ConfigE4 + 453) = (short) (*((short*) this.ConfigE4 + 453) | 4);
                    this.ConfigFileBuffer.Add((object) "User3:disarm:on");
                }
                else
                {
                    *((short*) this.ConfigE4 + 453) = (short) (*((short*) this.ConfigE4 + 453) & -5);
                    this.ConfigFileBuffer.Add((object) "User3:disarm:off");
                }
                // User4 disarm uses bit 3, cleared by -9.
                if (this.checkBox9.Checked)
                {
                    *((short*) this.ConfigE4 + 453) = (short) (*((short*) this.ConfigE4 + 453) | 8);
                    this.ConfigFileBuffer.Add((object) "User4:disarm:on");
                }
                else
                {
                    *((short*) this.ConfigE4 + 453) = (short) (*((short*) this.ConfigE4 + 453) & -9);
                    this.ConfigFileBuffer.Add((object) "User4:disarm:off");
                }
                // User5 disarm uses bit 4, cleared by -17.
                if (this.checkBox10.Checked)
                {
                    *((short*) this.ConfigE4 + 453) = (short) (*((short*) this.ConfigE4 + 453) | 16);
                    this.ConfigFileBuffer.Add((object) "User5:disarm:on");
                }
                else
                {
                    *((short*) this.ConfigE4 + 453) = (short) (*((short*) this.ConfigE4 + 453) & -17);
                    this.ConfigFileBuffer.Add((object) "User5:disarm:off");
                }
                // As with the arm mask, VertionIndex 1 leaves disarm bits 5 to 9 unchanged.
                if (this.VertionIndex != 1)
                {
                    // Users 6 to 10 read checkBox26 down to checkBox22.
                    if (this.checkBox26.Checked)
                    {
                        *((short*) this.ConfigE4 + 453) = (short) (*((short*) this.ConfigE4 + 453) | 32);
                        this.ConfigFileBuffer.Add((object) "User6:disarm:on");
                    }
                    else
                    {
                        *((short*) this.ConfigE4 + 453) = (short) (*((short*) this.ConfigE4 + 453) & -33);
                        this.ConfigFileBuffer.Add((object) "User6:disarm:off");
                    }
                    // User7 disarm uses bit 6, cleared by -65.
                    if (this.checkBox25.Checked)
                    {
                        *((short*) this.ConfigE4 + 453) = (short) (*((short*) this.ConfigE4 + 453) | 64);
                        this.ConfigFileBuffer.Add((object) "User7:disarm:on");
                    }
                    else
                    {
                        *((short*) this.ConfigE4 + 453) = (short) (*((short*) this.ConfigE4 + 453) & -65);
                        this.ConfigFileBuffer.Add((object) "User7:disarm:off");
                    }
                    // User8 disarm uses bit 7, cleared by -129.
                    if (this.checkBox24.Checked)
                    {
                        *((short*) this.ConfigE4 + 453) = (short) (*((short*) this.ConfigE4 + 453) | 128);
                        this.ConfigFileBuffer.Add((object) "User8:disarm:on");
                    }
                    else
                    {
                        *((short*) this.ConfigE4 + 453) = (short) (*((short*) this.ConfigE4 + 453) & -129);
                        this.ConfigFileBuffer.Add((object) "User8:disarm:off");
                    }
                    // User9 disarm uses bit 8, cleared by -257.
                    if (this.checkBox23.Checked)
                    {
                        *((short*) this.ConfigE4 + 453) = (short) (*((short*) this.ConfigE4 + 453) | 256);
                        this.ConfigFileBuffer.Add((object) "User9:disarm:on");
                    }
                    else
                    {
                        *((short*) this.ConfigE4 + 453) = (short) (*((short*) this.ConfigE4 + 453) & -257);
                        this.ConfigFileBuffer.Add((object) "User9:disarm:off");
                    }
                    // User10 disarm uses bit 9, cleared by -513.
                    if (this.checkBox22.Checked)
                    {
                        *((short*) this.ConfigE4 + 453) = (short) (*((short*) this.ConfigE4 + 453) | 512);
                        this.ConfigFileBuffer.Add((object) "User10:disarm:on");
                    }
                    else
                    {
                        *((short*) this.ConfigE4 + 453) = (short) (*((short*) this.ConfigE4 + 453) & -513);
                        this.ConfigFileBuffer.Add((object) "User10:disarm:off");
                    }
                }
            }
            // The two system messages are copied as typed, without space stripping or an
            // empty-string branch. Their text starts at offsets 908 and 932, 24 bytes apart.
            if (this.VertionIndex != 0)
            {
                System.IntPtr hglobalAnsi1 = Marshal.StringToHGlobalAnsi(this.textBox2.Text);
                sbyte* numPtr1 = (sbyte*) hglobalAnsi1.ToPointer();
                Module1.strcpy((sbyte*) this.ConfigE4 + 908, numPtr1);
                this.ConfigFileBuffer.Add((object) ("SystemArmingMsg:" + this.textBox2.Text));
                System.IntPtr hglobalAnsi2 = Marshal.StringToHGlobalAnsi(this.textBox3.Text);
                sbyte* numPtr2 = (sbyte*) hglobalAnsi2.ToPointer();
                Module1.strcpy((sbyte*) this.ConfigE4 + 932, numPtr2);
                this.ConfigFileBuffer.Add((object) ("SystemDisarmingMsg:" + this.textBox3.Text));
            }
            // This is the only point where saving can stop. "0000" is rejected outright, and the
            // tab holding the password field is brought forward before the message box so the user
            // lands on the field to change.
            if (this.textBox60.Text == "0000")
            {
                this.tabControl2.SelectedTab = this.tabPage21;
                int num = (int) MessageBox.Show(this.MainObj.pleaseEnterNewPass_str, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return 1;
            }
            // The password must fill the textbox's MaxLength exactly; shorter input is refused.
            // The message text has its "XX" placeholder replaced by label80's text.
            if (this.textBox60.Text.Length != this.textBox60.MaxLength)
            {
                this.tabControl2.SelectedTab = this.tabPage21;
                int num = (int) MessageBox.Show(this.MainObj.necessary4digitPass_str.Replace("XX", this.label80.Text), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return 1;
            }
            // The password is written only after both checks pass, at offset 160, right after the
            // last user slot.
            System.IntPtr hglobalAnsi3 = Marshal.StringToHGlobalAnsi(this.textBox60.Text);
            sbyte* numPtr3 = (sbyte*) hglobalAnsi3.ToPointer();
            Module1.strcpy((sbyte*) this.ConfigE4 + 160, numPtr3);
            this.ConfigFileBuffer.Add((object) ("SMSPassword:" + this.textBox60.Text));
            // Single-byte switches store 1 or 0 rather than a bit: offset 404 for the system
            // answer and 405 for the startup SMS.
            if (this.checkBox27.Checked)
            {
                *((sbyte*) this.ConfigE4 + 404) = (sbyte) 1;
                this.ConfigFileBuffer.Add((object) "SystemAnswer:on");
            }
            else
            {
                *((sbyte*) this.ConfigE4 + 404) = (sbyte) 0;
                this.ConfigFileBuffer.Add((object) "SystemAnswer:off");
            }
            if (this.checkBox39.Checked)
            {
                *((sbyte*) this.ConfigE4 + 405) = (sbyte) 1;
                this.ConfigFileBuffer.Add((object) "startupSMS:on");
            }
            else
            {
                *((sbyte*) this.ConfigE4 + 405) = (sbyte) 0;
                this.ConfigFileBuffer.Add((object) "startupSMS:off");
            }
            // The startup message text begins at offset 406, right after the two switch bytes, and
            // is copied as typed.
            System.IntPtr hglobalAnsi4 = Marshal.StringToHGlobalAnsi(this.textBox63.Text);
            sbyte* numPtr4 = (sbyte*) hglobalAnsi4.ToPointer();
            Module1.strcpy((sbyte*) this.ConfigE4 + 406, numPtr4);
            this.ConfigFileBuffer.Add((object) ("startupSMSmsg:" + this.textBox63.Text));
            // Automatic time synchronization uses byte 765, the byte just before the ibutton
            // records that start at 766.
            if (this.checkBox102.Checked)
            {
                *((sbyte*) this.ConfigE4 + 765) = (sbyte) 1;
                this.ConfigFileBuffer.Add((object) "AutoTimeSynchronization:on");
            }
            else
            {
                *((sbyte*) this.ConfigE4 + 765) = (sbyte) 0;
                this.ConfigFileBuffer.Add((object) "AutoTimeSynchronization:off");
            }
            // Reaching here means the password passed and every field for this VertionIndex has
            // been written to both ConfigE4 and ConfigFileBuffer.
            return 0;
        }
    }
}
