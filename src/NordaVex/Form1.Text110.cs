/*
 * Builds the English text for one device family's settings screens, lets a per-language file
 * override it, and pushes the result onto the form. TextFromFile_110 is the entry point. It first
 * calls DefaultText_110 to refill DeviceTextBuf and get the entry count. It then overlays lines
 * from Resources\Text\110\t{ActiveLanguage}.dat and ends with UpdateText_110. UpdateText_110
 * copies table entries into control captions, cached string fields and combo box item lists. It
 * moves a few controls so they follow the widths of neighbouring captions. It also picks user-grid
 * column headers from fields read out of buf99 for the current SelectedDevicePage.
 */
namespace NordaVex {
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public partial class Form1 : Form {
        /// <summary>
        /// Writes indices 0 through 164 and returns 0xa5, which is 165, the number of entries
        /// written. TextFromFile_110 uses that return value as the maximum number of file lines to
        /// apply. If an entry is added here, the return value must grow with it, or the matching
        /// line in every language file is ignored. DeviceTextBuf needs at least 165 slots, or these
        /// assignments throw IndexOutOfRangeException.
        /// </summary>
        public int DefaultText_110() {
            DeviceTextBuf[0] = "Main Settings";
            DeviceTextBuf[1] = "Users Database";
            DeviceTextBuf[2] = "Inputs / Outputs Control";
            DeviceTextBuf[3] = "GPRS Settings";
            DeviceTextBuf[4] = "Output Schedulers";
            DeviceTextBuf[5] = "Administrators";
            DeviceTextBuf[6] = "Event Log";
            DeviceTextBuf[7] = "Passwords";
            DeviceTextBuf[8] = "Language";
            DeviceTextBuf[9] = "Periodic Test";
            DeviceTextBuf[10] = "Admin1";
            DeviceTextBuf[11] = "Admin2";
            DeviceTextBuf[12] = "Admin3";
            DeviceTextBuf[13] = "Admin4";
            DeviceTextBuf[14] = "Admin5";
            DeviceTextBuf[15] = "Phone Number";
            DeviceTextBuf[16] = "Output No.";
            DeviceTextBuf[17] = "User Database Enabled";
            DeviceTextBuf[18] = "Send Alarm SMS to All Admins simultaneously";
            DeviceTextBuf[19] = "Call Back to Admin / User after Output Control Action";
            DeviceTextBuf[20] = "Output Control from any Phone Number";
            DeviceTextBuf[21] = "Log Enabled";
            DeviceTextBuf[22] = "Ring Buffer Enabled";
            DeviceTextBuf[23] = "Send SMS if Log is Full";
            DeviceTextBuf[24] = "Get Log";
            DeviceTextBuf[25] = "Clear Log";
            DeviceTextBuf[26] = "SMS Password";
            DeviceTextBuf[27] = "(4-digit)";
            DeviceTextBuf[28] = "SMS Language";
            DeviceTextBuf[29] = "Frequency (days)";
            DeviceTextBuf[30] = "Time";
            DeviceTextBuf[31] = "Search Options";
            DeviceTextBuf[32] = "Search Value";
            DeviceTextBuf[33] = "Section";
            DeviceTextBuf[34] = "Find";
            DeviceTextBuf[35] = "Database Management";
            DeviceTextBuf[36] = "Load From Device";
            DeviceTextBuf[37] = "Save To Device";
            DeviceTextBuf[38] = "Add";
            DeviceTextBuf[39] = "Remove Selected";
            DeviceTextBuf[40] = "Remove All";
            DeviceTextBuf[41] = "Load From File...";
            DeviceTextBuf[42] = "Save To File...";
            DeviceTextBuf[43] = "No.";
            DeviceTextBuf[44] = "User Name";
            DeviceTextBuf[45] = "Tel. Number";
            DeviceTextBuf[46] = "Output No.";
            DeviceTextBuf[47] = "Ring Counter";
            DeviceTextBuf[48] = "Ring Counter Status";
            DeviceTextBuf[49] = "Schedulers No.";
            DeviceTextBuf[50] = "Valid Until";
            DeviceTextBuf[51] = "Year";
            DeviceTextBuf[52] = "Month";
            DeviceTextBuf[53] = "Day";
            DeviceTextBuf[54] = "Hour";
            DeviceTextBuf[55] = "Min";
            DeviceTextBuf[56] = "Inputs";
            DeviceTextBuf[57] = "Input Status";
            DeviceTextBuf[58] = "Input Delay";
            DeviceTextBuf[59] = "Message Text";
            DeviceTextBuf[60] = "Outputs";
            DeviceTextBuf[61] = "Output Name";
            DeviceTextBuf[62] = "Output Startup Status";
            DeviceTextBuf[63] = "Scheduler";
            DeviceTextBuf[64] = "Duration";
            DeviceTextBuf[65] = "Profile";
            DeviceTextBuf[66] = "APN";
            DeviceTextBuf[67] = "User Name";
            DeviceTextBuf[68] = "Password";
            DeviceTextBuf[69] = "GPRS Settings";
            DeviceTextBuf[70] = "Client";
            DeviceTextBuf[71] = "Server";
            DeviceTextBuf[72] = "Client Settings";
            DeviceTextBuf[73] = "Server IP";
            DeviceTextBuf[74] = "DNS1";
            DeviceTextBuf[75] = "DNS2";
            DeviceTextBuf[76] = "Port";
            DeviceTextBuf[77] = "Server Settings";
            DeviceTextBuf[78] = "Local Port";
            DeviceTextBuf[79] = "Protocol";
            DeviceTextBuf[80] = "Remote Connection";
            DeviceTextBuf[81] = "Session Duration";
            DeviceTextBuf[82] = "Initiate Remote Connection by Phone Call from Admin1";
            DeviceTextBuf[83] = "Initiate Remote Connection by Phone Call from Admin2";
            DeviceTextBuf[84] = "Initiate Remote Connection by Phone Call from Admin3";
            DeviceTextBuf[85] = "Initiate Remote Connection by Phone Call from Admin4";
            DeviceTextBuf[86] = "Initiate Remote Connection by Phone Call from Admin5";
            DeviceTextBuf[87] = "Enabled";
            DeviceTextBuf[88] = "Disabled";
            DeviceTextBuf[89] = "ON";
            DeviceTextBuf[90] = "OFF";
            DeviceTextBuf[91] = "Every Day";
            DeviceTextBuf[92] = "At Specified Day(s)";
            DeviceTextBuf[93] = "On weekdays";
            DeviceTextBuf[94] = "Mo";
            DeviceTextBuf[95] = "Tu";
            DeviceTextBuf[96] = "We";
            DeviceTextBuf[97] = "Th";
            DeviceTextBuf[98] = "Fr";
            DeviceTextBuf[99] = "Sa";
            DeviceTextBuf[100] = "Su";
            DeviceTextBuf[101] = "Start Time";
            DeviceTextBuf[102] = "End Time";
            DeviceTextBuf[103] = "Hour";
            DeviceTextBuf[104] = "Minutes";
            DeviceTextBuf[105] = "Starts at";
            DeviceTextBuf[106] = "Ends at";
            DeviceTextBuf[107] = "On certain days";
            DeviceTextBuf[108] = "Time Options";
            DeviceTextBuf[109] = "Set Clock";
            DeviceTextBuf[110] = "Skip";
            DeviceTextBuf[111] = "BOTH";
            // Entries marked [obsolete] still take up their index, so every later entry keeps its
            // line position in existing language files.
            DeviceTextBuf[112] = "[obsolete]Authentication";
            DeviceTextBuf[113] = "Results";
            DeviceTextBuf[114] = "No values was found";
            DeviceTextBuf[115] = "values";
            DeviceTextBuf[116] = "Please provide more accurate search value.";
            DeviceTextBuf[117] = "International";
            DeviceTextBuf[118] = "National";
            DeviceTextBuf[119] = "View Schedulers...";
            DeviceTextBuf[120] = "System";
            DeviceTextBuf[121] = "Cloud Services Settings";
            DeviceTextBuf[122] = "Ping Period";
            DeviceTextBuf[123] = "Time Zone";
            DeviceTextBuf[124] = "Cloud Services ID";
            DeviceTextBuf[125] = "Get ID";
            DeviceTextBuf[126] = "Server Address";
            DeviceTextBuf[127] = "Port";
            DeviceTextBuf[128] = "sec.";
            DeviceTextBuf[129] = "min.";
            DeviceTextBuf[130] = "in";
            DeviceTextBuf[131] = "SMS Enabled";
            DeviceTextBuf[132] = "Send System Startup SMS";
            DeviceTextBuf[133] = "Date and Time Synchronization";
            DeviceTextBuf[134] = "Synchronization via GSM Network Enabled";
            DeviceTextBuf[135] = "Phone number of the currently inserted SIM card";
            DeviceTextBuf[136] = "Synchronization Frequency";
            DeviceTextBuf[137] = "(days)";
            DeviceTextBuf[138] = "Call Back Duration";
            DeviceTextBuf[139] = "To start manage user database, it is necessary to load it from device by clicking the 'Load from device' button (even if database is still empty)!";
            DeviceTextBuf[140] = "DNS IP";
            DeviceTextBuf[141] = "SMS Forward";
            // XX is a placeholder. UpdateText_110 replaces it with each of the five admin names in
            // entries 10 to 14, producing five checkbox captions.
            DeviceTextBuf[142] = "to XX";
            DeviceTextBuf[143] = "Cloud Services Enabled";
            DeviceTextBuf[144] = "Valid From";
            DeviceTextBuf[145] = "Output Type";
            DeviceTextBuf[146] = "[obsolete]Phone Number Compare Settings";
            DeviceTextBuf[147] = "[obsolete]Compare minimum";
            DeviceTextBuf[148] = "[obsolete]Compare maximum";
            DeviceTextBuf[149] = "digits";
            DeviceTextBuf[150] = "Incoming Phone Number Verification Settings";
            DeviceTextBuf[151] = "Minimum Phone Number Length";
            // UpdateText_110 splits this text at the first XX. The part before it goes on one
            // label, the part after it goes on a second label, and a text box is placed between
            // them.
            DeviceTextBuf[152] = "Verify according to XX last digits";
            DeviceTextBuf[153] = "SMS Notifications";
            DeviceTextBuf[154] = "Day Limit";
            DeviceTextBuf[155] = "Month Limit";
            DeviceTextBuf[156] = "Time Synchronization from Loop SMS Enabled";
            // Indices 157 and 161 repeat the words of 88 and 87. Because they are separate slots,
            // a language file can translate each context differently.
            DeviceTextBuf[157] = "Disabled";
            DeviceTextBuf[158] = "Every";
            DeviceTextBuf[159] = "hours";
            DeviceTextBuf[160] = "days at";
            DeviceTextBuf[161] = "Enabled";
            DeviceTextBuf[162] = "Call Drop Delay Enabled";
            DeviceTextBuf[163] = "Delay";
            DeviceTextBuf[164] = "System Settings";
            return 0xa5;
        }

        /// <summary>
        /// Resets the text table to defaults, overlays one language file if it exists, then
        /// refreshes the UI. Rules for a file: line n replaces entry n; an empty line keeps that
        /// entry's default; lines beyond entry 164 are ignored; a short file leaves the remaining
        /// entries at their defaults. Read errors are logged through ErrorToFile, and the UI
        /// refresh still happens.
        /// </summary>
        public void TextFromFile_110() {
            string line;
            int counter;
            StreamReader file = null;
            string fname = null;
            line = null;
            try {
                // Defaults are restored before every overlay. This means a blank line in the new
                // language file shows the English default, not text left over from the language
                // used before.
                int num = this.DefaultText_110();
                // The file name is built from ActiveLanguage with Windows path separators. For
                // example, ActiveLanguage 3 gives Resources\Text\110\t3.dat.
                fname = string.Format("Resources\\Text\\110\\t{0}.dat", (object)this.ActiveLanguage);
                // The path is resolved against the executable's folder, not the current directory.
                // A missing file is not an error: nothing is logged, and the English defaults stay
                // in place.
                if (File.Exists(Path.Combine(Application.StartupPath, fname))) {
                    try {
                        file = File.OpenText(Path.Combine(Application.StartupPath, fname));
                        line = null;
                        for (counter = 0;
                             (line = file.ReadLine()) != null && counter < num; counter++) {
                            // Only a truly empty line keeps the default. A line of spaces is not
                            // empty and replaces the entry with spaces.
                            if (line != "")
                                this.DeviceTextBuf[counter] = line;
                        }

                        file.Close();
                    } catch (Exception ex) {
                        // An error while reading is caught here, not by the outer handler. Entries
                        // already replaced before the failure stay replaced, and UpdateText_110
                        // below still runs.
                        Exception ex2 = ex;
                        ErrorToFile("TextFromFile_110: " + ex2.Message);
                    }
                }

                // Runs whether the file was missing, read in full, or failed partway through. The
                // controls always show the current contents of the table.
                this.UpdateText_110();
            } catch (Exception ex) {
                // Catches exceptions from DefaultText_110 or UpdateText_110, such as an index
                // outside a collection. If UpdateText_110 throws, every assignment after the
                // failing one is skipped for this call.
                Exception ex3 = ex;
                ErrorToFile("TextFromFile_110: " + ex3.Message);
            }
        }

        /// <summary>
        /// Declared unsafe because its end reads raw fields through a byte pointer into buf99. Most
        /// steps copy a table entry into a caption or field. The order matters in two places:
        /// layout code reads a control's Width right after setting its Text, and the weekday
        /// checkboxes read fields filled a few steps earlier.
        /// </summary>
        public unsafe void UpdateText_110() {
            // The range prefix 1...15 is fixed; only the unit word comes from the table.
            this.label790.Text = "1...15 " + this.DeviceTextBuf[128];
            this.checkBox176.Text = this.DeviceTextBuf[162];
            this.label789.Text = this.DeviceTextBuf[163];
            this.groupBox134.Text = this.DeviceTextBuf[164];
            this.groupBox86.Text = this.DeviceTextBuf[9];
            this.radioButton90.Text = this.DeviceTextBuf[157];
            this.radioButton89.Text = this.DeviceTextBuf[158];
            this.radioButton88.Text = this.DeviceTextBuf[158];
            // Puts numericUpDown8 5 px to the right of radioButton89, at a fixed Y of 60. For
            // example, a radio button at X 20 that is 60 px wide puts the spinner at X 85. The
            // width is read after the new caption is set, so this follows the translated text only
            // as far as the radio button's size follows its text.
            Point location = this.radioButton89.Location;
            Point newLocation = new Point(location.X + this.radioButton89.Width + 5, 60);
            this.numericUpDown8.Location = newLocation;
            this.label597.Text = this.DeviceTextBuf[159];
            // Chains the hours label 5 px after the spinner, at Y 62.
            location = this.numericUpDown8.Location;
            this.label597.Location = new Point(location.X + this.numericUpDown8.Width + 5, 62);
            // The second row repeats the chain at Y 90: radioButton88, then numericUpDown7, then
            // label596, then comboBox97 at Y 89. Each control is placed 5 px after the right edge
            // of the previous one, so a longer translated caption pushes everything after it to
            // the right.
            location = this.radioButton88.Location;
            newLocation = new Point(location.X + this.radioButton88.Width + 5, 90);
            this.numericUpDown7.Location = newLocation;
            this.label596.Text = this.DeviceTextBuf[160];
            location = this.numericUpDown7.Location;
            this.label596.Location = new Point(location.X + this.numericUpDown7.Width + 5, 92);
            location = this.label596.Location;
            this.comboBox97.Location = new Point(location.X + this.label596.Width + 5, 89);
            this.checkBox129.Text = this.DeviceTextBuf[156];
            this.groupBox28.Text = this.DeviceTextBuf[153];
            this.label329.Text = this.DeviceTextBuf[154];
            this.label330.Text = this.DeviceTextBuf[155];
            this.checkBox121.Text = this.DeviceTextBuf[161];
            this.checkBox122.Text = this.DeviceTextBuf[161];
            this.groupBox58.Text = this.DeviceTextBuf[150];
            this.label118.Text = this.DeviceTextBuf[151];
            this.label119.Text = this.DeviceTextBuf[149];
            // If the translated template has no XX, this block is skipped. label117, textBox27 and
            // label124 then keep whatever text and positions they already had.
            if (this.DeviceTextBuf[152].Contains("XX")) {
                // For the default "Verify according to XX last digits", IndexOf gives 20. label117
                // gets "Verify according to " and label124 gets " last digits". Only the first XX
                // splits the text; anything after it, including another XX, goes to label124.
                this.label117.Text = this.DeviceTextBuf[152].Substring(0, this.DeviceTextBuf[152].IndexOf("XX"));
                // textBox27 and label124 keep their own Y. Only X changes, to 2 px after the right
                // edge of the control to their left. The text box must move first, because the
                // label's X is computed from the text box's new position.
                Point point = this.textBox27.Location;
                location = this.label117.Location;
                newLocation = new Point(location.X + this.label117.Width + 2, point.Y);
                this.textBox27.Location = newLocation;
                Point point4 = this.label124.Location;
                Point point5 = this.textBox27.Location;
                newLocation = new Point(point5.X + this.textBox27.Width + 2, point4.Y);
                this.label124.Location = newLocation;
                this.label124.Text = this.DeviceTextBuf[152].Substring(this.DeviceTextBuf[152].IndexOf("XX") + 2);
            }

            // Both output-type labels get the same caption with a colon appended. The table entry
            // itself has no colon.
            this.label67.Text = this.DeviceTextBuf[145] + ":";
            this.label68.Text = this.DeviceTextBuf[145] + ":";
            // Copies table entries into other string arrays at fixed slots. Those slot numbers
            // must match the arrays' own layouts, which are separate from the order of
            // DeviceTextBuf.
            this.ToolStrings[47] = this.DeviceTextBuf[144];
            this.checkBox59.Text = this.DeviceTextBuf[143];
            this.UDatabaseStrings[19] = this.DeviceTextBuf[44];
            this.UDatabaseStrings[20] = this.DeviceTextBuf[45];
            this.UDatabaseStrings[25] = this.DeviceTextBuf[46];
            this.UDatabaseStrings[26] = this.DeviceTextBuf[47];
            this.UDatabaseStrings[27] = this.DeviceTextBuf[48];
            this.UDatabaseStrings[28] = this.DeviceTextBuf[49];
            this.UDatabaseStrings[29] = this.DeviceTextBuf[50];
            this.groupBox152.Text = this.DeviceTextBuf[141];
            // Replace substitutes every XX in entry 142 with one admin name. With the defaults,
            // "to XX" becomes "to Admin1" through "to Admin5". If a translation has no XX, all
            // five checkboxes show the same text.
            this.checkBox104.Text = this.DeviceTextBuf[142].Replace("XX", this.DeviceTextBuf[10]);
            this.checkBox105.Text = this.DeviceTextBuf[142].Replace("XX", this.DeviceTextBuf[11]);
            this.checkBox106.Text = this.DeviceTextBuf[142].Replace("XX", this.DeviceTextBuf[12]);
            this.checkBox107.Text = this.DeviceTextBuf[142].Replace("XX", this.DeviceTextBuf[13]);
            this.checkBox108.Text = this.DeviceTextBuf[142].Replace("XX", this.DeviceTextBuf[14]);
            this.groupBox43.Text = this.DeviceTextBuf[140];
            this.label775.Text = this.DeviceTextBuf[139];
            this.label721.Text = this.DeviceTextBuf[138];
            this.label395.Text = this.DeviceTextBuf[128];
            this.groupBox42.Text = this.DeviceTextBuf[133];
            this.checkBox81.Text = this.DeviceTextBuf[134];
            this.label467.Text = this.DeviceTextBuf[135];
            this.label468.Text = this.DeviceTextBuf[136];
            this.label470.Text = this.DeviceTextBuf[137];
            this.checkBox80.Text = this.DeviceTextBuf[132];
            // Three checkboxes share the one "SMS Enabled" entry.
            this.checkBox77.Text = this.DeviceTextBuf[131];
            this.checkBox78.Text = this.DeviceTextBuf[131];
            this.checkBox79.Text = this.DeviceTextBuf[131];
            this.label586.Text = this.DeviceTextBuf[130];
            this.label230.Text = this.DeviceTextBuf[128];
            this.label547.Text = this.DeviceTextBuf[128];
            this.label37.Text = this.DeviceTextBuf[128];
            this.label273.Text = this.DeviceTextBuf[129];
            this.label149.Text = this.DeviceTextBuf[126];
            this.label148.Text = this.DeviceTextBuf[127];
            this.tabPage19.Text = this.DeviceTextBuf[120];
            this.groupBox12.Text = this.DeviceTextBuf[121];
            this.label41.Text = this.DeviceTextBuf[122];
            this.label39.Text = this.DeviceTextBuf[123] + ":";
            this.label38.Text = this.DeviceTextBuf[124];
            this.button18.Text = this.DeviceTextBuf[125];
            // Tab pages and group boxes take entries 0 to 8 in table order. Entry 9 has already
            // been used for groupBox86 above.
            this.tabPage14.Text = this.DeviceTextBuf[0];
            this.tabPage16.Text = this.DeviceTextBuf[1];
            this.tabPage15.Text = this.DeviceTextBuf[2];
            this.tabPage30.Text = this.DeviceTextBuf[3];
            this.tabPage67.Text = this.DeviceTextBuf[4];
            this.groupBox67.Text = this.DeviceTextBuf[5];
            this.groupBox150.Text = this.DeviceTextBuf[6];
            this.groupBox68.Text = this.DeviceTextBuf[7];
            this.groupBox69.Text = this.DeviceTextBuf[8];
            this.label222.Text = this.DeviceTextBuf[10];
            this.label221.Text = this.DeviceTextBuf[11];
            this.label220.Text = this.DeviceTextBuf[12];
            this.label219.Text = this.DeviceTextBuf[13];
            this.label218.Text = this.DeviceTextBuf[14];
            this.label576.Text = this.DeviceTextBuf[15];
            this.label550.Text = this.DeviceTextBuf[16];
            this.checkBox182.Text = this.DeviceTextBuf[17];
            this.checkBox181.Text = this.DeviceTextBuf[18];
            this.checkBox180.Text = this.DeviceTextBuf[19];
            this.checkBox179.Text = this.DeviceTextBuf[20];
            this.checkBox271.Text = this.DeviceTextBuf[21];
            this.checkBox520.Text = this.DeviceTextBuf[22];
            this.checkBox208.Text = this.DeviceTextBuf[23];
            this.button116.Text = this.DeviceTextBuf[24];
            this.button117.Text = this.DeviceTextBuf[25];
            this.label223.Text = this.DeviceTextBuf[26];
            this.label577.Text = this.DeviceTextBuf[27];
            this.label578.Text = this.DeviceTextBuf[28];
            this.groupBox72.Text = this.DeviceTextBuf[31];
            this.label587.Text = this.DeviceTextBuf[32];
            this.label585.Text = this.DeviceTextBuf[33];
            this.button39.Text = this.DeviceTextBuf[34];
            this.groupBox140.Text = this.DeviceTextBuf[35];
            this.button37.Text = this.DeviceTextBuf[36];
            this.button36.Text = this.DeviceTextBuf[37];
            this.button50.Text = this.DeviceTextBuf[38];
            this.button51.Text = this.DeviceTextBuf[39];
            this.button38.Text = this.DeviceTextBuf[40];
            this.button106.Text = this.DeviceTextBuf[41];
            this.button107.Text = this.DeviceTextBuf[42];
            // Sets headers for grid columns 0 to 3, 22 and 23. Columns 1 and 2 are set again at
            // the end of this method, and those later values are what remains.
            this.dataGridView1.Columns[0].HeaderText = this.DeviceTextBuf[43];
            this.dataGridView1.Columns[1].HeaderText = this.DeviceTextBuf[44];
            this.dataGridView1.Columns[2].HeaderText = this.DeviceTextBuf[45];
            this.dataGridView1.Columns[3].HeaderText = this.DeviceTextBuf[46];
            this.dataGridView1.Columns[22].HeaderText = this.DeviceTextBuf[47];
            this.dataGridView1.Columns[23].HeaderText = this.DeviceTextBuf[48];
            // These fields keep copies of table strings instead of control captions. Each call
            // refreshes them from the current table.
            this.SchedulerNo_str = this.DeviceTextBuf[49];
            this.DeleteTime_str = this.DeviceTextBuf[50];
            this.year_str = this.DeviceTextBuf[51];
            this.month_str = this.DeviceTextBuf[52];
            this.day_str = this.DeviceTextBuf[53];
            this.hour_str = this.DeviceTextBuf[54];
            this.min_str = this.DeviceTextBuf[55];
            this.UserName_str = this.DeviceTextBuf[44];
            this.TelNumber_str = this.DeviceTextBuf[45];
            this.groupBox70.Text = this.DeviceTextBuf[56];
            this.label580.Text = this.DeviceTextBuf[57];
            this.label581.Text = this.DeviceTextBuf[58];
            this.label582.Text = this.DeviceTextBuf[59];
            this.groupBox71.Text = this.DeviceTextBuf[60];
            this.label583.Text = this.DeviceTextBuf[61];
            this.label551.Text = this.DeviceTextBuf[62];
            this.label549.Text = this.DeviceTextBuf[63] + ":";
            this.label232.Text = this.DeviceTextBuf[64];
            this.label1227.Text = this.DeviceTextBuf[119];
            this.label584.Text = this.DeviceTextBuf[61];
            this.label552.Text = this.DeviceTextBuf[62];
            this.label548.Text = this.DeviceTextBuf[63];
            this.label240.Text = this.DeviceTextBuf[64];
            this.label263.Text = this.DeviceTextBuf[65];
            this.label264.Text = this.DeviceTextBuf[66];
            this.label265.Text = this.DeviceTextBuf[67];
            this.label266.Text = this.DeviceTextBuf[68];
            this.groupBox88.Text = this.DeviceTextBuf[69];
            this.radioButton46.Text = this.DeviceTextBuf[70];
            this.radioButton47.Text = this.DeviceTextBuf[71];
            this.groupBox89.Text = this.DeviceTextBuf[72];
            this.label267.Text = this.DeviceTextBuf[73];
            this.label274.Text = this.DeviceTextBuf[74];
            this.label275.Text = this.DeviceTextBuf[75];
            this.label268.Text = this.DeviceTextBuf[76];
            this.groupBox90.Text = this.DeviceTextBuf[77];
            this.label269.Text = this.DeviceTextBuf[78];
            this.groupBox91.Text = this.DeviceTextBuf[79];
            this.groupBox92.Text = this.DeviceTextBuf[80];
            this.label270.Text = this.DeviceTextBuf[81];
            this.checkBox203.Text = this.DeviceTextBuf[82];
            this.checkBox204.Text = this.DeviceTextBuf[83];
            this.checkBox205.Text = this.DeviceTextBuf[84];
            this.checkBox206.Text = this.DeviceTextBuf[85];
            this.checkBox207.Text = this.DeviceTextBuf[86];
            // The combo-box words Enabled/Disabled and ON/OFF come from entries 87 to 90, not from
            // the repeats at 157 and 161.
            this.Enabled110_str = this.DeviceTextBuf[87];
            this.Disabled110_str = this.DeviceTextBuf[88];
            this.ON110_str = this.DeviceTextBuf[89];
            this.OFF110_str = this.DeviceTextBuf[90];
            // The stored forms of "Every Day" and "At Specified Day(s)" end with a colon. Below,
            // radioButton38 also gets a colon, but radioButton39 takes entry 91 without one.
            this.always110_str = this.DeviceTextBuf[91] + ":";
            this.atSpecifiedTime110_str = this.DeviceTextBuf[92] + ":";
            this.startsAt110_str = this.DeviceTextBuf[105];
            this.endsAt110_str = this.DeviceTextBuf[106];
            this.onCertainDays110_str = this.DeviceTextBuf[107];
            this.monday110_str = this.DeviceTextBuf[94];
            this.tuesday110_str = this.DeviceTextBuf[95];
            this.wednesday110_str = this.DeviceTextBuf[96];
            this.thursday110_str = this.DeviceTextBuf[97];
            this.friday110_str = this.DeviceTextBuf[98];
            this.saturday110_str = this.DeviceTextBuf[99];
            this.sunday110_str = this.DeviceTextBuf[100];
            this.radioButton39.Text = this.DeviceTextBuf[91];
            this.radioButton38.Text = this.DeviceTextBuf[92] + ":";
            this.label565.Text = this.DeviceTextBuf[93] + ":";
            // The weekday checkboxes read the fields assigned just above. Those assignments must
            // stay ahead of these lines, or the checkboxes get the previous language's day names.
            this.checkBox322.Text = this.monday110_str;
            this.checkBox321.Text = this.tuesday110_str;
            this.checkBox320.Text = this.wednesday110_str;
            this.checkBox319.Text = this.thursday110_str;
            this.checkBox318.Text = this.friday110_str;
            this.checkBox296.Text = this.saturday110_str;
            this.checkBox286.Text = this.sunday110_str;
            this.label567.Text = this.DeviceTextBuf[101];
            this.label566.Text = this.DeviceTextBuf[102];
            this.label564.Text = this.DeviceTextBuf[103];
            this.label563.Text = this.DeviceTextBuf[104];
            // The numeric prefix is fixed and only "Every Day" is translated. label570 and
            // label562 both get the "1: " prefix.
            this.label570.Text = "1: " + this.DeviceTextBuf[91];
            this.label562.Text = "1: " + this.DeviceTextBuf[91];
            this.label561.Text = "2: " + this.DeviceTextBuf[91];
            this.label560.Text = "3: " + this.DeviceTextBuf[91];
            this.label559.Text = "4: " + this.DeviceTextBuf[91];
            this.label558.Text = "5: " + this.DeviceTextBuf[91];
            this.label557.Text = "6: " + this.DeviceTextBuf[91];
            this.label556.Text = "7: " + this.DeviceTextBuf[91];
            this.label555.Text = "8: " + this.DeviceTextBuf[91];
            this.TimeOptions_str = this.DeviceTextBuf[108];
            this.SetClock_str = this.DeviceTextBuf[109];
            this.Skip_str = this.DeviceTextBuf[110];
            this.both_str = this.DeviceTextBuf[111];
            this.results110_str = this.DeviceTextBuf[113];
            this.noValues110_str = this.DeviceTextBuf[114];
            this.values110_str = this.DeviceTextBuf[115];
            this.provideMore110_str = this.DeviceTextBuf[116];
            this.international110_str = this.DeviceTextBuf[117];
            this.national110_str = this.DeviceTextBuf[118];
            // Each list is cleared before refilling so repeated calls, one per language change, do
            // not stack duplicate items. Item order sets the index: here index 0 is the
            // telephone-number option and index 1 is the user-name option.
            this.comboBox127.Items.Clear();
            this.comboBox127.Items.AddRange(new object[] { this.TelNumber_str, this.UserName_str });
            this.comboBox60.Items.Clear();
            // Three combo boxes get Enabled at index 0 and Disabled at index 1. The next two get
            // ON at index 0 and OFF at index 1.
            this.comboBox60.Items.AddRange(new object[] { this.Enabled110_str, this.Disabled110_str });
            this.comboBox61.Items.Clear();
            this.comboBox61.Items.AddRange(new object[] { this.Enabled110_str, this.Disabled110_str });
            this.comboBox62.Items.Clear();
            this.comboBox62.Items.AddRange(new object[] { this.Enabled110_str, this.Disabled110_str });
            this.comboBox63.Items.Clear();
            this.comboBox63.Items.AddRange(new object[] { this.ON110_str, this.OFF110_str });
            this.comboBox110.Items.Clear();
            this.comboBox110.Items.AddRange(new object[] { this.ON110_str, this.OFF110_str });
            this.RelayNr.Items.Clear();
            // Only the third choice is translated. The digits 1 and 2 are literal, so each of
            // these six lists holds exactly three items.
            this.RelayNr.Items.AddRange(new object[] { "1", "2", this.both_str });
            this.comboBox111.Items.Clear();
            this.comboBox111.Items.AddRange(new object[] { "1", "2", this.both_str });
            this.comboBox112.Items.Clear();
            this.comboBox112.Items.AddRange(new object[] { "1", "2", this.both_str });
            this.comboBox113.Items.Clear();
            this.comboBox113.Items.AddRange(new object[] { "1", "2", this.both_str });
            this.comboBox114.Items.Clear();
            this.comboBox114.Items.AddRange(new object[] { "1", "2", this.both_str });
            this.comboBox115.Items.Clear();
            this.comboBox115.Items.AddRange(new object[] { "1", "2", this.both_str });
            // Restores the normal user-name and telephone headers before the device checks below.
            // This undoes an earlier override when the selected device no longer matches.
            this.dataGridView1.Columns[1].HeaderText = this.UserName_str;
            this.dataGridView1.Columns[2].HeaderText = this.TelNumber_str;
            // Points at the selected device's record in buf99. Records are 29484 bytes apart,
            // starting at byte 163956. For example, SelectedDevicePage 2 gives offset 163956 +
            // 58968 = 222924. The pointer arithmetic has no bounds check, so SelectedDevicePage
            // must stay within the records the buffer holds.
            byte* device = (byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484;
            // Matches when the int at offset 0 is 1, the byte at offset 5 is 10, and the int at
            // offset 8 is 0 or 1. The uint cast makes negative values fail the "< 2" test. On a
            // match, column 1 is headed with the telephone text and column 2 is left blank.
            if (*(int*)device == 1 &&
                device[5] == 10 &&
                ((uint)*(int*)(device + 8) < 2)) {
                this.dataGridView1.Columns[1].HeaderText = this.TelNumber_str;
                this.dataGridView1.Columns[2].HeaderText = "";
            }

            // A separate check with the same effect. It needs the int at offset 0 to be 1 and the
            // byte at offset 5 to be 4, and it ignores offset 8.
            if (*(int*)device == 1 &&
                device[5] == 4) {
                this.dataGridView1.Columns[1].HeaderText = this.TelNumber_str;
                this.dataGridView1.Columns[2].HeaderText = "";
            }
        }
    }
}
