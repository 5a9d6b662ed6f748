using System;
using System.Collections;
using System.Windows.Forms;
using ConnectionManagement;

namespace NordaVex
{
    /// <summary>
    /// Wireless devices of the ePIR868 (6), ePIRW (16), ePIR3 (19), ESIM264 (7) and ESIM364 (14):
    /// the RF manager of each page (RFlist), the keyfob window (ewkList), the door sensor window
    /// (ewd2ParamList), pairing, test and removal through the device: over USB the requests
    /// "rfadd:id:type", "rfremove:id", "rftest:id" and "rflist" answered with the lines
    /// ParseRFpacket reads ("rfadd:id:OK|ERR", "rfremove:id:OK|ERR", "rftest:id:result",
    /// "rfnode:id:type"); on the remote page the requests 21, 22, 23 and 14.
    /// </summary>
    public partial class Form1
    {
        /// <summary>Keyfob windows (WirelessKeyfobConfig), one per device type and connection.</summary>
        public ArrayList ewkList = new ArrayList();

        /// <summary>The RF manager's tab: ShowRFwindow selects tabPage45 for 7 and 14, else tabPage35.</summary>
        private TabPage RFHostPage(int deviceType)
        {
            return deviceType == 7 || deviceType == 14 ? tabPage45 : tabPage35;
        }

        /// <summary>The keyfob tab: tabPage11 of the ESIM264/364, tabPage6 of the ePIR models.</summary>
        private TabPage EWKHostPage(int deviceType)
        {
            return deviceType == 7 || deviceType == 14 ? tabPage11 : tabPage6;
        }

        /// <summary>
        /// The door sensor tab: tabPage52 of the ESIM264/364; on the ePIR models Peripheral Devices
        /// (tabPage4), the page their RF list shows when a door sensor (0E/19) is paired.
        /// </summary>
        private TabPage EWD2HostPage(int deviceType)
        {
            return deviceType == 7 || deviceType == 14 ? tabPage52 : tabPage4;
        }

        /// <summary>
        /// Shows the RF manager of this device type and connection (made on first use) and hides the
        /// others, as PrepareAndShowLightSensorManagement does for the light sensors.
        /// </summary>
        public void PrepareAndShowRFManagement(int connectionId, int deviceType)
        {
            bool shown = false;
            try
            {
                foreach (RFManagement rf in RFlist)
                {
                    if (rf.DeviceOwner == deviceType && rf.DeviceOwnerConnectionType == connectionId)
                    {
                        rf.Visible = true;
                        shown = true;
                    }
                    else
                    {
                        rf.Visible = false;
                    }
                }
                if (!shown)
                {
                    RFManagement rf = new RFManagement(this, RFHostPage(deviceType), deviceType, connectionId);
                    rf.Visible = true;
                    RFlist.Add(rf);
                }
            }
            catch (Exception ex)
            {
                ErrorToFile(ex.Message + ": " + ex.StackTrace);
            }
        }

        /// <summary>The RF manager of the shown page; null when it has none.</summary>
        private unsafe RFManagement SelectedRFManagement(int connectionId)
        {
            int owner = ((byte*)buf99)[163956 + connectionId * 29484 + 4];
            foreach (RFManagement rf in RFlist)
            {
                if (rf.DeviceOwner == owner && rf.DeviceOwnerConnectionType == connectionId)
                {
                    return rf;
                }
            }
            return null;
        }

        public void ShowEWKwindow(int connectionId, int deviceType)
        {
            bool shown = false;
            try
            {
                foreach (WirelessKeyfobConfig ewk in ewkList)
                {
                    if (ewk.DeviceTipas == deviceType && ewk.ConnectionId == connectionId)
                    {
                        ewk.Visible = true;
                        shown = true;
                    }
                    else
                    {
                        ewk.Visible = false;
                    }
                }
                if (!shown)
                {
                    WirelessKeyfobConfig ewk = new WirelessKeyfobConfig(EWKHostPage(deviceType), deviceType, connectionId);
                    ewk.ValueChanged += new LastFuctionExecutedDelegate(this.EWKValueChanged);
                    ewk.Visible = true;
                    ewkList.Add(ewk);
                    LoadEwkSentences(connectionId, deviceType);
                }
            }
            catch (Exception ex)
            {
                ErrorToFile(ex.Message + ": " + ex.StackTrace);
            }
        }

