/*
 * Fills the shared text table DeviceTextBuf with English labels and messages for slots 0 through
 * 250, after first running DefaultText_epir and UpdateText_epir. Because those two calls come
 * first, the assignments here win over anything they wrote into the same slots, while slots above
 * 250 keep whatever the calls left there. Each label is found only by its integer index, and the
 * method returns 251, the count of consecutive slots it filled. The same part of Form1 also
 * declares a checkbox grid column field and a public Connected string that starts out empty rather
 * than null.
 */
using System.Windows.Forms;

namespace NordaVex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Only declared in this part of Form1; as a reference field it holds null until some code
        /// assigns a column to it.
        /// </summary>
        private DataGridViewCheckBoxColumn Selected;
        /// <summary>
        /// Starts as an empty string rather than null, so reading it, comparing it or taking its
        /// Length before any assignment does not throw a NullReferenceException.
        /// </summary>
        public string Connected = "";

        #region Default device text
        /// <summary>
        /// Writes indices 0 to 250 with no gaps, so the returned 251 is one more than the highest
        /// index and can bound a caller's loop (i from 0 while i &lt; 251). DeviceTextBuf must
        /// accept every index from 0 to 250 for all of the assignments to complete.
        /// </summary>
        public int DefaultText_sencit()
        {
            // Runs before any slot is set here, so any value it puts in slots 0 to 250 is replaced
            // by the assignments below. Swapping the order would let its values win instead.
            DefaultText_epir();
            // Also runs ahead of the English assignments. Whatever it leaves in slots 0 to 250 is
            // overwritten too, so only its effects outside those slots survive this method.
            UpdateText_epir();


            // The [obsolete] prefix is ordinary text inside the string literal, not a C#
            // attribute, so it is stored and shown exactly as written. Deleting one of these lines
            // would not shift later labels, because each keeps its fixed index. That slot would
            // simply keep the value left by the two earlier calls.
            DeviceTextBuf[0] = "[obsolete] Configuration Tool";
            DeviceTextBuf[1] = "[obsolete] Files";
            // Several labels recur at two indices: Turn OFF at 20 and 182, No. at 22 and 118, Add
            // at 82 and 177, Remove at 83 and 178, Signal Level at 92 and 188, Tamper Name at 95
            // and 246, Status at 99 and 123, Remove Selected at 126 and 248, and Device Type at
            // 185 and 221. Each pair is two separate slots, so changing one wording leaves the
            // other as it is.
            DeviceTextBuf[2] = "[obsolete] Help";
            DeviceTextBuf[3] = "[obsolete] Language";
            DeviceTextBuf[4] = "[obsolete] English";
            DeviceTextBuf[5] = "[obsolete] Load Config...";
            DeviceTextBuf[6] = "[obsolete] Save Config As...";
            DeviceTextBuf[7] = "[obsolete] Exit";
            DeviceTextBuf[8] = "[obsolete] Connection";
            DeviceTextBuf[9] = "Settings";
            DeviceTextBuf[10] = "Parameters";
            DeviceTextBuf[11] = "Wireless Devices Management";
            DeviceTextBuf[12] = "[obsolete] Wireless Zones";
            DeviceTextBuf[13] = "Wireless Key-fobs";
            DeviceTextBuf[14] = "[obsolete] Write Settings";
            DeviceTextBuf[15] = "[obsolete] Read Settings";
            DeviceTextBuf[16] = "[obsolete] Status";
            DeviceTextBuf[17] = "[obsolete] Version";
            DeviceTextBuf[18] = "[obsolete] Advanced Configuration";
            DeviceTextBuf[19] = "[obsolete] Connect";
            DeviceTextBuf[20] = "Turn OFF";
            DeviceTextBuf[21] = "Alert Message Recipients";
            DeviceTextBuf[22] = "No.";
            DeviceTextBuf[23] = "Name";
            DeviceTextBuf[24] = "Mobile Number";
            DeviceTextBuf[25] = "SMS";
            DeviceTextBuf[26] = "RING";
            DeviceTextBuf[27] = "Alert Message Configuration";
            DeviceTextBuf[28] = "Send Alert to All";
            DeviceTextBuf[29] = "Cascade Alerts";
            DeviceTextBuf[30] = "Startup Message";
            DeviceTextBuf[31] = "Power Fail Alert";
            DeviceTextBuf[32] = "[obsolete] Clock Settings";
            DeviceTextBuf[33] = "[obsolete] Date";
            DeviceTextBuf[34] = "[obsolete] Time";
            DeviceTextBuf[35] = "[obsolete] Get PC Time";
            DeviceTextBuf[36] = "[obsolete] Set Clock";
            DeviceTextBuf[37] = "PAYG Anti-deregistration";
            // The two literals are joined into the single string "Long Call in:", so the colon is
            // part of the stored label and a caller need not add one.
            DeviceTextBuf[38] = "Long Call in" + ":";
            DeviceTextBuf[39] = "days";
            DeviceTextBuf[40] = "Long Call to Message Recipient 1";
            DeviceTextBuf[41] = "Mobile Network Clock Synchronisation";
            DeviceTextBuf[42] = "Network Sync";
            DeviceTextBuf[43] = "Personalisation";
            DeviceTextBuf[44] = "Passcode";
            DeviceTextBuf[45] = "Person/Home";
            DeviceTextBuf[46] = "Location/Postcode";
            DeviceTextBuf[47] = "All's OK Message";
            DeviceTextBuf[48] = "Status Message";
            DeviceTextBuf[49] = "Time to send message";
            DeviceTextBuf[50] = "How often";
            DeviceTextBuf[51] = "Daily";
            DeviceTextBuf[52] = "Weekly";
            DeviceTextBuf[53] = "Monthly";
            DeviceTextBuf[54] = "General Settings";
            DeviceTextBuf[55] = "Ring Alerts Duration";
            DeviceTextBuf[56] = "Red LED Enable";
            DeviceTextBuf[57] = "Morning Movement";
            DeviceTextBuf[58] = "Lunch Time Movement";
            DeviceTextBuf[59] = "Evening Movement";
            DeviceTextBuf[60] = "Night Mode Movement";
            DeviceTextBuf[61] = "Ring Alert";
            DeviceTextBuf[62] = "Alarm Text";
            DeviceTextBuf[63] = "Start Time";
            DeviceTextBuf[64] = "End Time";
            DeviceTextBuf[65] = "Night Door Sensor";
            DeviceTextBuf[66] = "Toilet Delay";
            DeviceTextBuf[67] = "Night Alarm Restore Interval";
            DeviceTextBuf[68] = "Temperature Check";
            DeviceTextBuf[69] = "Night Time Disable";
            DeviceTextBuf[70] = "Frost Protection";
            DeviceTextBuf[71] = "High Temp";
            DeviceTextBuf[72] = "Low Temp";
            DeviceTextBuf[73] = "Door Sensor No.1";
            DeviceTextBuf[74] = "Door Sensor No.2";
            DeviceTextBuf[75] = "Button";
            DeviceTextBuf[76] = "Alarm Delay";
            DeviceTextBuf[77] = "Button Text";
            DeviceTextBuf[78] = "Add New Wireless Device";
            DeviceTextBuf[79] = "Remove Wireless Device";
            DeviceTextBuf[80] = "Replace Wireless Devices";
            DeviceTextBuf[81] = "Monitoring Wireless Devices";
            DeviceTextBuf[82] = "Add";
            DeviceTextBuf[83] = "Remove";
            DeviceTextBuf[84] = "Replace";
            DeviceTextBuf[85] = "Test Device";
            DeviceTextBuf[86] = "Device ID";
            // Slots 105 to 112 alternate per button. For button Bn (n from 1 to 4), the selected
            // key-fob text sits at 103 + 2n and the shared text at 104 + 2n. For example, B3 gives
            // 109 and 110, matching the lines below.
            DeviceTextBuf[87] = "New Device (ID)";
            DeviceTextBuf[88] = "Old Device (ID)";
            DeviceTextBuf[89] = "Test Time";
            // Joined the same way into "Temperature:", with the colon already included in the
            // stored text.
            DeviceTextBuf[90] = "Temperature" + ":";
            DeviceTextBuf[91] = "Battery Level";
            DeviceTextBuf[92] = "Signal Level";
            DeviceTextBuf[93] = "Zone No.";
            DeviceTextBuf[94] = "Zone Name";
            // The four button captions run in order, with button Bn at index 112 + n. For example,
            // B2 is at 114 and B4 at 116.
            DeviceTextBuf[95] = "Tamper Name";
            DeviceTextBuf[96] = "Tamper State"; 
            DeviceTextBuf[97] = "Zone Type";
            DeviceTextBuf[98] = "Entry Delay, sec.";
            DeviceTextBuf[99] = "Status";
            DeviceTextBuf[100] = "LED Indication Enable";
            DeviceTextBuf[101] = "PIR Sensitivity";
            DeviceTextBuf[102] = "[obsolete] Ch.No.";
            DeviceTextBuf[103] = "Selected key-fob";
            DeviceTextBuf[104] = "Summary";
            DeviceTextBuf[105] = "[obsolete] Actions for B1 of selected key-fob";
            DeviceTextBuf[106] = "[obsolete] Shared actions for B1 of all key-fobs";
            DeviceTextBuf[107] = "[obsolete] Actions for B2 of selected key-fob";
            DeviceTextBuf[108] = "[obsolete] Shared actions for B2 of all key-fobs";
            DeviceTextBuf[109] = "[obsolete] Actions for B3 of selected key-fob";
            DeviceTextBuf[110] = "[obsolete] Shared actions for B3 of all key-fobs";
            DeviceTextBuf[111] = "[obsolete] Actions for B4 of selected key-fob";
            DeviceTextBuf[112] = "[obsolete] Shared actions for B4 of all key-fobs";
            DeviceTextBuf[113] = "Button B1";
            DeviceTextBuf[114] = "Button B2";
            DeviceTextBuf[115] = "Button B3";
            DeviceTextBuf[116] = "Button B4";
            DeviceTextBuf[117] = "actions";
            DeviceTextBuf[118] = "No.";
            DeviceTextBuf[119] = "Button ID";
            DeviceTextBuf[120] = "Action";
            DeviceTextBuf[121] = "Output";
            DeviceTextBuf[122] = "Zone";
            DeviceTextBuf[123] = "Status";
            DeviceTextBuf[124] = "Pulse duration, sec.";
            DeviceTextBuf[125] = "Add New...";
            DeviceTextBuf[126] = "Remove Selected";
            DeviceTextBuf[127] = "Part View";
            DeviceTextBuf[128] = "Full View";
            DeviceTextBuf[129] = "Key-fobs";
            DeviceTextBuf[130] = "Shared actions";
            DeviceTextBuf[131] = "Total";
            DeviceTextBuf[132] = "[obsolete] ON";
            DeviceTextBuf[133] = "[obsolete] OFF";
            DeviceTextBuf[134] = "[obsolete] No more actions for key-fobs is allowed.";
            DeviceTextBuf[135] = "Wrong Device ID";
            DeviceTextBuf[136] = "Virtual alarm";
            DeviceTextBuf[137] = "Output pulse";
            DeviceTextBuf[138] = "Output toggle";
            DeviceTextBuf[139] = "Disarm System";
            DeviceTextBuf[140] = "Arm System";
            DeviceTextBuf[141] = "Control output";
            DeviceTextBuf[142] = "All key-fobs";
            // The trailing spaces are part of the stored text, as they are in slots 165, 168, 169
            // and 170. Trimming them changes the exact string a caller joins or compares with.
            DeviceTextBuf[143] = "[obsolete] Connection with board lost.  ";
            DeviceTextBuf[144] = "[obsolete] Write ERROR";
            DeviceTextBuf[145] = "[obsolete] Comunication with Board Not Set! Check connection.";
            DeviceTextBuf[146] = "[obsolete] Failed to read data. Please try again.";
            DeviceTextBuf[147] = "[obsolete] Read OK";
            DeviceTextBuf[148] = "[obsolete] Device is added successfully.";
            DeviceTextBuf[149] = "[obsolete] Devise disconnected successfully.";
            DeviceTextBuf[150] = "[obsolete] Devices replaced successfully.";
            DeviceTextBuf[151] = "[obsolete] Write Completed";
            DeviceTextBuf[152] = "[obsolete] Write Completed. Now you can disconnect device from your PC.";
            DeviceTextBuf[153] = "[obsolete] Connected";
            DeviceTextBuf[154] = "[obsolete] Version Not supported!!!";
            DeviceTextBuf[155] = "[obsolete] Installation failed. Please try again.";
            DeviceTextBuf[156] = "[obsolete] Unable to uninstall. Please try again.";
            DeviceTextBuf[157] = "[obsolete] Unable to replace devices. Please try again.";
            DeviceTextBuf[158] = "OK";
            DeviceTextBuf[159] = "ALARM";
            DeviceTextBuf[160] = "Int. Follower";
            DeviceTextBuf[161] = "Instant";
            DeviceTextBuf[162] = "24-Hour";
            DeviceTextBuf[163] = "Delay";
            DeviceTextBuf[164] = "Silent";
            DeviceTextBuf[165] = "[obsolete] Wrong ID number of new device. ";
            DeviceTextBuf[166] = "[obsolete] Wrong ID format.";
            DeviceTextBuf[167] = "[obsolete] Cannot replace with the different type device.";
            DeviceTextBuf[168] = "[obsolete] File .cfg uploaded successfully. ";
            DeviceTextBuf[169] = "[obsolete] Can not upload .cfg file. It does not support the connected device.  ";
            DeviceTextBuf[170] = "[obsolete] File .cfg created successfully. ";
            DeviceTextBuf[171] = "[obsolete] Wrong data selection. Please check.";
            DeviceTextBuf[172] = "[obsolete] Failed to write data to device. Please check the connection or restart device.";
            DeviceTextBuf[173] = "[obsolete] Failed to read data from device. Please check the connection or restart device.";
            DeviceTextBuf[174] = "[obsolete] Clock is set.";
            DeviceTextBuf[175] = "[obsolete] Writing...";
            DeviceTextBuf[176] = "[obsolete] Reading...";
            DeviceTextBuf[177] = "Add";
            DeviceTextBuf[178] = "Remove";
            DeviceTextBuf[179] = "Zone ALARM";
            DeviceTextBuf[180] = "Tamper ALARM";
            DeviceTextBuf[181] = "Turn ON";
            DeviceTextBuf[182] = "Turn OFF";
            DeviceTextBuf[183] = "ON";
            DeviceTextBuf[184] = "OFF";
            DeviceTextBuf[185] = "Device Type";
            DeviceTextBuf[186] = "Bad signal";
            DeviceTextBuf[187] = "Not active";
            DeviceTextBuf[188] = "Signal Level";
            DeviceTextBuf[189] = "[obsolete] NOT CONNECTED";
            DeviceTextBuf[190] = "[obsolete] Status";
            DeviceTextBuf[191] = "[obsolete] Remove From System";
            DeviceTextBuf[192] = "[obsolete] Add To System";
            DeviceTextBuf[193] = "Tamper Alarm";
            DeviceTextBuf[194] = "Zone Alarm";
            DeviceTextBuf[195] = "Main Power Gone";
            DeviceTextBuf[196] = "Main Power Restore";
            DeviceTextBuf[197] = "Test Event";
            DeviceTextBuf[198] = "System Armed Event";
            DeviceTextBuf[199] = "System Disarmed Event";
            DeviceTextBuf[200] = "Device Started";
            DeviceTextBuf[201] = "Low Battery";
            DeviceTextBuf[202] = "System Shutdown";
            DeviceTextBuf[203] = "Failed to Arm";
            DeviceTextBuf[204] = "Wireless Device Low Battery";
            DeviceTextBuf[205] = "Battery Fault";
            DeviceTextBuf[206] = "Temperature Exceeded";
            DeviceTextBuf[207] = "Temperature Fallen";
            DeviceTextBuf[208] = "Temperature Sensor Fault";
            DeviceTextBuf[209] = "View";
            DeviceTextBuf[210] = "[obsolete] No additional settings for specified wireless device.";
            DeviceTextBuf[211] = "[obsolete] Wireless Mode is disabled.";
            DeviceTextBuf[212] = "[obsolete] Information";
            DeviceTextBuf[213] = "[obsolete] Specified wireless device is already added.";
            DeviceTextBuf[214] = "Send SMS to User#";
            DeviceTextBuf[215] = "Peripheral Devices";
            DeviceTextBuf[216] = "Start connection";
            DeviceTextBuf[217] = "Wireless Zone / Tamper Alarm Queue";
            DeviceTextBuf[218] = "Back";
            DeviceTextBuf[219] = "Next";
            DeviceTextBuf[220] = "Search";
            DeviceTextBuf[221] = "Device Type";
            DeviceTextBuf[222] = "Wireless Mode";
            DeviceTextBuf[223] = "Refresh";
            DeviceTextBuf[224] = "Version";
            DeviceTextBuf[225] = "Additional Settings";
            DeviceTextBuf[226] = "View Wireless Devices";
            DeviceTextBuf[227] = "Wireless PIR Sensors";
            DeviceTextBuf[228] = "View Zone Settings";
            DeviceTextBuf[229] = "System Notification Settings";
            DeviceTextBuf[230] = "Event";
            // This is the last slot before 250. Any label appended after 250 has to be matched by
            // a larger return value below, or a caller bounded by that value will not reach it.
            DeviceTextBuf[231] = "Send to All selected Users simultaneously";
            DeviceTextBuf[232] = "SMS Delivery Report";
            DeviceTextBuf[233] = "Zones";
            DeviceTextBuf[234] = "On Board";
            DeviceTextBuf[235] = "Wireless Devices";
            DeviceTextBuf[236] = "Fire";
            DeviceTextBuf[237] = "Enabled";
            DeviceTextBuf[238] = "Disabled";
            DeviceTextBuf[239] = "Device is disconnected and turned off.";
            DeviceTextBuf[240] = "Virtual Zones";
            DeviceTextBuf[241] = "Find";
            DeviceTextBuf[242] = "View Wireless Zones Summary";
            DeviceTextBuf[243] = "Wireless Mode Enabled";
            DeviceTextBuf[244] = "Zone Status";
            DeviceTextBuf[245] = "Delay Duration";
            DeviceTextBuf[246] = "Tamper Name";
            DeviceTextBuf[247] = "Create New";
            DeviceTextBuf[248] = "Remove Selected";
            // The escaped quotes put literal double-quote characters around OK inside the stored
            // text.
            DeviceTextBuf[249] = "Repeat pendant alarm message until \"OK\" acknowledgment message is received";
            DeviceTextBuf[250] = "Zone State";

            // 251 equals the number of slots assigned above, indices 0 to 250. It is a fixed
            // literal, so it does not follow edits to the list: a slot added at 251 needs this
            // value raised to 252.
            return 251;
        }
        #endregion
    }
}
