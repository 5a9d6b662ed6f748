/*
 * Collects a date and time from the computer's clock or from two pickers, turns them into strings,
 * and routes them to one of three Form1 clock-setting calls depending on the selected device page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// Sets the date and time of the connected device: from the computer's clock, or as typed in
    /// the date and time fields. ESIM022 (18) sets it through its device window (SetClock022), a
    /// remote page through RemoteSetClock, the USB device through SetClockHID. The device's answer
    /// comes back through ShowDeviceClock.
    /// </summary>
    public class ClockSettings : Form
    {
        private Form1 MainObj;
        private CheckBox pcClock_checkBox;
        private DateTimePicker date_picker;
        private DateTimePicker time_picker;
        private Button set_button;
        private Label status_label;

        public ClockSettings(Form1 obj)
        {
            this.MainObj = obj;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.pcClock_checkBox = new CheckBox();
            this.date_picker = new DateTimePicker();
            this.time_picker = new DateTimePicker();
            this.set_button = new Button();
            this.status_label = new Label();

            this.pcClock_checkBox.Location = new Point(12, 12);
            this.pcClock_checkBox.Size = new Size(260, 20);
            this.pcClock_checkBox.Text = "PC date/time";
            this.pcClock_checkBox.Checked = true;
            this.pcClock_checkBox.CheckedChanged += new EventHandler(pcClock_checkBox_CheckedChanged);

            this.date_picker.Location = new Point(12, 40);
            this.date_picker.Size = new Size(130, 20);
            this.date_picker.Format = DateTimePickerFormat.Custom;
            this.date_picker.CustomFormat = "yyyy.MM.dd";
            this.date_picker.Enabled = false;

            this.time_picker.Location = new Point(150, 40);
            this.time_picker.Size = new Size(90, 20);
            this.time_picker.Format = DateTimePickerFormat.Custom;
            this.time_picker.CustomFormat = "HH:mm";
            this.time_picker.ShowUpDown = true;
            this.time_picker.Enabled = false;

            this.set_button.Location = new Point(12, 72);
            this.set_button.Size = new Size(228, 24);
            this.set_button.Text = MainObj.SetClockMain_str;
            this.set_button.Click += new EventHandler(set_button_Click);

            this.status_label.Location = new Point(12, 104);
            this.status_label.Size = new Size(260, 20);

            this.ClientSize = new Size(284, 132);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = MainObj.SetClockMain_str;
            this.Controls.Add(this.pcClock_checkBox);
            this.Controls.Add(this.date_picker);
            this.Controls.Add(this.time_picker);
            this.Controls.Add(this.set_button);
            this.Controls.Add(this.status_label);
        }

        /// <summary>The typed fields are used only when the computer's clock is not.</summary>
        private void pcClock_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            this.date_picker.Enabled = !this.pcClock_checkBox.Checked;
            this.time_picker.Enabled = !this.pcClock_checkBox.Checked;
        }

        private unsafe void set_button_Click(object sender, EventArgs e)
        {
            // With the check box set, both date and time come from a single DateTime.Now read, so
            // they cannot straddle a minute change. Otherwise the date picker and the time picker
            // each supply their own half.
            DateTime date = this.pcClock_checkBox.Checked ? DateTime.Now : this.date_picker.Value;
            DateTime time = this.pcClock_checkBox.Checked ? date : this.time_picker.Value;
            // All fields are zero-padded strings: the year has four digits and the rest have two,
            // so 9:05 gives hour 09 and minute 05.
            string year = date.ToString("yyyy");
            string month = date.ToString("MM");
            string day = date.ToString("dd");
            string hour = time.ToString("HH");
            string minute = time.ToString("mm");

            // The status text is set before the call; the device's answer later replaces it
            // through ShowDeviceClock.
            this.status_label.Text = MainObj.SettingClock_str;
            // The byte test comes first, so a page whose byte is 18 goes to SetClock022 even when
            // the page is nonzero. Only after that does any nonzero page go remote, and page 0
            // goes to the USB path.
            if (*((byte*)MainObj.buf99 + 163956 + MainObj.SelectedDevicePage * 29484 + 5) == 18)
            {
                MainObj.SetClock022(year, month, day, hour, minute);
            }
            else if (MainObj.SelectedDevicePage != 0)
            {
                MainObj.RemoteSetClock(year, month, day, hour, minute);
            }
            else
            {
                MainObj.SetClockHID(year, month, day, hour, minute, 0, false);
            }
        }

        /// <summary>The device's answer: its clock after the set, or the error text.</summary>
        public void ShowDeviceClock(string text)
        {
            this.status_label.Text = text;
        }
    }
}
