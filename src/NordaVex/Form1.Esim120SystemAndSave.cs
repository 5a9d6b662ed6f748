/*
 * Moves per-device settings between a native memory block, Config120, and the WinForms controls of
 * several settings tabs. Sec120_System reads a device type code from the selected page's record in
 * buf99. It uses that code to show or hide tab pages, group boxes and check boxes, then fills the
 * visible controls from fixed byte offsets in Config120. The two save methods go the other way:
 * they write control values back to the same offsets and copy text in as ANSI strings with strcpy.
 * Save problems are added as rows to the shared WarningsList table, counted by WarningId;
 * Sec120_MainSettingsSAVE resets both, while Sec120_InOutSettingsSAVE only appends, so calling it
 * after the main save builds one combined list.
 */
#define TRACE

using System;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using static NordaVex.Module1;
namespace NordaVex
{
    partial class Form1
    {
        /// <summary>
        /// Fills the System tab from Config120. The device type code (DevEnum) decides which parts
        /// are shown, with several independent thresholds: 0 hides the whole page, 3 and above
        /// shows groupBox42, 8 and above adds tabPage189, 10 and above shows groupBox28, and 13 and
        /// above shows groupBox134. Each part is filled only when it is shown, so hidden controls
        /// keep whatever values they held before. The GMT/GPRS page depends on a separate flag in
        /// the device record, not on the type code.
        /// </summary>
        public unsafe void Sec120_System() //////////////////////System2 tab GUI settings definition/////////////////////////
        {
            // Each device page has a record in buf99 of 29484 bytes, starting at 163956, and the
            // type code is the int 8 bytes into that record. For example, page 1 gives 163956 +
            // 29484 + 8 = 193448.
            int DevEnum = (int)Marshal.ReadInt32((IntPtr)buf99, 163956 + SelectedDevicePage * 29484 + 0x8); //DevEnum devicepage + offset + SelectedDevicePage X DeviceSize + offestas 
            if (DevEnum == 0) //jei neradom prietaiso atidarom tik System tab su firmos nustatymais
            {
                // The Contains checks make the add and remove idempotent, so calling this method
                // again never adds tabPage19 twice and never fails to remove a page that is
                // already gone.
                if (tabControl4.Controls.Contains(tabPage19)) //tikrinam ar tabas galimas
                {
                    tabControl4.Controls.Remove(tabPage19); //istrinam iš visu tabu
                }
            }
            else //randam rodom
            {
                if (!tabControl4.Controls.Contains(tabPage19)) //jei nerandam to page 
                {
                    tabControl4.Controls.Add(tabPage19); //pridedam i user tabus
                }
            }
            // The byte at 0x364 holds both the on/off state and the value: 0 means off, and the
            // text box then shows 5 as a starting value. Any other byte is shown as is, which is
            // why MaxLength is 2.
            if (DevEnum >= 13)
            {
                this.groupBox134.Visible = true;
                this.textBox293.MaxLength = 2;
                if (Marshal.ReadByte((IntPtr)Config120, 0x364) == 0)
                {
                    checkBox176.Checked = false;
                    textBox293.Text = "5";
                }
                else
                {
                    checkBox176.Checked = true;
                    byte AllowOail_s1220 = Marshal.ReadByte((IntPtr)Config120, 0x364);
                    textBox293.Text = AllowOail_s1220.ToString();
                }
                // The text box is editable only while its check box is ticked. The same pattern
                // gates textBox106 and textBox226 further down.
                textBox293.Enabled = (bool)checkBox176.Checked;
            }
            else
            {
                this.groupBox134.Visible = false;
            }

            if (DevEnum >= 3)
            {
                this.groupBox42.Visible = true;
                // The int is read as uint, so a stored value with the top bit set appears as a
                // large positive number instead of a negative one.
                uint ppm_s120 = (uint)Marshal.ReadInt32((IntPtr)Config120, 0x30C);
                textBox132.Text = ppm_s120.ToString();
                if (Marshal.ReadByte((IntPtr)Config120, 0x310) != 0) checkBox81.Checked = true;
                else checkBox81.Checked = false;
            }
            else
            {
                this.groupBox42.Visible = false;
            }

            // This condition (type 2, 5, or 10 and up) is the same one the InOut save uses for the
            // bits at 0x2F7. Only BIT0 of the 16-bit word at 0x2F8 drives checkBox80.
            if (DevEnum == 2 || DevEnum == 5 || DevEnum >= 10)
            {
                this.checkBox80.Visible = true;
                if ((Marshal.ReadInt16((IntPtr)Config120, 0x2F8) & BitMask_struct.BIT0) != 0)  checkBox80.Checked = true;
                else checkBox80.Checked = false;
            }
            else
            {
                this.checkBox80.Visible = false;
            }

            // This flag sits 29468 bytes into the page record, near its end. It decides whether
            // the time zone and server page is offered, whatever the device type is.
            if (Marshal.ReadInt32((IntPtr)buf99, 163956 + SelectedDevicePage * 29484 + 29468) != 0)  /////////////GMT laiko zonos nustatymas///////////////
            {
                if (!tabControl51.Controls.Contains(tabPage190)) //jei nerandam to page 
                {
                    tabControl51.Controls.Add(tabPage190); //pridedam i user tabus
                }
                // The 16-bit value is cast to ushort, so a stored -1 appears as 65535.
                ushort GMToff = (ushort)Marshal.ReadInt16((IntPtr)Config120, 0x2F4); //nuskaitom GMT offsetą                
                textBox20.Text = GMToff.ToString(); //rasom i laukelį.
                try
                {
                    // The stored offset is a signed byte and is shifted by 12 to get a list index.
                    // For example, a stored 0xFE reads as -2, which selects index 10. A stored -13
                    // gives index -1, which just clears the selection. An index past the end of
                    // the list throws, and the catch then falls back to index 12 (offset 0) and
                    // logs the error.
                    comboBox67.SelectedIndex = (sbyte)Marshal.ReadByte((IntPtr)Config120, 0x2F6) + 12;
                }
                catch (Exception ex)
                {
                    comboBox67.SelectedIndex = 12;
                    ErrorToFile(ex.Message + ": " + ex.StackTrace);
                }
                // The label stays visible only when ValidateGMTbyPC rejects the stored offset.
                if (ValidateGMTbyPC((sbyte)Marshal.ReadByte((IntPtr)Config120, 0x2F6))) label164.Visible = false;
                else label164.Visible = true;

                // The server name is read as a zero-terminated byte string starting at 0x2A9, up
                // to the first zero byte.
                unsafe { textBox92.Text = new string((sbyte*)((byte*)Config120 + 0x2A9)); } //nuskaitom GPRSserver

                // The server text is replaced only for pages other than 0, and only when it
                // contains the first name. Page 0 always shows the stored text unchanged.
                if (SelectedDevicePage != 0 && textBox92.Text.Contains("ss.devices.example")) //jei tai ne zendatra adapteris tai serveris uzkoduojamas //nenukelti i nuskaityma, kitu atveju pasidaro read-only o nenoriu tokio
                {
                    textBox92.Text = "gates.devices.example";
                } 
                // The port is a 16-bit value at the odd offset 0x2C1, read without any alignment
                // need. Casting to ushort shows ports above 32767 correctly.
                ushort GPRSport = (ushort)(Marshal.ReadInt16((IntPtr)Config120, 0x2C1)); //nuskaitom GPRSport
                textBox91.Text = GPRSport.ToString(); //rasom i laukelį
                if (Marshal.ReadByte((IntPtr)Config120, 0x2C3) != 0) checkBox59.Checked = true;
                else checkBox59.Checked = false;

                // checkBox59 reflects the enable byte at 0x2C3 and gates all six GMT and GPRS
                // controls together, including button18.
                textBox19.Enabled = (bool)checkBox59.Checked;
                textBox20.Enabled = (bool)checkBox59.Checked;
                comboBox67.Enabled = (bool)checkBox59.Checked;
                textBox92.Enabled = (bool)checkBox59.Checked;
                textBox91.Enabled = (bool)checkBox59.Checked;
                button18.Enabled = (bool)checkBox59.Checked;//GMT
            }
            else
            {
                if (tabControl51.Controls.Contains(tabPage190)) //tikrinam ar tabas galimas
                {
                    tabControl51.Controls.Remove(tabPage190); //istrinam iš visu tabu
                }
            }
            if (DevEnum < 8) //jei pro desine puse pagal verta slenkantis langas
            {
                if (tabControl51.Controls.Contains(tabPage189)) //tikrinam ar tabas galimas
                {
                    tabControl51.Controls.Remove(tabPage189); //istrinam iš visu tabu
                }
            }
            else //randam rodom
            {
                if (!tabControl51.Controls.Contains(tabPage189)) //jei nerandam to page 
                {
                    tabControl51.Controls.Add(tabPage189); //pridedam i user tabus
                }
                // Both limits are signed bytes, so stored bytes of 0x80 and above appear as
                // negative numbers. For example, 0xF6 appears as -10.
                sbyte wl = (sbyte)Marshal.ReadByte((IntPtr)Config120, 0x316); //nuskaitom offseta
                this.textBox26.Text = wl.ToString(); //rasom i laukelį
                sbyte wh = (sbyte)Marshal.ReadByte((IntPtr)Config120, 0x317); //nuskaitom offseta
                this.textBox27.Text = wh.ToString(); //rasom i laukelį
            }
            if (DevEnum >= 10)
            {
                this.groupBox28.Visible = true;
                // A zero timer doubles as "disabled". Each check box is ticked only when its timer
                // is non-zero, so a zero value shows as an unticked box with 0 in the field.
                uint out1Timer = (uint)Marshal.ReadInt32((IntPtr)Config120, 0x35C); //nuskaitom ON delay
                textBox106.Text = out1Timer.ToString(); //rasom i laukelį
                uint out2Timer = (uint)Marshal.ReadInt32((IntPtr)Config120, 0x360);
                textBox226.Text = out2Timer.ToString();
                if (Marshal.ReadInt32((IntPtr)Config120, 0x35C) != 0) checkBox121.Checked = true;
                else checkBox121.Checked = false;
                if (Marshal.ReadInt32((IntPtr)Config120, 0x360) != 0) checkBox122.Checked = true;
                else checkBox122.Checked = false;

                textBox106.Enabled = (bool)checkBox121.Checked;
                textBox226.Enabled = (bool)checkBox122.Checked;
            }
            else
            {
                this.groupBox28.Visible = false;
            }
        }

