using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// The USB device link (usbtool) and what Form1 does with the device's packets: the identify
    /// step, the nine model parsers SwitchToDeviceParsers calls, the configuration read and write,
    /// the password answer. Requests and answers are described in ConnectionManagement.HIDControl and
    /// stubs/DeviceStandIn/StandInDevice.cs. Page 0 is the USB page.
    /// </summary>
    public partial class Form1
    {

        /// <summary>Creates usbtool; the link opens once the window exists.</summary>
        private void StartUsbTool()
        {
            usbtool = new ConnectionManagement.HIDControl(this, HidPacketReceived, HidConnectionChanged);
            toolStripButton2.Click += toolStripButton2_Click;
            toolStripButton3.Click += toolStripButton3_Click;
        }

        private unsafe void HidSend(string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            fixed (byte* p = bytes)
            {
                WriteToHid((sbyte*)p, (uint)bytes.Length);
            }
        }

        /// <summary>Runs on the I/O thread: a device opened asks it who it is; a lost one is shown gone.</summary>
        private unsafe void HidConnectionChanged(bool connected)
        {
            if (connected)
            {
                HidSend("info\r");
            }
            else if (*(int*)((byte*)buf99 + DataTempBase) == 1)
            {
                *(int*)((byte*)buf99 + DataTempBase) = 2;
                Invoke(new MethodInvoker(RenewDevIndicationBars));
            }
        }

        /// <summary>Runs on the I/O thread with a NUL-terminated packet from the device.</summary>
        private unsafe void HidPacketReceived(byte[] packet)
        {
            fixed (byte* p = packet)
            {
                if (packet.Length > 4 && packet[0] == 'd' && packet[1] == 'e' && packet[2] == 'v' && packet[3] == '=')
                {
                    HidDeviceInfo(new string((sbyte*)p));
                }
                else
                {
                    SwitchToDeviceParsers((sbyte*)p);
                }
            }
        }

        /// <summary>
        /// "dev=&lt;model&gt;;ver=&lt;version&gt;;verFw=&lt;firmware&gt;;": the page-0 record gets status 1,
        /// the model code (+4), version (+8), firmware text (+12) and "device info known" (+20532).
        /// </summary>
        private unsafe void HidDeviceInfo(string data)
        {
            byte* record = (byte*)buf99 + DataTempBase;
            string[] fields = data.TrimEnd('\r', '\n').Split(';');
            foreach (string field in fields)
            {
                string value = field.Substring(field.IndexOf("=") + 1);
                if (field.StartsWith("dev="))
                {
                    record[DeviceOffset] = (byte)int.Parse(value);
                }
                else if (field.StartsWith("ver="))
                {
                    *(int*)(record + HardwareOffset) = int.Parse(value);
                }
                else if (field.StartsWith("verFw="))
                {
                    // +12 up to the backup image at +52: 39 characters and the NUL.
                    byte[] fw = Encoding.ASCII.GetBytes(value);
                    int n = Math.Min(fw.Length, 39);
                    Marshal.Copy(fw, 0, (IntPtr)(record + VersionFwOffset), n);
                    record[12 + n] = 0;
                }
            }
            *(int*)record = 1;
            *(int*)(record + 20532) = 1;
            Invoke(new MethodInvoker(RenewDevIndicationBars));
            HidSend("status\r");
        }

        /// <summary>
        /// The answers every model shares: its configuration image ("cfg:&lt;len&gt;:" and len bytes
        /// escaped by the device, which may hold NULs), the password request, the write
        /// acknowledgements. Returns true when the packet was one of them.
        /// </summary>
        private unsafe bool HidCommonAnswer(sbyte* buffer)
        {
            string data = new string(buffer);
            if (data.StartsWith("cfg:"))
            {
                int colon = data.IndexOf(':', 4);
                int expected = int.Parse(data.Substring(4, colon - 4));
                byte* input = (byte*)buffer + colon + 1;
                // The escaped length: F5 F6 and F5 F5 stand for one byte each.
                int inLength = 0;
                for (int n = 0; n < expected; n++)
                {
                    inLength += input[inLength] == 0xF5 && (input[inLength + 1] == 0xF6 || input[inLength + 1] == 0xF5) ? 2 : 1;
                }
                int length = decodeParamConfigData(input, (byte*)buf99, inLength);
                *(int*)((byte*)buf99 + DataTempBase + 20560) = length;
                Invoke(new MethodInvoker(HidReadConfig));
                return true;
            }
            if (data.StartsWith("cfgpsw?"))
            {
                Invoke(new MethodInvoker(() => AnswerToHIDPasswordRequest(FirstPassHID ?? "", SecondPassHID ?? "")));
                return true;
            }
            if (data.StartsWith("cfgpsw:"))
            {
                if (!data.StartsWith("cfgpsw:OK"))
                {
                    Invoke(new MethodInvoker(() => DevicePageStatus(true)));
                }
                return true;
            }
            if (HidDeviceToolsAnswer(buffer))
            {
                return true;
            }
            if (data.StartsWith("cfgwrite:") || data.StartsWith("cfgparam:"))
            {
                Invoke(new MethodInvoker(() => DevicePageStatus(true)));
                Invoke(new MethodInvoker(() => WizardWriteAnswer(data.StartsWith("cfgwrite:OK"))));
                return true;
            }
            return false;
        }

        private void HidUDatabase(string data)
        {
            Invoke(new MethodInvoker(() => UDatabaseMsgReceived(data, 0)));
        }

        public unsafe void HidDataParser(sbyte* buffer)
        {
            if (HidCommonAnswer(buffer))
            {
                return;
            }
            string data = new string(buffer);
            ParseSmartId(data, 0);
            ParseTemperatureInfo(data, 0);
            ParseNstPacket(data, 0);
            HidRFAnswer(data);
            Invoke(new MethodInvoker(() => ParseFWManagerResponse(data, 0)));
            HidUDatabase(data);
        }

        public unsafe void HidDataParser264(sbyte* buffer)
        {
            if (HidCommonAnswer(buffer))
            {
                return;
            }
            string data = new string(buffer);
            ParseSmartId(data, 0);
            ParseTemperatureInfo(data, 0);
            ParseNstPacket(data, 0);
            ParseLightPacket(data, 0);
            HidRFAnswer(data);
            HidUDatabase(data);
            Invoke(new MethodInvoker(() => AudioMsgReceived(data, 0)));
        }

        public unsafe void HidDataParserET08(sbyte* buffer)
        {
            if (HidCommonAnswer(buffer))
            {
                return;
            }
            string data = new string(buffer);
            if (data.StartsWith("cfgparams:"))
            {
                Invoke(new MethodInvoker(() => ET083ParamList(data, m_usbParamList, 0)));
                return;
            }
            // ParseETGsmLevel takes whatever follows the first "=", so only the level answer goes to it.
            if (data.StartsWith("gsmlevel="))
            {
                ParseETGsmLevel(data.TrimEnd('\r', '\n'));
            }
            ParseTemperatureInfo(data, 0);
        }

        public unsafe void HidDataParserESIM251(sbyte* buffer)
        {
            HidDataParserESIM(buffer);
        }

        public unsafe void HidDataParserESIM010(sbyte* buffer)
        {
            HidDataParserESIM(buffer);
        }

        public unsafe void HidDataParserESIM252(sbyte* buffer)
        {
            HidDataParserESIM(buffer);
        }

        public unsafe void HidDataParserESIM210(sbyte* buffer)
        {
            HidDataParserESIM(buffer);
        }

        private unsafe void HidDataParserESIM(sbyte* buffer)
        {
            if (HidCommonAnswer(buffer))
            {
                return;
            }
            string data = new string(buffer);
            ParseSmartId(data, 0);
            ParseTemperatureInfo(data, 0);
            HidUDatabase(data);
            Invoke(new MethodInvoker(() => AudioMsgReceived(data, 0)));
        }

        /// <summary>
        /// The ESIM4's GSM modem state ("gsmready:1" ready, "gsmready:0" not) opens or closes its
        /// clock (CommandCLOCK_Click); the device tools' answers go where the other parsers send
        /// them, the rest to the ESIM4 window.
        /// </summary>
        public unsafe void HidDataParserE4(sbyte* buffer)
        {
            string data = new string(buffer);
            if (data.StartsWith("gsmready:"))
            {
                fClockIsEnabled = data.StartsWith("gsmready:1");
                return;
            }
            if (!HidDeviceToolsAnswer(buffer))
            {
                HidDeviceWindowMessage(buffer, 17);
            }
        }

        public unsafe void HidDataParserE022(sbyte* buffer)
        {
            HidDeviceWindowMessage(buffer, 18);
        }

        /// <summary>Models 17 and 18 parse their packets in their own window (DeviceManagement).</summary>
        private unsafe void HidDeviceWindowMessage(sbyte* buffer, int model)
        {
            IntPtr packet = (IntPtr)buffer;
            Invoke(new MethodInvoker(() =>
            {
                foreach (DeviceManagement device in DeviceList)
                {
                    if (device.ConnectionId == 0 && device.DeviceId == model)
                    {
                        device.ParseMessage((sbyte*)packet);
                        break;
                    }
                }
            }));
        }

        /// <summary>
        /// On the UI thread, with the image at buf99 and its length at page+20560: the connected
        /// model's read path for its version, then a voice-message model's track list (ReadAudioList).
        /// </summary>
        private unsafe void HidReadConfig()
        {
            byte* record = (byte*)buf99 + DataTempBase;
            GetConfig(record[DeviceOffset], *(uint*)(record + HardwareOffset), 0);
            ReadAudioList(0, record[DeviceOffset]);
            DevicePageStatus(true);
        }

        /// <summary>
        /// The model's read path for its version, for the USB and the remote page alike: the image
        /// at buf99 (its length at page+20560) into the model's block and the page. False for a
        /// model or version without one.
        /// </summary>
        public unsafe bool GetConfig(int model, uint version, int connectionId)
        {
            switch (model)
            {
                case 6:
                    GetConfig_868(version);
                    break;
                case 16:
                    GetConfig_868W(version);
                    break;
                case 19:
                    GetConfig_pir3(version);
                    break;
                case 12:
                    e252_VarOut(version);
                    break;
                case 8:
                    switch (version)
                    {
                        case 5:
                            et08_RefreshValuesC5();
                            break;
                        case 6:
                            et08_RefreshValuesC6();
                            break;
                        case 7:
                            et08_RefreshValuesC7();
                            break;
                        case 8:
                            et08_RefreshValuesC8();
                            break;
                        case 9:
                            et08_RefreshValuesC9();
                            break;
                        default:
                            return false;
                    }
                    break;
                case 7:
                    e264_VarOut(version);
                    break;
                case 14:
                    e364_VarOut(version);
                    break;
                case 9:
                    e251_VarOut(version);
                    break;
                case 10:
                    e110_VarOut(version);
                    break;
                case 13:
                    e120_VarOut(version);
                    break;
                case 21:
                    e320_VarOut(version);
                    break;
                case 15:
                    et082_VarOut(version);
                    break;
                case 22:
                    if (et083_VarOut(version) == 0)
                    {
                        ET083ParamsFromConfig(connectionId == 0 ? m_usbParamList : m_remoteParamList, connectionId);
                    }
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>Read Settings: the selected page's device sends its configuration.</summary>
        private unsafe void toolStripButton2_Click(object sender, EventArgs e)
        {
            // A whole configuration: the fills refresh every section (NST mode 1, as on loading a file).
            *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20564) = 1;
            if (SelectedDevicePage != 0)
            {
                ReadSettingsFromRemote(0);
                return;
            }
            switch (*((byte*)buf99 + DataTempBase + DeviceModelOffset))
            {
                case 5:
                    et07_read_settings();
                    break;
                case 17:
                    e4_read_settings();
                    break;
                case 18:
                    e022_read_settings();
                    break;
                default:
                    if (CheckHidConnection() != 0)
                    {
                        DevicePageStatus(false);
                        HidSend("cfgread\r");
                    }
                    break;
            }
        }

        /// <summary>Write Settings: the page goes to the selected page's device.</summary>
        private unsafe void toolStripButton3_Click(object sender, EventArgs e)
        {
            switch (*((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 5))
            {
                case 5:
                    // Over the ET07's serial port, as et07_read_settings reads it.
                    if (et07_write_settings())
                    {
                        MessageBox.Show(WriteOk_str, information_str, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                case 17:
                    e4_write_settings();
                    break;
                case 18:
                    e022_write_settings();
                    break;
                default:
                    main_write_settings();
                    break;
            }
        }

        /// <summary>
        /// ET08: the page packed into the image of the version by its et08_RenewVariablesC*, and
        /// that image's length; 0 for a version without a writer.
        /// </summary>
        public int PutConfig_et08(uint version)
        {
            switch (version)
            {
                case 5:
                    et08_RenewVariablesC5();
                    return 2236;
                case 6:
                    et08_RenewVariablesC6();
                    return 2236;
                case 7:
                    et08_RenewVariablesC7();
                    return 2276;
                case 8:
                    et08_RenewVariablesC8();
                    return 2296;
                case 9:
                    et08_RenewVariablesC9();
                    return 2540;
            }
            return 0;
        }

        /// <summary>
        /// The model's pack method for the USB and the remote page alike: the page into buf99's
        /// outgoing area (+20480) for the version, and the image's length; 0 for a model without
        /// one (the ET083 sends its parameter packet instead) or when a refused value stops it.
        /// </summary>
        public unsafe int PutConfig(int model, uint version)
        {
            switch (model)
            {
                case 6:
                    return PutConfig_868(version);
                case 16:
                    return PutConfig_868W(version);
                case 19:
                    return PutConfig_pir3(version);
                case 12:
                    return (int)e252_VarIn(version);
                case 8:
                    return PutConfig_et08(version);
                case 7:
                    return (int)e264_VarIn(version);
                case 14:
                    return (int)e364_VarIn(version);
                case 9:
                    return (int)e251_VarIn(version);
                case 10:
                    return (int)e110_VarIn(version);
                case 13:
                    return (int)e120_VarIn(version);
                case 21:
                    return (int)e320_VarIn(version);
                case 15:
                    return (int)et082_VarIn(version);
            }
            return 0;
        }

        /// <summary>
        /// The common write path: the connected model's pack method builds the image in buf99's
        /// outgoing area (+20480) for the device's version, and it goes to the device as
        /// "cfgwrite:&lt;len&gt;:&lt;escaped image&gt;\r". ET083 sends its parameter packet
        /// (prepareWriteableET083Params, built at buf99+0) as "cfgparam:" instead.
        /// </summary>
        public unsafe void main_write_settings()
        {
            if (SelectedDevicePage != 0)
            {
                WriteSettingsToRemote();
                return;
            }
            if (CheckHidConnection() == 0)
            {
                return;
            }
            byte* record = (byte*)buf99 + DataTempBase;
            uint version = *(uint*)(record + HardwareOffset);
            byte* image = (byte*)buf99 + 20480;
            string command = "cfgwrite:";
            int length = 0;
            switch (record[DeviceOffset])
            {
                case 22:
                    SecET083_SystemSettingsSAVE();
                    SecET083_SystemParametersSAVE();
                    SecET083_SystemGSMSettingsSAVE();
                    SecET083_SMSsettingsSAVE();
                    SecET083_GPRS_CSDsettingsSAVE();
                    SecET083_InOutSettingsSAVE();
                    SecET083_CallSettingsSAVE();
                    setET083ConfigStructToParams(m_usbParamList, 0);
                    length = prepareWriteableET083Params(0);
                    image = (byte*)buf99;
                    command = "cfgparam:";
                    break;
                default:
                    length = PutConfig(record[DeviceOffset], version);
                    break;
            }
            if (length == 0)
            {
                return;
            }
            byte[] header = Encoding.ASCII.GetBytes(command + length + ":");
            byte[] packet = new byte[header.Length + 2 * length + 1];
            Array.Copy(header, packet, header.Length);
            fixed (byte* p = packet)
            {
                int encoded = encodeParamConfigData(image, p + header.Length, length);
                p[header.Length + encoded] = 0x0D;
                DevicePageStatus(false);
                WriteToHid((sbyte*)p, (uint)(header.Length + encoded + 1));
            }
        }
    }
}
