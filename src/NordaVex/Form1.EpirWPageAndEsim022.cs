/*
 * Opens the ESIM022 and ePIRW device pages and fills the ePIRW settings page from fixed offsets of
 * Config868W. Every device lookup walks DeviceList for the DeviceManagement whose ConnectionId is
 * SelectedDevicePage and whose DeviceId is the byte at offset 5 of that page's record in buf99.
 * esim022_page writes 18 and sencit_page writes 16 into that byte first, so later lookups reach
 * the right object. Commands, file save/load, clock setting and QR lists are handed to that
 * object, and failures go to ErrorToFile. sencit_VarOut checks the stored configuration length
 * against the version before a refresh.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace NordaVex
{
    partial class Form1
    {
    /// <summary>
    /// Returns true when any non-empty entry occurs two or more times. {"A", "", "A"} gives t = 2
    /// at i = 0 and returns true, while {"", ""} returns false because empty strings are skipped.
    /// Null entries are not skipped, so two nulls count as a repeat; an empty array returns false.
    /// </summary>
    public bool ArraySearchForSameValues(string[] ArrayList)
        {
            int i;
            int t;
            int begin;
            bool state = false;

            begin = 0;
            t = 0;
            i = 0;
            while (i < ArrayList.Length)
            {
                
                if (ArrayList[i] != "")
                {                    
                    t = 0;
                    begin = Array.IndexOf(ArrayList, ArrayList[i]);
                    // Each IndexOf starts one past the previous match, so the loop ends with t
                    // equal to the number of occurrences; the outer loop stops at the first
                    // repeated value.
                    while (begin >= 0)
                    {
                        t++;
                        begin = Array.IndexOf(ArrayList, ArrayList[i], begin + 1);
                    }
                    if (t > 1)
                    {
                        state = true;
                        break;
                    }
                }
                i++;
            }
            return state;
        }
    /// <summary>
    /// Has the selected page's DeviceManagement build its QR parameter list and records 17 in
    /// PreparedDeviceForQR. With no matching object nothing is called and PreparedDeviceForQR keeps
    /// its old value; exceptions are only written to the error file.
    /// </summary>
    public unsafe void PrepairParametersList()
        {
            int j;
            DeviceManagement devicecfg = null;
            try
            {
                j = 0;
                while (j < DeviceList.Count)
                {
                    devicecfg = (DeviceManagement)DeviceList[j];
                    // DeviceId is compared with the byte at offset 5 of the selected record, the
                    // id the page openers store there.
                    if ((devicecfg.ConnectionId == SelectedDevicePage) && (devicecfg.DeviceId == ((byte*)buf99)[163956 + SelectedDevicePage * 29484+5]))
                    {
                        devicecfg.QRParametersList();
                        PreparedDeviceForQR = 17;
                        break;
                    }
                    j++;
                }
            }
            catch (Exception excep)
            {
                ErrorToFile("PrepairParametersList: " + excep.Message);
            }
        }
    /// <summary>
    /// Returns the selected device's password from its DeviceManagement, or "0000" when no object
    /// matches or the lookup throws.
    /// </summary>
    public unsafe string GetActivePass()
        {
            int j;
            DeviceManagement devicecfg = null;
            string outstring = null;
            devicecfg = null;
            Exception excep = null;
            outstring = "0000";
            try
            {
                j = 0;
                while (j < DeviceList.Count)
                {
                    devicecfg = (DeviceManagement)DeviceList[j];
                    if ((devicecfg.ConnectionId == SelectedDevicePage) && (devicecfg.DeviceId == ((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5]))
                    {
                        outstring = devicecfg.GetPassword();
                        break;
                    }
                    j++;
                }
            }
            catch (Exception excepc)
            {
                excep = excepc;
                ErrorToFile("GetActivePass: " + excep.Message);
            }
            return outstring;
        }
        /// <summary>
        /// Rebuilds the QR parameter list only while QrGeneratorOpened is true and the selected
        /// record's id byte equals PreparedDeviceForQR, then sets RenewQrGeneratorList to 1. The
        /// Prepair methods store 17 in PreparedDeviceForQR, so after one of them has run this
        /// passes only for a record whose id byte is 17.
        /// </summary>
        public unsafe void RenewQrGeneratorParamList()
        {
            if ((QrGeneratorOpened == true) && (((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5] == PreparedDeviceForQR))
            {
                PrepairParametersList();
                RenewQrGeneratorList  = 1;
            }
        }
        /// <summary>
        /// Same gate as RenewQrGeneratorParamList, for the command list and
        /// RenewQrGeneratorCommands.
        /// </summary>
        public unsafe void RenewQrGeneratorCommandsList()
        {
            if ((QrGeneratorOpened == true) && (((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5] == PreparedDeviceForQR))
            {
                PrepairCommandsList();
                RenewQrGeneratorCommands = 1;
            }
        }
    /// <summary>
    /// Same lookup as PrepairParametersList but calls QRCommandsList; it also sets
    /// PreparedDeviceForQR to 17.
    /// </summary>
    public unsafe void PrepairCommandsList()
        {
            int j;
            DeviceManagement devicecfg = null;
            try
            {
                j = 0;
                while (j < DeviceList.Count)
                {
                    devicecfg = (DeviceManagement)DeviceList[j];
                    if ((devicecfg.ConnectionId == SelectedDevicePage) && (devicecfg.DeviceId == ((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5]))
                    {
                        devicecfg.QRCommandsList();
                        PreparedDeviceForQR = 17;
                        break;
                    }
                    j++;
                }
            }
            catch (Exception excep)
            {
                ErrorToFile("PrepairParametersList: " + excep.Message);
            }
        }
    /// <summary>
    /// Switches tabControl4 to the tab for a warnings-table entry, chosen by the selected record's
    /// id byte. Id 10 accepts tabId 0 to 3; ids 13 and 21 also accept 4 for the live test tab. Any
    /// other id or tabId leaves the selected tab as it was.
    /// </summary>
    public unsafe void ShowTabFromWarningsTable(int tabId)
        {
            switch (((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5])
                {
                     case 10:
                            if (tabId == 0)
                            {
                                tabControl4.SelectedTab = tabPage14;//serial
                            }
                            else if (tabId == 1)
                            {
                                tabControl4.SelectedTab = tabPage15;//RF
                            }
                            else if (tabId == 2)
                            {
                                tabControl4.SelectedTab = tabPage30;//inputs
                            }
                            else if (tabId == 3)
                            {
                                tabControl4.SelectedTab = tabPage67;//maintenance
                            }
                            break;
                    case 13:
                    case 21:
                            if (tabId == 0)
                            {
                                tabControl4.SelectedTab = tabPage14;//serial
                            }
                            else if (tabId == 1)
                            {
                                tabControl4.SelectedTab = tabPage15;//RF
                            }
                            else if (tabId == 2)
                            {
                                tabControl4.SelectedTab = tabPage30;//inputs
                            }
                            else if (tabId == 3)
                            {
                                tabControl4.SelectedTab = tabPage67;//maintenance
                            }
                            else if (tabId == 4)//live test
                            {
                                tabControl4.SelectedTab = tabPage19;//live test
                            }
                            break;
            }
        }
    /// <summary>
    /// Opens the ESIM022 page. It stores id 18 in the record, updates the header, shows this page's
    /// DeviceManagement and hides every other one, creating the object on first use. Drawing is
    /// suspended on the form and two panels throughout and resumed in reverse order at the end.
    /// </summary>
    public unsafe void esim022_page()
        {
            IndicationManagement indctrl = null;
            DeviceManagement devicecfg;
            int i;
            Exception excep = null;
            DeviceManagement deviceManagement = null;

            Funkcijos.ControlHelper.SuspendDrawing(this);
            Funkcijos.ControlHelper.SuspendDrawing(panel117);
            Funkcijos.ControlHelper.SuspendDrawing(panel103);

            ((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5]=18;
            loadConfigToolStripMenuItem.Enabled = true;
            saveConfigToolStripMenuItem.Enabled = true;
            //*******************   indication   ***************************
            if (controlsList.ContainsKey(2))
               {
                    indctrl = (IndicationManagement)controlsList[2];
                    indctrl.HeaderDevName = ESIM022_str;
                    // Firmware text is shown only when the int at record offset 20532 is nonzero.
                    // The header state is the int at the start of the record.
                    if (((int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20532))[0]!=0)
                    {
                        indctrl.HeaderDevFw = firmware_str + new string((sbyte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 12));
                    }
                    else
                    {
                        indctrl.HeaderDevFw ="--";
                    }
                    indctrl.HeaderDevState = (uint)((int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484))[0];
                    indctrl.HeaderRemoteConfig = SelectedDevicePage;
                    indctrl.HeaderVisible = true;
               }
            // No tab control is the ESIM022's: the previous model's page goes.
            SkyriuAtvaizdavimas();
            RenewDeviceInfoWindow(SelectedDevicePage);
            CommandMeniu(((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5]);
            ShowHelpForm(0);       
            HideTabsPics();
            toolStrip1.Visible = true;

            try
            {
                int test = 0;
                i = 0;
                // Every DeviceManagement is made visible or hidden, with no break, so objects of
                // other pages and models are all hidden while any matching one is shown.
                while (i < DeviceList.Count)
                {
                    devicecfg = (DeviceManagement)DeviceList[i];
                    if ((devicecfg.ConnectionId == SelectedDevicePage) && (devicecfg.DeviceId == ((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5]))
                    {
                        devicecfg.Visible = true;
                        test = 1;
                    }
                    else
                    { 
                        devicecfg.Visible = false;
                    }
                    i++;
                }
                // When no object matched, one is created for this page's id, shown, and added to
                // DeviceList so the other methods' lookups find it. TextFromFile_022 is called
                // only after it is in the list.
                if (test == 0)
                {
                    deviceManagement = new DeviceManagement(((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5], SelectedDevicePage, this);
                    deviceManagement.Visible = true;
                    DeviceList.Add(deviceManagement);
                    TextFromFile_022();
                }
            }
            catch (Exception ex)
            {
                excep = ex;
                ErrorToFile(excep.Message + ": " + excep.StackTrace);
            }
            // The try above catches device-list errors, so they do not skip these resume calls.
            Funkcijos.ControlHelper.ResumeDrawing(panel103);
            Funkcijos.ControlHelper.ResumeDrawing(panel117);
            Funkcijos.ControlHelper.ResumeDrawing(this);

        }
    /// <summary>
    /// Starts writing the configuration through the first matching DeviceManagement; with no match
    /// nothing happens. e022_read_settings below does the same with StartReadingConfig.
    /// </summary>
    public unsafe void e022_write_settings()
        {
            int i;
            DeviceManagement devicecfg = null; 
            try
                {
                    i = 0;
                    while (i < DeviceList.Count)
                    {
                        devicecfg = (DeviceManagement)DeviceList[i];
                        if ((devicecfg.ConnectionId == SelectedDevicePage) && (devicecfg.DeviceId == ((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5]))
                        {
                            devicecfg.StartWritingConfig();
                            break;
                        }
                        i++;
                    }
                }
            catch (Exception excep)
                {
                    ErrorToFile(excep.Message + ": " + excep.StackTrace);
                }
        }

    public unsafe void e022_read_settings()
        {
            int i;
            DeviceManagement devicecfg = null;
            try
                {
                    i = 0;
                    while (i < DeviceList.Count)
                    {
                        devicecfg = (DeviceManagement)DeviceList[i];
                        if ((devicecfg.ConnectionId == SelectedDevicePage) && (devicecfg.DeviceId == ((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5]))
                        {
                            devicecfg.StartReadingConfig();
                            break;
                        }
                        i++;
                    }
                }
            catch (Exception excep)
                {
                    ErrorToFile(excep.Message + ": " + excep.StackTrace);
                }
        }
    /// <summary>
    /// Lets the user pick a .CFG file and saves the selected device's configuration to it. Before
    /// the dialog, the int at record offset 20556 is set to 19 and the one at 20552 to 1; a nonzero
    /// result from SaveConfigToFile replaces them with 21 and 1. A cancelled dialog leaves 19 in
    /// place. Exceptions are shown in a message box and logged.
    /// </summary>
    public unsafe void save_config_e022()
        {
            int i;
            Exception excep = null;
            DeviceManagement devicecfg = null;
            
            try
            {
                
                ((int*)((byte*)buf99+163956 + SelectedDevicePage * 29484+20556))[0] = 19;
                ((int*)((byte*)buf99+163956 + SelectedDevicePage * 29484+20552))[0] =1;
                saveFileDialog1.Filter = "Config Files (*.CFG)|*.CFG|All Files (*.*)|*.*";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    i = 0;
                    while (i < DeviceList.Count)
                    {
                        devicecfg = (DeviceManagement)DeviceList[i];
                        if ((devicecfg.ConnectionId == SelectedDevicePage) && (devicecfg.DeviceId == ((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5]))
                        {
                           if (devicecfg.SaveConfigToFile(saveFileDialog1.FileName.ToString()) != 0)
                           {
                                ((int*)((byte*)buf99+163956 + SelectedDevicePage * 29484+20556))[0] = 21;
                                ((int*)((byte*)buf99+163956 + SelectedDevicePage * 29484+20552))[0] =1;
                            }
                            // Only the first matching object is used; the search ends here whether
                            // the save returned zero or not.
                            break;
                        }
                        i++;
                    }
                }
            }
            catch (Exception Ex)
            {
                excep = Ex;
                MessageBox.Show(excep.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ErrorToFile(excep.Message + ": " + excep.StackTrace);
            }
        }
    /// <summary>
    /// Mirror of save_config_e022 for loading. The same pair is set to 19 and 1, and a nonzero
    /// result from LoadConfigFromFile replaces them with 22 and 1.
    /// </summary>
    public unsafe void load_config_e022()
        {
            int i;
            Exception excep = null;
            DeviceManagement devicecfg = null;
            
           try
               {
                ((int*)((byte*)buf99+163956 + SelectedDevicePage * 29484+20556))[0] = 19;
                ((int*)((byte*)buf99+163956 + SelectedDevicePage * 29484+20552))[0] =1;
                openFileDialog1.Filter = "Config Files (*.CFG)|*.CFG|All Files (*.*)|*.*";
                // Clearing FileName makes the dialog start without the previously chosen name.
                openFileDialog1.FileName ="";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    i = 0;
                    while (i < DeviceList.Count)
                    {
                        devicecfg = (DeviceManagement)DeviceList[i];
                        if ((devicecfg.ConnectionId == SelectedDevicePage) && (devicecfg.DeviceId == ((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5]))
                        {
                            if (devicecfg.LoadConfigFromFile(openFileDialog1.FileName.ToString()) != 0)
                            {
                                ((int*)((byte*)buf99+163956 + SelectedDevicePage * 29484+20556))[0] = 22;
                                ((int*)((byte*)buf99+163956 + SelectedDevicePage * 29484+20552))[0] =1;
                            }
                            break;
                        }
                        i++;
                    }
                }
            }
            catch (Exception Ex)
            {
                excep = Ex;
                MessageBox.Show(excep.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ErrorToFile(excep.Message + ": " + excep.StackTrace);
            }
        }
    /// <summary>
    /// Passes the five date and time strings unchanged to the selected device's SetClock; no
    /// parsing or range check happens here.
    /// </summary>
    public unsafe void SetClock022(string Year, string Month, string Day, string Hour, string Minute)
        {
            int i;
            DeviceManagement devicecfg = null;
            
            try
            {
                i = 0;
                while (i < DeviceList.Count)
                {
                    devicecfg = (DeviceManagement)DeviceList[i];
                    if ((devicecfg.ConnectionId == SelectedDevicePage) && (devicecfg.DeviceId == ((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5]))
                    {
                        devicecfg.SetClock(Year, Month, Day, Hour, Minute);
                        break;
                    }
                    i++;
                }
            }
            catch (Exception excep)
            {
                ErrorToFile(excep.Message + ": " + excep.StackTrace);
            }
        }

    /// <summary>
    /// Set after the first widening of the four zone grid columns and never cleared in this code,
    /// so the widths grow only once per Form1 instance however often the page is set up.
    /// </summary>
    private bool sencitColumnsWidened;

    /// <summary>
    /// Sets up the ePIRW page layout. Tabs are first removed from tabControl8 and the needed ones
    /// added back. Controls.Add appends, so removing tabPage81 and tabPage35 before adding them
    /// places both after the remaining pages, tabPage81 first. Other tab controls get their pages,
    /// unused controls are hidden, input limits are set, and dataTable43 is seeded when empty.
    /// </summary>
    public unsafe void sencit_pradiniai_nustatymai() 
        {
            // record points at the selected page's slot in buf99; page 1 starts at 163956 + 29484
            // = 193440.
            byte* record = (byte*)buf99 + 163956 + SelectedDevicePage * 29484;
            helpToolStripMenuItem.Visible = false;

            if (tabControl8.Controls.Contains(tabPage32)==true)
                {
                    tabControl8.Controls.Remove(tabPage32);
                }
            if (tabControl8.Controls.Contains(tabPage33)==true)
                {
                   tabControl8.Controls.Remove(tabPage33);
                }
            if (tabControl8.Controls.Contains(tabPage47) == true)
                {
                   tabControl8.Controls.Remove(tabPage47);
                }
            if (tabControl8.Controls.Contains(tabPage130) == true)
                {
                   tabControl8.Controls.Remove(tabPage130);
                }
            if (tabControl8.Controls.Contains(tabPage35) == true)
                {
                   tabControl8.Controls.Remove(tabPage35);
                }
            if (tabControl8.Controls.Contains(tabPage34) == true)
                {
                   tabControl8.Controls.Remove(tabPage34);
                }
            if (tabControl8.Controls.Contains(tabPage102) == true)
                {
                   tabControl8.Controls.Remove(tabPage102);
                }
            if (tabControl8.Controls.Contains(tabPage104) == true)
                {
                   tabControl8.Controls.Remove(tabPage104);
                }
            if (tabControl8.Controls.Contains(tabPage4) == true)
                {
                   tabControl8.Controls.Remove(tabPage4);
                }
            if (tabControl8.Controls.Contains(tabPage81) == true)
                {
                   tabControl8.Controls.Remove(tabPage81);
                }
            if (tabControl8.Controls.Contains(tabPage80) == false)
                {
                   tabControl8.Controls.Add(tabPage80);
                }

            if (tabControl8.Controls.Contains(tabPage81) == false)
                {
                   tabControl8.Controls.Add(tabPage81);
                }
            if (tabControl8.Controls.Contains(tabPage35) == false)
                {
                   tabControl8.Controls.Add(tabPage35);
                }
            // A page whose ePIRW configuration was read (its length the one GetConfig_868W takes for
            // the version, not one left by another model's read) keeps the Zones tab that the read
            // gave it (SecSC_ZonesWireless).
            if (record[4] == 16 && *(int*)(record + 20560) != 0 && *(int*)(record + 20560) == Epir868WImageLength(*(uint*)(record + 8)) && *(int*)(record + 8) > 1)
                {
                   // tabPage47 was removed above, so it is added without a Contains check and
                   // lands after tabPage35. The test needs id 16 at offset 4, a nonzero length at
                   // offset 20560 equal to Epir868WImageLength for the type at offset 8, and a
                   // type above 1.
                   tabControl8.Controls.Add(tabPage47);
                }
            
            if (tabControl1.Controls.Contains(tabPage62) == false)
                {
                   tabControl1.Controls.Add(tabPage62);
                }

            if (tabControl1.Controls.Contains(tabPage129) == false)
                {
                   tabControl1.Controls.Add(tabPage129);
                }
            if (tabControl1.Controls.Contains(tabPage131) == true)
                {
                   tabControl1.Controls.Remove(tabPage131);
                }
            if (tabControl1.Controls.Contains(tabPage5) == true)
                {
                   tabControl1.Controls.Remove(tabPage5);
                }
            
            if (tabControl34.Controls.Contains(tabPage165) == false)
                {
                   tabControl34.Controls.Add(tabPage165);
                }
            if (tabControl34.Controls.Contains(tabPage161) == true)
                {
                   tabControl34.Controls.Remove(tabPage161);
                }
            if (tabControl34.Controls.Contains(tabPage162) == true)
                {
                   tabControl34.Controls.Remove(tabPage162);
                }

            if (tabControl30.Controls.Contains(tabPage139) == true)
                {
                   tabControl30.Controls.Remove(tabPage139);
                }
            tabControl8.SelectedTab = tabPage80;
            // These are the checkBox267 and EnAckForWireless checkboxes that SecSC_Wireless fills;
            // on this page they are always visible.
            checkBox267.Visible = true;//srer498 signal strength info
            checkBox295.Visible = true;//srer498 jamming info
            checkBox331.Visible = true;//rad sen err restart
            
            checkBox41.Visible = true;//pir draudei
            checkBox40.Visible = true;//tampers draudei
            label407.Visible = false;//klavisai
            comboBox71.Visible = false;
            textBox284.Visible = false;
            comboBox70.Visible = false;
            textBox283.Visible = false;
            label318.Visible = false;//rel2
            checkBox531.Visible = false;
            checkBox5.Visible = false;
            textBox232.Visible = false;//pastabos
            checkBox530.Visible = false;
            checkBox7.Visible = false;
            ForceTab.Visible = false;//extra dgv 
            StayTab.Visible = false;
            // The set-up runs each time the page opens; the columns are widened once.
            if (!sencitColumnsWidened)
            {
                zoneNameDataGridViewTextBoxColumn.Width = zoneNameDataGridViewTextBoxColumn.Width + 30;
                tamperNameDataGridViewTextBoxColumn.Width = tamperNameDataGridViewTextBoxColumn.Width + 20;
                zoneTypeDataGridViewTextBoxColumn.Width = zoneTypeDataGridViewTextBoxColumn.Width + 20;
                deviceIDDataGridViewTextBoxColumn.Width = deviceIDDataGridViewTextBoxColumn.Width + 10;
                sencitColumnsWidened = true;
            }
            label208.Visible = false; //pranesimo dazni
            checkBox66.Visible = false;//rel1 invert
            label553.Visible = false; //2 en lygiai
            textBox368.Visible = false;//2 lygiu talpa
            pictureBox55.Visible = false;
            // Zone names take at most 16 characters, the hub code 4 and the alert text 23.
            // SecSC_Settings later sets textBox233, textBox232 and the tamper column to 16 or 19
            // by type.
            nameT43DataGridViewTextBoxColumn.MaxInputLength = 16;
            textBox208.MaxLength = 4;
            textBox207.MaxLength = 23;
            textBox207.MaxLength = 23;
            groupBox103.Visible =false;//pranesimo davimas
            if (tabControl30.Controls.Contains(tabPage159) == true)
                {
                   tabControl30.Controls.Remove(tabPage159);
                }
            if (tabControl30.Controls.Contains(tabPage160) == false)
                {
                   tabControl30.Controls.Add(tabPage160);
                }
            
            groupBox57.Visible = false;
            // The zone message table holds its factory rows (as SecSC_Settings fills them from an
            // empty configuration) until a read replaces them, so a write before a read finds them;
            // a page opened again keeps the rows it holds.
            for (int i = dataTable43.Rows.Count == 0 ? 0 : 10; i < 10; i++)
            {
                // Each seeded row holds the zone number as text, an empty name and message, and
                // false for both flags, in the column order 0 to 4 that SecSC_Settings fills. With
                // 0 rows the loop adds 10; with 5 or 10 rows it starts at 10 and adds none.
                dataTable43.Rows.Add((i + 1).ToString(), "", "", false, false);
            }
        }
    /// <summary>
    /// Opens the ePIRW page. It writes id 16 into the record, enables the config menus, checks the
    /// ePIRW item, places panel103 and updates the header with an empty device name. It then opens
    /// the RF, EWK and EWD2 windows for id 16 and runs sencit_pradzia and SkyriuAtvaizdavimas.
    /// Finally it shows tabControl8 at a fixed size and place. Drawing is suspended throughout and
    /// resumed in reverse order.
    /// </summary>
    public unsafe void sencit_page()
        {
            IndicationManagement indctrl=null;

            Funkcijos.ControlHelper.SuspendDrawing(this);
            Funkcijos.ControlHelper.SuspendDrawing(panel117);
            Funkcijos.ControlHelper.SuspendDrawing(panel103);

            ((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5]=16;
            loadConfigToolStripMenuItem.Enabled = true;
            saveConfigToolStripMenuItem.Enabled = true;
            ePIRWToolStripMenuItem.Enabled = true;
            ePIRWToolStripMenuItem.Checked = true;
            Point panelPt = new Point(310, 10);
            panel103.Location = panelPt;
            Size panelSz = new Size(195, 69);
            panel103.Size = panelSz;
            //*******************   indication   ***************************
            if (controlsList.ContainsKey(2))
               {
                    indctrl = (IndicationManagement)controlsList[2];
                    indctrl.HeaderDevName = "";
                    if (((int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20532))[0] != 0)
                    {
                        indctrl.HeaderDevFw = firmware_str + new string((sbyte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 12));
                    }
                    else
                    {
                        indctrl.HeaderDevFw = "--";
                    }
                    indctrl.HeaderDevState = (uint)((int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484))[0];
                    indctrl.HeaderRemoteConfig = SelectedDevicePage;
                    indctrl.HeaderVisible = true;
               }
            // The three windows get id 16, the same id just stored in the record, and
            // SelectedDevicePage.
            PrepareAndShowRFManagement(SelectedDevicePage, 16);
            ShowEWKwindow(SelectedDevicePage, 16);
            ShowEWD2window(SelectedDevicePage, 16);

            sencit_pradzia();
            SkyriuAtvaizdavimas();

            RenewDeviceInfoWindow(SelectedDevicePage);

            // CommandMeniu receives the id byte just written, so it sees 16.
            CommandMeniu(((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5]);
            HideTabsPics();
            toolStrip1.Visible = true;
            Size sz = new Size(765, 482);
            tabControl8.Size = sz;
            Point pt = new Point(3, 156);
            tabControl8.Location = pt;
            tabControl8.Visible = true;

            Funkcijos.ControlHelper.ResumeDrawing(panel103);
            Funkcijos.ControlHelper.ResumeDrawing(panel117);
            Funkcijos.ControlHelper.ResumeDrawing(this);

        }
    /// <summary>
    /// Checks the stored configuration length (int at record offset 20560) against the one for
    /// VertionIndex, then refreshes the page with the matching sencit_RefreshValues method. A
    /// mismatch shows the expected length in a message box and returns 1. An index above 4 returns
    /// 0 without any refresh. Example: index 2 with 5412 bytes stored calls sencit_RefreshValues3
    /// and returns its result.
    /// </summary>
    public unsafe int sencit_VarOut(uint VertionIndex)
        {
            int error;
            int buflen;
            string ErrorMessage1;
            string ErrorMessage2;
            string ErrorMessage3;
            string ErrorMessage4;
            string ErrorMessage5;

            ErrorMessage1 = null;
            ErrorMessage2 = null;
            ErrorMessage3 = null;
            ErrorMessage4 = null;
            ErrorMessage5 = null;


            buflen = ((int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20560))[0];
            error = 0;
            switch (VertionIndex)
            {
                case 0:
                    {
                        // 2064 * 2 = 4128 bytes; the length must match exactly, so a longer or
                        // shorter one both count as corrupted. The other versions expect 4368,
                        // 5412 and 5428.
                        if (buflen != 2064 * 2)
                        {                        
                            ErrorMessage1 = string.Format(" ({0})", 2064 * 2);
                            MessageBox.Show("Corrupted structure. " + ErrorMessage1, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            error = 1;
                        }
                        else
                        {                        
                            error = sencit_RefreshValues1();
                        }                    
                    }
                    break;
                case 1:
                    {
                        if (buflen != 2184 * 2)
                        {
                            ErrorMessage2 = string.Format(" ({0})", 2184 * 2);
                            MessageBox.Show("Corrupted structure. " + ErrorMessage2, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            error = 1;
                        }
                        else
                        {
                            error = sencit_RefreshValues2();
                        }                       
                    }
                    break;
                case 2:
                    {
                        if (buflen != 2706 * 2)
                        {
                            ErrorMessage3 = string.Format(" ({0})", 2706 * 2);
                            MessageBox.Show("Corrupted structure. " + ErrorMessage3, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            error = 1;
                        }
                        else
                        {
                            error = sencit_RefreshValues3();
                        }
                    }
                    break;
                // Versions 2 and 3 share the length 5412 but refresh through different methods.
                case 3:
                    {
                        if (buflen != 2706 * 2)
                        {
                            ErrorMessage4 = string.Format(" ({0})", 2706 * 2);
                            MessageBox.Show("Corrupted structure. " + ErrorMessage4, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            error = 1;
                        }
                        else
                        {
                            error = sencit_RefreshValues4();
                        }
                    }
                    break;
                 case 4:
                    {
                        if (buflen != 2714 * 2)
                        {
                            ErrorMessage5 = string.Format(" ({0})", 2714 * 2);
                            MessageBox.Show("Corrupted structure. " + ErrorMessage5, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            error = 1;
                        }
                        else
                        {
                            error = sencit_RefreshValues5();
                        }
                    }
                    break;
            }
            // ValueChangeAuto is set to 3 on every path, a length mismatch included.
            ValueChangeAuto = 3;
            return error;
        }
    /// <summary>
    /// Fills the ePIRW settings page from fixed byte offsets of Config868W. fw1, the int at record
    /// offset 8, is the same value the other methods call DEVICE_TYPE. It chooses the name lengths,
    /// whether the WiFi-device tab and several controls appear, 5 or 10 zone rows, and which
    /// offsets feed comboBox194 and the two code boxes. SecSC_SettingsSAVE writes the same controls
    /// back, so both must change together.
    /// </summary>
    public unsafe void SecSC_Settings()
        {
            int i, j;
            Exception ex = null;
            DataRow dt = null;
            int fw1;
            uint value;
            string exceptiontxt;
            exceptiontxt = null;
            byte tmp_bt;

            //*******************   indication   ***************************
            if (controlsList.ContainsKey(2))
               {
                    IndicationManagement indctrl = (IndicationManagement)controlsList[2];
                    // Unlike the page openers, this sets the firmware text without checking the
                    // int at record offset 20532.
                    indctrl.HeaderDevFw = firmware_str + new string((sbyte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 12));
               }
            fw1 = ((int*)((byte*)buf99+163956 + SelectedDevicePage * 29484+8))[0];

            unsafe
                {
                    // FirstPassHID and the three WiFi text boxes are NUL-terminated strings at
                    // offsets 5278, 4321, 4353 and 4385. The last three are 32 bytes apart and are
                    // what SecSC_SettingsSAVE writes into SSID, Password and
                    // SecondWiFi_point_name.
                    FirstPassHID = new string((sbyte*)((byte*)Config868W + 5278));
                    textBox308.Text = new string((sbyte*)((byte*)Config868W + 4321));
                    textBox307.Text = new string((sbyte*)((byte*)Config868W + 4353));
                    textBox306.Text = new string((sbyte*)((byte*)Config868W + 4385));
                }
                // Types above 1 allow 16 characters in these name fields; types 0 and 1 allow 19.
                if (fw1 > 1) 
                {
                    textBox233.MaxLength = 16;
                    textBox232.MaxLength = 16;
                    tamperNameDataGridViewTextBoxColumn.MaxInputLength = 16;
                }
                else
                {
                    textBox233.MaxLength = 19;
                    textBox232.MaxLength = 19;
                    tamperNameDataGridViewTextBoxColumn.MaxInputLength = 19;
                }
                // tabPage165 on tabControl34 appears only for types above 1, the types whose
                // WiFi-device table is filled here.
                if (fw1 > 1)
                {//******************** in jamming recovery
                    if (tabControl34.Controls.Contains(tabPage165) == false)
                    {
                        tabControl34.Controls.Add(tabPage165);
                    }
                    
                    // For each WiFi device row i, bit i of the ten ints at offset 5624 sets
                    // columns 2 to 11. Bit i of the ints at 5664 and 5668 sets columns 12 and 13,
                    // so row 2 tests mask 0x04. This is the same bit layout SecSC_SettingsSAVE
                    // uses for WiFiDetail, isConfigLight and RealyHold_Status.
                    for (i = 0; i < dataGridView47.RowCount; i++)
                    {
                        for (j = 0; j < 10; j++)
                        {
                            if ((((int*)((byte*)Config868W + 5624))[j] & (1 << i)) != 0)
                            {
                                dataTable38.Rows[i][2 + j] = true;
                            }
                            else
                            {
                                dataTable38.Rows[i][2 + j] = false;
                            }
                        }
                        if ((((int*)((byte*)Config868W + 5664))[0] & (1 << i)) != 0)
                        {
                            dataTable38.Rows[i][12] = true;
                        }
                        else
                        {
                            dataTable38.Rows[i][12] = false;
                        }
                        if ((((int*)((byte*)Config868W + 5668))[0] & (1 << i)) != 0)
                        {
                            dataTable38.Rows[i][13] = true;
                        }
                        else
                        {
                            dataTable38.Rows[i][13] = false;
                        }
                    }
                }
                else
                {
                    if (tabControl34.Controls.Contains(tabPage165) == true)
                    {
                        tabControl34.Controls.Remove(tabPage165);
                    }
                        
                }
                if (fw1 > 1)
                {
                    checkBox95.Visible = true;
                    // checkBox95 is checked when the byte at offset 4213 is zero.
                    if (((byte*)Config868W)[4213] == 0)
                    {
                        checkBox95.Checked = true;
                    }
                    else
                    {
                        checkBox95.Checked = false;
                    }
                }
                else
                {
                    checkBox95.Visible = false;
                }

                // The table is cleared and rebuilt on every fill, so rows seeded by
                // sencit_pradiniai_nustatymai are replaced; each row is added before its cells are
                // set.
                dataTable43.Rows.Clear();
                int RowCount=5;
                if (fw1 >= 2)
                {
                    RowCount = 10;
                }
                for (j = 0; j < RowCount; j++)
                {
                    // A row whose filling throws is left as far as it got, and the loop goes on
                    // with the next row; only the message is kept in exceptiontxt.
                    try
                    {
                        dt = dataTable43.NewRow();
                        dataTable43.Rows.Add(dt);
                        dataTable43.Rows[j][0] = (j + 1).ToString();
                        if (fw1 < 2)
                        { 
                            unsafe
                                {
                                    // Names are 24 bytes apart from offset 2608 for types 0 and 1
                                    // and 17 bytes apart from 5452 otherwise, the strides
                                    // SecSC_SettingsSAVE writes; row 3 (j = 2) reads offset 2656
                                    // or 5486.
                                    dataTable43.Rows[j][1] = new string((sbyte*)((byte*)Config868W + 2608 + j * 24));
                                }

                        }
                        else
                        {
                            unsafe
                                {
                                    dataTable43.Rows[j][1] = new string((sbyte*)((byte*)Config868W + 5452 + j * 17));
                                }
                        }
                        // Messages are 20 bytes apart from offset 2743. A first byte of 35 is the
                        // marker SecSC_SettingsSAVE writes for an empty message, and it is shown
                        // as an empty cell.
                        if (((byte*)Config868W)[2743 + j * 20] != 35)
                        {
                            unsafe
                                {
                                    dataTable43.Rows[j][2] = new string((sbyte*)((byte*)Config868W + 2743 + j * 20));
                                }

                        }
                        else
                        {
                            dataTable43.Rows[j][2] = "";
                        }
                        // Bit j of the byte at 4197 sets the column 3 flag, and bit j of the byte
                        // at 4196 sets the column 4 flag.
                        if ((((byte*)Config868W)[4197] & (1 << j)) != 0)
                        {
                            dataTable43.Rows[j][3] = true;
                        }
                        else
                        {
                            dataTable43.Rows[j][3] = false;
                        }
                        if ((((byte*)Config868W)[4196] & (1 << j)) != 0)
                        {
                            dataTable43.Rows[j][4] = true;
                        }
                        else
                        {
                            dataTable43.Rows[j][4] = false;
                        }
                    }
                    catch (Exception Ex)
                    {
                        ex = Ex;
                        exceptiontxt = ex.Message;
                    }
                }
                //*******************************************************
                
                unsafe
                    {
                        textBox208.Text = new string((sbyte*)((byte*)Config868W + 2738));
                        textBox207.Text = new string((sbyte*)((byte*)Config868W + 4144));
                        textBox206.Text = new string((sbyte*)((byte*)Config868W + 4168));
                    }
                // The two combos are set as a pair, one ON and one OFF, which SecSC_SettingsSAVE
                // turns back into AlarmTrigger_config.
                if (((byte*)Config868W)[2944] == 0)
                    {
                        comboBox197.Text = OFFPIR_check;
                        comboBox196.Text = ONPIR_check;
                    }
                else
                    {
                        comboBox197.Text = ONPIR_check;
                        comboBox196.Text = OFFPIR_check;
                    }
                // comboBox194 reads ON when byte 2733 is zero on types 0 and 1, but when byte 5894
                // is nonzero on higher types, matching the two fields SecSC_SettingsSAVE writes.
                if (fw1 < 2)
                    {
                        if (((byte*)Config868W)[2733] == 0)
                            {
                                comboBox194.Text = ONPIR_check;
                            }
                        else
                            {
                                comboBox194.Text = OFFPIR_check;
                            }
                    }
                else
                    {
                        if (((byte*)Config868W)[5894] != 0)
                            {
                                comboBox194.Text = ONPIR_check;
                            }
                        else
                            {
                                comboBox194.Text = OFFPIR_check;
                            }
                    }
                // comboBox195 and comboBox198 show ON for zero at bytes 3924 and 3925. This is the
                // zero-for-ON sense SecSC_SettingsSAVE uses for KickOffSMS_config and
                // AUTOARM_status.
                if (((byte*)Config868W)[3924] == 0)
                    {
                        comboBox195.Text = ONPIR_check;
                    }
                else
                    {
                        comboBox195.Text = OFFPIR_check;
                    }
                // The int at offset 4192 is shown unsigned; textBox231 is what SecSC_SettingsSAVE
                // parses into Doorbell_ringing_sec.
                value = (uint)(((int*)((byte*)Config868W + 4192))[0]);
                textBox231.Text = value.ToString();
                if (((byte*)Config868W)[3925] == 0)
                    {
                        comboBox198.Text = ONPIR_check;
                    }
                else
                    {
                        comboBox198.Text = OFFPIR_check;
                    }
                // checkBox92 starts checked when byte 4198 is zero and is cleared again if byte
                // 4199 or 4200 equals 1. With 4198 = 0 and 4199 = 1, checkBox93 ends checked and
                // checkBox92 unchecked.
                if (((byte*)Config868W)[4198] == 0)
                    {
                        comboBox193.Text = ONPIR_check;
                        checkBox92.Checked = true;
                    }
                else
                    {
                        comboBox193.Text = OFFPIR_check;
                        checkBox92.Checked = false;
                    }

                if (((byte*)Config868W)[4199] == 1)
                    {
                        checkBox93.Checked = true;
                        checkBox92.Checked = false;
                    }
                else
                    {
                        checkBox93.Checked = false;
                    }
                if (((byte*)Config868W)[4200] == 1)
                    {
                        checkBox94.Checked = true;
                        checkBox92.Checked = false;
                    }
                else
                    {
                        checkBox94.Checked = false;
                    }

                if (fw1 < 2)
                {
                    // Codes are shown with at least two digits, so 5 appears as 05. Types 0 and 1
                    // read bytes 2729 and 2730; higher types read 5893 into textBox229 and 5892
                    // into textBox210.
                    textBox229.Text = string.Format("{0:00}", ((byte*)Config868W)[2729]);
                    textBox210.Text = string.Format("{0:00}", ((byte*)Config868W)[2730]);
                }
                else
                {
                    textBox229.Text = string.Format("{0:00}", ((byte*)Config868W)[5893]);
                    textBox210.Text = string.Format("{0:00}", ((byte*)Config868W)[5892]);
                }
                // The byte at 3933 is shown as a number from 0 to 255.
                tmp_bt = ((byte*)Config868W)[3933];
                textBox230.Text = tmp_bt.ToString();
                unsafe
                        {
                            // Bit 0 of the value at offset 3033 goes to checkBox96, the
                            // counterpart of the GetBitFromCheckBox_cid call in
                            // SecSC_SettingsSAVE.
                            SetBitFromCheckBox_cid((CheckBox)checkBox96, ((uint*)((byte*)Config868W + 3033)), 0);
                        }
                // checkBox27 appears only for types 3 and up, where it reflects byte 5896.
                if (fw1 < 3)
                    {
                        checkBox27.Visible = false;
                    }
                else
                    {
                        checkBox27.Visible = true;
                        if (((byte*)Config868W)[5896] != 0)
                        {
                            checkBox27.Checked = true;
                        }
                        else
                        {
                            checkBox27.Checked = false;
                        }
                    }
        }    
    }
}
