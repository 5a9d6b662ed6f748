/*
 * Puts language texts on the epir and sencit controls and loads a group's texts from a language
 * file. TextFromFile_264 and TextFromFile_sencit run the same path. The group's DefaultText method
 * fills DeviceTextBuf with defaults and returns how many slots it uses. TextOverDefaults then
 * overwrites those slots from the language file, line by line. Finally the group's UpdateText
 * method copies slots onto controls, column headers and string fields. UpdateText_epir reads
 * DeviceTextBuf by fixed slot numbers, so it must run only after the buffer holds the epir group's
 * texts.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace NordaVex
{
    public partial class Form1
    {
        /// <summary>
        /// Puts the epir group's texts (DefaultText_epir, Resources\Text\pir) on the controls
        /// that show them. Each line is the sencit group's twin line (UpdateText_sencit) moved to
        /// the epir slot that holds the same English text; controls whose text has no single
        /// match in the epir table are left to the sencit group.
        /// </summary>
        public void UpdateText_epir()
        {
            // Each slot number is an index into DeviceTextBuf, which the epir group's defaults and
            // language file fill in that order.
            label773.Text = DeviceTextBuf[81];
            button157.Text = DeviceTextBuf[89];
            label1065.Text = DeviceTextBuf[75];
            label1064.Text = DeviceTextBuf[76];
            label1063.Text = DeviceTextBuf[77];
            label1062.Text = DeviceTextBuf[78];
            AddSettingsTab.Text = DeviceTextBuf[334];
            sendSmstoUser_str = DeviceTextBuf[335];
            tabPage4.Text = DeviceTextBuf[306];
            // Only the listed column indexes are renamed, and other columns keep their headers.
            dataGridView54.Columns[1].HeaderText = DeviceTextBuf[423];
            dataGridView54.Columns[3].HeaderText = DeviceTextBuf[201];
            label899.Text = DeviceTextBuf[419];
            // Both labels show the same text from slot 419.
            label890.Text = DeviceTextBuf[419];
            dataGridView2.Columns[0].HeaderText = DeviceTextBuf[79];
            dataGridView2.Columns[1].HeaderText = DeviceTextBuf[80];
            dataGridView2.Columns[2].HeaderText = DeviceTextBuf[76];
            dataGridView2.Columns[3].HeaderText = DeviceTextBuf[81];
            dataGridView2.Columns[4].HeaderText = DeviceTextBuf[405];
            dataGridView2.Columns[5].HeaderText = DeviceTextBuf[82];
            dataGridView2.Columns[6].HeaderText = DeviceTextBuf[77];
            dataGridView2.Columns[7].HeaderText = DeviceTextBuf[83];
            // dataGridView2's columns 8 to 10 are not renamed here.
            dataGridView2.Columns[11].HeaderText = DeviceTextBuf[304];
            dataGridView26.Columns[0].HeaderText = DeviceTextBuf[80];
            dataGridView26.Columns[1].HeaderText = DeviceTextBuf[76];
            dataGridView26.Columns[3].HeaderText = DeviceTextBuf[77];
            dataGridView26.Columns[4].HeaderText = DeviceTextBuf[83];
            dataGridView29.Columns[0].HeaderText = DeviceTextBuf[79];
            dataGridView29.Columns[2].HeaderText = DeviceTextBuf[86];
            // Only the listed EWKToolStrings indexes get epir texts, and the rest keep whatever
            // the sencit group set.
            EWKToolStrings[1] = DeviceTextBuf[151];
            EWKToolStrings[2] = DeviceTextBuf[89];
            EWKToolStrings[5] = DeviceTextBuf[148];
            EWKToolStrings[8] = DeviceTextBuf[150];
            EWKToolStrings[9] = DeviceTextBuf[79];
            EWKToolStrings[10] = DeviceTextBuf[168];
            EWKToolStrings[11] = DeviceTextBuf[156];
            EWKToolStrings[12] = DeviceTextBuf[157];
            EWKToolStrings[13] = DeviceTextBuf[158];
            EWKToolStrings[14] = DeviceTextBuf[159];
            EWKToolStrings[16] = DeviceTextBuf[161];
            EWKToolStrings[19] = DeviceTextBuf[164];
            EWKToolStrings[20] = DeviceTextBuf[165];
            EWKToolStrings[21] = DeviceTextBuf[166];
            EWKToolStrings[22] = DeviceTextBuf[132];
            EWKToolStrings[23] = DeviceTextBuf[133];
            EWKToolStrings[52] = DeviceTextBuf[134];
            EWKToolStrings[53] = DeviceTextBuf[135];
            // These string fields are set here rather than on controls. The text in use changes
            // only where the fields are read next.
            followPIR_check = DeviceTextBuf[120];
            instantPIR_check = DeviceTextBuf[121];
            s24PIR_check = DeviceTextBuf[122];
            delayPIR_check = DeviceTextBuf[123];
            firePIR_check = DeviceTextBuf[124];
            okPIR_check = DeviceTextBuf[126];
            alarmPIR_check = DeviceTextBuf[127];
            add_str = DeviceTextBuf[112];
            remove_str = DeviceTextBuf[113];
            zone_alarm_str = DeviceTextBuf[118];
            tamper_alarm_str = DeviceTextBuf[119];
            // Slots 132 and 133 also feed EWKToolStrings 22 and 23 above.
            ONPIR_check = DeviceTextBuf[132];
            OFFPIR_check = DeviceTextBuf[133];
            device_type_str = DeviceTextBuf[101];
            bad_signal_str = DeviceTextBuf[116];
            not_active_str = DeviceTextBuf[117];
            tamperAlarmPir2_str = DeviceTextBuf[338];
            zoneAlarmPir2_str = DeviceTextBuf[339];
            powerGonePir2_str = DeviceTextBuf[340];
            powerRestorePir2_str = DeviceTextBuf[341];
            systemArmedPir2_str = DeviceTextBuf[343];
            systemDisarmedPir2_str = DeviceTextBuf[344];
            unableToArmPir2_str = DeviceTextBuf[348];
            rfLowBatteryPir2_str = DeviceTextBuf[349];
            batteryTroublePir2_str = DeviceTextBuf[350];
            HighTempPir2_str = DeviceTextBuf[375];
            LowTempPir2_str = DeviceTextBuf[376];
            tempSensorFaultPir2_str = DeviceTextBuf[362];
            // The event-code list (dataTable40): slot 363 and then 364-379 in the list's row order.
            armDisarmAutoPir2_str = DeviceTextBuf[363];
            GenAlarmRestorePir2_str = DeviceTextBuf[364];
            AClossRestorePir2_str = DeviceTextBuf[365];
            OpenCloseByUserPir2_str = DeviceTextBuf[366];
            TestEventPir2_str = DeviceTextBuf[367];
            BatteryDeadOrMissingPir2_str = DeviceTextBuf[368];
            TamperAlarmRestorePir2_str = DeviceTextBuf[369];
            SilentAlarmPir2_str = DeviceTextBuf[370];
            SystemStartPir2_str = DeviceTextBuf[371];
            h24AlarmPir2_str = DeviceTextBuf[372];
            FireAlarmPir2_str = DeviceTextBuf[373];
            LowBatteryTroublePir2_str = DeviceTextBuf[374];
            RFnodeGoneRestorePir2_str = DeviceTextBuf[377];
            OpenClosePartialPir2_str = DeviceTextBuf[378];
            SystemShutdownPir2_str = DeviceTextBuf[379];
            // CIDEventShow's names (cid1-cid19, slots 254-272) and descriptions (cid20-cid33,
            // slots 273-286), in the group's order.
            cid1_str = DeviceTextBuf[254];
            cid2_str = DeviceTextBuf[255];
            cid3_str = DeviceTextBuf[256];
            cid4_str = DeviceTextBuf[257];
            cid5_str = DeviceTextBuf[258];
            cid6_str = DeviceTextBuf[259];
            cid7_str = DeviceTextBuf[260];
            cid8_str = DeviceTextBuf[261];
            cid9_str = DeviceTextBuf[262];
            cid10_str = DeviceTextBuf[263];
            cid11_str = DeviceTextBuf[264];
            cid12_str = DeviceTextBuf[265];
            cid13_str = DeviceTextBuf[266];
            cid14_str = DeviceTextBuf[267];
            cid15_str = DeviceTextBuf[268];
            cid16_str = DeviceTextBuf[269];
            cid17_str = DeviceTextBuf[270];
            cid18_str = DeviceTextBuf[271];
            cid19_str = DeviceTextBuf[272];
            cid20_str = DeviceTextBuf[273];
            cid21_str = DeviceTextBuf[274];
            cid22_str = DeviceTextBuf[275];
            cid23_str = DeviceTextBuf[276];
            cid24_str = DeviceTextBuf[277];
            cid25_str = DeviceTextBuf[278];
            cid26_str = DeviceTextBuf[279];
            cid27_str = DeviceTextBuf[280];
            cid28_str = DeviceTextBuf[281];
            cid29_str = DeviceTextBuf[282];
            cid30_str = DeviceTextBuf[283];
            cid31_str = DeviceTextBuf[284];
            cid32_str = DeviceTextBuf[285];
            cid33_str = DeviceTextBuf[286];
            // Slot 205 labels button245.
            button245.Text = DeviceTextBuf[205];
            tabPage7.Text = DeviceTextBuf[308];
            // Both labels get slot 305 with "..." appended.
            label15.Text = label16.Text = DeviceTextBuf[305] + "...";
            // Columns 12 and 13 of dataGridView47 take slots 336 and 337.
            dataGridView47.Columns[12].HeaderText = DeviceTextBuf[336];
            dataGridView47.Columns[13].HeaderText = DeviceTextBuf[337];
            // Tab titles come from the low slots 0 to 74.
            tabPage32.Text = DeviceTextBuf[0];
            tabPage47.Text = DeviceTextBuf[2];
            tabPage102.Text = DeviceTextBuf[6];
            tabPage132.Text = DeviceTextBuf[72];
            tabPage134.Text = DeviceTextBuf[74];
            // The list index is one past the last true entry in MainLang. With MainLang {false,
            // true, false} it is 2, and with no true entry it is 0.
            FillLanguageList(comboBox219, Array.LastIndexOf(MainLang, true) + 1);
        }

        /// <summary>
        /// The ePIRW page's part of its opening path: its set-up (its tabs and layout) and its
        /// help page for F1.
        /// </summary>
        public void sencit_pradzia()
        {
            // Set-up runs before the help page is chosen, so F1 opens help page 0 for the page as
            // built.
            sencit_pradiniai_nustatymai();
            ShowHelpForm(0);
        }

        /// <summary>
        /// The 264 group: its defaults, the language file over them, then its controls.
        /// </summary>
        public void TextFromFile_264()
        {
            // Defaults must come first: the file only overwrites slots, and UpdateText_264 then
            // reads the merged buffer.
            TextOverDefaults("264", DefaultText_264());
            UpdateText_264();
        }

        /// <summary>
        /// The sencit (ePIRW) group: DefaultText_sencit first applies the epir group it builds
        /// on, then writes its own defaults; the language file goes over them.
        /// </summary>
        public void TextFromFile_sencit()
        {
            // Same order as the 264 group: defaults, file, then controls.
            TextOverDefaults("sencit", DefaultText_sencit());
            UpdateText_sencit();
        }

        /// <summary>
        /// Line N of Resources\Text\&lt;group&gt;\t&lt;ActiveLanguage&gt;.dat replaces
        /// DeviceTextBuf[N] for N below count; a blank line keeps the default, and a missing file
        /// keeps them all (as TextFromFile_251 does).
        /// </summary>
        private void TextOverDefaults(string group, int count)
        {
            // With group "sencit" and an ActiveLanguage that formats as 3, the file is
            // Resources\Text\sencit\t3.dat under the start-up folder.
            string fileName = Path.Combine(Application.StartupPath, string.Format(@"Resources\Text\{0}\t{1}.dat", group, ActiveLanguage));
            if (!File.Exists(fileName))
            {
                // With no file, every slot keeps its default and nothing is logged.
                return;
            }
            try
            {
                using (StreamReader textFile = File.OpenText(fileName))
                {
                    string line;
                    // Reading stops at count lines or at the end of the file. A short file changes
                    // only its first lines, and lines past count are ignored.
                    for (int i = 0; i < count && (line = textFile.ReadLine()) != null; i++)
                    {
                        // Only a truly empty line keeps the default. A line of spaces replaces it.
                        if (line != "")
                        {
                            DeviceTextBuf[i] = line;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any read error is logged with the group in the text. Slots already read before
                // the error keep their new values.
                ErrorToFile("TextFromFile_" + group + ": " + ex.Message);
            }
        }
    }
}
