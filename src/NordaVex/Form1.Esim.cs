using System;
using System.Data;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// Reading and writing the configuration of the ESIM models (issue #9): the read entry points
    /// e264/364/151/251/110/120/320_VarOut (e252_VarOut for the ESIM252) take the device's image
    /// from buf99 into the model's block and fill the page; the write entry points
    /// e264/364/151/251/252/010/110/120/320_VarIn run the validation and the SAVE
    /// methods and put the block into buf99's outgoing area (+20480), returning its length (0 when
    /// a refused value stops the write).
    /// </summary>
    public partial class Form1
    {
        /// <summary>
        /// Takes the configuration image the device sent (at the start of buf99, its length at
        /// page+20560) into a model's block. The version's size is the length the device gave; a
        /// length of zero or one longer than the block is a corrupted structure. Returns 1 then,
        /// and 0 when the block holds the image.
        /// </summary>
        public unsafe int EsimImageToBlock(void* block, int blockSize)
        {
            int num = *(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 20560);
            if (num <= 0 || num > blockSize)
            {
                string text = string.Format(" ({0})", blockSize);
                MessageBox.Show(this.corruptedStructure_str + text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return 1;
            }
            Module1.memcpy(block, (void*)this.buf99, (uint)num);
            return 0;
        }

        /// <summary>
        /// Puts a model's block, as its SAVE methods left it, into buf99's outgoing area (+20480)
        /// for the size the device gave (page+20560), and returns that size.
        /// </summary>
        public unsafe uint EsimBlockToImage(void* block, int blockSize)
        {
            int num = *(int*)((byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484 + 20560);
            if (num <= 0 || num > blockSize)
            {
                num = blockSize;
            }
            Module1.memcpy((void*)((byte*)this.buf99 + 20480), block, (uint)num);
            return (uint)num;
        }

        /// <summary>
        /// Shows what the SAVE methods put in WarningsList (tab, field, message, "Err:n"/"Warn:n")
        /// and opens the tab of the first one. Returns false when one of them is an error: the
        /// configuration is then not written. Warnings alone let the write go on.
        /// </summary>
        public bool ShowConfigWarnings()
        {
            string text = "";
            bool error = false;
            int firstTab = -1;
            for (int i = 0; i < WarningId && i < WarningsList.GetLength(0); i++)
            {
                string code = WarningsList[i, 3];
                if (code == null)
                {
                    continue;
                }
                if (code.StartsWith("Err"))
                {
                    error = true;
                }
                int tab;
                if (firstTab < 0 && int.TryParse(code.Substring(code.IndexOf(':') + 1), out tab))
                {
                    firstTab = tab;
                }
                text += WarningsList[i, 0] + " / " + WarningsList[i, 1] + ": " + WarningsList[i, 2] + "\n";
            }
            if (text == "")
            {
                return true;
            }
            if (firstTab >= 0)
            {
                ShowTabFromWarningsTable(firstTab);
            }
            MessageBox.Show(text, error ? "Error" : "Warning", MessageBoxButtons.OK, error ? MessageBoxIcon.Stop : MessageBoxIcon.Exclamation);
            return !error;
        }

        // ---- read entry points: image in buf99 -> block -> page ----

        /// <summary>ESIM264 (model 7): image into Config264, then the page.</summary>
        public unsafe int e264_VarOut(uint VertionIndex)
        {
            int result = EsimImageToBlock(this.Config264, 7060);
            if (result == 0)
            {
                FlLoadingConfig = 1;
                Sec264_MainSettings();
                Sec264_Management();
                Sec264_ZonesOnBoard();
                Sec264_ZonesEPGM1();
                Sec264_ZonesWireless();
                Sec264_ZonesKeyboards();
                Sec264_ZonesVirtual();
                Sec264_OutputsOnBoard();
                Sec264_OutputsEPGM1();
                Sec264_OutputsWireless();
                Sec264_MSSettings();
                Sec264_Keyboards();
                Sec264_Keyfobs();
                Sec264_System();
                Sec264_SmartSec();
                Sec264_Wireless();
                Sec264_Control();
                FlLoadingConfig = 0;
            }
            this.ValueChangeAuto = 3;
            return result;
        }

        /// <summary>ESIM364 (model 14): image into Config364, then the page.</summary>
        public unsafe int e364_VarOut(uint VertionIndex)
        {
            int result = EsimImageToBlock(this.Config364, 17220);
            if (result == 0)
            {
                FlLoadingConfig = 1;
                Sec364_MainSettings();
                Sec364_Management();
                Sec364_ZonesOnBoard();
                Sec364_ZonesEPGM1();
                Sec364_ZonesWireless();
                Sec364_ZonesKeyboards();
                Sec364_ZonesVirtual();
                Sec364_OutputsOnBoard();
                Sec364_OutputsEPGM1();
                Sec364_OutputsWireless();
                Sec364_MSSettings();
                Sec364_Keyboards();
                Sec364_Keyfobs();
                Sec364_System();
                Sec364_Wireless();
                Sec364_Control();
                UploadZoneConfirmSettings();
                FlLoadingConfig = 0;
            }
            this.ValueChangeAuto = 3;
            return result;
        }

        /// <summary>ESIM151 (model 3): image into Config151, then the page.</summary>
        public unsafe int e151_VarOut(uint VertionIndex)
        {
            int result = EsimImageToBlock(this.Config151, 556);
            if (result == 0)
            {
                Sec151_MainSettings();
                Sec151_Inputs();
                Sec151_Outputs();
            }
            this.ValueChangeAuto = 3;
            return result;
        }

        /// <summary>ESIM251 (model 9): image into Config251, then the page.</summary>
        public unsafe int e251_VarOut(uint VertionIndex)
        {
            int result = EsimImageToBlock(this.Config251, 1248);
            if (result == 0)
            {
                Sec251_MainSettings();
                Sec251_Inputs();
                Sec251_Outputs();
                Sec251_AudioSettings();
            }
            this.ValueChangeAuto = 3;
            return result;
        }

        /// <summary>ESIM110 (model 10): image into Config110, then the page.</summary>
        public unsafe int e110_VarOut(uint VertionIndex)
        {
            int result = EsimImageToBlock(this.Config110, 900);
            if (result == 0)
            {
                Sec110_MainSettings();
                Sec110_System();
                Sec110_GprsSettings();
                Sec110_InOutSettings();
                Sec110_Schedulers();
            }
            this.ValueChangeAuto = 3;
            return result;
        }

        /// <summary>ESIM120, menu "ESIM210" (model 13): image into Config120, then the page.</summary>
        public unsafe int e120_VarOut(uint VertionIndex)
        {
            int result = EsimImageToBlock(this.Config120, 876);
            if (result == 0)
            {
                Sec120_MainSettings();
                Sec120_System();
                Sec120_GprsSettings();
                Sec120_InOutSettings();
                Sec120_Schedulers();
            }
            this.ValueChangeAuto = 3;
            return result;
        }

        /// <summary>ESIM320 (model 21): image into Config320, then the page.</summary>
        public unsafe int e320_VarOut(uint VertionIndex)
        {
            int result = EsimImageToBlock(this.Config320, 896);
            if (result == 0)
            {
                Sec320_MainSettings();
                Sec320_System();
                Sec320_GprsSettings();
                Sec320_InOutSettings();
                Sec320_Schedulers();
            }
            this.ValueChangeAuto = 3;
            return result;
        }

        // ---- write entry points: page -> block (SAVE) -> buf99 + 20480; 0 = not written ----

        /// <summary>ESIM264: the page's handlers keep Config264 current; the management page, the
        /// on-board zones' event registration and the EPGM zone and output grids (version 6 and
        /// up, as their fills) are saved into it before it goes out.</summary>
        public unsafe uint e264_VarIn(uint VertionIndex)
        {
            Sec262_ManagementSAVE();
            // The zone check event registration of the on-board zones, where Sec264_ZonesOnBoard reads it.
            *((sbyte*)((byte*)Config264 + 3612)) = (sbyte)(checkBox235.Checked ? 1 : 0);
            if (*((int*)((byte*)buf99 + 163956 + 29484 * SelectedDevicePage + 8)) >= 6)
            {
                SavePGMzones();
                SaveEPGMoutputs();
            }
            return EsimBlockToImage(this.Config264, 7060);
        }

        public unsafe uint e364_VarIn(uint VertionIndex)
        {
            Sec364_MainSettingsSAVE();
            SaveLightSensorSettings(SelectedDevicePage, 14);
            return EsimBlockToImage(this.Config364, 17220);
        }

        public unsafe uint e151_VarIn(uint VertionIndex)
        {
            Sec151_MainSettingsSAVE();
            Sec151_InputsSAVE();
            Sec151_OutputsSAVE();
            Sec151_SystemSAVE();
            return EsimBlockToImage(this.Config151, 556);
        }

        /// <summary>ESIM251: E251ConfigValidation first; a refused value writes nothing.</summary>
        public unsafe uint e251_VarIn(uint VertionIndex)
        {
            if (!E251ConfigValidation())
            {
                return 0;
            }
            Sec251_MainSettingsSAVE();
            Sec251_InputsSAVE();
            Sec251_OutputsSAVE();
            Sec251_AudioSettingsSAVE();
            return EsimBlockToImage(this.Config251, 1248);
        }

        public unsafe uint e252_VarIn(uint VertionIndex)
        {
            WarningId = 0;
            Array.Clear(WarningsList, 0, WarningsList.Length);
            Sec252_InputsSAVE();
            Sec252_Output1settingsSAVE();
            Sec252_Output2settingsSAVE();
            Sec252_AudioSAVE();
            if (!ShowConfigWarnings())
            {
                return 0;
            }
            return EsimBlockToImage(this.Config252, 1296);
        }

        public unsafe uint e010_VarIn(uint VertionIndex)
        {
            Sec010_MainSettingsSAVE();
            Sec010_InOutSettingsSAVE();
            Sec010_GprsSettingsSAVE();
            return EsimBlockToImage(this.Config010, 440);
        }

        /// <summary>ESIM010 (model 4): image into Config010, then the page.</summary>
        public unsafe int e010_VarOut(uint VertionIndex)
        {
            int result = EsimImageToBlock(this.Config010, 440);
            if (result == 0)
            {
                Sec010_MainSettings();
                Sec010_InOutSettings();
                Sec010_GprsSettings();
            }
            this.ValueChangeAuto = 3;
            return result;
        }

        public unsafe uint e110_VarIn(uint VertionIndex)
        {
            Sec110_MainSettingsSAVE();
            Sec110_GprsSettingsSAVE();
            Sec110_InOutSettingsSAVE();
            if (!ShowConfigWarnings())
            {
                return 0;
            }
            return EsimBlockToImage(this.Config110, 900);
        }

        /// <summary>ESIM120: E120ConfigValidation first, then the SAVE warnings.</summary>
        public unsafe uint e120_VarIn(uint VertionIndex)
        {
            if (!E120ConfigValidation())
            {
                return 0;
            }
            Sec120_MainSettingsSAVE();
            Sec120_InOutSettingsSAVE();
            Sec120_GprsSettingsSAVE();
            Sec120_SchedulersSAVE();
            if (!ShowConfigWarnings())
            {
                return 0;
            }
            return EsimBlockToImage(this.Config120, 876);
        }

        public unsafe uint e320_VarIn(uint VertionIndex)
        {
            Sec320_MainSettingsSAVE();
            Sec320_InOutSettingsSAVE();
            Sec320_GprsSettingsSAVE();
            Sec320_SchedulersSAVE();
            if (!ShowConfigWarnings())
            {
                return 0;
            }
            return EsimBlockToImage(this.Config320, 896);
        }

        /// <summary>
        /// Fills the main settings page from Config364: the exact inverse of
        /// Sec364_MainSettingsSAVE (Form1.Esim364MainSettingsSave.cs), at the same offsets and under the same version
        /// and device-record gates.
        /// </summary>
        public unsafe void Sec364_MainSettings()
        {
            int i, j, k;
            string tel;

            int Ver364 = *(int*)((sbyte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
            bool fullSet = *(int*)((sbyte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29416) == 0;
            bool international = this.buf99->handle[SelectedDevicePage].FlInternationalIndication != 0x00;

            //-- LISTS -------
            if (Ver364 >= 10)
            {
                // One hour (3,600,000 ms) is the fixed choice; any other value is shown in
                // seconds.
                i = *(int*)((sbyte*)Config364 + 12552);
                if (i == 60 * 60 * 1000)
                {
                    radioButton65.Checked = true;
                }
                else
                {
                    radioButton64.Checked = true;
                    textBox28.Text = (i / 1000).ToString();
                }
            }

            //-- CALL DETECTION
            if (Ver364 >= 13 && fullSet)
            {
                checkBox123.Checked = *(sbyte*)((sbyte*)Config364 + 12568) != 0;
                textBox228.Text = (*((byte*)Config364 + 12569)).ToString();
            }

            //-- SMS CONTROL
            if (Ver364 >= 8)
            {
                checkBox83.Checked = (*(short*)((sbyte*)Config364 + 12262) & 1) != 0;
                checkBox86.Checked = (*(short*)((sbyte*)Config364 + 12262) & 2) != 0;

                // The digit count is the first character of the combo's items ("4 digits",
                // "6 digits").
                j = *(sbyte*)((sbyte*)Config364 + 12261);
                for (k = 0; k < comboBox185.Items.Count; k++)
                {
                    if (comboBox185.Items[k].ToString().StartsWith(j.ToString()))
                    {
                        comboBox185.SelectedIndex = k;
                    }
                }
            }

            //-- ICP
            if (Ver364 >= 4 && fullSet)
            {
                checkBox73.Checked = *(sbyte*)((sbyte*)Config364 + 11876) != 0;
                SelectStoredIndex(comboBox52, *(sbyte*)((sbyte*)Config364 + 11875));
                SelectStoredIndex(comboBox124, *(sbyte*)((sbyte*)Config364 + 11878));
                SelectStoredIndex(comboBox175, *(sbyte*)((sbyte*)Config364 + 11879));
                SelectStoredIndex(comboBox176, *(sbyte*)((sbyte*)Config364 + 11880));
                SelectStoredIndex(comboBox177, *(sbyte*)((sbyte*)Config364 + 11881));
                SelectStoredIndex(comboBox181, *(sbyte*)((sbyte*)Config364 + 11882));
                SelectStoredIndex(comboBox180, *(sbyte*)((sbyte*)Config364 + 11883));
                SelectStoredIndex(comboBox178, *(sbyte*)((sbyte*)Config364 + 11887));
                // Stored as the index plus one.
                SelectStoredIndex(comboBox179, *(sbyte*)((sbyte*)Config364 + 11889) - 1);
            }

            // Names in 17-byte slots from 10788; versions below 3 have only the first two.
            ZoneNameUnicode((sbyte*)Config364 + 10788);
            textBox339.Text = new string((char*)((byte*)buf99 + 163840));
            ZoneNameUnicode((sbyte*)Config364 + 10805);
            textBox340.Text = new string((char*)((byte*)buf99 + 163840));
            if (Ver364 >= 3)
            {
                ZoneNameUnicode((sbyte*)Config364 + 10822);
                textBox80.Text = new string((char*)((byte*)buf99 + 163840));
                ZoneNameUnicode((sbyte*)Config364 + 10839);
                textBox81.Text = new string((char*)((byte*)buf99 + 163840));
            }

            textBox234.Text = new string((sbyte*)Config364 + 5643);

            //awayMode: bytes 4881, 4882 and 17094, as the SAVE writes them per option.
            if (*(sbyte*)((sbyte*)Config364 + 4881) == 0 && *(sbyte*)((sbyte*)Config364 + 4882) == 0)
            {
                if (*(sbyte*)((sbyte*)Config364 + 17094) == 0)
                {
                    radioButton11.Checked = true;
                }
                else
                {
                    radioButton91.Checked = true;
                    comboBox106.Text = (*((byte*)Config364 + 17094)).ToString();
                }
            }
            else if (*(sbyte*)((sbyte*)Config364 + 4881) == 0)
            {
                radioButton12.Checked = true;
                SetUpDownValue(numericUpDown1, *(sbyte*)((sbyte*)Config364 + 4882));
            }
            else
            {
                radioButton56.Checked = true;
                SetUpDownValue(numericUpDown2, *(sbyte*)((sbyte*)Config364 + 4881));
                SelectStoredIndex(comboBox186, *(sbyte*)((sbyte*)Config364 + 4882));
            }

            if (!fullSet)
            {
                return;
            }

            if (Ver364 >= 3)
            {
                // Ten users of 40 bytes from 5650: name +0, phone +17, permission bits +37.
                for (i = 0; i < 10 && i < dataTable32.Rows.Count; ++i)
                {
                    byte* user = (byte*)Config364 + 5650 + i * 40;
                    ZoneNameUnicode((sbyte*)user);
                    dataTable32.Rows[i][0] = new string((char*)((byte*)buf99 + 163840));
                    if (*(sbyte*)(user + 17) != 35)
                    {
                        dataTable32.Rows[i][1] = ParseTelNumber(international, new string((sbyte*)(user + 17)));
                    }
                    else
                    {
                        dataTable32.Rows[i][1] = "";
                    }
                    dataTable32.Rows[i][2] = (*(user + 37) & 1) != 0;
                    dataTable32.Rows[i][3] = (*(user + 37) & 2) != 0;
                    dataTable32.Rows[i][4] = (*(user + 37) & 4) != 0;
                    dataTable32.Rows[i][5] = (*(user + 37) & 8) != 0;
                    if (Ver364 >= 9)
                    {
                        dataTable32.Rows[i][7] = (*(int*)((sbyte*)Config364 + 12396) & (1 << i)) != 0;
                    }
                    if (Ver364 >= 13)
                    {
                        dataTable32.Rows[i][8] = (*(int*)((sbyte*)Config364 + 12572) & (1 << i)) != 0;
                        dataTable32.Rows[i][9] = (*(int*)((sbyte*)Config364 + 12576) & (1 << i)) != 0;
                    }
                }
            }
            else
            {
                // Five phones in the same 40-byte slots, from text boxes, with the partition at
                // +37.
                TextBox[] phones = new TextBox[] { textBox241, textBox240, textBox239, textBox238, textBox237 };
                ComboBox[] partitions = new ComboBox[] { comboBox76, comboBox77, comboBox78, comboBox83, comboBox84 };
                for (i = 0; i < 5; ++i)
                {
                    byte* user = (byte*)Config364 + 5650 + i * 40;
                    tel = "";
                    if (*(sbyte*)(user + 17) != 35)
                    {
                        tel = ParseTelNumber(international, new string((sbyte*)(user + 17)));
                    }
                    phones[i].Text = tel;
                    partitions[i].Text = (*(sbyte*)(user + 37) == 1) ? partition1 : partition0;
                }
            }
            textBox236.Text = new string((sbyte*)Config364 + 4886);

            //for three zones: byte +39 of the first five slots.
            checkBox512.Checked = *(sbyte*)((sbyte*)Config364 + 5689) != 0;
            checkBox511.Checked = *(sbyte*)((sbyte*)Config364 + 5729) != 0;
            checkBox510.Checked = *(sbyte*)((sbyte*)Config364 + 5769) != 0;
            checkBox509.Checked = *(sbyte*)((sbyte*)Config364 + 5809) != 0;
            checkBox508.Checked = *(sbyte*)((sbyte*)Config364 + 5849) != 0;
            checkBox234.Checked = *(sbyte*)((sbyte*)Config364 + 4883) != 0;
            if (Ver364 < 9)
            {
                checkBox289.Checked = *(sbyte*)((sbyte*)Config364 + 5688) != 0;
                checkBox293.Checked = *(sbyte*)((sbyte*)Config364 + 5728) != 0;
                checkBox292.Checked = *(sbyte*)((sbyte*)Config364 + 5768) != 0;
                checkBox291.Checked = *(sbyte*)((sbyte*)Config364 + 5808) != 0;
                checkBox290.Checked = *(sbyte*)((sbyte*)Config364 + 5848) != 0;
                //for two partitions
                checkBox68.Checked = *(sbyte*)((sbyte*)Config364 + 5888) != 0;
                checkBox69.Checked = *(sbyte*)((sbyte*)Config364 + 5928) != 0;
                checkBox70.Checked = *(sbyte*)((sbyte*)Config364 + 5968) != 0;
                checkBox71.Checked = *(sbyte*)((sbyte*)Config364 + 6008) != 0;
                checkBox72.Checked = *(sbyte*)((sbyte*)Config364 + 6048) != 0;
                checkBox239.Checked = *(sbyte*)((sbyte*)Config364 + 6462) != 0;
                checkBox238.Checked = *(sbyte*)((sbyte*)Config364 + 6461) != 0;
                // Inverted, as the SAVE writes them.
                checkBox236.Checked = *(sbyte*)((sbyte*)Config364 + 6503) == 0;
                checkBox237.Checked = *(sbyte*)((sbyte*)Config364 + 6502) == 0;
            }
            SelectStoredIndex(comboBox203, *(sbyte*)((sbyte*)Config364 + 6507));

            // SMS reporting masks: the same row-to-bit walk as the SAVE.
            if (Ver364 != 0)
            {
                k = 0;
                for (j = 0; j < dataGridView13.RowCount && j < dataTableSMS.Rows.Count; ++j)
                {
                    if (Ver364 >= 2)
                    {
                        if (Ver364 < 15 && k == 8)
                        {
                            ++k;
                        }
                    }
                    else
                    {
                        if (k == 9)
                        {
                            ++k;
                        }
                    }
                    if (Ver364 >= 9)
                    {
                        for (i = 0; i < 10; ++i)
                        {
                            dataTableSMS.Rows[j][i + 2] = (*(int*)((sbyte*)Config364 + 11428 + i * sizeof(int)) & (1 << k)) != 0;
                        }
                        dataTableSMS.Rows[j][12] = (*(int*)((sbyte*)Config364 + 12356) & (1 << k)) != 0;
                        dataTableSMS.Rows[j][13] = (*(int*)((sbyte*)Config364 + 12360) & (1 << k)) != 0;
                    }
                    else
                    {
                        dataTableSMS.Rows[j][1] = (*(int*)((sbyte*)Config364 + 11428) & (1 << k)) != 0;
                    }
                    ++k;
                }
            }
        }

        /// <summary>
        /// Selects a stored index in a combo box; a value with no item leaves no selection.
        /// </summary>
        private void SelectStoredIndex(ComboBox box, int index)
        {
            if (index >= 0 && index < box.Items.Count)
            {
                box.SelectedIndex = index;
            }
            else
            {
                box.SelectedIndex = -1;
            }
        }

        private void SetUpDownValue(NumericUpDown box, int value)
        {
            box.Value = Math.Min(box.Maximum, Math.Max(box.Minimum, value));
        }

        /// <summary>
        /// On-board zone options of the ESIM364: the twin of Sec264_ZonesOnBoard. The 364 block
        /// keeps this section 2892 bytes further on than the 264 one (the on-board output count
        /// is 3613 in Sec264_OutputsOnBoard and 6505 in Sec364_OutputsOnBoard), so the bytes are
        /// 6500 (zone 8 with tamper), 6504 (zone check event), 6518 (zone index), 6522/6523 (check
        /// types).
        /// </summary>
        public unsafe void Sec364_ZonesOnBoard()
        {
            //-Zone check event registration enabled-
            checkBox235.Checked = *((sbyte*)((byte*)Config364 + 6504)) != 0x0;

            //-----Zone 8 with temper------
            if (*((sbyte*)((byte*)Config364 + 6500)) == 2)
            {
                checkBox265.Checked = true;
                E364ZonesUpdate(0xc, 0);
                comboBox82.Items.Clear();
                object[] objArray2 = new object[] { type4_check, type5_check };
                comboBox82.Items.AddRange(objArray2);
                if (*((sbyte*)((byte*)Config364 + 6522)) != 0)
                {
                    comboBox82.SelectedIndex = 1;
                }
                else
                {
                    comboBox82.SelectedIndex = 0;
                }
            }
            else
            {
                checkBox265.Checked = false;
                E364ZonesUpdate(6, 0);
                comboBox82.Items.Clear();
                object[] items = new object[] { type1_check, type2_check, type3_check };
                comboBox82.Items.AddRange(items);
                if (*((sbyte*)((byte*)Config364 + 6523)) == 2)
                {
                    comboBox82.SelectedIndex = 2;
                }
                else if (*((sbyte*)((byte*)Config364 + 6523)) == 1)
                {
                    comboBox82.SelectedIndex = 1;
                }
                else
                {
                    comboBox82.SelectedIndex = 0;
                }
            }
            checkBox265.Enabled = true;
            //-----------Update Zone List-----------
            ZoneList264[0] = "N/A";
            int num = 6;
            if (checkBox265.Checked)
            {
                num = 12;
            }
            int index = 1;
            while (index < (num + 1))
            {
                ZoneList264[index] = string.Format("Z{0}", index);
                index++;
            }
            // The 364 lists run to 76 zones (Sec364_OutputsOnBoard blanks outputs up to 76).
            for (int i = num + 1; i < 77; i++)
            {
                ZoneList264[i] = "";
            }
            UpdateAvZoneList(1, "");

            comboBox69.Items.Clear();
            comboBox69.Items.Add("N/A");
            int num3 = 0;
            int dataTableCount = dataTable4.Rows.Count;
            while (num3 < dataTableCount)
            {
                comboBox69.Items.Add("Z" + (num3 + 1).ToString());
                num3++;
            }
            if ((*((byte*)((byte*)Config364 + 6518)) == 0xff) || (*((byte*)((byte*)Config364 + 6518)) > (comboBox69.Items.Count - 2)))
            {
                comboBox69.SelectedIndex = 0;
            }
            else
            {
                comboBox69.SelectedIndex = *((byte*)((byte*)Config364 + 6518)) + 1;
            }
        }

        /// <summary>
        /// System names of the ESIM364: the twin of the first part of Sec264_System (the rest of
        /// that section, the server settings, is in Sec364_MSSettings). In both blocks the three
        /// 32-byte names follow the 16-byte text at 3881 / 6737 and end at the server flag
        /// 3993 (0xF99) / 6849, so here they are 6753, 6785 and 6817.
        /// </summary>
        public unsafe void Sec364_System()
        {
            ZoneNameUnicode((SByte*)Config364 + 6753);
            textBox279.Text = new String((char*)((byte*)buf99 + 160 * 1024));
            ZoneNameUnicode((SByte*)Config364 + 6785);
            textBox278.Text = new String((char*)((byte*)buf99 + 160 * 1024));
            ZoneNameUnicode((SByte*)Config364 + 6817);
            textBox277.Text = new String((char*)((byte*)buf99 + 160 * 1024));
        }

        /// <summary>
        /// Management settings of the ESIM364. Its twin Sec264_Management reads the 264 block at
        /// 2816..3609 and 6260; the code holds no offset of these settings in the 364 block and
        /// no SAVE twin, so nothing of the block is shown here.
        /// </summary>
        public void Sec364_Management()
        {
        }

        /// <summary>
        /// Main settings of the ESIM264. Its twin is Sec364_MainSettings; the code holds no offset
        /// of these settings in the 264 block and no SAVE twin, so nothing of the block is shown
        /// here.
        /// </summary>
        public void Sec264_MainSettings()
        {
        }

        /// <summary>
        /// Reporting-station settings of the ESIM264. Its twin is Sec364_MSSettings; the code
        /// holds no offset of these settings in the 264 block and no SAVE twin, so nothing of the
        /// block is shown here.
        /// </summary>
        public void Sec264_MSSettings()
        {
        }

        /// <summary>
        /// The Control tabs (tabPage48, tabPage121) hold no table in the page's controls, and the
        /// blocks no control-table layout the code reads, so there is nothing to refill.
        /// </summary>
        public void ControlTableUpdate()
        {
        }

        public void E364ControlTableUpdate()
        {
        }

        /// <summary>
        /// RF list of the ESIM364: the twin of the first step of RFlistRefresh (264), which shows the
        /// page's RF manager, over the 32 RF node records of 32 bytes at 6892 (rfControls): each
        /// node whose id does not start with "00" is renewed in the page's RF window.
        /// </summary>
        public unsafe void E364RFlistRefresh()
        {
            PrepareAndShowRFManagement(SelectedDevicePage, 14);
            for (int k = 0; k < RFlist.Count; k++)
            {
                RFManagement RFmod = (RFManagement)RFlist[k];
                if ((RFmod.DeviceOwner == 14) && (RFmod.DeviceOwnerConnectionType == SelectedDevicePage))
                {
                    RFmod.ResetStates();
                    for (int r = 0; r < 32; r++)
                    {
                        byte* node = (byte*)Config364 + 6892 + r * 32;
                        object[] arguments = new object[] { node[0], node[1], node[2], node[3] };
                        string rfmodl = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", arguments);
                        if (string.Compare(rfmodl, 0, "00", 0, 2) != 0)
                        {
                            RFmod.RenewRfObject(rfmodl, 1);
                        }
                    }
                    RFmod.GenerateRFwindow(true);
                    RFmod.RefreshTimerAuto(false);
                    break;
                }
            }
        }

        /// <summary>
        /// This function fills the Keypad No.1 zone configuration using the data stored in the "configuration" structure
        /// </summary>
        public unsafe void keyboard1_zonos()
        {
            DataRow newRow;
            System.Exception ex1 = null;
            int i = 0;
            object[] zonos;
            object[] partition;

            int version;

            // Reads an int from the per-page block of buf99: 163956 + page * 29484 + 8, so page 1
            // gives offset 193448. Column 9 is filled only when this value is above 8; otherwise
            // it stays unset.
            version = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
            // Clearing first keeps rows from an earlier load from mixing with this one.
            dataTable10.Rows.Clear();

            // The choices are rebuilt on every load because the captions come from fields that can
            // change between loads.
            zoneTypeDataGridViewTextBoxColumn4.Items.Clear();
            zonos = new object[6];
            zonos[0] = follow_check;
            zonos[1] = instant_check;
            zonos[2] = s24_check;
            zonos[3] = delay_check;
            zonos[4] = fire_check;
            zonos[5] = silent_check;
            this.zoneTypeDataGridViewTextBoxColumn4.Items.AddRange(zonos);

            dataGridViewTextBoxColumn1.Items.Clear();
            partition = new object[2];
            partition[0] = partition0;
            partition[1] = partition1;
            this.dataGridViewTextBoxColumn1.Items.AddRange(partition);

            i = 0;
            for (int k = 0; k < 44; k++)
            {
                // Each of the 44 zone records is 64 bytes, so zone k starts at k * 64 (k = 5
                // starts at 320). A record is listed here only if byte 55 is 4 and byte 53 is
                // exactly 0. Byte 53 equal to 255 skips the record.
                if ((*(byte*)((byte*)Config264 + k * 64 + 53)) != 255 && (*(byte*)((byte*)Config264 + k * 64 + 55)) == 4 && (*(byte*)((byte*)Config264 + k * 64 + 53)) == (0))
                {
                    try
                    {
                        // i is the table row for this record. It is kept apart from k because only
                        // matching records get rows.
                        newRow = dataTable10.NewRow();
                        dataTable10.Rows.Add(newRow);
                        // The label is the 1-based record position, so record k = 0 is shown as
                        // "Z1".
                        dataTable10.Rows[i][0] = "" + String.Format("Z{0}", k + 1);
                        // ZoneList264 is indexed by zone number 1..44, so it needs at least 45
                        // entries. Each zone found here is marked as used before the free-zone
                        // list is refreshed.
                        ZoneList264[k + 1] = "" + String.Format("Z{0}", k + 1);
                        UpdateAvZoneList(1, "");
                            // ZoneNameUnicode writes into the shared scratch area at buf99 +
                            // 163840. The result has to be copied into the row before the next
                            // call, because the second name at record offset 25 overwrites it.
                            ZoneNameUnicode(((sbyte*)Config264 + k * 64 + 0));
                            // The scratch area is read as a null-terminated UTF-16 string, so the
                            // conversion must leave a terminating zero char.
                            dataTable10.Rows[i][1] = new string((char*)((byte*)buf99 + 163840));
                            ZoneNameUnicode(((sbyte*)Config264 + k * 64 + 25));
                            dataTable10.Rows[i][5] = new string((char*)((byte*)buf99 + 163840));
                            dataTable10.Rows[i][7] = false;
                        if (version > 8)
                        {
                            dataTable10.Rows[i][9] = IsForceEnabled((uint*)((byte*)Config264 + FORCE_DISABLE_264), (uint)k);
                        }


                        if ((*(sbyte*)((byte*)Config264 + k * 64 + 42)) != (0))
                        {
                            dataTable10.Rows[i][2] = true;
                        }
                        else
                        {
                            dataTable10.Rows[i][2] = false;
                        }
                        if ((*(sbyte*)((byte*)Config264 + k * 64 + 52)) == 0)
                        {
                            dataTable10.Rows[i][4] = false;
                        }
                        else
                        {
                            dataTable10.Rows[i][4] = true;
                        }
                        // Only the value 1 selects partition1. Every other stored value, 0 or
                        // anything else, is shown as partition0.
                        if ((*(byte*)((byte*)Config264 + k * 64 + 56)) == 1)
                        {
                            dataTable10.Rows[i][8] = partition1;
                        }
                        else
                        {
                            dataTable10.Rows[i][8] = partition0;
                        }

                        // Byte 43 selects the type, and values 0 to 5 follow the order of the
                        // items in the type column. Any other value leaves columns 3, 6 and 16
                        // unset for this row.
                        switch ((*(sbyte*)((byte*)Config264 + k * 64 + 43)))
                        {
                            case (0):
                                dataTable10.Rows[i][3] = follow_check;
                                dataTable10.Rows[i][6] = "--";
                                // Offset 60 holds a uint shown in column 16. Only follow, instant
                                // and delay zones use it; the other types show "--".
                                dataTable10.Rows[i][16] = Convert.ToString(*(uint*)((byte*)Config264 + k * 64 + 60));
                                break;
                            case (1):
                                dataTable10.Rows[i][3] = instant_check;
                                dataTable10.Rows[i][6] = "--";
                                dataTable10.Rows[i][16] = Convert.ToString(*(uint*)((byte*)Config264 + k * 64 + 60));
                                break;
                            case (2):
                                dataTable10.Rows[i][3] = s24_check;
                                dataTable10.Rows[i][6] = "--";
                                dataTable10.Rows[i][16] = "--";
                                break;
                            case (3):
                                dataTable10.Rows[i][3] = delay_check;
                                // Only delay zones use the uint at offset 44, shown in column 6.
                                // Every other type shows "--" there.
                                dataTable10.Rows[i][6] = Convert.ToString(*(uint*)((byte*)Config264 + k * 64 + 44));
                                dataTable10.Rows[i][16] = Convert.ToString(*(uint*)((byte*)Config264 + k * 64 + 60));
                                break;
                            case (4):
                                dataTable10.Rows[i][3] = fire_check;
                                dataTable10.Rows[i][6] = "--";
                                dataTable10.Rows[i][16] = "--";
                                break;
                            case (5):
                                dataTable10.Rows[i][3] = silent_check;
                                dataTable10.Rows[i][6] = "--";
                                dataTable10.Rows[i][16] = "--";
                                break;

                        }

                        i++;
                    }
                    catch (Exception ex)
                    {
                        ex1 = ex;
                        // The failure is logged and the loop moves on to the next record, so a
                        // single bad record does not stop the grid from loading.
                        ErrorToFile(ex1.Message + ": " + ex1.StackTrace);
                    }
                }
            }

            // Runs only after every matching record is in dataTable10, so it sees the complete
            // list.
            RedrawEkbNo1ZItems();

            if (dataGridView14.Created)
            {
                DataGridViewColumn column1;
                int width;
                int origWidth;
                int origHeight;
                column1 = dataGridView14.Columns[0];
                width = column1.Width;
                origWidth = width;
                // Widening the first column by one pixel and then narrowing it back makes the grid
                // lay itself out again after its rows were replaced. The net width does not
                // change.
                width = width + 1;
                column1.Width = width;

                column1 = dataGridView14.Columns[0];
                width = column1.Width;
                origHeight = width;
                width = width - 1;
                column1.Width = width;

                dataGridView14.Controls[1].Enabled = true;
                dataGridView14.Controls[0].Enabled = true;
            }
        }
    }
}
