using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// The program's shell: start-up defaults, texts, the start page, the device pages the
    /// Select Device menu opens, display mode, language and the settings saved on exit.
    /// </summary>
    public partial class Form1
    {
        /// <summary>
        /// Start-up values that res.dat and bin.dat may then replace. The local USB page (0) is
        /// selected, because the texts and every page opener read the record of
        /// SelectedDevicePage.
        /// </summary>
        public void DefaultSettings()
        {
            int i;

            Module1.StartingCtool = 1;
            SelectedDevicePage = 0;

            HelpOn = false;
            DefaultHeader = true;
            RemoteOn = false;
            for (i = 0; i < MainLang.Length; i++)
            {
                MainLang[i] = false;
                MainLangStr[i] = "";
            }
            MainLang[0] = true;
            MainLangStr[0] = "English";

            DevEpir = DevEpirw = DevEpir3 = DevEsim262 = DevEsim264 = DevEsim364 = false;
            DevEsim151 = DevEsim251 = DevEsim252 = DevEsim010 = DevEsim110 = DevEsim120 = DevEsim320 = false;
            DevEt07 = DevEt08 = DevEt082 = DevEt083 = DevEsim4 = DevEsim022 = false;
            EPIR_str = "ePIR868";
            EPIRW_str = "ePIRW";
            EPIR3_str = "ePIR3";
            ESIM262_str = "eSIM262";
            ESIM264_str = "eSIM264";
            ESIM364_str = "eSIM364";
            ESIM151_str = "eSIM151";
            ESIM251_str = "eSIM251";
            ESIM252_str = "eSIM252";
            ESIM010_str = "eSIM010";
            ESIM110_str = "eSIM110";
            ESIM120_str = "eSIM210";
            ESIM320_str = "eSIM320";
            ET07_str = "eT07";
            ET08_str = "eT08";
            ET082_str = "eT082";
            ET083_str = "eT083";
            ESIM4_str = "eSIM4";
            ESIM022_str = "eSIM022";

            CToolVersion = Application.ProductVersion;
            CToolVersionRelease = "";
            CToolHelpVersion = "";
            CToolHelpRelease = "";
            UpdateCheckDate = "--";

            // The start page's indication of the local and remote device, registered under key 2.
            if (!controlsList.ContainsKey(2))
            {
                controlsList.Add(2, new IndicationManagement(panel103, tabPage57));
            }
            AttachShellHandlers();
        }

        /// <summary>
        /// Loads every text group for ActiveLanguage: each group writes its English defaults, takes
        /// Resources\Text\&lt;group&gt;\t&lt;N&gt;.dat over them when the file exists, and puts the
        /// result on its controls. They share DeviceTextBuf, so each group runs to its end before
        /// the next starts. The 251 group lists gprsNet_str, which the 264 group sets, so it runs
        /// after it.
        /// </summary>
        public void UpdateText()
        {
            DefaultText_unset();
            // The messages group hands the remote window words that the main group sets
            // (ToolStrings[110..128], [209], [211], [222], [223]), so those are set first too.
            TextFromFile_main();
            TextFromFile_messages();
            TextFromFile_110();
            TextFromFile_et08();
            TextFromFile_qs_epir();
            // DefaultText_sencit applies the epir group's English texts first, so the epir group
            // with its language file comes after it.
            TextFromFile_sencit();
            TextFromFile_epir();
            TextFromFile_264();
            TextFromFile_251();
            // The main group last: its texts are the ones the shell shows.
            TextFromFile_main();
        }

        /// <summary>
        /// The factory defaults of each model's page.
        /// </summary>
        public void PradiniaiNustatymai()
        {
            epir868_pradiniai_nustatymai();
            esim264_pradiniai_nustatymai();
            esim110_pradiniai_nustatymai();
            esim120_pradiniai_nustatymai();
            esim252_pradiniai_nustatymai();
            esim320_pradiniai_nustatymai();
            et08_pradiniai_nustatymai();

            // The start-up sequence is over: the display-mode selector answers the user again.
            Module1.StartingCtool = 0;
            select_page();
        }

        /// <summary>
        /// The top-level tab control that holds a model's sections, by DeviceId (byte +5 of the
        /// page record). The ePIR family (1, 6, 16, 19) opens its wireless and zone pages in
        /// tabControl8 (ShowRFwindow, label17_Click); 264, 262 and 364 (2, 7, 14) in tabControl9
        /// (ShowZonesOnBoardwindow); 251 and its twins 151 and 252 (3, 9, 12) select their tabs in
        /// tabControl17 (E251ConfigValidation checks byte +4 == 12, tabPage63 is the 151's page);
        /// ET07, ET08, ET082 and ET083 (5, 8, 15, 22) share tabControl5 (et07_pradzia; the ET083
        /// fills read its pages, and the CSD page's tabControl20 is enabled by the priority combos
        /// for 15 and 22 as for ET08). The other tab controls sit
        /// inside tab pages of these. ESIM4 (17) and ESIM022 (18) show their own DeviceManagement
        /// window.
        /// </summary>
        private TabControl ModelTabControl(int deviceId)
        {
            switch (deviceId)
            {
                case 1:
                case 6:
                case 16:
                case 19:
                    return tabControl8;
                case 2:
                case 7:
                case 14:
                    return tabControl9;
                case 3:
                case 9:
                case 12:
                    return tabControl17;
                case 4:
                case 10:
                case 13:
                case 21:
                    return tabControl4;
                case 5:
                case 8:
                case 15:
                case 22:
                    return tabControl5;
                default:
                    return null;
            }
        }

        private IEnumerable<TabControl> AllModelTabControls()
        {
            return new TabControl[] { tabControl8, tabControl9, tabControl17, tabControl4, tabControl5 };
        }

        /// <summary>
        /// Shows the sections of the model on the selected page and hides the other models'.
        /// </summary>
        public unsafe void SkyriuAtvaizdavimas()
        {
            int model = ((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5];
            TabControl shown = ModelTabControl(model);

            foreach (TabControl tab in AllModelTabControls())
            {
                tab.Visible = (tab == shown);
            }
            // The ESIM4 and ESIM022 windows of other models or pages go as well.
            foreach (DeviceManagement dev in DeviceList)
            {
                if (dev.ConnectionId != SelectedDevicePage || dev.DeviceId != model)
                {
                    dev.Visible = false;
                }
            }
            // sencit_page moves the header beside the menu strip and the ePIRW's set-up hides the
            // Help menu; the other models' pages show them as the start-up settings do.
            if (model != 16)
            {
                panel103.Location = new Point(320, 20);
                helpToolStripMenuItem.Visible = HelpOn;
            }
            // The ePIRW's set-up (sencit_pradiniai_nustatymai, run with its page) leaves tabControl8
            // with the ePIRW's pages. The ePIR868 shows the pages its fills read: Main Settings
            // (Sec868_MainSettings), the peripheral devices (RF_devicesRefresh868), the wireless
            // devices, the zones (Sec868_ZonesVirtual) and MS Settings; the ePIR3 its MS Settings
            // (SecPir3_MSSettings) and wireless devices (ShowRFwindow); both their events log.
            TabPage[] epir = model == 6 ? new TabPage[] { tabPage32, tabPage4, tabPage35, tabPage47, tabPage102, tabPage96 }
                : model == 19 ? new TabPage[] { tabPage102, tabPage35, tabPage96 } : null;
            if (epir != null && !tabControl8.TabPages.Cast<TabPage>().SequenceEqual(epir))
            {
                RemoveTabPages(tabControl8);
                tabControl8.TabPages.AddRange(epir);
            }
            // et07_pradzia cuts the ET08 page down to the ET07's; the ET08, ET082 and ET083 get
            // their pages back, and the controls it hid, moved, resized or re-limited the
            // designer's values.
            if ((model == 8 || model == 15 || model == 22) && tabControl5.TabPages.Contains(tabPage17))
            {
                RemoveTabPages(tabControl5);
                tabControl5.TabPages.AddRange(new TabPage[] { tabPage18, tabPage28, tabPage36, tabPage56, tabPage66, tabPage95, tabPage96 });
                RemoveTabPages(tabControl37);
                tabControl37.TabPages.AddRange(new TabPage[] { tabPageDataLink, tabPage37, tabPage59, tabPage60, tabPage64, tabPage65, tabPage146, tabPage147, tabPage148, tabPage149 });
                tabControl52.TabPages.Add(tabPage194);
                foreach (Control c in new Control[] { groupBox118, groupBox39, label791, textBox297, label792, label793, textBox298, label794,
                    checkBox157, label755, textBox377, label756, checkBox297, checkBox137, checkBox138, checkBox149, checkBox150, label788,
                    textBox286, label26, groupBox157, groupBox18, button261, groupBox5, groupBox94, label771, label770, textBox394,
                    textBox393, textBox397, textBox396, textBox395, checkBox172, checkBox174, checkBox173 })
                {
                    c.Visible = true;
                }
                foreach (DataGridViewColumn column in new DataGridViewColumn[] { UserName, User1, User2, User3, User4, User5 })
                {
                    column.Visible = true;
                }
                foreach (DataGridViewTextBoxColumn column in new[] { iDDataGridViewTextBoxColumn2, iDDataGridViewTextBoxColumn3, messageDataGridViewTextBoxColumn,
                    messageDataGridViewTextBoxColumn1, messageDataGridViewTextBoxColumn2, messageDataGridViewTextBoxColumn3 })
                {
                    column.MaxInputLength = 32767;
                }
                messageDataGridViewTextBoxColumn1.Width = 100;
                messageDataGridViewTextBoxColumn2.Width = 100;
                messageDataGridViewTextBoxColumn3.Width = 100;
                foreach (TextBox box in new[] { textBox168, textBox169, textBox170, textBox171, textBox172 })
                {
                    box.MaxLength = 32767;
                }
                groupBox79.Text = eventCode_str + " QXYZ";
                groupBox80.Location = new Point(6, 6);
                groupBox80.Size = new Size(180, 22);
                groupBox81.Location = new Point(6, 236);
                groupBox81.Size = new Size(180, 22);
                dataGridView5.Size = new Size(730, 200);
                dataGridView6.Size = new Size(730, 200);
                tabPage37.Controls.Add(groupBox83);
                tabPage194.Controls.Add(panel47);
                label251.Text = "label251";
                label252.Text = "label252";
                label253.Text = "label253";
                label254.Text = "label254";
                label255.Text = "label255";
                label256.Text = "label256";
                label257.Text = "label257";
                foreach (DataTable table in new[] { dataTableXYZ, dataTableCCC, dataTableGG, dataTableQ })
                {
                    table.Rows.Clear();
                }
            }
            // The events log page (tabPage96: each server's grid of dataTable23/15/16 with its read,
            // export and clear buttons) goes with the page of each model whose log ShowCIDlog puts
            // there, as its last page; the 251 family has its own (tabPage79), the ET07 reads none.
            if (shown != null && shown != tabControl17 && model != 5 && shown.TabPages.IndexOf(tabPage96) != shown.TabPages.Count - 1)
            {
                shown.TabPages.Remove(tabPage96);
                shown.TabPages.Add(tabPage96);
            }
        }

        /// <summary>
        /// Takes a tab control's pages away one by one: Mono's TabPages.Clear, with a box on the
        /// shown page focused, paints the control with no pages and ends the program.
        /// </summary>
        private static void RemoveTabPages(TabControl tab)
        {
            foreach (TabPage page in tab.TabPages.Cast<TabPage>().ToList())
            {
                tab.TabPages.Remove(page);
            }
        }

        /// <summary>
        /// Renews the status bar and the header from the connection status (int at +0) of the local
        /// page and of the selected page.
        /// </summary>
        public unsafe void RenewDevIndicationBars()
        {
            IndicationManagement indctrl;

            byte* record = (byte*)buf99 + 163956;
            if (*(int*)record == 1)
            {
                toolStripStatusLabel5.Text = (Connected_str ?? "").ToUpper();
                toolStripStatusLabel9.Text = DeviceModelName(record[4]) + " " + firmware_str + new string((sbyte*)(record + 12));
                // The spacer takes the bar's free width for the text, cut only where the bar is full.
                toolStripStatusLabel9.Spring = true;
                toolStripStatusLabel9.TextAlign = ContentAlignment.MiddleLeft;
            }
            else
            {
                toolStripStatusLabel5.Text = (notConnected_str ?? "").ToUpper();
                toolStripStatusLabel9.Text = "";
            }

            if (controlsList.ContainsKey(2))
            {
                indctrl = (IndicationManagement)controlsList[2];
                indctrl.HeaderDevState = (uint)*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484);
            }
        }

        /// <summary>
        /// The model's name as the Select Device menu shows it.
        /// </summary>
        private string DeviceModelName(int model)
        {
            switch (model)
            {
                case 5: return ET07_str;
                case 6: return EPIR_str;
                case 7: return ESIM264_str;
                case 8: return ET08_str;
                case 9: return ESIM251_str;
                case 10: return ESIM110_str;
                case 12: return ESIM252_str;
                case 13: return ESIM120_str;
                case 14: return ESIM364_str;
                case 15: return ET082_str;
                case 16: return EPIRW_str;
                case 17: return ESIM4_str;
                case 18: return ESIM022_str;
                case 19: return EPIR3_str;
                case 21: return ESIM320_str;
                case 22: return ET083_str;
            }
            return "";
        }

        /// <summary>
        /// Hides the start page: its tabs and the buttons beside them.
        /// </summary>
        public void HideTabsPics()
        {
            tabControl12.Visible = false;
            ConfigButton.Visible = false;
            SetupButton.Visible = false;
            UpdateButton.Visible = false;
            HelpButton.Visible = false;
        }

        /// <summary>
        /// Shows the page of the model whose configuration is open on the selected page, or the
        /// start page when no configuration is open there.
        /// </summary>
        public unsafe void select_page()
        {
            int k;
            IndicationManagement indctrl;

            // Without an opened configuration the page holds no device: the start page is shown.
            switch (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20532) != 0 ? ((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5] : 0)
            {
                case 0:
                    foreach (TabControl tab in AllModelTabControls())
                    {
                        tab.Visible = false;
                    }
                    for (k = 0; k < DeviceList.Count; k++)
                    {
                        ((DeviceManagement)DeviceList[k]).Visible = false;
                    }
                    toolStrip1.Visible = false;
                    loadConfigToolStripMenuItem.Enabled = false;
                    saveConfigToolStripMenuItem.Enabled = false;
                    if (controlsList.ContainsKey(2))
                    {
                        indctrl = (IndicationManagement)controlsList[2];
                        indctrl.HeaderVisible = false;
                    }
                    tabControl12.Visible = true;
                    ConfigButton.Visible = true;
                    SetupButton.Visible = true;
                    UpdateButton.Visible = true;
                    HelpButton.Visible = true;
                    helpToolStripMenuItem.Visible = HelpOn;
                    tabControl12.SelectedTab = tabPage57;
                    break;
                case 13:
                    esim210_page();
                    break;
                case 14:
                    esim364_page();
                    break;
                case 15:
                    et082_page();
                    break;
                case 16:
                    sencit_page();
                    break;
                case 17:
                    esim4_page();
                    break;
                case 18:
                    esim022_page();
                    break;
                case 21:
                    esim320_page();
                    break;
                case 22:
                    et083_page();
                    break;
                default:
                    model_page(((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5], ModelName(((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5]));
                    break;
            }
        }

        private string ModelName(int deviceId)
        {
            switch (deviceId)
            {
                case 1: return "ePIR";
                case 2: return ESIM262_str;
                case 3: return ESIM151_str;
                case 4: return ESIM010_str;
                case 5: return ET07_str;
                case 6: return EPIR_str;
                case 7: return ESIM264_str;
                case 8: return ET08_str;
                case 9: return ESIM251_str;
                case 10: return ESIM110_str;
                case 12: return ESIM252_str;
                case 19: return EPIR3_str;
                default: return "";
            }
        }

        /// <summary>
        /// Opens a model's page on the selected page, the way esim022_page does for its own model:
        /// DeviceId, file menu, header, the toolbar for the model, its help page and its sections.
        /// </summary>
        public unsafe void model_page(int deviceId, string deviceName)
        {
            IndicationManagement indctrl = null;

            Funkcijos.ControlHelper.SuspendDrawing(this);
            Funkcijos.ControlHelper.SuspendDrawing(panel117);
            Funkcijos.ControlHelper.SuspendDrawing(panel103);

            ((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5] = (byte)deviceId;
            loadConfigToolStripMenuItem.Enabled = true;
            saveConfigToolStripMenuItem.Enabled = true;
            if (controlsList.ContainsKey(2))
            {
                indctrl = (IndicationManagement)controlsList[2];
                indctrl.HeaderDevName = deviceName;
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
            for (int k = 0; k < DeviceList.Count; k++)
            {
                ((DeviceManagement)DeviceList[k]).Visible = false;
            }
            SkyriuAtvaizdavimas();
            if (deviceId == 5)
            {
                et07_pradzia();
                // et07_pradzia takes the shown tab away from the shown tabControl5; select the
                // first tab again so its controls are drawn.
                tabControl5.SelectedIndex = -1;
                tabControl5.SelectedIndex = 0;
            }
            RenewDeviceInfoWindow(SelectedDevicePage);
            CommandMeniu(deviceId);
            if (deviceId == 10 || deviceId == 13 || deviceId == 21)
            {
                PrepareUDatabase(SelectedDevicePage, deviceId);
            }
            // The keyfob window of the models whose RF list loads it (LoadEWKParams), the door
            // sensor window of the ESIM264 (ClearEWD2params), as sencit_page does for the ePIRW;
            // the light sensor manager is made for the ESIM364 and hidden on the other pages.
            if (deviceId == 6 || deviceId == 7 || deviceId == 14)
            {
                ShowEWKwindow(SelectedDevicePage, deviceId);
            }
            if (deviceId == 7)
            {
                ShowEWD2window(SelectedDevicePage, deviceId);
            }
            PrepareAndShowLightSensorManagement(SelectedDevicePage, deviceId);
            ShowHelpForm(0);
            HideTabsPics();
            toolStrip1.Visible = true;

            Funkcijos.ControlHelper.ResumeDrawing(panel103);
            Funkcijos.ControlHelper.ResumeDrawing(panel117);
            Funkcijos.ControlHelper.ResumeDrawing(this);
        }

        public void esim210_page()
        {
            model_page(13, ESIM120_str);
        }

        public void esim320_page()
        {
            model_page(21, ESIM320_str);
        }

        public void esim364_page()
        {
            model_page(14, ESIM364_str);
        }

        public void et082_page()
        {
            model_page(15, ET082_str);
        }

        public void et083_page()
        {
            model_page(22, ET083_str);
        }

        /// <summary>
        /// The toolbar offers what the model has: the wizard for the ePIR models (6, 16, 19), the
        /// wireless devices for the RF panels (6, 7, 14, 16, 19), the events log for the panels that
        /// keep one, and the QR/SMS generator for ESIM4 (17), also in the Options and USB menus.
        /// </summary>
        public void CommandMeniu(int deviceType)
        {
            CommandWIZARD.Visible = (deviceType == 6 || deviceType == 16 || deviceType == 19);
            CommandWIRELESS.Visible = (deviceType == 6 || deviceType == 7 || deviceType == 14 || deviceType == 16 || deviceType == 19);
            CommandGETLOG.Visible = (deviceType != 17 && deviceType != 18);
            CommandCLEARLOG.Visible = (deviceType != 17 && deviceType != 18);
            toolStripButton1.Visible = (deviceType == 17);
            sMSToolStripMenuItem.Visible = sMSToolStripMenuItem1.Visible = (deviceType == 17);
        }

        /// <summary>
        /// Leaves the configuration open on a page: its record no longer holds an opened image
        /// or a model, and the model's device window is hidden, so the page is ready for a new
        /// device.
        /// </summary>
        public unsafe void SaveConfigAndPrepareForNew(int connectionId, int deviceType)
        {
            int k;
            DeviceManagement dev;

            for (k = 0; k < DeviceList.Count; k++)
            {
                dev = (DeviceManagement)DeviceList[k];
                if (dev.ConnectionId == connectionId)
                {
                    dev.Visible = false;
                }
            }
            *(int*)((byte*)buf99 + 163956 + connectionId * 29484 + 20532) = 0;
            ((byte*)buf99)[163956 + connectionId * 29484 + 5] = 0;
        }

        /// <summary>
        /// Sets the display mode from a menu item, as the selector does, and saves it to bin.dat.
        /// </summary>
        private void SetDisplayMode(int mode)
        {
            DisplayMode = mode;
            standartModeToolStripMenuItem.Checked = (mode == COMMON_DISPLAY);
            advancedModeToolStripMenuItem.Checked = (mode != COMMON_DISPLAY);
            DisplayMode_Combo.Text = (mode == COMMON_DISPLAY) ? standardMode_str : advancedMode_str;
            toolStripDropDownButton1.Text = label1207.Text + " " + DisplayMode_Combo.Text;
            SkyriuAtvaizdavimas();
            SavingSetupToFile();
        }

        private void standartModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetDisplayMode(COMMON_DISPLAY);
        }

        private void advancedModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetDisplayMode(ADVANCED_DISPLAY);
        }

        private void DisplayMode_Combo_Saved(object sender, EventArgs e)
        {
            if (Module1.StartingCtool == 0)
            {
                SkyriuAtvaizdavimas();
                SavingSetupToFile();
            }
        }

        /// <summary>
        /// A language item: its texts are loaded, the item is checked and the choice is saved to
        /// bin.dat.
        /// </summary>
        private void Language_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem[] items = LanguageItems();

            ActiveLanguage = Array.IndexOf(items, sender);
            UpdateText();
            for (int i = 0; i < items.Length; i++)
            {
                items[i].Checked = (i == ActiveLanguage);
            }
            SavingSetupToFile();
        }

        private ToolStripMenuItem[] LanguageItems()
        {
            return new ToolStripMenuItem[]
            {
                englishToolStripMenuItem, lithuanianToolStripMenuItem, slovenskýToolStripMenuItem, русскийToolStripMenuItem,
                françaiseToolStripMenuItem, kalba6ToolStripMenuItem, kalba7ToolStripMenuItem, kalba8ToolStripMenuItem,
                kalba9ToolStripMenuItem, kalba10ToolStripMenuItem, kalba11ToolStripMenuItem, kalba12ToolStripMenuItem,
                kalba13ToolStripMenuItem, kalba14ToolStripMenuItem, kalba15ToolStripMenuItem, kalba16ToolStripMenuItem,
                kalba17ToolStripMenuItem, kalba18ToolStripMenuItem
            };
        }

        /// <summary>
        /// Selects a model from the Select Device menu on the selected page.
        /// </summary>
        private void SelectModel(int deviceId)
        {
            model_page(deviceId, ModelName(deviceId));
        }

        private void ePIRToolStripMenuItem_Click(object sender, EventArgs e) { SelectModel(1); }
        private void eSIM262ToolStripMenuItem_Click(object sender, EventArgs e) { SelectModel(2); }
        private void eSIM151ToolStripMenuItem_Click(object sender, EventArgs e) { SelectModel(3); }
        private void eSIM010ToolStripMenuItem_Click(object sender, EventArgs e) { SelectModel(4); }
        private void eT07ToolStripMenuItem_Click(object sender, EventArgs e) { SelectModel(5); }
        private void ePIR868ToolStripMenuItem_Click(object sender, EventArgs e) { SelectModel(6); }
        private void eSIM264ToolStripMenuItem_Click(object sender, EventArgs e) { SelectModel(7); }
        private void eT08ToolStripMenuItem_Click(object sender, EventArgs e) { SelectModel(8); }
        private void eSIM251ToolStripMenuItem_Click(object sender, EventArgs e) { SelectModel(9); }
        private void eSIM110ToolStripMenuItem_Click(object sender, EventArgs e) { SelectModel(10); }
        private void eSIM252ToolStripMenuItem_Click(object sender, EventArgs e) { SelectModel(12); }
        private void ePIRWToolStripMenuItem_Click(object sender, EventArgs e) { sencit_page(); }
        private void eSIM022ToolStripMenuItem_Click(object sender, EventArgs e) { esim022_page(); }
        private void ePIR3ToolStripMenuItem_Click(object sender, EventArgs e) { SelectModel(19); }

        private void helpAndSupportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHelpForm(1);
        }

        /// <summary>
        /// The Setup tab's preferences go to bin.dat when the program closes.
        /// </summary>
        private void Form1_SavingSetupOnClose(object sender, FormClosedEventArgs e)
        {
            SavingSetupToFile();
        }

        /// <summary>
        /// Attaches the shell's handlers that the designer code leaves out.
        /// </summary>
        private void AttachShellHandlers()
        {
            ePIRToolStripMenuItem.Click += ePIRToolStripMenuItem_Click;
            eSIM262ToolStripMenuItem.Click += eSIM262ToolStripMenuItem_Click;
            eSIM151ToolStripMenuItem.Click += eSIM151ToolStripMenuItem_Click;
            eSIM010ToolStripMenuItem.Click += eSIM010ToolStripMenuItem_Click;
            eT07ToolStripMenuItem.Click += eT07ToolStripMenuItem_Click;
            ePIR868ToolStripMenuItem.Click += ePIR868ToolStripMenuItem_Click;
            eSIM264ToolStripMenuItem.Click += eSIM264ToolStripMenuItem_Click;
            eT08ToolStripMenuItem.Click += eT08ToolStripMenuItem_Click;
            eSIM251ToolStripMenuItem.Click += eSIM251ToolStripMenuItem_Click;
            eSIM110ToolStripMenuItem.Click += eSIM110ToolStripMenuItem_Click;
            eSIM252ToolStripMenuItem.Click += eSIM252ToolStripMenuItem_Click;
            ePIRWToolStripMenuItem.Click += ePIRWToolStripMenuItem_Click;
            eSIM022ToolStripMenuItem.Click += eSIM022ToolStripMenuItem_Click;
            ePIR3ToolStripMenuItem.Click += ePIR3ToolStripMenuItem_Click;
            standartModeToolStripMenuItem.Click += standartModeToolStripMenuItem_Click;
            advancedModeToolStripMenuItem.Click += advancedModeToolStripMenuItem_Click;
            DisplayMode_Combo.SelectedIndexChanged += DisplayMode_Combo_Saved;
            helpAndSupportToolStripMenuItem.Click += helpAndSupportToolStripMenuItem_Click;
            foreach (ToolStripMenuItem item in LanguageItems())
            {
                item.Click += Language_Click;
            }
            this.FormClosed += Form1_SavingSetupOnClose;
        }
    }
}
