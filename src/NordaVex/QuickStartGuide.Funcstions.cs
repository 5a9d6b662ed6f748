/*
 * Helper methods of the quick-start wizard form. They hide the step panels, check a step's input
 * before the wizard leaves it, fill the keypad password rows and run the wireless add-on enrolment
 * screen. StartedAddON picks a device type, name, picture and caption from the first two
 * characters of the ID. Unless value is 3, it also shows the waiting panel and starts the progress
 * and timeout timers. FinishedAddON stops those timers and shows either a per-type naming panel or
 * the failure panel. The two share activeRfid, rftype and AddOnIsActive, so FinishedAddON relies
 * on StartedAddON having run first, except for value 3, where it calls StartedAddON itself. Each
 * validator shows or hides its own inline warning panel, and ValidateProceed turns a failure into
 * a message box using the text that validator just placed in its warning label.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Collections;
using Funkcijos;
using System.IO.Ports;	

namespace NordaVex {
    public partial class QuickStartGuide : System.Windows.Forms.Form {
        /// <summary>
        /// Hides all eleven wizard step panels. Nothing in this method makes another panel visible
        /// in their place.
        /// </summary>
        private void HideAllActions() {
            this.IntroPanel.Visible = false;
            this.LanguagePanel.Visible = false;
            this.PasswordsPanel.Visible = false;
            this.UsersPanel.Visible = false;
            this.DateTimePanel.Visible = false;
            this.InfoPanel.Visible = false;
            this.AlarmPanel.Visible = false;
            this.WirelessPanel.Visible = false;
            this.FinishPanel.Visible = false;
            this.SmartPanel.Visible = false;
            this.WritingSettingsPanel.Visible = false;
        }

        /// <summary>
        /// Shows or hides the eight step-header labels and the three buttons together. Drawing of
        /// the three enclosing panels is suspended before the changes and resumed after them in
        /// reverse order, so each suspend call has a matching resume call.
        /// </summary>
        private void ShowHideToolbars(Boolean state) {
            ControlHelper.SuspendDrawing(this.backgroundWizard);
            ControlHelper.SuspendDrawing(this.panel18);
            ControlHelper.SuspendDrawing(this.panel3);

            this.label1.Visible = state;
            this.label2.Visible = state;
            this.label3.Visible = state;
            this.label4.Visible = state;
            this.label5.Visible = state;
            this.label6.Visible = state;
            this.label7.Visible = state;
            this.label116.Visible = state;

            this.button3.Visible = state;
            this.button2.Visible = state;
            this.button1.Visible = state;

            ControlHelper.ResumeDrawing(this.panel3);
            ControlHelper.ResumeDrawing(this.panel18);
            ControlHelper.ResumeDrawing(this.backgroundWizard);
        }

        /// <summary>
        /// Returns whether the wizard may leave activeWin. Each of the four checked panels runs its
        /// validator. On a failure, the message box shows the warning label text that the validator
        /// has just set, so the validator must run before that label is read.
        /// </summary>
        private Boolean ValidateProceed(Panel activeWin) {
            if (activeWin == this.PasswordsPanel) {
                // The SMS password is checked first. If it fails, the admin password is not
                // checked, so at most one warning box appears per attempt.
                if (!this.ValidateSMSPassword()) {
                    System.Windows.Forms.MessageBox.Show(this.label109.Text, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                if (!this.ValidateAdminPassword()) {
                    System.Windows.Forms.MessageBox.Show(this.label45.Text, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                return true;
            }

            if (activeWin == this.UsersPanel) {
                if (!this.ValidateUser1Phone()) {
                    System.Windows.Forms.MessageBox.Show(this.label111.Text, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                return true;
            }

            if (activeWin == this.DateTimePanel) {
                // The date/time step stays blocked for as long as panel16 is visible. This method
                // only reads that state and does not change it.
                if (this.panel16.Visible) {
                    System.Windows.Forms.MessageBox.Show(this.label47.Text, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                return true;
            }

            if (activeWin == this.AlarmPanel) {
                if (!this.ValidateAlarm1Text()) {
                    System.Windows.Forms.MessageBox.Show(this.label112.Text, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                return true;
            }

            // Any panel not listed above, and a null argument, passes without a check.
            return true;
        }

        /// <summary>
        /// Copies the ten keypad passwords into the ten text boxes, then shows rows only up to the
        /// last non-empty one. For example, "1234", "", "5678" followed by seven empty entries
        /// gives lastVisibleIndex 3: rows 1 to 3 are shown, the empty row 2 included, and
        /// numericUpDown4 becomes 3. IsParamLoading is true while the controls are filled. It is
        /// cleared at the end even after an exception, because the catch does not rethrow.
        /// </summary>
        private void LoadKeypadPassword() {
            // Row count used by the catch when loading fails.
            Int32 visibleItems = 1;
            ArrayList textBoxes = null;
            ArrayList labels = null;
            TextBox item = null;
            Int32 lastVisibleIndex = 0;
            Label icolabel = null;
            Label tlabel = null;
            TextBox btxtBox = null;
            Exception errors = null;

            ArrayList passwords = null;

            item = null;
            tlabel = null;
            btxtBox = null;
            icolabel = null;
            errors = null;

            this.IsParamLoading = true;

            try {
                textBoxes = new ArrayList();
                textBoxes.Add(this.textBox23);
                textBoxes.Add(this.textBox22);
                textBoxes.Add(this.textBox21);
                textBoxes.Add(this.textBox20);
                textBoxes.Add(this.textBox19);
                textBoxes.Add(this.textBox28);
                textBoxes.Add(this.textBox27);
                textBoxes.Add(this.textBox26);
                textBoxes.Add(this.textBox25);
                textBoxes.Add(this.textBox24);

                labels = new ArrayList();
                labels.Add(this.label91);
                labels.Add(this.label90);
                labels.Add(this.label89);
                labels.Add(this.label88);
                labels.Add(this.label87);
                labels.Add(this.label86);
                labels.Add(this.label85);
                labels.Add(this.label84);
                labels.Add(this.label83);
                labels.Add(this.label82);

                // The loop reads passwords[0] to passwords[9] as strings. A null list, a list with
                // fewer than ten entries or a non-string entry throws, and the catch takes over.
                passwords = this.mainObj.GetKeypadPasswords();

                // First pass: fills and hides every row and records one past the index of the last
                // non-empty password.
                for (Int32 i = 0; i < textBoxes.Count; i++) {
                    item = (TextBox)textBoxes[i];

                    item.Text = (string)passwords[i];
                    item.Visible = false;

                    // Only the highest non-empty index counts, so empty boxes below it are still
                    // shown in the second pass.
                    if (item.Text != "")
                        lastVisibleIndex = (i + 1);

                    tlabel = (Label)labels[i];
                    tlabel.Visible = false;
                }

                // Second pass: shows box and label for rows 0 to lastVisibleIndex-1. If every
                // password is empty, no row is shown and the count is 0.
                for (Int32 i = 0; i < lastVisibleIndex; i++) {
                    btxtBox = (TextBox)textBoxes[i];
                    btxtBox.Visible = true;

                    icolabel = (Label)labels[i];
                    icolabel.Visible = true;
                }

                // NumericUpDown.Value throws when the value is outside the control's Minimum to
                // Maximum range. In that case the catch applies and sets the count to 1.
                this.numericUpDown4.Value = lastVisibleIndex;
            } catch (System.Exception ex) {
                errors = ex;
                Form1.ErrorToFile(errors.Message + ": " + errors.StackTrace);

                // Fallback: only the first row is forced visible. The other rows keep whatever
                // visibility the first pass had reached.
                this.textBox23.Visible = true;
                this.label91.Visible = true;

                this.numericUpDown4.Value = visibleItems;
            }

            // Runs after both the normal path and the catch, so textBox47 always mirrors the first
            // password box.
            this.textBox47.Text = this.textBox23.Text;
            this.IsParamLoading = false;
        }

        /// <summary>
        /// Switches the wireless page from the manager view to the device view and fills type, name
        /// and captions for the given ID. It returns true in every case, including when an
        /// exception was logged.
        /// </summary>
        private Boolean StartedAddON(string rfid, Int32 value) {
            string eparaName = null;
            string opisText = null;
            Exception errors = null;

            eparaName = null;
            // activeRfid is stored before the try block, so FinishedAddON can read it even if the
            // rest of this method throws.
            this.activeRfid = rfid;

            
            try {
                ControlHelper.SuspendDrawing(this.panel3);
                ControlHelper.SuspendDrawing(this.panel18);
                ControlHelper.SuspendDrawing(this.WirelessDevManPanel);

                this.WirelessManPanel.Visible = false;
                this.WirelessDevManPanel.Visible = true;

                // With value 3, the waiting panel, its reset of label78 and pictureBox3, and the
                // timers are skipped. Only the type, images and captions are set.
                if (value != 3) {
                    ControlHelper.SuspendDrawing(this.panel4);

                    this.panel4.Visible = true;
                    this.panel5.Visible = false;
                    this.panel6.Visible = false;
                    this.label78.Visible = false;
                    this.pictureBox3.Visible = false;
                }

                // If the prefix matches no branch, opisText stays empty, eparaName stays null and
                // rftype keeps the value from the previous call. Substring throws for IDs shorter
                // than two characters, which lands in the catch.
                opisText = "";

                // The prefix comparison is case-sensitive, so "0e..." matches no branch while
                // "0E..." does. The rftype values do not follow the order of the branches.
                if (rfid.Substring(0, 2) == "02") {
                    this.rftype = 1;
                    eparaName = this.mainObj.EWP1_str;

                    this.pictureBox2.Image = this.pictureBox16.Image;
                    opisText = mainObj.RfToolStrings[62];
                } else if (rfid.Substring(0, 2) == "10") {
                    this.rftype = 15;
                    eparaName = this.mainObj.EWP2_str;

                    this.pictureBox2.Image = this.pictureBox40.Image;
                    opisText = mainObj.RfToolStrings[62];
                } else if (rfid.Substring(0, 2) == "1B") {
                    this.rftype = 24;
                    eparaName = "EWP3";

                    this.pictureBox2.Image = this.pictureBox40.Image;
                    opisText = mainObj.RfToolStrings[62];
                } else if (rfid.Substring(0, 2) == "14") {
                    this.rftype = 17;
                    eparaName = "EWM1";

                    this.pictureBox2.Image = this.pictureBox22.Image;
                    opisText = "";
                } else if (rfid.Substring(0, 2) == "05") {
                    this.rftype = 2;
                    eparaName = this.mainObj.EW1_str;

                    this.pictureBox2.Image = this.pictureBox22.Image;
                    opisText = mainObj.RfToolStrings[63];
                } else if (rfid.Substring(0, 2) == "13") {
                    this.rftype = 14;
                    eparaName = this.mainObj.EW2_str;

                    this.pictureBox2.Image = this.pictureBox39.Image;
                    opisText = mainObj.RfToolStrings[63];
                } else if (rfid.Substring(0, 2) == "03") {
                    this.rftype = 3;
                    eparaName = this.mainObj.EKB3W_str;

                    this.pictureBox2.Image = this.pictureBox23.Image;
                    opisText = mainObj.RfToolStrings[64];
                } else if (rfid.Substring(0, 2) == "1A") {
                    this.rftype = 23;
                    eparaName = "EWKB4";

                    this.pictureBox2.Image = this.pictureBox23.Image;
                    opisText = mainObj.RfToolStrings[64];
                } else if (rfid.Substring(0, 2) == "18") {
                    this.rftype = 21;
                    eparaName = "EKB5W";

                    this.pictureBox2.Image = this.pictureBox23.Image;
                    opisText = mainObj.RfToolStrings[64];
                } else if (rfid.Substring(0, 2) == "07") {
                    this.rftype = 4;
                    eparaName = this.mainObj.EWD1_str;
                    // Only these three display families rewrite label79, replacing the "EWDx"
                    // placeholder in wizard string 68 with the device name.
                    this.label79.Text = "- " + Form1.WizardEpirStrings[68].Replace("EWDx", eparaName);

                    this.pictureBox2.Image = this.pictureBox21.Image;
                    opisText = mainObj.RfToolStrings[77];
                } else if (rfid.Substring(0, 2) == "0E") {
                    this.rftype = 5;
                    eparaName = this.mainObj.EWD2_str ;
                    this.label79.Text = "- " + Form1.WizardEpirStrings[68].Replace("EWDx", eparaName);

                    this.pictureBox2.Image = this.pictureBox20.Image;
                    opisText = mainObj.RfToolStrings[65];
                } else if (rfid.Substring(0, 2) == "19") {
                    this.rftype = 22;
                    eparaName = "EWD3";
                    this.label79.Text = "- " + Form1.WizardEpirStrings[68].Replace("EWDx", eparaName);

                    this.pictureBox2.Image = this.pictureBox20.Image;
                    opisText = mainObj.RfToolStrings[65];
                } else if (rfid.Substring(0, 2) == "0B") {
                    this.rftype = 6;
                    eparaName = this.mainObj.EWF1_str;

                    this.pictureBox2.Image = this.pictureBox13.Image;
                    opisText = mainObj.RfToolStrings[66];
                } else if (rfid.Substring(0, 2) == "15") {
                    this.rftype = 18;
                    eparaName = this.mainObj.EWF1CO_str;

                    this.pictureBox2.Image = this.pictureBox13.Image;
                    opisText = mainObj.RfToolStrings[66];
                } else if (rfid.Substring(0, 2) == "09") {
                    this.rftype = 7;
                    eparaName = this.mainObj.EWK1_str;

                    // Only these three branches show label78 and a second picture. When value is
                    // not 3, every other branch leaves them hidden because of the earlier reset.
                    this.label78.Visible = true;
                    this.pictureBox3.Visible = true;
                    this.pictureBox3.Image = this.pictureBox9.Image;

                    this.pictureBox2.Image = this.pictureBox14.Image;
                    opisText = mainObj.RfToolStrings[67];
                } else if (rfid.Substring(0, 2) == "0C") {
                    this.rftype = 8;
                    eparaName = this.mainObj.EWK2_str;

                    this.label78.Visible = true;
                    this.pictureBox3.Visible = true;
                    this.pictureBox3.Image = this.pictureBox8.Image;

                    this.pictureBox2.Image = this.pictureBox15.Image;
                    opisText = mainObj.RfToolStrings[67];
                } else if (rfid.Substring(0, 2) == "12") {
                    this.rftype = 13;
                    // The name is the second family's name with "A" appended.
                    eparaName = this.mainObj.EWK2_str + "A";

                    this.label78.Visible = true;
                    this.pictureBox3.Visible = true;
                    this.pictureBox3.Image = this.pictureBox8.Image;

                    this.pictureBox2.Image = this.pictureBox32.Image;
                    opisText = mainObj.RfToolStrings[67];
                } else if (rfid.Substring(0, 2) == "06") {
                    this.rftype = 9;
                    eparaName = this.mainObj.EWS1_str;

                    this.pictureBox2.Image = this.pictureBox17.Image;
                    opisText = mainObj.RfToolStrings[68];
                } else if (rfid.Substring(0, 2) == "0A") {
                    this.rftype = 10;
                    eparaName = this.mainObj.EWS2_str;

                    this.pictureBox2.Image = this.pictureBox18.Image;
                    opisText = mainObj.RfToolStrings[69];
                } else if (rfid.Substring(0, 2) == "0D") {
                    this.rftype = 11;
                    eparaName = this.mainObj.EWS3_str;

                    this.pictureBox2.Image = this.pictureBox19.Image;
                    opisText = mainObj.RfToolStrings[68];
                } else if (rfid.Substring(0, 2) == "17") {
                    this.rftype = 20;
                    eparaName = "EWS4";

                    this.pictureBox2.Image = this.pictureBox19.Image;
                    opisText = mainObj.RfToolStrings[68];
                } else if (rfid.Substring(0, 2) == "11") {
                    this.rftype = 16;
                    eparaName = this.mainObj.EW2RF_str;

                    this.pictureBox2.Image = this.pictureBox38.Image;
                    opisText = mainObj.RfToolStrings[70];
                }

                if (value != 3) {
                    // Shows the name and the upper-cased ID. For an unknown prefix, the null name
                    // is formatted as an empty string, giving " - (ID)".
                    this.label63.Text = string.Format("{0} - ({1})", eparaName, rfid.ToUpper());
                    this.AddOnIsActive = true;

                    // progressTimer ticks every 50 ms. AddTimeout ticks every 1000 ms with
                    // leftTime set to 180, so 180 of its ticks span three minutes. The progress
                    // bar is reset to 0 with a maximum equal to leftTime.
                    this.progressTimer.Interval = 50;
                    this.progressTimer.Enabled = true;

                    this.AddTimeout.Interval = 1000;
                    this.leftTime = 180;

                    this.progressBar1.Value = 0;
                    this.progressBar1.Maximum = this.leftTime;
                    this.AddTimeout.Enabled = true;
                }

                // Set on both paths. The line break puts the ID on a second line below the caption
                // and name.
                this.label108.Text = string.Format("{0} {1}\n(ID: {2})", opisText, eparaName, rfid.ToUpper());

                // While a device is being enrolled, the header labels are greyed and all three
                // buttons are disabled. button1 and button2 get their enrolment captions.
                this.label1.ForeColor = Color.DarkGray;
                this.label2.ForeColor = Color.DarkGray;
                this.label3.ForeColor = Color.DarkGray;
                this.label4.ForeColor = Color.DarkGray;
                this.label5.ForeColor = Color.DarkGray;
                this.label6.ForeColor = Color.DarkGray;
                this.label7.ForeColor = Color.DarkGray;
                this.label116.ForeColor = Color.DarkGray;

                this.button1.Enabled = false;
                this.button2.Enabled = false;
                this.button3.Enabled = false;

                this.button1.Text = Form1.WizardEpirStrings[2];
                this.button2.Text = Form1.WizardEpirStrings[3];

                // panel4 drawing is resumed only when it was suspended above, under the same value
                // check.
                if (value != 3) {
                    ControlHelper.ResumeDrawing(this.panel4);
                }

                ControlHelper.ResumeDrawing(this.WirelessDevManPanel);
                ControlHelper.ResumeDrawing(this.panel3);
                ControlHelper.ResumeDrawing(this.panel18);
            } catch (System.Exception ex) {
                errors = ex;
                Form1.ErrorToFile(errors.Message + ": " + errors.StackTrace);
            }

            return true;
        }

        /// <summary>
        /// Ends an enrolment. Value 1 or 3 shows panel6 with a per-type naming panel, value 0 shows
        /// panel5, and any other value only stops the timers. Except for value 3, a call when no
        /// add-on is active returns false without touching anything, so a second call after the
        /// first is ignored.
        /// </summary>
        private Boolean FinishedAddON(string rfid, Int32 value) {
            try {
                // With value 3, StartedAddON runs first to set activeRfid and rftype from the
                // given ID, and the AddOnIsActive check is skipped.
                if (value == 3) {
                    this.StartedAddON(rfid, value);
                } else if (!this.AddOnIsActive) {
                    return false;
                }

                // Timers are stopped and the active flag is cleared before any UI changes, so
                // later calls find no enrolment in progress.
                this.progressTimer.Enabled = false;
                this.AddTimeout.Enabled = false;
                this.AddOnIsActive = false;

                // Both values lead to the same panel layout and differ only in label69's colour
                // and text.
                if ((value == 1) || (value == 3)) {
                    if (value == 1) {
                        this.label69.ForeColor = Color.Green;
                        this.label69.Text = Form1.WizardEpirStrings[66];
                    } else if (value == 3) {
                        this.label69.ForeColor = Color.FromArgb(44, 76, 126);
                        this.label69.Text = mainObj.RfToolStrings[48];
                    }

                    // All result panels and type panels are hidden first, so exactly panel6 plus
                    // at most one type panel ends up visible.
                    ControlHelper.SuspendDrawing(this.WirelessDevManPanel);
                    this.panel4.Visible = false;
                    this.panel5.Visible = false;
                    this.panel6.Visible = true;
                    this.panel7.Visible = false;
                    this.panel8.Visible = false;
                    this.panel9.Visible = false;
                    this.panel10.Visible = false;
                    this.panel22.Visible = false;
                    this.panel23.Visible = false;

                    // The switch is on rftype minus 1, so case n handles rftype n+1. Here rftype
                    // 1, 15 and 24 map to cases 0, 14 and 23 and show panel9 with one zone name.
                    switch (this.rftype - 1) {
                        case 0:
                        case 14:
                        case 23:
                            ControlHelper.SuspendDrawing(this.panel9);
                            // Each type panel is placed below label69 at its left edge: 50 px
                            // lower for panel9 and panel23, 30 px for the others.
                            this.panel9.Location = new Point(this.label69.Location.X, this.label69.Location.Y + this.label69.Height + 50);
                            this.panel9.Visible = true;

                            this.textBox29.Text = this.mainObj.GetZoneNameForRf(this.activeRfid, 0);

                            ControlHelper.ResumeDrawing(this.panel9);
                            break;
                        // rftype 2 loads two zone names (indexes 0 and 1) and two output names for
                        // the active ID.
                        case 1:
                            ControlHelper.SuspendDrawing(this.panel10);
                            this.panel10.Location = new Point(this.label69.Location.X, this.label69.Location.Y + this.label69.Height + 30);
                            this.panel10.Visible = true;

                            this.textBox31.Text = this.mainObj.GetZoneNameForRf(this.activeRfid, 0);
                            this.textBox32.Text = this.mainObj.GetZoneNameForRf(this.activeRfid, 1);
                            this.textBox34.Text = this.mainObj.GetOutputNameForRf(this.activeRfid, 0);
                            this.textBox33.Text = this.mainObj.GetOutputNameForRf(this.activeRfid, 1);

                            ControlHelper.ResumeDrawing(this.panel10);
                            break;
                        // rftype 3, 21 and 23 show panel8 and reload all keypad password rows.
                        case 2:
                        case 20:
                        case 22:
                            ControlHelper.SuspendDrawing(this.panel8);
                            this.panel8.Location = new Point(this.label69.Location.X, this.label69.Location.Y + this.label69.Height + 30);
                            this.panel8.Visible = true;

                            this.LoadKeypadPassword();

                            ControlHelper.ResumeDrawing(this.panel8);
                            break;
                        // rftype 4, 5 and 22 show one zone name and pick a radio button from the
                        // zone type: type 3 selects radioButton4, any other type selects
                        // radioButton8.
                        case 3:
                        case 4:
                        case 21:
                            ControlHelper.SuspendDrawing(this.panel7);
                            this.panel7.Location = new Point(this.label69.Location.X, this.label69.Location.Y + this.label69.Height + 30);
                            this.panel7.Visible = true;

                            this.textBox30.Text = this.mainObj.GetZoneNameForRf(this.activeRfid, 0);
                            if (this.mainObj.GetZoneType(this.activeRfid, 0) == 3) {
                                this.radioButton4.Checked = true;
                            } else {
                                this.radioButton8.Checked = true;
                            }

                            // When value is not 3, radioButton4 is selected whatever the stored
                            // zone type; the type-based choice above then counts only for value 3.
                            if (value != 3) {
                                this.radioButton4.Checked = true;
                            }

                            ControlHelper.ResumeDrawing(this.panel7);
                            break;
                        // rftype 6 and 18 show panel23 with one zone name.
                        case 5:
                        case 17:
                            ControlHelper.SuspendDrawing(this.panel23);
                            this.panel23.Location = new Point(this.label69.Location.X, this.label69.Location.Y + this.label69.Height + 50);
                            this.panel23.Visible = true;

                            this.textBox45.Text = this.mainObj.GetZoneNameForRf(this.activeRfid, 0);

                            ControlHelper.ResumeDrawing(this.panel23);
                            break;
                        // Cases 6 to 12 (rftype 7 to 13), 15, 16, 18, 19 and any unlisted type
                        // show only panel6 with no type panel.
                        case 6:
                            break;
                        case 7:
                            break;
                        case 8:
                            break;
                        case 9:
                            break;
                        case 10:
                            break;
                        case 11:
                            break;
                        case 12:
                            break;
                        // rftype 14 loads four zone names (indexes 0 to 3) and two output names.
                        case 13:
                            ControlHelper.SuspendDrawing(this.panel22);
                            this.panel22.Location = new Point(this.label69.Location.X, this.label69.Location.Y + this.label69.Height + 30);
                            this.panel22.Visible = true;

                            this.textBox42.Text = this.mainObj.GetZoneNameForRf(this.activeRfid, 0);
                            this.textBox41.Text = this.mainObj.GetZoneNameForRf(this.activeRfid, 1);
                            this.textBox44.Text = this.mainObj.GetZoneNameForRf(this.activeRfid, 2);
                            this.textBox43.Text = this.mainObj.GetZoneNameForRf(this.activeRfid, 3);
                            this.textBox39.Text = this.mainObj.GetOutputNameForRf(this.activeRfid, 0);
                            this.textBox38.Text = this.mainObj.GetOutputNameForRf(this.activeRfid, 1);

                            ControlHelper.ResumeDrawing(this.panel22);
                            break;
                        case 15:
                            break;
                        case 16:
                            break;
                        case 18:
                            break;
                        case 19:
                            break;
                        default:
                            break;
                    }

                    // On success, button1 is hidden and button2 is re-enabled with a new caption.
                    this.button1.Text = Form1.WizardEpirStrings[64];
                    this.button2.Text = Form1.WizardEpirStrings[67];
                    this.button2.Enabled = true;
                    this.button1.Visible = false;

                    ControlHelper.ResumeDrawing(this.WirelessDevManPanel);
                } else if (value == 0) {
                    ControlHelper.SuspendDrawing(this.panel5);
                    this.panel4.Visible = false;
                    this.panel6.Visible = false;
                    this.panel5.Visible = true;

                    this.button1.Text = Form1.WizardEpirStrings[64];
                    this.button2.Text = Form1.WizardEpirStrings[65];
                    this.button2.Enabled = true;

                    this.button1.Enabled = true;

                    ControlHelper.ResumeDrawing(this.panel5);
                }

                // True is returned for every value that got past the active check, including
                // values that changed nothing but the timers, and also from the catch.
                return true;
            } catch (System.Exception ex) {
                Exception errors = ex;
                Form1.ErrorToFile(errors.Message + ": " + errors.StackTrace);
                return true;
            }
        }

        /// <summary>
        /// Gives the header label equal to mainLabel a 14 px bold font and every other header label
        /// a 10 px regular font. With a null argument, or a label outside the eight, all of them
        /// get the regular font. A new Font object is created for each label on every call.
        /// </summary>
        private void SetHeaderFonts(Label mainLabel) {
            ArrayList labels = null;
            Label lbl = null;

            labels = new ArrayList();
            labels.Add(this.label1);
            labels.Add(this.label2);
            labels.Add(this.label3);
            labels.Add(this.label4);
            labels.Add(this.label5);
            labels.Add(this.label6);
            labels.Add(this.label7);
            labels.Add(this.label116);

            for (Int32 i = 0; i < labels.Count; i++) {
                lbl = (Label)labels[i];

                if (mainLabel != null && mainLabel == lbl) {
                    lbl.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(186)));
                } else {
                    lbl.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(186)));
                }
            }
        }


        /// <summary>
        /// Scrolls the header strip panel18 horizontally inside panel2 when it is wider than
        /// panel2, so the header at position plus width stays in view. targetWidth is always
        /// greater than zero inside the branch, because it exceeds panel2's width. For example,
        /// panel18 = 1000, panel2 = 600, position 300 and width 200 give 500/1000 = 0.5 and a
        /// location of -(400 × 0.5) = -200. The cast truncates toward zero.
        /// </summary>
        private void SetHeaderPanelPosition(Int32 position, Int32 width) {
            Int32 targetWidth = 0;
            Int32 sourceWidth = 0;
            Int32 newPosition = 0;
            Double percentValue = 0;

            if (this.panel2.Width < this.panel18.Width) {
                targetWidth = this.panel18.Width;
                sourceWidth = this.panel2.Width;

                percentValue = (double)(position + width) / (double)targetWidth;
                newPosition = (Int32)((targetWidth - sourceWidth) * percentValue * -1);

                this.panel18.Location = new Point(newPosition, this.panel18.Location.Y);
            } else {
                // When the strip fits inside panel2, it is pinned to the left edge.
                this.panel18.Location = new Point(0, this.panel18.Location.Y);
            }
        }

        /// <summary>
        /// Accepts the SMS password only if it parses as an Int32, is exactly four characters long
        /// and is not "0000". For example, "0042" passes, "42" fails the length check and "12a4"
        /// fails the parse. Both of those failures show wizard string 77, while "0000" shows string
        /// 14.
        /// </summary>
        private Boolean ValidateSMSPassword() {
            Int32 pVal = 0;

            if (!Int32.TryParse(this.textBox6.Text, out pVal)) {
                this.panel11.Visible = true;
                this.label109.Text = Form1.WizardEpirStrings[77];
                // The warning panel is sized to end 5 px past the label's right edge, at a fixed
                // height of 30, after the label text has been set.
                this.panel11.Size = new Size(this.label109.Location.X + this.label109.Width + 5, 30);

                return false;
            }

            if (this.textBox6.Text.Length != 4) {
                this.panel11.Visible = true;
                this.label109.Text = Form1.WizardEpirStrings[77];
                this.panel11.Size = new Size(this.label109.Location.X + this.label109.Width +5, 30);
                return false;
            }

            if (this.textBox6.Text == "0000") {
                this.panel11.Visible = true;
                this.label109.Text = Form1.WizardEpirStrings[14];
                this.panel11.Size = new Size(this.label109.Location.X + this.label109.Width +5, 30);
                return false;
            }

            // On success, a warning left over from an earlier failure is cleared.
            if (this.panel11.Visible) {
                this.panel11.Visible = false;
            }

            return true;
        }

        /// <summary>
        /// Same rules as the SMS password, except that the rejected four-digit value is "1470".
        /// A model without an admin password (LoadParamsToWizard hides the box) is not checked.
        /// </summary>
        private Boolean ValidateAdminPassword() {
            Int32 pVal = 0;

            // When the admin password is off, any warning left from an earlier check is cleared as
            // well.
            if (!this.IsAdminPassOn) {
                this.panel15.Visible = false;
                return true;
            }

            // Checks are done in the same order as for the SMS password, using textBox1, panel15
            // and label45.
            if (!Int32.TryParse(this.textBox1.Text, out pVal)) {
                this.panel15.Visible = true;
                this.label45.Text = Form1.WizardEpirStrings[77];
                this.panel15.Size = new Size(this.label45.Location.X + this.label45.Width + 5, 30);

                return false;
            }

            if (this.textBox1.Text.Length != 4) {
                this.panel15.Visible = true;
                this.label45.Text = Form1.WizardEpirStrings[77];
                this.panel15.Size = new Size(this.label45.Location.X + this.label45.Width + 5, 30);

                return false;
            }

            if (this.textBox1.Text == "1470") {
                this.panel15.Visible = true;
                this.label45.Text = Form1.WizardEpirStrings[14];
                this.panel15.Size = new Size(this.label45.Location.X + this.label45.Width + 5, 30);

                return false;
            }

            if (this.panel15.Visible) {
                this.panel15.Visible = false;
            }

            return true;
        }

        /// <summary>
        /// Requires only that the first user's phone box is not empty. The format is not checked,
        /// and a box holding only spaces passes.
        /// </summary>
        private Boolean ValidateUser1Phone() {
            if(this.textBox2.Text == "") {
                this.panel12.Visible = true;
                return false;
            }

            if (this.panel12.Visible) {
                this.panel12.Visible = false;
            }

            return true;
        }

        /// <summary>
        /// Requires only that the first alarm text box is not empty, in the same way as the first
        /// phone box, using panel17 as the warning.
        /// </summary>
        private Boolean ValidateAlarm1Text() {
            if (this.textBox13.Text == "") {
                this.panel17.Visible = true;
                return false;
            }

            if (this.panel17.Visible) {
                this.panel17.Visible = false;
            }

            return true;
        }

        /// <summary>
        /// Shows as many user phone rows as numericUpDown1 is set to and hides the rest, the rows
        /// past numericUpDown1.Maximum (a five-user model) included.
        /// </summary>
        private void FilterUserTelNumbers() {
            ArrayList telBox = null;
            ArrayList labels = null;
            ArrayList labels2 = null;
            TextBox boxItem = null;
            Label label1item = null;
            Label label2item = null;

            // The three lists are read in parallel by index, so each list must hold ten entries in
            // the same row order.
            telBox = new ArrayList();
            labels = new ArrayList();
            labels2 = new ArrayList();

            telBox.Add(this.textBox2);
            telBox.Add(this.textBox3);
            telBox.Add(this.textBox4);
            telBox.Add(this.textBox5);
            telBox.Add(this.textBox7);
            telBox.Add(this.textBox8);
            telBox.Add(this.textBox9);
            telBox.Add(this.textBox10);
            telBox.Add(this.textBox11);
            telBox.Add(this.textBox12);

            labels.Add(this.label17);
            labels.Add(this.label21);
            labels.Add(this.label23);
            labels.Add(this.label25);
            labels.Add(this.label27);
            labels.Add(this.label29);
            labels.Add(this.label31);
            labels.Add(this.label33);
            labels.Add(this.label35);
            labels.Add(this.label37);

            labels2.Add(this.label18);
            labels2.Add(this.label19);
            labels2.Add(this.label22);
            labels2.Add(this.label24);
            labels2.Add(this.label26);
            labels2.Add(this.label28);
            labels2.Add(this.label30);
            labels2.Add(this.label32);
            labels2.Add(this.label34);
            labels2.Add(this.label36);

            for (Int32 i = 0; i < telBox.Count; i++) {
                boxItem = (TextBox)telBox[i];
                label1item = (Label)labels[i];
                label2item = (Label)labels2[i];

                // Row i is shown when i is less than the decimal value of numericUpDown1. For
                // example, 3 with checkBox1 unchecked shows the box and first label for rows 0 to
                // 2 with their second labels hidden, and hides rows 3 to 9 entirely.
                if (i < this.numericUpDown1.Value) {
                    label1item.Visible = true;
                    boxItem.Visible = true;

                    // The second label of a visible row follows checkBox1. Hidden rows always hide
                    // it.
                    if (this.checkBox1.Checked) {
                        label2item.Visible = true;
                    } else {
                        label2item.Visible = false;
                    }
                } else {
                    label1item.Visible = false;
                    boxItem.Visible = false;
                    label2item.Visible = false;
                }
            }
        }
    }
}
