/*
 * Copies the settings entered on the form's input/output and call pages into the structure that
 * ConfigET082 points to, and writes one value straight into buf99. Both save methods first read a
 * version number from the selected device's block of buf99, at 163956 + SelectedDevicePage * 29484
 * + 8. That version decides which fields are written and how choice values are encoded. Each text
 * box is turned into an ANSI copy with Marshal.StringToHGlobalAnsi, then copied or parsed through
 * Module1 helpers. Some inputs are cleaned up in the control itself (spaces removed, upper-cased),
 * and rejected inputs are refilled from the stored value, so the form ends up showing what the
 * structure holds.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace NordaVex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Form controls whose state the two save methods read; several of these text boxes are
        /// also rewritten by those methods when their input is cleaned up or refused.
        /// </summary>
        private TextBox textBox94;
        private TextBox textBox93;
        private TextBox textBox21;
        private RadioButton radioButton18;
        private CheckBox checkBox39;
        private RadioButton radioButton13;
        private TextBox textBox572;
        private TextBox textBox573;
        private TextBox textBox574;
        private TextBox textBox571;
        private TextBox textBox570;
        private TextBox textBox569;
        private TextBox textBox568;
        private TextBox textBox567;
        private TextBox textBox566;
        private TextBox textBox565;
        private CheckBox checkBox521;
        private ComboBox comboBox174;
        private ComboBox comboBox173;
        private ComboBox comboBox172;
        private TextBox textBox564;
        private TextBox textBox563;
        private TextBox textBox562;
        private CheckBox checkBox524;
        private CheckBox checkBox523;
        private CheckBox checkBox522;
        private CheckBox checkBox210;
        private CheckBox checkBox3;
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private TextBox textBox12;
        private TextBox textBox13;
        private TextBox textBox14;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox5;
        private TextBox textBox6;
        private TextBox textBox17;
        private TextBox textBox18;
        private TextBox textBox118;
        private RadioButton radioButton30;
        private RadioButton radioButton28;
        private RadioButton radioButton27;
        private RadioButton radioButton45;
        private RadioButton radioButton44;
        private RadioButton radioButton54;
        private RadioButton radioButton53;
        private RadioButton radioButton52;
        private RadioButton radioButton51;
        private TextBox textBox387;
        private TextBox textBox388;
        private TextBox textBox389;
        private TextBox textBox390;
        private TextBox textBox386;
        private TextBox textBox385;
        private TextBox textBox254;
        private TextBox textBox253;
        private TextBox textBox360;
        private TextBox textBox362;
        private TextBox textBox364;
        private RadioButton radioButton10;
        private TextBox textBox24;

        /// <summary>
        /// Display strings compared with the output-control combo box text for versions 7 to 10:
        /// matching reportsTelLoss_str stores 1, matching reportGSMloss_str stores 2, and
        /// normal08_str stores 0.
        /// </summary>
        public string reportsTelLoss_str, reportGSMloss_str;



        /// <summary>
        /// Writes the I/O flags, arming PINs and options, phone numbers, network fields, PGM
        /// controls, tokens, code and output control, each group gated by the device version so
        /// that older layouts only get the fields their branch allows. The order near the end
        /// matters: the code text in textBox565 is settled first, and that text is then copied to a
        /// second place in buf99.
        /// </summary>
        public void SecET082_InOutSettingsSAVE()
        {
            unsafe
            {
                // Version is read as a 32-bit int from the selected device's block; for example,
                // SelectedDevicePage 2 reads at 163956 + 58968 + 8 = 222932 bytes into buf99.
                int ver = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
                if (ver >= 8) // IOs
                {
                    // Bits 0x01, 0x02 and 0x04 of ET082_7Flags1 mirror radioButton27, 28 and 30.
                    // Each bit is set or cleared on its own, so the other bits of the byte keep
                    // their values.
                    if (radioButton27.Checked)
                        ConfigET082->ET082_7Flags1 |= 0x01;
                    else
                        ConfigET082->ET082_7Flags1 &= ~0x01;

                    if (radioButton28.Checked)
                        ConfigET082->ET082_7Flags1 |= 0x02;
                    else
                        ConfigET082->ET082_7Flags1 &= ~0x02;

                    if (radioButton30.Checked)
                        ConfigET082->ET082_7Flags1 |= 0x04;
                    else
                        ConfigET082->ET082_7Flags1 &= ~0x04;
                }
                if (ver >= 4) // FC Settings 3-4 digit PIN
                {
                    // Clears all 16 bytes before copying at most 15 characters, so the PIN always
                    // ends in a zero byte; when the box is empty the field stays zero-filled.
                    System.Runtime.InteropServices.Marshal.Copy(new byte[16], 0, new IntPtr(ConfigET082->ET082_9_Arm_Pin_3digit), 16);
                    if (textBox18.Text != "")
                    {
                        if (textBox18.Text.Contains(" "))
                        {
                            // Spaces are stripped in the control itself, so the form shows exactly
                            // the text that is stored.
                            textBox18.Text = textBox18.Text.Replace(" ", "");
                        }
                        IntPtr ptr = Marshal.StringToHGlobalAnsi(textBox18.Text);
                        sbyte* temp = (sbyte*)ptr.ToPointer();
                        Module1.strncpy(ConfigET082->ET082_9_Arm_Pin_3digit, temp, 15);
                    }

                    // Disarm PIN from textBox17 uses the same clear-then-copy rule as the arm PIN.
                    System.Runtime.InteropServices.Marshal.Copy(new byte[16], 0, new IntPtr(ConfigET082->ET082_10_Disarm_Pin_4digit), 16);
                    if (textBox17.Text != "")
                    {
                        if (textBox17.Text.Contains(" "))
                        {
                            textBox17.Text = textBox17.Text.Replace(" ", "");
                        }
                        IntPtr ptr = Marshal.StringToHGlobalAnsi(textBox17.Text);
                        sbyte* temp = (sbyte*)ptr.ToPointer();
                        Module1.strncpy(ConfigET082->ET082_10_Disarm_Pin_4digit, temp, 15);
                    }
                }
                // The three arming options are stored as 1 or 0 from their check boxes, for every
                // version.
                if (checkBox522.Checked) { ConfigET082->ET082_454_ArmWithAlarm = 1; }
                else { ConfigET082->ET082_454_ArmWithAlarm = 0; }
                if (checkBox523.Checked) { ConfigET082->ET082_455_ArmWithoutExitDelay = 1; }
                else { ConfigET082->ET082_455_ArmWithoutExitDelay = 0; }
                if (checkBox524.Checked) { ConfigET082->ET082_456_DisarmWithoutMotionAlarm = 1; }
                else { ConfigET082->ET082_456_DisarmWithoutMotionAlarm = 0; }

                // The three call delivery numbers come from textBox566, 568 and 570 and are copied
                // whole with Module1.strcpy, without the 15-character cap or space removal used
                // for the PIN and APN fields.
                IntPtr ptr1 = Marshal.StringToHGlobalAnsi(textBox566.Text);
                sbyte* temp1 = (sbyte*)ptr1.ToPointer();
                Module1.strcpy(ConfigET082->ET082_41_PhNum_tel_delivery, temp1);

                IntPtr ptr2 = Marshal.StringToHGlobalAnsi(textBox568.Text);
                sbyte* temp2 = (sbyte*)ptr2.ToPointer();
                Module1.strcpy(ConfigET082->ET082_42_PhNum_tel_delivery, temp2);

                IntPtr ptr3 = Marshal.StringToHGlobalAnsi(textBox570.Text);
                sbyte* temp3 = (sbyte*)ptr3.ToPointer();
                Module1.strcpy(ConfigET082->ET082_43_PhNum_tel_delivery, temp3);

                // The three SMS delivery numbers follow the same whole-string copy, from
                // textBox567, 569 and 571.
                IntPtr ptr4 = Marshal.StringToHGlobalAnsi(textBox567.Text);
                sbyte* temp4 = (sbyte*)ptr4.ToPointer();
                Module1.strcpy(ConfigET082->ET082_44_PhNum_sms_delivery, temp4);

                IntPtr ptr5 = Marshal.StringToHGlobalAnsi(textBox569.Text);
                sbyte* temp5 = (sbyte*)ptr5.ToPointer();
                Module1.strcpy(ConfigET082->ET082_45_PhNum_sms_delivery, temp5);

                IntPtr ptr6 = Marshal.StringToHGlobalAnsi(textBox571.Text);
                sbyte* temp6 = (sbyte*)ptr6.ToPointer();
                Module1.strcpy(ConfigET082->ET082_46_PhNum_sms_delivery, temp6);

                IntPtr ptr21 = Marshal.StringToHGlobalAnsi(textBox362.Text);
                sbyte* temp21 = (sbyte*)ptr21.ToPointer();

                // Values above 255 are clamped to 255, which lands in the signed byte as -1.
                // Values from 128 to 255 keep their bit pattern in the default unchecked cast, so
                // 200 is stored as -56.
                if (Module1.atoi(temp21) > 255) { ConfigET082->ET082_75_IP = unchecked((sbyte)255); }
                else { ConfigET082->ET082_75_IP = (sbyte)(Module1.atoi(temp21)); }

                IntPtr ptr22 = Marshal.StringToHGlobalAnsi(textBox364.Text);
                sbyte* temp22 = (sbyte*)ptr22.ToPointer();
                // Port and URL are kept as strings and copied whole.
                Module1.strcpy(ConfigET082->ET082_76_Port, temp22);

                IntPtr ptr23 = Marshal.StringToHGlobalAnsi(textBox360.Text);
                sbyte* temp23 = (sbyte*)ptr23.ToPointer();
                Module1.strcpy(ConfigET082->ET082_64_Url, temp23);

                // APN entries lose their spaces in the box. An empty entry only sets the first
                // byte to zero; a non-empty one is copied with at most 15 characters.
                if (textBox574.Text.Contains(" ")) { textBox574.Text = textBox574.Text.Replace(" ", ""); }
                if (textBox574.Text == "") { ConfigET082->ET082_47_APN_GPRS[0] = 0; }
                else
                {
                    IntPtr ptr7 = Marshal.StringToHGlobalAnsi(textBox574.Text);
                    sbyte* temp7 = (sbyte*)ptr7.ToPointer();
                    Module1.strncpy(ConfigET082->ET082_47_APN_GPRS, temp7, 15);
                }
                // Second APN entry, from textBox573, handled like the first.
                if (textBox573.Text.Contains(" ")) { textBox573.Text = textBox573.Text.Replace(" ", ""); }
                if (textBox573.Text == "") { ConfigET082->ET082_48_APN_GPRS[0] = 0; }
                else
                {
                    IntPtr ptr8 = Marshal.StringToHGlobalAnsi(textBox573.Text);
                    sbyte* temp8 = (sbyte*)ptr8.ToPointer();
                    Module1.strncpy(ConfigET082->ET082_48_APN_GPRS, temp8, 15);
                }
                // Third APN entry, from textBox572, handled like the first.
                if (textBox572.Text.Contains(" ")) { textBox572.Text = textBox572.Text.Replace(" ", ""); }
                if (textBox572.Text == "") { ConfigET082->ET082_49_APN_GPRS[0] = 0; }
                else
                {
                    IntPtr ptr9 = Marshal.StringToHGlobalAnsi(textBox572.Text);
                    sbyte* temp9 = (sbyte*)ptr9.ToPointer();
                    Module1.strncpy(ConfigET082->ET082_49_APN_GPRS, temp9, 15);
                }

                // Version 4 and later: each of the three PGM outputs gets an on/off flag, a
                // duration (short), an activation value (sbyte) and a user value (short). The
                // boxes pair up as checkBox1 with textBox6/4/2, checkBox2 with textBox5/3/1, and
                // checkBox3 with textBox14/13/12.
                if (ver >= 4) // FC Settings and PGM Controls
                {
                    if (checkBox1.Checked) { ConfigET082->ET082_90_pgm_control = (sbyte)1; }
                    else { ConfigET082->ET082_90_pgm_control = (sbyte)0; }

                    if (checkBox2.Checked) { ConfigET082->ET082_92_pgm_control = (sbyte)1; }
                    else { ConfigET082->ET082_92_pgm_control = (sbyte)0; }

                    if (checkBox3.Checked) { ConfigET082->ET082_94_pgm_control = (sbyte)1; }
                    else { ConfigET082->ET082_94_pgm_control = (sbyte)0; }

                    IntPtr ptrA = Marshal.StringToHGlobalAnsi(textBox6.Text);
                    sbyte* tempA = (sbyte*)ptrA.ToPointer();
                    // The cast keeps only the low 16 bits of the parsed int, so a duration of
                    // 70000 would be stored as 4464.
                    ConfigET082->ET082_91_pgm_control_dur = (short)(Module1.atoi(tempA));

                    IntPtr ptrB = Marshal.StringToHGlobalAnsi(textBox5.Text);
                    sbyte* tempB = (sbyte*)ptrB.ToPointer();
                    ConfigET082->ET082_93_pgm_control_dur = (short)(Module1.atoi(tempB));

                    IntPtr ptrC = Marshal.StringToHGlobalAnsi(textBox14.Text);
                    sbyte* tempC = (sbyte*)ptrC.ToPointer();
                    ConfigET082->ET082_95_pgm_control_dur = (short)(Module1.atoi(tempC));

                    IntPtr ptrD = Marshal.StringToHGlobalAnsi(textBox4.Text);
                    sbyte* tempD = (sbyte*)ptrD.ToPointer();
                    // Activation values go into a signed byte, so 130 would be stored as -126.
                    ConfigET082->ET082_96_pgm_control_activation = (sbyte)(Module1.atoi(tempD));

                    IntPtr ptrE = Marshal.StringToHGlobalAnsi(textBox3.Text);
                    sbyte* tempE = (sbyte*)ptrE.ToPointer();
                    ConfigET082->ET082_97_pgm_control_activation = (sbyte)(Module1.atoi(tempE));

                    IntPtr ptrF = Marshal.StringToHGlobalAnsi(textBox13.Text);
                    sbyte* tempF = (sbyte*)ptrF.ToPointer();
                    ConfigET082->ET082_98_pgm_control_activation = (sbyte)(Module1.atoi(tempF));

                    IntPtr ptr5F = Marshal.StringToHGlobalAnsi(textBox2.Text);
                    sbyte* temp5F = (sbyte*)ptr5F.ToPointer();
                    // User values are stored as shorts, with the same low-bits truncation as the
                    // durations.
                    ConfigET082->ET082_99_pgm_control_user = (short)(Module1.atoi(temp5F));

                    IntPtr ptr6F = Marshal.StringToHGlobalAnsi(textBox1.Text);
                    sbyte* temp6F = (sbyte*)ptr6F.ToPointer();
                    ConfigET082->ET082_100_pgm_control_user = (short)(Module1.atoi(temp6F));

                    IntPtr ptr7F = Marshal.StringToHGlobalAnsi(textBox12.Text);
                    sbyte* temp7F = (sbyte*)ptr7F.ToPointer();
                    ConfigET082->ET082_101_pgm_control_user = (short)(Module1.atoi(temp7F));
                }
                // From version 11, output control is written by SaveOutControlsSettings, and the
                // combo box branches below write nothing.
                if (ver >= 11) // OUT control settings
                {
                    SaveOutControlsSettings();
                }
                // Token strings are normalised in the boxes themselves, spaces removed and then
                // upper-cased, before being copied whole into ET082_53, 54 and 55.
                textBox562.Text = textBox562.Text.Replace(" ", "");
                textBox563.Text = textBox563.Text.Replace(" ", "");
                textBox564.Text = textBox564.Text.Replace(" ", "");

                textBox562.Text = textBox562.Text.ToUpper();
                textBox563.Text = textBox563.Text.ToUpper();
                textBox564.Text = textBox564.Text.ToUpper();


                IntPtr ptr8F = Marshal.StringToHGlobalAnsi(textBox562.Text);
                sbyte* temp8F = (sbyte*)ptr8F.ToPointer();
                Module1.strcpy(ConfigET082->ET082_53_Token, temp8F);

                IntPtr ptr9F = Marshal.StringToHGlobalAnsi(textBox563.Text);
                sbyte* temp9F = (sbyte*)ptr9F.ToPointer();
                Module1.strcpy(ConfigET082->ET082_54_Token, temp9F);

                IntPtr ptrAF = Marshal.StringToHGlobalAnsi(textBox564.Text);
                sbyte* tempAF = (sbyte*)ptrAF.ToPointer();
                Module1.strcpy(ConfigET082->ET082_55_Token, tempAF);

                // The code must be exactly four characters. Any other entry is refused by
                // refilling the box from ET082_36_Code, read as a zero-terminated ANSI string, so
                // a three-character entry leaves the stored code unchanged.
                if (textBox565.Text == "" || textBox565.Text.Length != 4)
                {
                    textBox565.Text = new string(ConfigET082->ET082_36_Code);
                }
                else
                {
                    IntPtr ptrBF = Marshal.StringToHGlobalAnsi(textBox565.Text);
                    sbyte* tempBF = (sbyte*)ptrBF.ToPointer();
                    Module1.strcpy(ConfigET082->ET082_36_Code, tempBF);
                }

                // Runs after the check above, so whether the entry was accepted or refused, the
                // code now in ET082_36_Code is also written at offset 20575 of the device's block
                // in buf99.
                IntPtr ptrCF = Marshal.StringToHGlobalAnsi(textBox565.Text);
                sbyte* tempCF = (sbyte*)ptrCF.ToPointer();
                Module1.strcpy((sbyte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20575), tempCF);

                // Power-ignore flag, stored as 1 or 0 for every version.
                if (checkBox521.Checked) { ConfigET082->ET082_61_Power_Ignore = 1; }
                else { ConfigET082->ET082_61_Power_Ignore = 0; }

                // Before version 7 the three output-control values are binary: normal08_str gives
                // 0, and any other text, including an empty box, gives 1.
                if (ver < 7)
                {
                    if (comboBox172.Text == normal08_str) { ConfigET082->ET082_57_OutputControl = 0; }
                    else { ConfigET082->ET082_57_OutputControl = 1; }

                    if (comboBox173.Text == normal08_str) { ConfigET082->ET082_58_OutputControl = 0; }
                    else { ConfigET082->ET082_58_OutputControl = 1; }

                    if (comboBox174.Text == normal08_str) { ConfigET082->ET082_59_OutputControl = 0; }
                    else { ConfigET082->ET082_59_OutputControl = 1; }
                }
                else
                {
                    // From version 7 the OP4 output value is parsed from textBox118 and stored as
                    // a signed byte.
                    IntPtr ptrDF = Marshal.StringToHGlobalAnsi(textBox118.Text);
                    sbyte* tempDF = (sbyte*)ptrDF.ToPointer();
                    ConfigET082->ET082_452_OP4_Output = (sbyte)(Module1.atoi(tempDF));
                    // Versions 7 to 10 use three codes. A combo box whose text matches none of the
                    // three strings leaves its field untouched rather than resetting it.
                    if (ver < 11)
                    {
                        if (comboBox172.Text == normal08_str) { ConfigET082->ET082_57_OutputControl = 0; }
                        else if (comboBox172.Text == reportsTelLoss_str) { ConfigET082->ET082_57_OutputControl = 1; }
                        else if (comboBox172.Text == reportGSMloss_str) { ConfigET082->ET082_57_OutputControl = 2; }

                        if (comboBox173.Text == normal08_str) { ConfigET082->ET082_58_OutputControl = 0; }
                        else if (comboBox173.Text == reportsTelLoss_str) { ConfigET082->ET082_58_OutputControl = 1; }
                        else if (comboBox173.Text == reportGSMloss_str) { ConfigET082->ET082_58_OutputControl = 2; }

                        if (comboBox174.Text == normal08_str) { ConfigET082->ET082_59_OutputControl = 0; }
                        else if (comboBox174.Text == reportsTelLoss_str) { ConfigET082->ET082_59_OutputControl = 1; }
                        else if (comboBox174.Text == reportGSMloss_str) { ConfigET082->ET082_59_OutputControl = 2; }
                    }
                }

                if (ver >= 11)
                {
                    // Version 11 and later: the telecontrol enable flag mirrors checkBox39 as 1 or
                    // 0. The delay and zone actions that go with it are saved by
                    // SecET082_CallSettingsSAVE.
                    if (checkBox39.Checked)
                    {
                        ConfigET082->ET082_Phone_TelecontrolMode_enable = 1;
                    }
                    else { ConfigET082->ET082_Phone_TelecontrolMode_enable = 0; }
                }
            }
        }

        /// <summary>
        /// Writes the call-handling fields. Extra call count, incoming-call wait time and caller
        /// SMS are written for every version; silence, audio direction and failed-PIN handling sit
        /// behind version checks; version 11 and later add the telecontrol delay and nine zone
        /// action strings. Entries that fail validation are not stored, and their box is refilled
        /// from the structure instead.
        /// </summary>
        public void SecET082_CallSettingsSAVE()
        {
            unsafe
            {
                // Same version lookup as in SecET082_InOutSettingsSAVE, read from the selected
                // device's block.
                int ver = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);


                IntPtr ptr1 = Marshal.StringToHGlobalAnsi(textBox578.Text);
                sbyte* temp1 = (sbyte*)ptr1.ToPointer();
                // Extra call count is stored as a signed byte and the wait time as a short, both
                // truncated by their casts like the PGM values.
                ConfigET082->ET082_79_Extra_phone_calls = (sbyte)(Module1.atoi(temp1));

                IntPtr ptr2 = Marshal.StringToHGlobalAnsi(textBox540.Text);
                sbyte* temp2 = (sbyte*)ptr2.ToPointer();
                ConfigET082->ET082_78_Incoming_Call_Wait_time = (short)(Module1.atoi(temp2));

                // Caller SMS is 0 only when radioButton120 is checked; any other state stores 1.
                if (radioButton120.Checked) { ConfigET082->ET082_74_Caller_SMS = 0; }
                else { ConfigET082->ET082_74_Caller_SMS = 1; }

                if (ver >= 4)
                {
                    // Versions 4 to 8 save only the silent-call flag.
                    if (ver < 9)
                    {
                        if (radioButton44.Checked) { ConfigET082->ET082_86_Call_Silent = (sbyte)1; }
                        else { ConfigET082->ET082_86_Call_Silent = (sbyte)0; }
                    }
                    else
                    {
                        // From version 9 the whole group is skipped when the byte at offset 29408
                        // of the device block is zero, so silence, audio direction and PIN
                        // settings keep their stored values.
                        if (*((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29408) != 0)
                        {
                            if (radioButton44.Checked) { ConfigET082->ET082_86_Call_Silent = (sbyte)1; }
                            else { ConfigET082->ET082_86_Call_Silent = (sbyte)0; }

                            if (radioButton45.Checked) { ConfigET082->ET082_473_Call_GSM_Audio_Direction = (sbyte)1; }
                            else { ConfigET082->ET082_473_Call_GSM_Audio_Direction = (sbyte)0; }

                            if (ver >= 11)
                            {
                                // Versions 11 to 13 store a single PinMode flag; version 14 and
                                // later use ET082_616 with three modes plus the try and block-time
                                // fields.
                                if (ver < 14)
                                {
                                    if (radioButton13.Checked && checkBox210.Checked == false) { ConfigET082->ET082_552_PinMode = (sbyte)1; }
                                    else { ConfigET082->ET082_552_PinMode = (sbyte)0; }
                                }
                                else
                                {
                                    // Mode 1 requires radioButton13 checked and checkBox210 clear.
                                    // Otherwise a checked radioButton18 gives 2, and anything else
                                    // gives 0.
                                    if (radioButton13.Checked && checkBox210.Checked == false) { ConfigET082->ET082_616_failed_pin_mode = (sbyte)1; }
                                    else if (radioButton18.Checked) { ConfigET082->ET082_616_failed_pin_mode = (sbyte)2; }
                                    else { ConfigET082->ET082_616_failed_pin_mode = (sbyte)0; }

                                    // An empty or non-numeric entry is refused, and the stored try
                                    // count is shown again as an unsigned byte, so a stored -56
                                    // appears as 200. A valid number is cast to a signed byte, so
                                    // 200 is stored as -56 and 300 as 44.
                                    if (textBox21.Text != "")
                                    {
                                        int result1 = 0;
                                        if (int.TryParse(textBox21.Text.ToString(), out result1))
                                        {
                                            ConfigET082->ET082_617_failed_pin_tries = (sbyte)result1; 
                                        }
                                        else
                                        {
                                            textBox21.Text = ((byte)ConfigET082->ET082_617_failed_pin_tries).ToString();
                                        }
                                    }
                                    else
                                    {
                                        textBox21.Text = ((byte)ConfigET082->ET082_617_failed_pin_tries).ToString();
                                    }

                                    // First block time follows the same accept-or-restore rule,
                                    // also held in one byte.
                                    if (textBox94.Text != "")
                                    {
                                        int result1 = 0;
                                        if (int.TryParse(textBox94.Text.ToString(), out result1))
                                        {
                                            ConfigET082->ET082_618_failed_pin_block_time = (sbyte)result1;
                                        }
                                        else
                                        {
                                            textBox94.Text = ((byte)ConfigET082->ET082_618_failed_pin_block_time).ToString();
                                        }
                                    }
                                    else
                                    {
                                        textBox94.Text = ((byte)ConfigET082->ET082_618_failed_pin_block_time).ToString();
                                    }

                                    // Second block time is two bytes: stored as a short and shown
                                    // as a ushort, so 40000 is stored as -25536 and displayed
                                    // again as 40000.
                                    if (textBox93.Text != "")
                                    {
                                        int result1 = 0;
                                        if (int.TryParse(textBox93.Text.ToString(), out result1))
                                        {
                                            ConfigET082->ET082_620_failed_pin_block_time2 = (short)result1;
                                        }
                                        else
                                        {
                                            textBox93.Text = ((ushort)ConfigET082->ET082_620_failed_pin_block_time2).ToString();
                                        }
                                    }
                                    else
                                    {
                                        textBox93.Text = ((ushort)ConfigET082->ET082_620_failed_pin_block_time2).ToString();
                                    }
                                }
                            }
                        }
                    }
                }
                // Delay codes 0 to 4 come from radioButton51, 52, 53, 54 and 10, in that order;
                // with none checked, the stored delay is left as it was.
                if (ver >= 11) // Call control mode (setting up the delay)
                {
                    if (radioButton51.Checked) { ConfigET082->ET082_Phone_TelecontrolMode_delay = (sbyte)0; }
                    else if (radioButton52.Checked) { ConfigET082->ET082_Phone_TelecontrolMode_delay = (sbyte)1; }
                    else if (radioButton53.Checked) { ConfigET082->ET082_Phone_TelecontrolMode_delay = (sbyte)2; }
                    else if (radioButton54.Checked) { ConfigET082->ET082_Phone_TelecontrolMode_delay = (sbyte)3; }
                    else if (radioButton10.Checked) { ConfigET082->ET082_Phone_TelecontrolMode_delay = (sbyte)4; }

                    // Each zone action must be hexadecimal. The pattern matches any character
                    // outside 0-9, A-F and a-f, so "1G" is refused and the box refilled from the
                    // stored string. Accepted text is upper-cased before copying, so "ff" is
                    // stored as "FF". An empty box is handled like a refusal.
                    if (textBox253.Text != "")
                    {
                        Regex r1 = new Regex(@"[^A-Fa-f0-9]");
                        if (r1.Match(textBox253.Text).Success) { textBox253.Text = new string(ConfigET082->ET082_Phone_TelecontrolMode_zone1_action).ToString(); }
                        else
                        {
                            textBox253.Text = textBox253.Text.ToUpper();
                            IntPtr ptrC = Marshal.StringToHGlobalAnsi(textBox253.Text);
                            sbyte* tempC = (sbyte*)ptrC.ToPointer();
                            Module1.strcpy(ConfigET082->ET082_Phone_TelecontrolMode_zone1_action, tempC);
                        }
                    }
                    else { textBox253.Text = new string(ConfigET082->ET082_Phone_TelecontrolMode_zone1_action).ToString(); }

                    // Zone 2, from textBox254, uses the same hex rule as zone 1.
                    if (textBox254.Text != "")
                    {
                        Regex r1 = new Regex(@"[^A-Fa-f0-9]");
                        if (r1.Match(textBox254.Text).Success) { textBox254.Text = new string(ConfigET082->ET082_Phone_TelecontrolMode_zone2_action).ToString(); }
                        else
                        {
                            textBox254.Text = textBox254.Text.ToUpper();
                            IntPtr ptrC = Marshal.StringToHGlobalAnsi(textBox254.Text);
                            sbyte* tempC = (sbyte*)ptrC.ToPointer();
                            Module1.strcpy(ConfigET082->ET082_Phone_TelecontrolMode_zone2_action, tempC);
                        }
                    }
                    else { textBox254.Text = new string(ConfigET082->ET082_Phone_TelecontrolMode_zone2_action).ToString(); }

                    // Zone 3, from textBox385, uses the same hex rule.
                    if (textBox385.Text != "")
                    {
                        Regex r1 = new Regex(@"[^A-Fa-f0-9]");
                        if (r1.Match(textBox385.Text).Success) { textBox385.Text = new string(ConfigET082->ET082_Phone_TelecontrolMode_zone3_action).ToString(); }
                        else
                        {
                            textBox385.Text = textBox385.Text.ToUpper();
                            IntPtr ptrC = Marshal.StringToHGlobalAnsi(textBox385.Text);
                            sbyte* tempC = (sbyte*)ptrC.ToPointer();
                            Module1.strcpy(ConfigET082->ET082_Phone_TelecontrolMode_zone3_action, tempC);
                        }
                    }
                    else { textBox385.Text = new string(ConfigET082->ET082_Phone_TelecontrolMode_zone3_action).ToString(); }

                    // Zone 4, from textBox386, uses the same hex rule.
                    if (textBox386.Text != "")
                    {
                        Regex r1 = new Regex(@"[^A-Fa-f0-9]");
                        if (r1.Match(textBox386.Text).Success) { textBox386.Text = new string(ConfigET082->ET082_Phone_TelecontrolMode_zone4_action).ToString(); }
                        else
                        {
                            textBox386.Text = textBox386.Text.ToUpper();
                            IntPtr ptrC = Marshal.StringToHGlobalAnsi(textBox386.Text);
                            sbyte* tempC = (sbyte*)ptrC.ToPointer();
                            Module1.strcpy(ConfigET082->ET082_Phone_TelecontrolMode_zone4_action, tempC);
                        }
                    }
                    else { textBox386.Text = new string(ConfigET082->ET082_Phone_TelecontrolMode_zone4_action).ToString(); }

                    // Zone 5 comes from textBox390; the box numbers run downward from here to zone
                    // 8.
                    if (textBox390.Text != "")
                    {
                        Regex r1 = new Regex(@"[^A-Fa-f0-9]");
                        if (r1.Match(textBox390.Text).Success) { textBox390.Text = new string(ConfigET082->ET082_Phone_TelecontrolMode_zone5_action).ToString(); }
                        else
                        {
                            textBox390.Text = textBox390.Text.ToUpper();
                            IntPtr ptrC = Marshal.StringToHGlobalAnsi(textBox390.Text);
                            sbyte* tempC = (sbyte*)ptrC.ToPointer();
                            Module1.strcpy(ConfigET082->ET082_Phone_TelecontrolMode_zone5_action, tempC);
                        }
                    }
                    else { textBox390.Text = new string(ConfigET082->ET082_Phone_TelecontrolMode_zone5_action).ToString(); }

                    // Zone 6, from textBox389, uses the same hex rule.
                    if (textBox389.Text != "")
                    {
                        Regex r1 = new Regex(@"[^A-Fa-f0-9]");
                        if (r1.Match(textBox389.Text).Success) { textBox389.Text = new string(ConfigET082->ET082_Phone_TelecontrolMode_zone6_action).ToString(); }
                        else
                        {
                            textBox389.Text = textBox389.Text.ToUpper();
                            IntPtr ptrC = Marshal.StringToHGlobalAnsi(textBox389.Text);
                            sbyte* tempC = (sbyte*)ptrC.ToPointer();
                            Module1.strcpy(ConfigET082->ET082_Phone_TelecontrolMode_zone6_action, tempC);
                        }
                    }
                    else { textBox389.Text = new string(ConfigET082->ET082_Phone_TelecontrolMode_zone6_action).ToString(); }

                    // Zone 7, from textBox388, uses the same hex rule.
                    if (textBox388.Text != "")
                    {
                        Regex r1 = new Regex(@"[^A-Fa-f0-9]");
                        if (r1.Match(textBox388.Text).Success) { textBox388.Text = new string(ConfigET082->ET082_Phone_TelecontrolMode_zone7_action).ToString(); }
                        else
                        {
                            textBox388.Text = textBox388.Text.ToUpper();
                            IntPtr ptrC = Marshal.StringToHGlobalAnsi(textBox388.Text);
                            sbyte* tempC = (sbyte*)ptrC.ToPointer();
                            Module1.strcpy(ConfigET082->ET082_Phone_TelecontrolMode_zone7_action, tempC);
                        }
                    }
                    else { textBox388.Text = new string(ConfigET082->ET082_Phone_TelecontrolMode_zone7_action).ToString(); }

                    // Zone 8, from textBox387, uses the same hex rule.
                    if (textBox387.Text != "")
                    {
                        Regex r1 = new Regex(@"[^A-Fa-f0-9]");
                        if (r1.Match(textBox387.Text).Success) { textBox387.Text = new string(ConfigET082->ET082_Phone_TelecontrolMode_zone8_action).ToString(); }
                        else
                        {
                            textBox387.Text = textBox387.Text.ToUpper();
                            IntPtr ptrC = Marshal.StringToHGlobalAnsi(textBox387.Text);
                            sbyte* tempC = (sbyte*)ptrC.ToPointer();
                            Module1.strcpy(ConfigET082->ET082_Phone_TelecontrolMode_zone8_action, tempC);
                        }
                    }
                    else { textBox387.Text = new string(ConfigET082->ET082_Phone_TelecontrolMode_zone8_action).ToString(); }

                    // The ninth entry, from textBox24, goes to the zoneP action under the same hex
                    // rule.
                    if (textBox24.Text != "")
                    {
                        Regex r1 = new Regex(@"[^A-Fa-f0-9]");
                        if (r1.Match(textBox24.Text).Success) { textBox24.Text = new string(ConfigET082->ET082_Phone_TelecontrolMode_zoneP_action).ToString(); }
                        else
                        {
                            textBox24.Text = textBox24.Text.ToUpper();
                            IntPtr ptrC = Marshal.StringToHGlobalAnsi(textBox24.Text);
                            sbyte* tempC = (sbyte*)ptrC.ToPointer();
                            Module1.strcpy(ConfigET082->ET082_Phone_TelecontrolMode_zoneP_action, tempC);
                        }
                    }
                    else { textBox24.Text = new string(ConfigET082->ET082_Phone_TelecontrolMode_zoneP_action).ToString(); }
                }
            }
        }
    }
}
