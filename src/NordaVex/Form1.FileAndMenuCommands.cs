/*
 * Handles the main form's file and menu commands for the device page currently selected. Most
 * handlers locate that page's state by stepping SelectedDevicePage times 29484 bytes past buf99
 * and reading the buffer record there. From its device id, connection status or flags they pick a
 * per-device load or save routine, open diagnostics or the clock window, or disconnect. Other
 * handlers switch display mode and open update, release notes, manager and help. The message
 * strings, DisplayMode, DeviceList and fClockIsEnabled are public state read by these handlers,
 * and PreparingCTool runs the startup settings sequence in a fixed order.
 */
namespace NordaVex {
  using System;
  using System.IO;
  using System.Collections;
  using System.Collections.Generic;
  using System.Net.Sockets;
  using System.Windows.Forms;
  using System.Messaging;
  using Microsoft.VisualC;

  public partial class Form1 : Form {

    /// <summary>
    /// Its Text is compared with advancedMode_str to decide the display mode.
    /// </summary>
    private System.Windows.Forms.ComboBox DisplayMode_Combo;
    /// <summary>
    /// Its Text is used as the prefix of the drop-down button's caption when the display mode
    /// changes.
    /// </summary>
    private System.Windows.Forms.Label label1207;

    /// <summary>
    /// Caption shows the current mode; the two menu items below carry a check mark for the active
    /// mode.
    /// </summary>
    private ToolStripDropDownButton toolStripDropDownButton1;
    private ToolStripMenuItem standartModeToolStripMenuItem;
    private ToolStripMenuItem advancedModeToolStripMenuItem;

		/* 
			here is pointer to part of main buffer which contains devices states variables
			buf99 = buf[99]
		*/

    public string CoNotSetMsg_str = "";
    /// <summary>
    /// These strings start empty and are used as message text and captions by the handlers below,
    /// so a dialog shows blank text until they are assigned.
    /// </summary>
    public string advancedMode_str = "";
    public string information_str = "";
    public string deviceDisconnected_str = "";
    public string noInfoProvided_str = "";
    public string helpFilesNotReleased_str = "";
    public string pleaseSelectDevice_str = "";

    /// <summary>
    /// 0 is standard mode and 1 is advanced mode, as set by DisplayMode_Combo_SelectedIndexChanged.
    /// </summary>
    public int DisplayMode = 0;
    /// <summary>
    /// Stays false unless set elsewhere; while false, OpenHelp_label_Click shows a notice instead
    /// of the help form.
    /// </summary>
    public bool HelpOn = false;

    /// <summary>
    /// Entries are cast to DeviceManagement when diagnostics are started for device id 18.
    /// </summary>
    public ArrayList DeviceList = new ArrayList(); // Device list used for diagnostics of last connected device

    /// <summary>
    /// When false, the clock window is refused for a device whose DeviceIndex is 17.
    /// </summary>
    public bool fClockIsEnabled = false;

