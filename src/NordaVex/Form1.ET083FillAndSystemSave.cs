/*
 * Moves one ET083 device configuration, reached through the ConfigET083 pointer, between the
 * record and the form's controls. The two Sec…Settings methods fill check boxes, radio buttons,
 * combo boxes and text boxes from the record. The two …SAVE methods write text back, through range
 * checks or ANSI copies passed to Module1 helpers. Every method first reads an int from buf99 at
 * 163956 + SelectedDevicePage * 29484 + 8, so the selected page decides which value gates the
 * hardware-dependent branches. For page 1 that offset is 163956 + 29484 + 8 = 193448.
 */
namespace NordaVex
{
    public unsafe partial class Form1 : System.Windows.Forms.Form
    {
        #region Fields

        /// <summary>
        /// Invert toggle for the IOPG name and message; SecET083_InOutSettings shows it only when
        /// the value read from buf99 is 2 or more.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox137;
        /// <summary>
        /// Text for opt_cond_power_max; SecET083_SystemParametersSAVE reads it only when the value
        /// read from buf99, compared as unsigned, is at least 6.
        /// </summary>
        private System.Windows.Forms.TextBox textBox297;
        /// <summary>
        /// Text for opt_cond_power_min, under the same gate and the same -4 to 12 range as
        /// textBox297.
        /// </summary>
        private System.Windows.Forms.TextBox textBox298;
        /// <summary>
        /// Tied to isUsingSep2; when checked it enables textBox393, which holds Sep2Message.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox174;
        /// <summary>
        /// Tied to isUsingSep1; when checked it enables textBox394, which holds Sep1Message.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox172;
        private System.Windows.Forms.TextBox textBox393;
        private System.Windows.Forms.TextBox textBox394;
        /// <summary>
        /// Mirrors GSMjam3g and enables the three fields for GSM3g2g timeout, hysteresis and
        /// period.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox173;
        private System.Windows.Forms.TextBox textBox395;
        private System.Windows.Forms.TextBox textBox396;
        private System.Windows.Forms.TextBox textBox397;
        /// <summary>
        /// Hidden every time SecET083_CallSettings runs.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox59;
        private System.Windows.Forms.RadioButton radioButton31;
        private System.Windows.Forms.RadioButton radioButton29;
        private System.Windows.Forms.RadioButton radioButton26;
        private System.Windows.Forms.RadioButton radioButton50;

        /// <summary>
        /// Set only when no configuration is loading and page 0 is selected; it then holds the
        /// SMSCenterNumber text.
        /// </summary>
        public string FirstPassHID;

        #endregion Fields

        #region Functions (4)

        #region Function "public unsafe void SecET083_InOutSettings"

        /// <summary>
        /// Fills the input/output, SMS, event-08, periodic-message, 3G/2G and IOPG controls from
        /// ConfigET083-&gt;glob and ConfigET083-&gt;std.
        /// </summary>
        public unsafe void SecET083_InOutSettings()
        {
            // The same per-page value that the save methods read; here it decides whether the
            // invert toggle appears and is passed on to LoadOutControlsSettings.
            int device_hw_version_number = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);

            // Bits 0, 1 and 2 of OutUseRelayStat each pick one button of a pair. For example, 5
            // (binary 101) checks radioButton27, radioButton29 and radioButton30.
            if ((ConfigET083->glob.OutUseRelayStat & 0x01) != 0)
                radioButton27.Checked = true;
            else
                radioButton26.Checked = true;

            if ((ConfigET083->glob.OutUseRelayStat & 0x02) != 0)
                radioButton28.Checked = true;
            else
                radioButton29.Checked = true;
            
            if ((ConfigET083->glob.OutUseRelayStat & 0x04) != 0)
                radioButton30.Checked = true;
            else
                radioButton31.Checked = true;

            // Each illumination flag sets its check box, and below that check box also enables the
            // matching pair of mode-on and mode-off text boxes.
            if (ConfigET083->glob.RelayIlluminationOn1 != 0)
                checkBox522.Checked = true;
            else
                checkBox522.Checked = false;
            if (ConfigET083->glob.RelayIlluminationOn2 != 0)
                checkBox523.Checked = true;
            else
                checkBox523.Checked = false;
            if (ConfigET083->glob.RelayIlluminationOn3 != 0)
                checkBox524.Checked = true;
            else
                checkBox524.Checked = false;