        public void ShowEWD2window(int connectionId, int deviceType)
        {
            bool shown = false;
            try
            {
                foreach (ewd2_management ewd in ewd2ParamList)
                {
                    if (ewd.DeviceTipas == deviceType && ewd.ConnectionId == connectionId)
                    {
                        ewd.Visible = true;
                        shown = true;
                    }
                    else
                    {
                        ewd.Visible = false;
                    }
                }
                if (!shown)
                {
                    ewd2_management ewd = new ewd2_management(this, EWD2HostPage(deviceType), deviceType, connectionId);
                    ewd.PutTextToComponents();
                    ewd.Visible = true;
                    ewd2ParamList.Add(ewd);
                }
            }
            catch (Exception ex)
            {
                ErrorToFile(ex.Message + ": " + ex.StackTrace);
            }
        }

        private WirelessKeyfobConfig FindEWK(int connectionId, int deviceType)
        {
            foreach (WirelessKeyfobConfig ewk in ewkList)
            {
                if (ewk.DeviceTipas == deviceType && ewk.ConnectionId == connectionId)
                {
                    return ewk;
                }
            }
            return null;
        }

        /// <summary>
        /// The RF node table of a model's configuration: 16 records of 32 bytes, +0..+3 the ID,
        /// +4 the signal (int). Null for a model without one.
        /// </summary>
        private unsafe byte* RFNodeTable(int deviceType)
        {
            switch (deviceType)
            {
                case 6:
                    return (byte*)Config868 + 2852;
                case 16:
                    return (byte*)Config868W + 3060;
                case 19:
                    return (byte*)ConfigPir3->RF;
                case 7:
                    return SubUnit264(0);
                case 14:
                    return (byte*)Config364 + 6892;
            }
            return null;
        }

        private unsafe string RFNodeId(byte* node)
        {
            return string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", node[0], node[1], node[2], node[3]);
        }

        /// <summary>
        /// Where a model keeps its keyfob bindings (WirelessKeyfobConfig.BindingBlockSize bytes), in
        /// bytes of its image that no other setting uses: the ePIRW in 4424.. of its smallest image
        /// (4660); the ePIR868 in 3420.. (3364..3843 holds only the smart-security flag at 3400;
        /// its keyfobs come with version 4, 3740 bytes); the ESIM264 in 6300.. (6292..6762 is
        /// unused); the ESIM364 in 14640.. (14626..16432 is unused).
        /// </summary>
        private unsafe byte* EWKBindingBlock(int deviceType)
        {
            switch (deviceType)
            {
                case 16:
                    return (byte*)Config868W + 4424;
                case 6:
                    return (byte*)Config868 + 3420;
                case 7:
                    return (byte*)Config264 + 6300;
                case 14:
                    return (byte*)Config364 + 14640;
            }
            return null;
        }

        /// <summary>
        /// Gives the keyfob window the page's keyfobs (RF nodes 09, 0C, 12), its zones and outputs
        /// and the bindings the configuration holds.
        /// </summary>
        public unsafe void LoadEWKParams(int connectionId, int deviceType)
        {
            try
            {
                WirelessKeyfobConfig ewk = FindEWK(connectionId, deviceType);
                byte* nodes = RFNodeTable(deviceType);
                if (ewk == null || nodes == null)
                {
                    return;
                }
                ArrayList rfids = new ArrayList();
                for (int i = 0; i < 16; i++)
                {
                    rfids.Add(RFNodeId(nodes + i * 32));
                }
                ewk.LoadParams(rfids, nodes, EWKBindingBlock(deviceType));
            }
            catch (Exception ex)
            {
                ErrorToFile(ex.Message + ": " + ex.StackTrace);
            }
        }

