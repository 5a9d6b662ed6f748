using System;
using System.Drawing;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// Start page and device header indication; Form1 keeps it in controlsList under key 2. The
    /// header (device name, firmware and a state bar) sits in the header panel; the start page
    /// shows the remote server's state and type and the remote device's state.
    /// </summary>
    public class IndicationManagement
    {
        private readonly Panel header = new Panel();
        private readonly Label headerName = new Label();
        private readonly Label headerFw = new Label();
        private readonly Panel headerStateBar = new Panel();
        private readonly Panel startPage = new Panel();
        private readonly Label remoteServer = new Label();
        private readonly Panel remoteServerBar = new Panel();
        private readonly Label remoteDevice = new Label();
        private readonly Panel remoteDeviceBar = new Panel();
        private string[] texts = new string[0];

        private string headerDevFw = "";
        private string headerDevName = "";
        private uint headerDevState;
        private bool showRemoteConfig;
        private uint startPageRemoteDevState;

        public IndicationManagement(Control headerHost, Control startPageHost)
        {
            header.Dock = DockStyle.Fill;
            header.Visible = false;
            // Light text on the dark header, as the menu bar's.
            header.ForeColor = Color.WhiteSmoke;
            headerName.Location = new Point(4, 4);
            headerName.AutoSize = true;
            headerName.Font = new Font(headerName.Font, FontStyle.Bold);
            headerFw.Location = new Point(4, 24);
            headerFw.AutoSize = true;
            headerStateBar.Location = new Point(4, 46);
            headerStateBar.Size = new Size(120, 8);
            header.Controls.Add(headerName);
            header.Controls.Add(headerFw);
            header.Controls.Add(headerStateBar);
            headerHost.Controls.Add(header);

            startPage.Location = new Point(6, 6);
            startPage.Size = new Size(420, 60);
            startPage.Visible = false;
            remoteServer.Location = new Point(0, 0);
            remoteServer.AutoSize = true;
            remoteServerBar.Location = new Point(0, 20);
            remoteServerBar.Size = new Size(120, 8);
            remoteDevice.Location = new Point(150, 0);
            remoteDevice.AutoSize = true;
            remoteDeviceBar.Location = new Point(150, 20);
            remoteDeviceBar.Size = new Size(120, 8);
            startPage.Controls.Add(remoteServer);
            startPage.Controls.Add(remoteServerBar);
            startPage.Controls.Add(remoteDevice);
            startPage.Controls.Add(remoteDeviceBar);
            startPageHost.Controls.Add(startPage);
            startPage.BringToFront();

            RenewHeader();
            RenewRemoteServerState();
        }

        public string HeaderDevFw
        {
            get { return headerDevFw; }
            set { headerDevFw = value; RenewHeader(); }
        }

        public string HeaderDevName
        {
            get { return headerDevName; }
            set { headerDevName = value; RenewHeader(); }
        }

        /// <summary>
        /// The connection status of the page the header shows: 1 connected, 2 disconnected, 3
        /// pending, anything else not connected.
        /// </summary>
        public uint HeaderDevState
        {
            get { return headerDevState; }
            set { headerDevState = value; RenewHeader(); }
        }

        public int HeaderRemoteConfig { get; set; }

        public bool HeaderVisible
        {
            get { return header.Visible; }
            set { header.Visible = value; }
        }

        public bool SetupAvailability { get; set; }

        public bool ShowRemoteConfig
        {
            get { return showRemoteConfig; }
            set { showRemoteConfig = value; startPage.Visible = value; }
        }

        public int StarPageRemoteServerState { get; set; }

        public int StarPageRemoteServerType { get; set; }

        public uint StartPageRemoteDevState
        {
            get { return startPageRemoteDevState; }
            set { startPageRemoteDevState = value; RenewRemoteServerState(); }
        }

        /// <summary>
        /// Redraws the start page's remote server and device indication from their states, with
        /// the captions of ToolStrings: "Server" (112) Online (127), PENDING (125) or Offline
        /// (128); "Device Status" (116) CONNECTED (122), PENDING (125) or NOT CONNECTED (123).
        /// </summary>
        public void RenewRemoteServerState()
        {
            remoteServerBar.BackColor = StateColor((uint)StarPageRemoteServerState);
            remoteDeviceBar.BackColor = StateColor(startPageRemoteDevState);
            remoteServer.Text = Word(112) + ": " + Word(StarPageRemoteServerState == 1 ? 127 : StarPageRemoteServerState == 3 ? 125 : 128);
            remoteDevice.Text = Word(116) + ": " + Word(startPageRemoteDevState == 1 ? 122 : startPageRemoteDevState == 3 ? 125 : 123);
        }

        private string Word(int index)
        {
            return index < texts.Length ? texts[index] : "";
        }

        /// <summary>
        /// Keeps the texts of the current language (Form1.ToolStrings) and redraws with them.
        /// </summary>
        public void RenewTexts(string[] texts)
        {
            this.texts = texts ?? new string[0];
            RenewHeader();
            RenewRemoteServerState();
        }

        private void RenewHeader()
        {
            headerName.Text = headerDevName ?? "";
            headerFw.Text = headerDevFw ?? "";
            headerStateBar.BackColor = StateColor(headerDevState);
        }

        private static Color StateColor(uint state)
        {
            switch (state)
            {
                case 1:
                    return Color.YellowGreen;
                case 2:
                    return Color.IndianRed;
                case 3:
                    return Color.LightBlue;
                default:
                    return Color.Gray;
            }
        }
    }
}
