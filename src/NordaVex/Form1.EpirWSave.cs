/*
 * Copies values from the form's text boxes, combo boxes and check boxes into the unmanaged
 * configuration buffer Config868W at fixed byte offsets, and refreshes the RF device views from
 * that same buffer. Several methods first read a per-device value from buf99 at 163956 +
 * SelectedDevicePage * 29484 + 8 and use it to decide which fields exist and how wide they are.
 * RF_devicesRefreshSC removes table rows for zones or items that are no longer linked, writes the
 * buffer back through SaveVirtualZ868W and RFzonesSaveSC, rebuilds the matching RFManagement entry
 * from the 16 RF slots at offset 3060, and then shows or hides tab pages based on the kinds of
 * devices it finds. Config868W and buf99 must already point to allocated memory before any of
 * these methods run, because every access uses raw pointer arithmetic with no bounds checks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Timers;
using System.Windows.Forms;
namespace NordaVex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes the communication and power settings from the form into Config868W. Offsets 3576
        /// to 3799 form four blocks of 56 bytes, each laid out as an on/off byte (3576), a 50-byte
        /// string (3577 to 3626), four one-byte numbers (3627 to 3630) and a closing 1/0 flag
        /// (3631). The next blocks start at 3632, 3688 and 3744.
        /// </summary>
        public unsafe void SecSC_ParametersSAVE()
        {
            // Per-device value from buf99 at the selected page's 29484-byte stride. Later it
            // chooses whether the two report-cancel times are stored as single bytes or as 16-bit
            // values.
            int num = *(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 8);
            // The on/off bytes use an inverted encoding: a selection equal to ONPIR_check stores
            // 0, and any other text, including an empty one, stores 8.
            if (this.comboBox234.Text == this.ONPIR_check)
            {
                *(sbyte*)((byte*)this.Config868W + 3576) = 0;
            }
            else
            {
                *(sbyte*)((byte*)this.Config868W + 3576) = 8;
            }
            // Unlike the byte at the start of each block, this closing flag uses 1 for ONPIR_check
            // and 0 otherwise.
            if (this.comboBox229.Text == this.ONPIR_check)
            {
                *(sbyte*)((byte*)this.Config868W + 3631) = 1;
            }
            else
            {
                *(sbyte*)((byte*)this.Config868W + 3631) = 0;
            }
            // StringToHGlobalAnsi produces a null-terminated ANSI copy of the text, and its
            // pointer is passed to Module1.atoi. The int result is cast to sbyte, which keeps only
            // the low 8 bits, so an entry of 200 is stored as the byte 0xC8 (-56 as sbyte) and 300
            // is stored as 44.
            IntPtr pNum = Marshal.StringToHGlobalAnsi(this.textBox384.Text);
            sbyte* ptr0 = (sbyte*)pNum.ToPointer();
            *(sbyte*)((byte*)this.Config868W + 3627) = (sbyte)Module1.atoi(ptr0);
            IntPtr pClientID = Marshal.StringToHGlobalAnsi(this.textBox383.Text);
            sbyte* ptr = (sbyte*)pClientID.ToPointer();
            *(sbyte*)((byte*)this.Config868W + 3628) = (sbyte)Module1.atoi(ptr);
            IntPtr pSending_Period = Marshal.StringToHGlobalAnsi(this.textBox361.Text);
            sbyte* ptr2 = (sbyte*)pSending_Period.ToPointer();
            *(sbyte*)((byte*)this.Config868W + 3629) = (sbyte)Module1.atoi(ptr2);
            IntPtr pLink_Test_Period = Marshal.StringToHGlobalAnsi(this.textBox348.Text);
            sbyte* ptr3 = (sbyte*)pLink_Test_Period.ToPointer();
            *(sbyte*)((byte*)this.Config868W + 3630) = (sbyte)Module1.atoi(ptr3);
            // The 50-byte string field holds at most 49 characters plus a terminating zero (see
            // CopyConfigString), and it sits right after the block's leading byte.
            IntPtr pAlarmServer = Marshal.StringToHGlobalAnsi(this.textBox382.Text);
            sbyte* ptr4 = (sbyte*)pAlarmServer.ToPointer();
            this.CopyConfigString((sbyte*)((byte*)this.Config868W + 3577), ptr4, 50);
            // Second 56-byte block: on/off byte at 3632, string at 3633, numbers at 3683 to 3686
            // and flag at 3687, each exactly 56 bytes past its counterpart in the first block.
            if (this.comboBox230.Text == this.ONPIR_check)
            {
                *(sbyte*)((byte*)this.Config868W + 3632) = 0;
            }
            else
            {
                *(sbyte*)((byte*)this.Config868W + 3632) = 8;
            }
            if (this.comboBox228.Text == this.ONPIR_check)
            {
                *(sbyte*)((byte*)this.Config868W + 3687) = 1;
            }
            else
            {
                *(sbyte*)((byte*)this.Config868W + 3687) = 0;
            }
            IntPtr pGSM_Port_Server_Search_Interval = Marshal.StringToHGlobalAnsi(this.textBox330.Text);
            sbyte* ptr5 = (sbyte*)pGSM_Port_Server_Search_Interval.ToPointer();
            *(sbyte*)((byte*)this.Config868W + 3683) = (sbyte)Module1.atoi(ptr5);
            IntPtr pNo_Cosid_Ack_Timeout = Marshal.StringToHGlobalAnsi(this.textBox329.Text);
            sbyte* ptr6 = (sbyte*)pNo_Cosid_Ack_Timeout.ToPointer();
            *(sbyte*)((byte*)this.Config868W + 3684) = (sbyte)Module1.atoi(ptr6);
            IntPtr pMax_Trans_Num_Per_Session = Marshal.StringToHGlobalAnsi(this.textBox326.Text);
            sbyte* ptr7 = (sbyte*)pMax_Trans_Num_Per_Session.ToPointer();
            *(sbyte*)((byte*)this.Config868W + 3685) = (sbyte)Module1.atoi(ptr7);
            IntPtr pMax_Trans_Time_Per_Session = Marshal.StringToHGlobalAnsi(this.textBox325.Text);
            sbyte* ptr8 = (sbyte*)pMax_Trans_Time_Per_Session.ToPointer();
            *(sbyte*)((byte*)this.Config868W + 3686) = (sbyte)Module1.atoi(ptr8);
            // The block's string field is written after its numeric bytes. The regions do not
            // overlap (3633 to 3682 against 3683 to 3686), so the order does not change the
            // result.
            IntPtr pBackup_AR_Configuration = Marshal.StringToHGlobalAnsi(this.textBox327.Text);
            sbyte* ptr9 = (sbyte*)pBackup_AR_Configuration.ToPointer();
            this.CopyConfigString((sbyte*)((byte*)this.Config868W + 3633), ptr9, 50);
            // Third block starts at 3688 (3576 + 2 * 56) and repeats the same layout.
            if (this.comboBox233.Text == this.ONPIR_check)
            {
                *(sbyte*)((byte*)this.Config868W + 3688) = 0;
            }
            else
            {
                *(sbyte*)((byte*)this.Config868W + 3688) = 8;
            }
            if (this.comboBox227.Text == this.ONPIR_check)
            {
                *(sbyte*)((byte*)this.Config868W + 3743) = 1;
            }
            else
            {
                *(sbyte*)((byte*)this.Config868W + 3743) = 0;
            }
            IntPtr pGPRS_Port_Missing_Interval = Marshal.StringToHGlobalAnsi(this.textBox338.Text);
            sbyte* ptr10 = (sbyte*)pGPRS_Port_Missing_Interval.ToPointer();
            *(sbyte*)((byte*)this.Config868W + 3739) = (sbyte)Module1.atoi(ptr10);
            IntPtr pGSM_Port_Initial_Delay = Marshal.StringToHGlobalAnsi(this.textBox337.Text);
            sbyte* ptr11 = (sbyte*)pGSM_Port_Initial_Delay.ToPointer();
            *(sbyte*)((byte*)this.Config868W + 3740) = (sbyte)Module1.atoi(ptr11);
            IntPtr pCommnuication_Period_Max = Marshal.StringToHGlobalAnsi(this.textBox336.Text);
            sbyte* ptr12 = (sbyte*)pCommnuication_Period_Max.ToPointer();
            *(sbyte*)((byte*)this.Config868W + 3741) = (sbyte)Module1.atoi(ptr12);
            IntPtr pCommnuication_Period_Min = Marshal.StringToHGlobalAnsi(this.textBox335.Text);
            sbyte* ptr13 = (sbyte*)pCommnuication_Period_Min.ToPointer();
            *(sbyte*)((byte*)this.Config868W + 3742) = (sbyte)Module1.atoi(ptr13);
            IntPtr pBackup_Prog_Password = Marshal.StringToHGlobalAnsi(this.textBox381.Text);
            sbyte* ptr14 = (sbyte*)pBackup_Prog_Password.ToPointer();
            this.CopyConfigString((sbyte*)((byte*)this.Config868W + 3689), ptr14, 50);
            // Fourth block starts at 3744 (3576 + 3 * 56), and its closing flag is at 3799.
            if (this.comboBox232.Text == this.ONPIR_check)
            {
                *(sbyte*)((byte*)this.Config868W + 3744) = 0;
            }
            else
            {
                *(sbyte*)((byte*)this.Config868W + 3744) = 8;
            }
            if (this.comboBox226.Text == this.ONPIR_check)
            {
                *(sbyte*)((byte*)this.Config868W + 3799) = 1;
            }
            else
            {
                *(sbyte*)((byte*)this.Config868W + 3799) = 0;
            }
            IntPtr pFollow_Up_Interval_Max = Marshal.StringToHGlobalAnsi(this.textBox334.Text);
            sbyte* ptr15 = (sbyte*)pFollow_Up_Interval_Max.ToPointer();
            *(sbyte*)((byte*)this.Config868W + 3795) = (sbyte)Module1.atoi(ptr15);
            IntPtr pFollow_Up_Interval_Min = Marshal.StringToHGlobalAnsi(this.textBox333.Text);
            sbyte* ptr16 = (sbyte*)pFollow_Up_Interval_Min.ToPointer();
            *(sbyte*)((byte*)this.Config868W + 3796) = (sbyte)Module1.atoi(ptr16);
            IntPtr pGSM_Port_Response_Timeout = Marshal.StringToHGlobalAnsi(this.textBox332.Text);
            sbyte* ptr17 = (sbyte*)pGSM_Port_Response_Timeout.ToPointer();
            *(sbyte*)((byte*)this.Config868W + 3797) = (sbyte)Module1.atoi(ptr17);
            IntPtr pGSM_Port_Missing_Max_Number = Marshal.StringToHGlobalAnsi(this.textBox331.Text);
            sbyte* ptr18 = (sbyte*)pGSM_Port_Missing_Max_Number.ToPointer();
            *(sbyte*)((byte*)this.Config868W + 3798) = (sbyte)Module1.atoi(ptr18);
            IntPtr pAPN_User_Name = Marshal.StringToHGlobalAnsi(this.textBox365.Text);
            sbyte* ptr19 = (sbyte*)pAPN_User_Name.ToPointer();
            this.CopyConfigString((sbyte*)((byte*)this.Config868W + 3745), ptr19, 50);
            // Byte 3934 sits inside the region that also holds the M1 fields at 3928 to 3935,
            // between the bytes at 3932 and 3935.
            if (this.comboBox231.Text == this.ONPIR_check)
            {
                *(sbyte*)((byte*)this.Config868W + 3934) = 0;
            }
            else
            {
                *(sbyte*)((byte*)this.Config868W + 3934) = 8;
            }
            // Check box state is stored as 1 or 0 in byte 4212. A second check box uses byte 4214,
            // and the 4-byte value at 4208 lies between them.
            if (this.checkBox101.Checked)
            {
                *(sbyte*)((byte*)this.Config868W + 4212) = 1;
            }
            else
            {
                *(sbyte*)((byte*)this.Config868W + 4212) = 0;
            }
            // The whole int from atoi is stored at offset 4208 without narrowing, unlike the
            // one-byte fields above.
            IntPtr pAPN_APT_Port_Timeout = Marshal.StringToHGlobalAnsi(this.textBox324.Text);
            sbyte* ptr20 = (sbyte*)pAPN_APT_Port_Timeout.ToPointer();
            *(int*)((byte*)this.Config868W + 4208) = Module1.atoi(ptr20);
            // Byte 3800 comes right after the fourth block (3744 + 56) and uses the same 0/8
            // encoding as the blocks' leading bytes.
            if (this.comboBox206.Text == this.ONPIR_check)
            {
                *(sbyte*)((byte*)this.Config868W + 3800) = 0;
            }
            else
            {
                *(sbyte*)((byte*)this.Config868W + 3800) = 8;
            }
            // Byte 3903 follows the two one-byte cancel-time slots at 3901 and 3902.
            if (this.checkBox100.Checked)
            {
                *(sbyte*)((byte*)this.Config868W + 3903) = 1;
            }
            else
            {
                *(sbyte*)((byte*)this.Config868W + 3903) = 0;
            }
            if (this.checkBox97.Checked)
            {
                *(sbyte*)((byte*)this.Config868W + 4214) = 1;
            }
            else
            {
                *(sbyte*)((byte*)this.Config868W + 4214) = 0;
            }
            // With the device value below 2, both cancel times are narrowed to one sbyte each at
            // 3901 and 3902. For 2 and above, they go into 16-bit slots far later in the buffer,
            // so values up to 32767 fit.
            if (num < 2)
            {
                IntPtr pCH1_Normal_Open_Close_Report_Cancel_Time = Marshal.StringToHGlobalAnsi(this.textBox319.Text);
                sbyte* ptr21 = (sbyte*)pCH1_Normal_Open_Close_Report_Cancel_Time.ToPointer();
                *(sbyte*)((byte*)this.Config868W + 3901) = (sbyte)Module1.atoi(ptr21);
                IntPtr pCH2_Normal_Open_Close_Report_Cancel_Time = Marshal.StringToHGlobalAnsi(this.textBox320.Text);
                sbyte* ptr22 = (sbyte*)pCH2_Normal_Open_Close_Report_Cancel_Time.ToPointer();
                *(sbyte*)((byte*)this.Config868W + 3902) = (sbyte)Module1.atoi(ptr22);
            }
            else
            {
                // textBox319 is written to offset 5788 and textBox320 to 5786. Each is cast to
                // short, so values above 32767 wrap.
                IntPtr pCH1_Normal_Open_Close_Report_Cancel_Time = Marshal.StringToHGlobalAnsi(this.textBox319.Text);
                sbyte* ptr23 = (sbyte*)pCH1_Normal_Open_Close_Report_Cancel_Time.ToPointer();
                *(short*)((byte*)this.Config868W + 5788) = (short)Module1.atoi(ptr23);
                IntPtr pCH2_Normal_Open_Close_Report_Cancel_Time = Marshal.StringToHGlobalAnsi(this.textBox320.Text);
                sbyte* ptr24 = (sbyte*)pCH2_Normal_Open_Close_Report_Cancel_Time.ToPointer();
                *(short*)((byte*)this.Config868W + 5786) = (short)Module1.atoi(ptr24);
            }
            // Four consecutive one-byte thresholds and delays at 3905 to 3908, all narrowed to
            // sbyte the same way as above.
            IntPtr pAC_Fail_Threshold = Marshal.StringToHGlobalAnsi(this.textBox285.Text);
            sbyte* ptr25 = (sbyte*)pAC_Fail_Threshold.ToPointer();
            *(sbyte*)((byte*)this.Config868W + 3905) = (sbyte)Module1.atoi(ptr25);
            IntPtr pAC_Alarm_Delay = Marshal.StringToHGlobalAnsi(this.textBox280.Text);
            sbyte* ptr26 = (sbyte*)pAC_Alarm_Delay.ToPointer();
            *(sbyte*)((byte*)this.Config868W + 3906) = (sbyte)Module1.atoi(ptr26);
            IntPtr pBattery_Low_Threshold_Time = Marshal.StringToHGlobalAnsi(this.textBox256.Text);
            sbyte* ptr27 = (sbyte*)pBattery_Low_Threshold_Time.ToPointer();
            *(sbyte*)((byte*)this.Config868W + 3907) = (sbyte)Module1.atoi(ptr27);
            IntPtr pBattey_Low_Recover_Time = Marshal.StringToHGlobalAnsi(this.textBox255.Text);
            sbyte* ptr28 = (sbyte*)pBattey_Low_Recover_Time.ToPointer();
            *(sbyte*)((byte*)this.Config868W + 3908) = (sbyte)Module1.atoi(ptr28);
            // The two 50-byte header strings sit back to back: 3801 to 3850 and 3851 to 3900.
            // Offset 3901, the first cancel-time byte, follows immediately, so the 50-byte limit
            // in CopyConfigString keeps the second header from writing into it.
            IntPtr pAlarm_Message_Header_1 = Marshal.StringToHGlobalAnsi(this.textBox318.Text);
            sbyte* ptr29 = (sbyte*)pAlarm_Message_Header_1.ToPointer();
            this.CopyConfigString((sbyte*)((byte*)this.Config868W + 3801), ptr29, 50);
            IntPtr pAlarm_Message_Header_2 = Marshal.StringToHGlobalAnsi(this.textBox323.Text);
            sbyte* ptr30 = (sbyte*)pAlarm_Message_Header_2.ToPointer();
            this.CopyConfigString((sbyte*)((byte*)this.Config868W + 3851), ptr30, 50);
            // Byte 3904 uses the 1/0 encoding, while the neighbouring bytes 3932 and 3935 use 0/8.
            if (this.comboBox199.Text == this.ONPIR_check)
            {
                *(sbyte*)((byte*)this.Config868W + 3904) = 1;
            }
            else
            {
                *(sbyte*)((byte*)this.Config868W + 3904) = 0;
            }
            if (this.comboBox207.Text == this.ONPIR_check)
            {
                *(sbyte*)((byte*)this.Config868W + 3932) = 0;
            }
            else
            {
                *(sbyte*)((byte*)this.Config868W + 3932) = 8;
            }
            if (this.comboBox202.Text == this.ONPIR_check)
            {
                *(sbyte*)((byte*)this.Config868W + 3935) = 0;
            }
            else
            {
                *(sbyte*)((byte*)this.Config868W + 3935) = 8;
            }
            // M1 settings: an int at 3928, 0/8 bytes at 3932 and 3935, and two 50-byte strings at
            // 3936 and 3986.
            IntPtr pM1_APTT = Marshal.StringToHGlobalAnsi(this.textBox322.Text);
            sbyte* ptr31 = (sbyte*)pM1_APTT.ToPointer();
            *(int*)((byte*)this.Config868W + 3928) = Module1.atoi(ptr31);
            // User name and password occupy 3936 to 3985 and 3986 to 4035. The M2 int at 4036
            // starts right after them.
            IntPtr pM1_APN_User_Name = Marshal.StringToHGlobalAnsi(this.textBox321.Text);
            sbyte* ptr32 = (sbyte*)pM1_APN_User_Name.ToPointer();
            this.CopyConfigString((sbyte*)((byte*)this.Config868W + 3936), ptr32, 50);
            IntPtr pM1_APN_Password = Marshal.StringToHGlobalAnsi(this.textBox309.Text);
            sbyte* ptr33 = (sbyte*)pM1_APN_Password.ToPointer();
            this.CopyConfigString((sbyte*)((byte*)this.Config868W + 3986), ptr33, 50);
            // The M2 group mirrors M1 at 108 bytes further on: 3932 becomes 4040, 3935 becomes
            // 4043, 3928 becomes 4036, and the strings move from 3936 and 3986 to 4044 and 4094.
            if (this.comboBox201.Text == this.ONPIR_check)
            {
                *(sbyte*)((byte*)this.Config868W + 4040) = 0;
            }
            else
            {
                *(sbyte*)((byte*)this.Config868W + 4040) = 8;
            }
            if (this.comboBox200.Text == this.ONPIR_check)
            {
                *(sbyte*)((byte*)this.Config868W + 4043) = 0;
            }
            else
            {
                *(sbyte*)((byte*)this.Config868W + 4043) = 8;
            }
            IntPtr pM2_APTT = Marshal.StringToHGlobalAnsi(this.textBox317.Text);
            sbyte* ptr34 = (sbyte*)pM2_APTT.ToPointer();
            *(int*)((byte*)this.Config868W + 4036) = Module1.atoi(ptr34);
            IntPtr pM2_APN_User_Name = Marshal.StringToHGlobalAnsi(this.textBox316.Text);
            sbyte* ptr35 = (sbyte*)pM2_APN_User_Name.ToPointer();
            this.CopyConfigString((sbyte*)((byte*)this.Config868W + 4044), ptr35, 50);
            IntPtr pM2_APN_Password = Marshal.StringToHGlobalAnsi(this.textBox299.Text);
            sbyte* ptr36 = (sbyte*)pM2_APN_Password.ToPointer();
            this.CopyConfigString((sbyte*)((byte*)this.Config868W + 4094), ptr36, 50);
        }
        /// <summary>
        /// Copies a null-terminated byte string into a fixed field of size bytes and always ends it
        /// with a zero. For example, with size 50 and a 60-character source, bytes 0 to 48 are
        /// copied and dest[48 + 1] is set to 0. An empty source writes only dest[0] = 0. Bytes
        /// after the terminator are left as they were. size must be at least 1, or dest[0] is still
        /// written.
        /// </summary>
        private unsafe void CopyConfigString(sbyte* dest, sbyte* src, int size)
        {
            int i = 0;
            // The loop stops at size - 1 so that one byte is always left for the terminator, and
            // it also stops at the source's own zero byte.
            while (i < size - 1 && src[i] != 0)
            {
                dest[i] = src[i];
                i++;
            }
            // i is the number of bytes copied, so the terminator lands either just after the text
            // or in the last byte of the field.
            dest[i] = 0;
        }
        /// <summary>
        /// Saves the first wireless zone's fields into the start of Config868W. SaveVirtualZ868W
        /// runs first on every call, and the zone fields are written only when the per-device value
        /// is above 1.
        /// </summary>
        public unsafe void SecSC_ZonesWirelessSAVE()
        {
            // Same per-device value as in SecSC_ParametersSAVE, read from the selected page's area
            // of buf99.
            int num = *(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 8);
            this.SaveVirtualZ868W();
            if (num > 1)
            {
                IntPtr pZoneNumber = Marshal.StringToHGlobalAnsi(this.textBox211.Text);
                sbyte* num2 = (sbyte*)pZoneNumber.ToPointer();
                // Zone number text fills bytes 0 to 24 and the description fills bytes 25 to 44,
                // so the byte at 45 holds the enable flag.
                this.CopyConfigString((sbyte*)this.Config868W, num2, 25);
                IntPtr pDescription = Marshal.StringToHGlobalAnsi(this.textBox233.Text);
                sbyte* ptr = (sbyte*)pDescription.ToPointer();
                this.CopyConfigString((sbyte*)((byte*)this.Config868W + 25), ptr, 20);
                // Only the two known texts are handled. If the combo box shows anything else, byte
                // 45 keeps its previous value.
                if (this.comboBox64.Text == this.Enabled_str)
                {
                    *(sbyte*)((byte*)this.Config868W + 45) = 1;
                }
                else if (this.comboBox64.Text == this.Disabled_str)
                {
                    *(sbyte*)((byte*)this.Config868W + 45) = 0;
                }
                // Zone type codes in byte 46: follow 0, instant 1, s24 2, delay 3, fire 4, silent
                // 5. Text that matches none of them leaves the byte unchanged.
                if (this.comboBox68.Text == this.followPIR_check)
                {
                    *(sbyte*)((byte*)this.Config868W + 46) = 0;
                }
                else if (this.comboBox68.Text == this.instantPIR_check)
                {
                    *(sbyte*)((byte*)this.Config868W + 46) = 1;
                }
                else if (this.comboBox68.Text == this.s24PIR_check)
                {
                    *(sbyte*)((byte*)this.Config868W + 46) = 2;
                }
                else if (this.comboBox68.Text == this.delayPIR_check)
                {
                    *(sbyte*)((byte*)this.Config868W + 46) = 3;
                    // Only the delay type also stores textBox225 as a 16-bit value at offset 48.
                    // For every other type, the bytes at 48 and 49 are left as they were.
                    IntPtr pBessingSensitivity = Marshal.StringToHGlobalAnsi(this.textBox225.Text);
                    sbyte* ptr2 = (sbyte*)pBessingSensitivity.ToPointer();
                    *(short*)((byte*)this.Config868W + 48) = (short)Module1.atoi(ptr2);
                }
                else if (this.comboBox68.Text == this.firePIR_check)
                {
                    *(sbyte*)((byte*)this.Config868W + 46) = 4;
                }
                else if (this.comboBox68.Text == this.silentPIR_check)
                {
                    *(sbyte*)((byte*)this.Config868W + 46) = 5;
                }
            }
        }
        /// <summary>
        /// Saves the RF zones through RFzonesSaveSC, then writes the wireless flags only for
        /// devices whose per-device value is 4 or higher. For lower values, the flag bytes in
        /// Config868W are not touched.
        /// </summary>
        public unsafe void SecSC_WirelessSAVE()
        {
            int num = *(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 8);
            this.RFzonesSaveSC();
            // Byte 5891 holds checkBox76 as 1 or 0.
            if (num >= 4)
            {
                if (this.checkBox76.Checked)
                {
                    *(sbyte*)((byte*)this.Config868W + 5891) = 1;
                }
                else
                {
                    *(sbyte*)((byte*)this.Config868W + 5891) = 0;
                }
            }
            // Byte 3572 holds checkBox267 as 1 or 0. Byte 2943 is a bit field that is changed one
            // bit at a time, so bits 4 to 7 keep whatever was already there.
            if (num >= 4)
            {
                if (this.checkBox267.Checked)
                {
                    *(sbyte*)((byte*)this.Config868W + 3572) = 1;
                }
                else
                {
                    *(sbyte*)((byte*)this.Config868W + 3572) = 0;
                }
                // Bit 0 of byte 2943: OR with 1 sets it, and AND with -2 (0xFE) clears it. For
                // example, 0x15 with checkBox295 unchecked becomes 0x14, and 0x14 with it checked
                // becomes 0x15.
                if (this.checkBox295.Checked)
                {
                    *(sbyte*)((byte*)this.Config868W + 2943) = (sbyte)(*((byte*)this.Config868W + 2943) | 1);
                }
                else
                {
                    *(sbyte*)((byte*)this.Config868W + 2943) = (sbyte)(*((byte*)this.Config868W + 2943) & -2);
                }
                // Bits 1, 2 and 3 follow the same pattern with masks 2/-3, 4/-5 and 8/-9, for
                // checkBox331, checkBox41 and checkBox40.
                if (this.checkBox331.Checked)
                {
                    *(sbyte*)((byte*)this.Config868W + 2943) = (sbyte)(*((byte*)this.Config868W + 2943) | 2);
                }
                else
                {
                    *(sbyte*)((byte*)this.Config868W + 2943) = (sbyte)(*((byte*)this.Config868W + 2943) & -3);
                }
                if (this.checkBox41.Checked)
                {
                    *(sbyte*)((byte*)this.Config868W + 2943) = (sbyte)(*((byte*)this.Config868W + 2943) | 4);
                }
                else
                {
                    *(sbyte*)((byte*)this.Config868W + 2943) = (sbyte)(*((byte*)this.Config868W + 2943) & -5);
                }
                if (this.checkBox40.Checked)
                {
                    *(sbyte*)((byte*)this.Config868W + 2943) = (sbyte)(*((byte*)this.Config868W + 2943) | 8);
                }
                else
                {
                    *(sbyte*)((byte*)this.Config868W + 2943) = (sbyte)(*((byte*)this.Config868W + 2943) & -9);
                }
            }
        }
        public void SecSC_KeyfobsSAVE()
        {
        }
        /// <summary>
        /// Rebuilds the RF device view for the selected device. First, depending on the mode value
        /// at device offset 20564, it drops table rows for zones or items tied to removed devices
        /// and saves. Then it reloads the matching RFManagement from the 16 RF slots. Outside mode
        /// 5, it also passes zone lists to each device and shows or hides tabs by device kind.
        /// </summary>
        public unsafe void RF_devicesRefreshSC()
        {
            // Modes 2 and 5 prune dataTable18. Mode 3 unlinks everything tied to ActiveRFid. Other
            // modes skip straight to the rebuild.
            if (*(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 20564) == 2 || *(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 20564) == 5)
            {
                int num2 = 0;
                while (num2 < this.dataTable18.Rows.Count)
                {
                    int num3 = 0;
                    // Column 0 holds a one-letter prefix followed by a 1-based zone number, so
                    // "Z3" parses to 3 and is checked against record (3 - 1) * 56 = 112, byte 112
                    // + 53 = 165. Rows whose text does not parse are kept.
                    if (int.TryParse(this.dataTable18.Rows[num2][0].ToString().Substring(1), out num3))
                    {
                        // Zone records are 56 bytes each, starting at offset 0. A status byte of 2
                        // at +53 marks a zone whose row is removed here.
                        if (*((byte*)this.Config868W + (num3 - 1) * 56 + 53) == 2)
                        {
                            // Stepping the index back after RemoveAt means the row that moves into
                            // this position is still checked after the increment below.
                            this.dataTable18.Rows.RemoveAt(num2);
                            num2--;
                        }
                    }
                    num2++;
                }
                // Both save routines run after pruning, so the buffer and the zone views stay in
                // step with the shortened table.
                this.SaveVirtualZ868W();
                this.RFzonesSaveSC();
            }
            else if (*(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 20564) == 3)
            {
                int num4 = 0;
                while (num4 < this.dataTable2.Rows.Count)
                {
                    // Column 5 holds the RF id of the device that owns the zone, and only rows of
                    // the active device are unlinked.
                    if (this.dataTable2.Rows[num4][5].ToString() == this.ActiveRFid)
                    {
                        int num5 = 0;
                        // Column 4 gives the 1-based zone number. Setting bytes +51 and +53 of
                        // that 56-byte record to 255 clears both the device index and the status,
                        // so the zone is no longer matched to any slot in the listing further
                        // down.
                        if (int.TryParse(this.dataTable2.Rows[num4][4].ToString().Substring(1), out num5))
                        {
                            *((byte*)this.Config868W + (num5 - 1) * 56 + 51) = 255;
                            *((byte*)this.Config868W + (num5 - 1) * 56 + 53) = 255;
                            this.dataTable2.Rows.RemoveAt(num4);
                            num4--;
                        }
                    }
                    num4++;
                }
                int num6 = 0;
                while (num6 < this.dataTable3.Rows.Count)
                {
                    // dataTable3 keys its rows by RF id in column 0 and by the 1-based item number
                    // in column 1.
                    if (this.dataTable3.Rows[num6][0].ToString() == this.ActiveRFid)
                    {
                        int num7 = 0;
                        // These items use 22-byte records starting at offset 1904, with the device
                        // index at +19 and the status at +21. For example, item 2 sets bytes 1904
                        // + 22 + 19 = 1945 and 1947 to 255.
                        if (int.TryParse(this.dataTable3.Rows[num6][1].ToString().Substring(1), out num7))
                        {
                            *((byte*)this.Config868W + 1904 + (num7 - 1) * 22 + 19) = 255;
                            *((byte*)this.Config868W + 1904 + (num7 - 1) * 22 + 21) = 255;
                            this.dataTable3.Rows.RemoveAt(num6);
                            num6--;
                        }
                    }
                    num6++;
                }
                this.SaveVirtualZ868W();
                this.RFzonesSaveSC();
            }
            // Prepares the RF window for this device page with owner code 16. The loop below then
            // picks the RFlist entry with the same owner and page.
            this.PrepareAndShowRFManagement(this.SelectedDevicePage, 16);
            int num8 = 0;
            while (num8 < Form1.RFlist.Count)
            {
                RFManagement rfmanagement = (RFManagement)Form1.RFlist[num8];
                // Only the first matching entry is updated, because of the break at the end of
                // this block.
                if (rfmanagement.DeviceOwner == 16 && rfmanagement.DeviceOwnerConnectionType == this.SelectedDevicePage)
                {
                    // The RF mode flag is taken from byte 5355, which counts as enabled when
                    // nonzero. It is left untouched only when the device's first value is 1 and a
                    // configuration load is in progress (FlLoadingConfig nonzero).
                    if (!(*(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484) == 1 && this.FlLoadingConfig != 0))
                    {
                        if (*((byte*)this.Config868W + 5355) != 0)
                        {
                            rfmanagement.IsRFModeEnabled = true;
                        }
                        else
                        {
                            rfmanagement.IsRFModeEnabled = false;
                        }
                    }
                    // Mode 5 clears the entry completely, while other modes only reset its states
                    // before the slots are added back.
                    if (*(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 20564) != 5)
                    {
                        rfmanagement.ResetStates();
                    }
                    else
                    {
                        rfmanagement.Clear();
                    }
                    for (int i = 0; i < 16; i++)
                    {
                        // Each of the 16 RF slots is 32 bytes starting at 3060. Its first four
                        // bytes are formatted as an 8-digit uppercase hex id, so bytes 0x0C 0x01
                        // 0xA2 0x3F give "0C01A23F".
                        string idAsHex = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", new object[]
                        {
                            *((byte*)this.Config868W + 3060 + i * 32),
                            *((byte*)this.Config868W + 3060 + i * 32 + 1),
                            *((byte*)this.Config868W + 3060 + i * 32 + 2),
                            *((byte*)this.Config868W + 3060 + i * 32 + 3)
                        });
                        // A slot counts as empty when its first byte is 0, that is, when the id
                        // starts with "00". The remaining three bytes are not considered.
                        if (string.Compare(idAsHex, 0, "00", 0, 2) != 0)
                        {
                            rfmanagement.RenewRfObject(idAsHex, 1);
                        }
                    }
                    // The window is generated once, after all non-empty slots have been renewed.
                    rfmanagement.GenerateRFwindow(true);
                    break;
                }
                num8++;
            }
            // Mode 5 stops here. The other modes also supply each device's linked zones and
            // refresh the device-kind tabs.
            if (*(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 20564) != 5)
            {
                int num9 = 0;
                while (num9 < Form1.RFlist.Count)
                {
                    RFManagement rfmanagement2 = (RFManagement)Form1.RFlist[num9];
                    if (rfmanagement2.DeviceOwner == 16 && rfmanagement2.DeviceOwnerConnectionType == this.SelectedDevicePage)
                    {
                        for (int j = 0; j < 16; j++)
                        {
                            string idAsHex2 = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", new object[]
                            {
                                *((byte*)this.Config868W + 3060 + j * 32),
                                *((byte*)this.Config868W + 3060 + j * 32 + 1),
                                *((byte*)this.Config868W + 3060 + j * 32 + 2),
                                *((byte*)this.Config868W + 3060 + j * 32 + 3)
                            });
                            if (string.Compare(idAsHex2, 0, "00", 0, 2) != 0)
                            {
                                int index = j;
                                ArrayList arrayList = new ArrayList();
                                ArrayList arrayList2 = new ArrayList();
                                ArrayList arrayList3 = new ArrayList();
                                // Scans all 34 zone records and keeps those whose device index at
                                // +51 equals this slot number and whose status at +53 is 2.
                                for (int k = 0; k < 34; k++)
                                {
                                    if (*((byte*)this.Config868W + k * 56 + 51) == index && *((byte*)this.Config868W + k * 56 + 53) == 2)
                                    {
                                        // ZoneNameUnicode writes the zone's name as a UTF-16
                                        // string at buf99 + 163840, and new string(char*) reads it
                                        // up to the first null character. The result looks like
                                        // "Z5: " followed by that name.
                                        this.ZoneNameUnicode((sbyte*)((byte*)this.Config868W + k * 56));
                                        string value = "Z" + (k + 1).ToString() + ": " + new string((char*)((byte*)this.buf99 + 163840));
                                        arrayList2.Add(value);
                                        // Byte 46 of the zone record, which
                                        // SecSC_ZonesWirelessSAVE fills with codes 0 to 5, is
                                        // passed along as the zone's type.
                                        int num10 = (int)(*(sbyte*)((byte*)this.Config868W + k * 56 + 46));
                                        arrayList3.Add(num10);
                                    }
                                }
                                // Same matching on the 32 records of 22 bytes at 1904, using +19
                                // and +21. These entries are labelled "C" plus the 1-based number.
                                for (int l = 0; l < 32; l++)
                                {
                                    if (*((byte*)this.Config868W + 1904 + l * 22 + 19) == index && *((byte*)this.Config868W + 1904 + l * 22 + 21) == 2)
                                    {
                                        this.ZoneNameUnicode((sbyte*)((byte*)this.Config868W + 1904 + l * 22));
                                        string value2 = "C" + (l + 1).ToString() + ": " + new string((char*)((byte*)this.buf99 + 163840));
                                        arrayList.Add(value2);
                                    }
                                }
                                // The int stored 4 bytes into the slot is divided by 1000 with
                                // integer division before it is passed on, so 12345 becomes 12.
                                int num11 = *(int*)((byte*)this.Config868W + 3060 + index * 32 + 4);
                                rfmanagement2.ProvideSystemInfoForRF(idAsHex2, num11 / 1000, arrayList2, arrayList, arrayList3, *(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 20564));
                            }
                        }
                        break;
                    }
                    num9++;
                }
                int num12 = 0;
                int num13 = 0;
                int num14 = 0;
                int num15 = 0;
                int num16 = 0;
                // These three check boxes are disabled first. The slot scan below re-enables them
                // only if a slot with a matching id prefix is present.
                this.checkBox331.Enabled = false;
                this.checkBox41.Enabled = false;
                this.checkBox40.Enabled = false;
                // tabPage163 is removed from tabControl1 on every pass through this branch, and
                // nothing below adds it back.
                if (this.tabControl1.Controls.Contains(this.tabPage163))
                {
                    this.tabControl1.Controls.Remove(this.tabPage163);
                }
                // Counts slots by the first hex byte of their id: 09 or 0C, 02 or 10, 0E or 19, 0B
                // or 15, and 03. Each counter then controls one tab or parameter set.
                for (int m = 0; m < 16; m++)
                {
                    string text2 = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", new object[]
                    {
                        *((byte*)this.Config868W + 3060 + m * 32),
                        *((byte*)this.Config868W + 3060 + m * 32 + 1),
                        *((byte*)this.Config868W + 3060 + m * 32 + 2),
                        *((byte*)this.Config868W + 3060 + m * 32 + 3)
                    });
                    // The branches form an else-if chain, so each slot adds to at most one
                    // counter. Empty slots ("00") match no branch.
                    if (string.Compare(text2, 0, "09", 0, 2) == 0 || string.Compare(text2, 0, "0C", 0, 2) == 0)
                    {
                        num12++;
                    }
                    else if (string.Compare(text2, 0, "02", 0, 2) == 0 || string.Compare(text2, 0, "10", 0, 2) == 0)
                    {
                        num13++;
                    }
                    else if (string.Compare(text2, 0, "0E", 0, 2) == 0 || string.Compare(text2, 0, "19", 0, 2) == 0)
                    {
                        num16++;
                    }
                    else if (string.Compare(text2, 0, "0B", 0, 2) == 0 || string.Compare(text2, 0, "15", 0, 2) == 0)
                    {
                        // 0B and 15 are counted only when the per-device value is at least 4.
                        // Because the comparison is unsigned, a negative value also passes it.
                        if ((uint)(*(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 8)) >= 4u)
                        {
                            num14++;
                        }
                    }
                    else if (string.Compare(text2, 0, "0A", 0, 2) == 0)
                    {
                        this.checkBox331.Enabled = true;
                    }
                    else if (string.Compare(text2, 0, "0D", 0, 2) == 0)
                    {
                        this.checkBox41.Enabled = true;
                        this.checkBox40.Enabled = true;
                    }
                    else if (string.Compare(text2, 0, "03", 0, 2) == 0)
                    {
                        num15++;
                    }
                }
                // tabPage4 in tabControl8 is shown when any counted kind is present. The Contains
                // checks keep a page from being added twice or removed when it is absent.
                if (num12 != 0 || num15 != 0 || num13 != 0 || num14 != 0 || num16 != 0)
                {
                    if (!this.tabControl8.Controls.Contains(this.tabPage4))
                    {
                        this.tabControl8.Controls.Add(this.tabPage4);
                    }
                }
                else if (this.tabControl8.Controls.Contains(this.tabPage4))
                {
                    this.tabControl8.Controls.Remove(this.tabPage4);
                }
                if (num12 != 0)
                {
                    if (!this.tabControl1.Controls.Contains(this.tabPage6))
                    {
                        this.tabControl1.Controls.Add(this.tabPage6);
                    }
                    // EWK parameters are reloaded each time the 09/0C kind is present, including
                    // when its tab was already shown.
                    this.LoadEWKParams(this.SelectedDevicePage, 16);
                }
                else if (this.tabControl1.Controls.Contains(this.tabPage6))
                {
                    this.tabControl1.Controls.Remove(this.tabPage6);
                }
                if (num14 != 0)
                {
                    if (!this.tabControl1.Controls.Contains(this.tabPage62))
                    {
                        this.tabControl1.Controls.Add(this.tabPage62);
                    }
                }
                else if (this.tabControl1.Controls.Contains(this.tabPage62))
                {
                    this.tabControl1.Controls.Remove(this.tabPage62);
                }
                if (num15 != 0)
                {
                    if (!this.tabControl1.Controls.Contains(this.tabPage5))
                    {
                        this.tabControl1.Controls.Add(this.tabPage5);
                    }
                }
                else if (this.tabControl1.Controls.Contains(this.tabPage5))
                {
                    this.tabControl1.Controls.Remove(this.tabPage5);
                }
                if (num13 != 0)
                {
                    if (!this.tabControl1.Controls.Contains(this.tabPage7))
                    {
                        this.tabControl1.Controls.Add(this.tabPage7);
                    }
                }
                else if (this.tabControl1.Controls.Contains(this.tabPage7))
                {
                    this.tabControl1.Controls.Remove(this.tabPage7);
                }
                // The EWD2 parameters are cleared in both cases, and the flag says whether a 0E/19
                // device exists.
                if (num16 != 0)
                {
                    this.ClearEWD2params(true, this.SelectedDevicePage, 16);
                }
                else
                {
                    this.ClearEWD2params(false, this.SelectedDevicePage, 16);
                }
                // Zone views are refreshed last, after the tabs they may appear on have been added
                // or removed.
                this.RFzonesRefreshSC();
            }
        }
        /// <summary>
        /// Checks text for ü, ä, ö and ß and shows one warning if any of them is present. The
        /// branches are tested in the order ü, ä, ö, ß, and only the first character that matches
        /// has all of its occurrences replaced with an empty string. Text without any of them is
        /// returned unchanged.
        /// </summary>
        public string Teksto_tikrinimas(string tekstas)
        {
            Regex regex = null;
            Regex regex2 = new Regex("ä");
            Regex regex3 = new Regex("ö");
            Regex regex4 = new Regex("ß");
            regex = new Regex("ü");
            // The warning appears at most once per call, no matter how many of the characters
            // occur.
            if (regex.Match(tekstas).Success || regex2.Match(tekstas).Success || regex3.Match(tekstas).Success || regex4.Match(tekstas).Success)
            {
                MessageBox.Show("Fehler: Umlaut und scharfes s nicht verwendbar. Bitte ae, oe, ue oder ss eingeben.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            string result;
            // Each Regex here matches one literal character, so the test is a plain containment
            // check before String.Replace.
            if (regex.Match(tekstas).Success)
            {
                result = tekstas.Replace("ü", "");
            }
            else if (regex2.Match(tekstas).Success)
            {
                result = tekstas.Replace("ä", "");
            }
            else if(regex3.Match(tekstas).Success)
            {
                result = tekstas.Replace("ö", "");
            }
            else if (regex4.Match(tekstas).Success)
            {
                result = tekstas.Replace("ß", "");
            }
            else
            {
                result = tekstas;
            }
            return result;
        }
    }
}
