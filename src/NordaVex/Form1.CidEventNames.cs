/*
 * Turns panel event bytes into display names and CID codes, and checks and saves the E252
 * configuration block of the selected device. Every method reads the device record at
 * buf99->devices[SelectedDevicePage], so SelectedDevicePage must point at the intended device
 * before any call. CIDEventShow and CIDEventShow364 return the event name and leave the code in
 * CIDcode and a label in CIDdescription. Callers read those two fields right after a call, before
 * the next call overwrites them. e252_VarOut checks the stored configuration length before
 * refreshing values, and save_config_e252 writes a text header followed by the raw configuration
 * bytes to a .CFG file.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Security.Principal;
using System.Runtime.InteropServices;
using System.Text;


namespace NordaVex
{
	public partial class Form1 : System.Windows.Forms.Form
	{

        /// <summary>
        /// Code table for the non-Kronos path of CIDEventShow: the row is picked by the adjusted
        /// event index and the code text is read from the third column (index 2).
        /// </summary>
        private System.Data.DataTable dataTable40;
    
      
        /// <summary>
        /// Words stripped out of CIDdescription at the end of CIDEventShow364; the returned name
        /// keeps them.
        /// </summary>
        public string trouble_str;
        public string event_str;
        /// <summary>
        /// Start of the size error message in e252_VarOut; the expected length in parentheses is
        /// appended to it.
        /// </summary>
        public string corruptedStructure_str;
        public string zoneBypass_str;
        /// <summary>
        /// Event names used by CIDEventShow364. Most are copied into both the returned name and
        /// CIDdescription.
        /// </summary>
        public string BellFailRestore_str;
        public string GSMantennaFailRestore_str;
        public string GenAlarmRestore_str;
        public string AClossRestore_str;
        public string OpenCloseByUser_str;
        public string TestEvent_str;
        public string SilentAlarm_str;
        public string SystemStart_str;
        public string h24Alarm_str;
        public string FireAlarm_str;
        public string HighTemp_str;
        public string LowTemp_str;
        public string RFnodeGoneRestore_str;
        public string OpenCloseByDuress_str;
        public string OpenCloseByGBR_str;
        public string OpenClosePartial_str;
        public string JammerDetected_str;
        public string SystemShutdown_str;
        public string GprsConnectionLost_str;
        public string KeyboardFailRestore_str;
      

        /// <summary>
        /// In CIDEventShow, cid1_str to cid19_str serve as returned names and cid20_str to
        /// cid33_str as descriptions; cid2_str and cid17_str are used as both.
        /// </summary>
        public string cid1_str;
        public string cid2_str;
        public string cid3_str;
        public string cid4_str;
        public string cid5_str;
        public string cid6_str;
        public string cid7_str;
        public string cid8_str;
        public string cid9_str;
        public string cid10_str;
        public string cid11_str;
        public string cid12_str;
        public string cid13_str;
        public string cid14_str;
        public string cid15_str;
        public string cid16_str;
        public string cid17_str;
        public string cid18_str;
        public string cid19_str;
        public string cid20_str;
        public string cid21_str;
        public string cid22_str;
        public string cid23_str;
        public string cid24_str;
        public string cid25_str;
        public string cid26_str;
        public string cid27_str;
        public string cid28_str;
        public string cid29_str;
        public string cid30_str;
        public string cid31_str;
        public string cid32_str;
        public string cid33_str;

   
       
    
        /// <summary>
        /// Side result of both CIDEventShow methods. It is reset to empty on entry, then holds a
        /// code string or "--", or stays empty when nothing sets it.
        /// </summary>
        public string CIDcode;//informacija apie CIDcode universali, neprikl nuo stringu

       
        /// <summary>
        /// Set to 3 at the end of every e252_VarOut call, whether or not the length check passed.
        /// </summary>
        public int ValueChangeAuto;
   
        /// <summary>
        /// Returns the display name for an event byte and sets CIDcode and CIDdescription. Kronos
        /// devices (versionStructure 6) use hard-coded codes with events numbered from 0x01. All
        /// other devices number events from 0x00 and take the code from dataTable40.
        /// </summary>
        unsafe public string CIDEventShow(byte Event)
        {
      

            // On the Kronos path an unmatched event leaves this null and returns null. On the
            // other path the default case returns "--".
            string CID = null;
            // Both outputs are cleared first so values from the previous event never carry over.
            // Events that only set a name leave them empty.
            CIDcode = "";
            CIDdescription = "";
            int i;

            // Events 0x08, 0x0A and 0x0B get a name only. The values 0x00, 0x13 to 0x15 and
            // anything above 0x16 reach the default case and return null.
            if (buf99->devices[SelectedDevicePage].versionStructure == 6)//kronos
            {
                switch(Event)
                {
                    case 0x01: CID = cid1_str; CIDcode = "130"; CIDdescription = cid20_str; break;
                    case 0x02: CID = cid2_str; CIDcode = "301"; CIDdescription = cid2_str; break;
                    case 0x03: CID = cid3_str; CIDcode = "401"; CIDdescription = cid21_str; break;
                    case 0x04: CID = cid4_str; CIDcode = "602"; CIDdescription = cid22_str; break;
                    case 0x05: CID = cid5_str; CIDcode = "311"; CIDdescription = cid23_str; break;
                    case 0x06: CID = cid6_str; CIDcode = "144"; CIDdescription = cid24_str; break;
                    case 0x07: CID = cid7_str; CIDcode = "146"; CIDdescription = cid25_str; break;
                    case 0x08: CID = cid8_str; break;
                    case 0x09: CID = cid9_str; CIDcode = "900"; CIDdescription = cid26_str; break;
                    case 0x0A: CID = cid10_str; break;
                    case 0x0B: CID = cid11_str; break;
                    case 0x0C: CID = cid12_str; CIDcode = "133"; CIDdescription = cid27_str; break;
                    case 0x0D: CID = cid13_str; CIDcode = "110"; CIDdescription = cid28_str; break;
                    case 0x0E: CID = cid14_str; CIDcode = "302"; CIDdescription = cid29_str; break;
                    case 0x0F: CID = cid15_str; CIDcode = "158"; CIDdescription = cid30_str; break;
                    case 0x10: CID = cid16_str; CIDcode = "159"; CIDdescription = cid31_str; break;
                    case 0x11: CID = cid17_str; CIDcode = "381"; CIDdescription = cid17_str; break;
                    case 0x12: CID = cid18_str; CIDcode = "121"; CIDdescription = cid32_str; break;
                    case 0x16: CID = cid19_str; CIDcode = "308"; CIDdescription = cid33_str; break;

                    default: break;
                }

            }

            else //BPD500-->CID_ARRAY
            {
                try
                {
                    // Event value becomes a dataTable40 row index. From 18 on, versionStructure
                    // 16, or 19 with verNr below 7, drops one row. From 24 on, five more rows are
                    // dropped. The index never goes negative, since 24 minus 6 is its lowest
                    // shifted value.
                    i = (int) Event;
                    if (Event >= 18)
                    {
                        if ((buf99->devices[SelectedDevicePage].versionStructure == 16)  || 
                            ((buf99->devices[SelectedDevicePage].versionStructure == 19) && (buf99->devices[SelectedDevicePage].verNr < 7)))
                        {
                            i = i - 1;
                        }
                    }
                    // Example: Event 0x18 (24) on versionStructure 16 gives 24 - 1 - 5 = 18. On
                    // versionStructure 19 with verNr 7 it gives 24 - 5 = 19.
                    if (Event >= 24)
                        i = i - 5;
                    
                    // An index past the last row gives "--" instead of an exception. A missing
                    // table or a row with fewer than three columns throws, and the catch below
                    // handles it.
                    if (i < dataTable40.Rows.Count)
                        CIDcode = dataTable40.Rows[i].ItemArray[2].ToString();
                    else
                        CIDcode = "--";
                }
                catch (Exception errorSCIDEventShow)
                {
                    // Logs the failure and falls back to "--" so the name switch below still runs.
                    ErrorToFile(errorSCIDEventShow.Message+": "+errorSCIDEventShow.StackTrace);
                    CIDcode = "--";
                }
              
                // Names here are numbered from 0x00, one lower than the Kronos table for the early
                // events. cid8_str is skipped, and cid10_str and cid11_str move to 0x14 and 0x15.
                // CIDcode was set separately above, so events such as 0x13 or 0x17 can still carry
                // a table code while their name is "--".
                switch (Event)
                {
                    case 0x00:
                        CID = cid1_str; CIDdescription = cid20_str; break;
                    case 0x01:
                        CID = cid2_str; CIDdescription = cid2_str; break;
                    case 0x02:
                        CID = cid3_str; CIDdescription = cid21_str; break;
                    case 0x03:
                        CID = cid4_str; CIDdescription = cid22_str; break;
                    case 0x04:
                        CID = cid5_str; CIDdescription = cid23_str; break;
                    case 0x05:
                        CID = cid6_str; CIDdescription = cid24_str; break;
                    case 0x06:
                        CID = cid7_str; CIDdescription = cid25_str; break;
                    case 0x07:
                        CID = cid9_str; CIDdescription = cid26_str; break;
                    case 0x08:
                        CID = cid12_str; CIDdescription = cid27_str; break;
                    case 0x09:
                        CID = cid13_str; CIDdescription = cid28_str; break;
                    case 0x0A:
                        CID = cid14_str; CIDdescription = cid29_str; break;
                    case 0x0B:
                        CID = cid15_str; CIDdescription = cid30_str; break;
                    case 0x0C:
                        CID = cid16_str; CIDdescription = cid31_str; break;
                    case 0x0D:
                        CID = cid17_str; CIDdescription = cid17_str; break;
                    case 0x0E:
                       CID = cid18_str; CIDdescription = cid32_str; break;
                    case 0x0F:
                        CID = cid19_str; CIDdescription = cid33_str; break;
                    case 0x10:
                        // Events 0x10 and 0x11 share the name of event 0x02 and differ only in
                        // their description.
                        CID = cid3_str; CIDdescription = ToolStrings[255]; break;
                    case 0x11:
                        CID = cid3_str; CIDdescription = ToolStrings[256]; break;
                    case 0x12:     
                        // versionStructure 16 with verNr below 2 shows "--" for this event instead
                        // of the zone bypass text.
                        if ((buf99->devices[SelectedDevicePage].versionStructure == 16) && (buf99->devices[SelectedDevicePage].verNr < 2))
                        {
                            CID = "--";
                            CIDdescription = "--";
                        }
                        else
                        {
                            CID = zoneBypass_str;
                            CIDdescription = zoneBypass_str;
                        }
                        break;
                    // Name only: CIDdescription stays empty for 0x14 and 0x15.
                    case 0x14: CID = cid10_str; break;
                    case 0x15: CID = cid11_str; break;
                    case 0x16:
                        // Fixed text rather than one of the stored strings.
                        CID = "GSM Level Info";
                        CIDdescription = "GSM Level Info";
                        break;
                    case 0x18: CID = ToolStrings[314];  CIDdescription = ToolStrings[314]; break;
                    case 0x19: CID = ToolStrings[250];  CIDdescription = ToolStrings[250]; break;
                    case 0x1A: CID = ToolStrings[350];  CIDdescription = ToolStrings[350]; break;
                    case 0x1B: CID = ToolStrings[411];  CIDdescription = ToolStrings[411]; break;

                    default: CID = "--"; CIDdescription = "--"; break;
                }
            }

            return CID;
        }


        /// <summary>
        /// Event name lookup with events numbered 0x00 to 0x28. CIDcode comes from the device's own
        /// Config364 table only when versionStructure is 0x0E. Otherwise it stays empty unless a
        /// step below sets "--". Unlisted events return null with an empty description.
        /// </summary>
        unsafe public string CIDEventShow364(byte Event)
        {
            string CID = null;
            CIDcode = "";
            CIDdescription = "";
            int i;

            // With enableCid nonzero, these five events are marked as having no code. The lookup
            // below only runs while CIDcode is still empty, so they also skip the Config364
            // search.
            if (buf99->devices[SelectedDevicePage].enableCid != 0)
            {
                switch (Event)
                {
                    case 0x18:
                    case 0x19:
                    case 0x1D:
                    case 0x23:
                    case 0x26:
                        CIDcode = "--";
                        break;
                    default: break;
                }
            }

            if ((CIDcode == "") && (buf99->devices[SelectedDevicePage].versionStructure == (int) 0x0E))//364 custom CID
            {
                try
                {
                    // Scans the first 43 EventSendCidCodes entries and stops at the first one
                    // whose eventCode matches. No match leaves CIDcode empty.
                    for (i = 0; i < 43; i++)
                    {
                        if (Config364->EventSendCidCodes[i].eventCode == Event)
                        {
                            Int32 x3, x2, x1;
                            x3 = Config364->EventSendCidCodes[i].cid3;
                            x2 = Config364->EventSendCidCodes[i].cid2;
                            x1 = Config364->EventSendCidCodes[i].cid1;
                            // The parts are joined as decimal text in cid1, cid2, cid3 order, so
                            // 1, 3, 0 gives "130". A part above 9 adds characters: 1, 12, 0 gives
                            // "1120".
                            CIDcode = x1.ToString() + x2.ToString() + x3.ToString();
                            break;
                        }
                    }
                }
                catch (Exception errorSCIDEventShow)
                {
                    // Logs the failure and falls back to "--", then the name switch still runs.
                    ErrorToFile(errorSCIDEventShow.Message + ": " + errorSCIDEventShow.StackTrace);
                    CIDcode = "--";
                }
             

            }
              
            // Events 0x08, 0x0A, 0x0B and 0x1D set CIDcode to "--" here. This overrides any code
            // found above and leaves the description empty.
            switch (Event)
            {
                case 0x00: 
                    CID = GenAlarmRestore_str;
                    CIDdescription = GenAlarmRestore_str;
                    break;
                    
                case 0x01: 
                    CID = AClossRestore_str;
                    CIDdescription = AClossRestore_str;
                    break;
                case 0x02: 
                    CID = OpenCloseByUser_str;
                    CIDdescription = OpenCloseByUser_str;
                    break;
                case 0x03: 
                    CID = TestEvent_str;
                    CIDdescription = TestEvent_str;
                    break;
                case 0x04: 
                    CID = BatteryFailedEvent_str;
                    CIDdescription = BatteryFailedEvent_str;
                    break;
                case 0x05: 
                    CID = BatteryDeadOrMissing_str;
                    CIDdescription = BatteryDeadOrMissing_str;
                    break;
                case 0x06: 
                    CID = TamperTrouble_str;
                    CIDdescription = TamperTrouble_str;
                    break;
                case 0x07:
                    // The text is chosen by versionNr, not verNr: below 0x0F it is the silent
                    // alarm text, and from 0x0F on it is ToolStrings[324].
                    if (buf99->devices[SelectedDevicePage].versionNr < 0x0F)
                    {
                        CID = SilentAlarm_str;
                        CIDdescription = SilentAlarm_str;
                    }
                    else
                    {
                        CID = ToolStrings[324];
                        CIDdescription = ToolStrings[324];
                    }
                                       
                    break;
                case 0x08: 
                    CID = "KRONOS PING"; 
                    CIDcode = "--"; break;
                case 0x09: 
                    CID = SystemStart_str;
                    CIDdescription = SystemStart_str;
                    break;
                case 0x0A: 
                    CID = "EGR100 PING"; 
                    CIDcode = "--"; break;
                case 0x0B: 
                    CID = "INFO"; 
                    CIDcode = "--"; break;
                case 0x0C:
                    CID = h24Alarm_str;
                    CIDdescription = h24Alarm_str;
                    break;
                case 0x0D:
                    CID = FireAlarm_str;
                    CIDdescription = FireAlarm_str;
                    break;
                case 0x0E:
                    CID = LowBatteryTrouble_str;
                    CIDdescription = LowBatteryTrouble_str;
                    break;
                case 0x0F:
                    CID = HighTemp_str;
                    CIDdescription = HighTemp_str;
                    break;
                case 0x10:
                    CID = LowTemp_str;
                    CIDdescription = LowTemp_str;
                    break;
                case 0x11:
                    CID = RFnodeGoneRestore_str;
                    CIDdescription = RFnodeGoneRestore_str;
                    break;
                case 0x12:
                    CID = OpenCloseByDuress_str;
                    CIDdescription = OpenCloseByDuress_str;
                    break;
                case 0x13: 
                    CID = OpenCloseByGBR_str;
                    CIDdescription = OpenCloseByGBR_str;
                    break;
                case 0x14:
                    // From versionNr 0x0D on, event 0x14 uses ToolStrings[295]. Lower numbers use
                    // the partial text, which event 0x22 always uses.
                    if (buf99->devices[SelectedDevicePage].versionNr >= 0x0D)
                    {
                        CID = ToolStrings[295];
                        CIDdescription = ToolStrings[295];
                    }
                    else
                    {
                        CID = OpenClosePartial_str;
                        CIDdescription = OpenClosePartial_str;
                    }
                    break;
                case 0x15:
                    CID = BellFailRestore_str;
                    CIDdescription = BellFailRestore_str;
                    break;
                case 0x16:
                    CID = JammerDetected_str;
                    CIDdescription = JammerDetected_str;
                    break;
                case 0x17:
                    CID = TimeNotSet_str;
                    CIDdescription = TimeNotSet_str;
                    break;
                case 0x18:
                    CID = GSMfailed_str;
                    CIDdescription = GSMfailed_str;
                    break;
                case 0x19:
                    CID = GSMantennaFailRestore_str;
                    CIDdescription = GSMantennaFailRestore_str;
                    break;
                case 0x1A:
                    CID = SystemShutdown_str;
                    CIDdescription = SystemShutdown_str;
                    break;
                case 0x1B:
                    CID = KeyboardFailRestore_str;
                    CIDdescription = KeyboardFailRestore_str;
                    break;
                case 0x1C:
                    CID = GprsConnectionLost_str;
                    CIDdescription = GprsConnectionLost_str;
                    break;
                case 0x1D: CID = ToolStrings[351]; CIDcode = "--"; break;

                case 0x1E: CID = zoneBypass_str; CIDdescription = zoneBypass_str; break;
                case 0x1F: CID = ToolStrings[251];
                    CIDdescription = ToolStrings[251];
                    break;
                case 0x20: CID = ToolStrings[250]; 
                    CIDdescription = ToolStrings[250]; break;
                case 0x21: CID = ToolStrings[285]; 
                    CIDdescription = ToolStrings[285]; break;
                case 0x22: CID = OpenClosePartial_str; 
                    CIDdescription = OpenClosePartial_str; break;
                case 0x23: CID = ToolStrings[325];
                    CIDdescription = ToolStrings[325]; break;
                case 0x24: CID = ToolStrings[326];
                    CIDdescription = ToolStrings[326]; break;
                case 0x25: CID = ToolStrings[341]; 
                    CIDdescription = ToolStrings[341]; break;
                case 0x26: CID = ToolStrings[342]; 
                    CIDdescription = ToolStrings[342]; break;
                case 0x27: CID = ToolStrings[350]; 
                    CIDdescription = ToolStrings[350]; break;
                case 0x28: CID = ToolStrings[353]; 
                    CIDdescription = ToolStrings[353]; break;

                default: break;
            }




            // Removes every occurrence of the trouble and event words from the description only. A
            // description made of a name followed by trouble_str becomes just that name, while the
            // returned CID keeps the full text.
            if (CIDdescription.Contains(trouble_str))
            {
                CIDdescription = CIDdescription.Replace(trouble_str, "");
            }
            if (CIDdescription.Contains(event_str))            
            {
                CIDdescription = CIDdescription.Replace(event_str, "");
            }
                
           
            return CID;
        }

        /// <summary>
        /// Checks that the selected device's SteuParamTeilLength matches the size expected for
        /// VertionIndex, and if so refreshes the values through the matching e252_RefreshValuesC
        /// method. On a size mismatch it shows an error and returns 1. Otherwise it returns 0,
        /// including for indexes above 4, which check nothing and refresh nothing.
        /// </summary>
        unsafe public int e252_VarOut(uint VertionIndex)
        {
            int FlCorrupt = 0;
 
            string strInformation = null;
            string strInformation1 = null;
            string strInformation2 = null;
            string strInformation3 = null;
     
            int CnfLenth=buf99->devices[SelectedDevicePage].SteuParamTeilLength;

            // Expected sizes: index 0 needs 1048, 1 needs 1204, 2 needs 1256, and 3 and 4 both
            // need 1292. Example: index 2 with a stored length of 1200 shows
            // corruptedStructure_str followed by " (1256)" and returns 1 without refreshing.
            switch(VertionIndex)
            {
                case 0:
                    if (CnfLenth != 1048)
                    {
                        strInformation = " (" + 1048 + ")";
                        MessageBox.Show(corruptedStructure_str + strInformation, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        FlCorrupt = 1;
                    }
                    else
                        e252_RefreshValuesC1();
                    break;
                case 1:
                    if (CnfLenth != 1204)
                    {
                        strInformation1 = " (" + 1204 + ")";
                        MessageBox.Show(corruptedStructure_str + strInformation1, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        FlCorrupt = 1;
                    }
                    else
                        e252_RefreshValuesC2();
                    break;
                case 2:
                    if (CnfLenth != 1256)
                    {
                        strInformation2 = " (" + 1256 + ")";
                        MessageBox.Show(corruptedStructure_str + strInformation2, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        FlCorrupt = 1;
                    }
                    else
                        e252_RefreshValuesC3();
                    break;
                case 3:
                case 4:
                    if (CnfLenth != 1292)
                    {
                        strInformation3 = " (" + 1292 + ")";
                        MessageBox.Show(corruptedStructure_str + strInformation3, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        FlCorrupt = 1;
                    }
                    else
                        e252_RefreshValuesC4();
                    break;
                default: break;
            }

            // Reached on every path, including a size mismatch and an unknown index.
            ValueChangeAuto = 3;

            return FlCorrupt;
        }


       /// <summary>
       /// Asks for a file name and writes the selected device's configuration as an ASCII header
       /// followed by the raw data block. The steps run in this order: raise the loading flag,
       /// clear the read-from-file buffer, show the dialog, size the data with ConfigToDataBuf252,
       /// write the file, then set the device's format and change markers.
       /// </summary>
       unsafe public void save_config_e252()
        {
            Byte[] FiByteBuf;
            string deviceNr = null;
            string deviceType = null;
            string deviceVersion = null;
            string deviceVersionFw = null;
            FileStream FiStream = null;
            
            // FlLoadingConfig is raised for the whole save when StartKonfiguration is 1 and
            // lowered at the end, on the saved, cancelled and failed paths alike.
            if (buf99->devices[SelectedDevicePage].StartKonfiguration == 1)
                FlLoadingConfig = 1;

            // These resets, including zeroing 20480 bytes of ConfigReadFromFile, run before the
            // dialog, so they apply even if the user cancels.
            buf99->devices[SelectedDevicePage].InterfaceType = 0;
            Module1.memset(&buf99->ConfigReadFromFile, 0, 20480u);

         
                saveFileDialog1.Filter = "Config Files (*.CFG)|*.CFG|All Files (*.*)|*.*";
            
        
            if (saveFileDialog1.ShowDialog()==DialogResult.OK)
            { 
                try
                {
                    // Returns the number of bytes that are copied below from the device's data
                    // field into the file buffer.
                    UInt32 DataLength = ConfigToDataBuf252((uint)buf99->devices[SelectedDevicePage].verNr, SelectedDevicePage);
                    IntPtr unmanagedPointer;
                    UInt32 VarTmp;

                    VarTmp = (UInt32) buf99->devices[SelectedDevicePage].Device_nr;
                    deviceNr = "dev="+VarTmp.ToString()+";\n";
                
                    VarTmp = (UInt32)buf99->devices[SelectedDevicePage].verNr;
                    deviceType = "ver=" + VarTmp.ToString() + ";\n";

                    // GVersion is read as a null-terminated char string. Any CRLF inside it is
                    // removed so the verFw field stays on one line.
                    deviceVersion = new string(buf99->devices[SelectedDevicePage].GVersion);
                    if (deviceVersion.Contains("\r\n"))
                        deviceVersion = deviceVersion.Replace("\r\n","");
                    deviceVersionFw = "verFw=" + deviceVersion + ";\n";

                    const string headerEND = "con=";
                    // Lengths are counted in characters; ASCII encoding yields one byte per
                    // character, so these counts match the bytes copied. Example: device 5, verNr
                    // 3 and firmware "1.2" give "dev=5;\nver=3;\nverFw=1.2;\ncon=", which is 7 + 7
                    // + 11 + 4 = 29 bytes, so the data starts at offset 29.
                    int headerLength = deviceNr.Length + deviceType.Length + deviceVersionFw.Length + headerEND.Length;

			        FiByteBuf = new Byte[DataLength + headerLength];
                
                    System.Text.Encoding ascii = System.Text.Encoding.ASCII;
                    Array.Copy(ascii.GetBytes(deviceNr),0,FiByteBuf,0, deviceNr.Length);
                    Array.Copy(ascii.GetBytes(deviceType), 0, FiByteBuf, deviceNr.Length, deviceType.Length);
                    Array.Copy(ascii.GetBytes(deviceVersionFw), 0, FiByteBuf,  deviceNr.Length + deviceType.Length, deviceVersionFw.Length);
                    Array.Copy(ascii.GetBytes(headerEND), 0, FiByteBuf,  deviceNr.Length + deviceType.Length + deviceVersionFw.Length, 
                               headerEND.Length);


			        // The raw bytes of the device's data field are placed directly after "con=",
			        // filling the rest of the buffer.
			        unmanagedPointer = new IntPtr(&buf99->devices[SelectedDevicePage].data);
                    Marshal.Copy(unmanagedPointer, FiByteBuf, headerLength, (int) DataLength);

                    // FileMode.Create replaces an existing file of the same name.
                    FiStream = new System.IO.FileStream(saveFileDialog1.FileName.ToString(), System.IO.FileMode.Create);
                    FiStream.Write(FiByteBuf, 0, FiByteBuf.Length);
                    // Reached only after a successful write; if building or writing throws,
                    // config_format and ValueChange are left unchanged.
                    buf99->devices[SelectedDevicePage].config_format = 21;
                    buf99->devices[SelectedDevicePage].ValueChange = 1;

                }
                catch (Exception exSave252)
                {
                    // Errors are both shown and logged. The finally block closes the stream
                    // whether or not the write succeeded.
                    MessageBox.Show("Error: " + exSave252.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ErrorToFile(exSave252.Message + ": " + exSave252.StackTrace);
                }
                finally
                {
                    if (FiStream != null) 
                        FiStream.Close(); 
                }
            }
        
            if (buf99->devices[SelectedDevicePage].StartKonfiguration == 1)
                FlLoadingConfig = 0;//jei kazkedet nebuvo atidarytas nustatymu langas
        }
	}
}
