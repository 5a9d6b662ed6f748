/*
 * Copies the current language's texts from DeviceTextBuf, read at fixed indices, onto captions,
 * tab titles and grid column headers, and into public string fields. Those fields then become the
 * items of combo boxes and grid combo columns, and the event names written into rows of
 * dataTable38 and dataTable40. EWKToolStrings is filled from the same table just before
 * LoadEwkSentences runs, so that call works with the new texts. The order of steps matters: each
 * string field is assigned before any list built from it, because every list copies the values the
 * fields hold at that moment.
 */
using System.Collections.Generic;
using System.Data;

namespace NordaVex
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Controls
        /// <summary>
        /// Despite its name, this is a combo box column. Its Items are cleared and refilled with
        /// the six zone-type texts, so each cell value has to equal one of those strings to show as
        /// a choice.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn zoneTypeDataGridViewTextBoxColumn;
        /// <summary>
        /// A button column whose Text gets a translated caption. It is the only column here that is
        /// reached through its own field rather than through a grid's Columns index.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn AddSettingsTab;
        private System.Windows.Forms.CheckBox checkBox27;
        /// <summary>
        /// Its caption is copied as the third choice of comboBox54, comboBox55 and comboBox123.
        /// UpdateText_sencit reads this caption but never sets it.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton119;
        private System.Windows.Forms.Button button245;
        /// <summary>
        /// Its current caption is copied into the header of dataGridView45 column 2.
        /// UpdateText_sencit never sets this label's own text.
        /// </summary>
        private System.Windows.Forms.Label label1050;
        private System.Windows.Forms.TabPage tabPage47;
        private System.Windows.Forms.TabPage tabPage132;
        private System.Windows.Forms.Label label1062;
        private System.Windows.Forms.Label label1063;
        private System.Windows.Forms.Label label1064;
        private System.Windows.Forms.Label label1065;
        private System.Windows.Forms.TabPage tabPage133;
        private System.Windows.Forms.TabPage tabPage134;
        private System.Windows.Forms.Label label1216;
        private System.Windows.Forms.Label label1223;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.DataGridView dataGridView29;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Combo column that receives the two on/off texts, on first and off second.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn statusDataGridViewTextBoxColumn6;
        /// <summary>
        /// Combo column that receives the same six zone-type texts, in the same order, as
        /// comboBox68 and comboBox70.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn typeDataGridViewTextBoxColumn3;
        /// <summary>
        /// Needs at least three columns, because column 2 gets a header. Column 0 shares index 118
        /// with dataGridView47.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView45;
        /// <summary>
        /// Each row gets a localized event name in column 1 from the first TempArr pass. Its row
        /// count decides how many slots are read, so it needs at least two columns and at most 50
        /// rows.
        /// </summary>
        private System.Data.DataTable dataTable38;
        /// <summary>
        /// Needs at least 14 columns, because column 13 gets a header. Accessing a missing column
        /// throws before any later text is set.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView47;
        private System.Windows.Forms.ComboBox comboBox54;
        private System.Windows.Forms.ComboBox comboBox55;
        private System.Windows.Forms.ComboBox comboBox123;
        private System.Windows.Forms.Label label462;
        private System.Windows.Forms.TabPage tabPage80;
        private System.Windows.Forms.GroupBox groupBox100;
        private System.Windows.Forms.Label label660;
        private System.Windows.Forms.Label label661;
        private System.Windows.Forms.Label label662;
        private System.Windows.Forms.GroupBox groupBox111;
        private System.Windows.Forms.CheckBox checkBox92;
        private System.Windows.Forms.CheckBox checkBox93;
        private System.Windows.Forms.Label label663;
        private System.Windows.Forms.ComboBox comboBox193;
        private System.Windows.Forms.CheckBox checkBox94;
        private System.Windows.Forms.Label label664;
        private System.Windows.Forms.Label label665;
        private System.Windows.Forms.GroupBox groupBox113;
        private System.Windows.Forms.CheckBox checkBox96;
        private System.Windows.Forms.Label label668;
        private System.Windows.Forms.GroupBox groupBox123;
        private System.Windows.Forms.GroupBox groupBox149;
        private System.Windows.Forms.Label label669;
        private System.Windows.Forms.Label label742;
        private System.Windows.Forms.Label label743;
        private System.Windows.Forms.GroupBox groupBox151;
        private System.Windows.Forms.Label label744;
        private System.Windows.Forms.Label label745;
        private System.Windows.Forms.Label label761;
        private System.Windows.Forms.Label label772;
        private System.Windows.Forms.ComboBox comboBox194;
        private System.Windows.Forms.ComboBox comboBox195;
        private System.Windows.Forms.ComboBox comboBox196;
        private System.Windows.Forms.ComboBox comboBox197;
        private System.Windows.Forms.GroupBox groupBox153;
        private System.Windows.Forms.Label label815;
        private System.Windows.Forms.ComboBox comboBox198;
        /// <summary>
        /// Needs at least five columns, because headers are written to columns 0 to 4.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView54;
        private System.Windows.Forms.TabPage tabPage81;
        private System.Windows.Forms.Label label864;
        private System.Windows.Forms.ComboBox comboBox199;
        private System.Windows.Forms.CheckBox checkBox97;
        private System.Windows.Forms.Label label867;
        private System.Windows.Forms.Label label870;
        private System.Windows.Forms.CheckBox checkBox98;
        private System.Windows.Forms.CheckBox checkBox99;
        private System.Windows.Forms.Label label885;
        private System.Windows.Forms.Label label886;
        private System.Windows.Forms.CheckBox checkBox100;
        private System.Windows.Forms.Label label887;
        private System.Windows.Forms.ComboBox comboBox200;
        private System.Windows.Forms.Label label889;
        private System.Windows.Forms.Label label890;
        private System.Windows.Forms.Label label891;
        private System.Windows.Forms.ComboBox comboBox201;
        private System.Windows.Forms.Label label892;
        private System.Windows.Forms.Label label893;
        private System.Windows.Forms.ComboBox comboBox202;
        private System.Windows.Forms.Label label897;
        private System.Windows.Forms.ComboBox comboBox206;
        private System.Windows.Forms.Label label898;
        private System.Windows.Forms.Label label899;
        private System.Windows.Forms.Label label900;
        private System.Windows.Forms.Label label901;
        private System.Windows.Forms.Label label902;
        private System.Windows.Forms.Label label903;
        private System.Windows.Forms.ComboBox comboBox207;
        private System.Windows.Forms.CheckBox checkBox101;
        private System.Windows.Forms.Label label907;
        private System.Windows.Forms.Label label908;
        private System.Windows.Forms.Label label940;
        private System.Windows.Forms.Label label941;
        private System.Windows.Forms.ComboBox comboBox226;
        private System.Windows.Forms.ComboBox comboBox227;
        private System.Windows.Forms.ComboBox comboBox228;
        private System.Windows.Forms.ComboBox comboBox229;
        private System.Windows.Forms.Label label963;
        private System.Windows.Forms.Label label1067;
        private System.Windows.Forms.Label label1074;
        private System.Windows.Forms.Label label1075;
        private System.Windows.Forms.Label label1076;
        private System.Windows.Forms.ComboBox comboBox230;
        private System.Windows.Forms.Label label1077;
        private System.Windows.Forms.ComboBox comboBox231;
        private System.Windows.Forms.Label label1088;
        private System.Windows.Forms.Label label1089;
        private System.Windows.Forms.Label label1093;
        private System.Windows.Forms.Label label1094;
        private System.Windows.Forms.Label label1101;
        private System.Windows.Forms.Label label1148;
        private System.Windows.Forms.Label label1149;
        private System.Windows.Forms.Label label1150;
        private System.Windows.Forms.Label label1151;
        private System.Windows.Forms.Label label1152;
        private System.Windows.Forms.Label label1153;
        private System.Windows.Forms.Label label1154;
        private System.Windows.Forms.ComboBox comboBox232;
        private System.Windows.Forms.ComboBox comboBox233;
        private System.Windows.Forms.ComboBox comboBox234;
        private System.Windows.Forms.Label label773;
        private System.Windows.Forms.TabPage tabPage35;
        private System.Windows.Forms.ComboBox comboBox64;
        /// <summary>
        /// Needs at least twelve columns, because column 11 gets a header.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.ComboBox comboBox68;
        private System.Windows.Forms.ComboBox comboBox70;
        private System.Windows.Forms.ComboBox comboBox71;
        /// <summary>
        /// Its caption, together with radioButton87 and radioButton119, supplies the choices of
        /// comboBox54, comboBox55 and comboBox123, always in the order 86, 87, 119.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton86;
        private System.Windows.Forms.RadioButton radioButton87;
        private System.Windows.Forms.Button button157;
        private System.Windows.Forms.Button button156;
        /// <summary>
        /// Needs at least five columns. Its headers reuse dataGridView2's texts in a different
        /// order.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView26;
        #endregion Controls
        #region Private Variables
        /// <summary>
        /// Zone-type and status texts that UpdateText_sencit takes from DeviceTextBuf. The combo
        /// lists built afterwards hold these same strings as items, so a list shows whatever these
        /// fields held when it was rebuilt.
        /// </summary>
        public string followPIR_check;
        public string instantPIR_check;
        public string s24PIR_check;
        public string delayPIR_check;
        public string firePIR_check;
        public string silentPIR_check;
        public string okPIR_check;
        public string alarmPIR_check;
        public string ONPIR_check;
        public string OFFPIR_check;

        /// <summary>
        /// Event names used in the second notification pass. Of this group, only HighTempPir2_str,
        /// LowTempPir2_str and tempSensorFaultPir2_str are assigned in UpdateText_sencit; the
        /// others are read there as they stand. Note the case: TestEventPir2_str and
        /// SystemShutdownPir2_str are separate fields from testEventPir2_str and
        /// systemShutdownPir2_str.
        /// </summary>
        public string tempSensorFaultPir2_str;
        public string armDisarmAutoPir2_str;
        public string GenAlarmRestorePir2_str;
        public string AClossRestorePir2_str;
        public string OpenCloseByUserPir2_str;
        public string TestEventPir2_str;
        public string BatteryDeadOrMissingPir2_str;
        public string TamperAlarmRestorePir2_str;
        public string SilentAlarmPir2_str;
        public string SystemStartPir2_str;
        public string h24AlarmPir2_str;
        public string FireAlarmPir2_str;
        public string LowBatteryTroublePir2_str;
        public string HighTempPir2_str;
        public string LowTempPir2_str;
        public string RFnodeGoneRestorePir2_str;
        public string OpenClosePartialPir2_str;
        public string SystemShutdownPir2_str;
        /// <summary>
        /// These texts come from indices 177–180 and 185–188. UpdateText_sencit stores them but
        /// puts none of them on a control itself.
        /// </summary>
        public string device_type_str;
        public string bad_signal_str;
        public string not_active_str;
        public string zone_alarm_str;
        public string tamper_alarm_str;
        public string signal_level_str;
        public string add_str;
        public string remove_str;
        public string sendSmstoUser_str;
        /// <summary>
        /// These thirteen names read indices 193 to 205 in declaration order. The same order fills
        /// TempArr slots 0 to 12 for dataTable38, so slot k holds DeviceTextBuf[193 + k]; for
        /// example, slot 5 is systemArmedPir2_str, taken from index 198.
        /// </summary>
        public string tamperAlarmPir2_str;
        public string zoneAlarmPir2_str;
        public string powerGonePir2_str;
        public string powerRestorePir2_str;
        public string testEventPir2_str;
        public string systemArmedPir2_str;
        public string systemDisarmedPir2_str;
        public string deviceStartedPir2_str;
        public string lowBatteryPir2_str;
        public string systemShutdownPir2_str;
        public string unableToArmPir2_str;
        public string rfLowBatteryPir2_str;
        public string batteryTroublePir2_str;
        #endregion Private Variables
        #region Public Variables And Arrays
        /// <summary>
        /// 673 slots means valid indices 0 to 672. UpdateText_sencit reads none above 250.
        /// </summary>
        public string[] DeviceTextBuf = new string[673];
        /// <summary>
        /// 64 slots, indices 0 to 63. UpdateText_sencit writes only entries 0–23, 52 and 53.
        /// </summary>
        public string[] EWKToolStrings = new string[64];
        #endregion Public Variables And Arrays

        /// <summary>
        /// Puts the current language's texts from DeviceTextBuf onto the screens and rebuilds the
        /// choice lists. Every index used here must exist in DeviceTextBuf (the highest read is
        /// 250), and EWKToolStrings must hold at least 54 entries. The method clears each list
        /// before refilling it, so it can run again after a language change without doubling the
        /// entries.
        /// </summary>
        public unsafe void UpdateText_sencit()
        {
            // i marks the next free slot in TempArr during both notification passes. TempArr is
            // allocated once and shared by both passes.
            int i;
            string[] TempArr;

            // The first block sets plain captions. None of them depend on the string fields
            // assigned later, so their order among themselves does not matter.
            checkBox27.Text = DeviceTextBuf[249];
            label773.Text = DeviceTextBuf[246];
            button156.Text = DeviceTextBuf[247];
            button157.Text = DeviceTextBuf[248];
            label1065.Text = DeviceTextBuf[244];
            // Indices 94 and 97 are also used for the dataGridView2 and dataGridView26 column
            // headers.
            label1064.Text = DeviceTextBuf[94];
            label1063.Text = DeviceTextBuf[97];
            label1062.Text = DeviceTextBuf[245];

            // AddSettingsTab is a grid button column. Its Text is set here, and sendSmstoUser_str
            // takes index 214 for use elsewhere.
            AddSettingsTab.Text = DeviceTextBuf[209];
            sendSmstoUser_str = DeviceTextBuf[214];
            //TabPage00                               
            tabPage4.Text = DeviceTextBuf[215];
            // Tab captions take indices 9, 10, 11 and 13. Index 12 is read nowhere in this method.
            tabPage80.Text = DeviceTextBuf[9];
            tabPage81.Text = DeviceTextBuf[10];
            tabPage35.Text = DeviceTextBuf[11];
            tabPage6.Text = DeviceTextBuf[13];
            //tabPage1
            groupBox123.Text = DeviceTextBuf[21];
            //tabelnia sutipma
            dataGridView54.Columns[0].HeaderText = DeviceTextBuf[22];
            dataGridView54.Columns[1].HeaderText = DeviceTextBuf[23];
            dataGridView54.Columns[2].HeaderText = DeviceTextBuf[24];
            dataGridView54.Columns[3].HeaderText = DeviceTextBuf[25];
            dataGridView54.Columns[4].HeaderText = DeviceTextBuf[26];
            groupBox151.Text = DeviceTextBuf[27];
            label772.Text = DeviceTextBuf[28];
            label761.Text = DeviceTextBuf[29];
            label745.Text = DeviceTextBuf[30];
            label744.Text = DeviceTextBuf[31];
            // Indices 32 to 36 are skipped. The group boxes and labels below continue from 37.
            groupBox149.Text = DeviceTextBuf[37];
            label743.Text = DeviceTextBuf[38];
            label669.Text = DeviceTextBuf[39];
            label742.Text = DeviceTextBuf[40];
            groupBox153.Text = DeviceTextBuf[41];
            label815.Text = DeviceTextBuf[42];

            //tabPage2
            groupBox100.Text = DeviceTextBuf[43];
            label662.Text = DeviceTextBuf[44];
            label661.Text = DeviceTextBuf[45];
            label660.Text = DeviceTextBuf[46];
            groupBox111.Text = DeviceTextBuf[47];
            label664.Text = DeviceTextBuf[48];
            label665.Text = DeviceTextBuf[49];
            label663.Text = DeviceTextBuf[50];
            checkBox92.Text = DeviceTextBuf[51];
            checkBox93.Text = DeviceTextBuf[52];
            checkBox94.Text = DeviceTextBuf[53];
            groupBox113.Text = DeviceTextBuf[54];
            label668.Text = DeviceTextBuf[55];
            checkBox96.Text = DeviceTextBuf[56];
            label1154.Text = DeviceTextBuf[57];
            label1076.Text = DeviceTextBuf[58];
            label1151.Text = DeviceTextBuf[59];
            label1094.Text = DeviceTextBuf[60];
            // The chained assignment gives every label in the chain the text at index 61. The
            // chains that follow do the same with indices 62, 63 and 64.
            label941.Text =
            label940.Text =
            label908.Text =
            label907.Text =
            label864.Text =
            label893.Text =
            label887.Text = DeviceTextBuf[61];
            label1150.Text =
            label1067.Text =
            label1101.Text =
            label1088.Text =
            label892.Text =
            label902.Text =
            label898.Text =
            label889.Text = DeviceTextBuf[62];
            label1153.Text =
            label1075.Text =
            label1149.Text =
            label1093.Text =
            label870.Text = DeviceTextBuf[63];
            label1152.Text =
            label1074.Text =
            label1148.Text =
            label1089.Text =
            label867.Text = DeviceTextBuf[64];
            label1077.Text = DeviceTextBuf[65];
            checkBox101.Text = DeviceTextBuf[66];
            label963.Text = DeviceTextBuf[67];

            //tapage 02 ******** 06.07.2022
            label897.Text = DeviceTextBuf[68];
            checkBox100.Text = DeviceTextBuf[69];
            checkBox97.Text = DeviceTextBuf[70];
            label901.Text = DeviceTextBuf[71];
            label903.Text = DeviceTextBuf[72];
            label900.Text = DeviceTextBuf[73];
            label891.Text = DeviceTextBuf[74];
            checkBox99.Text = DeviceTextBuf[75];
            // Both check boxes share index 75, and the label pairs below share indices 76 and 77.
            checkBox98.Text = DeviceTextBuf[75];
            label899.Text = DeviceTextBuf[76];
            label890.Text = DeviceTextBuf[76];
            label885.Text = DeviceTextBuf[77];
            label886.Text = DeviceTextBuf[77];

            //tabPage31                               
            dataGridView2.Columns[0].HeaderText = DeviceTextBuf[86];
            dataGridView2.Columns[1].HeaderText = DeviceTextBuf[93];
            dataGridView2.Columns[2].HeaderText = DeviceTextBuf[94];
            dataGridView2.Columns[3].HeaderText = DeviceTextBuf[95];
            dataGridView2.Columns[4].HeaderText = DeviceTextBuf[250]; //application type
            dataGridView2.Columns[5].HeaderText = DeviceTextBuf[96];  //input mode
            dataGridView2.Columns[6].HeaderText = DeviceTextBuf[97];  //default
            dataGridView2.Columns[7].HeaderText = DeviceTextBuf[98];  //Re-arm
            dataGridView2.Columns[8].HeaderText = DeviceTextBuf[99];  //trigger
            // Only grid columns 0–8 and 11 get new headers here. Columns 9 and 10 keep their
            // current headers.
            dataGridView2.Columns[11].HeaderText = DeviceTextBuf[225]; //description 
            // dataGridView26 reuses dataGridView2's texts in a different column order. Its column
            // 2 gets index 99, the text of dataGridView2 column 8, and its columns 3 and 4 match
            // dataGridView2 columns 6 and 7.
            dataGridView26.Columns[0].HeaderText = DeviceTextBuf[93];
            dataGridView26.Columns[1].HeaderText = DeviceTextBuf[94];
            dataGridView26.Columns[2].HeaderText = DeviceTextBuf[99];
            dataGridView26.Columns[3].HeaderText = DeviceTextBuf[97];
            dataGridView26.Columns[4].HeaderText = DeviceTextBuf[98];
            //tabPage4                                	
            dataGridView29.Columns[0].HeaderText = DeviceTextBuf[86];
            dataGridView29.Columns[1].HeaderText = DeviceTextBuf[100];
            dataGridView29.Columns[2].HeaderText = DeviceTextBuf[101];
            // Both grids take index 118 in column 0, the same text as EWKToolStrings entry 3.
            dataGridView45.Columns[0].HeaderText = DeviceTextBuf[118];
            dataGridView47.Columns[0].HeaderText = DeviceTextBuf[118];
            // A colon is appended only to entry 0. The other entries take the text as it is.
            EWKToolStrings[0] = DeviceTextBuf[103] + ":";//device program number
            // Entries 1 to 14 follow no single run of indices. Entries 15 to 21 count down from
            // 142 to 136, so entry k reads 157 − k; for example, entry 18 reads 157 − 18 = 139.
            EWKToolStrings[1] = DeviceTextBuf[125];
            EWKToolStrings[2] = DeviceTextBuf[126];
            EWKToolStrings[3] = DeviceTextBuf[118];
            EWKToolStrings[4] = DeviceTextBuf[120];
            EWKToolStrings[5] = DeviceTextBuf[121];
            EWKToolStrings[6] = DeviceTextBuf[122];
            EWKToolStrings[7] = DeviceTextBuf[99];
            EWKToolStrings[8] = DeviceTextBuf[124];
            EWKToolStrings[9] = DeviceTextBuf[86];
            EWKToolStrings[10] = DeviceTextBuf[119];
            EWKToolStrings[11] = DeviceTextBuf[116];
            EWKToolStrings[12] = DeviceTextBuf[113];
            EWKToolStrings[13] = DeviceTextBuf[114];
            EWKToolStrings[14] = DeviceTextBuf[115];
            EWKToolStrings[15] = DeviceTextBuf[142];
            EWKToolStrings[16] = DeviceTextBuf[141];
            EWKToolStrings[17] = DeviceTextBuf[140];
            EWKToolStrings[18] = DeviceTextBuf[139];
            EWKToolStrings[19] = DeviceTextBuf[138];
            EWKToolStrings[20] = DeviceTextBuf[137];
            EWKToolStrings[21] = DeviceTextBuf[136];
            // Entries 22 and 23 read indices 183 and 184, the same texts as ONPIR_check and
            // OFFPIR_check.
            EWKToolStrings[22] = DeviceTextBuf[183];
            EWKToolStrings[23] = DeviceTextBuf[184];

            // Entries 24–51 are not written here and keep whatever they already held.
            EWKToolStrings[52] = DeviceTextBuf[127];
            EWKToolStrings[53] = DeviceTextBuf[128];

            // The byte read here is at buf99 + 163956 + SelectedDevicePage * 29484 + 5. For
            // example, page 2 gives 163956 + 58968 + 5 = 222929. SelectedDevicePage must stay
            // within the pages buf99 holds, because nothing here checks the offset. The call runs
            // after EWKToolStrings entries 0–23, 52 and 53 have been filled for the new language.
            LoadEwkSentences(SelectedDevicePage, *((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 5));

            //tabpage2
            #region PIR
            followPIR_check = DeviceTextBuf[160];
            instantPIR_check = DeviceTextBuf[161];
            s24PIR_check = DeviceTextBuf[162];
            delayPIR_check = DeviceTextBuf[163];
            firePIR_check = DeviceTextBuf[236];
            silentPIR_check = DeviceTextBuf[164];
            // okPIR_check and alarmPIR_check are stored from 158 and 159 but are not put into any
            // list in this method.
            okPIR_check = DeviceTextBuf[158];
            alarmPIR_check = DeviceTextBuf[159];
            add_str = DeviceTextBuf[177];
            remove_str = DeviceTextBuf[178];
            zone_alarm_str = DeviceTextBuf[179];
            tamper_alarm_str = DeviceTextBuf[180];
            ONPIR_check = DeviceTextBuf[183];
            OFFPIR_check = DeviceTextBuf[184];
            device_type_str = DeviceTextBuf[185];
            bad_signal_str = DeviceTextBuf[186];
            not_active_str = DeviceTextBuf[187];
            signal_level_str = DeviceTextBuf[188];

            // Each of these is read again below when TempArr is filled. Changing an index here
            // therefore also changes the name that lands in the matching dataTable38 row.
            tamperAlarmPir2_str = DeviceTextBuf[193];
            zoneAlarmPir2_str = DeviceTextBuf[194];
            powerGonePir2_str = DeviceTextBuf[195];
            powerRestorePir2_str = DeviceTextBuf[196];
            testEventPir2_str = DeviceTextBuf[197];
            systemArmedPir2_str = DeviceTextBuf[198];
            systemDisarmedPir2_str = DeviceTextBuf[199];
            deviceStartedPir2_str = DeviceTextBuf[200];
            lowBatteryPir2_str = DeviceTextBuf[201];
            systemShutdownPir2_str = DeviceTextBuf[202];
            unableToArmPir2_str = DeviceTextBuf[203];
            rfLowBatteryPir2_str = DeviceTextBuf[204];
            batteryTroublePir2_str = DeviceTextBuf[205];
            HighTempPir2_str = DeviceTextBuf[206];
            LowTempPir2_str = DeviceTextBuf[207];
            tempSensorFaultPir2_str = DeviceTextBuf[208];
            button245.Text = DeviceTextBuf[223];
            // The chained assignment gives both labels the same text, with "..." appended.
            label1216.Text =
            label1223.Text = DeviceTextBuf[226] + "...";
            tabPage7.Text = DeviceTextBuf[227];
            // All three labels receive index 228 followed by "...".
            label462.Text =
            label15.Text =
            label16.Text = DeviceTextBuf[228] + "...";
            // Only columns 1, 12 and 13 of dataGridView47 get headers here. Column 0 is set
            // earlier from index 118.
            dataGridView47.Columns[1].HeaderText = DeviceTextBuf[230];
            dataGridView47.Columns[12].HeaderText = DeviceTextBuf[231];
            dataGridView47.Columns[13].HeaderText = DeviceTextBuf[232];
            tabPage47.Text = DeviceTextBuf[233];
            tabPage132.Text = DeviceTextBuf[234];
            tabPage133.Text = DeviceTextBuf[235];
            tabPage134.Text = DeviceTextBuf[240];
            // These two must be set before Item23 and Item24 are built, because those arrays copy
            // the references held at that moment.
            Enabled_str = DeviceTextBuf[237];
            Disabled_str = DeviceTextBuf[238];
            comboBox64.Items.Clear();
            // Enabled comes before Disabled in both lists.
            object[] Item23 = new object[] { Enabled_str, Disabled_str };
            comboBox64.Items.AddRange(Item23);
            comboBox71.Items.Clear();
            object[] Item24 = new object[] { Enabled_str, Disabled_str };
            comboBox71.Items.AddRange(Item24);
            comboBox68.Items.Clear();
            // The six zone-type choices are listed in the same order wherever they appear
            // (comboBox68, comboBox70 and both grid columns). A choice's position in the list is
            // therefore the same in each of them.
            object[] Item25 = new object[] { followPIR_check, instantPIR_check, s24PIR_check, delayPIR_check, firePIR_check, silentPIR_check };
            comboBox68.Items.AddRange(Item25);
            comboBox70.Items.Clear();
            object[] Item26 = new object[] { followPIR_check, instantPIR_check, s24PIR_check, delayPIR_check, firePIR_check, silentPIR_check };
            comboBox70.Items.AddRange(Item26);
            // When the Items of a combo column are replaced, any cell whose value matches none of
            // the new texts can make the grid raise its DataError event when that cell is shown.
            zoneTypeDataGridViewTextBoxColumn.Items.Clear();
            object[] Item27 = new object[] { followPIR_check, instantPIR_check, s24PIR_check, delayPIR_check, firePIR_check, silentPIR_check };
            zoneTypeDataGridViewTextBoxColumn.Items.AddRange(Item27);
            typeDataGridViewTextBoxColumn3.Items.Clear();
            object[] Item29 = new object[] { followPIR_check, instantPIR_check, s24PIR_check, delayPIR_check, firePIR_check, silentPIR_check };
            typeDataGridViewTextBoxColumn3.Items.AddRange(Item29);
            statusDataGridViewTextBoxColumn6.Items.Clear();
            // ONPIR_check and OFFPIR_check are set at line 386, before this point. The on/off
            // lists always put on first, then off.
            object[] Item28 = new object[] { ONPIR_check, OFFPIR_check };
            statusDataGridViewTextBoxColumn6.Items.AddRange(Item28);
            // One 50-slot array is filled twice, once for each notification table. Row r of a
            // table takes slot r, so the order of these assignments is the row order of the table.
            // A table with more than 50 rows would throw on the index. Rows past the filled slots
            // receive whatever those slots hold.
            TempArr = new string[50];
            i = 0;
            // These 16 event names fill slots 0–15 for dataTable38. The counter i only tracks the
            // fill position; the copy loop below indexes by row.
            TempArr[i] = tamperAlarmPir2_str;
            i = i + 1;
            TempArr[i] = zoneAlarmPir2_str;
            i = i + 1;
            TempArr[i] = powerGonePir2_str;
            i = i + 1;
            TempArr[i] = powerRestorePir2_str;
            i = i + 1;
            TempArr[i] = testEventPir2_str;
            i = i + 1;
            TempArr[i] = systemArmedPir2_str;
            i = i + 1;
            TempArr[i] = systemDisarmedPir2_str;
            i = i + 1;
            TempArr[i] = deviceStartedPir2_str;
            i = i + 1;
            TempArr[i] = lowBatteryPir2_str;
            i = i + 1;
            TempArr[i] = systemShutdownPir2_str;
            i = i + 1;
            TempArr[i] = unableToArmPir2_str;
            i = i + 1;
            TempArr[i] = rfLowBatteryPir2_str;
            i = i + 1;
            TempArr[i] = batteryTroublePir2_str;
            i = i + 1;
            TempArr[i] = HighTempPir2_str;
            i = i + 1;
            TempArr[i] = LowTempPir2_str;
            i = i + 1;
            // Slot 15 is the last one this pass writes. i ends at 16, but that value is never
            // used, because the loop below counts rows instead.
            TempArr[i] = tempSensorFaultPir2_str;
            i = i + 1;
            // This writes the localized name into column 1 of each dataTable38 row and leaves the
            // other columns alone.
            for (int r = 0; r < dataTable38.Rows.Count; r++)
            {
                // Because TempArr is freshly allocated, rows from 16 onward get null on this pass.
                dataTable38.Rows[r][1] = TempArr[r];
            }
            // This header copies label1050's current caption. It does not read from DeviceTextBuf,
            // so it takes whatever text that label already holds.
            dataGridView45.Columns[2].HeaderText = label1050.Text;
            // The array is refilled from slot 0 for dataTable40. Any slot this pass does not
            // overwrite still holds its name from the first pass.
            i = 0;
            // These 17 names fill slots 0–16. Here the name goes into column 0 of each dataTable40
            // row, not column 1.
            TempArr[i] = GenAlarmRestorePir2_str;
            i = i + 1;
            TempArr[i] = AClossRestorePir2_str;
            i = i + 1;
            TempArr[i] = OpenCloseByUserPir2_str;
            i = i + 1;
            TempArr[i] = TestEventPir2_str;
            i = i + 1;
            TempArr[i] = BatteryDeadOrMissingPir2_str;
            i = i + 1;
            TempArr[i] = TamperAlarmRestorePir2_str;
            i = i + 1;
            TempArr[i] = SilentAlarmPir2_str;
            i = i + 1;
            TempArr[i] = SystemStartPir2_str;
            i = i + 1;
            TempArr[i] = h24AlarmPir2_str;
            i = i + 1;
            TempArr[i] = FireAlarmPir2_str;
            i = i + 1;
            TempArr[i] = LowBatteryTroublePir2_str;
            i = i + 1;
            TempArr[i] = HighTempPir2_str;
            i = i + 1;
            TempArr[i] = LowTempPir2_str;
            i = i + 1;
            TempArr[i] = RFnodeGoneRestorePir2_str;
            i = i + 1;
            TempArr[i] = OpenClosePartialPir2_str;
            i = i + 1;
            TempArr[i] = SystemShutdownPir2_str;
            i = i + 1;
            // armDisarmAutoPir2_str is the 17th name. It lands in slot 16, the only slot the first
            // pass never wrote, so every slot from 0 to 16 now holds a second-pass name.
            TempArr[i] = armDisarmAutoPir2_str;
            i = i + 1;
            // The copy is driven by dataTable40's row count, so row n gets slot n.
            for (int n = 0; n < dataTable40.Rows.Count; n++)
            {
                // For example, row 0 gets GenAlarmRestorePir2_str and row 11 gets
                // HighTempPir2_str. With 20 rows, rows 17 to 19 would get null, since no pass
                // writes those slots.
                dataTable40.Rows[n][0] = TempArr[n];
            }
            comboBox54.Items.Clear();
            // These lists copy the radio buttons' current captions, which this method does not
            // set. The captions must already be in the right language when this runs.
            object[] Item = new object[] { radioButton86.Text, radioButton87.Text, radioButton119.Text };
            // comboBox54 gets exactly three choices and no N/A entry, so its valid indices are 0
            // to 2.
            comboBox54.Items.AddRange(Item);
            comboBox55.Items.Clear();
            // comboBox55 and comboBox123 carry a fourth, fixed "N/A" choice after the three radio
            // captions. The literal is not taken from DeviceTextBuf.
            Item = new object[] { radioButton86.Text, radioButton87.Text, radioButton119.Text, "N/A" };
            comboBox55.Items.AddRange(Item);
            comboBox123.Items.Clear();
            Item = new object[] { radioButton86.Text, radioButton87.Text, radioButton119.Text, "N/A" };
            comboBox123.Items.AddRange(Item);
            // From here to the end, 21 combo boxes each get the two on/off choices, on at index 0
            // and off at index 1. A SelectedIndex of 0 therefore always means the ONPIR_check
            // text.
            comboBox197.Items.Clear();
            // One array is shared by comboBox195, 194, 198 and 193. AddRange copies the items into
            // each list, so sharing the array does not tie the lists together.
            Item = new object[] { ONPIR_check, OFFPIR_check };
            comboBox197.Items.AddRange(Item);
            comboBox196.Items.Clear();
            Item = new object[] { ONPIR_check, OFFPIR_check };
            comboBox196.Items.AddRange(Item);
            comboBox195.Items.Clear();
            Item = new object[] { ONPIR_check, OFFPIR_check };
            comboBox195.Items.AddRange(Item);
            comboBox194.Items.Clear();
            comboBox194.Items.AddRange(Item);
            comboBox198.Items.Clear();
            comboBox198.Items.AddRange(Item);
            comboBox193.Items.Clear();
            comboBox193.Items.AddRange(Item);
            // Each remaining box gets a freshly built array. Its contents match the shared one, so
            // the result is the same either way.
            comboBox234.Items.Clear();
            Item = new object[] { ONPIR_check, OFFPIR_check };
            comboBox234.Items.AddRange(Item);
            comboBox229.Items.Clear();
            Item = new object[] { ONPIR_check, OFFPIR_check };
            comboBox229.Items.AddRange(Item);
            comboBox230.Items.Clear();
            Item = new object[] { ONPIR_check, OFFPIR_check };
            comboBox230.Items.AddRange(Item);
            comboBox228.Items.Clear();
            Item = new object[] { ONPIR_check, OFFPIR_check };
            comboBox228.Items.AddRange(Item);
            comboBox233.Items.Clear();
            Item = new object[] { ONPIR_check, OFFPIR_check };
            comboBox233.Items.AddRange(Item);
            comboBox227.Items.Clear();
            Item = new object[] { ONPIR_check, OFFPIR_check };
            comboBox227.Items.AddRange(Item);
            comboBox232.Items.Clear();
            Item = new object[] { ONPIR_check, OFFPIR_check };
            comboBox232.Items.AddRange(Item);
            comboBox226.Items.Clear();
            Item = new object[] { ONPIR_check, OFFPIR_check };
            comboBox226.Items.AddRange(Item);
            comboBox231.Items.Clear();
            Item = new object[] { ONPIR_check, OFFPIR_check };
            comboBox231.Items.AddRange(Item);
            // These last six boxes follow the same pattern and close the method. Any list added
            // later must also come after ONPIR_check and OFFPIR_check are assigned.
            comboBox206.Items.Clear();
            Item = new object[] { ONPIR_check, OFFPIR_check };
            comboBox206.Items.AddRange(Item);
            comboBox199.Items.Clear();
            Item = new object[] { ONPIR_check, OFFPIR_check };
            comboBox199.Items.AddRange(Item);
            comboBox207.Items.Clear();
            Item = new object[] { ONPIR_check, OFFPIR_check };
            comboBox207.Items.AddRange(Item);
            comboBox202.Items.Clear();
            Item = new object[] { ONPIR_check, OFFPIR_check };
            comboBox202.Items.AddRange(Item);
            comboBox201.Items.Clear();
            Item = new object[] { ONPIR_check, OFFPIR_check };
            comboBox201.Items.AddRange(Item);
            comboBox200.Items.Clear();
            Item = new object[] { ONPIR_check, OFFPIR_check };
            comboBox200.Items.AddRange(Item);

            #endregion
        }
    }
}
