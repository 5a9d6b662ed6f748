/*
 * Runs a step-by-step device setup wizard whose steps are panels stacked inside panel1, with a
 * nested set of wireless sub-panels. The owning Form1 supplies everything the wizard loads.
 * LoadParamsToWizard copies a parameter dictionary from it into the step controls, and reads raw
 * bytes from its shared buffer buf99 for the selected device page to choose which options are
 * shown. The device's answers come back through ClockSetFinished, ConnectionLostEvent,
 * SmartSecImei and ParseExtCommandMsg, which re-enable controls, move to the next step or show
 * errors. The form must be built with a Form1 before any of these run, because every one of them
 * goes through mainObj.
 */
namespace NordaVex {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Messaging;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    
    public partial class QuickStartGuide : Form {
        /// <summary>
        /// Designer container for the form's components; DisposeComponents releases it.
        /// </summary>
        private IContainer components;
        private PictureBox pictureBox40;
        private PictureBox pictureBox39;
        private Panel backgroundWizard;
        private PictureBox pictureBox38;
        private Panel panel20;
        private Label label128;
        private PictureBox pictureBox37;
        private Label label126;
        private PictureBox pictureBox33;
        private PictureBox pictureBox36;
        private PictureBox pictureBox35;
        private Panel panel29;
        private PictureBox pictureBox34;
        private Label label152;
        private Label label151;
        private Label label150;
        private TextBox textBox47;
        private Label label148;
        private Label label149;
        private TextBox textBox46;
        private Panel panel26;
        private Panel panel25;
        private Label label146;
        private Panel panel28;
        private Label label147;
        private PictureBox pictureBox27;
        private Timer DateModTimer;
        private Panel panel24;
        private PictureBox pictureBox29;
        private Label label145;
        private PictureBox pictureBox32;
        private TabPage tabPage24;
        private Panel panel23;
        private Label label142;
        private TextBox textBox45;
        private Label label143;
        private Label label144;
        private PictureBox pictureBox28;
        private PictureBox pictureBox4;
        private PictureBox pictureBox31;
        private PictureBox pictureBox30;
        private Timer gprsTestTimer;
        private TabPage tabPage23;
        private Panel panel22;
        private Label label138;
        private TextBox textBox43;
        private Label label139;
        private Label label140;
        private TextBox textBox44;
        private Label label141;
        private Label label62;
        private TextBox textBox38;
        private Label label65;
        private Label label127;
        private TextBox textBox39;
        private Label label131;
        private Label label132;
        private Label label133;
        private TextBox textBox41;
        private Label label134;
        private Label label135;
        private TextBox textBox42;
        private Label label136;
        private Label label137;
        private Panel panel19;
        private PictureBox pictureBox25;
        private Label label124;
        private Label label123;
        private TextBox textBox37;
        private TextBox textBox36;
        private TextBox textBox35;
        private Label label122;
        private Label label120;
        private Label label121;
        private Button button4;
        private Label label119;
        private Label label118;
        private Panel panel21;
        private Label label125;
        private Button button12;
        private PictureBox pictureBox26;
        private Label label130;
        private Label label117;
        private TabPage tabPage22;
        private Panel SmartPanel;
        private Panel panel18;
        private Label label116;
        private NumericUpDown numericUpDown4;
        private Label label114;
        private Label label115;
        private Label label113;
        private Button button8;
        private Button button10;
        private Label label60;
        private TabPage tabPage20;
        private PictureBox pictureBox24;
        private Label label67;
        private Button button5;
        private Button button11;
        private Panel WritingSettingsPanel;
        private PictureBox pictureBox23;
        private ProgressBar progressBar1;
        private PictureBox pictureBox19;
        private PictureBox pictureBox18;
        private PictureBox pictureBox17;
        private PictureBox pictureBox16;
        private PictureBox pictureBox15;
        private PictureBox pictureBox14;
        private PictureBox pictureBox13;
        private PictureBox pictureBox20;
        private PictureBox pictureBox21;
        private PictureBox pictureBox22;
        private Panel panel17;
        private Label label112;
        private PictureBox pictureBox12;
        private Panel panel16;
        private Label label47;
        private PictureBox pictureBox11;
        private Panel panel15;
        private Label label45;
        private PictureBox pictureBox10;
        private PictureBox pictureBox9;
        private RadioButton radioButton8;
        private Label label110;
        private NumericUpDown numericUpDown3;
        private RadioButton radioButton7;
        private Panel panel13;
        private Panel panel12;
        private Label label111;
        private PictureBox pictureBox6;
        private Panel panel14;
        private TabPage tabPage21;
        private PictureBox pictureBox7;
        private PictureBox pictureBox8;
        private NumericUpDown numericUpDown1;
        private Panel panel11;
        private Label label109;
        private PictureBox pictureBox5;
        private Timer AddTimeout;
        private ImageList progressIcons;
        private Timer progressTimer;
        private Label label108;
        private TabControl tabControl3;
        private TabPage tabPage10;
        private Panel panel4;
        private Label label48;
        private Label label61;
        private Label label66;
        private Label label63;
        private TabPage tabPage13;
        private Panel panel5;
        private Label label72;
        private Label label71;
        private Label label70;
        private Label label68;
        private TabPage tabPage14;
        private Panel panel6;
        private Label label69;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private Label label78;
        private Label label77;
        private Label label76;
        private Label label75;
        private Label label74;
        private Label label73;
        private TabControl tabControl4;
        private TabPage tabPage15;
        private Panel panel7;
        private Label label95;
        private TextBox textBox30;
        private Label label96;
        private Label label97;
        private RadioButton radioButton6;
        private RadioButton radioButton4;
        private Label label79;
        private TabPage tabPage16;
        private Panel panel8;
        private Label label82;
        private Label label83;
        private Label label84;
        private Label label85;
        private Label label86;
        private Label label87;
        private Label label88;
        private Label label89;
        private Label label90;
        private Label label91;
        private TextBox textBox19;
        private Label label81;
        private TextBox textBox28;
        private TextBox textBox20;
        private TextBox textBox24;
        private TextBox textBox25;
        private TextBox textBox21;
        private TextBox textBox23;
        private TextBox textBox27;
        private TextBox textBox26;
        private TextBox textBox22;
        private TabPage tabPage17;
        private Label label80;
        private TabPage tabPage18;
        private Panel panel9;
        private Label label93;
        private TextBox textBox29;
        private Label label94;
        private Label label92;
        private TabPage tabPage19;
        private Panel panel10;
        private Label label103;
        private TextBox textBox33;
        private Label label104;
        private Label label105;
        private TextBox textBox34;
        private Label label106;
        private Label label107;
        private Label label101;
        private TextBox textBox32;
        private Label label102;
        private Label label99;
        private TextBox textBox31;
        private Label label100;
        private Label label98;
        private ComboBox comboBox3;
        private Label label59;
        private Label label58;
        private TabControl tabControl2;
        private TabPage tabPage11;
        private Panel WirelessManPanel;
        private TabPage tabPage12;
        private Panel WirelessDevManPanel;
        private PictureBox pictureBox1;
        private Label label49;
        private Label label46;
        private NumericUpDown numericUpDown2;
        private RadioButton radioButton3;
        private RadioButton radioButton1;
        private Label label44;
        private TextBox textBox13;
        private Label label43;
        private Label label56;
        private Label label55;
        private Label label50;
        private Label label51;
        private Label label52;
        private Label label53;
        private TextBox textBox14;
        private TextBox textBox15;
        private TextBox textBox16;
        private TextBox textBox17;
        private TextBox textBox18;
        private Label label54;
        private Label label57;
        private Label label40;
        private Label label41;
        private Label label42;
        private Panel panel1;
        private Panel panel3;
        private Panel panel2;
        private Label label1;
        private Button button3;
        private Button button2;
        private Button button1;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Panel IntroPanel;
        private Label label8;
        private TabPage tabPage2;
        private Panel LanguagePanel;
        private TabPage tabPage3;
        private Panel PasswordsPanel;
        private TabPage tabPage4;
        private Panel UsersPanel;
        private TabPage tabPage5;
        private Panel DateTimePanel;
        private TabPage tabPage6;
        private Panel InfoPanel;
        private TabPage tabPage7;
        private Panel AlarmPanel;
        private TabPage tabPage8;
        private Panel WirelessPanel;
        private TabPage tabPage9;
        private Panel FinishPanel;
        private Label label64;
        private Button RunQuickSGbutton;
        private Label label9;
        private Button ViewFullbutton;
        private Label label10;
        private Label label14;
        private ComboBox comboBox2;
        private Label label11;
        private Label label13;
        private TextBox textBox1;
        private Label label12;
        private TextBox textBox6;
        private Label label20;
        private Label label15;
        private Label label39;
        private Label label38;
        private CheckBox checkBox1;
        private Label label36;
        private TextBox textBox12;
        private Label label37;
        private Label label34;
        private TextBox textBox11;
        private Label label35;
        private Label label32;
        private TextBox textBox10;
        private Label label33;
        private Label label30;
        private TextBox textBox9;
        private Label label31;
        private Label label28;
        private TextBox textBox8;
        private Label label29;
        private Label label26;
        private TextBox textBox7;
        private Label label27;
        private Label label24;
        private TextBox textBox5;
        private Label label25;
        private Label label22;
        private TextBox textBox4;
        private Label label23;
        private Label label19;
        private TextBox textBox3;
        private Label label21;
        private Label label18;
        private TextBox textBox2;
        private Label label17;
        private Label label16;
        /// <summary>
        /// Owning form passed to the constructor; the source of the parameter dictionary, the buf99
        /// buffer, the selected device page and the error strings.
        /// </summary>
        private Form1 mainObj;
        private int introRequired;
        private int rftype = 0;
        private string activeRfid;
        private int progressPosition;
        private int leftTime;
        private bool AddOnIsActive;
        private bool Is12hourFormatUsed;
        /// <summary>
        /// True only while LoadParamsToWizard is filling the controls; it is raised before the
        /// first control changes and cleared after the last write.
        /// </summary>
        private bool IsParamLoading;
        private bool IsGPRStestOn;
        private bool CheckTimeZoneOn = false;
        /// <summary>
        /// Set by ParseExtCommandMsg. The change from false to true is the only case that resets
        /// label125 and shows panel20, so repeated operator reports do not redo that setup.
        /// </summary>
        private bool IsGSMoperator = false;
        /// <summary>
        /// Reset to false at the start of every load, before UpdateSmartSec is given the chance to
        /// set it again.
        /// </summary>
        private bool IsSmartSecOn = false;
        private bool IsConfigChanged = false;
        private bool IsDeviceConnected = false;
        /// <summary>
        /// Copied from the AdminPassOn parameter; it also drives whether the admin password box is
        /// shown.
        /// </summary>
        private bool IsAdminPassOn = false;
        
