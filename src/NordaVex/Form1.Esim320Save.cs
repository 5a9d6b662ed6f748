/*
 * Copies what the device pages show into the unmanaged Config320 structure, with one save method
 * each for the main page, the inputs/outputs and communication page, and the GPRS page. Text is
 * converted with Marshal.StringToHGlobalAnsi and handed to Module1.strcpy, check boxes and combo
 * boxes become numeric flags or bits, and numeric text is parsed with Convert.ToInt32. Empty or
 * bad entries never throw: each adds a row to WarningsList at index WarningId, and usually the
 * structure keeps its previous value. Only Sec320_MainSettingsSAVE resets WarningId and clears the
 * list, so it must run first for a save pass to start from an empty list; the other two methods
 * append after its rows.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO.Ports;
using System.Messaging;
using System.Runtime.InteropServices;

namespace NordaVex
{
    public partial class Form1 : Form
    {
        #region MainPageSAVE
        /// <summary>
        /// Controls read by the save methods below: radioButton42 selects SmokeDetectorMonitoring
        /// 0, and comboBox111 to comboBox115 give the rights of admins 1 to 5. comboBox110 drives
        /// DisablePhoneCallNoAnswers, textBox367 and textBox366 hold the alternative number and its
        /// call time, and label241 names that row in warnings. checkBox300 to checkBox307 become
        /// bits 0 to 7 of InputsActiveStates_2nd.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton42;
        private System.Windows.Forms.ComboBox comboBox115;
        private System.Windows.Forms.ComboBox comboBox114;
        private System.Windows.Forms.ComboBox comboBox113;
        private System.Windows.Forms.ComboBox comboBox112;
        private System.Windows.Forms.ComboBox comboBox111;
        private System.Windows.Forms.Label label241;
        private System.Windows.Forms.TextBox textBox366;
        private System.Windows.Forms.ComboBox comboBox110;
        private System.Windows.Forms.TextBox textBox367;
        private System.Windows.Forms.CheckBox checkBox307;
        private System.Windows.Forms.CheckBox checkBox306;
        private System.Windows.Forms.CheckBox checkBox305;
        private System.Windows.Forms.CheckBox checkBox304;
        private System.Windows.Forms.CheckBox checkBox303;
        private System.Windows.Forms.CheckBox checkBox302;
        private System.Windows.Forms.CheckBox checkBox301;
        private System.Windows.Forms.CheckBox checkBox300;
        #endregion
        #region StringVariables
        #region Warnings
        #endregion
        #endregion

        #region SavingFunctions
        /// <summary>
        /// Saves the main page: five admin numbers and their rights, the password, the autonomous
        /// timer and the SMS and battery flags. It is also the method that starts a fresh warning
        /// list for the save pass.
        /// </summary>
        unsafe public void Sec320_MainSettingsSAVE()
        {
            // Resetting the index and clearing every cell means warnings from an earlier save
            // never mix with this pass; the other save methods rely on this and only append.
            WarningId = 0;
            Array.Clear(WarningsList, 0, WarningsList.Length);

            // isAcquirer is true only when label575 is hidden, and it is passed unchanged to every
            // ParseTelNumber call below.
            bool isAcquirer;
            if (label575.Visible == false) { isAcquirer = true; }
            else { isAcquirer = false; }

            /* Administratoriaus I numeris */
            sbyte* Admin1 = Config320->Admin1;
            // These pointers address fields inside the structure itself, so every write through
            // them changes Config320 directly.
            sbyte* Admin2 = Config320->Admin2;
            sbyte* Admin3 = Config320->Admin3;
            sbyte* Admin4 = Config320->Admin4;
            sbyte* Admin5 = Config320->Admin5;
            // Each admin field is passed to Module1.memset with 0 and 15 before it is written,
            // then receives either the parsed number or a single '#' at index 0.
            Module1.memset(Admin1, 0, 15);
            if (textBox157.Text != "") {
                // What goes into the structure is the result of ParseTelNumber, not the raw text
                // the user typed.
                IntPtr ptr = Marshal.StringToHGlobalAnsi(ParseTelNumber(isAcquirer, textBox157.Text));
                sbyte* str = (sbyte*)ptr.ToPointer();
                Module1.strcpy(Admin1, str);
            }
            else
            {
                // Only an empty first admin number raises a warning; the columns are group title,
                // field label, message and a code whose number, 0 here, marks the main page.
                WarningsList[WarningId, 0] = groupBox67.Text;
                WarningsList[WarningId, 1] = label222.Text;
                WarningsList[WarningId, 2] = EnterAdminPhone_str;
                WarningsList[WarningId, 3] = "Warn:0";
                WarningId++;

                // '#' at the first position is what an empty admin slot holds after saving.
                Admin1[0] = (sbyte)'#';
            }

            Module1.memset(Admin2, 0, 15);
            if (textBox156.Text != "") {
                IntPtr ptr = Marshal.StringToHGlobalAnsi(ParseTelNumber(isAcquirer, textBox156.Text));
                sbyte* str = (sbyte*)ptr.ToPointer();
                Module1.strcpy(Admin2, str);
            }
            else
            {
                // Admins 2 to 5 may be left empty without any warning; they just get the '#'
                // marker.
                Admin2[0] = (sbyte)'#';
            }

            Module1.memset(Admin3, 0, 15);
            if (textBox155.Text != "") {
                IntPtr ptr = Marshal.StringToHGlobalAnsi(ParseTelNumber(isAcquirer, textBox155.Text));
                sbyte* str = (sbyte*)ptr.ToPointer();
                Module1.strcpy(Admin3, str);
            }
            else
            {
                Admin3[0] = (sbyte)'#';
            }
            Module1.memset(Admin4, 0, 15);
            if (textBox154.Text != "") {
                IntPtr ptr = Marshal.StringToHGlobalAnsi(ParseTelNumber(isAcquirer, textBox154.Text));
                sbyte* str = (sbyte*)ptr.ToPointer();
                Module1.strcpy(Admin4, str);
            }
            else
            {
                Admin4[0] = (sbyte)'#';
            }
            Module1.memset(Admin5, 0, 15);
            if (textBox153.Text != "") {
                IntPtr ptr = Marshal.StringToHGlobalAnsi(ParseTelNumber(isAcquirer, textBox153.Text));
                sbyte* str = (sbyte*)ptr.ToPointer();
                Module1.strcpy(Admin5, str);
            }
            else
            {
                Admin5[0] = (sbyte)'#';
            }

            /* Kiti propi. administratoriai */
            if (comboBox111.Text == "1") Config320->Admin1_Right = 1;
            else if (comboBox111.Text == "2") Config320->Admin1_Right = 2;
            else Config320->Admin1_Right = 3;

            // As with Admin1 above, text "1" gives right 1, "2" gives 2, and anything else,
            // including empty text, gives 3; for example Text "" stores 3.
            if (comboBox112.Text == "1") Config320->Admin2_Right = 1;
            else if (comboBox112.Text == "2") Config320->Admin2_Right = 2;
            else Config320->Admin2_Right = 3;

            if (comboBox113.Text == "1") Config320->Admin3_Right = 1;
            else if (comboBox113.Text == "2") Config320->Admin3_Right = 2;
            else Config320->Admin3_Right = 3;

            if (comboBox114.Text == "1") Config320->Admin4_Right = 1;
            else if (comboBox114.Text == "2") Config320->Admin4_Right = 2;
            else Config320->Admin4_Right = 3;

            if (comboBox115.Text == "1") Config320->Admin5_Right = 1;
            else if (comboBox115.Text == "2") Config320->Admin5_Right = 2;
            else Config320->Admin5_Right = 3;

            /* Slaptažodis */
            if (textBox158.Text != "0000")
            {
                // A new password is taken only at exactly four characters; for example "1234" is
                // stored, while "12" or "12345" is rejected.
                if (textBox158.Text.Length == 4)
                {
                    // The ANSI copy of the four characters is what goes into Config320->Password.
                    IntPtr ptr = Marshal.StringToHGlobalAnsi(textBox158.Text);
                    sbyte* str = (sbyte*)ptr.ToPointer();
                    Module1.strcpy(Config320->Password, str);

                    // The request type depends on the first admin number box: 3 when it has text,
                    // 2 when it is empty.
                    if (textBox157.Text != "")
                        Config320->Password_RequestType = 3;
                    else Config320->Password_RequestType = 2;
                }
                else
                {
                    // On a rejected length the box is reset from the structure, read as a
                    // null-terminated ANSI string, so the old password stays both on screen and in
                    // Config320.
                    textBox158.Text = new String(Config320->Password);

                    // A bad length is logged with an "Err" code, unlike the missing-value entries
                    // that use "Warn".
                    WarningsList[WarningId, 0] = groupBox68.Text;
                    WarningsList[WarningId, 1] = label223.Text;
                    WarningsList[WarningId, 2] = smsMustbe_str;
                    WarningsList[WarningId, 3] = "Err:0";
                    WarningId++;
                }
            }
            else
            {
                // "0000" is treated as not changed: on device page 0 it sets request type 1 and
                // warns; on any other page the box is only reset from Config320->Password.
                if (SelectedDevicePage != 0) textBox158.Text = new String(Config320->Password);
                else
                {
                    // Request type 1 is set only on this path, on page 0 with the password left at
                    // "0000".
                    Config320->Password_RequestType = 1;

                    WarningsList[WarningId, 0] = groupBox68.Text;
                    // The colon is removed from the label text here so the warning row reads
                    // cleanly.
                    WarningsList[WarningId, 1] = label223.Text.Replace(":", "");
                    WarningsList[WarningId, 2] = necessaryToChangePass_str;
                    WarningsList[WarningId, 3] = "Warn:0";
                    WarningId++;
                }
            }
            // This runs after every branch, so the selected device's cDevicePassword always
            // mirrors Config320->Password, which is the old value whenever the new one was
            // rejected.
            Module1.strcpy(buf99->struct320[SelectedDevicePage].cDevicePassword, Config320->Password);

            /* Autonominio laikmačio nustatymai */
            if (radioButton90.Checked)
            {
                // With radioButton90 both timer fields become 0.
                Config320->AutoAlarmReportTimer_Enable = 0;
                Config320->AutoAlarmReportTimer_Min = 0;
            }
            else if (radioButton89.Checked)
            {
                Config320->AutoAlarmReportTimer_Enable = 0;
                // With radioButton89 the enable field stays 0 and only the minutes come from
                // numericUpDown8.
                Config320->AutoAlarmReportTimer_Min = (sbyte)numericUpDown8.Value;
            }
            else
            {
                // Otherwise the enable field holds numericUpDown7's value and the minutes hold
                // comboBox97's SelectedIndex; unlike comboBox125 below, an index of -1 is stored
                // as is.
                Config320->AutoAlarmReportTimer_Enable = (sbyte)numericUpDown7.Value;
                Config320->AutoAlarmReportTimer_Min = (sbyte)comboBox97.SelectedIndex;
            }

            /* SMS funkcijos */
            if (checkBox271.Checked) Config320->SMS_AlarmCountStatusReport121 = 1;
            else Config320->SMS_AlarmCountStatusReport121 = 0;

            // This flag is inverted: a checked box stores 0 and an unchecked box stores 1.
            if (checkBox520.Checked) Config320->AutoFirmwareUpdate = 0;
            else Config320->AutoFirmwareUpdate = 1;

            if (checkBox208.Checked) Config320->SMS_RejectReports = 1;
            else Config320->SMS_RejectReports = 0;

            if (checkBox181.Checked) Config320->LowBattery_HC_Enabled = 1;
            else Config320->LowBattery_HC_Enabled = 0;

            // With no selection the delay falls back to 0 instead of -1.
            if (comboBox125.SelectedIndex != -1) Config320->LowBattery_HC_SecDelay = (sbyte)comboBox125.SelectedIndex;
            else Config320->LowBattery_HC_SecDelay = 0;

            if (checkBox180.Checked) Config320->LowBattery_HC_SendProSMS = 1;
            else Config320->LowBattery_HC_SendProSMS = 0;

            // DualConnection uses 0 and 8 rather than 0 and 1: checked gives 0, unchecked gives 8.
            if (checkBox179.Checked)
            {
                Config320->DualConnection = 0;
            }
            else
            {
                Config320->DualConnection = 8;
            }

            if (checkBox182.Checked) Config320->SMS_EnableEncryption = 1;
            else Config320->SMS_EnableEncryption = 0;
        }
        /// <summary>
        /// Saves the communication page: TCP client and server addresses, TFTP options and times,
        /// alarm memory bits, call numbers and times, input active states, siren type and smoke
        /// detector wiring. Its warnings carry code number 1.
        /// </summary>
        unsafe public void Sec320_InOutSettingsSAVE()
        {
            /* Ethernet lydinys komunikavimui */
            if (textBox162.Text == "") /* Kliento IP */
            {
                // An empty field only logs a warning and leaves the matching Config320 field
                // unchanged; nothing is cleared.
                WarningsList[WarningId, 0] = groupBox70.Text + " - " + label224.Text.Replace(":", "");
                WarningsList[WarningId, 1] = label582.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:1";
                WarningId++;
            }
            else
            {
                IntPtr ptr = Marshal.StringToHGlobalAnsi(textBox162.Text);
                sbyte* str = (sbyte*)ptr.ToPointer();
                // The text is copied without any format check on the address or port.
                Module1.strcpy(Config320->TCP_ClientIP, str);
            }
            if (textBox163.Text == "") /* Kliento Uostas */
            {
                WarningsList[WarningId, 0] = groupBox70.Text + " - " + label225.Text.Replace(":", "");
                WarningsList[WarningId, 1] = label582.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:1";
                WarningId++;
            }
            else
            {
                IntPtr ptr = Marshal.StringToHGlobalAnsi(textBox163.Text);
                sbyte* str = (sbyte*)ptr.ToPointer();
                Module1.strcpy(Config320->TCP_ClientPort, str);
            }
            if (textBox164.Text == "") /* Serverio Uostas */
            {
                WarningsList[WarningId, 0] = groupBox70.Text + " - " + label226.Text.Replace(":", "");
                WarningsList[WarningId, 1] = label582.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:1";
                WarningId++;
            }
            else
            {
                IntPtr ptr = Marshal.StringToHGlobalAnsi(textBox164.Text);
                sbyte* str = (sbyte*)ptr.ToPointer();
                Module1.strcpy(Config320->TCP_ServerPort, str);
            }

            /* TFTP Laikas */
            if (comboBox60.Text == Enabled110_str) Config320->AutoUpdate = 1; /* Leisti - Įjungta */
            else if (comboBox60.Text == Disabled110_str) Config320->AutoUpdate = 0; /* Nuginti - Išjungta */

            // When the combo text matches neither Enabled110_str nor Disabled110_str, the field
            // keeps its previous value.
            if (comboBox61.Text == Enabled110_str) Config320->UpdateIfNewer = 1; /* Leisti - Įjungta */
            else if (comboBox61.Text == Disabled110_str) Config320->UpdateIfNewer = 0; /* Nuginti - Išjungta */

            if (comboBox62.Text == Enabled110_str) Config320->EncrFileCheck = 1;
            else if (comboBox62.Text == Disabled110_str) Config320->EncrFileCheck = 0;

            if (textBox159.Text == "") /* SMS kontrolė */
            {
                WarningsList[WarningId, 0] = groupBox70.Text + " - " + label224.Text.Replace(":", "");
                WarningsList[WarningId, 1] = label581.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:1";
                WarningId++;
            }
            else
            {
                try
                {
                    // The entry is divided by 100 with integer division, so "250" stores 2 and
                    // "99" stores 0.
                    Config320->TFTP_SMSControlPeriodTime = Convert.ToInt32(textBox159.Text) / 100;
                }
                catch (Exception) 
                { 
                    // Non-numeric or out-of-range text makes Convert.ToInt32 throw; the catch logs
                    // an "Err:1" row and leaves the field unchanged.
                    WarningsList[WarningId, 0] = groupBox70.Text + " - " + label224.Text.Replace(":", "");
                    WarningsList[WarningId, 1] = label581.Text;
                    WarningsList[WarningId, 2] = valueCorrupted_str;
                    WarningsList[WarningId, 3] = "Err:1";
                    WarningId++;
                }
            }

            // The repeat time follows the same rules: missing text warns, and parsed text is
            // stored divided by 100.
            if (textBox160.Text == "")
            {
                WarningsList[WarningId, 0] = groupBox70.Text + " - " + label225.Text.Replace(":", "");
                WarningsList[WarningId, 1] = label581.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:1";
                WarningId++;
            }
            else
            {
                try
                {
                    Config320->TFTP_RepeatTime = Convert.ToInt32(textBox160.Text) / 100;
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

            if (textBox161.Text == "") /* Skambučio laikas (sek) */
            {
                WarningsList[WarningId, 0] = groupBox70.Text + " - " + label226.Text.Replace(":", "");
                WarningsList[WarningId, 1] = label581.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:1";
                WarningId++;
            }
            else
            {
                try
                {
                    Config320->TFTP_CallingTime = Convert.ToInt32(textBox161.Text) / 100;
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

            // Only bits 0 to 2 are cleared and then set again from the check boxes, so higher bits
            // survive; for example 0b10100101 with only checkBox78 checked becomes 0b10100000 and
            // then 0b10100010.
            Config320->AlarmMemorizeManagement_RFConf1 &= ~(1 << 0);
            Config320->AlarmMemorizeManagement_RFConf1 &= ~(1 << 1);
            Config320->AlarmMemorizeManagement_RFConf1 &= ~(1 << 2);

            if (checkBox77.Checked) Config320->AlarmMemorizeManagement_RFConf1 |= (1 << 0);
            if (checkBox78.Checked) Config320->AlarmMemorizeManagement_RFConf1 |= (1 << 1);
            if (checkBox79.Checked) Config320->AlarmMemorizeManagement_RFConf1 |= (1 << 2);

            /* Skambučio numeris */
            if(textBox165.Text == "")
            {
                WarningsList[WarningId, 0] = groupBox71.Text + " - " + label231.Text.Replace(":", "");
                WarningsList[WarningId, 1] = label583.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:1";
                WarningId++;
            }
            else
            {
                // Unlike the admin numbers, these call numbers are copied as typed, without
                // ParseTelNumber.
                IntPtr ptr = Marshal.StringToHGlobalAnsi(textBox165.Text);
                sbyte* str = (sbyte*)ptr.ToPointer();
                Module1.strcpy(Config320->DefaultPhone, str);
            }

            /* Alt. skambučio numeris */
            if (textBox367.Text == "")
            {
                WarningsList[WarningId, 0] = groupBox71.Text + " - " + label241.Text.Replace(":", "");
                WarningsList[WarningId, 1] = label583.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:1";
                WarningId++;
            }
            else
            {
                IntPtr ptr = Marshal.StringToHGlobalAnsi(textBox367.Text);
                sbyte* str = (sbyte*)ptr.ToPointer();
                Module1.strcpy(Config320->AltPhone, str);
            }

            /* Užblokuoti skambutį atgal */
            if (comboBox63.Text == OFF110_str) Config320->DisablePhoneCall = 8; /* OFF */
            else Config320->DisablePhoneCall = 0; /* ON */

            /* Aut. skambučio neatsiliepus atgal */
            if (comboBox110.Text == OFF110_str) Config320->DisablePhoneCallNoAnswers = 8; /* OFF */
            else Config320->DisablePhoneCallNoAnswers = 0; /* ON */

            /* Skambučių skambėjimo laikas */
            if (textBox166.Text != "")
            {
                try
                {
                    // Call times are stored as parsed, with no division by 100 as in the TFTP
                    // times above.
                    Config320->PhoneCallTime = Convert.ToInt32(textBox166.Text);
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
                // An empty call time is replaced with 2 and also warned about, so the field never
                // keeps a stale value in this case.
                Config320->PhoneCallTime = 2;
                WarningsList[WarningId, 0] = groupBox71.Text + " - " + label231.Text.Replace(":", "");
                WarningsList[WarningId, 1] = label232.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:1";
                WarningId++;
            }

            if (textBox366.Text != "")
            {
                try
                {
                    Config320->AltPhoneCallTime = Convert.ToInt32(textBox366.Text);
                }
                catch (Exception)
                {
                    WarningsList[WarningId, 0] = groupBox71.Text + " - " + label241.Text.Replace(":", "");
                    WarningsList[WarningId, 1] = label232.Text;
                    WarningsList[WarningId, 2] = valueCorrupted_str;
                    WarningsList[WarningId, 3] = "Err:1";
                    WarningId++;
                }
            }
            else
            {
                // The alternative call time uses the same rules: 2 when empty, parsed when filled,
                // left unchanged when it cannot be parsed.
                Config320->AltPhoneCallTime = 2;
                WarningsList[WarningId, 0] = groupBox71.Text + " - " + label241.Text.Replace(":", "");
                WarningsList[WarningId, 1] = label232.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:1";
                WarningId++;
            }

            /* Praėjimas inžiūroje */
            Config320->InputsActiveStates_1st &= ~(1 << 0);
            // All eight low bits are cleared first, so an unchecked box always ends up as 0 rather
            // than keeping its old bit.
            Config320->InputsActiveStates_1st &= ~(1 << 1);
            Config320->InputsActiveStates_1st &= ~(1 << 2);
            Config320->InputsActiveStates_1st &= ~(1 << 3);
            Config320->InputsActiveStates_1st &= ~(1 << 4);
            Config320->InputsActiveStates_1st &= ~(1 << 5);
            Config320->InputsActiveStates_1st &= ~(1 << 6);
            Config320->InputsActiveStates_1st &= ~(1 << 7);
            // The boxes map in descending order: checkBox315 sets bit 0 and checkBox308 sets bit
            // 7.
            if (checkBox315.Checked) Config320->InputsActiveStates_1st |= (1 << 0);
            if (checkBox314.Checked) Config320->InputsActiveStates_1st |= (1 << 1);
            if (checkBox313.Checked) Config320->InputsActiveStates_1st |= (1 << 2);
            if (checkBox312.Checked) Config320->InputsActiveStates_1st |= (1 << 3);
            if (checkBox311.Checked) Config320->InputsActiveStates_1st |= (1 << 4);
            if (checkBox310.Checked) Config320->InputsActiveStates_1st |= (1 << 5);
            if (checkBox309.Checked) Config320->InputsActiveStates_1st |= (1 << 6);
            if (checkBox308.Checked) Config320->InputsActiveStates_1st |= (1 << 7);

            /* Nutrūkimas inžiūroje */
            Config320->InputsActiveStates_2nd &= ~(1 << 0);
            Config320->InputsActiveStates_2nd &= ~(1 << 1);
            Config320->InputsActiveStates_2nd &= ~(1 << 2);
            Config320->InputsActiveStates_2nd &= ~(1 << 3);
            Config320->InputsActiveStates_2nd &= ~(1 << 4);
            Config320->InputsActiveStates_2nd &= ~(1 << 5);
            Config320->InputsActiveStates_2nd &= ~(1 << 6);
            Config320->InputsActiveStates_2nd &= ~(1 << 7);
            // The second state byte maps in ascending order, with checkBox300 on bit 0 through
            // checkBox307 on bit 7.
            if (checkBox300.Checked) Config320->InputsActiveStates_2nd |= (1 << 0);
            if (checkBox301.Checked) Config320->InputsActiveStates_2nd |= (1 << 1);
            if (checkBox302.Checked) Config320->InputsActiveStates_2nd |= (1 << 2);
            if (checkBox303.Checked) Config320->InputsActiveStates_2nd |= (1 << 3);
            if (checkBox304.Checked) Config320->InputsActiveStates_2nd |= (1 << 4);
            if (checkBox305.Checked) Config320->InputsActiveStates_2nd |= (1 << 5);
            if (checkBox306.Checked) Config320->InputsActiveStates_2nd |= (1 << 6);
            if (checkBox307.Checked) Config320->InputsActiveStates_2nd |= (1 << 7);

            /* Sirenos modelis */
            if (radioButton33.Checked) Config320->Siren_Type = 0;
            else Config320->Siren_Type = 1;

            /* Dūmų daviklio jungtis */
            if (radioButton42.Checked) Config320->SmokeDetectorMonitoring = 0;
            else Config320->SmokeDetectorMonitoring = 1;
        }
        /// <summary>
        /// Saves the GPRS page: APN, user name, password, two DNS addresses and five SIM and APN
        /// option bits. Its warnings carry code number 2.
        /// </summary>
        unsafe public void Sec320_GprsSettingsSAVE()
        {
            /* GPRS Nustatymai */
            IntPtr ptrAPN = Marshal.StringToHGlobalAnsi(textBox187.Text);
            // APN, user name and password are copied whatever the box holds, so empty text stores
            // an empty string.
            sbyte* strAPN = (sbyte*)ptrAPN.ToPointer();
            Module1.strcpy(Config320->GPRS_APN, strAPN);

            IntPtr ptrAPNusername = Marshal.StringToHGlobalAnsi(textBox188.Text);
            sbyte* strAPNusername = (sbyte*)ptrAPNusername.ToPointer();
            Module1.strcpy(Config320->GPRS_UserName, strAPNusername);

            IntPtr ptrAPNpass = Marshal.StringToHGlobalAnsi(textBox189.Text);
            sbyte* strAPNpass = (sbyte*)ptrAPNpass.ToPointer();
            Module1.strcpy(Config320->GPRS_Password, strAPNpass);

            if (textBox196.Text != "")
            {
                if (textBox196.Text.Length > 6 && textBox196.Text.Length < 16 && textBox196.Text.Contains("."))
                {
                    IntPtr ptrDNS1 = Marshal.StringToHGlobalAnsi(textBox196.Text);
                    sbyte* strDNS1 = (sbyte*)ptrDNS1.ToPointer();
                    Module1.strcpy(Config320->GPRS_FirstDNS, strDNS1);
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
                // An empty DNS box is copied too, which stores an empty string instead of keeping
                // the old address.
                IntPtr ptrDNS1 = Marshal.StringToHGlobalAnsi(textBox196.Text);
                sbyte* strDNS1 = (sbyte*)ptrDNS1.ToPointer();
                Module1.strcpy(Config320->GPRS_FirstDNS, strDNS1);
            }

            if (textBox197.Text != "")
            {
                if (textBox197.Text.Length > 6 && textBox197.Text.Length < 16 && textBox197.Text.Contains("."))
                {
                    IntPtr ptrDNS2 = Marshal.StringToHGlobalAnsi(textBox197.Text);
                    sbyte* strDNS2 = (sbyte*)ptrDNS2.ToPointer();
                    Module1.strcpy(Config320->GPRS_LastDNS, strDNS2);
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
                // The second DNS follows the same rules as the first, with label275 naming it in
                // the warning.
                IntPtr ptrDNS2 = Marshal.StringToHGlobalAnsi(textBox197.Text);
                sbyte* strDNS2 = (sbyte*)ptrDNS2.ToPointer();
                Module1.strcpy(Config320->GPRS_LastDNS, strDNS2);
            }

            // Each call is given a check box, the address of the same GPRS_UseCustomAPN_and_Else
            // field and a bit index from 0 to 4, one index per box.
            GetBitFromCheckBox(checkBox203, &Config320->GPRS_UseCustomAPN_and_Else, 0); /* Priverst. naud. rezervinį SIM */
            GetBitFromCheckBox(checkBox204, &Config320->GPRS_UseCustomAPN_and_Else, 1); /* Automatinis perjungimas SIM1->SIM2 */
            GetBitFromCheckBox(checkBox205, &Config320->GPRS_UseCustomAPN_and_Else, 2); /* Draudžiama naudot. pagr. SIM */
            GetBitFromCheckBox(checkBox206, &Config320->GPRS_UseCustomAPN_and_Else, 3); /* Draudžiama naudot. rezervinį SIM */
            GetBitFromCheckBox(checkBox207, &Config320->GPRS_UseCustomAPN_and_Else, 4); /* Savas APN jungimasis */
        }
        #endregion
    }
}
