/*
 * Copies the network and hub settings entered on the form into the structure that ConfigET082
 * points to. Which fields are written depends on the GPRS_TYPE number read from the selected
 * device page: higher values add features, and values of 4 and above switch the hub groups to
 * their "P" field set. Several text boxes feed more than one field. Text reaches the structure as
 * ANSI copies made with Marshal.StringToHGlobalAnsi and is then passed to Module1.strcpy, strncpy
 * or atoi. The only form values written back are those in the key box when its input is rejected.
 */
using System;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
namespace NordaVex
{
    public unsafe partial class Form1 : Form
    {

        /// <summary>
        /// When checked, the key box is read as 32 hex digits; when unchecked, it is read as 16
        /// plain characters.
        /// </summary>
        private CheckBox checkBox175;
        private CheckBox checkBox164;
        private ComboBox comboBox48;
        private ComboBox comboBox65;
        private ComboBox comboBox66;
        /// <summary>
        /// Hub period for the uhub group; written to uHub_HubPERIOD or uHub_HubPERIODP depending on
        /// the GPRS type.
        /// </summary>
        private TextBox textBox624;
        private TextBox textBox640;
        private TextBox textBox626;
        private TextBox textBox627;
        private TextBox textBox625;
        private TextBox textBox641;
        /// <summary>
        /// Protocol choice for the uhub group, compared by its displayed text.
        /// </summary>
        private ComboBox comboBox144;
        /// <summary>
        /// Protocol choice for the Exigo group, compared by its displayed text.
        /// </summary>
        private ComboBox comboBox171;
        private TextBox textBox636;
        private TextBox textBox637;
        private TextBox textBox375;
        private CheckBox checkBox332;
        private TextBox textBox380;
        private TextBox textBox379;
        private TextBox textBox378;
        private CheckBox checkBox246;
        private TextBox textBox9;
        private TextBox textBox10;
        private TextBox textBox11;
        private TextBox textBox182;
        private TextBox textBox183;
        /// <summary>
        /// Connection type for the hub group when EGR100 is chosen and the GPRS type is 4 or more;
        /// checked gives 0.
        /// </summary>
        private RadioButton radioButton3;
        /// <summary>
        /// Same role as radioButton3, for the uhub group.
        /// </summary>
        private RadioButton radioButton5;
        /// <summary>
        /// Same role as radioButton3, for the Exigo group.
        /// </summary>
        private RadioButton radioButton9;
        private CheckBox checkBox54;
        /// <summary>
        /// Must run after ConfigET082 points at the structure to fill. The selected page's
        /// GPRS_TYPE decides which groups are touched. Fields outside the active groups keep their
        /// earlier contents, so legacy and "P" fields are never both rewritten in one call.
        /// </summary>
        public void SecET082_GPRS_CSDsettingsSAVE()
        {
            sbyte* PointToStr;
            int Protocol;
            int x;
            string ST4118 = null;
            IntPtr ip;
            Regex MacAdrChk = null;
            // The page record is found by byte offset SelectedDevicePage × 29484, so page 2 starts
            // 58968 bytes after buf99.
            Protocol = ((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->GPRS_TYPE;
            if (Protocol >= 5)
            {
                if (checkBox54.Checked) ConfigET082->port3_enable = 1; else ConfigET082->port3_enable = 0;
            }
            if (Protocol >= 19)
            {
                if (checkBox164.Checked) ConfigET082->slave_enable = 1; else ConfigET082->slave_enable = 0;
            }
            ip = Marshal.StringToHGlobalAnsi(textBox352.Text);
            PointToStr = (sbyte*)ip.ToPointer();
            // The address text is split by parinktas_id in reverse order: index 3 goes to
            // deviceip1 and index 0 goes to deviceip4.
            ConfigET082->deviceip1= (sbyte)parinktas_id(PointToStr, 3);
            ConfigET082->deviceip2= (sbyte)parinktas_id(PointToStr, 2);
            ConfigET082->deviceip3 = (sbyte)parinktas_id(PointToStr, 1);
            ConfigET082->deviceip4 = (sbyte)parinktas_id(PointToStr, 0);
            // An empty mask box stores 0 rather than passing empty text to atoi.
            if (textBox351.Text == "") ConfigET082->netmask = 0;
            else
            {
                ip = Marshal.StringToHGlobalAnsi(textBox351.Text);
                PointToStr = (sbyte*)ip.ToPointer();
                ConfigET082->netmask = Module1.atoi(PointToStr);
            }
            if (Protocol >= 1)
            {
                // For GPRS type 1 and above, DHCP is always written as off, whatever the form
                // shows.
                ConfigET082->dhcp_enable = 0;
                ip = Marshal.StringToHGlobalAnsi(textBox375.Text);
                PointToStr = (sbyte*)ip.ToPointer();
                // The atoi result is cast to short, so only its low 16 bits are kept.
                ConfigET082->local_port = (short)Module1.atoi(PointToStr);
            }
            if (Protocol >= 12)
            {
                // Any selection other than index 0 counts as enabled, including no selection
                // (index -1).
                if (comboBox48.SelectedIndex == 0) ConfigET082->b2kplink_enable = 0; else ConfigET082->b2kplink_enable = 1;
                if (comboBox65.SelectedIndex == 0) ConfigET082->b2kplinkHub_enable = 0; else ConfigET082->b2kplinkHub_enable = 1;
                if (comboBox66.SelectedIndex == 0) ConfigET082->b2kplinkUDP_enable = 0; else ConfigET082->b2kplinkUDP_enable = 1;
            }

            // These five boxes are stored here for every GPRS type, and again in the uhub and
            // Exigo groups when the type is 1 to 3.
            ip = Marshal.StringToHGlobalAnsi(textBox347.Text);
            PointToStr = (sbyte*)ip.ToPointer();
            Module1.strcpy(ConfigET082->br_kom_cid, PointToStr);
            ip = Marshal.StringToHGlobalAnsi(textBox346.Text);
            PointToStr = (sbyte*)ip.ToPointer();
            Module1.strcpy(ConfigET082->br_kom_mail, PointToStr);
            ip = Marshal.StringToHGlobalAnsi(textBox345.Text);
            PointToStr = (sbyte*)ip.ToPointer();
            Module1.strcpy(ConfigET082->br_kom_ftp, PointToStr);
            ip = Marshal.StringToHGlobalAnsi(textBox342.Text);
            PointToStr = (sbyte*)ip.ToPointer();
            Module1.strcpy(ConfigET082->br_kom_user, PointToStr);
            ip = Marshal.StringToHGlobalAnsi(textBox341.Text);
            PointToStr = (sbyte*)ip.ToPointer();
            Module1.strcpy(ConfigET082->br_kom_pass, PointToStr);
            // Types 0–3 write the legacy server and hub fields. Types 4 and up write the "P"
            // fields from the same boxes.
            if (Protocol < 4)
            {
                ip = Marshal.StringToHGlobalAnsi(textBox344.Text);
                PointToStr = (sbyte*)ip.ToPointer();
                Module1.strcpy(ConfigET082->Serveris, PointToStr);
                ip = Marshal.StringToHGlobalAnsi(textBox343.Text);
                PointToStr = (sbyte*)ip.ToPointer();
                ConfigET082->ServerPortas = Module1.atoi(PointToStr);
                // Type 0 reads textBox350 and textBox349 as hub port and device ID. Types 1–3 read
                // them as hub IP and mask.
                if (Protocol == 0)
                {
                    ip = Marshal.StringToHGlobalAnsi(textBox350.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    ConfigET082->Hub_Port = Module1.atoi(PointToStr);
                    ip = Marshal.StringToHGlobalAnsi(textBox349.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    ConfigET082->Hub_DevID = Module1.atoi(PointToStr);
                    // Only type 0 takes the connection type from radioButton143.
                    if (radioButton143.Checked) ConfigET082->GPRS_CONN_TYPE = 0; else ConfigET082->GPRS_CONN_TYPE = 1;
                }
                else
                {
                    ip = Marshal.StringToHGlobalAnsi(textBox350.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    ConfigET082->Hub_IP = Module1.atoi(PointToStr);
                    ip = Marshal.StringToHGlobalAnsi(textBox349.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    ConfigET082->Hub_Mask = Module1.atoi(PointToStr);
                    // Protocol text maps to 1, 2 or 3 for Kronos, EGR100 and SIA IP. Any other
                    // text gives -1. In this legacy path EGR100 always forces connection type 1
                    // and the others force 0.
                    if (comboBox143.Text == "Kronos")
                    {
                        ConfigET082->Hub_Proto = 1;
                        ConfigET082->GPRS_CONN_TYPE = 0;
                    }
                    else if (comboBox143.Text == "EGR100")
                    {
                        ConfigET082->Hub_Proto = 2;
                        ConfigET082->GPRS_CONN_TYPE = 1;
                    }
                    else if (comboBox143.Text == "SIA IP")
                    {
                        ConfigET082->Hub_Proto = 3;
                        ConfigET082->GPRS_CONN_TYPE = 0;
                    }
                    else
                    {
                        ConfigET082->Hub_Proto = (sbyte)-1;
                        ConfigET082->GPRS_CONN_TYPE = 0;
                    }
                }
            }
            else
            {
                ip = Marshal.StringToHGlobalAnsi(textBox344.Text);
                PointToStr = (sbyte*)ip.ToPointer();
                Module1.strcpy(ConfigET082->Hub_IPP, PointToStr);
                ip = Marshal.StringToHGlobalAnsi(textBox343.Text);
                PointToStr = (sbyte*)ip.ToPointer();
                ConfigET082->Hub_PortP = Module1.atoi(PointToStr);
                ip = Marshal.StringToHGlobalAnsi(textBox350.Text);
                PointToStr = (sbyte*)ip.ToPointer();
                // For type 4 and above, textBox350 becomes the mask and textBox349 becomes the
                // device ID, so the box roles differ from type 0.
                ConfigET082->Hub_MaskP = Module1.atoi(PointToStr);
                ip = Marshal.StringToHGlobalAnsi(textBox349.Text);
                PointToStr = (sbyte*)ip.ToPointer();
                ConfigET082->Hub_DevIDP = Module1.atoi(PointToStr);
                if (comboBox143.Text == "Kronos")
                {
                    ConfigET082->Hub_ProtoP = 1;
                    ConfigET082->Hub_ConnTypeP = 0;
                }
                else if (comboBox143.Text == "EGR100")
                {
                    ConfigET082->Hub_ProtoP = 2;
                    // In the "P" path, EGR100 takes its connection type from the radio button
                    // instead of being fixed at 1. The other protocols still force 0.
                    if (radioButton3.Checked) ConfigET082->Hub_ConnTypeP = 0;
                    else ConfigET082->Hub_ConnTypeP = 1;
                }
                else if (comboBox143.Text == "SIA IP")
                {
                    ConfigET082->Hub_ProtoP = 3;
                    ConfigET082->Hub_ConnTypeP = 0;
                }
                else
                {
                    ConfigET082->Hub_ProtoP = (sbyte)-1;
                    ConfigET082->Hub_ConnTypeP = 0;
                }
            }
            // Type 0 has no uhub or Exigo groups, so both are skipped entirely.
            if (Protocol != 0)
            {
                if (Protocol < 4)
                {
                    // Same text-to-number mapping as the hub group, written to the legacy uhub
                    // fields.
                    if (comboBox144.Text == "Kronos")
                    {
                        ConfigET082->uhubproto = 1;
                        ConfigET082->UhubConnType = 0;
                    }
                    else if (comboBox144.Text == "EGR100")
                    {
                        ConfigET082->uhubproto = 2;
                        ConfigET082->UhubConnType = 1;
                    }
                    else if (comboBox144.Text == "SIA IP")
                    {
                        ConfigET082->uhubproto = 3;
                        ConfigET082->UhubConnType = 0;
                    }
                    else
                    {
                        ConfigET082->uhubproto = (sbyte)-1;
                        ConfigET082->UhubConnType = 0;
                    }
                    ip = Marshal.StringToHGlobalAnsi(textBox626.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    Module1.strcpy(ConfigET082->uHUB_RC_ID, PointToStr);
                    // The shared CID, mail, FTP, user and password boxes are copied into the uhub
                    // fields as well as the br_kom fields.
                    ip = Marshal.StringToHGlobalAnsi(textBox347.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    Module1.strcpy(ConfigET082->uHUB_CID, PointToStr);
                    ip = Marshal.StringToHGlobalAnsi(textBox346.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    Module1.strcpy(ConfigET082->uhub_email, PointToStr);
                    ip = Marshal.StringToHGlobalAnsi(textBox345.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    Module1.strcpy(ConfigET082->uhub_FTP, PointToStr);
                    ip = Marshal.StringToHGlobalAnsi(textBox640.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    ConfigET082->uhubport_defined = Module1.atoi(PointToStr);
                    ip = Marshal.StringToHGlobalAnsi(textBox342.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    Module1.strcpy(ConfigET082->uhub_USER, PointToStr);
                    ip = Marshal.StringToHGlobalAnsi(textBox341.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    Module1.strcpy(ConfigET082->uhub_PASS, PointToStr);
                    ip = Marshal.StringToHGlobalAnsi(textBox627.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    ConfigET082->uHub_DevID = Module1.atoi(PointToStr);
                    ip = Marshal.StringToHGlobalAnsi(textBox624.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    ConfigET082->uHub_HubPERIOD= Module1.atoi(PointToStr);
                }
                else
                {
                    // The "P" uhub fields hold no CID, mail, FTP, user or password. Only room ID,
                    // port, device ID and period are copied.
                    if (comboBox144.Text == "Kronos")
                    {
                        ConfigET082->Uhub_ProtoP = 1;
                        ConfigET082->Uhub_ConnTypeP = 0;
                    }
                    else if (comboBox144.Text == "EGR100")
                    {
                        ConfigET082->Uhub_ProtoP = 2;
                        // Checked gives connection type 0; otherwise EGR100 uses 1.
                        if (radioButton5.Checked) ConfigET082->Uhub_ConnTypeP = 0;
                        else ConfigET082->Uhub_ConnTypeP = 1;
                    }
                    else if (comboBox144.Text == "SIA IP")
                    {
                        ConfigET082->Uhub_ProtoP = 3;
                        ConfigET082->Uhub_ConnTypeP = 0;
                    }
                    else
                    {
                        ConfigET082->Uhub_ProtoP = (sbyte)-1;
                        ConfigET082->Uhub_ConnTypeP = 0;
                    }
                    ip = Marshal.StringToHGlobalAnsi(textBox626.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    Module1.strcpy(ConfigET082->uHUB_RC_IDP, PointToStr);
                    ip = Marshal.StringToHGlobalAnsi(textBox640.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    ConfigET082->uhubport_definedP = Module1.atoi(PointToStr);
                    ip = Marshal.StringToHGlobalAnsi(textBox627.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    ConfigET082->uHub_DevIDP = Module1.atoi(PointToStr);
                    ip = Marshal.StringToHGlobalAnsi(textBox624.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    ConfigET082->uHub_HubPERIODP = Module1.atoi(PointToStr);
                }
                if (Protocol < 4)
                {
                    // The Exigo group follows the same pattern as uhub, using comboBox171 and its
                    // own boxes for room ID, port, device ID and period.
                    if (comboBox171.Text == "Kronos")
                    {
                        ConfigET082->Exigo_proto = 1;
                        ConfigET082->ExigoConnType= 0;
                    }
                    else if (comboBox171.Text == "EGR100")
                    {
                        ConfigET082->Exigo_proto = 2;
                        ConfigET082->ExigoConnType = 1;
                    }
                    else if (comboBox171.Text == "SIA IP")
                    {
                        ConfigET082->Exigo_proto = 3;
                        ConfigET082->ExigoConnType = 0;
                    }
                    else
                    {
                        ConfigET082->Exigo_proto = (sbyte)-1;
                        ConfigET082->ExigoConnType = 0;
                    }
                    ip = Marshal.StringToHGlobalAnsi(textBox636.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    Module1.strcpy(ConfigET082->Exigo_roomID, PointToStr);
                    // The same shared boxes fill the Exigo CID, mail, FTP, user and password
                    // fields.
                    ip = Marshal.StringToHGlobalAnsi(textBox347.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    Module1.strcpy(ConfigET082->Exigo_CID, PointToStr);
                    ip = Marshal.StringToHGlobalAnsi(textBox346.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    Module1.strcpy(ConfigET082->Exigo_email, PointToStr);
                    ip = Marshal.StringToHGlobalAnsi(textBox345.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    Module1.strcpy(ConfigET082->Exigo_FTP, PointToStr);
                    ip = Marshal.StringToHGlobalAnsi(textBox641.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    ConfigET082->Exigo_port= Module1.atoi(PointToStr);
                    ip = Marshal.StringToHGlobalAnsi(textBox342.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    Module1.strcpy(ConfigET082->Exigo_USER, PointToStr);
                    ip = Marshal.StringToHGlobalAnsi(textBox341.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    Module1.strcpy(ConfigET082->Exigo_PASS, PointToStr);
                    ip = Marshal.StringToHGlobalAnsi(textBox637.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    ConfigET082->Exigo_DevID = Module1.atoi(PointToStr);
                    ip = Marshal.StringToHGlobalAnsi(textBox625.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    ConfigET082->Exigo_PERIOD = Module1.atoi(PointToStr);
                }
                else
                {
                    // "P" Exigo path: EGR100 connection type comes from radioButton9; other
                    // protocols are fixed.
                    if (comboBox171.Text == "Kronos")
                    {
                        ConfigET082->Exigo_ProtoP = 1;
                        ConfigET082->Exigo_ConnTypeP = 0;
                    }
                    else if (comboBox171.Text == "EGR100")
                    {
                        ConfigET082->Exigo_ProtoP = 2;
                        if (radioButton9.Checked) ConfigET082->Exigo_ConnTypeP = 0;
                        else ConfigET082->Exigo_ConnTypeP = 1;
                    }
                    else if (comboBox171.Text == "SIA IP")
                    {
                        ConfigET082->Exigo_ProtoP = 3;
                        ConfigET082->Exigo_ConnTypeP = 0;
                    }
                    else
                    {
                        ConfigET082->Exigo_ProtoP = (sbyte)-1;
                        ConfigET082->Exigo_ConnTypeP = 0;
                    }
                    ip = Marshal.StringToHGlobalAnsi(textBox636.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    Module1.strcpy(ConfigET082->Exigo_roomIDP, PointToStr);
                    ip = Marshal.StringToHGlobalAnsi(textBox641.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    ConfigET082->Exigo_portP=Module1.atoi(PointToStr);
                    ip = Marshal.StringToHGlobalAnsi(textBox637.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    ConfigET082->Exigo_DevIDP = Module1.atoi(PointToStr);
                    ip = Marshal.StringToHGlobalAnsi(textBox625.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    ConfigET082->Exigo_PERIODP = Module1.atoi(PointToStr);
                }
            }
            // From type 2, telnet login and password plus the encryption key are stored.
            if (Protocol >= 2)
            {
                ip = Marshal.StringToHGlobalAnsi(textBox378.Text);
                PointToStr = (sbyte*)ip.ToPointer();
                Module1.strcpy(ConfigET082->telnet_deb_login, PointToStr);
                ip = Marshal.StringToHGlobalAnsi(textBox379.Text);
                PointToStr = (sbyte*)ip.ToPointer();
                Module1.strcpy(ConfigET082->telnet_deb_pass, PointToStr);
                // If the key box is empty, the stored key is kept and shown again, so an empty box
                // never clears the key.
                if (textBox380.Text != "")
                {
                    if (checkBox175.Checked)
                    {
                        // Hex mode needs exactly 32 characters, giving 16 bytes. Any other length
                        // restores the box from the stored key.
                        if (textBox380.Text.Length == 32)
                        {
                            MacAdrChk = new Regex("[^A-Fa-f0-9]");
                            // The regex matches any character that is not a hex digit. A single
                            // match rejects the input and leaves enc_key unchanged.
                            if (MacAdrChk.Match(textBox380.Text).Success)
                            {
                                textBox380.Text = new string(ConfigET082->enc_key);
                            }
                            else
                            {
                                // The 17-byte key area is zeroed first, so the byte after the 16
                                // key bytes stays 0.
                                Module1.memset(ConfigET082->enc_key, 0, 17);
                                for (x = 0; x < (textBox380.Text.Length / 2); x++)
                                {
                                    // Each pair of digits becomes one byte. For example, "0A1B…"
                                    // stores 0x0A at index 0 and 0x1B at index 1.
                                    ConfigET082->enc_key[x] = (sbyte)Convert.ToByte(textBox380.Text.Substring(x * 2, 2), 16);
                                }
                            }
                        }
                        else
                        {
                            textBox380.Text = new string(ConfigET082->enc_key);
                        }
                    }
                    else
                    {
                        // Text mode needs exactly 16 characters, which are copied after the same
                        // 17-byte zeroing. Other lengths restore the box.
                        if (textBox380.Text.Length == 16)
                        {
                            ip = Marshal.StringToHGlobalAnsi(textBox380.Text);
                            PointToStr = (sbyte*)ip.ToPointer();
                            Module1.memset(ConfigET082->enc_key, 0, 17);
                            Module1.strcpy(ConfigET082->enc_key, PointToStr);
                        }
                        else
                        {
                            textBox380.Text = new string(ConfigET082->enc_key);
                        }
                    }
                }
                else
                {
                    textBox380.Text = new string(ConfigET082->enc_key);
                }
                // The checkbox is saved whether or not the key input was accepted above.
                if (checkBox332.Checked) ConfigET082->SvMainEncryptionEnbl = 1; else ConfigET082->SvMainEncryptionEnbl = 0;
                if (Protocol >= 3)
                {
                    if (checkBox246.Checked) ConfigET082->sia_key_enabled = 1; else ConfigET082->sia_key_enabled = 0;
                    // The SIA key is the text of textBox11, textBox10 and textBox9 joined in that
                    // order, with no separator. For example, "AB" + "CD" + "EF" gives "ABCDEF".
                    ST4118 = textBox11.Text + textBox10.Text + textBox9.Text;
                    ip = Marshal.StringToHGlobalAnsi(ST4118);
                    PointToStr = (sbyte*)ip.ToPointer();
                    Module1.strcpy(ConfigET082->sia_key, PointToStr);
                }
            }
            // Set to 1 on every save, whatever the GPRS type.
            ConfigET082->buf100_838 = 1;
            if (Protocol >= 8)
            {
                // An empty number box clears the field by writing 0 to its first byte. Otherwise
                // at most 15 characters are copied.
                if (textBox182.Text == "") ConfigET082->GMS_MSISDN[0] = 0;
                else
                {
                    ip = Marshal.StringToHGlobalAnsi(textBox182.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    Module1.strncpy(ConfigET082->GMS_MSISDN, PointToStr, 15);
                }
                if (textBox183.Text == "") ConfigET082->GMS_MSISDN2[0] = 0;
                else
                {
                    ip = Marshal.StringToHGlobalAnsi(textBox183.Text);
                    PointToStr = (sbyte*)ip.ToPointer();
                    Module1.strncpy(ConfigET082->GMS_MSISDN2, PointToStr, 15);
                }
            }
            // The binding field is written for every GPRS type, with the same empty-box and
            // 15-character rules as the MSISDN fields.
            if (textBox521.Text == "") ConfigET082->BindingFamily[0] = 0;
            else
            {
                ip = Marshal.StringToHGlobalAnsi(textBox521.Text);
                PointToStr = (sbyte*)ip.ToPointer();
                Module1.strncpy(ConfigET082->BindingFamily, PointToStr, 15);
            }

            ip = Marshal.StringToHGlobalAnsi(textBox524.Text);
            PointToStr = (sbyte*)ip.ToPointer();
            // The (sbyte) cast keeps only the low 8 bits of the atoi result, so an entry of 200 is
            // stored as -56.
            ConfigET082->UPS_keep_time = (sbyte)Module1.atoi(PointToStr);
        }
    }
}