            // Each string is read from the record's buffer up to its first zero terminator.
            textBox566.Text = new string(ConfigET083->glob.ModeOnUser1);
            textBox568.Text = new string(ConfigET083->glob.ModeOnUser2);
            textBox570.Text = new string(ConfigET083->glob.ModeOnUser3);
            textBox567.Text = new string(ConfigET083->glob.ModeOffUser1);
            textBox569.Text = new string(ConfigET083->glob.ModeOffUser2);
            textBox571.Text = new string(ConfigET083->glob.ModeOffUser3);
            // Enabling follows the check boxes set above, so these lines must stay after the flag
            // checks.
            textBox566.Enabled = checkBox522.Checked;
            textBox567.Enabled = checkBox522.Checked;
            textBox568.Enabled = checkBox523.Checked;
            textBox569.Enabled = checkBox523.Checked;
            textBox570.Enabled = checkBox524.Checked;
            textBox571.Enabled = checkBox524.Checked;

            if (ConfigET083->glob.isUsingSep1 != 0)
                checkBox172.Checked = true;
            else
                checkBox172.Checked = false;
            if (ConfigET083->glob.isUsingSep2 != 0)
                checkBox174.Checked = true;
            else
                checkBox174.Checked = false;

            // Limits what the user can type to 31 characters; text assigned from code on the next
            // lines is not cut by this limit.
            textBox394.MaxLength = 31;
            textBox393.MaxLength = 31;

            textBox394.Text = new string(ConfigET083->glob.Sep1Message);
            textBox393.Text = new string(ConfigET083->glob.Sep2Message);
            textBox394.Enabled = checkBox172.Checked;
            textBox393.Enabled = checkBox174.Checked;

            // A buffer whose first element is zero gives an empty title.
            if (ConfigET083->glob.OutControlTitle1[0] == 0)
                textBox574.Text = "";
            else
                textBox574.Text = new string(ConfigET083->glob.OutControlTitle1);
            if (ConfigET083->glob.OutControlTitle2[0] == 0)
                textBox573.Text = "";
            else
                textBox573.Text = new string(ConfigET083->glob.OutControlTitle2);
            if (ConfigET083->glob.OutControlTitle3[0] == 0)
                textBox572.Text = "";
            else
                textBox572.Text = new string(ConfigET083->glob.OutControlTitle3);

            textBox360.Text = new string(ConfigET083->glob.smsLogin); // SMS login
            // Reads smsPhone3, the same field that textBox564 receives below.
            textBox364.Text = new string(ConfigET083->glob.smsPhone3); // пароль
        
            byte tmpET083;
            // SecET083_SystemGSMSettingsSAVE always writes 0 to this field, so after a save this
            // box shows 0.
            tmpET083 = ConfigET083->glob.smsWebBypassTime;
            textBox362.Text = tmpET083.ToString(); // время смс возврата веб доступа

            // отображение групб выдачи управлениями
            OutControlsWindow(true);

            // загрузка настроек выдачи управлениями
            LoadOutControlsSettings(device_hw_version_number);


            // Only smsPhone1 and smsPhone2 are written back, by SecET083_SystemGSMSettingsSAVE,
            // and each is joined from three other text boxes.
            textBox562.Text = new string(ConfigET083->glob.smsPhone1);
            textBox563.Text = new string(ConfigET083->glob.smsPhone2);
            textBox564.Text = new string(ConfigET083->glob.smsPhone3);
            textBox565.Text = new string(ConfigET083->glob.SMSCenterNumber);
            // Captures the SMSCenterNumber text on the first page, outside of configuration
            // loading.
            if ((FlLoadingConfig == 0) && (SelectedDevicePage == 0))
                FirstPassHID = new string(ConfigET083->glob.SMSCenterNumber);