        /// <summary>
        /// If anything in the body throws, success stays false and the finally block disposes the
        /// half-built form before the exception leaves the constructor.
        /// </summary>
        public QuickStartGuide(Form1 obj) {
            bool success = false;
            try {
                // Required for Windows Form Designer support
                this.InitializeComponent();
                mainObj = obj;
                // Layout is suspended while the eleven step panels and their nested panels are
                // re-parented, then resumed once at the end, so the form is not re-laid-out after
                // every Add.
                this.panel1.SuspendLayout();
                this.panel1.Controls.Add(this.IntroPanel);
                this.panel1.Controls.Add(this.LanguagePanel);
                this.panel1.Controls.Add(this.PasswordsPanel);
                this.panel1.Controls.Add(this.UsersPanel);
                this.panel1.Controls.Add(this.DateTimePanel);
                this.panel1.Controls.Add(this.InfoPanel);
                this.panel1.Controls.Add(this.AlarmPanel);
                this.panel1.Controls.Add(this.WirelessPanel);
                this.panel1.Controls.Add(this.FinishPanel);
                this.panel1.Controls.Add(this.SmartPanel);
                this.panel1.Controls.Add(this.WritingSettingsPanel);
                // Wireless steps nest three levels deep: the two wireless panels go inside
                // WirelessPanel, panel4 to panel6 go inside WirelessDevManPanel, and the
                // device-specific panels go inside panel6.
                this.WirelessPanel.Controls.Add(this.WirelessManPanel);
                this.WirelessPanel.Controls.Add(this.WirelessDevManPanel);
                this.WirelessDevManPanel.Controls.Add(this.panel4);
                this.WirelessDevManPanel.Controls.Add(this.panel5);
                this.WirelessDevManPanel.Controls.Add(this.panel6);
                this.panel6.Controls.Add(this.panel7);
                this.panel6.Controls.Add(this.panel8);
                this.panel6.Controls.Add(this.panel9);
                this.panel6.Controls.Add(this.panel10);
                this.panel6.Controls.Add(this.panel22);
                this.panel6.Controls.Add(this.panel23);
                this.panel1.ResumeLayout(false);
                this.panel1.PerformLayout();
                this.ShowHideToolbars(false);
                // pictureBox30 and pictureBox31 act as image sources: five boxes take
                // pictureBox30's image and six take pictureBox31's. The same Image object is
                // assigned to each box, so changing a source image at design time changes every
                // box that uses it.
                this.pictureBox5.Image = this.pictureBox30.Image;
                this.pictureBox10.Image = this.pictureBox30.Image;
                this.pictureBox6.Image = this.pictureBox30.Image;
                this.pictureBox11.Image = this.pictureBox30.Image;
                this.pictureBox12.Image = this.pictureBox30.Image;
                this.pictureBox28.Image = this.pictureBox31.Image;
                this.pictureBox4.Image = this.pictureBox31.Image;
                this.pictureBox29.Image = this.pictureBox31.Image;
                this.pictureBox25.Image = this.pictureBox31.Image;
                this.pictureBox27.Image = this.pictureBox31.Image;
                this.pictureBox37.Image = this.pictureBox31.Image;
                success = true;
            }
            finally {
                if ((success == false)) {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Disposes the designer container when one exists; when components is null nothing is
        /// done.
        /// </summary>
        private void DisposeComponents() {
            if ((this.components != null)) {
                System.IDisposable disposable = this.components;
                if ((disposable != null)) {
                    disposable.Dispose();
                }
            }
        }
        
        /// <summary>
        /// A lost connection matters only while settings are being written or the smart-security
        /// step is showing; both cases end the write with a failure result, and any other step
        /// ignores the event.
        /// </summary>
        public void ConnectionLostEvent() {
            if (this.WritingSettingsPanel.Visible) {
                this.WritingSettingsFinished(false);
            }
            else {
                if (this.SmartPanel.Visible) {
                    this.WritingSettingsFinished(false);
                }
            }
        }
        
        /// <summary>
        /// Declared unsafe because it reads and writes mainObj.buf99 through raw pointers. Each
        /// device page has a record of 29484 bytes starting 163956 bytes into the buffer; for page
        /// 2, for example, the record starts at 163956 + 2 * 29484 = 222924. Every dictionary key
        /// read below must exist with the cast type, or the indexer or cast throws out of the
        /// method.
        /// </summary>
        public unsafe void LoadParamsToWizard() {
            System.Collections.Generic.Dictionary<string, object> epirParams = null;
            ArrayList langList = null;
            string userPass = null;
            string adminPass = null;
            string reportMin = null;
            string reportSec = null;
            // Raised before the first control is touched and cleared only as the last statement.
            this.IsParamLoading = true;
            epirParams = this.mainObj.GetEpirBasicParams();
            langList = ((ArrayList)(epirParams["LangList"]));
            // The list is cleared before it is refilled, so loading twice does not duplicate the
            // language entries.
            this.comboBox2.Items.Clear();
            int i = 0;
            for (
            ; (i < langList.Count); 
            i = (i + 1)) {
                this.comboBox2.Items.Add(((string)(langList[i])));
            }
            // SelectedLang is an index into the list just added; an index outside the list makes
            // the ComboBox throw.
            this.comboBox2.SelectedIndex = ((int)(epirParams["SelectedLang"]));
            userPass = ((string)(epirParams["SMSPass"]));
            // An empty stored SMS password is shown as "0000"; validation then runs on whatever
            // text ended up in the box.
            if ((userPass == "")) {
                this.textBox6.Text = "0000";
            }
            else {
                this.textBox6.Text = userPass;
            }
            this.ValidateSMSPassword();
            // The same flag both sets IsAdminPassOn and shows or hides the admin password box and
            // its label.
            bool check = ((bool)(epirParams["AdminPassOn"]));
            this.IsAdminPassOn = check;
            this.textBox1.Visible = check;
            this.label12.Visible = check;
            adminPass = ((string)(epirParams["AdminPass"]));
            // An empty stored admin password is replaced by the literal shown before validation.
            if ((adminPass == "")) {
                this.textBox1.Text = "1470";
            }
            else {
                this.textBox1.Text = adminPass;
            }
            this.ValidateAdminPassword();
            // userCount sets both the maximum and the first value of the user counter. Only a
            // count of exactly 10 loads User6 to User10; any other count loads the first five and
            // blanks the other boxes, so for a count of 5, textBox8 to textBox12 end up empty.
            int userCount = ((int)(epirParams["UserCount"]));
            int activeNumbers = 1;
            this.numericUpDown1.Maximum = userCount;
            this.numericUpDown1.Value = userCount;
            if ((userCount == 10)) {
                this.textBox2.Text = ((string)(epirParams["User1"]));
                this.textBox3.Text = ((string)(epirParams["User2"]));
                this.textBox4.Text = ((string)(epirParams["User3"]));
                this.textBox5.Text = ((string)(epirParams["User4"]));
                this.textBox7.Text = ((string)(epirParams["User5"]));
                this.textBox8.Text = ((string)(epirParams["User6"]));
                this.textBox9.Text = ((string)(epirParams["User7"]));
                this.textBox10.Text = ((string)(epirParams["User8"]));
                this.textBox11.Text = ((string)(epirParams["User9"]));
                this.textBox12.Text = ((string)(epirParams["User10"]));
            }
            else {
                this.textBox2.Text = ((string)(epirParams["User1"]));
                this.textBox3.Text = ((string)(epirParams["User2"]));
                this.textBox4.Text = ((string)(epirParams["User3"]));
                this.textBox5.Text = ((string)(epirParams["User4"]));
                this.textBox7.Text = ((string)(epirParams["User5"]));
                this.textBox8.Text = "";
                this.textBox9.Text = "";
                this.textBox10.Text = "";
                this.textBox11.Text = "";
                this.textBox12.Text = "";
            }
            // Runs after the boxes are filled and before they are counted, so the count below sees
            // the boxes as this call leaves them.
            this.TelNumberInicialization();
            // User1 is always counted, so activeNumbers starts at 1. Each non-empty box from User2
            // to User10 adds one, whatever its position: with User1, User2 and User4 filled, the
            // total is 3. Because boxes beyond the loaded count are blank, the total never exceeds
            // the maximum set above.
            if ((this.textBox3.Text != "")) {
                activeNumbers = (activeNumbers + 1);
            }
            if ((this.textBox4.Text != "")) {
                activeNumbers = (activeNumbers + 1);
            }
            if ((this.textBox5.Text != "")) {
                activeNumbers = (activeNumbers + 1);
            }
            if ((this.textBox7.Text != "")) {
                activeNumbers = (activeNumbers + 1);
            }
            if ((this.textBox8.Text != "")) {
                activeNumbers = (activeNumbers + 1);
            }
            if ((this.textBox9.Text != "")) {
                activeNumbers = (activeNumbers + 1);
            }
            if ((this.textBox10.Text != "")) {
                activeNumbers = (activeNumbers + 1);
            }
            if ((this.textBox11.Text != "")) {
                activeNumbers = (activeNumbers + 1);
            }
            if ((this.textBox12.Text != "")) {
                activeNumbers = (activeNumbers + 1);
            }
            // Replaces the userCount value set earlier with the number of filled boxes, before the
            // numbers are filtered and User1 is validated.
            this.numericUpDown1.Value = activeNumbers;
            this.FilterUserTelNumbers();
            this.ValidateUser1Phone();
            // The report interval arrives as two strings. Any empty or non-numeric value, or any
            // exception while applying them, sends the method to the default settings below
            // through isFail.
            reportMin = ((string)(epirParams["InfoFreq"]));
            reportSec = ((string)(epirParams["InfoTime"]));
            bool isFail = false;
            if (((reportMin != "") 
                        && (reportSec != ""))) {
                int minResult = 0;
                int secResult = 0;
                if ((int.TryParse(reportMin, out minResult) && int.TryParse(reportSec, out secResult))) {
                    this.radioButton1.Checked = false;
                    // The radio choice follows the parsed pair. 0 and 0 gives radioButton1, 0
                    // minutes with non-zero seconds gives radioButton7, and any non-zero minutes
                    // gives radioButton3. For example, "0" and "5" selects radioButton7.
                    if (((minResult == 0) 
                                && (secResult == 0))) {
                        this.radioButton1.Checked = true;
                    }
                    else {
                        if ((minResult == 0)) {
                            this.radioButton7.Checked = true;
                        }
                        else {
                            this.radioButton3.Checked = true;
                        }
                    }
                    try {
                        // A seconds value is used only when it is non-zero and within the
                        // control's maximum; otherwise 11 is used. A negative value passes this
                        // test, and the Value setter then throws if it is below Minimum, which the
                        // catch turns into isFail.
                        if (((secResult != 0) 
                                    && (secResult <= this.numericUpDown3.Maximum))) {
                            this.numericUpDown3.Value = secResult;
                        }
                        else {
                            int secIndex = 11;
                            this.numericUpDown3.Value = secIndex;
                        }
                        // Minutes follow the same rule, falling back to 1 when the value is zero
                        // or above the maximum.
                        if (((minResult != 0) 
                                    && (minResult <= this.numericUpDown2.Maximum))) {
                            this.numericUpDown2.Value = minResult;
                        }
                        else {
                            int minIndex = 1;
                            this.numericUpDown2.Value = minIndex;
                        }
                        // The ComboBox index is the seconds value itself when the list is long
                        // enough, so a value of 3 selects index 3; otherwise it falls back to
                        // index 11.
                        if ((this.comboBox3.Items.Count > secResult)) {
                            this.comboBox3.SelectedIndex = secResult;
                        }
                        else {
                            int min12h = 11;
                            this.comboBox3.SelectedIndex = min12h;
                        }
                    }
                    catch (System.Exception ) {
                        isFail = true;
                    }
                }
                else {
                    isFail = true;
                }
            }
            else {
                isFail = true;
            }
            // Default path: radioButton1, ComboBox index 11, numericUpDown3 set to 11 and
            // numericUpDown2 set to 1. Index 11 requires at least 12 items in comboBox3, and this
            // block has no catch around it.
            if (isFail) {
                this.radioButton1.Checked = true;
                int min12hType = 11;
                this.comboBox3.SelectedIndex = min12hType;
                int sec = min12hType;
                this.numericUpDown3.Value = ((decimal)(sec));
                int min = 1;
                this.numericUpDown2.Value = ((decimal)(min));
            }
            // The ePIRW's info message (its All's OK message) is sent daily, weekly or monthly.
            bool hourly = ((byte*)this.mainObj.buf99)[((163956 + (this.mainObj.SelectedDevicePage * 29484)) + 5)] != 16;
            // These three controls are hidden when the byte at record offset 5 is 16 and shown for
            // any other value.
            this.radioButton7.Visible = hourly;
            this.numericUpDown3.Visible = hourly;
            this.label46.Visible = hourly;
            // The zone message is loaded before it is validated.
            this.textBox13.Text = ((string)(epirParams["ZoneMsg"]));
            this.ValidateAlarm1Text();
            // check is reused here as the flag for showing the smart-security options, and it
            // starts false for every device.
            check = false;
            bool showSecCogServer = false;
            // The byte at record offset 5 picks the rule. For 6, the smart options appear only
            // when the int at offset 20532 is non-zero and the int at offset 8 is 7, 8 or 10. For
            // 16 they always appear. For 19 they always appear, and page 0 can also show the extra
            // server panels. For any other value they stay hidden.
            if ((((byte*)this.mainObj.buf99)[((163956 + (this.mainObj.SelectedDevicePage * 29484)) + 5)] == 6)) {
                int cogOn = *((int*)((byte*)this.mainObj.buf99 + ((163956 + (this.mainObj.SelectedDevicePage * 29484)) + 20532)));
                if ((cogOn != 0)) {
                    // This uint local hides the class field of the same name, so the field is not
                    // changed here. The three case labels share one body, and any other value
                    // leaves check false.
                    uint rftype = ((uint)(*((int*)((byte*)this.mainObj.buf99 + ((163956 + (this.mainObj.SelectedDevicePage * 29484)) + 8)))));
                    switch (rftype) {
                        case ((uint)(7)):
                            
                            case ((uint)(8)):
                            
                            case ((uint)(10)):
                            
                            check = true;
                            break;
                    }
                }
            }
            else {
                if ((((byte*)this.mainObj.buf99)[((163956 + (this.mainObj.SelectedDevicePage * 29484)) + 5)] == 16)) {
                    check = true;
                }
                else {
                    if ((((byte*)this.mainObj.buf99)[((163956 + (this.mainObj.SelectedDevicePage * 29484)) + 5)] == 19)) {
                        check = true;
                        // The extra panels require page 0, where the record starts exactly at
                        // 163956, and an int value of 1 at the start of that record.
                        if (((this.mainObj.SelectedDevicePage == 0) 
                                    && (*((int*)((byte*)this.mainObj.buf99 + (163956 + (this.mainObj.SelectedDevicePage * 29484)))) == 1))) {
                            showSecCogServer = true;
                        }
                    }
                }
            }
            // label116 follows the same flag as the smart-security load.
            this.label116.Visible = check;
            // panel21 and panel26 are always shown or hidden together.
            if (showSecCogServer) {
                this.panel21.Visible = true;
                this.panel26.Visible = true;
            }
            else {
                this.panel21.Visible = false;
                this.panel26.Visible = false;
            }
            // When check is false, the SmartSecOn key is never read, so it need not be present for
            // those devices.
            this.IsSmartSecOn = false;
            if (check) {
                bool smartOn = ((bool)(epirParams["SmartSecOn"]));
                this.UpdateSmartSec(smartOn, epirParams);
            }
            ((byte*)this.mainObj.buf99)[((163956 + (this.mainObj.SelectedDevicePage * 29484)) + 29460)] = (System.Byte)(1);
            // Cleared only after every control and the flag byte at record offset 29460, set to 1
            // just above, have been written.
            this.IsParamLoading = false;
        }
        
        /// <summary>
        /// The device's answer to the wizard's clock set (SetClockFromWizard disabled the step
        /// while it waits): set goes on to the info message, refused shows the device's answer.
        /// </summary>
        public void ClockSetFinished(bool status) {
            // The step is disabled only while an answer is awaited, so an answer that arrives
            // while it is already enabled is ignored and changes nothing.
            if (this.DateTimePanel.Enabled) {
                return;
            }
            // The step and the three navigation buttons are re-enabled whatever the result.
            this.DateTimePanel.Enabled = true;
            this.button2.Enabled = true;
            this.button1.Enabled = true;
            this.button3.Enabled = true;
            if (status) {
                // The wizard moves on only if the date and time step is still the one showing;
                // otherwise success just re-enables the controls.
                if (this.DateTimePanel.Visible) {
                    this.ShowInfoMsgSection();
                }
            }
            else {
                // On failure the error text from the owning form is shown in panel16, and Refresh
                // repaints it at once instead of waiting for the next paint message.
                this.label47.Text = this.mainObj.SetClockErr_str;
                this.panel16.Visible = true;
                this.DateTimePanel.Refresh();
            }
        }
        
        /// <summary>
        /// Copies the reported value into textBox46 as it is, with no checks.
        /// </summary>
        public void SmartSecImei(string value) {
            this.textBox46.Text = value;
        }
        
        /// <summary>
        /// Expects a comma-separated reply in which the field at index 8, the ninth, holds the
        /// operator. A null or empty reply is ignored. A reply with fewer than nine fields throws
        /// IndexOutOfRangeException, which the catch writes to the error file with its stack trace.
        /// For example, "a,b,c,d,e,f,g,h,OP" makes label130 read string 109 followed by ": OP".
        /// </summary>
        public void ParseExtCommandMsg(string value) {
            System.Exception exce = null;
            string[] reps = null;
            try {
                if ((value != (string)null)) {
                    if ((value != "")) {
                        char[] chars = new char[] {
                                ','};
                        reps = value.Split(chars);
                        // A non-empty operator field means an operator is present; an empty one
                        // shows strings 113 and 114 and disables the test button.
                        if ((reps[8] != "")) {
                            this.label130.Text = (Form1.WizardEpirStrings[109] + (": " + reps[8]));
                            // The first operator report after none resets label125 to "--" in the
                            // normal text colour, shows panel20 and hides the error icon and
                            // label.
                            if ((this.IsGSMoperator == false)) {
                                System.Drawing.Color color = System.Drawing.Color.FromArgb(44, 76, 126);
                                this.label125.ForeColor = color;
                                this.label125.Text = "--";
                                this.panel20.Visible = true;
                                this.label126.Visible = false;
                                this.pictureBox33.Visible = false;
                                // label128 shows string 142 when all three fields in textBox35 to
                                // textBox37 are empty, and string 143 when any of them has text.
                                if (((this.textBox35.Text == "") 
                                            && ((this.textBox36.Text == "") 
                                            && (this.textBox37.Text == "")))) {
                                    this.label128.Text = Form1.WizardEpirStrings[142];
                                }
                                else {
                                    this.label128.Text = Form1.WizardEpirStrings[143];
                                }
                                this.SmartPanel.Refresh();
                            }
                            // Set on every report with an operator, so the setup block above runs
                            // only on the change from no operator to one.
                            this.IsGSMoperator = true;
                            this.button12.Enabled = true;
                            System.Drawing.Color color2 = System.Drawing.Color.FromArgb(44, 76, 126);
                            this.button12.ForeColor = color2;
                        }
                        else {
                            this.label130.Text = (NordaVex.Form1.WizardEpirStrings[109] 
                                        + (": " + (Form1.WizardEpirStrings[113] 
                                        + (" (" + (Form1.WizardEpirStrings[114] + ")")))));
                            // The no-operator state shows string 144 in Firebrick and greys out
                            // button12 along with disabling it.
                            System.Drawing.Color color3 = System.Drawing.Color.Firebrick;
                            this.label125.ForeColor = color3;
                            this.label125.Text = Form1.WizardEpirStrings[144];
                            this.IsGSMoperator = false;
                            this.button12.Enabled = false;
                            System.Drawing.Color color4 = System.Drawing.Color.Gainsboro;
                            this.button12.ForeColor = color4;
                            // panel20 is hidden, and the panel repainted, only if it is showing,
                            // so repeated no-operator reports cause no extra repaint.
                            if (this.panel20.Visible) {
                                this.panel20.Visible = false;
                                this.SmartPanel.Refresh();
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex) {
                // Any failure is logged through Form1.ErrorToFile with its message and stack trace
                // and is not passed on to the caller.
                exce = ex;
                Form1.ErrorToFile((exce.Message + (": " + exce.StackTrace)));
            }
        }
    }
}
