using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// Save To File and Load From File of the models whose page packs into one configuration image:
    /// the .CFG file that save_config_e252 and save_config_Pir3 write ("dev=N;\nver=N;\nverFw=S;\ncon="
    /// and the raw image). Saving packs the page with the model's write entry point for the page's
    /// version and copies the image to the page's backup area (+52), as ConfigToDataBuf252 and
    /// ConfigToDataBufPir3 do; loading puts the file's image where the read path takes it (buf99+0,
    /// its length at page+20560) and fills the page with the model's read entry point for the page's
    /// version (+8, which the page's fill and SAVE methods read), which refuses an image of another
    /// size.
    /// ePIR (1) and ESIM262 (2) have no read path of their own: they show the pages of ePIR868 and
    /// ESIM264 (ModelTabControl), and use those models' entry points. ESIM151 (3), on the ESIM251
    /// page, and ESIM010 (4), on the ESIM110 page, have their own (e151_VarOut / e151_VarIn,
    /// e010_VarOut / e010_VarIn).
    /// </summary>
    public partial class Form1
    {
        private const int ConfigFileImageSize = 20480;

        public unsafe uint ConfigToDataBufPir3(uint version, int connectionId)
        {
            return ConfigToDataBuf((IntPtr)((byte*)buf99 + 20480), PutConfig_pir3(version), connectionId);
        }

        public unsafe uint ConfigToDataBuf252(uint version, int connectionId)
        {
            return ConfigToDataBuf((IntPtr)((byte*)buf99 + 20480), (int)e252_VarIn(version), connectionId);
        }

        /// <summary>
        /// Copies a packed image of length bytes to the backup area (+52) of the connection's record
        /// and returns its length.
        /// </summary>
        private unsafe uint ConfigToDataBuf(IntPtr image, int length, int connectionId)
        {
            byte* record = DataTempPtr(connectionId);
            Module1.memcpy(record + BackUpDataOffset, (void*)image, (uint)length);
            return (uint)length;
        }

        /// <summary>
        /// Writes the selected page to a .CFG file: pack builds the image at image for the page's
        /// version and returns its length, 0 when it writes none. The page is marked as saved to file (+20556 = 21,
        /// +20552 = 1) only when the file is written.
        /// </summary>
        private unsafe void SaveConfigFile(Func<uint, int> pack, IntPtr image)
        {
            byte* record = DataTempPtr(SelectedDevicePage);
            FileStream fs = null;

            saveFileDialog1.Filter = "Config Files (*.CFG)|*.CFG|All Files (*.*)|*.*";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    uint version = (uint)*(int*)(record + HardwareOffset);
                    uint length = ConfigToDataBuf(image, pack(version), SelectedDevicePage);
                    // 0: the pack refused the page (its own message said why) or knows no such
                    // version; there is nothing to save.
                    if (length == 0)
                        return;
                    string firmware = new string((sbyte*)(record + VersionFwOffset));
                    if (firmware.Contains("\r\n"))
                        firmware = firmware.Replace("\r\n", "");
                    byte[] header = Encoding.ASCII.GetBytes("dev=" + record[DeviceOffset].ToString() + ";\n" + "ver=" + version.ToString() + ";\n"
                        + "verFw=" + firmware + ";\n" + "con=");
                    byte[] data = new byte[header.Length + length];
                    Array.Copy(header, data, header.Length);
                    Marshal.Copy(new IntPtr(record + BackUpDataOffset), data, header.Length, (int)length);

                    fs = new FileStream(saveFileDialog1.FileName, FileMode.Create);
                    fs.Write(data, 0, data.Length);
                    *(int*)(record + SettingsFromFileLengthOffset) = 21;
                    *(int*)(record + SettingsFromFileOkOffset) = 1;
                }
                catch (Exception e)
                {
                    MessageBox.Show("Error: " + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    ErrorToFile(e.Message + ": " + e.StackTrace);
                }
                finally
                {
                    if (fs != null) fs.Close();
                }
            }
        }

        private void SaveConfigFile(Func<uint, int> pack)
        {
            unsafe
            {
                SaveConfigFile(pack, (IntPtr)((byte*)buf99 + 20480));
            }
        }

        /// <summary>
        /// Loads a .CFG file into the selected page. A file of another model (or without the
        /// header) is refused with CfgNotUploaded; fill gets the page's version with the image at
        /// buf99+0 and its length at +20560, and returns nonzero when it refuses the image. A
        /// filled page is marked as loaded from file (+20556 = 22, +20552 = 1).
        /// </summary>
        private unsafe void LoadConfigFile(Func<uint, int> fill)
        {
            byte* record = DataTempPtr(SelectedDevicePage);
            int model = -1;

            openFileDialog1.Filter = "Config Files (*.CFG)|*.CFG|All Files (*.*)|*.*";
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    byte[] data = File.ReadAllBytes(openFileDialog1.FileName);
                    string text = Encoding.ASCII.GetString(data);
                    int start = text.IndexOf("con=");
                    if (start >= 0)
                    {
                        foreach (string line in text.Substring(0, start).Split(new char[] { ';', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            if (line.StartsWith("dev="))
                                int.TryParse(line.Substring(4), out model);
                        }
                    }
                    if (model != record[DeviceOffset])
                    {
                        MessageBox.Show(CfgNotUploaded, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    int length = data.Length - start - 4;
                    if (length > ConfigFileImageSize)
                    {
                        MessageBox.Show(corruptedStructure_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    Marshal.Copy(data, start + 4, (IntPtr)buf99, length);
                    *(int*)(record + 20560) = length;
                    // A whole configuration: the ePIR fills refresh every section in mode 1
                    // (+20564), only the RF devices in the RF edit modes.
                    *(int*)(record + NstModeOffset) = 1;
                    // Raised while the page is filled, as while a stored configuration is
                    // restored, so the fill's sections do not take the values for edits.
                    FlLoadingConfig = 1;
                    if (fill((uint)*(int*)(record + HardwareOffset)) == 0)
                    {
                        *(int*)(record + SettingsFromFileLengthOffset) = 22;
                        *(int*)(record + SettingsFromFileOkOffset) = 1;
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show("Error: " + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    ErrorToFile(e.Message + ": " + e.StackTrace);
                }
                finally
                {
                    FlLoadingConfig = 0;
                }
            }
        }

        /// <summary>
        /// The read path's size check for the fill methods that have none: the image at buf99+0
        /// must be size bytes long.
        /// </summary>
        private unsafe bool ConfigFileImageIs(int size)
        {
            if (*(int*)(DataTempPtr(SelectedDevicePage) + 20560) != size)
            {
                MessageBox.Show(corruptedStructure_str + string.Format(" ({0})", size), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        // ePIR family.

        public void save_config_epir()
        {
            SaveConfigFile(v => PutConfig_868(v));
        }

        public void load_config_epir()
        {
            LoadConfigFile(v => GetConfig_868(v));
        }

        public void save_config_868()
        {
            SaveConfigFile(v => PutConfig_868(v));
        }

        public void load_config_868()
        {
            LoadConfigFile(v => GetConfig_868(v));
        }

        public void save_config_868W()
        {
            SaveConfigFile(v => PutConfig_868W(v));
        }

        public void load_config_868W()
        {
            LoadConfigFile(v => GetConfig_868W(v));
        }

        public void load_config_Pir3()
        {
            LoadConfigFile(v => GetConfig_pir3(v));
        }

        // ESIM family.

        public void save_config_262()
        {
            SaveConfigFile(v => (int)e264_VarIn(v));
        }

        public void load_config_262()
        {
            LoadConfigFile(v => e264_VarOut(v));
        }

        public void save_config_151()
        {
            SaveConfigFile(v => (int)e151_VarIn(v));
        }

        public void load_config_151()
        {
            LoadConfigFile(v => e151_VarOut(v));
        }

        public void save_config_010()
        {
            SaveConfigFile(v => (int)e010_VarIn(v));
        }

        public void load_config_010()
        {
            LoadConfigFile(v => e010_VarOut(v));
        }

        public void save_config_264()
        {
            SaveConfigFile(v => (int)e264_VarIn(v));
        }

        public void load_config_264()
        {
            LoadConfigFile(v => e264_VarOut(v));
        }

        public void save_config_e251()
        {
            SaveConfigFile(v => (int)e251_VarIn(v));
        }

        public void load_config_e251()
        {
            LoadConfigFile(v => e251_VarOut(v));
        }

        public void save_config_110()
        {
            SaveConfigFile(v => (int)e110_VarIn(v));
        }

        public void load_config_110()
        {
            LoadConfigFile(v => e110_VarOut(v));
        }

        public void load_config_e252()
        {
            LoadConfigFile(v => e252_VarOut(v));
        }

        public void save_config_210()
        {
            SaveConfigFile(v => (int)e120_VarIn(v));
        }

        public void load_config_210()
        {
            LoadConfigFile(v => e120_VarOut(v));
        }

        public void save_config_364()
        {
            SaveConfigFile(v => (int)e364_VarIn(v));
        }

        public void load_config_364()
        {
            LoadConfigFile(v => e364_VarOut(v));
        }

        public void save_config_320()
        {
            SaveConfigFile(v => (int)e320_VarIn(v));
        }

        public void load_config_320()
        {
            LoadConfigFile(v => e320_VarOut(v));
        }

        // ET family.

        /// <summary>ET07's image is ConfigET08 itself, 2608 bytes, as et07_com_data reads it.</summary>
        public unsafe void save_config_et07()
        {
            SaveConfigFile(v =>
            {
                et07_RenewVariables();
                return 2608;
            }, (IntPtr)ConfigET08);
        }

        public unsafe void load_config_et07()
        {
            LoadConfigFile(v =>
            {
                if (!ConfigFileImageIs(2608))
                    return 1;
                Module1.memcpy((void*)ConfigET08, (void*)buf99, 2608);
                et07_RefreshValues();
                return 0;
            });
        }

        /// <summary>The image of each ET08 version as main_write_settings packs it.</summary>
        public void save_config_et08()
        {
            SaveConfigFile(v => PutConfig_et08(v));
        }

        /// <summary>The versions HidReadConfig fills, at the sizes their images have.</summary>
        public void load_config_et08()
        {
            LoadConfigFile(v =>
            {
                switch (v)
                {
                    case 5:
                        if (!ConfigFileImageIs(2236))
                            return 1;
                        et08_RefreshValuesC5();
                        return 0;
                    case 6:
                        if (!ConfigFileImageIs(2236))
                            return 1;
                        et08_RefreshValuesC6();
                        return 0;
                    case 7:
                        if (!ConfigFileImageIs(2276))
                            return 1;
                        et08_RefreshValuesC7();
                        return 0;
                    case 8:
                        if (!ConfigFileImageIs(2296))
                            return 1;
                        et08_RefreshValuesC8();
                        return 0;
                    case 9:
                        if (!ConfigFileImageIs(2540))
                            return 1;
                        et08_RefreshValuesC9();
                        return 0;
                }
                return 1;
            });
        }

        public void save_config_et082()
        {
            SaveConfigFile(v => (int)et082_VarIn(v));
        }

        public void load_config_et082()
        {
            LoadConfigFile(v => et082_VarOut(v));
        }

        /// <summary>
        /// ET083's image is ConfigET083 (5748 bytes) with the page saved into it by the SAVE
        /// methods main_write_settings runs.
        /// </summary>
        public unsafe void save_config_et083()
        {
            SaveConfigFile(v =>
            {
                SecET083_SystemSettingsSAVE();
                SecET083_SystemParametersSAVE();
                SecET083_SystemGSMSettingsSAVE();
                SecET083_SMSsettingsSAVE();
                SecET083_GPRS_CSDsettingsSAVE();
                SecET083_InOutSettingsSAVE();
                SecET083_CallSettingsSAVE();
                return 5748;
            }, (IntPtr)ConfigET083);
        }

        public void load_config_et083()
        {
            LoadConfigFile(v => et083_VarOut(v));
        }
    }
}
