using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Funkcijos;

namespace NordaVex
{
    /// <summary>
    /// The wizard's sections and the navigation between them: language, passwords, users, date
    /// and time, info message, alarm message, wireless devices, Cloud Services (only where label116
    /// is shown, see LoadParamsToWizard), finish and writing. button1 goes back, button2 goes on
    /// (the captions WizardEpirStrings[2] and [3], as ConfirmRFsettingChanges restores them), button3
    /// closes; a section is left forward only when ValidateProceed lets it.
    /// </summary>
    public partial class QuickStartGuide : Form
    {
        /// <summary>Shows one section with its header in front and the navigation captions.</summary>
        private void ShowSection(Panel section, Label header)
        {
            ControlHelper.SuspendDrawing(this.backgroundWizard);
            this.HideAllActions();
            section.Visible = true;
            this.SetHeaderFonts(header);
            if (header != null)
            {
                this.SetHeaderPanelPosition(header.Location.X, header.Width);
            }
            this.button1.Text = Form1.WizardEpirStrings[2];
            this.button2.Text = Form1.WizardEpirStrings[3];
            this.button3.Text = Form1.WizardEpirStrings[1];
            this.button1.Visible = true;
            this.button1.Enabled = section != this.LanguagePanel;
            this.button2.Enabled = true;
            this.button3.Enabled = true;
            ControlHelper.ResumeDrawing(this.backgroundWizard);
        }

        private void ShowLanguageSection()
        {
            this.ShowSection(this.LanguagePanel, this.label1);
        }

        private void ShowPasswordsSection()
        {
            this.ShowSection(this.PasswordsPanel, this.label2);
            this.ValidateSMSPassword();
            this.ValidateAdminPassword();
            this.PasswordsPanel.Refresh();
        }

        private void ShowUsersSection()
        {
            this.ShowSection(this.UsersPanel, this.label3);
            this.FilterUserTelNumbers();
            this.ValidateUser1Phone();
            this.UsersPanel.Refresh();
        }

        /// <summary>The user count shows as many phone rows.</summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            this.FilterUserTelNumbers();
        }

        /// <summary>The date and time boxes start from the computer's clock.</summary>
        private void ShowDateTimeSection()
        {
            DateTime now = DateTime.Now;
            this.textBox16.Text = string.Format("{0:00}", now.Month);
            this.textBox17.Text = string.Format("{0:00}", now.Day);
            this.textBox18.Text = now.Year.ToString();
            this.textBox15.Text = string.Format("{0:00}", now.Hour);
            this.textBox14.Text = string.Format("{0:00}", now.Minute);
            this.panel16.Visible = false;
            this.ShowSection(this.DateTimePanel, this.label4);
        }

        private void ShowInfoMsgSection()
        {
            this.ShowSection(this.InfoPanel, this.label5);
            this.InfoPanel.Refresh();
        }

        private void ShowAlarmMsgSection()
        {
            this.ShowSection(this.AlarmPanel, this.label6);
            this.ValidateAlarm1Text();
            this.AlarmPanel.Refresh();
        }

        private void ShowWirelessSection()
        {
            this.ShowSection(this.WirelessPanel, this.label7);
            this.WirelessDevManPanel.Visible = false;
            this.WirelessManPanel.Visible = true;
        }

        /// <summary>Over USB the device is asked for its Cloud Services ID (SmartSecImei shows it).</summary>
        private void ShowSmartSection()
        {
            this.ShowSection(this.SmartPanel, this.label116);
            if (this.IsDeviceConnected && this.mainObj.SelectedDevicePage == 0)
            {
                this.mainObj.SendMsgToDevice("smartid\r");
            }
        }

        /// <summary>The last step: Next saves the settings to the device.</summary>
        private void ShowFinishSection()
        {
            this.ShowSection(this.FinishPanel, null);
            this.button2.Text = Form1.WizardEpirStrings[96];
        }

        /// <summary>
        /// Hands the wizard's settings to the page and writes the page to the device; the device's
        /// answer comes back through SettingsWritten. Without a connected device the write fails
        /// at once.
        /// </summary>
        private void WritingSettingsSection()
        {
            this.ShowSection(this.WritingSettingsPanel, null);
            this.label67.Text = Form1.WizardEpirStrings[98];
            this.progressBar1.Value = 0;
            this.button1.Enabled = false;
            this.button2.Enabled = false;
            this.button3.Enabled = false;
            this.button5.Visible = false;
            this.button11.Visible = false;
            this.mainObj.SetEpirBasicParams(this.CollectParams());
            if (!this.IsDeviceConnected)
            {
                this.WritingSettingsFinished(false);
                return;
            }
            this.mainObj.main_write_settings();
        }

