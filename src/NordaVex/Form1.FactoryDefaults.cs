/*
 * Sets up the configuration form's controls and lookup tables for each device family, and keeps
 * the zone and output pickers in step with the shared ZoneList264 and OutputList264 arrays. Each
 * *_pradiniai_nustatymai method hides, resizes, moves or removes tab pages and controls, then
 * fills empty DataTables with event-name rows from the form's string fields. The esim264 method
 * clears both 77-slot arrays, and the picker methods later depend on those slots.
 * UpdateAvOutputList and UpdateAvZoneList rebuild their combo boxes from those arrays, and on a
 * delete they blank every table cell that still names the removed entry. Disposal frees the
 * designer container and calls ReleaseResources once.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace NordaVex
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call, not from a
            // finalizer, because other managed objects may already be gone on the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // IsDisposed is still false here on the first call because base.Dispose runs after
            // this check. A second Dispose therefore skips ReleaseResources.
            if (disposing && !IsDisposed)
            {
                ReleaseResources();
            }
            // The base call comes last so that the checks above see the control before it is
            // marked disposed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The whole body sits in one try. An exception anywhere is written to the error file with
        /// its stack trace, and every step after the failing one is skipped. The three table fills
        /// further down have their own inner try blocks, so a failure in one of them does not stop
        /// the rest.
        /// </summary>
        public void esim264_pradiniai_nustatymai()
        {
            try
            {
                groupBox64.Visible = false;
                textBox289.Enabled = false;

                TTrackT4.Visible = false;
                TTrackT14.Visible = false;
                TTrackT33.Visible = false;
                TTrackT5.Visible = false;
                TTrackT10.Visible = false;
                TTrackT11.Visible = false;
                TTrackT12.Visible = false;
                TTrackT13.Visible = false;
                label377.Visible = false;
                TrackNo.Width = 80;
                TrackT14.Width = 80;
                TrackT33.Width = 80;
                TrackT5.Width = 80;
                TrackT10.Width = 80;
                TrackT11.Width = 80;
                TrackT12.Width = 80;
                TrackT13.Width = 80;
                TTrackT4.Width = 80;
                TTrackT14.Width = 80;
                TTrackT33.Width = 80;
                TTrackT5.Width = 80;
                TTrackT10.Width = 80;
                TTrackT11.Width = 80;
                TTrackT12.Width = 80;
                TTrackT13.Width = 80;

                groupBox7.Visible = false;

                label373.Visible = false;
                pictureBox11.Visible = false;
                EmailT32.Visible = false;
                // The page is removed only if tabControl3 still holds it, so calling this method
                // again leaves the tab set unchanged.
                if (this.tabControl3.Controls.Contains(this.tabPage187)) { this.tabControl3.Controls.Remove(this.tabPage187); }

                groupBox63.Visible = false;

                comboBox209.Width = 180;
                ArmT32.Width = 50;
                DisarmT32.Width = 50;

                // The radio buttons take the exact positions of the two check boxes, so each one
                // appears in place of its check box.
                radioButton19.Location = checkBox91.Location;
                radioButton34.Location = checkBox128.Location;
                panel13.AutoScroll = false;

                dallasOnT31DataGridViewCheckBoxColumn.Visible = false;
                dallasPeriodT31DataGridViewTextBoxColumn.Visible = false;

                // Both text boxes accept at most 6 characters from typing.
                textBox28.MaxLength = 6;
                textBox67.MaxLength = 6;

                ZoneTypeT4.Width = 80;
                if (this.tabControl3.Controls.Contains(this.tabPage43)) { this.tabControl3.Controls.Remove(this.tabPage43); }
                if (this.tabControl28.Controls.Contains(this.tabPage185)) { this.tabControl28.Controls.Remove(this.tabPage185); }
                if (this.tabControl26.Controls.Contains(this.tabPage186)) { this.tabControl26.Controls.Remove(this.tabPage186); }
                EnabledT7.Visible = false;
                EnabledT22.Visible = false;
                EnabledT34.Visible = false;
                dataGridViewCheckBoxColumn2.Visible = false;
                deviceIDDataGridViewTextBoxColumn2.Width = 70;
                zoneNameDataGridViewTextBoxColumn3.Width = 105;
                tamperNameDataGridViewTextBoxColumn2.Width = 75;
                Partition1T5.Width = 27;
                Partition2T5.Width = 27;
                Partition3T5.Width = 27;
                Partition4T5.Width = 27;
                groupBox136.Enabled = true;
                groupBox129.Enabled = true;

                // All four combo boxes get the same position and size, so each one sits at the
                // same spot inside its own parent.
                comboBox102.Location = new System.Drawing.Point(195, 25);
                comboBox103.Location = new System.Drawing.Point(195, 25);
                comboBox104.Location = new System.Drawing.Point(195, 25);
                comboBox105.Location = new System.Drawing.Point(195, 25);

                comboBox102.Size = new System.Drawing.Size(90, 21);
                comboBox103.Size = new System.Drawing.Size(90, 21);
                comboBox104.Size = new System.Drawing.Size(90, 21);
                comboBox105.Size = new System.Drawing.Size(90, 21);

                button19.Visible = true;

                systemStatusTHDataGridViewTextBoxColumn.Visible = false;
                partition1THDataGridViewCheckBoxColumn.Visible = false;
                partition2THDataGridViewCheckBoxColumn.Visible = false;
                partition3THDataGridViewCheckBoxColumn.Visible = false;
                partition4THDataGridViewCheckBoxColumn.Visible = false;
                dataGridView24.Size = new System.Drawing.Size(245, 213);
                labelTHView.Size = new System.Drawing.Size(245, 16);
                labelTHView.Text = "Standard View";

                // The audio list is prepared for both indices, 0 and 1, in turn.
                PrepareFullAudioList(0);
                PrepareFullAudioList(1);

                dataGridView13.ShowCellToolTips = true;
                // Header visual styles must be off, or the per-column header ForeColor and Font
                // set below are not drawn.
                dataGridView13.EnableHeadersVisualStyles = false;
                // One underlined Tahoma font object is shared by all the header cells styled
                // below. It is never disposed here, because the headers keep using it.
                System.Drawing.Font dataGridViewFont1 = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(186)));
                // The columns are addressed by position, so the grid must have at least 14 columns
                // at this point. Columns 12 and 13 get RoyalBlue text as well as the underline.
                // Columns 2 through 11 get only the underlined font.
                System.Windows.Forms.DataGridViewColumn column1 = dataGridView13.Columns[12];
                column1.HeaderCell.Style.ForeColor = System.Drawing.Color.RoyalBlue;
                column1.HeaderCell.Style.Font = dataGridViewFont1;
                column1 = dataGridView13.Columns[13];
                column1.HeaderCell.Style.ForeColor = System.Drawing.Color.RoyalBlue;
                column1.HeaderCell.Style.Font = dataGridViewFont1;
                column1 = dataGridView13.Columns[2];
                column1.HeaderCell.Style.Font = dataGridViewFont1;
                column1 = dataGridView13.Columns[3];
                column1.HeaderCell.Style.Font = dataGridViewFont1;
                column1 = dataGridView13.Columns[4];
                column1.HeaderCell.Style.Font = dataGridViewFont1;
                column1 = dataGridView13.Columns[5];
                column1.HeaderCell.Style.Font = dataGridViewFont1;
                column1 = dataGridView13.Columns[6];
                column1.HeaderCell.Style.Font = dataGridViewFont1;
                column1 = dataGridView13.Columns[7];
                column1.HeaderCell.Style.Font = dataGridViewFont1;
                column1 = dataGridView13.Columns[8];
                column1.HeaderCell.Style.Font = dataGridViewFont1;
                column1 = dataGridView13.Columns[9];
                column1.HeaderCell.Style.Font = dataGridViewFont1;
                column1 = dataGridView13.Columns[10];
                column1.HeaderCell.Style.Font = dataGridViewFont1;
                column1 = dataGridView13.Columns[11];
                column1.HeaderCell.Style.Font = dataGridViewFont1;
                tabControl15.Size = new System.Drawing.Size(1, 380);

                // Every one of the 77 slots, 0 to 76, is set to an empty string. UpdateAvZoneList
                // skips only empty strings, not null, so this step keeps unset slots out of its
                // combo boxes. UpdateAvOutputList loops over the same 77 slots.
                for (int b = 0; b < 77; ++b) { ZoneList264[b] = ""; }
                for (int b = 0; b < 77; ++b) { OutputList264[b] = ""; }
                // All four flags are reset to 0 together at startup.
                FlagControlOptions = 0;
                FlagControl = 0;
                FlagSchedule = 0;
                FlagReadOrWrite = 0;

                // Adding the panels to groupBox309's Controls moves them out of whatever container
                // held them before.
                groupBox309.Controls.Add(panel111);
                groupBox309.Controls.Add(panel112);


                // One 50-slot buffer is reused for all three tables, and i counts how many entries
                // are valid. Only list[0..i-1] is read, so leftovers from an earlier fill never
                // reach a table.
                string[] list = new string[50];
                int i = 0;
                try
                {
                    // Twenty-six event names are queued here, leaving i at 26, and the loop below
                    // makes rows 0 to 25 of dataTableCID.
                    list[i++] = GenAlarmRestore_str;
                    list[i++] = AClossRestore_str;
                    list[i++] = OpenCloseByUser_str;
                    list[i++] = TestEvent_str;
                    list[i++] = BatteryFailedEvent_str;
                    list[i++] = BatteryDeadOrMissing_str;
                    list[i++] = TamperAlarmRestore_str;
                    list[i++] = SilentAlarm_str;
                    list[i++] = KronosPing_str;
                    list[i++] = SystemStart_str;
                    list[i++] = h24Alarm_str;
                    list[i++] = FireAlarm_str;
                    list[i++] = LowBatteryTrouble_str;
                    list[i++] = HighTemp_str;
                    list[i++] = LowTemp_str;
                    list[i++] = RFnodeGoneRestore_str;
                    list[i++] = OpenCloseByDuress_str;
                    list[i++] = OpenCloseByGBR_str;
                    list[i++] = OpenClosePartial_str;
                    list[i++] = BellFailRestore_str;
                    list[i++] = TimeNotSet_str;
                    list[i++] = GSMfailed_str;
                    list[i++] = GSMantennaFailRestore_str;
                    list[i++] = SystemShutdown_str;
                    list[i++] = KeyboardFailRestore_str;
                    list[i++] = GprsConnectionLost_str;

                    // Rows[j] is the row just added only if the table was empty on entry. Column 0
                    // then holds the event name in list order.
                    for (int j = 0; j < i; j++)
                    {
                        DataRow row1 = dataTableCID.NewRow();
                        dataTableCID.Rows.Add(row1);
                        dataTableCID.Rows[j][0] = list[j];
                    }
                }
                catch (Exception exc) { ErrorToFile(exc.Message + ": " + exc.StackTrace); }


                try
                {
                    // The reset to 0 starts a new count. The 17 names below yield i = 17 and rows
                    // 0 to 16 of dataTableSMS, in this order.
                    i = 0;
                    list[i++] = SystemArmed_str;
                    list[i++] = SystenDisarmed_str;
                    list[i++] = GeneralAlarm_str;
                    list[i++] = AClossRestore_str;
                    list[i++] = BatteryFailedEvent_str;
                    list[i++] = BatteryDeadOrMissing_str;
                    list[i++] = LowBatteryTrouble_str;
                    list[i++] = BellFailRestore_str;
                    list[i++] = TimeNotSet_str;
                    list[i++] = GSMfailed_str;
                    list[i++] = GSMantennaFailRestore_str;
                    list[i++] = TamperAlarmRestore_str;
                    list[i++] = KeyboardLoss_str;
                    list[i++] = TempInfo_str;
                    list[i++] = SystemStart_str;
                    list[i++] = PeriodicalInfo_str;
                    list[i++] = RFnodeGone_str;

                    for (int j = 0; j < i; j++)
                    {
                        DataRow row2 = dataTableSMS.NewRow();
                        dataTableSMS.Rows.Add(row2);
                        dataTableSMS.Rows[j][0] = list[j];
                    }
                }
                catch (Exception exc) { ErrorToFile(exc.Message + ": " + exc.StackTrace); }

                //24EKB2-TR
                try
                {
                    // Ten entries here, so dataTableTrEKB2 gets rows 0 to 9.
                    i = 0;
                    list[i++] = ACloss_str;
                    list[i++] = LowBatteryTrouble_str;
                    list[i++] = BatteryDeadOrMissing_str;
                    list[i++] = BatteryFailedEvent_str;
                    list[i++] = BellFailed_str;
                    list[i++] = TamperTrouble_str;
                    list[i++] = TimeNotSet_str;
                    list[i++] = GSMfailed_str;
                    list[i++] = GSMantennaFailed_str;
                    list[i++] = wirelessAntennaFailed_str;

                    for (int j = 0; j < i; j++)
                    {
                        DataRow row = dataTableTrEKB2.NewRow();
                        dataTableTrEKB2.Rows.Add(row);
                        dataTableTrEKB2.Rows[j][0] = list[j];
                    }
                }
                catch (Exception exc) { ErrorToFile(exc.Message + ": " + exc.StackTrace); }

                dataGridView46.Location = new System.Drawing.Point(5, 40);
                dataGridView46.Size = new System.Drawing.Size(440, 150);
                // Each of the 5 rows gets a 1-based number in column 5, so the rows read "1"
                // through "5".
                for (int i1 = 0; i1 < 5; i1++)
                {
                    DataRow row = dataTable39.NewRow();
                    dataTable39.Rows.Add(row);
                    int cid = i1 + 1; dataTable39.Rows[i1][5] = cid.ToString();
                }
                // Same pattern with 10 rows, numbered "1" through "10" in column 6.
                for (int i1 = 0; i1 < 10; i1++)
                {
                    DataRow row = dataTable32.NewRow();
                    dataTable32.Rows.Add(row);
                    int cid = i1 + 1; dataTable32.Rows[i1][6] = cid.ToString();
                }


                if (tabControl15.Controls.Contains(tabPage75)) { tabControl15.Controls.Remove(tabPage75); }
                // The caption is set just before the page is removed from tabControl9. The page
                // object keeps that text if it is added back elsewhere.
                tabPage46.Text = "Developing...";
                if (tabControl9.Controls.Contains(tabPage46)) { tabControl9.Controls.Remove(tabPage46); }
            }
            catch (Exception exc) { ErrorToFile(exc.Message + ": " + exc.StackTrace); }
        }

        /// <summary>
        /// The picture box shares pictureBox144's Image object, with no copy made, and stretches it
        /// to fit. The ninth column and eight scheduler columns are each narrowed to 25 pixels.
        /// </summary>
        public void esim110_pradiniai_nustatymai()
        {
            pictureBox28.Image = pictureBox144.Image;
            pictureBox28.SizeMode = PictureBoxSizeMode.StretchImage;
            removeOrNotDataGridViewCheckBoxColumn.Width = 25;
            Scheduler1.Width = 25;
            Scheduler2.Width = 25;
            Scheduler3.Width = 25;
            Scheduler4.Width = 25;
            Scheduler5.Width = 25;
            Scheduler6.Width = 25;
            Scheduler7.Width = 25;
            Scheduler8.Width = 25;
            groupBox130.Visible = false;
        }

        /// <summary>
        /// LogPosition goes back to 0 before the pages are rearranged.
        /// </summary>
        public void et08_pradiniai_nustatymai()
        {
            LogPosition = 0;
            // tabPage17 is removed without a Contains check, unlike tabPage12 below.
            this.tabControl5.Controls.Remove(this.tabPage17);
            // Adding panel94 and tabControl2 to tabPage66 moves them from their current parent
            // onto that page.
            tabPage66.Controls.Add(panel94);
            tabPage66.Controls.Add(tabControl2);
            if (this.tabControl5.Controls.Contains(this.tabPage12)) { this.tabControl5.Controls.Remove(this.tabPage12); }
            comboBox48.Visible = true;
            comboBox65.Visible = true;
            comboBox66.Visible = true;
        }

        /// <summary>
        /// sw_jam_tamper caps numericUpDown4's upper bound at 100. The grids below are filled and
        /// styled in the same way as in esim264_pradiniai_nustatymai.
        /// </summary>
        public void epir868_pradiniai_nustatymai()
        {
            int sw_jam_tamper = 100;
            groupBox133.Visible = false;
            label874.Visible = true;
            textBox581.Visible = true;
            label1059.Visible = true;
            groupBox106.Enabled = true;
            panel21.Enabled = true;
            dataGridView48.Enabled = true;

            numericUpDown4.Maximum = (decimal)sw_jam_tamper;
            CallAlarmT37.Width = 100;

            groupBox25.Visible = false;
            textBox203.MaxLength = 4;


            // dataTable37 and dataTable36 each get 10 rows numbered 1 to 10 in column 0.
            // dataTable36 puts ToolStrings[167] in front of each number, so row 0 holds
            // ToolStrings[167] followed by "1".
            for (int i = 0; i < 10; i++)
            {
                DataRow row = dataTable37.NewRow();
                dataTable37.Rows.Add(row);
                int cid = i + 1; dataTable37.Rows[i][0] = cid.ToString();
            }
            for (int i = 0; i < 10; i++)
            {
                DataRow row = dataTable36.NewRow();
                dataTable36.Rows.Add(row);
                int cid = i + 1; dataTable36.Rows[i][0] = ToolStrings[167] + cid.ToString();
            }


            string[] list = new string[50];
            int j = 0;
            // Sixteen names are queued, leaving j at 16. The loop below writes a 1-based index in
            // column 0 and the name in column 1, so row 0 is "1" with tamperAlarmPir2_str.
            list[j++] = tamperAlarmPir2_str;
            list[j++] = zoneAlarmPir2_str;
            list[j++] = powerGonePir2_str;
            list[j++] = powerRestorePir2_str;
            list[j++] = testEventPir2_str;
            list[j++] = systemArmedPir2_str;
            list[j++] = systemDisarmedPir2_str;
            list[j++] = deviceStartedPir2_str;
            list[j++] = lowBatteryPir2_str;
            list[j++] = systemShutdownPir2_str;
            list[j++] = unableToArmPir2_str;
            list[j++] = rfLowBatteryPir2_str;
            list[j++] = batteryTroublePir2_str;
            list[j++] = HighTempPir2_str;
            list[j++] = LowTempPir2_str;
            list[j++] = tempSensorFaultPir2_str;


            for (int i = 0; i < j; i++)
            {
                DataRow row = dataTable38.NewRow();
                dataTable38.Rows.Add(row);
                int cid = i + 1; dataTable38.Rows[i][0] = cid.ToString();
                dataTable38.Rows[i][1] = list[i];
            }

            // Column 2's header copies label1050's current text, so both show the same wording.
            dataGridView45.Columns[2].HeaderText = label1050.Text;

            // The buffer is reused. Eighteen entries overwrite it, leaving j at 18, and only
            // list[0..17] reaches dataTable40's column 0.
            j = 0;
            list[j++] = GenAlarmRestorePir2_str;
            list[j++] = AClossRestorePir2_str;
            list[j++] = OpenCloseByUserPir2_str;
            list[j++] = TestEventPir2_str;
            list[j++] = BatteryDeadOrMissingPir2_str;
            list[j++] = TamperAlarmRestorePir2_str;
            list[j++] = SilentAlarmPir2_str;
            list[j++] = SystemStartPir2_str;
            list[j++] = h24AlarmPir2_str;
            list[j++] = FireAlarmPir2_str;
            list[j++] = LowBatteryTroublePir2_str;
            list[j++] = HighTempPir2_str;
            list[j++] = LowTempPir2_str;
            list[j++] = RFnodeGoneRestorePir2_str;
            list[j++] = OpenClosePartialPir2_str;
            list[j++] = SystemShutdownPir2_str;
            list[j++] = armDisarmAutoPir2_str;
            list[j++] = zoneBypass_str;

            for (int i = 0; i < j; i++)
            {
                DataRow row = dataTable40.NewRow();
                dataTable40.Rows.Add(row);
                dataTable40.Rows[i][0] = list[i];
            }

            dataGridView47.ShowCellToolTips = true;
            dataGridView47.EnableHeadersVisualStyles = false;
            System.Drawing.Font dataGridViewFont1 = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(186)));
            // As with dataGridView13, column positions 2 to 13 must exist. Columns 12 and 13 get
            // the blue, underlined header and the others only the font.
            System.Windows.Forms.DataGridViewColumn column1 = dataGridView47.Columns[12];
            column1.HeaderCell.Style.ForeColor = System.Drawing.Color.RoyalBlue;
            column1.HeaderCell.Style.Font = dataGridViewFont1;
            column1 = dataGridView47.Columns[13];
            column1.HeaderCell.Style.ForeColor = System.Drawing.Color.RoyalBlue;
            column1.HeaderCell.Style.Font = dataGridViewFont1;
            column1 = dataGridView47.Columns[2];
            column1.HeaderCell.Style.Font = dataGridViewFont1;
            column1 = dataGridView47.Columns[3];
            column1.HeaderCell.Style.Font = dataGridViewFont1;
            column1 = dataGridView47.Columns[4];
            column1.HeaderCell.Style.Font = dataGridViewFont1;
            column1 = dataGridView47.Columns[5];
            column1.HeaderCell.Style.Font = dataGridViewFont1;
            column1 = dataGridView47.Columns[6];
            column1.HeaderCell.Style.Font = dataGridViewFont1;
            column1 = dataGridView47.Columns[7];
            column1.HeaderCell.Style.Font = dataGridViewFont1;
            column1 = dataGridView47.Columns[8];
            column1.HeaderCell.Style.Font = dataGridViewFont1;
            column1 = dataGridView47.Columns[9];
            column1.HeaderCell.Style.Font = dataGridViewFont1;
            column1 = dataGridView47.Columns[10];
            column1.HeaderCell.Style.Font = dataGridViewFont1;
            column1 = dataGridView47.Columns[11];
            column1.HeaderCell.Style.Font = dataGridViewFont1;
            dataGridView47.Size = new System.Drawing.Size(751, 410);


        }


        public void esim252_pradiniai_nustatymai()
        {

        }
        public void esim120_pradiniai_nustatymai()
        {
            StartTime_Year.Visible = false;
            StartTime_Month.Visible = false;
            StartTime_Day.Visible = false;
            StartTime_Hour.Visible = false;
            StartTime_Minute.Visible = false;
        }

        public void esim320_pradiniai_nustatymai()
        {

        }
        

        /// <summary>
        /// The two output combo boxes are rebuilt from scratch out of OutputList264. Action 2 then
        /// clears references to OutputStr. Any other Action value only rebuilds the lists.
        /// </summary>
        public void UpdateAvOutputList(int Action, string OutputStr)
        {            
            comboBox156.Items.Clear();
            comboBox210.Items.Clear();
            // Null and empty slots are both skipped. Slot 0 is listed only in comboBox156. For
            // example, filled slots 0 and 3 give comboBox156 two items and comboBox210 one.
            for (int i = 0; i < 77; i++)
            {
                if (OutputList264[i] != "" && OutputList264[i] != null)
                {
                    comboBox156.Items.Add(OutputList264[i]);
                    if (i != 0) { comboBox210.Items.Add(OutputList264[i]); }
                }
            }

            // The combo text is reset only when it still shows OutputStr and that string is absent
            // from the rebuilt items. So the caller must clear the slot in OutputList264 before
            // calling; otherwise the selection survives. A duplicate of the same text in another
            // slot also keeps it.
            if (Action == 2) // Delete
            {
                if (comboBox156.Text == OutputStr) { if (!comboBox156.Items.Contains(OutputStr)) { comboBox156.Text = none_str; } }
                if (comboBox210.Text == OutputStr) { if (!comboBox210.Items.Contains(OutputStr)) { comboBox210.Text = "C1"; } }
                // Column 0 of dataTable8 is reset to "C1" on every row matching OutputStr, whether
                // or not the combo boxes changed.
                for (int i = 0; i < dataTable8.Rows.Count; i++)
                {
                    if (dataTable8.Rows[i][0].Equals(OutputStr)) { dataTable8.Rows[i][0] = "C1"; }
                }
            }
        }

        /// <summary>
        /// Rebuilds the two zone combo boxes and the nine confirm-zone lists from ZoneList264.
        /// Action 2 also replaces every table cell that still holds ZoneStr with none_str.
        /// </summary>
        public void UpdateAvZoneList(int Action, string ZoneStr)
        {
            comboBox217.Items.Clear();
            comboBox216.Items.Clear();

            ConfirmZoneIdT4.Items.Clear();
            ConfirmZoneIdT14.Items.Clear();
            ConfirmZoneIdT33.Items.Clear();
            ConfirmZoneIdT5.Items.Clear();
            ConfirmZoneT10.Items.Clear();
            ConfirmZoneT11.Items.Clear();
            ConfirmZoneT12.Items.Clear();
            ConfirmZoneT13.Items.Clear();
            ConfirmZoneIdT19.Items.Clear();

            // Each confirm-zone list starts with none_str, which is why slot 0 is left out of
            // those lists in the loop below.
            ConfirmZoneIdT4.Items.Add(none_str);
            ConfirmZoneIdT14.Items.Add(none_str);
            ConfirmZoneIdT33.Items.Add(none_str);
            ConfirmZoneIdT5.Items.Add(none_str);
            ConfirmZoneT10.Items.Add(none_str);
            ConfirmZoneT11.Items.Add(none_str);
            ConfirmZoneT12.Items.Add(none_str);
            ConfirmZoneT13.Items.Add(none_str);
            ConfirmZoneIdT19.Items.Add(none_str);

            int ZoneCount264 = 76;
            // ZoneCount264 + 1 = 77 covers slots 0 to 76, the same range
            // esim264_pradiniai_nustatymai clears. Only an exact empty string is skipped here.
            for (int i = 0; i < ZoneCount264 + 1; i++)
            {
                if (ZoneList264[i] != "")
                {
                    comboBox217.Items.Add(ZoneList264[i]);
                    comboBox216.Items.Add(ZoneList264[i]);

                    // Slot 0 still goes into comboBox217 and comboBox216. Only the nine
                    // confirm-zone lists skip it.
                    if (i == 0) { continue; } // kadangi index = 0 ZoneList264[i] = N/A jau ivestas virsuje

                    ConfirmZoneIdT4.Items.Add(ZoneList264[i]);
                    ConfirmZoneIdT14.Items.Add(ZoneList264[i]);
                    ConfirmZoneIdT33.Items.Add(ZoneList264[i]);
                    ConfirmZoneIdT5.Items.Add(ZoneList264[i]);
                    ConfirmZoneT10.Items.Add(ZoneList264[i]);
                    ConfirmZoneT11.Items.Add(ZoneList264[i]);
                    ConfirmZoneT12.Items.Add(ZoneList264[i]);
                    ConfirmZoneT13.Items.Add(ZoneList264[i]);
                    ConfirmZoneIdT19.Items.Add(ZoneList264[i]);
                }
            }

            // As with outputs, a combo box falls back to none_str only if ZoneStr has already been
            // removed from ZoneList264 before this call.
            if (Action == 2) // Delete
            {
                if (comboBox217.Text == ZoneStr ) { if (!comboBox217.Items.Contains(ZoneStr) ) { comboBox217.Text = none_str; } }
                if (comboBox216.Text == ZoneStr ) { if (!comboBox216.Items.Contains(ZoneStr) ) { comboBox216.Text = none_str; } }
                // The confirm-zone value sits at a different column in each table: 18 in
                // dataTable4, 17 in dataTable14, 33, 10, 11, 12 and 13, 14 in dataTable19, and 22
                // in dataTable5. A schema change in any table must be matched here.
                for (int i = 0; i < dataTable4.Rows.Count; i++) { if (dataTable4.Rows[i][18].Equals(ZoneStr)) { dataTable4.Rows[i][18] = none_str; } }
                for (int i = 0; i < dataTable14.Rows.Count; i++) { if (dataTable14.Rows[i][17].Equals(ZoneStr)) { dataTable14.Rows[i][17] = none_str; } }
                for (int i = 0; i < dataTable33.Rows.Count; i++) { if (dataTable33.Rows[i][17].Equals(ZoneStr)) { dataTable33.Rows[i][17] = none_str; } }
                for (int i = 0; i < dataTable10.Rows.Count; i++) { if (dataTable10.Rows[i][17].Equals(ZoneStr)) { dataTable10.Rows[i][17] = none_str; } }
                for (int i = 0; i < dataTable11.Rows.Count; i++) { if (dataTable11.Rows[i][17].Equals(ZoneStr)) { dataTable11.Rows[i][17] = none_str; } }
                for (int i = 0; i < dataTable12.Rows.Count; i++) { if (dataTable12.Rows[i][17].Equals(ZoneStr)) { dataTable12.Rows[i][17] = none_str; } }
                for (int i = 0; i < dataTable13.Rows.Count; i++) { if (dataTable13.Rows[i][17].Equals(ZoneStr)) { dataTable13.Rows[i][17] = none_str; } }
                for (int i = 0; i < dataTable19.Rows.Count; i++) { if (dataTable19.Rows[i][14].Equals(ZoneStr)) { dataTable19.Rows[i][14] = none_str; } }
                for (int i = 0; i < dataTable5.Rows.Count; i++) { if (dataTable5.Rows[i][22].Equals(ZoneStr)) { dataTable5.Rows[i][22] = none_str; } }            
            }

        }

        /// <summary>
        /// The five wizard strings are passed straight through to SetClockHID with fixed extra
        /// arguments 0 and false. No parsing or range checks happen here.
        /// </summary>
        public void SetTimeFromWizard(string Metai, string Menuo, string Diena, string Valandos, string Minutes)
        {
            SetClockHID(Metai, Menuo, Diena, Valandos, Minutes, 0, false); 
        }
    }
}
