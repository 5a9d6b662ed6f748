/*
 * Turns user actions on the form into requests to a remote device and applies some of the device's
 * replies to the UI. Every request goes through the RemoteManager stored under key 0 in
 * controlsList. Most request methods follow the same gate: look the manager up, go ahead only when
 * its DeviceState is 1, put any payload in RequestInfo, then call SendMessageToRemote with a
 * numeric request code. On a successful send they usually lock the device page with
 * DevicePageStatus(false) and update the indication bars. Settings travel through the shared
 * unsafe buffer buf99: a read stores its mode in mode099, and a write serializes into
 * tcp_packet_write and then copies those bytes into a managed array for the manager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Messaging;
using ConnectionManagement;
using AudioManagement;

namespace NordaVex
{
    public partial class Form1 : Form
    {


        /// <summary>
        /// Message shown whenever the remote manager's DeviceState is 0 or 2; the request methods
        /// write it to the remote log and show it in an error MessageBox.
        /// </summary>
        public string GprsNotSet_str;
        /// <summary>
        /// RemoteServiceMode sets this to 16 or 17 before sending its request, and puts it back to
        /// 0 when the send fails.
        /// </summary>
        public UInt32 FlagReadOrWriteRemote;
        /// <summary>
        /// UploadRemoteDeviceAudioList casts every element to AudioCenter, so only AudioCenter
        /// instances belong here; any other type throws InvalidCastException, which is caught and
        /// written to the error file.
        /// </summary>
        public ArrayList AudioList = new ArrayList();
        
        /// <summary>
        /// ParseETGsmLevel and UpdateLanguageList use these controls: the combo box supplies the
        /// selected language text, and label214 is made visible when a level value arrives.
        /// </summary>
        private ComboBox comboBox203;
        /// <summary>
        /// These five pictures form the level indicator; pictureBox40 is the default picture and
        /// gives the position where whichever picture is shown is drawn.
        /// </summary>
        private PictureBox pictureBox41;
        private PictureBox pictureBox42;
        private PictureBox pictureBox43;
        private PictureBox pictureBox44;
        private PictureBox pictureBox40;
        private Label label214;
        /// <summary>
        /// CheckDevicePage disables both menu items after switching the selected device page.
        /// </summary>
        private ToolStripMenuItem selectDeviceToolStripMenuItem;
        private ToolStripMenuItem languageToolStripMenuItem;
        
        /// <summary>
        /// Shows one of five level pictures, chosen from the first character after the first "=" in
        /// data. The return value is always true and carries no status.
        /// </summary>
        public Boolean ParseETGsmLevel(String data)
        {
            object[] args = null;
            // Off the UI thread the method calls itself again through Invoke with
            // DevVersionDelegate and returns at once. Invoke is synchronous, so the controls have
            // been updated by the time this call returns true.
            if (this.InvokeRequired)
            {
                args = new object[] { data };
                this.Invoke(new DevVersionDelegate(ParseETGsmLevel), args);
                return true;
            }
              
            // With no "=", IndexOf returns -1 and Substring(0) keeps the whole string. For
            // example, "LVL=3" becomes "3". A null data throws here, and nothing in this method
            // catches it.
            data = data.Substring(data.IndexOf("=") + 1);
            label214.Visible = true;
            // Only the first character counts, so "12" is treated as level 1. Levels 1 to 4 each
            // show one of pictureBox42, 43, 44 and 41 in turn and hide the other four pictures.
            if (data.StartsWith("1"))
            {
                pictureBox40.Visible = false;
                pictureBox42.Visible = true;
                // The shown picture is moved onto pictureBox40's position so that every level
                // appears in the same spot. pictureBox40 itself is never moved, which keeps it the
                // anchor for later calls.
                Point p = pictureBox40.Location;
                pictureBox42.Location = p;
                pictureBox43.Visible = false;
                pictureBox44.Visible = false;
                pictureBox41.Visible = false;
            }
            else
            {
                if (data.StartsWith("2"))
                {
                    pictureBox40.Visible = false;
                    pictureBox42.Visible = false;
                    pictureBox43.Visible = true;
                    Point p = pictureBox40.Location;
                    pictureBox43.Location = p;
                    pictureBox44.Visible = false;
                    pictureBox41.Visible = false;
                }
                else
                {
                    if (data.StartsWith("3"))
                    {
                        pictureBox40.Visible = false;
                        pictureBox42.Visible = false;
                        pictureBox43.Visible = false;
                        pictureBox44.Visible = true;
                        Point p = pictureBox40.Location;
                        pictureBox44.Location = p;
                        pictureBox41.Visible = false;
                    }
                    else
                    {
                        if (data.StartsWith("4"))
                        {
                            pictureBox40.Visible = false;
                            pictureBox42.Visible = false;
                            pictureBox43.Visible = false;
                            pictureBox44.Visible = false;
                            pictureBox41.Visible = true;
                            Point p = pictureBox40.Location;
                            pictureBox41.Location = p;
                        }
                        else
                        {
                            // Any other first character, such as "0" or "5", shows the default
                            // picture alone.
                            pictureBox40.Visible = true;
                            pictureBox42.Visible = false;
                            pictureBox43.Visible = false;
                            pictureBox44.Visible = false;
                            pictureBox41.Visible = false;
                        }
                    }
                }
            }
            
            return true;
        }

        /// <summary>
        /// Opens the audio window for the panel's device type, then passes the received list bytes
        /// to every matching AudioCenter. After that it updates the indication bars and may chain a
        /// follow-up request.
        /// </summary>
        public unsafe void UploadRemoteDeviceAudioList(Byte[] data)
        {
            Int32 i;
            AudioCenter ac = null;
            RemoteManager rm = null;
            Exception x = null;

            try
            {
                ShowAudioWindow(1, buf99->panel_settings.deviceID[0]);
                for (i = 0; i < AudioList.Count; i++)
                {
                    ac = (AudioCenter)AudioList[i];

                    // Only centers that match the panel's device type and have ConnectionId 1 get
                    // the data; if more than one matches, each one is updated.
                    if (ac.DeviceTipas == buf99->panel_settings.deviceID[0] && ac.ConnectionId == 1)
                    {
                        ac.RemoteUpdateAudioList(data);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the loop at the failing element, so the centers after it are
                // not updated. The steps after the catch still run.
                x = ex;
                ErrorToFile(x.Message + ": " + x.StackTrace);
            }

            // Runs whether or not the upload succeeded, so the indication bars always leave the
            // audio-list state.
            SetRemoteIndicationBars(true, 4, false, 0, 0);

            // For one panel type, and only when a manager exists, a follow-up request with code 14
            // is sent right away, with AutoRequestID set to that panel type's value. A peripheral
            // info refresh therefore follows the audio list without any user action.
            if (buf99->panel_settings.deviceID[0] == (byte)HexfileParser.PanelType.iLOQ_S10 && controlsList.ContainsKey(0))
            {
                PrintRemoteMsg("Renewing peripheral/wireless devices info...", false);
                rm = (RemoteManager)controlsList[0];
                rm.AutoRequestID = (Int32)HexfileParser.PanelType.iLOQ_S10;
                rm.SendMessageToRemote(14);
            }
        } 
        
        /// <summary>
        /// Decodes the received bytes as ASCII and passes the text to ParseRFpacket with source 1.
        /// Any failure is written to the error file and not rethrown.
        /// </summary>
        public void UploadRemoteDeviceNodeInfo(Byte[] data)
        {
            Exception x = null;
            System.Text.Encoding enc = null;
            String snmsg = null;
            snmsg = null;
            x = null;
            
            try
            {
                enc = System.Text.Encoding.ASCII;
                // ASCII decoding turns bytes above 127 into '?'. A null data throws
                // ArgumentNullException, which the catch below writes to the error file.
                snmsg = enc.GetString(data, 0, data.Length);
                ParseRFpacket(snmsg, 1);
            }
            catch (Exception ex)
            {
                x = ex;
                ErrorToFile(x.Message + ": " + x.StackTrace);
            }
        }

        /// <summary>
        /// Rebuilds the language list for a connection. For two panel types, it then reloads every
        /// settings section when one of five language names is selected. For any other type or
        /// language, only PrepareAvailLanguages runs and lAliasesLink is left unchanged.
        /// </summary>
        public unsafe void UpdateLanguageList(Int32 connectionId)
        {
            PrepareAvailLanguages(connectionId);
            if (buf99->connection_settings[connectionId].deviceID[0] == (byte)HexfileParser.PanelType.iLOQ_S7
                || buf99->connection_settings[connectionId].deviceID[0] == (byte)HexfileParser.PanelType.iLOQ_S10)
            {
                if (comboBox203.Text == "Svenska" || comboBox203.Text == "Norsk" || comboBox203.Text == "Suomi"
                    || comboBox203.Text == "Deutsch" || comboBox203.Text == "Dansk")
                {
                    // 0x80 is stored in lAliasesLink for both panel types before the section
                    // reload starts.
                    buf99->connection_settings[connectionId].lAliasesLink = 0x80;
                    if (buf99->connection_settings[connectionId].deviceID[0] == (byte)HexfileParser.PanelType.iLOQ_S10)
                    {
                        // FlLoadingConfig is 1 for the whole reload and goes back to 0 after the
                        // last section. The two sequences differ: this one ends with
                        // UploadZoneConfirmSettings, while the one below adds Sec264_SmartSec and
                        // has no zone-confirm step.
                        FlLoadingConfig = 1;
                        Sec364_MainSettings();
                        Sec364_Management();
                        Sec364_ZonesOnBoard();
                        Sec364_ZonesEPGM1();
                        Sec364_ZonesWireless();
                        Sec364_ZonesKeyboards();
                        Sec364_ZonesVirtual();
                        Sec364_OutputsOnBoard();
                        Sec364_OutputsEPGM1();
                        Sec364_OutputsWireless();
                        Sec364_MSSettings();
                        Sec364_Keyboards();
                        Sec364_Keyfobs();
                        Sec364_System();
                        Sec364_Wireless();
                        Sec364_Control();
                        UploadZoneConfirmSettings();
                        FlLoadingConfig = 0;
                    }
                    else
                    {
                        if (buf99->connection_settings[connectionId].deviceID[0] == (byte)HexfileParser.PanelType.iLOQ_S7)
                        {
                            FlLoadingConfig = 1;
                            Sec264_MainSettings();
                            Sec264_Management();
                            Sec264_ZonesOnBoard();
                            Sec264_ZonesEPGM1();
                            Sec264_ZonesWireless();
                            Sec264_ZonesKeyboards();
                            Sec264_ZonesVirtual();
                            Sec264_OutputsOnBoard();
                            Sec264_OutputsEPGM1();
                            Sec264_OutputsWireless();
                            Sec264_MSSettings();
                            Sec264_Keyboards();
                            Sec264_Keyfobs();
                            Sec264_System();
                            Sec264_SmartSec();
                            Sec264_Wireless();
                            Sec264_Control();
                            FlLoadingConfig = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes a line to the remote manager's log. When there is no manager under key 0, it does
        /// nothing. Exceptions from LogEntrie are written to the error file, so callers never see
        /// them.
        /// </summary>
        public void PrintRemoteMsg(string msg, bool advanced)
        {
            Exception x = null;
            RemoteManager rm = null;

            try
            {
                if (controlsList.ContainsKey(0))
                {
                    rm = (RemoteManager)controlsList[0];
                    rm.LogEntrie(msg, advanced);
                }
            }
            catch (Exception ex)
            {
                x = ex;
                ErrorToFile(x.Message + ": " + x.StackTrace);
            }
        }

        /// <summary>
        /// Forwards the message to usbtool's log. If usbtool is null or LogEntrie throws, the
        /// exception is caught and written to the error file.
        /// </summary>
        public void PrintHidMsg(string msg, bool advanced)
        {
            Exception x = null;

            try
            {
                usbtool.LogEntrie(msg,advanced);
            }
            catch (Exception ex)
            {
                x = ex;
                ErrorToFile(x.Message + ": " + x.StackTrace);
            }
        }

        /// <summary>
        /// Starts reading the device configuration, but only when the manager's DeviceState is 1.
        /// Exceptions are caught and written to the error file, so the caller gets no result either
        /// way.
        /// </summary>
        public unsafe void ReadSettingsFromRemote(int readingMode)
        {
            RemoteManager rm = null;
            Exception x = null;

            try
            {
                if (controlsList.ContainsKey(0))
                {
                    rm = (RemoteManager)controlsList[0];
                    if (rm.DeviceState == 1)
                    {
                        // Switches to page 1 first, which can save the current page's settings.
                        // This happens before the read starts, so the reply lands on the right
                        // page.
                        CheckDevicePage(1);
                        // The reading mode and the manager's read preparation are both set before
                        // request 4 goes out. If the send fails, the page switch has still
                        // happened, but the indication bars are not changed.
                        buf99->mode099 = readingMode;
                        rm.PrepareConfigRead();
                        if (rm.SendMessageToRemote(4))
                        {
                            SetRemoteIndicationBars(true, 3, true, 1, 0);
                        }
                    }
                    else
                    {
                        if (rm.DeviceState == 0 || rm.DeviceState == 2)
                        {
                            PrintRemoteMsg(GprsNotSet_str, false);
                            MessageBox.Show(GprsNotSet_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            PrintRemoteMsg("Can not proceed: waiting reply for pending request.", false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                x = ex;
                ErrorToFile(x.Message + ": " + x.StackTrace);
            }
        }

        /// <summary>
        /// Returns true only when connectionId is the selected page and that connection's
        /// deviceID[0] equals its deviceID[1]. For example, page 1 selected with both IDs 5 gives
        /// true; IDs 5 and 6 give false.
        /// </summary>
        public unsafe Boolean CheckActiveDevPage(Int32 connectionId)
        {
            if (SelectedDevicePage == connectionId && buf99->connection_settings[connectionId].deviceID[0] == buf99->connection_settings[connectionId].deviceID[1])
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the same test as CheckActiveDevPage; connectionId is used only in that test. When
        /// the test fails, the method may save the current page, then calls select_page and
        /// disables the language and device-select menus.
        /// </summary>
        public unsafe void CheckDevicePage(Int32 connectionId)
        {
            
            if (SelectedDevicePage == connectionId && buf99->connection_settings[connectionId].deviceID[0] == buf99->connection_settings[connectionId].deviceID[1])
            {
                return;
            }
            else
            {
                // The page is saved only when the currently selected page has nonzero lFlags. The
                // second argument is deviceID[1] of connection 0, not of connectionId.
                if (buf99->connection_settings[SelectedDevicePage].lFlags != 0)
                {
                    SaveConfigAndPrepareForNew(SelectedDevicePage, (Int32)buf99->connection_settings[0].deviceID[1]);
                }
                select_page();
                languageToolStripMenuItem.Enabled = false;
                selectDeviceToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Serializes the changed settings into tcp_packet_write and sends them with WriteConfig.
        /// There is no try/catch here, so exceptions reach the caller.
        /// </summary>
        public unsafe void WriteSettingsToRemote()
        {
            RemoteManager rm = null;
            Byte[] transportBuffer = null;
            int rVal;
            Int32 rCode = 18;
            
            if (controlsList.ContainsKey(0))
            {
                rm = (RemoteManager)controlsList[0];
                if (rm.DeviceState == 1)
                {
                    // Clears 20480 bytes of the write packet before serializing, so bytes left
                    // from an earlier, longer packet are not sent with this one.
                    Module1.memset((void *)(&(buf99->tcp_packet_write)), 0, 20480);
                    // The return value is used as the number of packet bytes to send; 0 takes the
                    // no-send branch below.
                    rVal = TCPwriteSettings_MAIN(1);
                    rCode = 18;
                    // The write code is 18 by default and 19 when lPanelCode is zero or more. For
                    // example, lPanelCode -1 gives 18 and lPanelCode 0 gives 19.
                    if (buf99->lPanelCode >= 0)
                    {
                        rCode = 19;
                    }

                    if (rVal != 0)
                    {
                        transportBuffer = new Byte[rVal];

                        IntPtr Dest = new IntPtr((void *)(&(buf99->tcp_packet_write)));
                        // Copies exactly rVal bytes from the unmanaged packet into a managed
                        // array, so WriteConfig gets a buffer whose length equals the packet size.
                        System.Runtime.InteropServices.Marshal.Copy(Dest, transportBuffer, 0, transportBuffer.Length);
                        if (rm.WriteConfig(transportBuffer, rCode))
                        {
                            DevicePageStatus(false);
                            SetRemoteIndicationBars(true, 1, true, 1, 0);
                        }
                        else
                        {
                            PrintRemoteMsg("Failed to start writing.", false);
                            SetRemoteIndicationBars(true, 5, false, 0, 0);
                        }
                    }
                    else
                    {
                        // With nothing to send, lPanelCode -1 shows an error. Any other value
                        // shows a "No modification" warning, but the log still records a failed
                        // start and the bars go to state 5.
                        if (buf99->lPanelCode == -1)
                        {
                            MessageBox.Show("Failed to start writing.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            PrintRemoteMsg("Failed to start writing.", false);
                            SetRemoteIndicationBars(true, 5, false, 0, 0);
                            
                        }
                        else
                        {
                            MessageBox.Show("No modification is detected.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            PrintRemoteMsg("Failed to start writing.", false);
                            SetRemoteIndicationBars(true, 5, false, 0, 0);
                        }
                    }
                }
                else
                {
                    if (rm.DeviceState == 0 || rm.DeviceState == 2)
                    {
                        PrintRemoteMsg(GprsNotSet_str, false);
                        MessageBox.Show(GprsNotSet_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        PrintRemoteMsg("Can not proceed: waiting reply for pending request.", false);
                    }
                }
            }
        }

        /// <summary>
        /// Sends request 21 with the given rfid as RequestInfo. Returns true only when the send
        /// succeeds; a missing manager, a DeviceState other than 1, or a failed send all give
        /// false.
        /// </summary>
        public Boolean RemoteAddRF(string rfid)
        {
            RemoteManager rm = null;
            if (controlsList.ContainsKey(0))
            {
                rm = (RemoteManager)controlsList[0];
                if (rm.DeviceState == 1)
                {
                    rm.RequestInfo = rfid;
                    if (rm.SendMessageToRemote(21))
                    {
                        DevicePageStatus(false);
                        SetRemoteIndicationBars(true, 7, false, 0, 0);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    if (rm.DeviceState == 0 || rm.DeviceState == 2)
                    {
                        PrintRemoteMsg(GprsNotSet_str, false);
                        MessageBox.Show(GprsNotSet_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        PrintRemoteMsg("Can not proceed: waiting reply for pending request.", false);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Works like RemoteAddRF, but uses request code 22 and indication state 8. Returns true
        /// only on a successful send.
        /// </summary>
        public Boolean RemoteRemoveRF(string rfid)
        {
            RemoteManager rm = null;
            if (controlsList.ContainsKey(0))
            {
                rm = (RemoteManager)controlsList[0];
                if (rm.DeviceState == 1)
                {
                    rm.RequestInfo = rfid;
                    if (rm.SendMessageToRemote(22))
                    {
                        DevicePageStatus(false);
                        SetRemoteIndicationBars(true, 8, false, 0, 0);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    if (rm.DeviceState == 0 || rm.DeviceState == 2)
                    {
                        PrintRemoteMsg(GprsNotSet_str, false);
                        MessageBox.Show(GprsNotSet_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        PrintRemoteMsg("Can not proceed: waiting reply for pending request.", false);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Sends request 23 with the caller's text. Unlike add and remove, it does not lock the
        /// device page or touch the indication bars; it returns the send result directly.
        /// </summary>
        public Boolean RemoteTestRF(string request)
        {
            RemoteManager rm = null;
            if (controlsList.ContainsKey(0))
            {
                rm = (RemoteManager)controlsList[0];
                if (rm.DeviceState == 1)
                {
                    rm.RequestInfo = request;
                    return rm.SendMessageToRemote(23);
                }
                else
                {
                    if (rm.DeviceState == 0 || rm.DeviceState == 2)
                    {
                        PrintRemoteMsg(GprsNotSet_str, false);
                        MessageBox.Show(GprsNotSet_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        PrintRemoteMsg("Can not proceed: waiting reply for pending request.", false);
                    }
                }
            }
            return false;
        }

        public void RemoteSetClock(String Year, String Month, String Day, String Hour, String Minute)
        {
            RemoteManager rm = null;
            if (controlsList.ContainsKey(0))
            {
                rm = (RemoteManager)controlsList[0];
                if (rm.DeviceState == 1)
                {
                    // The five fields are joined with colons in the order year, month, day, hour,
                    // minute. They are not padded or validated here, so they are sent as the
                    // caller formatted them.
                    rm.RequestInfo = Year + ":" + Month + ":" + Day + ":" + Hour + ":" + Minute;
                    if (rm.SendMessageToRemote(24))
                    {
                        DevicePageStatus(false);
                        SetRemoteIndicationBars(true, 38, false, 0, 0);
                    }
                }
                else
                {
                    if (rm.DeviceState == 0 || rm.DeviceState == 2)
                    {
                        PrintRemoteMsg(GprsNotSet_str, false);
                        MessageBox.Show(GprsNotSet_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        PrintRemoteMsg("Can not proceed: waiting reply for pending request.", false);
                    }
                }
            }
        }

        /// <summary>
        /// Sends request 25 with no RequestInfo set here. The log message is written only when the
        /// send succeeds.
        /// </summary>
        public void RemoteGetSmartId()
        {
            RemoteManager rm = null;
            if (controlsList.ContainsKey(0))
            {
                rm = (RemoteManager)controlsList[0];
                if (rm.DeviceState == 1)
                {
                    if (rm.SendMessageToRemote(25))
                    {
                        DevicePageStatus(false);
                        PrintRemoteMsg("Requesting SmartSecurity ID...", false);
                    }
                }
                else
                {
                    if (rm.DeviceState == 0 || rm.DeviceState == 2)
                    {
                        PrintRemoteMsg(GprsNotSet_str, false);
                        MessageBox.Show(GprsNotSet_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        PrintRemoteMsg("Can not proceed: waiting reply for pending request.", false);
                    }
                }
            }
        }

        /// <summary>
        /// Picks the clear command text from modeId and the selected page's panel type and board
        /// version, then sends it all under request code 26.
        /// </summary>
        public unsafe void RemoteClearLog(Int32 modeId, Int32 serverId)
        {
            RemoteManager rm = null;
            if (controlsList.ContainsKey(0))
            {
                rm = (RemoteManager)controlsList[0];
                if (rm.DeviceState == 1)
                {
                    switch (modeId)
                    {
                        // Mode 1 always clears events.log, whatever the panel type.
                        case 1:
                            rm.RequestInfo = "clearlog:events.log";
                            break;
                        case 2:
                            // Here the server id follows a colon. For example, board version 11
                            // and serverId 2 give "clearevents:2".
                            if (buf99->connection_settings[SelectedDevicePage].deviceID[0] == (byte)HexfileParser.PanelType.iLOQ_S10 &&
                                    buf99->connection_settings[SelectedDevicePage].panelBoardVersion >= 11)
                            {
                               rm.RequestInfo = "clearevents:" + serverId.ToString();
                            }
                            else 
                            {
                                if (buf99->connection_settings[SelectedDevicePage].deviceID[0] == (byte)HexfileParser.PanelType.iLOQ_S12 &&
                                    buf99->connection_settings[SelectedDevicePage].panelBoardVersion >= 7)
                                {
                                    // For this panel type with board version 7 or higher, the id
                                    // is appended with no colon, so serverId 2 gives
                                    // "clearevents2". All other panels get plain "clearevents".
                                    int sid = serverId;
                                    rm.RequestInfo = "clearevents" + sid.ToString();
                                }
                                else
                                {
                                    rm.RequestInfo = "clearevents";
                                }
                            }
                            break;
                        default:
                            // Any modeId other than 1 or 2 clears notif.log for one panel type and
                            // system.log for every other type.
                            if (buf99->connection_settings[SelectedDevicePage].deviceID[0] == 
                                (byte)HexfileParser.PanelType.iLOQ_S12)
                            {
                                rm.RequestInfo = "clearlog:notif.log";
                            }
                            else
                            {
                                rm.RequestInfo = "clearlog:system.log";
                            }
                            break;
                    }
                    
                    if (rm.SendMessageToRemote(26))
                    {
                        DevicePageStatus(false);
                        SetRemoteIndicationBars(true, 36, false, 0, 0);
                    }
                }
                else
                {
                    if (rm.DeviceState == 0 || rm.DeviceState == 2)
                    {
                        PrintRemoteMsg(GprsNotSet_str, false);
                        MessageBox.Show(GprsNotSet_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        PrintRemoteMsg("Can not proceed: waiting reply for pending request.", false);
                    }
                }
            }            
        }

        /// <summary>
        /// Sends request 50 with no payload and shows the same indication state, 36, as
        /// RemoteClearLog.
        /// </summary>
        public void RemoteClearDiagnosticLog()
        {
            RemoteManager rm = null;
            if (controlsList.ContainsKey(0))
            {
                rm = (RemoteManager)controlsList[0];
                if (rm.DeviceState == 1)
                {
                    if (rm.SendMessageToRemote(50))
                    {
                        DevicePageStatus(false);
                        SetRemoteIndicationBars(true, 36, false, 0, 0);
                    }
                }
                else
                {
                    if (rm.DeviceState == 0 || rm.DeviceState == 2)
                    {
                        PrintRemoteMsg(GprsNotSet_str, false);
                        MessageBox.Show(GprsNotSet_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        PrintRemoteMsg("Can not proceed: waiting reply for pending request.", false);
                    }
                }
            }            
        }

        public void RemoteServiceMode(Boolean state)
        {
            RemoteManager rm = null;
            if (controlsList.ContainsKey(0))
            {
                rm = (RemoteManager)controlsList[0];
                if (rm.DeviceState == 1)
                {
                    // The flag is set before the send, so it already holds 16 or 17 when the
                    // request goes out.
                    if (state == true)
                    {
                        FlagReadOrWriteRemote = 16;
                        rm.RequestInfo = "servicemode:on";
                    }
                    else
                    {
                        FlagReadOrWriteRemote = 17;
                        rm.RequestInfo = "servicemode:off";
                    }

                    if (rm.SendMessageToRemote(65))
                    {
                        DevicePageStatus(false);
                    }
                    else
                    {
                        // When the send fails, the flag goes back to 0, so the requested mode is
                        // not left recorded.
                        FlagReadOrWriteRemote = 0;
                    }
                    
                }
                else
                {
                    if (rm.DeviceState == 0 || rm.DeviceState == 2)
                    {
                        PrintRemoteMsg(GprsNotSet_str, false);
                        MessageBox.Show(GprsNotSet_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        PrintRemoteMsg("Can not proceed: waiting reply for pending request.", false);
                    }
                }
            } 
        }

        /// <summary>
        /// Sends request 66 with no payload; on success it only locks the device page and leaves
        /// the indication bars unchanged.
        /// </summary>
        public void RemoteRefreshTemp()
        {
            RemoteManager rm = null;
            if (controlsList.ContainsKey(0))
            {
                rm = (RemoteManager)controlsList[0];
                if (rm.DeviceState == 1)
                {
                    if (rm.SendMessageToRemote(66))
                    {
                        DevicePageStatus(false);

                    }
                }
                else
                {
                    if (rm.DeviceState == 0 || rm.DeviceState == 2)
                    {
                        PrintRemoteMsg(GprsNotSet_str, false);
                        MessageBox.Show(GprsNotSet_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        PrintRemoteMsg("Can not proceed: waiting reply for pending request.", false);
                    }
                }
            } 
        }

        /// <summary>
        /// Sends request 68 with no payload; on success it only locks the device page.
        /// </summary>
        public void RemoteRefreshElan()
        {
            RemoteManager rm = null;
            if (controlsList.ContainsKey(0))
            {
                rm = (RemoteManager)controlsList[0];
                if (rm.DeviceState == 1)
                {
                    if (rm.SendMessageToRemote(68))
                    {
                        DevicePageStatus(false);
                    }
                }
                else
                {
                    if (rm.DeviceState == 0 || rm.DeviceState == 2)
                    {
                        PrintRemoteMsg(GprsNotSet_str, false);
                        MessageBox.Show(GprsNotSet_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        PrintRemoteMsg("Can not proceed: waiting reply for pending request.", false);
                    }
                }
            }  
        }

        /// <summary>
        /// Picks the log request code from the panel type and serverId. The outer test reads
        /// panel_settings, while the inner test reads the selected page's connection settings, so
        /// the two can disagree.
        /// </summary>
        public unsafe void RemoteReadCIDlog(Int32 serverId)
        {
            RemoteManager rm = null;
            if (controlsList.ContainsKey(0))
            {
                rm = (RemoteManager)controlsList[0];
                if (rm.DeviceState == 1)
                {
                    Boolean rVal = false;
                    if (buf99->panel_settings.deviceID[0] == (byte)HexfileParser.PanelType.CLOUDc2
                        || buf99->panel_settings.deviceID[0] == (byte)HexfileParser.PanelType.CLOUDc3
                        || buf99->panel_settings.deviceID[0] == (byte)HexfileParser.PanelType.iLOQ_S12)
                    {
                        
                        // For the selected panel type with board version 7 or higher: serverId 2
                        // sends 30, 1 sends 29, and anything else sends 28. Older boards of the
                        // three outer types always send 27, whatever serverId is.
                        if (buf99->connection_settings[SelectedDevicePage].deviceID[0] == (byte)HexfileParser.PanelType.iLOQ_S12 &&
                            buf99->connection_settings[SelectedDevicePage].panelBoardVersion >= 7)
                        {
                            if (serverId == 2)
                            {
                                rVal = rm.SendMessageToRemote(30);
                            }
                            else
                            {
                                if (serverId == 1)
                                {
                                    rVal = rm.SendMessageToRemote(29);
                                }
                                else
                                {
                                    rVal = rm.SendMessageToRemote(28);
                                }
                            }
                        }
                        else
                        {
                            rVal = rm.SendMessageToRemote(27);
                        }
                    }
                    else
                    {
                        // For all other panel types: serverId 2 sends 41, 1 sends 38, and anything
                        // else sends 35. For example, serverId 0 gives 35.
                        if (serverId == 2)
                        {
                            rVal = rm.SendMessageToRemote(41);
                        }
                        else
                        {
                            if (serverId == 1)
                            {
                                rVal = rm.SendMessageToRemote(38);
                            }
                            else
                            {
                                rVal = rm.SendMessageToRemote(35);
                            }
                        }
                    }

                    // The page is locked only after a successful send; a failed send changes
                    // nothing on the form.
                    if (rVal)
                    {
                        DevicePageStatus(false);
                    }
                }
                else
                {
                    if (rm.DeviceState == 0 || rm.DeviceState == 2)
                    {
                        PrintRemoteMsg(GprsNotSet_str, false);
                        MessageBox.Show(GprsNotSet_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        PrintRemoteMsg("Can not proceed: waiting reply for pending request.", false);
                    }
                }
            }  
        }

        /// <summary>
        /// Requests the log with code 45 for the panel type with board version 7 or higher, and
        /// with code 44 for every other panel.
        /// </summary>
        public unsafe void RemoteReadLog()
        {
            RemoteManager rm = null;
            if (controlsList.ContainsKey(0))
            {
                rm = (RemoteManager)controlsList[0];
                if (rm.DeviceState == 1)
                {
                    if (buf99->connection_settings[SelectedDevicePage].deviceID[0] == (byte)HexfileParser.PanelType.iLOQ_S12 &&
                        buf99->connection_settings[SelectedDevicePage].panelBoardVersion >= 7)
                    {
                        if (rm.SendMessageToRemote(45))
                        {
                            DevicePageStatus(false);
                        }
                    }
                    else
                    {
                        if (rm.SendMessageToRemote(44))
                        {
                            DevicePageStatus(false);
                        }
                    }
                }
                else
                {
                    if (rm.DeviceState == 0 || rm.DeviceState == 2)
                    {
                        PrintRemoteMsg(GprsNotSet_str, false);
                        MessageBox.Show(GprsNotSet_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        PrintRemoteMsg("Can not proceed: waiting reply for pending request.", false);
                    }
                }
            }  
        }

        /// <summary>
        /// Sends request 51 with no payload; on success it locks the device page.
        /// </summary>
        public void RemoteReadDiagnosticLog()
        {
            RemoteManager rm = null;
            if (controlsList.ContainsKey(0))
            {
                rm = (RemoteManager)controlsList[0];
                if (rm.DeviceState == 1)
                {
                    if (rm.SendMessageToRemote(51))
                    {
                        DevicePageStatus(false);
                    }
                }
                else
                {
                    if (rm.DeviceState == 0 || rm.DeviceState == 2)
                    {
                        PrintRemoteMsg(GprsNotSet_str, false);
                        MessageBox.Show(GprsNotSet_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        PrintRemoteMsg("Can not proceed: waiting reply for pending request.", false);
                    }
                }
            }  
        }

        /// <summary>
        /// Sends request 54 with no payload; on success it locks the device page.
        /// </summary>
        public void RemoteReadRFLog()
        {
            RemoteManager rm = null;
            if (controlsList.ContainsKey(0))
            {
                rm = (RemoteManager)controlsList[0];
                if (rm.DeviceState == 1)
                {
                    if (rm.SendMessageToRemote(54))
                    {
                        DevicePageStatus(false);
                    }
                }
                else
                {
                    if (rm.DeviceState == 0 || rm.DeviceState == 2)
                    {
                        PrintRemoteMsg(GprsNotSet_str, false);
                        MessageBox.Show(GprsNotSet_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        PrintRemoteMsg("Can not proceed: waiting reply for pending request.", false);
                    }
                }
            }  
        }

        /// <summary>
        /// Unlike the other request methods, this one gives no message when DeviceState is not 1
        /// and never locks the device page. It logs the request first, then logs a connection error
        /// if the send fails.
        /// </summary>
        public void RemoteCheckAudio()
        {
            RemoteManager rm = null;

            if (controlsList.ContainsKey(0))
            {
                rm = (RemoteManager)controlsList[0];
                if (rm.DeviceState == 1)
                {
                    PrintRemoteMsg("Requesting device audio list...", false);
                    if (rm.SendMessageToRemote(10))
                    {
                        SetRemoteIndicationBars(true, 41, false, 0, 0);
                    }
                    else
                    {
                        PrintRemoteMsg("Connection error.", false);
                    }
                }
            }  

            return;
        }

        public Boolean RemoteGetAudio(int address, int size)
        {
            RemoteManager rm = null;
            if (controlsList.ContainsKey(0))
            {
                rm = (RemoteManager)controlsList[0];
                if (rm.DeviceState == 1)
                {
                    // RequestInfo holds the address and size joined by a colon; for example,
                    // address 4096 and size 512 give "4096:512". PrepareAudioRead gets the same
                    // size before the request is sent.
                    rm.RequestInfo = address.ToString() + ":" + size.ToString();
                    rm.PrepareAudioRead(size);
                    if (rm.SendMessageToRemote(11))
                    {
                        DevicePageStatus(false);
                        SetRemoteIndicationBars(true, 53, true, 1, 0);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    if (rm.DeviceState == 0 || rm.DeviceState == 2)
                    {
                        PrintRemoteMsg(GprsNotSet_str, false);
                        MessageBox.Show(GprsNotSet_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        PrintRemoteMsg("Can not proceed: waiting reply for pending request.", false);
                    }
                }
            }  

            return false;
        }

        /// <summary>
        /// Sends the audio bytes through WriteAudio, not through SendMessageToRemote. A failed
        /// start is handled like a failed settings write: it logs a message and sets indication
        /// state 5.
        /// </summary>
        public Boolean RemoteWriteAudio(Byte[] data, int address)
        {
            RemoteManager rm = null;
            if (controlsList.ContainsKey(0))
            {
                rm = (RemoteManager)controlsList[0];
                if (rm.DeviceState == 1)
                {
                    if (rm.WriteAudio(data, address))
                    {
                        DevicePageStatus(false);
                        SetRemoteIndicationBars(true, 45, true, 1, 0);
                        return true;
                    }
                    else
                    {
                        PrintRemoteMsg("Failed to start writing.", false);
                        SetRemoteIndicationBars(true, 5, false, 0, 0);
                        return false;
                    }
                    
                }
                else
                {
                    if (rm.DeviceState == 0 || rm.DeviceState == 2)
                    {
                        PrintRemoteMsg(GprsNotSet_str, false);
                        MessageBox.Show(GprsNotSet_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        PrintRemoteMsg("Can not proceed: waiting reply for pending request.", false);
                    }
                }
            }  

            return false;
        }

        /// <summary>
        /// Sends request 12 with RequestInfo set to the address followed by ":2:"; for example,
        /// address 3 gives "3:2:". Returns true only when the send succeeds.
        /// </summary>
        public Boolean RemoteDeleteAudio(int address)
        {
            RemoteManager rm = null;
            if (controlsList.ContainsKey(0))
            {
                rm = (RemoteManager)controlsList[0];
                if (rm.DeviceState == 1)
                {
                    rm.RequestInfo = address.ToString() + ":2:";
                    if (rm.SendMessageToRemote(12))
                    {
                        SetRemoteIndicationBars(true, 46, false, 0, 0);
                        DevicePageStatus(false);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    if (rm.DeviceState == 0 || rm.DeviceState == 2)
                    {
                        PrintRemoteMsg(GprsNotSet_str, false);
                        MessageBox.Show(GprsNotSet_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        PrintRemoteMsg("Can not proceed: waiting reply for pending request.", false);
                    }
                }
            }  

            return false;
        }
    }
}