        /// <summary>The device answered the write of the settings (true: it took them).</summary>
        public void SettingsWritten(bool status)
        {
            if (this.WritingSettingsPanel.Visible && !this.button3.Enabled)
            {
                this.WritingSettingsFinished(status);
            }
        }

        /// <summary>
        /// Shows the result of the write. After a failure Back returns to the finish step and
        /// button5 saves again; after success the wizard can be left.
        /// </summary>
        private void WritingSettingsFinished(bool status)
        {
            if (status)
            {
                this.label67.ForeColor = Color.Green;
                this.label67.Text = Form1.WizardEpirStrings[104];
                this.progressBar1.Value = this.progressBar1.Maximum;
                this.IsConfigChanged = false;
                this.label7.Text = Form1.WizardEpirStrings[29];
            }
            else
            {
                this.label67.ForeColor = Color.Firebrick;
                this.label67.Text = Form1.WizardEpirStrings[105] + "\n" + Form1.WizardEpirStrings[99];
                this.progressBar1.Value = 0;
            }
            this.button1.Enabled = !status;
            this.button2.Enabled = true;
            this.button2.Text = Form1.WizardEpirStrings[100];
            this.button3.Enabled = true;
            this.button5.Visible = !status;
            this.button11.Visible = true;
        }

        /// <summary>
        /// Shown from Visible: the texts, the page's settings, then the intro (first-time
        /// configuration) or the first section.
        /// </summary>
        private unsafe void ShowWizard()
        {
            this.IsDeviceConnected = *(int*)((byte*)this.mainObj.buf99 + 163956 + this.mainObj.SelectedDevicePage * 29484) == 1;
            this.SetWizardTexts();
            this.IsSmartSecAvailable = false;
            this.LoadParamsToWizard();
            this.backgroundWizard.BringToFront();
            if (this.introRequired == 1)
            {
                this.HideAllActions();
                this.ShowHideToolbars(false);
                this.IntroPanel.Visible = true;
            }
            else
            {
                this.ShowHideToolbars(true);
                this.label116.Visible = this.IsSmartSecAvailable;
                this.ShowLanguageSection();
            }
        }

        /// <summary>Whether LoadParamsToWizard found Cloud Services for the model.</summary>
        private bool IsSmartSecAvailable;

        private void SetWizardTexts()
        {
            string[] s = Form1.WizardEpirStrings;
            this.label1.Text = s[23];
            this.label2.Text = s[24];
            this.label3.Text = s[25];
            this.label4.Text = s[26];
            this.label5.Text = s[27];
            this.label6.Text = s[28];
            this.label7.Text = s[29];
            this.label116.Text = s[30];
            this.label8.Text = s[18];
            this.label9.Text = s[19];
            this.label10.Text = s[22];
            this.RunQuickSGbutton.Text = s[20];
            this.ViewFullbutton.Text = s[21];
            this.label14.Text = s[4];
            this.label11.Text = s[5];
            this.label20.Text = s[31];
            this.label13.Text = s[32];
            this.label12.Text = s[33];
            this.label15.Text = s[36];
            this.label16.Text = s[6];
            this.label38.Text = s[7];
            this.label39.Text = s[40];
            this.label111.Text = s[39];
            this.label56.Text = s[8];
            this.label55.Text = s[9];
            this.label50.Text = s[10];
            this.label51.Text = s[41];
            this.label52.Text = s[42];
            this.label53.Text = s[43];
            this.label54.Text = s[11];
            this.label47.Text = s[15];
            this.label49.Text = s[44];
            this.radioButton1.Text = s[45];
            this.radioButton7.Text = s[46];
            this.label46.Text = s[47];
            this.radioButton3.Text = s[46];
            this.label58.Text = s[48];
            this.label145.Text = s[124];
            this.label43.Text = s[49];
            this.label44.Text = s[50];
            this.label112.Text = s[51];
            this.label60.Text = s[16];
            this.label64.Text = s[13];
            this.label126.Text = s[82];
            this.label118.Text = s[88];
            this.label120.Text = s[89];
            this.label121.Text = s[90];
            this.label122.Text = s[91];
            this.label119.Text = s[92];
            this.label148.Text = s[93];
            this.label149.Text = s[94];
            this.label130.Text = s[109];
            this.label117.Text = s[110];
            this.button12.Text = s[125];
            this.button5.Text = s[96];
            this.button11.Text = s[97];
            this.button10.Text = s[58];
            for (int i = 0; i < 10; i++)
            {
                ((Label)this.UserNumberLabels()[i]).Text = s[37].Replace("XX", (i + 1).ToString());
            }
        }

