/*
 * Moves 868-device configuration bytes between the Config868 image, temporary unmanaged buffers
 * and the shared buf99 block, and handles incoming text replies for NST level, SmartSecurity ID
 * and temperature. The Epir868 tables drive one copy routine, Epir868CopyConfig, which runs toward
 * Config868 when refreshing the UI and away from it when saving. Per-device state is read from a
 * block in buf99 for each device page, located by DataTempPtr. The Refresh methods fill Config868
 * and then run the Sec868 display routines. The RenewVariables methods run the SAVE routines first
 * and then pack Config868 into buf99. The three parsers filter by a text marker, re-enter on the
 * UI thread through Invoke, and then update text boxes chosen by a connection byte stored in the
 * device block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Messaging;
using System.Text;
using System.Threading;
using System.Diagnostics;

namespace NordaVex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Keyed registry of auxiliary windows; ParseSmartId expects key 3 to hold a
        /// QuickStartGuide and casts it without a type check.
        /// </summary>
        public Dictionary<int, Object> controlsList = new Dictionary<int, Object>();

        /// <summary>
        /// Message text shown by ParseSmartId when the reply carries the rejected ID pattern.
        /// </summary>
        public string CanNotGenerateSMID_str;

        TextBox textBox67;
        TextBox textBox28;
        TextBox textBox579;
        TextBox textBox580;
        Label label278;
        Label label141;
        SaveFileDialog saveFileDialog1;
        System.Windows.Forms.Timer timer10;

        // Layout of the per-device data block inside buf99
        private const int DataTempBase = 163956;
        /// <summary>
        /// Each device page owns one block of this size starting at DataTempBase, so page 2 begins
        /// at 163956 + 2 * 29484 = 222924 bytes into buf99.
        /// </summary>
        private const int DataTempSize = 29484;
        /// <summary>
        /// A single byte here is read as the connection kind that selects which text box the
        /// parsers update.
        /// </summary>
        private const int DeviceOffset = 4;
        private const int DeviceModelOffset = 5;
        private const int HardwareOffset = 8;
        private const int VersionFwOffset = 12;
        private const int BackUpDataOffset = 52;
        private const int SettingsFromFileOkOffset = 20552;
        private const int SettingsFromFileLengthOffset = 20556;
        /// <summary>
        /// An int at this offset selects the refresh path: a value of 1 runs the full Sec868
        /// display set, and any other value only refreshes the RF list.
        /// </summary>
        private const int NstModeOffset = 20564;
        private const int SaveSettingsOkOffset = 29424;

        // Configuration image exchanged with the device
        private const int ConfigFromFileOffset = 20480;
        /// <summary>
        /// save_config_Pir3 zeroes this many bytes at ConfigFromFileOffset, and the RenewVariables
        /// methods write their packed image at the same offset.
        /// </summary>
        private const int ConfigFromFileSize = 20480;

        /// <summary>
        /// Config868 entries are four bytes wider than device-data entries, so the per-entry copy
        /// advances by different strides on each side and never touches the last four bytes of a
        /// config entry.
        /// </summary>
        private const int Epir868ConfigEntrySize = 56;
        private const int Epir868DataEntrySize = 52;

        // {offset, length} of the parts copied for each entry
        private static readonly int[,] Epir868EntryParts =
        {
            { 0, 25 }, { 25, 17 }, { 42, 1 }, { 43, 1 }, { 44, 4 }, { 48, 1 }, { 49, 3 }
        };

        // {offset in Config868, offset in device data, length}
        private static readonly int[,] Epir868Fields1 =
        {
            { 2608, 884, 1 }, { 2609, 885, 1 }, { 2610, 886, 1 }, { 2611, 887, 1 }, { 2612, 888, 1 }, { 2613, 889, 1 },
            { 2616, 892, 4 }, { 2620, 896, 4 }, { 2624, 900, 4 },
            { 2628, 904, 5 }, { 2633, 909, 100 },
            { 2733, 1009, 1 }, { 2734, 1010, 1 }, { 2735, 1011, 1 }, { 2736, 1012, 1 }, { 2737, 1013, 1 },
            { 2738, 1014, 1 }, { 2739, 1015, 1 }, { 2740, 1016, 1 }, { 2741, 1017, 1 },
            { 2744, 1020, 4 }, { 2748, 1024, 60 }, { 2808, 1084, 5 }, { 2813, 1089, 1 },
            { 2816, 1092, 4 }, { 2820, 1096, 4 },
            { 2824, 1100, 1 }, { 2825, 1101, 1 }, { 2826, 1102, 1 },
            { 2828, 1104, 4 }, { 2832, 1108, 4 }, { 2836, 1112, 4 },
            { 2840, 1116, 4 }, { 2844, 1120, 4 }, { 2848, 1124, 4 },
            { 2852, 1128, 512 },
            { 4404, 1640, 4 }
        };

        /// <summary>
        /// Used with 33 entries: 33 * 52 = 1716 is where the first row starts, and the last row
        /// ends at 3172 + 4 = 3176, matching the buffers in the second Refresh and Renew pair; the
        /// first row moves one 704-byte run.
        /// </summary>
        private static readonly int[,] Epir868Fields2 =
        {
            { 1904, 1716, 704 },
            { 2608, 2420, 1 }, { 2609, 2421, 1 }, { 2610, 2422, 1 }, { 2611, 2423, 1 }, { 2612, 2424, 1 }, { 2613, 2425, 1 },
            { 2616, 2428, 4 }, { 2624, 2432, 4 },
            { 2628, 2436, 5 }, { 2633, 2441, 100 },
            { 2733, 2541, 1 }, { 2734, 2542, 1 }, { 2735, 2543, 1 }, { 2736, 2544, 1 }, { 2737, 2545, 1 },
            { 2738, 2546, 1 }, { 2739, 2547, 1 }, { 2740, 2548, 1 }, { 2741, 2549, 1 },
            { 2744, 2552, 4 }, { 2748, 2556, 60 }, { 2808, 2616, 5 }, { 2813, 2621, 1 },
            { 2816, 2624, 4 }, { 2820, 2628, 4 },
            { 2824, 2632, 1 }, { 2825, 2633, 1 }, { 2826, 2634, 1 },
            { 2828, 2636, 4 }, { 2832, 2640, 4 }, { 2836, 2644, 4 },
            { 2840, 2648, 4 }, { 2844, 2652, 4 }, { 2848, 2656, 4 },
            { 2852, 2660, 512 },
            { 4404, 3172, 4 }
        };

        /// <summary>
        /// Returns the start of the per-device block for a page inside buf99; nothing checks the
        /// page against a range.
        /// </summary>
        private unsafe byte* DataTempPtr(int page)
        {
            return (byte*)buf99 + DataTempBase + page * DataTempSize;
        }

        private static unsafe void CopyBytes(byte* destination, byte* source, int count)
        {
            for (int k = 0; k < count; k++)
            {
                destination[k] = source[k];
            }
        }

        private static unsafe void ClearBytes(byte* destination, int count)
        {
            for (int k = 0; k < count; k++)
            {
                destination[k] = 0;
            }
        }

        /// <summary>
        /// The same offsets serve both directions, so a single table describes both loading into
        /// Config868 and packing out of it.
        /// </summary>
        private static unsafe void Epir868CopyPart(byte* config, byte* data, int length, bool toConfig)
        {
            if (toConfig)
                CopyBytes(config, data, length);
            else
                CopyBytes(data, config, length);
        }

        /// <summary>
        /// First copies entryCount fixed-layout entries part by part, then copies each {config
        /// offset, data offset, length} row of the fields table; toConfig true writes into
        /// Config868, and false reads from it into data.
        /// </summary>
        private unsafe void Epir868CopyConfig(byte* data, int entryCount, int[,] fields, bool toConfig)
        {
            byte* config = (byte*)Config868;

            for (int i = 0; i < entryCount; i++)
            {
                for (int p = 0; p < Epir868EntryParts.GetLength(0); p++)
                {
                    int offset = Epir868EntryParts[p, 0];
                    Epir868CopyPart(config + i * Epir868ConfigEntrySize + offset,
                        data + i * Epir868DataEntrySize + offset,
                        Epir868EntryParts[p, 1], toConfig);
                }
            }

            for (int f = 0; f < fields.GetLength(0); f++)
            {
                Epir868CopyPart(config + fields[f, 0], data + fields[f, 1], fields[f, 2], toConfig);
            }
        }

        /// <summary>
        /// Copies the first 1644 bytes of buf99 into a temporary buffer, loads the 17-entry layout
        /// into Config868 from it, refreshes the display according to the NST mode of the selected
        /// page, and frees the buffer before the final redraw.
        /// </summary>
        public unsafe void epir868_RefreshValues()
        {
            byte* ConfigData2;

            // AllocHGlobal memory is not zeroed, but CopyBytes fills all 1644 bytes before they
            // are read.
            ConfigData2 = (byte*)Marshal.AllocHGlobal(1644).ToPointer();
            CopyBytes(ConfigData2, (byte*)buf99, 1644);

            Epir868CopyConfig(ConfigData2, 17, Epir868Fields1, true);

            // The mode int is read from the selected page's block, not from the copied buffer.
            if (*(int*)(DataTempPtr(SelectedDevicePage) + NstModeOffset) != 1)
            {
                RFlistRefresh868();
            }
            else
            {
                Sec868_MainSettings();
                Sec868_Management();
                Sec868_ZonesOnBoard();
                Sec868_ZonesWireless();
                Sec868_ZonesVirtual();
                Sec868_OutputsWireless();
                Sec868_Keyfobs();
                Sec868_MSSettings();
                Sec868_Scheduler();
                Sec868_Scheduler();
                Sec868_System();
                Sec868_Keyboards();
                Sec868_SmartSecurity();
                Sec868_Wireless();
            }
            Marshal.FreeHGlobal(new IntPtr(ConfigData2));
            SkyriuAtvaizdavimas();
        }

        /// <summary>
        /// Same flow as epir868_RefreshValues, but for the 33-entry layout of 3176 bytes.
        /// </summary>
        public unsafe void epir868_RefreshValues2()
        {
            byte* ConfigData2;

            ConfigData2 = (byte*)Marshal.AllocHGlobal(3176).ToPointer();
            CopyBytes(ConfigData2, (byte*)buf99, 3176);

            Epir868CopyConfig(ConfigData2, 33, Epir868Fields2, true);

            if (*(int*)(DataTempPtr(SelectedDevicePage) + NstModeOffset) != 1)
            {
                RFlistRefresh868();
            }
            else
            {
                Sec868_MainSettings();
                Sec868_Management();
                Sec868_ZonesOnBoard();
                Sec868_ZonesWireless();
                Sec868_ZonesVirtual();
                Sec868_OutputsWireless();
                Sec868_Keyfobs();
                Sec868_MSSettings();
                Sec868_Scheduler();
                Sec868_Scheduler();
                Sec868_System();
                Sec868_Keyboards();
                Sec868_SmartSecurity();
                Sec868_Wireless();
            }
            Marshal.FreeHGlobal(new IntPtr(ConfigData2));
            SkyriuAtvaizdavimas();
        }

        /// <summary>
        /// The SAVE routines must run before the pack step, because the copy takes whatever they
        /// have left in Config868; the packed 1644 bytes are then placed at ConfigFromFileOffset in
        /// buf99.
        /// </summary>
        public unsafe void epir868_RenewVariables1()
        {
            byte* ConfigSaveData;
            ConfigSaveData = (byte*)Marshal.AllocHGlobal(1644).ToPointer();

            Sec868_MainSettingsSAVE();
            Sec868_ManagementSAVE();
            Sec868_ZonesOnBoardSAVE();
            Sec868_ZonesWirelessSAVE();
            Sec868_ZonesVirtualSAVE();
            Sec868_OutputsWirelessSAVE();
            Sec868_WirelessSAVE();
            Sec868_KeyfobsSAVE();
            Sec868_MSSettingsSAVE();
            Sec868_SchedulerSAVE();
            Sec868_SystemSAVE();
            Sec868_KeyboardsSAVE();
            Sec868_SmartSecuritySAVE();

            // Direction false copies from Config868 into ConfigSaveData, so only the ranges listed
            // by the entry parts and Epir868Fields1 are set in the buffer.
            Epir868CopyConfig(ConfigSaveData, 17, Epir868Fields1, false);

            CopyBytes((byte*)buf99 + ConfigFromFileOffset, ConfigSaveData, 1644);

            Marshal.FreeHGlobal(new IntPtr(ConfigSaveData));
        }

        /// <summary>
        /// Same as epir868_RenewVariables1, but for the 33-entry layout of 3176 bytes.
        /// </summary>
        public unsafe void epir868_RenewVariables2()
        {
            byte* ConfigSaveData;
            ConfigSaveData = (byte*)Marshal.AllocHGlobal(3176).ToPointer();

            Sec868_MainSettingsSAVE();
            Sec868_ManagementSAVE();
            Sec868_ZonesOnBoardSAVE();
            Sec868_ZonesWirelessSAVE();
            Sec868_ZonesVirtualSAVE();
            Sec868_OutputsWirelessSAVE();
            Sec868_WirelessSAVE();
            Sec868_KeyfobsSAVE();
            Sec868_MSSettingsSAVE();
            Sec868_SchedulerSAVE();
            Sec868_SystemSAVE();
            Sec868_KeyboardsSAVE();
            Sec868_SmartSecuritySAVE();

            Epir868CopyConfig(ConfigSaveData, 33, Epir868Fields2, false);

            CopyBytes((byte*)buf99 + ConfigFromFileOffset, ConfigSaveData, 3176);

            Marshal.FreeHGlobal(new IntPtr(ConfigSaveData));
        }

        /// <summary>
        /// Writes a config file made of an ASCII header followed by in_length raw bytes taken from
        /// the selected device block at BackUpDataOffset. Before the dialog opens, it clears the
        /// save-ok flag and the 20480-byte config region; if the dialog is cancelled, both stay
        /// cleared.
        /// </summary>
        public unsafe void save_config_Pir3()
        {
            byte[] bData;
            string Dev_type, Version_id, VersionFW;
            string this_config;
            FileStream fs = null;

            Version_id = null;
            Dev_type = null;
            VersionFW = null;
            this_config = null;

            Exception except = null;

            bData = null;
            Encoding chEnc;
            byte* deviceData = DataTempPtr(SelectedDevicePage);
            *(int*)(deviceData + SaveSettingsOkOffset) = 0;
            ClearBytes((byte*)buf99 + ConfigFromFileOffset, ConfigFromFileSize);
            saveFileDialog1.Filter = @"Config Files (*.CFG)|*.CFG|All Files (*.*)|*.*";

            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                fs = null;
                try
                {
                    /******************* formuojam faila **********************/
                    uint in_length = (ConfigToDataBufPir3((uint)(*(int*)(deviceData + HardwareOffset)), SelectedDevicePage));
                    // The model is a single byte printed as a number, while the hardware value is
                    // the int at HardwareOffset printed as unsigned.
                    Dev_type = "dev=" + (*(deviceData + DeviceModelOffset)).ToString() + ";\n";
                    Version_id = "ver=" + ((uint)(*(int*)(deviceData + HardwareOffset))).ToString() + ";\n";
                    // Reads a null-terminated byte string from the device block and strips any
                    // CRLF, so the firmware text stays on one header line.
                    VersionFW = new string((sbyte*)(deviceData + VersionFwOffset));
                    if (VersionFW.Contains("\r\n"))
                        VersionFW = VersionFW.Replace("\r\n", "");
                    VersionFW = "verFw=" + VersionFW + ";\n";
                    this_config = "con=";

                    // Character counts double as byte counts because the header is pure ASCII; for
                    // model 3, hardware 5 and firmware "1.2" the header is 7 + 7 + 11 + 4 = 29
                    // bytes, and the payload starts at byte 29.
                    int len = Dev_type.Length + Version_id.Length + VersionFW.Length + this_config.Length;
                    bData = new byte[(int)in_length + len];
                    chEnc = Encoding.ASCII;

                    System.Array.Copy(chEnc.GetBytes(Dev_type), 0, bData, 0, Dev_type.Length);
                    System.Array.Copy(chEnc.GetBytes(Version_id), 0, bData, Dev_type.Length, Version_id.Length);
                    System.Array.Copy(chEnc.GetBytes(VersionFW), 0, bData, Dev_type.Length + Version_id.Length, VersionFW.Length);
                    System.Array.Copy(chEnc.GetBytes(this_config), 0, bData, Dev_type.Length + Version_id.Length + VersionFW.Length, this_config.Length);

                    IntPtr test = new IntPtr(deviceData + BackUpDataOffset);
                    Marshal.Copy(test, bData, len, (int)in_length);

                    // FileMode.Create overwrites an existing file of the same name.
                    fs = new FileStream(saveFileDialog1.FileName.ToString(), FileMode.Create);
                    fs.Write(bData, 0, bData.Length);
                    *(int*)(deviceData + SettingsFromFileLengthOffset) = 21;
                    *(int*)(deviceData + SettingsFromFileOkOffset) = 1;
                }
                catch (Exception e)
                {
                    except = e;
                    System.Windows.Forms.MessageBox.Show("Error: " + except.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop); ;
                    ErrorToFile(except.Message + ": " + except.StackTrace);
                }
                finally
                {
                    // The finally block closes the stream whether the write succeeded or failed.
                    if (fs != null) fs.Close();
                }
            }
        }

        /// <summary>
        /// Handles a "usernst:&lt;value&gt;" reply. Replies with an Err value are dropped silently,
        /// and other values are shown in thousands in the text box chosen by the connection byte.
        /// </summary>
        public unsafe void ParseNstPacket(string data, int connectionId)
        {
            if (!data.Contains("usernst:"))
            {
                return;
            }
            // Invoke reruns this method on the UI thread with the same arguments, and that call
            // does the work.
            if (InvokeRequired)
            {
                // We're not in the UI thread, so we need to call Invoke
                object[] parameters = { data, connectionId };
                Invoke(new ParserDelegate(ParseNstPacket), parameters);
                return;
            }

            string[] values = null;
            Exception except = null;

            string nstLevel = null;
            // Only one byte is read at DeviceOffset, so the connection kind is 0 to 255.
            int connection = *(DataTempPtr(connectionId) + DeviceOffset);

            try {
                // Splitting from the marker makes values[1] the text between "usernst:" and the
                // next colon.
                nstLevel = data.Substring(data.IndexOf("usernst:"));
                values = nstLevel.Split(':');
            if (string.Compare(values[1], 0, "Err", 0, 3) == 0)
                {
                        return;
                }

                if (values[1].Contains("\r"))
                {
                    // Cuts the value at the first carriage return so that TryParse sees only the
                    // number.
                    values[1] = values[1].Substring(0, values[1].IndexOf("\r"));
                }

                int intValue = 0;
                if (Int32.TryParse(values[1], out intValue))
                {
                    switch (connection)
                    {
                        case 14:
                            {
                                // Integer division truncates, so "usernst:23456\r\n" shows 23;
                                // connection kinds other than 14 and 19 parse the value but show
                                // nothing.
                                int i = intValue/1000;
                                textBox28.Text = i.ToString();
                                break;
                            }

                        case 19:
                            {
                                int i = intValue/1000;
                                textBox67.Text = i.ToString();
                                break;
                            }
                    }
                }
                else
                {
                    // An unparsable value, including an empty one after the marker, is logged with
                    // the length of the whole received string.
                    int i = data.Length;
                    ErrorToFile("ParseNstPacket -> " + nstLevel + " [" + i + "]");
                }
            }
            catch (Exception e)
            {
                except = e;
                ErrorToFile(except.Message + ": " + except.StackTrace);
            }
        }

        /// <summary>
        /// Handles a "SmartSecurity ID:" reply and shows the ID in one of three text boxes chosen
        /// by the connection byte. It also forwards the ID to a visible quick start guide, and it
        /// re-enables the device page even when an exception was logged.
        /// </summary>
        public unsafe void ParseSmartId(string data, int connectionId)
        {
            if (!data.Contains("SmartSecurity ID:"))
            {
                return;
            }
            if (InvokeRequired)
            {
                // We're not in the UI thread, so we need to call Invoke
                object[] parameters = { data, connectionId };
                Invoke(new ParserDelegate(ParseSmartId), parameters);
                return;
            }
            string[] values = null;
            int connection = *(DataTempPtr(connectionId) + DeviceOffset);

            // Connection 0 stops timer10 before any parsing, so the timer is stopped even when the
            // reply is rejected.
            if (connectionId == 0) {
                timer10.Enabled = false;
            }
            try
            {
                // The whole string is split, so values[1] is the text between its first and second
                // colons.
                values = data.Split(':');
                bool badPacket = false;
                // A reply holding this fixed ID pattern is treated as unusable: no text box is
                // filled, and an information message is shown unless the quick start guide took
                // over.
                if (values[1].Contains("24C2 3DE6 8904 B543 7CD4 8986 1D19 2CBB")) {
                    badPacket = true; 
                }
                else {
                    if (values[1].StartsWith(" "))
                        values[1] = values[1].Substring(1);
                    if (values[1].Contains("\r"))
                        values[1] = values[1].Replace("\r", "\0");
                }

                switch (connection)
                {
                    case 6:
                    case 16:
                    case 19:
                        {
                            if (!badPacket)
                                textBox580.Text = values[1];
                            // Forwarding to quick start guide
                            if (controlsList.ContainsKey(3))
                            {
                                QuickStartGuide g = (QuickStartGuide)controlsList[3];
                                if (g.Visible)
                                {
                                    if (!badPacket)
                                        g.SmartSecImei(textBox580.Text);
                                    else
                                        g.SmartSecImei("-" + WizardEpirStrings[135] + "-");
                                    // Clearing the flag here stops the message box, because the
                                    // visible guide already received the placeholder text.
                                    badPacket = false;
                                }
                            }
                            break;
                        }

                    case 7:
                    case 14:
                        {
                            if (!badPacket)
                                textBox579.Text = values[1];
                            break;
                        }
                    // Connection kinds outside the listed cases update no text box, but the bad-ID
                    // message still applies to them.
                    case 10:
                    case 13:
                    case 21:
                        {
                            if (!badPacket)
                                textBox19.Text = values[1];
                            break;
                        }
                }

                if (badPacket) {
                    MessageBox.Show(CanNotGenerateSMID_str, information_str, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception e)
            {
                Exception except = e;
                ErrorToFile(except.Message + ": " + except.StackTrace);
            }
            DevicePageStatus(true);
        }

        /// <summary>
        /// Accepts "RTTEMP:" anywhere in the text or a leading "T:", shows the whole-degree reading
        /// with the unit text from label278, and passes the reading on to the on-board thermostat
        /// display.
        /// </summary>
        public void ParseTemperatureInfo(string data, int connectionId)
        {
            if (!data.Contains("RTTEMP:") && !data.StartsWith("T:"))
            {
                return;
            }
            if (InvokeRequired)
            {
                // We're not in the UI thread, so we need to call Invoke
                object[] parameters = { data, connectionId };
                Invoke(new ParserDelegate(ParseTemperatureInfo), parameters);
                return;
            }
            string[] values = null;
            Exception except = null;
            try
            {
                values = data.Split(':');
                int intValue = 0;
                if (values[1].Contains("."))
                {
                    // Truncates at the decimal point without rounding, so "T:23.9" gives 23 and
                    // "T:-5.2" gives -5.
                    values[1] = values[1].Substring(0, values[1].IndexOf("."));
                }
                if (Int32.TryParse(values[1], out intValue))
                {
                    label141.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(186)));
                    // A reading of 1000 is shown as N/A, but it is still stored in
                    // OnBoardTemperature and passed on.
                    if (intValue != 1000)
                        label141.Text = string.Format("{0} {1}", values[1], label278.Text);
                    else
                        label141.Text = "N/A";
                    // The thermostats whose sensor is on board show the same reading.
                    OnBoardTemperature = intValue.ToString();
                    RenewThermostatOnBoard();
                }
                else
                {
                    // Text that does not parse shows "--" and leaves OnBoardTemperature unchanged.
                    label141.Text = "--";
                }
            }
            catch (Exception e)
            {
                except = e;
                ErrorToFile(except.Message + ": " + except.StackTrace);
            }
            // Runs after both the parse and the catch, so the page is re-enabled even when parsing
            // throws.
            DevicePageStatus(true);
        }
    }
}
