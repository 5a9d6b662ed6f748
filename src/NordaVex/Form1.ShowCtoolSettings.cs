/*
 * Copies the form's stored settings fields into the settings controls and menus: the display-mode
 * combo and menu checks, three option checkboxes, the version and update-check labels, the
 * language menu entries, the device menu entries with their group separators, the header image,
 * the remote-control status items and the help tab. ShowCtoolSettings reads fields filled
 * elsewhere (DisplayMode, MainLang, MainLangStr, HelpOn, controlsList and the localized strings
 * below). It must therefore run after those are loaded. Every branch sets controls both ways, so
 * calling it again refreshes the UI from the current field values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Messaging;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing.Printing;


namespace NordaVex
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Controls declared in this part of the partial class; the language items
        /// englishToolStripMenuItem through kalba18ToolStripMenuItem map by position to indexes 0
        /// to 17 of MainLang, MainLangStr and ActiveLanguage.
        /// </summary>
        private ToolStripMenuItem kalba11ToolStripMenuItem;
        private ToolStripMenuItem kalba12ToolStripMenuItem;
        private ToolStripMenuItem kalba13ToolStripMenuItem;
        private ToolStripMenuItem kalba14ToolStripMenuItem;
        private ToolStripMenuItem kalba15ToolStripMenuItem;
        private ToolStripMenuItem kalba16ToolStripMenuItem;
        private ToolStripMenuItem kalba17ToolStripMenuItem;
        private ToolStripMenuItem eSIM320ToolStripMenuItem;
        private ToolStripMenuItem eT083ToolStripMenuItem;
        private ToolStripMenuItem kalba18ToolStripMenuItem;
        private ToolStripMenuItem kalba9ToolStripMenuItem;
        private ToolStripMenuItem kalba10ToolStripMenuItem;
        private ToolStripSplitButton toolStripSplitButton2;
        private ToolStripMenuItem ePIR3ToolStripMenuItem;
        private ToolStripMenuItem eSIM364ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem eT082ToolStripMenuItem;
        private CheckBox checkBox328;
        private CheckBox checkBox329;
        private Label label1211;
        private Label label1212;
        private Label label1217;
        private ToolStripMenuItem ePIRWToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem eSIM4ToolStripMenuItem;
        private CheckBox checkBox66;
        private ToolStripMenuItem helpAndSupportToolStripMenuItem;
        private TabPage tabPage55;
        private ToolStripMenuItem eSIM022ToolStripMenuItem;
        private Panel panel117;
        private ToolStripMenuItem ePIRToolStripMenuItem;
        private ToolStripMenuItem eSIM262ToolStripMenuItem;
        private ToolStripMenuItem eSIM151ToolStripMenuItem;
        private ToolStripMenuItem eSIM010ToolStripMenuItem;
        private ToolStripMenuItem eT07ToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem englishToolStripMenuItem;
        private ToolStripMenuItem lithuanianToolStripMenuItem;
        private ToolStripMenuItem slovenskýToolStripMenuItem;
        private ToolStripMenuItem ePIR868ToolStripMenuItem;
        private ToolStripMenuItem eSIM264ToolStripMenuItem;
        private PictureBox pictureBox14;
        private ToolStripMenuItem русскийToolStripMenuItem;
        private ToolStripMenuItem eT08ToolStripMenuItem;
        private ToolStripMenuItem eSIM251ToolStripMenuItem;
        private ToolStripMenuItem françaiseToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripMenuItem kalba6ToolStripMenuItem;
        private ToolStripMenuItem kalba7ToolStripMenuItem;
        private ToolStripMenuItem kalba8ToolStripMenuItem;
        private ToolStripMenuItem eSIM110ToolStripMenuItem;
        private ToolStripMenuItem eSIM252ToolStripMenuItem;
        private TabControl tabControl12;
        private ToolStripMenuItem eSIM210ToolStripMenuItem;

        /// <summary>
        /// Localized words used to build label and button texts; while they are still empty the
        /// composed texts show only separators and spaces.
        /// </summary>
        public string standardMode_str = "", released_str = "", notReleased_str = "";
        /// <summary>
        /// Index of the checked language item, 0 to 17; any other value leaves every language item
        /// unchecked.
        /// </summary>
        public int ActiveLanguage = 0;
        /// <summary>
        /// Integer flags read as booleans: zero means off and any nonzero value means on.
        /// </summary>
        public int SaveSoftSettings = 0, RunAutoUpdateCheck = 0, PhoneFormatON = 0;
        /// <summary>
        /// Free text shown as-is in labels; UpdateCheckDate is not parsed, so any string is
        /// accepted.
        /// </summary>
        public string UpdateCheckDate, CToolVersion, CToolVersionRelease, CToolHelpVersion, CToolHelpRelease;
        /// <summary>
        /// Each DevXxx flag shows or hides one device menu item and feeds its group's separator;
        /// DevEsim120 drives the item named eSIM210ToolStripMenuItem. RemoteOn drives the remote
        /// status items and DefaultHeader picks the header image source.
        /// </summary>
        public bool DevEpir, DevEpirw, DevEpir3, DevEsim262, DevEsim264, DevEsim364, DevEsim151, DevEsim251, DevEsim252, DevEsim010, DevEsim110, DevEsim120, DevEsim320, DevEt07, DevEt08, DevEt082, DevEt083, DevEsim4, DevEsim022, RemoteOn, DefaultHeader;
        /// <summary>
        /// Display names for the device menu items, paired with the DevXxx flags of the same suffix
        /// (ESIM120_str goes to eSIM210ToolStripMenuItem).
        /// </summary>
        public string ESIM262_str, ESIM264_str, ESIM364_str, ESIM010_str, ESIM110_str, ESIM120_str, ESIM320_str, ESIM151_str, ESIM251_str, ESIM252_str, EPIR_str, EPIRW_str, EPIR3_str, ET07_str, ET08_str, ET082_str, ET083_str, ESIM4_str, ESIM022_str;

        /// <summary>
        /// Pushes the settings fields into the UI; it changes control state plus Help022[0] and the
        /// indication window's ShowRemoteConfig, and persists nothing.
        /// </summary>
        public void ShowCtoolSettings()
        {

            // Only 0 counts as standard mode; any other DisplayMode value is shown as advanced.
            // The drop-down button text is label1207's text, a space, then the mode word, so label
            // text "A" and mode word "B" give "A B".
            if (DisplayMode == 0)
            {
                DisplayMode_Combo.Text = standardMode_str;
                standartModeToolStripMenuItem.Checked = true;
                advancedModeToolStripMenuItem.Checked = false;
                toolStripDropDownButton1.Text = label1207.Text + " " + standardMode_str;
            }
            else
            {
                DisplayMode_Combo.Text = advancedMode_str;
                standartModeToolStripMenuItem.Checked = false;
                advancedModeToolStripMenuItem.Checked = true;
                toolStripDropDownButton1.Text = label1207.Text + " " + advancedMode_str;
            }

            // Each checkbox mirrors an integer flag, so a stored value of 2 or -1 shows as checked
            // just like 1.
            if (SaveSoftSettings != 0)
            {
                checkBox329.Checked = true;
            }
            else
            {
                checkBox329.Checked = false;
            }

            if (RunAutoUpdateCheck != 0)
            {
                checkBox328.Checked = true;
            }
            else
            {
                checkBox328.Checked = false;
            }

            if (PhoneFormatON != 0)
            {
                checkBox66.Checked = true;
            }
            else
            {
                checkBox66.Checked = false;
            }

            // Built as version, space, then the release word and release text in parentheses:
            // CToolVersion "1.0", released_str "R" and CToolVersionRelease "D" give "1.0 (R D)".
            label1212.Text = CToolVersion + " (" + released_str + " " + CToolVersionRelease + ")";


            label1211.Text = UpdateCheckDate;

            // MainLang and MainLangStr need at least 18 entries, or these indexed reads throw
            // IndexOutOfRangeException before the rest of the method runs.
            englishToolStripMenuItem.Visible = MainLang[0];
            lithuanianToolStripMenuItem.Visible = MainLang[1];
            slovenskýToolStripMenuItem.Visible = MainLang[2];
            русскийToolStripMenuItem.Visible = MainLang[3];
            françaiseToolStripMenuItem.Visible = MainLang[4];
            kalba6ToolStripMenuItem.Visible = MainLang[5];
            kalba7ToolStripMenuItem.Visible = MainLang[6];
            kalba8ToolStripMenuItem.Visible = MainLang[7];
            kalba9ToolStripMenuItem.Visible = MainLang[8];
            kalba10ToolStripMenuItem.Visible = MainLang[9];
            kalba11ToolStripMenuItem.Visible = MainLang[10];
            kalba12ToolStripMenuItem.Visible = MainLang[11];
            kalba13ToolStripMenuItem.Visible = MainLang[12];
            kalba14ToolStripMenuItem.Visible = MainLang[13];
            kalba15ToolStripMenuItem.Visible = MainLang[14];
            kalba16ToolStripMenuItem.Visible = MainLang[15];
            kalba17ToolStripMenuItem.Visible = MainLang[16];
            kalba18ToolStripMenuItem.Visible = MainLang[17];

            englishToolStripMenuItem.Text = MainLangStr[0];
            lithuanianToolStripMenuItem.Text = MainLangStr[1];
            slovenskýToolStripMenuItem.Text = MainLangStr[2];
            русскийToolStripMenuItem.Text = MainLangStr[3];
            françaiseToolStripMenuItem.Text = MainLangStr[4];
            kalba6ToolStripMenuItem.Text = MainLangStr[5];
            kalba7ToolStripMenuItem.Text = MainLangStr[6];
            kalba8ToolStripMenuItem.Text = MainLangStr[7];
            kalba9ToolStripMenuItem.Text = MainLangStr[8];
            kalba10ToolStripMenuItem.Text = MainLangStr[9];
            kalba11ToolStripMenuItem.Text = MainLangStr[10];
            kalba12ToolStripMenuItem.Text = MainLangStr[11];
            kalba13ToolStripMenuItem.Text = MainLangStr[12];
            kalba14ToolStripMenuItem.Text = MainLangStr[13];
            kalba15ToolStripMenuItem.Text = MainLangStr[14];
            kalba16ToolStripMenuItem.Text = MainLangStr[15];
            kalba17ToolStripMenuItem.Text = MainLangStr[16];
            kalba18ToolStripMenuItem.Text = MainLangStr[17];



            // All checks are cleared first so that at most one language item stays checked after
            // the chain below, even when ActiveLanguage changed since the last call.
            englishToolStripMenuItem.Checked = false;
            lithuanianToolStripMenuItem.Checked = false;
            slovenskýToolStripMenuItem.Checked = false;
            русскийToolStripMenuItem.Checked = false;
            françaiseToolStripMenuItem.Checked = false;
            kalba6ToolStripMenuItem.Checked = false;
            kalba7ToolStripMenuItem.Checked = false;
            kalba8ToolStripMenuItem.Checked = false;
            kalba9ToolStripMenuItem.Checked = false;
            kalba10ToolStripMenuItem.Checked = false;
            kalba11ToolStripMenuItem.Checked = false;
            kalba12ToolStripMenuItem.Checked = false;
            kalba13ToolStripMenuItem.Checked = false;
            kalba14ToolStripMenuItem.Checked = false;
            kalba15ToolStripMenuItem.Checked = false;
            kalba16ToolStripMenuItem.Checked = false;
            kalba17ToolStripMenuItem.Checked = false;
            kalba18ToolStripMenuItem.Checked = false;
            // A language that is hidden through MainLang can still be checked here, because
            // Visible and Checked are set independently.
            if (ActiveLanguage == 0)
            {
                englishToolStripMenuItem.Checked = true;
            }
            else if (ActiveLanguage == 1)
            {
                lithuanianToolStripMenuItem.Checked = true;
            }
            else if (ActiveLanguage == 2)
            {
                slovenskýToolStripMenuItem.Checked = true;
            }
            else if (ActiveLanguage == 3)
            {
                русскийToolStripMenuItem.Checked = true;
            }
            else if (ActiveLanguage == 4)
            {
                françaiseToolStripMenuItem.Checked = true;
            }
            else if (ActiveLanguage == 5)
            {
                kalba6ToolStripMenuItem.Checked = true;
            }
            else if (ActiveLanguage == 6)
            {
                kalba7ToolStripMenuItem.Checked = true;
            }
            else if (ActiveLanguage == 7)
            {
                kalba8ToolStripMenuItem.Checked = true;
            }
            else if (ActiveLanguage == 8)
            {
                kalba9ToolStripMenuItem.Checked = true;
            }
            else if (ActiveLanguage == 9)
            {
                kalba10ToolStripMenuItem.Checked = true;
            }
            else if (ActiveLanguage == 10)
            {
                kalba11ToolStripMenuItem.Checked = true;
            }
            else if (ActiveLanguage == 11)
            {
                kalba12ToolStripMenuItem.Checked = true;
            }
            else if (ActiveLanguage == 12)
            {
                kalba13ToolStripMenuItem.Checked = true;
            }
            else if (ActiveLanguage == 13)
            {
                kalba14ToolStripMenuItem.Checked = true;
            }
            else if (ActiveLanguage == 14)
            {
                kalba15ToolStripMenuItem.Checked = true;
            }
            else if (ActiveLanguage == 15)
            {
                kalba16ToolStripMenuItem.Checked = true;
            }
            else if (ActiveLanguage == 16)
            {
                kalba17ToolStripMenuItem.Checked = true;
            }
            else if (ActiveLanguage == 17)
            {
                kalba18ToolStripMenuItem.Checked = true;
            }

            // The generic ePIR item is hidden on every call; the per-model items below follow
            // their flags instead.
            ePIRToolStripMenuItem.Visible = false;

            ePIR868ToolStripMenuItem.Visible = DevEpir;
            ePIRWToolStripMenuItem.Visible = DevEpirw;
            ePIR3ToolStripMenuItem.Visible = DevEpir3;

            eSIM262ToolStripMenuItem.Visible = DevEsim262;
            eSIM264ToolStripMenuItem.Visible = DevEsim264;
            eSIM364ToolStripMenuItem.Visible = DevEsim364;

            eSIM151ToolStripMenuItem.Visible = DevEsim151;
            eSIM251ToolStripMenuItem.Visible = DevEsim251;
            eSIM252ToolStripMenuItem.Visible = DevEsim252;

            eSIM010ToolStripMenuItem.Visible = DevEsim010;
            eSIM110ToolStripMenuItem.Visible = DevEsim110;
            eSIM210ToolStripMenuItem.Visible = DevEsim120;
            eSIM320ToolStripMenuItem.Visible = DevEsim320;

            eT07ToolStripMenuItem.Visible = DevEt07;
            eT08ToolStripMenuItem.Visible = DevEt08;
            eT082ToolStripMenuItem.Visible = DevEt082;
            eT083ToolStripMenuItem.Visible = DevEt083;

            eSIM4ToolStripMenuItem.Visible = DevEsim4;
            eSIM022ToolStripMenuItem.Visible = DevEsim022;

            // Counts device groups with at least one enabled model; each group's separator is
            // shown only when its group has something in it.
            int curVisibleMenuSeparator = 0;
            // The groups are ePIR models, eSIM262/264/364, eSIM151/251/252, eSIM010/110/120/320
            // and ET07/08/082/083; eSIM4 and eSIM022 belong to no group and never affect the
            // count.
            if ((!DevEpir) && (!DevEpirw) && (!DevEpir3))
            {
                toolStripSeparator1.Visible = false;
            }
            else
            {
                toolStripSeparator1.Visible = true;
                curVisibleMenuSeparator++;
            }

            if ((!DevEsim262) && (!DevEsim264) && (!DevEsim364))
            {
                toolStripSeparator2.Visible = false;
            }
            else
            {
                toolStripSeparator2.Visible = true;
                curVisibleMenuSeparator++;
            }

            if ((!DevEsim151) && (!DevEsim251) && (!DevEsim252))
            {
                toolStripSeparator3.Visible = false;
            }
            else
            {
                toolStripSeparator3.Visible = true;
                curVisibleMenuSeparator++;
            }

            if ((!DevEsim010) && (!DevEsim110) && (!DevEsim120) && (!DevEsim320))
            {
                toolStripSeparator4.Visible = false;
            }
            else
            {
                toolStripSeparator4.Visible = true;
                curVisibleMenuSeparator++;
            }

            if ((!DevEt07) && (!DevEt08) && (!DevEt082) && (!DevEt083))
            {
                toolStripSeparator15.Visible = false;
            }
            else
            {
                toolStripSeparator15.Visible = true;
                curVisibleMenuSeparator++;
            }

            // With exactly one populated group the separators have nothing to divide, so all are
            // hidden. For example, only DevEsim262 true gives a count of 1 and separator2 is
            // hidden again. A count of 0 already left them all hidden, and with two or more each
            // populated group keeps its separator.
            if (curVisibleMenuSeparator == 1)
            {
                toolStripSeparator1.Visible = false;
                toolStripSeparator2.Visible = false;
                toolStripSeparator3.Visible = false;
                toolStripSeparator4.Visible = false;
                toolStripSeparator15.Visible = false;
            }

            // Texts are assigned whether or not the item is visible, so a later visibility change
            // shows the current name.
            ePIR868ToolStripMenuItem.Text = EPIR_str;
            ePIRWToolStripMenuItem.Text = EPIRW_str;
            ePIR3ToolStripMenuItem.Text = EPIR3_str;

            eSIM262ToolStripMenuItem.Text = ESIM262_str;
            eSIM264ToolStripMenuItem.Text = ESIM264_str;
            eSIM364ToolStripMenuItem.Text = ESIM364_str;

            eSIM151ToolStripMenuItem.Text = ESIM151_str;
            eSIM251ToolStripMenuItem.Text = ESIM251_str;
            eSIM252ToolStripMenuItem.Text = ESIM252_str;

            eSIM010ToolStripMenuItem.Text = ESIM010_str;
            eSIM110ToolStripMenuItem.Text = ESIM110_str;
            eSIM210ToolStripMenuItem.Text = ESIM120_str;
            eSIM320ToolStripMenuItem.Text = ESIM320_str;

            eT07ToolStripMenuItem.Text = ET07_str;
            eT08ToolStripMenuItem.Text = ET08_str;
            eT082ToolStripMenuItem.Text = ET082_str;
            eT083ToolStripMenuItem.Text = ET083_str;

            eSIM4ToolStripMenuItem.Text = ESIM4_str;
            eSIM022ToolStripMenuItem.Text = ESIM022_str;

            // With DefaultHeader false the header comes from Resources\Pictures\home.jpg under the
            // application's startup folder. If that file is absent the panel keeps whatever
            // background it already had.
            if (!DefaultHeader)
            {
                string frootpath = Path.Combine(Application.StartupPath, "Resources\\Pictures\\home.jpg");
                if (File.Exists(frootpath))
                {
                    // Image.FromFile keeps the file open for as long as the returned image is
                    // alive.
                    panel117.BackgroundImage = System.Drawing.Image.FromFile(frootpath);
                }
            }
            else
            {
                // The default header reuses the image already held by pictureBox14.
                panel117.BackgroundImage = pictureBox14.Image;
            }



            IndicationManagement IndicationManagementWindow;
            // Key 2 in controlsList is cast to IndicationManagement, so an entry of another type
            // would throw InvalidCastException. If the key is missing, the three remote status
            // items keep their previous visibility.
            if (controlsList.ContainsKey(2))
            {
                IndicationManagementWindow = (IndicationManagement)controlsList[2];
                // The window and the status-strip items all follow RemoteOn, so they stay in step
                // whenever this block runs.
                IndicationManagementWindow.ShowRemoteConfig = RemoteOn;

                toolStripStatusLabel2.Visible = RemoteOn;
                toolStripStatusLabel8.Visible = RemoteOn;
                toolStripSplitButton2.Visible = RemoteOn;
            }

            // Help022[0] is set to true on every call, independent of HelpOn.
            Help022[0] = true;
            // HelpOn controls both help menus, the help version label and whether tabPage55 is
            // part of tabControl12.
            helpToolStripMenuItem.Visible = HelpOn;
            helpAndSupportToolStripMenuItem.Visible = HelpOn;
            if (HelpOn)
            {
                // Same layout as the program version label: help version, then release word and
                // release text in parentheses.
                label1217.Text = CToolHelpVersion + " (" + released_str + " " + CToolHelpRelease + ")";

                // The Contains check keeps repeated calls from adding the tab a second time.
                if (!tabControl12.Controls.Contains(this.tabPage55))
                {
                    tabControl12.Controls.Add(this.tabPage55);
                }
            }
            else
            {
                // Without help the label shows the not-released word between dashes, for example
                // "-N-" when notReleased_str is "N".
                label1217.Text = "-" + notReleased_str + "-";

                // Removing only when present lets the method run repeatedly with HelpOn false; the
                // tab page object stays in the field so it can be added back later.
                if (tabControl12.Controls.Contains(this.tabPage55))
                {
                    tabControl12.Controls.Remove(this.tabPage55);
                }
            }


        }
    }
}