        private ArrayList UserNumberLabels()
        {
            return new ArrayList(new Label[] { this.label17, this.label21, this.label23, this.label25, this.label27, this.label29, this.label31, this.label33, this.label35, this.label37 });
        }

        private ArrayList UserNumberBoxes()
        {
            return new ArrayList(new TextBox[] { this.textBox2, this.textBox3, this.textBox4, this.textBox5, this.textBox7, this.textBox8, this.textBox9, this.textBox10, this.textBox11, this.textBox12 });
        }

        /// <summary>The user numbers as the page takes them: cleaned, in international format.</summary>
        private void TelNumberInicialization()
        {
            foreach (TextBox box in this.UserNumberBoxes())
            {
                if (box.Text != "")
                {
                    box.Text = this.mainObj.ParseTelNumber(true, box.Text);
                }
            }
        }

        /// <summary>
        /// Cloud Services on or off: the status line, the Enable/Disable caption of button4 and
        /// the GPRS and ID panels that only matter while it is on.
        /// </summary>
        private void UpdateSmartSec(bool state, Dictionary<string, object> epirParams)
        {
            this.IsSmartSecOn = state;
            this.IsSmartSecAvailable = true;
            this.label123.Text = Form1.WizardEpirStrings[83] + ": " + (state ? Form1.WizardEpirStrings[84] : Form1.WizardEpirStrings[85]);
            this.button4.Text = state ? Form1.WizardEpirStrings[87] : Form1.WizardEpirStrings[86];
            this.panel21.Enabled = state;
            this.panel29.Visible = state;
            if (!this.IsParamLoading)
            {
                this.IsConfigChanged = true;
            }
        }

        /// <summary>The wizard's settings as SetEpirBasicParams takes them (GetEpirBasicParams' keys).</summary>
        private Dictionary<string, object> CollectParams()
        {
            Dictionary<string, object> p = new Dictionary<string, object>();
            p["SelectedLang"] = this.comboBox2.SelectedIndex;
            p["SMSPass"] = this.textBox6.Text;
            p["AdminPassOn"] = this.IsAdminPassOn;
            p["AdminPass"] = this.textBox1.Text;
            ArrayList boxes = this.UserNumberBoxes();
            p["UserCount"] = (int)this.numericUpDown1.Maximum;
            for (int i = 0; i < 10; i++)
            {
                TextBox box = (TextBox)boxes[i];
                p["User" + (i + 1)] = i < this.numericUpDown1.Value ? this.mainObj.ParseTelNumber(true, box.Text) : "";
            }
            // The inverse of LoadParamsToWizard: none is 0/0, every n hours is 0/n, every n days
            // at an hour is n/hour.
            if (this.radioButton1.Checked)
            {
                p["InfoFreq"] = "0";
                p["InfoTime"] = "0";
            }
            else if (this.radioButton7.Checked)
            {
                p["InfoFreq"] = "0";
                p["InfoTime"] = ((int)this.numericUpDown3.Value).ToString();
            }
            else
            {
                p["InfoFreq"] = ((int)this.numericUpDown2.Value).ToString();
                p["InfoTime"] = this.comboBox3.SelectedIndex.ToString();
            }
            p["ZoneMsg"] = this.textBox13.Text;
            p["SmartSecOn"] = this.IsSmartSecOn;
            return p;
        }

