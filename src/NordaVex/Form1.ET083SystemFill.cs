/*
 * Copies the ET083 device configuration, reached through the ConfigET083 pointer, into the
 * controls and DataTables of Form1, with one method per settings page: system settings, system
 * parameters and SMS settings. The first two methods find the tDeviceTypes array at a fixed byte
 * offset inside buf99 and read the record at SelectedDevicePage. Its typesID then chooses labels,
 * visible fields and the value ranges shown. Bit masks in the config become checkbox states or
 * boolean grid cells, fixed char buffers become strings, and some stored periods are divided down
 * before display. Grid tables are filled first; afterwards the first column of each grid is
 * widened and narrowed by one pixel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Diagnostics;
using System.Linq;
using System.Messaging;
using System.IO.Ports;


namespace NordaVex
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the system settings page: firmware header, data test and data link options, the
        /// 2G/3G notification grid, network addresses, web server options, channel priority combo
        /// boxes, GSM channel preferences and the backward route options. Many Enabled and Visible
        /// states are derived from checkboxes that this method has just set, so the order of steps
        /// matters.
        /// </summary>
        public unsafe void SecET083_SystemSettings()
        {
            // Stays true, so the test that compares checkBox210.Checked with it reduces to
            // checking whether checkBox210 is checked.
            bool ccRadiobuttons = true;
            // The device-type records start at a fixed byte offset inside buf99, and
            // SelectedDevicePage indexes them. The same offset is used in
            // SecET083_SystemParameters.
            tDeviceTypes* deviceTypes = (tDeviceTypes*)((byte*)buf99 + 163956);
            // The header is updated only when controlsList holds an IndicationManagement control
            // under key 2. If that entry has some other type, the cast on the next line throws.
            if (controlsList.ContainsKey(2))

            {
                IndicationManagement uc = (IndicationManagement)(controlsList[2]);
                // The header text is firmware_str followed by the saved hash buffer converted to a
                // string.
                unsafe { uc.HeaderDevFw = firmware_str + new string(deviceTypes[SelectedDevicePage].SecureHash256saved); }
            }
            // typesID is kept here and later decides whether the GSM frequency and channel
            // preference controls are shown (shown for values of 2 and above).
            int is2G4G = deviceTypes[SelectedDevicePage].typesID;

            unsafe
            {
                // The longer label is used when the type is exactly DEVICES_GPRS_PRO and data17 is
                // at least 1, or when the type comes later in the enum. For example,
                // DEVICES_GPRS_PRO with data17 equal to 0 gets the short label.
                if ((deviceTypes[SelectedDevicePage].typesID == Convert.ToInt32(tDevicesType.DEVICES_GPRS_PRO) && deviceTypes[SelectedDevicePage].data17 >= 1) || deviceTypes[SelectedDevicePage].typesID > Convert.ToInt32(tDevicesType.DEVICES_GPRS_PRO))
                {
                    radioButton10.Text = "DSC PC585-1565-5010";
                }
                else
                {
                    radioButton10.Text = "DSC PC585";
                }
            }

            // From DEVICES_GPRS_FLEX_PRO_2G onward the range labels allow negative values. This
            // matches SecET083_SystemParameters, which replaces negative values with 10 only for
            // types below that one.
            if (deviceTypes[SelectedDevicePage].typesID >= Convert.ToInt32(tDevicesType.DEVICES_GPRS_FLEX_PRO_2G))
            {
                label765.Text = "(-8...15)";
                label210.Text = "(-8...15)";
            }
            else
            {
                label765.Text = "(0...15)";
                label210.Text = "(0...15)";
            }

            unsafe
            {
                // Any nonzero SystemOptions value ticks the data test box; only zero clears it.
                if (ConfigET083->SystemOptions != 0)
                {
                    checkBoxDataTest.Checked = true;
                } else
                {
                    checkBoxDataTest.Checked = false;
                }
            }

            // The integer division drops the remainder, so a stored 150 shows as "2" and anything
            // below 60 shows as "0".
            textBoxDataTest.Text = (ConfigET083->DataTest / 60).ToString();
            // A period that displays as 0 forces the data test box off, even when SystemOptions
            // ticked it. For example, DataTest 59 shows "0" and unchecks the box.
            if (textBoxDataTest.Text == "0")
            {
            if(checkBoxDataTest.Checked)
                checkBoxDataTest.Checked = false;
            }

            // new string on the fixed char buffer reads up to the first null character, so unused
            // trailing space in the buffer does not appear in the text box.
            unsafe { textBoxDataLinkServer.Text = new string(ConfigET083->DLServer); }
            unsafe { textBoxDataTestServerPort.Text = ConfigET083->ServerPort.ToString(); }

            unsafe { textBoxDataLinkSMSMsg.Text = new string(ConfigET083->PhoneNumberByUSER); }

            unsafe
            {
                // Bits 1, 2, 4, 8 and 16 of Flags drive the five periodic user checkboxes in
                // order. This block and the four after it each test one bit.
                if ((ConfigET083->Flags & 1) != 0)
                {
                    checkBoxDataLinkPeriodicUser1.Checked = true;
                } else
                {
                    checkBoxDataLinkPeriodicUser1.Checked = false;
                }
            }

            unsafe
            {
                if ((ConfigET083->Flags & 2) != 0)
                {
                    checkBoxDataLinkPeriodicUser2.Checked = true;
                } else
                {
                    checkBoxDataLinkPeriodicUser2.Checked = false;
                }
            }

            unsafe
            {
                if ((ConfigET083->Flags & 4) != 0)
                {
                    checkBoxDataLinkPeriodicUser3.Checked = true;
                } else
                {
                    checkBoxDataLinkPeriodicUser3.Checked = false;
                }
            }

            unsafe
            {
                if ((ConfigET083->Flags & 8) != 0)
                {
                    checkBoxDataLinkPeriodicUser4.Checked = true;
                } else
                {
                    checkBoxDataLinkPeriodicUser4.Checked = false;
                }
            }

            unsafe
            {
                if ((ConfigET083->Flags & 16) != 0)
                {
                    checkBoxDataLinkPeriodicUser5.Checked = true;
                } else
                {
                    checkBoxDataLinkPeriodicUser5.Checked = false;
                }
            }

            // Integer division by 3600: a stored 7200 shows as "2", and any value below 3600 shows
            // as "0".
            unsafe { textBoxDataLinkPeriodicSMS.Text = (ConfigET083->DataLinkSMSPeriod / 3600).ToString(); }

            /* Notification parametters
              */
            try
            {
                int i;
                int countStr;
                // Only the first four slots of this 50-element array are filled and used.
                string[] str = new string[50];
                // The first two notification labels have "GPRS" replaced by "2G/3G"; the other two
                // are used unchanged.
                str[0] = ToolStrings[289].Replace("GPRS", "2G/3G");
                str[1] = ToolStrings[290].Replace("GPRS", "2G/3G");
                str[2] = ToolStrings[291];
                str[3] = ToolStrings[292];
                countStr = 4;
                // Clearing first means every call rebuilds exactly four rows, one per notification
                // label.
                dataTableET47.Clear();
                for (i = 0; i < countStr; i++)
                {
                    DataRow row;
                    row = dataTableET47.NewRow();
                    dataTableET47.Rows.Add(row);
                    // Column 0 holds the label. The loop below fills the phone number, the five
                    // user flags and the message text of each row.
                    dataTableET47.Rows[i][0] = str[i];
                }
                // Rows.Count is 4 here, so notification entries 0 to 3 of both config arrays are
                // read, using pointer arithmetic from their first element.
                for (i = 0; i < dataTableET47.Rows.Count; i++)
                {
                    unsafe { dataTableET47.Rows[i][1] = new string((ConfigET083->NotificationtPhoneNums + i)->SMSPhoneNumberNotifcation); }
                    // Bits 0x1 to 0x10 of SMSMessageStates map in order to table columns 2 to 6 (User1 to User5).
                    if ((((ConfigET083->NotificationtPhoneNums) + i)->SMSMessageStates & 0x1) != 0)
                    {
                        dataTableET47.Rows[i][2] = true;
                    }
                    else
                    {
                        dataTableET47.Rows[i][2] = false;
                    }
                    if ((((ConfigET083->NotificationtPhoneNums) + i)->SMSMessageStates & 0x2) != 0)
                    {
                        dataTableET47.Rows[i][3] = true;
                    }
                    else
                    {
                        dataTableET47.Rows[i][3] = false;
                    }
                    if ((((ConfigET083->NotificationtPhoneNums) + i)->SMSMessageStates & 0x4) != 0)
                    {
                        dataTableET47.Rows[i][4] = true;
                    }
                    else
                    {
                        dataTableET47.Rows[i][4] = false;
                    }
                    if ((((ConfigET083->NotificationtPhoneNums) + i)->SMSMessageStates & 0x8) != 0)
                    {
                        dataTableET47.Rows[i][5] = true;
                    }
                    else
                    {
                        dataTableET47.Rows[i][5] = false;
                    }
                    if ((((ConfigET083->NotificationtPhoneNums) + i)->SMSMessageStates & 0x10) != 0)
                    {
                        dataTableET47.Rows[i][6] = true;
                    }
                    else
                    {
                        dataTableET47.Rows[i][6] = false;
                    }
                    // Column 7 takes the message text from the matching entry of
                    // NotificationSMSTexts, which has the same index as the phone number entry.
                    unsafe { dataTableET47.Rows[i][7] = new string((ConfigET083->NotificationSMSTexts + i)->SMSMessageTest); }
                }

            }
            catch (Exception Ex)
            {
                string err;
                err = Ex.Message + ": " + Ex.StackTrace;
                // An exception is written to the error file and not rethrown. The table may then
                // be partly filled, and the method goes on with the network settings.
                ErrorToFile(err);
            }
            // Skipped until the grid's window handle exists. The first column is widened by one
            // pixel and then narrowed by one, so its final width is unchanged while each
            // assignment goes through the grid's width-change handling.
            if(dataGridViewSmsNotif082.Created)
            {
                int stColms;
                int testColms;
                DataGridViewColumn dgvcol;
                dgvcol = dataGridViewSmsNotif082.Columns[0];
                testColms=dgvcol.Width;
                stColms=testColms;
                testColms+=1;
                dgvcol.Width=testColms;
                dgvcol = dataGridViewSmsNotif082.Columns[0];
                testColms=dgvcol.Width;
                stColms=testColms;
                testColms-=1;
                dgvcol.Width=testColms;
                // Controls of the grid are picked by their position in its Controls collection,
                // and both are enabled after the width change.
                dataGridViewSmsNotif082.Controls[1].Enabled=true;//scroll
                dataGridViewSmsNotif082.Controls[0].Enabled=true;//over
            }
            /* Network settings
              */
            unsafe { checkBox48.Checked = ConfigET083->NetworkViaDHCP != 0 ? true : false; }

            // Each address is shown as its four octet fields joined with dots, in the order 1 to
            // 4.
            unsafe { textBox29.Text = ConfigET083->DevNetwIp1 + "." + ConfigET083->DevNetwIp2 + "." + ConfigET083->DevNetwIp3 + "." + ConfigET083->DevNetwIp4; }
            unsafe { textBox33.Text = ConfigET083->DevNetwMask1 + "." + ConfigET083->DevNetwMask2 + "." + ConfigET083->DevNetwMask3 + "." + ConfigET083->DevNetwMask4; }
            unsafe { textBox34.Text = ConfigET083->DNS1Ip1 + "." + ConfigET083->DNS1Ip2 + "." + ConfigET083->DNS1Ip3 + "." + ConfigET083->DNS1Ip4; }
            unsafe { textBox35.Text = ConfigET083->DNS2Ip1 + "." + ConfigET083->DNS2Ip2 + "." + ConfigET083->DNS2Ip3 + "." + ConfigET083->DNS2Ip4; }
            unsafe { textBox60.Text = ConfigET083->DevNetwGtways1 + "." + ConfigET083->DevNetwGtways2 + "." + ConfigET083->DevNetwGtways3 + "." + ConfigET083->DevNetwGtways4; }

            // With DHCP ticked, all five static address boxes (IP, mask, two DNS servers, gateway)
            // are disabled. They stay editable only when DHCP is off.
            textBox29.Enabled = (!checkBox48.Checked) ? true : false;
            textBox33.Enabled = (!checkBox48.Checked) ? true : false;
            textBox34.Enabled = (!checkBox48.Checked) ? true : false;
            textBox35.Enabled = (!checkBox48.Checked) ? true : false;
            textBox60.Enabled = (!checkBox48.Checked) ? true : false;

            unsafe
            {

                // Only bit 2 of WebServerOptions is shown here; checkBox111 mirrors it.
                if ((ConfigET083->WebServerOptions & 2) != 0)
                {
                    checkBox111.Checked = true;
                } else
                {
                    checkBox111.Checked = false;
                }

            }
            unsafe { checkBox85.Checked = ConfigET083->EnableDisableWEBServer != 0 ? true : false;}
            // The web server timeout is shown in units of 3600 with the remainder truncated, and
            // its box is editable only while the web server checkbox is ticked.
            unsafe { textBox181.Text = (ConfigET083->WEBServerTimeout / 3600).ToString(); }
            textBox181.Enabled = checkBox85.Checked ? true : false;
            // AutoSize is turned off so that the fixed 130 by 30 size holds whatever length
            // byComMethod_str has.
            checkBox526.AutoSize = false;
            checkBox526.Size = new Size(130, 30);
            checkBox526.Text = byComMethod_str;
            unsafe { checkBox525.Checked = ConfigET083->Gprs3GwithPsAllowed == 0 ? false : true; }
            unsafe { checkBox526.Checked = ConfigET083->ByPassMobileNetwork == 0 ? false : true; }
            checkBox157.Visible = true;label755.Visible=true;
            textBox377.Visible=true;label756.Visible=true;
            // checkBox157 must be set before the combo lists are built, because its state chooses
            // which lists are used below.
            unsafe { checkBox157.Checked = ConfigET083->Ethernet3Gwith == 0 ? false : true; }
            unsafe { textBox377.Text=(ConfigET083->WiFi3Gwith).ToString();}
            checkBox210.Visible=true;

            // The lists are cleared on every call so that switching checkBox157 between calls does
            // not leave items from the other list set.
            comboBox223.Items.Clear();
            comboBox222.Items.Clear();
            comboBox221.Items.Clear();

            // With checkBox157 ticked the lists include "PSTN" and leave out VoiceCalls08_str;
            // otherwise the reverse. comboBox223 never gets an "N/A" item, which is why its
            // fallback below is "--".
            if(checkBox157.Checked)
            {
                comboBox223.Items.AddRange(new object[]
    {
        "SMS",
        "IP 1",
        "IP 2",
        "IP 3",
        "CSD"
    });
                comboBox222.Items.AddRange(new object[]
    {
        "SMS",
        "IP 1",
        "IP 2",
        "IP 3",
        "PSTN",
        "CSD",
        "N/A"
    });
                comboBox221.Items.AddRange(new object[]
    {
        "SMS",
        "IP 1",
        "IP 2",
        "IP 3",
        "PSTN",
        "CSD",
        "N/A"
    });
            }
            else
            {
                this.comboBox223.Items.AddRange(new object[]
                                                    {
                                                        "SMS",
                                                        "IP 1",
                                                        "IP 2",
                                                        "IP 3",
                                                        VoiceCalls08_str,
                                                        "CSD"
                                                    });
                this.comboBox222.Items.AddRange(new object[]
                                                    {
                                                        "SMS",
                                                        "IP 1",
                                                        "IP 2",
                                                        "IP 3",
                                                        VoiceCalls08_str,
                                                        "CSD",
                                                        "N/A"
                                                    });
                this.comboBox221.Items.AddRange(new object[]
                                                    {
                                                        "SMS",
                                                        "IP 1",
                                                        "IP 2",
                                                        "IP 3",
                                                        VoiceCalls08_str,
                                                        "CSD",
                                                        "N/A"
                                                    });
            }
            pictureBox36.Visible=false;
            label728.Visible= false;

                    unsafe
                    {
                        // Codes 1 to 7 map to the combo text, and any other value falls back to
                        // "--". The lists must already be filled, because code 7 checks whether
                        // "PSTN" is one of the items.
                        if (ConfigET083->PriorityPrimaryGsmTransmitter == 1)
                        {
                            comboBox223.Text = "SMS";
                        }
                        else if (ConfigET083->PriorityPrimaryGsmTransmitter == 2)
                        {
                            comboBox223.Text = "IP 1";
                        }
                        else if (ConfigET083->PriorityPrimaryGsmTransmitter == 3)
                        {
                            comboBox223.Text = "IP 2";
                        }
                        else if (ConfigET083->PriorityPrimaryGsmTransmitter == 4)
                        {
                            comboBox223.Text = "IP 3";
                        }
                        else if (ConfigET083->PriorityPrimaryGsmTransmitter == 5)
                        {
                            comboBox223.Text = VoiceCalls08_str;
                        }
                        else if (ConfigET083->PriorityPrimaryGsmTransmitter == 6)
                        {
                            comboBox223.Text = "CSD";
                        }
                        else if (ConfigET083->PriorityPrimaryGsmTransmitter == 7)
                        {
                            // Code 7 shows "PSTN" only when the list offers it, that is, when
                            // checkBox157 is ticked. With it unticked, the same code shows "--".
                            if (comboBox223.Items.Contains("PSTN"))
                            {
                                comboBox223.Text = "PSTN";
                            }
                            else
                            {
                                comboBox223.Text = "--";
                            }
                        }
                        else
                        {
                            comboBox223.Text = "--";
                        }
                    }
                    unsafe
                    {
                        // The alternative channel uses the same 1 to 7 code mapping as the primary
                        // one, but an unknown code or an unavailable PSTN shows "N/A".
                        if (ConfigET083->PriorityAlternativeGsmTransmitter == 1)
                        {
                            comboBox222.Text = "SMS";
                        }
                        else if (ConfigET083->PriorityAlternativeGsmTransmitter == 2)
                        {
                            comboBox222.Text = "IP 1";
                        }
                        else if (ConfigET083->PriorityAlternativeGsmTransmitter == 3)
                        {
                            comboBox222.Text = "IP 2";
                        }
                        else if (ConfigET083->PriorityAlternativeGsmTransmitter == 4)
                        {
                            comboBox222.Text = "IP 3";
                        }
                        else if (ConfigET083->PriorityAlternativeGsmTransmitter == 5)
                        {
                            comboBox222.Text = VoiceCalls08_str;
                        }
                        else if (ConfigET083->PriorityAlternativeGsmTransmitter == 6)
                        {
                            comboBox222.Text = "CSD";
                        }
                        else if (ConfigET083->PriorityAlternativeGsmTransmitter == 7)
                        {
                            if (comboBox222.Items.Contains("PSTN"))
                            {
                                comboBox222.Text = "PSTN";
                            }
                            else
                            {
                                comboBox222.Text = "N/A";
                            }
                        }
                        else
                        {
                            comboBox222.Text = "N/A";
                        }
                    }
                    unsafe
                    {
                        // The landline priority follows the same mapping and "N/A" fallback as the
                        // alternative channel.
                        if (ConfigET083->PriorityLandline == 1)
                        {
                            comboBox221.Text = "SMS";
                        }
                        else if (ConfigET083->PriorityLandline == 2)
                        {
                            comboBox221.Text = "IP 1";
                        }
                        else if (ConfigET083->PriorityLandline == 3)
                        {
                            comboBox221.Text = "IP 2";
                        }
                        else if (ConfigET083->PriorityLandline == 4)
                        {
                            comboBox221.Text = "IP 3";
                        }
                        else if (ConfigET083->PriorityLandline == 5)
                        {
                            comboBox221.Text = VoiceCalls08_str;
                        }
                        else if (ConfigET083->PriorityLandline == 6)
                        {
                            comboBox221.Text = "CSD";
                        }
                        else if (ConfigET083->PriorityLandline == 7)
                        {
                            if (comboBox221.Items.Contains("PSTN"))
                            {
                                comboBox221.Text = "PSTN";
                            }
                            else
                            {
                                comboBox221.Text = "N/A";
                            }
                        }
                        else
                        {
                            comboBox221.Text = "N/A";
                        }
                    }
                    // checkBox210 gates the whole priority section: the three combo boxes,
                    // textBox377 and checkBox157 are editable only while it is ticked.
                    unsafe { checkBox210.Checked = ConfigET083->Ethernet3GwiFi == 0 ? false : true; }
                    comboBox223.Enabled = checkBox210.Checked;
                    comboBox222.Enabled = checkBox210.Checked;
                    comboBox221.Enabled = checkBox210.Checked;
                    textBox377.Enabled=checkBox210.Checked;
                    checkBox157.Enabled=checkBox210.Checked;
            // Because ccRadiobuttons is true, the channel preference controls are enabled only
            // when checkBox157 is unticked and checkBox210 is ticked. For example, 157 off and 210
            // on enables them, and every other combination disables them.
            if ((checkBox157.Checked == false) && (checkBox210.Checked == ccRadiobuttons))
            {
                checkBox138.Enabled = true;
                checkBox149.Enabled = true;
                checkBox150.Enabled = true;
                textBox286.Enabled = true;
            }
            else
            {
                checkBox138.Enabled = false;
                checkBox149.Enabled = false;
                checkBox150.Enabled = false;
                textBox286.Enabled = false;
            }
            // This runs after the combo texts are set. When both 210 and 157 are ticked and the
            // alternative channel shows "PSTN", the landline combo is disabled, overriding the
            // enable set above.
            if (checkBox210.Checked)
            {
                if(checkBox157.Checked)
                {
                    if (comboBox222.Text == "PSTN")
                    {
                        comboBox221.Enabled = false;
                    }
                    else
                    {
                        comboBox221.Enabled = true;
                    }
                }else
                {
                    comboBox221.Enabled=true;
                }
            }

            // For typesID values of 2 and above, the GSM frequency box and the three channel
            // preference checkboxes are shown and filled. Below 2 they are only hidden, and their
            // contents are left unchanged.
            if(is2G4G >= 2)
            {
                label788.Visible=true;
                textBox286.Visible=true;
                label26.Visible=true;
                // The frequency box accepts at most four characters, while the ushort read from
                // the config can have up to five digits.
                textBox286.MaxLength=4;
                unsafe { ushort a; a = ConfigET083->GSMFrequencies; textBox286.Text = a.ToString(); }
                checkBox138.Visible=true;
                checkBox149.Visible=true;
                checkBox150.Visible=true;
                unsafe
                {
                    // Bits 1, 2 and 4 of ChannelPreferencesFlags map in order to checkBox138,
                    // checkBox149 and checkBox150.
                    if ((ConfigET083->ChannelPreferencesFlags & 1) != 0)
                    {
                        checkBox138.Checked = true;
                    } else
                    {
                        checkBox138.Checked = false;
                    }
                    if ((ConfigET083->ChannelPreferencesFlags & 2) != 0)
                    {
                        checkBox149.Checked = true;
                    } else
                    {
                        checkBox149.Checked = false;
                    }
                    if ((ConfigET083->ChannelPreferencesFlags & 4) != 0)
                    {
                        checkBox150.Checked = true;
                    } else
                    {
                        checkBox150.Checked = false;
                    }
                }
            }else
            {
                checkBox138.Visible=false;
                checkBox149.Visible=false;
                checkBox150.Visible=false;
                label788.Visible=false;
                textBox286.Visible=false;
                label26.Visible=false;
            }

            checkBox499.Enabled = checkBox210.Checked;
            checkBox526.Enabled = checkBox210.Checked;
            groupBox339.Enabled = checkBox210.Checked;
            groupBox56.Enabled = checkBox210.Checked;
            // groupBox5 and groupBox32 are always in opposite states: ticking checkBox210 enables
            // 32 and disables 5.
            if (checkBox210.Checked)
            {
                groupBox5.Enabled = false;
                groupBox32.Enabled = true;
            }
            else
            {
                groupBox5.Enabled = true;
                groupBox32.Enabled = false;
            }
            // The three radio buttons are editable only while checkBox210 is unticked, the
            // opposite of the priority controls.
            radioButton13.Enabled =  (!checkBox210.Checked) ? true : false;
            radioButton44.Enabled =  (!checkBox210.Checked) ? true : false;
            radioButton45.Enabled =  (!checkBox210.Checked) ? true : false;

            // The tab page is enabled when any of the three priority combos shows "CSD", so this
            // test must come after their texts are set.
            if (comboBox222.Text == "CSD" || comboBox221.Text == "CSD" || comboBox223.Text == "CSD")
            {
                tabPage85.Enabled = true;
            }
            else
            {
                tabPage85.Enabled = false;
            }

            // Called after the combo texts and enable states above are in place.
            SecurityPanelWindow(true, 22);
            LoadSecurityPanelSettings();
            groupBox60.Visible = false;
            groupBox332.Visible = false;

            unsafe
            {
                // Any nonzero value ticks checkBox8; only zero clears it.
                if (ConfigET083->_12_ON_INTERNET != 0)
                {
                    checkBox8.Checked = true;
                } else
                {
                    checkBox8.Checked = false;
                }
            }

            unsafe { checkBox10.Checked = ConfigET083->ForcedIndication == 0 ? false : true; }
            // The backward route timeout is shown in units of 3600, truncated, and its box is
            // editable only while the forced indication box is ticked.
            unsafe { textBox16.Text = (String.Format("{0}", (ConfigET083->BackwardRouteTimeout / 3600))); }
            unsafe { textBox16.Enabled = checkBox10.Checked; }
        }

        /// <summary>
        /// Fills the system parameters page: balance checks, low battery and voltage limits, the
        /// prepaid card counters for two cards, the dual SIM checkboxes and the SIM1 PIN. For older
        /// device types it first resets two negative fields in the config itself.
        /// </summary>
        public unsafe void SecET083_SystemParameters()
        {
            tDeviceTypes* deviceTypes = (tDeviceTypes*)((byte*)buf99 + 163956);
            // For types before DEVICES_GPRS_FLEX_PRO_2G, a negative balance check period or
            // voltage low time is written back to the config as 10 before display. For example, -3
            // becomes 10. Newer types keep negative values, which matches the "(-8...15)" labels
            // set in SecET083_SystemSettings.
            if (deviceTypes[SelectedDevicePage].typesID < Convert.ToInt32(tDevicesType.DEVICES_GPRS_FLEX_PRO_2G))
            {
                unsafe { if (ConfigET083->BalanceCheckPeriod < 0) ConfigET083->BalanceCheckPeriod = 10; }
                unsafe { if (ConfigET083->VoltageLowTime < 0) ConfigET083->VoltageLowTime = 10; }
            }
            // The two DlClass fields and their labels are shown only from
            // DEVICES_GPRS_FLEX_PRO_2G_PO onward. For earlier types they are hidden and their text
            // boxes are not updated.
            if (deviceTypes[SelectedDevicePage].typesID >= Convert.ToInt32(tDevicesType.DEVICES_GPRS_FLEX_PRO_2G_PO))
            {
                label791.Visible = true;
                textBox297.Visible = true;
                label792.Visible = true;

                label793.Visible = true;
                textBox298.Visible = true;
                label794.Visible = true;
                unsafe { byte a; a = ConfigET083->DlClassA; textBox297.Text = a.ToString(); }
                unsafe { byte a; a = ConfigET083->DlClassB; textBox298.Text = a.ToString(); }
            }
            else
            {
                label791.Visible = false;
                textBox297.Visible = false;
                label792.Visible = false;

                label793.Visible = false;
                textBox298.Visible = false;
                label794.Visible = false;
            }
            // The balance check period is read as a signed byte, so values from -128 to 127 can
            // appear, including negatives for newer device types.
            unsafe { sbyte a; a = ConfigET083->BalanceCheckPeriod; textBox528.Text = a.ToString(); }
            unsafe { byte a; a = ConfigET083->MinNumOfBatteryToLow; textBox529.Text = a.ToString(); }
            // The eight prepaid card values, four per card, are unsigned 32-bit counters and keys,
            // shown in decimal.
            unsafe { uint a; a = ConfigET083->WarningLimitPrepaidCard1Cnt; textBox173.Text = a.ToString(); }
            unsafe { uint a; a = ConfigET083->StopLimitPrepaidCard1Cnt; textBox174.Text = a.ToString(); }
            unsafe { uint a; a = ConfigET083->BalanceCheckPeriodPrepaidCard1Cnt; textBox175.Text = a.ToString(); }
            unsafe { uint a; a = ConfigET083->LastConfirmKeyPrepaidCard1; textBox176.Text = a.ToString(); }
            unsafe { uint a; a = ConfigET083->WarningLimitPrepaidCard2Cnt; textBox177.Text = a.ToString(); }
            unsafe { uint a; a = ConfigET083->StopLimitPrepaidCard2Cnt; textBox178.Text = a.ToString(); }
            unsafe { uint a; a = ConfigET083->BalanceCheckPeriodPrepaidCard2Cnt; textBox179.Text = a.ToString(); }
            unsafe { uint a; a = ConfigET083->LastConfirmKeyPrepaidCard2; textBox180.Text = a.ToString(); }
            unsafe { sbyte a; a = ConfigET083->VoltageLowTime; textBox65.Text = a.ToString(); }
            unsafe { byte a; a = ConfigET083->MinNumOfKeyFobToLow; textBox107.Text = a.ToString(); }

            /* DUAL SIM
                 */
            unsafe
            {
                // Bits 1, 2, 4 and 8 of DampTime map in order to checkBox142, checkBox141,
                // checkBox140 and checkBox139.
                if ((ConfigET083->DampTime & 1) != 0)
                {
                    checkBox142.Checked = true;
                }
                else
                {
                    checkBox142.Checked = false;
                }
            }
            unsafe
            {
                if ((ConfigET083->DampTime & 2) != 0)
                {
                    checkBox141.Checked = true;
                }
                else
                {
                    checkBox141.Checked = false;
                }
            }

            unsafe
            {
                if ((ConfigET083->DampTime & 4) != 0)
                {
                    checkBox140.Checked = true;
                }
                else
                {
                    checkBox140.Checked = false;
                }
            }

            unsafe
            {
                if ((ConfigET083->DampTime & 8) != 0)
                {
                    checkBox139.Checked = true;
                }
                else
                {
                    checkBox139.Checked = false;
                }
            }

            unsafe { textBox294.Text = new string(ConfigET083->PinCodeSIM1); }
            // The SIM1 PIN box is editable only while the bit 8 checkbox (checkBox139) is ticked.
            textBox294.Enabled = checkBox139.Checked;

        }

         /// <summary>
         /// Fills the SMS settings page: five fixed phone numbers, the 32-row user table, the
         /// 32-row zone table, the 8-row state table and the 43-row notification grid. The first
         /// three tables keep their rows between calls, while the notification table is rebuilt
         /// every time.
         /// </summary>
         public unsafe void SecET083_SMSsettings()
        {
             int i;
            int j;
            int k;
            int l;
            int m;
            // Each number comes from a fixed char buffer and ends at its first null character.
            textBox168.Text = new string(ConfigET083->AdminPhoneNumber);
		    // Admin phone number
            textBox169.Text = new string(ConfigET083->InstallerPhoneNumber);
		    // Installer phone number
            textBox170.Text = new string(ConfigET083->Remote1PhoneNumber);
		    // Remote 1 phone number
            textBox171.Text = new string(ConfigET083->Remote2PhoneNumber);
		    // Remote 2 phone number
            textBox172.Text = new string(ConfigET083->Remote3PhoneNumber);
		    // Remote 3 phone number

            messageDataGridViewTextBoxColumn2.MaxInputLength = 23;
            // These MaxInputLength values limit what can be typed into the grid columns; they do
            // not trim text loaded from the config.
            messageDataGridViewTextBoxColumn1.MaxInputLength = 23;
            UserName.MaxInputLength = 15;
            // Rows are rebuilt only when the count is not exactly 32. Otherwise the existing rows
            // are reused, their number column is left alone, and the loops below overwrite every
            // other cell.
            if (dataTableXYZ.Rows.Count != 32) // controller of the changes
            {
                dataTableXYZ.Rows.Clear();
                for (i = 0; i < 32; i++)
                {
                    DataRow row = dataTableXYZ.NewRow();
                    dataTableXYZ.Rows.Add(row);
                    int ss = i + 1;
                    dataTableXYZ.Rows[i][0] = ss.ToString();
                }
            }
            if (dataTableCCC.Rows.Count != 32) // controller of the changes
            {
                dataTableCCC.Rows.Clear();
                for (j = 0; j < 32; j++)
                {
                    DataRow row = dataTableCCC.NewRow();
                    dataTableCCC.Rows.Add(row);
                    int ss = j + 1;
                    dataTableCCC.Rows[j][0] = ss.ToString();
                }
            }
            // The state table follows the same rule with 8 rows, numbered "1" to "8".
            if (dataTableGG.Rows.Count != 8)
            {
                dataTableGG.Rows.Clear();
                for (k = 0; k < 8; k++)
                {
                    DataRow row = dataTableGG.NewRow();
                    dataTableGG.Rows.Add(row);
                    int ss = k + 1;
                    dataTableGG.Rows[k][0] = ss.ToString();
                }
            }

            // All 32 user entries are read, matching the 32 rows ensured above.
            for (i = 0; i < 32; i++)
            {
				unsafe
				        {
					        // A first character of 0 marks an empty slot, shown as an empty string
					        // without converting the rest of the buffer.
					        if (((ConfigET083->UsersInfo)[i].phoneNumber)[0] != 0)	// phone number
					        dataTableXYZ.Rows[i][1] = new string(ConfigET083->UsersInfo[i].phoneNumber);
					        else
						    dataTableXYZ.Rows[i][1] = "";
        				}

                // The pass code is converted without the empty check, so an empty buffer gives an
                // empty string.
                dataTableXYZ.Rows[i][2] = new string(ConfigET083->UsersInfo[i].PassCode); // Pass code

				unsafe
				        {
					        // UserFlags bits 1, 2, 4, 8 and 16 map in order to columns 3 to 7 of
					        // the user row.
					        if ((ConfigET083->UsersInfo[i].UserFlags & 1) != 0)
					        {
						        dataTableXYZ.Rows[i][3] = true;
					        } else
					        {
						        dataTableXYZ.Rows[i][3] = false;
					        }
        				}

				unsafe
				        {
					        if ((ConfigET083->UsersInfo[i].UserFlags & 2) != 0)
					        {
						        dataTableXYZ.Rows[i][4] =  true;
					        } else
					        {
						        dataTableXYZ.Rows[i][4] = false;
					        }
        				}

				unsafe
				        {
					        if ((ConfigET083->UsersInfo[i].UserFlags & 4) != 0)
					        {
						        dataTableXYZ.Rows[i][5] =  true;
					        } else
					        {
						        dataTableXYZ.Rows[i][5] = false;
					        }
        				}

				unsafe
				        {
					        if ((ConfigET083->UsersInfo[i].UserFlags & 8) != 0)
					        {
						        dataTableXYZ.Rows[i][6] =  true;
					        } else
					        {
						        dataTableXYZ.Rows[i][6] = false;
					        }
        				}

				unsafe
				        {
					        if ((ConfigET083->UsersInfo[i].UserFlags & 16) != 0)
					        {
						        dataTableXYZ.Rows[i][7] = true;
					        } else
					        {
						        dataTableXYZ.Rows[i][7] = false;
					        }
        				}

            }
            // Zone rows take the zone name, with the same empty-slot check as the users, and two
            // pass codes in columns 2 and 3.
            for (l = 0; l < 32; l++)
            {
				unsafe
				        {
					        if (((ConfigET083->ZonesSMSCtrl)[l].ZoneName)[0] != 0)
					        dataTableCCC.Rows[l][1] = new string(ConfigET083->ZonesSMSCtrl[l].ZoneName);
					        else
						    dataTableCCC.Rows[l][1] = "";
        				}

                dataTableCCC.Rows[l][2] = new string(ConfigET083->ZonesSMSCtrl[l].PassCode); // Pass code
                dataTableCCC.Rows[l][3] = new string(ConfigET083->ZonesSMSCtrl[l].AdditionalPassCode); // Pass code
            }
            // State rows take the state name and one pass code for each of the 8 entries.
            for (m = 0; m < 8; m++)
            {
				unsafe
				        {
					        if (((ConfigET083->StatesSMS)[m].StateName)[0] != 0)
					        dataTableGG.Rows[m][1] = new string(ConfigET083->StatesSMS[m].StateName);
					        else
					        dataTableGG.Rows[m][1] = "";
        				}
                dataTableGG.Rows[m][2] = new string(ConfigET083->StatesSMS[m].PassCode); // Pass code
            }

            /* NOTIFICATION ENABLE
                 */
            this.label1105.Visible = false;
            this.label1106.Visible = false;
            this.label1107.Visible = false;
            this.label1108.Visible = false;
            this.label1109.Visible = false;

            // Clear removes every row, so the loop below always builds exactly 43 rows.
            dataTable46.Clear();
			try
			{

			int kp;
            // Each of the 43 entries of Cid_Rad_Info is read as signed bytes. Byte 0 is passed to
            // getCidTextByCode for column 0, and bytes 1 to 3 are concatenated as decimal text for
            // column 1. For example, bytes 1, 3 and 0 give "130".
            for (kp = 0; kp < 43; kp++)
            {
                DataRow row;
            row=dataTable46.NewRow();
            dataTable46.Rows.Add(row);
            string cidString = "";
		    unsafe {
            sbyte* cidInfo = (sbyte*)&(ConfigET083 -> Cid_Rad_Info)[kp];
            cidString = cidInfo[1].ToString() + cidInfo[2].ToString() + cidInfo[3].ToString();
            dataTable46.Rows[kp][0]=getCidTextByCode(cidInfo[0]);
        	}
            dataTable46.Rows[kp][1]=cidString;
			    // Entries 0 to 31 take their enable bit from CidFlags_1 and entries 32 to 42 from
			    // bits 0 to 10 of CidFlags_2. For example, kp 35 tests bit 3 of CidFlags_2.
			    if (kp < 32)
			    {
					unsafe { if( ((ConfigET083->CidFlags_1)  &  (1<<(kp))) != 0 ){ dataTable46.Rows[kp][2] = true; }else{ dataTable46.Rows[kp][2] = false; } }
			    }else
			    {
				    unsafe { if( ((ConfigET083->CidFlags_2)  &  (1<<(kp-32))) != 0 ){ dataTable46.Rows[kp][2] = true; }else{ dataTable46.Rows[kp][2] = false; } }
			    }
		    }
			}catch ( Exception Ex )
			{
				String err;
				err=Ex.Message + ": " + Ex.StackTrace;
				// The error is logged and not rethrown, so the table may stop partway and the
				// method goes on to the grid adjustment.
				ErrorToFile(err);
			}
            // The same one-pixel widen-and-restore of the first column as in
            // SecET083_SystemSettings, done only once the grid's handle exists, followed by
            // enabling two of its child controls by position.
            if(dataGridView55.Created)
            {
                int stColms;
                int testColms;
                DataGridViewColumn dgvcol;
                dgvcol = dataGridView55.Columns[0];
                testColms=dgvcol.Width;
                stColms=testColms;
                testColms+=1;
                dgvcol.Width=testColms;
                dgvcol = dataGridView55.Columns[0];//pirmas stulpelis
                testColms=dgvcol.Width;
                stColms=testColms;
                testColms-=1;
                dgvcol.Width=testColms;
                dataGridView55.Controls[1].Enabled=true;//scroll
                dataGridView55.Controls[0].Enabled=true;//over
            }
        }

    } // Form1
}