            byte tmp_et083;
            tmp_et083 = ConfigET083->glob.GSMProfile;
            // Shows the stored profile index; SecET083_SystemGSMSettingsSAVE uses the stored
            // GSMProfile, not this box, to pick the profile it edits.
            textBox118.Text = tmp_et083.ToString();


            // Clearing first keeps repeated calls from adding the three items again.
            comboBox172.Items.Clear();
            var comboBox172_array = new object[] { normal08_str, reportsTelLoss_str, reportGSMloss_str };
            comboBox172.Items.AddRange(comboBox172_array);

            comboBox173.Items.Clear();
            var comboBox173_array = new object[] { normal08_str, reportsTelLoss_str, reportGSMloss_str };
            comboBox173.Items.AddRange(comboBox173_array);

            comboBox174.Items.Clear();
            var comboBox174_array = new object[] { normal08_str, reportsTelLoss_str, reportGSMloss_str };
            comboBox174.Items.AddRange(comboBox174_array);

            // 0, 1 and 2 match the item order added above. Any other value shows "n/a", which is
            // not one of the items.
            if (ConfigET083->glob.Event08ModeEth1 == 0)
                comboBox172.Text = normal08_str;
            else if (ConfigET083->glob.Event08ModeEth1 == 1)
                comboBox172.Text = reportsTelLoss_str;
            else if (ConfigET083->glob.Event08ModeEth1 == 2)
                comboBox172.Text = reportGSMloss_str;
            else
                comboBox172.Text = "n/a";

            if (ConfigET083->glob.Event08ModeEth2 == 0)
                comboBox173.Text = normal08_str;
            else if (ConfigET083->glob.Event08ModeEth2 == 1)
                comboBox173.Text = reportsTelLoss_str;
            else if (ConfigET083->glob.Event08ModeEth2 == 2)
                comboBox173.Text = reportGSMloss_str;
            else
                comboBox173.Text = "n/a";

            if (ConfigET083->glob.Event08ModeGSM == 0)
                comboBox174.Text = normal08_str;
            else if (ConfigET083->glob.Event08ModeGSM == 1)
                comboBox174.Text = reportsTelLoss_str;
            else if (ConfigET083->glob.Event08ModeGSM == 2)
                comboBox174.Text = reportGSMloss_str;
            else
                comboBox174.Text = "n/a";

            if (ConfigET083->glob.Event08ExtraGSM != 0)
                checkBox521.Checked = true;
            else
                checkBox521.Checked = false;


            // Each periodic-message flag sets its check box and enables its three fields: period,
            // hours and minutes. Slot 1 uses textBox6, textBox4 and textBox2, as assigned further
            // down.
            if (ConfigET083->glob.portSmsMsgT1Periodicaly != 0)
            {
                checkBox1.Checked = true;
                textBox6.Enabled = true; textBox4.Enabled = true; textBox2.Enabled = true;
            }
            else
            {
                checkBox1.Checked = false;
                textBox6.Enabled = false; textBox4.Enabled = false; textBox2.Enabled = false;
            }

            if (ConfigET083->glob.portSmsMsgT2Periodicaly != 0)
            {
                checkBox2.Checked = true;
                textBox5.Enabled = true; textBox3.Enabled = true; textBox1.Enabled = true;
            }
            else
            {
                checkBox2.Checked = false;
                textBox5.Enabled = false; textBox3.Enabled = false; textBox1.Enabled = false;
            }

            if (ConfigET083->glob.portSmsMsgT3Periodicaly != 0)
            {
                checkBox3.Checked = true;
                textBox14.Enabled = true; textBox13.Enabled = true; textBox12.Enabled = true;
            }
            else
            {
                checkBox3.Checked = false;
                textBox14.Enabled = false; textBox13.Enabled = false; textBox12.Enabled = false;
            }

            // Period and minutes are read as ushort and hours as byte, then shown in decimal.
            ushort tmpET083_16;
            tmpET083_16 = ConfigET083->glob.smsMsgS1TimePeriod; // Time Period
            textBox6.Text = tmpET083_16.ToString(); // Time Period
            tmpET083_16 = ConfigET083->glob.smsMsgS2TimePeriod;
            textBox5.Text = tmpET083_16.ToString();
            tmpET083_16 = ConfigET083->glob.smsMsgS3TimePeriod;
            textBox14.Text = tmpET083_16.ToString();