        /// <summary>The keyfob window changed a binding: it goes into the configuration.</summary>
        private unsafe void EWKValueChanged()
        {
            int deviceType = ((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 4];
            WirelessKeyfobConfig ewk = FindEWK(SelectedDevicePage, deviceType);
            if (ewk != null)
            {
                ewk.SaveParams(RFNodeTable(deviceType), EWKBindingBlock(deviceType));
                Module1.buf99->DeviceConnected[SelectedDevicePage].hasUnsavedConfiguration = 1;
            }
        }

        /// <summary>
        /// A virtual zone was added (1) or removed (0): the keyfob window's zone list follows.
        /// </summary>
        public void RenewEWKZones(int connectionId, int deviceType, int zoneType, string zone)
        {
            WirelessKeyfobConfig ewk = FindEWK(connectionId, deviceType);
            if (ewk != null)
            {
                ewk.RenewZone(zone, zoneType == 1);
            }
        }

        /// <summary>
        /// With door sensors paired (enabled), the door sensor window gets one record per EWD2/EWD3
        /// (RF IDs 0E.. and 19..) with the parameters its RF node holds; without, it is emptied.
        /// </summary>
        public unsafe void ClearEWD2params(bool enabled, int connectionId, int deviceType)
        {
            try
            {
                byte* nodes = RFNodeTable(deviceType);
                foreach (ewd2_management ewd in ewd2ParamList)
                {
                    if (ewd.DeviceTipas != deviceType || ewd.ConnectionId != connectionId)
                    {
                        continue;
                    }
                    ewd.ClearRecords();
                    if (!enabled || nodes == null)
                    {
                        continue;
                    }
                    for (int i = 0; i < 16; i++)
                    {
                        string rfid = RFNodeId(nodes + i * 32);
                        if (rfid.StartsWith("0E") || rfid.StartsWith("19"))
                        {
                            ewd.AddRecord(rfid, nodes + i * 32 + ewd2_management.ParamsOffset);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorToFile(ex.Message + ": " + ex.StackTrace);
            }
        }

        /// <summary>
        /// After the RF list of the ePIR868 changed: the wireless zone (dataTable2, ID in column 5)
        /// and output (dataTable3, ID in column 0) rows of devices no longer paired go.
        /// </summary>
        public unsafe void RFtablesRefresh868()
        {
            ArrayList paired = PairedRfids(6);
            DropRowsOfUnpaired(dataTable2, 5, paired);
            DropRowsOfUnpaired(dataTable3, 0, paired);
        }

        /// <summary>The same for the ESIM264: zones in dataTable5, outputs in dataTable6 (ID in column 0).</summary>
        public unsafe void RFtablesRefresh()
        {
            ArrayList paired = PairedRfids(7);
            DropRowsOfUnpaired(dataTable5, 0, paired);
            DropRowsOfUnpaired(dataTable6, 0, paired);
        }

        private unsafe ArrayList PairedRfids(int deviceType)
        {
            ArrayList paired = new ArrayList();
            byte* nodes = RFNodeTable(deviceType);
            for (int i = 0; i < 16; i++)
            {
                string rfid = RFNodeId(nodes + i * 32);
                if (!rfid.StartsWith("00"))
                {
                    paired.Add(rfid);
                }
            }
            return paired;
        }

        private void DropRowsOfUnpaired(System.Data.DataTable table, int column, ArrayList paired)
        {
            for (int i = table.Rows.Count - 1; i >= 0; i--)
            {
                string rfid = table.Rows[i][column].ToString();
                if (rfid.Length == 8 && !paired.Contains(rfid))
                {
                    table.Rows.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Asks the device of the shown page to pair (add) or forget a wireless device. Returns
        /// whether the request went out; the answer comes later (rfadd / rfremove).
        /// </summary>
        public bool AddRemoveRFobject(string rfid, int type, bool add)
        {
            ActiveRFid = rfid;
            if (add)
            {
                return SendRFRequest("rfadd:" + rfid + ":" + type, 21, rfid + ":" + type);
            }
            return SendRFRequest("rfremove:" + rfid, 22, rfid);
        }

        /// <summary>The device type a wireless device's ID carries: its first byte (0E001234: 14).</summary>
        public static int RfTypeOfId(string rfid)
        {
            return Convert.ToInt32(rfid.Substring(0, 2), 16);
        }

        /// <summary>Asks the device to test a paired wireless device (answer rftest).</summary>
        public bool TestRFobject(string rfid)
        {
            return SendRFRequest("rftest:" + rfid, 23, rfid);
        }

        /// <summary>Asks the device for its paired wireless devices (answers rfnode).</summary>
        public bool RequestRFobjects()
        {
            return SendRFRequest("rflist", 14, null);
        }

        private unsafe bool SendRFRequest(string usbRequest, int remoteRequest, string remoteInfo)
        {
            if (SelectedDevicePage == 0)
            {
                if (*(int*)((byte*)buf99 + 163956) != 1)
                {
                    return false;
                }
                HidSend(usbRequest + "\r");
                return true;
            }
            if (!controlsList.ContainsKey(0))
            {
                return false;
            }
            RemoteManager rm = (RemoteManager)controlsList[0];
            if (remoteInfo != null)
            {
                rm.RequestInfo = remoteInfo;
            }
            return rm.SendMessageToRemote(remoteRequest);
        }

        /// <summary>
        /// The device's answers to the RF requests over USB (I/O thread): they go to the RF manager
        /// of page 0 on the UI thread.
        /// </summary>
        private void HidRFAnswer(string data)
        {
            if (!data.StartsWith("rfnode:") && !data.StartsWith("rfadd:") && !data.StartsWith("rfremove:") && !data.StartsWith("rftest:"))
            {
                return;
            }
            Invoke(new MethodInvoker(() => RFAnswer(data.TrimEnd('\r', '\n'), 0)));
        }

        private void RFAnswer(string line, int connectionId)
        {
            RFManagement rf = SelectedRFManagement(connectionId);
            string[] f = line.Split(':');
            // A pairing the Quick Start Guide started ends with this answer too.
            if (f[0] == "rfadd" && f.Length >= 3 && controlsList.ContainsKey(3))
            {
                ((QuickStartGuide)controlsList[3]).RfAddAnswer(f[1], f[2] == "OK");
            }
            if (rf == null || f.Length < 3)
            {
                return;
            }
            switch (f[0])
            {
                case "rfnode":
                    int type;
                    int.TryParse(f[2], out type);
                    rf.RenewRfObject(f[1], type);
                    break;
                case "rfadd":
                    if (f[2] == "OK")
                    {
                        rf.RenewRfObject(f[1], RfTypeOfId(f[1]));
                        rf.StateText = RFadded_str + ": " + f[1];
                    }
                    else
                    {
                        rf.StateText = add_fail + ": " + f[1];
                    }
                    break;
                case "rfremove":
                    if (f[2] == "OK")
                    {
                        rf.RemoveRfObject(f[1]);
                        rf.StateText = RFremoved_str + ": " + f[1];
                    }
                    else
                    {
                        rf.StateText = remove_fail + ": " + f[1];
                    }
                    break;
                case "rftest":
                    rf.StateText = f[1] + ": " + f[2];
                    break;
            }
        }

        /// <summary>Add/Remove Wireless Devices: the RF manager of the shown page, in its tab.</summary>
        private unsafe void CommandWIRELESS_Click(object sender, EventArgs e)
        {
            int deviceType = ((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 4];
            PrepareAndShowRFManagement(SelectedDevicePage, deviceType);
            ShowRFwindow();
            RequestRFobjects();
        }
    
        /// <summary>
        /// Loads the keyfob texts (EWKToolStrings) into the keyfob windows of a connection; a
        /// connection without one (as at start-up) has nothing to load.
        /// </summary>
        public void LoadEwkSentences(int connectionId, int deviceType)
        {
            foreach (WirelessKeyfobConfig ewk in ewkList)
            {
                if (ewk.ConnectionId == connectionId)
                {
                    ewk.EwkTranslations(EWKToolStrings);
                }
            }
        }

        /// <summary>The device's on-board temperature as its last RTTEMP: / T: answer gave it; null before one.</summary>
        public string OnBoardTemperature;

        /// <summary>
        /// The reading of a thermostat's sensor ("... [On Board n]"): the device's on-board
        /// temperature, "N/A" when the device reports none (1000), "--" before it answered.
        /// </summary>
        public string GetTempInfoForTermostat(string rfid)
        {
            if (OnBoardTemperature == null)
            {
                return "--";
            }
            if (OnBoardTemperature == "1000")
            {
                return "N/A";
            }
            return OnBoardTemperature;
        }

        /// <summary>After a language change the thermostat readings are shown again with the new texts.</summary>
        public void RenewTempSensorTranslations()
        {
            RenewThermostatOnBoard();
        }
    }
}
