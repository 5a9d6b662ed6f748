/*
 * Sets up the English default texts for the PIR device screens in DeviceTextBuf, then replaces
 * them from a translation file for the active language. TextFromFile_epir first calls
 * DefaultText_epir, which writes every index from 0 to 484 and returns 485 as the count. It then
 * lays the lines of Resources\Text\pir\t{ActiveLanguage}.dat, found under the program folder, over
 * those defaults, with line n going to index n-1, and finally calls UpdateText_epir. Each load
 * starts again from the English set, so texts from an earlier file never remain in indices 0 to
 * 484. DeviceTextBuf and ActiveLanguage are fields of Form1 that its other partial files can also
 * reach.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Timers;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Security.Cryptography;
using System.Reflection;

namespace NordaVex
{
    public partial class Form1 : Form
    {
        
        /// <summary>
        /// Grid check-box column kept as a field of the partial Form1, so every file of the form
        /// can reach it; its header wording matches DeviceTextBuf[296].
        /// </summary>
        private DataGridViewCheckBoxColumn STAY;


        /// <summary>
        /// Writes the built-in English text into each DeviceTextBuf slot from 0 to 484 and returns
        /// 485, the number of slots a translation file may override. DeviceTextBuf must already
        /// hold at least 485 elements, or the last assignments throw IndexOutOfRangeException. The
        /// index, not the order of the statements, decides where a text lands, and
        /// TextFromFile_epir matches file lines to these same indices.
        /// </summary>
        public int DefaultText_epir()
        {
            // Indices 0 to 8 hold the top-level section texts; index 5 is assigned a few lines
            // further down, after 6 to 8, which changes nothing because each slot is written by
            // its index.
            DeviceTextBuf[0] = "Main Settings";
            DeviceTextBuf[1] = "Management";
            DeviceTextBuf[2] = "Zones";
            DeviceTextBuf[3] = "PGM Outputs";
            DeviceTextBuf[4] = "Wireless Device Management";
            DeviceTextBuf[6] = "MS Settings";
            DeviceTextBuf[7] = "Scheduler";
            DeviceTextBuf[8] = "System";
            DeviceTextBuf[5] = "Wireless Keyfobs";
            // Keyfob texts sit at 136, 152 and 160, set here out of numeric order; the other
            // indices near them are filled further down.
            DeviceTextBuf[136] = "Selected keyfob";
            DeviceTextBuf[152] = "Keyfobs";
            DeviceTextBuf[160] = "All keyfobs";
            DeviceTextBuf[137] = "[obsolete]Actions for B4 of selected keyfob:";
            DeviceTextBuf[138] = "[obsolete]Shared actions for B4 of all keyfobs:";
            DeviceTextBuf[139] = "[obsolete]Actions for B1 of selected keyfob:";
            DeviceTextBuf[140] = "[obsolete]Shared actions for B1 of all keyfobs:";
            DeviceTextBuf[141] = "[obsolete]Actions for B2 of selected keyfob:";
            DeviceTextBuf[142] = "[obsolete]Shared actions for B2 of all keyfobs:";
            DeviceTextBuf[143] = "[obsolete]Actions for B3 of selected keyfob:";
            DeviceTextBuf[144] = "[obsolete]Shared actions for B3 of all keyfobs:";
            // From 9 onward the list runs mostly in index order. Equal texts at different indices,
            // such as 35 and 37 or 84 and 93, are separate slots, and a translation file may give
            // each of them its own wording.
            DeviceTextBuf[9] = "Users Settings";
            DeviceTextBuf[10] = "System Alarm Notifications";
            DeviceTextBuf[11] = "System Arm/Disarm Notifications";
            DeviceTextBuf[12] = "Security Guard Settings";
            DeviceTextBuf[13] = "Passwords";
            DeviceTextBuf[14] = "Language";
            DeviceTextBuf[15] = "Periodic Test";
            DeviceTextBuf[16] = "Phone Number";
            // Indices 17 and 18 are the two phone number format choices; 352 holds the caption for
            // the setting itself.
            DeviceTextBuf[17] = "national";
            DeviceTextBuf[18] = "international";
            // User1 to User5 at 19 to 23 go with the per-user alarm texts at 29 to 33 and the
            // arm/disarm texts at 37 to 41.
            DeviceTextBuf[19] = "User1";
            DeviceTextBuf[20] = "User2";
            DeviceTextBuf[21] = "User3";
            DeviceTextBuf[22] = "User4";
            DeviceTextBuf[23] = "User5";
            DeviceTextBuf[24] = "Allow Control from any Phone Number";
            DeviceTextBuf[25] = "SMS Delivery Report Enabled";
            DeviceTextBuf[26] = "Security Guard";
            DeviceTextBuf[27] = "Call in case of Alarm";
            DeviceTextBuf[28] = "Send SMS in case of Alarm";
            DeviceTextBuf[29] = "Send Alarm SMS / Call to User1";
            DeviceTextBuf[30] = "Send Alarm SMS / Call to User2";
            DeviceTextBuf[31] = "Send Alarm SMS / Call to User3";
            DeviceTextBuf[32] = "Send Alarm SMS / Call to User4";
            DeviceTextBuf[33] = "Send Alarm SMS / Call to User5";
            DeviceTextBuf[34] = "Send Alarm SMS to All selected Users simultaneously";
            DeviceTextBuf[35] = "Send Arm/Disarm SMS to User1";
            DeviceTextBuf[36] = "Send Alarm SMS to Security Guard";
            DeviceTextBuf[37] = "Send Arm/Disarm SMS to User1";
            DeviceTextBuf[38] = "Send Arm/Disarm SMS to User2";
            DeviceTextBuf[39] = "Send Arm/Disarm SMS to User3";
            DeviceTextBuf[40] = "Send Arm/Disarm SMS to User4";
            DeviceTextBuf[41] = "Send Arm/Disarm SMS to User5";
            DeviceTextBuf[42] = "Send Arm/Disarm SMS to All selected Users simultaneously";
            DeviceTextBuf[43] = "Send Arm/Disarm SMS to Security Guard";
            DeviceTextBuf[44] = "SMS Password";
            DeviceTextBuf[45] = "SMS Language";
            DeviceTextBuf[46] = "Frequency (in days)";
            DeviceTextBuf[47] = "Time";
            // Short hint text kept in a slot of its own, so translations can change it without
            // touching the SMS Password text at 44.
            DeviceTextBuf[48] = "(4-digit)";
            DeviceTextBuf[49] = "PIR Detector";
            DeviceTextBuf[50] = "Siren Settings";
            DeviceTextBuf[51] = "Exit Delay Settings";
            DeviceTextBuf[52] = "Alarm Settings";
            DeviceTextBuf[53] = "Power Supply Status Notifications";
            DeviceTextBuf[54] = "GSM Audio Settings";
            DeviceTextBuf[55] = "Options";
            DeviceTextBuf[56] = "Output Mode";
            DeviceTextBuf[57] = "PIR Detector Level";
            DeviceTextBuf[58] = "LED Indication Enabled";
            DeviceTextBuf[59] = "Bell Squawk Enabled";
            DeviceTextBuf[60] = "Activate Siren if Wireless Device is lost";
            DeviceTextBuf[61] = "EWS2 LED Enabled";
            DeviceTextBuf[62] = "Exit Delay";
            DeviceTextBuf[63] = "Alarm Duration";
            DeviceTextBuf[64] = "Send SMS in case of Main Power Loss/Restore";
            DeviceTextBuf[65] = "Send SMS in case of Battery Fault";
            DeviceTextBuf[66] = "Microphone Gain";
            DeviceTextBuf[67] = "Speaker Level";
            DeviceTextBuf[68] = "Device OFF";
            DeviceTextBuf[69] = "Boot Mode";
            DeviceTextBuf[70] = "Indicator";
            DeviceTextBuf[71] = "Siren";
            DeviceTextBuf[72] = "On Board";
            DeviceTextBuf[73] = "Wireless Devices";
            DeviceTextBuf[74] = "Virtual Zones";
            DeviceTextBuf[75] = "Zone Status";
            DeviceTextBuf[76] = "Zone Name";
            DeviceTextBuf[77] = "Zone Type";
            DeviceTextBuf[78] = "Delay Duration";
            DeviceTextBuf[79] = "Device ID";
            DeviceTextBuf[80] = "Zone No.";
            DeviceTextBuf[81] = "Tamper Name";
            DeviceTextBuf[82] = "Tamper State";
            DeviceTextBuf[83] = "Entry Delay, sec.";
            DeviceTextBuf[84] = "Status";
            // Indices 120 to 125 are the zone type names; 442 adds one more type much later in the
            // list.
            DeviceTextBuf[85] = "LED Indication Enabled";
            DeviceTextBuf[86] = "PIR Sensitivity";
            DeviceTextBuf[87] = "View Wireless Devices...";
            DeviceTextBuf[88] = "Create New...";
            DeviceTextBuf[89] = "Remove Selected";
            DeviceTextBuf[90] = "Output No.";
            // Indices 126 to 135 are short status and state words shared by several grids.
            DeviceTextBuf[91] = "Output Name";
            DeviceTextBuf[92] = "Type";
            DeviceTextBuf[93] = "Status";
            DeviceTextBuf[94] = "Wireless Device Management";
            DeviceTextBuf[95] = "Wireless Zone / Tamper Alarm Queue";
            DeviceTextBuf[96] = "Search";
            DeviceTextBuf[97] = "Add New Wireless Device";
            DeviceTextBuf[98] = "Remove Wireless Device";
            DeviceTextBuf[99] = "Replace Wireless Devices";
            DeviceTextBuf[100] = "Monitoring Wireless Devices";
            DeviceTextBuf[101] = "Device Type";
            DeviceTextBuf[102] = "Signal Level";
            DeviceTextBuf[103] = "Battery Level";
            DeviceTextBuf[104] = "Signal Level";
            DeviceTextBuf[105] = "Test Time";
            DeviceTextBuf[106] = "Wireless Channel";
            DeviceTextBuf[107] = "Temperature";
            DeviceTextBuf[108] = "New Device (ID)";
            DeviceTextBuf[109] = "Old Device (ID)";
            DeviceTextBuf[110] = "Find";
            DeviceTextBuf[111] = "View Wireless Zones Summary";
            DeviceTextBuf[112] = "Add";
            DeviceTextBuf[113] = "Remove";
            DeviceTextBuf[114] = "Replace";
            DeviceTextBuf[115] = "Test Device";
            DeviceTextBuf[116] = "Bad signal";
            DeviceTextBuf[117] = "Not active";
            DeviceTextBuf[118] = "Zone ALARM";
            DeviceTextBuf[119] = "Tamper ALARM";
            DeviceTextBuf[120] = "Int. Follower";
            // Button texts run B4, B1, B2, B3 at 156 to 159, the same order the obsolete texts at
            // 137 to 144 use.
            DeviceTextBuf[121] = "Instant";
            DeviceTextBuf[122] = "24-Hour";
            DeviceTextBuf[123] = "Delay";
            DeviceTextBuf[124] = "Fire";
            DeviceTextBuf[125] = "PA Silent";
            // Indices 161 to 166 are the keyfob action names.
            DeviceTextBuf[126] = "OK";
            DeviceTextBuf[127] = "ALARM";
            DeviceTextBuf[128] = "SIREN";
            DeviceTextBuf[129] = "OUTPUT";
            DeviceTextBuf[130] = "Enabled";
            DeviceTextBuf[131] = "Disabled";
            DeviceTextBuf[132] = "ON";
            DeviceTextBuf[133] = "OFF";
            DeviceTextBuf[134] = "Part View";
            DeviceTextBuf[135] = "Full View";
            DeviceTextBuf[145] = "Summary";
            DeviceTextBuf[146] = "No.";
            DeviceTextBuf[147] = "Action";
            // Two groups of event names follow: 174 to 179 and 180 to 186. They repeat several
            // words, such as Test Event at 179 and 186, but are separate slots.
            DeviceTextBuf[148] = "Output";
            DeviceTextBuf[149] = "Zone";
            DeviceTextBuf[150] = "Pulse duration, sec.";
            DeviceTextBuf[151] = "Add New...";
            DeviceTextBuf[153] = "Shared actions";
            DeviceTextBuf[154] = "Total";
            DeviceTextBuf[155] = "actions";
            DeviceTextBuf[156] = "Button B4";
            DeviceTextBuf[157] = "Button B1";
            DeviceTextBuf[158] = "Button B2";
            DeviceTextBuf[159] = "Button B3";
            DeviceTextBuf[161] = "Control output";
            DeviceTextBuf[162] = "Arm System";
            DeviceTextBuf[163] = "Disarm System";
            DeviceTextBuf[164] = "Output toggle";
            DeviceTextBuf[165] = "Output pulse";
            DeviceTextBuf[166] = "Virtual alarm";
            DeviceTextBuf[167] = "Wrong Device ID";
            DeviceTextBuf[168] = "Button ID";
            DeviceTextBuf[169] = "Data Messages";
            DeviceTextBuf[170] = "USER Messages When MS Mode Enabled";
            DeviceTextBuf[171] = "Monitoring Station Settings";
            DeviceTextBuf[172] = "Communication";
            DeviceTextBuf[173] = "MS Mode Enabled";
            DeviceTextBuf[174] = "Alarm/Restore Event";
            DeviceTextBuf[175] = "Main Power Loss/Restore Event";
            DeviceTextBuf[176] = "Battery Status Event";
            DeviceTextBuf[177] = "Armed Event";
            DeviceTextBuf[178] = "Disarmed Event";
            DeviceTextBuf[179] = "Test Event";
            DeviceTextBuf[180] = "Alarm Event";
            DeviceTextBuf[181] = "Disarmed Event";
            // Indices 206 to 213 are the column headers and title of the CID events log.
            DeviceTextBuf[182] = "Armed Event";
            DeviceTextBuf[183] = "Main Power Loss Event";
            DeviceTextBuf[184] = "Main Power Restore Event";
            DeviceTextBuf[185] = "Battery Status Event";
            DeviceTextBuf[186] = "Test Event";
            DeviceTextBuf[187] = "Account";
            DeviceTextBuf[188] = "Test Period";
            DeviceTextBuf[189] = "GSM";
            DeviceTextBuf[190] = "IP";
            DeviceTextBuf[191] = "Attempts";
            DeviceTextBuf[192] = "Tel Number1";
            DeviceTextBuf[193] = "Tel Number2";
            DeviceTextBuf[194] = "Tel Number3";
            DeviceTextBuf[195] = "Unit ID";
            DeviceTextBuf[196] = "IP Attempts";
            DeviceTextBuf[197] = "Delay after last communication attempt [seconds]";
            DeviceTextBuf[198] = "View IP Settings...";
            // Two-letter weekday texts for the scheduler, Monday first, at 223 to 229.
            DeviceTextBuf[199] = "Voice Calls";
            DeviceTextBuf[200] = "IP Network";
            DeviceTextBuf[201] = "SMS";
            DeviceTextBuf[202] = "Voice Calls Backup Enabled";
            DeviceTextBuf[203] = "View CID Events Log...";
            DeviceTextBuf[204] = "Back To Configurations...";
            DeviceTextBuf[205] = "Refresh";
            DeviceTextBuf[206] = "No.";
            DeviceTextBuf[207] = "Event";
            DeviceTextBuf[208] = "Event Type";
            DeviceTextBuf[209] = "CID Code";
            DeviceTextBuf[210] = "Zone";
            DeviceTextBuf[211] = "Date";
            DeviceTextBuf[212] = "Description";
            DeviceTextBuf[213] = "CID Events Log";
            DeviceTextBuf[214] = "Controll Settings";
            DeviceTextBuf[215] = "Scheduler Settings";
            DeviceTextBuf[216] = "No.";
            DeviceTextBuf[217] = "Action";
            DeviceTextBuf[218] = "Event";
            DeviceTextBuf[219] = "Sch. No.";
            DeviceTextBuf[220] = "Status";
            DeviceTextBuf[221] = "Hour";
            DeviceTextBuf[222] = "Minutes";
            DeviceTextBuf[223] = "Mo";
            DeviceTextBuf[224] = "Tu";
            DeviceTextBuf[225] = "We";
            DeviceTextBuf[226] = "Th";
            DeviceTextBuf[227] = "Fr";
            DeviceTextBuf[228] = "Sa";
            DeviceTextBuf[229] = "Su";
            // Indices 254 to 272 and 273 to 286 are two sets of event descriptions with
            // overlapping wording; 363 to 379 later add a third set.
            DeviceTextBuf[230] = "IP Settings";
            DeviceTextBuf[231] = "MS Server Settings";
            DeviceTextBuf[232] = "System Settings";
            DeviceTextBuf[233] = "Cloud Services Settings";
            DeviceTextBuf[234] = "Profile";
            DeviceTextBuf[235] = "APN";
            DeviceTextBuf[236] = "User Name";
            DeviceTextBuf[237] = "Password";
            DeviceTextBuf[238] = "Server IP";
            DeviceTextBuf[239] = "DNS1";
            DeviceTextBuf[240] = "DNS2";
            DeviceTextBuf[241] = "Server Port";
            DeviceTextBuf[242] = "Protocol";
            DeviceTextBuf[243] = "Idetect";
            DeviceTextBuf[244] = "IdetectBat";
            DeviceTextBuf[245] = "GSM Timeout";
            DeviceTextBuf[246] = "Ping Period";
            DeviceTextBuf[247] = "Time Zone";
            DeviceTextBuf[248] = "Cloud Services ID";
            DeviceTextBuf[249] = "Get ID";
            DeviceTextBuf[250] = "Arm System";
            DeviceTextBuf[251] = "Disarm System";
            DeviceTextBuf[252] = "No Control";
            DeviceTextBuf[253] = "Scheduler Event";
            DeviceTextBuf[254] = "Alarm/Restore";
            DeviceTextBuf[255] = "AC Loss/Restore";
            DeviceTextBuf[256] = "Open/Close";
            DeviceTextBuf[257] = "TEST";
            DeviceTextBuf[258] = "Battery Failed";
            DeviceTextBuf[259] = "Tamper";
            DeviceTextBuf[260] = "Silent Zone";
            DeviceTextBuf[261] = "KRONOS PING";
            DeviceTextBuf[262] = "System Start";
            DeviceTextBuf[263] = "ZENDATRA PING";
            DeviceTextBuf[264] = "ZENDATRA INFO";
            DeviceTextBuf[265] = "24H Zone";
            DeviceTextBuf[266] = "Fire Zone";
            DeviceTextBuf[267] = "Low Battery";
            DeviceTextBuf[268] = "High Temperature";
            DeviceTextBuf[269] = "Low Temperature";
            DeviceTextBuf[270] = "RF Node Gone/Restore";
            DeviceTextBuf[271] = "Open/Close";
            DeviceTextBuf[272] = "Shutdown";
            DeviceTextBuf[273] = "Burglary Alarm/Restore";
            DeviceTextBuf[274] = "OPEN/CLOSE by user";
            DeviceTextBuf[275] = "Periodical test";
            DeviceTextBuf[276] = "Main Power Fail";
            DeviceTextBuf[277] = "Tamper Alarm/Restore";
            DeviceTextBuf[278] = "Silent Zone Alarm/Restore";
            DeviceTextBuf[279] = "Device Started";
            DeviceTextBuf[280] = "24H Zone Alarm/Restore";
            DeviceTextBuf[281] = "Fire Zone Alarm/Restore";
            DeviceTextBuf[282] = "Low Battery";
            DeviceTextBuf[283] = "Temperature Exceeded event";
            DeviceTextBuf[284] = "Temperature Fall event";
            DeviceTextBuf[285] = "OPEN/CLOSE by user Duress";
            DeviceTextBuf[286] = "SYSTEM SHUTDOWN";
            DeviceTextBuf[287] = "Back";
            DeviceTextBuf[288] = "Next";
            DeviceTextBuf[289] = "RF Module version";
            // Partition texts start here: 290 and 291 name the two partitions and 292 is the
            // general word.
            DeviceTextBuf[290] = "Partition 1";
            DeviceTextBuf[291] = "Partition 2";
            DeviceTextBuf[292] = "Partition";
            DeviceTextBuf[293] = "Force";
            DeviceTextBuf[294] = "Backlight Timeout, s";
            DeviceTextBuf[295] = "Bell";
            DeviceTextBuf[296] = "STAY";
            DeviceTextBuf[297] = "Wireless Keypads";
            DeviceTextBuf[298] = "Partition Settings";
            DeviceTextBuf[299] = "Keypad";
            DeviceTextBuf[300] = "User Code";
            DeviceTextBuf[301] = "Code";
            DeviceTextBuf[302] = "Keypad Partition Switch Enabled";
            DeviceTextBuf[303] = "Keypad Settings";
            DeviceTextBuf[304] = "Additional Settings";
            DeviceTextBuf[305] = "View Zone Settings";
            DeviceTextBuf[306] = "Peripheral Devices";
            DeviceTextBuf[307] = "Wireless Keypads";
            DeviceTextBuf[308] = "Wireless PIR Sensors";
            DeviceTextBuf[309] = "Version";
            DeviceTextBuf[310] = "Admin Password";
            DeviceTextBuf[311] = "Tamper Alarm Event";
            DeviceTextBuf[312] = "Turn ON";
            DeviceTextBuf[313] = "Turn OFF";
            DeviceTextBuf[314] = "Turn ON / OFF";
            DeviceTextBuf[315] = "Wireless Mode";
            DeviceTextBuf[316] = "Wireless Mode Enabled";
            DeviceTextBuf[317] = "Indication";
            DeviceTextBuf[318] = "LED Indication";
            DeviceTextBuf[319] = "Output Indication";
            DeviceTextBuf[320] = "No SIM Inserted";
            DeviceTextBuf[321] = "SIM PIN Enabled";
            DeviceTextBuf[322] = "GSM Operator Error";
            DeviceTextBuf[323] = "Exit/Entry Delay";
            DeviceTextBuf[324] = "Zone Z1 Violated";
            DeviceTextBuf[325] = "Alarm";
            DeviceTextBuf[326] = "System Armed";
            DeviceTextBuf[327] = "Period Time";
            DeviceTextBuf[328] = "Always";
            DeviceTextBuf[329] = "Cloud Services Enabled";
            DeviceTextBuf[330] = "MS Microphone Gain";
            DeviceTextBuf[331] = "Low Battery of Wireless Device Event";
            DeviceTextBuf[332] = "Wireless Signal Loss/Restore Event";
            DeviceTextBuf[333] = "System Start Event";
            DeviceTextBuf[334] = "View";
            DeviceTextBuf[335] = "Send SMS to User#";
            DeviceTextBuf[336] = "Send to All selected Users simultaneously";
            DeviceTextBuf[337] = "SMS Delivery Report";
            DeviceTextBuf[338] = "Tamper Alarm";
            // Event description set used next to Status (380) and Disabled (381); several of its
            // texts repeat earlier slots word for word.
            DeviceTextBuf[339] = "Zone Alarm";
            DeviceTextBuf[340] = "Main Power Gone";
            DeviceTextBuf[341] = "Main Power Restore";
            DeviceTextBuf[342] = "Test Event";
            DeviceTextBuf[343] = "System Armed Event";
            DeviceTextBuf[344] = "System Disarmed Event";
            DeviceTextBuf[345] = "Device Started";
            DeviceTextBuf[346] = "Low Battery";
            DeviceTextBuf[347] = "System Shutdown";
            DeviceTextBuf[348] = "Failed to Arm";
            DeviceTextBuf[349] = "Wireless Device Low Battery";
            DeviceTextBuf[350] = "Battery Fault";
            DeviceTextBuf[351] = "User Name";
            DeviceTextBuf[352] = "Phone Number Format";
            DeviceTextBuf[353] = "System Notification Settings";
            DeviceTextBuf[354] = "Back to Main Settings";
            DeviceTextBuf[355] = "Communication Protocol";
            DeviceTextBuf[356] = "Kronos IP Protocol";
            DeviceTextBuf[357] = "EGR100 IP Protocol";
            DeviceTextBuf[358] = "Server Address";
            DeviceTextBuf[359] = "Port";
            DeviceTextBuf[360] = "Temperature Sensor";
            DeviceTextBuf[361] = "Use Temperature Sensor of";
            DeviceTextBuf[362] = "Temperature Sensor Fault";
            DeviceTextBuf[363] = "Armed/Disarmed Automatically";
            DeviceTextBuf[364] = "Burglary Alarm/Restore";
            DeviceTextBuf[365] = "Main Power Loss/Restore";
            DeviceTextBuf[366] = "Armed/Disarmed by User";
            DeviceTextBuf[367] = "TEST Event";
            DeviceTextBuf[368] = "Battery Dead or Missing";
            DeviceTextBuf[369] = "Tamper Fault";
            DeviceTextBuf[370] = "Silent Zone Alarm/Restore";
            DeviceTextBuf[371] = "System Started";
            DeviceTextBuf[372] = "24H Zone Alarm/Restore";
            DeviceTextBuf[373] = "Fire Zone Alarm/Restore";
            DeviceTextBuf[374] = "Low Battery";
            DeviceTextBuf[375] = "Temperature Exceeded";
            DeviceTextBuf[376] = "Temperature Fallen";
            DeviceTextBuf[377] = "Wireless Signal Loss/Restore";
            DeviceTextBuf[378] = "Armed/Disarmed in STAY mode";
            DeviceTextBuf[379] = "System Shutdown";
            DeviceTextBuf[380] = "Status";
            DeviceTextBuf[381] = "Disabled";
            DeviceTextBuf[382] = "Clear Log";
            DeviceTextBuf[383] = "Primary";
            DeviceTextBuf[384] = "Backup1";
            DeviceTextBuf[385] = "Backup2";
            DeviceTextBuf[386] = "sec.";
            DeviceTextBuf[387] = "min.";
            DeviceTextBuf[388] = "Wireless Devices";
            DeviceTextBuf[389] = "No data / Corrupted";
            DeviceTextBuf[390] = "Event";
            DeviceTextBuf[391] = "Code";
            DeviceTextBuf[392] = "Enabled";
            DeviceTextBuf[393] = "LED Indication when Alarm";
            DeviceTextBuf[394] = "Always";
            DeviceTextBuf[395] = "Only when Disarmed";
            DeviceTextBuf[396] = "Wireless Smoke Sensors";
            DeviceTextBuf[397] = "Settings";
            DeviceTextBuf[398] = "Smoke Sensor Interconnection Enabled";
            DeviceTextBuf[399] = "Siren Time";
            DeviceTextBuf[400] = "Local Port";
            DeviceTextBuf[401] = "Real-Time Temperature";
            // The XX in 402 and 403 is literal text in the string; nothing in this file replaces
            // it.
            DeviceTextBuf[402] = "min. XX";
            DeviceTextBuf[403] = "max. XX";
            DeviceTextBuf[404] = "Save To File";
            DeviceTextBuf[405] = "Zone State";

            // Blank lines in this method only group the assignments; indices keep running without
            // a gap from 405 to 406.
            DeviceTextBuf[406] = "EWS3 Fire Alarm LED Enabled";
            DeviceTextBuf[407] = "EWS3 Alarm LED Enabled";
            DeviceTextBuf[408] = "Every";
            DeviceTextBuf[409] = "hour(s)";
            DeviceTextBuf[410] = "day(s) at";
            DeviceTextBuf[411] = "Cloud Services";
            DeviceTextBuf[412] = "Wireless Module";
            DeviceTextBuf[413] = "User Codes";
            DeviceTextBuf[414] = "Settings";
            DeviceTextBuf[415] = "Passwords/Codes";
            DeviceTextBuf[416] = "Kronos/EGR100 IP Settings";
            DeviceTextBuf[417] = "Sirens";
            DeviceTextBuf[418] = "Temperature Sensors";
            DeviceTextBuf[419] = "Alarm Delay";
            DeviceTextBuf[420] = "DNS Settings";

            DeviceTextBuf[421] = "Notifications";
            DeviceTextBuf[422] = "Code";
            DeviceTextBuf[423] = "Name";
            DeviceTextBuf[424] = "Wireless Device Lost Timeout";
            DeviceTextBuf[425] = "Grade 2";
            DeviceTextBuf[426] = "Custom";
            DeviceTextBuf[427] = "Report";
            DeviceTextBuf[428] = "Parallel data transfer";
            DeviceTextBuf[429] = "IP Server";
            DeviceTextBuf[430] = "Tamper Enabled";
            DeviceTextBuf[431] = "Server Settings";
            DeviceTextBuf[432] = "Communication Settings";
            DeviceTextBuf[433] = "Server [0] Events Log";
            DeviceTextBuf[434] = "Wireless Signal Loss";
            DeviceTextBuf[435] = "Auto Bypass";
            DeviceTextBuf[436] = "Alarm Count to Bypass";
            DeviceTextBuf[437] = "Main Account";
            DeviceTextBuf[438] = "Parallel data transfer via IP Network Enabled";
            DeviceTextBuf[439] = "Service Mode";
            DeviceTextBuf[440] = "Enable Service Mode";
            DeviceTextBuf[441] = "Disable Service Mode";

            // Indices 442 onward extend the list in index order up to 484, the last slot written
            // here.
            DeviceTextBuf[442] = "Instant Silent";
            DeviceTextBuf[443] = "Allow Arm";
            DeviceTextBuf[444] = "Allow Disarm";
            DeviceTextBuf[445] = "Alarm Call Settings";
            DeviceTextBuf[446] = "Call All in case of Alarm";
            DeviceTextBuf[447] = "Repeat Count";
            DeviceTextBuf[448] = "Life Time Until";
            DeviceTextBuf[449] = "Names";
            DeviceTextBuf[450] = "Device Name";
            DeviceTextBuf[451] = "OPEN/CLOSE Partial";
            DeviceTextBuf[452] = "OPEN/CLOSE Automatically";
            DeviceTextBuf[453] = "OPEN/CLOSE in STAY mode";
            DeviceTextBuf[454] = "Partial Arm";
            DeviceTextBuf[455] = "Arm in STAY mode";
            DeviceTextBuf[456] = "Zone Enabled";
            DeviceTextBuf[457] = "Jammer Detected";

            DeviceTextBuf[458] = "SMS Forward Settings";
            DeviceTextBuf[459] = "Forward all received SMS";
            DeviceTextBuf[460] = "Forward all received SMS from unknown users";
            DeviceTextBuf[461] = "Forward all received SMS from registered users with wrong syntax or wrong password";
            DeviceTextBuf[462] = "Forward all received SMS from specified Phone Number";
            DeviceTextBuf[463] = "Phone Number";
            DeviceTextBuf[464] = "SMS Notifications";
            DeviceTextBuf[465] = "Day Limit";
            DeviceTextBuf[466] = "Month Limit";
            DeviceTextBuf[467] = "Enabled";

            // Indices 469 to 473 are signal level texts ordered from worst to best.
            DeviceTextBuf[468] = "Arming is not allowed after 20min. of Wireless communication lost";
            DeviceTextBuf[469] = "No or bad signal";
            DeviceTextBuf[470] = "Poor signal";
            DeviceTextBuf[471] = "Normal signal";
            DeviceTextBuf[472] = "Good signal";
            DeviceTextBuf[473] = "Very good signal";
            DeviceTextBuf[474] = "System Status";
            DeviceTextBuf[475] = "GSM Level";
            DeviceTextBuf[476] = "Jammer Detected";
            DeviceTextBuf[477] = "Jammer Restore";
            DeviceTextBuf[478] = "Wireless Connection Fault";
            DeviceTextBuf[479] = "Incomming SMS Forwarding";
            DeviceTextBuf[480] = "Critical CO Level";
            DeviceTextBuf[481] = "Wireless Socket Signal Lost/Restore";
            DeviceTextBuf[482] = "Retry after delay";
            DeviceTextBuf[483] = "Testing Smoke Detector";
            DeviceTextBuf[484] = "Power Saving Mode";

            return 485; ////total text buffers count
        }

        /// <summary>
        /// Resets every text to English, loads the translation file for ActiveLanguage over it,
        /// then calls UpdateText_epir. A missing file, a short file or a read error still ends with
        /// UpdateText_epir, so the form always gets a full set of texts, English wherever the file
        /// gives none.
        /// </summary>
        public void TextFromFile_epir()
        {
            int i = 0;
            string strFileName = null;
            // Named as a writer but used only to read the translation file line by line.
            StreamReader sWriter = null;//used for reading settings files
            string temp2 = null;

            int Count = 0;

            // Holds a caught exception so its message can be written out by ErrorToFile.
            Exception _FSEx = null;

            Count = 0;
            // Defaults are written before the file is read, so every slot the file skips or leaves
            // empty keeps its English text, and the return value gives the upper bound for the
            // read loop.
            Count = DefaultText_epir();

            // Builds a path relative to the program folder; for example, if ActiveLanguage formats
            // as 2, the name is Resources\Text\pir\t2.dat.
            strFileName = string.Format(@"Resources\Text\pir\t{0}.dat", ActiveLanguage);
            
            // Combining with StartupPath finds the file next to the executable, whatever the
            // current directory is. If the file is absent, the English defaults stay and no error
            // is logged.
            if (File.Exists(Path.Combine(System.Windows.Forms.Application.StartupPath, strFileName)))
            {
                try
                {
                    // File.OpenText reads the file as UTF-8 text and the reader is owned by this
                    // method until Close below.
                    sWriter = File.OpenText(Path.Combine(System.Windows.Forms.Application.StartupPath, strFileName));
                    temp2 = null;
                    i = 0;
                    // ReadLine runs before the count check, so the loop stops at end of file or
                    // after 485 lines, whichever comes first. Lines past 485 are never stored; a
                    // shorter file leaves the remaining slots at their defaults.
                    while ((true) &&
                        (temp2 = sWriter.ReadLine()) != null &&
                        (i < Count))
                    {
                        // An empty line leaves the default text in place. A line with only spaces
                        // is not empty and does replace the text.
                        if ((temp2 != "")&&
                            (temp2 != null))
                        {
                            // ReadLine strips the line ending, so the slot gets the bare text.
                            // Example: a file of "A", "" and "C" sets index 0 to "A", keeps index
                            // 1 as "Management" and sets index 2 to "C".
                            DeviceTextBuf[i] = temp2;
                        }
                        // The index moves on for every line read, empty ones included, so a line's
                        // position in the file always picks its slot: line n goes to index n-1.
                        i++;
                    }
                    // Reached only when the loop ends without an exception.
                    sWriter.Close();
                }
                catch (Exception _FSEx1)
                {
                    // A failure partway through leaves the slots already read with file text and
                    // all later ones with English defaults. The message is prefixed with the
                    // method name so the log shows where it came from.
                    _FSEx = _FSEx1;
                    ErrorToFile("TextFromFile_epir: " + _FSEx.Message);
                }
            }
            // Runs on every path, after the defaults and any file text are in DeviceTextBuf, so it
            // always sees a full buffer.
            UpdateText_epir();

        }


    }
}