            tmpET083 = ConfigET083->glob.smsMsgS1Hours; // Time Hour
            textBox4.Text = tmpET083.ToString(); // Time Hour
            textBox3.Text = ConfigET083->glob.smsMsgS2Hours.ToString();
            textBox13.Text = ConfigET083->glob.smsMsgS3Hours.ToString();

            tmpET083_16 = ConfigET083->glob.smsMsgS1Minutes; // Time Min
            textBox2.Text = tmpET083_16.ToString(); // Time Min
            tmpET083_16 = ConfigET083->glob.smsMsgS2Minutes;
            textBox1.Text = tmpET083_16.ToString();
            tmpET083_16 = ConfigET083->glob.smsMsgS3Minutes;
            textBox12.Text = tmpET083_16.ToString();


            // The three GSM3g2g fields are enabled only when GSMjam3g is non-zero.
            if (ConfigET083->glob.GSMjam3g != 0)
                checkBox173.Checked = true;
            else
                checkBox173.Checked = false;
            tmpET083_16 = ConfigET083->glob.GSM3g2g_Timeout;
            textBox397.Text = tmpET083_16.ToString();
            tmpET083 = ConfigET083->glob.GSM3g2g_Hystersis;
            textBox396.Text = tmpET083.ToString();
            tmpET083_16 = ConfigET083->glob.GSM3g2g_Period;
            textBox395.Text = tmpET083_16.ToString();

            textBox397.Enabled = checkBox173.Checked;
            textBox396.Enabled = checkBox173.Checked;
            textBox395.Enabled = checkBox173.Checked;


            // IOPG name and message come from the std section, not glob.
            if (ConfigET083->std.IOPGName[0] == 0)
                textBox18.Text = "";
            else
                textBox18.Text = new string(ConfigET083->std.IOPGName);

            if (ConfigET083->std.IOPGMessage[0] == 0)
                textBox17.Text = "";
            else
                textBox17.Text = new string(ConfigET083->std.IOPGMessage);

            // When the value is 2 or more, the invert toggle is shown and a checked toggle
            // disables both IOPG fields. For example, with isIOPGInvert non-zero, textBox18 and
            // textBox17 become read-only. Below 2 the toggle is hidden and both fields stay
            // editable.
            if (device_hw_version_number >= 2)
            {
                checkBox137.Visible = true;
                if (ConfigET083->glob.isIOPGInvert != 0)
                    checkBox137.Checked = true;
                else
                    checkBox137.Checked = false;
                if (checkBox137.Checked == false)
                    textBox18.Enabled = true;
                else
                    textBox18.Enabled = false;
                if (checkBox137.Checked == false)
                    textBox17.Enabled = true;
                else
                    textBox17.Enabled = false;
            }
            else
            {
                checkBox137.Visible = false;
                textBox18.Enabled = true;
                textBox17.Enabled = true;
            }
        }

        #endregion "public unsafe void SecET083_InOutSettings"


        #region Function "public unsafe void SecET083_CallSettings"

        /// <summary>
        /// Fills the eject-out times, VoIP flag, call type and the eight call phones plus the
        /// call-centre phone.
        /// </summary>
        public unsafe void SecET083_CallSettings()
        {
            ushort i4;
            byte ui8;

            int device_hw_version_number = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);

            // Checked on every call, whatever the stored configuration holds.
            radioButton120.Checked = true;


            // Work time is a byte and arming time a ushort; the disarming time is written back by
            // SecET083_SystemGSMSettingsSAVE from textBox539.
            ui8 = ConfigET083->glob.ejectout_work_time;
            textBox578.Text = ui8.ToString();

            i4 = ConfigET083->glob.ejectout_arming_time;
            textBox540.Text = i4.ToString();


            if (ConfigET083->glob.callVoIP != 0) // +++ callVoIP
                checkBox39.Checked = true;
            else
                checkBox39.Checked = false;


            groupBox59.Visible = false;

