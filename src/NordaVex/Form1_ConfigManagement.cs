/*
 * Moves configuration between the form's controls and the unmanaged Config151 and Config251
 * records of the device picked by SelectedDevicePage in buf99. The two Sec151 save methods and
 * Sec251_MainSettingsSAVE read text boxes, combo boxes, check boxes and radio buttons, then write
 * numbers, strings and single bits through pointers. Sec251_MainSettings runs the other way,
 * filling the main-settings controls from Config251. The device type stored in buf99 decides which
 * fields and controls are touched. The FlInternationalIndication flag that the fill sets is read
 * back by the save to parse telephone numbers, so the save relies on the flag as the last fill
 * left it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace NordaVex
{
    public partial class Form1 : Form
    {
            /// <summary>
            /// Label texts shown in label207 by Sec251_MainSettings: the first is appended to the
            /// notification text when a type below 4 is in international mode, and the second
            /// replaces it when the flag is 0.
            /// </summary>
            public String warnDueToNational_str;
            public String supportedOnlyInternat_str;
            public String telNumNotification_str;

            /// <summary>
            /// Texts compared with combo-box selections in Sec151_OutputsSAVE to turn an on or off
            /// choice into a byte value.
            /// </summary>
            public String ON251_check;
            public String OFF251_check;


            /// <summary>
            /// Copies the outputs page into Config151: the profile name, per-output options and
            /// flag bits, five delays given as hours, minutes and seconds, pulse lengths and the
            /// O2/O3 tuning values.
            /// </summary>
            unsafe public void Sec151_OutputsSAVE()
            {
                int SelectedDeviceType = buf99->handle[SelectedDevicePage].DeviceType;

                IntPtr ptr = Marshal.StringToHGlobalAnsi(this.textBox437.Text);
                sbyte* buf = (sbyte*)ptr.ToPointer();
                // The profile name goes to Config151 as ANSI bytes through the unmanaged buffer
                // made on the line above.
                Module1.strcpy(Config151->OutPRoFileName, buf);

                // Only an exact match with the OFF text yields 0x08; any other selection,
                // including an empty one, stores 0.
                if(this.comboBox119.Text == OFF251_check)
                    Config151->AlarmRespRetransCnt = 0x08;
                else
                    Config151->AlarmRespRetransCnt = 0;

                // Each output's option is built in two passes: the combo text gives the base
                // value, then GetBytes takes that value together with the output's check box.
                // Running the second group first would lose the combo result.
                Config151->Out1Opt = GetOutputOption(comboBox136.Text);
                Config151->Out2Opt = GetOutputOption(comboBox135.Text);
                Config151->Out3Opt = GetOutputOption(comboBox134.Text);
                Config151->Out4Opt = GetOutputOption(comboBox133.Text);
                Config151->Out5Opt = GetOutputOption(comboBox132.Text);

                Config151->Out1Opt = GetBytes(Config151->Out1Opt, checkBox486.Checked);
                Config151->Out2Opt = GetBytes(Config151->Out2Opt, checkBox485.Checked);
                Config151->Out3Opt = GetBytes(Config151->Out3Opt, checkBox484.Checked);
                Config151->Out4Opt = GetBytes(Config151->Out4Opt, checkBox483.Checked);
                Config151->Out5Opt = GetBytes(Config151->Out5Opt, checkBox482.Checked);

                // The next five blocks share h, m and s. Each block turns three text boxes into
                // one total of seconds.
                byte h, m, s;
                IntPtr ptrHH, ptrMM, ptrSS;

                ptrHH = Marshal.StringToHGlobalAnsi(textBox504.Text);
                // Each part is cast to byte, so a typed value above 255 wraps modulo 256: 300
                // becomes 44.
                h = (byte)Module1.atoi((sbyte*)ptrHH.ToPointer());

                ptrMM = Marshal.StringToHGlobalAnsi(textBox499.Text);
                m = (byte)Module1.atoi((sbyte*)ptrMM.ToPointer());

                ptrSS = Marshal.StringToHGlobalAnsi(textBox494.Text);
                s = (byte)Module1.atoi((sbyte*)ptrSS.ToPointer());

                // The sum is worked out in int. For example, 1 h, 30 min and 15 s gives 3600 +
                // 1800 + 15 = 5415. With every part at 255 the largest total is 933555.
                Config151->OutputShutdownDelay = h * 3600 + m * 60 + s;

                ptrHH = Marshal.StringToHGlobalAnsi(textBox503.Text);
                h = (byte)Module1.atoi((sbyte*)ptrHH.ToPointer());

                ptrMM = Marshal.StringToHGlobalAnsi(textBox498.Text);
                m = (byte)Module1.atoi((sbyte*)ptrMM.ToPointer());

                ptrSS = Marshal.StringToHGlobalAnsi(textBox493.Text);
                s = (byte)Module1.atoi((sbyte*)ptrSS.ToPointer());

                Config151->OutputOnDelayTime = h * 3600 + m * 60 + s;

                ptrHH = Marshal.StringToHGlobalAnsi(textBox502.Text);
                h = (byte)Module1.atoi((sbyte*)ptrHH.ToPointer());

                ptrMM = Marshal.StringToHGlobalAnsi(textBox497.Text);
                m = (byte)Module1.atoi((sbyte*)ptrMM.ToPointer());

                ptrSS = Marshal.StringToHGlobalAnsi(textBox492.Text);
                s = (byte)Module1.atoi((sbyte*)ptrSS.ToPointer());

                Config151->Out3S4DelayOnTime = h * 3600 + m * 60 + s;

                ptrHH = Marshal.StringToHGlobalAnsi(textBox501.Text);
                h = (byte)Module1.atoi((sbyte*)ptrHH.ToPointer());

                ptrMM = Marshal.StringToHGlobalAnsi(textBox496.Text);
                m = (byte)Module1.atoi((sbyte*)ptrMM.ToPointer());

                ptrSS = Marshal.StringToHGlobalAnsi(textBox491.Text);
                s = (byte)Module1.atoi((sbyte*)ptrSS.ToPointer());

                Config151->Out4DelayVarTo = h * 3600 + m * 60 + s;

                ptrHH = Marshal.StringToHGlobalAnsi(textBox500.Text);
                h = (byte)Module1.atoi((sbyte*)ptrHH.ToPointer());

                ptrMM = Marshal.StringToHGlobalAnsi(textBox495.Text);
                m = (byte)Module1.atoi((sbyte*)ptrMM.ToPointer());

                ptrSS = Marshal.StringToHGlobalAnsi(textBox490.Text);
                s = (byte)Module1.atoi((sbyte*)ptrSS.ToPointer());

                Config151->Out4DelayFixTo = h * 3600 + m * 60 + s;

                ptr = Marshal.StringToHGlobalAnsi(textBox512.Text);
                // The cast to sbyte keeps the low eight bits, so an entry above 127 turns
                // negative: 200 is stored as -56.
                Config151->Out1PulseDur = (sbyte) Module1.atoi((sbyte*)ptr.ToPointer());

                ptr = Marshal.StringToHGlobalAnsi(textBox511.Text);
                Config151->Out2PulseDur = (sbyte) Module1.atoi((sbyte*)ptr.ToPointer());

                // ON stores 0x00 and OFF stores 0x08. Any other text matches neither test and
                // leaves Out2ContacType as it was.
                if (this.comboBox137.Text == ON251_check)
                    Config151->Out2ContacType = 0x00;
                if (this.comboBox137.Text == OFF251_check)
                    Config151->Out2ContacType = 0x08;

                ptr = Marshal.StringToHGlobalAnsi(textBox510.Text);
                Config151->Out4PulseDurH = (sbyte)Module1.atoi((sbyte*)ptr.ToPointer());

                ptr = Marshal.StringToHGlobalAnsi(textBox509.Text);
                Config151->Out4PulseDurL = (sbyte)Module1.atoi((sbyte*)ptr.ToPointer());

                // Bits 0 to 4 of Out1Flags and Out2Flags each follow one check box. For Out3Flags,
                // only bits 0 to 3 are set on the lines below.
                GetBitFromCheckBox(checkBox481, &Config151->Out1Flags, 0);
                GetBitFromCheckBox(checkBox480, &Config151->Out1Flags, 1);
                GetBitFromCheckBox(checkBox479, &Config151->Out1Flags, 2);
                GetBitFromCheckBox(checkBox478, &Config151->Out1Flags, 3);
                GetBitFromCheckBox(checkBox477, &Config151->Out1Flags, 4);

                GetBitFromCheckBox(checkBox476, &Config151->Out2Flags, 0);
                GetBitFromCheckBox(checkBox475, &Config151->Out2Flags, 1);
                GetBitFromCheckBox(checkBox474, &Config151->Out2Flags, 2);
                GetBitFromCheckBox(checkBox473, &Config151->Out2Flags, 3);
                GetBitFromCheckBox(checkBox472, &Config151->Out2Flags, 4);

                GetBitFromCheckBox(checkBox492, &Config151->Out3Flags, 0);
                GetBitFromCheckBox(checkBox490, &Config151->Out3Flags, 1);
                GetBitFromCheckBox(checkBox491, &Config151->Out3Flags, 2);
                GetBitFromCheckBox(checkBox489, &Config151->Out3Flags, 3);

                // The first checked button in the chain wins and maps to a value from 0 to 4. If
                // none is checked, O2nHisteresisPoint keeps its previous value.
                if (this.radioButton113.Checked)
                    Config151->O2nHisteresisPoint = 0x00;
                else if (this.radioButton112.Checked)
                    Config151->O2nHisteresisPoint = 0x01;
                else if (this.radioButton111.Checked)
                    Config151->O2nHisteresisPoint = 0x02;
                else if (this.radioButton110.Checked)
                    Config151->O2nHisteresisPoint = 0x03;
                else if (this.radioButton109.Checked)
                    Config151->O2nHisteresisPoint = 0x04;

                // Only bits 0 and 1 of O2A are driven from this page.
                GetBitFromCheckBox(checkBox488, &Config151->O2A,        0);
                GetBitFromCheckBox(checkBox487, &Config151->O2A,        1);

                // GetIntFromEdit writes each box's number through the field's address, the same
                // pointer pattern GetBitFromCheckBox uses for bits.
                GetIntFromEdit(textBox489, &Config151->O3nLowEnterTimeD);
                GetIntFromEdit(textBox487, &Config151->O3nHightEnterTimeD);
                GetIntFromEdit(textBox486, &Config151->O3nLowEnterFreqBoundry);
                GetIntFromEdit(textBox485, &Config151->O3MinFreqSetting);
                GetIntFromEdit(textBox484, &Config151->O3MaxFreqSetting);
                GetIntFromEdit(textBox488, &Config151->O3MinAccelerarion);
                GetIntFromEdit(textBox483, &Config151->O3MaxAccelerarion);
                GetIntFromEdit(textBox482, &Config151->O2A_MinSetting);
                GetIntFromEdit(textBox481, &Config151->O2A__MaxSetting);
                GetIntFromEdit(textBox480, &Config151->O3nReleaseTimeD);
                GetIntFromEdit(textBox506, &Config151->O3nLowExitHighFreq);
                GetIntFromEdit(textBox505, &Config151->O3nLowExitLowFreq);
                GetIntFromEdit(textBox508, &Config151->O3Timer);
                GetIntFromEdit(textBox507, &Config151->O3Rpm);
            }
            /// <summary>
            /// Copies the system page into Config151: GPS and LED timing values, 3D position
            /// counting and, depending on the device type, the longitude and the GPS start delay.
            /// </summary>
            unsafe public void Sec151_SystemSAVE()
            {
                sbyte* buf;
                int SelectedDeviceType = buf99->handle[SelectedDevicePage].DeviceType;

                IntPtr ptr = Marshal.StringToHGlobalAnsi(this.textBox454.Text);
                buf = (sbyte*)ptr.ToPointer();
                // The five timing values are stored as short, so the int from atoi is cut down to
                // 16 bits.
                Config151->DnrGPSMaxFailSec = (short)Module1.atoi(buf);

                ptr = Marshal.StringToHGlobalAnsi(this.textBox453.Text);
                buf = (sbyte*)ptr.ToPointer();
                Config151->GPSAlarmRepeatTime = (short)Module1.atoi(buf);

                ptr = Marshal.StringToHGlobalAnsi(this.textBox452.Text);
                buf = (sbyte*)ptr.ToPointer();
                Config151->GPSAlarmRetransTime = (short)Module1.atoi(buf);

                ptr = Marshal.StringToHGlobalAnsi(this.textBox451.Text);
                buf = (sbyte*)ptr.ToPointer();
                Config151->LED1ErrRepeatTime = (short)Module1.atoi(buf);

                ptr = Marshal.StringToHGlobalAnsi(this.textBox450.Text);
                buf = (sbyte*)ptr.ToPointer();
                Config151->LED1AlarmRepeatTime = (short)Module1.atoi(buf);

                // Gph3DPosCounted is written as a whole byte, 1 or 0, not as a single bit.
                if (this.checkBox456.Checked)
                    Config151->Gph3DPosCounted = 0x01;
                else
                    Config151->Gph3DPosCounted = 0x00;

                // Type 0 saves neither of the gated blocks. Types 1 and 2 save the longitude only.
                // Type 3 and higher also save the start delay and bit 0 of Gph3DAltCounted. Fields
                // that are skipped keep their values.
                if (SelectedDeviceType >= 1)
                {
                    ptr = Marshal.StringToHGlobalAnsi(this.textBox449.Text);
                    buf = (sbyte*)ptr.ToPointer();
                    // strtod gives a double, which is narrowed to the float field.
                    Config151->DeviceLon = (float)Module1.strtod(buf, null);
                }

                if (SelectedDeviceType >= 3)
                {
                    ptr = Marshal.StringToHGlobalAnsi(this.textBox448.Text);
                    buf = (sbyte*)ptr.ToPointer();
                    Config151->GPSStartDelay = Module1.atoi(buf);

                    GetBitFromCheckBox(checkBox455, &Config151->Gph3DAltCounted, 0x00);
                }
            }
            /// <summary>
            /// Fills the main-settings controls from Config251: the firmware header, the type-3
            /// remote-access tab, the international-number mode, five telephone numbers, the SMS
            /// number, alarm repeat settings, language and flags.
            /// </summary>
            unsafe public void Sec251_MainSettings()
            {
                // Fallbacks used below when a stored alarm value is 0 or outside a control's
                // range. Key 2 in controlsList holds the indication control.
                const int CORRECT_1_SEC_TO = 11, CORRECT_1_EMERGENCY = 1;
                const int ID_indication_control = 2;

                IndicationManagement tmpIndControl = null;
                if (controlsList.ContainsKey(ID_indication_control))
                {
                    tmpIndControl = (IndicationManagement)this.controlsList[ID_indication_control];
                    // The header is the firmware_str prefix followed by the device's firmware
                    // characters, and it is set only when key 2 is registered.
                    tmpIndControl.HeaderDevFw = firmware_str + new String(buf99->handle[SelectedDevicePage].DeviceFirmware);
                }

                int SelectedDeviceType = buf99->handle[SelectedDevicePage].DeviceType;
                // tabPage63 is shown only for device type 3. It is added only if missing and
                // removed only if present, so repeated fills do not duplicate or fail on it.
                if (SelectedDeviceType == 3)
                {
                    if (tabControl17.Controls.Contains(this.tabPage63) == false)
                        tabControl17.Controls.Add(this.tabPage63);
                    this.textBox127.Text = (new String(Config251->GsmRemoteAccessPincode));
                    // The Ethernet value is shown as an unsigned decimal number.
                    uint tmp = (uint)Config251->RemoteAccessViaEthernetIP;
                    this.textBox128.Text = tmp.ToString();
                }
                else if (tabControl17.Controls.Contains(this.tabPage63) == true)
                        tabControl17.Controls.Remove(this.tabPage63);

                // The international mode is worked out again only when no configuration is loading
                // or the type is 0. Otherwise FlInternationalIndication keeps its stored value.
                if (FlLoadingConfig == 0 || buf99->handle[SelectedDevicePage].DeviceType == 0)
                {

                    // For types below 4, DeviceRole is forced to 0 and checkBox66 decides the
                    // mode: checked hides the five labels and sets the flag to 1, unchecked shows
                    // them and sets it to 0.
                    if (SelectedDeviceType < 4)
                {
                    Config251->DeviceRole = 0x00;
                    bool flag = !this.checkBox66.Checked;
                    label946.Visible = flag;
                    label591.Visible = flag;
                    label590.Visible = flag;
                    label589.Visible = flag;
                    label588.Visible = flag;

                    if (flag == false)
                        buf99->handle[SelectedDevicePage].FlInternationalIndication = 0x01;
                    else
                        buf99->handle[SelectedDevicePage].FlInternationalIndication = 0x00;

                    if (buf99->handle[SelectedDevicePage].FlInternationalIndication == 0x00)
                        this.label207.Text = this.supportedOnlyInternat_str;
                    else
                        this.label207.Text = this.telNumNotification_str + ". " + warnDueToNational_str;
                }
                else
                {
                    // For type 4 and above the stored role decides instead: role 0x21 means
                    // international (flag 1), and any other role means flag 0.
                    if (Config251->DeviceRole == 0x21)
                    {
                        label946.Visible = false;
                        label591.Visible = false;
                        label590.Visible = false;
                        label589.Visible = false;
                        label588.Visible = false;
                        buf99->handle[SelectedDevicePage].FlInternationalIndication = 0x01;
                    }
                    else
                    {
                        label946.Visible = true;
                        label591.Visible = true;
                        label590.Visible = true;
                        label589.Visible = true;
                        label588.Visible = true;
                        buf99->handle[SelectedDevicePage].FlInternationalIndication = 0x00;
                    }
                    if (buf99->handle[SelectedDevicePage].FlInternationalIndication == 0x00)
                        this.label207.Text = this.supportedOnlyInternat_str;
                    else
                        this.label207.Text = this.telNumNotification_str;
                }
                }

                // A '#' as the first character marks an empty slot and clears the box. Otherwise
                // the number goes through ParseTelNumber with the current international flag.
                if (Config251->Tel1[0] != '#')
                    this.textBox415.Text = ParseTelNumber(this.buf99->handle[SelectedDevicePage].FlInternationalIndication != 0x00, new String(Config251->Tel1));
                else
                    this.textBox415.Text = "";

                if (Config251->Tel2[0] != '#')
                    this.textBox414.Text = ParseTelNumber(this.buf99->handle[SelectedDevicePage].FlInternationalIndication != 0x00, new String(Config251->Tel2));
                else
                    this.textBox414.Text = "";

                if (Config251->Tel3[0] != '#')
                    this.textBox413.Text = ParseTelNumber(this.buf99->handle[SelectedDevicePage].FlInternationalIndication != 0x00, new String(Config251->Tel3));
                else
                    this.textBox413.Text = "";

                if (Config251->Tel4[0] != '#')
                    this.textBox412.Text = ParseTelNumber(this.buf99->handle[SelectedDevicePage].FlInternationalIndication != 0x00, new String(Config251->Tel4));
                else
                    this.textBox412.Text = "";

                if (Config251->Tel5[0] != '#')
                    this.textBox411.Text = ParseTelNumber(this.buf99->handle[SelectedDevicePage].FlInternationalIndication != 0x00, new String(Config251->Tel5));
                else
                    this.textBox411.Text = "";

                this.textBox410.Text = new String(Config251->SmsNumber);

                // Picks one of three alarm modes: both values 0 selects radioButton83, an interval
                // of 0 alone selects radioButton82, and any nonzero interval selects
                // radioButton55.
                if (Config251->AlarmInd1SecInterval == 0 && Config251->AlarmIndRepeates == 0)
                        radioButton83.Checked = true;
                    else if (Config251->AlarmInd1SecInterval == 0)
                        radioButton82.Checked = true;
                    else
                        radioButton55.Checked = true;
                    
                try
                    {
                        // A repeat count of 0, or one above the control's Maximum, shows the
                        // fallback 11. The interval falls back to 1 the same way.
                        if (Config251->AlarmIndRepeates != 0 && Config251->AlarmIndRepeates <= numericUpDown6.Maximum)
                            numericUpDown6.Value = (decimal)Config251->AlarmIndRepeates;
                        else
                            numericUpDown6.Value = CORRECT_1_SEC_TO;

                        if (Config251->AlarmInd1SecInterval != 0 && Config251->AlarmInd1SecInterval <= numericUpDown5.Maximum)
                            numericUpDown5.Value = (decimal)Config251->AlarmInd1SecInterval;
                        else
                            numericUpDown5.Value = CORRECT_1_EMERGENCY;

                        // The repeat count doubles as the comboBox96 index; a count of 5 selects
                        // item 5. A count outside the list selects item 11.
                        if (comboBox96.Items.Count > Config251->AlarmIndRepeates)
                            comboBox96.SelectedIndex = (int)Config251->AlarmIndRepeates;
                        else
                            comboBox96.SelectedIndex = 11;

                    }
                    catch (Exception )
                    {
                    }

                    // A language index past the last item falls back to item 0.
                    if (Config251->AlarmLang > comboBox128.Items.Count-1)
                        comboBox128.SelectedIndex = 0;
                    else
                        comboBox128.SelectedIndex = (int)Config251->AlarmLang;

                    if (Config251->BsyTermFlag == 0x00)
                        this.checkBox340.Checked = false;
                    else
                        this.checkBox340.Checked = true;

                    if (Config251->ConnectionToOArcs == 0x00)
                        this.checkBox343.Checked = false;
                    else
                        this.checkBox343.Checked = true;

                    if (Config251->ConfigurationAccess == 0x00)
                        this.checkBox342.Checked = false;
                    else
                        this.checkBox342.Checked = true;

#region Gph3D_Cb6
                // Bit 0 of Gph3DflashInfo drives checkBox341. Bit 1 is shown and loaded only for
                // types above 4 whose FirmwareUpgraded value is 2; otherwise checkBox102 is
                // hidden.
                SetBitFromCheckBox(checkBox341, &Config251->Gph3DflashInfo, 0x00);
                 if(SelectedDeviceType > 4 && buf99->handle[SelectedDevicePage].FirmwareUpgraded == 2)
                {
                    checkBox102.Visible = true;
                    SetBitFromCheckBox(checkBox102, &Config251->Gph3DflashInfo, 0x01);
                }
                else checkBox102.Visible = false;

                if(Config251->UIMEmerg != 0)
					this.checkBox454.Checked = true;
				else
					this.checkBox454.Checked = false;
#endregion
            }

            /// <summary>
            /// Saves the main settings into Config251: the inverse of Sec251_MainSettings, at its
            /// offsets and under its device-type gates. A phone number is kept as ParseTelNumber
            /// gives it with the international flag that fill set, '#' standing for an empty slot.
            /// The Ethernet value (textBox128) goes to the block in E251ConfigValidation.
            /// </summary>
            unsafe public void Sec251_MainSettingsSAVE()
            {
                // The international flag is read as the last fill left it, so numbers are parsed
                // in the same mode in which they were shown.
                int SelectedDeviceType = buf99->handle[SelectedDevicePage].DeviceType;
                bool international = this.buf99->handle[SelectedDevicePage].FlInternationalIndication != 0x00;
                if (SelectedDeviceType == 3)
                    StrToConfig(this.textBox127.Text, Config251->GsmRemoteAccessPincode, 8);

                TelToConfig251(this.textBox415.Text, international, Config251->Tel1);
                TelToConfig251(this.textBox414.Text, international, Config251->Tel2);
                TelToConfig251(this.textBox413.Text, international, Config251->Tel3);
                TelToConfig251(this.textBox412.Text, international, Config251->Tel4);
                TelToConfig251(this.textBox411.Text, international, Config251->Tel5);

                StrToConfig(this.textBox410.Text, Config251->SmsNumber, 5);

                // Reverses the fill's three-way choice. radioButton83 clears both values.
                // radioButton82 keeps the interval at 0 and takes the count from numericUpDown6.
                // Otherwise the interval comes from numericUpDown5 and the count from comboBox96's
                // index.
                if (radioButton83.Checked)
                {
                    Config251->AlarmInd1SecInterval = 0;
                    Config251->AlarmIndRepeates = 0;
                }
                else if (radioButton82.Checked)
                {
                    Config251->AlarmInd1SecInterval = 0;
                    Config251->AlarmIndRepeates = (byte)numericUpDown6.Value;
                }
                else
                {
                    Config251->AlarmInd1SecInterval = (byte)numericUpDown5.Value;
                    // An index of -1 (no selection) is saved as 0. The language below uses the
                    // same rule.
                    Config251->AlarmIndRepeates = (byte)(comboBox96.SelectedIndex != -1 ? comboBox96.SelectedIndex : 0);
                }

                Config251->AlarmLang = (byte)(comboBox128.SelectedIndex != -1 ? comboBox128.SelectedIndex : 0);
                // Each flag is stored as a whole byte, 1 or 0, the same values the fill tests
                // against 0.
                Config251->BsyTermFlag = (byte)(this.checkBox340.Checked ? 1 : 0);
                Config251->ConnectionToOArcs = (byte)(this.checkBox343.Checked ? 1 : 0);
                Config251->ConfigurationAccess = (byte)(this.checkBox342.Checked ? 1 : 0);

                GetBitFromCheckBox(checkBox341, &Config251->Gph3DflashInfo, 0x00);
                // Bit 1 is written under the same condition under which the fill shows
                // checkBox102; otherwise it keeps its current value.
                if (SelectedDeviceType > 4 && buf99->handle[SelectedDevicePage].FirmwareUpgraded == 2)
                    GetBitFromCheckBox(checkBox102, &Config251->Gph3DflashInfo, 0x01);

                Config251->UIMEmerg = (byte)(this.checkBox454.Checked ? 1 : 0);
            }

            /// <summary>
            /// Writes one telephone slot. An empty box stores the '#' marker followed by a
            /// terminator, which the fill reads back as an empty slot. Any other text is passed
            /// through ParseTelNumber and copied with StrToConfig, using 20 as its length argument.
            /// </summary>
            private unsafe void TelToConfig251(string text, bool international, sbyte* field)
            {
                if (text != "")
                    StrToConfig(ParseTelNumber(international, text), field, 20);
                else
                {
                    field[0] = (sbyte)'#';
                    field[1] = 0;
                }
            }
    }
}
