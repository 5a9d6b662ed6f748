/*
 * Builds a fixed-size window for RemoteManager by hand: a setup group, state labels, a security
 * panel and an extension panel that share one spot, and the log list. Buttons and the mode combo
 * write into the manager's public fields and call its connection methods. In turn, the manager
 * calls ShowSetup, RenewState, AddLogLine, ShowSecurity and ShowExtend, often from its socket or
 * timer threads, and each of these routes itself through Marshalled onto the UI thread. All texts
 * come from manager.Text, so RenewTexts must run again whenever the dictionary changes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ConnectionManagement
{
    /// <summary>
    /// The remote connection window of RemoteManager: the setup (server type, port or address,
    /// IMEI, Run), the state of the server and the device, Stop/Disconnect, the security request,
    /// the session extension prompt and the log. Its texts are the English keys of the dictionary
    /// Form1.UpdateText_messages hands to RenewRemManagerText.
    /// </summary>
    public class RemoteManagerWindow : Form
    {
        /// <summary>
        /// The window reads and writes the manager's public fields directly.
        /// </summary>
        private RemoteManager manager;

        public GroupBox SetupGroup = new GroupBox();
        public ComboBox ModeCombo = new ComboBox();
        public Label AddressLabel = new Label();
        public TextBox AddressBox = new TextBox();
        public Label ImeiLabel = new Label();
        public TextBox ImeiBox = new TextBox();
        public Button RunButton = new Button();
        public Label ServerStateLabel = new Label();
        public Label DeviceStateLabel = new Label();
        public Button StopButton = new Button();
        public Button DisconnectButton = new Button();
        public Panel SecurityPanel = new Panel();
        public Label SecurityLabel = new Label();
        public TextBox SecurityBox = new TextBox();
        public Button ContinueButton = new Button();
        public Button CloseButton = new Button();
        public Panel ExtendPanel = new Panel();
        public Label ExtendLabel = new Label();
        public Button YesButton = new Button();
        public Button NoButton = new Button();
        public CheckBox AdvancedBox = new CheckBox();
        public Button ClearButton = new Button();
        public Button SaveButton = new Button();
        public ListBox LogList = new ListBox();

        private int attempts;

        public RemoteManagerWindow(RemoteManager manager)
        {
            this.manager = manager;
            // Fixed size; the controls below are placed in absolute pixels.
            this.ClientSize = new Size(520, 470);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;

            SetupGroup.SetBounds(8, 8, 504, 84);
            ModeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            ModeCombo.SetBounds(10, 20, 170, 21);
            AddressLabel.SetBounds(190, 22, 80, 18);
            AddressBox.SetBounds(270, 20, 130, 20);
            ImeiLabel.SetBounds(190, 50, 80, 18);
            ImeiBox.SetBounds(270, 48, 130, 20);
            RunButton.SetBounds(410, 18, 84, 24);
            SetupGroup.Controls.AddRange(new Control[] { ModeCombo, AddressLabel, AddressBox, ImeiLabel, ImeiBox, RunButton });

            ServerStateLabel.SetBounds(10, 100, 500, 18);
            DeviceStateLabel.SetBounds(10, 122, 300, 18);
            StopButton.SetBounds(330, 119, 84, 24);
            DisconnectButton.SetBounds(420, 119, 92, 24);

            // Same bounds as ExtendPanel below; ShowSecurity hides the extension panel so that
            // only one of the two shows.
            SecurityPanel.SetBounds(8, 146, 504, 56);
            SecurityLabel.SetBounds(2, 4, 500, 18);
            SecurityBox.SetBounds(2, 28, 150, 20);
            // Masks the typed code.
            SecurityBox.UseSystemPasswordChar = true;
            ContinueButton.SetBounds(330, 26, 84, 24);
            CloseButton.SetBounds(420, 26, 84, 24);
            SecurityPanel.Controls.AddRange(new Control[] { SecurityLabel, SecurityBox, ContinueButton, CloseButton });
            SecurityPanel.Visible = false;

            // Overlaps SecurityPanel exactly; both start hidden.
            ExtendPanel.SetBounds(8, 146, 504, 56);
            ExtendLabel.SetBounds(2, 4, 500, 18);
            YesButton.SetBounds(330, 26, 84, 24);
            NoButton.SetBounds(420, 26, 84, 24);
            ExtendPanel.Controls.AddRange(new Control[] { ExtendLabel, YesButton, NoButton });
            ExtendPanel.Visible = false;

            AdvancedBox.SetBounds(10, 206, 160, 20);
            ClearButton.SetBounds(330, 204, 84, 24);
            SaveButton.SetBounds(420, 204, 92, 24);
            LogList.SetBounds(8, 232, 504, 230);
            LogList.HorizontalScrollbar = true;

            this.Controls.AddRange(new Control[] { SetupGroup, ServerStateLabel, DeviceStateLabel, StopButton, DisconnectButton,
                SecurityPanel, ExtendPanel, AdvancedBox, ClearButton, SaveButton, LogList });

            // Handlers are attached after the layout and before the log is filled.
            ModeCombo.SelectedIndexChanged += ModeCombo_SelectedIndexChanged;
            RunButton.Click += RunButton_Click;
            StopButton.Click += StopButton_Click;
            DisconnectButton.Click += DisconnectButton_Click;
            ContinueButton.Click += ContinueButton_Click;
            CloseButton.Click += CloseButton_Click;
            YesButton.Click += YesButton_Click;
            NoButton.Click += NoButton_Click;
            AdvancedBox.CheckedChanged += AdvancedBox_CheckedChanged;
            ClearButton.Click += ClearButton_Click;
            SaveButton.Click += SaveButton_Click;
            this.FormClosing += RemoteManagerWindow_FormClosing;

            // Copies the lines logged before this window existed, under the same lock the socket
            // thread uses when it adds lines.
            lock (manager.LogLines)
            {
                LogList.Items.AddRange(manager.LogLines.ToArray());
            }
        }

        public void RenewTexts()
        {
            // Saved first because setting SelectedIndex runs ModeCombo_SelectedIndexChanged, which
            // writes the combo's index back into ServerType.
            int mode = manager.ServerType;
            this.Text = manager.Text("Remote Connection Management");
            ModeCombo.Items.Clear();
            ModeCombo.Items.Add(manager.Text("Remote Server"));
            ModeCombo.Items.Add(manager.Text("Local TCP/IP Server"));
            ModeCombo.Items.Add(manager.Text("LAN Server"));
            // Setting the index also fills AddressBox and the IMEI box state through the change
            // handler.
            ModeCombo.SelectedIndex = mode;
            FillSetupTexts();
            StopButton.Text = manager.Text("Stop");
            DisconnectButton.Text = manager.Text("Disconnect");
            SecurityLabel.Text = manager.Text("Please enter code/password for configuration:");
            ContinueButton.Text = manager.Text("Continue");
            CloseButton.Text = manager.Text("Close");
            ExtendLabel.Text = manager.Text("Remote connection will be closed in less than 5 min. Extend for another 20 minutes?");
            YesButton.Text = manager.Text("Yes");
            NoButton.Text = manager.Text("No");
            AdvancedBox.Text = manager.Text("Advanced Log");
            ClearButton.Text = manager.Text("Clear Log");
            SaveButton.Text = manager.Text("Save Log As...");
            RenewState();
        }

        public void FillSetupTexts()
        {
            SetupGroup.Text = manager.Text("Remote Connection Setup");
            // Shows a port label in local mode and an address label in the two client modes.
            AddressLabel.Text = manager.ServerType == 1 ? manager.Text("Local Port") : manager.Text("IP Address");
            // This label is never translated.
            ImeiLabel.Text = "IMEI";
            RunButton.Text = manager.ServerType == 1 ? manager.Text("Run") : manager.Text("Connect");
        }

        public void ShowSetup(bool visible)
        {
            // Marshalled returns true when the call was queued for the UI thread or the window is
            // gone, so the body below runs only on the UI thread.
            if (Marshalled(() => ShowSetup(visible)))
            {
                return;
            }
            SetupGroup.Enabled = visible;
        }

        public void RenewState()
        {
            // The manager also calls this from its worker thread, through SetServerState.
            if (Marshalled(RenewState))
            {
                return;
            }
            string state;
            switch (manager.ServerState)
            {
                case ConnectionState.Closed:
                    state = manager.Text("OFFLINE");
                    break;
                case ConnectionState.Pending:
                    state = manager.Text("PENDING");
                    break;
                // Every state other than Closed and Pending shows ONLINE.
                default:
                    state = manager.Text("ONLINE");
                    break;
            }
            // Uses the combo's text, so the server type appears under its translated name.
            ServerStateLabel.Text = manager.Text("Server Status") + ": " + state + "   " + manager.Text("Server Type") + ": " + ModeCombo.Text;
            // DeviceState 1 and 3 both show CONNECTED.
            DeviceStateLabel.Text = manager.Text("Device Status") + ": " + (manager.DeviceState == 0 ? manager.Text("NOT CONNECTED") : manager.DeviceState == 2 ? manager.Text("PENDING") : manager.Text("CONNECTED"));
            // Setup is locked while the link is up, so ServerType cannot change under a running
            // link.
            SetupGroup.Enabled = manager.ServerState == ConnectionState.Closed;
            StopButton.Enabled = manager.ServerState != ConnectionState.Closed;
        }

        public void AddLogLine(string line)
        {
            if (Marshalled(() => AddLogLine(line)))
            {
                return;
            }
            LogList.Items.Add(line);
            // Scrolls to the newest line.
            LogList.TopIndex = LogList.Items.Count - 1;
            // Each log line also refreshes the state labels, since state changes are always
            // logged.
            RenewState();
        }

        public void ShowSecurity(bool visible, int remaining)
        {
            if (Marshalled(() => ShowSecurity(visible, remaining)))
            {
                return;
            }
            attempts = remaining;
            // Ends with the count, for example "(Remaining attempts: 2)".
            SecurityLabel.Text = manager.Text("Security request") + ": " + manager.Text("Please enter code/password for configuration:") + " (" + manager.Text("Remaining attempts") + ": " + remaining + ")";
            // Empties the code field each time the request is shown.
            SecurityBox.Text = "";
            SecurityPanel.Visible = visible;
            if (visible)
            {
                ExtendPanel.Visible = false;
            }
        }

        public void ShowExtend(bool visible)
        {
            if (Marshalled(() => ShowExtend(visible)))
            {
                return;
            }
            // The title signals the prompt while it is shown.
            this.Text = visible ? manager.Text("Connection Extend Request") : manager.Text("Remote Connection Management");
            ExtendPanel.Visible = visible;
            // Shows the window if it was hidden, so a session about to end is noticed.
            if (visible && !Visible)
            {
                Show();
            }
        }

        /// <summary>Runs the call on the window's thread when it comes from the socket thread.</summary>
        private bool Marshalled(MethodInvoker call)
        {
            // A disposed window swallows the call.
            if (IsDisposed)
            {
                return true;
            }
            if (InvokeRequired)
            {
                // BeginInvoke queues the call without waiting, so the socket or timer thread is
                // not blocked by the UI.
                BeginInvoke(call);
                return true;
            }
            return false;
        }

        private void ModeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 0, 1 and 2 map directly to ServerType.
            manager.ServerType = ModeCombo.SelectedIndex;
            // Shows the stored value for the newly chosen mode: the port, the LAN address or the
            // remote server address setting.
            AddressBox.Text = manager.ServerType == 1 ? manager.LocalPort : manager.ServerType == 2 ? manager.LanAddress : manager.ServerAddress;
            // The IMEI applies only to Remote Server mode.
            ImeiBox.Enabled = manager.ServerType == 0;
            FillSetupTexts();
            RenewState();
        }

        public void RunButton_Click(object sender, EventArgs e)
        {
            // The trimmed address box text is stored in the field of the current mode.
            if (manager.ServerType == 2)
            {
                manager.LanAddress = AddressBox.Text.Trim();
            }
            else if (manager.ServerType == 0)
            {
                manager.ServerAddress = AddressBox.Text.Trim();
            }
            else
            {
                manager.LocalPort = AddressBox.Text.Trim();
            }
            // Stored in every mode; StartConnection checks it only in Remote Server mode.
            manager.Imei = ImeiBox.Text.Trim();
            // StartConnection reports a refused start in the log.
            manager.StartConnection();
            RenewState();
        }

        public void StopButton_Click(object sender, EventArgs e)
        {
            // Stops the device link and the listener or client link.
            manager.StopRemoteConnection(true);
            RenewState();
        }

        private void DisconnectButton_Click(object sender, EventArgs e)
        {
            // Local mode keeps listening after this; client modes stop entirely in
            // StopRemoteConnection.
            manager.StopRemoteConnection(false);
            RenewState();
        }

        private void ContinueButton_Click(object sender, EventArgs e)
        {
            // The panel hides at once; a wrong code brings it back through ShowSecurity when the
            // device answers "err:".
            SecurityPanel.Visible = false;
            manager.SendSecurityCode(SecurityBox.Text);
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            SecurityPanel.Visible = false;
            // Giving up on the code closes the device link.
            manager.StopRemoteConnection(false);
        }

        private void YesButton_Click(object sender, EventArgs e)
        {
            ShowExtend(false);
            manager.ExtendSession(true);
        }

        private void NoButton_Click(object sender, EventArgs e)
        {
            ShowExtend(false);
            // No closes the link now rather than at the session end.
            manager.ExtendSession(false);
        }

        private void AdvancedBox_CheckedChanged(object sender, EventArgs e)
        {
            manager.AdvancedLog = AdvancedBox.Checked;
            // Logged as a normal line, so it shows whichever way the box is set.
            manager.LogEntrie(manager.Text(AdvancedBox.Checked ? "Advanced Log Enabled." : "Advanced Log Disabled."), false);
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            // The manager's clear then logs "Log Cleared", which AddLogLine adds back as the first
            // line.
            LogList.Items.Clear();
            manager.ClearLog();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Log (*.log)|*.log|Text (*.txt)|*.txt";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The snapshot and the write happen under the log lock, so no line is added
                    // while the file is written.
                    lock (manager.LogLines)
                    {
                        File.WriteAllLines(dialog.FileName, manager.LogLines.ToArray());
                    }
                    manager.LogEntrie(manager.Text("Log saved to file."), false);
                }
            }
        }

        private void RemoteManagerWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the window only hides it; the link keeps running.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Other close reasons, such as the application exiting, let the form close.
                e.Cancel = true;
                Hide();
            }
        }
    }
}
