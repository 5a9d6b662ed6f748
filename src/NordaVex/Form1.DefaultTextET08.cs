/*
 * Fills the text table for 08 devices with English defaults and then overlays it with a language
 * file that supplies one line per slot. TextFromFile_et08 always calls DefaultText_et08 first,
 * which rewrites slots 0 to 349 and returns 350 as the cap on file lines applied. It then looks
 * for Resources\Text\08\t<ActiveLanguage>.dat under the application's startup folder and copies
 * file line n into DeviceTextBuf[n-1], skipping empty lines. Whether the file is missing, read
 * fully or fails partway, UpdateText_et08 is called last, so DeviceTextBuf is the only hand-off
 * between these methods and that call.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Messaging;


namespace NordaVex
{
    public partial class Form1 : System.Windows.Forms.Form
    {

        //********************************************************************************************************
        // CODE 08 DEVICES
        //********************************************************************************************************

       
		




        //default texts
		
		
		/// <summary>
		/// Shared by every Form1 instance because it is static. It must be allocated elsewhere with
		/// at least 350 slots before DefaultText_et08 runs, or the highest writes throw
		/// IndexOutOfRangeException. The index of each text is its identity: the translation file
		/// and the UI code both address texts by position.
		/// </summary>
        /// <summary>
        /// Writes the built-in English text into every slot from 0 to 349 and returns how many
        /// leading slots a translation file may override. Several texts repeat at different
        /// indexes, such as "Enabled", "Settings", "User1" and "Clear Log". Each repeat is a
        /// separate slot that a translation may word differently, so none of them can be merged or
        /// dropped without shifting every later index.
        /// </summary>
        public int DefaultText_et08()
        {
            DeviceTextBuf[0] = "System";
            DeviceTextBuf[1] = "Messaging Settings";
            DeviceTextBuf[2] = "IP / CSD Settings";
            DeviceTextBuf[3] = "Inputs / Outputs";
            DeviceTextBuf[4] = "Voice Call Settings";
            DeviceTextBuf[5] = "Events Log";
            DeviceTextBuf[6] = "Start Page";
            DeviceTextBuf[7] = "Settings";
            DeviceTextBuf[8] = "System Parameters";
            // Texts marked "[obsolete]" (27, 31, 51 to 54, 67, 103, 209) still hold their slots.
            // Deleting one would shift every later index down by one and misalign every
            // translation line after it.
            DeviceTextBuf[9] = "GSM Communication Settings";
            DeviceTextBuf[10] = "PSTN Line Data Reports";
            DeviceTextBuf[11] = "Notify about PSTN Loss/Restore";
            DeviceTextBuf[12] = "SMS";
            DeviceTextBuf[13] = "Voice";
            DeviceTextBuf[14] = "GPRS";
            DeviceTextBuf[15] = "Text Messages (SMS)";
            DeviceTextBuf[16] = "PSTN Loss Event";
            DeviceTextBuf[17] = "PSTN Restore Event";
            DeviceTextBuf[18] = "Message Text";
            DeviceTextBuf[19] = "Voice Calls";
            DeviceTextBuf[20] = "Loss";
            DeviceTextBuf[21] = "Restore";
            DeviceTextBuf[22] = "Event";
            DeviceTextBuf[23] = "Partition";
            DeviceTextBuf[24] = "User/Zone";
            DeviceTextBuf[25] = "PSTN Line Loss/Restore Delay";
            DeviceTextBuf[26] = "Additional Security Panel Settings";
            DeviceTextBuf[27] = "Tel. Number [obsolete]";
            DeviceTextBuf[28] = "Account";
            DeviceTextBuf[29] = "Enabled";
            DeviceTextBuf[30] = "Communication Settings";
            DeviceTextBuf[31] = "Backup Enabled [obsolete]";
            DeviceTextBuf[32] = "Primary";
            DeviceTextBuf[33] = "Backup1";
            DeviceTextBuf[34] = "Backup2";
            DeviceTextBuf[35] = "System Action";
            DeviceTextBuf[36] = "Reset to Default";
            DeviceTextBuf[37] = "Communication with Security Panel Settings";
            DeviceTextBuf[38] = "Min Time between Messages (ms)";
            DeviceTextBuf[39] = "Delay Before Handshake (ms)";
            DeviceTextBuf[40] = "1400 Hz Signal Delay (us)";
            DeviceTextBuf[41] = "Handshake Pause (us)";
            DeviceTextBuf[42] = "2300 Hz Signal Delay (us)";
            DeviceTextBuf[43] = "Delay Before Kissoff (us)";
            DeviceTextBuf[44] = "Kissoff Delay (ms)";
            DeviceTextBuf[45] = "Pause after Handshake (ms)";
            DeviceTextBuf[46] = "GSM Modem Audio Settings";
            DeviceTextBuf[47] = "Microphone Gain";
            DeviceTextBuf[48] = "Speaker Level";
            DeviceTextBuf[49] = "Vox Gain";
            DeviceTextBuf[50] = "Min Mic Energy";
            DeviceTextBuf[51] = "[obsolete]GPRS Connection Settings";
            DeviceTextBuf[52] = "[obsolete]Time 1";
            DeviceTextBuf[53] = "[obsolete]Time 2";
            DeviceTextBuf[54] = "[obsolete]Time 3";
            DeviceTextBuf[55] = "Handshake Timing, ms";
            DeviceTextBuf[56] = "Pause";
            DeviceTextBuf[57] = "Data Timing, ms";
            DeviceTextBuf[58] = "Pause Before Data";
            DeviceTextBuf[59] = "Data Symbol Time";
            DeviceTextBuf[60] = "Data Symbol Pause";
            DeviceTextBuf[61] = "Kissoff Timing, ms";
            DeviceTextBuf[62] = "Max Pause Before Kissoff";
            DeviceTextBuf[63] = "Min Kissoff Time";
            DeviceTextBuf[64] = "Settings";
            DeviceTextBuf[65] = "GSM DTMF Detect Level";
            DeviceTextBuf[66] = "Signal Strength";
            DeviceTextBuf[67] = "Device Log [obsolete]";
            DeviceTextBuf[68] = "Clear Event Buffer";
            DeviceTextBuf[69] = "Enable Log to File";
            DeviceTextBuf[70] = "SMS Recipients";
            DeviceTextBuf[71] = "User1";
            DeviceTextBuf[72] = "User2";
            DeviceTextBuf[73] = "User3";
            DeviceTextBuf[74] = "User4";
            DeviceTextBuf[75] = "User5";
            DeviceTextBuf[76] = "Merging SMS Enabled";
            DeviceTextBuf[77] = "Event Code";
            DeviceTextBuf[78] = "Event Qualifier";
            DeviceTextBuf[79] = "Zone Number";
            DeviceTextBuf[80] = "Group or Partition Number";
            DeviceTextBuf[81] = "No.";
            DeviceTextBuf[82] = "ID";
            DeviceTextBuf[83] = "Message";
            // Slots 126, 127 and 128 each hold "Enabled", as do 29 and 169. A translation must
            // give each one its own line, even when every line has the same wording.
            DeviceTextBuf[84] = "IP 1";
            DeviceTextBuf[85] = "IP 2";
            DeviceTextBuf[86] = "IP 3";
            // Alarm and restore texts alternate per input: Input1 uses 129/130, Input2 uses
            // 131/132 and Input3 uses 133/134. Their translation lines are therefore 130 to 135 in
            // that order.
            DeviceTextBuf[87] = "Profile";
            DeviceTextBuf[88] = "APN";
            DeviceTextBuf[89] = "User Name";
            DeviceTextBuf[90] = "Password";
            DeviceTextBuf[91] = "Server IP";
            DeviceTextBuf[92] = "DNS1";
            DeviceTextBuf[93] = "DNS2";
            DeviceTextBuf[94] = "Port";
            DeviceTextBuf[95] = "Protocol";
            DeviceTextBuf[96] = "IP Attempts";
            DeviceTextBuf[97] = "Delay between Attempts";
            DeviceTextBuf[98] = "IP Settings";
            DeviceTextBuf[99] = "Unit ID";
            DeviceTextBuf[100] = "Test Period";
            DeviceTextBuf[101] = "Connection Timeout";
            DeviceTextBuf[102] = "CSD Settings";
            DeviceTextBuf[103] = "Tel. Number [obsolete]";
            DeviceTextBuf[104] = "Attempts";
            DeviceTextBuf[105] = "SIA IP Protocol Settings";
            DeviceTextBuf[106] = "Encryption Enabled";
            DeviceTextBuf[107] = "Encryption Key";
            DeviceTextBuf[108] = "Account Prefix";
            DeviceTextBuf[109] = "Receiver Number";
            DeviceTextBuf[110] = "SIA IP Standard";
            DeviceTextBuf[111] = "Input Settings";
            DeviceTextBuf[112] = "Phone Number";
            DeviceTextBuf[113] = "User1";
            DeviceTextBuf[114] = "User2";
            DeviceTextBuf[115] = "User3";
            DeviceTextBuf[116] = "Message Text";
            DeviceTextBuf[117] = "Input Alarm Event";
            DeviceTextBuf[118] = "Input Restore Event";
            DeviceTextBuf[119] = "Output Settings";
            DeviceTextBuf[120] = "Output Name";
            DeviceTextBuf[121] = "Type";
            DeviceTextBuf[122] = "Send SMS in case of Output Restore";
            DeviceTextBuf[123] = "Passwords";
            DeviceTextBuf[124] = "SMS Password";
            DeviceTextBuf[125] = "(4-digit)";
            DeviceTextBuf[126] = "Enabled";
            DeviceTextBuf[127] = "Enabled";
            DeviceTextBuf[128] = "Enabled";
            DeviceTextBuf[129] = "Input1 Alarm Event";
            DeviceTextBuf[130] = "Input1 Restore Event";
            DeviceTextBuf[131] = "Input2 Alarm Event";
            DeviceTextBuf[132] = "Input2 Restore Event";
            DeviceTextBuf[133] = "Input3 Alarm Event";
            DeviceTextBuf[134] = "Input3 Restore Event";
            DeviceTextBuf[135] = "Voice Message Mode";
            DeviceTextBuf[136] = "Voice Message Buffered Mode Enabled";
            DeviceTextBuf[137] = "Protocol";
            // "hours" appears at both 180 and 207, and the singular "hour" sits separately at 281.
            // Each one is replaced only by its own file line.
            DeviceTextBuf[138] = "Contact ID";
            DeviceTextBuf[139] = "SCANCOM";
            DeviceTextBuf[140] = "Delay Between Attempt";
            DeviceTextBuf[141] = "Attempts";
            DeviceTextBuf[142] = "SCANCOM Protocol Settings";
            DeviceTextBuf[143] = "8 channel";
            DeviceTextBuf[144] = "16 channel";
            DeviceTextBuf[145] = "24 channel";
            DeviceTextBuf[146] = "Save As...";
            DeviceTextBuf[147] = "Clear Log";
            DeviceTextBuf[148] = "Status";
            DeviceTextBuf[149] = "Version";
            DeviceTextBuf[150] = "Set COM";
            DeviceTextBuf[151] = "Connect";
            DeviceTextBuf[152] = "Normal";
            DeviceTextBuf[153] = "Reports Tel.Line Loss";
            DeviceTextBuf[154] = "By Communication Method";
            DeviceTextBuf[155] = "Change Phone Numbers...";
            DeviceTextBuf[156] = "Security Panel";
            DeviceTextBuf[157] = "Other Panels";
            DeviceTextBuf[158] = "DSC";
            DeviceTextBuf[159] = "Manual";
            DeviceTextBuf[160] = "Security Panel DTMF Level";
            DeviceTextBuf[161] = "Contact ID Ping";
            DeviceTextBuf[162] = "Data Message";
            DeviceTextBuf[163] = "Event";
            DeviceTextBuf[164] = "Partition";
            DeviceTextBuf[165] = "User";
            DeviceTextBuf[166] = "Zone";
            DeviceTextBuf[167] = "DNS Server Settings";
            DeviceTextBuf[168] = "Data Reports Settings";
            DeviceTextBuf[169] = "Enabled";
            DeviceTextBuf[170] = "Security Panel Phone Number";
            DeviceTextBuf[171] = "Input1";
            DeviceTextBuf[172] = "Input2";
            DeviceTextBuf[173] = "Input3";
            DeviceTextBuf[174] = "Log Enabled";
            DeviceTextBuf[175] = "Get Log";
            DeviceTextBuf[176] = "Clear Log";
            DeviceTextBuf[177] = "Automatic System Restart";
            DeviceTextBuf[178] = "Automatic Restart Enabled";
            DeviceTextBuf[179] = "Restart system every";
            DeviceTextBuf[180] = "hours";
            DeviceTextBuf[181] = "Reset Test Period after any Event";
            // The index sequence continues from 223 to 224 without a gap, despite the blank source
            // line above.
            DeviceTextBuf[182] = "CTA3B Sirsen Dialler";
            DeviceTextBuf[183] = "Configuration via GPRS";
            DeviceTextBuf[184] = "Admin1";
            DeviceTextBuf[185] = "Admin2";
            DeviceTextBuf[186] = "Under specified configurations system will generate at least";
            DeviceTextBuf[187] = "MB/month";
            DeviceTextBuf[188] = "Save New Records to File automatically";
            DeviceTextBuf[189] = "Backup Settings";
            DeviceTextBuf[190] = "Microphone Gain";
            DeviceTextBuf[191] = "Speaker Level";
            DeviceTextBuf[192] = "No signal";
            DeviceTextBuf[193] = "Very Good";
            DeviceTextBuf[194] = "Good";
            DeviceTextBuf[195] = "Medium";
            DeviceTextBuf[196] = "Low";
            DeviceTextBuf[197] = "GSM Level";
            DeviceTextBuf[198] = "Report GSM Loss";
            DeviceTextBuf[199] = "In case of GSM Loss/Restore Output(s) will be turned on after";
            DeviceTextBuf[200] = "sec.";
            DeviceTextBuf[201] = "min.";
            DeviceTextBuf[202] = "Smart PSTN Detection Settings";
            DeviceTextBuf[203] = "Check PSTN Line Tone";
            DeviceTextBuf[204] = "Periodic Test";
            DeviceTextBuf[205] = "Periodic Test Enabled";
            // The five output actions, 248 to 252, are consecutive. Their translation lines are
            // 249 to 253.
            DeviceTextBuf[206] = "Run Test every";
            DeviceTextBuf[207] = "hours";
            DeviceTextBuf[208] = "Input Type";
            DeviceTextBuf[209] = "CID Data Send Type [obsolete]";
            DeviceTextBuf[210] = "All types";
            DeviceTextBuf[211] = "Check PSTN Line KissOff";
            DeviceTextBuf[212] = "Inactive";
            DeviceTextBuf[213] = "Advanced Mode Enabled";
            DeviceTextBuf[214] = "Basic Mode Enabled";
            DeviceTextBuf[215] = "MS Tel.Number";
            DeviceTextBuf[216] = "System Event Timing Settings";
            DeviceTextBuf[217] = "Voice Call Settings";
            DeviceTextBuf[218] = "Keypad Data Bus";
            DeviceTextBuf[219] = "Panel State";
            DeviceTextBuf[220] = "ET082 Zones";
            DeviceTextBuf[221] = "Security Panel Settings";
            DeviceTextBuf[222] = "Advanced";
            DeviceTextBuf[223] = "Security Panel Account(s) Replacement";

            DeviceTextBuf[224] = "General Settings";
            DeviceTextBuf[225] = "User Settings";
            DeviceTextBuf[226] = "Check for # symbols";
            DeviceTextBuf[227] = "User Call Settings";
            DeviceTextBuf[228] = "Proceed Calls to Panel";
            DeviceTextBuf[229] = "Remove";
            DeviceTextBuf[230] = "Edit";
            DeviceTextBuf[231] = "Accept";
            DeviceTextBuf[232] = "Cancel";
            DeviceTextBuf[233] = "data not uploaded yet";
            DeviceTextBuf[234] = "Replace '0' with 'A' in Account Number";
            DeviceTextBuf[235] = "Security Panel Account Replacement";
            DeviceTextBuf[236] = "Replace";
            DeviceTextBuf[237] = "with";
            DeviceTextBuf[238] = "Output Control";
            DeviceTextBuf[239] = "Tel.Line Lost";
            DeviceTextBuf[240] = "Tel.Line Restored";
            DeviceTextBuf[241] = "GSM Lost";
            DeviceTextBuf[242] = "GSM Restored";
            DeviceTextBuf[243] = "User1 Calls";
            DeviceTextBuf[244] = "User2 Calls";
            DeviceTextBuf[245] = "User3 Calls";
            DeviceTextBuf[246] = "Zone Violated";
            DeviceTextBuf[247] = "Zone Restored";
            DeviceTextBuf[248] = "Turn ON";
            DeviceTextBuf[249] = "Turn OFF";
            DeviceTextBuf[250] = "Turn ON (Pulse)";
            DeviceTextBuf[251] = "Turn OFF (Pulse)";
            DeviceTextBuf[252] = "TOGGLE";
            DeviceTextBuf[253] = "empty";
            DeviceTextBuf[254] = "corrupted";
            DeviceTextBuf[255] = "Disabled";
            DeviceTextBuf[256] = "If";
            DeviceTextBuf[257] = "for";
            DeviceTextBuf[258] = "Output";
            DeviceTextBuf[259] = "Not supported";
            DeviceTextBuf[260] = "Connection Type";
            DeviceTextBuf[261] = "via Ethernet";
            DeviceTextBuf[262] = "via GPRS";
            DeviceTextBuf[263] = "Send SMS message to SMS recipients even if system uses other communication method";
            DeviceTextBuf[264] = "LAN Settings";
            DeviceTextBuf[265] = "PSTN Voltage Detection";
            DeviceTextBuf[266] = "MIN Voltage";
            DeviceTextBuf[267] = "MAX Voltage";
            DeviceTextBuf[268] = "Duration";
            DeviceTextBuf[269] = "GPRS Data Link Lost";
            DeviceTextBuf[270] = "GPRS Data Link Restored";
            DeviceTextBuf[271] = "Ethernet Data Link Lost";
            DeviceTextBuf[272] = "Ethernet Data Link Restored";
            DeviceTextBuf[273] = "Data Link Test";
            DeviceTextBuf[274] = "Periodic Data Link Test Enabled";
            DeviceTextBuf[275] = "Data Link Test Server Address";
            DeviceTextBuf[276] = "Data Link Test Server Port";
            DeviceTextBuf[277] = "Notifications";
            DeviceTextBuf[278] = "SMS Message";
            DeviceTextBuf[279] = "Periodic Data Link Test Report Settings";
            DeviceTextBuf[280] = "Send periodic report by SMS message every";
            DeviceTextBuf[281] = "hour";
            DeviceTextBuf[282] = "SMS Forward Settings";
            DeviceTextBuf[283] = "Forward all received SMS";
            DeviceTextBuf[284] = "Forward all received SMS from unknown users";
            DeviceTextBuf[285] = "Forward all received SMS from registered users with wrong syntax or wrong password";
            DeviceTextBuf[286] = "Forward all received SMS from specified Phone Number";
            DeviceTextBuf[287] = "Phone Number";
            DeviceTextBuf[288] = "Advanced Kissoff Mode via RingTip Interface";
            DeviceTextBuf[289] = "Direct PSTN ConnectionTimeout";
            DeviceTextBuf[290] = "Time Synchronization from MS";
            DeviceTextBuf[291] = "Serial Interface Settings";
            DeviceTextBuf[292] = "Serial Data Bus";
            DeviceTextBuf[293] = "Medical alarm";
            DeviceTextBuf[294] = "Fire alarm";
            DeviceTextBuf[295] = "Panic3";
            DeviceTextBuf[296] = "Panic alarm";
            // Slots 340 to 346 label handshake and kissoff timings in milliseconds. These are
            // separate from the similar labels at 39 to 45, which mix ms and us units, so
            // translating one set leaves the other unchanged.
            DeviceTextBuf[297] = "Duress alarm";
            DeviceTextBuf[298] = "Burglary alarm";
            DeviceTextBuf[299] = "Police code";
            DeviceTextBuf[300] = "Sensor tamper";
            DeviceTextBuf[301] = "Expansion module tamper";
            DeviceTextBuf[302] = "System trouble";
            DeviceTextBuf[303] = "AC loss";
            DeviceTextBuf[304] = "System shutdown";
            DeviceTextBuf[305] = "Battery test failure";
            DeviceTextBuf[306] = "Bell";
            DeviceTextBuf[307] = "Expansion module failure";
            DeviceTextBuf[308] = "RF jamming";
            DeviceTextBuf[309] = "TLM trouble";
            DeviceTextBuf[310] = "Fail to communicate";
            DeviceTextBuf[311] = "Fire trouble";
            DeviceTextBuf[312] = "Loss of supervision";
            DeviceTextBuf[313] = "RF transmitter low battery";
            DeviceTextBuf[314] = "Open by user";
            DeviceTextBuf[315] = "Autoarming";
            DeviceTextBuf[316] = "Cancel";
            DeviceTextBuf[317] = "Remote arm/disarm";
            DeviceTextBuf[318] = "Quick arming";
            DeviceTextBuf[319] = "Keyswitch open";
            DeviceTextBuf[320] = "Remote program succes";
            DeviceTextBuf[321] = "Access denied";
            DeviceTextBuf[322] = "Early to open";
            DeviceTextBuf[323] = "Late to close";
            DeviceTextBuf[324] = "Partial arm";
            DeviceTextBuf[325] = "Recent closing";
            DeviceTextBuf[326] = "Auto-arming cancellation";
            DeviceTextBuf[327] = "Radio transmitter disabled";
            DeviceTextBuf[328] = "Zone bypass";
            DeviceTextBuf[329] = "Group bypass";
            DeviceTextBuf[330] = "Periodic test report";
            DeviceTextBuf[331] = "Clock programmed";
            DeviceTextBuf[332] = "Clock lost";
            DeviceTextBuf[333] = "Program mode Entry";
            DeviceTextBuf[334] = "Program mode Exit";
            DeviceTextBuf[335] = "System inactivity";
            DeviceTextBuf[336] = "Received from Panel";
            DeviceTextBuf[337] = "CID Code";
            DeviceTextBuf[338] = "Transmit to MS";
            DeviceTextBuf[339] = "SMS Settings";
            DeviceTextBuf[340] = "Pause duration before handshake (ms)";
            DeviceTextBuf[341] = "1400Hz handshake signal duration (ms)";
            DeviceTextBuf[342] = "Handshake pause duration (ms)";
            DeviceTextBuf[343] = "2300Hz handshake signal duration (ms)";
            DeviceTextBuf[344] = "Pause duration after packet (ms)";
            DeviceTextBuf[345] = "Kissoff signal duration (ms)";
            DeviceTextBuf[346] = "Pause duration between DTMF digits (ms)";
            DeviceTextBuf[347] = "Allow remote configuration from any phone number";
            DeviceTextBuf[348] = "Retry after Delay";
            DeviceTextBuf[349] = "Delay after last Communication Attempt";
            
            
            // This is a line limit. Slots 0 to 349 can be replaced from a translation file, and
            // file lines past line 350 are never read.
            int retDefaultBufArrayLast = 350;
            // The value is a literal and is not counted from the assignments above. If a slot 350
            // is added without raising this number, that slot can never be replaced from a file,
            // because the loop in TextFromFile_et08 stops at this count.
            return retDefaultBufArrayLast;
        }

        /// <summary>
        /// Loads the text for the active language into DeviceTextBuf on top of the English
        /// defaults, then calls UpdateText_et08. Every slot is reset before any file line is
        /// applied, so calling this again after ActiveLanguage changes leaves no text from the
        /// previous language behind. Slots the new file does not cover fall back to English.
        /// </summary>
        public void TextFromFile_et08()
        {
            string linija;
            int i;

            // The reader stays null when the file does not exist, and then no stream is opened at
            // all.
            System.IO.StreamReader file = null;
            string filename1 = null;
            file = null;
            linija = null;

            // Holds the caught exception only long enough to build the log message below.
            Exception excErr1 = null;
            // This call must come before the file is read. It restores all 350 English texts and
            // supplies the count that caps how many file lines are applied. If the order were
            // reversed, the defaults would overwrite the translation.
            int bufsize = DefaultText_et08();

            // The language value is formatted into the file name. For example, if ActiveLanguage
            // formats as 2, the relative name is Resources\Text\08\t2.dat.
            filename1 = string.Format("Resources\\Text\\08\\t{0}.dat", ActiveLanguage);
            // The path is resolved against Application.StartupPath, not the current working
            // directory. If the file is absent, the method goes straight to UpdateText_et08 with
            // the English defaults.
            if (System.IO.File.Exists(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, filename1)))
            {
                try
                {
                    // File.OpenText reads the file as UTF-8 text, so translations containing
                    // non-ASCII letters must be saved in that encoding.
                    file = System.IO.File.OpenText(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, filename1));
                    linija = null;
                    // The loop stops at whichever comes first: the end of the file or bufsize
                    // lines. For example, a 100-line file replaces at most slots 0 to 99, and a
                    // 400-line file stops after line 350. The reader is not advanced past the
                    // limit.
                    for (i = 0; ((linija = file.ReadLine()) != null) && (i < bufsize); i++)
                    {
                        // An empty line keeps the default text but still uses up its index, which
                        // keeps later lines aligned. For example, the lines "A", "" and "B" set
                        // slot 0 to "A", leave slot 1 as "Messaging Settings" and set slot 2 to
                        // "B". A line holding only spaces is not "" and replaces the default with
                        // those spaces.
                        if (linija != "") DeviceTextBuf[i] = linija;
                    }
                    // The reader is closed here only after the loop finishes without an exception.
                    file.Close();
                }
                catch (Exception ex)
                {
                    // A failure to open or read the file lands here and is logged with the method
                    // name as a prefix. Slots replaced before the failure keep their translated
                    // text, and the rest keep the defaults set at the start.
                    excErr1 = ex;
                    ErrorToFile("TextFromFile_et08: " + excErr1.Message);
                }
            }
            // This runs on every path, whether the file is missing, read in full or failed
            // partway. The slots then hold English defaults, translations or a mix of both, and
            // this call follows in each case.
            UpdateText_et08();
        }
        //*********************************************************************************
        // END CODE 08 DEVICES
        //*********************************************************************************
    }
}
