/*
 * Copies the ET083 system and SMS pages back into the native ConfigET083 record. Each SAVE method
 * first commits any open grid edit. It then reads text boxes, check boxes, combos and DataTable
 * rows into named ConfigET083 fields, turning minutes or hours into seconds, packing check boxes
 * into bit flags and copying strings through StrToConfig at fixed field sizes. AtoiText, IpParts
 * and PriorityCode are the shared converters: text to int through Module1.atoi, dotted text to
 * four bytes, and combo text to a priority code. Bits and fields that no control drives keep the
 * values ConfigET083 already held.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace NordaVex
{
    public partial class Form1 : Form
    {
        // ET083 saves: each is the inverse of its fill twin in Form1.ET083SystemFill.cs (SecET083_SystemSettings,
        // SecET083_SMSsettings) on the same named fields of ConfigET083.

        public unsafe void SecET083_SystemSettingsSAVE()
        {
            // typesID of the selected page's entry gates the GSM-frequency block further down,
            // which is saved only from 2 on.
            tDeviceTypes* deviceTypes = (tDeviceTypes*)((byte*)buf99 + 163956);
            int is2G4G = deviceTypes[SelectedDevicePage].typesID;
            // CommitEdit pushes a cell edit that is still open into the grid's data, so a value
            // typed but not yet confirmed is not lost when the rows are read.
            if (dataGridViewSmsNotif082.IsCurrentCellDirty)
            {
                dataGridViewSmsNotif082.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }

            // The whole byte is replaced by 0 or 1, so any other bits it held are cleared.
            ConfigET083->SystemOptions = (byte)(checkBoxDataTest.Checked ? 1 : 0);
            // Shown in minutes, stored in seconds.
            ConfigET083->DataTest = AtoiText(textBoxDataTest.Text) * 60;
            // A field of 16 bytes takes at most 15 characters plus the terminating zero, and
            // longer text is cut.
            StrToConfig(textBoxDataLinkServer.Text, ConfigET083->DLServer, 16);
            // The cast to ushort keeps only the low 16 bits, so 70000 is stored as 4464.
            ConfigET083->ServerPort = (ushort)AtoiText(textBoxDataTestServerPort.Text);
            StrToConfig(textBoxDataLinkSMSMsg.Text, ConfigET083->PhoneNumberByUSER, 16);

            // Only the low five bits are rebuilt from the five check boxes, and bits above 0x1F
            // keep their stored values. For example, Flags 0xE5 with only users 2 and 5 checked
            // gives 0xE0 | 2 | 16 = 0xF2.
            byte flags = (byte)(ConfigET083->Flags & ~0x1F);
            if (checkBoxDataLinkPeriodicUser1.Checked) flags |= 1;
            if (checkBoxDataLinkPeriodicUser2.Checked) flags |= 2;
            if (checkBoxDataLinkPeriodicUser3.Checked) flags |= 4;
            if (checkBoxDataLinkPeriodicUser4.Checked) flags |= 8;
            if (checkBoxDataLinkPeriodicUser5.Checked) flags |= 16;
            ConfigET083->Flags = flags;
            // Shown in hours, stored in seconds.
            ConfigET083->DataLinkSMSPeriod = AtoiText(textBoxDataLinkPeriodicSMS.Text) * 3600;

            // Notification table: four rows of phone number, five state bits and a text.
            for (int i = 0; i < dataTableET47.Rows.Count && i < 4; i++)
            {
                // Row i goes to entry i of both NotificationtPhoneNums and NotificationSMSTexts.
                // Rows past the fourth are ignored, and entries with no row keep their old
                // contents.
                ET083NotificationPhoneNum* num = ConfigET083->NotificationtPhoneNums + i;
                StrToConfig(dataTableET47.Rows[i][1].ToString(), num->SMSPhoneNumberNotifcation, 16);
                byte states = 0;
                for (int b = 0; b < 5; b++)
                {
                    // Columns 2 to 6 become bits 0 to 4, and a cell that does not hold a bool
                    // counts as off. With columns 2 and 4 true, states is 1 | 4 = 5.
                    if (dataTableET47.Rows[i][2 + b] is bool && (bool)dataTableET47.Rows[i][2 + b]) states |= (byte)(1 << b);
                }
                // Unlike Flags, states starts from zero, so the whole byte is replaced and no
                // earlier bits survive.
                num->SMSMessageStates = states;
                // Column 7 is the message text, cut to 23 characters by its 24-byte field.
                StrToConfig(dataTableET47.Rows[i][7].ToString(), (ConfigET083->NotificationSMSTexts + i)->SMSMessageTest, 24);
            }

            // Network settings.
            ConfigET083->NetworkViaDHCP = (byte)(checkBox48.Checked ? 1 : 0);
            // Each IpParts call returns four bytes that go to the four fields of one address in
            // order.
            byte[] ip = IpParts(textBox29.Text);
            ConfigET083->DevNetwIp1 = ip[0]; ConfigET083->DevNetwIp2 = ip[1]; ConfigET083->DevNetwIp3 = ip[2]; ConfigET083->DevNetwIp4 = ip[3];
            ip = IpParts(textBox33.Text);
            ConfigET083->DevNetwMask1 = ip[0]; ConfigET083->DevNetwMask2 = ip[1]; ConfigET083->DevNetwMask3 = ip[2]; ConfigET083->DevNetwMask4 = ip[3];
            ip = IpParts(textBox34.Text);
            ConfigET083->DNS1Ip1 = ip[0]; ConfigET083->DNS1Ip2 = ip[1]; ConfigET083->DNS1Ip3 = ip[2]; ConfigET083->DNS1Ip4 = ip[3];
            ip = IpParts(textBox35.Text);
            ConfigET083->DNS2Ip1 = ip[0]; ConfigET083->DNS2Ip2 = ip[1]; ConfigET083->DNS2Ip3 = ip[2]; ConfigET083->DNS2Ip4 = ip[3];
            ip = IpParts(textBox60.Text);
            ConfigET083->DevNetwGtways1 = ip[0]; ConfigET083->DevNetwGtways2 = ip[1]; ConfigET083->DevNetwGtways3 = ip[2]; ConfigET083->DevNetwGtways4 = ip[3];

            // Only bit value 2 of WebServerOptions follows the check box, and its other bits are
            // left as they were.
            if (checkBox111.Checked) ConfigET083->WebServerOptions |= 2; else ConfigET083->WebServerOptions &= unchecked((byte)~2);
            ConfigET083->EnableDisableWEBServer = (byte)(checkBox85.Checked ? 1 : 0);
            // The box shows hours and the field holds seconds, so 2 becomes 7200.
            ConfigET083->WEBServerTimeout = AtoiText(textBox181.Text) * 3600;
            ConfigET083->Gprs3GwithPsAllowed = (byte)(checkBox525.Checked ? 1 : 0);
            ConfigET083->ByPassMobileNetwork = (byte)(checkBox526.Checked ? 1 : 0);
            ConfigET083->Ethernet3Gwith = (byte)(checkBox157.Checked ? 1 : 0);
            // The cast to byte keeps the low 8 bits, so 300 is stored as 44.
            ConfigET083->WiFi3Gwith = (byte)AtoiText(textBox377.Text);

            // Transmission priorities: the codes the fill maps to the combo texts.
            ConfigET083->PriorityPrimaryGsmTransmitter = PriorityCode(comboBox223.Text);
            // Any combo text that PriorityCode does not know is stored as 0.
            ConfigET083->PriorityAlternativeGsmTransmitter = PriorityCode(comboBox222.Text);
            ConfigET083->PriorityLandline = PriorityCode(comboBox221.Text);
            ConfigET083->Ethernet3GwiFi = (byte)(checkBox210.Checked ? 1 : 0);

            // Below 2, GSMFrequencies and ChannelPreferencesFlags keep their stored values.
            if (is2G4G >= 2)
            {
                ConfigET083->GSMFrequencies = (ushort)AtoiText(textBox286.Text);
                // Only the low three preference bits are rebuilt, and bits above 0x07 stay as
                // read.
                byte pref = (byte)(ConfigET083->ChannelPreferencesFlags & ~0x07);
                if (checkBox138.Checked) pref |= 1;
                if (checkBox149.Checked) pref |= 2;
                if (checkBox150.Checked) pref |= 4;
                ConfigET083->ChannelPreferencesFlags = pref;
            }

            ConfigET083->_12_ON_INTERNET = (byte)(checkBox8.Checked ? 1 : 0);
            ConfigET083->ForcedIndication = (byte)(checkBox10.Checked ? 1 : 0);
            // Shown in hours, stored in seconds.
            ConfigET083->BackwardRouteTimeout = AtoiText(textBox16.Text) * 3600;
        }

        public unsafe void SecET083_SMSsettingsSAVE()
        {
            int i;
            // All four grids are committed first, because the tables below are read straight
            // after.
            if (dataGridView4.IsCurrentCellDirty)
            {
                dataGridView4.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            if (dataGridView5.IsCurrentCellDirty)
            {
                dataGridView5.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            if (dataGridView6.IsCurrentCellDirty)
            {
                dataGridView6.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            if (dataGridView55.IsCurrentCellDirty)
            {
                dataGridView55.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            // Five fixed phone numbers, each at most 15 characters in its 16-byte field.
            StrToConfig(textBox168.Text, ConfigET083->AdminPhoneNumber, 16);
            StrToConfig(textBox169.Text, ConfigET083->InstallerPhoneNumber, 16);
            StrToConfig(textBox170.Text, ConfigET083->Remote1PhoneNumber, 16);
            StrToConfig(textBox171.Text, ConfigET083->Remote2PhoneNumber, 16);
            StrToConfig(textBox172.Text, ConfigET083->Remote3PhoneNumber, 16);

            // At most 32 user rows are copied. Rows beyond 32 are ignored, and entries beyond the
            // table's row count keep their old contents.
            for (i = 0; i < 32 && i < dataTableXYZ.Rows.Count; i++)
            {
                // Column 1 fills phoneNumber (up to 26 characters) and column 2 fills PassCode (up
                // to 4 characters).
                StrToConfig(dataTableXYZ.Rows[i][1].ToString(), ConfigET083->UsersInfo[i].phoneNumber, 27);
                StrToConfig(dataTableXYZ.Rows[i][2].ToString(), ConfigET083->UsersInfo[i].PassCode, 5);
                // The low five UserFlags bits come from columns 3 to 7, a non-bool cell counts as
                // off, and higher bits are kept.
                int flags = ConfigET083->UsersInfo[i].UserFlags & ~0x1F;
                for (int b = 0; b < 5; b++)
                {
                    if (dataTableXYZ.Rows[i][3 + b] is bool && (bool)dataTableXYZ.Rows[i][3 + b]) flags |= 1 << b;
                }
                ConfigET083->UsersInfo[i].UserFlags = flags;
            }
            for (i = 0; i < 32 && i < dataTableCCC.Rows.Count; i++)
            {
                // ZoneName takes at most 3 characters, PassCode 23 and AdditionalPassCode 15.
                StrToConfig(dataTableCCC.Rows[i][1].ToString(), ConfigET083->ZonesSMSCtrl[i].ZoneName, 4);
                StrToConfig(dataTableCCC.Rows[i][2].ToString(), ConfigET083->ZonesSMSCtrl[i].PassCode, 24);
                StrToConfig(dataTableCCC.Rows[i][3].ToString(), ConfigET083->ZonesSMSCtrl[i].AdditionalPassCode, 16);
            }
            for (i = 0; i < 8 && i < dataTableGG.Rows.Count; i++)
            {
                // StateName's 3-byte field holds at most 2 characters.
                StrToConfig(dataTableGG.Rows[i][1].ToString(), ConfigET083->StatesSMS[i].StateName, 3);
                StrToConfig(dataTableGG.Rows[i][2].ToString(), ConfigET083->StatesSMS[i].PassCode, 24);
            }

            // Report codes: column 0 names the event (byte 0 stays as read), column 1 holds the
            // three digits of bytes 1..3, column 2 the enable bit in CidFlags_1/CidFlags_2.
            int flags1 = ConfigET083->CidFlags_1;
            int flags2 = ConfigET083->CidFlags_2;
            for (int kp = 0; kp < 43 && kp < dataTable46.Rows.Count; kp++)
            {
                // Each Cid_Rad_Info entry is read as signed bytes, and byte 0 is never written
                // here.
                sbyte* cidInfo = (sbyte*)&(ConfigET083->Cid_Rad_Info)[kp];
                string cid = dataTable46.Rows[kp][1].ToString();
                // Only text of exactly three digits is stored, and each digit is stored as its
                // value, not its character: "130" gives 1, 3, 0. Any other text leaves bytes 1 to
                // 3 as they were.
                if (cid.Length == 3 && char.IsDigit(cid[0]) && char.IsDigit(cid[1]) && char.IsDigit(cid[2]))
                {
                    cidInfo[1] = (sbyte)(cid[0] - '0');
                    cidInfo[2] = (sbyte)(cid[1] - '0');
                    cidInfo[3] = (sbyte)(cid[2] - '0');
                }
                bool on = dataTable46.Rows[kp][2] is bool && (bool)dataTable46.Rows[kp][2];
                // Rows 0 to 31 use bit kp of CidFlags_1 and rows 32 to 42 use bit kp - 32 of
                // CidFlags_2, so row 35 sets or clears bit 3 (value 8) of CidFlags_2.
                if (kp < 32)
                {
                    if (on) flags1 |= 1 << kp; else flags1 &= ~(1 << kp);
                }
                else
                {
                    if (on) flags2 |= 1 << (kp - 32); else flags2 &= ~(1 << (kp - 32));
                }
            }
            // Both words are written once after the loop, and bits for rows the table lacks keep
            // their read values.
            ConfigET083->CidFlags_1 = flags1;
            ConfigET083->CidFlags_2 = flags2;
        }

        private static unsafe int AtoiText(string text)
        {
            // A null text becomes an empty string. The ANSI copy exists only for Module1.atoi and
            // is freed right after.
            IntPtr p = Marshal.StringToHGlobalAnsi(text ?? "");
            int v = Module1.atoi((sbyte*)p.ToPointer());
            Marshal.FreeHGlobal(p);
            return v;
        }

        private static unsafe byte[] IpParts(string text)
        {
            IntPtr p = Marshal.StringToHGlobalAnsi(text ?? "");
            sbyte* s = (sbyte*)p.ToPointer();
            // r[0] comes from parinktas_id's index 3 and r[3] from index 0, the same order the
            // ET08 GPRS save uses for bytes 2229 to 2232.
            byte[] r = new byte[] { (byte)parinktas_id(s, 3), (byte)parinktas_id(s, 2), (byte)parinktas_id(s, 1), (byte)parinktas_id(s, 0) };
            Marshal.FreeHGlobal(p);
            return r;
        }

        private byte PriorityCode(string text)
        {
            // Matches are exact and case-sensitive. The voice-call entry is compared with the
            // field VoiceCalls08_str rather than a literal, and any other text gives 0.
            if (text == "SMS") return 1;
            if (text == "IP 1") return 2;
            if (text == "IP 2") return 3;
            if (text == "IP 3") return 4;
            if (text == VoiceCalls08_str) return 5;
            if (text == "CSD") return 6;
            if (text == "PSTN") return 7;
            return 0;
        }
    }
}