        private unsafe void CommandLOADFILE_Click(object sender, EventArgs e)
        {
            //We need to check what type of device it is in order to use right function
            int k;
            // Each device page is a 29484-byte block after buf99; DeviceId is shifted by one so
            // the switch cases start at 0, e.g. DeviceId 19 gives k = 18 and load_config_Pir3.
            k = ((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->Device_info.DeviceId - 1;
            // Ids 11 and 20 (k = 10 and 19), id 0 and any id above 22 have no case and reach the
            // error message.
            switch (k)
            {
                case 0:
                    load_config_epir();
                    break;
                case 1:
                    load_config_262();
                    break;
                case 2:
                    load_config_151();
                    break;
                case 3:
                    load_config_010();
                    break;
                case 4:
                    load_config_et07();
                    break;
                case 5:
                    load_config_868();
                    break;
                case 6:
                    load_config_264();
                    break;
                case 7:
                    load_config_et08();
                    break;
                case 8:
                    load_config_e251();
                    break;
                case 9:
                    load_config_110();
                    break;
                case 11:
                    load_config_e252();
                    break;
                case 12:
                    load_config_210();
                    break;
                case 13:
                    load_config_364();
                    break;
                case 14:
                    load_config_et082();
                    break;
                case 15:
                    load_config_868W();
                    break;
                case 16:
                    load_config_e4();
                    break;
                case 17:
                    load_config_e022();
                    break;
                case 18:
                    load_config_Pir3();
                    break;
                case 20:
                    load_config_320();
                    break;
                case 21:
                    load_config_et083();
                    break;
                default:
                    MessageBox.Show("Unknown device. Can not load config from file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }

        private unsafe void DTmenuItem_Click(object sender, EventArgs e)
        {
            int i;
            DeviceManagement dev = null;

            // Device id 18 runs its diagnostic through its DeviceManagement object instead of the
            // association tree request.
            if(((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->Device_info.DeviceId == 18) {
                // The entry must match both the selected page as ConnectionId and the device id;
                // if none matches, the click does nothing.
                for(i=0; i<DeviceList.Count; i++) {
                    dev = (DeviceManagement) DeviceList[i];
                    if(dev.ConnectionId == SelectedDevicePage && dev.DeviceId == ((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->Device_info.DeviceId) {
                        dev.StartDiagnostic();
                        break;
                    }
                }
            }
            else {
                // Other devices request the association tree, and the flag is set afterwards to 1
                // to mark that the diagnostic window should open.
                RequestDiagnosticAssocTree();
                Module1.FlOpenDiagWindow = 1;
            }
        }

        private unsafe void CommandSAVEFILE_Click(object sender, EventArgs e)
        {
            //If connected
            if (((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->Constatus == 0)
            {
                // Saving needs Constatus to be non-zero; loading has no such check.
                System.Windows.Forms.MessageBox.Show("Failed to save to file: no configuration is detected.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                int k;
                // Same id-to-routine mapping as CommandLOADFILE_Click, so ids 11 and 20 also fall
                // to the default error here.
                k = ((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->Device_info.DeviceId - 1;
                switch (k)
                {
                    case 0:
                        save_config_epir();
                        break;
                    case 1:
                        save_config_262();
                        break;
                    case 2:
                        save_config_151();
                        break;
                    case 3:
                        save_config_010();
                        break;
                    case 4:
                        save_config_et07();
                        break;
                    case 5:
                        save_config_868();
                        break;
                    case 6:
                        save_config_264();
                        break;
                    case 7:
                        save_config_et08();
                        break;
                    case 8:
                        save_config_e251();
                        break;
                    case 9:
                        save_config_110();
                        break;
                    case 11:
                        save_config_e252();
                        break;
                    case 12:
                        save_config_210();
                        break;
                    case 13:
                        save_config_364();
                        break;
                    case 14:
                        save_config_et082();
                        break;
                    case 15:
                        save_config_868W();
                        break;
                    case 16:
                        save_config_e4();
                        break;
                    case 17:
                        save_config_e022();
                        break;
                    case 18:
                        save_config_Pir3();
                        break;
                    case 20:
                        save_config_320();
                        break;
                    case 21:
                        save_config_et083();
                        break;
                    default:
                        MessageBox.Show("Unknown device. Can not save config to file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
            }
        }

        private unsafe void CommandCLOCK_Click(object sender, EventArgs e)
        {
            ClockSettings setupclock = null;

            // The clock window is only offered while the page's ConnectionStatus is 1.
            if (((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->Device_info.ConnectionStatus == 1)
            {
                // A device with DeviceIndex 17 gets the ToolStrings[38] notice instead of the
                // window until fClockIsEnabled is set.
                if (((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->Device_info.DeviceIndex == 17 && fClockIsEnabled == false) {
                    MessageBox.Show(ToolStrings[38], information_str, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else {
                    // The form receives this form so it can reach the selected page's state.
                    setupclock = new ClockSettings(this);
                    setupclock.Show();
                }
            }
            else
                MessageBox.Show(CoNotSetMsg_str, information_str, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private unsafe void CommandDISCON_Click(object sender, EventArgs e)
        {
            ConnectionManagement.RemoteManager man = null;
            //If connected
            if (((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->Device_info.ConnectionStatus == 1) {
                //Check if local connection
                if (SelectedDevicePage == 0) {
                    // Page 0 is the local link: usbtool stops exchanging with the device until it
                    // is connected again. Status 2 is written before the indication bars are
                    // renewed, then the icon and load flag are set.
                    usbtool.Disconnect();
                    ((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->Device_info.ConnectionStatus = 2;
                    RenewDevIndicationBars();

                    // local signals_icons_loc number 19 = disconnected
                    ((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->FrmMainCtool.signals_icons_loc = 19;
                    ((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->FrmMainCtool.fLoadSt = 1;
                    MessageBox.Show(deviceDisconnected_str, information_str, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else {  // stop remote connection
                    // Any page other than 0 is remote; the manager stored under key 0 of
                    // controlsList stops it, and if no such entry exists nothing happens.
                    if(controlsList.ContainsKey(0)) {
                        man = (ConnectionManagement.RemoteManager) controlsList[0];
                        man.StopRemoteConnection(true);
                    }
                }
            }
            else
                MessageBox.Show(CoNotSetMsg_str, information_str, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// The mode is derived only from the combo text: exactly advancedMode_str selects 1, any
        /// other text selects 0.
        /// </summary>
        private void DisplayMode_Combo_SelectedIndexChanged(object sender, EventArgs e) {
            // While Module1.StartingCtool is non-zero, selection changes are ignored and mode,
            // check marks and caption stay unchanged.
            if (Module1.StartingCtool == 0) {
                if (DisplayMode_Combo.Text == advancedMode_str) {
                    DisplayMode = 1;
                    standartModeToolStripMenuItem.Checked = false;
                    advancedModeToolStripMenuItem.Checked = true;

                }
                else {
                    DisplayMode = 0;
                    standartModeToolStripMenuItem.Checked = true;
                    advancedModeToolStripMenuItem.Checked = false;                    
                }

                // E.g. label text "Mode:" and combo text "Advanced" give the caption "Mode:
                // Advanced".
                toolStripDropDownButton1.Text = label1207.Text + " " + DisplayMode_Combo.Text;
            }
        }

        private void RunUpdate_label_Click(object sender, EventArgs e) {
            // AutoCheck is cleared before RunUpdateCheck so the check runs with it at 0.
            Module1.AutoCheck = 0;
            RunUpdateCheck();
        } // RunUpdate_label_Click()



        private void ReleaseNotes_label_Click(object sender, EventArgs e) {
            // The PDF is looked up in the Resources folder under the application's startup path;
            // if it is absent a notice is shown instead.
            if (File.Exists(Path.Combine(Application.StartupPath, "Resources\\release_notes.pdf"))) {
                ReleaseNotesForm ReleaseNotes = new ReleaseNotesForm();
                ReleaseNotes.Show();
            }
            else {
                MessageBox.Show(noInfoProvided_str, information_str, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        private unsafe void OpenManager_label_Click(object sender, EventArgs e) {
            EnterLicense LicenseForm = null;
            AdminPanel AdminPanelForm = null;

            // Indexes buf99 directly, so it always checks page 0 rather than the selected page; a
            // non-zero Constatus or Block13s blocks the manager tool.
            if (buf99[0].Constatus != 0 || buf99[0].Block13s != 0) {
                MessageBox.Show("Can not start Manager Tool - device configuration is in edit mode.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else {
                LicenseForm = new EnterLicense();
                // ShowDialog is modal, so ValidKey is read only after the license form closes.
                LicenseForm.ShowDialog();

                // Any non-zero ValidKey opens the admin panel; zero leaves nothing open.
                if (LicenseForm.ValidKey != 0) {
                    AdminPanelForm = new AdminPanel(this);
                    AdminPanelForm.Show();
                }
            }
        } // OpenManager_label_Click()

        private void OpenHelp_label_Click(object sender, EventArgs e) {
            if (HelpOn)
                ShowHelpForm(1);
            else
                MessageBox.Show(helpFilesNotReleased_str, information_str, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void QSGuide_label_Click(object sender, EventArgs e) {
            // Shows the same notice on every click and opens no guide.
            MessageBox.Show(pleaseSelectDevice_str, information_str, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Order matters: defaults are set first so the two file reads can overwrite them, then
        /// texts are updated, the settings are shown and PradiniaiNustatymai runs last.
        /// </summary>
        public int PreparingCTool() {
            DefaultSettings();
            CtoolSettingsFromFile();
            SoftwareSetupFromFile();
            UpdateText();
            ShowCtoolSettings();
            PradiniaiNustatymai();

            // The result is always 1; no step above changes it.
            int ret = 1;
            return ret;
        }
  }
}
