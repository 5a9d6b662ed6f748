/*
 * Main window of the program. The constructor allocates a native work buffer (buf99) and one
 * native block per device configuration, builds the keyword and lookup tables, starts the USB tool
 * and registers a remote manager in controlsList; ReleaseResources later closes those and frees
 * the blocks. Incoming HID packets go to SwitchToDeviceParsers, which reads a byte from buf99 and
 * hands the packet to one of several parsers, guarded against re-entry. Remote connection changes
 * arrive through UpdateRemoteState and UpdateRemoteDevState, which move onto the UI thread, update
 * a status label, write flags into buf99 and push the state to the indication panel.
 */
#pragma warning disable 108
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace NordaVex
{
    public partial class Form1 : System.Windows.Forms.Form
    {


        /// <summary>
        /// Status texts that UpdateRemoteState writes into toolStripStatusLabel8 for the Online,
        /// Closed and Pending states.
        /// </summary>
        public string Online_str;
        public string Offline_str;
        public string Pending_str;


        /// <summary>
        /// Native block of 1124 bytes allocated in the constructor and released in
        /// ReleaseResources.
        /// </summary>
        public unsafe CIDMsgObj* ContactIDObject;
        /// <summary>
        /// Points to the same block as ContactIDObject, read as signed bytes. It is not freed on
        /// its own.
        /// </summary>
        public unsafe SByte* cidobject_ptr;


        /// <summary>
        /// Native configuration blocks, one per structure type. Each is allocated with a fixed byte
        /// size in the constructor and read or written through these pointers.
        /// </summary>
        public unsafe ConfigStructure151_MAIN* Config151;
        public unsafe ConfigStructure251_MAIN* Config251;
        public unsafe ConfigStructure252_MAIN* Config252;
        public unsafe ConfigStructure120_MAIN* Config120;
        public unsafe ConfigStructure320_MAIN* Config320;
        public unsafe ConfigStructureMAIN_264* Config264;
        public unsafe ConfigStructureMAIN_364* Config364;
        public unsafe ConfigStructureMAIN_868* Config868;
        public unsafe ConfigStructureMAIN_868W* Config868W;
        public unsafe ConfigStructureMAIN_PIR3* ConfigPir3;
        public unsafe CIDMsgObjET08_MAIN* ConfigET08;
        public unsafe CIDMsgObjET082_MAIN* ConfigET082;
        public unsafe CIDMsgObjET083_MAIN* ConfigET083;

        /// <summary>
        /// Re-entry guard for SwitchToDeviceParsers. While it is true, a packet that arrives is
        /// dropped, not queued.
        /// </summary>
        public bool IsPendingHIDpacketParse;

        /// <summary>
        /// USB HID link. CheckHidConnection reads its HidConnected flag, and ReleaseResources
        /// disposes it.
        /// </summary>
        public ConnectionManagement.HIDControl usbtool;

        /// <summary>
        /// Parameter lookups keyed by a uint, one for the USB link and one for the remote link.
        /// Both are created empty near the end of the constructor.
        /// </summary>
        public Dictionary<UInt32, ParamItem> m_usbParamList;
        public Dictionary<UInt32, ParamItem> m_remoteParamList;

        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel8;

        /// <summary>
        /// Returns an int, not a bool: 1 when the HID link is up, 0 after a message box tells the
        /// user it is not. Callers test the result for nonzero.
        /// </summary>
        public int CheckHidConnection()
        {
            int result;

            if (usbtool.HidConnected)
            {
                result = 1;
            }
            else
            {
                MessageBox.Show(CoNotSetMsg_str, information_str, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                result = 0;
            }

            return result;
        }

        /// <summary>
        /// The local disposed is set to true only after every step has run. If any allocation or
        /// initialisation throws, the finally block disposes the base form and the exception still
        /// propagates.
        /// </summary>
        public unsafe Form1()
        {
            bool disposed = false;

            try
            {
                AudiolistHid364 = new ArrayList();
                AudiolistRemote364 = new ArrayList();
                // The block address is stored both in Module1.buf99 and in this form's buf99, so
                // other code can reach it through Module1.
                Module1.buf99 = buf99 = (buffer*)Module1.@new(222924u);
                *(byte*)((byte*)buf99 + 163940u) = 0;
                *(int*)((byte*)buf99 + 163952u) = 0;
                // Every block allocated here is released in ReleaseResources through Module1.Free, so a new
                // allocation needs a matching release there. Config364 is 17220 bytes, the largest
                // of the device configs.
                Config264 = (ConfigStructureMAIN_264*)Module1.@new(7060u);
                Config364 = (ConfigStructureMAIN_364*)Module1.@new(17220u);
                Config868 = (ConfigStructureMAIN_868*)Module1.@new(4408u);
                Config868W = (ConfigStructureMAIN_868W*)Module1.@new(5916u);
                ConfigPir3 = (ConfigStructureMAIN_PIR3*)Module1.@new(5484u);
                ConfigET08 = (CIDMsgObjET08_MAIN*)Module1.@new(2608u);
                ConfigET082 = (CIDMsgObjET082_MAIN*)Module1.@new(5380u);
                ConfigET083 = (CIDMsgObjET083_MAIN*)Module1.@new(5748u);
                Config151 = (ConfigStructure151_MAIN*)Module1.@new(556u);
                Config251 = (ConfigStructure251_MAIN*)Module1.@new(1248u);
                Config252 = (ConfigStructure252_MAIN*)Module1.@new(1296u);
                Config010 = (ConfigStructure010_MAIN*)Module1.@new(440u);
                Config110 = (ConfigStructure110_MAIN*)Module1.@new(900u);
                Config120 = (ConfigStructure120_MAIN*)Module1.@new(876u);
                Config320 = (ConfigStructure320_MAIN*)Module1.@new(896u);
                ContactIDObject = (CIDMsgObj*)Module1.@new(1124u);
                cidobject_ptr = (SByte*)ContactIDObject;
                // Fixed-size string tables: 200 rows for parameters and commands and 2000 rows for
                // warnings, each with 4 columns.
                Paramslist = new string[200, 4];
                Commandslist = new string[200, 4];
                WarningsList = new string[2000, 4];

                // Keyword table with 35 entries, indexed 0 to 34. The index of each word is its
                // position here, so inserting a word shifts every later index.
                var keyWords = new string[35];
                keyWords[0] = "out";
                keyWords[1] = "in";
                keyWords[2] = "nr1";
                keyWords[3] = "nr2";
                keyWords[4] = "nr3";
                keyWords[5] = "nr4";
                keyWords[6] = "on";
                keyWords[7] = "off";
                keyWords[8] = "timeout";
                keyWords[9] = "z1";
                keyWords[10] = "z2";
                keyWords[11] = "z3";
                keyWords[12] = "z4";
                keyWords[13] = "z5";
                keyWords[14] = "z6";
                keyWords[15] = "c1";
                keyWords[16] = "c2";
                keyWords[17] = "info";
                keyWords[18] = "status";
                keyWords[19] = "siren";
                keyWords[20] = "psw";
                keyWords[21] = "mic";
                keyWords[22] = "del";
                keyWords[23] = "helpnr";
                keyWords[24] = "24on";
                keyWords[25] = "fon";
                keyWords[26] = "sms";
                keyWords[27] = "str";
                keyWords[28] = "inout";
                keyWords[29] = "resetib";
                keyWords[30] = "ibprog";
                keyWords[31] = "24off";
                keyWords[32] = "foff";
                keyWords[33] = "m";
                keyWords[34] = "set";
                KeyWord = keyWords;

                InitializeComponent();
                InitializeComponentMine();
                StartUsbTool();

                // controlsList exists only from this point on. ReleaseResources,
                // OpeningRemoteManagement and the state updates call ContainsKey on it.
                this.controlsList = new Dictionary<int, object>();
                this.controlsList.Add((int)ControlsTag.RemoteManager, new ConnectionManagement.RemoteManager(this));
                m_usbParamList = new Dictionary<uint, ParamItem>();
                m_remoteParamList = new Dictionary<uint, ParamItem>();

                disposed = true;
            }
            finally
            {
                if (!disposed)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Releases the USB tool, the designer components and the native blocks. Each pointer is
        /// passed to Module1.Free once, so calling this twice would hand the same blocks back again.
        /// </summary>
        private unsafe void ReleaseResources()
        {
            // The remote manager is closed before the USB tool and the designer components are
            // disposed. After that, the native blocks are freed.
            if (controlsList.ContainsKey((int)ControlsTag.RemoteManager))
            {
                ((ConnectionManagement.RemoteManager)controlsList[(int)ControlsTag.RemoteManager]).Close();
            }

            if (usbtool != null)
            {
                usbtool.Dispose();
            }

            if (components != null)
            {
                components.Dispose();
            }
            // The wireless views are this window's and read its blocks.
            RFlist.Clear();

            Module1.Free(Config264);
            Module1.Free(Config868);
            Module1.Free(Config868W);
            Module1.Free(ConfigPir3);
            Module1.Free(Config151);
            Module1.Free(Config251);
            Module1.Free(Config252);
            Module1.Free(Config010);
            Module1.Free(Config110);
            Module1.Free(Config120);
            Module1.Free(Config320);
            Module1.Free(Config364);
            Module1.Free(ConfigET082);
            Module1.Free(ConfigET08);
            Module1.Free(buf99);
            Module1.Free(ContactIDObject);
        }

        public string[] KeyWord;
        public string[,] Paramslist;
        public string[,] Commandslist;
        public string[,] WarningsList;

        public ArrayList AudiolistHid364;
        public ArrayList AudiolistRemote364;

        /// <summary>
        /// The byte at offset 163960 of buf99, minus 6, selects the parser. For example, 6 gives
        /// case 0 and goes to HidDataParser, and 7 gives case 1 and goes to HidDataParser264.
        /// Values 11 and 20 (cases 5 and 14), values below 6 (negative cases) and values above 22
        /// match no parser and do nothing.
        /// </summary>
        private unsafe void SwitchToDeviceParsers(SByte* buffer)
        {
            int num = 0;

            if (!IsPendingHIDpacketParse)
            {
                try
                {
                    // Set before parsing begins, so a packet that arrives while this one is being
                    // handled is ignored.
                    IsPendingHIDpacketParse = true;

                    num = *(byte*)((byte*)buf99 + 163960u);
                    num = num - 6;

                    switch (num)
                    {
                        case 0:
                        case 10:
                        case 13:
                            HidDataParser(buffer);
                            break;

                        case 1:
                        case 8:
                            HidDataParser264(buffer);
                            break;

                        case 2:
                        case 9:
                        case 16:
                            HidDataParserET08(buffer);
                            break;

                        case 3:
                            HidDataParserESIM251(buffer);
                            break;

                        case 4:
                            HidDataParserESIM010(buffer);
                            break;

                        case 5:
                            break;

                        case 6:
                            HidDataParserESIM252(buffer);
                            break;

                        case 7:
                        case 15:
                            HidDataParserESIM210(buffer);
                            break;

                        case 11:
                            HidDataParserE4(buffer);
                            break;

                        case 12:
                            HidDataParserE022(buffer);
                            break;

                        case 14:
                            break;

                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // A parser exception is written to the error file and not rethrown, so one bad
                    // packet does not stop later ones.
                    ErrorToFile(ex.Message + ": " + ex.StackTrace);
                }

                // Cleared after the try and catch, so the guard is released even when a parser
                // throws.
                IsPendingHIDpacketParse = false;
            }
        }

        private unsafe void OpeningRemoteConfig()
        {
            // A nonzero int at offset 213972 of buf99 is taken to mean a device is connected.
            // Setting SelectedDevicePage to a nonzero value also lets UpdateRemoteDevState update
            // HeaderDevState.
            if (*(int*)((byte*)buf99 + 213972u) != 0)
            {
                SelectedDevicePage = 1;
                ShowTCPdeviceTab((uint)SelectedDevicePage);
            }
            else
            {
                MessageBox.Show("No device has connected yet.");
            }
        }

        private void OpeningRemoteManagement()
        {
            // Does nothing when no remote manager is registered. While the manager's server is
            // Closed, it only marks the manager to show at startup and opens no window.
            if (controlsList.ContainsKey((int)ControlsTag.RemoteManager))
            {
                var delta = (ConnectionManagement.RemoteManager)controlsList[(int)ControlsTag.RemoteManager];

                if (delta.ServerState == ConnectionManagement.ConnectionState.Closed)
                {
                    delta.StartupVisible = true;
                }
                else
                {
                    delta.OpenManagerWindow(this);
                }
            }
        }

        public void UpdateRemoteState(int stateId)
        {
            int indicationManagerState;
            IndicationManagement indicationManagement = null;

            int indicationManagerType;

            object[] array = null;

            // Invoke is synchronous, so a background caller waits until the UI thread has run this
            // method again with the same stateId.
            if (this.InvokeRequired)
            {
                array = new object[] { stateId };
                this.Invoke(new ConnectionManagement.ConnectionStateDelegate(this.UpdateRemoteState), array);
            }
            else
            {
                // Any state other than Closed or Pending, including one this method does not list,
                // is shown as Online in green.
                if (stateId == (int)ConnectionManagement.ConnectionState.Closed)
                {
                    toolStripStatusLabel8.ForeColor = Color.IndianRed;
                    toolStripStatusLabel8.Text = Offline_str;
                }
                else if (stateId == (int)ConnectionManagement.ConnectionState.Pending)
                {
                    toolStripStatusLabel8.ForeColor = Color.LightBlue;
                    toolStripStatusLabel8.Text = Pending_str;
                }
                else
                {
                    toolStripStatusLabel8.ForeColor = Color.YellowGreen;
                    toolStripStatusLabel8.Text = Online_str;
                }

                // Type 0 means unchanged. The indication type is overwritten only for Ethernet,
                // GPRS and Open. Any stateId missing from the switch leaves both the type and the
                // state at 0.
                indicationManagerType = 0;
                indicationManagerState = 0;

                switch (stateId)
                {
                    case (int)ConnectionManagement.ConnectionState.Closed:
                        indicationManagerState = 0;
                        break;

                    case (int)ConnectionManagement.ConnectionState.Ethernet:
                        indicationManagerType = (int)LocalState.RemoteEthernet;
                        indicationManagerState = 1;
                        break;

                    case (int)ConnectionManagement.ConnectionState.GPRS:
                        indicationManagerType = (int)LocalState.RemoteGPRS;
                        indicationManagerState = 1;
                        break;
                    case (int)ConnectionManagement.ConnectionState.Open:
                        indicationManagerType = (int)LocalState.RemoteGPRSandEthernet;
                        indicationManagerState = 1;
                        break;

                    case (int)ConnectionManagement.ConnectionState.Pending:
                        indicationManagerState = 3;
                        break;
                }

                if (controlsList.ContainsKey((int)ControlsTag.IndicationManager))
                {
                    indicationManagement = (IndicationManagement)controlsList[(int)ControlsTag.IndicationManager];

                    // Closed and Pending leave StarPageRemoteServerType as it was, so the panel
                    // keeps the last connected link type.
                    if (indicationManagerType != 0)
                    {
                        indicationManagement.StarPageRemoteServerType = indicationManagerType;
                    }

                    indicationManagement.StarPageRemoteServerState = indicationManagerState;

                    // Setup is offered only when the state is 0. This covers Closed and any
                    // unlisted stateId. For example, GPRS gives type RemoteGPRS and state 1, so
                    // setup is disabled.
                    if (indicationManagerState == 0)
                    {
                        indicationManagement.SetupAvailability = true;
                    }
                    else
                    {
                        indicationManagement.SetupAvailability = false;
                    }

                    // Called after both properties are set, so the panel redraws from the new
                    // type, state and availability together.
                    indicationManagement.RenewRemoteServerState();
                }
            }
        }

        /// <summary>
        /// Records whether a remote device is reachable and hands its state to the indication
        /// panel. Calls from other threads are marshalled back to the UI thread.
        /// </summary>
        public unsafe void UpdateRemoteDevState(int stateId)
        {
            IndicationManagement indicationManagement = null;
            object[] array = null;

            if (this.InvokeRequired)
            {
                array = new object[] { stateId };
                this.Invoke(new ConnectionManagement.ConnectionStateDelegate(this.UpdateRemoteDevState), array);
            }
            else
            {
                // The int at offset 193440 of buf99 becomes 1 only for Ethernet or Open. GPRS,
                // Pending, Closed and any other value set it to 0.
                switch (stateId)
                {
                    case (int)ConnectionManagement.ConnectionState.Ethernet:
                    case (int)ConnectionManagement.ConnectionState.Open:
                        *(int*)((byte*)buf99 + 193440u) = 1;
                        break;

                    default:
                        *(int*)((byte*)buf99 + 193440u) = 0;
                        break;
                }

                if (controlsList.ContainsKey((int)ControlsTag.IndicationManager))
                {
                    indicationManagement = (IndicationManagement)controlsList[(int)ControlsTag.IndicationManager];
                    // The indication's states, as UpdateRemoteState maps them: Closed 0, Pending
                    // 3, Ethernet, GPRS and Open 1 (connected).
                    uint indicationState = 1;
                    if (stateId == (int)ConnectionManagement.ConnectionState.Closed)
                    {
                        indicationState = 0;
                    }
                    else if (stateId == (int)ConnectionManagement.ConnectionState.Pending)
                    {
                        indicationState = 3;
                    }
                    // The start page always gets the new state. The header gets it only while a
                    // device page is selected, that is, when SelectedDevicePage is nonzero, as
                    // after OpeningRemoteConfig.
                    indicationManagement.StartPageRemoteDevState = indicationState;

                    if (SelectedDevicePage != 0)
                    {
                        indicationManagement.HeaderDevState = indicationState;
                    }
                }

                // GPRS also writes two further ints into buf99. This happens after the indication
                // panel update, and whether or not the panel is registered.
                if (stateId == (int)ConnectionManagement.ConnectionState.GPRS)
                {
                    *(int*)((byte*)buf99 + 213996u) = 60;
                    *(int*)((byte*)buf99 + 213992u) = 1;
                }
            }
        }
    }
}