        /// <summary>Forward: leaves the shown section when its check lets it.</summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (this.LanguagePanel.Visible)
            {
                this.ShowPasswordsSection();
            }
            else if (this.PasswordsPanel.Visible)
            {
                if (this.ValidateProceed(this.PasswordsPanel))
                {
                    this.ShowUsersSection();
                }
            }
            else if (this.UsersPanel.Visible)
            {
                if (this.ValidateProceed(this.UsersPanel))
                {
                    this.ShowDateTimeSection();
                }
            }
            else if (this.DateTimePanel.Visible)
            {
                this.SetClockFromWizard();
            }
            else if (this.InfoPanel.Visible)
            {
                this.ShowAlarmMsgSection();
            }
            else if (this.AlarmPanel.Visible)
            {
                if (this.ValidateProceed(this.AlarmPanel))
                {
                    this.ShowWirelessSection();
                }
            }
            else if (this.WirelessPanel.Visible)
            {
                if (this.WirelessDevManPanel.Visible)
                {
                    if (this.button2.Text == Form1.WizardEpirStrings[65])
                    {
                        this.TryAgainRFadd();
                    }
                    else
                    {
                        this.ConfirmRFsettingChanges();
                    }
                }
                else if (this.label116.Visible)
                {
                    this.ShowSmartSection();
                }
                else
                {
                    this.ShowFinishSection();
                }
            }
            else if (this.SmartPanel.Visible)
            {
                this.ShowFinishSection();
            }
            else if (this.FinishPanel.Visible)
            {
                this.SaveConfigToDev();
            }
            else if (this.WritingSettingsPanel.Visible)
            {
                this.Visible = false;
            }
        }

        /// <summary>Back: the section before the shown one; while pairing it cancels.</summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (this.PasswordsPanel.Visible)
            {
                this.ShowLanguageSection();
            }
            else if (this.UsersPanel.Visible)
            {
                this.ShowPasswordsSection();
            }
            else if (this.DateTimePanel.Visible)
            {
                this.ShowUsersSection();
            }
            else if (this.InfoPanel.Visible)
            {
                this.ShowDateTimeSection();
            }
            else if (this.AlarmPanel.Visible)
            {
                this.ShowInfoMsgSection();
            }
            else if (this.WirelessPanel.Visible)
            {
                if (this.WirelessDevManPanel.Visible)
                {
                    this.CancelRFadd();
                }
                else
                {
                    this.ShowAlarmMsgSection();
                }
            }
            else if (this.SmartPanel.Visible)
            {
                this.ShowWirelessSection();
            }
            else if (this.FinishPanel.Visible)
            {
                if (this.label116.Visible)
                {
                    this.ShowSmartSection();
                }
                else
                {
                    this.ShowWirelessSection();
                }
            }
            else if (this.WritingSettingsPanel.Visible)
            {
                this.ShowFinishSection();
            }
        }

        /// <summary>Close: the wizard leaves the page.</summary>
        private void button3_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void RunQuickSGbutton_Click(object sender, EventArgs e)
        {
            this.ShowHideToolbars(true);
            this.label116.Visible = this.IsSmartSecAvailable;
            this.ShowLanguageSection();
        }

        /// <summary>View Full Configuration / Go to Full Configuration: the page itself.</summary>
        private void ViewFullbutton_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            this.SaveConfigToDev();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            this.UpdateSmartSec(!this.IsSmartSecOn, null);
        }

        /// <summary>
        /// The date and time step: a date the boxes do not make is refused (panel16 with its
        /// text); otherwise the device's clock is set as the other clock routes send it
        /// (yyyy:MM:dd:HH:mm) and the device's answer comes back through ClockSetFinished.
        /// Without a device there is no clock to set and the step goes on.
        /// </summary>
        private void SetClockFromWizard()
        {
            DateTime value;
            string text = string.Format("{0}-{1}-{2} {3}:{4}", this.textBox18.Text, this.textBox16.Text, this.textBox17.Text, this.textBox15.Text, this.textBox14.Text);
            this.label47.Text = Form1.WizardEpirStrings[15];
            this.panel16.Visible = !DateTime.TryParseExact(text, "yyyy-M-d H:m", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out value);
            if (!this.ValidateProceed(this.DateTimePanel))
            {
                this.DateTimePanel.Refresh();
                return;
            }
            if (!this.IsDeviceConnected)
            {
                this.ShowInfoMsgSection();
                return;
            }
            this.DateTimePanel.Enabled = false;
            this.button1.Enabled = false;
            this.button2.Enabled = false;
            this.button3.Enabled = false;
            try
            {
                System.Globalization.CultureInfo c = System.Globalization.CultureInfo.InvariantCulture;
                this.mainObj.SetTimeFromWizard(value.ToString("yyyy", c), value.ToString("MM", c), value.ToString("dd", c), value.ToString("HH", c), value.ToString("mm", c));
            }
            catch (Exception ex)
            {
                Form1.ErrorToFile(ex.Message + ": " + ex.StackTrace);
                this.ClockSetFinished(false);
            }
        }
    }
}
