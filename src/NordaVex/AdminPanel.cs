/*
 * Builds a fixed dialog of three control groups and copies settings between those controls and the
 * Form1 instance passed in. The constructor lays out the controls and then fills them from Form1
 * (ShowSettings). Apply copies every control back into the same Form1 fields, row for row, and
 * asks Form1 to redisplay them. Nothing reaches Form1 while typing, and Close only drops edits
 * that were never applied.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// Manager panel, opened after the licence check. It edits the tool settings that res.dat
    /// holds: which models the Select Device menu offers and their names, which languages are
    /// offered and their names, help on/off with its version and release, the update server
    /// (ftp server) and the release date, remote work and the remote server, the header. Apply
    /// hands them to the main window, shows them there and sets AdminPanelOpened, so the main
    /// window writes res.dat (SavingCtoolSettingsToFile) when it closes.
    /// </summary>
    public class AdminPanel : Form
    {
        /// <summary>
        /// The main window whose public fields are both the source of the values shown and the
        /// target of Apply; every read and write goes straight to it.
        /// </summary>
        private Form1 MainObj;

        /// <summary>
        /// One check box per device row. The array length (19) sets how many rows are built, and
        /// row i must map to the same Form1 pair in ShowSettings and button1_Click.
        /// </summary>
        private CheckBox[] devOn = new CheckBox[19];

        private TextBox[] devName = new TextBox[19];

        /// <summary>
        /// One row per language. Row i reads and writes MainLang[i] and MainLangStr[i], so both
        /// Form1 arrays need at least 18 entries.
        /// </summary>
        private CheckBox[] langOn = new CheckBox[18];

        private TextBox[] langName = new TextBox[18];

        private CheckBox checkBox1;

        private TextBox textBox1;

        private TextBox textBox2;

        private TextBox textBox3;

        private TextBox textBox4;

        private CheckBox checkBox2;

        private TextBox textBox5;

        private CheckBox checkBox3;

        private Button button1;

        private Button button2;

        public AdminPanel(Form1 obj)
        {
            this.MainObj = obj;
            // The controls must exist before ShowSettings writes into them, so these two calls
            // cannot be swapped.
            InitializeComponent();
            ShowSettings();
        }

        /// <summary>
        /// Rows are 22 pixels apart starting at y 20, so a group of n rows needs 22 * n + 28
        /// pixels: 446 for the 19 devices and 424 for the 18 languages. The third group stacks a
        /// check box, then label-and-box pairs 44 pixels apart. The header check box sits on the
        /// form itself, just below that group's bottom edge at 308.
        /// </summary>
        private void InitializeComponent()
        {
            GroupBox groupBox1 = new GroupBox();
            GroupBox groupBox2 = new GroupBox();
            GroupBox groupBox3 = new GroupBox();
            int i;

            this.SuspendLayout();
            groupBox1.Text = "Select Device";
            groupBox1.Location = new Point(8, 8);
            groupBox1.Size = new Size(260, 22 * 19 + 28);
            for (i = 0; i < devOn.Length; i++)
            {
                devOn[i] = new CheckBox();
                devOn[i].Location = new Point(8, 20 + i * 22);
                devOn[i].Size = new Size(20, 20);
                devName[i] = new TextBox();
                devName[i].Location = new Point(32, 20 + i * 22);
                devName[i].Size = new Size(216, 20);
                groupBox1.Controls.Add(devOn[i]);
                groupBox1.Controls.Add(devName[i]);
            }

            groupBox2.Text = "Languages";
            groupBox2.Location = new Point(276, 8);
            groupBox2.Size = new Size(220, 22 * 18 + 28);
            for (i = 0; i < langOn.Length; i++)
            {
                langOn[i] = new CheckBox();
                langOn[i].Location = new Point(8, 20 + i * 22);
                langOn[i].Size = new Size(20, 20);
                langName[i] = new TextBox();
                langName[i].Location = new Point(32, 20 + i * 22);
                langName[i].Size = new Size(176, 20);
                groupBox2.Controls.Add(langOn[i]);
                groupBox2.Controls.Add(langName[i]);
            }

            groupBox3.Text = "Help, update, remote";
            groupBox3.Location = new Point(504, 8);
            groupBox3.Size = new Size(260, 300);
            this.checkBox1 = AddCheck(groupBox3, "Help", 20);
            this.textBox1 = AddText(groupBox3, "Help version", 46);
            this.textBox2 = AddText(groupBox3, "Help release", 90);
            this.textBox3 = AddText(groupBox3, "ftp server", 134);
            this.textBox4 = AddText(groupBox3, "release date", 178);
            this.checkBox2 = AddCheck(groupBox3, "Remote", 222);
            this.textBox5 = AddText(groupBox3, "remote server", 248);
            this.checkBox3 = new CheckBox();
            this.checkBox3.Text = "Default header";
            this.checkBox3.Location = new Point(512, 316);
            this.checkBox3.Size = new Size(240, 20);

            this.button1 = new Button();
            this.button1.Text = "Apply";
            this.button1.Location = new Point(584, 450);
            this.button1.Size = new Size(85, 26);
            this.button1.Click += this.button1_Click;
            this.button2 = new Button();
            this.button2.Text = "Close";
            this.button2.Location = new Point(679, 450);
            this.button2.Size = new Size(85, 26);
            this.button2.Click += this.button2_Click;

            this.ClientSize = new Size(772, 486);
            this.Controls.Add(groupBox1);
            this.Controls.Add(groupBox2);
            this.Controls.Add(groupBox3);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Text = "Manager Tool";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Adds a full-width check box at height y inside box and returns it, so the caller can
        /// keep a field for it.
        /// </summary>
        private static CheckBox AddCheck(GroupBox box, string text, int y)
        {
            CheckBox check = new CheckBox();
            check.Text = text;
            check.Location = new Point(8, y);
            check.Size = new Size(240, 20);
            box.Controls.Add(check);
            return check;
        }

        /// <summary>
        /// Adds a caption at y and its text box 18 pixels lower, so each call takes about 38
        /// pixels; callers space these calls 44 pixels apart.
        /// </summary>
        private static TextBox AddText(GroupBox box, string text, int y)
        {
            Label label = new Label();
            TextBox textBox = new TextBox();
            label.Text = text;
            label.Location = new Point(8, y);
            label.Size = new Size(240, 18);
            textBox.Location = new Point(8, y + 18);
            textBox.Size = new Size(240, 20);
            box.Controls.Add(label);
            box.Controls.Add(textBox);
            return textBox;
        }

        /// <summary>
        /// Fills the panel from the main window's current settings.
        /// </summary>
        private void ShowSettings()
        {
            int i;

            // This row order fixes which Form1 pair each row edits. button1_Click repeats the same
            // order, and the two lists must change together.
            devOn[0].Checked = MainObj.DevEpir; devName[0].Text = MainObj.EPIR_str;
            devOn[1].Checked = MainObj.DevEpirw; devName[1].Text = MainObj.EPIRW_str;
            devOn[2].Checked = MainObj.DevEpir3; devName[2].Text = MainObj.EPIR3_str;
            devOn[3].Checked = MainObj.DevEsim262; devName[3].Text = MainObj.ESIM262_str;
            devOn[4].Checked = MainObj.DevEsim264; devName[4].Text = MainObj.ESIM264_str;
            devOn[5].Checked = MainObj.DevEsim364; devName[5].Text = MainObj.ESIM364_str;
            devOn[6].Checked = MainObj.DevEsim151; devName[6].Text = MainObj.ESIM151_str;
            devOn[7].Checked = MainObj.DevEsim251; devName[7].Text = MainObj.ESIM251_str;
            devOn[8].Checked = MainObj.DevEsim252; devName[8].Text = MainObj.ESIM252_str;
            devOn[9].Checked = MainObj.DevEsim010; devName[9].Text = MainObj.ESIM010_str;
            devOn[10].Checked = MainObj.DevEsim110; devName[10].Text = MainObj.ESIM110_str;
            devOn[11].Checked = MainObj.DevEsim120; devName[11].Text = MainObj.ESIM120_str;
            devOn[12].Checked = MainObj.DevEsim320; devName[12].Text = MainObj.ESIM320_str;
            devOn[13].Checked = MainObj.DevEt07; devName[13].Text = MainObj.ET07_str;
            devOn[14].Checked = MainObj.DevEt08; devName[14].Text = MainObj.ET08_str;
            devOn[15].Checked = MainObj.DevEt082; devName[15].Text = MainObj.ET082_str;
            devOn[16].Checked = MainObj.DevEt083; devName[16].Text = MainObj.ET083_str;
            devOn[17].Checked = MainObj.DevEsim4; devName[17].Text = MainObj.ESIM4_str;
            devOn[18].Checked = MainObj.DevEsim022; devName[18].Text = MainObj.ESIM022_str;

            // The indices are bounded by the panel's 18 rows, not by the length of the Form1
            // arrays.
            for (i = 0; i < langOn.Length; i++)
            {
                langOn[i].Checked = MainObj.MainLang[i];
                langName[i].Text = MainObj.MainLangStr[i];
            }

            checkBox1.Checked = MainObj.HelpOn;
            textBox1.Text = MainObj.CToolHelpVersion;
            textBox2.Text = MainObj.CToolHelpRelease;
            // The ftp server field shows remoteFTPaddress, and the release date field shows
            // CToolVersionRelease.
            textBox3.Text = MainObj.remoteFTPaddress;
            textBox4.Text = MainObj.CToolVersionRelease;
            checkBox2.Checked = MainObj.RemoteOn;
            textBox5.Text = MainObj.RemoteServerIpAddress;
            checkBox3.Checked = MainObj.DefaultHeader;
        }

        /// <summary>
        /// Apply: the panel's values become the main window's settings and are shown there; the
        /// main window saves them to res.dat when it closes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int i;

            // Every row is copied back whether or not it changed, and an empty name box writes an
            // empty string.
            MainObj.DevEpir = devOn[0].Checked; MainObj.EPIR_str = devName[0].Text;
            MainObj.DevEpirw = devOn[1].Checked; MainObj.EPIRW_str = devName[1].Text;
            MainObj.DevEpir3 = devOn[2].Checked; MainObj.EPIR3_str = devName[2].Text;
            MainObj.DevEsim262 = devOn[3].Checked; MainObj.ESIM262_str = devName[3].Text;
            MainObj.DevEsim264 = devOn[4].Checked; MainObj.ESIM264_str = devName[4].Text;
            MainObj.DevEsim364 = devOn[5].Checked; MainObj.ESIM364_str = devName[5].Text;
            MainObj.DevEsim151 = devOn[6].Checked; MainObj.ESIM151_str = devName[6].Text;
            MainObj.DevEsim251 = devOn[7].Checked; MainObj.ESIM251_str = devName[7].Text;
            MainObj.DevEsim252 = devOn[8].Checked; MainObj.ESIM252_str = devName[8].Text;
            MainObj.DevEsim010 = devOn[9].Checked; MainObj.ESIM010_str = devName[9].Text;
            MainObj.DevEsim110 = devOn[10].Checked; MainObj.ESIM110_str = devName[10].Text;
            MainObj.DevEsim120 = devOn[11].Checked; MainObj.ESIM120_str = devName[11].Text;
            MainObj.DevEsim320 = devOn[12].Checked; MainObj.ESIM320_str = devName[12].Text;
            MainObj.DevEt07 = devOn[13].Checked; MainObj.ET07_str = devName[13].Text;
            MainObj.DevEt08 = devOn[14].Checked; MainObj.ET08_str = devName[14].Text;
            MainObj.DevEt082 = devOn[15].Checked; MainObj.ET082_str = devName[15].Text;
            MainObj.DevEt083 = devOn[16].Checked; MainObj.ET083_str = devName[16].Text;
            MainObj.DevEsim4 = devOn[17].Checked; MainObj.ESIM4_str = devName[17].Text;
            MainObj.DevEsim022 = devOn[18].Checked; MainObj.ESIM022_str = devName[18].Text;

            for (i = 0; i < langOn.Length; i++)
            {
                MainObj.MainLang[i] = langOn[i].Checked;
                MainObj.MainLangStr[i] = langName[i].Text;
            }

            MainObj.HelpOn = checkBox1.Checked;
            MainObj.CToolHelpVersion = textBox1.Text;
            MainObj.CToolHelpRelease = textBox2.Text;
            MainObj.remoteFTPaddress = textBox3.Text;
            MainObj.CToolVersionRelease = textBox4.Text;
            MainObj.RemoteOn = checkBox2.Checked;
            MainObj.RemoteServerIpAddress = textBox5.Text;
            MainObj.DefaultHeader = checkBox3.Checked;

            MainObj.AdminPanelOpened = 1;
            // Called only after all fields are copied, so the main window redisplays the new
            // values rather than the old ones.
            MainObj.ShowCtoolSettings();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Edits not yet applied are dropped; values copied by an earlier Apply stay in Form1.
            Close();
        }
    }
}
