/*
 * Displays a device's details in a small tool window and gets every value through public events
 * instead of holding device data itself. RenewInfo first reloads the translated words through
 * UploadText and resets the captions. It then queries the name, version, counts, ATZ mode and info
 * ids 0 to 11, and fills the labels and list. An event with no subscriber leaves its field empty
 * or "--" rather than failing. The two View buttons only raise ShowZoneswindow or ShowRFwindow.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// Device information window; Form1 keeps it in controlsList under key 4 and answers its
    /// requests through the events below. It shows the device's model and firmware, its connection
    /// state, the active zones and outputs, the wireless and ATZ modes and the peripheral
    /// devices/modules (GetDeviceInfo ids 0..10, the empty ones left out).
    /// </summary>
    public class DeviceInfoWindow : Form
    {
        /// <summary>
        /// These events act as callbacks that return values; a subscriber must be attached for the
        /// matching field to show anything.
        /// </summary>
        public event GetStringDelegate GetDeviceName;

        public event GetStringDelegate GetDeviceVersion;

        public event GetIntDelegate GetZonesCount;

        public event GetIntDelegate GetOutputCount;

        public event GetIntDelegate GetAtzMode;

        public event GetInfoDelegate GetDeviceInfo;

        public event ShowDelegate ShowRFwindow;

        public event ShowDelegate ShowZoneswindow;

        public event RenewWordsDelegate UploadText;

        private Label Name_label;
        private Label Version_label;
        private Label State_label;
        private Label ZonesTitle_label;
        private Label Zones_label;
        private Label OutputsTitle_label;
        private Label Outputs_label;
        private Label WirelessTitle_label;
        private Label Wireless_label;
        private Label AtzTitle_label;
        private Label Atz_label;
        private Label PeripheralTitle_label;
        private ListBox Peripheral_listBox;
        private Button Zones_button;
        private Button RF_button;
        /// <summary>
        /// Maps each English caption to its translation. It starts empty, so captions stay English
        /// until the first RenewInfo.
        /// </summary>
        private Dictionary<string, string> words = new Dictionary<string, string>();

        public DeviceInfoWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// PutTexts runs last because it writes into the labels and buttons created above.
        /// </summary>
        private void InitializeComponent()
        {
            this.Name_label = NewLabel(12, 10, 300);
            this.Name_label.Font = new Font(this.Font, FontStyle.Bold);
            this.Version_label = NewLabel(12, 30, 300);
            this.State_label = NewLabel(12, 50, 300);
            this.ZonesTitle_label = NewLabel(12, 78, 130);
            this.Zones_label = NewLabel(150, 78, 60);
            this.OutputsTitle_label = NewLabel(12, 98, 130);
            this.Outputs_label = NewLabel(150, 98, 60);
            this.WirelessTitle_label = NewLabel(12, 118, 130);
            this.Wireless_label = NewLabel(150, 118, 60);
            this.AtzTitle_label = NewLabel(12, 138, 130);
            this.Atz_label = NewLabel(150, 138, 60);
            this.PeripheralTitle_label = NewLabel(12, 166, 300);

            this.Zones_button = new Button();
            this.Zones_button.Location = new Point(220, 74);
            this.Zones_button.Size = new Size(90, 22);
            this.Zones_button.Click += new EventHandler(Zones_button_Click);
            this.Controls.Add(this.Zones_button);

            this.RF_button = new Button();
            this.RF_button.Location = new Point(220, 114);
            this.RF_button.Size = new Size(90, 22);
            this.RF_button.Click += new EventHandler(RF_button_Click);
            this.Controls.Add(this.RF_button);

            this.Peripheral_listBox = new ListBox();
            this.Peripheral_listBox.Location = new Point(12, 186);
            this.Peripheral_listBox.Size = new Size(298, 100);
            this.Controls.Add(this.Peripheral_listBox);

            this.ClientSize = new Size(322, 298);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            PutTexts();
        }

        /// <summary>
        /// Creates a label 18 pixels high, adds it to the form and returns it.
        /// </summary>
        private Label NewLabel(int x, int y, int width)
        {
            Label label = new Label();
            label.Location = new Point(x, y);
            label.Size = new Size(width, 18);
            this.Controls.Add(label);
            return label;
        }

        /// <summary>The window's word in the program's language (UploadText), else the English word.</summary>
        private string Word(string english)
        {
            string text;
            // A missing key and an empty translation both fall back to the English key.
            return words.TryGetValue(english, out text) && !string.IsNullOrEmpty(text) ? text : english;
        }

        private void PutTexts()
        {
            this.Text = Word("Device Information");
            this.ZonesTitle_label.Text = Word("Active Zones:");
            this.OutputsTitle_label.Text = Word("Active Outputs:");
            this.WirelessTitle_label.Text = Word("Wireless Mode:");
            this.AtzTitle_label.Text = Word("ATZ Mode:");
            this.PeripheralTitle_label.Text = Word("Peripheral devices / modules");
            this.Zones_button.Text = Word("View...");
            this.RF_button.Text = Word("View...");
        }

        /// <summary>
        /// Fills the window for the device of connectionId: deviceId is its model code and
        /// connectionType the connection status of its page (1 connected, 2 disconnected, 3 pending).
        /// </summary>
        public void RenewInfo(int deviceId, int connectionId, int connectionType)
        {
            if (UploadText != null)
            {
                // A null dictionary from the subscriber becomes an empty one, which makes every
                // caption English. The dictionary is reloaded on each call, so a language change
                // shows at the next renewal.
                words = UploadText() ?? new Dictionary<string, string>();
            }
            PutTexts();
            this.Name_label.Text = GetDeviceName != null ? GetDeviceName() : "";
            this.Version_label.Text = GetDeviceVersion != null ? GetDeviceVersion() : "";
            // Any value other than 1, 2 or 3, including 0, shows not connected.
            switch (connectionType)
            {
                case 1:
                    this.State_label.Text = Word("connected");
                    break;
                case 2:
                    this.State_label.Text = Word("disconnected");
                    break;
                case 3:
                    this.State_label.Text = Word("pending");
                    break;
                default:
                    this.State_label.Text = Word("not connected");
                    break;
            }
            this.Zones_label.Text = GetZonesCount != null ? GetZonesCount().ToString() : "--";
            this.Outputs_label.Text = GetOutputCount != null ? GetOutputCount().ToString() : "--";
            // Any nonzero ATZ mode shows ON; with no subscriber the field shows OFF.
            this.Atz_label.Text = GetAtzMode != null && GetAtzMode() != 0 ? Word("ON") : Word("OFF");
            string wireless = GetDeviceInfo != null ? GetDeviceInfo(11, connectionId) : "";
            // Only the exact lower-case strings on and off are recognised for id 11; anything
            // else, including an empty string, shows --.
            this.Wireless_label.Text = wireless == "on" ? Word("ON") : wireless == "off" ? Word("OFF") : "--";
            this.Peripheral_listBox.Items.Clear();
            // The list is cleared before filling so entries from the previous device do not
            // remain; with no subscriber it stays empty.
            for (int id = 0; id <= 10 && GetDeviceInfo != null; id++)
            {
                string module = GetDeviceInfo(id, connectionId);
                if (!string.IsNullOrEmpty(module))
                {
                    this.Peripheral_listBox.Items.Add(module);
                }
            }
        }

        /// <summary>Brings the window up again.</summary>
        public void ShowDevInfoWindow()
        {
            // A minimized form is restored first, because Show and BringToFront alone leave it
            // minimized.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            this.Show();
            this.BringToFront();
            this.Activate();
        }

        private void Zones_button_Click(object sender, EventArgs e)
        {
            if (ShowZoneswindow != null)
            {
                ShowZoneswindow();
            }
        }

        private void RF_button_Click(object sender, EventArgs e)
        {
            if (ShowRFwindow != null)
            {
                ShowRFwindow();
            }
        }
    }
}