            // Indexes 0 to 3 map to radioButton51 to radioButton54, and index 4 maps to
            // radioButton10. Any other value falls back to radioButton51, the same as 0.
            if (ConfigET083->glob.isCallTypeIndex == 0)
                radioButton51.Checked = true;
            else if (ConfigET083->glob.isCallTypeIndex == 1)
                radioButton52.Checked = true;
            else if (ConfigET083->glob.isCallTypeIndex == 2)
                radioButton53.Checked = true;
            else if (ConfigET083->glob.isCallTypeIndex == 3)
                radioButton54.Checked = true;
            else if (ConfigET083->glob.isCallTypeIndex == 4)
                radioButton10.Checked = true;
            else
                radioButton51.Checked = true;

            textBox253.Text = new string(ConfigET083->glob.CallPhone1); 
            textBox254.Text = new string(ConfigET083->glob.CallPhone2);
            textBox385.Text = new string(ConfigET083->glob.CallPhone3);
            textBox386.Text = new string(ConfigET083->glob.CallPhone4);
            textBox390.Text = new string(ConfigET083->glob.CallPhone5);
            textBox389.Text = new string(ConfigET083->glob.CallPhone6);
            textBox388.Text = new string(ConfigET083->glob.CallPhone7);
            textBox387.Text = new string(ConfigET083->glob.CallPhone8);
            textBox24.Text = new string(ConfigET083->glob.callCenterPhone);
            // Depends on the current state of the form, not on the record. If checkBox210 is
            // checked and any of radioButton13, 44 or 45 is checked, radioButton50 is selected.
            if (checkBox210.Checked == true)
            {
                if (radioButton13.Checked == true)
                    radioButton50.Checked = true;
                if (radioButton44.Checked == true)
                    radioButton50.Checked = true;
                if (radioButton45.Checked == true)
                    radioButton50.Checked = true;
            }
        
        }

        #endregion "public unsafe void SecET083_CallSettings"


        #region Function "public unsafe void SecET083_SystemParametersSAVE"

        /// <summary>
        /// Writes the environment limits, board limits, UPS voltages, control bits and device email
        /// from the form into ConfigET083. Range-checked fields are written only when their text is
        /// valid; otherwise the box is reset to the stored value.
        /// </summary>
        public unsafe void SecET083_SystemParametersSAVE()
        {
            sbyte* ui8_ptr;
            short ret_value_s16;
            ushort ret_value_ushort16;

            int buf = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);

            System.IntPtr ir;

            // 08 environment
            if ((uint)(*((int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8))) >= 6u)
            {
                if (textBox297.Text != "")
                {
                    // An empty, unparsable or out-of-range entry leaves the record unchanged and
                    // puts the stored value back in the box. For example, "13" is rejected, while
                    // "-4" is stored as sbyte -4.
                    if (!short.TryParse(textBox297.Text, out ret_value_s16))
                        textBox297.Text = ConfigET083->glob.opt_cond_power_max.ToString();
                    else if ((ret_value_s16 >= -4) && (ret_value_s16 <= 12))
                        ConfigET083->glob.opt_cond_power_max = (sbyte)ret_value_s16;                    
                    else                        
                        textBox297.Text = ConfigET083->glob.opt_cond_power_max.ToString();
                }
                else
                {                    
                    textBox297.Text = ConfigET083->glob.opt_cond_power_max.ToString();
                }

                if (textBox298.Text != "")
                {
                    if (!short.TryParse(textBox298.Text, out ret_value_s16))
                        textBox298.Text = ConfigET083->glob.opt_cond_power_min.ToString();
                    else if ((ret_value_s16 >= -4) && (ret_value_s16 <= 12))
                        ConfigET083->glob.opt_cond_power_min = (sbyte)ret_value_s16;
                    else
                        textBox298.Text = ConfigET083->glob.opt_cond_power_min.ToString();
                }
                else
                {
                    textBox298.Text = ConfigET083->glob.opt_cond_power_min.ToString();
                }
            }

            // The lower bound of the allowed light range depends on the version. At 5 or above
            // (compared as unsigned) -8 to 15 is accepted; otherwise 0 to 15. For example, "-3" is
            // stored at version 5 but rejected at version 4.
            if (textBox65.Text != "")
            {
                if (!short.TryParse(textBox65.Text, out ret_value_s16))
                {
                    textBox65.Text = ConfigET083->glob.opt_cond_light_max.ToString();
                }
                else if ((uint)(*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8)) >= 5u)
                {
                    if ((ret_value_s16 >= -8) && (ret_value_s16 <= 15))
                        ConfigET083->glob.opt_cond_light_max = (sbyte)ret_value_s16;
                    else
                        textBox65.Text = ConfigET083->glob.opt_cond_light_max.ToString();
                }
                else
                {
                    if ((ret_value_s16 >= 0) && (ret_value_s16 <= 15))
                        ConfigET083->glob.opt_cond_light_max = (sbyte)ret_value_s16;
                    else
                        textBox65.Text = ConfigET083->glob.opt_cond_light_max.ToString();
                }
            }
            else
            {
                textBox65.Text = ConfigET083->glob.opt_cond_light_max.ToString();
            }

            // Parsed as ushort and accepted from 0 to 100, which fits in the sbyte field. The box
            // is refilled through a (byte) cast, so the stored sbyte is shown as an unsigned
            // number.
            if (textBox107.Text != "")
            {
                if (!ushort.TryParse(textBox107.Text, out ret_value_ushort16))
                    textBox107.Text = ((byte)ConfigET083->glob.battery_charge_level_05_5_00).ToString();
                else if ((ret_value_ushort16 >= 0) && (ret_value_ushort16 <= 100))
                    ConfigET083->glob.battery_charge_level_05_5_00 = (sbyte)ret_value_ushort16;
                else
                    textBox107.Text = ((byte)ConfigET083->glob.battery_charge_level_05_5_00).ToString();
            }
            else
                textBox107.Text = ((byte)ConfigET083->glob.battery_charge_level_05_5_00).ToString();


            //main board settings
            if (textBox528.Text != "")
            {
                // Applies the same version-dependent light range as textBox65, but to
                // board_fb_addon instead of glob.
                if (!short.TryParse(textBox528.Text, out ret_value_s16))
                {
                    textBox528.Text = ConfigET083->board_fb_addon.opt_cond_light_max.ToString();
                }
                else if ((uint)(*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8)) >= 5u)
                {
                    if ((ret_value_s16 >= -8) && (ret_value_s16 <= 15))
                        ConfigET083->board_fb_addon.opt_cond_light_max = (sbyte)ret_value_s16;
                    else
                        textBox528.Text = ConfigET083->board_fb_addon.opt_cond_light_max.ToString();
                }
                else
                {
                    if ((ret_value_s16 >= 0) && (ret_value_s16 <= 15))
                        ConfigET083->board_fb_addon.opt_cond_light_max = (sbyte)ret_value_s16;
                    else
                        textBox528.Text = ConfigET083->board_fb_addon.opt_cond_light_max.ToString();
                }
            }
            else
            {
                textBox528.Text = ConfigET083->board_fb_addon.opt_cond_light_max.ToString();
            }

            // Applies the same 0 to 100 battery rule as textBox107, for board_fb_addon.
            if (textBox529.Text != "")
            {
                if (!ushort.TryParse(textBox529.Text, out ret_value_ushort16))
                    textBox529.Text = ((byte)ConfigET083->board_fb_addon.battery_charge_level_05_5_00).ToString();
                else if ((ret_value_ushort16 >= 0) && (ret_value_ushort16 <= 100))
                    ConfigET083->board_fb_addon.battery_charge_level_05_5_00 = (sbyte)ret_value_ushort16;
                else
                    textBox529.Text = ((byte)ConfigET083->board_fb_addon.battery_charge_level_05_5_00).ToString();
            }
            else
                textBox529.Text = ((byte)ConfigET083->board_fb_addon.battery_charge_level_05_5_00).ToString();

            // The eight UPS voltage fields have no range check. Each text box is copied to
            // unmanaged ANSI memory, and the result of Module1.atoi on that copy is stored
            // directly.
            ir = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(textBox173.Text);
            ui8_ptr = (sbyte*)ir.ToPointer();
            ConfigET083->glob.upsBatteryMaxVoltage = Module1.atoi(ui8_ptr);

            ir = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(textBox174.Text);
            ui8_ptr = (sbyte*)ir.ToPointer();
            ConfigET083->glob.upsBatteryMinVoltageHysteresis = Module1.atoi(ui8_ptr);

            ir = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(textBox175.Text);
            ui8_ptr = (sbyte*)ir.ToPointer();
            ConfigET083->glob.upsPowerMaxVoltage = Module1.atoi(ui8_ptr);

            ir = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(textBox176.Text);
            ui8_ptr = (sbyte*)ir.ToPointer();
            ConfigET083->glob.upsPowerMinVoltageHysteresis = Module1.atoi(ui8_ptr);

            ir = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(textBox177.Text);
            ui8_ptr = (sbyte*)ir.ToPointer();
            ConfigET083->glob.ups3VMaxVoltage = Module1.atoi(ui8_ptr);

            ir = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(textBox178.Text);
            ui8_ptr = (sbyte*)ir.ToPointer();
            ConfigET083->glob.ups3VMinVoltageHysteresis = Module1.atoi(ui8_ptr);

            ir = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(textBox179.Text);
            ui8_ptr = (sbyte*)ir.ToPointer();
            ConfigET083->glob.ups3VMaxVoltageSD = Module1.atoi(ui8_ptr);

            ir = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(textBox180.Text);
            ui8_ptr = (sbyte*)ir.ToPointer();
            ConfigET083->glob.ups3VMinVoltageSDHysteresis = Module1.atoi(ui8_ptr);


            // checkBox142, 141, 140 and 139 set or clear bits 0 to 3 of SettingsET083_ControlBits,
            // and bits 4 to 7 are left as they were. For example, 0x0F with checkBox141 unchecked
            // becomes 0x0F & 0xFD = 0x0D.
            if (checkBox142.Checked == true)
                ConfigET083->glob.SettingsET083_ControlBits |= 1;
            else
                ConfigET083->glob.SettingsET083_ControlBits &= (0xFF - 1);

            if (checkBox141.Checked == true)
                ConfigET083->glob.SettingsET083_ControlBits |= 2;
            else
                ConfigET083->glob.SettingsET083_ControlBits &= (0xFF - 2);

            if (checkBox140.Checked == true)
                ConfigET083->glob.SettingsET083_ControlBits |= 4;
            else
                ConfigET083->glob.SettingsET083_ControlBits &= (0xFF - 4);

            if (checkBox139.Checked == true)
                ConfigET083->glob.SettingsET083_ControlBits |= 8;
            else
                ConfigET083->glob.SettingsET083_ControlBits &= (0xFF - 8);


            //email 301004 +++
            ir = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(textBox294.Text);
            // The ANSI copy of textBox294 is passed to Module1.strcpy with DeviceEmail as the
            // destination.
            ui8_ptr = (sbyte*)ir.ToPointer();
            Module1.strcpy(ConfigET083->glob.DeviceEmail, ui8_ptr);
            //email 301004 ---

        }

        #endregion "public unsafe void SecET083_SystemParametersSAVE"


        #region Function "public unsafe void SecET083_SystemGSMSettingsSAVE"

        /// <summary>
        /// Writes the SMS phones, eject-out disarming time, the fields of one GSM profile and the
        /// profile-dependence index from the form into ConfigET083-&gt;glob.
        /// </summary>
        public unsafe void SecET083_SystemGSMSettingsSAVE()
        {
            string str0;
            sbyte* ui8_ptr;
            int index; //301004
            System.IntPtr ir;


            int buf = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);

            // The three boxes are joined with no separator. For example, "123", "45" and "678"
            // become "12345678".
            str0 = textBox612.Text + textBox614.Text + textBox616.Text;
            ir = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(str0);
            ui8_ptr = (sbyte*)ir.ToPointer();
            Module1.strcpy(ConfigET083->glob.smsPhone1, ui8_ptr);

            str0 = textBox613.Text + textBox615.Text + textBox617.Text;
            ir = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(str0);
            ui8_ptr = (sbyte*)ir.ToPointer();
            Module1.strcpy(ConfigET083->glob.smsPhone2, ui8_ptr);

            // Always zeroed here, whatever textBox362 shows.
            ConfigET083->glob.smsWebBypassTime = 0;

            ir = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(textBox539.Text);
            ui8_ptr = (sbyte*)ir.ToPointer();
            // The result of Module1.atoi is narrowed to short.
            ConfigET083->glob.ejectout_disarming_time = (short)Module1.atoi(ui8_ptr);

            // Uses the index already stored in GSMProfile to choose which GSMProfiles entry the
            // next lines overwrite; textBox118 is not read.
            index = ConfigET083->glob.GSMProfile;

            ir = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(comboBox145.Text);
            ui8_ptr = (sbyte*)ir.ToPointer();
            // Integer division by 20 truncates. For example, 60 is stored as 3 and 59 as 2, and
            // the result is narrowed to sbyte.
            ConfigET083->glob.GSMProfiles[index].gsmProviderCountryCode = (sbyte)(Module1.atoi(ui8_ptr) / 20);

            ir = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(comboBox146.Text);
            ui8_ptr = (sbyte*)ir.ToPointer();
            ConfigET083->glob.GSMProfiles[index].gsmProviderId = (sbyte)(Module1.atoi(ui8_ptr) / 20);

            ir = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(comboBox148.Text);
            ui8_ptr = (sbyte*)ir.ToPointer();
            ConfigET083->glob.GSMProfiles[index].gsmPlmId = (sbyte)(Module1.atoi(ui8_ptr) / 20);

            ir = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(comboBox147.Text);
            ui8_ptr = (sbyte*)ir.ToPointer();
            ConfigET083->glob.GSMProfiles[index].gsmSystemId = (sbyte)(Module1.atoi(ui8_ptr) / 20);

            ir = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(comboBox150.Text);
            ui8_ptr = (sbyte*)ir.ToPointer();
            ConfigET083->glob.GSMProfiles[index].gsmProviderCountryCode2g = (sbyte)(Module1.atoi(ui8_ptr) / 20);

            ir = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(comboBox149.Text);
            ui8_ptr = (sbyte*)ir.ToPointer();
            ConfigET083->glob.GSMProfiles[index].gsmProviderId2g = (sbyte)(Module1.atoi(ui8_ptr) / 20);

            ir = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(comboBox153.Text);
            ui8_ptr = (sbyte*)ir.ToPointer();
            // RSSI entries are divided by 10 with truncation toward zero, so -85 is stored as -8.
            // The 4G value is kept as short and the 2G and 5G values as sbyte.
            ConfigET083->glob.GSMProfiles[index].knoksSignalRssi2G = (sbyte)(Module1.atoi(ui8_ptr) / 10);

            ir = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(comboBox152.Text);
            ui8_ptr = (sbyte*)ir.ToPointer();
            // Work times are multiplied by 16 and narrowed to short. For example, 5 is stored as
            // 80.
            ConfigET083->glob.GSMProfiles[index].knoksTimeOfWork4G = (short)(Module1.atoi(ui8_ptr) * 16);

            ir = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(comboBox151.Text);
            ui8_ptr = (sbyte*)ir.ToPointer();
            ConfigET083->glob.GSMProfiles[index].knoksTimeOfWork2G = (short)(Module1.atoi(ui8_ptr) * 16);

            ir = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(comboBox155.Text);
            ui8_ptr = (sbyte*)ir.ToPointer();
            ConfigET083->glob.GSMProfiles[index].knoksSignalRssi4G = (short)(Module1.atoi(ui8_ptr) / 10);

            ir = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(comboBox154.Text);
            ui8_ptr = (sbyte*)ir.ToPointer();
            ConfigET083->glob.GSMProfiles[index].knoksSignalRssi5G = (sbyte)(Module1.atoi(ui8_ptr) / 10);

            // The selected position is stored as an sbyte, so an empty selection (-1) is stored as
            // -1.
            ConfigET083->glob.gsmProfileDependent = (sbyte)comboBox98.SelectedIndex; ;
        }

        #endregion "public unsafe void SecET083_SystemGSMSettingsSAVE"

        #endregion Functions
    }
}