        /// <summary>
        /// Writes the main settings tab into Config120: the admin and extra phone numbers, their
        /// read modes, the SMS code, the reader mode and several single-byte flags. It starts a
        /// fresh warning list. Each warning row holds four cells: group caption, field label,
        /// message text, and a code such as "Warn:0" or "Err:0".
        /// </summary>
        public unsafe void Sec120_MainSettingsSAVE() //////////////////////MainSettings tab GUI settings saving/////////////////////////
        {
            int ModVers = (int)Marshal.ReadInt32((IntPtr)buf99, 163956 + SelectedDevicePage * 29484 + 0x8); //if device reconigzed
            

            // Resetting the counter and clearing the table here means any warnings from an earlier
            // save are dropped. Sec120_InOutSettingsSAVE does not reset them.
            WarningId = 0;
            Array.Clear(WarningsList, 0, WarningsList.Length);


            // Only device type 4 gets these bits. Bits 0–4 of the byte at 0x31A are cleared first
            // and then set again from the five check boxes, so unticking a box really clears its
            // bit. Bits 5–7 are never touched.
            if (ModVers == 4) //these checkboxes should be enabled only for GSMLCD (MP1)
            {
                Marshal.WriteByte((IntPtr)Config120, 0x31A, (byte)(Marshal.ReadByte((IntPtr)Config120, 0x31A) & ~BitMask_struct.BIT0));
                Marshal.WriteByte((IntPtr)Config120, 0x31A, (byte)(Marshal.ReadByte((IntPtr)Config120, 0x31A) & ~BitMask_struct.BIT1));
                Marshal.WriteByte((IntPtr)Config120, 0x31A, (byte)(Marshal.ReadByte((IntPtr)Config120, 0x31A) & ~BitMask_struct.BIT2));
                Marshal.WriteByte((IntPtr)Config120, 0x31A, (byte)(Marshal.ReadByte((IntPtr)Config120, 0x31A) & ~BitMask_struct.BIT3));
                Marshal.WriteByte((IntPtr)Config120, 0x31A, (byte)(Marshal.ReadByte((IntPtr)Config120, 0x31A) & ~BitMask_struct.BIT4));

                if (this.checkBox104.Checked) Marshal.WriteByte((IntPtr)Config120, 0x31A, (byte)(Marshal.ReadByte((IntPtr)Config120, 0x31A) | BitMask_struct.BIT0)); //47val
                if (this.checkBox105.Checked) Marshal.WriteByte((IntPtr)Config120, 0x31A, (byte)(Marshal.ReadByte((IntPtr)Config120, 0x31A) | BitMask_struct.BIT1));
                if (this.checkBox106.Checked) Marshal.WriteByte((IntPtr)Config120, 0x31A, (byte)(Marshal.ReadByte((IntPtr)Config120, 0x31A) | BitMask_struct.BIT2));
                if (this.checkBox107.Checked) Marshal.WriteByte((IntPtr)Config120, 0x31A, (byte)(Marshal.ReadByte((IntPtr)Config120, 0x31A) | BitMask_struct.BIT3));
                if (this.checkBox108.Checked) Marshal.WriteByte((IntPtr)Config120, 0x31A, (byte)(Marshal.ReadByte((IntPtr)Config120, 0x31A) | BitMask_struct.BIT4));//64val
            }



            bool from_zendatra;
            // The flag is true when label575 is hidden, and it is passed to ParseTelNumber for
            // each of the five numbers so they are all formatted the same way.
            if (label575.Visible == false) from_zendatra = true;
            else from_zendatra = false;

            // The number slots are 15 bytes apart (0x66, 0x75, 0x84, 0x93, 0xA2). Each slot is
            // zeroed before copying, so a shorter new number leaves no trailing digits from the
            // old one.
            memset((byte*)Config120 + 0x66, 0, 15); //clear //PDA1
            if (textBox157.Text != "")
            {
                // The text is converted to a zero-terminated ANSI copy in unmanaged memory so that
                // strcpy can read it through a pointer.
                IntPtr pnt120 = Marshal.StringToHGlobalAnsi(ParseTelNumber(from_zendatra, this.textBox157.Text)); 
                unsafe
                {
                    sbyte* p_Table120 = (sbyte*)pnt120.ToPointer();
                    strcpy((byte*)Config120 + 0x66, p_Table120);
                }
            }
            else
            {
                // Only an empty admin number adds a warning. The other four slots silently get the
                // same single-character placeholder when left blank.
                WarningsList[WarningId, 0] = groupBox67.Text; WarningsList[WarningId, 1] = label222.Text; WarningsList[WarningId, 2] = EnterAdminPhone_str; WarningsList[WarningId, 3] = "Warn:0"; WarningId++;
                unsafe { *(sbyte*)((void*)((byte*)Config120 + 0x66)) = (sbyte)35; } //BUTINA PDA1 if not set --> #
            }
            
            memset((byte*)Config120 + 0x75, 0, 15); //clear //PDA2
            if (textBox156.Text != "")
            {
                IntPtr pnt120 = Marshal.StringToHGlobalAnsi(ParseTelNumber(from_zendatra, this.textBox156.Text)); 
                unsafe
                {
                    sbyte* p_Table120 = (sbyte*)pnt120.ToPointer();
                    strcpy((byte*)Config120 + 0x75, p_Table120);
                }
            }
            else
            {
                unsafe { *(sbyte*)((void*)((byte*)Config120 + 0x75)) = (sbyte)35; } //BUTINA PDA2 if not set --> #
            }
            
            memset((byte*)Config120 + 0x84, 0, 15);   //clear //PDA3
            if (textBox155.Text != "")
            {

                IntPtr pnt120 = Marshal.StringToHGlobalAnsi(ParseTelNumber(from_zendatra, this.textBox155.Text)); 
                unsafe
                {
                    sbyte* p_Table120 = (sbyte*)pnt120.ToPointer();
                    strcpy((byte*)Config120 + 0x84, p_Table120);
                }
            }
            else
            {
                unsafe { *(sbyte*)((void*)((byte*)Config120 + 0x84)) = (sbyte)35; }//BUTINA  PDA3 if not set --> #
            }
            
            
             memset((byte*)Config120 + 0x93, 0, 15); //clear         //PDA4
            if (textBox154.Text != "")
            {
                IntPtr pnt120 = Marshal.StringToHGlobalAnsi(ParseTelNumber(from_zendatra, this.textBox154.Text)); 
                unsafe
                {
                    sbyte* p_Table120 = (sbyte*)pnt120.ToPointer();
                    strcpy((byte*)Config120 + 0x93, p_Table120);
                }
            }
            else
            {
                unsafe { *(sbyte*)((void*)((byte*)Config120 + 0x93)) = (sbyte)35; }//BUTINA PDA4 if not set --> #
            }

            memset((byte*)Config120 + 0xA2, 0, 15); //clear         //PDA5
            if (textBox153.Text != "")
            {
                IntPtr pnt120 = Marshal.StringToHGlobalAnsi(ParseTelNumber(from_zendatra, this.textBox153.Text)); 
                unsafe
                {
                    sbyte* p_Table120 = (sbyte*)pnt120.ToPointer();
                    strcpy((byte*)Config120 + 0xA2, p_Table120);
                }
            }
            else
            {
                unsafe { *(sbyte*)((void*)((byte*)Config120 + 0xA2)) = (sbyte)35; }//BUTINA PDA5 if not set --> #
            }

            // Each read-mode combo box maps the text "1" to 1 and "2" to 2. Any other text,
            // including an empty one, is stored as 3. The bytes 0xB1–0xB5 follow the same order as
            // the number slots.
            if (this.comboBox111.Text == "1") //AdminPh read
            {
                Marshal.WriteByte((IntPtr)Config120, 0xB1, 1);
            }
            else if (this.comboBox111.Text == "2")
            {
                Marshal.WriteByte((IntPtr)Config120, 0xB1, 2);
            }
            else
            {
                Marshal.WriteByte((IntPtr)Config120, 0xB1, 3);
            }
            if (this.comboBox112.Text == "1") //PDA1 read
            {
                Marshal.WriteByte((IntPtr)Config120, 0xB2, 1);
            }
            else if (this.comboBox112.Text == "2")
            {
                Marshal.WriteByte((IntPtr)Config120, 0xB2, 2);
            }
            else
            {
                Marshal.WriteByte((IntPtr)Config120, 0xB2, 3);
            }
            if (this.comboBox113.Text == "1") //PDA2 read
            {
                Marshal.WriteByte((IntPtr)Config120, 0xB3, 1);
            }
            else if (this.comboBox113.Text == "2")
            {
                Marshal.WriteByte((IntPtr)Config120, 0xB3, 2);
            }
            else
            {
                Marshal.WriteByte((IntPtr)Config120, 0xB3, 3);
            }
            if (this.comboBox114.Text == "1") //PDA3 read
            {
                Marshal.WriteByte((IntPtr)Config120, 0xB4, 1);
            }
            else if (this.comboBox114.Text == "2")
            {
                Marshal.WriteByte((IntPtr)Config120, 0xB4, 2);
            }
            else
            {
                Marshal.WriteByte((IntPtr)Config120, 0xB4, 3);
            }
            if (this.comboBox115.Text == "1") //PDA4 read
            {
                Marshal.WriteByte((IntPtr)Config120, 0xB5, 1);
            }
            else if (this.comboBox115.Text == "2")
            {
                Marshal.WriteByte((IntPtr)Config120, 0xB5, 2);
            }
            else /////PDA5 BUTINA
            {
                Marshal.WriteByte((IntPtr)Config120, 0xB5, 3);
            }
            
            // "0000" is treated as the unchanged default code. Any other value must be exactly 4
            // characters. A valid code is copied to 0xB9, and the control byte at 0x65 is set to 3
            // when an admin number exists, or 2 when it does not.
            if (this.textBox158.Text != "0000")
            {
                if (this.textBox158.Text.Length == 4)
                {
                    IntPtr pnt120 = Marshal.StringToHGlobalAnsi((this.textBox158.Text));
                    unsafe
                    {
                        sbyte* p_Table120 = (sbyte*)pnt120.ToPointer();
                        strcpy((byte*)Config120 + 0xB9, p_Table120);//SMSpass
                        if (textBox157.Text != "") *(sbyte*)((void*)((byte*)Config120 + 0x65)) = (sbyte)3; //SMSControl
                        else *(sbyte*)((void*)((byte*)Config120 + 0x65)) = (sbyte)2; //SMSControl

                    }
                }
                else
                {
                    // A code of the wrong length is not saved. The text box is reset to the code
                    // already stored, and an error row is added. For example, typing "123" brings
                    // back the previous code and adds "Err:0".
                    unsafe { textBox158.Text = new string((sbyte*)((byte*)Config120 + 0xB9)); } //neduodam įvesti kol skaits nebus 4
                    WarningsList[WarningId, 0] = groupBox68.Text; WarningsList[WarningId, 1] = label223.Text; WarningsList[WarningId, 2] = smsMustbe_str; WarningsList[WarningId, 3] = "Err:0"; WarningId++;

                }
            }
            else
            {
                // With the default "0000", other pages only show the stored code again. Page 0
                // instead sets the control byte to 1 and adds a warning asking for the code to be
                // changed.
                if (SelectedDevicePage != 0)
                {
                    unsafe { textBox158.Text = new string((sbyte*)((byte*)Config120 + 0xB9)); }  //rasom i laukeli esanti kodą              
                }
                else
                {
                    unsafe { *(sbyte*)((void*)((byte*)Config120 + 0x65)) = (sbyte)1; } ////nestato bet ir neatjunkineja //SMSControl
                    WarningsList[WarningId, 0] = groupBox68.Text; WarningsList[WarningId, 1] = label223.Text.Replace(":", ""); WarningsList[WarningId, 2] = necessaryToChangePass_str; WarningsList[WarningId, 3] = "Warn:0"; WarningId++;
                }
            }

            // The stored code is mirrored into the page record 20575 bytes in. This happens even
            // when the input was rejected, so the mirror always matches Config120. For example,
            // page 2 writes at 163956 + 58968 + 20575 = 243499.
            unsafe { strcpy((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20575, (sbyte*)((byte*)Config120 + 0xB9)); } //copy SMSCode (listbox read by using it)

            // The three reader modes share the bytes 0x63 and 0x64. With none, both are 0. With
            // the second mode, only 0x64 is set, from numericUpDown8. Otherwise 0x63 gets
            // numericUpDown7 and 0x64 gets the comboBox97 index.
            if (radioButton90.Checked)
            {
                Marshal.WriteByte((IntPtr)Config120, 0x63, 0); //modas nONE
                Marshal.WriteByte((IntPtr)Config120, 0x64, 0);
            }
            else if (radioButton89.Checked) //modas iBUTTON
            {
                Marshal.WriteByte((IntPtr)Config120, 0x63, 0);
                // A decimal-to-byte cast is always checked, so a spinner value outside 0–255 would
                // throw OverflowException.
                Marshal.WriteByte((IntPtr)Config120, 0x64, (byte)(this.numericUpDown8.Value));
            }
            else            //modas wiegand
            {
                Marshal.WriteByte((IntPtr)Config120, 0x63, (byte)(this.numericUpDown7.Value));
                // Here the int-to-byte cast is unchecked, so no selection (-1) is stored as 255.
                Marshal.WriteByte((IntPtr)Config120, 0x64, (byte)this.comboBox97.SelectedIndex);
            }

            if (this.checkBox271.Checked) Marshal.WriteByte((IntPtr)Config120, 0x1A8, (byte)1);
            else Marshal.WriteByte((IntPtr)Config120, 0x1A8, (byte)0);

            // This flag is inverted: a ticked box stores 0 and an unticked box stores 1.
            if (this.checkBox520.Checked) Marshal.WriteByte((IntPtr)Config120, 0xB7, (byte)0);
            else Marshal.WriteByte((IntPtr)Config120, 0xB7, (byte)1);
            
            if (this.checkBox208.Checked) Marshal.WriteByte((IntPtr)Config120, 0x1A1, (byte)1);
            else Marshal.WriteByte((IntPtr)Config120, 0x1A1, (byte)0);

            if (this.checkBox181.Checked) Marshal.WriteByte((IntPtr)Config120, 0xB8, (byte)1);
            else Marshal.WriteByte((IntPtr)Config120, 0xB8, (byte)0);

            // When nothing is selected, 0 is written, so the byte always ends up with a defined
            // value.
            if (this.comboBox125.SelectedIndex != -1) Marshal.WriteByte((IntPtr)Config120, 0xBE, (byte)this.comboBox125.SelectedIndex); ///////pakeites noteboiluouja vardai 2012-09-18
            else Marshal.WriteByte((IntPtr)Config120, 0xBE, (byte)0); ///////pakeites noteboiluouja vardai 2012-09-18

            if (this.checkBox180.Checked) Marshal.WriteByte((IntPtr)Config120, 0xC8, (byte)1); ///////pakeites noteboiluouja vardai 2012-09-18
            else Marshal.WriteByte((IntPtr)Config120, 0xC8, (byte)0); ///////pakeites noteboiluouja vardai 2012-09-18

            // This one is inverted as well: a ticked box stores 0 and an unticked box stores 8.
            // The same 8/0 pair is used for the OFF combo boxes in the InOut save.
            if (this.checkBox179.Checked) Marshal.WriteByte((IntPtr)Config120, 0xBF, (byte)0); ///////pakeites noteboiluouja vardai 2012-09-18
            else Marshal.WriteByte((IntPtr)Config120, 0xBF, 8); ///////pakeites noteboiluouja vardai 2012-09-18

            if (this.checkBox182.Checked) Marshal.WriteByte((IntPtr)Config120, 0x1A9, (byte)1); ///////pakeites noteboiluouja vardai 2012-09-18
            else Marshal.WriteByte((IntPtr)Config120, 0x1A9, (byte)0); ///////pakeites noteboiluouja vardai 2012-09-18

        
        }

        /// <summary>
        /// Writes the input/output tab into Config120: three names, their enable flags, three
        /// analog values, GSM analog bits, two command strings with their numbers, and two 8-bit
        /// masks. Warnings are appended after whatever rows WarningId already counts, since nothing
        /// here resets it.
        /// </summary>
        public unsafe void Sec120_InOutSettingsSAVE() //////////////////////InOut tab GUI settings saving/////////////////////////
        {
            // The type code is read the same way as in Sec120_System and is used below to gate the
            // 0x2F7 bits and the bytes at 0x314/0x315.
            int DevEnum = (int)Marshal.ReadInt32((IntPtr)buf99, 163956 + SelectedDevicePage * 29484 + 0x8); //if device reconigzed

            //tekstiniai lauciukai/////////////////////////////////////////
            if (this.textBox162.Text == "")
            {
                // An empty name adds a warning and leaves the bytes at its offset unchanged, so
                // the device keeps its old name for that input.
                WarningsList[WarningId, 0] = groupBox70.Text + " - " + label224.Text.Replace(":", ""); WarningsList[WarningId, 1] = label582.Text; WarningsList[WarningId, 2] = MissingValue_str; WarningsList[WarningId, 3] = "Warn:1"; WarningId++;
            }
            else
            {
                IntPtr pnt120 = Marshal.StringToHGlobalAnsi(this.textBox162.Text);
                unsafe
                {
                    sbyte* p_Table120 = (sbyte*)pnt120.ToPointer();
                    // The three names are stored 9 bytes apart, at 0x0, 0x9 and 0x12.
                    strcpy((byte*)Config120 + 0x0, p_Table120);
                }
            }
            if (this.textBox163.Text == "")
            {
                WarningsList[WarningId, 0] = groupBox70.Text + " - " + label225.Text.Replace(":", ""); WarningsList[WarningId, 1] = label582.Text; WarningsList[WarningId, 2] = MissingValue_str; WarningsList[WarningId, 3] = "Warn:1"; WarningId++;
            }
            else
            {
                IntPtr pnt120 = Marshal.StringToHGlobalAnsi(this.textBox163.Text);
                unsafe
                {
                    sbyte* p_Table120 = (sbyte*)pnt120.ToPointer();
                    strcpy((byte*)Config120 + 0x9, p_Table120);
                }
            }
            if (this.textBox164.Text == "")
            {
                WarningsList[WarningId, 0] = groupBox70.Text + " - " + label226.Text.Replace(":", ""); WarningsList[WarningId, 1] = label582.Text; WarningsList[WarningId, 2] = MissingValue_str; WarningsList[WarningId, 3] = "Warn:1"; WarningId++;
            }
            else
            {
                IntPtr pnt120 = Marshal.StringToHGlobalAnsi(this.textBox164.Text);
                unsafe
                {
                    sbyte* p_Table120 = (sbyte*)pnt120.ToPointer();
                    strcpy((byte*)Config120 + 0x12, p_Table120);
                }
            }

            //lėtumo nustatymai//////////////////////////////////////////
            if (this.comboBox60.Text == Enabled110_str) Marshal.WriteByte((IntPtr)Config120, 0x44, 1);
            else if (this.comboBox60.Text == Disabled110_str) Marshal.WriteByte((IntPtr)Config120, 0x44, 0);

            if (this.comboBox61.Text == Enabled110_str) Marshal.WriteByte((IntPtr)Config120, 0x45, 1);
            else if (this.comboBox61.Text == Disabled110_str) Marshal.WriteByte((IntPtr)Config120, 0x45, 0);

            if (this.comboBox62.Text == Enabled110_str) Marshal.WriteByte((IntPtr)Config120, 0x46, 1);
            else if (this.comboBox62.Text == Disabled110_str) Marshal.WriteByte((IntPtr)Config120, 0x46, 0);

            //analoginiai txt įvedimai IN/OUT//////////////////////////////////////
            if (this.textBox159.Text == "")
            {
                WarningsList[WarningId, 0] = groupBox70.Text + " - " + label224.Text.Replace(":", ""); WarningsList[WarningId, 1] = label581.Text; WarningsList[WarningId, 2] = MissingValue_str; WarningsList[WarningId, 3] = "Warn:1"; WarningId++;
            }
            else
            {
                try
                {
                    // The entered value is divided by 100 with integer division, which truncates.
                    // For example, "1250" stores 12 and "-150" stores -1. Text that is not a
                    // number, or does not fit in an int, throws inside the try. The catch adds
                    // "Err:1" and leaves the old value in place.
                    Marshal.WriteInt32((IntPtr)Config120, 0x30, Convert.ToInt32(this.textBox159.Text) / 100);
                }
                catch (Exception)
                {
                    WarningsList[WarningId, 0] = groupBox70.Text + " - " + label224.Text.Replace(":", ""); WarningsList[WarningId, 1] = label581.Text; WarningsList[WarningId, 2] = valueCorrupted_str; WarningsList[WarningId, 3] = "Err:1"; WarningId++;
                }
            }
            if (this.textBox160.Text == "")
            {
                WarningsList[WarningId, 0] = groupBox70.Text + " - " + label225.Text.Replace(":", ""); WarningsList[WarningId, 1] = label581.Text; WarningsList[WarningId, 2] = MissingValue_str; WarningsList[WarningId, 3] = "Warn:1"; WarningId++;
            }
            else
            {
                try
                {
                    Marshal.WriteInt32((IntPtr)Config120, 0x34, Convert.ToInt32(this.textBox160.Text) / 100);
                }
                catch (Exception)
                {
                    WarningsList[WarningId, 0] = groupBox70.Text + " - " + label225.Text.Replace(":", ""); WarningsList[WarningId, 1] = label581.Text; WarningsList[WarningId, 2] = valueCorrupted_str; WarningsList[WarningId, 3] = "Err:1"; WarningId++;
                }
            }
            if (this.textBox161.Text == "")
            {
                WarningsList[WarningId, 0] = groupBox70.Text + " - " + label226.Text.Replace(":", ""); WarningsList[WarningId, 1] = label581.Text; WarningsList[WarningId, 2] = MissingValue_str; WarningsList[WarningId, 3] = "Warn:1"; WarningId++;
            }
            else
            {
                try
                {

                    Marshal.WriteInt32((IntPtr)Config120, 0x38, Convert.ToInt32(this.textBox161.Text) / 100);
                }
                catch (Exception)
                {
                    WarningsList[WarningId, 0] = groupBox70.Text + " - " + label226.Text.Replace(":", ""); WarningsList[WarningId, 1] = label581.Text; WarningsList[WarningId, 2] = valueCorrupted_str; WarningsList[WarningId, 3] = "Err:1"; WarningId++;
                }
            }
            
            //243201408 500001506 1000001108 8000011% GSM analoginiai//
            if (DevEnum == 2 || DevEnum == 5 || DevEnum >= 10) //2 8 GPRS
            {
                Marshal.WriteByte((IntPtr)Config120, 0x2F7, (byte)(Marshal.ReadByte((IntPtr)Config120, 0x2F7) & ~BitMask_struct.BIT0));
                Marshal.WriteByte((IntPtr)Config120, 0x2F7, (byte)(Marshal.ReadByte((IntPtr)Config120, 0x2F7) & ~BitMask_struct.BIT1));
                Marshal.WriteByte((IntPtr)Config120, 0x2F7, (byte)(Marshal.ReadByte((IntPtr)Config120, 0x2F7) & ~BitMask_struct.BIT2));

                if (this.checkBox77.Checked) Marshal.WriteByte((IntPtr)Config120, 0x2F7, (byte)(Marshal.ReadByte((IntPtr)Config120, 0x2F7) | BitMask_struct.BIT0));
                if (this.checkBox78.Checked) Marshal.WriteByte((IntPtr)Config120, 0x2F7, (byte)(Marshal.ReadByte((IntPtr)Config120, 0x2F7) | BitMask_struct.BIT1));
                if (this.checkBox79.Checked) Marshal.WriteByte((IntPtr)Config120, 0x2F7, (byte)(Marshal.ReadByte((IntPtr)Config120, 0x2F7) | BitMask_struct.BIT2));
            }

            /////////////////////////////////////DARBO BALSO IR KITO ON skyriuje parametrai////////////////////////////////////
            if (this.textBox165.Text == "")
            {
                WarningsList[WarningId, 0] = groupBox71.Text + " - " + label231.Text.Replace(":", ""); WarningsList[WarningId, 1] = label583.Text; WarningsList[WarningId, 2] = MissingValue_str; WarningsList[WarningId, 3] = "Warn:1"; WarningId++;
            }
            else
            {
                // The two command strings go to 0x49 and 0x55, 12 bytes apart.
                IntPtr pnt120 = Marshal.StringToHGlobalAnsi(this.textBox165.Text);
                unsafe
                {
                    sbyte* p_Table120 = (sbyte*)pnt120.ToPointer();
                    strcpy((byte*)Config120 + 0x49, p_Table120);
                }
            }
            if (this.textBox367.Text == "")
            {
                WarningsList[WarningId, 0] = groupBox71.Text + " - " + label241.Text.Replace(":", ""); WarningsList[WarningId, 1] = label583.Text; WarningsList[WarningId, 2] = MissingValue_str; WarningsList[WarningId, 3] = "Warn:1"; WarningId++;
            }
            else
            {
                IntPtr pnt120 = Marshal.StringToHGlobalAnsi(this.textBox367.Text);
                unsafe
                {
                    sbyte* p_Table120 = (sbyte*)pnt120.ToPointer();
                    strcpy((byte*)Config120 + 0x55, p_Table120);
                }
            }

            // Choosing the OFF string stores 8, and any other text stores 0.
            if (this.comboBox63.Text == OFF110_str) Marshal.WriteByte((IntPtr)Config120, 0x61, (byte)8);
            else Marshal.WriteByte((IntPtr)Config120, 0x61, (byte)0);

            if (this.comboBox110.Text == OFF110_str) Marshal.WriteByte((IntPtr)Config120, 0x62, (byte)8);
            else Marshal.WriteByte((IntPtr)Config120, 0x62, (byte)0);

            if (this.textBox166.Text != "")
            {
                try
                {
                    // Unlike the analog fields, these numbers are stored without dividing by 100.
                    Marshal.WriteInt32((IntPtr)Config120, 0xC0, Convert.ToInt32(this.textBox166.Text));
                }
                catch (Exception)
                {
                    WarningsList[WarningId, 0] = groupBox71.Text + " - " + label231.Text.Replace(":", ""); WarningsList[WarningId, 1] = label232.Text; WarningsList[WarningId, 2] = valueCorrupted_str; WarningsList[WarningId, 3] = "Err:1"; WarningId++;
                }
            }
            else
            {
                // An empty field is not left unchanged: it is reset to 2 and also reported as a
                // warning. The same happens for 0xC4 below.
                Marshal.WriteInt32((IntPtr)Config120, 0xC0, 2);
                WarningsList[WarningId, 0] = groupBox71.Text + " - " + label231.Text.Replace(":", ""); WarningsList[WarningId, 1] = label232.Text; WarningsList[WarningId, 2] = MissingValue_str; WarningsList[WarningId, 3] = "Warn:1"; WarningId++;
            }
            if (this.textBox366.Text != "")
            {
                try
                {
                    Marshal.WriteInt32((IntPtr)Config120, 0xC4, Convert.ToInt32(this.textBox366.Text));
                }
                catch (Exception)
                {
                    WarningsList[WarningId, 0] = groupBox71.Text + " - " + label241.Text.Replace(":", ""); WarningsList[WarningId, 1] = label232.Text; WarningsList[WarningId, 2] = valueCorrupted_str; WarningsList[WarningId, 3] = "Err:1"; WarningId++;
                }
            }
            else
            {
                Marshal.WriteInt32((IntPtr)Config120, 0xC4, 2);
                WarningsList[WarningId, 0] = groupBox71.Text + " - " + label241.Text.Replace(":", ""); WarningsList[WarningId, 1] = label232.Text; WarningsList[WarningId, 2] = MissingValue_str; WarningsList[WarningId, 3] = "Warn:1"; WarningId++;
            }

            // Bits 0–7 of the int at 0x1D4 are cleared and then set again, so the stored mask
            // matches the check boxes exactly. Bits 8–31 are never touched. The boxes map in
            // reverse order: checkBox315 sets BIT0 and checkBox308 sets BIT7.
            Marshal.WriteInt32((IntPtr)Config120, 0x1D4, Marshal.ReadInt32((IntPtr)Config120, 0x1D4) & ~BitMask_struct.BIT0);
            Marshal.WriteInt32((IntPtr)Config120, 0x1D4, Marshal.ReadInt32((IntPtr)Config120, 0x1D4) & ~BitMask_struct.BIT1);
            Marshal.WriteInt32((IntPtr)Config120, 0x1D4, Marshal.ReadInt32((IntPtr)Config120, 0x1D4) & ~BitMask_struct.BIT2);
            Marshal.WriteInt32((IntPtr)Config120, 0x1D4, Marshal.ReadInt32((IntPtr)Config120, 0x1D4) & ~BitMask_struct.BIT3);
            Marshal.WriteInt32((IntPtr)Config120, 0x1D4, Marshal.ReadInt32((IntPtr)Config120, 0x1D4) & ~BitMask_struct.BIT4);
            Marshal.WriteInt32((IntPtr)Config120, 0x1D4, Marshal.ReadInt32((IntPtr)Config120, 0x1D4) & ~BitMask_struct.BIT5);
            Marshal.WriteInt32((IntPtr)Config120, 0x1D4, Marshal.ReadInt32((IntPtr)Config120, 0x1D4) & ~BitMask_struct.BIT6);
            Marshal.WriteInt32((IntPtr)Config120, 0x1D4, Marshal.ReadInt32((IntPtr)Config120, 0x1D4) & ~BitMask_struct.BIT7);
            if (checkBox315.Checked) Marshal.WriteInt32((IntPtr)Config120, 0x1D4, Marshal.ReadInt32((IntPtr)Config120, 0x1D4) | BitMask_struct.BIT0);
            if (checkBox314.Checked) Marshal.WriteInt32((IntPtr)Config120, 0x1D4, Marshal.ReadInt32((IntPtr)Config120, 0x1D4) | BitMask_struct.BIT1);
            if (checkBox313.Checked) Marshal.WriteInt32((IntPtr)Config120, 0x1D4, Marshal.ReadInt32((IntPtr)Config120, 0x1D4) | BitMask_struct.BIT2);
            if (checkBox312.Checked) Marshal.WriteInt32((IntPtr)Config120, 0x1D4, Marshal.ReadInt32((IntPtr)Config120, 0x1D4) | BitMask_struct.BIT3);
            if (checkBox311.Checked) Marshal.WriteInt32((IntPtr)Config120, 0x1D4, Marshal.ReadInt32((IntPtr)Config120, 0x1D4) | BitMask_struct.BIT4);
            if (checkBox310.Checked) Marshal.WriteInt32((IntPtr)Config120, 0x1D4, Marshal.ReadInt32((IntPtr)Config120, 0x1D4) | BitMask_struct.BIT5);
            if (checkBox309.Checked) Marshal.WriteInt32((IntPtr)Config120, 0x1D4, Marshal.ReadInt32((IntPtr)Config120, 0x1D4) | BitMask_struct.BIT6);
            if (checkBox308.Checked) Marshal.WriteInt32((IntPtr)Config120, 0x1D4, Marshal.ReadInt32((IntPtr)Config120, 0x1D4) | BitMask_struct.BIT7);

            // The second mask at 0x1D8 uses the same clear-then-set steps. Here the boxes run
            // upward, from checkBox300 for BIT0 to checkBox307 for BIT7.
            Marshal.WriteInt32((IntPtr)Config120, 0x1D8, Marshal.ReadInt32((IntPtr)Config120, 0x1D8) & ~BitMask_struct.BIT0);
            Marshal.WriteInt32((IntPtr)Config120, 0x1D8, Marshal.ReadInt32((IntPtr)Config120, 0x1D8) & ~BitMask_struct.BIT1);
            Marshal.WriteInt32((IntPtr)Config120, 0x1D8, Marshal.ReadInt32((IntPtr)Config120, 0x1D8) & ~BitMask_struct.BIT2);
            Marshal.WriteInt32((IntPtr)Config120, 0x1D8, Marshal.ReadInt32((IntPtr)Config120, 0x1D8) & ~BitMask_struct.BIT3);
            Marshal.WriteInt32((IntPtr)Config120, 0x1D8, Marshal.ReadInt32((IntPtr)Config120, 0x1D8) & ~BitMask_struct.BIT4);
            Marshal.WriteInt32((IntPtr)Config120, 0x1D8, Marshal.ReadInt32((IntPtr)Config120, 0x1D8) & ~BitMask_struct.BIT5);
            Marshal.WriteInt32((IntPtr)Config120, 0x1D8, Marshal.ReadInt32((IntPtr)Config120, 0x1D8) & ~BitMask_struct.BIT6);
            Marshal.WriteInt32((IntPtr)Config120, 0x1D8, Marshal.ReadInt32((IntPtr)Config120, 0x1D8) & ~BitMask_struct.BIT7);
            if (checkBox300.Checked) Marshal.WriteInt32((IntPtr)Config120, 0x1D8, Marshal.ReadInt32((IntPtr)Config120, 0x1D8) | BitMask_struct.BIT0);
            if (checkBox301.Checked) Marshal.WriteInt32((IntPtr)Config120, 0x1D8, Marshal.ReadInt32((IntPtr)Config120, 0x1D8) | BitMask_struct.BIT1);
            if (checkBox302.Checked) Marshal.WriteInt32((IntPtr)Config120, 0x1D8, Marshal.ReadInt32((IntPtr)Config120, 0x1D8) | BitMask_struct.BIT2);
            if (checkBox303.Checked) Marshal.WriteInt32((IntPtr)Config120, 0x1D8, Marshal.ReadInt32((IntPtr)Config120, 0x1D8) | BitMask_struct.BIT3);
            if (checkBox304.Checked) Marshal.WriteInt32((IntPtr)Config120, 0x1D8, Marshal.ReadInt32((IntPtr)Config120, 0x1D8) | BitMask_struct.BIT4);
            if (checkBox305.Checked) Marshal.WriteInt32((IntPtr)Config120, 0x1D8, Marshal.ReadInt32((IntPtr)Config120, 0x1D8) | BitMask_struct.BIT5);
            if (checkBox306.Checked) Marshal.WriteInt32((IntPtr)Config120, 0x1D8, Marshal.ReadInt32((IntPtr)Config120, 0x1D8) | BitMask_struct.BIT6);
            if (checkBox307.Checked) Marshal.WriteInt32((IntPtr)Config120, 0x1D8, Marshal.ReadInt32((IntPtr)Config120, 0x1D8) | BitMask_struct.BIT7);

            // For types 7 and above, each byte is 0 when the first radio button of its pair is
            // chosen and 1 otherwise. Lower types leave 0x314 and 0x315 unchanged.
            if (DevEnum >= 7)
            {
                if (this.radioButton33.Checked) Marshal.WriteByte((IntPtr)Config120, 0x314, (byte)0);
                else Marshal.WriteByte((IntPtr)Config120, 0x314, (byte)1);
                if (this.radioButton42.Checked) Marshal.WriteByte((IntPtr)Config120, 0x315, (byte)0);
                else Marshal.WriteByte((IntPtr)Config120, 0x315, (byte)1);
            }


        }
    }
}
